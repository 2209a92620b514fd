/*
 * Drives the main screen through its controls against Esi objects that serve a serial port and log
 * each frame they receive, and checks both the status strip and the frames sent. Each test builds
 * its own Esi, most often through Open, which returns a MainScreen with that port already open,
 * and disposes it at the end. Ui finds controls by name, clicks them and pumps messages until a
 * condition holds or a timeout ends. Frames appear in Received() as "RX " followed by the bytes in
 * hex. The periodic poll and the modal Properties dialog are read through timers on the UI message
 * loop.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZigBee_Console.Tests
{
    /// <summary>
    /// The serial connection and the coordinator jobs (choose, open, close the port, Exit; the
    /// status strip's Refresh, periodic poll, Properties and Reset) against the ESI stand-in.
    /// </summary>
    public class ConnectionTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so Ui is initialised before each one.
        /// </summary>
        public ConnectionTests() { Ui.Init(); }

        [Fact]
        public void OpeningThePortInitialisesTheEsiAndShowsTheNetwork()
        {
            // The channel and PAN given here are the values the status labels are later expected
            // to show.
            using (Esi esi = new Esi("--formed", "--channel", "20", "--pan", "1A62"))
            {
                MainScreen ms = esi.Open();
                Assert.Contains(esi.Port, Ui.Get<ComboBox>(ms, "comPortsDropDown").Items.Cast<string>());
                // Waiting on the channel first means the whole answer has been shown before the
                // other labels are read without waiting.
                Assert.True(Ui.WaitUntil(() => Ui.Get<ToolStripStatusLabel>(ms, "ciChannel").Text.Contains("20")));
                Assert.Contains("1A62", Ui.Get<ToolStripStatusLabel>(ms, "ciPANID").Text);
                // Here the same value is expected as both the EUI64 and the extended PAN ID.
                Assert.Contains("5AD1E50000000001", Ui.Get<ToolStripStatusLabel>(ms, "ciEUI64").Text);
                Assert.Contains("5AD1E50000000001", Ui.Get<ToolStripStatusLabel>(ms, "ciExtendedPANID").Text);
                Assert.Equal("Radio TX Power: 3 |", Ui.Get<ToolStripStatusLabel>(ms, "ciRadioTxPower").Text);
                Assert.Equal("Permit Joining: Never", Ui.Get<ToolStripStatusLabel>(ms, "ciPermitJoin").Text);
                Assert.NotNull(esi.WaitReceived("FF 10 1F"));   // time zone written after the firmware check passed
                Assert.NotNull(esi.WaitReceived("FF 40 00"));   // device-table refresh
                Assert.True(Ui.WaitUntil(() => Ui.Get<CheckBox>(ms, "enableEnforceDeviceTable").Checked));   // security options 0x01
                Assert.Equal("Close", Ui.Get<Button>(ms, "openSerialButton").Text);
            }
        }

        [Fact]
        public void ThePortListShowsTheStandInAndKeepsTheChosenPortOnRefresh()
        {
            MainScreen ms = new MainScreen("STANDARD_MODE");
            ms.Show();
            // The list is rescanned on the timer's ticks; shorter ticks keep the test fast.
            Ui.Get<Timer>(ms, "comPortRefreshTimer").Interval = 50;
            ComboBox ports = Ui.Get<ComboBox>(ms, "comPortsDropDown");
            // This Esi is made after the form is shown, so its port can only appear through a
            // rescan.
            using (Esi chosen = new Esi())
            {
                chosen.Screen = ms;
                Assert.True(Ui.WaitUntil(() => ports.Items.Contains(chosen.Port)));
                ports.SelectedItem = chosen.Port;
                using (Esi second = new Esi())
                {
                    Assert.True(Ui.WaitUntil(() => ports.Items.Contains(second.Port)));
                    // The rescan that adds the second port must leave the user's choice selected.
                    Assert.Equal(chosen.Port, ports.SelectedItem);

                    // The port opened is the one chosen.
                    Ui.Click(ms, "openSerialButton");
                    Assert.NotNull(chosen.WaitReceived("FF 00 07 00 07 00"));
                    // Nothing reaches the port that was not chosen.
                    Assert.Empty(second.Received());
                    // Port choice is locked while a port is open.
                    Assert.False(ports.Enabled);
                }
            }
        }

        [Fact]
        public void ClosingThePortShowsNotConnectedAndExitClosesPortAndWindow()
        {
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                Button button = Ui.Get<Button>(ms, "openSerialButton");
                // The port object is kept so that its state can still be read after the form
                // closes it.
                System.IO.Ports.SerialPort port = ms.sc.getSerialPort();
                Assert.True(Ui.WaitUntil(() => Ui.Get<ToolStripStatusLabel>(ms, "ciPANID").Text.Contains("1A62")));

                Ui.Click(ms, "openSerialButton");
                Assert.True(Ui.WaitUntil(() => !port.IsOpen));
                Assert.Equal("Open", button.Text);
                // Closing the port clears the network labels, not just the button text.
                Assert.Equal("Not Connected", Ui.Get<ToolStripStatusLabel>(ms, "ciChannel").Text);
                Assert.Equal("", Ui.Get<ToolStripStatusLabel>(ms, "ciPANID").Text);
                Assert.Equal("", Ui.Get<ToolStripStatusLabel>(ms, "ciEUI64").Text);
                Assert.True(Ui.Get<ComboBox>(ms, "comPortsDropDown").Enabled);

                // The button toggles back: opening again initialises the ESI again.
                Ui.Click(ms, "openSerialButton");
                // Exactly two initialisation frames: one from the first open, one from opening
                // again.
                Assert.True(Ui.WaitUntil(() => esi.Received().Count(l => l == "RX FF 00 07 00 07 00") == 2));
                Assert.True(Ui.WaitUntil(() => Ui.Get<ToolStripStatusLabel>(ms, "ciPANID").Text.Contains("1A62")));
                Assert.Equal("Close", button.Text);

                // The port is fetched again so that the check after Exit looks at the one opened
                // second.
                port = ms.sc.getSerialPort();
                Ui.Click(ms, "exitToolStripMenuItem1");
                Assert.True(Ui.WaitUntil(() => ms.IsDisposed));
                Assert.False(port.IsOpen);
            }
        }

        [Fact]
        public void CoordinatorRefreshAsksTheEsiAndShowsItsAnswer()
        {
            using (Esi esi = new Esi("--formed", "--channel", "25", "--pan", "2B3C"))
            {
                MainScreen ms = esi.Open();
                ToolStripStatusLabel channel = Ui.Get<ToolStripStatusLabel>(ms, "ciChannel");
                ToolStripStatusLabel pan = Ui.Get<ToolStripStatusLabel>(ms, "ciPANID");
                Assert.True(Ui.WaitUntil(() => pan.Text.Contains("2B3C")));
                // Clearing the labels makes the waits below pass only on text written by the
                // refresh, not text left over from opening.
                channel.Text = pan.Text = "";

                Ui.Click(ms, "coordRefresh");
                // Two frames: one from the open, one from Refresh.
                Assert.True(Ui.WaitUntil(() => esi.Received().Count(l => l == "RX FF 00 07 00 07 00") == 2));
                Assert.True(Ui.WaitUntil(() => channel.Text.Contains("25")));
                Assert.Contains("2B3C", pan.Text);
            }
        }

        [Fact]
        public void ThePeriodicPollAsksTheEsiAgainAndShowsItsAnswer()
        {
            using (Esi esi = new Esi("--formed", "--pan", "4D5E"))
            {
                MainScreen ms = esi.Open();
                // 1 means a request on every second tick of the 1 s timer.
                ms.getPreferences().CoordinatorRefreshInterval = 1;
                ToolStripStatusLabel pan = Ui.Get<ToolStripStatusLabel>(ms, "ciPANID");
                Assert.True(Ui.WaitUntil(() => pan.Text.Contains("4D5E")));
                // Cleared so that only an answer to a later poll can fill the label again.
                pan.Text = "";

                // The 4000 ms timeout leaves room for at least one poll period of about two
                // seconds.
                Assert.True(Ui.WaitUntil(() => esi.Received().Count(l => l == "RX FF 00 07 00 07 00") >= 2, 4000));
                Assert.True(Ui.WaitUntil(() => pan.Text.Contains("4D5E")));
            }
        }

        [Fact]
        public void CoordinatorPropertiesShowTheFirmwareAndTheNetwork()
        {
            using (Esi esi = new Esi("--formed", "--channel", "11", "--pan", "1234", "--firmware", "1.8.2", "--hw-code", "0x0251"))
            {
                MainScreen ms = esi.Open();
                Assert.True(Ui.WaitUntil(() => Ui.Get<ToolStripStatusLabel>(ms, "ciPANID").Text.Contains("1234")));
                // The frame count is taken once the network is shown, so the comparison below
                // covers only the dialog.
                int frames = esi.Received().Count;
                bool enabled;
                string[] shown = ShowProperties(ms, out enabled);
                // The hardware code 0x0251 is shown in decimal, as 593.
                Assert.Equal("RapidSE v1.8.2 HW Code: 593", shown[0]);
                Assert.True(enabled);
                Assert.Contains("Channel: 11", shown);
                Assert.Contains("Radio TX Power: 3", shown);
                Assert.Contains("PAN ID: 1234", shown);
                Assert.Contains("Extended PAN ID: 5AD1E50000000001", shown);
                Assert.Contains("EUI64: 5AD1E50000000001", shown);
                // The key is expected as exactly 32 characters after its label.
                Assert.Contains(shown, s => s != null && s.StartsWith("Network Key: ") && s.Length == "Network Key: ".Length + 32);
                Assert.Equal(frames, esi.Received().Count);     // shown from what is cached, nothing sent
                // Close gives the main window back, and the dialog shows again.
                Assert.True(ms.Enabled);
                // Opening the dialog a second time must show the same lines.
                Assert.Equal(shown, ShowProperties(ms, out enabled));
                Assert.True(ms.Enabled);
            }

            // With the network down only the firmware is shown.
            using (Esi esi = new Esi("--firmware", "1.7.8"))
            {
                // Without "--formed" the ESI has no network, so only the firmware can be reported.
                MainScreen ms = esi.Open();
                Assert.True(Ui.WaitUntil(() => Ui.Get<ToolStripStatusLabel>(ms, "ciChannel").Text == "Network Down"));
                // The wait for build 8, from "1.7.8", makes sure the firmware answer has arrived
                // before Properties is opened.
                Assert.True(Ui.WaitUntil(() => ms.getFirmwareInfo().BuildFirmwareVersion == 8));
                bool enabled;
                string[] shown = ShowProperties(ms, out enabled);
                Assert.Equal("RapidSE v1.7.8 HW Code: 592", shown[0]);
                // The list is disabled as well as shortened when the network is down.
                Assert.False(enabled);
                Assert.DoesNotContain(shown, s => s != null && s.StartsWith("Channel"));
            }
        }

        [Fact]
        public void ResetRestartsTheEsiAndInitialisesItAgain()
        {
            // Bit 0 clear: "Enforce Device Table" follows the ESI's options, also after a reset.
            using (Esi esi = new Esi("--formed", "--pan", "6F70", "--security-options", "0x02"))
            {
                MainScreen ms = esi.Open();
                CheckBox enforce = Ui.Get<CheckBox>(ms, "enableEnforceDeviceTable");
                ToolStripStatusLabel pan = Ui.Get<ToolStripStatusLabel>(ms, "ciPANID");
                Assert.True(Ui.WaitUntil(() => pan.Text.Contains("6F70")));
                Assert.False(enforce.Checked);
                // The box is ticked by hand so that seeing it cleared again proves the options
                // were read again after the reset.
                enforce.Checked = true;
                pan.Text = "";
                int before = esi.Received().Count;

                Ui.Click(ms, "resetToolStripMenuItem");
                // These are the frame headers the reset must send, in this order. Substring(0, 11)
                // keeps "RX " plus the first three bytes, and frames with other headers are
                // filtered out.
                string[] expected = { "RX FF 00 09", "RX FF 00 07", "RX FF 10 05", "RX FF 00 0B", "RX FE 55 02", "RX FF 06 20" };
                string[] after = null;
                Assert.True(Ui.WaitUntil(() => (after = esi.Received().Skip(before).Select(l => l.Substring(0, 11))
                    .Where(h => expected.Contains(h)).ToArray()).Length >= expected.Length));
                // Compares the order as well as the set.
                Assert.Equal(expected, after);
                Assert.True(Ui.WaitUntil(() => pan.Text.Contains("6F70")));
                Assert.True(Ui.WaitUntil(() => !enforce.Checked));
                // Besides the frames, the Esi's log must record that a reset took place.
                Assert.Contains("EVENT reset", esi.Lines());
            }
        }

        [Fact]
        public void RefreshWithThePortClosedSaysThePortIsNotOpen()
        {
            // No Esi is made, so the form has no port to open.
            using (MainScreen ms = new MainScreen("STANDARD_MODE"))
            {
                ms.Show();
                Ui.Pump(50);
                // Messages already shown are counted so that only a new one satisfies the wait.
                int seen = Ui.Messages.Count;
                Ui.Click(ms, "coordRefresh");
                Assert.True(Ui.WaitUntil(() => Ui.Messages.Count > seen));
                Assert.StartsWith("COM Port not open!", Ui.LastMessage());
                Assert.Equal("Not Connected", Ui.Get<ToolStripStatusLabel>(ms, "ciChannel").Text);
                // The form is closed inside the using block, before it is disposed.
                ms.Close();
            }
        }

        /// <summary>
        /// Chooses Properties on the coordinator menu and reads the modal dialog it shows: the
        /// firmware text first, then the list lines; presses Close.
        /// </summary>
        private static string[] ShowProperties(MainScreen ms, out bool listEnabled)
        {
            string[] shown = null;
            bool enabled = false;
            // Clicking Properties blocks in a modal dialog, so a WinForms timer, which ticks on
            // the dialog's message loop, reads and closes the dialog from inside it.
            Timer reader = new Timer();
            reader.Interval = 50;
            reader.Tick += delegate
            {
                // Ticks that come before the dialog is visible simply return and try again.
                CoordinatorProperties cp = Ui.OpenForms().OfType<CoordinatorProperties>().FirstOrDefault(f => f.Visible);
                if (cp == null) return;
                // Stopped first so no later tick reads the dialog again while it is closing.
                reader.Stop();
                ListBox list = Ui.Get<ListBox>(cp, "properties");
                enabled = list.Enabled;
                // The firmware label becomes element 0 and the list items follow in order, with
                // null items kept as null.
                shown = new[] { Ui.Get<Label>(cp, "firmware").Text }
                    .Concat(list.Items.Cast<object>().Select(o => o == null ? null : o.ToString())).ToArray();
                // Closing the dialog lets the Click call below return.
                Ui.Get<Button>(cp, "closeCoordProperties").PerformClick();
            };
            reader.Start();
            Ui.Click(ms, "coordProperties");    // returns when the dialog is closed
            // Stopped again in case the dialog never appeared, in which case the NotNull check
            // fails.
            reader.Stop();
            reader.Dispose();
            Assert.NotNull(shown);
            // The anonymous method cannot assign an out parameter, so the value passes through a
            // local variable.
            listEnabled = enabled;
            return shown;
        }
    }
}
