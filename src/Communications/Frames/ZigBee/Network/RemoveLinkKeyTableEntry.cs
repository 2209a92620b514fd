/*
 * Builds an outgoing frame with secondary header 0x0F that names one device by address. The text
 * address is parsed into an EUI64, and its eight bytes fill payload slots 0 through 7. The
 * checksum is computed after the payload is filled.
 */
using System;
using System.Collections.Generic;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using System.Windows.Forms;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    /*
     * |-SB#-|-Length-|-Option-|-Command-|-IEEE Address--------|-List Entry----------------------|-CS--|
     * |1 Byte---------------------------|------------8 Bytes--|-------1 Byte--------------------|
     * |  SB | Length |  15    |       0 |       xxxxxxxxxxxxx |       xx                        |  CS |
    */
    public class RemoveLinkKeyTableEntry : ZigBeeFrame
    {
        // constants
        private const int PAYLOAD_LENGTH = 0x08;
        private const int EUI64_START_INDEX = 0x00;
        private const int EUI64_END_INDEX = 0x07;

        // variables
        EUI64 eui64;


        public RemoveLinkKeyTableEntry(String eui64)
        {
            SecondaryHeader = 0xF;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            // Get the EUI64 address
            this.Eui64 = new EUI64(eui64);
            byte[] eui64Bytes = this.Eui64.ByteValue;

            // Payload slots 0–7 take the whole address, which is the entire eight-slot payload.
            loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, eui64Bytes);

            // calculate the checksum
            calculateChecksum();
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
    }
}
