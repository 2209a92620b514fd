/*
 * Builds an outgoing AMI frame with secondary header 0x1F that carries a time zone and
 * daylight-saving settings as four 4-byte integers in 16 payload slots. First comes the zone
 * offset from Utilities.getOffsetForTimeZone, then the DST start, DST end and DST shift exactly as
 * passed. The checksum is computed after all four are loaded.
 */
using System;
using System.Text;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.Time
{
    /*
     * |-SB#-|-Length-|-Opti-|-Comm-|-Time Zone--|-DST Start (Date)-|-DST End (Date)--|-DST Shift|-CS-|
     * |1 Byte---------------|1 Byte-|---4 Bytes--|-----4 Bytes------|------4 Bytes----|--4 Bytes-|-1 Byte-|
    */
    public class WriteTimeZone : AMIFrame
    {
        // constants
        private const int PAYLOAD_LENGTH = 0x10;
        private const int TIME_ZONE_START_INDEX = 0x00;
        private const int TIME_ZONE_END_INDEX = 0x03;
        private const int DST_START_START_INDEX = 0x04;
        private const int DST_START_END_INDEX = 0x07;
        private const int DST_END_START_INDEX = 0x08;
        private const int DST_END_END_INDEX = 0x0B;
        private const int DST_SHIFT_START_INDEX = 0x0C;
        private const int DST_SHIFT_END_INDEX = 0x0F;

        public WriteTimeZone(TimeZoneInfo timeZone, int dstStart, int dstEnd, int dstShift)
        {
            SecondaryHeader = 0x1F;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            int offset = Utilities.getOffsetForTimeZone(timeZone);
            // BitConverter.GetBytes on an int gives four bytes in the machine's byte order, least
            // significant first on little-endian hosts. For example, 3600 becomes 0x10, 0x0E,
            // 0x00, 0x00.
            Byte[] offsetBytes = BitConverter.GetBytes(offset);

            loadPayload(TIME_ZONE_START_INDEX, TIME_ZONE_END_INDEX, offsetBytes);

            // The DST start, end and shift are not converted here. They go out as whatever integer
            // encoding the caller chose.
            Byte[] dstStartBytes = BitConverter.GetBytes(dstStart);
            loadPayload(DST_START_START_INDEX, DST_START_END_INDEX, dstStartBytes);

            Byte[] dstEndBytes = BitConverter.GetBytes(dstEnd);
            loadPayload(DST_END_START_INDEX, DST_END_END_INDEX, dstEndBytes);

            Byte[] dstShiftBytes = BitConverter.GetBytes(dstShift);
            loadPayload(DST_SHIFT_START_INDEX, DST_SHIFT_END_INDEX, dstShiftBytes);

            // Calculate the Checksum
            calculateChecksum();
        }
    }
}
