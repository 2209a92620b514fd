/*
 * Parses a received identify frame instead of building one. The identify time is read from payload
 * positions 0 and 1 of the given bytes, with 4 passed as the offset, and the local time of parsing
 * is stored alongside it. No checksum is computed.
 */
using System;

namespace ZigBee_Console.Communications.Frames.ZCL.General
{
    public class IdentifyToHost : ZCLGeneralFrame
    {
        private const int PAYLOAD_LENGTH = 2;
        private const int IDENTIFY_START_INDEX = 0;
        private const int IDENTIFY_END_INDEX = 1;

        private int identifyTime;
        private DateTime dateTime;

        public IdentifyToHost(byte[] identify)
        {
            SecondaryHeader = 0x11; // 0001 0001
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            IdentifyTime = unloadIntPayload(IDENTIFY_START_INDEX, IDENTIFY_END_INDEX, 4, identify);

            DateTime = DateTime.Now;
        }

        public int IdentifyTime { get { return identifyTime; } set { identifyTime = value; } }
        public DateTime DateTime { get { return dateTime; } set { dateTime = value; } }
    }
}
