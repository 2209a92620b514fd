/*
 * Builds an outgoing request frame carrying one EUI64. The constructor parses the address string
 * into an EUI64, copies its eight bytes into payload slots 0–7, and then computes the checksum
 * over the filled payload. The parsed address stays available through Eui64.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class ReadLinkKeyTableEntryByEUI64 : ZigBeeFrame
    {
        private const int PAYLOAD_LENGTH = 8;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;

        private EUI64 eui64;

        public ReadLinkKeyTableEntryByEUI64(string eui64)
        {
            this.SecondaryHeader = 0x13;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            Eui64 = new EUI64(eui64);
            byte[] eui64_bytes = Eui64.ByteValue;

            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64_bytes);

            //calculate the checksum
            calculateChecksum();
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
    }
}
