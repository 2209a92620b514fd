/*
 * Builds a network-forming command by storing the given channel mask, PAN IDs, transmit power and
 * boost flag in properties, then packing them into a 16-slot payload and computing the checksum.
 * The payload is filled once in the constructor from the property values, so later property
 * changes do not alter it.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class FormNetworkCommand : ZigBeeFrame
    {
        /// <summary>
        /// The 16 slots hold the channel mask in 0 to 3, the extended PAN ID in 4 to 11 and the
        /// short PAN ID in 12 to 13, then one slot each for TX power and boost mode.
        /// </summary>
        private const int PAYLOAD_LENGTH = 16;
        private const int CHANNEL_MASK_START_INDEX = 0;
        private const int CHANNEL_MASK_END_INDEX = 3;
        private const int EXTENDED_PAN_ID_START_INDEX = 4;
        private const int EXTENDED_PAN_ID_END_INDEX = 11;
        private const int SHORT_PAN_ID_START_INDEX = 12;
        private const int SHORT_PAN_ID_END_INDEX = 13;
        private const int RADIO_TX_POWER_INDEX = 14;
        private const int BOOST_MODE_INDEX = 15;

        private ChannelMask channelMask;
        private ExtendedPANID extendedPANID;
        private ShortPANID shortPANID;
        private int radioTXPower;
        private Boolean boostMode;

        public FormNetworkCommand(ChannelMask channelMask, ExtendedPANID extendedPANID, ShortPANID shortPANID, int radioTXPower, Boolean boostMode) : base()
        {
            // Set the header
            this.SecondaryHeader = 0x01;

            // Set the length
            this.PayloadLength = PAYLOAD_LENGTH;

            // Set the parameters
            this.ChannelMask = channelMask;
            this.ExtendedPANID = extendedPANID;
            this.ShortPANID = shortPANID;
            this.RadioTXPower = radioTXPower;
            this.BoostMode = boostMode;

            this.payload = new int[PAYLOAD_LENGTH];

            Byte[] tempArray = ChannelMask.ByteValue;

            // Copies tempArray[i] without subtracting the start index, which lines up only because
            // CHANNEL_MASK_START_INDEX is 0, while the later loops subtract theirs. ByteValue must
            // have at least four bytes or indexing throws.
            for (int i = CHANNEL_MASK_START_INDEX; i <= CHANNEL_MASK_END_INDEX; i++)
            {
                payload[i] = tempArray[i];
            }

            tempArray = ExtendedPANID.ByteValue;

            for (int i = EXTENDED_PAN_ID_START_INDEX; i <= EXTENDED_PAN_ID_END_INDEX; i++)
            {
                // i - 4 maps payload slots 4 to 11 onto ByteValue indices 0 to 7.
                payload[i] = tempArray[i - EXTENDED_PAN_ID_START_INDEX];
            }

            tempArray = ShortPANID.ByteValue;

            for (int i = SHORT_PAN_ID_START_INDEX; i <= SHORT_PAN_ID_END_INDEX; i++)
            {
                payload[i] = tempArray[i - SHORT_PAN_ID_START_INDEX];
            }

            // TX power goes into one slot as given, with no range check here.
            payload[RADIO_TX_POWER_INDEX] = RadioTXPower;

            int temp = 0;

            // Boost mode is encoded as 1 for true and 0 for false.
            if (BoostMode)
            {
                temp = 1;
            }

            payload[BOOST_MODE_INDEX] = temp;

            //Calculate the checksum
            calculateChecksum();
        }

        #region Declaration of properties
        public ChannelMask ChannelMask
        {
            get { return channelMask; }
            set { channelMask = value; }
        }

        public ExtendedPANID ExtendedPANID
        {
            get { return extendedPANID; }
            set { extendedPANID = value; }
        }

        public ShortPANID ShortPANID
        {
            get { return shortPANID; }
            set { shortPANID = value; }
        }

        public int RadioTXPower
        {
            get { return radioTXPower; }
            set { radioTXPower = value; }
        }

        public Boolean BoostMode
        {
            get { return boostMode; }
            set { boostMode = value; }
        }
        #endregion
    }
}
