namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    /// <summary>
    /// Response when reading the Link_Key_Table entry's count value.
    /// </summary>
    public class ReadLinkKeyTableEntryCountResponse : ZigBeeFrame 
    {
        /// <summary>
        /// Payload length in bytes.
        /// </summary>
        private const int PAYLOAD_LENGTH = 1;
		
        /// <summary>
        /// Count value index.
        /// </summary>
        private const int COUNT_INDEX = 0;

        /// <summary>
        /// Offset index.
        /// </summary>
        private int HEADER_OFFSET = 4;

        /// <summary>
        /// The count is read as a single byte, so it ranges from 0 to 255.
        /// </summary>
        public int count;
        
        /// <summary>
        /// Constructor for the ReadLinkKeyTableEntryCountReponse class.
        /// </summary>
        /// <param name="read_link_key_table_entry_count_response">ReadLinkKeyTableEntryCount Response data</param>
		public ReadLinkKeyTableEntryCountResponse(byte[] read_link_key_table_entry_count_response) 
        {
            // Response code for this frame type. The base Payload stays zeroed; only Count carries
            // the value.
            SecondaryHeader = 0x11;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // The count is the byte right after a 4-byte header in the raw frame. A frame shorter
            // than 5 bytes throws IndexOutOfRangeException.
            Count = read_link_key_table_entry_count_response[HEADER_OFFSET];
        }

        /// <summary>
        /// Count accessor method.
        /// </summary>
        public int Count
        {
            get { return count; }
            set { count = value; }
        }
    }
}
