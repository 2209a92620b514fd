/*
 * Parses a DRLC read-device-class response from a raw frame. The frame holds an 8-byte EUI64 at
 * payload 0 to 7 and a two-byte device class at payload 8 to 9, each read at its payload index
 * plus HEADER_OFFSET. The raw array therefore needs at least 14 bytes, covering raw 4 to 13.
 */
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.AMI.DRLC
{
    public class DRLCReadDeviceClassResponse : AMIFrame
    {
        #region Constants
        /// <summary>
        /// Ten payload bytes: 8 for the EUI64 and 2 for the device class.
        /// </summary>
        private const int PAYLOAD_LENGTH = 10;

        private const int EUI64_START_INDEX = 0;
        private const int EUI64_END_INDEX = 7;

        /// <summary>
        /// Inclusive two-byte range, read from raw 12 and 13 and turned into one int by
        /// unloadIntPayload.
        /// </summary>
        private const int DEVICE_CLASS_START_INDEX = 8;
        private const int DEVICE_CLASS_END_INDEX = 9;
        #endregion

        #region Private Fields
        private ZigBee_Console.Communications.Frames.ZigBee.Network.Util.EUI64 eui64;

        private int deviceClass;

        /// <summary>
        /// Four bytes precede the payload in the raw frame.
        /// </summary>
        private int HEADER_OFFSET = 4;
        #endregion

        #region Public Constructors
        public DRLCReadDeviceClassResponse(byte[] response)
        {
            SecondaryHeader = DR_AND_LC_READ_DEVICE_CLASS_RESPONSE;
            PayloadLength = DRLCReadDeviceClassResponse.PAYLOAD_LENGTH;
            Payload = new int[DRLCReadDeviceClassResponse.PAYLOAD_LENGTH];

            byte[] address = unloadPayload(DRLCReadDeviceClassResponse.EUI64_START_INDEX, DRLCReadDeviceClassResponse.EUI64_END_INDEX, this.HEADER_OFFSET, response);
            Eui64 = new ZigBee_Console.Communications.Frames.ZigBee.Network.Util.EUI64(address);
            DeviceClass = unloadIntPayload(DRLCReadDeviceClassResponse.DEVICE_CLASS_START_INDEX, DRLCReadDeviceClassResponse.DEVICE_CLASS_END_INDEX, this.HEADER_OFFSET, response);
        }
        #endregion

        #region Public Properties
        public ZigBee_Console.Communications.Frames.ZigBee.Network.Util.EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }

        public int DeviceClass
        {
            get { return deviceClass; }
            set { deviceClass = value; }
        }
        #endregion
    }
}
