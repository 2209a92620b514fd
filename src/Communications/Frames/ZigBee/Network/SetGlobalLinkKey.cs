/*
 * Builds a ZigBee network frame whose 16-byte payload is the link key parsed from the given
 * string. It keeps the parsed key in the LinkKey property and computes the checksum.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    public class SetGlobalLinkKey : ZigBeeFrame
    {
        private const int PAYLOAD_LENGTH = 16;
        private const int LINK_KEY_START_INDEX = 0;
        private const int LINK_KEY_END_INDEX = 15;
        private LinkKey linkKey;
        public SetGlobalLinkKey(String link_key)
        {
            SecondaryHeader = 13;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];
            // Parsed before loading so that the property and payload slots 0..15 hold the same
            // key.
            LinkKey = new LinkKey(link_key);

            byte[] linkKeyArray = LinkKey.ByteValue;
            loadPayload(LINK_KEY_START_INDEX, LINK_KEY_END_INDEX, linkKeyArray);
            
            calculateChecksum();
        }

        public LinkKey LinkKey
        {
            get { return linkKey; }
            set { linkKey = value; }
        }
    }
}
