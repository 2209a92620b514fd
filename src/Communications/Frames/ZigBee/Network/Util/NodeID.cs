using System;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    /// <summary>
    /// Two-byte node identifier kept in two forms: stringValue is big-endian hex and byteValue is
    /// least-significant byte first.
    /// </summary>
    public class NodeID
    {
        /// <summary>
        /// Length of the Node ID in bytes.
        /// </summary>
        private const int NODE_ID_BYTE_LENGTH = 2;

        /// <summary>
        /// Length of the Node ID string.
        /// </summary>
        private const int NODE_ID_STRING_LENGTH = 4;
        
        /// <summary>
        /// Brief module descriptor for use as a TAG in the console.
        /// </summary>
        private const String MODULE = "[NODE ID]: ";

        /// <summary>
        /// Byte value of the Node ID.
        /// </summary>
        private byte[] byteValue = new byte[NODE_ID_BYTE_LENGTH];

        /// <summary>
        /// String value of the Node ID.
        /// </summary>
        private String stringValue = "";

        /// <summary>
        /// Copy constructor of the NodeID class.
        /// </summary>
        /// <param name="nid">NodeID object to copy</param>
        public NodeID(NodeID nid)
        {
            // Copies the array so the new instance does not share bytes with the source.
            byteValue = (byte[]) nid.byteValue.Clone();
            stringValue = (String) nid.stringValue.Clone();
        }

        /// <summary>
        /// String constructor of the NodeID class.
        /// </summary>
        /// <param name="address">NodeID string</param>
        public NodeID(String address)
        {
            // Input that fails validation only logs a message; the object keeps a zeroed 2-byte
            // value and an empty string.
            if (address != null && address.Length == NODE_ID_STRING_LENGTH)
            {
                stringValue = address;
                byte[] b = Utilities.hexStringToByteArray(address);

                if (b.Length == NODE_ID_BYTE_LENGTH)
                {
                    // Hex text is most-significant first, so it is reversed for storage. For
                    // example "1A2B" is stored as { 0x2B, 0x1A }.
                    Array.Reverse(b);
                    ByteValue = b;
                }
                else
                    Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
            else
                Console.WriteLine(MODULE + "Error! Incorrect string length.");
        }

        public NodeID(byte[] address)
        {
            if (address != null && address.Length == NODE_ID_BYTE_LENGTH)
            {
                stringValue = Utilities.LsbByteArrayToMsbHexString(address);
                // Keeps a reference to the caller's array, so later changes to that array change
                // this ID.
                ByteValue = address;
            }
            else
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
        }
        
        /// <summary>
        /// Accessor for the Node ID byte value.
        /// </summary>
        public byte[] ByteValue
        {
            get { return byteValue; }
            set { byteValue = value; }
        }

        /// <summary>
        /// Node ID string accessor.
        /// </summary>
        /// <returns>Node ID string</returns>
        public override String ToString()
        {
            return stringValue;
        }
    }
}
