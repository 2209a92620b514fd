using System;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    /// <summary>
    /// Data structure representing a ZigBee network key.
    /// </summary>
    public class NetworkKey
    {
        /// <summary>
        /// Length of the network key in bytes.
        /// </summary>
        private const int NETWORK_KEY_BYTE_LENGTH = 16;

        /// <summary>
        /// The length of a string representation of the network key.
        /// </summary>
        public const int NETWORK_KEY_STRING_LENGTH = 32;

        /// <summary>
        /// Brief module descriptor for use as a TAG in the console.
        /// </summary>
        private const String MODULE = "[NETWORK KEY]: ";


        /// <summary>
        /// Byte value of the network key.
        /// </summary>
        private byte[] byteValue = new byte[NETWORK_KEY_BYTE_LENGTH];

        /// <summary>
        /// String value of the network key.
        /// </summary>
        private String stringValue = "";


        /// <summary>
        /// Constructor for the network key based on a string.
        /// </summary>
        /// <param name="address">Network key string</param>
        public NetworkKey(String address)
        {
            // Expects 32 hex characters. Unlike NodeID, the bytes keep the text's order and are
            // not reversed.
            if (address != null && address.Length == NETWORK_KEY_STRING_LENGTH)
            {
                stringValue = address;
                byte[] b = Utilities.hexStringToByteArray(address);

                if (b.Length == NETWORK_KEY_BYTE_LENGTH)
                {
                    // Invalid input leaves a 16-byte zero array, which SetNetworkKey would send
                    // as-is.
                    ByteValue = b;
                }
                else
                    Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
            else
                Console.WriteLine(MODULE + "Error! Incorrect string length.");
        }


        /// <summary>
        /// Constructor for the network key based on a byte array.
        /// </summary>
        /// <param name="address">Network key byte array</param>
        public NetworkKey(byte[] address)
        {
            if (address != null && address.Length == NETWORK_KEY_BYTE_LENGTH)
            {
                // Produces text in the same byte order as the array, so a string built from it
                // maps back to identical bytes.
                stringValue = Utilities.LsbByteArrayToLsbHexString(address);
                ByteValue = address;
            }
            else
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
        }


        /// <summary>
        /// Accessor for the network key byte value.
        /// </summary>
        public byte[] ByteValue
        {
            get { return byteValue; }
            set { byteValue = value; }
        }

        /// <summary>
        /// Network key string accessor.
        /// </summary>
        /// <returns>Network key string</returns>
        public override String ToString()
        {
            return stringValue;
        }
    }
}
