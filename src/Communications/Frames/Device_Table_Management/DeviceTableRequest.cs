/*
 * Builds the outgoing device table request, a device table management frame with secondary header
 * 0x00 and an empty payload, with its checksum computed at construction.
 */
namespace ZigBee_Console.Communications.Frames.Device_Table_Management
{
    public class DeviceTableRequest : DeviceTableManagementFrame
    {
        private const int PAYLOAD_LENGTH = 0;

        public DeviceTableRequest()
        {
            SecondaryHeader = 0x00;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            calculateChecksum();
        }
    }
}
