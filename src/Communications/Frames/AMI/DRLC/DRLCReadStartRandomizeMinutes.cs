/*
 * Builds an outgoing AMI frame with secondary header 0x16 whose 8-byte payload is the target
 * device's EUI64, parsed from the given string.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    public class DRLCReadStartRandomizeMinutes : AMIFrame
    {
        private const int PAYLOAD_LENGTH = 8;
        private const int EUI64_START_INDEX = 0x00;
        private const int EUI64_END_INDEX = 0x07;

        private EUI64 eui64;

        public DRLCReadStartRandomizeMinutes(string eui64)
        {
            SecondaryHeader = 0x16;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            Eui64 = new EUI64(eui64);

            byte[] u_eui64 = Eui64.ByteValue;

            // The EUI64 fills payload bytes 0 through 7, the whole payload, and the checksum is
            // computed only after it is loaded.
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, u_eui64);

            calculateChecksum();
        }

        /// <summary>
        /// The device's EUI64
        /// </summary>
        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
    }
}
