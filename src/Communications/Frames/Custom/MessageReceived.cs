/*
 * Parses a received-message frame from raw bytes, where byte 3 gives the payload length and the
 * payload begins at byte 4. Each payload slot constant is therefore read from the raw array at its
 * index plus 4, either directly or through the inherited unload helpers. A fixed 16-slot header
 * carries the message type, node ID, EUI64, endpoint, profile ID and cluster ID. Any slots past 16
 * become the message body, which is kept both as bytes and as a hex string.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.Custom
{
    public class MessageReceived : CustomFrame
    {
        // Constants
        private const int PAYLOAD_LENGTH = 16;
        private const int MESSAGE_TYPE_INDEX = 0;
        private const int NODE_ID_START_INDEX = 1;
        private const int NODE_ID_END_INDEX = 2;
        private const int EUI64_START_INDEX = 3;
        private const int EUI64_END_INDEX = 10;
        private const int ENDPOINT_INDEX = 11;
        private const int PROFILE_ID_START_INDEX = 12;
        private const int PROFILE_ID_END_INDEX = 13;
        private const int CLUSTER_ID_START_INDEX = 14;
        private const int CLUSTER_ID_END_INDEX = 15;
        private const int MESSAGE_PAYLOAD_START_INDEX = 16;

        // Fields
        private int messageType;
        private string messageTypeString;
        private NodeID nodeID;
        private EUI64 eui64;
        private int endpoint;
        private short profileID;
        private int clusterID;
        private byte[] messagePayload;
        private string messagePayloadString;

        private DateTime dateTime;

        public MessageReceived(byte[] message_received) : base()
        {
            this.SecondaryHeader = 0x03;
            // The length comes from the frame rather than PAYLOAD_LENGTH, so the body size below
            // varies per message.
            this.PayloadLength = message_received[3];
            this.Payload = new int[PayloadLength];

            this.MessageType = message_received[4];
            // Any nonzero type byte counts as unicast: 0x01 or 0x02 gives Unicast, and only 0x00
            // gives Broadcast.
            if (MessageType > 0)
            {
                this.MessageTypeString = "Unicast";
            }
            else
            {
                this.MessageTypeString = "Broadcast";
            }

            // Parse Node ID
            byte[] nodeID = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, 4,  message_received);
            this.NodeID = new NodeID(nodeID);

            // Parse EUI64
            byte[] eui64 = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, 4,  message_received);
            this.Eui64 = new EUI64(eui64);

            // Endpoint is payload slot 11, so it is read directly from raw byte 15.
            this.Endpoint = message_received[ENDPOINT_INDEX + 4];

            // Parse ProfileID
            this.ProfileID = (short)this.unloadIntPayload(PROFILE_ID_START_INDEX, PROFILE_ID_END_INDEX, 4, message_received);

            // Parse ClusterID
            this.ClusterID = this.unloadIntPayload(CLUSTER_ID_START_INDEX, CLUSTER_ID_END_INDEX, 4, message_received);

            DateTime = DateTime.Now; // Capture time of creation

            this.MessagePayloadString = "";
            // Only slots beyond the 16-slot header form the body; with PayloadLength 16 or less,
            // MessagePayload stays null and MessagePayloadString stays empty.
            if (PayloadLength > 16)
            {

                this.MessagePayload = new byte[PayloadLength - 16];
                for (int i = 0; i < MessagePayload.Length; i++)
                {
                    // Body byte i sits at raw index 20 + i, so with PayloadLength 19 the body is
                    // raw bytes 20 to 22.
                    this.MessagePayload[i] = message_received[MESSAGE_PAYLOAD_START_INDEX + 4 + i];
                    
                    // Each byte becomes two uppercase hex digits, separated by single spaces with
                    // none after the last, for example 0A 1B 2C.
                    this.MessagePayloadString += MessagePayload[i].ToString("X2");
                    if (i != MessagePayload.Length - 1)
                    {
                        MessagePayloadString += " ";
                    }
                }
            }
        }

        // Properties
        public int MessageType
        {
            get { return messageType; }
            set { messageType = value; }
        }

        public string MessageTypeString
        {
            get { return messageTypeString; }
            set { messageTypeString = value; }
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

        public int Endpoint
        {
            get { return endpoint; }
            set { endpoint = value; }
        }

        /// <summary>
        /// Holds the unloaded value cast to short, which keeps the low 16 bits as a signed number,
        /// so a combined value of 0xC105 reads back as -16123.
        /// </summary>
        public short ProfileID
        {
            get { return profileID; }
            set { profileID = value; }
        }

        public int ClusterID
        {
            get { return clusterID; }
            set { clusterID = value; }
        }

        public byte[] MessagePayload
        {
            get { return messagePayload; }
            set { messagePayload = value; }
        }

        public string MessagePayloadString
        {
            get { return messagePayloadString; }
            set { messagePayloadString = value; }
        }

        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }
    }
}
