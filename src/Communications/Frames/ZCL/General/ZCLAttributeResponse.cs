/*
 * Parses a received attribute response frame into typed properties and logs each step to the
 * console. The payload length is read from byte 3 of the frame, and payload position p is found at
 * frame index p + 4. Node ID, EUI64, endpoint, cluster ID, attribute ID and status are always
 * read. The data type and a variable-length attribute value are read only when the status byte is
 * 0x00. Each parsed response is stamped with the local time at which it was built.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Communications.Frames.ZCL.General
{
    public class ZCLAttributeResponse : ZCLGeneralFrame
    {
        /// <summary>
        /// Prefix for every console line this class writes.
        /// </summary>
        private const string MODULE = "[ZCL ATTRIBUTE RESPONSE]: ";

        /// <summary>
        /// Counts the fixed positions 0 to 15 that come before the data type byte. The value length
        /// is derived from this, not from the Payload array size.
        /// </summary>
        private const int PAYLOAD_LENGTH = 16;
        private const int NODE_ID_START_INDEX = 0;
        private const int NODE_ID_END_INDEX = 1;
        private const int EUI64_START_INDEX = 2;
        private const int EUI64_END_INDEX = 9;
        private const int END_POINT_INDEX = 10;
        private const int CLUSTER_ID_START_INDEX = 11;
        private const int CLUSTER_ID_END_INDEX = 12;
        private const int ATTRIBUTE_ID_START_INDEX = 13;
        private const int ATTRIBUTE_ID_END_INDEX = 14;
        private const int ZCL_STATUS_INDEX = 15;
        /// <summary>
        /// The data type byte and the value after it are present only in a supported response.
        /// </summary>
        private const int ZCL_DATA_TYPE_INDEX = 16;
        /// <summary>
        /// The attribute value starts right after the data type byte and runs to the end of the
        /// payload.
        /// </summary>
        private const int ATTRIBUTE_VALUE_START_INDEX = 17;

        private NodeID nodeID;
        private EUI64 eui64;
        private int endPoint;
        private int clusterID;
        private int attributeID;
        private int zclStatus;
        private string zclStatusString;
        private int zclDataType;
        private string zclDataTypeString;
        private string description;
        private ulong attributeValue;
        private DateTime dateTime;

        public ZCLAttributeResponse(byte[] zcl_attribute_response)
        {
            SecondaryHeader = 1;
            // The length is taken from the frame instead of a constant because the attribute value
            // varies in width.
            PayloadLength = zcl_attribute_response[3];
            Payload = new int[PayloadLength];

            // Unload the payload
            byte[] tempPayload = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, 4, zcl_attribute_response);
            // In this frame, node ID comes before EUI64, which is the reverse of the thermostat
            // and temperature responses.
            NodeID = new NodeID(tempPayload);
            tempPayload = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, 4, zcl_attribute_response);
            Eui64 = new EUI64(tempPayload);
            // Single-byte fields are read directly, adding the 4-byte header offset to the payload
            // index.
            EndPoint = zcl_attribute_response[END_POINT_INDEX + 4];
            ClusterID = unloadIntPayload(CLUSTER_ID_START_INDEX, CLUSTER_ID_END_INDEX, 4, zcl_attribute_response);
            AttributeID = unloadIntPayload(ATTRIBUTE_ID_START_INDEX, ATTRIBUTE_ID_END_INDEX, 4, zcl_attribute_response);
            ZclStatus = zcl_attribute_response[ZCL_STATUS_INDEX + 4];

            // Only status 0x00 reads the data type and value. For any other status, ZclDataType
            // and AttributeValue keep their default of 0, and ZclDataTypeString stays null.
            if (ZclStatus == 0x00)
            {
                Console.WriteLine(MODULE + "Supported Attribute");
                // "X2" prints two uppercase hex digits, so status 0 is shown as "Supported
                // (0x00)".
                ZclStatusString = "Supported (0x" + ZclStatus.ToString("X2") + ")";
                ZclDataType = zcl_attribute_response[ZCL_DATA_TYPE_INDEX + 4];
                // Combines the lookup text with the raw code; a type of 37 is shown with the
                // suffix " (0x25)".
                ZclDataTypeString = SimpleMeteringAttributeList.getDescriptionForZclDataType(ZclDataType) + " (0x" + ZclDataType.ToString("X2") + ")";

                // Subtracts the 16 fixed positions and the data type byte. For example,
                // PayloadLength 21 gives 21 - 16 - 1 = 4 value bytes.
                int attributeValueLength = PayloadLength - PAYLOAD_LENGTH - 1;
                Console.WriteLine(MODULE + "Attribute Value Length is " + attributeValueLength);

                // Continuing the example: 17 + 4 - 1 = 20, the last payload position (21 - 1).
                // This corresponds to frame indices 21 to 24.
                int attributeValueEndIndex = ATTRIBUTE_VALUE_START_INDEX + attributeValueLength - 1;
                Console.WriteLine(MODULE + "Attribute Value End Index is " + attributeValueEndIndex);
                AttributeValue = unloadLongPayload(ATTRIBUTE_VALUE_START_INDEX, attributeValueEndIndex, 4, zcl_attribute_response);
                Console.WriteLine(MODULE + "Attribute Value is " + AttributeValue);
            }
            else
            {
                Console.WriteLine(MODULE + "Unsupported Attribute");
                ZclStatusString = "Unsupported (0x" + ZclStatus.ToString("X2") + ")";
            }            
            // DateTime.Now uses the local clock at parse time, not a time carried in the frame.
            DateTime = DateTime.Now;
        }
        public NodeID NodeID
        {
            get { return nodeID; }
            set { nodeID = value; }
        }
        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
        public int EndPoint
        {
            get { return endPoint; }
            set { endPoint = value; }
        }
        public int ClusterID
        {
            get { return clusterID; }
            set { clusterID = value; }
        }
        public int AttributeID
        {
            get { return attributeID; }
            set { attributeID = value; }
        }
        public int ZclStatus
        {
            get { return zclStatus; }
            set { zclStatus = value; }
        }
        public string ZclStatusString
        {
            get { return zclStatusString; }
            set { zclStatusString = value; }
        }
        public int ZclDataType
        {
            get { return zclDataType; }
            set { zclDataType = value; }
        }
        public string ZclDataTypeString
        {
            get { return zclDataTypeString; }
            set { zclDataTypeString = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public ulong AttributeValue
        {
            get { return attributeValue; }
            set { attributeValue = value; }
        }
        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }
    }
}
