/*
 * Builds a time response frame from raw bytes: the constructor sets the frame header and payload
 * size, reads the time field from the bytes, and keeps it as a DateTime in Time.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.Time
{
    /*
     * |-SB#-|-Length-|-Opti-|-Comm-|-UTC Time--|-CS--|
     * |1 Byte---------------|2-----4 Byte------|-CS--|
     * |   SB   |   4    |  10  |  04 |    xx     |  CS |
     * 
    */
    public class ReadTimeResponse : AMIFrame
    {
        // constants
        public const int PAYLOAD_LENGTH = 4;
        /// <summary>
        /// Offset passed with the payload indices; the diagram shows four fields (start byte,
        /// length, option, command) before the time field.
        /// </summary>
        private const int HEADER_OFFSET = 0x04;

        private const int TIME_START_INDEX = 0x00;
        /// <summary>
        /// Inclusive range: indices 0 through 3 span the 4 bytes of PAYLOAD_LENGTH.
        /// </summary>
        private const int TIME_END_INDEX = 0x03;

        private DateTime time;

        /// <summary>
        /// Reads the 4-byte UTC time, in AMI seconds, at payload index 0.
        /// </summary>
        public ReadTimeResponse(Byte[] read_time_response)
        {
            SecondaryHeader = 0x04;
            PayloadLength = PAYLOAD_LENGTH;
            // Sized from PayloadLength, so the assignment above must come first.
            Payload = new int[PayloadLength];

            int utc = unloadIntPayload(TIME_START_INDEX, TIME_END_INDEX, HEADER_OFFSET, read_time_response);
            this.Time = Utilities.getDateTimeForAMITimeSpan(utc);
        }

        public DateTime Time
        {
            get { return time; }
            set { time = value; }
        }
    }
}
