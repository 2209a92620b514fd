/*
 * Builds a fixed eight-byte AMI request frame whose payload is the EUI64 parsed from the given
 * string, then computes the frame checksum.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    public class DRLCReadUtilityEnrolmentGroup : AMIFrame
    {
        private const int PAYLOAD_LENGTH = 8;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private EUI64 eui64;

        public DRLCReadUtilityEnrolmentGroup(String eui64)
        {
            SecondaryHeader = 19;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // Stored through the property so callers can read back the parsed address; the range
            // 0..7 places all eight bytes.
            Eui64 = new EUI64(eui64);
            byte[] eui64Array = Eui64.ByteValue;
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64Array);

            calculateChecksum();
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
    }
}
