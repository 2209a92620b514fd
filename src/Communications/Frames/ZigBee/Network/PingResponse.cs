using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    /// <summary>
    /// Parses the frame the coordinator sends back after a ping; the default constructor builds an
    /// empty frame of the same shape.
    /// </summary>
    public class PingResponse : ZigBeeFrame
    {
        /// <summary>
        /// 8 EUI64 bytes, 2 node ID, 2 power-up time, 2 network-up time, 1 radio power and 1 reset
        /// type make 16.
        /// </summary>
        private const int PAYLOAD_LENGTH = 16;

        /// <summary>
        /// Payload offsets below are relative to the payload; HEADER_OFFSET is added to reach them
        /// in the raw frame.
        /// </summary>
        private const int EUI64_START_INDEX = 0x00;
        private const int EUI64_END_INDEX = 0x07;
        private const int NODE_ID_START_INDEX = 0x08;
        private const int NODE_ID_END_INDEX = 0x09;
        private const int POWER_UP_TIME_START_INDEX = 0x0a;
        private const int POWER_UP_TIME_END_INDEX = 0x0b;
        private const int NETWORK_UP_TIME_START_INDEX = 0x0c;
        private const int NETWORK_UP_TIME_END_INDEX = 0x0d;
        private const int RADIO_POWER_INDEX = 0x0e;
        private const int RESET_TYPE_INDEX = 0x0f;
    
        private EUI64 eui64;
        private NodeID nodeID;
        private int powerUpTime;
        private int networkUpTime;
        private int radioPower;
        private int resetType;

        private DateTime dateTime;

        /// <summary>
        /// The 4 header bytes precede the payload, so payload index 0x0e sits at frame index 18.
        /// </summary>
        private int HEADER_OFFSET = 4;

        /// <summary>
        /// Default Constructor for outgoing command
        /// </summary>
        public PingResponse()
        {
            SecondaryHeader = 0x04;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            DateTime = DateTime.Now;
        }

        /// <summary>
        /// This method is used when parsing incoming messages
        /// </summary>
        /// <param name="ping_response">An array of bytes representing the received Ping Response comprised of the 4 header bytes, payload, and checksum</param>
        public PingResponse(byte[] ping_response)
        {
            SecondaryHeader = 0x04;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            DateTime = DateTime.Now;

            // The frame must hold at least 4 + 16 bytes; a shorter array makes the indexed reads
            // below throw.
            byte[] u_eui64 = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_OFFSET, ping_response);
            Eui64 = new EUI64(u_eui64);

            byte[] u_node_id = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, HEADER_OFFSET, ping_response);
            NodeID = new NodeID(u_node_id);

            PowerUpTime = unloadIntPayload(POWER_UP_TIME_START_INDEX, POWER_UP_TIME_END_INDEX, HEADER_OFFSET, ping_response);
            NetworkUpTime = unloadIntPayload(NETWORK_UP_TIME_START_INDEX, NETWORK_UP_TIME_END_INDEX, HEADER_OFFSET, ping_response);
            // Single-byte fields are read straight from the frame rather than through
            // unloadIntPayload.
            RadioPower = ping_response[RADIO_POWER_INDEX + HEADER_OFFSET];
            ResetType = ping_response[RESET_TYPE_INDEX + HEADER_OFFSET];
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

        /// <summary>
        /// The time since the device last powered up
        /// </summary>
        public int PowerUpTime
        {
            get { return powerUpTime; }
            set { powerUpTime = value; }
        }

        /// <summary>
        /// The time since the device has formed/joined the network
        /// </summary>
        public int NetworkUpTime
        {
            get { return networkUpTime; }
            set { networkUpTime = value; }
        }

        /// <summary>
        /// The power output of the radio
        /// </summary>
        public int RadioPower
        {
            get { return radioPower; }
            set { radioPower = value; }
        }

        /// <summary>
        /// The type of reset condition that last occured on the device (computer fault? user reset button?, etc)
        /// </summary>
        public int ResetType
        {
            get { return resetType; }
            set { resetType = value; }
        }

        /// <summary>
        /// The date and time this message was generated, or if one was not provided the computer's date and time
        /// when the message was received.
        /// </summary>
        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }

        /// <summary>
        /// Uses the first four EUI64 bytes, so two responses from the same device hash alike,
        /// matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return BitConverter.ToInt32(Eui64.ByteValue, 0);
        }

        /// <summary>
        /// Two responses are equal when their EUI64 strings match, whatever the other fields hold,
        /// so repeated pings of one device collapse in sets and lists.
        /// </summary>
        public override bool Equals(Object p)
        {
            if (p is PingResponse)
            {
                if (Eui64.ToString() == ((PingResponse)p).Eui64.ToString()) 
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
