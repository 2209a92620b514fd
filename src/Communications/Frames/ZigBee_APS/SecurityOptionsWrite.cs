/*
 * Builds a one-slot frame carrying a security options value, which is stored in a property and
 * copied into payload slot 0 before the checksum is computed.
 */
namespace ZigBee_Console.Communications.Frames.ZigBee_APS
{
    public class SecurityOptionsWrite : ZigBeeAPSFrame
    {
        private const int PAYLOAD_LENGTH = 0x01;
        private const int SECURITY_OPTIONS_INDEX = 0x00;

        private int securityOptions;

        public SecurityOptionsWrite(int security_options) : base()
        {
            SecondaryHeader = 0x22;
            PayloadLength = PAYLOAD_LENGTH;

            Payload = new int[PayloadLength];
            SecurityOptions = security_options;

            // The payload takes a copy of the int, so setting SecurityOptions afterwards does not
            // change the frame.
            Payload[SECURITY_OPTIONS_INDEX] = SecurityOptions;

            calculateChecksum();
        }

        #region Declaration of properties
        public int SecurityOptions
        {
            get { return securityOptions; }
            set { securityOptions = value; }
        }
        #endregion
    }
}
