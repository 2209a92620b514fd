/*
 * Represents a network announce frame holding a device's EUI64, its node ID and its parent's node
 * ID, read from payload slots 0-7, 8-9 and 10-11 past a 4-byte header. One constructor builds an
 * empty 12-slot frame and the other parses raw bytes; both record the creation time. Equality and
 * hashing rest on the EUI64 alone, so announces from the same device compare equal even when their
 * node IDs or times differ.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class Announce : ZigBeeFrame
    {
        // Constants
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int NODE_ID_START_INDEX = 8;
        private const int NODE_ID_END_INDEX = 9;
        private const int PARENT_NODE_ID_START_INDEX = 10;
        private const int PARENT_NODE_ID_END_INDEX = 11;

        private const int PAYLOAD_LENGTH = 12;

        private const int HEADER_OFFSET = 4;

        // Fields
        private EUI64 eui64;
        private NodeID nodeID;
        private NodeID parentNodeID;
        private DateTime dateTime;

        /// <summary>
        /// Leaves Eui64 and both node IDs null, so Eui64 must be set before GetHashCode or Equals
        /// is called.
        /// </summary>
        public Announce() : base()
        {
            this.SecondaryHeader = 5;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[PAYLOAD_LENGTH];
            DateTime = DateTime.Now; // Capture time of creation
        }

        public Announce(byte[] announce) : base()
        {
            this.SecondaryHeader = 5;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[PAYLOAD_LENGTH];
            DateTime = DateTime.Now; // Capture time of creation

            // Parse EUI64
            byte[] eui64 = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_OFFSET, announce);
            this.Eui64 = new EUI64(eui64);


            // Parse Node ID
            
            byte[] nodeID = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, HEADER_OFFSET, announce);
            this.NodeID = new NodeID(nodeID);


            // Parse Parent Node ID
            byte[] parentNodeID = unloadPayload(PARENT_NODE_ID_START_INDEX, PARENT_NODE_ID_END_INDEX, HEADER_OFFSET, announce);
            this.ParentNodeID = new NodeID(parentNodeID);
            
        }

        // Properties
        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public NodeID NodeID
        {
            get { return nodeID; }
            set { nodeID = value; }
        }

        public NodeID ParentNodeID
        {
            get { return parentNodeID; }
            set { parentNodeID = value; }
        }

        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }

        public override int GetHashCode()
        {
            // Takes the first four bytes of the EUI64's byte value as an int, so ByteValue must
            // hold at least four bytes.
            return BitConverter.ToInt32(Eui64.ByteValue, 0);
        }

        public override bool Equals(object o)
        {
            // Null and non-Announce objects both fail this test and return false.
            if (o is Announce)
            {
                if (this.Eui64.ToString() == ((Announce)o).Eui64.ToString())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
