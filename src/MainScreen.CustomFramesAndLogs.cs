/*
 * Implements the main screen's custom-frame controls, received-message and device-event grids,
 * serial and application logs, and coordinator status labels. Send handlers run only while
 * portOpen is set. They read and check form fields (hex payload, EUI64, installation code), wrap
 * them in a frame object, and hand it to sendFrames or straight to serialOpsWorker. Incoming
 * messages, device events and status-log entries are added to lists bound to grids, and each grid
 * is then moved to its newest row. Raw serial bytes and log text go to text boxes that stay
 * bounded through shared line counters. CoordinatorInfoResponse data drives the status labels and
 * the form-network controls.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZigBee_Console.Communications;
using ZigBee_Console.Communications.Data;
using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.WELTATRO_Developer;
using ZigBee_Console.Communications.Frames.WELTATRO_Devices;
using ZigBee_Console.Communications.Frames.Utility;
using ZigBee_Console.Communications.Frames.Custom;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Frames.Device_Table_Management;

namespace ZigBee_Console
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Builds the custom message payload from cPayload. Whitespace is stripped first, so "01 02
        /// 0A" becomes "01020A". Empty input gives an empty array. Invalid input shows an error box
        /// and returns null, so the caller sends nothing.
        /// </summary>
        private byte[] getMessagePayload()
        {
            // Starts as an empty array, so a blank box yields a frame with no payload rather than
            // null; null is kept to mean "input rejected".
            byte[] messagePayload = new byte[0];
            string cPayloadText = cPayload.Text;

            if (cPayloadText != "")
            {
                cPayloadText = ZigBee_Console.Communications.Frames.ZigBee.Network.Util.Utilities.removeWhitespace(cPayloadText);

                // Whitespace has already been stripped, so two hex characters make one byte; "0A1"
                // has odd length and is rejected here before it can reach the byte conversion.
                if (!Communications.Frames.ZigBee.Network.Util.Utilities.isHexString(cPayloadText) || cPayloadText.Length % 2 != 0)
                {
                    MessageBox.Show("Please enter valid hexidecimal values for the message payload.", "Invalid Message Payload", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                // The limit is counted on the stripped text: 60 hex characters is 30 bytes, so "01
                // 02 … 1E" (30 pairs) passes and a 31st pair fails.
                if (cPayloadText.Length > 60) 
                {
                    MessageBox.Show("The message payload cannot be greater than 30 bytes.\r\nEach byte should be separated by a single whitespace.", "Invalid Message Payload", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;                  
                }

                messagePayload = Communications.Frames.ZigBee.Network.Util.Utilities.hexStringToByteArray(cPayloadText);
            }

            return messagePayload;
        }

        private void transmitMessage_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                int txType = cTxType.SelectedIndex;

                // "X2" gives at least two hex digits and PadLeft widens them to four, so a value
                // of 5 becomes "0005" and 0x1A2 becomes "01A2" before NodeID parses it.
                string strNodeID = ((int)cNodeID.Value).ToString("X2"); ;
                strNodeID = strNodeID.PadLeft(4, '0');
                NodeID nodeID = new NodeID(strNodeID);

                // Validation runs before the EUI64 constructor so a bad address shows a message
                // box instead of reaching the constructor.
                if (!EUI64.validate(cEui64.Text))
                {
                    MessageBox.Show("Please enter valid 8-byte EUI64 address.", "Invalid EUI64", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                EUI64 eui64 = new EUI64(cEui64.Text);

                int endpoint = (int)cEndpoint.Value;

                int profileID = (int)cProfileID.Value;

                int clusterID = (int)cClusterID.Value;
                
                // A null result means getMessagePayload has already shown its error box, so the
                // handler just stops without building a frame.
                byte[] messagePayload = getMessagePayload();
                if (messagePayload == null)
                {
                    return;
                }

                // The transmit type is the combo box's selected index, so the order of items in
                // cTxType must match what MessageTransmit expects for that number.
                MessageTransmit mt = new MessageTransmit(txType, nodeID, eui64, endpoint, profileID, clusterID, messagePayload);

                Frame[] frames = { mt };

                // A click while the worker is still busy with an earlier send is reported instead.
                sendFrames(frames);
            }
            else
            {
                // The error goes both to the application log (if enabled) and to a message box.
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void buildMessageReceivedList()
        {
            // Columns are created only on the first call; later calls just rebind, so calling this
            // again does not add duplicate columns.
            if (cMessageReceivedEntries.ColumnCount == 0)
            {
                // With automatic generation off, only the columns built below appear, each tied to
                // a property of MessageReceived by DataPropertyName.
                cMessageReceivedEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn messageTypeData = new DataGridViewTextBoxColumn();
                messageTypeData.DataPropertyName = "MessageTypeString";
                messageTypeData.HeaderText = "Message Type";
                messageTypeData.ReadOnly = true;
                messageTypeData.Width = 100;

                DataGridViewTextBoxColumn nodeIDData = new DataGridViewTextBoxColumn();
                nodeIDData.DataPropertyName = "NodeID";
                nodeIDData.HeaderText = "Node ID";
                nodeIDData.ReadOnly = true;
                nodeIDData.Width = 80;

                DataGridViewTextBoxColumn EUI64Data = new DataGridViewTextBoxColumn();
                EUI64Data.DataPropertyName = "EUI64";
                EUI64Data.HeaderText = "EUI64";
                EUI64Data.ReadOnly = true;
                EUI64Data.Width = 125;

                DataGridViewTextBoxColumn endpointData = new DataGridViewTextBoxColumn();
                endpointData.DataPropertyName = "EndPoint";
                endpointData.HeaderText = "Endpoint";
                endpointData.ReadOnly = true;
                endpointData.Width = 90;
                // The "X2" format shows integer values as hex with at least two digits, e.g. an
                // endpoint of 10 appears as "0A".
                endpointData.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn profileIDData = new DataGridViewTextBoxColumn();
                profileIDData.DataPropertyName = "ProfileID";
                profileIDData.HeaderText = "Profile ID";
                profileIDData.ReadOnly = true;
                profileIDData.Width = 80;
                profileIDData.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn clusterIDData = new DataGridViewTextBoxColumn();
                clusterIDData.DataPropertyName = "ClusterID";
                clusterIDData.HeaderText = "Cluster ID";
                clusterIDData.ReadOnly = true;
                clusterIDData.Width = 80;
                clusterIDData.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn messagePayloadData = new DataGridViewTextBoxColumn();
                messagePayloadData.DataPropertyName = "MessagePayloadString";
                messagePayloadData.HeaderText = "Message Payload";
                messagePayloadData.ReadOnly = true;
                messagePayloadData.Width = 500;

                DataGridViewTextBoxColumn dateTimeData = new DataGridViewTextBoxColumn();
                dateTimeData.DataPropertyName = "DateTime";
                dateTimeData.HeaderText = "Date/Time Received";
                dateTimeData.ReadOnly = true;
                dateTimeData.Width = 140;

                // Columns are added in this order, not the order they were built, so Date/Time is
                // the leftmost column on screen.
                cMessageReceivedEntries.Columns.Add(dateTimeData);
                cMessageReceivedEntries.Columns.Add(messageTypeData);
                cMessageReceivedEntries.Columns.Add(nodeIDData);
                cMessageReceivedEntries.Columns.Add(EUI64Data);
                cMessageReceivedEntries.Columns.Add(endpointData);
                cMessageReceivedEntries.Columns.Add(profileIDData);
                cMessageReceivedEntries.Columns.Add(clusterIDData);
                cMessageReceivedEntries.Columns.Add(messagePayloadData);
            }

            // The grid binds to the list returned by getList, which is the same list that
            // appendToMessageReceivedList and clearMessagesReceived_Click work on.
            cMessageReceivedEntries.DataSource = customMessageReceivedList.getList();

            scrollToMessageReceivedBottom();
        }

        public void appendToMessageReceivedList(MessageReceived mr)
        {
            // The grid shows the new row through its binding to this list; the scroll below then
            // selects that last row.
            customMessageReceivedList.Add(mr);

            scrollToMessageReceivedBottom();

            // Both buttons are enabled because the list now holds at least one entry to clear or
            // copy.
            clearMessagesReceived.Enabled = true;
            copyMessagePayload.Enabled = true;
        }

        private void scrollToMessageReceivedBottom()
        {
            // With five rows the code makes cell [0, 4] current, which scrolls the grid so the
            // last row is in view.
            int numberOfEntries = cMessageReceivedEntries.RowCount;

            if (numberOfEntries > 0)
            {
                // Making a cell current brings its row into view; the explicit Selected flag
                // highlights the whole row as well.
                cMessageReceivedEntries.CurrentCell = cMessageReceivedEntries[0, numberOfEntries - 1];  //Select the last row
                cMessageReceivedEntries.Rows[numberOfEntries - 1].Selected = true;
            }
        }

        private void copyMessagePayload_Click(object sender, EventArgs e)
        {
            // The grid row index is used directly as a list index, which holds only while grid
            // rows stay in the same order as the bound list.
            int index = cMessageReceivedEntries.CurrentRow.Index;
            MessageReceived mr = customMessageReceivedList.getList()[index];
            string aMessagePayload = mr.MessagePayloadString;
            // Clipboard.SetText throws on an empty string, so an entry with no payload copies
            // nothing.
            if (aMessagePayload != "")
            {
                Clipboard.SetText(mr.MessagePayloadString);
            }
        }

        private void clearMessagesReceived_Click(object sender, EventArgs e)
        {
            customMessageReceivedList.Clear();

            // Rebinding after Clear makes the grid show the now-empty list.
            cMessageReceivedEntries.DataSource = customMessageReceivedList.getList();

            // With no entries left, clear and copy have nothing to act on, so both are disabled
            // until the next append.
            clearMessagesReceived.Enabled = false;

            copyMessagePayload.Enabled = false;
        }

        private byte[] getCustomPayload()
        {
            // Same scheme as getMessagePayload: empty array for a blank box, null after an error
            // box.
            byte[] customPayload = new byte[0];
            string qaPayloadText = qaPayload.Text;

            if (qaPayloadText != "")
            {
                qaPayloadText = ZigBee_Console.Communications.Frames.ZigBee.Network.Util.Utilities.removeWhitespace(qaPayloadText);

                if (!Communications.Frames.ZigBee.Network.Util.Utilities.isHexString(qaPayloadText) || qaPayloadText.Length % 2 != 0)
                {
                    MessageBox.Show("Please enter valid hexidecimal values for the message payload.", "Invalid Message Payload", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                // 80 hex characters after whitespace removal is the 40-byte ceiling named in the
                // message.
                if (qaPayloadText.Length > 80)
                {
                    MessageBox.Show("The payload cannot be greater than 40 bytes.\r\nEach byte should be separated by a single whitespace.", "Invalid Message Payload", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                customPayload = Communications.Frames.ZigBee.Network.Util.Utilities.hexStringToByteArray(qaPayloadText);
            }

            return customPayload;
        }

        private void qaTransmitFrame_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                byte[] customPayload = getCustomPayload();
                if (customPayload == null)
                {
                    return;
                }
                // The qaESP checkbox selects which developer frame class wraps the headers and
                // payload; both classes take the same three arguments.
                if (qaESP.Checked)
                {
                    WELTATRODeveloperFrame f = new WELTATRODeveloperFrame((int)qaPrimaryHeader.Value, (int)qaSecondaryHeader.Value, customPayload);
                    Frame[] frames = { f };
                    sendFrames(frames);
                }
                else
                {
                    WELTATRODevicesDeveloperFrame f = new WELTATRODevicesDeveloperFrame((int)qaPrimaryHeader.Value, (int)qaSecondaryHeader.Value, customPayload);
                    Frame[] frames = { f };
                    sendFrames(frames);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void cdAddDevice_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // The EUI64 is checked first, so an invalid address is reported before the
                // installation code is looked at.
                if (!EUI64.validate(cdEui64.Text))
                {
                    MessageBox.Show("Please enter valid 8-byte EUI64 address.", "Invalid EUI64", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Communications.Frames.ZigBee.Network.Util.EUI64 eui64 = new EUI64(cdEui64.Text);

                // The size comes from the selected item's text, parsed as an integer, and the same
                // size is used to validate the code, construct it and build the add-device frame.
                int installationCodeSize = int.Parse(cdInstallationCodeSize.SelectedItem.ToString());


                // The message box says the code's length must match the selected size; this check
                // runs before the InstallationCode is constructed.
                if(!InstallationCode.validate(cdInstallationCode.Text, installationCodeSize))
                {
                    MessageBox.Show("Please enter valid Installation Code of a length matching that of your selected size.", "Invalid Installation Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                InstallationCode installCode = new InstallationCode(cdInstallationCode.Text, installationCodeSize);

                AddDeviceByInstallCode aic = new AddDeviceByInstallCode(eui64, installationCodeSize, installCode);

                Frame[] frames = { aic };

                sendFrames(frames);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void cdRemoveDevice_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                if (!EUI64.validate(cdEui64.Text))
                {
                    MessageBox.Show("Please enter valid 8-byte EUI64 address.", "Invalid EUI64", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // In thermostat test mode joining is switched off first by sending the control's
                // Minimum join time; if that send reports failure the removal is not sent.
                if (enableThemostatTestMode.Checked)
                {
                    //Disable join...so no one else can come in when we remove the thermostat
                    PermitJoiningCommand pj = new PermitJoiningCommand((int)permitJoinTime.Minimum);

                    Frame[] pjFrames = { pj};

                    if (!sendFrames(pjFrames)) return;
                }


                Communications.Frames.ZigBee.Network.Util.EUI64 eui64 = new EUI64(cdEui64.Text);

                RemoveDevice rd = new RemoveDevice(eui64);

                Frame[] frames = { rd };

                // RunWorkerAsync throws InvalidOperationException while the worker is busy, so the
                // loop waits for the permit-join send to finish; DoEvents keeps the window
                // processing messages, which also lets other handlers run during the wait.
                while (serialOpsWorker.IsBusy)
                {
                    Application.DoEvents();
                }

                // The removal frame goes straight to the worker here rather than through
                // sendFrames.
                serialOpsWorker.RunWorkerAsync(frames);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void cdInstallationCodeSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The size is in bytes and each byte takes two hex characters, so a size of 16 allows
            // 32 characters.
            int maxLength = int.Parse(cdInstallationCodeSize.Text) * 2;
            // Setting MaxLength does not shorten text already in the box, so the text is cut only
            // when the limit is shrinking and the current text is longer, e.g. a 36-character code
            // cut to 16 when size 8 is picked.
            if (maxLength < cdInstallationCode.MaxLength && maxLength < cdInstallationCode.Text.Length)
            {
                cdInstallationCode.Text = cdInstallationCode.Text.Substring(0, maxLength);
            }
            cdInstallationCode.MaxLength = maxLength;
        }

        private void deviceEventEntries_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // As in copyMessagePayload_Click, the grid row index is assumed to match the index in
            // deviceEventList.
            int index = deviceEventEntries.CurrentRow.Index;

            DeviceEvent de = deviceEventList.getList()[index];

            cdEui64.Text = de.Eui64.ToString();

            // The installation code is cleared so that a code typed for a different device is not
            // paired with the newly filled EUI64.
            cdInstallationCode.Text = "";
        }

        private void buildDeviceEventList()
        {
            // Built once, like the received-message grid; later calls only rebind and scroll.
            if (deviceEventEntries.ColumnCount == 0)
            {
                deviceEventEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn nodeIDData = new DataGridViewTextBoxColumn();
                nodeIDData.DataPropertyName = "NodeID";
                nodeIDData.HeaderText = "Node ID";
                nodeIDData.ReadOnly = true;
                nodeIDData.Width = 80;

                DataGridViewTextBoxColumn EUI64Data = new DataGridViewTextBoxColumn();
                EUI64Data.DataPropertyName = "EUI64";
                EUI64Data.HeaderText = "EUI64";
                EUI64Data.ReadOnly = true;
                EUI64Data.Width = 125;

                DataGridViewTextBoxColumn deviceEventData = new DataGridViewTextBoxColumn();
                deviceEventData.DataPropertyName = "EventString";
                deviceEventData.HeaderText = "Event";
                deviceEventData.ReadOnly = true;
                deviceEventData.Width = 125;

                DataGridViewTextBoxColumn additionalInformationData = new DataGridViewTextBoxColumn();
                additionalInformationData.DataPropertyName = "AdditionalInformationString";
                additionalInformationData.HeaderText = "Additional Information";
                additionalInformationData.ReadOnly = true;
                additionalInformationData.Width = 175;


                DataGridViewTextBoxColumn dateTimeReceivedData = new DataGridViewTextBoxColumn();
                dateTimeReceivedData.DataPropertyName = "DateTime";
                dateTimeReceivedData.HeaderText = "Date/Time Received";
                dateTimeReceivedData.ReadOnly = true;
                dateTimeReceivedData.Width = 150;


                // Add order sets display order, so EUI64 comes before Node ID here even though it
                // is the other way round in the message grid.
                deviceEventEntries.Columns.Add(EUI64Data);
                deviceEventEntries.Columns.Add(nodeIDData);
                deviceEventEntries.Columns.Add(deviceEventData);
                deviceEventEntries.Columns.Add(additionalInformationData);
                deviceEventEntries.Columns.Add(dateTimeReceivedData);
            }


            deviceEventEntries.DataSource = deviceEventList.getList();

            scrollToDeviceEventBottom();
        }

        private void scrollToDeviceEventBottom()
        {
            int numberOfEntries = deviceEventEntries.RowCount;

            if (numberOfEntries > 0)
            {
                deviceEventEntries.CurrentCell = deviceEventEntries[0, numberOfEntries - 1];  //Select the last row
                deviceEventEntries.Rows[numberOfEntries - 1].Selected = true;
            }
        }

        private void scrollToDeviceManagementLogBottom()
        {
            int numberOfEntries = deviceEventStatusLogDataGrid.RowCount;

            if (numberOfEntries > 0)
            {
                deviceEventStatusLogDataGrid.CurrentCell = deviceEventStatusLogDataGrid[0, numberOfEntries - 1];  //Select the last row
                deviceEventStatusLogDataGrid.Rows[numberOfEntries - 1].Selected = true;
            }
        }



        private void appendToDeviceManagementLogList(DeviceStatusEventLogEntry le)
        {
             // The grid is scrolled immediately after the add so the new entry's row becomes
             // CurrentRow.
             deviceStatusEventLog.Add(le);
             
             scrollToDeviceManagementLogBottom();

             // The colour is set on CurrentRow, so it depends on the scroll above having made the
             // new entry's row current; error entries get a tinted background and a matching
             // selection colour.
             if (le.IsError)
             {
                 deviceEventStatusLogDataGrid.CurrentRow.DefaultCellStyle.BackColor = Color.MistyRose;
                 deviceEventStatusLogDataGrid.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.Pink;
             }
        }

        private void appendToDeviceEventList(DeviceEvent de)
        {
            // After adding, the grid is scrolled to the new row and the clear button is enabled.
            deviceEventList.Add(de);

            scrollToDeviceEventBottom();

            clearDeviceEvents.Enabled = true;

            // Test-mode handling is keyed on the exact EventString text, so a change to that
            // wording would silently disable it.
            if ((de.EventString == "Device Left Network") && enableThemostatTestMode.Checked)
            {
                // MessageBox.Show keeps the message loop running, so a second event can arrive
                // while the dialog is open; the flag stops a second dialog from opening.
                if (!isWaitingForThermostat)
                {
                    isWaitingForThermostat = true;

                    DialogResult dr = MessageBox.Show("Please physically remove your radio module from power. When this is done click 'OK'.", 
                        "Device Removed from Network", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    if (dr == DialogResult.OK)
                    {
                        isWaitingForThermostat = false;

                        //Enable joining
                        PermitJoiningCommand pj = new PermitJoiningCommand((int)permitJoinTime.Value);

                        Frame[] pjFrames = { pj };

                        // The worker is started directly here, without the busy-wait used in
                        // cdRemoveDevice_Click.
                        serialOpsWorker.RunWorkerAsync(pjFrames);

                        permitJoinLabel.ForeColor = textNormalColor;

                        string permitJoinStr = "";
                        // The label mirrors the spin box: Minimum shows "Never", anything below
                        // Maximum shows seconds (e.g. 60 gives "60s"), and Maximum shows
                        // "Forever".
                        if (permitJoinTime.Value == permitJoinTime.Minimum)
                        {
                            permitJoinStr = "Never";
                        }
                        else if (permitJoinTime.Value < permitJoinTime.Maximum)
                        {
                            permitJoinStr = ((int)permitJoinTime.Value).ToString() + "s";
                        }
                        else
                        {
                            permitJoinStr = "Forever";
                        }

                        ciPermitJoin.Text = "Permit Joining: " + permitJoinStr;
                    }
                }
            }
        }

        private void clearDeviceEvents_Click(object sender, EventArgs e)
        {
            deviceEventList.Clear();

            deviceEventEntries.DataSource = deviceEventList.getList();

            clearDeviceEvents.Enabled = false;
        }

        private void updateInputBox(byte[] data)
        {
            // When the checkbox is off, the bytes are dropped rather than buffered, so nothing
            // from that period appears later.
            if (!(chkEnableIncomingSerialData.Checked)) return;

            // The counter goes up once per call, even though an entry with ASCII display spans two
            // text lines.
            incoming_data_line_count++;

            // Once the count passes the limit, text before the cutoff line is discarded and the
            // counter restarts at the reset value, which keeps the box bounded without clearing it
            // completely.
            if (incoming_data_line_count > INCOMING_DATA_LINE_LIMIT)
            {
                incoming_data_line_count = INCOMING_DATA_LINE_RESET;

                int cIndex = IncomingDataTextBox.GetFirstCharIndexFromLine(INCOMING_DATA_LINE_CUTOFF_INDEX);

                string text = IncomingDataTextBox.Text;

                string subString = text.Substring(cIndex);

                IncomingDataTextBox.Clear();

                IncomingDataTextBox.AppendText(subString);
            }

            string str = "";

            // "hh" is a 12-hour clock with no AM/PM marker, so morning and evening times look the
            // same.
            str = str + "[" + DateTime.Now.ToString("hh:mm:ss") + "] ";

            // Bytes are written as "0x" plus two hex digits, e.g. {0x48, 0x00, 0x69} gives "0x48
            // 0x00 0x69 ".
            for (int i = 0; i < data.Length; i++)
            {
                str = str + "0x" + data[i].ToString("X2") + " ";
            }


            if (p.EnableIncomingASCIIDisplay)
            {
                char aChar;
                str += "\r\nASCII: ";
                for (int i = 0; i < data.Length; i++)
                {
                    // Zero bytes are skipped in the ASCII line, so the example bytes above show
                    // "Hi"; every other byte is cast directly to a char, whether or not it is
                    // printable.
                    if (data[i] != '\0')
                    {
                        aChar = (char)data[i];
                        str += aChar.ToString();
                    }
                }
            }

            str += "\r\n";

            IncomingDataTextBox.AppendText(str);

            // Moving the caret to the end and then calling ScrollToCaret keeps the newest entry in
            // view.
            IncomingDataTextBox.SelectionStart = IncomingDataTextBox.Text.Length;
            IncomingDataTextBox.ScrollToCaret();

            str = "";
        }

        private void updateOutputBox(byte[] data)
        {
            // Mirrors updateInputBox for outgoing bytes, with its own counter, limits and ASCII
            // setting.
            if (!(chkEnableOutgoingSerialData.Checked)) return;

            outgoing_data_line_count++;

            // Uses its own limit, reset value and cutoff line, so the outgoing box is trimmed
            // independently of the incoming one.
            if (outgoing_data_line_count > OUTGOING_DATA_LINE_LIMIT)
            {
                outgoing_data_line_count = OUTGOING_DATA_LINE_RESET;

                int cIndex = OutgoingDataTextBox.GetFirstCharIndexFromLine(OUTGOING_DATA_LINE_CUTOFF_INDEX);

                string text = OutgoingDataTextBox.Text;

                string subString = text.Substring(cIndex);

                OutgoingDataTextBox.Clear();

                OutgoingDataTextBox.AppendText(subString);
            }

            string str = "";

            str = str + "[" + DateTime.Now.ToString("hh:mm:ss") + "] ";

            for (int i = 0; i < data.Length; i++)
            {
                str = str + "0x" + data[i].ToString("X2") + " ";
            }

            if (p.EnableOutgoingASCIIDisplay)
            {
                char aChar;

                str += "\r\nASCII: ";
                for (int i = 0; i < data.Length; i++)
                {
                    if (data[i] != '\0')
                    {
                        aChar = (char)data[i];
                        str += aChar.ToString();
                    }
                }
            }

            str += "\r\n";

            OutgoingDataTextBox.AppendText(str);

            OutgoingDataTextBox.SelectionStart = OutgoingDataTextBox.Text.Length;
            OutgoingDataTextBox.ScrollToCaret();

            str = "";
        }

        private void updateLogBox(string msg)
        {
            // Log text is dropped while the application-log checkbox is off.
            if (!(chkEnableApplicationLog.Checked)) return;

            // Each call counts as one line even though this variant adds no line break, so several
            // calls can share one text line while still advancing the trimming counter.
            log_line_count++;        
            if (log_line_count > (LOGGING_LINE_LIMIT))
            {
                log_line_count = LOGGING_LINE_RESET;

                int cIndex = lw.logTextBox.GetFirstCharIndexFromLine(LOGGING_LINE_CUTOFF_INDEX);

                string text = lw.logTextBox.Text;

                string subString = text.Substring(cIndex);

                lw.logTextBox.Clear();

                lw.logTextBox.AppendText(subString);
            }

            // The timestamp and message are appended with no separator and no trailing newline;
            // updateLogBoxLn is the variant that ends the line.
            lw.logTextBox.AppendText("[" + DateTime.Now.ToString("hh:mm:ss") + "]");

            lw.logTextBox.AppendText(msg);

            lw.logTextBox.SelectionStart = lw.logTextBox.Text.Length;
            lw.logTextBox.ScrollToCaret();
        }

        /// <summary>
        /// Same trimming and timestamping as updateLogBox, but the message ends with CR-LF.
        /// </summary>
        private void updateLogBoxLn(string msg)
        {
            if (!(chkEnableApplicationLog.Checked)) return;

            log_line_count++;
            if (log_line_count > (LOGGING_LINE_LIMIT))
            {
                log_line_count = LOGGING_LINE_RESET;

                int cIndex = lw.logTextBox.GetFirstCharIndexFromLine(LOGGING_LINE_CUTOFF_INDEX);

                string text = lw.logTextBox.Text;

                string subString = text.Substring(cIndex);

                lw.logTextBox.Clear();

                lw.logTextBox.AppendText(subString);
            }

            lw.logTextBox.AppendText("[" + DateTime.Now.ToString("hh:mm:ss") + "]");

            lw.logTextBox.AppendText(msg + "\r\n");

            lw.logTextBox.SelectionStart = lw.logTextBox.Text.Length;
            lw.logTextBox.ScrollToCaret();
        }

        private void outgoingClearAll_Click(object sender, EventArgs e)
        {
            OutgoingDataTextBox.Text = "";

            // Resetting the counter matches the now-empty box, so trimming starts again from zero.
            outgoing_data_line_count = 0;
        }

        private void outgoingEnableASCII_Click(object sender, EventArgs e)
        {
            // The button's own caption records the current state: if it reads ENABLE_ASCII,
            // clicking turns ASCII display on and swaps the caption.
            if (outgoingEnableASCII.Text == ENABLE_ASCII)
            {
                p.EnableOutgoingASCIIDisplay = true;

                outgoingEnableASCII.Text = DISABLE_ASCII;
            }
            else
            {
                p.EnableOutgoingASCIIDisplay = false;

                outgoingEnableASCII.Text = ENABLE_ASCII;
            }
        }

        private void outgoingCopy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects empty text, so the copy happens only when something is
            // selected.
            if (OutgoingDataTextBox.SelectedText != "")
            {
                Clipboard.SetText(OutgoingDataTextBox.SelectedText);
            }
        }

        private void OutgoingDataTextBox_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the copy button's enabled state in step with whether any text is selected.
            if (OutgoingDataTextBox.SelectedText != "")
            {
                outgoingCopy.Enabled = true;
            }
            else
            {
                outgoingCopy.Enabled = false;
            }
        }
    
        private void incomingClearAll_Click(object sender, EventArgs e)
        {
            IncomingDataTextBox.Text = "";

            incoming_data_line_count = 0;
        }

        private void incomingEnableASCII_Click(object sender, EventArgs e)
        {
            if (incomingEnableASCII.Text == ENABLE_ASCII)
            {
                p.EnableIncomingASCIIDisplay = true;

                incomingEnableASCII.Text = DISABLE_ASCII;
            }
            else
            {
                p.EnableIncomingASCIIDisplay = false;

                incomingEnableASCII.Text = ENABLE_ASCII;
            }
        }

        private void incomingCopy_Click(object sender, EventArgs e)
        {
            if (IncomingDataTextBox.SelectedText != "")
            {
                Clipboard.SetText(IncomingDataTextBox.SelectedText);
            }
        }

        private void IncomingDataTextBox_SelectionChanged(object sender, EventArgs e)
        {
            if (IncomingDataTextBox.SelectedText != "")
            {
                incomingCopy.Enabled = true;
            }
            else
            {
                incomingCopy.Enabled = false;
            }
        }
        
        private void showAppLog_Click(object sender, EventArgs e)
        {
            logWindowProcess();
        }

        private void applicationLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logWindowProcess();
        }

        private void logWindowProcess()
        {
            // logWindowOpen tracks the window's visibility; each call flips both the flag and
            // lw.Visible.
            if (!logWindowOpen)
            {
                lw.Visible = true;

                logWindowOpen = true;
            }
            else if (logWindowOpen)
            {
                lw.Visible = false;

                logWindowOpen = false;
            }
        }

        /// <summary>
        /// Public so code outside these handlers can keep the flag in step with the log window's
        /// actual visibility; otherwise the next toggle would go the wrong way.
        /// </summary>
        public void setLogWindowOpen(bool b)
        {
            logWindowOpen = b;
        }

        /// <summary>
        /// Restarts the trimming counter that updateLogBox and updateLogBoxLn use, for callers that
        /// empty the log text themselves.
        /// </summary>
        public void resetLogLineCount()
        {
            log_line_count = 0;
        }

        private void refreshError(Error e)
        {
            // While the error log is hidden, setShowErrorLogButton(true) is called before the
            // error is appended.
            if (!errl.Visible)
            {
                setShowErrorLogButton(true);
            }

            errl.appendToErrorLogList(e);

            // Errors whose ErrorCondition is 64 are also added to the device management status
            // log, where they are coloured by appendToDeviceManagementLogList.
            if (64 == e.ErrorCondition)
            {
                appendToDeviceManagementLogList(new DeviceStatusEventLogEntry(e));
            }
        }

        public void initializeCoordinatorInfo()
        {
            // A fresh response object replaces any earlier one, so getCoordinatorInfo returns an
            // empty record until the next refresh.
            cir = new CoordinatorInfoResponse();

            ciChannel.Text = "Not Connected";
            ciRadioTxPower.Text = "";
            ciPANID.Text = "";
            ciExtendedPANID.Text = "";
            ciEUI64.Text = "";
            ciPermitJoin.Text = "";

            // With no coordinator data, the form-network controls are enabled.
            enableFormNetwork(true);
        }

        public void refreshCoordinatorInfo(CoordinatorInfoResponse cir)
        {
            // The response is stored before the network check, so getCoordinatorInfo returns the
            // latest data in both the up and down branches.
            this.cir = cir;

            if (isNetworkUp())
            {
                ciChannel.Text = "Channel: " + cir.Channel + " |";
                ciRadioTxPower.Text = "Radio TX Power: " + cir.RadioTxPower + " |";
                ciPANID.Text = "PAN ID: " + cir.PanID + " |";
                ciExtendedPANID.Text = "Extended PAN ID: " + cir.ExtendedPANID + " |";
                ciEUI64.Text = "EUI64: " + cir.Eui64 + " |";

                string permitJoinStr = "";
                // 0 is shown as "Never", 255 as "Forever", and any other value as seconds, e.g. 60
                // gives "Permit Joining: 60s".
                if (cir.PermitJoinTime == 0)
                {
                    permitJoinStr = "Never";
                }
                else if (cir.PermitJoinTime == 255)
                {
                    permitJoinStr = "Forever";
                }
                else
                {
                    permitJoinStr = cir.PermitJoinTime.ToString() + "s";
                }

                ciPermitJoin.Text = "Permit Joining: " + permitJoinStr;

                //If the form network progress dialog is open...update it
                enableFormNetwork(false);
                if (formNetworkProgressOpen)
                {
                    fnp.callUpdateFormNetworkStatus(true);
                }
            }
            else
            {
                ciChannel.Text = "Network Down";
                ciRadioTxPower.Text = "";
                ciPANID.Text = "";
                ciExtendedPANID.Text = "";
                ciEUI64.Text = "";
                ciPermitJoin.Text = "";

                // Network down clears the labels, re-enables forming, and reports failure to any
                // open progress dialog.
                enableFormNetwork(true);

                //If the form network progress dialog is open...update it
                if (formNetworkProgressOpen)
                {
                    fnp.callUpdateFormNetworkStatus(false);
                }
            }
        }

        public CoordinatorInfoResponse getCoordinatorInfo()
        {
            // Returns the last response stored by initializeCoordinatorInfo or
            // refreshCoordinatorInfo.
            return cir;
        }

        public void initializeFirmwareInfo()
        {
            // Replaces the stored firmware info with a new, empty response object.
            fir = new FirmwareInfoResponse();
        }
    }
}
