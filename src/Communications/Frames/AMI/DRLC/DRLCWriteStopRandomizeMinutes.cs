/*
 * Builds a DRLC write frame with secondary header 0x18 and a 9-byte payload: the device EUI64 in
 * bytes 0–7 followed by the stop-randomize minutes in byte 8, with the checksum computed once the
 * payload is filled.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC {
    public class DRLCWriteStopRandomizeMinutes : AMIFrame {
        private const int PAYLOAD_LENGTH = 9;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int STOP_RANDOMIZE_MINUTES_INDEX = 8;

        private EUI64 eui64;
        private int stopRandomizeMinutes;

        public DRLCWriteStopRandomizeMinutes(String eui64, int stop_randomize_minutes)
            : base() {
            this.SecondaryHeader = 0x18;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[this.PayloadLength];

            Eui64 = new EUI64(eui64);
            StopRandomizeMinutes = stop_randomize_minutes;

            byte[] eui64Bytes = Eui64.ByteValue;
            loadPayload(EUI64_START_INDEX , EUI64_END_INDEX , eui64Bytes);

            // The int is stored as given, with no range check.
            Payload[STOP_RANDOMIZE_MINUTES_INDEX] = StopRandomizeMinutes;

            calculateChecksum();
        }

        /// <summary>
        /// Changing these properties after construction does not rewrite Payload or the checksum.
        /// </summary>
        public EUI64 Eui64 {
            get { return this.eui64; }
            set { this.eui64 = value; }
        }

        public int StopRandomizeMinutes {
            get { return this.stopRandomizeMinutes; }
            set { this.stopRandomizeMinutes = value; }
        }
    }
}
