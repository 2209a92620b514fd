/*
 * Drives the main window's Time, ZCL HVAC, ZCL General and Custom Data tabs end to end. Each test
 * creates an Esi, opens MainScreen on it through Esi.Open, sets controls and presses buttons by
 * name through the Ui helpers, then checks two things: the frames the Esi logged as received, and
 * the values the window shows after the replies. Expected frames are built as full wire text by
 * Frame, Le and Wire, so each assertion also covers the length byte and the checksum. Before a
 * press, Idle waits for the serial traffic to go quiet. The received-line count taken just before
 * the press is then passed to NextFrame as a mark, so only traffic caused by that press is
 * searched. The constructor saves config.txt and Dispose restores it, because tests write
 * preferences that would otherwise carry over to later tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Tests
{
    /// <summary>
    /// Time tab, ZCL HVAC tab, ZCL General tab (attributes and Identify) and Custom Data tab, each
    /// driven through MainScreen on a port opened to the ESI stand-in. config.txt is put back after
    /// each test.
    /// </summary>
    public class ZclAndTimeTests : IDisposable
    {
        /// <summary>
        /// EUI64 of the joined device, written most significant byte first. It is passed to Esi as
        /// the joined device, and Wire reverses it to "77 66 55 44 33 22 11 00" for expected
        /// frames.
        /// </summary>
        private const string Device = "0011223344556677";
        /// <summary>
        /// Zero point of the 32-bit time values on the wire. Ami turns a DateTime into whole
        /// seconds since this moment.
        /// </summary>
        private static readonly DateTime AmiEpoch = new DateTime(2000, 1, 1);
        // Read after Ui.Init(), which points the program's data folder at the tests' own.
        private static string ConfigPath
        {
            get { Ui.Init(); return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WELTATRO Research", "RSED ESP", "config.txt"); }
        }
        /// <summary>
        /// Bytes of config.txt as they were before the test, or null if the file did not exist.
        /// Dispose uses this to choose between rewriting the file and deleting it.
        /// </summary>
        private readonly byte[] config;

        public ZclAndTimeTests()
        {
            Ui.Init();
            // The snapshot is taken after Ui.Init, so it is read from the tests' data folder and
            // not the user's.
            config = File.Exists(ConfigPath) ? File.ReadAllBytes(ConfigPath) : null;
            // Message boxes are answered OK unless a test sets Ui.Answer itself. Dispose sets it
            // back so a Cancel in one test cannot leak into the next.
            Ui.Answer = DialogResult.OK;
            // Cleared under its lock, so Ui.LastMessage in this test only sees messages raised by
            // this test.
            lock (Ui.Messages) Ui.Messages.Clear();
        }

        public void Dispose()
        {
            Ui.Answer = DialogResult.OK;
            // Restore the saved bytes if there were any. Otherwise delete a file the test created,
            // so the next test starts from default preferences.
            if (config != null) File.WriteAllBytes(ConfigPath, config);
            else if (File.Exists(ConfigPath)) File.Delete(ConfigPath);
        }

        // ----- Time tab -------------------------------------------------------------------------

        [Fact]
        public void TimeTabReadsAndWritesTheEsiClockAndTimeZone()
        {
            // With no arguments the Esi has no formed network, which is enough for the Time tab's
            // commands to the ESI itself.
            using (Esi esi = new Esi())
            {
                MainScreen ms = esi.Open();
                // Lets the start-up traffic finish before the first mark is taken, so NextFrame
                // cannot match a frame sent during start-up.
                Idle(ms);

                // Time zone with DST switched off: the DST fields go out as 0 (as in the automatic
                // write of a zone without DST) and read back as a zone of that offset without DST.
                ComboBox zone = Ui.Get<ComboBox>(ms, "timeZone");
                CheckBox dst = Ui.Get<CheckBox>(ms, "enableDST");
                // Choosing a zone fills the offset label from its base offset in seconds: Sydney's
                // 10 hours give 36000.
                zone.SelectedItem = Zone(zone, "Australia/Sydney");
                Assert.Equal("36000", Ui.Get<Label>(ms, "timeZoneOffset").Text);
                dst.Checked = false;
                Assert.False(Ui.Get<DateTimePicker>(ms, "dstStartDate").Enabled);
                // Lines received before this count are ignored by NextFrame, so only the frame
                // caused by the next press is matched.
                int mark = esi.Received().Count;
                Ui.Press(ms, "writeTimeZone");
                // Le(36000, 4) gives "A0 8C 00 00". The three zeroed fields follow, for a length
                // of 0x10, i.e. four 4-byte fields.
                Assert.Equal(Frame("10 1F 10 " + Le(36000, 4) + " " + Le(0, 4) + " " + Le(0, 4) + " " + Le(0, 4)),
                    NextFrame(esi, mark, "FF 10 1F"));
                // Berlin has DST, so dst turns on. The read that follows must switch it off again,
                // which shows the reply replaced the selection.
                zone.SelectedItem = Zone(zone, "Europe/Berlin");
                Assert.True(dst.Checked);
                Idle(ms);
                Ui.Press(ms, "readTimeZone");
                // Polled because the reply arrives asynchronously and is applied on the UI thread.
                Assert.True(Ui.WaitUntil(() => !dst.Checked), "DST still shown as on");
                Assert.False(Ui.Get<NumericUpDown>(ms, "dstShift").Enabled);
                TimeZoneInfo read = (TimeZoneInfo)zone.SelectedItem;
                Assert.NotNull(read);
                Assert.Equal(TimeSpan.FromHours(10), read.BaseUtcOffset);
                // Checks every day from 1 January of this year, so the zone rebuilt from the reply
                // has no DST rule at any time of the year.
                Assert.DoesNotContain(Enumerable.Range(0, 366), d => read.IsDaylightSavingTime(new DateTime(DateTime.Now.Year, 1, 1).AddDays(d)));

                // Time zone with DST: this year's DST window of the zone and its shift go out and
                // come back.
                TimeZoneInfo chicago = Zone(zone, "America/Chicago");
                zone.SelectedItem = chicago;
                // The pickers are filled from the chosen zone's DST rule for the current year. The
                // asserts below check that start and end bracket the real transitions to within a
                // day.
                DateTime start = Ui.Get<DateTimePicker>(ms, "dstStartDate").Value;
                DateTime end = Ui.Get<DateTimePicker>(ms, "dstEndDate").Value;
                Assert.True(dst.Checked);
                Assert.Equal(3600m, Ui.Get<NumericUpDown>(ms, "dstShift").Value);
                Assert.Equal(DateTime.Now.Year, start.Year);
                Assert.False(chicago.IsDaylightSavingTime(start.AddDays(-1)));
                Assert.True(chicago.IsDaylightSavingTime(start.AddDays(1)));
                Assert.True(chicago.IsDaylightSavingTime(end.AddDays(-1)));
                Assert.False(chicago.IsDaylightSavingTime(end.AddDays(1)));
                mark = esi.Received().Count;
                Idle(ms);
                Ui.Press(ms, "writeTimeZone");
                // A negative offset keeps its sign bits through the shift on long: Le(-21600, 4)
                // gives "A0 AB FF FF". The start and end are sent as Ami seconds, followed by the
                // 3600 s shift.
                Assert.Equal(Frame("10 1F 10 " + Le(-21600, 4) + " " + Le(Ami(start), 4) + " " + Le(Ami(end), 4) + " " + Le(3600, 4)),
                    NextFrame(esi, mark, "FF 10 1F"));
                // Tokyo has another offset and no DST, so the wait below only succeeds once the
                // read brings back −6 hours with DST on.
                zone.SelectedItem = Zone(zone, "Asia/Tokyo");
                Idle(ms);
                Ui.Press(ms, "readTimeZone");
                Assert.True(Ui.WaitUntil(() => dst.Checked && ((TimeZoneInfo)zone.SelectedItem).BaseUtcOffset == TimeSpan.FromHours(-6)));
                // Exact equality shows the window went out and came back in whole seconds, without
                // drift.
                Assert.Equal(start, Ui.Get<DateTimePicker>(ms, "dstStartDate").Value);
                Assert.Equal(end, Ui.Get<DateTimePicker>(ms, "dstEndDate").Value);
                Assert.Equal(3600m, Ui.Get<NumericUpDown>(ms, "dstShift").Value);

                // Write UTC time from the pickers (a time inside the DST window), read it back.
                DateTimePicker date = Ui.Get<DateTimePicker>(ms, "writeDatePicker");
                DateTimePicker time = Ui.Get<DateTimePicker>(ms, "writeTimePicker");
                // Ten days after DST starts at 05:06:07, so the later standard/local check falls
                // inside the DST window.
                DateTime written = start.Date.AddDays(10).AddHours(5).AddMinutes(6).AddSeconds(7);
                date.Value = written.Date;
                // Only the time of day of this picker is used. The date comes from the date
                // picker, which is why the expected frame is built from written and not from
                // 2001-02-03.
                time.Value = new DateTime(2001, 2, 3, 5, 6, 7);
                mark = esi.Received().Count;
                Idle(ms);
                Ui.Press(ms, "writeTimeButton");
                // Length 5: four bytes of Ami seconds, then one 00 byte.
                Assert.Equal(Frame("10 05 05 " + Le(Ami(written), 4) + " 00"), NextFrame(esi, mark, "FF 10 05"));
                Idle(ms);
                Ui.Press(ms, "readTimeButton");
                Label utc = Ui.Get<Label>(ms, "readTimeResponse");
                Assert.True(Ui.WaitUntil(() => utc.Text != ""));
                // AssertNear accepts up to 10 s later than written, since the ESI clock runs on
                // between the write and the read.
                AssertNear(written, utc.Text);

                // Read ESI time: standard time = UTC + zone offset, local time adds the DST shift.
                Idle(ms);
                Ui.Press(ms, "readStandardLocalTime");
                Label standard = Ui.Get<Label>(ms, "standardTime"), local = Ui.Get<Label>(ms, "localTime");
                // Chicago's base offset of −6 hours gives standard time. Local time adds the 3600
                // s shift, giving −5 hours.
                Assert.True(Ui.WaitUntil(() => Near(written.AddHours(-6), standard.Text)), standard.Text);
                AssertNear(written.AddHours(-5), local.Text);

                // Current UTC Time fills both pickers with the time now in UTC.
                Ui.Press(ms, "timeCurrentTime");
                DateTime now = DateTime.UtcNow;
                Assert.Equal(now.Date, date.Value.Date);
                // Compared only to within 5 s, because the press and DateTime.UtcNow are read at
                // different instants.
                Assert.InRange((time.Value.TimeOfDay - now.TimeOfDay).Duration().TotalSeconds, 0, 5);
            }
        }

        [Fact]
        public void TimeIsSyncedAfterTheFirmwareCheckAndEveryFiveMinutesUnlessDisabled()
        {
            // Turning on developer mode before opening makes the window add the developer tab that
            // holds the checkbox for disabling automatic writes. Dispose puts config.txt back
            // afterwards.
            Preferences developer = new Preferences();
            developer.EnableDeveloper = true;
            developer.writeToFile();
            using (Esi esi = new Esi())
            {
                // Taken before opening, so the ESI time read at start-up can be compared against
                // it with Near.
                DateTime opened = DateTime.UtcNow;
                MainScreen ms = esi.Open();
                // After the firmware check the local zone (UTC here, no DST) is written and the
                // ESI time read back.
                Assert.Equal(Frame("10 1F 10 " + string.Join(" ", Enumerable.Repeat("00", 16))), NextFrame(esi, 0, "FF 10 1F"));
                // The time read after the zone write carries no payload, so its length is 00.
                Assert.Equal(Frame("10 20 00"), NextFrame(esi, 0, "FF 10 20"));
                Assert.True(Ui.WaitUntil(() => Near(opened, Ui.Get<Label>(ms, "standardTime").Text)), Ui.Get<Label>(ms, "standardTime").Text);

                // The automatic write runs on a 5-minute timer; shortened here to see it run.
                Timer timer = Ui.Get<Timer>(ms, "utcTimeRefreshTimer");
                Assert.True(timer.Enabled, "time write timer not running");
                Assert.Equal(300000, timer.Interval);
                Idle(ms);
                int mark = esi.Received().Count;
                // With the interval at 300 ms the timer fires within the NextFrame wait. The time
                // it carries must then be within 5 s of now.
                timer.Interval = 300;
                string write = NextFrame(esi, mark, "FF 10 05");
                Assert.NotNull(write);
                // Drops "FF 10 05 05" (start, two headers, length) to get the four time bytes.
                byte[] t = write.Split(' ').Skip(4).Take(4).Select(b => Convert.ToByte(b, 16)).ToArray();
                // BitConverter.ToInt32 reads the bytes in the machine's order, which matches the
                // low-first wire order on little-endian machines.
                Assert.InRange((AmiEpoch.AddSeconds(BitConverter.ToInt32(t, 0)) - DateTime.UtcNow).Duration().TotalSeconds, 0, 5);

                // Disabled on the WELTATRO tab: no more writes.
                Assert.True(Ui.Get<TabControl>(ms, "tabControl").TabPages.ContainsKey("weltatroDeveloper"), "no developer tab");
                Ui.Get<CheckBox>(ms, "chkDisableAutomaticTimeWrites").Checked = true;
                // A write already due may still go out just after the box is ticked. Pumping first
                // keeps that write before the new mark.
                Ui.Pump(400);
                mark = esi.Received().Count;
                Ui.Pump(1200);
                // Over 1200 ms the 300 ms timer would have fired about four times, so no time
                // write shows the checkbox stops it.
                Assert.DoesNotContain(esi.Received().Skip(mark), l => l.StartsWith("RX FF 10 05"));
                // Put back so the window's timer does not keep firing at 300 ms until disposal.
                timer.Interval = 300000;
            }
        }

        // ----- ZCL HVAC tab ---------------------------------------------------------------------

        [Fact]
        public void HvacReadsAndWritesTheThermostatInFahrenheitAndCelsius()
        {
            Preferences fahrenheit = new Preferences();
            fahrenheit.EnableFahrenheitDisplay = true;
            // Saved before opening, so the window starts with temperatures in °F.
            fahrenheit.writeToFile();
            // Starts with a formed network and the device already joined, which the HVAC commands
            // need.
            using (Esi esi = new Esi("--formed", "--device", Device + ",joined"))
            {
                MainScreen ms = esi.Open();
                ComboBox device = Ui.Get<ComboBox>(ms, "hvacDeviceDropdown");
                // The dropdown only lists the device once the window has learnt of it, so the test
                // waits for exactly one entry.
                Assert.True(Ui.WaitUntil(() => device.Items.Count == 1));
                Idle(ms);
                // The node ID is taken from the Esi's own log and not fixed, since the join
                // assigns it.
                string node = Node(esi);
                // HVAC commands carry the EUI64 before the node ID. ZCL General and the other
                // commands use the reverse order.
                string target = Wire(Device) + " " + Wire(node);

                // No device chosen: refused with the program's message.
                device.SelectedIndex = -1;
                Ui.Press(ms, "readTemp");
                // Ui.LastMessage holds the text of the message box the refusal raised.
                Assert.Contains("Please select a target device", Ui.LastMessage());
                device.SelectedIndex = 0;

                // Read temperature: 21.50, -20.00 and 50.00 °C, tolerance 0.50 °C.
                int mark = esi.Received().Count;
                Ui.Press(ms, "readTemp");
                // Length 0x0A: the 8-byte EUI64 plus the 2-byte node ID.
                Assert.Equal(Frame("03 00 0A " + target), NextFrame(esi, mark, "FF 03 00"));
                // 21.50 °C × 9/5 + 32 = 70.70 °F. Likewise −20 °C gives −4 °F and 50 °C gives 122
                // °F.
                Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(ms, "tempMeasuredValue").Text == "70.70 °F"));
                Assert.Equal("-4.00 °F", Ui.Get<Label>(ms, "tempMinMeasuredValue").Text);
                Assert.Equal("122.00 °F", Ui.Get<Label>(ms, "tempMaxMeasuredValue").Text);
                // A tolerance is a difference, so it is only scaled by 1.8, with no +32: 0.50 °C
                // gives 0.90 °F. The label shows it without a leading zero.
                Assert.Equal(".90 °F", Ui.Get<Label>(ms, "tempTolerance").Text);

                // Read information: local 21.50 °C, no outdoor sensor, absolute limits, occupied.
                Idle(ms);
                mark = esi.Received().Count;
                Ui.Press(ms, "readThermostatInfo");
                Assert.Equal(Frame("02 00 0A " + target), NextFrame(esi, mark, "FF 02 00"));
                Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(ms, "localTemperature").Text == "70.70 °F"));
                Assert.Equal("N/A", Ui.Get<Label>(ms, "outdoorTemperature").Text);
                // These limits are the °F form of 7, 30, 16 and 32 °C. Only the 7 °C one is
                // checked again after the switch to °C.
                Assert.Equal("44.60 °F", Ui.Get<Label>(ms, "absMinHeatSetpointLimit").Text);
                Assert.Equal("86.00 °F", Ui.Get<Label>(ms, "absMaxHeatSetpointLimit").Text);
                Assert.Equal("60.80 °F", Ui.Get<Label>(ms, "absMinCoolSetpointLimit").Text);
                Assert.Equal("89.60 °F", Ui.Get<Label>(ms, "absMaxCoolSetpointLimit").Text);
                // The occupied flag from the reply ticks this box.
                Assert.True(Ui.Get<CheckBox>(ms, "occupiedCheck").Checked);

                // Write settings in °F, then read them back.
                Set(ms, "occupiedCoolingSetpoint", 77m);            // 25.00 °C
                Set(ms, "occupiedHeatingSetpoint", 68m);            // 20.00 °C
                Set(ms, "unoccupiedCoolingSetpoint", 82.4m);        // 28.00 °C
                Set(ms, "unoccupiedHeatingSetpoint", 60.8m);        // 16.00 °C
                Set(ms, "minHeatSetpointLimit", 50m);               // 10.00 °C
                Set(ms, "maxHeatSetpointLimit", 86m);               // 30.00 °C
                Set(ms, "minCoolSetpointLimit", 59m);               // 15.00 °C
                Set(ms, "maxCoolSetpointLimit", 95m);               // 35.00 °C
                Set(ms, "localTemperatureCalibration", 1.8m);       // 1.0 °C
                Set(ms, "minSetpointDeadband", 3.6m);               // 2.0 °C
                Ui.Get<CheckBox>(ms, "remoteSensingLocal").Checked = true;
                Ui.Get<CheckBox>(ms, "remoteSensingOutdoor").Checked = false;
                Ui.Get<CheckBox>(ms, "remoteSensingOccupancy").Checked = true;
                Ui.Get<CheckBox>(ms, "alarm0").Checked = false;
                Ui.Get<CheckBox>(ms, "alarm1").Checked = true;
                Ui.Get<CheckBox>(ms, "alarm2").Checked = false;
                Ui.Get<ComboBox>(ms, "controlSequenceOfOperation").SelectedIndex = 2;   // Heating Only
                Ui.Get<ComboBox>(ms, "systemMode").SelectedIndex = 2;                   // Cool = 3
                Idle(ms);
                mark = esi.Received().Count;
                Ui.Press(ms, "writeThermostatSettings");
                // Length 0x20 = 32: 10 target bytes, one calibration byte, eight 2-byte setpoints,
                // and five more bytes. Setpoints go in hundredths of °C, e.g. 25.00 → 2500 → "C4
                // 09". Calibration and deadband go in tenths, so 1.0 °C → 0A and 2.0 °C → 14.
                Assert.Equal(Frame("02 04 20 " + target + " 0A " + Le(2500, 2) + " " + Le(2000, 2) + " " + Le(2800, 2) + " " + Le(1600, 2)
                    + " " + Le(1000, 2) + " " + Le(3000, 2) + " " + Le(1500, 2) + " " + Le(3500, 2) + " 14 05 02 03 02"),
                    NextFrame(esi, mark, "FF 02 04"));
                // Moves every field away from the written values, so the checks after the read
                // prove the reply refilled them.
                ResetHvacFields(ms);
                Idle(ms);
                Ui.Press(ms, "readThermostatSettings");
                // The reset set systemMode to index 0, so seeing index 2 again marks the arrival
                // of the reply.
                Assert.True(Ui.WaitUntil(() => Ui.Get<ComboBox>(ms, "systemMode").SelectedIndex == 2));
                AssertHvacFields(ms, 77m, 68m, 82.4m, 60.8m, 50m, 86m, 59m, 95m, 1.8m, 3.6m);
                Assert.Equal(2, Ui.Get<ComboBox>(ms, "controlSequenceOfOperation").SelectedIndex);
                Assert.True(Ui.Get<CheckBox>(ms, "remoteSensingLocal").Checked);
                Assert.False(Ui.Get<CheckBox>(ms, "remoteSensingOutdoor").Checked);
                Assert.True(Ui.Get<CheckBox>(ms, "remoteSensingOccupancy").Checked);
                Assert.False(Ui.Get<CheckBox>(ms, "alarm0").Checked);
                Assert.True(Ui.Get<CheckBox>(ms, "alarm1").Checked);

                // Switch to Celsius (Tools > Preferences), write and read again in °C.
                SwitchFahrenheit(ms, false);
                Set(ms, "occupiedCoolingSetpoint", 24.5m);
                Set(ms, "occupiedHeatingSetpoint", 19.25m);
                Set(ms, "localTemperatureCalibration", -0.5m);
                Idle(ms);
                mark = esi.Received().Count;
                Ui.Press(ms, "writeThermostatSettings");
                // −0.5 °C in tenths is −5, sent as the byte FB. 24.5 and 19.25 °C go out as 2450
                // and 1925. The other fields still hold the earlier values, now shown in °C.
                Assert.Equal(Frame("02 04 20 " + target + " FB " + Le(2450, 2) + " " + Le(1925, 2) + " " + Le(2800, 2) + " " + Le(1600, 2)
                    + " " + Le(1000, 2) + " " + Le(3000, 2) + " " + Le(1500, 2) + " " + Le(3500, 2) + " 14 05 02 03 02"),
                    NextFrame(esi, mark, "FF 02 04"));
                ResetHvacFields(ms);
                Idle(ms);
                Ui.Press(ms, "readThermostatSettings");
                Assert.True(Ui.WaitUntil(() => Ui.Get<NumericUpDown>(ms, "occupiedCoolingSetpoint").Value == 24.5m));
                // The fields set in °F come back as their °C values, e.g. 82.4 °F as 28 °C and the
                // 3.6 °F deadband as 2 °C.
                AssertHvacFields(ms, 24.5m, 19.25m, 28m, 16m, 10m, 30m, 15m, 35m, -0.5m, 2m);
                Idle(ms);
                Ui.Press(ms, "readTemp");
                // Now in °C, the same 21.50 °C reading is shown unconverted.
                Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(ms, "tempMeasuredValue").Text == "21.50 °C"));
                Assert.Equal("-20.00 °C", Ui.Get<Label>(ms, "tempMinMeasuredValue").Text);
                Assert.Equal(".50 °C", Ui.Get<Label>(ms, "tempTolerance").Text);
                Idle(ms);
                Ui.Press(ms, "readThermostatInfo");
                Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(ms, "absMinHeatSetpointLimit").Text == "7.00 °C"));
                Assert.Equal("21.00 °C", Ui.Get<Label>(ms, "localTemperature").Text);   // 21.50 - 0.5 calibration
            }
        }

        [Fact]
        public void HvacNeedsANetwork()
        {
            // No network is formed here, so every HVAC button must stop at the network check.
            using (Esi esi = new Esi())
            {
                MainScreen ms = esi.Open();
                Idle(ms);
                int mark = esi.Received().Count;
                foreach (string button in new[] { "readTemp", "readThermostatInfo", "readThermostatSettings", "writeThermostatSettings" })
                {
                    // Cleared before each press, so the wait below only matches the message raised
                    // by that button.
                    lock (Ui.Messages) Ui.Messages.Clear();
                    Ui.Press(ms, button);
                    Assert.True(Ui.WaitForMessage("Network down!"), button);
                }
                Ui.Pump(300);
                // After 300 ms of pumping, no thermostat frame (02 xx) or temperature frame (03
                // xx) may have reached the ESI.
                Assert.DoesNotContain(esi.Received().Skip(mark), l => l.StartsWith("RX FF 02") || l.StartsWith("RX FF 03"));
            }
        }

        // ----- ZCL General tab ------------------------------------------------------------------

        [Fact]
        public void ZclGeneralReadsAndWritesAttributesOfDiscoveredAndCustomDevices()
        {
            using (Esi esi = new Esi("--formed", "--device", Device + ",joined"))
            {
                MainScreen ms = esi.Open();
                Assert.True(Ui.WaitUntil(() => Ui.Get<ComboBox>(ms, "hvacDeviceDropdown").Items.Count == 1));
                Idle(ms);
                string node = Node(esi);
                // For ZCL General the node ID comes before the EUI64, the reverse of the HVAC
                // target.
                string target = Wire(node) + " " + Wire(Device);

                // Discover the thermostat cluster (Discovery tab); the device shows in ZCL General.
                Ui.Get<ComboBox>(ms, "ddCluster").SelectedIndex = 13;      // 0x0201
                Ui.Get<ComboBox>(ms, "ddClusterType").SelectedIndex = 0;   // server
                // The discovery reply adds the device to the ZCL General device grid, which is
                // what the following steps need.
                Ui.Press(ms, "ddRequest");
                DataGridView devices = Ui.Get<DataGridView>(ms, "zgDeviceEntries");
                Assert.True(Ui.WaitUntil(() => devices.RowCount == 1));
                devices.CurrentCell = devices[0, 0];
                // Both the current cell and the selection are set, so the request is sent to this
                // row's device.
                devices.Rows[0].Selected = true;

                // Request attribute 0x0012 (occupied heating set point) of the discovered device.
                NumericUpDown attribute = Ui.Get<NumericUpDown>(ms, "zgAttributeID");
                TextBox value = Ui.Get<TextBox>(ms, "zgAttributeValue");
                ComboBox type = Ui.Get<ComboBox>(ms, "zgZclDataType");
                Label status = Ui.Get<Label>(ms, "zgZclStatus");
                attribute.Value = 0x0012;
                Idle(ms);
                int mark = esi.Received().Count;
                Ui.Press(ms, "zgRequestAttribute");
                // Length 0x0F = 15: node (2), EUI64 (8), endpoint 01, cluster 0x0201 as "01 02",
                // attribute 0x0012 as "12 00".
                Assert.Equal(Frame("04 00 0F " + target + " 01 01 02 12 00"), NextFrame(esi, mark, "FF 04 00"));
                Assert.True(Ui.WaitUntil(() => value.Text == "2000"), value.Text);
                // The data type list is set from the type code in the reply, and the status from
                // its status byte.
                Assert.Equal("Int16", type.Text);
                Assert.Equal("Supported (0x00)", status.Text);

                // Write it: 2150 as Int16, then read it back.
                value.Text = "2150";
                Idle(ms);
                mark = esi.Received().Count;
                Ui.Press(ms, "zgWriteAttribute");
                // Type code 29 is written before the value, and the type list shows Int16 for it.
                // 2150 goes out as "66 08". Length 0x12 = 15 + 1 + 2.
                Assert.Equal(Frame("04 02 12 " + target + " 01 01 02 12 00 29 " + Le(2150, 2)), NextFrame(esi, mark, "FF 04 02"));
                Assert.True(Ui.WaitUntil(() => status.Text == "Write Success/Supported (0x00)"), status.Text);
                // Emptied so that seeing 2150 again shows it came from the new read.
                value.Text = "";
                Idle(ms);
                Ui.Press(ms, "zgRequestAttribute");
                Assert.True(Ui.WaitUntil(() => value.Text == "2150"), value.Text);

                // An empty value is refused.
                mark = esi.Received().Count;
                value.Text = "";
                Ui.Press(ms, "zgWriteAttribute");
                Assert.Contains("You must enter an attribute value.", Ui.LastMessage());

                // A custom address (the EUI64 is checked): Basic cluster, attribute 0x0012
                // (device enabled, Boolean).
                Ui.Get<CheckBox>(ms, "zgEnableCustomAddress").Checked = true;
                // Ticking the custom-address box enables the node, endpoint, cluster and EUI64
                // fields in this group.
                Assert.True(Ui.Get<GroupBox>(ms, "zgDeviceAddress").Enabled);
                Ui.Get<NumericUpDown>(ms, "zgNodeID").Value = Convert.ToInt32(node, 16);
                Ui.Get<NumericUpDown>(ms, "zgEndpoint").Value = 1;
                Ui.Get<NumericUpDown>(ms, "zgClusterID").Value = 0;
                attribute.Value = 0x0012;
                TextBox eui = Ui.Get<TextBox>(ms, "zgEui64");
                // 14 hex digits make only 7 bytes, so both read and write must be refused.
                eui.Text = "00112233445566";
                Ui.Press(ms, "zgRequestAttribute");
                Assert.Contains("Please enter valid 8-byte EUI64 address.", Ui.LastMessage());
                lock (Ui.Messages) Ui.Messages.Clear();
                value.Text = "0";
                // The type list is indexed through ZCLDataTypeList, so the test selects code 0x10
                // by its code and not by a fixed position.
                type.SelectedIndex = ZCLDataTypeList.getIndexForZCLDataType(0x10);
                Ui.Press(ms, "zgWriteAttribute");
                Assert.Contains("Please enter valid 8-byte EUI64 address.", Ui.LastMessage());
                Ui.Pump(200);
                // Refusals send nothing: no 04 xx frame arrives after the mark.
                Assert.DoesNotContain(esi.Received().Skip(mark), l => l.StartsWith("RX FF 04"));
                eui.Text = Device;
                Ui.Press(ms, "zgWriteAttribute");
                // Basic cluster "00 00", type 10 and a single value byte 00 give length 0x11 = 17.
                // The EUI64 is now the joined device's, so the write goes out.
                Assert.Equal(Frame("04 02 11 " + target + " 01 00 00 12 00 10 00"), NextFrame(esi, mark, "FF 04 02"));
                Assert.True(Ui.WaitUntil(() => status.Text == "Write Success/Supported (0x00)"), status.Text);
                value.Text = "";
                // Resetting the type to index 0 means the read must set it to Boolean itself.
                type.SelectedIndex = 0;
                Idle(ms);
                Ui.Press(ms, "zgRequestAttribute");
                Assert.Equal(Frame("04 00 0F " + target + " 01 00 00 12 00"), NextFrame(esi, mark, "FF 04 00"));
                Assert.True(Ui.WaitUntil(() => value.Text == "0" && type.Text == "Boolean"), value.Text + " " + type.Text);

                // A read-only attribute (0x0007, power source): the device's refusal is shown.
                attribute.Value = 0x0007;
                type.SelectedIndex = ZCLDataTypeList.getIndexForZCLDataType(0x30);
                value.Text = "2";
                Idle(ms);
                Ui.Press(ms, "zgWriteAttribute");
                // The device refuses the write of this attribute with status 0x88, and the status
                // label shows that.
                Assert.True(Ui.WaitUntil(() => status.Text == "Write Failed/Unsupported (0x88)"), status.Text);

                // Clear asks first: Cancel keeps the list, OK empties it.
                Ui.Answer = DialogResult.Cancel;
                Ui.Press(ms, "clearZgDeviceList");
                Assert.Contains("Are you sure", Ui.LastMessage());
                Assert.Equal(1, devices.RowCount);
                Ui.Answer = DialogResult.OK;
                Ui.Press(ms, "clearZgDeviceList");
                Assert.Equal(0, devices.RowCount);
                // Clearing also empties the Discovery tab's response grid and disables the clear
                // button.
                Assert.Equal(0, Ui.Get<DataGridView>(ms, "ddResponseEntries").RowCount);
                Assert.False(Ui.Get<Button>(ms, "clearZgDeviceList").Enabled);
            }
        }

        [Fact]
        public void IdentifyShowsTheDeviceAnswerAndCountsDown()
        {
            using (Esi esi = new Esi("--formed", "--device", Device + ",joined"))
            {
                MainScreen ms = esi.Open();
                Assert.True(Ui.WaitUntil(() => Ui.Get<ComboBox>(ms, "hvacDeviceDropdown").Items.Count == 1));
                Idle(ms);
                string node = Node(esi);

                int mark = esi.Received().Count;
                TextBox eui = Ui.Get<TextBox>(ms, "identifyEui64");
                // A string that is not hex is refused before anything is sent, so the mark below
                // still sees just one frame.
                eui.Text = "not an eui64";
                Ui.Press(ms, "identifyRequest");
                Assert.Contains("Please enter valid 8-byte EUI64 address.", Ui.LastMessage());
                eui.Text = Device;
                Ui.Get<NumericUpDown>(ms, "identifyNodeID").Value = Convert.ToInt32(node, 16);
                // Two seconds, sent as "02 00", which keeps the countdown below short.
                Ui.Get<NumericUpDown>(ms, "identifyTime").Value = 2;
                Ui.Press(ms, "identifyRequest");
                // Length 0x0C = 12: node (2), EUI64 (8), identify time (2).
                Assert.Equal(Frame("04 10 0C " + Wire(node) + " " + Wire(Device) + " 02 00"), NextFrame(esi, mark, "FF 04 10"));
                // Only one 04 xx frame after the mark: the refused press sent nothing.
                Assert.Single(esi.Received().Skip(mark), l => l.StartsWith("RX FF 04"));

                // IdentifyToHost: a row in the list, the panel turns red and counts down to zero.
                DataGridView entries = Ui.Get<DataGridView>(ms, "identifyEntries");
                Panel panel = Ui.Get<Panel>(ms, "identifyPanel");
                Label remaining = Ui.Get<Label>(ms, "identifyTimeRemaining");
                Assert.True(Ui.WaitUntil(() => entries.RowCount == 1));
                // The first cell of the new row shows the identify time from the device's answer.
                Assert.Equal("2", entries[0, 0].FormattedValue.ToString());
                Assert.Equal(Color.Red, panel.BackColor);
                // With 2 s to run, one second must be left within 1.5 s of the answer arriving.
                Assert.True(Ui.WaitUntil(() => remaining.Text == "00:00:01", 1500), remaining.Text);
                // The panel turns back to Silver when the countdown ends, at which point the
                // remaining time reads 00:00:00.
                Assert.True(Ui.WaitUntil(() => panel.BackColor == Color.Silver, 3000));
                Assert.Equal("00:00:00", remaining.Text);

                Assert.True(Ui.Get<Button>(ms, "clearIdentifyEntries").Enabled);
                Ui.Press(ms, "clearIdentifyEntries");
                Assert.Equal(0, entries.RowCount);
                Assert.False(Ui.Get<Button>(ms, "clearIdentifyEntries").Enabled);
            }
        }

        // ----- Custom Data tab ------------------------------------------------------------------

        [Fact]
        public void ProfileIdsAreReadAndWrittenWithUntickedSlotsAsFFFF()
        {
            // The Esi starts with four profile IDs, the last FFFF, which the window shows as an
            // unticked slot.
            using (Esi esi = new Esi("--profiles", "0109,C05E,0104,FFFF"))
            {
                MainScreen ms = esi.Open();
                Idle(ms);
                int mark = esi.Received().Count;
                Ui.Press(ms, "readProfileIDs");
                // The read request has no payload.
                Assert.Equal(Frame("0A 00 00"), NextFrame(esi, mark, "FF 0A 00"));
                Assert.True(Ui.WaitUntil(() => Ui.Get<CheckBox>(ms, "enablePid1").Checked));
                // A slot holding FFFF comes back unticked, and its field still shows FFFF.
                AssertProfiles(ms, 0x0109, 0xC05E, 0x0104, null);

                Ui.Get<CheckBox>(ms, "enablePid2").Checked = false;
                Ui.Get<CheckBox>(ms, "enablePid4").Checked = true;
                // Slot 4 is ticked and given A1B2. Slot 3 stays ticked with 0000, which shows a
                // zero ID is not treated as empty.
                Ui.Get<NumericUpDown>(ms, "cProfileID4").Value = 0xA1B2;
                Ui.Get<NumericUpDown>(ms, "cProfileID3").Value = 0x0000;
                Idle(ms);
                mark = esi.Received().Count;
                Ui.Press(ms, "writeProfileIDs");
                // Length 08 holds four 2-byte IDs, low byte first: 0109, FFFF for the unticked
                // slot 2, 0000, then A1B2.
                Assert.Equal(Frame("0A 02 08 09 01 FF FF 00 00 B2 A1"), NextFrame(esi, mark, "FF 0A 02"));

                Ui.Get<CheckBox>(ms, "enablePid1").Checked = false;
                // Ticks flipped before reading, so the read must set them back from what the ESI
                // now holds.
                Ui.Get<CheckBox>(ms, "enablePid2").Checked = true;
                Idle(ms);
                Ui.Press(ms, "readProfileIDs");
                Assert.True(Ui.WaitUntil(() => Ui.Get<CheckBox>(ms, "enablePid1").Checked && !Ui.Get<CheckBox>(ms, "enablePid2").Checked));
                AssertProfiles(ms, 0x0109, null, 0x0000, 0xA1B2);
            }
        }

        [Fact]
        public void CustomMessagesAreSentAndTheirEchoesListed()
        {
            using (Esi esi = new Esi("--formed", "--device", Device + ",joined"))
            {
                MainScreen ms = esi.Open();
                Assert.True(Ui.WaitUntil(() => Ui.Get<ComboBox>(ms, "hvacDeviceDropdown").Items.Count == 1));
                Idle(ms);
                string node = Node(esi);
                ComboBox txType = Ui.Get<ComboBox>(ms, "cTxType");
                NumericUpDown nodeId = Ui.Get<NumericUpDown>(ms, "cNodeID");
                TextBox eui = Ui.Get<TextBox>(ms, "cEui64");
                RichTextBox payload = Ui.Get<RichTextBox>(ms, "cPayload");
                DataGridView received = Ui.Get<DataGridView>(ms, "cMessageReceivedEntries");
                Ui.Get<NumericUpDown>(ms, "cEndpoint").Value = 1;
                // Endpoint 1, profile 0x0109 and cluster 0x0500 go into every message below. As Le
                // they appear as "09 01" and "00 05".
                Ui.Get<NumericUpDown>(ms, "cProfileID").Value = 0x0109;
                Ui.Get<NumericUpDown>(ms, "cClusterID").Value = 0x0500;
                eui.Text = Device;

                // Broadcast.
                txType.SelectedIndex = 0;
                Assert.False(nodeId.Enabled);
                Assert.False(eui.Enabled);
                payload.Text = "01 02 0A";
                int mark = esi.Received().Count;
                Ui.Press(ms, "transmitMessage");
                // Length 0x13 = 19: type 00, node "00 00", EUI64 (8), endpoint, profile (2),
                // cluster (2), then the 3 payload bytes.
                Assert.Equal(Frame("0A 04 13 00 00 00 " + Wire(Device) + " 01 09 01 00 05 01 02 0A"), NextFrame(esi, mark, "FF 0A 04"));
                Assert.True(Ui.WaitUntil(() => received.RowCount == 1));
                // The last cell of a received row holds the payload as spaced hex.
                Assert.Equal("01 02 0A", received.Rows[0].Cells.Cast<DataGridViewCell>().Last().FormattedValue);

                // Unicast via node ID.
                txType.SelectedIndex = 1;
                Assert.True(nodeId.Enabled);
                Assert.False(eui.Enabled);
                nodeId.Value = Convert.ToInt32(node, 16);
                payload.Text = "AB";
                Idle(ms);
                mark = esi.Received().Count;
                Ui.Press(ms, "transmitMessage");
                // Type 01 with the joined node ID and a one-byte payload: length 0x11 = 17.
                Assert.Equal(Frame("0A 04 11 01 " + Wire(node) + " " + Wire(Device) + " 01 09 01 00 05 AB"), NextFrame(esi, mark, "FF 0A 04"));
                Assert.True(Ui.WaitUntil(() => received.RowCount == 2));

                // Unicast via EUI64, with an empty payload.
                txType.SelectedIndex = 2;
                Assert.False(nodeId.Enabled);
                Assert.True(eui.Enabled);
                payload.Text = "";
                Idle(ms);
                mark = esi.Received().Count;
                Ui.Press(ms, "transmitMessage");
                // Type 02 with an empty payload: length 0x10 = 16. The 16 bytes are only the
                // addressing fields.
                Assert.Equal(Frame("0A 04 10 02 " + Wire(node) + " " + Wire(Device) + " 01 09 01 00 05"), NextFrame(esi, mark, "FF 0A 04"));
                Assert.True(Ui.WaitUntil(() => received.RowCount == 3));
                DataGridViewRow echo = received.Rows[2];
                List<string> cells = echo.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToList();
                // The first cell is skipped. Profile and cluster are shown as hex without leading
                // zeros ("109", "500"), and the empty payload gives an empty cell.
                Assert.Equal(new[] { "Unicast", node, Device, "01", "109", "500", "" }, cells.Skip(1));

                // Payload over 30 bytes, or not hex: the program's message, and nothing is sent.
                Idle(ms);
                mark = esi.Received().Count;
                // 31 bytes is one over the 30-byte limit.
                payload.Text = string.Join(" ", Enumerable.Repeat("11", 31));
                Ui.Press(ms, "transmitMessage");
                Assert.Contains("cannot be greater than 30 bytes", Ui.LastMessage());
                payload.Text = "01 0";      // a digit short of whole bytes
                Ui.Press(ms, "transmitMessage");
                Assert.Contains("valid hexidecimal values", Ui.LastMessage());
                payload.Text = "01 0G";
                Ui.Press(ms, "transmitMessage");
                Assert.Contains("valid hexidecimal values", Ui.LastMessage());
                // The EUI64 check applies here because type 2 (via EUI64) is still selected.
                eui.Text = "0011";
                payload.Text = "01";
                Ui.Press(ms, "transmitMessage");
                Assert.Contains("Please enter valid 8-byte EUI64 address.", Ui.LastMessage());
                Ui.Pump(300);
                // None of the rejected payloads or the short EUI64 produced a 0A 04 frame.
                Assert.DoesNotContain(esi.Received().Skip(mark), l => l.StartsWith("RX FF 0A 04"));

                // Copy Payload copies the selected row's payload; Clear empties the list.
                received.CurrentCell = received[0, 0];
                Ui.Press(ms, "copyMessagePayload");
                Assert.Equal("01 02 0A", Clipboard.GetText());
                Ui.Press(ms, "clearMessagesReceived");
                Assert.Equal(0, received.RowCount);
                // Both buttons turn off once the list is empty.
                Assert.False(Ui.Get<Button>(ms, "copyMessagePayload").Enabled);
                Assert.False(Ui.Get<Button>(ms, "clearMessagesReceived").Enabled);
            }
        }

        [Fact]
        public void RawFramesGoToTheEsiAndToADevicesModule()
        {
            // Slot 4 holds 0000 at start. The raw frame below sets all four slots.
            using (Esi esi = new Esi("--profiles", "0109,0104,0000,0000"))
            {
                MainScreen ms = esi.Open();
                Idle(ms);
                NumericUpDown ph = Ui.Get<NumericUpDown>(ms, "qaPrimaryHeader"), sh = Ui.Get<NumericUpDown>(ms, "qaSecondaryHeader");
                RichTextBox payload = Ui.Get<RichTextBox>(ms, "qaPayload");

                // ESI: a profile-ID write built by hand; the ESI acts on it.
                Assert.True(Ui.Get<RadioButton>(ms, "qaESP").Checked);
                ph.Value = 0x0A;
                sh.Value = 0x02;
                // Four IDs low byte first: 0104, FFFF, 1234, FFFF.
                payload.Text = "04 01 FF FF 34 12 FF FF";
                int mark = esi.Received().Count;
                Ui.Press(ms, "qaTransmitFrame");
                // The program fills in length 08 and the checksum. The ESI then acts on the frame
                // as a normal profile-ID write.
                Assert.Equal(Frame("0A 02 08 04 01 FF FF 34 12 FF FF"), NextFrame(esi, mark, "FF 0A 02"));
                Idle(ms);
                Ui.Press(ms, "readProfileIDs");
                Assert.True(Ui.WaitUntil(() => Ui.Get<NumericUpDown>(ms, "cProfileID3").Value == 0x1234));
                // Slot 2 was sent as FFFF, so it reads back unticked.
                Assert.False(Ui.Get<CheckBox>(ms, "enablePid2").Checked);

                // Devices module: start byte FE.
                Ui.Get<RadioButton>(ms, "qaDevices").Checked = true;
                ph.Value = 0x55;
                sh.Value = 0x02;
                payload.Text = "";
                Idle(ms);
                mark = esi.Received().Count;
                Ui.Press(ms, "qaTransmitFrame");
                // Start byte FE, then 55 02, length 00, and checksum 0x55 + 0x02 = 0x57 → "FE 55
                // 02 00 57 00".
                Assert.Equal(Frame("55 02 00", "FE"), NextFrame(esi, mark, "FE 55 02"));

                // A payload over 40 bytes or not hex: the program's message, and nothing is sent.
                Idle(ms);
                mark = esi.Received().Count;
                // 41 bytes is one over the 40-byte limit.
                payload.Text = string.Join(" ", Enumerable.Repeat("00", 41));
                Ui.Press(ms, "qaTransmitFrame");
                Assert.Contains("cannot be greater than 40 bytes", Ui.LastMessage());
                payload.Text = "XY";
                Ui.Press(ms, "qaTransmitFrame");
                Assert.Contains("valid hexidecimal values", Ui.LastMessage());
                Ui.Pump(300);
                // Neither rejected payload sent a FE 55 frame.
                Assert.DoesNotContain(esi.Received().Skip(mark), l => l.StartsWith("RX FE 55"));
            }
        }

        // ----- helpers --------------------------------------------------------------------------

        /// <summary>
        /// Waits until the program's serial worker is free and the device-table refresh sends no
        /// more (it stops when done, or idles on an empty table).
        /// </summary>
        private static void Idle(MainScreen ms)
        {
            // The worker that carries out the window's serial commands. A press while it is busy
            // could be dropped or delayed.
            BackgroundWorker worker = Ui.Get<BackgroundWorker>(ms, "serialOpsWorker");
            Timer table = Ui.Get<Timer>(ms, "deviceTableRefreshTimer");
            // Quiet means the worker is idle and the table refresh timer is either off or in
            // REFRESH_EACH_DEVICE_STATUS with an empty device table. With an empty table it sends
            // nothing more.
            Func<bool> quiet = () => !worker.IsBusy && (!table.Enabled
                || (Ui.Get<object>(ms, "deviceTableRefreshState").ToString() == "REFRESH_EACH_DEVICE_STATUS"
                    && ((System.Collections.ICollection)Ui.Call(Ui.Get<object>(ms, "deviceTable"), "GetList")).Count == 0));
            Assert.True(Ui.WaitUntil(quiet, 10000), "serial worker still busy");
            // Checked again after a 50 ms pump, so work started by a timer tick just after the
            // first wait is also waited for.
            Ui.Pump(50);
            Assert.True(Ui.WaitUntil(quiet, 2000), "serial worker still busy");
        }


        /// <summary>The first frame the stand-in received after the first mark lines, starting with prefix (without "RX ").</summary>
        private static string NextFrame(Esi esi, int mark, string prefix, int ms = 5000)
        {
            string found = null;
            // Re-reads the received lines until a line after the mark starts with "RX " and the
            // prefix, or until ms run out.
            Ui.WaitUntil(() => (found = esi.Received().Skip(mark).FirstOrDefault(l => l.StartsWith("RX " + prefix))) != null, ms);
            // The "RX " is cut off so the result compares directly with Frame. Null means no match
            // arrived in time, and the equality assert then fails.
            return found == null ? null : found.Substring(3);
        }

        /// <summary>A whole frame from "PH SH LEN payload": start byte, then the 16-bit sum, low byte first.</summary>
        private static string Frame(string body, string sof = "FF")
        {
            // The sum covers the headers, length and payload but not the start byte. For example,
            // Frame("0A 00 00") sums to 0x0A and gives "FF 0A 00 00 0A 00".
            int sum = body.Split(' ').Sum(b => Convert.ToInt32(b, 16));
            return sof + " " + body + " " + (sum & 0xFF).ToString("X2") + " " + ((sum >> 8) & 0xFF).ToString("X2");
        }

        private static string Le(long value, int bytes)
        {
            // Little-endian hex of the lowest bytes of value, e.g. Le(2150, 2) = "66 08". Negative
            // values keep their two's-complement bytes.
            return string.Join(" ", Enumerable.Range(0, bytes).Select(i => ((value >> (8 * i)) & 0xFF).ToString("X2")));
        }

        /// <summary>An EUI64 or node ID as sent: least significant byte first.</summary>
        private static string Wire(string hex)
        {
            // Reverses the byte pairs of a hex string, e.g. node "1A2B" gives "2B 1A".
            return string.Join(" ", Enumerable.Range(0, hex.Length / 2).Select(i => hex.Substring(hex.Length - 2 * i - 2, 2)));
        }

        private static int Ami(DateTime t)
        {
            // Truncates to whole seconds, matching the 32-bit seconds the program sends.
            return (int)(t - AmiEpoch).TotalSeconds;
        }

        private static string Node(Esi esi)
        {
            // The Esi logs each join as a line ending in the 4-digit node ID. First throws if no
            // such line exists.
            string joined = esi.Lines().First(l => l.StartsWith("EVENT device " + Device + " joined as "));
            return joined.Substring(joined.Length - 4);
        }

        private static TimeZoneInfo Zone(ComboBox zones, string id)
        {
            // Matches by Id among the zones the combo box holds. First throws if that zone is not
            // listed.
            return zones.Items.Cast<TimeZoneInfo>().First(z => z.Id == id);
        }

        private static bool Near(DateTime expected, string shown)
        {
            DateTime t;
            // Parsed in the current culture, as the labels show it. The window runs from 2 s
            // before to 10 s after expected, since a shown time can only lag.
            return DateTime.TryParse(shown, CultureInfo.CurrentCulture, DateTimeStyles.None, out t)
                && t >= expected.AddSeconds(-2) && t <= expected.AddSeconds(10);
        }

        private static void AssertNear(DateTime expected, string shown)
        {
            Assert.True(Near(expected, shown), "expected about " + expected + ", shown " + shown);
        }

        private static void Set(MainScreen ms, string field, decimal value)
        {
            Ui.Get<NumericUpDown>(ms, field).Value = value;
        }

        private static readonly string[] HvacFields = { "occupiedCoolingSetpoint", "occupiedHeatingSetpoint", "unoccupiedCoolingSetpoint",
            "unoccupiedHeatingSetpoint", "minHeatSetpointLimit", "maxHeatSetpointLimit", "minCoolSetpointLimit", "maxCoolSetpointLimit",
            "localTemperatureCalibration", "minSetpointDeadband" };

        private static void ResetHvacFields(MainScreen ms)
        {
            foreach (string f in HvacFields)
            {
                NumericUpDown n = Ui.Get<NumericUpDown>(ms, f);
                // Zero clamped into the field's range, so a field whose minimum is above zero gets
                // that minimum and no exception.
                n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, 0m));
            }
            // Index 0 differs from what the tests write, so the read must change both lists.
            Ui.Get<ComboBox>(ms, "systemMode").SelectedIndex = 0;
            Ui.Get<ComboBox>(ms, "controlSequenceOfOperation").SelectedIndex = 0;
        }

        private static void AssertHvacFields(MainScreen ms, params decimal[] values)
        {
            for (int i = 0; i < HvacFields.Length; i++)
            {
                // Compared as decimals with a message naming the field, since a plain equality
                // over an array would not say which field failed.
                Assert.True(values[i] == Ui.Get<NumericUpDown>(ms, HvacFields[i]).Value,
                    HvacFields[i] + ": expected " + values[i] + ", shown " + Ui.Get<NumericUpDown>(ms, HvacFields[i]).Value);
            }
        }

        private static void AssertProfiles(MainScreen ms, params int?[] ids)
        {
            for (int i = 0; i < 4; i++)
            {
                // A null in ids means the slot must be unticked and hold FFFF.
                Assert.Equal(ids[i] != null, Ui.Get<CheckBox>(ms, "enablePid" + (i + 1)).Checked);
                Assert.Equal(ids[i] ?? 0xFFFF, (int)Ui.Get<NumericUpDown>(ms, "cProfileID" + (i + 1)).Value);
            }
        }

        private static void SwitchFahrenheit(MainScreen ms, bool on)
        {
            // Opens the Preferences dialog from the menu, then ticks or unticks the °F box and
            // confirms with OK.
            Ui.Click(ms, "preferencesToolStripMenuItem");
            AppPreferences ap = Ui.Get<AppPreferences>(ms, "ap");
            Ui.Get<CheckBox>(ap, "fahrenheitDisplay").Checked = on;
            Ui.Click(ap, "okPreferences");
            // Gives the window time to apply the new unit to its fields before the test sets
            // values.
            Ui.Pump(200);
        }
    }
}
