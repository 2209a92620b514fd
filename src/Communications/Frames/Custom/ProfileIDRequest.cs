/*
 * Builds the request frame with secondary header 0x00 and an empty payload, then computes its
 * checksum.
 */
namespace ZigBee_Console.Communications.Frames.Custom
{
    public class ProfileIDRequest : CustomFrame
    {
        private const int PAYLOAD_LENGTH = 0;

        public ProfileIDRequest()
        {
            SecondaryHeader = 0x00;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];
            calculateChecksum();
        }
    }
}
