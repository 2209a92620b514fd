namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    /// <summary>
    /// This class requests the device resets itself, 
    /// performs a network search and joins back onto a network.
    /// </summary>
    public class ResetCommand : ZigBeeFrame
    {
        /// <summary>
        /// Payload length in bytes.
        /// </summary>
        private const int PAYLOAD_LENGTH = 0;

        /// <summary>
        /// Constructor for the ResetCommand class.
        /// </summary>
        public ResetCommand()
        {
            // Command code for this frame type. With no payload, the checksum covers only the
            // header fields.
            SecondaryHeader = 0x09;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            calculateChecksum();
        }
    }
}
