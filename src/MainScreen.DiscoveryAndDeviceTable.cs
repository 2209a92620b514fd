using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.Device_Table_Management;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Frames.ZigBee_APS;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console {
    public partial class MainScreen : Form {

        private void clearDeviceDescriptors_Click(object sender, EventArgs e) {
            // Deselect while the rows still match the list: rebinding deselects the last row,
            // and Mono raises RowStateChanged for it while it still counts as selected.
            deviceDescriptorEntries.ClearSelection();
            deviceDescriptorResponseList.Clear();
            deviceDescriptorEntries.DataSource = deviceDescriptorResponseList.getList();
            clearDeviceDescriptors.Enabled = false;
            if(drServerClusters.Items != null && drServerClusters.Items.Count > 0) {
                drServerClusters.Items.Clear();
                drServerClusters.Enabled = false;
            }
            if(drClientClusters.Items != null && drClientClusters.Items.Count > 0) {
                drClientClusters.Items.Clear();
                drClientClusters.Enabled = false;
            }
        }

        /// <summary>
        /// The entries are not in numeric order (index 30 is 0x0700, after 0x0701 and 0x0702), so
        /// the index is mapped by hand and not worked out from the position.
        /// </summary>
        private void ddCluster_SelectedIndexChanged(object sender, EventArgs e) {
            switch(ddCluster.SelectedIndex) {
                case 0:
                    ddClusterID.Text = "0x0000";
                    break;
                case 1:
                    ddClusterID.Text = "0x0001";
                    break;
                case 2:
                    ddClusterID.Text = "0x0002";
                    break;
                case 3:
                    ddClusterID.Text = "0x0003";
                    break;
                case 4:
                    ddClusterID.Text = "0x0004";
                    break;
                case 5:
                    ddClusterID.Text = "0x0005";
                    break;
                case 6:
                    ddClusterID.Text = "0x0006";
                    break;
                case 7:
                    ddClusterID.Text = "0x0007";
                    break;
                case 8:
                    ddClusterID.Text = "0x0008";
                    break;
                case 9:
                    ddClusterID.Text = "0x000A";
                    break;
                case 10:
                    ddClusterID.Text = "0x0015";
                    break;
                case 11:
                    ddClusterID.Text = "0x0100";
                    break;
                case 12:
                    ddClusterID.Text = "0x0200";
                    break;
                case 13:
                    ddClusterID.Text = "0x0201";
                    break;
                case 14:
                    ddClusterID.Text = "0x0202";
                    break;
                case 15:
                    ddClusterID.Text = "0x0203";
                    break;
                case 16:
                    ddClusterID.Text = "0x0204";
                    break;
                case 17:
                    ddClusterID.Text = "0x0300";
                    break;
                case 18:
                    ddClusterID.Text = "0x0400";
                    break;
                case 19:
                    ddClusterID.Text = "0x0401";
                    break;
                case 20:
                    ddClusterID.Text = "0x0402";
                    break;
                case 21:
                    ddClusterID.Text = "0x0403";
                    break;
                case 22:
                    ddClusterID.Text = "0x0404";
                    break;
                case 23:
                    ddClusterID.Text = "0x0405";
                    break;
                case 24:
                    ddClusterID.Text = "0x0406";
                    break;
                case 25:
                    ddClusterID.Text = "0x0500";
                    break;
                case 26:
                    ddClusterID.Text = "0x0501";
                    break;
                case 27:
                    ddClusterID.Text = "0x0502";
                    break;
                case 28:
                    ddClusterID.Text = "0x0701";
                    break;
                case 29:
                    ddClusterID.Text = "0x0702";
                    break;
                case 30:
                    ddClusterID.Text = "0x0700";
                    break;
                case 31:
                    ddClusterID.Text = "0x0703";
                    break;
                case 32:
                    ddClusterID.Text = "0x0800";
                    break;
                case 33:
                    ddClusterID.Text = "0x0019";
                    break;
                default:
                    ddClusterID.Text = "0x0000";
                    break;
            }
        }

        /// <summary>
        /// Gives the numeric cluster ID for each dropdown index and must stay in step with the text
        /// set in ddCluster_SelectedIndexChanged. For example, index 11 gives 256, shown as
        /// "0x0100".
        /// </summary>
        private int getClusterIDForIndex(int index) {
            switch(index) {
                case 0:
                    return 0;
                case 1:
                    return 1;
                case 2:
                    return 2;
                case 3:
                    return 3;
                case 4:
                    return 4;
                case 5:
                    return 5;
                case 6:
                    return 6;
                case 7:
                    return 7;
                case 8:
                    return 8;
                case 9:
                    return 10;//0x000A;
                case 10:
                    return 21;//0x0015;
                case 11:
                    return 256;//0x0100;
                case 12:
                    return 512;//0x0200;
                case 13:
                    return 513;//0x0201;
                case 14:
                    return 514;//0x0202;
                case 15:
                    return 515;//0x0203;
                case 16:
                    return 516;//0x0204;
                case 17:
                    return 768;//0x0300;
                case 18:
                    return 1024;//0x0400;
                case 19:
                    return 1025;//0x0401;
                case 20:
                    return 1026;//0x0402;
                case 21:
                    return 1027;//0x0403;
                case 22:
                    return 1028;//0x0404;
                case 23:
                    return 1029;//0x0405;
                case 24:
                    return 1030;//0x0406;
                case 25:
                    return 1280;//0x0500;
                case 26:
                    return 1281; // 0x0501;
                case 27:
                    return 1282;//0x0502;
                case 28:
                    return 1793;//0x0701;
                case 29:
                    return 1794;//0x0702;
                case 30:
                    return 1792;//0x0700;
                case 31:
                    return 1795;//0x0703;
                case 32:
                    return 2048;//0x0800;
                case 33:
                    // Index 33 returns 25, which matches the "0x0019" text.
                    return 25;
                // Any unknown index, including -1 when nothing is selected, gives cluster 0.
                default:
                    return 0;
            }
        }

        private void ddRequest_Click(object sender, EventArgs e) {
            if(portOpen) {
                int cluster = getClusterIDForIndex(ddCluster.SelectedIndex);
                Boolean isClusterIDSpecific = false;
                // Any cluster type past the first list entry makes the request cluster specific.
                if(ddClusterType.SelectedIndex > 0) {
                    isClusterIDSpecific = true;
                }
                Frame dd = new DeviceDiscoveryRequest(cluster, isClusterIDSpecific);
                Frame[] queuedFrames = new Frame[] { dd };
                // Each request queues a one-frame array; a second click while the worker is busy
                // is reported to the user instead.
                sendFrames(queuedFrames);
            }
            else {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void buildDeviceDiscoveryResponseList() {
            // Columns are built only on the first call; later calls just bind the list again and
            // scroll.
            if(ddResponseEntries.ColumnCount > 0) {
                // ignore, column already initialized
            }
            else {
                // init ddResponseEntries with data columns:
                // ClusterID, ClusterType, NodeID, EUI64, EndPpoint, DateTime

                ddResponseEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
                column1.DataPropertyName = "ClusterID";
                column1.HeaderText = "Cluster ID";
                column1.ReadOnly = true;
                column1.Width = 80;
                // Cluster ID is shown as four hex digits, so 256 appears as "0100".
                column1.DefaultCellStyle.Format = "X4";

                DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
                column2.DataPropertyName = "ClusterTypeString";
                column2.HeaderText = "Cluster Type";
                column2.ReadOnly = true;
                column2.Width = 100;

                DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
                column3.DataPropertyName = "NodeID";
                column3.HeaderText = "Node ID";
                column3.ReadOnly = true;
                column3.Width = 80;

                DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
                column4.DataPropertyName = "EUI64";
                column4.HeaderText = "EUI64";
                column4.ReadOnly = true;
                column4.Width = 125;

                DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
                column5.DataPropertyName = "EndPoint";
                column5.HeaderText = "End Point";
                column5.ReadOnly = true;
                column5.Width = 90;
                // The end point is shown as two hex digits.
                column5.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
                column6.DataPropertyName = "DateTime";
                column6.HeaderText = "Date/Time Received";
                column6.ReadOnly = true;
                column6.Width = 150;

                ddResponseEntries.Columns.Add(column1);
                ddResponseEntries.Columns.Add(column2);
                ddResponseEntries.Columns.Add(column3);
                ddResponseEntries.Columns.Add(column4);
                ddResponseEntries.Columns.Add(column5);
                ddResponseEntries.Columns.Add(column6);
            }

            // The data source is set again each time so the grid picks up the current contents of
            // the list.
            ddResponseEntries.DataSource = deviceDiscoveryResponseList.getList();

            scrollToDdResponseBottom();
        }

        private void scrollToDdResponseBottom() {
            int numRows = ddResponseEntries.RowCount;
            if(numRows > 0) {
                // scroll the dd response entries view to the bottom
                ddResponseEntries.CurrentCell = ddResponseEntries[0, numRows - 1];
                ddResponseEntries.Rows[numRows - 1].Selected = true;
            }
        }

        public void appendToDeviceDiscoveryResponseList(DeviceDiscoveryResponse ddr) {
            deviceDiscoveryResponseList.Add(ddr);
            scrollToDdResponseBottom();

            // only allow the CLEAR button after the Discover button was pressed
            // in other words, at least one line is shown in the box
            clearDdReponse.Enabled = true;
            clearZgDeviceList.Enabled = true;
        }
        private void clearDdResponse_Click(object sender, EventArgs e) {

            DialogResult msgResult = MessageBox.Show("Clearing this list will permanently delete all discovered devices from the application.\r\nThis will not affect your network, but devices will have to be re-discovered in order\r\nto read or write to their attributes.\r\n\r\nAre you sure you would like to proceed?", "Clear Discovered Devices", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if(msgResult == DialogResult.OK) {

                // Both grids share this list, so clearing it empties the discovered-device view as
                // well.
                deviceDiscoveryResponseList.Clear();

                ddResponseEntries.DataSource = deviceDiscoveryResponseList.getList();
                zgDeviceEntries.DataSource = deviceDiscoveryResponseList.getList();
                // set clearDdReponse btn to false when num items is 0
                clearDdReponse.Enabled = false;
                clearZgDeviceList.Enabled = false;
            }
        }

        // ddNegResponseEntries
        private void buildDeviceDiscoveryNegativeResponseList() {
            if(ddNegResponseEntries.ColumnCount > 0) {
                // ignore, column already initialized
            }
            else {
                // init ddNegResponseEntries with data columns: ClusterID, ClusterType, DateTime

                ddNegResponseEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
                column1.DataPropertyName = "ClusterID";
                column1.HeaderText = "Cluster ID";
                column1.ReadOnly = true;
                column1.Width = 80;
                column1.DefaultCellStyle.Format = "X4";

                DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
                column2.DataPropertyName = "ClusterTypeString";
                column2.HeaderText = "Cluster Type";
                column2.ReadOnly = true;
                column2.Width = 100;

                DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
                column3.DataPropertyName = "DateTime";
                column3.HeaderText = "Date/Time Received";
                column3.ReadOnly = true;
                column3.Width = 150;

                ddNegResponseEntries.Columns.Add(column1);
                ddNegResponseEntries.Columns.Add(column2);
                ddNegResponseEntries.Columns.Add(column3);
            }

            ddNegResponseEntries.DataSource = deviceDiscoveryNegativeResponseList.getList();

            scrollToDdNegResponseBottom();
        }

        private void scrollToDdNegResponseBottom() {
            int numRows = ddNegResponseEntries.RowCount;
            if(numRows > 0) {
                // scroll the dd negative response entries view to the bottom
                ddNegResponseEntries.CurrentCell = ddNegResponseEntries[0, numRows - 1];
                ddNegResponseEntries.Rows[numRows - 1].Selected = true;
            }
        }

        public void appendToDeviceDiscoveryNegativeResponseList(DeviceDiscoveryNegativeResponse ddnr) {
            deviceDiscoveryNegativeResponseList.Add(ddnr);
            scrollToDdNegResponseBottom();

            // only allow the CLEAR button after the Discover button was pressed
            // in other words, at least one line is shown in the box
            clearDdNegResponse.Enabled = true;
        }

        private void clearDdNegResponse_Click(object sender, EventArgs e) {
            // This clear has no confirmation, unlike clearing the positive responses.
            deviceDiscoveryNegativeResponseList.Clear();

            ddNegResponseEntries.DataSource = deviceDiscoveryNegativeResponseList.getList();
            // set clearDdNegResponse btn to false when num items is 0
            clearDdNegResponse.Enabled = false;
        }

        private void initDeviceTableDataGridView() {
            if(deviceTableDataGrid.ColumnCount == 0) {
                deviceTableDataGrid.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
                column1.DataPropertyName = "EUI64";
                column1.HeaderText = "EUI64";
                column1.ReadOnly = true;
                column1.Width = 135;

                DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
                column2.DataPropertyName = "NodeID";
                column2.HeaderText = "Node ID";
                column2.ReadOnly = true;
                column2.Width = 70;

                DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
                column3.DataPropertyName = "DeviceStatusString";
                column3.HeaderText = "Status";
                column3.ReadOnly = true;
                column3.Width = 100;

                DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
                column4.DataPropertyName = "PrimaryDeviceDescription";
                column4.HeaderText = "Primary Device ID";
                column4.ReadOnly = true;
                column4.Width = 115;


                deviceTableDataGrid.Columns.Add(column1);
                deviceTableDataGrid.Columns.Add(column2);
                deviceTableDataGrid.Columns.Add(column3);
                deviceTableDataGrid.Columns.Add(column4);
                // The grid is bound once to the list from GetList, so later changes show only if
                // that same list object is changed.
                deviceTableDataGrid.DataSource = deviceTable.GetList();
                deviceTableDataGrid.AllowUserToResizeColumns = true;
            }
        }

        private void initDeviceEventStatusDataGridView() {
            if(deviceEventStatusLogDataGrid.ColumnCount == 0) {
                deviceEventStatusLogDataGrid.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
                column1.DataPropertyName = "DateTime";
                column1.HeaderText = "Time";
                column1.ReadOnly = true;
                column1.Width = 115;

                DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
                column2.DataPropertyName = "EUI64";
                column2.HeaderText = "EUI64";
                column2.ReadOnly = true;
                column2.Width = 135;

                DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
                column3.DataPropertyName = "NodeID";
                column3.HeaderText = "Node ID";
                column3.ReadOnly = true;
                column3.Width = 70;

                DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
                column4.DataPropertyName = "EventStatusString";
                column4.HeaderText = "Event/Status";
                column4.ReadOnly = true;
                column4.Width = 290;


                deviceEventStatusLogDataGrid.Columns.Add(column1);
                deviceEventStatusLogDataGrid.Columns.Add(column2);
                deviceEventStatusLogDataGrid.Columns.Add(column3);
                deviceEventStatusLogDataGrid.Columns.Add(column4);
                deviceEventStatusLogDataGrid.DataSource = deviceStatusEventLog;
                deviceEventStatusLogDataGrid.AllowUserToResizeColumns = true;
            }
        }

        private void initDevicePropertyGrid() {
            // use default init settings - data is set dynamically as datagrid
            // selection changes
        }

        private void AddDeviceButton_Click(object sender, EventArgs e) {
            if(!portOpen) {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
                return;
            }

            // The address is checked before any frame is built; nothing is queued when it is
            // invalid.
            if(!EUI64.validate(NewDeviceEui64TextBox.Text)) {
                MessageBox.Show("Please enter valid 8-byte EUI64 address.", "Invalid EUI64",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            EUI64 eui64 = new EUI64(NewDeviceEui64TextBox.Text);
            Frame addDeviceFrame;

            if(radioBtnAddInstallCode.Checked) {
                if(!Utilities.isHexString(NewDeviceInstallationCodeTextBox.Text)) {
                    MessageBox.Show(INVALID_INSTALLATION_CODE_HEX);
                    return;
                }

                // length is between 6 and 16 -- but we just check parity at this point.
                // Host tasks checks the value is in range.
                int icLen = NewDeviceInstallationCodeTextBox.Text.Length / 2;
                InstallationCode installationCode = new InstallationCode(NewDeviceInstallationCodeTextBox.Text, icLen);
                addDeviceFrame = new AddDeviceByInstallCode(eui64, icLen, installationCode);

            }
            else {
                // must be valid hex or error
                // also need a valid link key length (currently checking -- smallest context is 128-bit key, or 16 bytes)
                if(!Utilities.isHexString(NewDeviceLinkKeyTextBox.Text) || NewDeviceLinkKeyTextBox.Text.Length < 32) {
                    MessageBox.Show(INVALID_LINK_KEY);
                    return;
                }

                LinkKey linkKey = new LinkKey(NewDeviceLinkKeyTextBox.Text);
                addDeviceFrame = new AddDeviceByLinkKey(eui64, linkKey);
            }

            Frame[] queuedFrames = new Frame[] { addDeviceFrame };
            sendFrames(queuedFrames);
        }

        private void deviceTableRefreshTimer_Tick(object sender,EventArgs e) {
            // A tick never queues a frame while the worker is still busy, because RunWorkerAsync
            // on a busy BackgroundWorker throws; the state is left unchanged and the step is
            // retried on the next tick.
            if(serialOpsWorker.IsBusy) {
                // do nothing
                return;
            }

            // 1. request the device table list
            if(deviceTableRefreshState == DeviceTableRefreshState.SEND_DEVICE_TABLE_REQUEST) {
                DeviceTableRequest dt = new DeviceTableRequest();
                Frame[] queuedFrames = new Frame[] { dt };
                serialOpsWorker.RunWorkerAsync(queuedFrames);

                // After sending, the state waits for the device table response; this method never
                // leaves that state itself.
                deviceTableRefreshState = DeviceTableRefreshState.WAIT_DEVICE_TABLE_RESPONSE;

            }

            // 2. for each device in table, refresh updated information
            else if(deviceTableRefreshState == DeviceTableRefreshState.REFRESH_EACH_DEVICE_STATUS) {
                Boolean needSimpleDescriptor = false;
                // loop through the device list and ask key elements that need updating
                for(int i=0;i<deviceTable.GetList().Count;i++) {
                    DeviceTableEntry dte = deviceTable.GetList()[i];

                    // Device status comes first and only one request goes out per tick; the method
                    // returns at once so the busy worker is not started a second time in the same
                    // pass.
                    if(dte.NeedRefreshStatus) {
                        // set one call at a time - wait for Device Status response
                        DeviceStatusRequest ss = new DeviceStatusRequest(dte.Eui64);
                        Frame[] queuedFrames = new Frame[] { ss };
                        serialOpsWorker.RunWorkerAsync(queuedFrames);

                        // return as soon as we request a device status
                        return;
                    }
                    List<Boolean> bList = dte.NeedRefreshSimpleDescriptor;
                    // An endpoint still flagged is only noted; the loop goes on, so a later device
                    // needing a status refresh gets it first.
                    foreach(Boolean b in bList) {
                        if(b) {
                            needSimpleDescriptor = true;
                        }
                    }
                    

                }

                // Reached only after a pass in which no device needed its status: the simple
                // descriptors come next.
                if(needSimpleDescriptor) {
                    deviceTableRefreshState = DeviceTableRefreshState.REFRESH_EACH_SIMPLE_DESCRIPTOR;
                }
            }

            // 3. for each device in EP list, call REQUEST_SIMPLE_DESCRIPTOR need to check device
            //    that supports more than 1 EP
            else if(deviceTableRefreshState == DeviceTableRefreshState.REFRESH_EACH_SIMPLE_DESCRIPTOR) {
                // loop through the device list and ask key elements that need updating
                for(int i=0;i<deviceTable.GetList().Count;i++) {
                    DeviceTableEntry dte = deviceTable.GetList()[i];
                    for(int j=0;j<dte.NeedRefreshSimpleDescriptor.Count;j++) {
                        // The endpoint list length is checked as well as the flag, because the
                        // flag list and EndpointIdList are separate lists and j may have no
                        // endpoint ID yet.
                        if(dte.NeedRefreshSimpleDescriptor[j] && dte.DeviceStatus.EndpointIdList.Count > j ) {
                            // (hopefully) guarranteed to have valid EP ID at this index since the 
                            // NeedRefresh bit is set

                            DeviceSimpleDescriptorRequest ssd = new DeviceSimpleDescriptorRequest(dte.Eui64, dte.DeviceStatus.EndpointIdList[j]);
                            Frame[] queuedFrames = new Frame[] { ssd };
                            serialOpsWorker.RunWorkerAsync(queuedFrames);

                            // The state moves to waiting before the response arrives;
                            // deviceTableSimpleDescriptorResponseReceived or the tick timeout
                            // moves it back to scanning.
                            deviceTableRefreshState = DeviceTableRefreshState.WAIT_SIMPLE_DESCRIPTOR_RESPONSE;
                            // The wait count restarts for each request so every endpoint gets the
                            // full timeout.
                            deviceTableRefreshWaitTicks = 0;

                            // also have to prepare for next time through
                            currentDeviceIndex = i;
                            currentEndpointIndex = j;

                            return;
                        }
                    }
                }

                // if we got to here, then of the bits in NeedRefreshSimpleDescriptor (for all
                // EndPoints on loaded devices) are false - we're done
                deviceTableRefreshState = DeviceTableRefreshState.REFRESH_COMPLETED;
                deviceTableRefreshTimer.Stop();
            }

            // 4. SIMPLE_DESCRIPTOR_RESPONSE will always set the needSimpleDescriptorRefresh bit
            //    back to false so keep polling while this bit is false...
            else if(deviceTableRefreshState == DeviceTableRefreshState.WAIT_SIMPLE_DESCRIPTOR_RESPONSE) {
                deviceTableRefreshWaitTicks++;
                // Counts timer ticks spent waiting for the simple descriptor; past
                // DEVICE_REFRESH_MAX_WAIT_TICKS the endpoint is marked done without a reply so one
                // silent device cannot stall the refresh of every later endpoint.
                if(deviceTableRefreshWaitTicks > DEVICE_REFRESH_MAX_WAIT_TICKS) {
                    // hijack needRefreshSimpleDescriptor here...
                    // need a boolean per EndPoint (or a better way to keep track of boolean by EP
                    deviceTable.GetList()[currentDeviceIndex].NeedRefreshSimpleDescriptor[currentEndpointIndex] = false;
                    deviceTableRefreshState = DeviceTableRefreshState.REFRESH_EACH_SIMPLE_DESCRIPTOR;
                }
            }
        }

        private void deviceTableSimpleDescriptorResponseReceived(DeviceSimpleDescriptorResponse dsdr) {
            // once we receive the Simple Descriptor, signal UI to continue to next state
            deviceTableRefreshState = DeviceTableRefreshState.REFRESH_EACH_SIMPLE_DESCRIPTOR;
        }

        private void deviceTableDeviceStatusResponseReceived(DeviceStatusResponse ds) {
            // if idle, trigger device updated event
            if(deviceTableRefreshState == DeviceTableRefreshState.REFRESH_COMPLETED && ds.DeviceStatusValue == 1) {
                deviceTableRefreshState = DeviceTableRefreshState.REFRESH_EACH_SIMPLE_DESCRIPTOR;
                deviceTableRefreshTimer.Start();
            }
        }

        private void deviceTableDataGrid_SelectionChanged(object sender, EventArgs e) {
            devicePropertyGridRefresh();
            // also call link key refresh when selection changes - LINK_KEY_RESPONSE will trigger refresh of
            // that UI element...
            if(null != devicePropertyGrid.SelectedObject) {
                EUI64 eui64 = ((DevicePropertyDisplay)devicePropertyGrid.SelectedObject).EUI64;

                DeviceLinkKeyRequest dlk = new DeviceLinkKeyRequest(eui64);
                Frame[] queuedFrames = new Frame[] { dlk };

                // wait for serial bus to clear
                // (not sure why serialOpsWorker busy - but sometimes it is and blocks this path)
                while(serialOpsWorker.IsBusy) {
                    Application.DoEvents();
                }
                // this call is async
                serialOpsWorker.RunWorkerAsync(queuedFrames);
            }
        }

        private void devicePropertyGridRefresh() {
            // While a row is being removed it can still be the current row although the list no
            // longer holds it, so its index is checked against the list.
            if(deviceTableDataGrid.CurrentRow != null && deviceTableDataGrid.CurrentRow.Index < deviceTable.GetList().Count) {
                DeviceTableEntry dr = deviceTable.GetList()[deviceTableDataGrid.CurrentRow.Index];

                DevicePropertyDisplay newDev = new DevicePropertyDisplay(dr);
                if(null != devicePropertyGrid.SelectedObject) {
                    // A new display object is built from the table entry, so a link key already
                    // shown for the old selection is carried over until LINK_KEY_RESPONSE replaces
                    // it.
                    if(null == newDev.LinkKey) {
                        newDev.LinkKey = ((DevicePropertyDisplay)devicePropertyGrid.SelectedObject).LinkKey;
                    }
                }
                devicePropertyGrid.SelectedObject = newDev;
            }
        }

        private void deviceRefreshEui64Dropdowns() {
            qdDeviceDropdown.DataSource = deviceTable.getDeviceTableEui64StringList();
            hvacDeviceDropdown.DataSource = deviceTable.getDeviceTableEui64StringList();
            drlcDeviceDropdown.DataSource = deviceTable.getDeviceTableEui64StringList();
        }

		private void radioBtnAddInstallCode_CheckedChanged(object sender, EventArgs e) {
            // triggers enable/disable between Install Code and Link Key textboxes based on state of type radio btns
            switchBetweenAddInstallCodeAndLinkKey();
        }

        private void radioBtnAddLinkKey_CheckedChanged(object sender, EventArgs e) {
            // triggers enable/disable between Install Code and Link Key textboxes based on state of type radio btns
            switchBetweenAddInstallCodeAndLinkKey();
        }

        // switch enable/disable for textbox(es) used for adding a device depending on which
        // radio button is depressed (for the type of key - link key or install code)
        private void switchBetweenAddInstallCodeAndLinkKey() {
            if(radioBtnAddInstallCode.Checked) {
                NewDeviceInstallationCodeTextBox.Enabled = true;
                labelAddInstallCode.Enabled = true;
                NewDeviceLinkKeyTextBox.Enabled = false;
                labelAddLinkKey.Enabled = false;
            }
            else {
                NewDeviceInstallationCodeTextBox.Enabled = false;
                labelAddInstallCode.Enabled = false;
                NewDeviceLinkKeyTextBox.Enabled = true;
                labelAddLinkKey.Enabled = true;
            }
        }

        private void buttonRemoveDevice_Click(object sender, EventArgs e) {
            if(!portOpen) {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
                return;
            }

            if(deviceTableDataGrid.CurrentRow == null ||
               deviceTableDataGrid.CurrentRow.Index >= deviceTable.GetList().Count) {
                MessageBox.Show("No Device Selected");
                return;
            }

            // take the selected device from the device table and remove it
            DeviceTableEntry current = deviceTable.GetList()[deviceTableDataGrid.CurrentRow.Index];

            EUI64 eui64 = (EUI64)current.Eui64;

            if(MessageBox.Show("Are you sure you want to remove the device " + eui64 + "?",
                 "Confirm Remove", MessageBoxButtons.YesNo) == DialogResult.Yes) {

                RemoveDevice removeDevice = new RemoveDevice(eui64);
                Frame[] queuedFrames = new Frame[] { removeDevice };
                if (!sendFrames(queuedFrames)) return;


                // Immediately remove this device from the device table (regardless of actual device response
                // as we can't trust the device will respond, especially if it has already been removed
                // or is not reachable)
                deviceTable.RemoveByEui64(eui64);

                // The EUI64 dropdowns are bound to a list copy, so they must be bound again after
                // any change to the table.
                deviceRefreshEui64Dropdowns();
            }
        }

        private void buttonClearDeviceTable_Click(object sender, EventArgs e) {
            if(!portOpen) {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
                return;
            }

            if(MessageBox.Show("Clearing the Device Table will remove all current Device entries from memory but will not explicitly remove or decommission each device from the network. The latter action must be performed per device via the Remove function. Do you wish to continue?",
                "Confirm Clear Device Table", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) {


                ClearDeviceTable remove = new ClearDeviceTable();
                Frame[] queuedFrames = new Frame[] { remove };
                if (!sendFrames(queuedFrames)) return;
                // clear the device table (we're not waiting for a response here)
                deviceTable.Clear();

                deviceRefreshEui64Dropdowns();

            }
        }

        private void buttonClearDeviceEventLog_Click(object sender, EventArgs e) {
            deviceStatusEventLog.Clear();
        }

        private void refreshDevicePropertyLinkKey(DeviceLinkKeyResponse dlkr) {
            if(null != devicePropertyGrid.SelectedObject) {
                DevicePropertyDisplay cur = (DevicePropertyDisplay)devicePropertyGrid.SelectedObject;
                // The key is applied only if it belongs to the device on show; a late response for
                // a device that is no longer selected is ignored.
                if(dlkr.Eui64.Equals(cur.EUI64)) {
                    cur.LinkKey = dlkr.LinkKey;
                    // Assigning SelectedObject again makes the property grid show the updated key.
                    devicePropertyGrid.SelectedObject = cur;
                }
            }
        }

        private void readSecurityOptions_Click(object sender, EventArgs e) {
            if(portOpen) {
                SecurityOptionsRequest so = new SecurityOptionsRequest();
                Frame[] queuedFrames = new Frame[] { so };
                sendFrames(queuedFrames);
            }
            else {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        private void writeSecurityOptions_Click(object sender, EventArgs e) {
            if(portOpen) {
                int options = getSecurityOptionsForSelections();
                SecurityOptionsWrite so = new SecurityOptionsWrite(options);
                Frame[] queuedFrames = new Frame[] { so };
                sendFrames(queuedFrames);
            }
            else {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        // build the security options value from the Device Table option checkbox
        private int getSecurityOptionsForSelections() {
            // Only bit 0 is set here; other option bits read from the device are not kept and are
            // written as 0.
            int options = 0;

            if(enableEnforceDeviceTable.Checked) {
                // use device table for secure authorization
                options |= 1;
            }

            return options;
        }

        // refresh check for enforce Device Table option button as Security Options are read
        private void refreshSecurityOptions(SecurityOptionsResponse sor) {
            int sop = sor.SecurityOptions;
            // Bit 0 alone sets the checkbox; other bits in the value are ignored.
            if((sop & 1) == 1) {
                enableEnforceDeviceTable.Checked = true;
            }
            else {
                enableEnforceDeviceTable.Checked = false;
            }
        }
    }
}
