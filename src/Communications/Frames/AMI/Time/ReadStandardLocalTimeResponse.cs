/*
 * Turns a received time response into two DateTime values. Standard time sits in payload slots 0–3
 * and local time in slots 4–7. Each four-byte value is read past a four-byte header offset and
 * converted with Utilities.getDateTimeForAMITimeSpan. Only the converted values are kept, on
 * StandardTime and LocalTime.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.Time
{
    /*
     * |-SB#-|-Length-|-Opti-|-Comm-|-Standard Time--|-Local Time--|-CS--|
     * |1 Byte---------------|2------------4 Byte--------------|-CS--|
     * |   SB   |   8    |  2   |  33 |    xx           |    xx      |  CS |
     * 
    */
    public class ReadStandardLocalTimeResponse : AMIFrame
    {

        // constants
        public const int PAYLOAD_LENGTH = 8;
        /// <summary>
        /// Raw index is payload index + 4, so standard time comes from raw bytes 4–7 and local time
        /// from raw bytes 8–11.
        /// </summary>
        private const int HEADER_OFFSET = 0x04;

        private const int STANDARD_TIME_START_INDEX = 0x00;
        private const int STANDARD_TIME_END_INDEX = 0x03;
        private const int LOCAL_TIME_START_INDEX = 0x04;
        private const int LOCAL_TIME_END_INDEX = 0x07;
        
        private DateTime standardTime;
        private DateTime localTime;

        public ReadStandardLocalTimeResponse(Byte[] read_standard_local_time_response)
        {
            SecondaryHeader = 0x21;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            int standard = 0;
            // The two reads are independent. The order of standard and local only matters to the
            // slot ranges named by the constants.
            standard = unloadIntPayload(STANDARD_TIME_START_INDEX, STANDARD_TIME_END_INDEX, HEADER_OFFSET, read_standard_local_time_response);
            this.StandardTime = Utilities.getDateTimeForAMITimeSpan(standard);

            int local = 0;
            local = unloadIntPayload(LOCAL_TIME_START_INDEX, LOCAL_TIME_END_INDEX, HEADER_OFFSET, read_standard_local_time_response);
            this.LocalTime = Utilities.getDateTimeForAMITimeSpan(local);
        }

        public DateTime StandardTime
        {
            get { return standardTime; }
            set { standardTime = value; }
        }

        public DateTime LocalTime
        {
            get { return localTime; }
            set { localTime = value; }
        }
    }
}
