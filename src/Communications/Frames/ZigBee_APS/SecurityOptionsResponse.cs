/*
 * Parses a received security options response by taking the options value from index 4 of the raw
 * bytes, so the array needs at least five bytes or the indexing throws.
 */
namespace ZigBee_Console.Communications.Frames.ZigBee_APS
{
    public class SecurityOptionsResponse : ZigBeeAPSFrame
    {
        private const int PAYLOAD_LENGTH = 1;
        private const int SECURITY_OPTIONS_INDEX = 0;

        private int securityOptions;

        public SecurityOptionsResponse(byte [] security_options_response)
        {
            SecondaryHeader = 0x21;
            PayloadLength = SecurityOptionsResponse.PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            SecurityOptions = security_options_response[4];
        }

        public int SecurityOptions
        {
            get { return securityOptions; }
            set { securityOptions = value; }
        }
    }
}
