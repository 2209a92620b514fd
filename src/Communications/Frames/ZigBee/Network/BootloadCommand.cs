/*
 * Builds a bootload command with secondary header 0x0A and no payload bytes, computing the
 * checksum once the empty payload is set.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network {
    public class BootloadCommand : ZigBeeFrame {
        private const int PAYLOAD_LENGTH = 0;

        public BootloadCommand()
            : base() {
            this.SecondaryHeader = 0x0A;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[PAYLOAD_LENGTH];

            calculateChecksum();
        }
    }
}
