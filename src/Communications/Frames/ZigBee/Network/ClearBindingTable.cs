namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    /// <summary>
    /// Represents the clear binding table service frame.
    /// This frame is sent to the Network Processor and is used to clear the 
    /// binding table.
    /// </summary>
    public class ClearBindingTable : ZigBeeFrame
    {
        /// <summary>
        /// Payload length in bytes.
        /// </summary>
        private const int PAYLOAD_LENGTH = 0;


        /// <summary>
        /// Constructor for the ClearBindingTable class.
        /// </summary>
        public ClearBindingTable()
        {
            // Command code for this frame type. With no payload, the checksum covers only the
            // header fields.
            SecondaryHeader = 0x16;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            calculateChecksum();
        }
    }
}
