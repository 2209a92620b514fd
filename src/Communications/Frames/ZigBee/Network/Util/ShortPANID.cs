/*
 * Holds a two-byte PAN identifier as both a four-character hex string and a byte array, and can be
 * built from either form. Invalid input only writes a message to the console, leaving a zeroed
 * two-byte array and an empty string.
 */
using System;
using System.Linq;

using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    public class ShortPANID
    {
        private const string MODULE = "[SHORT PAN ID]: ";
        public const int SHORT_PAN_ID_BYTE_LENGTH = 2;
        public const int SHORT_PAN_ID_ID_STRING_LENGTH = 4;

        byte[] byteValue = new byte[SHORT_PAN_ID_BYTE_LENGTH];
        string stringValue = "";

        public ShortPANID(string address)
        {
            // The length check runs before parsing, so a null or wrong-length string never reaches
            // the hex conversion.
            if (address != null && address.Length == SHORT_PAN_ID_ID_STRING_LENGTH)
            {
                // The text is kept even when the byte check below fails, so ToString can then
                // return text while ByteValue stays zeroed.
                this.stringValue = address;
                byte[] temp = Utilities.hexStringToByteArray(address);

                if (temp.Length == SHORT_PAN_ID_BYTE_LENGTH)
                {
                    // The parsed bytes are stored in the reverse of the order they appear in the
                    // text.
                    Array.Reverse(temp);
                    ByteValue = temp;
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

        public ShortPANID(byte[] address)
        {
            if (address != null && address.Length == SHORT_PAN_ID_BYTE_LENGTH)
            {
                this.stringValue = Utilities.LsbByteArrayToMsbHexString(address);
                // Stores the caller's array itself, not a copy, so later changes to that array
                // show through ByteValue.
                ByteValue = address;
            }
            else
            {
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
        }


        public byte[] ByteValue
        {
            get { return byteValue; }
            set { byteValue = value; }
        }

        public override string ToString()
        {
            return this.stringValue;
        }
    }
}
