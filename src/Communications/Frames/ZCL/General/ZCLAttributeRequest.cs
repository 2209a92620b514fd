/*
 * Builds a ZCL general attribute-request frame with secondary header 0x00 and a fixed 15-byte
 * payload: target node ID at 0–1, EUI64 at 2–9, endpoint at 10, cluster ID at 11–12 and attribute
 * ID at 13–14. The constructor stores the arguments in properties, reads them back to fill each
 * slot, then computes the checksum.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using System.Text;

namespace ZigBee_Console.Communications.Frames.ZCL.General {
    public class ZCLAttributeRequest : ZCLGeneralFrame{
        private const int PAYLOAD_LENGTH = 15;

        private const int NODE_ID_START_INDEX = 0;
        private const int NODE_ID_END_INDEX = 1;

        private const int EUI64_START_INDEX = 2;
        private const int EUI64_END_INDEX = 9;

        private const int END_POINT_INDEX = 10;

        private const int CLUSTER_ID_START_INDEX = 11;
        private const int CLUSTER_ID_END_INDEX = 12;

        private const int ATTRIBUTE_ID_START_INDEX = 13;
        private const int ATTRIBUTE_ID_END_INDEX = 14;
        
        private NodeID nodeID;
        private EUI64 eui64;
        private int endPoint;
        private int clusterID;
        private int attributeID;

        public ZCLAttributeRequest(NodeID node_id, EUI64 eui64, int end_point, int cluster_id, int attribute_id) : base() {
            this.SecondaryHeader = 0x00;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[PAYLOAD_LENGTH];

            NodeID = node_id;
            Eui64 = eui64;
            EndPoint = end_point;
            ClusterID = cluster_id;
            AttributeID = attribute_id;

            // NodeID and EUI64 supply their own byte arrays through ByteValue; a null node_id or
            // eui64 fails here with a NullReferenceException.
            byte[] nodeIDbyte = NodeID.ByteValue;
            loadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, nodeIDbyte);

            byte[] eui64Byte = Eui64.ByteValue;
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64Byte);

            // The endpoint occupies a single slot and is stored without a range check.
            Payload[END_POINT_INDEX] = EndPoint;

            // BitConverter produces four bytes in machine byte order for each int, and each slot
            // holds two; cluster 0x0102 on a little-endian machine starts 02 01.
            byte[] cluster_byte = BitConverter.GetBytes(ClusterID);
            loadPayload(CLUSTER_ID_START_INDEX, CLUSTER_ID_END_INDEX, cluster_byte);

            byte[] attribute_byte = BitConverter.GetBytes(AttributeID);
            loadPayload(ATTRIBUTE_ID_START_INDEX, ATTRIBUTE_ID_END_INDEX, attribute_byte);

            calculateChecksum();
        }

        /// <summary>
        /// Setting these properties later leaves Payload and the checksum unchanged.
        /// </summary>
        public NodeID NodeID {
            get { return this.nodeID; }
            set { this.nodeID = value; }
        }

        public EUI64 Eui64 {
            get { return this.eui64; }
            set { this.eui64 = value; }
        }

        public int EndPoint {
            get { return this.endPoint; }
            set { this.endPoint = value; }
        }

        public int ClusterID {
            get { return this.clusterID; }
            set { this.clusterID = value; }
        }

        public int AttributeID {
            get { return this.attributeID; }
            set { this.attributeID = value; }
        }
    }
}
