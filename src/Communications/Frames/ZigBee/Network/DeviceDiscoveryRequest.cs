using System;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    /*
     * |-SB--|-PH-|-SH-|-Length-|-Cluster ID-|-Cluster Type-|-CS--|
     * |1 Byte----------------|--2 Byte----|---1 Byte-----|2 Byte|
     * | FF  | 00 | 1A |   3    |     xx     |      xx      |  CS |
    */
    public class DeviceDiscoveryRequest : ZigBeeFrame
    {
        // constants
        private const int PAYLOAD_LENGTH = 3;
        private const int CLUSTER_ID_START_INDEX = 0x00;
        private const int CLUSTER_ID_END_INDEX = 0x01;
        private const int CLUSTER_TYPE_INDEX = 0x02;

        /// <summary>
        /// Asks for the devices that hold a cluster: the cluster ID LSB first, then 0 for a
        /// server cluster or 1 for a client cluster, as in DeviceDiscoveryResponse.
        /// </summary>
        public DeviceDiscoveryRequest(int cluster_id, bool client_cluster)
        {
            SecondaryHeader = DEVICE_DISCOVERY_REQUEST;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            loadPayload(CLUSTER_ID_START_INDEX, CLUSTER_ID_END_INDEX, BitConverter.GetBytes((UInt16)cluster_id));
            Payload[CLUSTER_TYPE_INDEX] = client_cluster ? 1 : 0;

            calculateChecksum();
        }
    }
}
