/*
 * Holds a 16-bit PAN ID as a four-character hex string and as two bytes stored least significant
 * first, built from either the text or the bytes. On a bad length it logs an error and keeps an
 * empty string and two zero bytes.
 */
using System;
using System.Linq;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    public class PANID
    {
        private const int PAN_ID_BYTE_LENGTH = 2;
        private const int PAN_ID_STRING_LENGTH = 4;

        private byte[] byteValue = new byte[2];
        private string stringValue = "";
        
        private const string MODULE = "[PAN ID]: ";

        public PANID(string address)
        {
            if(address != null && address.Length == PANID.PAN_ID_STRING_LENGTH)
            {
                this.stringValue = address;
                byte[] addr = Utilities.hexStringToByteArray(address);
                if (addr.Length == 2)
                {
                    // Reversing the decoded pair makes byte 0 the low byte, the same order the
                    // byte constructor takes.
                    Array.Reverse(addr);
                    this.ByteValue = addr;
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

        public PANID(byte[] address)
        {
            if (address != null && address.Length == PANID.PAN_ID_BYTE_LENGTH)
            {
                // The bytes are already in wire order, so they are stored as given.
                this.stringValue = Utilities.LsbByteArrayToMsbHexString(address);
                this.ByteValue = address;
            }
            else
            {
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
        }

        public byte[] ByteValue
        {
            get { return this.byteValue; }
            set { this.byteValue = value; }
        }

        /// <summary>
        /// Returns the text as given or as built from the bytes; it is empty if construction
        /// failed.
        /// </summary>
        public override string ToString()
        {
            return stringValue;
        }
    }
}
