namespace ZigBee_Console.Communications.Frames.AMI.Time
{
    /// <summary>
    /// Request with no payload for the time zone, secondary header 0x1D.
    /// </summary>
    public class ReadTimeZone : AMIFrame
    {
        #region Payload Length Declarations
        /// <summary>
        /// A zero length still needs an empty payload array and a checksum, as the constructor
        /// below provides.
        /// </summary>
        private const int PAYLOAD_LENGTH = 0x00;
        #endregion

        public ReadTimeZone() : base()
        {
            // Set the header
            SecondaryHeader = 0x1D;

            // Set the length
            PayloadLength = PAYLOAD_LENGTH;

            // Create the payload
            Payload = new int[0];

            // Calculate the checksum
            calculateChecksum();
        }
    }
}
