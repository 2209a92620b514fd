using System;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    public class InstallationCode
    {
        #region Private Member Variables
        // Backing field for ByteValue.
        private byte[] byteValue = new byte[0];

        // Backing field for ToString();
        private String stringValue = "";
        #endregion

        #region Public Constructors

        /// <summary>
        /// Generates an InstallationCode from its hex string, as written (code then CRC).
        /// </summary>
        /// <param name="code">The hex string of the installation code</param>
        /// <param name="size">The size of the installation code in bytes</param>
        public InstallationCode(String code, int size)
        {
            this.stringValue = code;
            this.ByteValue = Utilities.hexStringToByteArray(code);
        }/*InstallationCode*/

        /// <summary>
        /// Generates an InstallationCode from the bytes the coordinator reports.
        /// </summary>
        /// <param name="code">The bytes of the installation code</param>
        public InstallationCode(byte[] code)
        {
            this.ByteValue = code;
            this.stringValue = Utilities.LsbByteArrayToLsbHexString(code);
        }/*InstallationCode*/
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
                this.byteValue = value;
            }
        }
        #endregion

        #region Public Static Method(s)

        /// <summary>
        /// A valid installation code is hex text of exactly two characters a byte of its size.
        /// </summary>
        public static bool validate(String code, int size)
        {
            return code != null && code.Length == size * 2 && Utilities.isHexString(code);
        }
        #endregion

        #region Public Override Method(s)

        /// <summary>
        /// Override the .ToString() method to return the hex string
        /// </summary>
        /// <returns>The hex string</returns>
        public override string ToString()
        {
            return this.stringValue;
        }
        #endregion
    }
}
