using System;

namespace ZigBee_Console.Communications.Frames.Utility
{
    /*
     * |-SB--|-PH-|-SH-|-Length-|-Error Condition-|-Sub Error-|-CS--|
     * |1 Byte----------------|---1 Byte--------|--1 Byte---|2 Byte|
     * | FF  | 55 | E0 |   2    |       xx        |    xx     |  CS |
    */
    public class Error : UtilityFrame
    {
        // constants
        public const int PAYLOAD_LENGTH = 2;
        private const int HEADER_OFFSET = 0x04;

        private const int ERROR_CONDITION_INDEX = 0x00;
        private const int SUB_ERROR_INDEX = 0x01;

        /// <summary>
        /// Reads the error condition and its sub-error, each one byte of the payload.
        /// </summary>
        public Error(byte[] error)
        {
            SecondaryHeader = ERROR;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            this.ErrorCondition = error[ERROR_CONDITION_INDEX + HEADER_OFFSET];
            this.SubError = error[SUB_ERROR_INDEX + HEADER_OFFSET];

            this.DateTime = DateTime.Now;
        }

        public DateTime DateTime { get; private set; }

        public int ErrorCondition { get; private set; }

        public int SubError { get; private set; }
    }
}
