/*
 * Drives the main window's network, quick-demo, device-management and commissioning controls
 * through the Ui helpers while an Esi instance answers as the coordinator. It then checks both the
 * frames Esi logs as received and what the window shows afterwards. Each test starts Esi with
 * options that set its starting state, such as a formed network, preset devices or security
 * options, and opens the MainScreen against it. It then presses buttons and fills fields by
 * control name, and waits for Esi's "RX" lines or for grid and status-bar text to change. Rx
 * rebuilds the exact line expected for a payload, Payload takes a logged line apart again, and
 * NodeOf reads the node ID Esi assigned from its join event.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console.Tests
{
    /// <summary>
    /// ZigBee Network tab, Quick Demo tab, Device Management tab and the WELTATRO commissioning
    /// tools, against the ESI stand-in.
    /// </summary>
    public class NetworkTests
    {
        /// <summary>Devices the stand-in holds in some tests (EUI64s), and the second one's link key.</summary>
        private const string Thermostat = "0011223344556677";

        /// <summary>
        /// EUI64 of a second device, passed to Esi either as joined or preset with MeterKey,
        /// depending on the test.
        /// </summary>
        private const string Meter = "1122334455667788";
        /// <summary>
        /// Link key for Meter, 32 hex digits; it is both given to Esi and typed into the link-key
        /// boxes, so the key sent and the key read back can be compared as the same text.
        /// </summary>
        private const string MeterKey = "000102030405060708090A0B0C0D0E0F";

        /// <summary>
        /// xUnit builds a new instance for every test, so this resets the shared Ui state before
        /// each one and no answer or message carries over.
        /// </summary>
        public NetworkTests()
        {
            Ui.Init();
            // Every message box or confirmation returns OK unless a test sets Ui.Answer otherwise;
            // tests that check a refusal set Cancel or No first and set it back afterwards.
            Ui.Answer = DialogResult.OK;
            // Emptied so that Ui.LastMessage only sees messages of the current test; the lock
            // matches the other code that touches this list.
            lock (Ui.Messages) Ui.Messages.Clear();
        }

        /// <summary>
        /// Presses a button that shows the modal FormNetworkProgress; once the dialog stops waiting
        /// (its button reads OK) or after timeout ms, presses that button and returns the status it
        /// showed.
        /// </summary>
        private static string ClickThroughProgress(MainScreen ms, string button, int timeout = 10000)
        {
            // Fetched before the press because the button runs the dialog modally and Ui.Press
            // does not return until the dialog closes.
            FormNetworkProgress fnp = Ui.Get<FormNetworkProgress>(ms, "fnp");
            string status = null;
            Stopwatch sw = Stopwatch.StartNew();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the dialog's
            // modal message loop and can read and click the dialog's controls there.
            using (Timer t = new Timer())
            {
                t.Interval = 50;
                t.Tick += delegate
                {
                    // Ticks before the dialog appears are skipped; if the button never shows the
                    // dialog, status stays null and null is returned.
                    if (!fnp.Visible) return;
                    Button ok = Ui.Get<Button>(fnp, "cancel");
                    // The dialog's button is named cancel, but its text turns to OK when the
                    // operation ends; the timeout clicks it anyway so a stuck operation cannot
                    // hang the test.
                    if (ok.Text == "OK" || sw.ElapsedMilliseconds > timeout)
                    {
                        // Stopped first so no later tick reads or clicks again while this click
                        // closes the dialog.
                        t.Stop();
                        // Caption and status label joined with ": ", e.g. "Forming Network" and
                        // "Success!" give "Forming Network: Success!".
                        status = fnp.Text + ": " + Ui.Get<Label>(fnp, "statusLabel").Text;
                        ok.PerformClick();
                    }
                };
                t.Start();
                // Blocks in the modal loop until the tick above clicks the button; the timer is
                // disposed only after that.
                Ui.Press(ms, button);
            }
            return status;
        }

        /// <summary>The stand-in's log line for an ESI frame with this PH SH LEN payload (checksum added).</summary>
        private static string Rx(string body)
        {
            // Adds up every hex byte of the body; the checksum is the sum's low byte followed by
            // its next byte. Example: "00 02 01 3C" sums to 0x3F and gives "RX FF 00 02 01 3C 3F
            // 00".
            int sum = body.Split(' ').Sum(b => Convert.ToInt32(b, 16));
            return "RX FF " + body + " " + (sum & 0xFF).ToString("X2") + " " + ((sum >> 8) & 0xFF).ToString("X2");
        }

        private static string Status(MainScreen ms, string label)
        {
            // Reads a status-bar item of the main window by name, e.g. ciChannel or ciPermitJoin.
            return Ui.Get<ToolStripStatusLabel>(ms, label).Text;
        }

        /// <summary>A grid's shown text, row by row, cells joined with " | ".</summary>
        private static string[] Rows(MainScreen ms, string grid)
        {
            DataGridView g = Ui.Get<DataGridView>(ms, grid);
            // The grid's empty new-row line is left out and null formatted values become empty
            // text, so a row of three cells reads like "A | B | C".
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue == null ? "" : c.FormattedValue.ToString())))
                .ToArray();
        }

        /// <summary>The node ID the stand-in gave a device (its "joined as" log line).</summary>
        private static string NodeOf(Esi esi, string eui64)
        {
            string line = null;
            // Polls Esi's log for the last join line of this EUI64, so the latest node ID wins
            // when a device has joined more than once.
            Ui.WaitUntil(() => (line = esi.Lines().LastOrDefault(l => l.StartsWith("EVENT device " + eui64 + " joined as "))) != null);
            // The node ID is the line's last four characters, e.g. a line ending "joined as 1A2B"
            // gives "1A2B"; if the wait ran out, line is still null and this throws.
            return line.Substring(line.Length - 4);
        }

        /// <summary>The payload bytes of a logged frame ("RX FF PH SH LEN payload CS CS").</summary>
        private static byte[] Payload(string line)
        {
            // The tokens are RX, FF, the two header bytes, the length, the payload and two
            // checksum bytes.
            string[] hex = line.Split(' ');
            // Skipping five tokens and dropping seven in all leaves the payload. Example: "RX FF
            // 00 02 01 3C 3F 00" has eight tokens and gives the single byte 0x3C.
            return hex.Skip(5).Take(hex.Length - 7).Select(b => Convert.ToByte(b, 16)).ToArray();
        }

        private static int AmiNow()
        {
            // Whole seconds from the fixed point in time built in here to now, taken in UTC; the
            // cast drops the fraction.
            return (int)(DateTime.UtcNow - new DateTime(2000, 1, 1)).TotalSeconds;
        }

        /// <summary>Selects a device-table row as a click does (it becomes the current row).</summary>
        private static void SelectRow(MainScreen ms, int row)
        {
            DataGridView grid = Ui.Get<DataGridView>(ms, "deviceTableDataGrid");
            // The grid's tab is shown first so that the selection is made on a visible grid, as a
            // click would be.
            Ui.ShowTabOf(ms, "deviceTableDataGrid");
            grid.CurrentCell = grid[0, row];
            // Gives the selection handlers time to run, such as filling the property grid and
            // sending the link-key read.
            Ui.Pump(50);
        }

        /// <summary>A property of the device shown in the property grid, as text.</summary>
        private static string Shown(MainScreen ms, string property)
        {
            object shown = Ui.Get<PropertyGrid>(ms, "devicePropertyGrid").SelectedObject;
            // Reads the named property by reflection from whatever object the property grid shows;
            // an empty grid or a null value gives null.
            object value = shown == null ? null : shown.GetType().GetProperty(property).GetValue(shown, null);
            return value == null ? null : value.ToString();
        }

        [Fact]
        public void FormNetworkChecksItsFieldsThenFormsOnTheTickedChannelsAndLeaveDissolvesIt()
        {
            using (Esi esi = new Esi())
            {
                MainScreen ms = esi.Open();
                // Esi started without --formed, so the window has read the coordinator's state
                // once this item reads Network Down.
                Assert.True(Ui.WaitUntil(() => Status(ms, "ciChannel") == "Network Down"));
                TextBox pan = Ui.Get<TextBox>(ms, "shortPanId");
                TextBox epan = Ui.Get<TextBox>(ms, "extendedPanId");

                // The channel helpers: Clear, SE channels, All.
                Ui.Press(ms, "clearChannelsButton");
                // Channels 11 to 26 have one check box each, named "ch" plus the channel number.
                Assert.DoesNotContain(Enumerable.Range(11, 16), c => Ui.Get<CheckBox>(ms, "ch" + c).Checked);
                Ui.Press(ms, "AMIChannelsButton");
                // The SE button ticks only these seven channels and leaves the rest clear.
                Assert.Equal(new[] { 11, 14, 15, 19, 20, 24, 25 }, Enumerable.Range(11, 16).Where(c => Ui.Get<CheckBox>(ms, "ch" + c).Checked));
                Ui.Press(ms, "checkAllChannels");
                Assert.All(Enumerable.Range(11, 16), c => Assert.True(Ui.Get<CheckBox>(ms, "ch" + c).Checked));

                // The Automatic boxes (ticked at start) only lock the text boxes.
                CheckBox autoPan = Ui.Get<CheckBox>(ms, "chkAutoPan"), autoEpan = Ui.Get<CheckBox>(ms, "chkAutoEpan");
                Assert.True(autoPan.Checked && autoEpan.Checked);
                Assert.False(pan.Enabled);
                Assert.False(epan.Enabled);
                // Unticking an Automatic box enables its text box and ticking it disables it
                // again; both end unticked, so the typed values below are used.
                autoPan.Checked = false;
                Assert.True(pan.Enabled);
                autoEpan.Checked = false;
                Assert.True(epan.Enabled);
                autoPan.Checked = true;
                Assert.False(pan.Enabled);
                autoPan.Checked = false;

                // Harmless mistakes: nothing is sent.
                pan.Text = "1G2B";
                epan.Text = "0011223344556677";
                Ui.Press(ms, "FormNetworkButton");
                // The PAN is checked first, so a bad PAN is reported even though the EPAN is fine.
                Assert.Equal("The Short PAN ID must be a valid, 2-byte hexadecimal value.\r\n", Ui.LastMessage());
                pan.Text = "1A2B";
                epan.Text = "00112233445566";
                Ui.Press(ms, "FormNetworkButton");
                Assert.Equal("The Extended PAN ID must be a valid, 8-byte hexadecimal value.\r\n", Ui.LastMessage());
                epan.Text = "0011223344556677";
                Ui.Press(ms, "clearChannelsButton");
                // With no channel ticked the form is refused although both IDs are valid.
                Ui.Press(ms, "FormNetworkButton");
                Assert.Equal("Please select at least one channel.\r\n", Ui.LastMessage());
                // A null from a 300 ms wait means no frame starting FF 00 01 arrived in that time.
                Assert.Null(esi.WaitReceived("FF 00 01", 300));

                // Channel 20 only: mask bit 20 = 00 00 10 00; EPAN and PAN least significant byte first.
                Ui.Get<CheckBox>(ms, "ch20").Checked = true;
                // Forming runs behind the progress dialog; the returned text is its caption and
                // final status.
                Assert.Equal("Forming Network: Success!", ClickThroughProgress(ms, "FormNetworkButton"));
                Assert.True(ms.Enabled, "the main window is usable again once the progress dialog is closed");
                // Length 0x10, then mask 00 00 10 00 (1 << 20 = 0x00100000, low byte first), the
                // EPAN with its bytes reversed, PAN 1A2B as 2B 1A, then 03 00.
                Assert.Equal(Rx("00 01 10 00 00 10 00 77 66 55 44 33 22 11 00 2B 1A 03 00"), esi.WaitReceived("FF 00 01"));
                // Each status item carries a trailing " |".
                Assert.Equal("Channel: 20 |", Status(ms, "ciChannel"));
                Assert.Equal("PAN ID: 1A2B |", Status(ms, "ciPANID"));
                Assert.Equal("Extended PAN ID: 0011223344556677 |", Status(ms, "ciExtendedPANID"));
                // While the network is up forming is disabled and leaving enabled; dissolving
                // swaps them back.
                Assert.False(Ui.Get<Button>(ms, "FormNetworkButton").Enabled);
                Assert.True(Ui.Get<Button>(ms, "leaveNetworkButton").Enabled, "leave enabled");

                Assert.Equal("Dissolving Network: Success!", ClickThroughProgress(ms, "leaveNetworkButton"));
                // The leave frame is FF 00 00 with zero checksum bytes, the same line Rx gives for
                // "00 00 00", whose sum is 0.
                Assert.NotNull(esi.WaitReceived("FF 00 00 00 00 00"));
                Assert.Equal("Network Down", Status(ms, "ciChannel"));
                Assert.True(Ui.Get<Button>(ms, "FormNetworkButton").Enabled, "form enabled");
            }
        }

        [Fact]
        public void NetworkAndGlobalLinkKeysMustBeThirtyTwoHexDigits()
        {
            // --formed starts Esi with a network already up, which is why setting a link key below
            // asks for the network to be re-formed.
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                TextBox networkKey = Ui.Get<TextBox>(ms, "networkKey");
                TextBox linkKey = Ui.Get<TextBox>(ms, "globalLinkKey");

                // 31 digits, one short of the 32 that 16 bytes need.
                networkKey.Text = "000102030405060708090A0B0C0D0E0";
                Ui.Press(ms, "setNetworkKey");
                Assert.Equal("The Network Key must be a valid, 16-byte hexadecimal value.\r\n", Ui.LastMessage());
                // 32 characters, but X is not a hex digit.
                networkKey.Text = "000102030405060708090A0B0C0D0E0X";
                Ui.Press(ms, "setNetworkKey");
                Assert.Equal("The Network Key must be a valid, 16-byte hexadecimal value.\r\n", Ui.LastMessage());
                Assert.Null(esi.WaitReceived("FF 00 15", 300));
                // Lower-case hex is accepted and sent as the same bytes, length 0x10, in typed
                // order.
                networkKey.Text = "000102030405060708090a0b0c0d0e0f";
                Ui.Press(ms, "setNetworkKey");
                Assert.Equal(Rx("00 15 10 00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F"), esi.WaitReceived("FF 00 15"));
                // Setting the network key is followed by a message about the 60 second roll-over.
                Assert.True(Ui.WaitForMessage("60 seconds to roll over"));

                // 33 characters ending in a non-hex Z; the next value is 30 digits, too short.
                linkKey.Text = "5A6967426565416C6C69616E63653039Z";
                Ui.Press(ms, "setGlobalLinkKey");
                Assert.Equal("The Link Key must be a valid, 16-byte hexadecimal value.\r\n", Ui.LastMessage());
                linkKey.Text = "5A6967426565416C6C69616E636530";
                Ui.Press(ms, "setGlobalLinkKey");
                Assert.Equal("The Link Key must be a valid, 16-byte hexadecimal value.\r\n", Ui.LastMessage());
                Assert.Null(esi.WaitReceived("FF 00 0D", 300));
                linkKey.Text = "5a6967426565416c6c69616e63653039";
                Ui.Press(ms, "setGlobalLinkKey");
                // Frame 00 0D, length 0x10, then the 16 key bytes in typed order, not reversed as
                // EUI64s are.
                Assert.Equal(Rx("00 0D 10 5A 69 67 42 65 65 41 6C 6C 69 61 6E 63 65 30 39"), esi.WaitReceived("FF 00 0D"));
                // The network is up, so the user is told to re-form it.
                Assert.True(Ui.WaitForMessage("you must dissolve and reform your network"));
            }
        }

        [Fact]
        public void PermitJoiningSendsTheSecondsNeverOrForeverAndRefusesAnEmptyValue()
        {
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                NumericUpDown seconds = Ui.Get<NumericUpDown>(ms, "permitJoinTime");

                // The field's tab is shown before its text is emptied.
                Ui.ShowTabOf(ms, "permitJoinTime");
                // Emptying the text, not setting Value, is what the button refuses, and it turns
                // the label red.
                seconds.Text = "";
                Ui.Press(ms, "PermitJoiningButton");
                Assert.Equal("Please enter a Permit Join Time.\r\n", Ui.LastMessage());
                Assert.Equal(Color.Red, Ui.Get<Label>(ms, "permitJoinLabel").ForeColor);
                Assert.Null(esi.WaitReceived("FF 00 02", 300));

                seconds.Value = 60;
                Ui.Press(ms, "PermitJoiningButton");
                // 60 seconds goes out as the single byte 0x3C after length 01.
                Assert.Equal(Rx("00 02 01 3C"), esi.WaitReceived("FF 00 02"));
                Assert.Equal("Permit Joining: 60s", Status(ms, "ciPermitJoin"));
                Assert.NotEqual(Color.Red, Ui.Get<Label>(ms, "permitJoinLabel").ForeColor);

                // The max button gives FF, shown as Forever; the min button gives 00, shown as
                // Never.
                Ui.Press(ms, "setMaxJoinTime");
                Ui.Press(ms, "PermitJoiningButton");
                // Waits on the full prefix so the earlier 60-second frame cannot match.
                Assert.Equal(Rx("00 02 01 FF"), esi.WaitReceived("FF 00 02 01 FF"));
                Assert.Equal("Permit Joining: Forever", Status(ms, "ciPermitJoin"));

                Ui.Press(ms, "setMinJoinTime");
                Ui.Press(ms, "PermitJoiningButton");
                Assert.Equal(Rx("00 02 01 00"), esi.WaitReceived("FF 00 02 01 00"));
                Assert.Equal("Permit Joining: Never", Status(ms, "ciPermitJoin"));
            }
        }
        [Fact]
        public void DeviceDescriptorRequestFillsTheGridAndItsClusterLists()
        {
            // The thermostat is already joined, so NodeOf returns as soon as Esi logs the join.
            using (Esi esi = new Esi("--formed", "--device", Thermostat + ",joined"))
            {
                MainScreen ms = esi.Open();
                string node = NodeOf(esi, Thermostat);
                NumericUpDown nodeId = Ui.Get<NumericUpDown>(ms, "descriptorRequestNodeID");
                TextBox eui64 = Ui.Get<TextBox>(ms, "descriptorRequestEui64");
                ComboBox serverList = Ui.Get<ComboBox>(ms, "drServerClusters"), clientList = Ui.Get<ComboBox>(ms, "drClientClusters");

                // By node ID (the EUI64 box keeps its zeros).
                nodeId.Value = Convert.ToInt32(node, 16);
                // With the node ID in use, the payload is 0x0A bytes: the node ID low byte first,
                // then eight zero EUI64 bytes.
                Ui.Press(ms, "requestDescriptor");
                // The node ID goes out low byte first, e.g. "1A2B" as "2B 1A".
                Assert.Equal(Rx("00 20 0A " + node.Substring(2) + " " + node.Substring(0, 2) + " 00 00 00 00 00 00 00 00"), esi.WaitReceived("FF 00 20"));
                Assert.True(Ui.WaitUntil(() => Rows(ms, "deviceDescriptorEntries").Length == 1));
                // The row's two 5 counts match the five server and five client clusters listed in
                // the combo boxes.
                Assert.StartsWith(node + " | " + Thermostat + " | 01 | 0109 | 0504 | 00 | 5 | 5 | ", Rows(ms, "deviceDescriptorEntries")[0]);
                Assert.Equal(new[] { "0x0000", "0x0003", "0x0201", "0x0402", "0x0800" }, serverList.Items.Cast<string>());
                Assert.Equal(new[] { "0x000A", "0x0700", "0x0701", "0x0703", "0x0800" }, clientList.Items.Cast<string>());

                // By EUI64: the node ID box is switched off; a short EUI64 is refused.
                Ui.Get<CheckBox>(ms, "drEnableNodeID").Checked = false;
                Assert.True(eui64.Enabled);
                Assert.False(nodeId.Enabled);
                // Eight hex digits are only four bytes, so the request is refused.
                eui64.Text = "00112233";
                Ui.Press(ms, "requestDescriptor");
                Assert.Equal("Please enter valid 8-byte EUI64 address.", Ui.LastMessage());
                eui64.Text = Thermostat;
                Ui.Press(ms, "requestDescriptor");
                // Without a node ID, FF FF takes its place, followed by the EUI64 low byte first.
                Assert.Equal(Rx("00 20 0A FF FF 77 66 55 44 33 22 11 00"), esi.WaitReceived("FF 00 20 0A FF FF"));
                // A second answer adds a row instead of replacing the first.
                Assert.True(Ui.WaitUntil(() => Rows(ms, "deviceDescriptorEntries").Length == 2));

                // Clearing empties the grid and both lists and disables the lists.
                Ui.Press(ms, "clearDeviceDescriptors");
                Assert.Empty(Rows(ms, "deviceDescriptorEntries"));
                Assert.Empty(serverList.Items);
                Assert.Empty(clientList.Items);
                Assert.False(serverList.Enabled || clientList.Enabled);
            }
        }

        [Fact]
        public void DeviceDiscoveryByClusterFillsTheResponseAndNegativeResponseGrids()
        {
            using (Esi esi = new Esi("--formed", "--device", Thermostat + ",joined"))
            {
                MainScreen ms = esi.Open();
                string node = NodeOf(esi, Thermostat);
                ComboBox cluster = Ui.Get<ComboBox>(ms, "ddCluster"), type = Ui.Get<ComboBox>(ms, "ddClusterType");

                // The label shows which cluster ID each list index stands for, here 0x0201.
                cluster.SelectedIndex = 13;     // ZCL Thermostat
                Assert.Equal("0x0201", Ui.Get<Label>(ms, "ddClusterID").Text);
                type.SelectedIndex = 0;         // Server
                Ui.Press(ms, "ddRequest");
                // Cluster 0x0201 goes out low byte first as 01 02, then 00 for server.
                Assert.Equal(Rx("00 1A 03 01 02 00"), esi.WaitReceived("FF 00 1A"));
                Assert.True(Ui.WaitUntil(() => Rows(ms, "ddResponseEntries").Length == 1));
                Assert.StartsWith("0201 | Server | " + node + " | " + Thermostat + " | 01 | ", Rows(ms, "ddResponseEntries")[0]);

                cluster.SelectedIndex = 30;     // ZCL Price
                Assert.Equal("0x0700", Ui.Get<Label>(ms, "ddClusterID").Text);
                type.SelectedIndex = 1;         // Client
                Ui.Press(ms, "ddRequest");
                // Cluster 0x0700 as 00 07, then 01 for client; the answer is appended as the
                // second row.
                Assert.Equal(Rx("00 1A 03 00 07 01"), esi.WaitReceived("FF 00 1A 03 00 07"));
                Assert.True(Ui.WaitUntil(() => Rows(ms, "ddResponseEntries").Length == 2));
                Assert.StartsWith("0700 | Client | " + node, Rows(ms, "ddResponseEntries")[1]);

                // The type stays on Client from above; no device has this cluster, so the answer
                // lands in the negative grid.
                cluster.SelectedIndex = 6;      // ZCL On/Off: nobody has it
                Assert.Equal("0x0006", Ui.Get<Label>(ms, "ddClusterID").Text);
                Ui.Press(ms, "ddRequest");
                Assert.Equal(Rx("00 1A 03 06 00 01"), esi.WaitReceived("FF 00 1A 03 06 00"));
                Assert.True(Ui.WaitUntil(() => Rows(ms, "ddNegResponseEntries").Length == 1));
                Assert.StartsWith("0006 | Client | ", Rows(ms, "ddNegResponseEntries")[0]);

                // Clear: the negative list at once; the responses only after the user agrees.
                Ui.Press(ms, "clearDdNegResponse");
                Assert.Empty(Rows(ms, "ddNegResponseEntries"));
                // Cancel keeps both rows; OK then clears them.
                Ui.Answer = DialogResult.Cancel;
                Ui.Press(ms, "clearDdReponse");
                Assert.Contains("Are you sure you would like to proceed?", Ui.LastMessage());
                Assert.Equal(2, Rows(ms, "ddResponseEntries").Length);
                Ui.Answer = DialogResult.OK;
                Ui.Press(ms, "clearDdReponse");
                Assert.Empty(Rows(ms, "ddResponseEntries"));
            }
        }

        [Fact]
        public void QuickDemoFormsTheNetworkOpensJoiningAndLeavesIt()
        {
            using (Esi esi = new Esi())
            {
                MainScreen ms = esi.Open();
                Assert.True(Ui.WaitUntil(() => Status(ms, "ciChannel") == "Network Down"));
                // The HVAC command is refused while no network exists, and nothing is sent.
                Ui.Press(ms, "qdHVAC");
                Assert.Equal("Network down! Please form a network to send commands.\r\n", Ui.LastMessage());
                Assert.Null(esi.WaitReceived("FF 02 04", 300));

                // Channel 15, EPAN 0 and PAN FFFF (the coordinator picks), power 3, no boost.
                Ui.Get<CheckBox>(ms, "boostMode").Checked = false;
                Assert.Equal("Forming Network: Success!", ClickThroughProgress(ms, "qdFormNetwork"));
                // Mask 00 80 00 00 is 1 << 15, channel 15; the EPAN is all zeros and the PAN FF
                // FF, and a permit join of FF follows the form.
                Assert.Equal(Rx("00 01 10 00 80 00 00 00 00 00 00 00 00 00 00 FF FF 03 00"), esi.WaitReceived("FF 00 01"));
                Assert.Equal(Rx("00 02 01 FF"), esi.WaitReceived("FF 00 02"));
                Assert.Equal("Channel: 15 |", Status(ms, "ciChannel"));
                Assert.False(Ui.Get<Button>(ms, "qdFormNetwork").Enabled);
                // The network is up, but no device has joined to be chosen.
                Ui.Press(ms, "qdHVAC");
                Assert.Equal("Please select a target device from the device list!\r\n", Ui.LastMessage());
                Assert.Null(esi.WaitReceived("FF 02 04", 300));

                Assert.Equal("Dissolving Network: Success!", ClickThroughProgress(ms, "qdLeaveNetwork"));
                Assert.NotNull(esi.WaitReceived("FF 00 00 00 00 00"));
                Assert.Equal("Network Down", Status(ms, "ciChannel"));
                Assert.True(Ui.Get<Button>(ms, "qdFormNetwork").Enabled);
            }
        }

        [Fact]
        public void QuickDemoControlsTheChosenThermostatByWriteLoadControlAndMessages()
        {
            using (Esi esi = new Esi("--formed", "--device", Thermostat + ",joined"))
            {
                MainScreen ms = esi.Open();
                string node = NodeOf(esi, Thermostat);
                // The node ID as it goes on the wire, low byte first: "1A2B" becomes "2B 1A".
                string nodeWire = node.Substring(2) + " " + node.Substring(0, 2);
                // The set point and offset are entered in the unit the preferences display, so
                // each test value is picked to mean the same in either unit.
                bool fahrenheit = Ui.Get<Preferences>(ms, "p").EnableFahrenheitDisplay;
                ComboBox device = Ui.Get<ComboBox>(ms, "qdDeviceDropdown");
                // The drop-down fills once the joined thermostat is known, and it is selected.
                Assert.True(Ui.WaitUntil(() => device.Items.Count == 1));
                Assert.Equal(Thermostat, device.SelectedItem.ToString());

                // 22.22 degC (72 degF) heat mode: both set points 2222 = AE 08, then the fixed limits.
                Ui.Get<NumericUpDown>(ms, "qdSetPoint").Value = fahrenheit ? 72m : 22.22m;
                Ui.Get<ComboBox>(ms, "qdMode").SelectedIndex = 3;
                Ui.Press(ms, "qdHVAC");
                // After the EUI64 and the node ID come 00, the two set points, the fixed limits
                // and a fixed tail.
                Assert.Equal(Rx("02 04 20 77 66 55 44 33 22 11 00 " + nodeWire + " 00 AE 08 AE 08 28 0A D0 07 BC 02 B8 0B BC 02 B8 0B 19 00 00 04 00"),
                    esi.WaitReceived("FF 02 04"));

                // Load control: offset 5 degC (9 degF) as tenths in both offsets, "Red" = criticality 7,
                // all devices (class 0FFF), started an hour ago for a day, no set points.
                Ui.Get<NumericUpDown>(ms, "qdHeatOffset").Value = fahrenheit ? 9m : 5m;
                Ui.Get<ComboBox>(ms, "qdCriticalityLevel").SelectedIndex = 2;
                Ui.Press(ms, "qdDRLCSet");
                byte[] drlc = Payload(esi.WaitReceived("FF 10 00 17"));
                // Bytes 0 to 3 are a little-endian time on AmiNow's clock; the range allows 10
                // seconds of delay.
                Assert.InRange(BitConverter.ToInt32(drlc, 0), AmiNow() - 10, AmiNow() + 1);
                // Bytes 4 to 6: FF 0F is device class 0x0FFF low byte first, then 00.
                Assert.Equal(new byte[] { 0xFF, 0x0F, 0x00 }, drlc.Skip(4).Take(3));
                // The start time is taken from local time, so the expected value adds the local
                // UTC offset to now minus 3600 seconds.
                int hourAgo = AmiNow() - 3600 + (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalSeconds;   // taken from local time
                Assert.InRange(BitConverter.ToInt32(drlc, 7), hourAgo - 10, hourAgo + 1);
                // A0 05 is 0x05A0 = 1440 minutes, a day; then 07, the two 32 offsets, 00 80 twice
                // (0x8000 for each set point), and 80 FF 00.
                Assert.Equal(new byte[] { 0xA0, 0x05, 0x07, 0x32, 0x32, 0x00, 0x80, 0x00, 0x80, 0x80, 0xFF, 0x00 }, drlc.Skip(11));
                // While the event runs the HVAC button is disabled; cancelling enables it again.
                Assert.False(Ui.Get<Button>(ms, "qdHVAC").Enabled);
                // A TX line is a frame Esi sends to the window; this one is the thermostat's
                // report on the event.
                Assert.True(Ui.WaitUntil(() => esi.Lines().Any(l => l.StartsWith("TX FF 10 10"))));   // the thermostat reports the event

                Ui.Press(ms, "qdDRLCCancel");
                // The cancel frame carries the single byte 01.
                Assert.Equal(Rx("10 02 01 01"), esi.WaitReceived("FF 10 02"));
                Assert.True(Ui.Get<Button>(ms, "qdHVAC").Enabled);

                // A message without, then with, the confirmation bit; only the second is confirmed.
                Ui.Get<TextBox>(ms, "qdMessage").Text = "Hello";
                Ui.Get<CheckBox>(ms, "qdMessageConfirmation").Checked = false;
                Ui.Press(ms, "qdWriteMessage");
                // Bytes 0 to 3 are the message ID and byte 4 the control byte: 00 without
                // confirmation, 0x80 with it.
                byte[] message = Payload(esi.WaitReceived("FF 10 06"));
                Assert.Equal(0x00, message[4]);
                // From byte 9 come A0 05 and then the ASCII bytes of "Hello".
                Assert.Equal(new byte[] { 0xA0, 0x05, (byte)'H', (byte)'e', (byte)'l', (byte)'l', (byte)'o' }, message.Skip(9));
                Ui.Get<CheckBox>(ms, "qdMessageConfirmation").Checked = true;
                // Waiting over a second gives the second message a different ID, since IDs are
                // times in seconds.
                Ui.Pump(1100);      // message IDs are the time in seconds
                Ui.Press(ms, "qdWriteMessage");
                // Waits until both message frames are logged; the one read back next must be the
                // second, as its control byte is checked for 0x80.
                Assert.True(Ui.WaitUntil(() => esi.Received().Count(l => l.StartsWith("RX FF 10 06")) == 2));
                byte[] confirmed = Payload(esi.WaitReceived("FF 10 06"));
                Assert.Equal(0x80, confirmed[4]);
                Assert.True(Ui.WaitUntil(() => Rows(ms, "messageConfirmations").Length == 1));
                Assert.Contains(Thermostat, Rows(ms, "messageConfirmations")[0]);
                // The confirmation row holds the EUI64 and the confirmed message's ID, read as a
                // little-endian int from payload bytes 0 to 3.
                Assert.Contains(BitConverter.ToInt32(confirmed, 0).ToString(), Rows(ms, "messageConfirmations")[0]);
            }
        }

        [Fact]
        public void DeviceTableRefreshFillsTheTableAndSelectingADeviceShowsItAndReadsItsLinkKey()
        {
            // Added is not given to Esi at start; it is added later through the window.
            const string Third = "2233445566778899", Fourth = "33445566778899AA", Added = "445566778899AABB";
            // Meter is preset with a key but not joined; the other three are joined.
            using (Esi esi = new Esi("--formed", "--device", Thermostat + ",joined", "--device", Meter + ",key=" + MeterKey,
                "--device", Third + ",joined", "--device", Fourth + ",joined"))
            {
                MainScreen ms = esi.Open();
                string node = NodeOf(esi, Thermostat);
                // The table read starts when the port opens.
                Assert.NotNull(esi.WaitReceived("FF 40 00"));
                // One status request per device, with 08 and the EUI64 reversed; 77 and 88 are the
                // first reversed bytes of Thermostat and Meter.
                Assert.Equal(Rx("40 10 08 77 66 55 44 33 22 11 00"), esi.WaitReceived("FF 40 10 08 77"));
                Assert.Equal(Rx("40 10 08 88 77 66 55 44 33 22 11"), esi.WaitReceived("FF 40 10 08 88"));
                // Every device gets its status, also those after a device with endpoints to describe.
                Assert.NotNull(esi.WaitReceived("FF 40 10 08 99"));
                Assert.NotNull(esi.WaitReceived("FF 40 10 08 AA"));
                // The endpoint request adds 01 after the EUI64.
                Assert.Equal(Rx("40 40 09 77 66 55 44 33 22 11 00 01"), esi.WaitReceived("FF 40 40 09 77"));
                // Fourth is the last row, so once it reads Active the whole refresh has ended.
                Assert.True(Ui.WaitUntil(() => Rows(ms, "deviceTableDataGrid").Length == 4 && Rows(ms, "deviceTableDataGrid")[3].Contains("Active")));
                string[] rows = Rows(ms, "deviceTableDataGrid");
                Assert.Equal(Thermostat + " | " + node + " | Active | Load Control Device", rows[0]);   // device ID 0504
                // A preset device that has not joined shows node FFFF and N/A.
                Assert.Equal(Meter + " | FFFF | Preconfigured | N/A", rows[1]);
                Assert.Equal(Third + " | " + NodeOf(esi, Third) + " | Active | Load Control Device", rows[2]);
                // Its status also went to the event/status log, and its EUI64 to the device drop-downs.
                Assert.Contains(Rows(ms, "deviceEventStatusLogDataGrid"), r => r.Contains(Thermostat) && r.Contains(node));
                // The drop-down lists the devices in table order.
                Assert.Equal(new[] { Thermostat, Meter, Third, Fourth }, Ui.Get<ComboBox>(ms, "hvacDeviceDropdown").Items.Cast<object>().Select(o => o.ToString()));

                // Selecting a row shows its device and sends FF 40 30 with its EUI64 to read the
                // link key, which then fills LinkKey.
                SelectRow(ms, 1);
                Assert.Equal(Meter, Shown(ms, "EUI64"));
                Assert.Equal(Rx("40 30 08 88 77 66 55 44 33 22 11"), esi.WaitReceived("FF 40 30"));
                Assert.True(Ui.WaitUntil(() => MeterKey == Shown(ms, "LinkKey")));

                SelectRow(ms, 0);
                Assert.Equal(Thermostat, Shown(ms, "EUI64"));
                Assert.Equal(node, Shown(ms, "NodeID"));
                Assert.Equal("Active", Shown(ms, "DeviceStatus"));
                // The thermostat's key read is told apart by its first reversed byte, 77.
                Assert.NotNull(esi.WaitReceived("FF 40 30 08 77"));
                // The thermostat's key is the stand-in's default link key.
                Assert.True(Ui.WaitUntil(() => "5A6967426565416C6C69616E63653039" == Shown(ms, "LinkKey")));

                // A device added while the port is open shows in the table, and so do the devices
                // that join once joining is open.
                Ui.Get<RadioButton>(ms, "radioBtnAddLinkKey").Checked = true;
                Ui.Get<TextBox>(ms, "NewDeviceEui64TextBox").Text = Added;
                Ui.Get<TextBox>(ms, "NewDeviceLinkKeyTextBox").Text = MeterKey;
                Ui.Press(ms, "AddDeviceButton");
                // It is appended as the fifth row, not yet joined.
                Assert.True(Ui.WaitUntil(() => Rows(ms, "deviceTableDataGrid").Length == 5), "the added device is not in the table");
                Assert.Equal(Added + " | FFFF | Preconfigured | N/A", Rows(ms, "deviceTableDataGrid")[4]);
                // Opening joining lets Meter and Added join, and both rows turn Active with their
                // node IDs.
                Ui.Get<NumericUpDown>(ms, "permitJoinTime").Value = 90;
                Ui.Press(ms, "PermitJoiningButton");
                Assert.True(Ui.WaitUntil(() => Rows(ms, "deviceTableDataGrid")[4].Contains("Active")), "the joined device is not shown active");
                Assert.Equal(Meter + " | " + NodeOf(esi, Meter) + " | Active | Load Control Device", Rows(ms, "deviceTableDataGrid")[1]);
                Assert.Equal(Added + " | " + NodeOf(esi, Added) + " | Active | Load Control Device", Rows(ms, "deviceTableDataGrid")[4]);
                // BB is the first reversed byte of Added.
                Assert.NotNull(esi.WaitReceived("FF 40 40 09 BB"));     // the joined device's endpoint is described
            }
        }

        [Fact]
        public void AddDeviceChecksItsFieldsAndTheDevicesJoinWhilePermitJoiningIsOpen()
        {
            using (Esi esi = new Esi("--formed"))
            {
                MainScreen ms = esi.Open();
                TextBox eui64 = Ui.Get<TextBox>(ms, "NewDeviceEui64TextBox");
                TextBox code = Ui.Get<TextBox>(ms, "NewDeviceInstallationCodeTextBox");
                TextBox key = Ui.Get<TextBox>(ms, "NewDeviceLinkKeyTextBox");
                RadioButton byCode = Ui.Get<RadioButton>(ms, "radioBtnAddInstallCode");
                RadioButton byKey = Ui.Get<RadioButton>(ms, "radioBtnAddLinkKey");

                // By install code (6 bytes + CRC): a bad EUI64, then a code that is not hex.
                byCode.Checked = true;
                Assert.True(code.Enabled);
                Assert.False(key.Enabled);
                // 14 digits are seven bytes, so the EUI64 check fails first.
                eui64.Text = "00112233445566";
                code.Text = "83FED3407A932B70";
                Ui.Press(ms, "AddDeviceButton");
                Assert.Equal("Please enter valid 8-byte EUI64 address.", Ui.LastMessage());
                eui64.Text = Thermostat;
                // Z is not hex, so the code check fails.
                code.Text = "83FED3407A932BZ0";
                Ui.Press(ms, "AddDeviceButton");
                Assert.Equal("The Installation Code must be a valid hexadecimal value.\r\n", Ui.LastMessage());
                code.Text = "83FED3407A932B70";
                Ui.Press(ms, "AddDeviceButton");
                // Length 0x11 = 17: the EUI64 reversed, 08 as the code's byte count, then the code
                // bytes in typed order.
                Assert.Equal(Rx("40 02 11 77 66 55 44 33 22 11 00 08 83 FE D3 40 7A 93 2B 70"), esi.WaitReceived("FF 40 02"));

                // By link key: the key must be 32 hex digits.
                byKey.Checked = true;
                Assert.False(code.Enabled);
                Assert.True(key.Enabled);
                eui64.Text = Meter;
                // 30 digits, one byte short.
                key.Text = "000102030405060708090A0B0C0D0E";
                Ui.Press(ms, "AddDeviceButton");
                Assert.Equal("The Link Key must be a valid, 16-byte hexadecimal value.\r\n", Ui.LastMessage());
                Assert.Null(esi.WaitReceived("FF 40 04", 300));
                key.Text = MeterKey;
                Ui.Press(ms, "AddDeviceButton");
                // Length 0x18 = 24: eight EUI64 bytes plus the 16 key bytes 00 to 0F.
                Assert.Equal(Rx("40 04 18 88 77 66 55 44 33 22 11 " + string.Join(" ", Enumerable.Range(0, 16).Select(i => i.ToString("X2")))), esi.WaitReceived("FF 40 04"));
                // Esi logged an added event for each of the two devices.
                Assert.Equal(2, esi.Lines().Count(l => l.StartsWith("EVENT device ") && l.Contains(" added ")));

                // Adding it again is refused by the coordinator: its Error frame is a pink row in the log.
                int sent = esi.Received().Count;
                Ui.Press(ms, "AddDeviceButton");
                Assert.NotNull(esi.WaitReceived("FF 40 04 18 88", after: sent));
                // (The rows before it are the statuses of the two devices added.)
                Assert.True(Ui.WaitUntil(() => Rows(ms, "deviceEventStatusLogDataGrid").Length == 3));
                DataGridView log = Ui.Get<DataGridView>(ms, "deviceEventStatusLogDataGrid");
                Assert.Contains("Duplicate", Rows(ms, "deviceEventStatusLogDataGrid")[2]);
                // The error row is tinted MistyRose.
                Assert.Equal(Color.MistyRose, log.Rows[2].DefaultCellStyle.BackColor);

                // Joining opens: both join, and their join events (each followed by its status) are logged.
                Ui.Get<NumericUpDown>(ms, "permitJoinTime").Value = 30;
                Ui.Press(ms, "PermitJoiningButton");
                string node = NodeOf(esi, Thermostat), meterNode = NodeOf(esi, Meter);
                // Three rows before, plus a join event and a status row for each device, make
                // seven; rows 3 and 5 are the join events.
                Assert.True(Ui.WaitUntil(() => Rows(ms, "deviceEventStatusLogDataGrid").Length == 7));
                string[] rows = Rows(ms, "deviceEventStatusLogDataGrid");
                Assert.Contains(Thermostat + " | " + node + " | ", rows[3]);
                Assert.Contains(Meter + " | " + meterNode + " | ", rows[5]);

                Ui.Press(ms, "buttonClearDeviceEventLog");
                Assert.Empty(Rows(ms, "deviceEventStatusLogDataGrid"));
            }
        }

        [Fact]
        public void RemoveDeviceAndClearTableAskFirst()
        {
            using (Esi esi = new Esi("--formed", "--device", Thermostat + ",joined", "--device", Meter + ",joined"))
            {
                MainScreen ms = esi.Open();
                // Both rows must read Active before one is selected.
                Assert.True(Ui.WaitUntil(() => Rows(ms, "deviceTableDataGrid").Length == 2 && Rows(ms, "deviceTableDataGrid").All(r => r.Contains("Active"))));
                ComboBox devices = Ui.Get<ComboBox>(ms, "qdDeviceDropdown");

                // Row 1 is Meter.
                SelectRow(ms, 1);
                // No answers the confirmation, so nothing is sent and both rows stay.
                Ui.Answer = DialogResult.No;
                Ui.Press(ms, "buttonRemoveDevice");
                Assert.Equal("Are you sure you want to remove the device " + Meter + "?", Ui.LastMessage());
                Assert.Null(esi.WaitReceived("FF 40 03", 300));
                Assert.Equal(2, Rows(ms, "deviceTableDataGrid").Length);
                Ui.Answer = DialogResult.Yes;
                Ui.Press(ms, "buttonRemoveDevice");
                // The remove frame carries Meter's EUI64 reversed.
                Assert.Equal(Rx("40 03 08 88 77 66 55 44 33 22 11"), esi.WaitReceived("FF 40 03"));
                Assert.True(Ui.WaitUntil(() => esi.Lines().Contains("EVENT device " + Meter + " removed")));
                Assert.Single(Rows(ms, "deviceTableDataGrid"));
                Assert.StartsWith(Thermostat, Rows(ms, "deviceTableDataGrid")[0]);
                // The removed device also leaves the drop-down.
                Assert.Equal(new[] { Thermostat }, devices.Items.Cast<object>().Select(o => o.ToString()));

                Ui.Answer = DialogResult.No;
                Ui.Press(ms, "buttonClearDeviceTable");
                Assert.StartsWith("Clearing the Device Table will remove all current Device entries", Ui.LastMessage());
                Assert.Null(esi.WaitReceived("FF 40 05", 300));
                Assert.Single(Rows(ms, "deviceTableDataGrid"));
                Ui.Answer = DialogResult.Yes;
                Ui.Press(ms, "buttonClearDeviceTable");
                // Clearing the table sends 40 05 with an empty payload, length 00.
                Assert.Equal(Rx("40 05 00"), esi.WaitReceived("FF 40 05"));
                Assert.True(Ui.WaitUntil(() => esi.Lines().Contains("EVENT device " + Thermostat + " removed")));
                Assert.Empty(Rows(ms, "deviceTableDataGrid"));
                Assert.Empty(devices.Items);

                // Nothing left to remove.
                Ui.Answer = DialogResult.OK;
                Ui.Press(ms, "buttonRemoveDevice");
                Assert.Equal("No Device Selected", Ui.LastMessage());
            }
        }

        [Fact]
        public void ApsSecurityOptionsAreReadIntoAndWrittenFromEnforceDeviceTable()
        {
            // Esi starts with option value 1, which the window reads when the port opens and shows
            // as a ticked box.
            using (Esi esi = new Esi("--formed", "--security-options", "1"))
            {
                MainScreen ms = esi.Open();
                CheckBox enforce = Ui.Get<CheckBox>(ms, "enableEnforceDeviceTable");
                Assert.True(Ui.WaitUntil(() => enforce.Checked));     // read when the port opened

                enforce.Checked = false;
                Ui.Press(ms, "writeSecurityOptions");
                // The write sends one byte: 00 for unticked, 01 for ticked.
                Assert.Equal(Rx("06 22 01 00"), esi.WaitReceived("FF 06 22"));

                // Ticked again before reading, so only the read can untick it.
                enforce.Checked = true;
                Ui.Press(ms, "readSecurityOptions");
                // The second FF 06 20 frame; the first was sent when the port opened.
                Assert.True(Ui.WaitUntil(() => esi.Received().Count(l => l.StartsWith("RX FF 06 20")) == 2));
                Assert.True(Ui.WaitUntil(() => !enforce.Checked));     // the coordinator now has 0

                enforce.Checked = true;
                Ui.Press(ms, "writeSecurityOptions");
                Assert.Equal(Rx("06 22 01 01"), esi.WaitReceived("FF 06 22 01 01"));
            }
        }

        [Fact]
        public void CommissioningToolsAddByInstallCodeOfItsSizeAndRemoveInThermostatTestMode()
        {
            // The WELTATRO tab is there only with the developer preference (config.txt) set.
            string config = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "WELTATRO Research", "RSED ESP", "config.txt");
            // The config file is kept byte for byte and put back in finally; if there was none,
            // the file written below is deleted.
            byte[] saved = File.Exists(config) ? File.ReadAllBytes(config) : null;
            try
            {
                // Writing Preferences with EnableDeveloper set makes the window add the WELTATRO
                // tab when it opens.
                Preferences developer = new Preferences();
                developer.EnableDeveloper = true;
                developer.writeToFile();
                using (Esi esi = new Esi("--formed"))
                {
                    MainScreen ms = esi.Open();
                    Assert.True(Ui.Get<TabControl>(ms, "tabControl").TabPages.ContainsKey("weltatroDeveloper"));
                    TextBox eui64 = Ui.Get<TextBox>(ms, "cdEui64"), code = Ui.Get<TextBox>(ms, "cdInstallationCode");
                    ComboBox size = Ui.Get<ComboBox>(ms, "cdInstallationCodeSize");

                    // The size list limits the code to two characters a byte.
                    size.SelectedItem = "18";
                    // Size is in bytes: 18 allows 36 characters, and switching to 8 trims the text
                    // to 16.
                    code.Text = "83FED3407A939723A5C639B26916D505C3B5";
                    size.SelectedItem = "8";
                    Assert.Equal("83FED3407A939723", code.Text);
                    Assert.Equal(16, code.MaxLength);

                    // 15 digits, one short of eight bytes.
                    eui64.Text = "001122334455667";
                    Ui.Press(ms, "cdAddDevice");
                    Assert.Equal("Please enter valid 8-byte EUI64 address.", Ui.LastMessage());
                    eui64.Text = Thermostat;
                    // With size 18, the 16-digit code is refused as the wrong length.
                    size.SelectedItem = "18";
                    Ui.Press(ms, "cdAddDevice");
                    Assert.Equal("Please enter valid Installation Code of a length matching that of your selected size.", Ui.LastMessage());
                    code.Text = "83FED3407A939723A5C639B26916D505C3B5";
                    Ui.Press(ms, "cdAddDevice");
                    // Length 0x1B = 27: eight EUI64 bytes, size byte 12 (18), then the 18 code
                    // bytes.
                    Assert.Equal(Rx("40 02 1B 77 66 55 44 33 22 11 00 12 83 FE D3 40 7A 93 97 23 A5 C6 39 B2 69 16 D5 05 C3 B5"), esi.WaitReceived("FF 40 02"));
                    Assert.True(Ui.WaitUntil(() => esi.Lines().Contains("EVENT device " + Thermostat + " added (install code)")));

                    // It joins: its event is listed; clicking it takes its EUI64 for the commission fields.
                    Ui.Get<NumericUpDown>(ms, "permitJoinTime").Value = 30;
                    Ui.Press(ms, "PermitJoiningButton");
                    string node = NodeOf(esi, Thermostat);
                    // The join is listed as the first event.
                    Assert.True(Ui.WaitUntil(() => Rows(ms, "deviceEventEntries").Length == 1));
                    Assert.StartsWith(Thermostat + " | " + node + " | MAC Association | Approved | ", Rows(ms, "deviceEventEntries")[0]);
                    // Emptied so the click's fill can be seen.
                    eui64.Text = "";
                    DataGridView events = Ui.Get<DataGridView>(ms, "deviceEventEntries");
                    Ui.ShowTabOf(ms, "deviceEventEntries");
                    events.CurrentCell = events[0, 0];
                    // OnCellContentClick is protected, so it is called by reflection to raise
                    // CellContentClick for column 0, row 0, as a click would.
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(events, new object[] { new DataGridViewCellEventArgs(0, 0) });
                    Assert.Equal(Thermostat, eui64.Text);
                    // Only the EUI64 is taken; the code box stays empty.
                    Assert.Equal("", code.Text);

                    // Thermostat test mode: joining is closed before the remove; when the device
                    // has left, the user is asked to power it off and joining opens again.
                    // (Its join started a device-table refresh; it ends before the remove.)
                    Assert.True(Ui.WaitUntil(() => Rows(ms, "deviceTableDataGrid").SequenceEqual(new[] { Thermostat + " | " + node + " | Active | Load Control Device" })
                        && Ui.Get<object>(ms, "deviceTableRefreshState").ToString() == "REFRESH_COMPLETED"));
                    Ui.Get<CheckBox>(ms, "enableThemostatTestMode").Checked = true;
                    // Frames received so far; only later ones are compared below.
                    int before = esi.Received().Count;
                    Ui.Press(ms, "cdRemoveDevice");
                    Assert.NotNull(esi.WaitReceived("FF 40 03"));
                    Assert.True(Ui.WaitForMessage("Please physically remove your radio module from power."));
                    // Joining reopens at 0x1E = 30 seconds once the device has left.
                    Assert.NotNull(esi.WaitReceived("FF 00 02 01 1E", after: before));
                    // In order: joining closed with 00, the remove, joining reopened with 1E.
                    // Frames starting FF 00 07 are left out of the comparison.
                    Assert.Equal(new[] { Rx("00 02 01 00"), Rx("40 03 08 77 66 55 44 33 22 11 00"), Rx("00 02 01 1E") },
                        esi.Received().Skip(before).Where(l => !l.StartsWith("RX FF 00 07")));
                    Assert.True(Ui.WaitUntil(() => Rows(ms, "deviceEventEntries").Length == 2));
                    // The leave is listed as the second event.
                    Assert.StartsWith(Thermostat + " | " + node + " | Device Left Network | ", Rows(ms, "deviceEventEntries")[1]);
                    Assert.Equal("Permit Joining: 30s", Status(ms, "ciPermitJoin"));

                    Ui.Press(ms, "clearDeviceEvents");
                    Assert.Empty(Rows(ms, "deviceEventEntries"));
                    // With no events left, the clear button is disabled.
                    Assert.False(Ui.Get<Button>(ms, "clearDeviceEvents").Enabled);
                }
            }
            finally
            {
                // Restores the saved bytes, or deletes the file this test wrote.
                if (saved != null) File.WriteAllBytes(config, saved);
                else File.Delete(config);
            }
        }
    }
}
