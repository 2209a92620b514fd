/*
 * Holds a module's firmware version numbers and EUI64, either set to zero or parsed from a raw
 * response whose payload fields start four bytes in. Two instances count as equal when their EUI64
 * strings match, and the hash comes from the EUI64's first four bytes.
 */
using System;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Frames.WELTATRO_Devices
{
    public class ModuleInfoResponse : WELTATRODevicesUtilityFrame
    {
        #region Payload Length Declarations
        private const int PAYLOAD_LENGTH = 13;
        #endregion

        #region Payload Index Declarations
        private const int MAJOR_FIRMWARE_VERSION_INDEX = 0;
        private const int MINOR_FIRMWARE_VERSION_INDEX = 1;
        private const int BUILD_FIRMWARE_VERSION_INDEX = 2;
        private const int APPLICATION_INFO_START_INDEX = 3;
        private const int APPLICATION_INFO_END_INDEX = 4;
        private const int EUI64_START_INDEX = 5;
        private const int EUI64_END_INDEX = 12;
        #endregion

        private int majorFirmwareVersion;
        private int minorFirmwareVersion;
        private int buildFirmwareVersion;
        private EUI64 eui64;

        public ModuleInfoResponse() : base()
        {
            MajorFirmwareVersion = 0;
            MinorFirmwareVersion = 0;
            BuildFirmwareVersion = 0;
            Eui64 = new EUI64("0000000000000000");
        }

        public ModuleInfoResponse(byte[] module_info_response)
            : base()
        {
            //Set the length
            SecondaryHeader = 0x03;
            PayloadLength = PAYLOAD_LENGTH;

            //Create the payload
            Payload = new int[PAYLOAD_LENGTH];

            // Bytes 4 to 6 are payload indices 0 to 2 plus an offset of 4, the same offset passed
            // to the unload calls below.
            MajorFirmwareVersion = module_info_response[4];
            MinorFirmwareVersion = module_info_response[5];
            BuildFirmwareVersion = module_info_response[6];
            int applicationInfo = unloadIntPayload(APPLICATION_INFO_START_INDEX, APPLICATION_INFO_END_INDEX, 4, module_info_response);
            // Payload indices 5 to 12 are passed with the same offset of 4 used for the version
            // bytes, giving the eight EUI64 bytes.
            byte[] tempArray = unloadPayload(EUI64_START_INDEX, EUI64_END_INDEX, 4, module_info_response);
            Eui64 = new EUI64(tempArray);
        }

        #region Declaration of properties
        public int MajorFirmwareVersion
        {
            get { return majorFirmwareVersion; }
            set { majorFirmwareVersion = value; }
        }

        public int MinorFirmwareVersion
        {
            get { return minorFirmwareVersion; }
            set { minorFirmwareVersion = value; }
        }

        public int BuildFirmwareVersion
        {
            get { return buildFirmwareVersion; }
            set { buildFirmwareVersion = value; }
        }

        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }
        #endregion

        /// <summary>
        /// BitConverter.ToInt32 reads the first four bytes of ByteValue, so two responses with the
        /// same EUI64 get the same hash; a ByteValue shorter than four bytes throws.
        /// </summary>
        public override int GetHashCode()
        {
            return BitConverter.ToInt32(Eui64.ByteValue, 0);
        }

        /// <summary>
        /// Compares only the EUI64 strings and ignores firmware versions; a null or
        /// non-ModuleInfoResponse argument fails the is test and returns false.
        /// </summary>
        public override Boolean Equals(object mir)
        {
            if (mir is ModuleInfoResponse)
            {
                if (Eui64.ToString() == ((ModuleInfoResponse)mir).Eui64.ToString())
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
    }
}
