/*
 * Builds the permit-joining command with secondary header 0x02 and a one-byte payload holding the
 * requested join duration.
 */
namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class PermitJoiningCommand : ZigBeeFrame
    {
        private const int PAYLOAD_LENGTH = 1;
        private const int JOIN_DURATION_INDEX = 0;

        private int joinDuration;

        public PermitJoiningCommand(int joinDurationToSet)
        {
            secondaryHeader = 0x02;
            payloadLength = PAYLOAD_LENGTH;
            payload = new int[PAYLOAD_LENGTH];

            JoinDuration = joinDurationToSet;
            // The int is stored as given, with no range check here, so values above 255 are not
            // rejected.
            payload[JOIN_DURATION_INDEX] = JoinDuration;

            calculateChecksum();
        }

        public int JoinDuration
        {
            get { return joinDuration; }
            set { joinDuration = value; }
        }
    }
}
