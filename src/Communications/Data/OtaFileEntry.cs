using System;
using System.IO;

namespace ZigBee_Console.Communications.Data
{
    /// <summary>
    /// One file of the OTA files folder: its folder and its file name.
    /// </summary>
    public class OtaFileEntry
    {
        private string fileDirectory;
        private string filePath;

        public OtaFileEntry(string full_path)
        {
            this.fileDirectory = Path.GetDirectoryName(full_path);
            this.filePath = Path.GetFileName(full_path);
        }

        public string FileDirectory
        {
            get { return fileDirectory; }
        }

        public string FilePath
        {
            get { return filePath; }
        }
    }
}
