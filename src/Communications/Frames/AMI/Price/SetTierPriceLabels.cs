/*
 * Builds an AMI frame holding six tier price labels packed back to back, each encoded by
 * Utilities.buildLabel, then computes the checksum. The payload size is the sum of the label
 * lengths plus six. A running index places each encoded label right after the previous one.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.Price
{
    public class SetTierPriceLabels : AMIFrame
    {
        private const int PAYLOAD_LENGTH = 72;
        private const int MINIMUM_PAYLOAD_LENGTH = 6;

        public SetTierPriceLabels(string tier_1_price_label, string tier_2_price_label,
            string tier_3_price_label, string tier_4_price_label,
            string tier_5_price_label, string tier_6_price_label)
        {
            SecondaryHeader = 9;
            // A null label throws here, before anything is built. With labels "A", "BB" and four
            // empty ones, the size is 1 + 2 + 0 + 6 = 9. The encoded arrays fit only if together
            // they are at most six bytes longer than the strings.
            PayloadLength = tier_1_price_label.Length + tier_2_price_label.Length +
                                tier_3_price_label.Length + tier_4_price_label.Length +
                                tier_5_price_label.Length + tier_6_price_label.Length +
                                MINIMUM_PAYLOAD_LENGTH ;
            Payload = new int[PayloadLength];

            int index = 0;
            byte[] dataArray = Utilities.buildLabel(tier_1_price_label);
            loadPayload(index, index + dataArray.Length - 1 , dataArray);
            // The index moves past the whole encoded array, not just the string, so the next label
            // starts right after any extra bytes buildLabel adds.
            index += dataArray.Length;
            dataArray = Utilities.buildLabel(tier_2_price_label);
            loadPayload(index, index + dataArray.Length - 1, dataArray);
            index += dataArray.Length;
            dataArray = Utilities.buildLabel(tier_3_price_label);
            loadPayload(index, index + dataArray.Length - 1 , dataArray);
            index += dataArray.Length;
            dataArray = Utilities.buildLabel(tier_4_price_label);
            loadPayload(index, index + dataArray.Length - 1, dataArray);
            index += dataArray.Length;
            dataArray = Utilities.buildLabel(tier_5_price_label);
            loadPayload(index, index + dataArray.Length - 1, dataArray);
            index += dataArray.Length;
            dataArray = Utilities.buildLabel(tier_6_price_label);
            // The index is not advanced after the last label because nothing follows it.
            loadPayload(index, index + dataArray.Length - 1, dataArray);
            
            calculateChecksum();
        }
    }
}
