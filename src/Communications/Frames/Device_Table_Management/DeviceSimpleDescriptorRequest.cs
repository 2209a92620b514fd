/*
 * Builds an outgoing request with secondary header 0x40 and a nine-byte payload. The device's
 * EUI64 bytes go to positions 0 through 7 and the endpoint ID sits at position 8. The checksum is
 * calculated last so it covers both parts.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.Device_Table_Management
{
    /// <summary>
    /// Device Simple Descriptor Request
    /// </summary>
    class DeviceSimpleDescriptorRequest : DeviceTableManagementFrame
    {
        private const int PAYLOAD_LENGTH = 9;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int ENDPOINT_INDEX = 8;

        public DeviceSimpleDescriptorRequest(EUI64 eui64, int EndpointID)
        {
            SecondaryHeader = 0x40;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64.ByteValue);
            Payload[ENDPOINT_INDEX] = EndpointID;
            
            calculateChecksum();
        }
    }
}
