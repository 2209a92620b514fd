/*
 * Decodes a received reply into an EUI64 and a single byte-sized minutes value. The constructor
 * sets the secondary header and payload size, then reads both fields straight out of the raw
 * response bytes past HEADER_OFFSET leading bytes. The decoded values are exposed only through the
 * two properties.
 */
using System.Linq;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    public class DRLCReadStartRandomizeMinutesResponse : AMIFrame
    {
        private const int PAYLOAD_LENGTH = 9;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int START_RANDOMIZE_MINUTES_INDEX = 8;

        /// <summary>
        /// Four leading bytes of the raw response come before payload byte 0, so payload index n
        /// sits at response[4 + n].
        /// </summary>
        private int HEADER_OFFSET = 4;

        private EUI64 eui64;
        private int startRandomizeMinutes;

        /// <summary>
        /// Expects response to hold at least 13 bytes. The minutes value is the single byte at
        /// response[4 + 8] = response[12], so it always lies in 0–255, and a shorter array throws
        /// IndexOutOfRangeException on that read.
        /// </summary>
        public DRLCReadStartRandomizeMinutesResponse(byte[] response)
        {
            //set the secondary header
            this.SecondaryHeader = 0x17;

            //setup the payload size
            this.PayloadLength = PAYLOAD_LENGTH;
            // Payload is only sized here. The decoded values live in the properties and are never
            // written into Payload.
            this.Payload = new int[PAYLOAD_LENGTH];

            //load the EUI64 from the response
            byte[] eui64_bytes = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_OFFSET, response);
            this.Eui64 = new EUI64(eui64_bytes);

            //load start randomize minutes from response
            this.StartRandomizeMinutes = response[HEADER_OFFSET + START_RANDOMIZE_MINUTES_INDEX];
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public int StartRandomizeMinutes
        {
            get { return startRandomizeMinutes; }
            set { startRandomizeMinutes = value; }
        }

    }
}
