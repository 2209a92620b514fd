/*
 * Builds an attribute-write frame under the general header. The payload is a fixed 16-byte prefix
 * of node ID, EUI64, endpoint, cluster ID, attribute ID and data type, followed by the attribute
 * value bytes exactly as given. The constructor stores each argument through its property, copies
 * the bytes into fixed slots, appends the value and computes the checksum last.
 */
using System;
using System.Text;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZCL.General
{
    public class ZCLAttributeWrite : ZCLGeneralFrame
    {
        #region Constants

        /// <summary>
        /// Only the prefix is counted here; the full payload is this plus the value length, so a
        /// 2-byte value gives 18.
        /// </summary>
        private const int PAYLOAD_LENGTH = 0x10;    // The attribute packet's (ZCL general frame) payload length.

        /// <summary>
        /// Node ID and EUI64 bytes are copied in the order their objects supply them in ByteValue.
        /// </summary>
        private const int NODE_ID_START_INDEX = 0x00;   // The starting index of the Node ID
        private const int NODE_ID_END_INDEX = 0x01;     // The ending index of the Node ID

        private const int EUI64_START_INDEX = 0x02;     // The starting index of the EUI64
        private const int EUI64_END_INDEX = 0x09;       // The ending index of the EUI64

        private const int END_POINT_INDEX = 0x0A;       // The index of the device's endpoint.
        
        /// <summary>
        /// Cluster and attribute IDs take the low two bytes of BitConverter output, which is
        /// little-endian on common PCs, so cluster 0x0201 is written as 01 02.
        /// </summary>
        private const int CLUSTER_ID_START_INDEX = 0x0B;    // The cluster ID starting index in the payload.
        private const int CLUSTER_ID_END_INDEX = 0x0C;      // The cluster ID ending index in the payload.

        private const int ATTRIBUTE_ID_START_INDEX = 0x0D;  // The attribute ID starting index in the payload.
        private const int ATTRIBUTE_ID_END_INDEX = 0x0E;    // The attribute ID  ending index in the payload.

        /// <summary>
        /// One byte that tells the receiver how to read the value bytes that follow.
        /// </summary>
        private const int ZCL_DATA_TYPE_INDEX = 0x0F;   // The index of the data type of the attribute.

        /// <summary>
        /// The value starts right after the data type byte, and the number of slots it takes varies
        /// with its length.
        /// </summary>
        private const int ATTRIBUTE_VALUE_START_INDEX = 0x10;   // The starting index of the attribute value.

        #endregion

        #region Member Variables

        // The node ID of the Ember node.

        private NodeID nodeID;

        // The IEEE MAC Address of the node.
        private EUI64 eui64;

        // The end point ID of the node.
        private int endPoint;

        // The cluster ID of some attribute in the end point object.
        private int clusterID;

        // The attribute ID which contains the data to write to.
        private int attributeID;

        // The ZCL Data Type of the attribute value.
        private int zclDataType;

        // The value of the attribute.
        private byte[] attributeValue;

        #endregion

        /// <summary>
        /// A parametric constructor for the attribute write over the ZigBee network. 
        /// </summary>
        /// <param name="node_id">The ID of the node. 2 byte address</param>
        /// <param name="eui64">The MAC address of the node. 16 character string</param>
        /// <param name="end_point">The end point of the node.</param>
        /// <param name="cluster_id">The cluster ID of the cluster containing the attribute.</param>
        /// <param name="attribute_id">The ID of the attribute to write.</param>
        /// <param name="zcl_data_type">The ZCL data type of the attribute value.</param>
        /// <param name="attribute_value">The value to write to the attribute.</param>
        public ZCLAttributeWrite(NodeID node_id, EUI64 eui64, int end_point, 
            int cluster_id, int attribute_id, int zcl_data_type, byte[] attribute_value)
        {
            this.SecondaryHeader = ATTRIBUTE_WRITE;

            // attribute_value must not be null, because its Length sets the payload size before
            // anything else runs.
            this.PayloadLength = PAYLOAD_LENGTH + attribute_value.Length;

            this.Payload = new int[this.PayloadLength];

            this.NodeID = node_id;

            this.Eui64 = eui64;

            this.EndPoint = end_point;

            this.ClusterID = cluster_id;

            this.AttributeID = attribute_id;

            this.ZclDataType = zcl_data_type;

            this.AttributeValue = attribute_value;

            // ByteValue must have at least 2 bytes or loadPayload throws; a null node_id throws
            // here.
            byte[] id = this.nodeID.ByteValue;
            loadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, id);

            // ByteValue must have at least 8 bytes; any extra bytes are ignored.
            byte[] mac = this.Eui64.ByteValue;
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, mac);

            // The endpoint takes one slot and is cut to its low byte when sent.
            this.Payload[END_POINT_INDEX] = this.EndPoint;

            byte[] cluster = BitConverter.GetBytes(this.ClusterID);
            loadPayload(CLUSTER_ID_START_INDEX, CLUSTER_ID_END_INDEX, cluster);

            byte[] attribute = BitConverter.GetBytes(this.AttributeID);
            // Only the low two bytes of the attribute ID are kept.
            loadPayload(ATTRIBUTE_ID_START_INDEX, ATTRIBUTE_ID_END_INDEX, attribute);

            this.Payload[ZCL_DATA_TYPE_INDEX] = this.ZclDataType;

            byte[] value = attribute_value;
            // The end index is inclusive, 16 + length − 1, so a 1-byte value fills only slot 16.
            // An empty value gives end 15, so nothing is copied.
            int attribute_end_index = ATTRIBUTE_VALUE_START_INDEX + value.Length - 1;
            loadPayload(ATTRIBUTE_VALUE_START_INDEX, attribute_end_index, value);

            // Runs after every slot is filled, because the checksum covers the whole payload.
            calculateChecksum();

        }/*ZCLAttributeWrite*/

        #region Properties
      
        /// <summary>
        /// Backing property for the NodeID
        /// </summary>
        public NodeID NodeID
        {
            set
            {
                this.nodeID = value;
            }
            get
            {
                return this.nodeID;
            }
        }

        /// <summary>
        /// Backing property for the EUI64
        /// </summary>
        public EUI64 Eui64
        {
            set
            {
                this.eui64 = value;
            }
            get
            {
                return this.eui64;
            }
        }
      
        /// <summary>
        /// Backing property for the EndPoint
        /// </summary>
        public int EndPoint
        {
            set
            {
                this.endPoint = value;
            }
            get
            {
                return this.endPoint;
            }
        }

        /// <summary>
        /// Backing property for the ClusterID
        /// </summary>
        public int ClusterID
        {
            set
            {
                this.clusterID = value;
            }
            get
            {
                return this.clusterID;
            }
        }

        /// <summary>
        /// Backing property for the AttributeID
        /// </summary>
        public int AttributeID
        {
            set
            {
                this.attributeID = value;
            }
            get
            {
                return this.attributeID;
            }
        }

        /// <summary>
        /// Backing property for the ZclDataType
        /// </summary>
        public int ZclDataType
        {
            set
            {
                this.zclDataType = value;
            }
            get
            {
                return this.zclDataType;
            }
        }

        /// <summary>
        /// Backing property for the AttributeValue
        /// </summary>
        public byte[] AttributeValue
        {
            set
            {
                // None of the setters rebuild the payload, so changing a property after
                // construction leaves the sent bytes and the checksum as they were built.
                this.attributeValue = value;
            }
            get
            {
                return this.attributeValue;
            }
        }
        #endregion
    }
}
