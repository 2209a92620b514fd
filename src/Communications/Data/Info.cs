/*
 * Stores a user's name, company, email and issue date in a five-line text file under the common
 * application data folder and reads them back. load first moves an older copy from a License
 * folder beside the executable into the new folder when only the old one exists, then reads the
 * lines in order. writeToFile writes the same five lines through ToString, and deleteFile removes
 * the file. A failed load returns false after creating the missing file or directory, so a later
 * call can succeed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace ZigBee_Console.Communications.Data
{
    public class Info
    {
        private const String MODULE = "[INFO]: ";

        /// <summary>
        /// The folder is under CommonApplicationData, shared by all users, unlike the schedule
        /// list, which uses LocalApplicationData.
        /// </summary>
        private static String directory_path = System.Environment.GetFolderPath(
            System.Environment.SpecialFolder.CommonApplicationData) + @"\WELTATRO Research\RSED ESP\";
        private static String old_directory_path = Path.GetDirectoryName(
            Assembly.GetExecutingAssembly().Location) + @"\License\";

        private enum Indexes
        {
            FIRST_NAME_INDEX,
            LAST_NAME_INDEX,
            COMPANY_INDEX,
            EMAIL_INDEX,
            DATE_ISSUED_INDEX
        }

        private String filePath;


        private String firstName;
        private String lastName;
        private String company;
        private String email;
        private DateTime dateIssued;

        public Info()
        {
            filePath = directory_path + @"info.nfo";
        }

        public bool load()
        {
            try
            {
                // Migration runs only when the new file is missing and the old one exists; the
                // copy does not overwrite, and the directory is created first because File.Copy
                // needs it.
                if (!System.IO.File.Exists(filePath))
                {
                    String old_directory = old_directory_path + @"info.nfo";

                    if (System.IO.File.Exists(old_directory))
                    {
                        if (!System.IO.Directory.Exists(directory_path))
                        {
                            System.IO.Directory.CreateDirectory(directory_path);
                        }

                        System.IO.File.Copy(old_directory, filePath);
                    }
                }

                System.IO.StreamReader file = new System.IO.StreamReader(filePath);

                String line;
                int line_num = (int) Indexes.FIRST_NAME_INDEX;

                // line_num counts lines from zero, so each line's position picks the field it
                // fills; a sixth or later line falls to the default case and is only logged.
                while ((line = file.ReadLine()) != null)
                {
                    switch (line_num)
                    {
                        case (int)Indexes.FIRST_NAME_INDEX:
                            FirstName = line;
                            break;

                        case (int)Indexes.LAST_NAME_INDEX:
                            LastName = line;
                            break;

                        case (int)Indexes.COMPANY_INDEX:
                            Company = line;
                            break;

                        case (int)Indexes.EMAIL_INDEX:
                            Email = line;
                            break;

                        case (int)Indexes.DATE_ISSUED_INDEX:
                            // DateTime.Parse uses the current culture, matching how ToString wrote
                            // the date; if it fails, the fixed day-first pattern is tried with the
                            // invariant culture, and a FormatException from ParseExact is not
                            // caught here and leaves load.
                            try
                            {
                                DateIssued = DateTime.Parse(line);
                            }
                            catch(FormatException)
                            {
                                DateIssued = DateTime.ParseExact(line, "dd/MM/yyyy h:mm:ss tt", CultureInfo.InvariantCulture);
                            }
                            break;

                        default:
                            System.Console.WriteLine(MODULE + "Unknown property index " + line_num);
                            break;
                    }

                    line_num++;
                }

                file.Close();

                return true;
            }
            catch (System.IO.FileNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Error reading file! File not found. [REASON]: " + e.ToString());
                System.Console.WriteLine(MODULE + "Creating file...");
                // The file is created empty, so the next load reads no lines and returns true with
                // the fields unset.
                System.IO.File.Create(filePath).Close();
            }
            catch (System.IO.DirectoryNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Directory not found. [REASON]: " + e.ToString());
                System.Console.WriteLine(MODULE + "Creating Directory...");
                // Only the directory is created, so the next load reaches the file-not-found case
                // unless an old copy is migrated.
                System.IO.Directory.CreateDirectory(directory_path);
            }
            catch (System.IO.IOException e)
            {
                // The two more specific exceptions derive from IOException and so must be caught
                // before it; any other IOException is only logged, and load returns false.
                System.Console.WriteLine(MODULE + "Error reading file! IO Exception. [REASON]: " + e.ToString());
            }

            return false;
        }

        public void writeToFile()
        {
            try
            {
                // StreamWriter creates or overwrites the file but not its folder, so a missing
                // directory ends in the DirectoryNotFoundException handler.
                System.IO.TextWriter writer = new System.IO.StreamWriter(
                    filePath);

                String string_to_write = ToString();

                // WriteLine adds a newline after the date, which ReadLine treats as the end of the
                // fifth line, so load sees no sixth line.
                writer.WriteLine(string_to_write);
                writer.Close();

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

        public void deleteFile()
        {
            try
            {
                // FileInfo.Delete does nothing when the file does not exist, so deleting twice is
                // harmless.
                FileInfo fileName = new FileInfo(filePath);
                fileName.Delete();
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

        public String FirstName { get => firstName; set => firstName = value; }
        public String LastName { get => lastName; set => lastName = value; }
        public String Company { get => company; set => company = value; }
        public String Email { get => email; set => email = value; }
        public DateTime DateIssued { get => dateIssued; set => dateIssued = value; }

        public override String ToString()
        {
            // Fields are joined with CRLF in the order load expects, and DateIssued is formatted
            // with the current culture.
            return FirstName + "\r\n" + LastName + "\r\n" + Company + "\r\n" + Email + "\r\n" + DateIssued;
        }

    }
}
