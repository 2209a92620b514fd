namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    /// <summary>
    /// Used to read a Link_Key_Table entry's count value.
    /// </summary>
	public class ReadLinkKeyTableEntryCount : ZigBeeFrame 
    {
        /// <summary>
        /// Payload length in bytes.
        /// </summary>
        private const int PAYLOAD_LENGTH = 0;

        /// <summary>
        /// Constructor for the ReadLinkKeyTableEntryCount class.
        /// </summary>
        public ReadLinkKeyTableEntryCount() 
        {
            // Command code for this frame type. With no payload, the checksum covers only the
            // header fields.
            SecondaryHeader = 0x10;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            calculateChecksum();
        }
    }
}
