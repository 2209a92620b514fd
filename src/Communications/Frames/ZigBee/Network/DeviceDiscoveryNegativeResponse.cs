/*
 * Parses an incoming ZigBee frame with secondary header 0x1c that names one cluster: its 2-byte ID
 * from payload bytes 0 to 1 and, from payload byte 2, whether it is a client or server cluster.
 * The receive time is recorded as the local time at parse.
 */
using System;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class DeviceDiscoveryNegativeResponse : ZigBeeFrame
    {
        private const int PAYLOAD_LENGTH = 3;
        private const int CLUSTER_ID_START_INDEX = 0x00;
        private const int CLUSTER_ID_END_INDEX = 0x01;
        private const int CLUSTER_TYPE_INDEX = 2;

        private int clusterID;
        /// <summary>
        /// True for a client cluster, false for a server cluster; ClusterTypeString holds the same
        /// choice as text.
        /// </summary>
        private bool clusterType;
        private string clusterTypeString;

        private DateTime dateTime;

        public DeviceDiscoveryNegativeResponse(byte[] device_discovery_negative_response)
        {
            SecondaryHeader = 0x1c;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            ClusterID = unloadIntPayload(CLUSTER_ID_START_INDEX, CLUSTER_ID_END_INDEX, 0x04, device_discovery_negative_response);

            // Array index 6 is payload byte CLUSTER_TYPE_INDEX (2) after the 4 header bytes.
            int server_client = device_discovery_negative_response[0x06];

            // Any nonzero byte means client, setting ClusterType to true and the text to "Client";
            // only 0 gives server.
            if (server_client > 0)
            {
                ClusterType = true;
                ClusterTypeString = "Client";
            }
            else
            {
                ClusterType = false;
                ClusterTypeString = "Server";
            }

            DateTime = DateTime.Now;
        }

        public int ClusterID
        {
            get { return clusterID; }
            set { clusterID = value; }
        }

        public bool ClusterType
        {
            get { return clusterType; }
            set { clusterType = value; }
        }

        public string ClusterTypeString
        {
            get { return clusterTypeString; }
            set { clusterTypeString = value; }
        }

        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }
    }
}
