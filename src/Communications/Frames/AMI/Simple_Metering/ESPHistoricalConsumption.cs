/*
 * Builds a historical consumption frame by writing nine integer readings into a 29-slot payload,
 * each at a fixed index range, then calls calculateChecksum once every field is loaded. Most
 * fields take three slots, while the two interval start times take four.
 */
using System;
using System.Text;
using ZigBee_Console.Communications.Frames.ZigBee;

namespace ZigBee_Console.Communications.Frames.AMI.Simple_Metering
{
    public class ESPHistoricalConsumption : AMIFrame
    {
        /// <summary>
        /// 29 is the sum of the field widths: five 3-slot consumption fields (0 to 14), two 4-slot
        /// start times (15 to 22) and two 3-slot interval values (23 to 28).
        /// </summary>
        private const int PAYLOAD_LENGTH = 29;
        /// <summary>
        /// Three-slot ranges such as 0 to 2 are one slot shorter than the four bytes that
        /// BitConverter.GetBytes returns for an int.
        /// </summary>
        private const int INSTANTANEOUS_DEMAND_START_INDEX = 0;
        private const int INSTANTANEOUS_DEMAND_END_INDEX = 2;
        private const int CURRENT_DAY_CONSUMPTION_DELIVERED_START_INDEX = 3;
        private const int CURRENT_DAY_CONSUMPTION_DELIVERED_END_INDEX = 5;
        private const int CURRENT_DAY_CONSUMPTION_RECEIVED_START_INDEX = 6;
        private const int CURRENT_DAY_CONSUMPTION_RECEIVED_END_INDEX = 8;
        private const int PREVIOUS_DAY_CONSUMPTION_DELIVERED_START_INDEX = 9;
        private const int PREVIOUS_DAY_CONSUMPTION_DELIVERED_END_INDEX = 11;
        private const int PREVIOUS_DAY_CONSUMPTION_RECEIVED_START_INDEX = 12;
        private const int PREVIOUS_DAY_CONSUMPTION_RECEIVED_END_INDEX = 14;
        /// <summary>
        /// The start times are the only ranges four slots wide, matching the full four-byte int
        /// from GetBytes.
        /// </summary>
        private const int CURRENT_PARTIAL_PROFILE_INTERVAL_START_TIME_DELIVERED_START_INDEX = 15;
        private const int CURRENT_PARTIAL_PROFILE_INTERVAL_START_TIME_DELIVERED_END_INDEX = 18;
        private const int CURRENT_PARTIAL_PROFILE_INTERVAL_START_TIME_RECEIVED_START_INDEX = 19;
        private const int CURRENT_PARTIAL_PROFILE_INTERVAL_START_TIME_RECEIVED_END_INDEX = 22;
        private const int CURRENT_PARTIAL_PROFILE_INTERVAL_VALUE_DELIVERED_START_INDEX = 23;
        private const int CURRENT_PARTIAL_PROFILE_INTERVAL_VALUE_DELIVERED_END_INDEX = 25;
        private const int CURRENT_PARTIAL_PROFILE_INTERVAL_VALUE_RECEIVED_START_INDEX = 26;
        private const int CURRENT_PARTIAL_PROFILE_INTERVAL_VALUE_RECEIVED_END_INDEX = 28;

        /// <summary>
        /// All nine values are plain ints written in parameter order, and the ranges must stay
        /// contiguous and inside the 29-slot payload.
        /// </summary>
        public ESPHistoricalConsumption(int instantaneous_demand, int current_day_consumption_delivered, int current_day_consumption_received, int previous_day_consumption_delivered, int previous_day_consumption_received, int current_partial_profile_interval_start_time_delivered, int current_partial_profile_interval_start_time_received, int current_partial_profile_interval_value_delivered, int current_partial_profile_interval_value_received) : base()
        {
            // PayloadLength and the Payload array are both sized from PAYLOAD_LENGTH, so the
            // declared length matches the array.
            SecondaryHeader = 0x0E;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // GetBytes uses the platform's byte order, so on a little-endian machine the lowest
            // byte comes first in tempArray.
            Byte[] tempArray = BitConverter.GetBytes(instantaneous_demand);
            loadPayload(INSTANTANEOUS_DEMAND_START_INDEX, INSTANTANEOUS_DEMAND_END_INDEX, tempArray);
            
            // tempArray is reassigned for each field, and every GetBytes call returns a fresh
            // four-byte array.
            tempArray = BitConverter.GetBytes(current_day_consumption_delivered);
            loadPayload(CURRENT_DAY_CONSUMPTION_DELIVERED_START_INDEX, CURRENT_DAY_CONSUMPTION_DELIVERED_END_INDEX, tempArray);

            tempArray = BitConverter.GetBytes(current_day_consumption_received);
            loadPayload(CURRENT_DAY_CONSUMPTION_RECEIVED_START_INDEX, CURRENT_DAY_CONSUMPTION_RECEIVED_END_INDEX, tempArray);

            tempArray = BitConverter.GetBytes(previous_day_consumption_delivered);
            loadPayload(PREVIOUS_DAY_CONSUMPTION_DELIVERED_START_INDEX, PREVIOUS_DAY_CONSUMPTION_DELIVERED_END_INDEX, tempArray);
            
            tempArray = BitConverter.GetBytes(previous_day_consumption_received);
            loadPayload(PREVIOUS_DAY_CONSUMPTION_RECEIVED_START_INDEX, PREVIOUS_DAY_CONSUMPTION_RECEIVED_END_INDEX, tempArray);
            
            // The delivered start time fills slots 15 to 18 and the received one fills 19 to 22,
            // the two four-slot fields in the middle of the payload.
            tempArray = BitConverter.GetBytes(current_partial_profile_interval_start_time_delivered);
            loadPayload(CURRENT_PARTIAL_PROFILE_INTERVAL_START_TIME_DELIVERED_START_INDEX, CURRENT_PARTIAL_PROFILE_INTERVAL_START_TIME_DELIVERED_END_INDEX, tempArray);
            
            tempArray = BitConverter.GetBytes(current_partial_profile_interval_start_time_received);
            loadPayload(CURRENT_PARTIAL_PROFILE_INTERVAL_START_TIME_RECEIVED_START_INDEX, CURRENT_PARTIAL_PROFILE_INTERVAL_START_TIME_RECEIVED_END_INDEX, tempArray);
            
            tempArray = BitConverter.GetBytes(current_partial_profile_interval_value_delivered);
            loadPayload(CURRENT_PARTIAL_PROFILE_INTERVAL_VALUE_DELIVERED_START_INDEX, CURRENT_PARTIAL_PROFILE_INTERVAL_VALUE_DELIVERED_END_INDEX, tempArray);

            tempArray = BitConverter.GetBytes(current_partial_profile_interval_value_received);
            loadPayload(CURRENT_PARTIAL_PROFILE_INTERVAL_VALUE_RECEIVED_START_INDEX, CURRENT_PARTIAL_PROFILE_INTERVAL_VALUE_RECEIVED_END_INDEX, tempArray);

            // Called only after every field is loaded, so the checksum is computed with the
            // complete payload in place.
            calculateChecksum();
        }
    }
}
