/*
 * Turns received device-table frames into typed fields and builds the clear-table command. The
 * parsing constructors read the payload length from raw byte 3. They read every field at its
 * payload index plus four, because four bytes come before the payload. The outgoing command sets
 * its header and empty payload before it computes its checksum. Parsed values sit behind private
 * setters, so each instance reflects one received frame.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.Device_Table_Management
{
    public class DeviceEvent : DeviceTableManagementFrame
    {
        private const int PAYLOAD_LENGTH = 12;

        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;

        private const int NODE_ID_START_INDEX = 8;
        private const int NODE_ID_END_INDEX = 9;

        private const int EVENT_INDEX = 10;

        private const int ADDITIONAL_INFORMATION_INDEX = 11;

        public EUI64 Eui64
        {
            get;
            private set;
        }

        public NodeID NodeID
        {
            get;
            private set;
        }

        public Int32 EventValue
        {
            get;
            private set;
        }

        public string EventString
        {
            get;
            private set;
        }

        public Int32 AdditionalInformation
        {
            get;
            private set;
        }

        public string AdditionalInformationString
        {
            get;
            private set;
        }

        public DateTime DateTime { get; private set; }

        /// <summary>
        /// Expects the full raw frame: EUI64 at payload bytes 0–7, node ID at 8–9, event code at 10
        /// and extra information at 11. The last of these is raw index 15, so a shorter array
        /// throws IndexOutOfRangeException. The reads are independent, so reading the node ID
        /// before the EUI64 changes nothing.
        /// </summary>
        public DeviceEvent(byte[] device_event)
        {
            SecondaryHeader = 0x12;
            PayloadLength = device_event[3];
            Payload = new Int32[PayloadLength];

            //NodeID
            byte[] nodeIDArray = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, 4, device_event);
            NodeID = new NodeID(nodeIDArray);

            //EUI64
            byte[] tempArray = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, 4, device_event);
            Eui64 = new EUI64(tempArray);

            //Event
            EventValue = device_event[EVENT_INDEX + 4];

            //Additional Information
            AdditionalInformation = device_event[ADDITIONAL_INFORMATION_INDEX + 4];

            EventString = mapDeviceEventToString(EventValue);
            // The text is chosen from the event code as well as the additional byte, so both
            // values are passed.
            AdditionalInformationString = mapDeviceEventAdditionalInformationToString(EventValue, AdditionalInformation);

            // Stamped with local time when the object is built, not taken from the frame, so it
            // marks when the frame was parsed.
            DateTime = DateTime.Now;
        }
    }

    public class DeviceLinkKeyResponse : DeviceTableManagementFrame
    {
        private const int EUI64_START_INDEX = 0x0;
        private const int EUI64_END_INDEX = 0x7;

        private const int KEY_STATUS_INDEX = 0x8;

        private const int LINK_KEY_START_INDEX = 0x9;
        /// <summary>
        /// The inclusive range 9 through 24 (0x18) yields the 16 link-key bytes that follow the key
        /// status byte.
        /// </summary>
        private const int LINK_KEY_END_INDEX = 0x18;

        public const int STATUS_PRECONFIGURED = 0;
        public const int STATUS_AUTHORIZED_VIA_KEY_ESTABLISHMENT = 1;

        public EUI64 Eui64
        {
            get;
            private set;
        }

        public int KeyStatusValue
        {
            get;
            private set;
        }

        public LinkKey LinkKey
        {
            get;
            private set;
        }

        /// <summary>
        /// With the four-byte offset, the key status sits at raw index 12 and the key's last byte
        /// at raw index 28, so the array needs at least 29 bytes.
        /// </summary>
        public DeviceLinkKeyResponse(byte[] frameData)
        {
            SecondaryHeader = 0x11;
            PayloadLength = frameData[3];

            //EUI64
            byte[] tempArray = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, 4, frameData);
            Eui64 = new EUI64(tempArray);

            //Key status
            KeyStatusValue = frameData[KEY_STATUS_INDEX + 4];

            //Link key
            byte[] linkKeyArray = unloadPayload(LINK_KEY_START_INDEX, LINK_KEY_END_INDEX, 4, frameData);
            LinkKey = new LinkKey(linkKeyArray);
        }

        public string KeyStatusString
        {
            get
            {
                // Any code other than 0 and 1, for example 2, falls to the default and reads as
                // N/A.
                switch (KeyStatusValue)
                {
                    case STATUS_PRECONFIGURED: return "Preconfigured Link Key";
                    case STATUS_AUTHORIZED_VIA_KEY_ESTABLISHMENT: return "Authorized via Key Establishment";
                    default: return "N/A";
                }
            }
        }
    }

    public class ClearDeviceTable : DeviceTableManagementFrame
    {
        private const int PAYLOAD_LENGTH = 0;

        public ClearDeviceTable()
        {
            SecondaryHeader = 0x05;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];
            // Called last, after the header and the empty payload are set.
            calculateChecksum();
        }
    }
}
