/*
 * Drives MainScreen's Smart Energy tabs as a user would and checks the frames that an Esi
 * receives, or the refusals the program shows instead. Most tests build an Esi with command-line
 * style options ("--formed", "--device EUI,joined"), open MainScreen through it, fill controls by
 * name, press buttons, and then wait for a logged frame that matches a hex pattern. The helpers
 * build the expected bytes: Le gives little-endian fields and Ami gives time fields, so patterns
 * follow the values the test entered. The scheduling tests also read and append to the schedule
 * files in the program's data folder, and they clear those schedules again so the files do not
 * carry over between runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Tests
{
    /// <summary>
    /// The Smart Energy tabs (DRLC, Message, Metering, Price, Scheduled Events) driven through
    /// MainScreen on a port opened to the ESI stand-in. Frames are checked as the stand-in logged
    /// them ("??" = a byte that does not matter, "..." = the rest does not matter; the checksum is
    /// checked by the stand-in).
    /// </summary>
    public class SmartEnergyTests : IDisposable
    {
        /// <summary>
        /// EUI-64 of the joined device, as it appears in the DRLC device list and the status
        /// entries.
        /// </summary>
        private const string Dev = "0011223344556677";
        /// <summary>
        /// The same EUI-64 with its bytes reversed, which is the order the DRLC attribute frames
        /// carry it in.
        /// </summary>
        private const string DevWire = "77 66 55 44 33 22 11 00";

        /// <summary>The program's data folder (under Ui.DataHome once Ui is initialised).</summary>
        private static string AppData
        {
            // The folder is rebuilt from LocalApplicationData on every read, and Ui.Init is called
            // first, so the property can be used before any test constructor has run.
            get { Ui.Init(); return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WELTATRO Research", "RSED ESP"); }
        }

        /// <summary>
        /// Runs before every test, because xUnit makes a new instance for each one.
        /// </summary>
        public SmartEnergyTests()
        {
            Ui.Init();
            // Messages is cleared under its lock, so a message left over from an earlier test
            // cannot satisfy ClickExpectingMessage or the Assert.Empty checks in this one.
            lock (Ui.Messages) Ui.Messages.Clear();
            // Resets the answer in case an earlier test left Yes or No in place. The scheduling
            // tests change it to Yes to clear saved schedules.
            Ui.Answer = DialogResult.OK;
        }

        public void Dispose()
        {
            Ui.Answer = DialogResult.OK;
            // Disposes any Device Selection or event status log window a failed test left open.
            // ToList copies the matches first, so disposing a form does not change the sequence
            // being walked.
            foreach (Form f in Ui.OpenForms().Where(f => f is DeviceSelection || f is EventStatusReportLog).ToList()) f.Dispose();
        }

        // ---- helpers ------------------------------------------------------------------------

        /// <summary>Little-endian hex of the low n bytes of v.</summary>
        private static string Le(long v, int n)
        {
            // Each byte is shifted down 8·i bits and masked. For example, Le(4660, 4) gives "34 12
            // 00 00". The shift is arithmetic, so negative values fill with FF: Le(-1, 2) gives
            // "FF FF".
            return string.Join(" ", Enumerable.Range(0, n).Select(i => ((v >> (8 * i)) & 0xFF).ToString("X2")));
        }

        /// <summary>Seconds since 2000-01-01 00:00:00, the AMI time base.</summary>
        private static int Ami(DateTime t)
        {
            // The cast drops fractional seconds, and the subtraction ignores DateTime.Kind, so UTC
            // and local times are counted the same way. A time one hour after the base gives 3600.
            return (int)(t - new DateTime(2000, 1, 1)).TotalSeconds;
        }

        /// <summary>
        /// Compares a logged line with a pattern token by token. "??" matches any token, and a
        /// trailing "..." allows any number of extra tokens.
        /// </summary>
        private static bool Matches(string line, string pattern)
        {
            // The first token of a logged line is its direction marker (CountReceived shows
            // received lines start with "RX"), so it is skipped before comparing.
            string[] got = line.Split(' ').Skip(1).ToArray();
            string[] want = pattern.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Without "...", the line must have exactly two tokens after the ones the pattern
            // lists. A frame one byte longer or shorter than expected therefore fails even when
            // its prefix matches.
            if (want.Last() == "...") want = want.Take(want.Length - 1).ToArray();
            else if (got.Length != want.Length + 2) return false;
            // This only matters for "..." patterns: the line must still be at least as long as the
            // fixed part.
            if (got.Length < want.Length) return false;
            for (int i = 0; i < want.Length; i++)
                if (want[i] != "??" && want[i] != got[i]) return false;
            return true;
        }

        /// <summary>Waits until the stand-in received a frame matching the pattern (without checksum).</summary>
        private static void AssertReceived(Esi esi, string pattern, int ms = 5000)
        {
            string found = null;
            // found is assigned inside the predicate, so the line that ended the wait is the one
            // kept. The pattern is tested against every received line, not only new ones, so a
            // matching frame from earlier in the same test also passes.
            Ui.WaitUntil(() => (found = esi.Received().FirstOrDefault(l => Matches(l, pattern))) != null, ms);
            // On failure, the message shows the pattern and the last twelve logged lines (fewer if
            // the log is shorter), which is usually enough to spot the byte that differs.
            Assert.True(found != null, "not received: " + pattern + "\nreceived:\n" + string.Join("\n", esi.Lines().Skip(Math.Max(0, esi.Lines().Count - 12))));
        }

        private static int CountReceived(Esi esi, string prefix)
        {
            // A literal prefix match with no wildcards. The tests use it with zero to prove that a
            // refused action sent no frame of that command.
            return esi.Received().Count(l => l.StartsWith("RX " + prefix));
        }

        /// <summary>Clicks the button and expects the program's MessageBox with this text.</summary>
        private static void ClickExpectingMessage(MainScreen ms, string button, string message)
        {
            lock (Ui.Messages) Ui.Messages.Clear();
            Ui.Press(ms, button);
            Assert.True(Ui.WaitForMessage(message), button + ": expected \"" + message + "\", got \"" + string.Join("|", Ui.Messages) + "\"");
        }

        /// <summary>Presses the button that shows the Device Selection dialog, ticks the items and presses OK.</summary>
        private static void ChooseDevices(MainScreen ms, string button, params int[] items)
        {
            // The timer is created and started before the press because the dialog is modal. While
            // the press waits for it, only the dialog's message loop runs, and that loop still
            // fires a WinForms timer, which lets the dialog be answered from inside.
            Timer answerer = new Timer { Interval = 50 };
            answerer.Tick += delegate
            {
                DeviceSelection ds = Ui.OpenForms().OfType<DeviceSelection>().FirstOrDefault(f => f.Visible);
                // The dialog may not be shown yet on the first ticks, so the handler just waits
                // for the next 50 ms tick.
                if (ds == null) return;
                // Stopped first, so a later tick cannot answer the dialog twice while the OK press
                // is closing it.
                answerer.Stop();
                CheckedListBox list = Ui.Get<CheckedListBox>(ds, "deviceCheckedListBox");
                // Every item is set, not only the chosen ones, so ticks kept from an earlier
                // choice are cleared. Items 0 and 2 give the mask 0x05 the tests expect.
                for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, items.Contains(i));
                Ui.Press(ds, "deviceSelectionOK");
            };
            answerer.Start();
            Ui.Press(ms, button);
            answerer.Dispose();
            // Mono gives the main window back its input a moment after the modal dialog hides.
            Assert.True(Ui.WaitUntil(() => ms.Enabled));
        }

        /// <summary>Enters t as a user does: its date in one picker, its time of day in the other.</summary>
        private static void SetTime(MainScreen ms, string date, string time, DateTime t)
        {
            // The date picker gets 23:59 and the time picker gets an unrelated date. A frame would
            // come out wrong if the program read the time of day from the date picker or the date
            // from the time picker.
            Ui.Get<DateTimePicker>(ms, date).Value = t.Date.AddHours(23).AddMinutes(59);
            Ui.Get<DateTimePicker>(ms, time).Value = new DateTime(2001, 2, 3) + t.TimeOfDay;
        }

        /// <summary>The AMI time of the date of one picker and the time of day of another.</summary>
        private static int PickedAmi(MainScreen ms, string date, string time)
        {
            // Reads whatever the pickers hold, including their defaults, so expected frames can
            // include time fields the test never set.
            return Ami(Ui.Get<DateTimePicker>(ms, date).Value.Date + Ui.Get<DateTimePicker>(ms, time).Value.TimeOfDay);
        }

        private static void Set(MainScreen ms, string field, decimal value)
        {
            Ui.Get<NumericUpDown>(ms, field).Value = value;
        }

        private static void Tick(MainScreen ms, string field, bool on = true)
        {
            Ui.Get<CheckBox>(ms, field).Checked = on;
        }

        private static MainScreen OpenWithJoinedDevice(Esi esi)
        {
            MainScreen ms = esi.Open();
            ComboBox devices = Ui.Get<ComboBox>(ms, "drlcDeviceDropdown");
            // Waits up to 10 s, because the device list is filled only after the program has
            // talked to the Esi. Items are compared by ToString against Dev.
            Assert.True(Ui.WaitUntil(() => devices.Items.Cast<object>().Any(o => o.ToString() == Dev), 10000), "the joined device never reached the DRLC device list");
            return ms;
        }

        // ---- DRLC -----------------------------------------------------------------------------

        [Fact]
        public void LoadControlEventGoesToTheChosenDevicesAndItsStatusReportsAreListedAndLogged()
        {
            using (Esi esi = new Esi("--formed", "--device", Dev + ",joined"))
            {
                MainScreen ms = OpenWithJoinedDevice(esi);
                // The temperatures entered below depend on this preference: 9 °F and 77 °F are the
                // same offset and setpoint as 5 °C and 25 °C, so the frame is identical in either
                // display unit.
                bool fahrenheit = Ui.Get<Preferences>(ms, "p").EnableFahrenheitDisplay;
                Set(ms, "drLCIssuerEventID", 4660);

                // No device selection: refused, label turns red, nothing sent.
                ClickExpectingMessage(ms, "sendLoadControlEvent", "Please select the device types/class.");
                Assert.Equal(System.Drawing.Color.Red, Ui.Get<Label>(ms, "deviceSelectionLabel").ForeColor);
                // "FF 10 00" is the load control event command that the later asserts look for. A
                // count of zero proves the refusal sent nothing.
                Assert.Equal(0, CountReceived(esi, "FF 10 00"));

                // HVAC and Water Heater chosen in the dialog: device class mask 0x0005.
                ChooseDevices(ms, "showDeviceSelection", 0, 2);
                // Items 0 and 2 set bits 0 and 2: 1 + 4 = 0x05.
                Assert.Equal("Devices Selected (0x05)", Ui.Get<Label>(ms, "deviceSelectionLabel").Text);

                Set(ms, "drLCUtilityEnrolmentGroup", 0);
                // One minute in the past, so the event is already due and the device can report it
                // as started further down.
                DateTime start = DateTime.UtcNow.AddMinutes(-1);
                // Milliseconds are dropped so the start round-trips exactly through the pickers
                // and Ami.
                start = new DateTime(start.Year, start.Month, start.Day, start.Hour, start.Minute, start.Second);
                SetTime(ms, "drLcStartDate", "drLcStartTime", start);
                Set(ms, "drLCDurationMinutes", 30);
                Ui.Get<ComboBox>(ms, "drLCCriticalityLevel").SelectedIndex = 3;      // "3" -> level 4
                Tick(ms, "enableDRLCCoolingTempOffset");
                Set(ms, "drLCCoolingTempOffset", fahrenheit ? 9 : 5);               // 5 °C -> 50 tenths
                Tick(ms, "enableDRLCCoolingTempSetPoint");
                Set(ms, "drLCCoolingTempSetpoint", fahrenheit ? 77 : 25);           // 25 °C -> 2500
                Tick(ms, "enableDRLCDutyCyclePercentage");
                Set(ms, "drLCDutyCycle", 40);
                Tick(ms, "enableDRLCAvgLoadAdjustmentPercentage");
                Set(ms, "drLCLoadAdjustment", -20);                                 // signed byte EC
                Tick(ms, "drLCRandomizeStart");
                Ui.Press(ms, "sendLoadControlEvent");

                // Traced from the fields entered: 4660 is "34 12 00 00", the mask is "05 00", and
                // the group is 00. 30 minutes is "1E 00" and criticality index 3 is 04. The offset
                // 50 is 0x32 and the setpoint 2500 is "C4 09". A load adjustment of -20 is EC and
                // the 40 % duty cycle is 28.
                AssertReceived(esi, "FF 10 00 17 " + Le(4660, 4) + " 05 00 00 " + Le(Ami(start), 4) + " 1E 00 04 32 FF C4 09 00 80 EC 28 01");
                Assert.Equal(System.Drawing.Color.Black, Ui.Get<Label>(ms, "deviceSelectionLabel").ForeColor);
                // A sent event's ID is copied into the cancel tab, ready for cancelling it.
                Assert.Equal("4660", Ui.Get<NumericUpDown>(ms, "cancelDRLCEventID").Text);

                // "Now" sends start time 0; "Current UTC Time" makes the event ID.
                Ui.Press(ms, "getCurrentUTCTime");
                int id = int.Parse(Ui.Get<NumericUpDown>(ms, "drLCIssuerEventID").Text);
                // The ID is the current AMI time in seconds, allowed five seconds of slack for the
                // press itself.
                Assert.InRange(id, Ami(DateTime.UtcNow) - 5, Ami(DateTime.UtcNow));
                Tick(ms, "drlcStartTimeNow");
                Assert.False(Ui.Get<DateTimePicker>(ms, "drLcStartDate").Enabled);
                Tick(ms, "enableDRLCAvgLoadAdjustmentPercentage", false);          // 0x80: not applied
                Ui.Press(ms, "sendLoadControlEvent");
                // Same fields as before, but the start time is all zeros for "now", and EC becomes
                // 80 because load adjustment is unticked.
                AssertReceived(esi, "FF 10 00 17 " + Le(id, 4) + " 05 00 00 00 00 00 00 1E 00 04 32 FF C4 09 00 80 80 28 01");
                Assert.Equal(id.ToString(), Ui.Get<NumericUpDown>(ms, "cancelDRLCEventID").Text);

                // The device's reports (received, started) reach the list, the window and the log file.
                string log = Path.Combine(AppData, "DRLC_Event_Status_Report_Log.txt");
                Func<int, string, bool> reported = (eventId, status) => ms.getEventStatusList().Any(r => r.IssuerEventID == eventId && r.Eui64 == Dev && r.EventStatus == status);
                // Both events were sent with a past or zero start, so the device reports each as
                // started. The wait covers the round trip.
                Assert.True(Ui.WaitUntil(() => reported(4660, "Event Started") && reported(id, "Event Started")));
                Assert.True(reported(4660, "Load Control Event Command Received"));
                // Last picks the latest report for 4660, which is the "Event Started" one checked
                // above.
                EventStatusEntry started = ms.getEventStatusList().Last(r => r.IssuerEventID == 4660);
                // The 2500 sent comes back as 25.00. Fields that were not applied read "N/A", as
                // the second event's load adjustment shows.
                Assert.Equal("25.00", started.CoolingTemperatureSetPointApplied);
                Assert.Equal("N/A", started.HeatingTemperatureSetPointApplied);
                Assert.Equal("40", started.DutyCycleApplied);
                Assert.Equal("-20", started.AverageLoadAdjustmentPercentage);
                Assert.Equal("N/A", ms.getEventStatusList().Last(r => r.IssuerEventID == id).AverageLoadAdjustmentPercentage);
                string[] lines = File.ReadAllLines(log);
                // Column 7 of a log line is the average load adjustment, matching cell 7 of the
                // log window's grid below.
                Assert.Contains(lines, l => l.StartsWith("4660," + Dev + ",Event Started,") && l.Split(',')[7] == "-20");
                Assert.Contains(lines, l => l.StartsWith(id + "," + Dev + ",Load Control Event Command Received,"));

                Ui.Press(ms, "eventStatusLogToolStripMenuItem");
                EventStatusReportLog window = Ui.OpenForms().OfType<EventStatusReportLog>().Single();
                DataGridView grid = Ui.Get<DataGridView>(window, "eventStatusEntries");
                // Equals(id) on the boxed cell value is true only when the cell holds an int, so
                // this also checks the column type.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value.Equals(id) && (string)r.Cells[1].Value == Dev && (string)r.Cells[2].Value == "Event Started");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value.Equals(4660) && (string)r.Cells[7].Value == "-20");
                Ui.Press(window, "close");
            }
        }

        [Fact]
        public void CancellingAnEventAndCancellingAllAreReportedBackByTheDevice()
        {
            using (Esi esi = new Esi("--formed", "--device", Dev + ",joined"))
            {
                MainScreen ms = OpenWithJoinedDevice(esi);
                // Item 0 alone gives the mask "01 00" seen in each frame below.
                ChooseDevices(ms, "showDeviceSelection", 0);
                Tick(ms, "drlcStartTimeNow");
                Set(ms, "drLCDurationMinutes", 60);
                foreach (int id in new[] { 501, 502, 503 })
                {
                    Set(ms, "drLCIssuerEventID", id);
                    Ui.Press(ms, "sendLoadControlEvent");
                    // "..." skips the rest of each frame, since only the ID and mask differ
                    // between the three events.
                    AssertReceived(esi, "FF 10 00 17 " + Le(id, 4) + " 01 00 ...");
                }
                Func<int, string, bool> reported = (id, status) => ms.getEventStatusList().Any(r => r.IssuerEventID == id && r.EventStatus == status);
                // Event 503 was sent last, so once it has started the other two are assumed to
                // have been handled.
                Assert.True(Ui.WaitUntil(() => reported(503, "Event Started")));

                // Cancel one event: the device selection of the cancel tab is needed first.
                Set(ms, "cancelDRLCEventID", 501);
                ClickExpectingMessage(ms, "cancelLoadControlEvent", "Please select the device types/class.");
                Assert.Equal(System.Drawing.Color.Red, Ui.Get<Label>(ms, "cancelDRLCDeviceSelectionLabel").ForeColor);
                // "FF 10 01" is the single-event cancel. No frame of it may exist while the cancel
                // tab has no device selection of its own.
                Assert.Equal(0, CountReceived(esi, "FF 10 01"));
                ChooseDevices(ms, "showCancelDeviceSelection", 0, 1);
                // The cancel tab keeps its own selection: items 0 and 1 give 1 + 2 = 0x03,
                // independent of the send tab's 0x01.
                Assert.Equal("Devices Selected (0x03)", Ui.Get<Label>(ms, "cancelDRLCDeviceSelectionLabel").Text);
                DateTime effective = new DateTime(2031, 3, 4, 5, 6, 7);
                SetTime(ms, "drlcCancelDate", "drlcCancelTime", effective);
                Tick(ms, "drlcCancelImmediately");
                Ui.Press(ms, "cancelLoadControlEvent");
                // With "immediately" ticked, the control byte is 01, and the effective time from
                // the pickers is still sent alongside it.
                AssertReceived(esi, "FF 10 01 0C " + Le(501, 4) + " 03 00 00 01 " + Le(Ami(effective), 4));
                Assert.True(Ui.WaitUntil(() => reported(501, "Event Cancelled")));
                // Only the named event may be cancelled; 502 must still be running.
                Assert.False(reported(502, "Event Cancelled"));

                // Cancel effective now.
                Set(ms, "cancelDRLCEventID", 502);
                Tick(ms, "drlcCancelEffectiveNow");
                Tick(ms, "drlcCancelImmediately", false);
                Ui.Press(ms, "cancelLoadControlEvent");
                // "Effective now" sends a zero time, and unticking "immediately" makes the control
                // byte 00.
                AssertReceived(esi, "FF 10 01 0C " + Le(502, 4) + " 03 00 00 00 00 00 00 00");
                Assert.True(Ui.WaitUntil(() => reported(502, "Event Cancelled")));

                // Cancel all: the remaining event is cancelled.
                Tick(ms, "drlcCancelAllImmediately");
                Ui.Press(ms, "cancelAllDRLCButton");
                // Cancel all sends only a control byte, 01 here because its "immediately" box is
                // ticked. The LITE test further down sees 00 with it unticked.
                AssertReceived(esi, "FF 10 02 01 01");
                Assert.True(Ui.WaitUntil(() => reported(503, "Event Cancelled")));
            }
        }

        [Fact]
        public void EnrolmentGroupAndRandomizeMinutesAreWrittenAndReadBackAndTheDeviceClassIsDecoded()
        {
            using (Esi empty = new Esi("--formed"))
            {
                // No device in the list to choose: refused, nothing sent.
                MainScreen ms = empty.Open();
                ClickExpectingMessage(ms, "drLCAtReadUtilityEnrolmentGroup", "Please select a target device from the device list!");
                ClickExpectingMessage(ms, "drLCAtWriteStopRandomizeMinutes", "Please select a target device from the device list!");
                // "FF 10 13" and "FF 10 18" are the frames the two pressed buttons would send.
                // Together they must total zero.
                Assert.Equal(0, CountReceived(empty, "FF 10 13") + CountReceived(empty, "FF 10 18"));
            }
            using (Esi esi = new Esi("--formed", "--device", Dev + ",joined"))
            {
                MainScreen ms = OpenWithJoinedDevice(esi);
                // The item is chosen by its text, because the attribute buttons act on the device
                // selected in this dropdown.
                Ui.Get<ComboBox>(ms, "drlcDeviceDropdown").SelectedItem = Ui.Get<ComboBox>(ms, "drlcDeviceDropdown").Items.Cast<object>().First(o => o.ToString() == Dev);

                Set(ms, "drLCAtUtilityEnrolmentGroup", 7);
                Ui.Press(ms, "drLCAtWriteUtilityEnrolmentGroup");
                // Write frames carry the 8-byte EUI plus one value byte, hence the length 09.
                // Reads carry the EUI alone, hence 08.
                AssertReceived(esi, "FF 10 12 09 " + DevWire + " 07");
                Ui.Press(ms, "drLCAtReadUtilityEnrolmentGroup");
                AssertReceived(esi, "FF 10 13 08 " + DevWire);
                // The label is filled from the device's answer, so it is waited for rather than
                // read at once.
                Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(ms, "drLCAtUECRead").Text == "7"));

                Set(ms, "drLCAtStartRandomizeMinutes", 12);
                Ui.Press(ms, "drLCAtWriteStartRandomizeMinutes");
                // 12 minutes is 0x0C.
                AssertReceived(esi, "FF 10 15 09 " + DevWire + " 0C");
                Ui.Press(ms, "drLCAtReadStartRandomizeMinutes");
                AssertReceived(esi, "FF 10 16 08 " + DevWire);
                Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(ms, "drLCAtStartRMRead").Text == "12"));

                Set(ms, "drLCAtStopRandomizeMinutes", 45);
                Ui.Press(ms, "drLCAtWriteStopRandomizeMinutes");
                // 45 minutes is 0x2D.
                AssertReceived(esi, "FF 10 18 09 " + DevWire + " 2D");
                Ui.Press(ms, "drLCAtReadStopRandomizeMinutes");
                AssertReceived(esi, "FF 10 19 08 " + DevWire);
                Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(ms, "drLCAtStopRMRead").Text == "45"));

                // The stand-in's device is an HVAC compressor/furnace (class 0x0001).
                Ui.Press(ms, "drLCAtReadDeviceClass");
                AssertReceived(esi, "FF 10 1B 08 " + DevWire);
                // Trim allows surrounding whitespace in the label's text.
                Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(ms, "drLCAtDeviceSelectionRead").Text.Trim() == "HVAC Compressor/Furnace"));
            }
        }

        // ---- Message --------------------------------------------------------------------------

        [Fact]
        public void MessagesAreSentConfirmedByTheDeviceCancelledAndTheConfirmationsCleared()
        {
            using (Esi esi = new Esi("--formed", "--device", Dev + ",joined"))
            {
                MainScreen ms = OpenWithJoinedDevice(esi);
                DataGridView confirmations = Ui.Get<DataGridView>(ms, "messageConfirmations");

                // Now, with confirmation: inter-PAN and normal (1), high importance (2 << 2), 0x80.
                Set(ms, "AMIMessageID", 77);
                // Index 1 selects inter-PAN and normal, which gives 1 in the low bits of the
                // control byte.
                Ui.Get<ComboBox>(ms, "AMIMessageTransmissionType").SelectedIndex = 1;
                Ui.Get<ComboBox>(ms, "AMIMessageImportance").SelectedIndex = 2;
                Tick(ms, "AMIMessageConfirmation");
                Tick(ms, "messagingStartTimeNow");
                Assert.False(Ui.Get<DateTimePicker>(ms, "AMIMessageStartTime").Enabled);
                Set(ms, "AMIMessageDuration", 60);
                Ui.Get<TextBox>(ms, "AMIMessageText").Text = "Peak hour";
                Ui.Press(ms, "AMICreateMessage");
                // The control byte 0x89 is 1 + (2 << 2) + 0x80 = 137. The ID 77 is "4D 00 00 00",
                // the start is zero for "now", and 60 minutes is "3C 00". The nine text bytes
                // follow, and 4 + 1 + 4 + 2 + 9 = 20 gives the length 0x14.
                AssertReceived(esi, "FF 10 06 14 4D 00 00 00 89 00 00 00 00 3C 00 50 65 61 6B 20 68 6F 75 72");
                Assert.Equal("77", Ui.Get<NumericUpDown>(ms, "AMIMessageCancelID").Text);
                // The device confirms the message, and the confirmation appears as one grid row
                // with the message ID and the device EUI.
                Assert.True(Ui.WaitUntil(() => confirmations.Rows.Count == 1));
                Assert.Equal(77, confirmations.Rows[0].Cells[0].Value);
                Assert.Equal(Dev, confirmations.Rows[0].Cells[1].Value.ToString());

                // At a time, no confirmation, until changed: no confirmation comes back.
                DateTime at = new DateTime(2030, 6, 15, 12, 34, 56);
                Ui.Press(ms, "getCurrentUTCTimeForMessaging");
                int id = int.Parse(Ui.Get<NumericUpDown>(ms, "AMIMessageID").Text);
                Assert.InRange(id, Ami(DateTime.UtcNow) - 5, Ami(DateTime.UtcNow));
                Ui.Get<ComboBox>(ms, "AMIMessageTransmissionType").SelectedIndex = 0;
                Ui.Get<ComboBox>(ms, "AMIMessageImportance").SelectedIndex = 3;
                Tick(ms, "AMIMessageConfirmation", false);
                Tick(ms, "messagingStartTimeNow", false);
                SetTime(ms, "AMIMessageStartDate", "AMIMessageStartTime", at);
                Ui.Press(ms, "AMIMessageDurationMax");
                Ui.Get<TextBox>(ms, "AMIMessageText").Text = "Hi";
                Ui.Press(ms, "AMICreateMessage");
                // The control byte is 0 + (3 << 2) = 0x0C with confirmation off. The Max duration
                // button gives "FF FF", and two text bytes make the length 4 + 1 + 4 + 2 + 2 =
                // 0x0D.
                AssertReceived(esi, "FF 10 06 0D " + Le(id, 4) + " 0C " + Le(Ami(at), 4) + " FF FF 48 69");
                // Pumps for half a second so that a confirmation, had one been sent, would already
                // be in the grid.
                Ui.Pump(500);
                Assert.Equal(1, confirmations.Rows.Count);

                // Cancel the first message: inter-PAN only (2), critical (3 << 2).
                Set(ms, "AMIMessageCancelID", 77);
                Ui.Get<ComboBox>(ms, "AMIMessageCancelTransmissionType").SelectedIndex = 2;
                Ui.Get<ComboBox>(ms, "AMIMessageCancelImportance").SelectedIndex = 3;
                Ui.Press(ms, "AMIMessageCancel");
                // The control byte 0x0E is 2 + (3 << 2) = 14. The frame carries only the ID and
                // that byte, hence the length 05.
                AssertReceived(esi, "FF 10 07 05 4D 00 00 00 0E");

                Ui.Press(ms, "clearMessageConfirmations");
                // Clearing empties the grid at once, without waiting on the device.
                Assert.Equal(0, confirmations.Rows.Count);
                Set(ms, "AMIMessageID", 79);
                Tick(ms, "AMIMessageConfirmation");
                Ui.Press(ms, "AMICreateMessage");
                Assert.True(Ui.WaitUntil(() => confirmations.Rows.Count == 1));
                // 79 comes from the ID field set just above. The other fields keep the second
                // message's values, with confirmation ticked again.
                Assert.Equal(79, confirmations.Rows[0].Cells[0].Value);
            }
        }

        // ---- Metering -------------------------------------------------------------------------

        [Fact]
        public void MeteringAttributesReachTheDeviceWithTheFieldsEntered()
        {
            // With no options, the Esi's network is not formed, and that is the refusal checked
            // here.
            using (Esi down = new Esi())
            {
                // The only check these sends make: the network must be up.
                MainScreen ms = down.Open();
                ClickExpectingMessage(ms, "msSetMeterStatus", "Network down! Please form a network to send commands.");
                Assert.Equal(0, CountReceived(down, "FF 10 0C"));
            }
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();

                // Six little-endian bytes: "05 04 03 02 01 00".
                Set(ms, "smCurrentSummationDelivered", 0x0102030405);
                Ui.Press(ms, "smCreateReadingInformation");
                // After the summation come 24 zero bytes for fields left at zero, the low two
                // bytes of one picker time, a zero byte, and three 4-byte picker times. 6 + 24 + 2
                // + 1 + 4 + 4 + 4 = 45 = 0x2D.
                AssertReceived(esi, "FF 10 0A 2D 05 04 03 02 01 00" + string.Concat(Enumerable.Repeat(" 00", 24)) + " " + Le(PickedAmi(ms, "smDFTDate", "smDFTTime"), 2)
                    + " 00 " + Le(PickedAmi(ms, "smRSTDate", "smRSTTime"), 4) + " " + Le(PickedAmi(ms, "smCMDDTDate", "smCMDDTTime"), 4) + " " + Le(PickedAmi(ms, "smCMDRTDate", "smCMDRTTime"), 4));

                Set(ms, "touCurrentTier1SummationDelivered", 1);
                Set(ms, "touCurrentTier2SummationDelivered", 0x0200);
                Set(ms, "touCurrentTier3SummationDelivered", 0x030000);
                // The largest value six bytes hold, so the field must come out all FF.
                Set(ms, "touCurrentTier4SummationDelivered", 0xFFFFFFFFFFFF);
                Ui.Press(ms, "touCreateTOUInformation");
                string zero6 = " 00 00 00 00 00 00";
                // Twelve 6-byte fields make 72 = 0x48. Each tier value entered is followed by a
                // zero field, and the five trailing zero fields are ones the test did not fill.
                AssertReceived(esi, "FF 10 0B 48 " + Le(1, 6) + zero6 + " " + Le(0x0200, 6) + zero6 + " " + Le(0x030000, 6) + zero6
                    + " FF FF FF FF FF FF" + zero6 + zero6 + zero6 + zero6 + zero6);

                // -2 goes out as a 3-byte two's-complement value, "FE FF FF".
                Set(ms, "espHCInstantaneousDemand", -2);
                Set(ms, "espHCCurrentDayConsumptionDelivered", 0x123456);
                Set(ms, "espHCPreviousDayConsumptionDelivered", 0x0A0B0C);
                Ui.Press(ms, "createESPHistoricalConsumption");
                // 3 + 6 + 6 + 4 + 4 + 6 = 29 = 0x1D. The day values are six bytes each, and the
                // two interval start times come from the pickers.
                AssertReceived(esi, "FF 10 0E 1D FE FF FF 56 34 12 00 00 00 0C 0B 0A 00 00 00 " + Le(PickedAmi(ms, "espHCPPIntervalStartTimeDeliveredDate", "espHCPPIntervalStartTimeDeliveredTime"), 4)
                    + " " + Le(PickedAmi(ms, "espHCPPIntervalStartTimeReceivedDate", "espHCPPIntervalStartTimeReceivedTime"), 4) + " 00 00 00 00 00 00");

                Tick(ms, "msLowBattery");
                Tick(ms, "msPowerFailure");
                Tick(ms, "msServiceDisconnectOpen");
                Ui.Press(ms, "msSetMeterStatus");
                // The three ticked flags together make the single status byte 0x4A.
                AssertReceived(esi, "FF 10 0C 01 4A");

                Set(ms, "lpcMaxNumberOfPeriodsDelivered", 24);
                Ui.Press(ms, "lpcSetLoadProfileConfiguration");
                // 24 periods is 0x18.
                AssertReceived(esi, "FF 10 0F 01 18");
            }
        }

        [Fact]
        public void FormattingIsSentAsBitmapsAndItsThreePreviewsShowTheScaledValue()
        {
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                Ui.Get<ComboBox>(ms, "fUnitOfMeasure").SelectedIndex = 2;           // ft³, 0x02
                Ui.Get<ComboBox>(ms, "fMeteringDeviceType").SelectedIndex = 1;      // gas, 1
                Set(ms, "fMultiplier", 3);
                Set(ms, "fDivisor", 1000);
                Set(ms, "fSFNoDigToLeft", 5); Set(ms, "fSFNoDigToRight", 3); Tick(ms, "fSFSurpressZeros");
                Set(ms, "fDFNoDigToLeft", 2); Set(ms, "fDFNoDigToRight", 1);
                Set(ms, "fHCFNoDigToLeft", 7); Set(ms, "fHCFNoDigToRight", 0);
                Ui.Press(ms, "fSetFormatting");
                // summation 3 | 5 << 3 | 0x80, demand 1 | 2 << 3, historical 0 | 7 << 3
                AssertReceived(esi, "FF 10 0D 0B 02 03 00 00 E8 03 00 AB 11 38 01");

                string unit = Ui.Get<ComboBox>(ms, "fUnitOfMeasure").SelectedItem.ToString();
                Set(ms, "sumFormattingTestValue", 1234567);                          // 3703.701
                Ui.Press(ms, "generateSumFormatValue");
                Assert.Equal("3703.701" + unit, Ui.Get<Label>(ms, "sumFormatGeneratedValue").Text);
                Set(ms, "demandFormattingTestValue", 5);                              // 0.015
                Ui.Press(ms, "generateDemandFormatValue");
                // 5 × 3 / 1000 = 0.015. Two digits left and one right, without zero suppression,
                // show it as "00.0".
                Assert.Equal("00.0" + unit, Ui.Get<Label>(ms, "demandFormatGeneratedValue").Text);
                Set(ms, "hcFormattingTestValue", 123456);                             // 370.368
                Ui.Press(ms, "generateHCFormatValue");
                // 123456 × 3 / 1000 = 370.368. With seven digits left and none right, zeros are
                // padded to seven and the fraction is dropped: "0000370".
                Assert.Equal("0000370" + unit, Ui.Get<Label>(ms, "hcFormatGeneratedValue").Text);

                // A zero divisor leaves the value unscaled instead of failing.
                Set(ms, "fDivisor", 0);
                Ui.Press(ms, "generateSumFormatValue");
                // The multiplier of 3 is left out as well, and the value keeps the three decimals
                // set for the summation format.
                Assert.Equal("1234567.000" + unit, Ui.Get<Label>(ms, "sumFormatGeneratedValue").Text);
            }
        }

        // ---- Price ----------------------------------------------------------------------------

        [Fact]
        public void PublishedPriceReachesTheDeviceWithTheFieldsEnteredAndThePreviewShowsIt()
        {
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                DateTime current = new DateTime(2030, 1, 2, 3, 4, 5), start = new DateTime(2030, 1, 2, 6, 0, 0);
                Set(ms, "pProviderID", 1000);
                Ui.Get<TextBox>(ms, "pRateLabel").Text = "Peak";
                Set(ms, "pIssuerEventID", 2024);
                SetTime(ms, "pCurrentTimeDate", "pCurrentTimeTime", current);
                Ui.Get<ComboBox>(ms, "pUnitOfMeasure").SelectedIndex = 0;
                Ui.Get<ComboBox>(ms, "pCurrency").SelectedIndex = 1;                  // USD, 840
                Set(ms, "pTrailingDigit", 2);
                Ui.Get<ComboBox>(ms, "pTier").SelectedIndex = 3;
                Set(ms, "pNoOfTiersAvailable", 4);
                Ui.Get<ComboBox>(ms, "pRegisterTier").SelectedIndex = 2;
                SetTime(ms, "pStartTimeDate", "pStartTimeTime", start);
                Set(ms, "pDuration", 120);
                Set(ms, "pPrice", 1234);
                Set(ms, "pGenerationPrice", 999);
                Tick(ms, "pEnablePriceRatio");
                Assert.True(Ui.Get<NumericUpDown>(ms, "pPriceRatio").Enabled);
                Assert.False(Ui.Get<NumericUpDown>(ms, "pGenerationPriceRatio").Enabled);
                Set(ms, "pPriceRatio", 1.5m);

                Ui.Press(ms, "pGeneratePrices");
                // 1234 with trailing digit 2 shows as 12.34, and 999 as 9.99, each followed by the
                // currency name.
                Assert.Equal("12.34 (USD)", Ui.Get<Label>(ms, "pGeneratedPrice").Text);
                Assert.Equal("9.99 (USD)", Ui.Get<Label>(ms, "pGeneratedGenerationPrice").Text);

                string zeros9 = string.Concat(Enumerable.Repeat(" 00", 9));
                Ui.Press(ms, "pPublishPrice");
                // Provider 1000 is "E8 03 00 00", the label "Peak" is preceded by its length 04,
                // and event ID 2024 is "E8 07 00 00". Currency 840 is "48 03". 23 and 42 put
                // trailing digit 2 and tier 3, then 4 tiers and register tier 2, in high and low
                // nibbles. 120 minutes is "78 00" and 1234 is "D2 04 00 00". Ratio 1.5 is sent in
                // tenths as 0F. FF follows the generation price 999 because its ratio is off. The
                // total is 47 = 0x2F.
                AssertReceived(esi, "FF 10 08 2F E8 03 00 00 04 50 65 61 6B E8 07 00 00 " + Le(Ami(current), 4) + " 00 48 03 23 42 "
                    + Le(Ami(start), 4) + " 78 00 D2 04 00 00 0F E7 03 00 00 FF" + zeros9);

                // Start now, generation ratio on and price ratio off.
                Tick(ms, "priceStartTimeNow");
                Assert.False(Ui.Get<DateTimePicker>(ms, "pStartTimeDate").Enabled);
                Tick(ms, "pEnablePriceRatio", false);
                Tick(ms, "pEnableGenerationPriceRatio");
                Set(ms, "pGenerationPriceRatio", 25.5m);
                Ui.Press(ms, "pGetCurrentUTCTimeForIEED");
                int id = int.Parse(Ui.Get<NumericUpDown>(ms, "pIssuerEventID").Text);
                Assert.InRange(id, Ami(DateTime.UtcNow) - 5, Ami(DateTime.UtcNow));
                Ui.Press(ms, "pPublishPrice");
                // The start is zero for "now", and the disabled price ratio is FF. The generation
                // ratio 25.5 in tenths is 255, which is also FF.
                AssertReceived(esi, "FF 10 08 2F E8 03 00 00 04 50 65 61 6B " + Le(id, 4) + " " + Le(Ami(current), 4) + " 00 48 03 23 42 "
                    + "00 00 00 00 78 00 D2 04 00 00 FF E7 03 00 00 FF" + zeros9);
            }
        }

        // ---- Scheduled Events -----------------------------------------------------------------

        private static void Choose(MainScreen ms, string combo, int index)
        {
            Ui.Get<ComboBox>(ms, combo).SelectedIndex = index;
        }

        private static DateTime AtHour(int hour)
        {
            // Only the hour is kept by the schedule, as the file checks show, so today's date is
            // used for convenience.
            return DateTime.Today.AddHours(hour);
        }

        [Fact]
        public void SchedulesAreRefusedWithoutEventsOrDaysAndSurviveARestartUntilCleared()
        {
            string drlcFile = Path.Combine(AppData, "drlc_schedule.txt"), priceFile = Path.Combine(AppData, "price_schedule.txt");
            // No port is opened, because creating, saving, reloading and clearing schedules need
            // no connection.
            MainScreen ms = new MainScreen("STANDARD_MODE");
            try
            {
                ms.Show();
                Ui.Pump(100);
                // Yes answers the clear confirmation, so schedules saved by an earlier run are
                // emptied before this test relies on the file contents.
                Ui.Answer = DialogResult.Yes;
                Ui.Press(ms, "clearSchedDRLC");
                Ui.Press(ms, "clearSchedPrices");
                Ui.Answer = DialogResult.OK;
                // Unticks every event and day box, so the refusals below are not hidden by state
                // left from a loaded schedule.
                foreach (string f in new[] { "enableDE1", "enableDE2", "enableDE3", "enableDE4", "deSu", "deM", "deT", "deW", "deR", "deF", "deS",
                                             "enablePE1", "enablePE2", "enablePE3", "enablePE4", "enablePE5", "enablePE6", "peSu", "peM", "peT", "peW", "peR", "peF", "peS" })
                    Tick(ms, f, false);

                // Load control: no event enabled, then no day ticked.
                ClickExpectingMessage(ms, "createSchedDRLC", "You must select at least one Load Control event to schedule.");
                Tick(ms, "enableDE1");
                // Ticking an event enables its time picker.
                Assert.True(Ui.Get<DateTimePicker>(ms, "deTime1").Enabled);
                ClickExpectingMessage(ms, "createSchedDRLC", "You must select at least one day of the week on which scheduled Load Control events are to execute.");
                Assert.Equal(0, Ui.Get<DataGridView>(ms, "scheduledDRLCEvents").Rows.Count);
                Ui.Get<DateTimePicker>(ms, "deTime1").Value = AtHour(14);
                Set(ms, "deDuration1", 30);
                Choose(ms, "deCriticality1", 2);
                Tick(ms, "enableDE3");
                Ui.Get<DateTimePicker>(ms, "deTime3").Value = AtHour(18);
                Set(ms, "deDuration3", 90);
                Choose(ms, "deCriticality3", 6);
                Tick(ms, "deM"); Tick(ms, "deW"); Tick(ms, "deF");
                Ui.Press(ms, "createSchedDRLC");
                DataGridView drlcGrid = Ui.Get<DataGridView>(ms, "scheduledDRLCEvents");
                Assert.Equal(2, drlcGrid.Rows.Count);
                // Day names are joined with a trailing space each, which is why the text ends in a
                // space.
                Assert.Equal("M W F ", drlcGrid.Rows[0].Cells[2].Value);
                // Saved fields: event number, time (only its hour is compared), duration,
                // criticality and day mask. Index 2 is stored as 3 and index 6 as 7. The mask sets
                // one bit per day, counted from Sunday as bit 0: M, W, F give 2 + 8 + 32 = 42.
                Assert.Equal(new[] { "1,14,30,3,42", "3,18,90,7,42" },
                    File.ReadAllLines(drlcFile).Select(l => l.Split(',')).Select(p => string.Join(",", p[0], DateTime.Parse(p[1]).Hour, p[2], p[3], p[4])));

                // Price: the same two refusals.
                ClickExpectingMessage(ms, "createSchedPrices", "You must select at least one Price event to schedule.");
                Tick(ms, "enablePE2");
                ClickExpectingMessage(ms, "createSchedPrices", "You must select at least one day of the week on which scheduled Price events are to execute.");
                Ui.Get<DateTimePicker>(ms, "peTime2").Value = AtHour(9);
                Set(ms, "peDuration2", 45);
                Choose(ms, "peTier2", 2);
                Set(ms, "peNumTier2", 3);
                Tick(ms, "peSu"); Tick(ms, "peS");
                Ui.Press(ms, "createSchedPrices");
                DataGridView priceGrid = Ui.Get<DataGridView>(ms, "scheduledPriceEvents");
                Assert.Equal(1, priceGrid.Rows.Count);
                // Unlike criticality, the tier index 2 is stored unchanged, and 3 is the tier
                // count. Sunday and Saturday give 1 + 64 = 65.
                Assert.Equal(new[] { "2,9,45,2,3,65" },
                    File.ReadAllLines(priceFile).Select(l => l.Split(',')).Select(p => string.Join(",", p[0], DateTime.Parse(p[1]).Hour, p[2], p[3], p[4], p[5])));

                // A restart shows both schedules again, in the grids and in the fields; a saved
                // line that does not parse is left out.
                File.AppendAllText(drlcFile, "4,not a time,10,1,42\n");
                // The bad lines go after valid ones, so skipping them must not drop the rows
                // before them. Both files then still yield 2 and 1 rows.
                File.AppendAllText(priceFile, "5,not a time,10,1,3,65\n");
                ms.Close(); ms.Dispose();
                ms = new MainScreen("STANDARD_MODE");
                ms.Show();
                Ui.Pump(100);
                Assert.Equal(2, Ui.Get<DataGridView>(ms, "scheduledDRLCEvents").Rows.Count);
                Assert.True(Ui.Get<CheckBox>(ms, "enableDE1").Checked && Ui.Get<CheckBox>(ms, "enableDE3").Checked);
                Assert.False(Ui.Get<CheckBox>(ms, "enableDE2").Checked || Ui.Get<CheckBox>(ms, "enableDE4").Checked);
                Assert.Equal(14, Ui.Get<DateTimePicker>(ms, "deTime1").Value.Hour);
                Assert.Equal(90, Ui.Get<NumericUpDown>(ms, "deDuration3").Value);
                // The stored criticality 7 is turned back into index 6 on load.
                Assert.Equal(6, Ui.Get<ComboBox>(ms, "deCriticality3").SelectedIndex);
                Assert.Equal(new[] { false, true, false, true, false, true, false },
                    new[] { "deSu", "deM", "deT", "deW", "deR", "deF", "deS" }.Select(d => Ui.Get<CheckBox>(ms, d).Checked));
                Assert.Equal(1, Ui.Get<DataGridView>(ms, "scheduledPriceEvents").Rows.Count);
                Assert.True(Ui.Get<CheckBox>(ms, "enablePE2").Checked);
                Assert.Equal(9, Ui.Get<DateTimePicker>(ms, "peTime2").Value.Hour);
                Assert.Equal(2, Ui.Get<ComboBox>(ms, "peTier2").SelectedIndex);
                Assert.Equal(3, Ui.Get<NumericUpDown>(ms, "peNumTier2").Value);
                Assert.Equal(new[] { true, false, false, false, false, false, true },
                    new[] { "peSu", "peM", "peT", "peW", "peR", "peF", "peS" }.Select(d => Ui.Get<CheckBox>(ms, d).Checked));

                // Clear asks first: No keeps the schedule, Yes empties grid and file.
                Ui.Answer = DialogResult.No;
                // The confirmation text appears whichever answer is given; only Yes empties
                // anything.
                ClickExpectingMessage(ms, "clearSchedDRLC", "Clearing the schedule will permanently delete all entries.");
                Assert.Equal(2, Ui.Get<DataGridView>(ms, "scheduledDRLCEvents").Rows.Count);
                Ui.Answer = DialogResult.Yes;
                ClickExpectingMessage(ms, "clearSchedDRLC", "Clearing the schedule will permanently delete all entries.");
                ClickExpectingMessage(ms, "clearSchedPrices", "Clearing the schedule will permanently delete all entries.");
                Assert.Equal(0, Ui.Get<DataGridView>(ms, "scheduledDRLCEvents").Rows.Count);
                Assert.Equal(0, Ui.Get<DataGridView>(ms, "scheduledPriceEvents").Rows.Count);
                // The files remain after clearing but hold no lines, which is why a later restart
                // loads an empty schedule.
                Assert.Empty(File.ReadAllLines(drlcFile));
                Assert.Empty(File.ReadAllLines(priceFile));

                ms.Close(); ms.Dispose();
                ms = new MainScreen("STANDARD_MODE");
                ms.Show();
                Ui.Pump(100);
                Assert.Equal(0, Ui.Get<DataGridView>(ms, "scheduledDRLCEvents").Rows.Count + Ui.Get<DataGridView>(ms, "scheduledPriceEvents").Rows.Count);
            }
            finally
            {
                // Closes whichever MainScreen the test reached, since ms is reassigned on each
                // restart.
                ms.Close();
                ms.Dispose();
            }
        }

        [Fact]
        public void SchedulerStartsAndStopsAndSendsTheEventsDueThisHourThroughTheDelayedWorker()
        {
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                // Stay clear of an hour change between scheduling and executing.
                Ui.WaitUntil(() => !(DateTime.Now.Minute == 59 && DateTime.Now.Second >= 50), 15000);
                DateTime now = DateTime.Now;
                // Indexed by DayOfWeek, which counts from Sunday = 0, and combined with "de" or
                // "pe" to name the day box.
                string today = new[] { "Su", "M", "T", "W", "R", "F", "S" }[(int)now.DayOfWeek];
                string tomorrow = new[] { "Su", "M", "T", "W", "R", "F", "S" }[((int)now.DayOfWeek + 1) % 7];

                // Load control: event 2 due this hour, event 1 at another hour.
                Tick(ms, "enableDE1");
                // Five hours ahead modulo 24 is never the current hour, so event 1 must not be
                // sent.
                Ui.Get<DateTimePicker>(ms, "deTime1").Value = AtHour((now.Hour + 5) % 24);
                Tick(ms, "enableDE2");
                Ui.Get<DateTimePicker>(ms, "deTime2").Value = AtHour(now.Hour);
                Set(ms, "deDuration2", 15);
                Choose(ms, "deCriticality2", 4);
                Tick(ms, "de" + today);
                Ui.Press(ms, "createSchedDRLC");
                // Price: event 1 at another hour, event 4 this hour, first on tomorrow only.
                Tick(ms, "enablePE1");
                Ui.Get<DateTimePicker>(ms, "peTime1").Value = AtHour((now.Hour + 3) % 24);
                Tick(ms, "enablePE4");
                Ui.Get<DateTimePicker>(ms, "peTime4").Value = AtHour(now.Hour);
                Set(ms, "peDuration4", 300);
                Choose(ms, "peTier4", 5);
                Set(ms, "peNumTier4", 6);
                Tick(ms, "pe" + tomorrow);
                Ui.Press(ms, "createSchedPrices");
                // With only tomorrow ticked, the event due this hour must add no frame to
                // scheduleFrames.
                Ui.Call(ms, "executePriceEvents");
                var frames = Ui.Get<System.ComponentModel.BindingList<Communications.Frames.Frame>>(ms, "scheduleFrames");
                Assert.Empty(frames);
                Tick(ms, "pe" + tomorrow, false);
                Tick(ms, "pe" + today);
                Ui.Press(ms, "createSchedPrices");
                // Both enabled price events are saved as rows, even though only event 4 falls in
                // this hour.
                Assert.Equal(2, Ui.Get<DataGridView>(ms, "scheduledPriceEvents").Rows.Count);

                Button control = Ui.Get<Button>(ms, "eventControl");
                Timer timer = Ui.Get<Timer>(ms, "scheduleTimer");
                Ui.Press(ms, "eventControl");
                Assert.Equal("Stop", control.Text);
                Assert.True(timer.Enabled);

                // What the hourly tick runs, then hands to the delayed worker.
                Ui.Call(ms, "executeLoadControlEvents");
                Ui.Call(ms, "executePriceEvents");
                Assert.Equal(2, frames.Count);
                // SerialOperation is private and nested, so it is found and built through
                // reflection, taking the frame array and 1000.
                Type operation = typeof(MainScreen).GetNestedType("SerialOperation", BindingFlags.NonPublic);
                Ui.Get<System.ComponentModel.BackgroundWorker>(ms, "serialOpsWithDelayWorker")
                    .RunWorkerAsync(Activator.CreateInstance(operation, frames.ToArray(), 1000));
                frames.Clear();

                // Event ID 2 is "02 00 00 00", 15 minutes is "0F 00" and criticality index 4 is
                // 05. "??" skips the start time, which is checked on its own below.
                AssertReceived(esi, "FF 10 00 17 02 00 00 00 FF 0F 00 ?? ?? ?? ?? 0F 00 05 FF FF 00 80 00 80 80 FF 00");
                // The duration 300 is "2C 01". Tier index 5 and six tiers show up in the pair 05
                // and 60. The times are skipped with "??".
                AssertReceived(esi, "FF 10 08 30 01 00 00 00 05 4C 41 42 45 4C 01 00 00 00 ?? ?? ?? ?? 00 48 03 05 60 ?? ?? ?? ?? 2C 01 "
                    + "01 00 00 00 00 00 00 00 00 00" + string.Concat(Enumerable.Repeat(" 00", 9)));
                string drlc = esi.Received().First(l => l.StartsWith("RX FF 10 00"));
                // After "RX" the start time is tokens 12 to 15. Reversed to big-endian and parsed
                // as hex, they must fall within the last minute before now.
                int sent = Convert.ToInt32(string.Concat(drlc.Split(' ').Skip(12).Take(4).Reverse()), 16);
                Assert.InRange(sent, Ami(DateTime.UtcNow) - 60, Ami(DateTime.UtcNow) + 1);

                DataGridView executed = Ui.Get<DataGridView>(ms, "eventsExecutedList");
                Assert.Equal(new[] { "Load Control 2", "Price 4" },
                    executed.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value));
                Ui.Press(ms, "clearEventsExecuted");
                Assert.Equal(0, executed.Rows.Count);

                Ui.Press(ms, "eventControl");
                Assert.Equal("Start", control.Text);
                Assert.False(timer.Enabled);

                // Closing the port stops a running scheduler; with the port closed it cannot start.
                Ui.Press(ms, "eventControl");
                // This press closes the already open port, and doing so must stop the scheduler
                // that was just started.
                Ui.Press(ms, "openSerialButton");
                Assert.False(timer.Enabled);
                Assert.Equal("Start", control.Text);
                ClickExpectingMessage(ms, "eventControl", "COM Port not open!");
                Assert.False(timer.Enabled);

                Ui.Answer = DialogResult.Yes;
                // Clears both saved schedules, so the files do not feed events into later runs.
                Ui.Press(ms, "clearSchedDRLC");
                Ui.Press(ms, "clearSchedPrices");
            }
        }

        // ---- Modes ----------------------------------------------------------------------------

        [Theory]
        [InlineData("LITE_MODE")]
        [InlineData("DEMO_MODE")]
        public void LiteAndDemoModesKeepTheirSmartEnergyTabsDisabledOnAnOpenPort(string mode)
        {
            using (Esi esi = new Esi("--formed", "--device", Dev + ",joined"))
            {
                MainScreen ms = esi.Open(mode);
                // Gives the opened port time to change control states before they are checked.
                Ui.Pump(500);
                TabControl metering = Ui.Get<TabControl>(ms, "simpleMeteringTabControl"), price = Ui.Get<TabControl>(ms, "priceTabControl"),
                    scheduled = Ui.Get<TabControl>(ms, "schedEventTabControl"), drlc = Ui.Get<TabControl>(ms, "AMITab");
                List<Control> locked = new List<Control>();
                foreach (string page in new[] { "readingInformation", "touInformation", "msAndLpc", "formatting", "espHistoricalConsumption" })
                    locked.AddRange(metering.TabPages[page].Controls.Cast<Control>());
                locked.AddRange(price.TabPages["publishPriceTab"].Controls.Cast<Control>());
                foreach (string page in new[] { "schedEventControl", "schedDrlcTab", "schedPriceTab" })
                    locked.AddRange(scheduled.TabPages[page].Controls.Cast<Control>());
                List<Control> demoOnly = new List<Control>();
                foreach (string page in new[] { "loadControlEventTab", "cancelLoadEventTab", "attributeTab" })
                    demoOnly.AddRange(drlc.TabPages[page].Controls.Cast<Control>());
                demoOnly.AddRange(Ui.Get<TabPage>(ms, "AMI_Message").Controls.Cast<Control>());

                Assert.NotEmpty(locked);
                Assert.All(locked, c => Assert.False(c.Enabled, c.Name));
                bool demo = mode == "DEMO_MODE";
                // These pages are enabled only in LITE_MODE, while everything in locked is
                // disabled in both modes.
                Assert.All(demoOnly, c => Assert.Equal(!demo, c.Enabled));

                // Their buttons do nothing.
                int before = esi.Received().Count;
                foreach (string b in new[] { "msSetMeterStatus", "fSetFormatting", "pPublishPrice", "createSchedDRLC", "eventControl" })
                    Ui.Press(ms, b);
                // In DEMO these buttons are disabled too, so pressing them must also send nothing.
                if (demo) { Ui.Press(ms, "AMICreateMessage"); Ui.Press(ms, "cancelAllDRLCButton"); }
                Ui.Pump(300);
                Assert.DoesNotContain(esi.Received().Skip(before), l => l.StartsWith("RX FF 10"));
                // No refusal message may appear either: the disabled buttons do nothing at all.
                Assert.Empty(Ui.Messages);
                Assert.Equal("Start", Ui.Get<Button>(ms, "eventControl").Text);

                // LITE keeps the DRLC tab.
                if (!demo)
                {
                    Ui.Press(ms, "cancelAllDRLCButton");
                    // The trailing 00 shows the cancel-all "immediately" box unticked, unlike the
                    // 01 in the cancelling test.
                    AssertReceived(esi, "FF 10 02 01 00");
                }
            }
        }
    }
}
