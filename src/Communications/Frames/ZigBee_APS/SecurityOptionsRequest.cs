/*
 * Builds an outgoing frame with an empty payload under secondary header 0x20, computing the
 * checksum once the empty payload is in place.
 */
namespace ZigBee_Console.Communications.Frames.ZigBee_APS
{
    public class SecurityOptionsRequest : ZigBeeAPSFrame
    {
        private const int PAYLOAD_LENGTH = 0;

        public SecurityOptionsRequest()
        {
            this.SecondaryHeader = 0x20;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[PayloadLength];
			
            //calculate the checksum
            calculateChecksum();
        }
    }
}
