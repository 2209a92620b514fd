/*
 * Defines the serial frame shared by every command and response: start byte, primary header,
 * secondary header, payload length, payload bytes, then a 16-bit checksum with the low byte first.
 * The primary header picks a group and the secondary header a command within it, so the same
 * secondary code means different things under different primary headers. Subclass constructors set
 * both headers and the payload, fill it with loadPayload, and call calculateChecksum last;
 * toByteArray then writes out the stored fields. For received data, verifyChecksum checks a raw
 * buffer, and the unload methods read little-endian integers or raw bytes from it at a given
 * offset.
 */
using System;
using System.Linq;

namespace ZigBee_Console.Communications.Frames
{
    /// <summary>
    /// The primary frame object. All serial communications inherit from the frame. 
    /// </summary>
    public abstract class Frame
    {
        #region Constants
        /// <summary>
        /// The start of frame for the serial protocol
        /// </summary>
        public const int START_OF_FRAME = 255;

        /// <summary>
        /// Start byte 0xFE for the device protocol, the same value as the commissioning
        /// start-of-frame constant further down; all other frames use 0xFF.
        /// </summary>
        public const int DEVICE_START_OF_FRAME = 254;

        /// <summary>
        /// Primary header for core network commands. The codes that follow are secondary headers
        /// used with it and have no meaning on their own.
        /// </summary>
        public const int ZIGBEE_HEADER = 0x00;
        #region ZigBee Headers

        /// <summary>
        /// Leave the ZigBee network
        /// </summary>
        public const int LEAVE_NETWORK = 0x00;

        /// <summary>
        /// Form the ZigBee network
        /// </summary>
        public const int FORM_NETWORK = 0x01;

        /// <summary>
        /// Specify whether the the coordinator accept new device joins.
        /// </summary>
        public const int PERMIT_JOINING = 0x02;

        /// <summary>
        /// Ping any device on the network.
        /// </summary>
        public const int PING = 0x03;

        /// <summary>
        /// Return ping response
        /// </summary>
        public const int PING_RESPONSE = 0x04;

        /// <summary>
        /// Sent when a device joins the network
        /// </summary>
        public const int ANNOUNCE = 0x05;

        /// <summary>
        /// Send a confirmation of a transmitted message.
        /// </summary>
        public const int MSG_TX_CONFIRMATION = 0x06;

        /// <summary>
        /// Read the information of the connected system on the serial port.
        /// </summary>
        public const int COORD_INFO = 0x07;

        /// <summary>
        /// Return the coordinator information
        /// </summary>
        public const int COORD_INFO_RESPONSE = 0x08;

        /// <summary>
        /// Reset the coordinator
        /// </summary>
        public const int RESET = 0x09;

        /// <summary>
        /// Bootload any device
        /// </summary>
        public const int BOOTLOAD = 0x0A;

        /// <summary>
        /// Request firmware information from a system.
        /// </summary>
        public const int FIRMWARE_INFO = 0x0B;

        /// <summary>
        /// Return firmware information from a system.
        /// </summary>
        public const int FIRMWARE_INFO_RESPONSE = 0x0C;

        /// <summary>
        /// Set the global link key of the coordinator
        /// </summary>
        public const int SET_GLOBAL_LINK_KEY = 0x0D;

        /// <summary>
        /// Set a single device's link key
        /// </summary>
        public const int WRITE_LKT_ENTRY = 0x0E;

        /// <summary>
        /// Remove a single device's link key
        /// </summary>
        public const int REMOVE_LKT_ENTRY = 0x0F;

        /// <summary>
        /// Request the number of devices on a link key table
        /// </summary>
        public const int READ_LKT_ENTRY_COUNT = 0x10;

        /// <summary>
        /// Return the number of entries in the link key table
        /// </summary>
        public const int READ_LKT_ENTRY_COUNT_RESPONSE = 0x11;

        /// <summary>
        /// Request the link key entry of a device based on its LKT index
        /// </summary>
        public const int READ_LKT_ENTRY_INDEX = 0x12;

        /// <summary>
        /// Request the link key entry of a device based on its EUI64 address
        /// </summary>
        public const int READ_LKT_ENTRY_EUI64 = 0x13;

        /// <summary>
        /// Return the link key entry of a device
        /// </summary>
        public const int READ_LKT_ENTRY_RESPONSE = 0x14;

        /// <summary>
        /// Set the ZigBee network key of the coordinator
        /// </summary>
        public const int SET_NETWORK_KEY = 0x15;

        /// <summary>
        /// Clear the coordinator's binding table
        /// </summary>
        public const int CLEAR_BINDING_TABLE = 0x16;

        /// <summary>
        /// Request the discovery of a node descriptor
        /// </summary>
        public const int DEVICE_DISCOVERY_REQUEST = 0x1A;

        /// <summary>
        /// Return the node descriptor of a discovered node.
        /// </summary>
        public const int DEVICE_DISCOVERY_RESPONSE = 0x1B;

        /// <summary>
        /// Return a negative response for device discovery.
        /// </summary>
        public const int DEVICE_DISCOVERY_NEGATIVE_RESPONSE = 0x1C;

        /// <summary>
        /// Request the active endpoint descriptor of a node
        /// </summary>
        public const int DEVICE_DESCRIPTOR_REQUEST = 0x20;

        /// <summary>
        /// Return the active endpoint descriptor of a node
        /// </summary>
        public const int DEVICE_DESCRIPTOR_RESPONSE = 0x21;
        #endregion

        #region ZigBee Network Headers
        /// <summary>
        /// Network primary header. SCAN_AND_JOIN reuses the secondary code 0x00, which
        /// LEAVE_NETWORK also uses under ZIGBEE_HEADER.
        /// </summary>
        public const int ZIGBEE_NETWORK_HEADER = 0x01;

        /// <summary>
        /// Sequence the Scan and Join algorithm.
        /// </summary>
        public const int SCAN_AND_JOIN = 0x00;

        #endregion

        #region ZCL HVAC Cluster
        /// <summary>
        /// HVAC primary header; its secondary codes start again at 0x00.
        /// </summary>
        public const int ZCL_HVAC_HEADER = 0x02;

        /// <summary>
        /// Read thermostat information
        /// </summary>
        public const int THERMOSTAT_INFO_READ = 0x00;

        /// <summary>
        /// Return thermostat information
        /// </summary>
        public const int THERMOSTAT_INFO_READ_RESPONSE = 0x01;

        /// <summary>
        /// Read thermostat settings
        /// </summary>
        public const int THERMOSTAT_SETTINGS_READ = 0x02;

        /// <summary>
        /// Return thermostat settings
        /// </summary>
        public const int THERMOSTAT_SETTINGS_READ_RESPONSE = 0x03;

        /// <summary>
        /// Write thermostat settings
        /// </summary>
        public const int THERMOSTAT_SETTINGS_WRITE = 0x04;
        #endregion

        #region ZCL Measurement Cluster
        /// <summary>
        /// Measurement primary header; its read and response codes are 0x00 and 0x01.
        /// </summary>
        public const int ZCL_MEASUREMENT_HEADER = 0x03;

        /// <summary>
        /// Read the temperature measurement.
        /// </summary>
        public const int TEMP_MEASUREMENT_READ = 0x00;
        /// <summary>
        /// Secondary code of the reply to TEMP_MEASUREMENT_READ under the measurement header.
        /// </summary>
        public const int TEMP_MEASUREMENT_READ_RESPONSE = 0x01;
        #endregion

        #region AMI Headers
        /// <summary>
        /// AMI primary header. The demand-response, time and price codes below all share it and run
        /// from 0x00 to 0x25 without repeats.
        /// </summary>
        public const int AMI_HEADER = 0x10;

        #region Demand Response and Load Control Cluster
        public const int DR_AND_LC = 0x00;

        /// <summary>
        /// Secondary code used by DRLCCancelCommand.
        /// </summary>
        public const int DR_AND_LC_CANCEL = 0x01;

        /// <summary>
        /// Cancel all events
        /// </summary>
        public const int DR_AND_LC_CANCEL_ALL = 0x02;

        /// <summary>
        /// Request time from meter
        /// </summary>
        public const int TIME_READ = 0x03;

        /// <summary>
        /// Return time from meter
        /// </summary>
        public const int TIME_READ_RESPONSE = 0x04;

        public const int TIME_WRITE = 0x05;

        public const int MESSAGE_DISPLAY = 0x06;

        public const int MESSAGE_CANCEL = 0x07;

        public const int PRICE_PUBLISH = 0x08;

        public const int TIER_LABEL = 0x09;

        public const int READING_INFO = 0x0A;

        public const int TOU_INFO = 0x0B;

        /// <summary>
        /// Secondary code used by MeterStatus.
        /// </summary>
        public const int METER_STATUS = 0x0C;

        public const int FORMATTING = 0x0D;

        public const int ESP_HISTORY_CONSUMPTION = 0x0E;

        public const int LOAD_PROFILE_CONFIG = 0x0F;

        public const int DR_AND_LC_EVENT_STATUS_REPORT = 0x10;

        /// <summary>
        /// Acknowledge a DR or LC event message display.
        /// </summary>
        public const int MESSAGE_CONFIRMATION = 0x11;

        /// <summary>
        /// Write the UTC Event Gap value
        /// </summary>
        public const int DR_AND_LC_WRITE_UEG = 0x12;

        /// <summary>
        /// Read the UTC Event Gap value
        /// </summary>
        public const int DR_AND_LC_READ_UEG = 0x13;

        /// <summary>
        /// Return the UTC Event Gap value
        /// </summary>
        public const int DR_AND_LC_READ_UEG_RESPONSE = 0x14;

        /// <summary>
        /// Write the Start-Randomization Minutes value
        /// </summary>
        public const int DR_AND_LC_WRITE_START_RM = 0x15;

        /// <summary>
        /// Read the Start-Randomization Minutes value
        /// </summary>
        public const int DR_AND_LC_READ_START_RM = 0x16;

        /// <summary>
        /// Return the Start-Randomization Minutes value
        /// </summary>
        public const int DR_AND_LC_READ_START_RM_RESPONSE = 0x17;

        /// <summary>
        /// Write the Stop-Randomization Minutes value
        /// </summary>
        public const int DR_AND_LC_WRITE_STOP_RM = 0x18;

        /// <summary>
        /// Read the Stop-Randomization Minutes value
        /// </summary>
        public const int DR_AND_LC_READ_STOP_RM = 0x19;

        /// <summary>
        /// Return the Stop-Randomization Minutes value
        /// </summary>
        public const int DR_AND_LC_READ_STOP_RM_RESPONSE = 0x1A;

        /// <summary>
        /// Read the device class value
        /// </summary>
        public const int DR_AND_LC_READ_DEVICE_CLASS = 0x1B;

        /// <summary>
        /// Return the device class value
        /// </summary>
        public const int DR_AND_LC_READ_DEVICE_CLASS_RESPONSE = 0x1C;
        #endregion

        #region Time Cluster
        /// <summary>
        /// Time codes continue the AMI numbering after the DR/LC codes, so they can't overlap them.
        /// </summary>
        public const int TIME_ZONE_READ = 0x1D;

        public const int TIME_ZONE_READ_RESPONSE = 0x1E;

        public const int TIME_ZONE_WRITE = 0x1F;

        public const int STANDARD_LOCAL_TIME_READ = 0x20;

        public const int STANDARD_LOCAL_TIME_READ_RESPONSE = 0x21;
        #endregion

        #region Price Cluster

        /// <summary>
        /// Price codes carry on from 0x22 under the same AMI header.
        /// </summary>
        public const int PRICE_ACKNOWLEDGEMENT = 0x22;

        public const int FAST_POLL_MODE_REQUEST = 0x23;

        public const int FAST_POLL_MODE_RESPONSE = 0x24;

        public const int FAST_POLL_MODE_UPDATE_REQUEST = 0x25;
        #endregion

        #endregion
        #region General Cluster

        /// <summary>
        /// General primary header; ATTRIBUTE_WRITE is the secondary code ZCLAttributeWrite uses.
        /// </summary>
        public const int ZCL_GENERAL_HEADER = 0x04;

        public const int ATTRIBUTE_REQUEST = 0x00;

        public const int ATTRIBUTE_RESPONSE = 0x01;

        public const int ATTRIBUTE_WRITE = 0x02;

        public const int ATTRIBUTE_WRITE_RESPONSE = 0x03;

        /// <summary>
        /// Send start identify or stop identify command.
        /// </summary>
        public const int IDENTIFY = 0x10;

        /// <summary>
        /// Signal the identify cluster ended from the ZigBee device.
        /// </summary>
        public const int IDENTIFY_TO_HOST = 0x11;
        #endregion

        #region Bootloading Cluster

        /// <summary>
        /// Bootload primary header; the image-transfer codes below pair with it.
        /// </summary>
        public const int BOOTLOAD_HEADER = 0x0B;

        /// <summary>
        /// Send OTA file.
        /// </summary>
        public const int IMAGE_NOTIFY = 0x00;

        /// <summary>
        /// Begin upgrade.
        /// </summary>
        public const int QUERY_NEXT_IMAGE_REQUEST = 0x01;

        /// <summary>
        /// Response to begin upgrade.
        /// </summary>
        public const int QUERY_NEXT_IMAGE_RESPONSE = 0x02;

        /// <summary>
        /// Send an upgrade block
        /// </summary>
        public const int IMAGE_BLOCK_REQUEST = 0x03;

        /// <summary>
        /// Unsupported block transfer. Sends whole page instead of a block.
        /// </summary>
        public const int IMAGE_PAGE_REQUEST = 0x04;

        /// <summary>
        /// Block sequence response.
        /// </summary>
        public const int IMAGE_BLOCK_RESPONSE = 0x05;

        /// <summary>
        /// Signal end of image transfer.
        /// </summary>
        public const int UPGRADE_END_REQUEST = 0x06;

        /// <summary>
        /// Response to end or transfer.
        /// </summary>
        public const int UPGRADE_END_RESPONSE = 0x07;

        /// <summary>
        /// Signal receipt of the important fault management files.  
        /// </summary>
        public const int QUERY_SPECIFIC_FILE_REQUEST = 0x08;

        /// <summary>
        /// Start of bootload signal response.
        /// </summary>
        public const int QUERY_SPECIFIC_FILE_RESPONSE = 0x09;
        #endregion

        #region Device Management Cluster
        /// <summary>
        /// Device table primary header; its codes are grouped by their high nibble: 0x0_ table,
        /// 0x1_ status, 0x2_ bindings, 0x3_ link keys, 0x4_ descriptors.
        /// </summary>
        public const int DEVICE_TABLE_MANAGEMENT_HEADER = 0x40;

        public const int DEVICE_TABLE_REQUEST = 0x00;

        public const int DEVICE_TABLE_RESPONSE = 0x01;

        public const int ADD_DEVICE = 0x02;

        public const int REMOVE_DEVICE = 0x03;

        public const int ADD_DEVICE_BY_LINK_KEY = 0x04;

        public const int CLEAR_DEVICE_TABLE = 0x05;

        public const int DEVICE_STATUS_REQUEST = 0x10;

        public const int DEVICE_STATUS_RESPONSE = 0x11;

        public const int DEVICE_EVENT = 0x12;

        public const int DEVICE_BINDINGS_REQUEST = 0x20;

        public const int DEVICE_BINDINGS_RESPONSE = 0x21;

        public const int DEVICE_LINK_KEY_REQUEST = 0x30;

        public const int DEVICE_LINK_KEY_RESPONSE = 0x31;

        public const int DEVICE_LINK_KEY_BACKUP_REQUEST = 0x32;

        public const int DEVICE_LINK_KEY_BACKUP_RESPONSE = 0x33;

        public const int DEVICE_SIMPLE_DESCRIPTOR_REQUEST = 0x40;

        public const int DEVICE_SIMPLE_DESCRIPTOR_RESPONSE = 0x41;
        #endregion

        #region Utility Cluster
        /// <summary>
        /// Utility primary header, the same value 0x55 as the device-protocol utility header.
        /// </summary>
        public const int UTILITY_HEADER = 0x55;

        /// <summary>
        /// Signal an error to the host.
        /// </summary>
        public const int ERROR = 0xE0;
        #endregion

        #region Custom Cluster

        /// <summary>
        /// Custom header. Not set by user.
        /// </summary>
        public const int CUSTOM_HEADER = 0x0A;
 
        /// <summary>
        /// Request profile ID
        /// </summary>
        public const int PROFILE_ID_REQUEST = 0x00;

        /// <summary>
        /// Return profile ID
        /// </summary>
        public const int PROFILE_ID_RESPONSE = 0x01;

        /// <summary>
        /// Write profile ID
        /// </summary>
        public const int PROFILE_ID_WRITE = 0x02;
        #endregion

        #region Bluegiga Bluetooth Cluster

        /// <summary>
        /// Receive a message
        /// </summary>
        public const int MESSAGE_RECEIVED = 0x03;

        /// <summary>
        /// Transmit a message
        /// </summary>
        public const int MESSAGE_TRANSMIT = 0x04;
        #endregion

        #region ZigBee APS Cluster
        /// <summary>
        /// APS primary header; its security option codes start at 0x20.
        /// </summary>
        public const int ZIGBEE_APS_HEADER = 0x06;

        /// <summary>
        /// Request APS Security Options
        /// </summary>
        public const int SECURITY_OPTIONS_REQUEST = 0x20;

        /// <summary>
        /// Return APS Security Options
        /// </summary>
        public const int SECURITY_OPTIONS_RESPONSE = 0x21;

        /// <summary>
        /// Write APS Security Options
        /// </summary>
        public const int SECURITY_OPTIONS_WRITE = 0x22;
        #endregion

        #region Debug Headers
        /// <summary>
        /// Debug frames use a single secondary code, 0x00.
        /// </summary>
        public const int DEBUG_HEADER = 0x20;

        public const int DEBUG_SECONDARY_HEADER = 0x00;

        #endregion

        #region Commissioning Headers
        // Start of frame for devices supporting the devices protocol.
        public const int WELTATRO_DEVICES_START_OF_FRAME = 0xFE;

        // Utility headers for devices.
        public const int WELTATRO_DEVICES_UTILITY_HEADER = 0x55;

        /// <summary>
        /// Module info request and response codes, used with the device-protocol utility header.
        /// </summary>
        public const int WELTATRO_DEVICES_MODULE_INFO_REQUEST = 0x02;

        public const int WELTATRO_DEVICES_MODULE_INFO_RESPONSE = 0x03;

        public const int WELTATRO_DEVICES_BOOTLOAD_SERIAL = 0x01;

        #endregion

        /// <summary>
        /// Six bytes are always present: the start byte, two headers, the length byte and two
        /// checksum bytes. A frame with a 3-byte payload is therefore 9 bytes long.
        /// </summary>
        public const int FIXED_FRAME_LENGTH = 6;

        /// <summary>
        /// Counts the bytes before the payload, which is why PAYLOAD_INDEX has the same value.
        /// </summary>
        public const int HEADER_LENGTH = 4;

        /// <summary>
        /// Byte positions in a serialised frame, shared by toByteArray, verifyChecksum and the
        /// unload helpers.
        /// </summary>
        public const int START_OF_FRAME_INDEX = 0;

        public const int PRIMARY_HEADER_INDEX = 1;

        public const int SECONDARY_HEADER_INDEX = 2;

        /// <summary>
        /// The length byte limits a payload to 255 bytes once it is cast for sending.
        /// </summary>
        public const int PAYLOAD_LENGTH_INDEX = 3;

        public const int PAYLOAD_INDEX = 4;
        #endregion

        #region Public Member Variables

        /// <summary>
        /// The primary header of the frame.
        /// </summary>
        public int primaryHeader;

        /// <summary>
        /// The secondary header of the frame.
        /// </summary>
        public int secondaryHeader;

        /// <summary>
        /// The payload length of the frame.
        /// </summary>
        public int payloadLength;

        /// <summary>
        /// The payload of the frame
        /// </summary>
        public int[] payload;

        /// <summary>
        /// The Checksum MSB of the frame
        /// </summary>
        public int checksumMSB;

        /// <summary>
        /// The Checksum LSB of the frame
        /// </summary>
        public int checksumLSB;
        #endregion

        #region Properties

        /// <summary>
        /// Sets and gets the primary header of the frame.
        /// </summary>
        public int PrimaryHeader
        {
            get
            {
                return this.primaryHeader;
            }
            set
            {
                // The header properties only store values; changing one after construction leaves
                // the checksum stale until calculateChecksum runs again.
                this.primaryHeader = value;
            }
        }

        /// <summary>
        /// Sets and gets the secondary header of the frame.
        /// </summary>
        public int SecondaryHeader
        {
            get
            {
                return this.secondaryHeader;
            }
            set
            {
                this.secondaryHeader = value;
            }
        }

        /// <summary>
        /// Sets and gets the payload length of the frame.
        /// </summary>
        public int PayloadLength
        {
            get
            {
                return this.payloadLength;
            }
            set
            {
                // Setting PayloadLength doesn't resize Payload, so the two must agree: both the
                // checksum and toByteArray read PayloadLength entries from Payload.
                this.payloadLength = value;
            }
        }

        /// <summary>
        /// Sets and gets the payload of the frame.
        /// </summary>
        public int[] Payload
        {
            get
            {
                return this.payload;
            }
            set
            {
                // Payload holds ints, and each is cut to its low byte when summed or sent, so
                // 0x1FF goes out as 0xFF.
                this.payload = value;
            }
        }

        /// <summary>
        /// Sets and gets the checksum MSB of the frame.
        /// </summary>
        public int ChecksumMSB
        {
            get
            {
                return this.checksumMSB;
            }
            set
            {
                // The checksum fields are plain storage; toByteArray sends whatever they hold.
                this.checksumMSB = value;
            }
        }

        /// <summary>
        /// Sets and gets the checksum LSB of the frame.
        /// </summary>
        public int ChecksumLSB
        {
            get
            {
                return this.checksumLSB;
            }
            set
            {
                this.checksumLSB = value;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Calculate the checksum based on the protocol standard and set the MSB and LSB of the checksum.
        /// </summary>
        public void calculateChecksum()
        {
            int sum = 0x00;

            // The start byte is left out of the sum; only the two headers and the length byte are
            // added.
            int sumOfHeader = primaryHeader + secondaryHeader + payloadLength;

            int sumOfPayload = 0x00;
            for (int i = 0x00; i < payloadLength; i++)
            {
                // Each payload value is cut to its low byte before it is added, which matches what
                // toByteArray sends; the header values are added without cutting.
                sumOfPayload += (byte)this.payload[i];
            }

            sum = sumOfHeader + sumOfPayload;

            // The sum is split into two bytes and any bits above 16 are lost; for example, a sum
            // of 0x1234 gives LSB 0x34 and MSB 0x12.
            checksumLSB = (byte)sum;
            checksumMSB = (byte)(sum >> 8);

        }/*calculateChecksum*/

        /// <summary>
        /// Verify the checksum and data integrity of a buffer.
        /// </summary>
        /// <param name="buffer">A byte array of a frame.</param>
        /// <returns>True if the checksum matches, false otherwise.</returns>
        public static bool verifyChecksum(byte[] buffer)
        {
            int bufferLength = buffer.Length;
            // Despite its name, this is the index of the checksum LSB: four bytes of start,
            // headers and length, plus the payload length stored in buffer[3]. With a 2-byte
            // payload it is 6.
            int payloadLength = 0x04 + buffer[PAYLOAD_LENGTH_INDEX];

            int sumOfHeader = 0x00;
            // Adds buffer[1] up to the byte just before the checksum, that is both headers, the
            // length byte and the payload, the same fields calculateChecksum adds.
            for (int i = PRIMARY_HEADER_INDEX; i < payloadLength; i++)
            {
                sumOfHeader += buffer[i];
            }

            byte calculatedChecksumLSB = (byte)sumOfHeader;
            byte calculatedChecksumMSB = (byte)(sumOfHeader >> 0x08);

            // The low byte is expected first and the high byte second, the order toByteArray
            // writes them in. The buffer must begin at its start byte and hold the whole frame, or
            // indexing throws IndexOutOfRangeException.
            if (calculatedChecksumLSB == buffer[payloadLength] && calculatedChecksumMSB == buffer[payloadLength + 0x01])
            {
                return true;
            }
            else
            {
                return false;
            }

        }/*verifyChecksum*/

        /// <summary>
        /// Transform the frame to byte array. Allows for the transmission of the frame through the UART.
        /// </summary>
        /// <returns>The frame as a byte array.</returns>
        public byte[] toByteArray()
        {
            // The array is the fixed six bytes plus the payload length, so a payload length of 1
            // gives 7 bytes.
            int frameLength = Frame.FIXED_FRAME_LENGTH + this.payloadLength;
            byte[] frameByteArray = new byte[frameLength];

            // Only the two device frame types get 0xFE as their start byte; every other frame gets
            // 0xFF.
            if (this is WELTATRO_Devices.WELTATRODevicesFrame || this is WELTATRO_Devices.WELTATRODevicesDeveloperFrame)
            {
                frameByteArray[START_OF_FRAME_INDEX] = WELTATRO_DEVICES_START_OF_FRAME;
            }
            else
            {
                frameByteArray[START_OF_FRAME_INDEX] = (byte)START_OF_FRAME;
            }
            // The headers and the length are cut to their low byte as they are written.
            frameByteArray[PRIMARY_HEADER_INDEX] = (byte)this.primaryHeader;
            frameByteArray[SECONDARY_HEADER_INDEX] = (byte)this.secondaryHeader;
            frameByteArray[PAYLOAD_LENGTH_INDEX] = (byte)this.payloadLength;

            // The payload is copied from index 4 onward, so Payload must hold at least
            // payloadLength entries.
            for (int i = Frame.PAYLOAD_INDEX; i < Frame.PAYLOAD_INDEX + this.payloadLength; i++)
            {
                frameByteArray[i] = (byte)this.payload[i - Frame.PAYLOAD_INDEX];
            }

            // The stored checksum is written without being recomputed, so calculateChecksum must
            // have run after the last payload change. For example, MeterStatus(0x05) serialises to
            // FF 10 0C 01 05 22 00.
            frameByteArray[Frame.PAYLOAD_INDEX + this.payloadLength] = (byte)this.checksumLSB;
            frameByteArray[Frame.PAYLOAD_INDEX + this.payloadLength + 0x01] = (byte)this.checksumMSB;

            return frameByteArray;

        }/*toByteArray*/

        /// <summary>
        /// Attach the specified byte array in the payload section of the frame.
        /// </summary>
        /// <param name="start_index">The starting index in the frame to attach the array to.</param>
        /// <param name="end_index">The ending index in the frame to attach the array to.</param>
        /// <param name="values">The array of bytes to be attached to the frame.</param>
        public void loadPayload(int start_index, int end_index, byte[] values)
        {
            // The end index is inclusive, so start 0x04 and end 0x05 copy values[0] and values[1].
            // A longer values array is fine and the rest is ignored; a shorter one throws, and
            // Payload must already be allocated.
            for (int i = start_index; i <= end_index; i++)
            {
                this.Payload[i] = values[i - start_index];
            }

        }/*loadPayload*/

        /// <summary>
        /// To unload an integer value from the frame.
        /// </summary>
        /// <param name="start_index">The starting index in the frame to unload the value from.</param>
        /// <param name="end_index">The ending index in the frame to unload the value from.</param>
        /// <param name="offset">Account for an offset. This allows errors to be recovered during UART stream controls.</param>
        /// <param name="buffer">The entire frame byte stream.</param>
        /// <returns>An integer value.</returns>
        public int unloadIntPayload(int start_index, int end_index, int offset, byte[] buffer)
        {
            // The length is end − start + 1, so an end equal to start reads one byte.
            byte[] values = new byte[(end_index - start_index) + 0x01];

            // The offset shifts the read window without changing the result's size; with start 4,
            // end 5 and offset 2, buffer[6] and buffer[7] are read.
            for (int i = start_index + offset; i <= end_index + offset; i++)
            {
                values[i - (start_index + offset)] = buffer[i];
            }

            int returnedValue = 0x00;

            if (values.Length < 0x04)
            {
                // Two bytes are read as a signed 16-bit value, so FF FF gives −1. One or three
                // bytes are zero-padded at the high end and read as 32 bits, so 01 02 03 gives
                // 0x030201 = 197121.
                returnedValue = (values.Length == 0x02) ? BitConverter.ToInt16(values, 0x00) : BitConverter.ToInt32(values.Concat(new byte[0x04 - values.Length]).ToArray(), 0x00);
            }
            else
            {
                // With four or more bytes only the first four are decoded.
                returnedValue = BitConverter.ToInt32(values, 0x00);
            }

            return returnedValue;

        }/*unloadIntPayload*/

        /// <summary>
        /// To unload an unsigned integer value from the frame.
        /// </summary>
        /// <param name="start_index">The starting index in the frame to unload the value from.</param>
        /// <param name="end_index">The ending index in the frame to unload the value from.</param>
        /// <param name="offset">Account for an offset. This allows errors to be recovered during UART stream controls.</param>
        /// <param name="buffer">The entire frame byte stream.</param>
        /// <returns>An unsinged integer value.</returns>
        public uint unloadUIntPayload(int start_index, int end_index, int offset, byte[] buffer)
        {
            byte[] values = new byte[(end_index - start_index) + 0x01];

            for (int i = start_index + offset; i <= end_index + offset; i++)
            {
                // The copy has the same window and offset rules as unloadIntPayload.
                values[i - (start_index + offset)] = buffer[i];
            }

            uint returnedValue = 0x00;

            if (values.Length < 0x04)
            {
                // Unlike unloadIntPayload, two bytes are also zero-padded here, so FF FF gives
                // 65535 rather than −1.
                returnedValue = BitConverter.ToUInt32(values.Concat(new byte[0x04 - values.Length]).ToArray(), 0x00);
            }
            else
            {
                // With four or more bytes only the first four are decoded.
                returnedValue = BitConverter.ToUInt32(values, 0x00);
            }

            return returnedValue;

        }/*unloadUIntPayload*/

        /// <summary>
        /// To unload an long value from the frame.
        /// </summary>
        /// <param name="start_index">The starting index in the frame to unload the value from.</param>
        /// <param name="end_index">The ending index in the frame to unload the value from.</param>
        /// <param name="offset">Account for an offset. This allows errors to be recovered during UART stream controls.</param>
        /// <param name="buffer">The entire frame byte stream.</param>
        /// <returns>A long value.</returns>
        public ulong unloadLongPayload(int start_index, int end_index, int offset, byte[] buffer)
        {
            int length = (end_index - start_index) + 0x01;
     
            // The array is widened to the next size BitConverter reads: 3 bytes become 4, and 5 to
            // 7 bytes become 8.
            if (length == 3)
            {
                length = 4;
            }
            else if (length > 4 && length < 8)
            {
                length = 8;
            }

            byte[] values = new byte[length];

            // The copy still uses the real range, so the padding bytes at the high end stay zero.
            for (int i = start_index + offset; i <= end_index + offset; i++)
            {
                values[i - (start_index + offset)] = buffer[i];
            }

            ulong returnedValue = 0x00;

            // A zero-length range, with end one below start, returns 0.
            if (values.Length == 0)
            {
                returnedValue = 0x00;
            }
            else if (values.Length == 0x01)
            {
                returnedValue = values[0];
            }
            else if (values.Length == 0x02)
            {
                // Two bytes are read unsigned, so FF FF gives 65535.
                returnedValue = BitConverter.ToUInt16(values, 0x00);
            }
            else if (values.Length > 0x02 && values.Length <= 0x04)
            {
                // After widening only length 4 reaches this branch.
                returnedValue = BitConverter.ToUInt32(values, 0x00);
            }
            else if (values.Length > 0x04 && values.Length <= 0x08)
            {
                // Widened lengths land here; for example, 01 00 00 00 01 is padded to 8 bytes and
                // gives 0x0100000001 = 4294967297.
                returnedValue = BitConverter.ToUInt64(values, 0x00);
            }
            else
            {
                // Ranges longer than eight bytes decode only their first eight.
                returnedValue = BitConverter.ToUInt64(values, 0x00);
            }

            return returnedValue;

        }/*unloadLongPayload*/

        /// <summary>
        /// Copies the raw bytes with the same inclusive end and offset rules, without any
        /// byte-order conversion.
        /// </summary>
        public byte[] unloadPayload(int start_index, int end_index, int offset, byte[] buffer)
        {
            byte[] values = new byte[(end_index - start_index) + 0x01];

            for (int i = start_index + offset; i <= end_index + offset; i++)
            {
                values[i - (start_index + offset)] = buffer[i];
            }

            return values;

        }/*unloadPayload*/
        #endregion
    }
}
