/*
 * Holds a 64-bit device address as a 16-character hex string and as eight bytes stored least
 * significant first. The string constructor reverses the decoded bytes into that order, and the
 * byte constructor builds the string from them. Equality compares the string forms, not the bytes.
 */
using System;
using System.Linq;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    public class EUI64
    {
        private const int EUI64_BYTE_LENGTH = 8;
        private const int EUI64_STRING_LENGTH = 16;

        private byte[] byteValue = new byte[8];
        private string stringValue = "";

        private const string MODULE = "[EUI64]: ";

        /// <summary>
        /// Clones the byte array so the copy does not share it with the source.
        /// </summary>
        public EUI64(EUI64 eui)
        {
            this.byteValue = (byte[])eui.byteValue.Clone();
            this.stringValue = (string)eui.stringValue.Clone();
        }

        public EUI64(string address)
        {
            if (address != null && address.Length == EUI64.EUI64_STRING_LENGTH)
            {
                this.stringValue = address;
                byte[] addr = Utilities.hexStringToByteArray(address);
                if (addr.Length == 8)
                {
                    // The text is most significant first, so reversing puts byte 0 at the least
                    // significant end. That matches the order the byte constructor takes.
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

        public EUI64(byte[] address)
        {
            if (address != null && address.Length == EUI64.EUI64_BYTE_LENGTH)
            {
                this.stringValue = Utilities.LsbByteArrayToMsbHexString(address);
                // The caller's array is kept by reference, so later changes to it show through
                // ByteValue.
                this.ByteValue = address; 
            }
            else
            {
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
        }

        /// <summary>
        /// Returns true only for a 16-character string that decodes to eight bytes. A null string
        /// throws, because Length is read without a check.
        /// </summary>
        public static bool validate(string address)
        {
            if (address.Length == EUI64.EUI64_STRING_LENGTH)
            {
                byte[] addr = Utilities.hexStringToByteArray(address);
                if (addr.Length == 8)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public byte[] ByteValue
        {
            get { return this.byteValue; }
            set { this.byteValue = value; }
        }

        public override string ToString()
        {
            return stringValue;
        }

        public static bool operator ==(EUI64 eui1, EUI64 eui2)
        {
            // Compares the text ordinally, so two addresses that differ only in letter case are
            // unequal.
            return (eui1.stringValue == eui2.stringValue);
        }

        public static bool operator !=(EUI64 eui1, EUI64 eui2)
        {
            return (eui1.stringValue != eui2.stringValue);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is EUI64))
                return false;
            else
                return this == (EUI64)obj;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
