/*
 * Builds a ZigBee frame with secondary header 0x00 and an empty payload, setting the header and
 * zero length before computing the checksum.
 */
namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class LeaveNetworkCommand : ZigBeeFrame
    {
        private const int PAYLOAD_LENGTH = 0x00;

         /// <summary>
        /// Constructor to build a Leave Network Command
        /// </summary>
        public LeaveNetworkCommand()
        {
            this.secondaryHeader = 0x00;
            this.payloadLength = LeaveNetworkCommand.PAYLOAD_LENGTH;
            this.payload = new int[LeaveNetworkCommand.PAYLOAD_LENGTH];
            this.calculateChecksum();
        }
    }
}
