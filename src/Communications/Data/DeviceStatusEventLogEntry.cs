/*
 * Builds one read-only log row from any of three sources (a device event, a device status response
 * or an error) and flattens each into a device identity, a timestamp, one status text and an error
 * flag. The event and error constructors add extra detail after a "; " separator, while the status
 * constructor copies its text as given. Rows built from errors carry no device identity.
 */
using System;
using ZigBee_Console.Communications.Frames.Device_Table_Management;
using ZigBee_Console.Communications.Frames.Utility;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Data
{
    public class DeviceStatusEventLogEntry
    {
        public EUI64 Eui64 { get; private set; }
        public NodeID NodeID { get; private set; }
        public string EventStatusString { get; private set; }
        public DateTime DateTime { get; private set; }
        public Boolean IsError { get; private set; }

        public DeviceStatusEventLogEntry(DeviceEvent de)
        {
            this.Eui64 = de.Eui64;
            this.NodeID = de.NodeID;
            this.DateTime = de.DateTime;
            this.EventStatusString = de.EventString;


            // Extra detail is added only when it is not one of the two placeholder texts, so an
            // event whose detail is "N/A" keeps just its event string.
            if (!(de.AdditionalInformationString.Equals("N/A") || de.AdditionalInformationString.Equals("No Additional Information")))
            {
                this.EventStatusString += "; " + de.AdditionalInformationString;
            }

            this.IsError = false;

        }

        public DeviceStatusEventLogEntry(DeviceStatusResponse ds)
        {
            this.Eui64 = ds.Eui64;
            this.NodeID = ds.NodeID;
            this.EventStatusString = ds.DeviceStatusString;
            this.DateTime = ds.DateTime;
            this.IsError = false;
        }

        public DeviceStatusEventLogEntry(Error e)
        {
            // Errors are not tied to a device, so both identity fields stay null, and readers of
            // these rows must allow for that.
            this.Eui64 = null;
            this.NodeID = null;
            this.DateTime = e.DateTime;
            this.EventStatusString = UtilityFrame.mapErrorConditionToString(e.ErrorCondition);

            // For an unrecognized error condition the sub-error lookup is skipped, so the text
            // stays "Unknown Error Condition" with nothing added.
            if (!this.EventStatusString.Equals("Unknown Error Condition"))
            {
                String subErrorString = UtilityFrame.mapSubErrorToString(e.ErrorCondition, e.SubError);
                // Matching is done on the mapped text, so any condition whose sub-error maps to
                // the same text as one of these three device-management cases gets the shorter
                // label.
                if (subErrorString.Equals(UtilityFrame.mapSubErrorToString(UtilityFrame.DEVICE_MANAGEMENT_ERROR, UtilityFrame.DEVICE_MAC_ADDRESS_NOT_FOUND)))
                {
                    subErrorString = "MAC Address Not Found";
                }
                else if (subErrorString.Equals(UtilityFrame.mapSubErrorToString(UtilityFrame.DEVICE_MANAGEMENT_ERROR, UtilityFrame.INVALID_INSTALL_CODE_LENGTH)))
                {
                    subErrorString = "Invalid Install Code Length";
                }
                else if (subErrorString.Equals(UtilityFrame.mapSubErrorToString(UtilityFrame.DEVICE_MANAGEMENT_ERROR, UtilityFrame.INVALID_INSTALL_CODE_CRC)))
                {
                    subErrorString = "Invalid Install Code CRC";
                }
                this.EventStatusString += "; " + subErrorString;
            }

            // Only this constructor sets IsError to true.
            this.IsError = true;
        }

    }
}
