/*
 * Builds an outgoing ZCL general frame with secondary header 0x10 whose 12-byte payload holds the
 * node ID in bytes 0 to 1, the EUI64 in bytes 2 to 9 and the identify time in bytes 10 to 11. The
 * checksum is computed after all three are loaded.
 */
using System;
using System.Text;
using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZCL.General
{
    public class Identify : ZCLGeneralFrame
    {
        private const int PAYLOAD_LENGTH = 12;
        private const int NODE_ID_START_INDEX = 0x00;
        private const int NODE_ID_END_INDEX = 0x01;
        private const int EUI64_START_INDEX = 0x02;
        private const int EUI64_END_INDEX = 0x09;
        private const int IDENTIFY_TIME_START_INDEX = 0x0a;
        private const int IDENTIFY_TIME_END_INDEX = 0x0b;


        private EUI64 eui64;
        private NodeID nodeID;
        private int identifyTime;

        public Identify(EUI64 eui64, NodeID node_id, int identify_time)
        {
            SecondaryHeader = 0x10;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // The given EUI64 and NodeID objects are stored as passed, and their ByteValue arrays
            // are what go into the payload.
            Eui64 = eui64;
            NodeID = node_id;
            IdentifyTime = identify_time;

            byte[] u_node_id = NodeID.ByteValue;
            byte[] u_eui64 = Eui64.ByteValue;
            // BitConverter.GetBytes on an int returns four bytes in the machine's byte order,
            // while the identify-time slot spans two payload bytes.
            byte[] u_id_time = BitConverter.GetBytes(identify_time);

            loadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, u_node_id);
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, u_eui64);
            loadPayload(IDENTIFY_TIME_START_INDEX, IDENTIFY_TIME_END_INDEX, u_id_time);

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

        public int IdentifyTime
        {
            get { return identifyTime; }
            set { identifyTime = value; }
        }
    }
}
