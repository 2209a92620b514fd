/*
 * Holds a 32-bit channel mask in integer, byte and text form. One constructor takes the four mask
 * bytes, least significant first, and derives the integer and hex text from them. The other takes
 * sixteen flags for channels 11 to 26, places them at bit positions 11 to 26, and derives the
 * integer and bytes, logging each step to the console. Only the byte constructor sets the text
 * that ToString returns.
 */
using System;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    /// <summary>
    /// A bit mask where each bit represents a frequency channel.
    /// </summary>
    public class ChannelMask
    {
        private const string MODULE = "[CHANNEL MASK]: ";
        public const int CHANNEL_MASK_BINARY_LENGTH = 32;
        public const int CHANNEL_MASK_BYTE_LENGTH = 4;
        public const int INPUT_LENGTH = 16;
        public const int INPUT_START_INDEX = 11;
        public const int INPUT_END_INDEX = 26;

        private bool[] channelMaskArray = new bool[ChannelMask.CHANNEL_MASK_BINARY_LENGTH];
        private byte[] byteValue = new byte[4];
        private string stringValue = "";
        private int intValue = 0;

        /// <summary>
        /// The string form, ByteValue and IntValue are all filled in from the least significant byte first data.
        /// </summary>
        public ChannelMask(byte[] data)
        {
            if (data != null && data.Length == ChannelMask.CHANNEL_MASK_BYTE_LENGTH)
            {
                this.stringValue = Utilities.LsbByteArrayToMsbHexString(data);
                this.byteValue = data;
                // Byte 0 is least significant: {0x00,0xF8,0xFF,0x07} gives 0x07FFF800. The
                // caller's array is kept by reference, not copied.
                this.intValue = data[0] | (data[1] << 8) | (data[2] << 16) | (data[3] << 24);
            }
            else
            {
                // On a null or wrongly sized array the fields keep their defaults: four zero
                // bytes, 0 and empty text.
                Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
        }

        /// <summary>
        /// bits must hold at least 16 flags; bits[0] is channel 11 and bits[15] is channel 26.
        /// </summary>
        public ChannelMask(bool[] bits)
        {
            // copy data into the bits, (padding with 0s)
            for (int i = 0; i < ChannelMask.CHANNEL_MASK_BINARY_LENGTH; i++)
            {
                if (i < ChannelMask.INPUT_START_INDEX || i > ChannelMask.INPUT_END_INDEX)
                {
                    this.channelMaskArray[i] = false;
                }
                else
                {
                    this.channelMaskArray[i] = bits[i-ChannelMask.INPUT_START_INDEX];
                }
            }

            // print the binary string
            String binary_string = getBinaryString(this.channelMaskArray);
            Console.WriteLine(MODULE + "Binary String: " + binary_string);

            // getBinaryString puts bit 0 first, so reversing gives the most-significant-first
            // order that Convert.ToInt32 expects. A flag set only in bits[0] becomes 1 << 11 =
            // 0x800. Bits 27 to 31 are always 0, so the value stays positive.
            binary_string = Utilities.reverseString(binary_string);
            Console.WriteLine(MODULE + "Binary String (R): " + binary_string);

            // convert to an int
            this.IntValue = Convert.ToInt32(binary_string, 2);
            Console.WriteLine(MODULE + "Converted Int: " + IntValue);
            Console.WriteLine(MODULE + "Converted Bytes: " + IntValue.ToString("X2"));

            // convert the int to a 4 byte array
            byte[] data = Utilities.intToByteArray(IntValue);
            if (data.Length == ChannelMask.CHANNEL_MASK_BYTE_LENGTH)
            {
                this.byteValue = data;
                for (int i = 0; i < data.Length; i++ )
                {
                    Console.WriteLine(MODULE + "BYTE["+i+"]: " + data[i].ToString("X2"));
                }
            }
            else
            {
                Console.WriteLine(MODULE + "Illegal Channel Mask - incorrect length " + data.Length);
            }
        }

        /// <summary>
        /// Writes one character per element, element 0 first.
        /// </summary>
        private String getBinaryString(bool[] bits)
        {
            String s = "";
            for (int i = 0; i < ChannelMask.CHANNEL_MASK_BINARY_LENGTH; i++)
            {
                if (bits[i])
                {
                    s += "1";
                }
                else
                {
                    s += "0";
                }
            }
            return s;
        }

        public int IntValue
        {
            get { return this.intValue; }
            set { this.intValue = value; }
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
    }
}
