/*
 * Holds a license hash read from the first line of a license file. The default location is under
 * the common application data folder, and load moves an older copy from a License folder beside
 * the executable there before reading. loadFromPath reads from another path and keeps it as the
 * current path, while copyToDefaultPath copies a chosen file into the default location and points
 * reading back at it.
 */
using System;
using System.IO;
using System.Reflection;

namespace ZigBee_Console.Communications.Data
{
    public class RSELicense
    {
        private const String MODULE = "[LICENSE]: ";

        private String licenseHash;

        private static String old_directory_path = Path.GetDirectoryName(
            Assembly.GetExecutingAssembly().Location) + @"\License\";
        private static String directory_path = System.Environment.GetFolderPath(
            System.Environment.SpecialFolder.CommonApplicationData) + @"\WELTATRO Research\RSED ESP\";

        private String filePath;
        private String old_file_path = old_directory_path + @"license.lic";
        private String default_file_path = directory_path + @"license.lic";

        public RSELicense()
        {
            setFilePath(default_file_path);
        }

        public void setFilePath(String file_path)
        {
            filePath = file_path;
        }

        public bool load()
        {
            try
            {
                // Migration checks the default path, not filePath, so it also runs when a custom
                // path has been set.
                if (!System.IO.File.Exists(default_file_path))
                {
                    if (System.IO.File.Exists(old_file_path))
                    {
                        if (!System.IO.Directory.Exists(directory_path))
                        {
                            System.IO.Directory.CreateDirectory(directory_path);
                        }

                        System.IO.File.Copy(old_file_path, default_file_path);
                    }
                }

                System.IO.StreamReader file = new System.IO.StreamReader(
                    filePath);

                String hash;

                // Only the first line is read; an empty file still returns true and leaves
                // LicenseHash unchanged.
                if ((hash = file.ReadLine()) != null)
                {
					LicenseHash = hash;
                }
                file.Close();

                return true;
            }
            catch (System.IO.FileNotFoundException e)
            {
                // Unlike the info file, a missing license file is only logged and nothing is
                // created.
                System.Console.WriteLine(MODULE + "Error reading file! File not found. [REASON]: " + e.ToString());
            }
            catch (System.IO.DirectoryNotFoundException e)
            {
                System.Console.WriteLine(MODULE + "Directory not found. [REASON]: " + e.ToString());
                System.Console.WriteLine(MODULE + "Creating Directory...");
                System.IO.Directory.CreateDirectory(directory_path);
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(MODULE + "Error reading file! IO Exception. [REASON]: " + e.ToString());
            }

            return false;
        }

        /// <summary>
        /// load logs any failure itself; filePath stays set to the given path either way, so a
        /// later load reads it again.
        /// </summary>
        public bool loadFromPath(String filePath)
        {
            setFilePath(filePath);

            if (load())
            {
                return true;
            }

            return false;
        }

        public void copyToDefaultPath(String source_file_path)
        {
            setFilePath(default_file_path);

            // The check avoids copying a file onto itself, but it is exact string equality, so
            // another spelling of the same path still reaches File.Copy, which overwrites because
            // of the true flag. Exceptions from the copy are not caught here.
            if (source_file_path != default_file_path)
            {
                System.IO.File.Copy(source_file_path, default_file_path, true);
            }
        }

        public void deleteFile()
        {
            try
            {
                // Deletes the default file even when filePath points elsewhere.
                System.IO.FileInfo fileName = new System.IO.FileInfo(
                    default_file_path);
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

        public String LicenseHash { get => licenseHash; set => licenseHash = value; }
    }
}
