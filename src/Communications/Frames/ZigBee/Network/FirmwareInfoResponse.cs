using System;
using System.Linq;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network
{
    /// <summary>
    /// Class that represents a firmware information response. Received from the 
    /// ZigBee Coordinator and used to display information on the Coordinator 
    /// Properties screen.
    /// </summary>
    public class FirmwareInfoResponse : ZigBeeFrame
    {
        // Length of the payload
        private const int PAYLOAD_LENGTH = 5;

        // Index indicating the Major Firmware Version
        private const int MAJOR_FIRMWARE_VERSION_INDEX = 0;

        // Index indicating the Minor Firmware Version
        private const int MINOR_FIRMWARE_VERSION_INDEX = 1;

        // Index indicating the Build Firmware Version
        private const int BUILD_FIRMWARE_VERSION_INDEX = 2;

        // Start Index indicating the Hardware Code
        private const int HARDWARE_CODE_START_INDEX = 3;

        // End Index indicating the Hardware Code
        private const int HARDWARE_CODE_END_INDEX = 4;

        // Header offset for received frames only
        private int HEADER_OFFSET = 3 + 1;

        // Major Firmware Version
        private int majorFirmwareVersion;

        // Minor Firmware Version
        private int minorFirmwareVersion;

        // Build Firmware Version
        private int buildFirmwareVersion;
        
        // Hardware code
        private int hardwareCode;

        /// <summary>
        /// Constructs an empty firmware information response frame.
        /// </summary>
        public FirmwareInfoResponse()
        {
            // Leaves all four values at zero; no header or payload is set on this frame.
            MajorFirmwareVersion = 0;
            MinorFirmwareVersion = 0;
            BuildFirmwareVersion = 0;
            hardwareCode = 0;
        }

        /// <summary>
        /// Constructs a populated firmware information response using the data 
        /// received as a parameter.
        /// </summary>
        /// <param name="firmware_info_response">
        /// Data received from ZigBee Coordinator. Can be casted to a firmware
        /// information response.
        /// </param>
        public FirmwareInfoResponse(byte[] firmware_info_response)
        {
            SecondaryHeader = 0xC;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // Payload byte n sits at index n + HEADER_OFFSET (4) of the received array, so the
            // major, minor and build versions are array bytes 4, 5 and 6, each in the range 0 to
            // 255. A shorter array throws IndexOutOfRangeException.
            MajorFirmwareVersion =
                firmware_info_response[MAJOR_FIRMWARE_VERSION_INDEX + HEADER_OFFSET];
            MinorFirmwareVersion =
                firmware_info_response[MINOR_FIRMWARE_VERSION_INDEX + HEADER_OFFSET];
            BuildFirmwareVersion =
                firmware_info_response[BUILD_FIRMWARE_VERSION_INDEX + HEADER_OFFSET];
            // Hardware code spans payload bytes 3 to 4, that is array bytes 7 and 8, combined into
            // one value by unloadIntPayload.
            HardwareCode = unloadIntPayload(
                HARDWARE_CODE_START_INDEX,
                HARDWARE_CODE_END_INDEX,
                HEADER_OFFSET, 
                firmware_info_response);

        }

        /// <summary>
        /// Gets or sets the major firmware version.
        /// </summary>
        public int MajorFirmwareVersion
        {
            get { return majorFirmwareVersion; }
            set { majorFirmwareVersion = value; }
        }

        /// <summary>
        /// Gets or sets the minor firmware version.
        /// </summary>
        public int MinorFirmwareVersion
        {
            get { return minorFirmwareVersion; }
            set { minorFirmwareVersion = value; }
        }

        /// <summary>
        /// Gets or sets the build version.
        /// </summary>
        public int BuildFirmwareVersion
        {
            get { return buildFirmwareVersion; }
            set { buildFirmwareVersion = value; }
        }

        /// <summary>
        /// Gets or sets the hardware code.
        /// </summary>
        public int HardwareCode
        {
            get { return hardwareCode; }
            set { hardwareCode = value; }
        }
    }
}
