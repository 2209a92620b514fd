/*
 * Builds an outgoing network frame with secondary header 0 that asks to scan and join, using a
 * channel mask, an options value and short and extended PAN IDs. The 15-slot payload packs them in
 * order: the mask in slots 0 to 3, the options in slot 4, the short PAN ID in 5 and 6 and the
 * extended PAN ID in 7 to 14, so 4 + 1 + 2 + 8 = 15.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class ScanJoin : ZigBeeNetworkFrame
    {
        private const int PAYLOAD_LENGTH = 15;
        private const int CHANNEL_MASK_START_INDEX = 0;
        private const int CHANNEL_MASK_END_INDEX = 3;
        private const int AUTO_OPTIONS_INDEX = 4;
        private const int SHORT_PAN_ID_START_INDEX = 5;
        private const int SHORT_PAN_ID_END_INDEX = 6;
        private const int EXTENDED_PAN_ID_START_INDEX = 7;
        private const int EXTENDED_PAN_ID_END_INDEX = 14;

        private ChannelMask channelMask;
        private int autoOptions;
        private ShortPANID shortPANID;
        private ExtendedPANID extendedPANID;

        public ScanJoin(ChannelMask channel_mask, int auto_options, ShortPANID short_pan_id, ExtendedPANID extended_pan_id)
        {
            SecondaryHeader = 0;
            PayloadLength = ScanJoin.PAYLOAD_LENGTH;
            Payload = new int[PayloadLength];

            ChannelMask = channel_mask;
            AutoOptions = auto_options;
            ShortPANID = short_pan_id;
            ExtendedPANID = extended_pan_id;

            byte[] buffer = ChannelMask.ByteValue;
            loadPayload(CHANNEL_MASK_START_INDEX, CHANNEL_MASK_END_INDEX, buffer);

            // The options value goes into one slot as given, without byte conversion.
            Payload[AUTO_OPTIONS_INDEX] = AutoOptions;

            buffer = ShortPANID.ByteValue;
            loadPayload(SHORT_PAN_ID_START_INDEX, SHORT_PAN_ID_END_INDEX, buffer);

            buffer = ExtendedPANID.ByteValue;
            loadPayload(EXTENDED_PAN_ID_START_INDEX, EXTENDED_PAN_ID_END_INDEX, buffer);

            // Called once at the end; setting the properties afterwards does not rebuild the
            // payload or the checksum.
            calculateChecksum();
        }

        public ChannelMask ChannelMask
        {
            get { return channelMask; }
            set { channelMask = value; }
        }

        public int AutoOptions
        {
            get { return autoOptions; }
            set { autoOptions = value; }
        }

        public ShortPANID ShortPANID
        {
            get { return shortPANID; }
            set { shortPANID = value; }
        }

        public ExtendedPANID ExtendedPANID
        {
            get { return extendedPANID; }
            set { extendedPANID = value; }
        }
    }
}
