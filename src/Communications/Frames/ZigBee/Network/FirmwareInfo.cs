/*
 * Builds an outgoing ZigBee frame with secondary header 0x0b and an empty payload, with its
 * checksum computed at construction.
 */
namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class FirmwareInfo : ZigBeeFrame
    {
        private const int PAYLOAD_LENGTH = 0;

        public FirmwareInfo()
        {
            SecondaryHeader = 0x0b;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            calculateChecksum();
        }
    }
}
