using System;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    /// <summary>
    /// A data structure representing an extended PAN ID.
    /// </summary>
    public class ExtendedPANID
    {
        /// <summary>
        /// Brief module descriptor for use as a TAG in the console.
        /// </summary>
        private const String MODULE = "[EXTENDED PAN ID]: ";

        /// <summary>
        /// Length of the extended PAN ID in bytes.
        /// </summary>
        private const int EXTENDED_PAN_ID_BYTE_LENGTH = 8;
	
    	/// <summary>
        /// Length of the extended PAN ID string in characters.
        /// </summary>
        public const int EXTENDED_PAN_ID_STRING_LENGTH = 16;

        /// <summary>
        /// Byte value of the extended PAN ID.
        /// </summary>
        private byte[] byteValue = new byte[EXTENDED_PAN_ID_BYTE_LENGTH];

        /// <summary>
        /// String value of the extended PAN ID.
        /// </summary>
        private String stringValue = "";

        /// <summary>
        /// Constructor for the extended PAN ID class.
        /// </summary>
        /// <param name="data">Extended PAN ID byte array</param>
        public ExtendedPANID(byte[] data)
        {
            // Byte input is taken as least-significant first and displayed most-significant first.
            // Invalid input only logs and leaves 8 zero bytes with an empty string.
            if (data != null && data.Length == EXTENDED_PAN_ID_BYTE_LENGTH)
            {
                stringValue = Utilities.LsbByteArrayToMsbHexString(data);
                ByteValue = data;
            }
            else
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
        }

        /// <summary>
        /// Constructor for the extendedPanID class.
        /// </summary>
        /// <param name="extendedPanID">Extended PAN ID string</param>
        public ExtendedPANID(String extendedPanID)
        {
            // Expects exactly 16 hex characters, for 8 bytes.
            if (extendedPanID != null && extendedPanID.Length == EXTENDED_PAN_ID_STRING_LENGTH)
            {
                stringValue = extendedPanID;
                byte[] b = Utilities.hexStringToByteArray(extendedPanID);

                if (b != null && b.Length == EXTENDED_PAN_ID_BYTE_LENGTH)
                {
                    // Reverse the parsed bytes into LSB first order.
                    Array.Reverse(b);
                    // Stores the reversed copy, so "0011223344556677" is held as 77 66 55 44 33 22
                    // 11 00.
                    ByteValue = b;
                }
                else
                    Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
            else
                Console.WriteLine(MODULE + "Error! Incorrect string length.");
        }


        /// <summary>
        /// Accessor for the extendedPanID byte value.
        /// </summary>
        public byte[] ByteValue
        {
            get { return byteValue; }
            set { byteValue = value; }
        }

        /// <summary>
        /// extended PAN ID string accessor.
        /// </summary>
        /// <returns>extendedPanID string</returns>
        public override String ToString()
        {
            return stringValue;
        }
    }
}
