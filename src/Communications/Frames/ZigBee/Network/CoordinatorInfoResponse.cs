/*
 * Decodes the coordinator's information reply into typed properties: EUI64, PAN ID, extended PAN
 * ID, channel mask, link key, network key, channel, radio power, boost mode and permit-join time.
 * The byte constructor reads each field from a fixed payload layout, adding HEADER_OFFSET to every
 * position to reach it in the raw array. The parameterless constructor fills the same properties
 * with fixed placeholder values. Parsed values are kept only in the properties; the Payload array
 * is allocated at full length but left unfilled here.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class CoordinatorInfoResponse : ZigBeeFrame
    {
        /// <summary>
        /// The layout covers positions 0 through 57, and each multi-byte field is given by
        /// inclusive start and end indexes.
        /// </summary>
        private const int PAYLOAD_LENGTH = 58;
        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;
        private const int PAN_ID_START_INDEX = 8;
        private const int PAN_ID_END_INDEX = 9;
        private const int EXTENDED_PAN_ID_START_INDEX = 10;
        private const int EXTENDED_PAN_ID_END_INDEX = 17;
        private const int CHANNEL_MASK_START_INDEX = 18;
        private const int CHANNEL_MASK_END_INDEX = 21;
        private const int LINK_KEY_START_INDEX = 22;
        private const int LINK_KEY_END_INDEX = 37;
        private const int NETWORK_KEY_START_INDEX = 38;
        private const int NETWORK_KEY_END_INDEX = 53;
        private const int CHANNEL_INDEX = 54;
        private const int RADIO_POWER_INDEX = 55;
        private const int BOOST_MODE_INDEX = 56;
        private const int PERMIT_JOIN_TIME_INDEX = 57;

        private EUI64 eui64;
        private PANID panID;
        private ExtendedPANID extendedPANID;
        private ChannelMask channelMask;
        private LinkKey linkKey;
        private NetworkKey networkKey;
        private int channel;
        private int radioTXPower;
        private bool boostMode;
        private int permitJoinTime;
        /// <summary>
        /// Added to every payload index when reading the raw array, so payload position 0 is raw
        /// byte 4 and position 57 is raw byte 61. The input must therefore hold at least 62 bytes,
        /// or indexing throws.
        /// </summary>
        private int HEADER_OFFSET = 4;

        /// <summary>
        /// Sets fixed default values only; no secondary header, payload length or payload is
        /// assigned.
        /// </summary>
        public CoordinatorInfoResponse()
        {
            Eui64 = new EUI64("0000000000000000");
            PanID = new PANID("FFFF");
            ExtendedPANID = new ExtendedPANID("0000000000000000");
            // A new byte array is zero-filled, so the mask starts with no bits set.
            byte[] channel_mask = new byte[4];
            ChannelMask = new ChannelMask(channel_mask);
            LinkKey = new LinkKey("00000000000000000000000000000000");
            NetworkKey = new NetworkKey("00000000000000000000000000000000");
            Channel = 0;
            RadioTxPower = 0;
            BoostMode = false;
            PermitJoinTime = 0;

        }
        public CoordinatorInfoResponse(byte[] coordinator_info_response)
        {
            SecondaryHeader = 0x08;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // Unload Payload
            byte[] eui64 = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, HEADER_OFFSET, coordinator_info_response);
            Eui64 = new EUI64(eui64);
            byte[] pan_id = unloadPayload(PAN_ID_START_INDEX, PAN_ID_END_INDEX, HEADER_OFFSET, coordinator_info_response);
            PanID = new PANID(pan_id);
            byte[] extended_pan_id = unloadPayload(EXTENDED_PAN_ID_START_INDEX, EXTENDED_PAN_ID_END_INDEX, HEADER_OFFSET, coordinator_info_response);
            ExtendedPANID = new ExtendedPANID(extended_pan_id);
            byte[] channel_mask = unloadPayload(CHANNEL_MASK_START_INDEX, CHANNEL_MASK_END_INDEX, HEADER_OFFSET, coordinator_info_response);
            ChannelMask = new ChannelMask(channel_mask);
            byte[] link_key = unloadPayload(LINK_KEY_START_INDEX, LINK_KEY_END_INDEX, HEADER_OFFSET, coordinator_info_response);
            LinkKey = new LinkKey(link_key);
            byte[] network_key = unloadPayload(NETWORK_KEY_START_INDEX, NETWORK_KEY_END_INDEX, HEADER_OFFSET, coordinator_info_response);
            NetworkKey = new NetworkKey(network_key);
            // Single-byte fields are read straight from the raw array at their payload index plus
            // the offset; for example, the channel comes from raw byte 58.
            Channel = coordinator_info_response[CHANNEL_INDEX + HEADER_OFFSET];
            RadioTxPower = coordinator_info_response[RADIO_POWER_INDEX + HEADER_OFFSET];
            int boost_mode = coordinator_info_response[BOOST_MODE_INDEX + HEADER_OFFSET];
            // Any nonzero byte counts as boost mode on, so both 1 and 255 give true and only 0
            // gives false.
            if (boost_mode > 0)
            {
                BoostMode = true;
            }
            else
            {
                BoostMode = false;
            }
            PermitJoinTime = coordinator_info_response[PERMIT_JOIN_TIME_INDEX + HEADER_OFFSET];
        }

        public EUI64 Eui64 { get { return eui64; } set { eui64 = value; } }
        public PANID PanID { get { return panID; } set { panID = value; } }
        public ExtendedPANID ExtendedPANID { get { return extendedPANID; } set { extendedPANID = value; } }
        public ChannelMask ChannelMask { get { return channelMask; } set { channelMask = value; } }
        public LinkKey LinkKey { get { return linkKey; } set { linkKey = value; } }
        public NetworkKey NetworkKey { get { return networkKey; } set { networkKey = value; } }
        public int Channel { get { return channel; } set { channel = value; } }
        public int RadioTxPower { get { return radioTXPower; } set { radioTXPower = value; } }
        public bool BoostMode { get { return boostMode; } set { boostMode = value; } }
        public int PermitJoinTime { get { return permitJoinTime; } set { permitJoinTime = value; } }
    }
}
