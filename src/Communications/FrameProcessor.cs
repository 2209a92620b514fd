/*
 * Turns a raw received byte array into a typed Frame by reading a primary header byte at index 1
 * and a secondary header byte at index 2, choosing the matching Frame subclass, and handing the
 * new object to a MainScreen update call so the GUI can show it. Each step is also written to the
 * MainScreen log with a fixed prefix. When the devices module is active, one extra utility
 * response is checked first, and the general dispatch still runs afterwards. The result is the
 * constructed frame, or null when neither switch builds one.
 */
using System.Collections.Generic;
using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using ZigBee_Console.Communications.Frames.ZCL.HVAC;
using ZigBee_Console.Communications.Frames.ZCL.Measurement;
using ZigBee_Console.Communications.Frames.AMI.Time;
using ZigBee_Console.Communications.Frames.ZCL.General;
using ZigBee_Console.Communications.Frames.Device_Table_Management;
using ZigBee_Console.Communications.Frames.ZigBee_APS;
using ZigBee_Console.Communications.Frames.Custom;
using ZigBee_Console.Communications.Frames.AMI.DRLC;
using ZigBee_Console.Communications.Frames.AMI.Message;
using ZigBee_Console.Communications.Frames.Utility;
using ZigBee_Console.Communications.Frames.Debug.General;
using ZigBee_Console.Communications.Frames.WELTATRO_Devices;

namespace ZigBee_Console.Communications
{
    /// <summary>
    /// Holds no state besides the MainScreen reference, so one instance can parse any number of
    /// frames; all results beyond the return value go through that reference.
    /// </summary>
    public class FrameProcessor
    {

        /// <summary>
        /// Target of every log line and GUI update; parse dereferences it on its first line, so it
        /// must be set before parse is called.
        /// </summary>
        private MainScreen ms;
        /// <summary>
        /// Prepended to each log line so this class's messages can be told apart in the shared
        /// MainScreen log.
        /// </summary>
        private const string MODULE = "[FRAME PROCESSOR]: ";

        public FrameProcessor(MainScreen ms)
        {
            //Set the reference to the MainScreen class
            this.ms = ms;
        }


        /// <summary>
        /// Reads data[1] as the primary header (PH) and data[2] as the secondary header (SH),
        /// widening each byte to an int from 0 to 255; data[0] is not read here. A null array or
        /// one shorter than three bytes throws before any frame is built. The whole array, not a
        /// slice, is passed to each frame constructor, so each frame type reads its own payload
        /// offsets.
        /// </summary>
        public Frame parse(byte[] data)
        {
            // Written before the headers are read, so even an array that then throws for being too
            // short leaves this line in the log.
            ms.callPrintToLogLn(MODULE + "Processing frame...");
            // Stays null unless a case builds a frame, which is what callers receive for unknown
            // or unhandled headers.
            Frame frame = null;

            //Get the PH
            int PH = data[1];

            //Get the SH
            int SH = data[2];

            //If devices module
            if (ms.isDevicesModule)
            {
                // Runs only while MainScreen reports the devices module; this switch has no
                // default, so any other PH or SH passes through silently to the general switch
                // below.
                switch (PH)
                {

                    //UTILITY_HEADER -> Secondary Headers
                    case Frame.UTILITY_HEADER:
                        ms.callPrintToLogLn(MODULE + "PH: ZIGBEE_HEADER");

                        switch (SH)
                        {

                            case Frame.WELTATRO_DEVICES_MODULE_INFO_RESPONSE:

                                ms.callPrintToLogLn(MODULE + "SH: WELTATRO_DEVICES_MODULE_INFO_RESPONSE");
                                // Built from the same array that the general switch will inspect
                                // again right after.
                                frame = new ModuleInfoResponse(data); 

                                // The cast cannot fail because frame was assigned on the statement
                                // before.
                                ms.callUpdateModuleInfo((ModuleInfoResponse)frame);

                                break;
                        }

                        break;

                }

            } //OTHER MODULES

            // Runs for every frame, including one already handled above. Example: with the devices
            // module on, a UTILITY_HEADER frame whose SH is WELTATRO_DEVICES_MODULE_INFO_RESPONSE
            // builds a ModuleInfoResponse above, then reaches the UTILITY_HEADER case here; unless
            // that SH also matches Frame.ERROR, the default only logs it as unknown and the
            // ModuleInfoResponse is what gets returned.
            switch (PH)
            {

                /** ZIGBEE **/
                case Frame.ZIGBEE_HEADER:
                    // Logged before the SH switch, so the log shows which primary group matched
                    // even when the SH turns out to be unknown.
                    ms.callPrintToLogLn(MODULE + "PH: ZIGBEE_HEADER");

                    switch (SH)
                    {

                        // Each case below follows the same order: log the SH name, construct the
                        // frame from the whole array, then pass it to the matching MainScreen
                        // update; the cast after construction cannot fail since frame was just
                        // assigned that type.
                        case Frame.PING_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: PING_RESPONSE");
                            frame = new PingResponse(data);

                            //Populate Coordinator Link Quality
                            ms.callUpdatePingResponseList((PingResponse)frame);

                            break;

                        case Frame.ANNOUNCE:
                            ms.callPrintToLogLn(MODULE + "SH: ANNOUNCE");
                            frame = new Announce(data);

                            //Update Device List
                            ms.callUpdateAnnouncementsList((Announce)frame);
                            break;

                        // Built and returned with no MainScreen update, so apart from the log line
                        // it reaches only the caller through the return value.
                        case Frame.MSG_TX_CONFIRMATION:
                            ms.callPrintToLogLn(MODULE + "SH: MSG_TX_CONFIRMATION");
                            frame = new MessageTXConfirmation(data);
                            break;

                        case Frame.COORD_INFO_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: COORD_INFO_RESPONSE");
                            frame = new CoordinatorInfoResponse(data);

                            //Update Coordinator Info on GUI
                            ms.callUpdateCoordinatorInfo((CoordinatorInfoResponse)frame);
                            break;

                        case Frame.FIRMWARE_INFO_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: FIRMWARE_INFO_RESPONSE");
                            frame = new FirmwareInfoResponse(data);

                            //Update Firmware Info on GUI
                            ms.callUpdateFirmwareInfo((FirmwareInfoResponse)frame);
                            break;

                        // Both link key table responses here are likewise returned without any GUI
                        // update.
                        case Frame.READ_LKT_ENTRY_COUNT_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: READ_LKT_ENTRY_COUNT_RESPONSE");
                            frame = new ReadLinkKeyTableEntryCountResponse(data);
                            break;

                        case Frame.READ_LKT_ENTRY_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: READ_LKT_ENTRY_RESPONSE");
                            frame = new ReadLinkKeyTableEntryResponse(data);
                            break;

                        case Frame.DEVICE_DISCOVERY_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: DEVICE_DISCOVERY_RESPONSE");

                            frame = new DeviceDiscoveryResponse(data);

                            //Populate the devices list with the new device found
                            ms.callUpdateDeviceDiscoveryResponseList((DeviceDiscoveryResponse)frame);
                            break;

                        // Negative discovery replies go to their own MainScreen list, apart from
                        // the list fed by DEVICE_DISCOVERY_RESPONSE above.
                        case Frame.DEVICE_DISCOVERY_NEGATIVE_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: DEVICE_DISCOVERY_NEGATIVE_RESPONSE");
                            frame = new DeviceDiscoveryNegativeResponse(data);
                            ms.callUpdateDeviceDiscoveryNegativeResponseList((DeviceDiscoveryNegativeResponse)frame);
                            break;

                        case Frame.DEVICE_DESCRIPTOR_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: DEVICE_DESCRIPTOR_RESPONSE");
                            frame = new DeviceDescriptorResponse(data);
                            ms.callUpdateDeviceDescriptorResponseList((DeviceDescriptorResponse)frame);
                            break;

                        // An unknown SH is logged as two upper-case hex digits, for example SH 10
                        // prints as 0A, and frame stays null because no earlier step sets it for
                        // this PH.
                        default:
                            ms.callPrintToLogLn(MODULE + "SH: <UNKNOWN> " + SH.ToString("X2"));
                            break;
                    }

                    break;


                /** UTILITY **/
                case Frame.UTILITY_HEADER:
                    // ERROR is the only SH handled in this group; with the devices module on, the
                    // module info response handled above also arrives here and falls to the
                    // default, keeping the frame already built.
                    ms.callPrintToLogLn(MODULE + "PH: UTILITY_HEADER");

                    switch (SH)
                    {

                        case Frame.ERROR:
                            ms.callPrintToLogLn(MODULE + "SH: ERROR");
                            frame = new Error(data);
                            ms.callUpdateError((Error)frame);
                            break;

                        default:
                            // Here frame is not always null: in devices mode it may still hold the
                            // ModuleInfoResponse built in the first switch.
                            ms.callPrintToLogLn(MODULE + "SH: <UNKNOWN> " + SH.ToString("X2"));
                            break;
                    }

                    break;

                /** ZCL-HVAC **/

                case Frame.ZCL_HVAC_HEADER:
                    ms.callPrintToLogLn(MODULE + "PH: ZCL_HVAC_HEADER");

                    switch (SH)
                    {

                        // Thermostat info and thermostat settings responses each feed a separate
                        // MainScreen update.
                        case Frame.THERMOSTAT_INFO_READ_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: THERMOSTAT_INFO_READ_RESPONSE");
                            frame = new ReadThermostatInfoResponse(data);
                            ms.callUpdateThermostatInfo((ReadThermostatInfoResponse)frame);
                            break;
                        case Frame.THERMOSTAT_SETTINGS_READ_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: THERMOSTAT_SETTINGS_READ_RESPONSE");
                            frame = new ReadThermostatSettingsResponse(data);
                            ms.callUpdateThermostatSettings((ReadThermostatSettingsResponse)frame);
                            break;

                        default:
                            ms.callPrintToLogLn(MODULE + "SH: <UNKNOWN> " + SH.ToString("X2"));
                            break;
                    }

                    break;

                /** ZCL-MEASUREMENT **/

                case Frame.ZCL_MEASUREMENT_HEADER:
                    ms.callPrintToLogLn(MODULE + "PH: ZCL_MEASUREMENT_HEADER");

                    switch (SH)
                    {

                        // The temperature measurement read response is routed to
                        // callUpdateThermostatTemperature, so it updates the thermostat view.
                        case Frame.TEMP_MEASUREMENT_READ_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: TEMP_MEASUREMENT_READ_RESPONSE");
                            frame = new ReadTempMeasurementAttributesReponse(data);
                            ms.callUpdateThermostatTemperature((ReadTempMeasurementAttributesReponse)frame);
                            break;

                        default:
                            ms.callPrintToLogLn(MODULE + "SH: <UNKNOWN> " + SH.ToString("X2"));
                            break;
                    }

                    break;

                /** AMI **/

                case Frame.AMI_HEADER:
                    ms.callPrintToLogLn(MODULE + "PH: AMI_HEADER");

                    switch (SH)
                    {
                        case Frame.TIME_READ_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: TIME_READ_RESPONSE");
                            frame = new ReadTimeResponse(data);
                            ms.callUpdateReadTimeResponse((ReadTimeResponse)frame);
                            break;

                        case Frame.DR_AND_LC_EVENT_STATUS_REPORT:
                            ms.callPrintToLogLn(MODULE + "SH: DR_AND_LC_EVENT_STATUS_REPORT");
                            frame = new DRLCEventStatusReport(data);
                            //Populate the events list with the new event status update
                            ms.callUpdateEventStatusList((DRLCEventStatusReport)frame);
                            break;

                        case Frame.MESSAGE_CONFIRMATION:
                            ms.callPrintToLogLn(MODULE + "SH: MESSAGE_CONFIRMATION");
                            frame = new MessageConfirmation(data);
                            //Populate the messages list with new message confirmation update
                            ms.callUpdateMessageConfirmationList((MessageConfirmation)frame);
                            break;

                        case Frame.DR_AND_LC_READ_UEG_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: DR_AND_LC_READ_UEG_RESPONSE");
                            frame = new DRLCReadUtilityEnrolmentGroupResponse(data);
                            ms.callUpdateUtilityEnrolmentGroup((DRLCReadUtilityEnrolmentGroupResponse)frame);
                            break;

                        case Frame.DR_AND_LC_READ_START_RM_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: DR_AND_LC_READ_START_RM_RESPONSE");
                            frame = new DRLCReadStartRandomizeMinutesResponse(data);
                            ms.callUpdateStartRandomizeMinutes((DRLCReadStartRandomizeMinutesResponse)frame);
                            break;

                        case Frame.DR_AND_LC_READ_STOP_RM_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: DR_AND_LC_READ_STOP_RM_RESPONSE");
                            frame = new DRLCReadStopRandomizeMinutesResponse(data);
                            ms.callUpdateStopRandomizeMinutes((DRLCReadStopRandomizeMinutesResponse)frame);
                            break;

                        case Frame.DR_AND_LC_READ_DEVICE_CLASS_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: DR_AND_LC_READ_DEVICE_CLASS_RESPONSE");
                            frame = new DRLCReadDeviceClassResponse(data);
                            ms.callUpdateDeviceClass((DRLCReadDeviceClassResponse)frame);
                            break;

                        case Frame.TIME_ZONE_READ_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: TIME_ZONE_READ_RESPONSE");
                            frame = new ReadTimeZoneResponse(data);
                            ms.callUpdateReadTimeZoneResponse((ReadTimeZoneResponse)frame);
                            break;

                        // The standard local time response goes to callUpdateReadESPTimeResponse,
                        // whose name differs from the frame's, so search for that method when
                        // tracing this path.
                        case Frame.STANDARD_LOCAL_TIME_READ_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: STANDARD_LOCAL_TIME_READ_RESPONSE");
                            frame = new ReadStandardLocalTimeResponse(data);
                            ms.callUpdateReadESPTimeResponse((ReadStandardLocalTimeResponse)frame);
                            break;

                        default:
                            ms.callPrintToLogLn(MODULE + "SH: <UNKNOWN> " + SH.ToString("X2"));
                            break;
                    }

                    break;

                /** ZCL-GENERAL **/

                case Frame.ZCL_GENERAL_HEADER:
                    ms.callPrintToLogLn(MODULE + "PH: ZCL_GENERAL_HEADER");

                    // This switch has no default, so an unmatched SH is neither logged as unknown
                    // nor turned into a frame; parse returns null after only the PH log line.
                    switch (SH)
                    {

                        case Frame.ATTRIBUTE_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: ATTRIBUTE_RESPONSE");
                            frame = new ZCLAttributeResponse(data);
                            ms.callUpdateZCLAttributeResponse((ZCLAttributeResponse)frame);
                            break;

                        case Frame.ATTRIBUTE_WRITE_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: ATTRIBUTE_WRITE_RESPONSE");
                            frame = new ZCLAttributeWriteResponse(data);
                            ms.callUpdateZCLAttributeWriteResponse((ZCLAttributeWriteResponse)frame);
                            break;

                        case Frame.IDENTIFY_TO_HOST:
                            ms.callPrintToLogLn(MODULE + "SH: IDENTIFY_TO_HOST");
                            frame = new IdentifyToHost(data);
                            ms.callUpdateIdentify((IdentifyToHost)frame);
                            break;

                    }

                    break;

                /** ZigBee Device Table Management **/

                case Frame.DEVICE_TABLE_MANAGEMENT_HEADER:
                    ms.callPrintToLogLn(MODULE + "PH: DEVICE_TABLE_MANAGEMENT_HEADER");

                    // Like the ZCL general group, this switch has no default: an unmatched SH
                    // leaves no SH log line and parse returns null.
                    switch (SH)
                    {
                        case Frame.DEVICE_STATUS_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: DEVICE_STATUS_RESPONSE");
                            frame = new DeviceStatusResponse(data);
                            ms.callUpdateDeviceStatus((DeviceStatusResponse)frame);
                            break;

                        case Frame.DEVICE_EVENT:
                            ms.callPrintToLogLn(MODULE + "SH: DEVICE_EVENT");
                            frame = new DeviceEvent(data);
                            ms.callUpdateDeviceEventList((DeviceEvent)frame);
                            break;

                        case Frame.DEVICE_TABLE_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: DEVICE_TABLE_RESPONSE");
                            frame = new DeviceTableResponse(data);
                            ms.callUpdateDeviceTableResponse((DeviceTableResponse)frame);
                            break;

                        case Frame.DEVICE_LINK_KEY_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: DEVICE_LINK_KEY_RESPONSE");
                            frame = new DeviceLinkKeyResponse(data);
                            ms.callUpdateDeviceLinkKeyResponse((DeviceLinkKeyResponse)frame);
                            break;

                        case Frame.DEVICE_SIMPLE_DESCRIPTOR_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: DEVICE_SIMPLE_DESCRIPTOR_RESPONSE");
                            frame = new DeviceSimpleDescriptorResponse(data);
                            ms.callUpdateDeviceSimpleDescriptorResponse((DeviceSimpleDescriptorResponse)frame);
                            break;

                    }

                    break;

                /** ZigBee APS **/
                case Frame.ZIGBEE_APS_HEADER:
                    ms.callPrintToLogLn(MODULE + "PH: ZIGBEE_APS_HEADER");

                    switch (SH)
                    {
                        // Security options responses are the only SH handled in the APS group.
                        case Frame.SECURITY_OPTIONS_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: SECURITY_OPTIONS_RESPONSE");
                            frame = new SecurityOptionsResponse(data);
                            ms.callUpdateSecurityOptions((SecurityOptionsResponse)frame);
                            break;

                        default:
                            ms.callPrintToLogLn(MODULE + "SH: <UNKNOWN> " + SH.ToString("X2"));
                            break;
                    }

                    break;

                case Frame.CUSTOM_HEADER:
                    ms.callPrintToLogLn(MODULE + "PH: CUSTOM_HEADER");

                    switch (SH)
                    {
                        // Profile ID responses and received messages each update their own
                        // MainScreen data, the latter a list of received messages.
                        case Frame.PROFILE_ID_RESPONSE:
                            ms.callPrintToLogLn(MODULE + "SH: PROFILE_ID_RESPONSE");
                            frame = new ProfileIDResponse(data);

                            ms.callUpdateProfileIDs((ProfileIDResponse)frame);

                            break;
                        case Frame.MESSAGE_RECEIVED:
                            ms.callPrintToLogLn(MODULE + "SH: MESSAGE_RECEIVED");
                            frame = new MessageReceived(data);

                            //Update Received Messages List
                            ms.callUpdateCustomMessageReceivedList((MessageReceived)frame);

                            break;

                        default:
                            ms.callPrintToLogLn(MODULE + "SH: <UNKNOWN> " + SH.ToString("X2"));
                            break;
                    }

                    break;

                /** DEBUG **/
                case Frame.DEBUG_HEADER:
                    ms.callPrintToLogLn(MODULE + "PH: DEBUG_HEADER");

                    switch (SH)
                    {
                        case Frame.DEBUG_SECONDARY_HEADER:
                            ms.callPrintToLogLn(MODULE + "SH: DEBUG_SECONDARY_HEADER");
                            // The debug message is constructed but not passed to MainScreen, so
                            // the SH log line and the returned frame are its only effects.
                            frame = new DebugMessage(data);

                            break;
                        default:
                            ms.callPrintToLogLn(MODULE + "SH: <UNKNOWN> " + SH.ToString("X2"));
                            break;
                    }

                    break;

                default:
                    // An unknown PH is logged in hex and parse returns null, since the devices
                    // block above sets frame only for a known PH.
                    ms.callPrintToLogLn(MODULE + "PH: <UNKNOWN> " + PH.ToString("X2"));
                    break;

            }

            // Callers must check for null; a non-null result has already been logged and, for most
            // frame types, already passed to MainScreen.
            return frame;
        }
    }
}
