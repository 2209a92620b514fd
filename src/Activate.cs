using System;
using System.Windows.Forms;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console
{
    /// <summary>
    /// Licence activation screen. Program.Main runs this form instead of the Main Screen when
    /// LicenseValidation does not pass. It shows the host IDs a licence can be issued for, saves
    /// the registration details (info.nfo) and installs a licence file (license.lic). The Main
    /// Screen is started only when LicenseValidation passes with the installed files.
    /// </summary>
    public partial class Activate : Form
    {
        /// <summary>
        /// Text stored in info.nfo for a registration field left empty; LicenseInfo shows such a
        /// field as blank.
        /// </summary>
        private const string NOT_AVAILABLE = "N/A";

        /// <summary>
        /// The Main Screen started after a successful activation; null until then.
        /// </summary>
        private MainScreen mainScreen;

        /// <summary>
        /// Constructs the form, lists the host IDs and fills in any registration details that are
        /// already saved.
        /// </summary>
        public Activate()
        {
            InitializeComponent();

            loadHostIDs();
            loadInfo();
        }

        /// <summary>
        /// Lists the host IDs of this computer. Only IDs that LicenseValidation checks against
        /// (non-empty, REGISTRATION_KEY_STRING_LENGTH characters) are shown.
        /// </summary>
        private void loadHostIDs()
        {
            hostIdList.Items.Clear();

            try
            {
                HostIDs hostIDs = new HostIDs();
                hostIDs.loadAllHostIDs();

                for (int i = 0; i < hostIDs.getLength(); i++)
                {
                    string hostID = hostIDs.getHostID(i);

                    if (hostID != null && hostID.Length == LicenseValidation.REGISTRATION_KEY_STRING_LENGTH
                        && !hostIdList.Items.Contains(hostID))
                    {
                        hostIdList.Items.Add(hostID);
                    }
                }
            }
            catch (Exception e)
            {
                // The network interfaces could not be read; the list stays empty.
                Console.WriteLine("[ACTIVATE]: Host IDs could not be read. [REASON]: " + e.ToString());
            }

            if (hostIdList.Items.Count > 0)
            {
                hostIdList.SelectedIndex = 0;
                copyHostIds.Enabled = true;
            }
            else
            {
                copyHostIds.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the registration fields from info.nfo, if it holds any. Loading also creates the
        /// data folder when it is missing, so the details and the licence can be written there.
        /// </summary>
        private void loadInfo()
        {
            Info info = new Info();

            try
            {
                if (info.load())
                {
                    firstName.Text = showField(info.FirstName);
                    lastName.Text = showField(info.LastName);
                    company.Text = showField(info.Company);
                    email.Text = info.Email ?? "";
                }
            }
            catch (FormatException e)
            {
                // A date that cannot be read; the fields are left empty.
                Console.WriteLine("[ACTIVATE]: Registration file could not be read. [REASON]: " + e.ToString());
            }
        }

        /// <summary>
        /// A stored field of "N/A" (or none) is shown as empty.
        /// </summary>
        private static string showField(string value)
        {
            if (value == null || value == NOT_AVAILABLE)
            {
                return "";
            }

            return value;
        }

        /// <summary>
        /// An empty field is stored as "N/A". Line breaks are removed because info.nfo keeps one
        /// value per line.
        /// </summary>
        private static string storeField(string value)
        {
            string result = value.Replace("\r", " ").Replace("\n", " ").Trim();

            if (result == "")
            {
                return NOT_AVAILABLE;
            }

            return result;
        }

        /// <summary>
        /// Writes the registration details to info.nfo with Info.writeToFile and reads them back
        /// to check they were saved. The e-mail is required because the licence is issued for it.
        /// </summary>
        /// <returns>true if the details were saved.</returns>
        private bool writeDetails()
        {
            string emailText = email.Text.Replace("\r", "").Replace("\n", "").Trim();

            if (emailText == "" || !emailText.Contains("@"))
            {
                MessageBox.Show("Please enter the e-mail address your license was issued for.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                email.Focus();
                return false;
            }

            try
            {
                // Loading first creates the data folder when it does not exist yet.
                new Info().load();
            }
            catch (FormatException)
            {
                // An unreadable old file is overwritten below.
            }

            Info info = new Info();
            info.FirstName = storeField(firstName.Text);
            info.LastName = storeField(lastName.Text);
            info.Company = storeField(company.Text);
            info.Email = emailText;
            info.DateIssued = DateTime.Now;
            info.writeToFile();

            // writeToFile only logs its errors, so the file is read back to confirm it.
            bool saved = false;
            try
            {
                Info check = new Info();
                saved = check.load() && check.Email == emailText;
            }
            catch (FormatException)
            {
                saved = false;
            }

            if (!saved)
            {
                MessageBox.Show("Your registration details could not be saved.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return saved;
        }

        /// <summary>
        /// Installs the licence file at the given path and, if LicenseValidation then passes,
        /// starts the Main Screen. The chosen file is checked first, so a file that is not a valid
        /// licence never replaces the installed one.
        /// </summary>
        /// <param name="path">The licence file chosen by the user.</param>
        /// <returns>true if the licence is valid and the Main Screen was started.</returns>
        private bool activateLicenseFile(string path)
        {
            // The licence is issued for the registered e-mail, so the details are saved first.
            if (!writeDetails())
            {
                return false;
            }

            // Load the chosen file the way LicenseInfo.upgrade_Click does.
            RSELicense license = new RSELicense();
            bool loaded;

            try
            {
                loaded = license.loadFromPath(path);
            }
            catch (Exception e)
            {
                // For example, no permission to read the file or an invalid path.
                Console.WriteLine("[ACTIVATE]: License file could not be read. [REASON]: " + e.ToString());
                loaded = false;
            }

            if (!loaded || String.IsNullOrEmpty(license.LicenseHash))
            {
                MessageBox.Show("The license file could not be loaded! Please ensure you have a valid license file.", "Invalid License", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }

            // Check the chosen file against this computer and the registered e-mail before it
            // is copied over the installed licence.
            LicenseValidation fileValidation = new LicenseValidation();
            fileValidation.LicenceFile = license;

            if (!validate(fileValidation))
            {
                showLicenseNotValid();
                return false;
            }

            try
            {
                license.copyToDefaultPath(path);
            }
            catch (Exception e)
            {
                Console.WriteLine("[ACTIVATE]: License file could not be copied. [REASON]: " + e.ToString());
                MessageBox.Show("The license file could not be installed.", "Invalid License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Validate again from the installed files, the same check Program.Main makes at
            // start-up.
            LicenseValidation validation = new LicenseValidation();

            if (!validate(validation))
            {
                showLicenseNotValid();
                return false;
            }

            startMainScreen(getMode(validation));
            return true;
        }

        /// <summary>
        /// Runs LicenseValidation; an error while validating counts as not valid.
        /// </summary>
        private static bool validate(LicenseValidation validation)
        {
            try
            {
                validation.validateLicense();
            }
            catch (Exception e)
            {
                Console.WriteLine("[ACTIVATE]: License validation failed. [REASON]: " + e.ToString());
                return false;
            }

            return validation.ValidationResult;
        }

        /// <summary>
        /// The Main Screen mode for a passed validation, in the order Program.Main tests them.
        /// </summary>
        private static string getMode(LicenseValidation validation)
        {
            if (validation.LiteMode)
            {
                return MainScreen.LITE_MODE;
            }
            else if (validation.DemoMode)
            {
                return MainScreen.DEMO_MODE;
            }

            return MainScreen.STANDARD_MODE;
        }

        private void showLicenseNotValid()
        {
            MessageBox.Show("The license is not valid for this computer and e-mail address. Please ensure you have a valid license file and that the e-mail address matches your registration.", "Invalid License", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// Hides this form and shows the Main Screen in the given mode. This form is closed when
        /// the Main Screen closes, which ends Application.Run in Program.Main.
        /// </summary>
        private void startMainScreen(string mode)
        {
            mainScreen = new MainScreen(mode);
            mainScreen.FormClosed += new FormClosedEventHandler(this.mainScreen_FormClosed);

            this.Hide();
            mainScreen.Show();
        }

        private void mainScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Event handler for when the "Copy" button is clicked. Copies the host IDs so they can be
        /// sent with a licence request.
        /// </summary>
        private void copyHostIds_Click(object sender, EventArgs e)
        {
            if (hostIdList.Items.Count > 0)
            {
                string hostIDs = "";

                foreach (object hostID in hostIdList.Items)
                {
                    hostIDs += hostID.ToString() + "\r\n";
                }

                Clipboard.SetText(hostIDs.TrimEnd());
            }
        }

        /// <summary>
        /// Event handler for when the "Save Details" button is clicked.
        /// </summary>
        private void saveDetails_Click(object sender, EventArgs e)
        {
            if (writeDetails())
            {
                MessageBox.Show("Your registration details have been saved.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }

        /// <summary>
        /// Event handler for when the "Load License..." button is clicked.
        /// </summary>
        private void loadLicense_Click(object sender, EventArgs e)
        {
            if (this.licenseFileDialog.ShowDialog() == DialogResult.OK)
            {
                activateLicenseFile(this.licenseFileDialog.FileName);
            }
        }

        /// <summary>
        /// Event handler for when the "Exit" button is clicked.
        /// </summary>
        private void exitActivation_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
