/*
 * Decodes the response to a ZCL attribute write. The raw frame is split into node ID, EUI64,
 * endpoint, cluster ID, attribute ID and a status byte. The status is then turned into display
 * text and logged to the console. Every payload index is shifted by the four bytes that come
 * before the payload. Values are kept in fields behind public properties, which callers can also
 * overwrite.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Communications.Frames.ZCL.General
{
    public class ZCLAttributeWriteResponse : ZCLGeneralFrame
    {
        private const string MODULE = "[ZCL ATTRIBUTE RESPONSE]: ";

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

        private NodeID nodeID;
        private EUI64 eui64;

        private int endPoint;

        private int clusterID;
        private int attributeID;

        private int zclStatus;
        private string zclStatusString;

        /// <summary>
        /// Here the node ID comes first (payload 0–1) and the EUI64 follows (2–9). The endpoint is
        /// payload index 10, read directly at raw index 14. PayloadLength is fixed at 16 rather
        /// than read from the frame. The status is read at raw index 19, so the array must hold at
        /// least 20 bytes.
        /// </summary>
        public ZCLAttributeWriteResponse(byte[] zcl_attribute_write_response)
        {
            SecondaryHeader = 0x03;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            //NodeID
            byte[] nodeIDArray = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, 4, zcl_attribute_write_response);
            NodeID = new NodeID(nodeIDArray);

            //EUI64
            byte[] tempArray = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, 4, zcl_attribute_write_response);
            Eui64 = new EUI64(tempArray);

            //End Point
            EndPoint = zcl_attribute_write_response[14];

            //Cluster ID
            ClusterID = unloadIntPayload(CLUSTER_ID_START_INDEX, CLUSTER_ID_END_INDEX, 4, zcl_attribute_write_response);

            //Attribute ID
            AttributeID = unloadIntPayload(ATTRIBUTE_ID_START_INDEX, ATTRIBUTE_ID_END_INDEX, 4, zcl_attribute_write_response);

            //ZCL Status
            ZclStatus = zcl_attribute_write_response[ZCL_STATUS_INDEX + 4];
            // Only status 0 counts as success. Any other code, such as 0x86, takes the failure
            // branch and shows as Write Failed/Unsupported (0x86), because X2 prints two uppercase
            // hex digits.
            if (ZclStatus == 0x00)
            {
                Console.WriteLine(MODULE + "Supported Attribute");
                ZclStatusString = "Write Success/Supported (0x" + ZclStatus.ToString("X2") + ")";
            }
            else
            {
                Console.WriteLine(MODULE + "Unsupported Attribute");
                ZclStatusString = "Write Failed/Unsupported (0x" + ZclStatus.ToString("X2") + ")";
            }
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
    }
}
