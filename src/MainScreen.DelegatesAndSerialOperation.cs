/*
 * Supplies the main form's nested helper types: delegate types that each take nothing, a bool, a
 * string, a byte array or one response or event object, plus an enum of device table refresh
 * states and a class that pairs an array of frames with a delay value.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using ZigBee_Console.Communications;
using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.Utility;
using ZigBee_Console.Communications.Data;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Frames.WELTATRO_Devices;
using ZigBee_Console.Communications.Frames.ZigBee_APS;
using ZigBee_Console.Communications.Frames.Device_Table_Management;
using ZigBee_Console.Communications.Frames.Custom;
using ZigBee_Console.Communications.Frames.ZCL.General;
using ZigBee_Console.Communications.Frames.AMI.Message;
using ZigBee_Console.Communications.Frames.AMI.Time;
using ZigBee_Console.Communications.Frames.AMI.Price;
using ZigBee_Console.Communications.Frames.AMI.DRLC;
using ZigBee_Console.Communications.Frames.AMI.Simple_Metering;
using ZigBee_Console.Communications.Frames.ZCL.HVAC;
using ZigBee_Console.Communications.Frames.ZCL.Measurement;

namespace ZigBee_Console
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// These delegate types take no parameters; Control.Invoke accepts any Delegate, so a
        /// method with a matching signature can be wrapped in one of these and passed to it.
        /// </summary>
        private delegate void convertTemperaturesToCelsius();
        private delegate void convertTemperaturesToFahrenheit();
        private delegate void closeSerialPort();
        /// <summary>
        /// printToInput and printToOutput take raw bytes, while printToLog and printToLogLn take
        /// text, so each wraps a method with that parameter type.
        /// </summary>
        private delegate void printToInput(byte[] data);
        private delegate void printToLog(String msg);
        private delegate void printToLogLn(String msg);
        private delegate void printToOutput(byte[] data);
        private delegate void refreshDeviceTable();
        private delegate void refreshEui64Dropdowns();
        /// <summary>
        /// Each update delegate carries a single object of the named frame or record type, and a
        /// target method must accept that type.
        /// </summary>
        private delegate void updateIdentify(IdentifyToHost i);
        private delegate void updateAnnouncementsList(Announce a);
        private delegate void updateCoordinatorInfo(CoordinatorInfoResponse cir);
        private delegate void updateCustomMessageReceivedList(MessageReceived mr);
        private delegate void updateDeviceClass(DRLCReadDeviceClassResponse r);
        private delegate void updateDeviceDescriptorResponseList(DeviceDescriptorResponse ddr);
        private delegate void updateDeviceDiscoveryNegativeResponseList(DeviceDiscoveryNegativeResponse ddnr);
        private delegate void updateDeviceDiscoveryResponseList(DeviceDiscoveryResponse ddr);
        private delegate void updateDeviceEventList(DeviceEvent de);
        private delegate void updateDeviceEventStatusLog(DeviceStatusEventLogEntry entry);
        private delegate void updateDevicePropertyLinkKey(DeviceLinkKeyResponse dlkr);
        private delegate void updateDeviceTableItem(DeviceStatusResponse ds);
        private delegate void updateDeviceTableList(DeviceTableResponse dtr);
        private delegate void updateDeviceTableSimpleDescriptor(DeviceSimpleDescriptorResponse dsdr);
        private delegate void updateEUI64List(EUI64Entry e);
        private delegate void updateEUI64ListWithMessageTxConfirmation(MessageTXConfirmation m);
        /// <summary>
        /// This delegate and updateSetFormNetworkProgressOpen carry a plain flag rather than a
        /// frame.
        /// </summary>
        private delegate void updateEnableFormNetwork(bool form_network);
        private delegate void updateError(Error e);
        private delegate void updateEventStatusList(DRLCEventStatusReport e);
        private delegate void updateFirmwareInfo(FirmwareInfoResponse fir);
        private delegate void updateMessageConfirmationList(MessageConfirmation m);
        private delegate void updateModuleInfo(ModuleInfoResponse mir);
        private delegate void updatePingResponseList(PingResponse p);
        private delegate void updateProfileIDs(ProfileIDResponse pir);
        private delegate void updateReadESPTimeResponse(ReadStandardLocalTimeResponse r);
        private delegate void updateReadTimeResponse(ReadTimeResponse r);
        private delegate void updateReadTimeZoneResponse(ReadTimeZoneResponse r);
        private delegate void updateSecurityOptions(SecurityOptionsResponse sor);
        private delegate void updateSetFormNetworkProgressOpen(bool form_network_progress_open);
        private delegate void updateStartTimeRandomizeMinutes(DRLCReadStartRandomizeMinutesResponse r);
        private delegate void updateStopTimeRandomizeMinutes(DRLCReadStopRandomizeMinutesResponse r);
        private delegate void updateThermostatInfo(ReadThermostatInfoResponse r);
        private delegate void updateThermostatSettings(ReadThermostatSettingsResponse r);
        private delegate void updateThermostatTemperature(ReadTempMeasurementAttributesReponse r);
        private delegate void updateUtilityEnrolmentGroup(DRLCReadUtilityEnrolmentGroupResponse r);
        private delegate void updateZCLAttributeResponse(ZCLAttributeResponse zar);
        private delegate void updateZCLAttributeWriteResponse(ZCLAttributeWriteResponse zawr);

        /// <summary>
        /// Members take the values 0 to 5 in the listed order, starting at the explicit 0, so
        /// inserting or reordering members shifts the numbers of those after the change.
        /// </summary>
        private enum DeviceTableRefreshState { SEND_DEVICE_TABLE_REQUEST = 0,
                                               WAIT_DEVICE_TABLE_RESPONSE,
                                               REFRESH_EACH_DEVICE_STATUS,
                                               REFRESH_EACH_SIMPLE_DESCRIPTOR,
                                               WAIT_SIMPLE_DESCRIPTOR_RESPONSE,
                                               REFRESH_COMPLETED };

        /// <summary>
        /// Pairs an array of frames with one delay value; both are plain read-write properties with
        /// no checks, so a null array or any delay, including zero or negative, is accepted.
        /// </summary>
        private class SerialOperation
        {
            private Frame[] frames;
            private int delay;

            /// <summary>
            /// Assigns through the properties, and the array reference is stored as given, so later
            /// changes to the caller's array show through Frames.
            /// </summary>
            public SerialOperation(Frame[] frames, int delay)
            {
                this.Frames = frames;
                this.Delay = delay;
            }

            /// <summary>
            /// Returns the stored array itself, not a copy, so callers can modify its elements in
            /// place.
            /// </summary>
            public Frame[] Frames
            {
                get { return frames; }
                set { frames = value; }
            }

            public int Delay
            {
                get { return delay; }
                set { delay = value; }
            }
        }
    }
}
