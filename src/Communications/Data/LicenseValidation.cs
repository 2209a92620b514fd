/*
 * Holds three independent pieces: a bindable list of ping responses, a bindable list of OTA file
 * entries kept in step with a per-user application-data folder, and a license check. The OTA list
 * fills itself from that folder when it is constructed. Its Remove, RemoveGroup and Clear also
 * delete files on disk, so the list and the folder change together. The license check loads a
 * license object and an info object when needed and collects the machine's host IDs. It then
 * compares an MD5-based hash of e-mail, host ID and license-type key with the stored license hash,
 * and sets flags that callers read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace ZigBee_Console.Communications.Data
{
    public class PingResponseList
    {
        /// <summary>
        /// A BindingList raises ListChanged on every Add and Remove, so a control bound to it
        /// refreshes without extra code.
        /// </summary>
        System.ComponentModel.BindingList<Communications.Frames.ZigBee.Network.PingResponse> pingResponses;

        /// <summary>
        /// A constructor which initializes the instance variable. 
        /// </summary>
        public PingResponseList()
        {
            this.pingResponses = new System.ComponentModel.BindingList<Communications.Frames.ZigBee.Network.PingResponse>();
        }// constructor

        /// <summary>
        /// This method appends a received ping response to the current list of responses.
        /// </summary>
        /// <param name="p">The ping response to append.</param>
        public void Add(Communications.Frames.ZigBee.Network.PingResponse p)
        {
            // Duplicates are allowed; the same response object can be added twice and then appears
            // twice.
            this.pingResponses.Add(p);
        }// Add

        /// <summary>
        /// This method removes the specified ping response from the current list of responses.
        /// </summary>
        /// <param name="p">The ping response to remove.</param>
        public void Remove(Communications.Frames.ZigBee.Network.PingResponse p)
        {
            // BindingList.Remove drops only the first equal entry and does nothing if p is not in
            // the list.
            this.pingResponses.Remove(p);
        }// Remove

        /// <summary>
        /// This method returns an a binding list of ping responses to the caller.
        /// </summary>
        /// <returns>An a binding list of ping responses.</returns>
        public System.ComponentModel.BindingList<Communications.Frames.ZigBee.Network.PingResponse> getList()
        {
            // Returns the live list rather than a copy, so anything a caller adds to it changes
            // this instance as well.
            return this.pingResponses;
        }// getList

        /// <summary>
        /// This method clears the list of ping responses and initializes it to its default state. 
        /// </summary>
        public void Clear()
        {
            // Clear swaps in a new empty list instead of emptying the old one, so a caller must
            // call getList again after Clear to get the empty list.
            this.pingResponses = new System.ComponentModel.BindingList<Communications.Frames.ZigBee.Network.PingResponse>();
        }// Clear
    }
    public class OtaFileList
    {
        /// <summary>
        /// Prefix for console messages, so output from this class can be told apart from other
        /// modules.
        /// </summary>
        private const string MODULE = "[OTA FILE LIST]: "; // used for debug messages
        System.ComponentModel.BindingList<OtaFileEntry> otaFileList;
        /// <summary>
        /// Folder path that ends in a backslash. The constructor uses it to list files and
        /// deleteAllFiles uses it to remove the folder.
        /// </summary>
        string filePath;

        /// <summary>
        /// A constructor which initializes the instance variable and loads the file path of the 
        /// file directory stored in local application data on the user machine.
        /// </summary>
        public OtaFileList()
        {
            this.otaFileList = new System.ComponentModel.BindingList<OtaFileEntry>();
            // The folder sits under the current user's local application data, so each Windows
            // user has a separate OTA folder; the trailing backslash lets a file name be appended
            // directly.
            this.filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) 
                + "\\WELTATRO Research\\RSED ESP\\OTA Files\\";

            try
            {
                DirectoryInfo otaFileDirectory = new DirectoryInfo(filePath);
                // GetFiles lists only the top-level files, so subfolders are not scanned. Every
                // file found becomes an entry whatever its extension.
                FileInfo[] otaFiles = otaFileDirectory.GetFiles();

                foreach (FileInfo otaFile in otaFiles)
                {
                    // Each entry is built from the file's full path, in the order GetFiles returns
                    // the files.
                    OtaFileEntry fe = new OtaFileEntry(otaFile.FullName);
                    this.otaFileList.Add(fe);
                }
            }
            catch (System.IO.DirectoryNotFoundException dnfne)
            {
                // On first run the folder doesn't exist yet: it is created here and the list stays
                // empty.
                Console.WriteLine(MODULE + "Error reading files! Directory not found. " +
                    "[REASON]: " + dnfne.ToString());
                Console.WriteLine(MODULE + "Creating Directory...");

                string tempFilePath = this.filePath;
                // CreateDirectory also creates any missing parent folders along the path.
                System.IO.Directory.CreateDirectory(tempFilePath);
            }
            catch (System.IO.IOException ioe)
            {
                // Other IO failures are only logged. The list keeps whatever entries were added
                // before the failure.
                Console.WriteLine(MODULE + "Error reading file! IO Exception. " +
                    "[REASON]: " + ioe.ToString());
            }
        }//constructor

        public void deleteAllFiles()
        {
            try
            {
                //try to delete all the files in the file directory
                DirectoryInfo otaFileDirectory = new DirectoryInfo(this.filePath);
                // Delete(true) removes the folder itself together with all files and subfolders.
                // The next OtaFileList constructor then hits DirectoryNotFoundException and
                // creates the folder again.
                otaFileDirectory.Delete(true);

            }//try
            catch (FileNotFoundException fnfe)
            {
                Console.WriteLine(MODULE + "Error writing to file! File not found. " +
                    "[REASON]: " + fnfe.ToString());
            }//catch
            catch (DirectoryNotFoundException dnfe)
            {
                Console.WriteLine(MODULE + "Error writing to file! Directory not found. " +
                    "[REASON]: " + dnfe.ToString());
            }//catch
            catch (IOException ioe)
            {
                // Failures are logged and not rethrown, so a caller can't tell whether the folder
                // was actually removed.
                Console.WriteLine(MODULE + "Error writing to file! IO Exception. " +
                    "[REASON]: " + ioe.ToString());
            }//catch
        }//deleteAllFiles

        public void deleteFile(OtaFileEntry fe)
        {
            try
            {
                //try to delete the file from the file directory
                FileInfo otaFile = new FileInfo(fe.FileDirectory + "\\" + fe.FilePath);
                // The path is rebuilt from the entry's FileDirectory and FilePath joined by a
                // backslash; FileInfo.Delete does nothing when the file is already gone.
                otaFile.Delete();

            }//try
            catch (FileNotFoundException fnfe)
            {
                Console.WriteLine(MODULE + "Error writing to file! File not found. " +
                    "[REASON]: " + fnfe.ToString());
            }//catch
            catch (DirectoryNotFoundException dnfe)
            {
                Console.WriteLine(MODULE + "Error writing to file! Directory not found. " +
                    "[REASON]: " + dnfe.ToString());
            }//catch
            catch (IOException ioe)
            {
                // As in deleteAllFiles, errors only reach the console and the method returns
                // normally.
                Console.WriteLine(MODULE + "Error writing to file! IO Exception. " +
                    "[REASON]: " + ioe.ToString());
            }//catch
        }//deleteFile

        /// <summary>
        /// This method appends an ota file to the current list.
        /// </summary>
        /// <param name="e">The ota file to append.</param>
        public void Add(OtaFileEntry e)
        {
            // Add changes only the list and writes nothing to disk.
            this.otaFileList.Add(e);
        }// Add

        /// <summary>
        /// This method removes an ota file from the current list.
        /// </summary>
        /// <param name="e">The ota file to remove.</param>
        public void Remove(OtaFileEntry e)
        {
            this.otaFileList.Remove(e);
            // The entry leaves the list before its file is deleted. If the delete fails, the error
            // is only logged and the list and the folder then disagree.
            deleteFile(e);
        }// Remove

        /// <summary>
        /// This method removes an array of ota files from the current list.
        /// </summary>
        /// <param name="e">The array of ota files to remove.</param>
        public void RemoveGroup(OtaFileEntry [] e)
        {
            // Each element is removed and its file deleted in array order; a null array throws
            // before anything changes.
            for (int x = 0; x < e.Length; x++)
            {
                this.otaFileList.Remove(e[x]);
                deleteFile(e[x]);
            }//for
        }// RemoveGroup

        /// <summary>
        /// This method clears the list of ota files and initializes it to its default state. 
        /// </summary>
        public void Clear()
        {
            // The list is replaced first and the folder deleted second, the same list-then-disk
            // order that Remove uses.
            this.otaFileList = new System.ComponentModel.BindingList<OtaFileEntry>();
            deleteAllFiles();
        }// Clear

        /// <summary>
        /// This method returns an a binding list of ota files to the caller.
        /// </summary>
        /// <returns>An a binding list of ota files.</returns>
        public System.ComponentModel.BindingList<OtaFileEntry> getList()
        {
            // Returns the live list; after Clear, the list a caller got earlier is no longer the
            // one this class holds.
            return this.otaFileList;
        }// getList
    }//OtaFileList

    /// <summary>
    /// Holds the license and info objects plus three flags. validateLicense sets the flags, and the
    /// public setters can also change them directly.
    /// </summary>
    public class LicenseValidation
    {
        #region Constants
        //Private constants to validate the license and info files.
        private const String WELTATRO_KEY_GEN = "KEY_GEN_PLACEHOLDER";

        /// <summary>
        /// The registration key length for identifiying a license
        /// </summary>
        public const int REGISTRATION_KEY_STRING_LENGTH = 12;
        /// <summary>
        /// These type names choose which private key string generateLicense mixes into the hash.
        /// </summary>
        public const string STANDARD_LICENSE = "STANDARD";
        public const string DEMO_LICENSE = "DEMO";
        public const string LITE_LICENSE = "LITE";

        /// <summary>
        /// Each license type has its own key, so the same e-mail and host ID give a different hash
        /// for each type.
        /// </summary>
        private const string STANDARD_LICENSE_KEY = "STAN_LIC";
        private const string DEMO_LICENSE_KEY = "DEMO_LIC";
        private const string LITE_LICENSE_KEY = "LITE_LIC";
        #endregion

        #region Member Variables

        /// <summary>
        /// Left null until either LicenceFile assigns it or validateLicense creates a default one.
        /// </summary>
        private RSELicense licence;
        private Info info;
        /// <summary>
        /// validateLicense only ever sets these flags to true and never clears them, so a repeated
        /// call keeps results from an earlier call.
        /// </summary>
        private bool validationResult;
        private bool demoMode;
        private bool liteMode;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor for the LicenseValidation class
        /// </summary>
        public LicenseValidation()
        {
            // An instance starts out unvalidated and in neither demo nor lite mode until a match
            // is found.
            this.validationResult = false;
            this.demoMode = false;
            this.liteMode = false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Backing Property for the license file
        /// </summary>
        public RSELicense LicenceFile
        {
            set
            {
                // An object assigned here before validateLicense is used as is; its load() is
                // still called during validation.
                this.licence = value;
            }
            get
            {
                return this.licence;
            }
        }

        /// <summary>
        /// Backing Property for the info file
        /// </summary>
        public Info InfoFile
        {
            set
            {
                // Same rule as LicenceFile: an assigned info object replaces the default one but
                // is still loaded.
                this.info = value;
            }
            get
            {
                return this.info;
            }
        }

        /// <summary>
        /// The result of the validation.
        /// </summary>
        public bool ValidationResult
        {
            get
            {
                return this.validationResult;
            }
            set
            {
                this.validationResult = value;
            }
        }

        /// <summary>
        /// Checks if the demo mode was set
        /// </summary>
        public bool DemoMode
        {
            get
            {
                return this.demoMode;
            }
            set
            {
                this.demoMode = value;
            }
        }

        /// <summary>
        /// Checks if the lite edition was set.
        /// </summary>
        public bool LiteMode
        {
            get
            {
                return this.liteMode;
            }
            set
            {
                this.liteMode = value;
            }
        }
        #endregion

        #region Public Methods
      
        /// <summary>
        /// Validate the license validation
        /// </summary>
        public void validateLicense()
        {
            #region License Validation

            // First load in any files if necessary.
            if (this.licence == null)
            {
                // A default object is built only when none was supplied. If load() returns false,
                // the method ends with every flag unchanged.
                this.licence = new RSELicense();
            }

            // Only proceed if files could be loaded.
            if (this.licence.load())
            {
                // Load in the info file.
                if (this.info == null)
                {
                    // The info object is needed only for its e-mail, which feeds every hash below.
                    this.info = new Info();
                }

                // Proceed.
                if (this.info.load())
                {
                    // Get all the computer identification IDs.
                    HostIDs hostIDs = new HostIDs();
                    // All host IDs are loaded before the loop, and each one is tried in index
                    // order. IDs that are null, empty or not exactly 12 characters long are
                    // skipped.
                    hostIDs.loadAllHostIDs();

                    // Validate against each identifier w/ the license file.
                    for (int i = 0; i < hostIDs.getLength(); i++)
                    {
                        // Check if the Host ID is valid.
                        if (hostIDs.getHostID(i) != null && hostIDs.getHostID(i) != "" && hostIDs.getHostID(i).Length == REGISTRATION_KEY_STRING_LENGTH)
                        {
                            // Get the host id.
                            string hostID = hostIDs.getHostID(i); 

                            // extract user credentials 
                            string email = this.info.Email;

                            // generate the license based on the user credentials and host ID 
                            string standardLicense = generateLicense(hostID, email, STANDARD_LICENSE);
                            // All three candidate hashes are computed for a host ID before any of
                            // them is compared.
                            string demoLicense = generateLicense(hostID, email, DEMO_LICENSE);
                            string liteLicense = generateLicense(hostID, email, LITE_LICENSE);

                            // Standard is tested first, then lite, then demo, and a standard or
                            // demo match returns at once. For example, if only the second host ID
                            // matches the standard hash, the first ID's three hashes are computed
                            // and dropped, and the method returns on the second.
                            if (standardLicense == this.licence.LicenseHash)
                            {
                                this.validationResult = true;
                                return;
                            }
                            else if (liteLicense == this.licence.LicenseHash)
                            {
                                this.validationResult = true;
                                // A lite match sets liteMode together with validationResult.
                                this.liteMode = true;
                            }
                            else if (demoLicense == this.licence.LicenseHash)
                            {
                                this.validationResult = true;
                                // A demo match sets demoMode together with validationResult and
                                // ends the search.
                                this.demoMode = true;
                                return;
                            }
                        }
                    }
                }
            }
            #endregion
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Generate the license hash for a host ID, e-mail and license type.
        /// </summary>
        /// <param name="host_id">The host ID</param>
        /// <param name="email">The user's e-mail</param>
        /// <param name="licenseType">The type of license</param>
        /// <returns>The license hash, or an empty string for an unknown license type</returns>
        private static string generateLicense(string host_id, string email, String licenseType)
        {
            // Upper-casing the host ID and lower-casing the e-mail make the hash ignore letter
            // case, so an e-mail typed in mixed case yields the same license.
            host_id = host_id.ToUpper();
            email = email.ToLower();


            //// MD5 Generator / Message Authentication Code generator.
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();

            // The identifier key based on the type of license
            string key = "";

            // The type name chooses the key; any other type returns before any hashing is done.
            if (licenseType == STANDARD_LICENSE)
            {
                key = STANDARD_LICENSE_KEY;
            }
            else if (licenseType == DEMO_LICENSE)
            {
                key = DEMO_LICENSE_KEY;
            }
            else if (licenseType == LITE_LICENSE)
            {
                key = LITE_LICENSE_KEY;
            }
            else
            {
                return "";
            }

            // The order is e-mail, host ID, type key, then the fixed generator constant. Changing
            // the order or any part changes every generated hash, so existing stored license
            // hashes would no longer match.
            string str = email + host_id + key + WELTATRO_KEY_GEN;

            // Hash it.
            Byte[] hash = System.Text.Encoding.UTF8.GetBytes(str);
            // MD5 always yields 16 bytes.
            Byte[] md5HashBytes = md5Hasher.ComputeHash(hash);

            string returnValue = "";

            // Build the MD5 Byte String.
            for (int i = 0; i < md5HashBytes.Length; i++)
            {
                Byte[] temp = { md5HashBytes[i] };
                // Each byte is converted on its own, so BitConverter.ToString gives two uppercase
                // hex digits with no dash between bytes. The 16 bytes become 32 characters; for
                // example, bytes 0x0A and 0xF3 become "0AF3".
                returnValue += (BitConverter.ToString(temp));
            }

            // The caller compares this text with the stored hash by exact string equality, so case
            // and length must match exactly.
            return returnValue;
        }/*generateLicense*/
        #endregion

    }/*LicenseValidation*/
}
