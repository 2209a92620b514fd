/*
 * Exercises activation, the about box and the preferences dialog by driving the program's own
 * forms and then reading the files they write. The constructor records license.lic, info.nfo and
 * config.txt (null for absent files); Dispose first disposes any forms a test left open, then
 * writes each record back or deletes a file that did not exist, removes the licence folder only if
 * the test created it and it is empty, and deletes temp files. Each test therefore leaves these
 * files as it found them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Tests
{
    /// <summary>
    /// Activation, Help > About and Tools > Preferences, through the program's own forms. The
    /// licence files (license.lic, info.nfo under CommonApplicationData) and config.txt are backed
    /// up before each test and put back after it. No valid licence key is made: the licence files
    /// written here hold a made-up hash, and MainScreen is created directly in a mode.
    /// </summary>
    public class LicenceAndPreferencesTests : IDisposable
    {
        /// <summary>
        /// The about box must show this text verbatim, and activation must refuse it.
        /// </summary>
        private const string MadeUpHash = "0123456789ABCDEF0123456789ABCDEF";

        private static readonly string LicenceDir = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "WELTATRO Research", "RSED ESP");
        private static readonly string LicencePath = Path.Combine(LicenceDir, "license.lic");
        private static readonly string InfoPath = Path.Combine(LicenceDir, "info.nfo");

        /// <summary>
        /// Order matters: config.txt is added last, and the preferences test finds its path with
        /// backups.Last().Key.
        /// </summary>
        private readonly List<KeyValuePair<string, byte[]>> backups = new List<KeyValuePair<string, byte[]>>();
        private readonly List<string> tempFiles = new List<string>();
        /// <summary>
        /// Evaluated at construction, before any test creates the folder, so Dispose only removes a
        /// folder the test itself made.
        /// </summary>
        private readonly bool licenceDirExisted = Directory.Exists(LicenceDir);

        public LicenceAndPreferencesTests()
        {
            Ui.Init();
            string configPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "WELTATRO Research", "RSED ESP", "config.txt");
            foreach (string path in new[] { LicencePath, InfoPath, configPath })
            {
                // Null marks an absent file, which Dispose then deletes instead of restoring.
                backups.Add(new KeyValuePair<string, byte[]>(path, File.Exists(path) ? File.ReadAllBytes(path) : null));
            }
            lock (Ui.Messages) Ui.Messages.Clear();
        }

        public void Dispose()
        {
            // ToList takes the matching forms before any of them is disposed.
            foreach (Form f in Ui.OpenForms().Where(f => f is MainScreen || f is Activate || f is LicenseInfo || f is AppPreferences).ToList())
            {
                f.Dispose();
            }
            foreach (KeyValuePair<string, byte[]> b in backups)
            {
                if (b.Value != null) File.WriteAllBytes(b.Key, b.Value);
                else if (File.Exists(b.Key)) File.Delete(b.Key);
            }
            // Deleted only when it was absent before, exists now and is empty, so a folder holding
            // other files survives.
            if (!licenceDirExisted && Directory.Exists(LicenceDir) && !Directory.EnumerateFileSystemEntries(LicenceDir).Any())
            {
                Directory.Delete(LicenceDir);
            }
            foreach (string f in tempFiles) File.Delete(f);
        }

        private string TempFile(string text)
        {
            // Placed in the tests' data folder and recorded so Dispose deletes it.
            string path = Path.Combine(Ui.DataHome, Guid.NewGuid().ToString("N") + ".lic");
            File.WriteAllText(path, text);
            tempFiles.Add(path);
            return path;
        }

        private byte[] InstalledLicence()
        {
            return File.Exists(LicencePath) ? File.ReadAllBytes(LicencePath) : null;
        }

        [Fact]
        public void ActivationSavesTheDetailsAndRefusesLicenceFilesThatDoNotValidate()
        {
            // Program.Main opens Activate when no licence validates, as on this machine.
            LicenseValidation validation = new LicenseValidation();
            validation.validateLicense();
            // Confirms the test starts with no valid licence, the state in which activation is
            // offered.
            Assert.False(validation.ValidationResult);
            // Kept so the end of the block can show that the refused files did not replace the
            // installed licence.
            byte[] installed = InstalledLicence();

            using (Activate activate = new Activate())
            {
                activate.Show();
                Ui.Pump(100);
                Ui.Get<TextBox>(activate, "firstName").Text = "Ada";
                Ui.Get<TextBox>(activate, "lastName").Text = "Lovelace";
                // An empty company is saved as "N/A", as the loaded values below show.
                Ui.Get<TextBox>(activate, "company").Text = "";
                Ui.Get<TextBox>(activate, "email").Text = "ada@example.com";
                Ui.Click(activate, "saveDetails");
                Assert.True(Ui.WaitForMessage("have been saved"));

                Info info = new Info();
                Assert.True(info.load());
                Assert.Equal(new[] { "Ada", "Lovelace", "N/A", "ada@example.com" },
                    new[] { info.FirstName, info.LastName, info.Company, info.Email });
                Assert.Contains("ada@example.com", File.ReadAllText(InfoPath));

                // A licence file with a hash made up for no host or e-mail is refused.
                Assert.False((bool)Ui.Call(activate, "activateLicenseFile", TempFile(MadeUpHash + "\r\n")));
                Assert.Contains("not valid", Ui.LastMessage());
                // The harmless mistake: a file that is not a licence at all.
                Assert.False((bool)Ui.Call(activate, "activateLicenseFile", TempFile("")));
                Assert.Contains("could not be loaded", Ui.LastMessage());

                // After both refusals the form stays open, no main screen starts and license.lic
                // is unchanged.
                Assert.True(activate.Visible);
                Assert.DoesNotContain(Ui.OpenForms(), f => f is MainScreen);
                Assert.Equal(installed, InstalledLicence());
                activate.Close();
            }

            // Opened again, the form shows the saved details ("N/A" as empty).
            using (Activate again = new Activate())
            {
                Assert.Equal("Ada", Ui.Get<TextBox>(again, "firstName").Text);
                Assert.Equal("", Ui.Get<TextBox>(again, "company").Text);
                Assert.Equal("ada@example.com", Ui.Get<TextBox>(again, "email").Text);
            }
        }

        [Theory]
        [InlineData("STANDARD_MODE", "ESI\n")]
        [InlineData("LITE_MODE", "ESI Lite\n")]
        [InlineData("DEMO_MODE", "ESI Demo\n")]
        public void AboutShowsTheRegistrationAndModeCopiesTheKeyAndUpgradeRefusesAFileThatDoesNotLoad(string mode, string edition)
        {
            // WriteAllText below fails if the licence folder does not exist.
            Directory.CreateDirectory(LicenceDir);
            Info registration = new Info();
            registration.FirstName = "Ada";
            registration.LastName = "Lovelace";
            registration.Company = "Analytical Engines";
            registration.Email = "ada@example.com";
            registration.DateIssued = DateTime.Now;
            registration.writeToFile();
            // Written as the hash plus CRLF; the about box shows the hash without the line break.
            File.WriteAllText(LicencePath, MadeUpHash + "\r\n");

            // The mode string is passed straight to MainScreen, which bypasses licence validation;
            // the mode sets the edition text and whether upgrade is offered.
            using (MainScreen ms = new MainScreen(mode))
            {
                ms.Show();
                Ui.Pump(100);
                Ui.Click(ms, "aboutRapidSEDesktopESPToolStripMenuItem");
                LicenseInfo about = Ui.OpenForms().OfType<LicenseInfo>().Single();
                Assert.Equal("Ada Lovelace", Ui.Get<Label>(about, "name").Text);
                Assert.Equal("Analytical Engines", Ui.Get<Label>(about, "company").Text);
                Assert.Equal("ada@example.com", Ui.Get<Label>(about, "email").Text);
                Assert.Equal(MadeUpHash, Ui.Get<Label>(about, "licenseKey").Text);
                Assert.Contains(edition, Ui.Get<Label>(about, "buildInfo").Text);

                Ui.Click(about, "copyLicense");
                // The copied text is the bare hash, with no line break.
                Assert.Equal(MadeUpHash, Clipboard.GetText());

                Button upgrade = Ui.Get<Button>(about, "upgrade");
                // Only STANDARD_MODE has the upgrade button disabled; LITE_MODE and DEMO_MODE
                // enable it.
                Assert.Equal(mode != "STANDARD_MODE", upgrade.Enabled);
                if (upgrade.Enabled)
                {
                    // A licence file another program holds open cannot be read: it is refused and
                    // the installed licence stays.
                    string locked = TempFile("FEDCBA9876543210FEDCBA9876543210\r\n");
                    // FileShare.None keeps the file locked until the using block ends, covering
                    // the whole upgrade click.
                    using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    {
                        Ui.AnswerFileDialog(Ui.Get<OpenFileDialog>(about, "upgradeLicenseFile"), locked);
                        Ui.Click(about, "upgrade");
                    }
                    Assert.Contains("could not be loaded", Ui.LastMessage());
                    Assert.True(upgrade.Enabled);
                    // The original text, CRLF included, is still on disk.
                    Assert.Equal(MadeUpHash + "\r\n", File.ReadAllText(LicencePath));
                }

                Ui.Click(about, "close");
                // Close disposes the form, and a second menu click then opens exactly one new
                // about box.
                Assert.True(about.IsDisposed);
                Ui.Click(ms, "aboutRapidSEDesktopESPToolStripMenuItem");   // can be opened again
                Assert.Single(Ui.OpenForms().OfType<LicenseInfo>());
                ms.Close();
            }
        }

        [Fact]
        public void PreferencesOkSurvivesARestartAndCancelDropsTheChange()
        {
            using (MainScreen ms = new MainScreen("STANDARD_MODE"))
            {
                ms.Show();
                Ui.Click(ms, "preferencesToolStripMenuItem");
                // ap holds the preferences dialog the menu click opened.
                AppPreferences ap = Ui.Get<AppPreferences>(ms, "ap");
                Assert.True(ap.Visible);
                Ui.Get<NumericUpDown>(ap, "maxMessageTXResponseFailCount").Value = 9;
                Ui.Click(ap, "okPreferences");
                Assert.True(ap.IsDisposed);
                // OK applies the value to the running screen and, as the second screen shows,
                // saves it to config.txt.
                Assert.Equal(9, ms.getPreferences().MaxMessageTXResponseFailCount);
                ms.Close();
            }

            // A new MainScreen reads config.txt again, acting as a program restart.
            using (MainScreen restarted = new MainScreen("STANDARD_MODE"))
            {
                restarted.Show();
                Assert.Equal(9, restarted.getPreferences().MaxMessageTXResponseFailCount);
                Ui.Click(restarted, "preferencesToolStripMenuItem");
                AppPreferences ap = Ui.Get<AppPreferences>(restarted, "ap");
                NumericUpDown field = Ui.Get<NumericUpDown>(ap, "maxMessageTXResponseFailCount");
                Assert.Equal(9, field.Value);
                field.Value = 12;
                Ui.Click(ap, "cancelPreferences");
                Assert.True(ap.IsDisposed);
                Assert.Equal(9, restarted.getPreferences().MaxMessageTXResponseFailCount);
                // Cancel left config.txt at 9 as well as the running screen.
                Assert.Equal(9, new Preferences().MaxMessageTXResponseFailCount);
                restarted.Close();
            }

            // A hand-edited line that does not parse: the program starts with the defaults.
            File.WriteAllText(backups.Last().Key, "yes\n");
            using (MainScreen edited = new MainScreen("STANDARD_MODE"))
            {
                // 5 is the value the program falls back to when config.txt does not parse.
                Assert.Equal(5, edited.getPreferences().MaxMessageTXResponseFailCount);
            }
        }

        [Fact]
        public void FahrenheitSwitchConvertsTheHvacFields()
        {
            // Starts from Celsius so the label and the value begin in °C.
            Preferences celsius = new Preferences();
            celsius.EnableFahrenheitDisplay = false;
            celsius.writeToFile();

            using (MainScreen ms = new MainScreen("STANDARD_MODE"))
            {
                ms.Show();
                NumericUpDown heating = Ui.Get<NumericUpDown>(ms, "occupiedHeatingSetpoint");
                Label label = Ui.Get<Label>(ms, "labelOccupiedHeatingSetPoint");
                Assert.EndsWith("(°C)", label.Text);
                // 20 °C becomes 68 °F (20 × 9/5 + 32) when Fahrenheit is switched on, and 20 again
                // when it is switched off.
                heating.Value = 20;

                SwitchFahrenheit(ms, true);
                Assert.Equal(68m, heating.Value);
                Assert.EndsWith("(°F)", label.Text);
                // The choice is also saved to config.txt.
                Assert.True(new Preferences().EnableFahrenheitDisplay);

                SwitchFahrenheit(ms, false);
                Assert.Equal(20m, heating.Value);
                Assert.EndsWith("(°C)", label.Text);
                ms.Close();
            }
        }

        /// <summary>
        /// Each switch goes through the dialog's OK, the same path a user takes.
        /// </summary>
        private static void SwitchFahrenheit(MainScreen ms, bool on)
        {
            Ui.Click(ms, "preferencesToolStripMenuItem");
            AppPreferences ap = Ui.Get<AppPreferences>(ms, "ap");
            Ui.Get<CheckBox>(ap, "fahrenheitDisplay").Checked = on;
            Ui.Click(ap, "okPreferences");
            Ui.Pump(100);   // the conversion runs through BeginInvoke
        }
    }
}
