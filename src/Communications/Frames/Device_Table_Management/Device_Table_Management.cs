/*
 * Decodes device-table management frames (primary header 0x40) into readable values. The base
 * class offers static lookups that turn device event codes and their additional-information codes
 * into labels, with "N/A" for anything unmapped. DeviceStatusResponse parses a received status
 * frame whose payload starts four bytes in. Fixed fields come first, then a variable run of
 * three-byte endpoint records, then a length-prefixed installation code. A second constructor
 * makes a placeholder entry for a device known only by EUI64, using sentinel values that the
 * string properties render as "N/A" or "Unknown".
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using System.Collections.Generic;

namespace ZigBee_Console.Communications.Frames.Device_Table_Management {
    public class DeviceTableManagementFrame : Frame {
        public DeviceTableManagementFrame()
            : base() {
            PrimaryHeader = 0x40;
        }

        /// <summary>
        /// Unlisted codes, such as any value from 0x05 through 0x0F, return "N/A".
        /// </summary>
        public static String mapDeviceEventToString(int event_value) {
            switch (event_value) {
                case 0x00:
                    return "MAC Association";
                case 0x01:
                    return "Secured Rejoin";
                case 0x02:
                    return "Unsecured Rejoin";
                case 0x03:
                    return "Device Announce";
                case 0x04:
                    return "Device Left Network";
                case 0x10:
                    return "Key Establishment Error";
                default:
                    return "N/A";
            }
        }

        /// <summary>
        /// The meaning of additional_info depends on the event. MAC association (0x00) uses 0x01
        /// and 0x02 for approved and denied, and events 0x01–0x04 accept only 0x00. Key
        /// establishment errors (0x10) map 0x00–0x0C to failure reasons. For example, event 0x10
        /// with info 0x0B gives "Key Table Full", while event 0x00 with info 0x00 gives "N/A".
        /// </summary>
        public static String mapDeviceEventAdditionalInformationToString(int event_value, int additional_info) {
            switch (event_value) {
                case 0x00:
                    switch (additional_info) {
                        case 0x01:
                            return "Approved";
                        case 0x02:
                            return "Denied";
                        default:
                            return "N/A";
                    }
                case 0x01:
                    if(additional_info == 0x00){
                        return "No Additional Information";
                    }else {
                        return "N/A";
                    }
                case 0x02:
                    if(additional_info == 0x00){
                        return "No Additional Information";
                    }else {
                        return "N/A";
                    }
                case 0x03:
                    if(additional_info == 0x00){
                        return "No Additional Information";
                    }else {
                        return "N/A";
                    }
                case 0x04:
                    if(additional_info == 0x00){
                        return "No Additional Information";
                    }else {
                        return "N/A";
                    }
                case 0x10:
                    switch (additional_info) {
                        case 0x00:
                            return "No Additional Information";
                        case 0x01:
                            return "No Local Resources";
                        case 0x02:
                            return "No Partner Resources";
                        case 0x03:
                            return "Timeout Occurred";
                        case 0x04:
                            return "Invalid Application Command";
                        case 0x05:
                            return "Message Send Failure";
                        case 0x06:
                            return "Partner Sent Terminate";
                        case 0x07:
                            return "Invalid Partner Message";
                        case 0x08:
                            return "Bad Certificate Issuer";
                        case 0x09:
                            return "Key Confirmation Failure";
                        case 0x0A:
                            return "Bad Key Establishment Suite";
                        case 0x0B:
                            return "Key Table Full";
                        case 0x0C:
                            return "No Establishment Allowed";
                        default:
                            return "N/A";
                    }
                default:
                    return "N/A";
            }
        }


    }

    /// <summary>
    /// Index constants are payload-relative; reads add the four-byte header offset, either directly
    /// with + 4 or through unloadPayload's offset argument.
    /// </summary>
    public class DeviceStatusResponse : DeviceTableManagementFrame {
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int NODE_ID_START_INDEX = 8;
        private const int NODE_ID_END_INDEX = 9;


        private const int DEVICE_STATUS_INDEX = 0x0A;
        private const int NODE_TYPE_INDEX = 0x0B;
        private const int PARENT_NODE_ID_START_INDEX = 0x0C;
        private const int PARENT_NODE_ID_END_INDEX = 0x0D;

        private const int BINDINGS_INDEX = 0x0E;
        private const int ENDPOINT_COUNT_INDEX = 0x0F;

        public const int STATUS_PRECONFIGURED = 0x00;
        public const int STATUS_ACTIVE = 0x01;
        public const int STATUS_KEY_ESTABLISHING = 0x02;
        public const int STATUS_SERVICE_DISCOVERY = 0x03;
        
        public System.DateTime DateTime { get; private set; }
        public EUI64 Eui64 { get; private set; }
        public NodeID NodeID { get; private set; }
        public int DeviceStatusValue { get; private set; }
        public int NodeType { get; private set; }
        public NodeID ParentNodeID { get; private set; }
        public byte Bindings { get; private set; }
        public int EndpointCount { get; private set; }
        public List<byte> EndpointIdList { get; private set; }
        public List<DeviceID> DeviceIdList { get; private set; }
        public InstallationCode InstallationCode { get; private set; }

        public DeviceStatusResponse(byte[] frameData) {
            this.SecondaryHeader = 0x11;
            // Byte 3 of the frame carries the payload length; no Payload array is allocated here,
            // since every value is read straight from frameData.
            this.PayloadLength = frameData[3];


            // Payload bytes 8–9 become the node ID and bytes 0–7 the EUI64; the read order does
            // not matter because each call addresses its own range.
            byte[] nodeID = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, 4, frameData);
            NodeID = new NodeID(nodeID);

            byte[] eui64 = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, 4, frameData);
            Eui64 = new EUI64(eui64);

            DeviceStatusValue = frameData[DEVICE_STATUS_INDEX + 4];
            NodeType = frameData[NODE_TYPE_INDEX + 4];
            byte[] parentNodeID = unloadPayload(PARENT_NODE_ID_START_INDEX, PARENT_NODE_ID_END_INDEX, 4, frameData);
            ParentNodeID = new NodeID(parentNodeID);
            Bindings = frameData[BINDINGS_INDEX + 4];

            EndpointCount = frameData[ENDPOINT_COUNT_INDEX + 4];
            EndpointIdList = new List<byte>();
            DeviceIdList = new List<DeviceID>();
            // Frame index 20 (payload index 0x0F + 1 plus the 4-byte header) is where the first
            // endpoint record starts; later ranges use absolute frame indices, so unloadPayload
            // gets offset 0.
            int dataIndex = ENDPOINT_COUNT_INDEX + 5;

            // Each record is three bytes: one endpoint ID followed by a two-byte device ID. With
            // EndpointCount 2, the records occupy frame bytes 20–22 and 23–25.
            for (int j = 0; j < EndpointCount; j++) {
                EndpointIdList.Add(frameData[dataIndex + j * 3]);
                byte[] deviceID = unloadPayload(dataIndex + 1 + (j * 3), dataIndex + 2 + (j * 3), 0, frameData);
                DeviceIdList.Add(new DeviceID(deviceID));
            }

            // The installation code follows the last record: with two endpoints its length byte
            // sits at 20 + 6 = 26, and the code bytes run from 27 through 26 + length.
            int installationCodeLengthIndex = dataIndex + 3 * EndpointCount;
            int installationCodeLength = frameData[installationCodeLengthIndex];
            byte[] installationCode = unloadPayload(installationCodeLengthIndex + 1, installationCodeLengthIndex + installationCodeLength, 0, frameData);
            InstallationCode = new InstallationCode(installationCode);

            // Stamps the local time of parsing, not a time carried in the frame.
            DateTime = DateTime.Now;
        }

        /// <summary>
        /// Placeholder for a device with no status frame yet. The given EUI64 is wrapped in a new
        /// EUI64, and both node IDs are FFFF. Status and node type are 0xFF, there are no bindings
        /// or endpoints, and the installation code is built from "FF".
        /// </summary>
        public DeviceStatusResponse(EUI64 deviceEui64) {
            Eui64 = new EUI64(deviceEui64);
            NodeID = new NodeID("FFFF");
            DeviceStatusValue = 0xFF;
            NodeType = 0xFF;
            ParentNodeID = new NodeID("FFFF");
            Bindings = 0x0;
            EndpointCount = 0;
            EndpointIdList = new List<byte>();
            DeviceIdList = new List<DeviceID>();
            InstallationCode = new InstallationCode("FF", 1);
            DateTime = DateTime.Now;
        }

        /// <summary>
        /// Codes 0x00–0x03 match the STATUS_ constants above; the placeholder's 0xFF falls through
        /// to "N/A".
        /// </summary>
        public String DeviceStatusString {
            get {
                switch (DeviceStatusValue) {
                    case 0x00:
                        return "Preconfigured";
                    case 0x01:
                        return "Active";
                    case 0x02:
                        return "Key Establishing";
                    case 0x03:
                        return "Service Discovery";
                    default:
                        return "N/A";
                }
            }
        }

        /// <summary>
        /// 0xFF, the placeholder's node type, reads as "Unknown", distinct from "N/A" for other
        /// unmapped values.
        /// </summary>
        public String NodeTypeString {
            get {
                switch (NodeType) {
                    case 0x00:
                        return "Coordinator";
                    case 0x01:
                        return "Router";
                    case 0x02:
                        return "End Device";
                    case 0x03:
                        return "Sleepy";
                    case 0xFF:
                        return "Unknown";
                    default:
                        return "N/A";
                }
            }
        }

        /// <summary>
        /// Tests each of the eight bits of Bindings; the masked result is either 0 or the bit value
        /// itself. Bits 0–2 add DRLC, Price and Messaging, and any set bit from 3 to 7 adds "N/A".
        /// For example, 0x0D (bits 0, 2, 3) yields DRLC, Messaging, N/A, and 0 yields an empty
        /// list.
        /// </summary>
        public List<String> BindingList() {
            List<String> bindingList = new List<String>();

            for (int i = 0; i < 8; i++) {
                switch (Bindings & (byte)Math.Pow(2, i)) {
                    case 0x00:
                        break;
                    case 0x01:
                        bindingList.Add("DRLC");
                        break;
                    case 0x02:
                        bindingList.Add("Price");
                        break;
                    case 0x04:
                        bindingList.Add("Messaging");
                        break;
                    default:
                        bindingList.Add("N/A");
                        break;
                }
            }

            return bindingList;
        }
    }

}
