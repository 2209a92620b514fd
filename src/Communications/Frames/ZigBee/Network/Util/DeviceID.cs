/*
 * Holds a two-byte device identifier in two parallel forms: a four-digit hex string with the most
 * significant byte first, and a byte array with the least significant byte first. Either
 * constructor fills both forms by converting through the hex helpers in Utilities.
 * DeviceDescription maps a known string to a readable name.
 */
using System;
using System.Linq;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    /*
     * 0x0008    -   Range Extender Device
     * 0x0500    -   ESI Device
     * 0x0501    -   Metering Device
     * 0x0502    -   IHD Device
     * 0x0503    -   Thermostat Device
     * 0x0504    -   Load Control Device
     * 0x0505    -   Smart Appliance
     * 0x0506    -   Prepayment Terminal
     */
    public class DeviceID
    {
        private const int DEVICE_ID_BYTE_LENGTH = 2;
        private const int DEVICE_ID_STRING_LENGTH = 4;
        private const string MODULE = "[DEVICE ID]: ";

        /// <summary>
        /// Starts as two zero bytes and stays that way when a constructor rejects its input.
        /// stringValue then stays empty, except that the string constructor keeps a four-character
        /// string even when its hex is invalid.
        /// </summary>
        private byte[] byteValue = new byte[DEVICE_ID_BYTE_LENGTH];
        private string stringValue = "";

        public DeviceID(string address)
        {
            if (address != null && address.Length == DEVICE_ID_STRING_LENGTH)
            {
                stringValue = address;
                byte[] temp = Utilities.hexStringToByteArray(address);

                // An invalid hex digit makes hexStringToByteArray return an empty array, which
                // fails this length test.
                if (temp.Length == DEVICE_ID_BYTE_LENGTH)
                {
                    // hexStringToByteArray keeps text order, so "0501" gives {0x05, 0x01}.
                    // Reversing stores {0x01, 0x05}, least significant first.
                    Array.Reverse(temp);
                    ByteValue = temp;
                }
                else
                {
                    Console.WriteLine("[DEVICE ID]: Error! Incorrect byte length.");
                }
            }
            else
            {
                Console.WriteLine("[DEVICE ID]: Error! Incorrect string length.");
            }
        }


        public DeviceID(byte[] address)
        {
            if (address != null && address.Length == DEVICE_ID_BYTE_LENGTH)
            {
                // Byte input is read least significant first, so {0x01, 0x05} yields "0501". The
                // caller's array is stored by reference, so later writes to it show up in
                // ByteValue.
                stringValue = Utilities.LsbByteArrayToMsbHexString(address);
                ByteValue = address;
            }
            else
            {
                Console.WriteLine("[DEVICE ID]: Error! Incorrect byte length.");
            }
        }

        public byte[] ByteValue
        {
            get { return byteValue; }
            set { byteValue = value; }
        }

        public override String ToString()
        {
            return stringValue;
        }

        public string DeviceDescription
        {
            get
            {
                // Matches the exact stored string. Any other value, including the empty string
                // left by a failed construction, is returned unchanged as its own description.
                switch (stringValue)
                {
                    case "0008":
                        return "Range Extender";
                    case "0500":
                        return "ESI";
                    case "0501":
                        return "Metering Device";
                    case "0502":
                        return "IPD";
                    case "0503":
                        return "Thermostat";
                    case "0504":
                        return "Load Control Device";
                    case "0505":
                        return "Smart Appliance";
                    case "0506":
                        return "Prepayment Terminal";
                    default:
                        return stringValue;
                }
            }
        }
    }
}
