/*
 * Parses an incoming ZigBee frame with secondary header 0x21 that describes one endpoint of a
 * device. Fixed fields sit at payload bytes 0x00 to 0x10: node ID, EUI64, endpoint, profile ID,
 * device ID, version and the server cluster count. The server cluster IDs follow as 2-byte values,
 * then an optional client cluster count and its IDs. clusterCountWithinFrame cuts both counts down
 * to the IDs that fit in the received array, and the receive time is recorded last.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class DeviceDescriptorResponse : ZigBeeFrame
    {
        private const int PAYLOAD_LENGTH = 18;

        /// <summary>
        /// Payload positions; each read adds 4 to skip the header bytes at the start of the
        /// received array.
        /// </summary>
        private const int NODE_ID_START_INDEX = 0x00;
        private const int NODE_ID_END_INDEX = 0x01;
        private const int EUI64_START_INDEX = 0x02;
        private const int EUI64_END_INDEX = 0x09;
        private const int END_POINT_INDEX = 0x0a;
        private const int PROFILE_ID_START_INDEX = 0x0b;
        private const int PROFILE_ID_END_INDEX = 0x0c;
        private const int DEVICE_ID_START_INDEX = 0x0d;
        private const int DEVICE_ID_END_INDEX = 0x0e;
        private const int DEVICE_VERSION_INDEX = 0x0f;
        private const int SERVER_CLUSTER_COUNT_INDEX = 0x10;
        private const int SERVER_CLUSTER_ID_START_INDEX = 0x11;

        private NodeID nodeID;
        private EUI64 eui64;
        private int endPoint;
        private int profileID;
        private int deviceID;
        private int deviceVersion;
        private int serverClusterCount;
        private ushort[] serverClusterIDs;
        private int clientClusterCount;
        private ushort[] clientClusterIDs;

        private DateTime dateTime;

        /// <summary>
        /// This method is used when parsing incoming messages
        /// </summary>
        /// <param name="device_descriptor_response">An array of bytes representing the received Device Descriptor Response comprised of the 4 header bytes, payload, and checksum</param>
        public DeviceDescriptorResponse(byte[] device_descriptor_response)
        {
            SecondaryHeader = 0x21;
            // Byte 3 of the header gives the payload length, which varies with the size of the
            // cluster lists.
            PayloadLength = device_descriptor_response[3];
            Payload = new int[PayloadLength];

            byte[] u_node_id = unloadPayload(NODE_ID_START_INDEX, NODE_ID_END_INDEX, 0x04, device_descriptor_response);
            NodeID = new NodeID(u_node_id);

            byte[] u_eui64 = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, 0x04, device_descriptor_response);
            Eui64 = new EUI64(u_eui64);

            // Single-byte fields are read directly at payload index plus 4; for example, the
            // endpoint is at array index 14.
            EndPoint = device_descriptor_response[0x0a+4];
            ProfileID = unloadIntPayload(PROFILE_ID_START_INDEX, PROFILE_ID_END_INDEX, 0x04, device_descriptor_response);
            DeviceID = unloadIntPayload(DEVICE_ID_START_INDEX, DEVICE_ID_END_INDEX, 0x04, device_descriptor_response);
            DeviceVersion = device_descriptor_response[0x0f+4];

            // The count reported at payload 0x10 is capped by the bytes present from payload 0x11
            // onward, so a short frame yields fewer IDs instead of reads past the array.
            ServerClusterCount = clusterCountWithinFrame(device_descriptor_response[0x10+4], SERVER_CLUSTER_ID_START_INDEX, device_descriptor_response);
            ServerClusterIDs = new ushort[ServerClusterCount];
            // Server IDs start at payload 0x11 and advance two bytes per ID.
            int index = 0x11;
            for (int c = 0; c < ServerClusterIDs.Length; c++)
            {
                ServerClusterIDs[c] = (ushort)unloadIntPayload(index, index + 1, 0x04, device_descriptor_response);
                index += 2;
            }

            // Payload position of the client count, just past the server IDs: with 2 server
            // clusters it is 0x10 + 4 + 1 = 0x15, read from array index 0x19.
            int c_count_i = SERVER_CLUSTER_COUNT_INDEX + ServerClusterCount * 2 + 1;
            // When the frame ends before that byte, there is no client section and the count is 0.
            if (c_count_i + 4 < device_descriptor_response.Length)
            {
                ClientClusterCount = clusterCountWithinFrame(device_descriptor_response[c_count_i + 4], c_count_i + 1, device_descriptor_response);
            }
            else
            {
                ClientClusterCount = 0;
            }
            ClientClusterIDs = new ushort[ClientClusterCount];
            // Client IDs start right after the client count byte, two bytes each.
            int index_2 = c_count_i + 1;
            for (int c = 0; c < ClientClusterIDs.Length; c++)
            {
                ClientClusterIDs[c] = (ushort)unloadIntPayload(index_2, index_2 + 1, 0x04, device_descriptor_response);
                index_2 += 2;
            }

            // The timestamp is the local time when parsing finished, not a value from the frame.
            DateTime = DateTime.Now;
        }

        /// <summary>
        /// Limits a reported cluster count to the number of two-byte cluster IDs present in the frame
        /// </summary>
        private static int clusterCountWithinFrame(int reported_count, int first_id_index, byte[] frame)
        {
            // available counts the whole 2-byte IDs between the first ID and the end of the array.
            // For a 30-byte frame with first_id_index 0x11 it is (30 - 21) / 2 = 4, so a reported
            // count of 6 becomes 4. Math.Max keeps the result at 0 when the first ID would lie
            // past the array.
            int available = (frame.Length - (first_id_index + 0x04)) / 2;
            return Math.Min(reported_count, Math.Max(0, available));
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
        /// The device's EUI64
        /// </summary>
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

        public int ProfileID
        {
            get { return profileID; }
            set { profileID = value; }
        }

        public int DeviceID
        {
            get { return deviceID; }
            set { deviceID = value; }
        }

        public int DeviceVersion
        {
            get { return deviceVersion; }
            set { deviceVersion = value; }
        }

        public int ServerClusterCount
        {
            get { return serverClusterCount; }
            set { serverClusterCount = value; }
        }

        public ushort[] ServerClusterIDs
        {
            get { return serverClusterIDs; }
            set { serverClusterIDs = value; }
        }

        public int ClientClusterCount
        {
            get { return clientClusterCount; }
            set { clientClusterCount = value; }
        }

        public ushort[] ClientClusterIDs
        {
            get { return clientClusterIDs; }
            set { clientClusterIDs = value; }
        }

        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }
    }
}
