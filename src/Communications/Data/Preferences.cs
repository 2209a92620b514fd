/*
 * Keeps the application's settings in memory and stores them in a plain-text config.txt with one
 * value per line, where a line's position, given by the Indexes enum, decides which property it
 * sets. The constructor first applies the defaults. If config.txt is missing from the per-user
 * folder, it copies one from a Data folder beside the running assembly when that exists, and then
 * parses the file line by line. ToString renders the values in the same line order and writeToFile
 * saves that text over the file, so a saved file reads back into the same values. A value that
 * fails to parse resets every setting to its default, and a missing file or folder is created for
 * later writes.
 */
using System;
using System.IO;
using System.Reflection;

namespace ZigBee_Console.Communications.Data
{
    public class Preferences
    {
        private const string MODULE = "[PREFERENCES]: ";

        /// <summary>
        /// Folder beside the running assembly; used only as the source of a config.txt to copy into
        /// directory_path when none exists there yet.
        /// </summary>
        private static string old_directory_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Data\\";
        /// <summary>
        /// Per-user folder under local application data; it ends with a backslash so "config.txt"
        /// is appended directly to form filePath.
        /// </summary>
        private static string directory_path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\WELTATRO Research\\RSED ESP\\";

        /// <summary>
        /// These defaults are applied by initDefaults both before the file is read and after any
        /// value in it fails to parse.
        /// </summary>
        private const bool INCOMING_ASCII_DISPLAY_DEFAULT = false;
        private const bool OUTGOING_ASCII_DISPLAY_DEFAULT = false;
        private const int MAX_MESSAGE_TX_RESPONSE_FAIL_COUNT_DEFAULT = 5;

        /// <summary>
        /// An empty string is the default for both file paths.
        /// </summary>
        private const string EUI64_LIST_FILE_PATH_DEFAULT = "";
        private const string EVENT_STATUS_REPORT_LOG_FILE_PATH_DEFAULT = "";
        private const int COORDINATOR_REFRESH_INTERVAL_DEFAULT = 30;

        private const int FORM_NETWORK_INTERVAL_DEFAULT = 30;

        private const bool WRITE_CURRENT_TIME_ON_STARTUP_DEFAULT = true;
        private const bool FAHRENHEIT_DISPLAY_DEFAULT = true;

        /// <summary>
        /// Default for OldEnableDeveloper; the constructor does not read this slot from the file,
        /// so after loading the property holds this value unless it is set through its setter.
        /// </summary>
        private const bool OLD_DEVELOPER = false;
        private const bool DEVELOPER = false;

        /// <summary>
        /// Each member's ordinal is the zero-based line position of its value in config.txt, and
        /// both the constructor and ToString switch on it; for example, the line at position 5 sets
        /// CoordinatorRefreshInterval. Reordering or inserting members changes which stored line
        /// feeds which property in files already written.
        /// </summary>
        private enum Indexes
        {
            INCOMING_ASCII_DISPLAY_INDEX,
            OUTGOING_ASCII_DISPLAY_INDEX,
            MAX_MESSAGE_TX_RESPONSE_FAIL_COUNT_INDEX,
            EUI64_LIST_FILE_PATH_INDEX,
            EVENT_STATUS_REPORT_LOG_FILE_PATH_INDEX,
            COORDINATOR_REFRESH_INTERVAL_INDEX,
            FORM_NETWORK_INTERVAL,
            WRITE_CURRENT_TIME_ON_STARTUP,
            FAHRENHEIT_DISPLAY,
            /// <summary>
            /// The constructor skips this line, but ToString writes OldEnableDeveloper here, so the
            /// slot keeps every following line at its expected position.
            /// </summary>
            OLD_DEVELOPER,
            DEVELOPER
        };

        private bool enableIncomingASCIIDisplay;
        private bool enableOutgoingASCIIDisplay;
        private bool enableWriteCurrentTimeOnStartup;
        private bool enableFahrenheitDisplay;
        private bool enableDeveloper;
        private bool oldEnableDeveloper;
        private int coordinatorRefreshInterval;
        private int formNetworkInterval;
        private int maxMessageTXResponseFailCount;
        private string eui64ListFilePath;
        private string eventStatusReportLogFilePath;

        /// <summary>
        /// Full path of the config file, set by the constructor to directory_path plus
        /// "config.txt".
        /// </summary>
        private string filePath;

        public Preferences()
        {
            filePath = directory_path + "config.txt";

            // Defaults are set before reading so that a file with fewer lines than Indexes members
            // leaves the remaining settings at their defaults; an empty file yields all defaults.
            initDefaults();

            try
            {
                // The copy happens only when the new file is missing and the old one exists, so an
                // existing file in directory_path is not replaced by the old copy.
                if (!System.IO.File.Exists(filePath))
                {
                    string old_file_path = old_directory_path + "config.txt";
                    if (File.Exists(old_file_path))
                    {
                        // File.Copy needs the destination folder to exist, so it is created first.
                        if (!Directory.Exists(directory_path))
                        {
                            Directory.CreateDirectory(directory_path);
                        }
                        
                        File.Copy(old_file_path, filePath);
                    }
                }

                // If no file exists at filePath, opening it throws FileNotFoundException, or
                // DirectoryNotFoundException when the folder is missing too; both are handled
                // below.
                System.IO.StreamReader file = new System.IO.StreamReader(filePath);
                string line;
                int index = 0;
                // index counts the lines read, starting at 0, and selects the property through the
                // Indexes ordinals.
                while ((line = file.ReadLine()) != null)
                {
                    switch (index)
                    {
                        // bool.Parse accepts "True" or "False" in any letter case with surrounding
                        // white space, which matches what ToString writes.
                        case (int)Indexes.INCOMING_ASCII_DISPLAY_INDEX:
                            // bool.Parse and int.Parse throw FormatException on a bad line; the
                            // handler below then restores all defaults.
                            EnableIncomingASCIIDisplay = bool.Parse(line);
                            break;

                        case (int)Indexes.OUTGOING_ASCII_DISPLAY_INDEX:
                            EnableOutgoingASCIIDisplay = bool.Parse(line);
                            break;

                        case (int)Indexes.MAX_MESSAGE_TX_RESPONSE_FAIL_COUNT_INDEX:
                            MaxMessageTXResponseFailCount = int.Parse(line);
                            break;

                        // Path lines are stored as read with no parsing, so an empty line stores
                        // an empty string.
                        case (int)Indexes.EUI64_LIST_FILE_PATH_INDEX:
                            Eui64ListFilePath = line;
                            break;

                        case (int)Indexes.EVENT_STATUS_REPORT_LOG_FILE_PATH_INDEX:
                            EventStatusReportLogFilePath = line;
                            break;

                        case (int)Indexes.COORDINATOR_REFRESH_INTERVAL_INDEX:
                            CoordinatorRefreshInterval = int.Parse(line);
                            break;

                        case (int)Indexes.FORM_NETWORK_INTERVAL:
                            FormNetworkInterval = int.Parse(line);
                            break;

                        case (int)Indexes.WRITE_CURRENT_TIME_ON_STARTUP:
                            EnableWriteCurrentTimeOnStartup = bool.Parse(line);
                            break;

                        case (int)Indexes.FAHRENHEIT_DISPLAY:
                            EnableFahrenheitDisplay = bool.Parse(line);
                            break;

                        case (int)Indexes.OLD_DEVELOPER:
                            // DO NOTHING
                            break;

                        case (int)Indexes.DEVELOPER:
                            EnableDeveloper = bool.Parse(line);
                            break;

                        // Lines beyond the last Indexes member are reported on the console and
                        // otherwise ignored.
                        default:
                            Console.WriteLine(MODULE + "Unknown property index " + index);
                            break;
                    }

                    index++;
                }

                file.Close();
            }
            catch (FileNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error reading file! File not found. [REASON]: " + e.ToString());
                Console.WriteLine(MODULE + "Creating file...");
                // An empty file is created and its handle released, so the next start reads no
                // lines and keeps every default.
                File.Create(filePath).Close();
            }
            catch (DirectoryNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error reading file! Directory not found. [REASON]: " + e.ToString());
                Console.WriteLine(MODULE + "Creating Directory...");
                // Only the folder is created here; the file itself appears on the next
                // writeToFile, or on the next start through the file-not-found path.
                Directory.CreateDirectory(directory_path);
            }
            catch (IOException e)
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
                // they must be caught above this handler. Here, settings parsed before the error
                // keep their file values and the rest keep their defaults.
                Console.WriteLine(MODULE + "Error reading file! IO Exception. [REASON]: " + e.ToString());
            }
            catch (FormatException e)
            {
                Console.WriteLine(MODULE + "Error reading file! Invalid value. [REASON]: " + e.ToString());
                // Defaults replace even the values parsed before the bad line; for example, if the
                // third line reads "abc", the first two settings are reset as well.
                initDefaults();
            }            
        }

        /// <summary>
        /// Resets only the in-memory values; the file changes only when writeToFile is called.
        /// </summary>
        public void initDefaults()
        {
            EnableIncomingASCIIDisplay = INCOMING_ASCII_DISPLAY_DEFAULT;
            EnableOutgoingASCIIDisplay = OUTGOING_ASCII_DISPLAY_DEFAULT;
            MaxMessageTXResponseFailCount = MAX_MESSAGE_TX_RESPONSE_FAIL_COUNT_DEFAULT;
            Eui64ListFilePath = EUI64_LIST_FILE_PATH_DEFAULT;
            EventStatusReportLogFilePath = EVENT_STATUS_REPORT_LOG_FILE_PATH_DEFAULT;
            CoordinatorRefreshInterval = COORDINATOR_REFRESH_INTERVAL_DEFAULT;
            FormNetworkInterval = FORM_NETWORK_INTERVAL_DEFAULT;
            EnableWriteCurrentTimeOnStartup = WRITE_CURRENT_TIME_ON_STARTUP_DEFAULT;
            EnableFahrenheitDisplay = FAHRENHEIT_DISPLAY_DEFAULT;
            OldEnableDeveloper = OLD_DEVELOPER;
            EnableDeveloper = DEVELOPER;
        }

        /// <summary>
        /// StreamWriter creates or overwrites filePath. ToString's text ends without a line break
        /// and WriteLine adds one, so the file holds exactly one terminated line per Indexes member
        /// and reading it back reaches no extra line.
        /// </summary>
        public void writeToFile()
        {
            try
            {
                TextWriter file = new StreamWriter(filePath);
                string fileText = ToString();
                file.WriteLine(fileText);
                file.Close();
            }
            catch (FileNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! File not found. [REASON]: " + e.ToString());
            }
            catch (DirectoryNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! Directory not found. [REASON]: " + e.ToString());
            }
            catch (IOException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! IO Exception. [REASON]: " + e.ToString());
            }
        }

        /// <summary>
        /// FileInfo.Delete does not throw when the file is absent, and the in-memory settings are
        /// left unchanged.
        /// </summary>
        public void deleteFile()
        {
            try
            {
                System.IO.FileInfo file = new System.IO.FileInfo(filePath);
                file.Delete();
            }
            catch (FileNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! File not found. [REASON]: " + e.ToString());
            }
            catch (DirectoryNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! Directory not found. [REASON]: " + e.ToString());
            }
            catch (IOException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! IO Exception. [REASON]: " + e.ToString());
            }
        }

        /// <summary>
        /// Produces the file text for writeToFile: one value per Indexes member in ordinal order,
        /// each followed by CRLF except the last. Booleans render as "True" or "False" and integers
        /// in decimal, which the constructor's parsers read back.
        /// </summary>
        public override string ToString()
        {
            string result = "";

            // The loop bound is the member count, 11, and c doubles as the ordinal because the
            // members run from 0 without gaps.
            for (int c = 0; c < Enum.GetValues(typeof(Indexes)).Length; c++)
            {
                switch (c)
                {
                    case (int)Indexes.INCOMING_ASCII_DISPLAY_INDEX:
                        result += EnableIncomingASCIIDisplay.ToString() + "\r\n";
                        break;

                    case (int)Indexes.OUTGOING_ASCII_DISPLAY_INDEX:
                        result += EnableOutgoingASCIIDisplay.ToString() + "\r\n";
                        break;

                    case (int)Indexes.MAX_MESSAGE_TX_RESPONSE_FAIL_COUNT_INDEX:
                        result += MaxMessageTXResponseFailCount.ToString() + "\r\n";
                        break;

                    case (int)Indexes.EUI64_LIST_FILE_PATH_INDEX:
                        // A path containing a line break would be split across two lines and shift
                        // every later value on the next read.
                        result += Eui64ListFilePath.ToString() + "\r\n";
                        break;

                    case (int)Indexes.EVENT_STATUS_REPORT_LOG_FILE_PATH_INDEX:
                        result += EventStatusReportLogFilePath.ToString() + "\r\n";
                        break;

                    case (int)Indexes.COORDINATOR_REFRESH_INTERVAL_INDEX:
                        result += CoordinatorRefreshInterval.ToString() + "\r\n";
                        break;

                    case (int)Indexes.FORM_NETWORK_INTERVAL:
                        result += FormNetworkInterval.ToString() + "\r\n";
                        break;

                    case (int)Indexes.WRITE_CURRENT_TIME_ON_STARTUP:
                        result += EnableWriteCurrentTimeOnStartup.ToString() + "\r\n";
                        break;

                    case (int)Indexes.FAHRENHEIT_DISPLAY:
                        result += EnableFahrenheitDisplay.ToString() + "\r\n";
                        break;

                    case (int)Indexes.OLD_DEVELOPER:
                        result += OldEnableDeveloper.ToString() + "\r\n";
                        break;

                    case (int)Indexes.DEVELOPER:
                        // The last value has no CRLF; writeToFile's WriteLine supplies the final
                        // line break.
                        result += EnableDeveloper.ToString();
                        break;

                    default:
                        Console.WriteLine(MODULE + "Unknown property index " + c);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Determines if the incoming messages display in ASCII or hexidemical
        /// </summary>
        public bool EnableIncomingASCIIDisplay
        {
            get { return enableIncomingASCIIDisplay; }
            set { enableIncomingASCIIDisplay = value; }
        }

        /// <summary>
        /// Determines if the outgoing messages display in ASCII or hexidemical
        /// </summary>
        public bool EnableOutgoingASCIIDisplay
        {
            get { return enableOutgoingASCIIDisplay; }
            set { enableOutgoingASCIIDisplay = value; }
        }

        /// <summary>
        /// Determines if the current time of day is automatically written to the device on startup
        /// </summary>
        public bool EnableWriteCurrentTimeOnStartup
        {
            get { return enableWriteCurrentTimeOnStartup; }
            set { enableWriteCurrentTimeOnStartup = value; }
        }

        /// <summary>
        /// Determines if temperatures are displayed in Fahrenheit, instead of Celsius
        /// </summary>
        public bool EnableFahrenheitDisplay
        {
            get { return enableFahrenheitDisplay; }
            set { enableFahrenheitDisplay = value; }
        }

        /// <summary>
        /// Track if originally user was the developer
        /// </summary>
        public bool OldEnableDeveloper
        {
            get { return oldEnableDeveloper; }
            set { oldEnableDeveloper = value; }
        }

        /// <summary>
        /// Determines if the developer menu is enabled
        /// </summary>
        public bool EnableDeveloper
        {
            get { return enableDeveloper; }
            set { enableDeveloper = value; }
        }
        
        /// <summary>
        /// The amount of message TX requests sent before stoping waiting for responses
        /// </summary>
        public int MaxMessageTXResponseFailCount
        {
            get { return maxMessageTXResponseFailCount; }
            set { maxMessageTXResponseFailCount = value; }
        }

        /// <summary>
        /// Stored at position EUI64_LIST_FILE_PATH_INDEX in config.txt; empty by default.
        /// </summary>
        public string Eui64ListFilePath
        {
            get { return eui64ListFilePath; }
            set { eui64ListFilePath = value; }
        }

        public string EventStatusReportLogFilePath
        {
            get { return eventStatusReportLogFilePath; }
            set { eventStatusReportLogFilePath = value; }
        }

        /// <summary>
        /// Determines the greater than 0 refresh interval in seconds for the Coordinator Panel.
        /// </summary>
        public int CoordinatorRefreshInterval
        {
            get { return coordinatorRefreshInterval; }
            set { coordinatorRefreshInterval = value; }
        }

        /// <summary>
        /// Determines the greater than 0 form network interval in seconds for the Coordinator Panel.
        /// </summary>
        public int FormNetworkInterval
        {
            get { return formNetworkInterval; }
            set { formNetworkInterval = value; }
        }
    }
}
