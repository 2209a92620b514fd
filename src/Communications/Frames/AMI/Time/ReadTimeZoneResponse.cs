/*
 * Parses an incoming AMI frame with secondary header 0x1e whose 16-byte payload, after 4 header
 * bytes, holds four 4-byte integers: the time-zone offset, the start and end of daylight saving
 * time, and the shift. The two DST values are turned into dates through Utilities, and the time
 * zone is resolved last from the offset together with those dates.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.Time
{
    public class ReadTimeZoneResponse : AMIFrame
    {
        public const int PAYLOAD_LENGTH = 16;
        /// <summary>
        /// Added to each payload index to reach the byte in the received array; for example, DST
        /// start at payload 0x04 to 0x07 is read from array bytes 8 to 11.
        /// </summary>
        private const int HEADER_OFFSET = 4;

        private const int TIME_ZONE_START_INDEX = 0x00;
        private const int TIME_ZONE_END_INDEX = 0x03;

        private const int DST_START_START_INDEX = 0x04;
        private const int DST_START_END_INDEX = 0x07;

        private const int DST_END_START_INDEX = 0x08;
        private const int DST_END_END_INDEX = 0x0b;

        private const int DST_SHIFT_START_INDEX = 0x0c;
        private const int DST_SHIFT_END_INDEX = 0x0f;

        private TimeZoneInfo timeZone;
        private DateTime dstStart;
        private DateTime dstEnd;
        private int dstShift;

        public ReadTimeZoneResponse(byte[] read_time_zone_response)
        {
            SecondaryHeader = 0x1e;
            PayloadLength = PAYLOAD_LENGTH;
            // Payload is only allocated here; every field below is read from the received array.
            Payload = new int[PAYLOAD_LENGTH];

            int dst_start_value = unloadIntPayload(DST_START_START_INDEX, DST_START_END_INDEX, HEADER_OFFSET, read_time_zone_response);
            DstStart = Utilities.getDateTimeForAMITimeSpan(dst_start_value);

            int dst_end_value = unloadIntPayload(DST_END_START_INDEX, DST_END_END_INDEX, HEADER_OFFSET, read_time_zone_response);
            DstEnd = Utilities.getDateTimeForAMITimeSpan(dst_end_value);

            DstShift = unloadIntPayload(DST_SHIFT_START_INDEX, DST_SHIFT_END_INDEX, HEADER_OFFSET, read_time_zone_response);

            // The time zone comes last because it is built from DstStart and DstEnd, which must
            // already be set.
            int offset = 0;
            offset = unloadIntPayload(TIME_ZONE_START_INDEX, TIME_ZONE_END_INDEX, HEADER_OFFSET, read_time_zone_response);
            TimeZone = Utilities.getTimeZoneForOffsetAndDst(offset, DstStart, DstEnd);
        }

        /// <summary>
        /// The device's Time Zone
        /// </summary>
        public TimeZoneInfo TimeZone
        {
            get { return timeZone; }
            set { timeZone = value; }
        }

        /// <summary>
        /// The start of daylight saving time
        /// </summary>
        public DateTime DstStart
        {
            get { return dstStart; }
            set { dstStart = value; }
        }

        /// <summary>
        /// The end of daylight saving time
        /// </summary>
        public DateTime DstEnd
        {
            get { return dstEnd; }
            set { dstEnd = value; }
        }

        public int DstShift
        {
            get { return dstShift; }
            set { dstShift = value; }
        }

    }
}
