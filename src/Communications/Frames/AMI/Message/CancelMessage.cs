using System;
using System.Collections.Generic;
using System.Text;

namespace ZigBee_Console.Communications.Frames.AMI.Message
{
    /// <summary>
    /// Cancel Message frame. The payload is a 4-byte message ID at 0..3 followed by a 1-byte
    /// control value at 4.
    /// </summary>
    public class CancelMessage : AMIFrame
    {
        private const int PAYLOAD_LENGTH = 5;

        private const int MESSAGE_ID_START_INDEX = 0;
        private const int MESSAGE_ID_END_INDEX = 3;
        private const int MESSAGE_CONTROL_INDEX = 4;

        /// <summary>
        /// Constructor to build a Cancel Message Frame.
        /// </summary>
        /// <param name="message_id">
        /// Unique ID for message being cancelled (4 byte)
        /// constraints: 0x00000000-0xFFFFFFFF
        /// </param>
        /// <param name="message_control">
        /// Cancel all = 0x00, Queue only = 0x01
        /// constraints: 0x00 or 0x01
        /// </param>
        public CancelMessage(int message_id, int message_control)
        {
            this.SecondaryHeader = 0X07;
            this.PayloadLength = CancelMessage.PAYLOAD_LENGTH;
            this.Payload = new int[CancelMessage.PAYLOAD_LENGTH];

            // BitConverter uses the machine's byte order, which is little-endian on the usual
            // Windows hardware. For example, 0x01020304 becomes 04 03 02 01.
            byte[] mid = BitConverter.GetBytes(message_id);
            this.loadPayload(MESSAGE_ID_START_INDEX,MESSAGE_ID_END_INDEX, mid);

            Payload[MESSAGE_CONTROL_INDEX] = message_control;

            calculateChecksum();
        }
    }
}
