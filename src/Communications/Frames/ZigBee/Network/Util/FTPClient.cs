/*
 * Fetches firmware image files and the list of available builds over FTP. Each constructor only
 * prepares an FtpWebRequest for one remote path and picks a random temporary file name. The path
 * comes from a fixed developer path, from a build number plus three hardware flags, or from a
 * download code. get() then downloads through a temporary file in local application data and
 * returns the bytes. The static getBuilds() reads the build list without needing an instance.
 * Failures are shown in message boxes, and callers only receive an empty array or list.
 */
using System;
using System.Net;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Communications.Frames.ZigBee.Network.Util
{
    public class FTPClient
    {
        private const string USER = "<ftp-user>";
        private const string PASSWORD = "<ftp-password>";
        private const string ROOT_URI_STRING = "ftp://files.example:50000/download/";
        private const string MAJOR_MINOR_STRING = "RSED_1_6/";
        private const string CUSTOM = "Custom/";
        private const string BUILDS = "builds.txt";
        private const string EKU = "EKU/";
        private const string ENU = "ENU/";
        private const string RKU = "RKU/";
        private const string RNU = "RNU/";
        private const string EKS = "EKS/";
        private const string ENS = "ENS/";
        private const string RKS = "RKS/";
        private const string RNS = "RNS/";
        private const string EBL = "WELTATRO-Device.ebl";
        private const string URI_STRING = "ftp://files.example:50000/download/RSED_D_1_9_0/WELTATRO-Device.ebl";

        private const string MODULE = "[FTP CLIENT]: ";

        /// <summary>
        /// Shared folder for temporary downloads. FileMode.Create makes the file but not the
        /// folder, so if the folder is missing, get() returns an empty array.
        /// </summary>
        private static string directory_path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\WELTATRO Research\\RSED ESP\\";
        /// <summary>
        /// Eight-digit name drawn in each constructor and used for the temporary file in get().
        /// </summary>
        private string imageFileName;

        /// <summary>
        /// Stays null when building the request throws, for example on a malformed URI. get() then
        /// skips the download and returns an empty array.
        /// </summary>
        private FtpWebRequest ftpClient;

        //default constructor used for developer
        public FTPClient()
        {
            Console.WriteLine(MODULE + "Initializing...");
            
            try
            {
                // WebRequest.Create only builds the request object. No network traffic happens
                // until GetResponse is called in get(), so server errors surface there rather than
                // here.
                Uri target = new Uri(URI_STRING);
                ftpClient = (FtpWebRequest)WebRequest.Create(target);
                ftpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                ftpClient.EnableSsl = false;
                ftpClient.KeepAlive = false;
                ftpClient.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpClient.UseBinary = true;
                Console.WriteLine(MODULE + "Connected");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not connect to WELTATRO server. Please try again later.", "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Random rand = new Random();
            // Next has an exclusive upper bound, so values run from 11111111 to 99999998 and
            // always have eight digits.
            int val = rand.Next(11111111, 99999999);
            imageFileName = val.ToString();
        }

        //used for production
        public FTPClient(int build, bool uart, bool router, bool non_ecc)
        {
            Console.WriteLine(MODULE + "Initializing...");

            // For example, build 12 with uart true, router false and non_ecc true gives
            // ROOT_URI_STRING + MAJOR_MINOR_STRING + "12/" + ENU + EBL.
            string URI = ROOT_URI_STRING + MAJOR_MINOR_STRING + build.ToString() + "/" + buildSubFolderURIString(uart, router, non_ecc) + EBL;
            Console.WriteLine(MODULE + "URI> " + URI);

            try
            {
                Uri target = new Uri(URI);
                ftpClient = (FtpWebRequest)WebRequest.Create(target);
                ftpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                ftpClient.EnableSsl = false;
                ftpClient.KeepAlive = false;
                ftpClient.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpClient.UseBinary = true;
                Console.WriteLine(MODULE + "Connected");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not connect to WELTATRO server. Please try again later.", "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Random rand = new Random();
            int val = rand.Next(11111111, 99999999);
            imageFileName = val.ToString();
        }

        //used for custom builds
        public FTPClient(string download_code)
        {
            Console.WriteLine(MODULE + "Initializing...");

            // The download code becomes one path segment under CUSTOM. Whether that file exists is
            // only learned when get() requests it.
            string URI = ROOT_URI_STRING + CUSTOM + download_code + "/" + EBL;
            Console.WriteLine(MODULE + "URI> " + URI);

            try
            {
                Uri target = new Uri(URI);
                ftpClient = (FtpWebRequest)WebRequest.Create(target);
                ftpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                ftpClient.EnableSsl = false;
                ftpClient.KeepAlive = false;
                ftpClient.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpClient.UseBinary = true;
                Console.WriteLine(MODULE + "Connected");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Your download code has not been accepted. Please contact WELTATRO Research for further assistance.", "Invalid Download Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Random rand = new Random();
            int val = rand.Next(11111111, 99999999);
            imageFileName = val.ToString();
        }

        /// <summary>
        /// Subfolder names encode the three flags: first R for router or E for end device, then N
        /// for non-ECC or K for ECC, then U for UART or S for SPI.
        /// </summary>
        private string buildSubFolderURIString(bool uart, bool router, bool non_ecc)
        {
            //UART Router Non_ECC  
            if (uart && router && non_ecc)            //Router UART Non_ECC
                return RNU;
            else if (uart && router && !non_ecc)            //Router UART ECC
                return RKU;
            else if (uart && !router && non_ecc)            //End-Device UART Non-ECC
                return ENU;
            else if (uart && !router && !non_ecc)           //End-Device UART ECC
                return EKU;
            else if (!uart && router && non_ecc)            //Router SPI Non_ECC
                return RNS;
            else if (!uart && router && !non_ecc)           //Router SPI ECC
                return RKS;
            else if (!uart && !router && non_ecc)           //End-Device SPI Non-ECC
                return ENS;
            else if (!uart && !router && !non_ecc)          //End-Device SPI ECC
                return EKS;
            return RNU;                                     //Router UART Non-ECC (this should never happen)
        }

        /// <summary>
        /// Downloads the build list text file and turns each line into a BuildInfo, in file order.
        /// On any failure the error is logged and shown. The returned list holds whatever was added
        /// before the failure, possibly nothing.
        /// </summary>
        public static BindingList<BuildInfo> getBuilds()
        {
            BindingList<BuildInfo> builds = new BindingList<BuildInfo>();

            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ROOT_URI_STRING + MAJOR_MINOR_STRING + BUILDS);
                Console.WriteLine("URI STRING: " + ROOT_URI_STRING + MAJOR_MINOR_STRING + BUILDS);
                request.Credentials = new NetworkCredential(USER, PASSWORD);
                request.EnableSsl = false;
                request.KeepAlive = false;
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.UseBinary = true;

                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Stream stream = response.GetResponseStream();
                string line = "";
                try
                {
                    // Every line, blank ones included, is passed to BuildInfo, so its constructor
                    // decides how such lines are treated.
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        while ((line = reader.ReadLine()) != null)
                        {
                            BuildInfo bi = new BuildInfo(line);
                            builds.Add(bi);
                        }
                        reader.Close();
                    }
                }
                catch (ObjectDisposedException ex)
                {
                    //Ignore
                }
                // Runs after the inner try whether or not ObjectDisposedException was caught
                // there. Any other exception skips it and goes to the outer catch.
                response.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + "\r\n" + ex.StackTrace);
                MessageBox.Show("Could not retrieve available builds. Please try again later, or contact WELTATRO Research for further assistance.", "Build Retrieval Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return builds;
        }

        /// <summary>
        /// Streams the prepared download to a temporary file, reads the file back into memory and
        /// deletes it. Returns an empty array on every failure, so callers must check Length before
        /// using the image.
        /// </summary>
        public byte[] get()
        {
            byte[] ebl = new byte[0];

            if (ftpClient != null)
            {
                try
                {
                    //Save image to file
                    string path = directory_path + imageFileName;
                    // FileMode.Create overwrites any existing file with the same random name.
                    FileStream fs = new FileStream(path, FileMode.Create);
                    Console.WriteLine(MODULE + "Downloading...");
                    FtpWebResponse response = (FtpWebResponse)ftpClient.GetResponse();
                    Console.WriteLine(MODULE + "... finished.");

                    //Write file to buffer
                    Console.WriteLine(MODULE + "Writing stream to buffer...");
                    Stream stream = response.GetResponseStream();
                    long responseLength = response.ContentLength;
                    int bufferSize = 2048;
                    int readCount;
                    byte[] buffer = new byte[bufferSize];

                    // Copies in 2048-byte chunks until Read returns 0 at end of stream. Only
                    // readCount bytes of each chunk are written, so a short final read adds no
                    // stale bytes.
                    readCount = stream.Read(buffer, 0, bufferSize);
                    while (readCount > 0)
                    {
                        fs.Write(buffer, 0, readCount);
                        readCount = stream.Read(buffer, 0, bufferSize);
                    }
                    fs.Close();

                    fs = new FileStream(path, FileMode.Open);
                    // Convert.ToInt32 throws OverflowException for files larger than int.MaxValue
                    // bytes, which lands in the outer catch.
                    int size = Convert.ToInt32(fs.Length);
                    ebl = new byte[size];
                    try
                    {
                        fs.Read(ebl, 0, size);
                    }
                    catch (Exception ex)
                    {
                        // Same cleanup as the success path: close the file, delete it, close the
                        // response stream and response. Then it returns an empty array instead of
                        // a partly filled buffer.
                        fs.Close();
                        File.Delete(path);
                        stream.Close();
                        response.Close();
                        MessageBox.Show("Invalid EBL file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return new byte[0];
                    }
                    fs.Close();
                    File.Delete(path);
                    stream.Close();
                    response.Close();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Could not download file. Please try again later, or contact WELTATRO Research for further assistance.", "Download Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // This is still the zero-length array from the start when ftpClient is null or the
            // outer catch ran.
            return ebl;
        }
    }
}
