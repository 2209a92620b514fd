/*
 * Builds a request frame whose eight-slot payload holds a device's EUI64 bytes, then computes the
 * checksum.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.Device_Table_Management
{
    class DeviceLinkKeyRequest : DeviceTableManagementFrame
    {
        private const int PAYLOAD_LENGTH = 0x08;
        private const int EUI64_START_INDEX = 0x00;
        private const int EUI64_END_INDEX = 0x07;

        public DeviceLinkKeyRequest(EUI64 eui64)
            : base()
        {
            // Set the secondary header.
            SecondaryHeader = 0x30;

            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];
            // Copies eui64.ByteValue into slots 0 to 7; a null eui64 throws NullReferenceException
            // here.
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64.ByteValue);
            calculateChecksum();
        }
    }
}
