/*
 * Builds a one-byte meter status frame under the AMI header and computes its checksum right away.
 */
namespace ZigBee_Console.Communications.Frames.AMI.Simple_Metering
{
    public class MeterStatus : AMIFrame
    {
        private const int PAYLOAD_LENGTH = 0x01;
        private const int METER_STATUS_INDEX = 0x00;

        /// <summary>
        /// The constructor for the METER_STATUS frame.
        /// </summary>
        /// <param name="meter_status">The bit wise encoded meter status value</param>
        public MeterStatus(int meter_status)
        {
            this.SecondaryHeader = METER_STATUS;
            this.PayloadLength = PAYLOAD_LENGTH;
            this.Payload = new int[PAYLOAD_LENGTH];

            // For status 0x05 the checksum sum is 0x10 + 0x0C + 0x01 + 0x05 = 0x22, so LSB is 0x22
            // and MSB is 0x00.
            this.Payload[METER_STATUS_INDEX] = meter_status;

            calculateChecksum();
        }
    }
}
