/*
 * Drives the firmware upload dialog end to end against a simulated serial module (Esi) and, where
 * builds are downloaded, a python3 HTTP server that every program request reaches by swapping the
 * process-wide WebRequest.DefaultWebProxy. The modal dialog is worked from a WinForms timer that
 * fires inside its message loop, and any assertion failure is carried out and rethrown once it
 * closes. Outcomes are checked three ways: the dialog's labels and captured message boxes, the
 * frames the module logged as received, and the image bytes the module wrote compared with the
 * file the server serves. The constructor snapshots config.txt and the proxy, and Dispose restores
 * both and kills the server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Tests
{
    /// <summary>
    /// Tools > Upload Application (FlashFirmware) against the firmware server stand-in
    /// (stubs/firmware, reached through WebRequest.DefaultWebProxy) and the device stand-in's serial
    /// bootloader, and the firmware and application checks made when the port opens.
    /// </summary>
    public class FirmwareTests : IDisposable
    {
        /// <summary>
        /// Root of the files the server script serves; Served() reads expected images from here so
        /// the uploaded bytes can be compared with what went over HTTP.
        /// </summary>
        private static readonly string Files = Path.Combine(Esi.Root, "stubs", "firmware", "files");
        // Read after Ui.Init(), which points the program's data folder at the tests' own.
        private static string ConfigPath
        {
            get { Ui.Init(); return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WELTATRO Research", "RSED ESP", "config.txt"); }
        }

        /// <summary>
        /// Captured before any test swaps in its own proxy; Dispose puts it back because
        /// DefaultWebProxy is process-wide and later tests would otherwise send requests to a dead
        /// port.
        /// </summary>
        private readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
        /// <summary>
        /// Original bytes of config.txt, or null when it did not exist; null makes Dispose delete
        /// any config a test wrote, such as the developer-mode one.
        /// </summary>
        private readonly byte[] config;
        /// <summary>
        /// Stays null in tests that never call StartFirmwareServer, which is why Dispose checks it
        /// before killing.
        /// </summary>
        private Process server;

        public FirmwareTests()
        {
            Ui.Init();
            config = File.Exists(ConfigPath) ? File.ReadAllBytes(ConfigPath) : null;
            // Cleared under its lock so LastMessage(), WaitForMessage() and the Single/Last checks
            // only see messages from this test.
            lock (Ui.Messages) Ui.Messages.Clear();
        }

        public void Dispose()
        {
            // Tests set Ui.Answer to Yes or No for the program's questions; resetting it to OK
            // keeps that choice from carrying into the next test.
            Ui.Answer = DialogResult.OK;
            WebRequest.DefaultWebProxy = proxy;
            if (config != null) File.WriteAllBytes(ConfigPath, config);
            else if (File.Exists(ConfigPath)) File.Delete(ConfigPath);
            if (server != null)
            {
                // Kill can throw when the process has already exited; the error is ignored since
                // only cleanup remains, and WaitForExit caps the wait at 3 s.
                try { server.Kill(); server.WaitForExit(3000); } catch (Exception) { }
                server.Dispose();
            }
        }

        /// <summary>Starts the firmware server stand-in and points the program's HTTP requests at it.</summary>
        private void StartFirmwareServer()
        {
            // The trailing argument 0 goes to server.py; this method never picks a port itself but
            // reads the one in use from the script's READY line.
            ProcessStartInfo psi = new ProcessStartInfo("python3",
                "\"" + Path.Combine(Esi.Root, "stubs", "firmware", "server.py") + "\" 0");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            server = Process.Start(psi);
            // stderr is drained asynchronously with a no-op handler so the child cannot block on a
            // full error pipe while stdout is read synchronously below.
            server.ErrorDataReceived += delegate { };
            server.BeginErrorReadLine();
            string line;
            // Lines before the one starting with 'READY ' are skipped; a null line means stdout
            // closed, so the script exited without ever becoming ready.
            while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("READY ")) { }
            if (line == null) throw new InvalidOperationException("firmware server stand-in did not start");
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + line.Substring("READY ".Length).Trim());
        }

        /// <summary>
        /// Runs body on the upload dialog that open() makes the program show. The dialog is modal,
        /// so body runs from a timer inside its message loop; the dialog is closed if body leaves it
        /// open.
        /// </summary>
        private static void WithUploadDialog(Action open, Action<FlashFirmware> body)
        {
            // The tick handler writes these and the code after WaitUntil reads them; a Windows
            // Forms timer ticks on the UI thread, so plain locals are shared without locking.
            Exception failure = null;
            bool ran = false, done = false;
            using (Timer driver = new Timer())
            {
                driver.Interval = 50;
                driver.Tick += delegate
                {
                    // Only a visible FlashFirmware counts, so a dialog still being built or a
                    // hidden one is not handed to the body.
                    FlashFirmware ff = Ui.OpenForms().OfType<FlashFirmware>().FirstOrDefault(f => f.Visible);
                    if (ran || ff == null) return;
                    // Set before Stop so that a tick processed while the body itself pumps
                    // messages cannot run the body a second time.
                    ran = true;
                    driver.Stop();
                    // An exception thrown here would otherwise escape inside the dialog's message
                    // loop; it is stored and rethrown after the dialog has closed.
                    try { body(ff); }
                    catch (Exception e) { failure = e; }
                    // Closing ends the modal loop so open() can return; a body that already closed
                    // or disposed the dialog is left alone.
                    if (!ff.IsDisposed && ff.Visible) ff.Close();
                    done = true;
                };
                driver.Start();
                // The timer is started first because open() blocks while the dialog is modal, and
                // the body can only run from a tick inside that loop.
                open();
                // If no dialog ever appears, done stays false, this wait runs its full 60 s and
                // the ran assertion below then reports it.
                Ui.WaitUntil(() => done, 60000);
            }
            Assert.True(ran, "the upload dialog was not shown");
            // ExceptionDispatchInfo keeps the body's original stack trace instead of pointing at
            // this line.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private static void WithUploadDialog(MainScreen ms, Action<FlashFirmware> body)
        {
            WithUploadDialog(() => Ui.Click(ms, "updateFirmwareToolStripMenuItem"), body);
        }

        /// <summary>Presses Begin Upload and waits until the module is told to run again (stop()).</summary>
        private static string Flash(FlashFirmware ff)
        {
            Button flash = Ui.Get<Button>(ff, "flash");
            Ui.Click(ff, "flash");
            // The flash button is disabled while an attempt runs; seeing it enabled again marks
            // the end of the attempt, whether it succeeded or failed, within 40 s.
            Assert.True(Ui.WaitUntil(() => flash.Enabled, 40000), "the upload did not end");
            // Returned so callers can assert the outcome text, e.g. 'Incorrect Platform' or
            // 'Application Upload Complete'.
            return Ui.Get<Label>(ff, "uploadStatus").Text;
        }

        private static byte[] Served(params string[] path)
        {
            // Path parts are joined under Files, so Served("Custom", code, name) reads
            // files/Custom/<code>/<name>.
            return File.ReadAllBytes(Path.Combine(Files, Path.Combine(path)));
        }

        private static string ImageOut()
        {
            // A fresh name under the tests' data folder on each call, passed to the module as
            // --image-out so it writes the received image there.
            return Path.Combine(Ui.DataHome, Guid.NewGuid().ToString("N") + ".ebl");
        }

        private static byte[] ReadIfThere(string path)
        {
            // Null when the module wrote nothing, so the Assert.Equal against the served bytes
            // fails with a comparison rather than a FileNotFoundException.
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>The log lines after the last one that starts with the given text.</summary>
        private static List<string> After(Esi esi, string line)
        {
            List<string> lines = esi.Lines();
            // FindLastIndex returns -1 when no line matches, so Skip(0) keeps the whole log; with
            // a match, only the lines after its last occurrence remain.
            return lines.Skip(lines.FindLastIndex(l => l.StartsWith(line)) + 1).ToList();
        }

        [Fact]
        public void RetrieveBuildsListsTheServerBuildsAndTheFlavourBoxesFollowTheChosenBuild()
        {
            StartFirmwareServer();
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                WithUploadDialog(ms, ff =>
                {
                    ComboBox builds = Ui.Get<ComboBox>(ff, "builds");
                    Func<string, RadioButton> radio = name => Ui.Get<RadioButton>(ff, name);
                    // Renders each radio as '+' or '-' for enabled, then '*' if checked, then its
                    // name, so one string captures the whole flavour state, e.g. '+*router'.
                    Func<string> flavours = () => string.Join(" ", new[] { "endDevice", "router", "ecc", "nonEcc", "spi", "uart" }
                        .Select(n => (radio(n).Enabled ? "+" : "-") + (radio(n).Checked ? "*" : "") + n));
                    // Before any builds are retrieved the list is empty and disabled.
                    Assert.False(builds.Enabled);

                    Ui.Click(ff, "retrieveBuilds");
                    Assert.True(builds.Enabled);
                    Assert.Equal(new[] { 176, 181, 183 }, builds.Items.Cast<BuildInfo>().Select(b => b.Build));
                    Assert.Equal("176", builds.Text);
                    Assert.Equal("+endDevice +*router +ecc +*nonEcc -spi +*uart", flavours());

                    builds.SelectedIndex = 2;   // 183 ENU RNU
                    Assert.Equal("+endDevice +*router -ecc +*nonEcc -spi +*uart", flavours());
                    builds.SelectedIndex = 1;   // 181 with the SPI flavours too
                    Assert.Equal("+endDevice +*router +ecc +*nonEcc +spi +*uart", flavours());

                    // The server cannot be reached: the program says so and the list empties.
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
                    Ui.Click(ff, "retrieveBuilds");
                    Assert.Contains("Could not retrieve available builds", Ui.LastMessage());
                    Assert.Equal(0, builds.Items.Count);
                    Assert.False(builds.Enabled);
                    Ui.Click(ff, "close");
                });
            }
        }

        [Fact]
        public void FlashingAChosenBuildChecksThePlatformSendsTheServedImageByXModemAndReinitialisesTheEsi()
        {
            StartFirmwareServer();
            string imageOut = ImageOut();
            // The first 'C' comes 2.5 s after '1', so that the progress timer ticks during the transfer.
            using (Esi esi = new Esi("--formed", "--c-delay", "2.5", "--image-out", imageOut, "--image-trim"))
            {
                MainScreen ms = esi.Open();
                Ui.Answer = DialogResult.Yes;   // "Would you like to proceed?"
                WithUploadDialog(ms, ff =>
                {
                    Label status = Ui.Get<Label>(ff, "uploadStatus");
                    ProgressBar progress = Ui.Get<ProgressBar>(ff, "progress");
                    ComboBox builds = Ui.Get<ComboBox>(ff, "builds");

                    // With no build chosen the click is refused up front, and the 100 ms wait
                    // below shows nothing was sent to the module.
                    Ui.Click(ff, "flash");
                    Assert.Contains("not selected an applicable build", Ui.LastMessage());
                    Assert.Null(esi.WaitReceived("FF 00 0A", 100));

                    // Build 183 is made for the EM250; the bootloader banner says EM357.
                    Ui.Click(ff, "retrieveBuilds");
                    builds.SelectedIndex = 2;
                    Assert.Equal("Incorrect Platform", Flash(ff));
                    Assert.Contains("flash EM357 hardware with an application designed for the EM250", Ui.LastMessage());
                    // The refusal follows the exchange with the module, since the platform is only
                    // known from its bootloader banner, yet no XMODEM transfer event is logged.
                    Assert.NotNull(esi.WaitReceived("FF 00 0A 00 0A 00"));
                    Assert.DoesNotContain(esi.Lines(), l => l.StartsWith("EVENT xmodem"));
                    Assert.Contains("RXRAW 32", esi.Lines());   // '2': the module runs its application again

                    builds.SelectedIndex = 1;
                    // Set explicitly so the Non-ECC choice can be checked in the message that
                    // reports build 181.
                    Ui.Get<RadioButton>(ff, "nonEcc").Checked = true;
                    Ui.Click(ff, "flash");
                    // Both conditions together show the progress bar advancing while the upload is
                    // still running, which the 2.5 s delay before the first 'C' makes observable.
                    Assert.True(Ui.WaitUntil(() => status.Text == "Uploading Application..." && progress.Value > 0, 10000));
                    // Close is enabled again once the upload ends; status and a full progress bar
                    // are asserted after that.
                    Assert.True(Ui.WaitUntil(() => Ui.Get<Button>(ff, "close").Enabled, 40000));
                    Assert.Equal("Application Upload Complete", status.Text);
                    Assert.Equal(progress.Maximum, progress.Value);
                    Assert.Contains("Security: Non-ECC", Ui.Messages.Last(m => m.Contains("Build: 181")));

                    Ui.Click(ff, "close");
                    Assert.True(ff.IsDisposed || !ff.Visible);
                });
                // The module wrote the trimmed image it received to imageOut, and it must equal
                // the file served for build 181, flavour NU.
                Assert.Equal(Served("RSED_1_7", "181", "NU", "WELTATRO-Device.ebl"), ReadIfThere(imageOut));

                // After the run command the program initialises the ESI again and shows its answers.
                Assert.True(Ui.WaitUntil(() => After(esi, "EVENT running application").Contains("RX FF 00 0B 00 0B 00")));
                Assert.Contains("RX FF 00 07 00 07 00", After(esi, "EVENT running application"));
                // The serial port is still open after the upload.
                Assert.True(Ui.Get<bool>(ms, "portOpen"));
            }
        }

        [Fact]
        public void FlashingACustomBuildTakesAnEightCharacterDownloadCodeTheServerKnows()
        {
            StartFirmwareServer();
            string imageOut = ImageOut();
            using (Esi esi = new Esi("--formed", "--image-out", imageOut, "--image-trim"))
            {
                MainScreen ms = esi.Open();
                WithUploadDialog(ms, ff =>
                {
                    TabControl tabs = Ui.Get<TabControl>(ff, "uploadApplicationTabControl");
                    tabs.SelectedTab = Ui.Get<TabPage>(ff, "custom");
                    TextBox code = Ui.Get<TextBox>(ff, "downloadCode");

                    // Seven characters: refused by length before any request is made.
                    code.Text = "AB12CD3";
                    Ui.Click(ff, "flash");
                    Assert.Contains("must enter a valid download code", Ui.LastMessage());

                    // An unknown code: the server answers 404 for its readme and image.
                    code.Text = "ZZ99ZZ99";
                    Assert.Equal("Application Upload Failed", Flash(ff));
                    Assert.True(Ui.WaitForMessage("Could not retrieve firmware information"));
                    Assert.Contains("Could not download file", Ui.LastMessage());
                    // The failed download means nothing was sent to the module.
                    Assert.Null(esi.WaitReceived("FF 00 0A", 100));

                    code.Text = "AB12CD34";
                    Assert.Equal("Application Upload Complete", Flash(ff));
                    Assert.NotNull(esi.WaitReceived("FF 00 0A 00 0A 00"));
                    Ui.Click(ff, "close");
                });
                Assert.Equal(Served("Custom", "AB12CD34", "WELTATRO-Device.ebl"), ReadIfThere(imageOut));
            }
        }

        [Fact]
        public void FlashingALocalEblFileNeedsDeveloperModeAndAPath()
        {
            // Copied under a random name in the data folder so the test owns the file it uploads.
            string ebl = Path.Combine(Ui.DataHome, Guid.NewGuid().ToString("N") + ".ebl");
            File.Copy(Path.Combine(Files, "RSED_1_7", "176", "NU", "WELTATRO-Device.ebl"), ebl);   // 1024 bytes: whole blocks
            string imageOut = ImageOut();
            using (Esi esi = new Esi("--formed", "--image-out", imageOut, "--image-trim"))
            {
                MainScreen ms = esi.Open();
                WithUploadDialog(ms, ff =>
                    Assert.False(Ui.Get<TabControl>(ff, "uploadApplicationTabControl").TabPages.ContainsKey("weltatroDeveloper")));

                // Written to config.txt, which the constructor backed up and Dispose restores; the
                // developer tab shows only in the dialog opened after this write.
                Preferences prefs = new Preferences();
                prefs.EnableDeveloper = true;
                prefs.writeToFile();
                WithUploadDialog(ms, ff =>
                {
                    TabControl tabs = Ui.Get<TabControl>(ff, "uploadApplicationTabControl");
                    Assert.True(tabs.TabPages.ContainsKey("weltatroDeveloper"));
                    tabs.SelectedTab = Ui.Get<TabPage>(ff, "weltatroDeveloper");

                    Ui.Click(ff, "flash");
                    Assert.Contains("Please specify an EBL file", Ui.LastMessage());
                    Assert.Null(esi.WaitReceived("FF 00 0A", 100));

                    // The file dialog's answer is set before the browse click so it returns this
                    // path without user input.
                    Ui.AnswerFileDialog(Ui.Get<OpenFileDialog>(ff, "eblFileDialog"), ebl);
                    Ui.Click(ff, "browseEBL");
                    Assert.Equal(ebl, Ui.Get<TextBox>(ff, "eblFilePath").Text);
                    Assert.Equal("Application Upload Complete", Flash(ff));
                    Assert.NotNull(esi.WaitReceived("FF 00 0A 00 0A 00"));
                    Ui.Click(ff, "close");
                });
                // The whole local file is sent, so the module's output matches it byte for byte.
                Assert.Equal(File.ReadAllBytes(ebl), ReadIfThere(imageOut));
            }
        }

        [Fact]
        public void FirmwareBelow177OffersTheUpgradeAndNoClosesThePort()
        {
            // No answers the upgrade offer; the program then closes the port instead of opening
            // the upload dialog.
            Ui.Answer = DialogResult.No;
            using (Esi esi = new Esi("--formed", "--firmware", "1.7.6"))
            {
                MainScreen ms = esi.Open();
                Assert.True(Ui.WaitForMessage("firmware (v1.7.6) is not compatible"));
                Assert.True(Ui.WaitUntil(() => !ms.sc.getSerialPort().IsOpen));
                Assert.False(Ui.Get<bool>(ms, "portOpen"));
                // Closing also resets the button text and re-enables the port list, as after a
                // manual close.
                Assert.Equal("Open", Ui.Get<Button>(ms, "openSerialButton").Text);
                Assert.True(Ui.Get<ComboBox>(ms, "comPortsDropDown").Enabled);
                Assert.Null(esi.WaitReceived("FF 10 1F", 300));   // no time-zone sync
                // Declining never opened the upload dialog.
                Assert.False(Ui.OpenForms().OfType<FlashFirmware>().Any());
            }
        }

        [Fact]
        public void ADevicesModuleIsReportedAsTheWrongApplicationAndYesReflashesItAsAnEsi()
        {
            StartFirmwareServer();
            string imageOut = ImageOut();
            // Yes accepts the reflash offer, which opens the upload dialog during esi.Open(); the
            // open action therefore assigns ms for the checks after the dialog.
            Ui.Answer = DialogResult.Yes;
            using (Esi esi = new Esi("--devices-module", "--image-out", imageOut, "--image-trim"))
            {
                MainScreen ms = null;
                WithUploadDialog(() => ms = esi.Open(), ff =>
                {
                    Assert.Contains("loaded with RapidSE Devices which is not compatible", Ui.LastMessage());
                    Assert.NotEqual("Network Down", Ui.Get<ToolStripStatusLabel>(esi.Screen, "ciChannel").Text);   // no ESI answer yet
                    // The dialog preselects the application type that was found on the module.
                    Assert.True(Ui.Get<RadioButton>(ff, "rseDevice").Checked);
                    Ui.Get<TabControl>(ff, "uploadApplicationTabControl").SelectedTab = Ui.Get<TabPage>(ff, "custom");
                    Ui.Get<TextBox>(ff, "downloadCode").Text = "AB12CD34";
                    Assert.Equal("Application Upload Complete", Flash(ff));
                    // This module is sent a different frame to start its bootloader, and the frame
                    // used on the ESI path never appears.
                    Assert.NotNull(esi.WaitReceived("FE 55 01 00 56 00"));   // BootloadSerialDevice
                    Assert.Null(esi.WaitReceived("FF 00 0A", 100));
                    Ui.Click(ff, "close");
                });
                Assert.Equal(Served("Custom", "AB12CD34", "WELTATRO-Device.ebl"), ReadIfThere(imageOut));
                // Now an ESI, the module answers the initialisation and the window shows it.
                Assert.True(Ui.WaitUntil(() => Ui.Get<ToolStripStatusLabel>(ms, "ciChannel").Text == "Network Down"));
                // The warning shows exactly once, so reinitialising after the upload does not
                // repeat it.
                Assert.Single(Ui.Messages, m => m.Contains("not compatible"));
            }
        }

        [Fact]
        public void ClosingTheUploadDialogTurnsTheParserBackOnAndRestartsTheCoordinatorPoll()
        {
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                Timer poll = Ui.Get<Timer>(ms, "coordinatorRefreshTimer");
                // Reads the serial handler's flag for whether incoming data is parsed.
                Func<bool> parserOn = () => Ui.Get<bool>(ms.sc, "serialProcessorSwitch");
                ToolStripStatusLabel pan = Ui.Get<ToolStripStatusLabel>(ms, "ciPANID");

                // The window's X (the dialog has no control box; Close is what it would do).
                WithUploadDialog(ms, ff =>
                {
                    Assert.False(parserOn());
                    Assert.False(poll.Enabled);
                    Assert.True(Ui.Get<RadioButton>(ff, "rseESP").Checked);
                    // Cleared so that a PAN ID shown later can only come from a fresh poll answer.
                    pan.Text = "";
                    ff.Close();
                });
                Assert.True(parserOn());
                Assert.True(poll.Enabled);
                // The next poll asks for the coordinator info and its answer is shown again.
                Assert.True(Ui.WaitUntil(() => pan.Text.Contains("1A62"), 5000));

                // OK also initialises the ESI again.
                int before = esi.Received().Count;
                WithUploadDialog(ms, ff => Ui.Click(ff, "close"));
                Assert.True(parserOn());
                Assert.True(poll.Enabled);
                Assert.True(Ui.WaitUntil(() => esi.Received().Skip(before).Contains("RX FE 55 02 00 57 00")));
                Assert.Contains("RX FF 00 0B 00 0B 00", esi.Received().Skip(before));   // FirmwareInfo
            }
        }
    }
}
