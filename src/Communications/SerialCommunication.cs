/*
 * Owns the serial link. initialize opens a port at a fixed 115200 baud, 8 data bits, no parity and
 * one stop bit, and routes incoming data to receive through the DataReceived event or, on Mono, a
 * polling thread. receive reads whatever is waiting into a shared 512-byte buffer. While the
 * processor switch is on, it feeds those bytes one at a time to a SerialProcessor and hands each
 * completed frame to a FrameProcessor; with the switch off, it scans the raw text for bootloader
 * banners to report upload status and record the platform. initialize must run first, since it
 * sets the port, the screen and the processors that send, receive and close use.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using ZigBee_Console.Communications.Frames;

namespace ZigBee_Console.Communications
{
    public class SerialCommunication
    {
        /// <summary>
        /// These are fixed line settings, and initialize logs each one before constructing the port
        /// with them.
        /// </summary>
        private const int BAUD_RATE = 115200;
        private const int DATA_BITS = 8;
        private const System.IO.Ports.Parity PARITY = System.IO.Ports.Parity.None;
        private const System.IO.Ports.StopBits STOP_BITS = System.IO.Ports.StopBits.One;

        /// <summary>
        /// receive accepts a read only when fewer than 512 bytes are waiting; at 512 or more it
        /// flushes the port instead.
        /// </summary>
        private const int BUFFER_SIZE = 512;
        private const string MODULE = "[SERIAL COMM]: ";

        // Platform value
        private const string EM250 = "EM250";
        private const string EM357 = "EM357";
        // Bootloader Strings
        private const string serial_upload_aborted_string = "Serial upload aborted";
        private const string serial_upload_complete_string = "Serial upload complete";
        private const string serial_EM250_bootload_string = "EM250 Serial Bootloader";
        private const string serial_EM357_bootload_string = "EM357 Serial Bootloader";


        /// <summary>
        /// On by default; when false, received bytes skip frame parsing and are only matched
        /// against the bootloader banners.
        /// </summary>
        private bool serialProcessorSwitch = true;

        private SerialPort sp;

        private SerialProcessor serialProcessor;
        private FrameProcessor frameProcessor;

        private MainScreen ms;
        private string port;
        /// <summary>
        /// The buffer is shared across receive calls, and only the first entries read in a call are
        /// meaningful, because the framing path never clears older data.
        /// </summary>
        private byte[] buffer = new byte[BUFFER_SIZE];
        /// <summary>
        /// Stays empty until a bootloader banner names the platform.
        /// </summary>
        private string platform = "";

        /// <summary>
        /// Logs and returns false if the port cannot be created or opened, and returns true once it
        /// is open; Port is recorded only on success. The screen and both processors are set before
        /// any attempt, so they exist even when opening fails.
        /// </summary>
        public bool initialize(string commPort, MainScreen ms)
        {
            this.ms = ms;

            serialProcessor = new SerialProcessor(ms);
            frameProcessor = new FrameProcessor(ms);

            try
            {
                ms.callPrintToLogLn(MODULE + "[PORT] " + commPort);
                ms.callPrintToLogLn(MODULE + "[BAUD] " + BAUD_RATE);
                ms.callPrintToLogLn(MODULE + "[DATA BITS] " + DATA_BITS);
                ms.callPrintToLogLn(MODULE + "[PARITY] " + PARITY);
                ms.callPrintToLogLn(MODULE + "[STOP BITS] " + STOP_BITS);

                // Create serial port
                sp = new SerialPort(commPort, BAUD_RATE, PARITY, DATA_BITS, STOP_BITS);
            }
            catch (System.IO.IOException e)
            {
                ms.callPrintToLogLn(MODULE + "Error! Failed to initialize Serial Port. [REASON]: " + e.ToString());
                return false;
            }

            ms.callPrintToLogLn("Port initialized!");

            try
            {
                ms.callPrintToLogLn(MODULE + "Opening Serial Port...");
                sp.Open();

                // Hook up to event handlers
                sp.DataReceived += new SerialDataReceivedEventHandler(receive);

                // Mono never raises DataReceived, so there a background reader feeds receive
                // while the port is open. It waits while XModem holds the port for a reply.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // Captures this port instance, so the loop polls it until it is closed; as a
                    // background thread it does not keep the process alive.
                    SerialPort port = sp;
                    new System.Threading.Thread(() =>
                    {
                        while (port.IsOpen)
                        {
                            try
                            {
                                // receive uses neither argument and reads from sp, so passing null
                                // event args works here.
                                lock (port)
                                    if (port.BytesToRead > 0)
                                        receive(port, null);
                            }
                            catch (Exception e)
                            {
                                // A read error is logged and the loop keeps running, retrying
                                // after the sleep.
                                ms.callPrintToLogLn(MODULE + "Error! Failed to read Serial Port. [REASON]: " + e.Message);
                            }
                            System.Threading.Thread.Sleep(5);
                        }
                    }) { IsBackground = true }.Start();
                }
                ms.callPrintToLogLn(MODULE + "Port Open!");

            }
            catch (System.InvalidOperationException e)
            {
                // Each open failure logs and returns false, leaving the SerialPort object created
                // but closed and Port at its previous value.
                ms.callPrintToLogLn(MODULE + "Error! Failed to open Serial Port. [REASON]: " + e.ToString());
                return false;

            }
            catch (System.ArgumentOutOfRangeException e)
            {
                ms.callPrintToLogLn(MODULE + "Error! Failed to open Serial Port. [REASON]: " + e.ToString());
                return false;

            }
            catch (System.ArgumentException e)
            {
                ms.callPrintToLogLn(MODULE + "Error! Failed to open Serial Port. [REASON]: " + e.ToString());
                return false;

            }
            catch (System.IO.IOException e)
            {
                ms.callPrintToLogLn(MODULE + "Error! Failed to open Serial Port. [REASON]: " + e.ToString());
                return false;

            }
            catch (System.UnauthorizedAccessException e)
            {
                ms.callPrintToLogLn(MODULE + "Error! Failed to open Serial Port. [REASON]: " + e.ToString());
                return false;
            }

            Port = commPort;
            return true;


        }

        public string Port
        {
            get
            { return port; }
            set
            { port = value; }
        }

        /// <summary>
        /// Returns null until initialize has created the port.
        /// </summary>
        public SerialPort getSerialPort()
        {
            return sp;
        }

        /// <summary>
        /// Pass false to route received bytes to bootloader text matching and true to return to
        /// frame parsing; the switch is read once per receive call.
        /// </summary>
        public void setSerialProcessorState(bool state)
        {
            this.serialProcessorSwitch = state;
        }

        /// <summary>
        /// Echoes the bytes to the output view and writes them as given; write errors of the caught
        /// kinds are logged and not rethrown, so callers get no failure signal.
        /// </summary>
        public void send(byte[] data)
        {
            ms.callPrintToLogLn(MODULE + "Writing Bytes to Serial Port...");
            try
            {
                ms.callPrintToLogLn(MODULE + "[DATA LENGTH] " + data.Length);
                ms.callPrintToOutput(data);

                // Send packet
                sp.Write(data, 0, data.Length);
            }


            catch (System.ArgumentNullException e)
            {
                ms.callPrintToLogLn(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + e.ToString());
            }
            catch (System.InvalidOperationException e)
            {
                ms.callPrintToLogLn(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + e.ToString());
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                ms.callPrintToLogLn(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + e.ToString());
            }
            catch (System.ArgumentException e)
            {
                ms.callPrintToLogLn(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + e.ToString());
            }
        }

        public void send(Frame f)
        {
            send(f, true);
        }

        /// <summary>
        /// toByteArray runs outside the try, so exceptions from serialization reach the caller.
        /// With log false, the header details, the data echo and the write-error messages are all
        /// suppressed.
        /// </summary>
        public void send(Frame f, bool log)
        {
            if (log)
            {
                ms.callPrintToLogLn(MODULE + "Writing Frame to Serial Port...");
                ms.callPrintToLogLn(MODULE + "[PRIMARY HEADER] " + f.PrimaryHeader);
                ms.callPrintToLogLn(MODULE + "[SECONDARY HEADER] " + f.SecondaryHeader);
                ms.callPrintToLogLn(MODULE + "[PAYLOAD LENGTH] " + f.PayloadLength);

            }
            Byte[] data = f.toByteArray();

            try
            {
                if (log)
                {
                    ms.callPrintToLogLn(MODULE + "[DATA LENGTH] " + data.Length);
                    ms.callPrintToOutput(data);
                }
                // Send packet
                sp.Write(data, 0, data.Length);
            }
            catch (System.IO.IOException e)
            {
                if (log) ms.callPrintToLogLn(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + e.ToString());
            }
            catch (System.ArgumentNullException e)
            {
                if (log) ms.callPrintToLogLn(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + e.ToString());
            }
            catch (System.InvalidOperationException e)
            {
                if (log) ms.callPrintToLogLn(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + e.ToString());
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                if (log) ms.callPrintToLogLn(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + e.ToString());
            }
            catch (System.ArgumentException e)
            {
                if (log) ms.callPrintToLogLn(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + e.ToString());
            }
        }

        /// <summary>
        /// Runs for each DataReceived event or Mono poll and drains everything waiting at that
        /// moment in a single read.
        /// </summary>
        private void receive(object sender, SerialDataReceivedEventArgs e)
        {
            ms.callPrintToLogLn(MODULE + "Receiving data on Serial Port...");
            int bytes = sp.BytesToRead;
            ms.callPrintToLogLn(MODULE + "[DATA LENGTH] " + bytes);

            if (bytes > 0)
            {
                // With 511 bytes waiting they are read and processed; with 600 the whole input
                // buffer is discarded and none of it is parsed.
                if (bytes < BUFFER_SIZE)
                {

                    // Read data from buffer
                    sp.Read(buffer, 0, bytes);
                    // A copy trimmed to the bytes just read, so the input view shows this read and
                    // not stale buffer contents.
                    byte[] data = copyToSizedArray(buffer, bytes);
                    ms.callPrintToInput(data);

                    // Process serial
                    if (serialProcessorSwitch)
                    {
                        // The same serialProcessor is kept across calls and reset only after a
                        // finished frame is handed on, so several frames in one read are each
                        // parsed in turn.
                        for (int i = 0; i < bytes; i++)
                        {
                            serialProcessor.process(buffer[i]);

                            // Check if received frame is complete
                            if (serialProcessor.frameReady())
                            {
                                byte[] frame = serialProcessor.getBuffer();
                                if (ms.isDevicesModule)
                                {
                                    // The flags are switched before parse, so isEspModule is
                                    // already set when this frame is parsed.
                                    if ((frame[1] == 0x55) && (frame[2] == 0x02))
                                    {
                                        ms.isDevicesModule = false;
                                        ms.isEspModule = true;
                                    }
                                }

                                frameProcessor.parse(frame);
                                serialProcessor.reset();
                            }
                        }
                    }
                    else
                    {
                        ms.callPrintToLogLn(MODULE + "Serial Processor OFF");
                        byte[] checkData = new byte[bytes];
                        for (int i = 0; i < bytes; i++)
                        {
                            checkData[i] = buffer[i];
                        }

                        // Each read is checked on its own, so a banner split across two reads
                        // matches in neither.
                        string checkString = System.Text.Encoding.ASCII.GetString(checkData);

                        // Only the first matching banner acts, in this order; a read containing
                        // both the complete and EM357 strings reports success and leaves Platform
                        // unchanged.
                        if (checkString.Contains(serial_upload_aborted_string))
                        {
                            ms.getUpdateFirmware().callUpdateXModemSendStatus(false);
                        }
                        else if (checkString.Contains(serial_upload_complete_string))
                        {
                            ms.getUpdateFirmware().callUpdateXModemSendStatus(true);
                        }
                        else if (checkString.Contains(serial_EM250_bootload_string))
                        {
                            this.Platform = SerialCommunication.EM250;
                        }
                        else if (checkString.Contains(serial_EM357_bootload_string))
                        {
                            this.Platform = SerialCommunication.EM357;
                        }
                        // Reset buffer
                        buffer = null;
                        // Only this path swaps in a fresh 512-byte buffer; the framing path reuses
                        // the old one.
                        buffer = new byte[BUFFER_SIZE];

                    }
                }
                else
                {
                    ms.callPrintToLog(MODULE + "Buffer overflow. Flushing port...");
                    // Drops all pending input, so those bytes never reach the serial processor.
                    sp.DiscardInBuffer();
                }
            }
        }

        /// <summary>
        /// Close errors are logged rather than thrown, and the closed message is logged even after
        /// a failure; on Mono, closing ends the polling loop.
        /// </summary>
        public void close()
        {
            ms.callPrintToLogLn(MODULE + "Closing Serial Port...");
            try
            {
                sp.Close();
            }
            catch (System.IO.IOException e)
            {
                ms.callPrintToLogLn(MODULE + "Error! Failed to close Serial Port. [REASON]: " + e.ToString());
            }
            catch (System.InvalidOperationException e)
            {
                ms.callPrintToLogLn(MODULE + "Error! Failed to close Serial Port. [REASON]: " + e.ToString());
            }
            ms.callPrintToLogLn(MODULE + "Serial Port closed!");
        }


        public string[] retrieveCOMPorts()
        {
            string[] portnames = System.IO.Ports.SerialPort.GetPortNames();
            return portnames;
        }

        /// <summary>
        /// Copies the first size entries into a new array of exactly that length, so size must not
        /// exceed data.Length; for example, size 7 from the 512-byte buffer gives 7 bytes.
        /// </summary>
        private byte[] copyToSizedArray(byte[] data, int size)
        {
            byte[] data2 = new byte[size];
            for (int i = 0; i < size; i++)
            {
                data2[i] = data[i];
            }
            return data2;
        }

        /// <summary>
        /// Set only by receive, to EM250 or EM357, when a bootloader banner appears; otherwise it
        /// keeps its last value.
        /// </summary>
        public string Platform
        {
            get { return platform; }
            set { platform = value; }
        }
    }
}
