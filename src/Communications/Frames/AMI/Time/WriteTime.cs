using System;
using System.Windows.Forms;

namespace ZigBee_Console.Communications.Frames.AMI.Time
{
    /// <summary>
    /// This class is used to write a time command
    /// to an AMI enabled network processor(NT0240). The time
    /// is sent to the network processor and then broadcast 
    /// to all devices.
    /// </summary>
    public class WriteTime : AMIFrame
    {
        /// <summary>
        /// Payload length in bytes.
        /// </summary>
        private const int PAYLOAD_LENGTH = 5;

        /// <summary>
        /// Bytes 0 to 3 hold the time and byte 4 holds the status.
        /// </summary>
        private const int TIME_START_INDEX = 0;

        private const int TIME_END_INDEX = 3;

        private const int TIME_STATUS_INDEX = 4;

        /// <summary>
        /// Constructor for the WriteTime class.
        /// </summary>
        public WriteTime(int time, int time_status)
        {
            // Command code for this frame type.
            SecondaryHeader = 0x05;
            PayloadLength = PAYLOAD_LENGTH;
            Payload = new int[PAYLOAD_LENGTH];

            // GetBytes follows machine endianness, which is little-endian on Windows x86/x64. For
            // example 0x12345678 becomes 78 56 34 12.
            byte[] t = BitConverter.GetBytes(time);

            loadPayload(TIME_START_INDEX, TIME_END_INDEX, t);

            // Stored as given; only the low byte is meaningful if the frame is serialised
            // bytewise.
            Payload[TIME_STATUS_INDEX] = time_status;

            // Must follow both payload writes.
            calculateChecksum();
        }
    }
}
