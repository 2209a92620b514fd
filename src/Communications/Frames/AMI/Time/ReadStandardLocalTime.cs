/*
 * Builds an outgoing request frame with no payload: secondary header 0x20, an empty payload, and a
 * checksum computed over that empty body.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.Time
{
    public class ReadStandardLocalTime : AMIFrame
    {
        private const int PAYLOAD_LENGTH = 0;

        public ReadStandardLocalTime()
        {
            this.SecondaryHeader = 0x20;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[PAYLOAD_LENGTH];

            //calculate the checksum
            calculateChecksum();
        }
    }
}
