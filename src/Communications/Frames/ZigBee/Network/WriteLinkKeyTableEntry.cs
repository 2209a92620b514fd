using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    /// <summary>
    /// Write Link Key Table Entry frame. The 26-byte payload is laid out as type (1 byte), status
    /// (1 byte), EUI64 (8 bytes at 2..9) and link key (16 bytes at 10..25).
    /// </summary>
    public class WriteLinkKeyTableEntry : ZigBeeFrame
    {
        private const int PAYLOAD_LENGTH = 26;

        private const int TYPE_INDEX = 0;
        private const int STATUS_INDEX = 1;
        private const int EUI64_START_INDEX = 2;
        private const int EUI64_END_INDEX = 9;
        private const int LINK_KEY_START_INDEX = 10;
        /// <summary>
        /// Index 25 is the last byte of the 26-byte payload; the 16-byte key spans 10 to 25 with
        /// loadPayload treating the end index inclusively.
        /// </summary>
        private const int LINK_KEY_END_INDEX = 25;

        private int type;
        private int status;
        private EUI64 eui64;
        private LinkKey linkKey;
        
        /// <summary>
        /// Constructor to build a Write Link Key Table Entry Message
        /// </summary>
        /// <param name="type">
        /// 1 byte integer representing the type
        /// constraints: 0x00 or 0x01
        /// </param>
        /// <param name="status">
        /// 1 byte integer representing the status
        /// constraints: 0x00-0xFF
        /// </param>
        /// <param name="eui64">
        /// string representing the EUI64.
        /// </param>
        /// <param name="link_key">
        /// 16 byte hex-string representing the link key
        /// </param>
        public WriteLinkKeyTableEntry(int type, int status, string eui64, string link_key)
        {
            this.SecondaryHeader = 0x0E;
            this.PayloadLength = WriteLinkKeyTableEntry.PAYLOAD_LENGTH;
            this.Payload = new int[WriteLinkKeyTableEntry.PAYLOAD_LENGTH];

            this.Type = type;
            this.Status = status;
            this.Eui64 = new EUI64(eui64);
            this.LinkKey = new LinkKey(link_key);

            // The EUI64 bytes were reversed from the hex string, so the address goes onto the wire
            // least significant byte first.
            byte[] dev_eui_array = this.Eui64.ByteValue;
            byte[] link_key_array = this.LinkKey.ByteValue;

            this.Payload[TYPE_INDEX] = type;
            this.Payload[STATUS_INDEX] = status;
            this.loadPayload(EUI64_START_INDEX, EUI64_END_INDEX, dev_eui_array);
            this.loadPayload(LINK_KEY_START_INDEX, LINK_KEY_END_INDEX, link_key_array);
            // The checksum must be computed last, after every payload byte is in place.
            this.calculateChecksum();
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public LinkKey LinkKey
        {
            get { return linkKey; }
            set { linkKey = value; }
        }
    }
}
