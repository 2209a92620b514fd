/*
 * Builds an outgoing frame with secondary header 0x19 whose eight-byte payload is the target
 * device's EUI64, handed to loadPayload for positions 0 through 7. The checksum is calculated
 * last, after the payload is filled.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    public class DRLCReadStopRandomizeMinutes : AMIFrame
    {
        private const int PAYLOAD_LENGTH = 8;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;

        private EUI64 eui64;

        public DRLCReadStopRandomizeMinutes(string eui64)
        {
            SecondaryHeader = 0x19;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[8];

            Eui64 = new EUI64(eui64);
            byte[] id = Eui64.ByteValue;
            
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, id);

            calculateChecksum();
        }

        public EUI64 Eui64 { get { return eui64; } set { eui64 = value; } }
    }
}
