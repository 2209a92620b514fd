/*
 * Builds a request with secondary header 0x12 and a one-byte payload carrying the link key table
 * index to read. The index is also kept in Index, and the checksum is computed last.
 */
namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class ReadLinkKeyTableEntryByIndex : ZigBeeFrame
    {
        private const int PAYLOAD_LENGTH = 1;
        private const int INDEX_INDEX = 0;

        private int index;

        public ReadLinkKeyTableEntryByIndex(int index)
        {
            SecondaryHeader = 0x12; //0001 0010

            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            Index = index;

            Payload[INDEX_INDEX] = index;

            calculateChecksum();
        }

        public int Index { get { return index; } set { index = value; } }
    }
}
