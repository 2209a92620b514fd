/*
 * Drives MainScreen through its application log, error log, event status report log, data displays
 * and developer switches. Most tests open the port to an Esi started with options such as
 * --formed. They check what each window shows, how it clears, hides or trims, and the RX and TX
 * lines the Esi records. The constructor saves config.txt and the DRLC event status report file,
 * and Dispose writes them back or deletes them, so tests that write preferences or reports leave
 * the files as found. OpenPort, CountReceived and Lines are shared helpers for opening the port,
 * counting frames and reading text boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Tests
{
    /// <summary>
    /// Logs, data displays, event status reports and the other windows (jobs.md group Q), driven
    /// from MainScreen with its port opened to the ESI stand-in where the job needs one.
    /// </summary>
    public class WindowsTests : IDisposable
    {
        /// <summary>
        /// One data display line: a [hh:mm:ss] time, then one or more uppercase bytes each written
        /// as 0xHH plus a space. So "[12:00:00] 0xFF 0x00 0x07 " matches and an "ASCII: " line does
        /// not.
        /// </summary>
        private static readonly Regex HexLine = new Regex(@"^\[\d\d:\d\d:\d\d\] (0x[0-9A-F]{2} )+$");

        private readonly string configPath;
        private readonly string reportLogPath;
        /// <summary>
        /// Raw file bytes from before the test, or null when the file did not exist; Restore treats
        /// null as "delete whatever the test created".
        /// </summary>
        private readonly byte[] configBackup;
        private readonly byte[] reportLogBackup;

        public WindowsTests()
        {
            Ui.Init();
            // Both files sit in the application's folder under the per-user local application data
            // folder, and are read before any test step can change them.
            string dataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WELTATRO Research", "RSED ESP");
            configPath = Path.Combine(dataDir, "config.txt");
            reportLogPath = Path.Combine(dataDir, "DRLC_Event_Status_Report_Log.txt");
            configBackup = File.Exists(configPath) ? File.ReadAllBytes(configPath) : null;
            reportLogBackup = File.Exists(reportLogPath) ? File.ReadAllBytes(reportLogPath) : null;
            // Cleared under a lock on the collection itself, so checks such as
            // Assert.Empty(Ui.Messages) later see only this test's messages.
            lock (Ui.Messages) Ui.Messages.Clear();
        }

        public void Dispose()
        {
            // Tests leave Ui.Answer at No or Yes, so it is set back to OK for whatever runs next.
            Ui.Answer = DialogResult.OK;
            // ToList takes a snapshot first, so disposing a form does not alter the sequence being
            // walked; only ErrorLog and EventStatusReportLog windows left open are disposed.
            foreach (Form f in Ui.OpenForms().Where(f => f is ErrorLog || f is EventStatusReportLog).ToList()) f.Dispose();
            Restore(configPath, configBackup);
            Restore(reportLogPath, reportLogBackup);
        }

        private static void Restore(string path, byte[] backup)
        {
            // With a backup the file is written back byte for byte; without one it did not exist
            // before, so a file the test created is removed.
            if (backup != null) File.WriteAllBytes(path, backup);
            else if (File.Exists(path)) File.Delete(path);
        }

        /// <summary>Opens the port of an already created MainScreen to the stand-in, as Esi.Open does.</summary>
        private static void OpenPort(Esi esi, MainScreen ms)
        {
            ComboBox ports = Ui.Get<ComboBox>(ms, "comPortsDropDown");
            // initializePortsDropDown is called on every poll and polling stops once the list
            // holds the Esi's port, giving up after 10 seconds; a single call might come before
            // the port is listed.
            Ui.WaitUntil(() => { Ui.Call(ms, "initializePortsDropDown"); return ports.Items.Contains(esi.Port); }, 10000);
            ports.SelectedItem = esi.Port;
            Ui.Click(ms, "openSerialButton");
            // Returns only after the Esi has received a line starting RX FF 06 20, waiting at most
            // 5 seconds, then calls Ui.Pump(300) before the caller checks anything.
            Ui.WaitUntil(() => esi.Received().Any(l => l.StartsWith("RX FF 06 20")), 5000);
            Ui.Pump(300);
        }

        private static int CountReceived(Esi esi, string prefix)
        {
            // Tests compare this count before and after a step, for example 1 time write before a
            // tick and 2 after.
            return esi.Received().Count(l => l.StartsWith("RX " + prefix));
        }

        private static string[] Lines(TextBoxBase box)
        {
            // Empty entries are kept, so text ending in a newline yields an empty last element;
            // the trimming tests count it as their +1.
            return box.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
        }

        [Fact]
        public void ApplicationLogShowsTheTraceClearsHidesAndTrimsAtItsLimit()
        {
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                LogWindow lw = Ui.Get<LogWindow>(ms, "lw");
                RichTextBox log = lw.logTextBox;

                // The menu item toggles the window; on the first click it already holds the trace
                // written while the port was opened.
                Ui.Click(ms, "applicationLogToolStripMenuItem");
                Assert.True(lw.Visible);
                Assert.Contains("SH: COORD_INFO_RESPONSE", log.Text);
                Assert.Matches(@"^\[\d\d:\d\d:\d\d\]", log.Text);

                Ui.Click(lw, "clearLog");
                Assert.Equal("", log.Text);
                Ui.Press(ms, "coordRefresh");
                // After Clear, a coordinator refresh must write the COORD_INFO_RESPONSE line
                // again, so clearing does not stop recording.
                Assert.True(Ui.WaitUntil(() => log.Text.Contains("SH: COORD_INFO_RESPONSE")));

                Ui.Click(lw, "hideLog");
                Assert.False(lw.Visible);
                Ui.Click(ms, "applicationLogToolStripMenuItem");
                Assert.True(lw.Visible);
                Ui.Click(ms, "applicationLogToolStripMenuItem");
                Assert.False(lw.Visible);

                // 400 lines at most: the 401st line drops the first 100.
                Ui.Click(ms, "openSerialButton");
                // The click above closes the open port, so only the loop's lines reach the log.
                Ui.Pump(300);
                Ui.Click(ms, "applicationLogToolStripMenuItem");
                Ui.Click(lw, "clearLog");
                for (int i = 0; i < 450; i++) Ui.Call(ms, "updateLogBoxLn", "line " + i);
                string[] lines = Lines(log);
                Assert.Equal(350 + 1, lines.Length);
                Assert.EndsWith("]line 100", lines[0]);
                Assert.EndsWith("]line 449", lines[349]);
            }
        }

        [Fact]
        public void ErrorFramesAppearInTheErrorLogAndColourTheIcon()
        {
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                Button colour = Ui.Get<Button>(ms, "showErrorLog");
                Button grey = Ui.Get<Button>(ms, "showGreyErrorLog");
                // The grey button shows and the coloured one is hidden until an error frame
                // arrives.
                Assert.True(grey.Visible);
                Assert.False(colour.Visible);

                // An install code with a wrong CRC: the stand-in answers Error 40/02.
                Ui.ShowTabOf(ms, "AddDeviceButton");
                Ui.Get<TextBox>(ms, "NewDeviceEui64TextBox").Text = "0011223344556677";
                Ui.Get<TextBox>(ms, "NewDeviceInstallationCodeTextBox").Text = "0001020304050000";
                Ui.Press(ms, "AddDeviceButton");
                Assert.True(Ui.WaitUntil(() => colour.Visible));
                Assert.False(grey.Visible);
                // The error also appears among the Esi's transmitted lines, which ties the
                // coloured icon to that frame.
                Assert.Contains(esi.Lines(), l => l.StartsWith("TX FF 55 E0 02 40 02"));

                Ui.Click(ms, "errorLogToolStripMenuItem");
                // Opening the log from the menu turns the icon grey again; Single fails if more
                // than one ErrorLog is open.
                ErrorLog errorLog = Ui.OpenForms().OfType<ErrorLog>().Single();
                DataGridView grid = Ui.Get<DataGridView>(errorLog, "errorLogDataGridView");
                Assert.True(grey.Visible);
                Assert.Equal(1, grid.RowCount);
                // The first column holds two-digit day and month, a four-digit year, then the time
                // down to hundredths of a second.
                Assert.Matches(@"^\d\d/\d\d/\d{4} \d\d:\d\d:\d\d\.\d\d$", grid[0, 0].FormattedValue.ToString());
                Assert.Equal("Device Management Error", grid[1, 0].FormattedValue);
                Assert.Equal("Invalid Installation Code CRC", grid[2, 0].FormattedValue);

                // While the log is open a new error is listed there and the icon stays grey.
                Ui.Get<TextBox>(ms, "NewDeviceInstallationCodeTextBox").Text = "0102030405";
                // Ten hex digits instead of sixteen yield the length error rather than the CRC
                // error.
                Ui.Press(ms, "AddDeviceButton");
                Assert.True(Ui.WaitUntil(() => grid.RowCount == 2));
                Assert.Equal("Invalid Installation Code Length", grid[2, 1].FormattedValue);
                // While the log is open, new errors go to the grid and never colour the icon.
                Assert.False(colour.Visible);

                Ui.Click(errorLog, "clearErrorLog");
                Assert.Equal(0, grid.RowCount);
                Ui.Click(errorLog, "closeErrorLog");
                Assert.False(Ui.OpenForms().OfType<ErrorLog>().Any());

                // After Close, an error colours the icon again, and the icon opens the log.
                Ui.Press(ms, "AddDeviceButton");
                // The field still holds the ten-digit code, so the same length error arrives.
                Assert.True(Ui.WaitUntil(() => colour.Visible));
                Ui.Click(ms, "showErrorLog");
                errorLog = Ui.OpenForms().OfType<ErrorLog>().Single();
                grid = Ui.Get<DataGridView>(errorLog, "errorLogDataGridView");
                // The new window starts with only the latest error, because Clear emptied the
                // earlier list.
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("Invalid Installation Code Length", grid[2, 0].FormattedValue);
                Assert.True(grey.Visible);
                Ui.Click(errorLog, "closeErrorLog");
                Ui.Click(ms, "showGreyErrorLog");
                // The grey button opens the log too; Single shows exactly one window results.
                Assert.Single(Ui.OpenForms().OfType<ErrorLog>());
            }
        }

        [Fact]
        public void EventStatusReportsAreListedKeptInTheirFileRemovedSavedAndReverted()
        {
            // Starting with no report file makes the row and line counts below exact.
            if (File.Exists(reportLogPath)) File.Delete(reportLogPath);
            // The device option gives the Esi the device whose EUI64 then appears in every report
            // row.
            using (Esi esi = new Esi("--formed", "--device", "0011223344556677,joined"))
            {
                MainScreen ms = esi.Open();

                // A load control event for every device class; the device reports "received" and "started".
                Ui.ShowTabOf(ms, "sendLoadControlEvent");
                DeviceSelection ds = Ui.Get<DeviceSelection>(ms, "ds");
                // The click below does not return while DeviceSelection is open. This timer
                // therefore ticks during the dialog, stops at its first tick with the dialog
                // visible, and presses Select All and OK.
                Timer answer = new Timer { Interval = 50 };
                answer.Tick += delegate
                {
                    if (!ds.Visible) return;
                    answer.Stop();
                    Ui.Get<Button>(ds, "deviceSelectAll").PerformClick();
                    Ui.Get<Button>(ds, "deviceSelectionOK").PerformClick();
                };
                answer.Start();
                Ui.Click(ms, "showDeviceSelection");
                // Disposed only after the click returns, when the dialog has already closed.
                answer.Dispose();
                Ui.Get<NumericUpDown>(ms, "drLCIssuerEventID").Value = 1234;
                Ui.Get<NumericUpDown>(ms, "drLCDurationMinutes").Value = 60;
                Ui.Press(ms, "sendLoadControlEvent");
                Assert.StartsWith("RX FF 10 00 17 D2 04 00 00 FF 0F", esi.WaitReceived("FF 10 00"));

                Ui.Click(ms, "eventStatusLogToolStripMenuItem");
                EventStatusReportLog window = Ui.OpenForms().OfType<EventStatusReportLog>().Single();
                DataGridView grid = Ui.Get<DataGridView>(window, "eventStatusEntries");
                // One row for each status the device reports for event 1234: received first, then
                // started.
                Assert.True(Ui.WaitUntil(() => grid.RowCount == 2));
                Assert.Equal(10, grid.ColumnCount);
                Assert.Equal(1234, grid[0, 0].Value);
                Assert.Equal("0011223344556677", grid[1, 0].Value);
                Assert.Equal("Load Control Event Command Received", grid[2, 0].Value);
                Assert.Equal("Event Started", grid[2, 1].Value);
                // Each report is also kept as one comma-separated line beginning with event ID,
                // EUI64 and status text.
                string[] saved = File.ReadAllLines(reportLogPath);
                Assert.Equal(2, saved.Length);
                Assert.StartsWith("1234,0011223344556677,Load Control Event Command Received,", saved[0]);
                Assert.StartsWith("1234,0011223344556677,Event Started,", saved[1]);

                // Remove asks first; No keeps the row, Yes removes the selected row (in memory only).
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Ui.Pump(50);
                Ui.Answer = DialogResult.No;
                Ui.Click(window, "remove");
                Assert.Contains("Are you sure you want to permanently remove this event status entry?", Ui.LastMessage());
                // With Ui.Answer set to No, the confirmation keeps both rows.
                Assert.Equal(2, grid.RowCount);
                Ui.Answer = DialogResult.Yes;
                Ui.Click(window, "remove");
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("Load Control Event Command Received", grid[2, 0].Value);
                // Remove changes only the grid; the file still holds both lines until the window
                // is closed with OK.
                Assert.Equal(2, File.ReadAllLines(reportLogPath).Length);

                // Cancel reloads the list from the file.
                Ui.Click(window, "cancel");
                // Reopening after Cancel shows the started row again, read back from the file.
                Ui.Click(ms, "eventStatusLogToolStripMenuItem");
                window = Ui.OpenForms().OfType<EventStatusReportLog>().Single();
                grid = Ui.Get<DataGridView>(window, "eventStatusEntries");
                Assert.Equal(2, grid.RowCount);
                Assert.Equal("Event Started", grid[2, 1].Value);

                // OK saves the list without the removed row.
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Ui.Pump(50);
                // No new answer is set: Ui.Answer is still Yes from the earlier removal, so the
                // row goes at once.
                Ui.Click(window, "remove");
                Ui.Click(window, "close");
                // Closing wrote the grid back to the file, dropping the removed started line.
                saved = File.ReadAllLines(reportLogPath);
                Assert.Single(saved);
                Assert.StartsWith("1234,0011223344556677,Load Control Event Command Received,", saved[0]);
                Ui.Click(ms, "eventStatusLogToolStripMenuItem");
                window = Ui.OpenForms().OfType<EventStatusReportLog>().Single();
                // A new window reads the saved one-line file, so one row remains.
                Assert.Equal(1, Ui.Get<DataGridView>(window, "eventStatusEntries").RowCount);
                Ui.Click(window, "close");
            }
        }

        [Fact]
        public void SerialDataDisplaysShowFramesWithAsciiClearCopyAndTrimAtTheirLimit()
        {
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                Assert.NotNull(esi.WaitReceived("FF 40 00"));   // the device-table refresh, the last frame for a while
                Ui.Pump(300);
                RichTextBox outgoing = Ui.Get<RichTextBox>(ms, "OutgoingDataTextBox");
                RichTextBox incoming = Ui.Get<RichTextBox>(ms, "IncomingDataTextBox");
                // At this point the outgoing box holds one timestamped hex line per frame sent,
                // and every non-empty line must fit HexLine.
                Assert.Contains(Lines(outgoing), l => l.EndsWith("] 0xFF 0x00 0x07 0x00 0x07 0x00 "));
                Assert.All(Lines(outgoing).Where(l => l != ""), l => Assert.Matches(HexLine, l));
                Assert.Contains("] 0xFF 0x00 0x08 ", incoming.Text);

                // Enable ASCII on both boxes: the next frames get an ASCII line.
                Ui.Click(ms, "outgoingEnableASCII");
                Ui.Click(ms, "incomingEnableASCII");
                // The item text flips to Disable ASCII, and the same item turns ASCII off again
                // below.
                Assert.Equal("Disable ASCII", Ui.Get<ToolStripMenuItem>(ms, "outgoingEnableASCII").Text);
                Assert.Equal("Disable ASCII", Ui.Get<ToolStripMenuItem>(ms, "incomingEnableASCII").Text);
                Ui.Click(ms, "outgoingClearAll");
                Ui.Click(ms, "incomingClearAll");
                Assert.Equal("", outgoing.Text);
                Assert.Equal("", incoming.Text);
                Ui.Press(ms, "coordRefresh");
                Assert.True(Ui.WaitUntil(() => incoming.Text.Contains("ASCII: ")));
                string[] sent = Lines(outgoing);
                // With ASCII on, each hex line is followed by its ASCII line, so sent[0] is hex
                // and sent[1] is ASCII.
                Assert.Matches(HexLine, sent[0]);
                Assert.StartsWith("ASCII: ", sent[1]);

                // Disable ASCII again: hex lines only.
                Ui.Click(ms, "outgoingEnableASCII");
                Assert.Equal("Enable ASCII", Ui.Get<ToolStripMenuItem>(ms, "outgoingEnableASCII").Text);
                Ui.Click(ms, "outgoingClearAll");
                Ui.Press(ms, "coordRefresh");
                Assert.True(Ui.WaitUntil(() => outgoing.Text != ""));
                Assert.DoesNotContain("ASCII", outgoing.Text);

                // Copy is enabled by a selection and copies it.
                ToolStripMenuItem copy = Ui.Get<ToolStripMenuItem>(ms, "outgoingCopy");
                // Copy stays disabled until text is selected.
                Assert.False(copy.Enabled);
                // Mono raises SelectionChanged for Select(start, length) before the length is set,
                // and for SelectAll with the whole text selected once a selection was made.
                outgoing.Select(0, 1);
                outgoing.SelectAll();
                Assert.True(copy.Enabled);
                Ui.Click(ms, "outgoingCopy");
                // The clipboard must hold exactly the selected text.
                Assert.Equal(outgoing.SelectedText, Clipboard.GetText());
                outgoing.Select(0, 0);
                // An empty selection disables Copy again.
                Assert.False(copy.Enabled);

                // 300 lines at most: the 301st frame drops the first 100 lines.
                Ui.Click(ms, "openSerialButton");
                // The click above closes the port, so only frames written by the loop reach the
                // box.
                Ui.Pump(300);
                Ui.Click(ms, "outgoingClearAll");
                // Each frame is 0xFF plus i split into high and low byte: i = 100 prints 0xFF 0x00
                // 0x64, and i = 300 prints 0xFF 0x01 0x2C. Frame 300 is the 301st, which drops
                // frames 0 to 99 and leaves frames 100 to 300. That is 201 lines plus the trailing
                // empty element.
                for (int i = 0; i < 301; i++) Ui.Call(ms, "updateOutputBox", new object[] { new byte[] { 0xFF, (byte)(i >> 8), (byte)i } });
                string[] lines = Lines(outgoing);
                Assert.Equal(201 + 1, lines.Length);
                Assert.EndsWith("] 0xFF 0x00 0x64 ", lines[0]);
                Assert.EndsWith("] 0xFF 0x01 0x2C ", lines[200]);
            }
        }

        [Fact]
        public void HideAndShowDataDisplaysResizesTheWindow()
        {
            using (MainScreen ms = new MainScreen("STANDARD_MODE"))
            {
                ms.Show();
                Ui.Pump(100);
                ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(ms, "dataDisplaysToolStripMenuItem");
                TabControl tabs = Ui.Get<TabControl>(ms, "tabControl");
                string[] displays = { "OutgoingDataTextBox", "IncomingDataTextBox", "outgoingDataPicture", "incomingDataPicture" };

                Ui.Click(ms, "dataDisplaysToolStripMenuItem");
                // Hiding shrinks the window from 840 to 602 pixels and moves the tab control from
                // y 322 to y 84. Both drops are 238 pixels, and showing reverses them exactly.
                Assert.Equal(602, ms.Height);
                Assert.Equal(new Point(5, 84), tabs.Location);
                Assert.All(displays, d => Assert.False(Ui.Get<Control>(ms, d).Visible));
                // The item text names the next action, so the same item shows the displays again.
                Assert.Equal("Show Data Displays", item.Text);

                Ui.Click(ms, "dataDisplaysToolStripMenuItem");
                Assert.Equal(840, ms.Height);
                Assert.Equal(new Point(5, 322), tabs.Location);
                Assert.All(displays, d => Assert.True(Ui.Get<Control>(ms, d).Visible));
                Assert.Equal("Hide Data Displays", item.Text);
                ms.Close();
            }
        }

        [Fact]
        public void DeveloperSwitchesTakeEffectWhereTheCodeReadsThem()
        {
            Preferences prefs = new Preferences();
            prefs.EnableDeveloper = true;
            // The preference is written before MainScreen is constructed; the screen built
            // afterwards has the weltatroDeveloper tab that StartupTests finds absent.
            prefs.writeToFile();
            using (Esi esi = new Esi("--formed", "--firmware", "1.7.5"))
            {
                // The screen is built and shown here instead of through esi.Open, so the switches
                // can be changed before OpenPort opens the port.
                MainScreen ms = esi.Screen = new MainScreen("STANDARD_MODE");
                ms.Show();
                Ui.Pump(50);
                Assert.True(Ui.Get<TabControl>(ms, "tabControl").TabPages.ContainsKey("weltatroDeveloper"));
                Ui.ShowTabOf(ms, "enableFwCheck");
                foreach (string box in new[] { "enableFwCheck", "chkEnableApplicationLog", "chkEnableIncomingSerialData", "chkEnableOutgoingSerialData" })
                {
                    // All four switches start checked, and each is turned off before the port
                    // opens.
                    Assert.True(Ui.Get<CheckBox>(ms, box).Checked);
                    Ui.Get<CheckBox>(ms, box).Checked = false;
                }
                Ui.Get<CheckBox>(ms, "chkDisableAutomaticTimeWrites").Checked = true;
                RichTextBox log = Ui.Get<LogWindow>(ms, "lw").logTextBox;
                RichTextBox outgoing = Ui.Get<RichTextBox>(ms, "OutgoingDataTextBox");
                RichTextBox incoming = Ui.Get<RichTextBox>(ms, "IncomingDataTextBox");

                // Firmware 1.7.5 passes with the check off: the time zone is written, no dialog.
                OpenPort(esi, ms);
                // With the check off the time zone write arrives and no message is raised.
                Assert.NotNull(esi.WaitReceived("FF 10 1F"));
                Assert.Empty(Ui.Messages);
                // Log and both displays stay empty although the port was opened, because their
                // switches are off.
                Assert.Equal("", log.Text);
                Assert.Equal("", outgoing.Text);
                Assert.Equal("", incoming.Text);

                // Automatic time writes: none while disabled, one per tick otherwise.
                Assert.Equal(1, CountReceived(esi, "FF 10 05"));
                Ui.Call(ms, "utcTimeRefreshTimer_Tick", null, EventArgs.Empty);
                Ui.Pump(300);
                Assert.Equal(1, CountReceived(esi, "FF 10 05"));
                Ui.Get<CheckBox>(ms, "chkDisableAutomaticTimeWrites").Checked = false;
                // The next tick waits until serialOpsWorker is idle, so it does not run while the
                // worker is still busy.
                Assert.True(Ui.WaitUntil(() => !Ui.Get<BackgroundWorker>(ms, "serialOpsWorker").IsBusy));
                Ui.Call(ms, "utcTimeRefreshTimer_Tick", null, EventArgs.Empty);
                Assert.True(Ui.WaitUntil(() => CountReceived(esi, "FF 10 05") == 2));

                // Log and displays fill again once switched back on.
                Ui.Get<CheckBox>(ms, "chkEnableApplicationLog").Checked = true;
                Ui.Get<CheckBox>(ms, "chkEnableIncomingSerialData").Checked = true;
                Ui.Get<CheckBox>(ms, "chkEnableOutgoingSerialData").Checked = true;
                Ui.Press(ms, "coordRefresh");
                // Only the refresh after re-enabling fills the boxes, showing the switches take
                // effect while the port stays open.
                Assert.True(Ui.WaitUntil(() => incoming.Text.Contains("] 0xFF 0x00 0x08 ")));
                Assert.Contains("] 0xFF 0x00 0x07 ", outgoing.Text);
                Assert.Contains("SH: COORD_INFO_RESPONSE", log.Text);

                // With the check on, the same firmware is refused; No closes the port.
                Ui.Click(ms, "openSerialButton");
                // The click closes the port, so it can be reopened with the firmware check on.
                Ui.Pump(300);
                Ui.Get<CheckBox>(ms, "enableFwCheck").Checked = true;
                Ui.Answer = DialogResult.No;
                OpenPort(esi, ms);
                Assert.True(Ui.WaitForMessage("Your ESI's firmware (v1.7.5) is not compatible"));
                // The button text returning to Open is how the test sees that the port was closed.
                Assert.True(Ui.WaitUntil(() => Ui.Get<Button>(ms, "openSerialButton").Text == "Open"));
            }
        }
    }
}
