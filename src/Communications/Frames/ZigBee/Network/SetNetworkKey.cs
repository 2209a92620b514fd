using System;
using System.Windows.Forms;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    /// <summary>
    /// Represents the set network key service frame.
    /// This frame is sent to the Network Processor and is used to set the network 
    /// key in the event that the NP is the security manager.
    /// </summary>
    public class SetNetworkKey : ZigBeeFrame
    {
        /// <summary>
        /// Payload length in bytes.
        /// </summary>
        private const int PAYLOAD_LENGTH = 16;

        /// <summary>
        /// Network key field start index.
        /// </summary>
        private const int NETWORK_KEY_START_INDEX = 0;

        /// <summary>
        /// Network key field end index.
        /// </summary>
        private const int NETWORK_KEY_END_INDEX = 15;

        /// <summary>
        /// ZigBee network key data structure.
        /// </summary>
        private NetworkKey networkKey;

        /// <summary>
        /// Constructor for the SetNetworkKey class.
        /// </summary>
        /// <param name="network_key">Network key string</param>
        public SetNetworkKey(String network_key)
        {
            // Command code for this frame type. The 16-byte payload is the key in the byte order
            // given by the string.
            SecondaryHeader = 0x15;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // A malformed string does not throw; it produces a zeroed key (see NetworkKey).
            NetworkKey = new NetworkKey(network_key);
            byte[] key = NetworkKey.ByteValue;

            // Indexes 0 to 15 inclusive fill the whole payload.
            loadPayload(NETWORK_KEY_START_INDEX, NETWORK_KEY_END_INDEX, key);
            // Must run after the payload is loaded, since the checksum covers it.
            calculateChecksum();
        }

        /// <summary>
        /// Accessor method for the network key.
        /// </summary>
        public NetworkKey NetworkKey
        {
            get { return networkKey; }
            set { networkKey = value; }
        }
    }
}
