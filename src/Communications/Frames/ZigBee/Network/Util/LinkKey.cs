/*
 * Holds a 16-byte link key together with its 32-character hex text, and either form can be used to
 * construct it. The form that wasn't given is derived from the one that was. Bad input is only
 * logged, and the fields keep their initial values.
 */
using System;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    /// <summary>
    /// The string constructor accepts only 32-character text, two hex digits per byte. It stores
    /// the text before converting it, so if the conversion doesn't give 16 bytes, ToString returns
    /// the input while ByteValue keeps its initial array.
    /// </summary>
    public class LinkKey
    {
        #region Private Constants
        // The byte length of the LINK KEY
        private const int LINK_KEY_BYTE_LENGTH = 0x10;

        /// <summary>
        /// The string length of the LINK KEY
        /// </summary>
        public const int LINK_KEY_STRING_LENGTH = LINK_KEY_BYTE_LENGTH * 0x02;

        // Primarily used for writing in the UI
        private const string MODULE = "[LINK KEY]: ";
        #endregion

        #region Private Member Variables
        // Backing field for ByteValue. 
        private byte[] byteValue = new byte[LINK_KEY_BYTE_LENGTH];

        // Backing field for ToString();
        private String stringValue = "";
        #endregion

        #region Public Constructors

        /// <summary>
        /// The primary constructor for generating a LinkKey object by specifying
        /// its hex string.
        /// </summary>
        /// <param name="address">A hex string length of 32 containing the link key</param>
        public LinkKey(String address)
        {
            // Null and length check.
            if (address != null && address.Length == LINK_KEY_STRING_LENGTH)
            {
                // Set the string value.
                this.stringValue = address;

                // Get the byte array.
                byte[] linkKey = Utilities.hexStringToByteArray(address);

                // Check to ensure that array's length is correct and assign it.
                if (linkKey.Length == LINK_KEY_BYTE_LENGTH)
                    this.ByteValue = linkKey;
                else Console.WriteLine(MODULE + "Error! Incorrect byte length.");
            }
            else Console.WriteLine(MODULE + "Error! Incorrect string length.");

        }/*LinkKey*/

        /// <summary>
        /// The primary constructor for generating an LinkKey object by specifying
        /// the byte array of the link key
        /// </summary>
        /// <param name="address">A byte array length of 16 containing the link key</param>
        public LinkKey(byte[] address)
        {
            // Null and length check.
            if (address != null && address.Length == LINK_KEY_BYTE_LENGTH)
            {
                // The text is produced by the utility helper from the given bytes and is fixed
                // from then on.
                this.stringValue = Utilities.LsbByteArrayToLsbHexString(address);
                // The caller's array is stored, not copied, so later changes to it alter this
                // key's bytes but not its text.
                this.ByteValue = address;
            }
            else Console.WriteLine(MODULE + "Error! Incorrect byte length.");

        }/*LinkKey*/
        #endregion

        #region Public Properties
        public byte[] ByteValue
        {
            get
            {
                return this.byteValue;
            }
            set
            {
                // The setter accepts any array, including one that isn't 16 bytes long, and
                // doesn't update the stored text.
                this.byteValue = value;
            }
        }
        #endregion

        #region Public Override Method(s)

        /// <summary>
        /// Override the .ToString() method to return the hex string
        /// </summary>
        /// <returns>The hex string</returns>
        public override string ToString()
        {
            // Returns the text as it was given or derived at construction; it is not rebuilt from
            // ByteValue.
            return this.stringValue;
        }
        #endregion
    }
}
