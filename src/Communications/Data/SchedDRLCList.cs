/*
 * Keeps the scheduled DRLC entries in a BindingList and mirrors them in a text file under the
 * local application data folder, one entry per line. The constructor moves an older file from a
 * Data folder beside the executable, then loads each line through the entry's string constructor.
 * Add, Remove, RemoveGroup and Clear each delete the file and rewrite the whole list. Changes made
 * directly on the list returned by getList are not saved until one of those methods runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZigBee_Console.Communications.Data
{
    public class SchedDRLCList
    {

        private const String MODULE = "[SCHEDULED DRLC LIST]: ";
        private BindingList<SchedDRLCEntry> schedDRLCList;
        private String filePath;
        private static String old_directory_path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Data\";
        /// <summary>
        /// LocalApplicationData is per user, unlike the common folder used for the license and info
        /// files.
        /// </summary>
        private static String directory_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\WELTATRO Research\RSED ESP\";

        public SchedDRLCList()
        {
            schedDRLCList = new BindingList<SchedDRLCEntry>();
            filePath = directory_path + @"drlc_schedule.txt";

            try
            {
                // The old file is copied only when the new one is missing, and the copy does not
                // overwrite; the folder is created first because File.Copy needs it.
                if (!System.IO.File.Exists(filePath))
                {
                    String old_directory = old_directory_path + @"drlc_schedule.txt";

                    if (System.IO.File.Exists(old_directory))
                    {
                        if (!System.IO.Directory.Exists(directory_path))
                        {
                            System.IO.Directory.CreateDirectory(directory_path);
                        }

                        System.IO.File.Copy(old_directory, filePath);
                    }
                }

                // An empty file yields an empty list, and an IO failure partway through keeps the
                // entries already added.
                System.IO.StreamReader file = new System.IO.StreamReader(filePath);
                String entry;

                while ((entry = file.ReadLine()) != null)
                {
                    // A line without exactly five comma-separated fields yields an entry with
                    // default values. A field that fails to parse raises FormatException from the
                    // entry constructor, and that line is skipped.
                    try
                    {
                        SchedDRLCEntry e = new SchedDRLCEntry(entry);
                        schedDRLCList.Add(e);
                    }
                    catch (FormatException fe)
                    {
                        System.Console.WriteLine(MODULE + "Skipping unreadable entry. [REASON]: " + fe.ToString());
                    }
                }

                file.Close();
            }
            catch (System.IO.FileNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Error reading file! File not found. [REASON]: " + e.ToString());
                System.Console.WriteLine(MODULE + "Creating file...");
                // The empty file is created so the next start finds it, and the list stays empty.
                System.IO.File.Create(filePath).Close();
            }
            catch (System.IO.DirectoryNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Error reading file! Directory not found. [REASON]: " + e.ToString());
                System.Console.WriteLine(MODULE + "Creating Directory...");
                // Only the folder is created; the file appears on the next write or the next
                // start.
                System.IO.Directory.CreateDirectory(directory_path);
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(MODULE + "Error reading file! IO Exception. [REASON]: " + e.ToString());
            }
        }

        public void deleteFile()
        {
            try
            {
                System.IO.FileInfo fileName = new System.IO.FileInfo(
                    filePath);
                fileName.Delete();
            }
            catch (System.IO.FileNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! File not found. [REASON]: " + e.ToString());
            }
            catch (System.IO.DirectoryNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! Directory not found. [REASON]: " + e.ToString());
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! IO Exception. [REASON]: " + e.ToString());
            }
        }

        public void writeToFile()
        {
            try
            {

                // StreamWriter replaces the file's contents, and each entry's ToString gives the
                // line the constructor parses back.
                System.IO.TextWriter writer = new System.IO.StreamWriter(
                    filePath);

                for (int i = 0; i < schedDRLCList.Count; i++)
                {
                    SchedDRLCEntry entry = schedDRLCList[i];
                    String entryString = entry.ToString();
                    writer.WriteLine(entryString);
                }
                writer.Close();

            }
            catch (System.IO.FileNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! File not found. [REASON]: " + e.ToString());
                // Failures are shown to the user in a message box as well as logged, and the
                // in-memory list keeps the change.
                MessageBox.Show("The scheduled Load Control events could not be saved to file.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.IO.DirectoryNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! Directory not found. [REASON]: " + e.ToString());
                MessageBox.Show("The scheduled Load Control events could not be saved to file.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(MODULE + "Error writing to file! IO Exception. [REASON]: " + e.ToString());
                MessageBox.Show("The scheduled Load Control events could not be saved to file.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Add(SchedDRLCEntry e)
        {
            schedDRLCList.Add(e);

            // The file is deleted and then written again from the full list, so a successful write
            // leaves it matching the list after each change.
            deleteFile();
            writeToFile();
        }

        public void Remove(SchedDRLCEntry e)
        {
            // Remove matches by Uid through SchedDRLCEntry.Equals and removes only the first
            // match; an entry not in the list is ignored, and the file is still rewritten.
            schedDRLCList.Remove(e);

            deleteFile();
            writeToFile();
        }

        public void RemoveGroup(SchedDRLCEntry[] e)
        {
            // All entries are removed before a single rewrite, so a group costs one file write
            // instead of one per entry.
            for (int i = 0; i < e.Length; i++)
            {
                schedDRLCList.Remove(e[i]);
            }

            deleteFile();
            writeToFile();
        }

        public void Clear()
        {
            // Clear replaces the list instance, so controls bound to an earlier getList result
            // keep showing the old entries.
            schedDRLCList = new BindingList<SchedDRLCEntry>();

            deleteFile();
            writeToFile();
        }

        public BindingList<SchedDRLCEntry> getList()
        {
            return schedDRLCList;
        }
    }
}
