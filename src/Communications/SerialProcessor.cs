/*
 * Reassembles serial frames one byte at a time, using a chain of flags that record how far the
 * current frame has got. Each call to process advances one stage: start byte, primary header,
 * secondary header, payload length, payload, then two checksum bytes, after which the whole buffer
 * is verified. The caller polls frameReady after each byte and reads the frame with getBuffer
 * before feeding the next byte, because that byte resets the state. Progress and header values are
 * logged through the main screen.
 */
using ZigBee_Console.Communications.Frames;

namespace ZigBee_Console.Communications
{
    public class SerialProcessor
    {
        private const string MODULE = "[SERIAL PROCESSOR]: ";
        private MainScreen ms;
        private bool start_of_frame_received = false;
        private bool primary_header_received = false;
        private bool secondary_header_received = false;
        private bool payload_length_received = false;
        private bool payload_received = false;
        private bool checksum_msb_received = false;
        private bool checksum_lsb_received = false;
        private bool checksum_verified = false;

        private const int BUFFER_SIZE = 512;
        /// <summary>
        /// Buffer layout: start byte at 0, headers at 1 and 2, length at 3, payload from 4, and
        /// checksum at 4+length and 5+length. A 255-byte payload ends at index 260, within the 512
        /// bytes.
        /// </summary>
        private byte[] buffer = new byte[SerialProcessor.BUFFER_SIZE];
        private int payload_index = 0;

        public SerialProcessor(MainScreen ms)
        {
            this.ms = ms;
        }

        public void process(byte byteRead)
        {
            if (!this.start_of_frame_received)
            {
                // The two start values choose which module flag is set on the main screen; only
                // 0xFF is written to buffer[0].
                if (byteRead == (byte)0xFF)
                {
                    ms.isDevicesModule = false;
                    ms.isEspModule = true;
                    this.start_of_frame_received = true;
                    this.buffer[0] = byteRead;
                    ms.callPrintToLogLn(MODULE + "SOF Received.");
                }
                else if (byteRead == (byte)0xFE)
                {
                    ms.isDevicesModule = true;
                    ms.isEspModule = false;
                    this.start_of_frame_received = true;
                }
                else
                {
                    // Any other byte seen before a start byte is dropped.
                    this.reset();
                }
            }
            else if (this.start_of_frame_received && this.primary_header_received == false)
            {
                this.primary_header_received = true;
                this.buffer[1] = byteRead;
                ms.callPrintToLogLn(MODULE + "PH Received: " + byteRead.ToString("X2"));
            }
            else if (this.start_of_frame_received && this.primary_header_received && this.secondary_header_received == false)
            {
                this.secondary_header_received = true;
                this.buffer[2] = byteRead;
                ms.callPrintToLogLn(MODULE + "SH Received: " + byteRead.ToString("X2"));
            }
            else if(this.start_of_frame_received && this.primary_header_received && this.secondary_header_received && this.payload_length_received == false)
            {
                this.payload_length_received = true;
                this.buffer[3] = byteRead;
                ms.callPrintToLogLn(MODULE + "Payload Length Received: " + byteRead.ToString("X2"));
                // A zero length skips the payload stage, so the next byte is the checksum LSB at
                // buffer[4].
                if (this.buffer[3] == 0x00) 
                {
                    ms.callPrintToLogLn(MODULE + "<PAYLOAD> No payload.");
                    this.payload_received = true;
                }
            }
            else if (this.start_of_frame_received && this.primary_header_received && this.secondary_header_received && this.payload_length_received && this.payload_received == false)
            {
                this.buffer[4 + payload_index] = byteRead;
                this.payload_index++;
                ms.callPrintToLogLn(MODULE + "<PAYLOAD> " + byteRead.ToString("X2"));
                // Example: a length of 3 fills buffer[4..6]. The third payload byte completes the
                // payload, and the checksum bytes go to indexes 7 and 8.
                if (this.payload_index == this.buffer[3])
                {
                    this.payload_received = true;
                    ms.callPrintToLogLn(MODULE + "Payload Received.");
                }
            }
            else if (this.start_of_frame_received && this.primary_header_received && this.secondary_header_received && this.payload_length_received && this.payload_received && this.checksum_lsb_received == false)
            {
                this.buffer[4 + this.buffer[3]] = byteRead;
                this.checksum_lsb_received = true;
                ms.callPrintToLogLn(MODULE + "CS LSB Received: " + byteRead.ToString("X2"));
            }
            else if (this.start_of_frame_received && this.primary_header_received && this.secondary_header_received && this.payload_length_received && this.payload_received && this.checksum_lsb_received && this.checksum_msb_received == false)
            {
                this.buffer[4 + this.buffer[3]+1] = byteRead;
                this.checksum_msb_received = true;
                ms.callPrintToLogLn(MODULE + "CS MSB Received: " + byteRead.ToString("X2"));
                ms.callPrintToLogLn(MODULE + "Verifying CS...");
                // A failure resets the state, so the frame is dropped and the next frame must
                // begin with a start byte.
                if (Frame.verifyChecksum(this.buffer))
                {
                    this.checksum_verified = true;
                    ms.callPrintToLogLn(MODULE + "Checksum Passed!");
                }
                else
                {
                    this.reset();
                    ms.callPrintToLogLn(MODULE + "Checksum Failed!");
                }
            }
            else
            {
                // Reached only after a verified frame. This byte just resets the state and is not
                // taken as a new start byte, even if it is 0xFF or 0xFE.
                this.reset();
                ms.callPrintToLogLn(MODULE + "<RESET>");
            }
        }

        /// <summary>
        /// Returns true from the moment the checksum passes until the next process or reset call.
        /// </summary>
        public bool frameReady()
        {
            if (checksum_verified)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the internal buffer itself, which later bytes overwrite; copy it if it must
        /// outlive the next frame.
        /// </summary>
        public byte[] getBuffer()
        {
            return this.buffer;
        }

        /// <summary>
        /// Clears the flags and the payload position but leaves the buffer contents in place.
        /// </summary>
        public void reset()
        {
            this.start_of_frame_received = false;
            this.primary_header_received = false;
            this.secondary_header_received = false;
            this.payload_length_received = false;
            this.payload_received = false;
            this.checksum_msb_received = false;
            this.checksum_lsb_received = false;
            this.checksum_verified = false;
            this.payload_index = 0;
        }
    }
}
