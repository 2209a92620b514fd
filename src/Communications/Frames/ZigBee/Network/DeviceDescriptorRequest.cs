/*
 * Builds a descriptor request for one node, under the core network primary header. The payload is
 * two node-ID bytes followed by eight EUI64 bytes, and the checksum is computed once both are in
 * place.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class DeviceDescriptorRequest : ZigBeeFrame
    {
        #region Constants

        /// <summary>
        /// 10 payload bytes are 2 for the node ID plus 8 for the EUI64, so the serialised frame is
        /// 16 bytes long.
        /// </summary>
        private const int PAYLOAD_LENGTH = 0x0A;    // The length of this frame's payload.

        private const int NODE_ID_START_INDEX = 0x00;   // The starting index of the Node ID
        private const int NODE_ID_END_INDEX = 0x01;     // The ending index of the Node ID

        private const int EUI64_START_INDEX = 0x02;     // The starting index of the EUI64
        private const int EUI64_END_INDEX = 0x09;       // The ending index of the EUI64

        #endregion

        #region Member Variables

        private NodeID nodeID;  // The network address of the node

        private EUI64 eui64;    // The 64-bit identifier (MAC address) of the node

        #endregion

        /// <summary>
        /// A parametric constructor for the Device Descriptor Request frame.
        /// </summary>
        /// <param name="node_id">The network address of the node.</param>
        /// <param name="eui64">The 64-bit identifier (MAC address) of the node.</param>
        public DeviceDescriptorRequest(NodeID node_id, EUI64 eui64)
        {
            this.SecondaryHeader = DEVICE_DESCRIPTOR_REQUEST;

            this.PayloadLength = PAYLOAD_LENGTH;

            this.Payload = new int[PAYLOAD_LENGTH];

            this.NodeID = node_id;
            
            this.Eui64 = eui64;

            // The property and the field hold the same object; ByteValue must supply at least 2
            // bytes, and a null node_id throws here.
            byte[] id = this.NodeID.ByteValue;
            loadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, id);

            byte[] mac = this.Eui64.ByteValue;
            // The EUI64 must supply at least 8 bytes; any further bytes are not copied.
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, mac);

            // Runs last, and later changes to NodeID or Eui64 don't update the payload or the
            // checksum.
            calculateChecksum();
        }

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

        #endregion
    }
}
