using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZigBee_Console.Communications.Frames.AMI.DRLC;

namespace ZigBee_Console.Communications.Data
{
    /// <summary>
    /// Class that represents the list of Event Status Report log entries.
    /// </summary>
    public class EventStatusList
    {
        /// <summary>
        /// Name of this class.
        /// </summary>
        private const string MODULE = "[DRLC EVENT STATUS LIST]: ";

        // Data directory path beside the executable
        private static string old_directory_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Data\\";

        // Appdata\Local directory path
        private static string directory_path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\WELTATRO Research\\RSED ESP\\";

        // List of event status entries
        private BindingList<EventStatusEntry> eventStatusList;

        /// <summary>
        /// Path of the Event Status Report log file.
        /// </summary>
        private string filePath;

        /// <summary>
        /// Constructs the event status list.
        /// </summary>
        public EventStatusList()
        {
            eventStatusList = new BindingList<EventStatusEntry>();

            // The log lives under the user's local application data folder; a log kept beside the
            // executable is copied there once.
            filePath = directory_path + "DRLC_Event_Status_Report_Log.txt";

            // FileNotFoundException and DirectoryNotFoundException both derive from IOException,
            // so their catches must stay ahead of the IOException catch.
            try
            {
                // Copies only when the new file is missing and the old one exists, so an existing
                // new log is never overwritten.
                if (!File.Exists(filePath))
                {
                    string old_filePath = old_directory_path + "DRLC_Event_Status_Report_Log.txt";
                    if (File.Exists(old_filePath))
                    {
                        // File.Copy does not create the target folder, so it is made first.
                        if(!Directory.Exists(directory_path))
                        {
                            Directory.CreateDirectory(directory_path);
                        }
                        File.Copy(old_filePath, filePath);
                    }
                }

                // If neither file exists, this throws and a catch below creates the file or the
                // folder. Each line of the file becomes one entry.
                StreamReader reader = new System.IO.StreamReader(filePath);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    EventStatusEntry c = new EventStatusEntry(line);
                    eventStatusList.Add(c);
                }
                reader.Close();
            }
            catch (FileNotFoundException fnfe)
            {
                Console.WriteLine(MODULE + "Error reading file! File not found. [REASON]: " + fnfe.ToString());
                Console.WriteLine(MODULE + "Creating file...");
                // Close releases the handle File.Create returns, so later writes can open the
                // file.
                File.Create(filePath).Close();
            }
            catch (DirectoryNotFoundException dnfe)
            {
                Console.WriteLine(MODULE + "Error reading file! Directory not found. [REASON]: " + dnfe.ToString());
                Console.WriteLine(MODULE + "Creating Directory...");
                // Only the folder is made here; the file appears on the first writeToFile.
                Directory.CreateDirectory(directory_path);
            }
            catch (IOException ioe)
            {
                Console.WriteLine(MODULE + "Error reading file! IO Exception. [REASON]: " + ioe.ToString());
            }
        }

        /// <summary>
        /// Deletes the Event Status Report log file.
        /// </summary>
        public void deleteFile()
        {
            try
            {
                FileInfo file = new FileInfo(filePath);
                // FileInfo.Delete does not throw when the file is already gone.
                file.Delete();
            }
            catch (FileNotFoundException fnfe)
            {
                Console.WriteLine(MODULE + "Error writing to file! File not found. [REASON]: " + fnfe.ToString());
            }
            catch (DirectoryNotFoundException dnfe)
            {
                Console.WriteLine(MODULE + "Error writing to file! Directory not found. [REASON]: " + dnfe.ToString());
            }
            catch (IOException ioe)
            {
                Console.WriteLine(MODULE + "Error writing to file! IO Exception. [REASON]: " + ioe.ToString());
            }
        }

        /// <summary>
        /// Writes the list to the text file.
        /// </summary>
        public void writeToFile()
        {
            try
            {
                // A StreamWriter opened on a path replaces any existing content.
                TextWriter writer = new StreamWriter(filePath);

                for (int i = 0; i < eventStatusList.Count; i++)
                {
                    EventStatusEntry entry = eventStatusList[i];
                    string stringEntry = entry.ToString();
                    writer.WriteLine(stringEntry);
                }
                writer.Close();
            }
            catch (FileNotFoundException fnfe)
            {
                Console.WriteLine(MODULE + "Error writing to file! File not found. [REASON]: " + fnfe.ToString());
            }
            catch (DirectoryNotFoundException dnfe)
            {
                Console.WriteLine(MODULE + "Error writing to file! Directory not found. [REASON]: " + dnfe.ToString());
            }
            catch (IOException ioe)
            {
                Console.WriteLine(MODULE + "Error writing to file! IO Exception. [REASON]: " + ioe.ToString());
            }
        }

        /// <summary>
        /// Adds an Event Status Report to the list.
        /// </summary>
        /// <param name="drlcEventStatusReport">
        /// Event Status Report to be added to the list.
        /// </param>
        public void Add(DRLCEventStatusReport drlcEventStatusReport)
        {
            EventStatusEntry entry = new EventStatusEntry(drlcEventStatusReport);
            eventStatusList.Add(entry);
            // The whole list is written again after each Add, one line per entry from
            // EventStatusEntry.ToString, the same form the constructor reads back.
            deleteFile();
            writeToFile();
        }

        /// <summary>
        /// Removes a group of entries from this list.
        /// </summary>
        /// <param name="e">
        /// Entries to be removed from this list.
        /// </param>
        public void RemoveGroup(EventStatusEntry[] e)
        {
            // Changes only the list in memory; the file keeps these entries until the next Add
            // rewrites it.
            for (int i = 0; i < e.Length; i++)
            {
                // By reference: Equals matches every report of the same issuer event ID, so
                // Remove would take the first of them rather than the selected one.
                eventStatusList.RemoveAt(eventStatusList.ToList().FindIndex(entry => ReferenceEquals(entry, e[i])));
            }
        }

        /// <summary>
        /// Returns the list of Event Status Report log entries.
        /// </summary>
        /// <returns>
        /// </returns>
        public BindingList<EventStatusEntry> getList()
        {
            return eventStatusList;
        }
    }
}
