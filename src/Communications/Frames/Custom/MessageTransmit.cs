/*
 * Assembles an outgoing frame that sends an arbitrary message to one addressed node. The
 * constructor stores each argument in a property and then writes the arguments into Payload at
 * fixed offsets: byte 0 transmission type, 1–2 node ID, 3–10 EUI64, 11 endpoint, 12–13 profile ID,
 * 14–15 cluster ID, with the message bytes appended from offset 16. The checksum is computed only
 * after every byte is placed. Changing the properties after construction does not rewrite Payload.
 */
using System;
using System.Text;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Communications.Frames.Custom
{
    public class MessageTransmit : CustomFrame
    {
        /// <summary>
        /// Covers only the fixed fields; the full payload length adds the message length on top.
        /// </summary>
        private const int PAYLOAD_LENGTH = 16;
        private const int TRANSMISSION_TYPE_INDEX = 0;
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

        private int transmissionType;
        private NodeID nodeID;
        private EUI64 eui64;
        private int endpoint;
        private int profileID;
        private int clusterID;
        private byte[] messagePayload;
		
        

        public MessageTransmit(int transmission_type, NodeID node_id, EUI64 eui64,
            int endpoint, int profile_id, int cluster_id, byte[] message_payload)
        {
            //Default custom frame secondary header;
            this.SecondaryHeader = 0x04;
          
            // Example: a 5-byte message gives PayloadLength 16 + 5 = 21, with the message in slots
            // 16–20. A null message_payload throws NullReferenceException here, before anything is
            // stored.
            this.PayloadLength = PAYLOAD_LENGTH + message_payload.Length;
            this.Payload = new int[PayloadLength];

            this.TransmissionType = transmission_type;
            this.NodeID = node_id;
            this.Eui64 = eui64;
            this.Endpoint = endpoint;
            this.ProfileID = profile_id;
            this.ClusterID = cluster_id;
            this.MessagePayload = message_payload;

            // Payload holds ints, so the transmission type is written exactly as given, with no
            // narrowing to a byte.
            Payload[TRANSMISSION_TYPE_INDEX] = TransmissionType;

            //add in the NodeID bytes
            byte[] node_id_bytes = nodeID.ByteValue;
            loadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, node_id_bytes);

            //add in the EUI64 bytes
            byte[] eui64_bytes = Eui64.ByteValue;
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64_bytes);

            //load the endpoint
            Payload[ENDPOINT_INDEX] = this.Endpoint;

            //load the profile ID
            byte[] profile_id_bytes = BitConverter.GetBytes(ProfileID);
            // BitConverter.GetBytes(int) yields four bytes in host byte order (least significant
            // first on little-endian machines), while the slot range 12–13 covers only two
            // positions. The same holds for the cluster ID below.
            loadPayload(PROFILE_ID_START_INDEX, PROFILE_ID_END_INDEX, profile_id_bytes);

            //load the cluster ID
            byte[] cluster_id_bytes = BitConverter.GetBytes(ClusterID);
            loadPayload(CLUSTER_ID_START_INDEX, CLUSTER_ID_END_INDEX, cluster_id_bytes);

            // Message bytes follow the fixed fields directly. An empty message leaves the payload
            // at exactly 16 slots.
            if (message_payload.Length > 0)
            {
                for (int i = 0; i < message_payload.Length; i++)
                {
                    Payload[MESSAGE_PAYLOAD_START_INDEX + i] = message_payload[i];
                }
            }

            //calculate the checksum
            calculateChecksum();
        }

        public int TransmissionType
        {
            get { return transmissionType; }
            set { transmissionType = value; }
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

        public int ProfileID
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
    }
}
