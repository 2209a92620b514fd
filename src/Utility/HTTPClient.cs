/*
 * Downloads firmware images and their metadata from a fixed HTTP server using fixed account
 * credentials. A constructor composes the image address either from a build number plus an ECC
 * choice or from a custom download code. It then prepares a GET request and immediately fetches
 * the matching readme through getInfo, which records a description and a platform. get runs the
 * prepared request, streams the image into a temporary file, reads that file back into memory and
 * deletes it. The static getBuilds lists the available builds without an instance. Failures are
 * shown in message boxes and yield empty results rather than exceptions.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.ComponentModel;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Utility
{
    public class HTTPClient
    {
        private const string USER = "firmware";
        private const string PASSWORD = "PASSWORD_PLACEHOLDER";
        private const string ROOT_URI_STRING = "http://firmware.example/download/";
        private const string MAJOR_MINOR_STRING = "RSED_1_7/";
        private const string CUSTOM = "Custom/";
        private const string BUILDS = "builds.txt";
        private const string INFO = "readme.txt";
        private const string EKU = "EKU/";
        private const string ENU = "ENU/";
        private const string RKU = "RKU/";
        private const string RNU = "RNU/";
        private const string EKS = "EKS/";
        private const string ENS = "ENS/";
        private const string RKS = "RKS/";
        private const string RNS = "RNS/";
        private const string KU = "KU/";
        private const string NU = "NU/";
        private const string EBL = "WELTATRO-Device.ebl";
        private const string URI_STRING = "http://firmware.example/download/RSED_D_1_9_0/WELTATRO-Device.ebl";
        private const string MODULE = "[HTTP CLIENT]: ";
        private const string EM250 = "EM250";
        private const string EM357 = "EM357";

        /// <summary>
        /// Random eight-digit name for the temporary download file, set at the end of either
        /// constructor.
        /// </summary>
        private string imageFileName;
        /// <summary>
        /// Request for the image itself; it stays null if building the address or request throws,
        /// and get then returns an empty array.
        /// </summary>
        private HttpWebRequest httpClient;
        private string description;
        private string platform;

        public HTTPClient(int build, bool non_ecc)
        {
            Console.WriteLine(MODULE + "Initializing...");
            // The address is the root, the version folder, the build number and a slash, then the
            // ECC-dependent subfolder and the image file name. For build 12 with non_ecc false,
            // the part after the version folder reads "12/KU/" followed by the file name.
            string uri_string = ROOT_URI_STRING + MAJOR_MINOR_STRING + build + "/" + buildSubFolderURIString(non_ecc) + EBL;
            Console.WriteLine(MODULE + "URI> " + uri_string);
            try
            {
                Uri uri = new Uri(uri_string);
                // Creating the request does not contact the server; the image travels only when
                // get is called.
                httpClient = (HttpWebRequest)HttpWebRequest.Create(uri);
                httpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                httpClient.KeepAlive = false;
                httpClient.Method = "GET";
                Console.WriteLine(MODULE + "Connected");

                // getInfo reads description and platform from the readme in the same folder as the
                // image.
                getInfo(MAJOR_MINOR_STRING + build + "/" + buildSubFolderURIString(non_ecc));
            }
            catch (Exception) { MessageBox.Show("Could not connect to WELTATRO server. Please try again later.", "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }

            Random random = new Random();
            // Random.Next excludes its upper bound, so the name is a number from 11111111 to
            // 99999998; this runs even when setup failed.
            int random_image_filename = random.Next(11111111, 99999999);
            imageFileName = random_image_filename.ToString();
        }

        public HTTPClient(string download_code)
        {
            Console.WriteLine(MODULE + "Initializing...");
            // A custom download code names a folder of its own under the root, holding the image
            // and its readme.
            String uri_string = ROOT_URI_STRING + CUSTOM + download_code + "/" + EBL;
            Console.WriteLine(MODULE + "URI> " + uri_string);
            try
            {
                Uri uri = new Uri(uri_string);
                httpClient = (HttpWebRequest)HttpWebRequest.Create(uri);
                httpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                httpClient.KeepAlive = false;
                httpClient.Method = "GET";
                Console.WriteLine(MODULE + "Connected");

                getInfo(CUSTOM + download_code + "/");
            }
            catch (Exception) { MessageBox.Show("Your download code has not been accepted. Please contact WELTATRO Research for further assistance.", "Invalid Download Code", MessageBoxButtons.OK, MessageBoxIcon.Error); }

            Random random = new Random();
            int random_image_filename = random.Next(11111111, 99999999);
            imageFileName = random_image_filename.ToString();
        }

        private string buildSubFolderURIString(bool non_ecc)
        {
            // With encrypted fixed to true, the result depends only on non_ecc: true selects NU
            // and false selects KU.
            bool encrypted = true;

            if (encrypted && non_ecc)
            {
                return NU;
            }
            else if (encrypted && !non_ecc)
            {
                return KU;
            }
            else
            {
                return NU;
            }
        }

        public static BindingList<BuildInfo> getBuilds()
        {
            // Starts empty so that every failure path still returns a list, possibly partial.
            BindingList<BuildInfo> builds = new BindingList<BuildInfo>();

            try
            {
                HttpWebRequest httpClient = (HttpWebRequest)HttpWebRequest.Create(ROOT_URI_STRING + MAJOR_MINOR_STRING + BUILDS);
                Console.WriteLine("URI STRING: " + ROOT_URI_STRING + MAJOR_MINOR_STRING + BUILDS);
                httpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                httpClient.KeepAlive = false;
                httpClient.Method = "GET";

                HttpWebResponse response = (HttpWebResponse)httpClient.GetResponse();
                Stream responseStream = response.GetResponseStream();

                string data = "";
                try
                {
                    using (StreamReader build_reader = new StreamReader(responseStream))
                    {
                        // Each line of the builds file becomes one BuildInfo in file order; an
                        // empty file gives an empty list.
                        while ((data = build_reader.ReadLine()) != null)
                        {
                            BuildInfo build_info = new BuildInfo(data);
                            builds.Add(build_info);
                        }

                        build_reader.Close();
                    }
                }
                catch (ObjectDisposedException)
                {
                    // Ignore and contine with other statements
                }
                // If the reader's stream is disposed while reading, the builds read so far are
                // kept and the response is still closed.
                response.Close();
            }
            catch (Exception exc) 
            {
                Console.WriteLine(exc.Message + "\r\n" + exc.StackTrace);
                MessageBox.Show("Could not retrieve available builds. Please try again later, or contact WELTATRO Research for further assistance.", "Build Retrieval Error", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }

            return builds;
        }

        public byte[] get()
        {
            // A zero-length result stands for failure. It is returned when no request was
            // prepared, when the download fails, or when the file cannot be read back.
            byte[] image = new byte[0];

            // Retrieve file from server
            if (httpClient != null)
            {
                try
                {
                    //***check for existence of temp path folder within appdata
                    string path = directory_path + imageFileName;
                    // The working folder is created on first use, because the download is written
                    // there before anything else.
                    if (!Directory.Exists(directory_path))
                    {
                        Directory.CreateDirectory(directory_path);
                    }
                    // FileMode.Create overwrites any existing file with the same random name.
                    FileStream file = new FileStream(path, FileMode.Create);

                    Console.WriteLine(MODULE + "Downloading...");
                    HttpWebResponse response = (HttpWebResponse)httpClient.GetResponse();
                    Console.WriteLine(MODULE + "... finished.");
                    Console.WriteLine(MODULE + "Writing stream to buffer...");
                    Stream stream = response.GetResponseStream();
                    long image_line = response.ContentLength;
                    int BUFFER_SIZE = 2048;
                    int bytes_read;
                    byte[] image_string = new byte[BUFFER_SIZE];
                    // Copies the response in 2048-byte chunks until Read returns 0 at end of
                    // stream, so ContentLength is not needed to size the copy.
                    bytes_read = stream.Read(image_string, 0, BUFFER_SIZE);

                    while (bytes_read > 0)
                    {
                        file.Write(image_string, 0, bytes_read);
                        bytes_read = stream.Read(image_string, 0, BUFFER_SIZE);
                    }

                    file.Close();
                    // The finished file is reopened and read whole into one array. Convert.ToInt32
                    // throws OverflowException for a file longer than Int32.MaxValue bytes, and
                    // the outer catch turns that into the download error dialog.
                    file = new FileStream( path, FileMode.Open );
                    int length = System.Convert.ToInt32(file.Length);
                    image = new byte[length];
                    try
                    {
                        file.Read(image, 0, length);
                    }
                    catch (Exception)
                    {
                        file.Close();
                        File.Delete(path);
                        stream.Close();
                        response.Close();
                        MessageBox.Show("Invalid EBL file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return new byte[0];
                    }
                    file.Close();
                    // The temporary file is deleted once its bytes are in memory, so nothing is
                    // left behind on success.
                    File.Delete(path);

                    stream.Close();
                    response.Close();
                }
                catch (Exception) { MessageBox.Show("Could not download file. Please try again later, or contact WELTATRO Research for further assistance.", "Download Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }

            return image;
        }

        private bool getInfo(string location)
        {
            try
            {
                // Uses its own local request, separate from the image request, pointed at the
                // readme in the given folder.
                HttpWebRequest httpClient = (HttpWebRequest)HttpWebRequest.Create(ROOT_URI_STRING + location + INFO);
                Console.WriteLine("URI STRING: " + ROOT_URI_STRING + location + INFO);
                httpClient.Credentials = new NetworkCredential(USER, PASSWORD);
                httpClient.KeepAlive = false;
                httpClient.Method = "GET";

                HttpWebResponse response = (HttpWebResponse)httpClient.GetResponse();
                Stream responseStream = response.GetResponseStream();
                description = "";
                platform = "";
                try
                {
                    using( StreamReader readme_reader = new StreamReader( responseStream ) )
                    {
                        // The readme's first line becomes the description and its second line the
                        // platform.
                        description = readme_reader.ReadLine();
                        platform = readme_reader.ReadLine();
                        readme_reader.Close();
                    }
                }
                catch (ObjectDisposedException)
                {
                    return false;
                }
                response.Close();
            }
            catch (Exception exc) 
            {
                Console.WriteLine(exc.Message + "\r\n" + exc.StackTrace);
                MessageBox.Show("Could not retrieve firmware information. Please try again later, or contact WELTATRO Research for further assistance.", "Firmware Retrieval Error", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return false;
            }

            // The result is false when the platform matches either of the two named chip strings,
            // or after any read or network error; any other platform gives true.
            if (platform.Equals(EM250) || platform.Equals(EM357))
            {
                // don't allow firmware to be updated via http
                return false;
            }
            return true;
        }

        public string Platform
        {
            get { return platform; }
            set { platform = value; }
        }

        /// <summary>
        /// Temporary download folder: a fixed subfolder path under the user's local application
        /// data folder. It ends in a backslash so file names can be appended directly.
        /// </summary>
        private static string directory_path = System.Environment.GetFolderPath( System.Environment.SpecialFolder.LocalApplicationData ) + "\\WELTATRO Research\\RSED ESP\\";
    }
}
