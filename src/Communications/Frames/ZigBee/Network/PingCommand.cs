/*
 * Builds an outgoing ZigBee frame with secondary header 0x03 whose 10-byte payload holds the EUI64
 * in bytes 0 to 7, followed by the node ID in bytes 8 to 9, both parsed from the given strings.
 * The checksum is computed after both are loaded.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class PingCommand : ZigBeeFrame
    {
        private const int PAYLOAD_LENGTH = 10;

        private const int EUI64_START_INDEX = 0x00;
        private const int EUI64_END_INDEX = 0x07;
        private const int NODE_ID_START_INDEX = 0x08;
        private const int NODE_ID_END_INDEX = 0x09;

        private EUI64 eui64;
        private NodeID nodeID;

        public PingCommand(string eui64, string node_id)
        {
            SecondaryHeader = 0x03;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            Eui64 = new EUI64(eui64);
            NodeID = new NodeID(node_id);

            byte[] u_eui64 = Eui64.ByteValue;
            byte[] u_node_id = NodeID.ByteValue;

            // The EUI64 comes first here, the reverse of the Identify frame's layout, where the
            // node ID leads.
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, u_eui64);
            loadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, u_node_id);
            calculateChecksum();
        }

        /// <summary>
        /// The device's EUI64
        /// </summary>
        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        /// <summary>
        /// The device's NodeID
        /// </summary>
        public NodeID NodeID
        {
            get { return nodeID; }
            set { nodeID = value; }
        }
    }
}
