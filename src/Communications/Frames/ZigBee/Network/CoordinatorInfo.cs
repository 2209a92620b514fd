namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    /// <summary>
    /// Class that represents a Coordinator Information request.
    /// This request is to be sent to the ZigBee Coordinator to request
    /// it to reply with a coordinator information response frame.
    /// </summary> 
    public class CoordinatorInfo : ZigBeeFrame
    {
        // Length of data payload
        private const int PAYLOAD_LENGTH = 0x0;

        /// <summary>
        /// Constrcts the frame. Payload is empty.
        /// </summary>
        public CoordinatorInfo()
        {
            // A request with an empty payload; only the secondary header tells the coordinator
            // what is asked for.
            SecondaryHeader = 0x7;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // Called last, after the header and payload are set.
            calculateChecksum();
        }
    }
}
