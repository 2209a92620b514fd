/*
 * Parses a device simple descriptor response whose payload starts at raw byte 4. The payload holds
 * a fixed part with EUI64, endpoint, profile ID, device ID and version, then a server cluster
 * count and list, then a client cluster count and list. Each cluster ID takes two slots, so the
 * position where the client part begins depends on the server count.
 */
using System.Collections.Generic;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.Device_Table_Management
{
    public class DeviceSimpleDescriptorResponse : DeviceTableManagementFrame
    {
        // Constants
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int ENDPOINT_ID_INDEX = 8;
        private const int PROFILE_ID_START_INDEX = 9;
        private const int PROFILE_ID_END_INDEX = 10;
        private const int DEVICE_ID_START_INDEX = 11;
        private const int DEVICE_ID_END_INDEX = 12;
        private const int DEVICE_VERSION_INDEX = 13;
        private const int SERVER_CLUSTER_COUNT_INDEX = 14;

        // Fields
        public EUI64 Eui64 { get; private set; }
        public int EndpointID { get; private set; }
        public ProfileID ProfileID { get; private set; }
        public DeviceID DeviceID { get; private set; }
        public int DeviceVersion { get; private set; }
        public List<ClusterID> ServerClusters { get; private set; }
        public List<ClusterID> ClientClusters { get; private set; }

        public DeviceSimpleDescriptorResponse(byte[] frameData)
        {
            this.SecondaryHeader = 0x01;
            this.PayloadLength = frameData[3];

            byte[] eui64 = this.unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, 4, frameData);
            this.Eui64 = new EUI64(eui64);

            // Raw indices 12, 17 and 18 are payload slots 8, 13 and 14 plus the 4-byte header.
            this.EndpointID = frameData[12];

            byte[] profileID = this.unloadPayload(PROFILE_ID_START_INDEX, PROFILE_ID_END_INDEX, 4, frameData);
            this.ProfileID = new ProfileID(profileID);

            byte[] deviceID = this.unloadPayload(DEVICE_ID_START_INDEX, DEVICE_ID_END_INDEX, 4, frameData);
            this.DeviceID = new DeviceID(deviceID);

            this.DeviceVersion = frameData[17];

            int serverClusterCount = frameData[18];

            // Slot 15 holds the first server cluster ID, just after the count in slot 14.
            const int startIndex = 15;

            this.ServerClusters = new List<ClusterID>();

            for (int i = 0; i < serverClusterCount; i++)
            {
                byte[] serverClusterIDBytes = this.unloadPayload(startIndex + 2 * i, startIndex + 2 * i + 1, 4, frameData);
                this.ServerClusters.Add(new ClusterID(serverClusterIDBytes));
            }

            // With 2 server clusters, they occupy slots 15 to 18, the client count is slot 19 (raw
            // byte 23) and client IDs start at slot 20; with 0 server clusters the client count is
            // slot 15.
            int clientClusterCountIndex = startIndex + 2 * serverClusterCount;
            int clientClusterCount = frameData[clientClusterCountIndex + 4];

            int clientStartIndex = clientClusterCountIndex + 1;

            this.ClientClusters = new List<ClusterID>();

            // A client count of zero leaves the list empty rather than null.
            for (int i = 0; i < clientClusterCount; i++)
            {
                byte[] clientClusterIDBytes = this.unloadPayload(clientStartIndex + 2 * i, clientStartIndex + 2 * i + 1, 4, frameData);
                this.ClientClusters.Add(new ClusterID(clientClusterIDBytes));
            }
        }
    }
}
