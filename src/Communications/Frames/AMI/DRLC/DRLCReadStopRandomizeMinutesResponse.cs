/*
 * Parses a raw response into an EUI64 and a stop randomize minutes value, reading each field at
 * its payload index shifted by the header offset.
 */
using System;
using System.Linq;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    public class DRLCReadStopRandomizeMinutesResponse : AMIFrame
    {
        #region Payload Length Declarations
        private const int PAYLOAD_LENGTH = 9;
        #endregion

        #region Payload Index Declarations
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int STOP_RANDOMIZE_MINUTES_INDEX = 8;
        #endregion

        // Offset from the header of the message.
        private int HEADER_OFFSET = 4;

        private EUI64 eui64;
        private int stopRandomizeMinutes;



        public DRLCReadStopRandomizeMinutesResponse(Byte[] response) : base()
        {
            SecondaryHeader = 0x1A;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // Payload indices 0 to 7 give the eight EUI64 bytes; they are passed with the header
            // offset so they are read from the raw response, not from Payload.
            Byte[] tempArray = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_OFFSET, response);
            Eui64 = new EUI64(tempArray);

            // Reads the single byte at response[4 + 8], that is response[12], so the response must
            // hold at least 13 bytes or indexing throws IndexOutOfRangeException.
            StopRandomizeMinutes = response[HEADER_OFFSET + STOP_RANDOMIZE_MINUTES_INDEX];
        }

        #region Declaration of properties
        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public int StopRandomizeMinutes
        {
            get { return stopRandomizeMinutes; }
            set { stopRandomizeMinutes = value; }
        }
        #endregion
    }
}
