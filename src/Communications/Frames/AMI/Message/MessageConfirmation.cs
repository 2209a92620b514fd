/*
 * Turns the raw bytes of a received message confirmation into a device address, a message ID and a
 * confirmation time. Each field is read at its payload index shifted by HEADER_OFFSET, which skips
 * the bytes ahead of the payload. The four-byte time value becomes a DateTime through
 * Utilities.getDateTimeForAMITimeSpan. The parsed values are held on the properties, while the
 * Payload array is only sized.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.Message
{
    /*
     * |-SB#-|-Length-|-Opti-|-Comm-|-EUI (IEEE Address)-|-Message ID-|-Message Confirmation Time-|-CS--|
     * |1 Byte---------------|1 Byte-|---------8 Bytes-----|-4 Bytes---|---------4 Bytes-----------|-1 Byte-|
     * |   SB   |   16   |  2   |  17  |    xx               |    xx    |         xx                |    CS  |
    */
    public class MessageConfirmation : AMIFrame
    {

        // constants
        private const int PAYLOAD_LENGTH = 0x10;
        /// <summary>
        /// Four bytes come before the payload in the raw frame: SB, Length, Option and Command in
        /// the layout above. For example, the address in payload slots 0–7 is read from raw bytes 4
        /// through 11.
        /// </summary>
        private const int HEADER_OFFSET = 0x04;
        private const int EUI64_START_INDEX = 0x00;
        private const int EUI64_END_INDEX = 0x07;
        private const int MESSAGE_ID_START_INDEX = 0x08;
        private const int MESSAGE_ID_END_INDEX = 0x0B;
        private const int CONFIRMATION_TIME_START_INDEX = 0x0C;
        private const int CONFIRMATION_TIME_END_INDEX = 0x0F;

        // variables
        private EUI64 eui64;
        private int messageID;
        private DateTime confirmationTime;

        public MessageConfirmation(Byte[] message_confirmation)
        {
            SecondaryHeader = 0x11;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            Byte[] eui64Bytes = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_OFFSET, message_confirmation);
            this.Eui64 = new EUI64(eui64Bytes);

            // The message ID is the four payload bytes in slots 8–11 (raw 12–15), combined into
            // one int by unloadIntPayload.
            this.MessageID = unloadIntPayload(MESSAGE_ID_START_INDEX, MESSAGE_ID_END_INDEX, HEADER_OFFSET, message_confirmation);

            // Slots 12–15 (raw 16–19) hold the time as an integer count that the utility converts.
            // Only the converted DateTime is kept, not the raw count.
            int confirmation = unloadIntPayload(CONFIRMATION_TIME_START_INDEX, CONFIRMATION_TIME_END_INDEX, HEADER_OFFSET, message_confirmation);
            this.ConfirmationTime = Utilities.getDateTimeForAMITimeSpan(confirmation);

        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public int MessageID
        {
            get { return messageID; }
            set { messageID = value; }
        }

        public DateTime ConfirmationTime
        {
            get { return confirmationTime; }
            set { confirmationTime = value; }
        }
    }
}
