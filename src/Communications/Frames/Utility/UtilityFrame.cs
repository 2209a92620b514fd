/*
 * Serves as the base for utility frames: it sets the primary header to 0x55 and turns the error
 * condition and sub-error codes a device reports into readable text. Sub-error codes overlap
 * between conditions: 0x03 means an invalid checksum under INVALID_SERIAL_COMMAND_ERROR but a
 * duplicate entry under DEVICE_MANAGEMENT_ERROR. A sub-error can therefore be read only together
 * with its condition.
 */
using ZigBee_Console.Communications;


namespace ZigBee_Console.Communications.Frames.Utility
{
    public abstract class UtilityFrame : Frame
    {
        /// <summary>
        /// INVALID_SERIAL_COMMAND_ERROR
        /// INVALID_CHECKSUM - 0x03
        /// UNKNOWN_PRIMARY_HEADER - 0x04
        /// UNKNOWN_SECONDARY_HEADER - 0x05
        /// </summary>
        public const int INVALID_SERIAL_COMMAND_ERROR = 0x30;
        /// <summary>
        /// DEVICE_MANAGEMENT_ERROR
        /// DEVICE_MAC_ADDRESS_NOT_FOUND - 0x00
        /// INVALID_INSTALL_CODE_LENGTH - 0x01
        /// INVALID_INSTALL_CODE_CRC - 0x02
        /// DUPLICATE_ENTRY - 0x03
        /// DEVICE_TABLE_FULL - 0x04
        /// </summary>
        public const int DEVICE_MANAGEMENT_ERROR = 0x40;

        /// <summary>
        /// Sub-errors of INVALID_SERIAL_COMMAND_ERROR.
        /// </summary>
        public const int INVALID_CHECKSUM = 0x03;
        public const int UNKNOWN_PRIMARY_HEADER = 0x04;
        public const int UNKNOWN_SECONDARY_HEADER = 0x05;

        /// <summary>
        /// Sub-errors of DEVICE_MANAGEMENT_ERROR; their values overlap those above.
        /// </summary>
        public const int DEVICE_MAC_ADDRESS_NOT_FOUND = 0x00;
        public const int INVALID_INSTALL_CODE_LENGTH = 0x01;
        public const int INVALID_INSTALL_CODE_CRC = 0x02;
        public const int DUPLICATE_ENTRY = 0x03;
        public const int DEVICE_TABLE_FULL = 0x04;

        /// <summary>
        /// Constructor, initializes primariy header to signature byte (0x55)
        /// </summary>
        public UtilityFrame()
        {
            PrimaryHeader = 0x55;
        }

        /// <summary>
        /// Only 0x30 and 0x40 have names; any other code gives "Unknown Error Condition".
        /// </summary>
        public static string mapErrorConditionToString(int error_condition)
        {
            switch (error_condition)
            {
                case INVALID_SERIAL_COMMAND_ERROR: return "Invalid Serial Command";
                case DEVICE_MANAGEMENT_ERROR: return "Device Management Error";
            }

            return "Unknown Error Condition";
        }

        /// <summary>
        /// The condition picks the table and the sub-error picks the entry: (0x30, 0x03) gives
        /// "Invalid Checksum", (0x40, 0x03) gives "Duplicate Entry", (0x30, 0x09) gives the
        /// serial-command fallback, and (0x41, anything) gives "Unknown Error Status".
        /// </summary>
        public static string mapSubErrorToString(int error_condition, int sub_error)
        {
            switch (error_condition)
            {
                // Every branch of each inner switch returns, so control never falls through to the
                // next condition.
                case INVALID_SERIAL_COMMAND_ERROR:
                    switch(sub_error)
                    {
                        case INVALID_CHECKSUM:
                            return "Invalid Checksum";

                        case UNKNOWN_PRIMARY_HEADER:
                            return "Unknown Primary Header";

                        case UNKNOWN_SECONDARY_HEADER:
                            return "Unknown Secondary Header";

                        default:
                            return "Unknown Invalid Serial Command Sub-Error";
                    }
                case DEVICE_MANAGEMENT_ERROR:

                    switch (sub_error)
                    {
                        case DEVICE_MAC_ADDRESS_NOT_FOUND:
                            return "Device MAC Address Not Found";

                        case INVALID_INSTALL_CODE_LENGTH:
                            return "Invalid Installation Code Length";

                        case INVALID_INSTALL_CODE_CRC:
                            return "Invalid Installation Code CRC";

                        case DUPLICATE_ENTRY:
                            return "Duplicate Entry";

                        case DEVICE_TABLE_FULL:
                            return "Device Table Full";

                        default:
                            return "Unknown Device Management Sub-Error";
                    }
            }

            return "Unknown Error Status";
        }
    }
}
