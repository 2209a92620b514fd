/*
 * Turns a debug frame's raw bytes into a text message, taking every byte between a 4-byte header
 * and 2 trailing bytes.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.Debug.General
{
    public class DebugMessage : DebugFrame
    {
        private const int PAYLOAD_LENGTH = 0;

        private const int HEADER_OFFSET = 4;
        private const int CHECKSUM_OFFSET = 2;

        private const int MESSAGE_START_INDEX = 0;

        private string message;
        
        public DebugMessage(byte[] debug_message) : base()
        {
            this.SecondaryHeader = 0x00;
            // For a 20-byte frame this gives 20 - 4 - 2 = 14 payload bytes, read as slots 0 to 13.
            this.PayloadLength = debug_message.Length - HEADER_OFFSET - CHECKSUM_OFFSET;

            byte[] message = unloadPayload(MESSAGE_START_INDEX, PayloadLength - 1, HEADER_OFFSET, debug_message);
            Message = Utilities.byteArrayToString(message);
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

    }
}
