/*
 * Holds a two-byte profile identifier in two forms: a least-significant-byte-first array for
 * frames, and a four-character hex string with the most significant byte first. Either constructor
 * fills both forms from its input. Input of the wrong length is only logged, which leaves the
 * zeroed two-byte array and an empty string in place. ProfileDescription turns the string into a
 * readable name for the two listed profiles.
 */
using System;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    public class ProfileID
    {
        private const int PROFILE_ID_BYTE_LENGTH = 2;
        private const int PROFILE_ID_STRING_LENGTH = 4;
        private const String MODULE = "[PROFILE ID]: ";

        private byte[] byteValue = new byte[PROFILE_ID_BYTE_LENGTH];
        private String stringValue = "";

        /// <summary>
        /// Creates a new ProfileID
        /// </summary>
        /// <param name="address">ProfileID as a 4 character MSB hexadecimal String</param>
        public ProfileID(String address)
        {
            if (address != null && address.Length == PROFILE_ID_STRING_LENGTH)
            {
                stringValue = address;
                byte[] id = Utilities.hexStringToByteArray(address);
                if (id.Length == PROFILE_ID_BYTE_LENGTH)
                {
                    // Reversing stores the bytes least-significant first, matching what the byte
                    // constructor takes and what ByteValue holds.
                    Array.Reverse(id);
                    ByteValue = id;
                }
                else
                {
                    Console.WriteLine(MODULE + "Error! Incorrect byte length.");
                }
            }
            else
            {
                Console.WriteLine(MODULE + "Error! Incorrect string length.");
            }
        }

        /// <summary>
        /// Creates a new ProfileID
        /// </summary>
        /// <param name="address">ProfileID as a 2 byte LSB byte array</param>
        public ProfileID(byte[] address)
        {
            if (address != null && address.Length == PROFILE_ID_BYTE_LENGTH)
            {
                stringValue = Utilities.LsbByteArrayToMsbHexString(address);
                // The caller's array is stored as is, not copied, so changing it later also
                // changes ByteValue but not the string form.
                ByteValue = address;
            }
            else
            {
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
        }

        /// <summary>
        /// Gets or sets the ProfileID in an LSB 2 byte array.
        /// </summary>
        public byte[] ByteValue
        {
            get { return byteValue; }
            set { byteValue = value; }
        }

        /// <summary>
        /// Returns the ProfileID in an MSB 4 character hexadecimal string format.
        /// </summary>
        public override String ToString()
        {
            return stringValue;
        }

        public String ProfileDescription
        {
            get
            {
                // The match is on the exact stored text; any other code, or the empty string left
                // by bad input, is returned unchanged.
                switch (stringValue)
                {
                    case "0109":
                        return "Smart Energy";
                    case "0104":
                        return "Home Automation";
                    default:
                        return stringValue;
                }
            }
        }
    }
}
