namespace ZigBee_Console.Communications.Frames.AMI.Time
{
    /// <summary>
    /// Request with no payload for the time, secondary header 0x03.
    /// </summary>
    public class ReadTime : AMIFrame
    {
        #region Payload Length Declarations
        /// <summary>
        /// A zero length still needs an empty payload array and a checksum, as the constructor
        /// below provides.
        /// </summary>
        private const int PAYLOAD_LENGTH = 0x00;
        #endregion

        public ReadTime() : base()
        {
            // Set the header
            SecondaryHeader = 0x03;

            // Set the length
            PayloadLength = PAYLOAD_LENGTH;

            // Create the payload
            Payload = new int[0];

            // Calculate the checksum
            calculateChecksum();
        }
    }
}
