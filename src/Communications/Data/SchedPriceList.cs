/*
 * Keeps scheduled price entries in a BindingList and mirrors them to a text file, one entry per
 * line. When only an older file exists, the constructor moves it from a Data folder beside the
 * executable into a folder under local application data. It then loads each readable line. Add,
 * Remove, RemoveGroup and Clear each change the list, delete the file and write the whole list
 * back, so after a successful write the file matches the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Windows;

namespace ZigBee_Console.Communications.Data
{
    public class SchedPriceList
    {
        /// <summary>
        /// Folder used by older installs, beside the running assembly; it is read only to migrate
        /// its file.
        /// </summary>
        private static string old_directory_path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Data\\";
        /// <summary>
        /// Current home of price_schedule.txt, under the user's local application data folder.
        /// </summary>
        private static string directory_path = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\WELTATRO Research\\RSED ESP\\";

        private const string MODULE = "[SCHEDULED PRICE LIST]: ";
        private BindingList<SchedPriceEntry> schedPriceList;

        private String filePath;

        public SchedPriceList()
        {
            schedPriceList = new BindingList<SchedPriceEntry>();

            filePath = directory_path + "price_schedule.txt";
            // Migration runs only when the new file is missing and the old one exists; the
            // directory is created first because File.Copy does not create folders.
            if (!File.Exists(filePath))
            {
                string old_file = old_directory_path + "price_schedule.txt";
                if (File.Exists(old_file))
                {
                    if (!Directory.Exists(directory_path))
                    { Directory.CreateDirectory(directory_path); }
                    File.Copy(old_file, filePath);
                }
            }

            try
            {
                StreamReader Reader = new StreamReader(filePath);
                string line;
                while ((line = Reader.ReadLine()) != null)
                {
                    // Each line must parse as a single SchedPriceEntry, in the format that
                    // writeToFile produces; a line that does not is skipped.
                    try
                    {
                        SchedPriceEntry e = new SchedPriceEntry(line);
                        schedPriceList.Add(e);
                    }
                    catch (FormatException fe)
                    {
                        Console.WriteLine(MODULE + "Skipping unreadable entry. [REASON]: " + fe.ToString());
                    }
                }
                Reader.Close();
            }
            catch (FileNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error reading file! File not found. [REASON]: " + e.ToString());
                Console.WriteLine(MODULE + "Creating file...");
                File.Create(filePath).Close();
            }
            catch (DirectoryNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error reading file! Directory not found. [REASON]: " + e.ToString());
                Console.WriteLine(MODULE + "Creating Directory...");
                Directory.CreateDirectory(directory_path);
            }
            catch (IOException e)
            {
                Console.WriteLine(MODULE + "Error reading file! IO Exception. [REASON]: " + e.ToString());
            }
        }

        /// <summary>
        /// Errors are only logged to the console, and the callers go on to writeToFile regardless.
        /// </summary>
        public void deleteFile()
        {
            try
            {
                FileInfo f = new FileInfo(filePath);
                f.Delete();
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
        /// Writes each entry's ToString on its own line, the form the constructor parses back; on
        /// failure it logs and shows an error box, and the list in memory is left as it was.
        /// </summary>
        public void writeToFile()
        {
            try
            {
                TextWriter Writer = new StreamWriter(filePath);
                for (int i = 0; i < schedPriceList.Count; i++)
                {
                    SchedPriceEntry entry = schedPriceList[i];
                    string line = entry.ToString();
                    Writer.WriteLine(line);
                }
                Writer.Close();
            }
            catch (FileNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! File not found. [REASON]: " + e.ToString());
                MessageBox.Show("The scheduled Price events could not be saved to file.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (DirectoryNotFoundException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! Directory not found. [REASON]: " + e.ToString());
                MessageBox.Show("The scheduled Price events could not be saved to file.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (IOException e)
            {
                Console.WriteLine(MODULE + "Error writing to file! IO Exception. [REASON]: " + e.ToString());
                MessageBox.Show("The scheduled Price events could not be saved to file.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Add(SchedPriceEntry e)
        {
            schedPriceList.Add(e);
            deleteFile();
            writeToFile();
        }

        public void Remove(SchedPriceEntry e)
        {
            schedPriceList.Remove(e);
            deleteFile();
            writeToFile();
        }

        /// <summary>
        /// Entries that are not in the list are passed over by Remove; the file is rewritten once
        /// for the whole group rather than once per entry.
        /// </summary>
        public void RemoveGroup(SchedPriceEntry[] e)
        {
            for (int i = 0; i < e.Length; i++)
                schedPriceList.Remove(e[i]);
            deleteFile();
            writeToFile();
        }

        /// <summary>
        /// Replaces the list with a new empty one, so a list fetched earlier from getList no longer
        /// tracks changes, and the rewritten file is empty.
        /// </summary>
        public void Clear()
        {
            schedPriceList = new BindingList<SchedPriceEntry>();
            deleteFile();
            writeToFile();
        }

        /// <summary>
        /// Changes made directly through the returned list are not written to the file; only the
        /// methods above save it.
        /// </summary>
        public BindingList<SchedPriceEntry> getList()
        {
            return schedPriceList;
        }
    }
}
