using System;
using System.Text;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Frames.ZigBee;

namespace ZigBee_Console.Communications.Frames.AMI.Price
{
    /// <summary>
    /// Builds a publish price frame whose length depends on the size of the rate label.
    /// </summary>
    public class PublishPriceCommand : AMIFrame
    {
        // Payload for length field
        private const int PAYLOAD_LENGTH = 45;

        // Payload field index values for the Get Scheduled Price frame.
        private const int PROVIDER_ID_START_INDEX = 0;
        private const int PROVIDER_ID_END_INDEX = 3;
        private const int RATE_LABEL_START_INDEX = 4;
        
        // Minimum length is length of payload fields which are not optional minimum size - which all have a constant size
        private const int MINIMUM_PAYLOAD_LENGTH = 43;

        // Payload field length values
        private const int ISSUER_EVENT_ID_LENGTH = 4;
        private const int CURRENT_TIME_LENGTH = 4;
        private const int UNIT_OF_MEASURE_LENGTH = 1;
        private const int CURRENCY_LENGTH = 2;
        private const int PRICE_TRAILING_AND_PRICE_TIER_LENGTH = 1;
        private const int NUMBER_OF_PRICE_TIERS_AND_REGISTER_TIER_LENGTH = 1;
        private const int START_TIME_LENGTH = 4;
        private const int DURATION_IN_MINUTES_LENGTH = 2;
        private const int PRICE_LENGTH = 4;
        private const int PRICE_RATIO_LENGTH = 1;
        private const int GENERATION_PRICE_LENGTH = 4;
        private const int GENERATION_PRICE_RATIO_LENGTH = 1;
        private const int ALTERNATE_COST_DELIVERED_LENGTH = 4;
        private const int ALTERNATE_COST_UNIT_LENGTH = 1;
        private const int ALTERNATE_COST_TRAILING_DIGIT_LENGTH = 1;
        /// <summary>
        /// These last four length constants are declared here but no field below uses them.
        /// </summary>
        private const int NUMBER_OF_BLOCK_THRESHOLDS_LENGTH = 1;
        private const int PRICE_CONTROL_LENGTH = 1;
        
        public PublishPriceCommand(int provider_id, String rate_label, int issuer_event_id, int current_time, int unit_of_measure, int currency, int price_trailing_and_price_tier,
                                   int number_of_price_tiers_and_register_tiers, int start_time,  int duration_in_minutes, long price, int price_ratio, long generation_price, int generation_price_ratio) : base()
        {
            // Set the header
            SecondaryHeader = 0x08;

            // Set the length
            PayloadLength = MINIMUM_PAYLOAD_LENGTH + rate_label.Length;

            // Create the payload
            Payload = new int[PayloadLength];

            // Index counter
            int index = 0;

            // Add provider ID
            Byte[] tempArray = BitConverter.GetBytes(provider_id);
            // Provider ID always sits at payload bytes 0 to 3.
            loadPayload(PROVIDER_ID_START_INDEX, PROVIDER_ID_END_INDEX, tempArray);

            // Add rate label string starting at the start index
            index = RATE_LABEL_START_INDEX;
            // From here on, every offset depends on the built label's length, so the index is
            // carried forward and not taken from constants.
            tempArray = Utilities.buildLabel(rate_label);
            // The label takes as many bytes as buildLabel returns, which is not necessarily
            // rate_label.Length.
            loadPayload(index, index + (tempArray.Length - 1), tempArray);
            index += tempArray.Length;

            // Add the issuer event ID
            tempArray = BitConverter.GetBytes(issuer_event_id);
            loadPayload(index, index + (ISSUER_EVENT_ID_LENGTH - 1), tempArray);
            index += ISSUER_EVENT_ID_LENGTH;

            // Add the current time
            tempArray = BitConverter.GetBytes(current_time);
            loadPayload(index, index + (CURRENT_TIME_LENGTH - 1), tempArray);
            index += CURRENT_TIME_LENGTH;

            // Add the unit of measure
            Payload[index] = unit_of_measure;
            ++index;

            // Add the currency
            tempArray = BitConverter.GetBytes(currency);
            loadPayload(index, index + (CURRENCY_LENGTH - 1), tempArray);
            index += CURRENCY_LENGTH;

            // Add the price trailing and price tier
            Payload[index] = price_trailing_and_price_tier;
            ++index;

            // Add the number of price tiers and register tiers
            Payload[index] = number_of_price_tiers_and_register_tiers;
            ++index;

            // Add the start time
            tempArray = BitConverter.GetBytes(start_time);
            loadPayload(index, index + (START_TIME_LENGTH - 1), tempArray);
            index += START_TIME_LENGTH;

            // Add the duration in minutes
            tempArray = BitConverter.GetBytes(duration_in_minutes);
            // Only the low two bytes of the duration are kept.
            loadPayload(index, index + (DURATION_IN_MINUTES_LENGTH - 1), tempArray);
            index += DURATION_IN_MINUTES_LENGTH;

            // Add the price
            tempArray = BitConverter.GetBytes(price);
            loadPayload(index, index + (PRICE_LENGTH - 1), tempArray);
            index += PRICE_LENGTH;

            // Add the price ratio
            Payload[index] = price_ratio;
            ++index;

            // Add the generation price
            tempArray = BitConverter.GetBytes(generation_price);
            loadPayload(index, index + (GENERATION_PRICE_LENGTH - 1), tempArray);
            index += GENERATION_PRICE_LENGTH;

            // Add the generation price ratio
            Payload[index] = generation_price_ratio;
            ++index;

            // The checksum is taken over the full payload, including any bytes the fields leave
            // unwritten.
            calculateChecksum();
        }
    }
}
