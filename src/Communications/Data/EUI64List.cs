/*
 * Keeps a list of device entries keyed by 64-bit address. The file-taking constructor loads it
 * line by line from a text file in the user's local application data folder, after first copying
 * over an older file kept beside the executable; the parameterless constructor starts empty and
 * reads nothing. Add and processMessageTXConfirmation update entries in the shared BindingList,
 * then call deleteFile followed by writeToFile, so after those calls the file matches the list.
 * Lookups probe the list with a freshly built entry and rely on EUI64Entry equality to find the
 * stored one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.IO;
using System.ComponentModel;

using ZigBee_Console.Communications.Frames.ZigBee.Network;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Data
{
    public class EUI64List
    {
        /// <summary>
        /// Folder next to the running assembly; it is only read, as the source of a one-time copy
        /// into the newer folder.
        /// </summary>
        private static string old_directory_path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Data\\";
        private static string directory_path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\WELTATRO Research\\RSED ESP\\";

        private string old_file_path = old_directory_path + DEFAULT_FILE_NAME;        
        private string default_file_path = directory_path + DEFAULT_FILE_NAME;
        
        /// <summary>
        /// getList returns this instance as-is, so bound controls and this class work on the same
        /// list.
        /// </summary>
        private BindingList<EUI64Entry> eui64List;
        private string filePath;
        private string fileName;
        public const string DEFAULT_FILE_NAME = "EUI64List.txt";
        private const string MODULE = "[EUI64 LIST]: ";

        public EUI64List()
        {
            eui64List = new BindingList<EUI64Entry>();

            this.FileName = DEFAULT_FILE_NAME;
        }

        /// <summary>
        /// Reads from default_file_path, and FilePath is set to that same path, so later writes go
        /// back to the file just read.
        /// </summary>
        public EUI64List(string file)
        {
            eui64List = new BindingList<EUI64Entry>();

            this.FileName = DEFAULT_FILE_NAME;
            this.FilePath = default_file_path;

            Console.WriteLine(MODULE + "Path: " + FilePath);

            try
            {
                
                // The older file is copied only when the new one is absent, so an existing file at
                // the new location is never overwritten.
                if (!File.Exists(default_file_path))
                {
                    if (File.Exists(old_file_path))
                    {
                        // The folder is created first because File.Copy does not create missing
                        // directories.
                        if (!Directory.Exists(directory_path))
                        {
                            Directory.CreateDirectory(directory_path);
                        }

                        File.Copy(old_file_path, default_file_path);
                    }
                }
                
                // Each line must parse as an EUI64Entry; a line that fails to parse is skipped.
                StreamReader reader = new StreamReader(filePath);
                String line;

                while ((line = reader.ReadLine()) != null)
                {
                    try
                    {
                        EUI64Entry entry = new EUI64Entry(line);
                        eui64List.Add(entry);
                    }
                    catch (FormatException e)
                    {
                        Console.WriteLine(MODULE + "Skipping unreadable entry. [REASON]: " + e.ToString());
                    }
                }

                reader.Close();
            }
            catch (FileNotFoundException e)
            {
                // Reached when the folder exists but the file does not; an empty file is created
                // and the list stays empty.
                Console.WriteLine(MODULE + "Error reading file! File not found. [REASON]: " + e.ToString());
                Console.WriteLine(MODULE + "Creating file...");
                // Close releases the stream that File.Create returns, so the file can be opened
                // for writing later.
                File.Create(this.FilePath).Close();
            }
            catch (DirectoryNotFoundException e)
            {
                // On a first run the folder itself is usually missing, and StreamReader reports
                // that as this exception rather than FileNotFoundException.
                Console.WriteLine(MODULE + "Error reading file! Directory not found. [REASON]: " + e.ToString());
                Console.WriteLine(MODULE + "Creating Directory...");
                // Only the directory is created; the file appears on the next construction or the
                // next writeToFile.
                Directory.CreateDirectory(directory_path);
            }
            catch (IOException e)
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
                // they must stay above this general handler to be caught separately.
                Console.WriteLine(MODULE + "Error reading file! IO Exception. [REASON]: " + e.ToString());
            }
        }

        public void deleteFile()
        {
            try
            {
                FileInfo fileInf = new FileInfo(this.FilePath);
                fileInf.Delete();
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

        public void writeToFile()
        {
            try
            {
                // Opening a StreamWriter on a path truncates any existing file, so the output
                // holds exactly the current list.
                TextWriter tw = new StreamWriter(FilePath);

                for (int i = 0; i < eui64List.Count; i++)
                {
                    EUI64Entry entry = eui64List[i];
                    // Each line is written with ToString and read back through the
                    // EUI64Entry(string) constructor, so the two formats must stay compatible or
                    // reloaded lines will be skipped.
                    string data = entry.ToString();
                                       
                    tw.WriteLine(data);
                }


                tw.Close();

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

        public void Add(EUI64Entry e)
        {
            // Contains and IndexOf use EUI64Entry equality, so the match can be a different object
            // from e.
            if (eui64List.Contains(e))
            {
                // The stored entry takes only e's NodeID and a fresh AuthenticationTime; its other
                // fields stay as they were, and e itself is never stored.
                EUI64Entry updated_entry = eui64List[eui64List.IndexOf(e)];
                updated_entry.NodeID = e.NodeID;
                updated_entry.AuthenticationTime = System.DateTime.Now;
                // Removing by equality drops the stored entry and re-adding puts it at the end, so
                // a refreshed entry moves to the bottom of the list.
                eui64List.Remove(e);
                eui64List.Add(updated_entry);
            }
            else
            {
                eui64List.Add(e);
            }

            this.deleteFile();
            this.writeToFile();
        }

        /// <summary>
        /// Changes the list only; the file catches up the next time Add or
        /// processMessageTXConfirmation rewrites it.
        /// </summary>
        public void Remove(EUI64Entry e)
        {
            eui64List.Remove(e);
        }

        /// <summary>
        /// Removes each given entry by equality; entries not in the list are ignored and the file
        /// is left unchanged.
        /// </summary>
        public void RemoveGroup(EUI64Entry[] e)
        {
            for (int i = 0; i < e.Length; i++)
            {
                eui64List.Remove(e[i]);
            }
        }

        public void processMessageTXConfirmation(MessageTXConfirmation m)
        {
            bool tx_status = m.TxStatus;
            // Probe used only for matching; its other fields are placeholders and it is never
            // added to the list.
            EUI64Entry eui64 = new EUI64Entry(m.Eui64, m.NodeID, 0, "", DateTime.Now, 0);

            // Addresses not in the list are ignored and cause no file write; a matched entry gets
            // its NodeID and time refreshed whether the transmission succeeded or failed.
            if (eui64List.Contains(eui64))
            {
                EUI64Entry entry = eui64List[eui64List.IndexOf(eui64)];

                if (!tx_status)//message was not successfully transmitted
                {
                    entry.TxFailCount += 1;
                }

                entry.NodeID = m.NodeID;
                entry.AuthenticationTime = DateTime.Now;

                this.deleteFile();
                this.writeToFile();
            }
        }

        public void incrementTxFailCountForEntry(EUI64 eui64)
        {
            // Builds a line in the file format so the line-parsing constructor can produce a
            // probe; the fixed fields only fill out the format.
            string raw_data = eui64.ToString() + ",FFFF,0,NAME,01/01/2000 00:00:00,0";

            EUI64Entry eui64entry = new EUI64Entry(raw_data);
            if (eui64List.Contains(eui64entry))
            {
                eui64entry = eui64List[eui64List.IndexOf(eui64entry)];
                // Changes the stored entry in memory only; nothing is written to the file here.
                eui64entry.TxFailCount += 1;
            }
        }

        public BindingList<EUI64Entry> getList()
        {
            return eui64List;
        }

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
    }
}
