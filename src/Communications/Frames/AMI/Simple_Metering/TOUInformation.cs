/*
 * Builds the outgoing frame that reports twelve tiered summation values, a delivered and a
 * received value for each of tiers one to six, in a fixed 72-position payload. The constructor
 * turns each long argument into bytes with BitConverter and hands them to the inherited
 * loadPayload together with that value's START and END constants. Only after all twelve slots are
 * written does it call calculateChecksum, so the checksum is taken over the finished payload.
 */
using System;
using System.Text;

namespace ZigBee_Console.Communications.Frames.AMI.Simple_Metering
{
    /********************************
     * This message will be sent by smart meters to indicate Time of Use Information Attribute values
     * as specified in the SE 1.1 specification. This command has an external command structure of its own, but
     * for the sake of this project that command structure has been excluded, since it is built on
     * standard ZigBee messaging. 
     *********************************/
    public class TOUInformation : AMIFrame
    {
        /// <summary>
        /// 72 is 12 values times 6 positions. Each START/END pair below is inclusive, and together
        /// the pairs cover 0 to 71 with no gap and no overlap. Widening any one slot means shifting
        /// every later pair and raising this total.
        /// </summary>
        private const int PAYLOAD_LENGTH = 72;
        /// <summary>
        /// Slots follow the pattern start = 6 * k, end = start + 5, where k counts values in the
        /// order tier 1 delivered, tier 1 received, tier 2 delivered, and so on. For example, tier
        /// 3 received is the sixth value (k = 5), so it spans 30 to 35.
        /// </summary>
        private const int CURRENT_TIER_1_SUMMATION_DELIVERED_START_INDEX = 0;
        private const int CURRENT_TIER_1_SUMMATION_DELIVERED_END_INDEX = 5;
        private const int CURRENT_TIER_1_SUMMATION_RECEIVED_START_INDEX = 6;
        private const int CURRENT_TIER_1_SUMMATION_RECEIVED_END_INDEX = 11;
        private const int CURRENT_TIER_2_SUMMATION_DELIVERED_START_INDEX = 12;
        private const int CURRENT_TIER_2_SUMMATION_DELIVERED_END_INDEX = 17;
        private const int CURRENT_TIER_2_SUMMATION_RECEIVED_START_INDEX = 18;
        private const int CURRENT_TIER_2_SUMMATION_RECEIVED_END_INDEX = 23;
        private const int CURRENT_TIER_3_SUMMATION_DELIVERED_START_INDEX = 24;
        private const int CURRENT_TIER_3_SUMMATION_DELIVERED_END_INDEX = 29;
        private const int CURRENT_TIER_3_SUMMATION_RECEIVED_START_INDEX = 30;
        private const int CURRENT_TIER_3_SUMMATION_RECEIVED_END_INDEX = 35;
        private const int CURRENT_TIER_4_SUMMATION_DELIVERED_START_INDEX = 36;
        private const int CURRENT_TIER_4_SUMMATION_DELIVERED_END_INDEX = 41;
        private const int CURRENT_TIER_4_SUMMATION_RECEIVED_START_INDEX = 42;
        private const int CURRENT_TIER_4_SUMMATION_RECEIVED_END_INDEX = 47;
        private const int CURRENT_TIER_5_SUMMATION_DELIVERED_START_INDEX = 48;
        private const int CURRENT_TIER_5_SUMMATION_DELIVERED_END_INDEX = 53;
        private const int CURRENT_TIER_5_SUMMATION_RECEIVED_START_INDEX = 54;
        private const int CURRENT_TIER_5_SUMMATION_RECEIVED_END_INDEX = 59;
        private const int CURRENT_TIER_6_SUMMATION_DELIVERED_START_INDEX = 60;
        private const int CURRENT_TIER_6_SUMMATION_DELIVERED_END_INDEX = 65;
        private const int CURRENT_TIER_6_SUMMATION_RECEIVED_START_INDEX = 66;
        private const int CURRENT_TIER_6_SUMMATION_RECEIVED_END_INDEX = 71;

        /// <summary>
        /// Arguments come in the same order as the payload slots, delivered then received for each
        /// tier, but each one is routed by its own constants rather than by its position.
        /// </summary>
        public TOUInformation(long current_tier_1_summation_delivered, long current_tier_1_summation_received, long current_tier_2_summation_delivered,
            long current_tier_2_summation_received, long current_tier_3_summation_delivered, long current_tier_3_summation_received,
            long current_tier_4_summation_delivered, long current_tier_4_summation_received, long current_tier_5_summation_delivered, 
            long current_tier_5_summation_received, long current_tier_6_summation_delivered, long current_tier_6_summation_received)
        {
            // Every instance of this frame type uses the fixed secondary header value 11.
            SecondaryHeader = 11;
            PayloadLength = PAYLOAD_LENGTH;
            // Payload holds one byte value per int element. It must be allocated at full length
            // before the loadPayload calls below write into it.
            Payload = new int[PAYLOAD_LENGTH];

            // Load the Payload
            byte[] tempBytes = BitConverter.GetBytes(current_tier_1_summation_delivered);
            // GetBytes on a long always returns 8 bytes in the machine's byte order. On a
            // little-endian machine, 1000 (0x3E8) becomes E8 03 00 00 00 00 00 00. The slot it is
            // loaded into spans six positions, 0 to 5.
            loadPayload(CURRENT_TIER_1_SUMMATION_DELIVERED_START_INDEX, CURRENT_TIER_1_SUMMATION_DELIVERED_END_INDEX, tempBytes);
            // tempBytes can be reused because each GetBytes call returns a new array.
            tempBytes = BitConverter.GetBytes(current_tier_1_summation_received);
            loadPayload(CURRENT_TIER_1_SUMMATION_RECEIVED_START_INDEX, CURRENT_TIER_1_SUMMATION_RECEIVED_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(current_tier_2_summation_delivered);
            loadPayload(CURRENT_TIER_2_SUMMATION_DELIVERED_START_INDEX, CURRENT_TIER_2_SUMMATION_DELIVERED_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(current_tier_2_summation_received);
            loadPayload(CURRENT_TIER_2_SUMMATION_RECEIVED_START_INDEX, CURRENT_TIER_2_SUMMATION_RECEIVED_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(current_tier_3_summation_delivered);
            loadPayload(CURRENT_TIER_3_SUMMATION_DELIVERED_START_INDEX, CURRENT_TIER_3_SUMMATION_DELIVERED_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(current_tier_3_summation_received);
            loadPayload(CURRENT_TIER_3_SUMMATION_RECEIVED_START_INDEX, CURRENT_TIER_3_SUMMATION_RECEIVED_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(current_tier_4_summation_delivered);
            loadPayload(CURRENT_TIER_4_SUMMATION_DELIVERED_START_INDEX, CURRENT_TIER_4_SUMMATION_DELIVERED_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(current_tier_4_summation_received);
            loadPayload(CURRENT_TIER_4_SUMMATION_RECEIVED_START_INDEX, CURRENT_TIER_4_SUMMATION_RECEIVED_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(current_tier_5_summation_delivered);
            loadPayload(CURRENT_TIER_5_SUMMATION_DELIVERED_START_INDEX, CURRENT_TIER_5_SUMMATION_DELIVERED_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(current_tier_5_summation_received);
            loadPayload(CURRENT_TIER_5_SUMMATION_RECEIVED_START_INDEX, CURRENT_TIER_5_SUMMATION_RECEIVED_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(current_tier_6_summation_delivered);
            loadPayload(CURRENT_TIER_6_SUMMATION_DELIVERED_START_INDEX, CURRENT_TIER_6_SUMMATION_DELIVERED_END_INDEX, tempBytes);
            tempBytes = BitConverter.GetBytes(current_tier_6_summation_received);
            // The last slot ends at 71, the final index of the 72-element Payload.
            loadPayload(CURRENT_TIER_6_SUMMATION_RECEIVED_START_INDEX, CURRENT_TIER_6_SUMMATION_RECEIVED_END_INDEX, tempBytes);

            // Runs after every slot is filled; any write to Payload after this point would not be
            // reflected in the checksum.
            calculateChecksum();
        }
    }
}
