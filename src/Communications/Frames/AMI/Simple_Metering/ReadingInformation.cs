/*
 * Builds an outgoing Simple Metering reading frame with secondary header 0x0A from ten meter
 * values. Each value goes into a fixed slice of the 45-slot payload: five 6-byte summation and
 * demand fields, a 2-byte daily freeze time, a 1-byte power factor and three 4-byte times, so 30 +
 * 2 + 1 + 12 = 45. Numeric values are turned into bytes with BitConverter.GetBytes and handed to
 * loadPayload with each slice's start and end index. The checksum is computed once all slices are
 * filled.
 */
using System;
using System.Text;

namespace ZigBee_Console.Communications.Frames.AMI.Simple_Metering
{
    public class ReadingInformation : AMIFrame
    {
        /// <summary>
        /// Must equal the end of the last slice plus one: 0x2C + 1 = 45.
        /// </summary>
        private const int PAYLOAD_LENGTH = 45;

        /// <summary>
        /// Start and end indexes are inclusive, so 0x00 to 0x05 is six slots.
        /// </summary>
        private const int CURRENT_SUMMATION_DELIVERED_START_INDEX = 0x00;
        private const int CURRENT_SUMMATION_DELIVERED_END_INDEX = 0x05;
        private const int CURRENT_SUMMATION_RECEIVED_START_INDEX = 0x06;
        private const int CURRENT_SUMMATION_RECEIVED_END_INDEX = 0x0B;
        private const int CURRENT_MAX_DEMAND_DELIVERED_START_INDEX = 0x0C;
        private const int CURRENT_MAX_DEMAND_DELIVERED_END_INDEX = 0x11;
        private const int CURRENT_MAX_DEMAND_RECEIVED_START_INDEX = 0x12;
        private const int CURRENT_MAX_DEMAND_RECEIVED_END_INDEX = 0x17;
        private const int DFT_SUMMATION_START_INDEX = 0x18;
        private const int DFT_SUMMATION_END_INDEX = 0x1D;
        private const int DAILY_FREEZE_TIME_START_INDEX = 0x1E;
        private const int DAILY_FREEZE_TIME_END_INDEX = 0x1F;
        /// <summary>
        /// This one-slot field at 0x20 sits between the 2-byte freeze time ending at 0x1F and the
        /// snapshot time starting at 0x21.
        /// </summary>
        private const int POWER_FACTOR_INDEX = 0x20;
        private const int READING_SNAP_SHOT_TIME_START_INDEX = 0x21;
        private const int READING_SNAP_SHOT_TIME_END_INDEX = 0x24;
        private const int CURRENT_MAX_DEMAND_DELIVERED_TIME_START_INDEX = 0x25;
        private const int CURRENT_MAX_DEMAND_DELIVERED_TIME_END_INDEX = 0x28;
        private const int CURRENT_MAX_DEMAND_RECEIVED_TIME_START_INDEX = 0x29;
        private const int CURRENT_MAX_DEMAND_RECEIVED_TIME_END_INDEX = 0x2C;

        public ReadingInformation(long current_summation_delivered,
                                  long current_summation_received,
                                  long current_max_demand_delivered,
                                  long current_max_demand_received,
                                  long dft_summation,
                                  int daily_freeze_time,
                                  int power_factor,
                                  int reading_snap_shot_time,
                                  int current_max_demand_delivered_time,
                                  int current_max_demand_received_time
                                  )
        {
            SecondaryHeader = 0x0A;
            PayloadLength = ReadingInformation.PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            byte[] buffer;

            // GetBytes of a long returns eight bytes in the machine's byte order, little-endian on
            // x86 and x64, while this slice spans only six.
            buffer = BitConverter.GetBytes(current_summation_delivered);
            loadPayload(CURRENT_SUMMATION_DELIVERED_START_INDEX, CURRENT_SUMMATION_DELIVERED_END_INDEX, buffer);

            buffer = BitConverter.GetBytes(current_summation_received);
            loadPayload(CURRENT_SUMMATION_RECEIVED_START_INDEX, CURRENT_SUMMATION_RECEIVED_END_INDEX, buffer);

            buffer = BitConverter.GetBytes(current_max_demand_delivered);
            loadPayload(CURRENT_MAX_DEMAND_DELIVERED_START_INDEX, CURRENT_MAX_DEMAND_DELIVERED_END_INDEX, buffer);

            buffer = BitConverter.GetBytes(current_max_demand_received);
            loadPayload(CURRENT_MAX_DEMAND_RECEIVED_START_INDEX, CURRENT_MAX_DEMAND_RECEIVED_END_INDEX, buffer);

            buffer = BitConverter.GetBytes(dft_summation);
            loadPayload(DFT_SUMMATION_START_INDEX, DFT_SUMMATION_END_INDEX, buffer);

            // GetBytes of an int returns four bytes, but this slice has only two slots.
            buffer = BitConverter.GetBytes(daily_freeze_time);
            loadPayload(DAILY_FREEZE_TIME_START_INDEX, DAILY_FREEZE_TIME_END_INDEX, buffer);

            // Power factor fills a single slot directly, without byte conversion.
            Payload[POWER_FACTOR_INDEX] = power_factor;

            buffer = BitConverter.GetBytes(reading_snap_shot_time);
            loadPayload(READING_SNAP_SHOT_TIME_START_INDEX, READING_SNAP_SHOT_TIME_END_INDEX, buffer);

            buffer = BitConverter.GetBytes(current_max_demand_delivered_time);
            loadPayload(CURRENT_MAX_DEMAND_DELIVERED_TIME_START_INDEX, CURRENT_MAX_DEMAND_DELIVERED_TIME_END_INDEX, buffer);

            buffer = BitConverter.GetBytes(current_max_demand_received_time);
            loadPayload(CURRENT_MAX_DEMAND_RECEIVED_TIME_START_INDEX, CURRENT_MAX_DEMAND_RECEIVED_TIME_END_INDEX, buffer);

            // Called only after every slice has been written.
            calculateChecksum();
        }
    }
}
