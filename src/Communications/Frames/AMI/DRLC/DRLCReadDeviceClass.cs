/*
 * Builds an outgoing AMI frame with secondary header 0x1B that carries one device address. The
 * text address is parsed into an EUI64, and its eight bytes fill payload slots 0 through 7. The
 * checksum is computed last, once the payload is complete.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    /*
     * |-SB#-|-Length-|-Opti-|-Comm-|-EUI (IEEE Address)-|-CS--|
     * |1 Byte---------------|1 Byte-|---------8 Bytes-----|-1 Byte--|
    */
    public class DRLCReadDeviceClass : AMIFrame
    {
        // constants
        private const int PAYLOAD_LENGTH = 0x08;
        private const int EUI64_START_INDEX = 0x00;
        private const int EUI64_END_INDEX = 0x07;

        // variables
        private EUI64 eui64;

        public DRLCReadDeviceClass(String eui64)
        {
            SecondaryHeader = 0x1B;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            // The parsed address is kept on Eui64, so callers can read which device the frame
            // targets after it is built.
            this.Eui64 = new EUI64(eui64);

            Byte[] eui64Bytes = this.Eui64.ByteValue;

            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64Bytes);

            // Calculate the Checksum
            calculateChecksum();
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
    }
}
