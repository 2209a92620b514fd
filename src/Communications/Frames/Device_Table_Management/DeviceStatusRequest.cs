/*
 * Builds a device-table request frame whose eight-byte payload is the given EUI64's bytes, then
 * computes the checksum.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.Device_Table_Management
{
    class DeviceStatusRequest : DeviceTableManagementFrame
    {
        private const int PAYLOAD_LENGTH = 8;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        
        public DeviceStatusRequest(EUI64 eui64)
        {
            SecondaryHeader = 16;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            // A null eui64 throws here; slots 0..7 take all eight address bytes.
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX , eui64.ByteValue);

            calculateChecksum();
        }
    }
}
