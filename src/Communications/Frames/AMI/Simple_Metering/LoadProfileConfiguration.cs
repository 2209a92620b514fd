/*
 * Builds an outgoing frame with secondary header 0x0F and a one-byte payload holding the maximum
 * number of periods to deliver; the checksum is calculated only after that byte is set.
 */
namespace ZigBee_Console.Communications.Frames.AMI.Simple_Metering
{
    public class LoadProfileConfiguration : AMIFrame
    {
        private const int PAYLOAD_LENGTH = 1;
        private const int MAX_NUMBER_OF_PERIODS_DELIVERED_INDEX = 0;

        public LoadProfileConfiguration(int max_number_of_periods_delivered)
        {
            SecondaryHeader = 0x0F;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            Payload[MAX_NUMBER_OF_PERIODS_DELIVERED_INDEX] = max_number_of_periods_delivered;

            calculateChecksum();
        }
    }
}
