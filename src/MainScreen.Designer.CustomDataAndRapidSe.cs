/*
 * Sets layout, text and event handlers for the main screen's network forming, custom data, RapidSE
 * and quick demo panels.
 */
namespace ZigBee_Console
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using System.Security.AccessControl;

    partial class MainScreen
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // label109
            // 
            this.label109.TabIndex = 93;
            this.label109.Text = "Once you have selected a device on your network you can control it with one of the command sets below.\r\nChoose the appropriate command set based on the type of device you are controlling.";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label72);
            this.groupBox11.Controls.Add(this.qdFormNetwork);
            this.groupBox11.Controls.Add(this.qdLeaveNetwork);
            this.groupBox11.Location = new System.Drawing.Point(23, 120);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(354, 141);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "1 - Form Network";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 25);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(340, 65);
            this.label72.TabIndex = 4;
            this.label72.Text = resources.GetString("label72.Text");
            // 
            // qdFormNetwork
            // 
            this.qdFormNetwork.Location = new System.Drawing.Point(9, 108);
            this.qdFormNetwork.Name = "qdFormNetwork";
            this.qdFormNetwork.Size = new System.Drawing.Size(146, 23);
            this.qdFormNetwork.TabIndex = 2;
            this.qdFormNetwork.Text = "Form Network";
            this.qdFormNetwork.UseVisualStyleBackColor = true;
            this.qdFormNetwork.Click += new System.EventHandler(this.qdFormNetwork_Click);
            // 
            // qdLeaveNetwork
            // 
            this.qdLeaveNetwork.Enabled = false;
            this.qdLeaveNetwork.Location = new System.Drawing.Point(200, 108);
            this.qdLeaveNetwork.Name = "qdLeaveNetwork";
            this.qdLeaveNetwork.Size = new System.Drawing.Size(146, 23);
            this.qdLeaveNetwork.TabIndex = 1;
            this.qdLeaveNetwork.Text = "Leave/Dissolve Network";
            this.qdLeaveNetwork.UseVisualStyleBackColor = true;
            this.qdLeaveNetwork.Click += new System.EventHandler(this.qdLeaveNetwork_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.Quick_Demo);
            this.tabControl.Controls.Add(this.ZigBee_Network);
            this.tabControl.Controls.Add(this.tabDeviceManagement);
            this.tabControl.Controls.Add(this.Time);
            this.tabControl.Controls.Add(this.ZCL_HVAC);
            this.tabControl.Controls.Add(this.AMI_DRLC);
            this.tabControl.Controls.Add(this.AMI_Message);
            this.tabControl.Controls.Add(this.AMI_Simple_Metering);
            this.tabControl.Controls.Add(this.AMI_Price);
            this.tabControl.Controls.Add(this.scheduledEvents);
            this.tabControl.Controls.Add(this.zclGeneral);
            this.tabControl.Controls.Add(this.customTabControl);
            this.tabControl.Controls.Add(this.weltatroDeveloper);
            this.tabControl.ImageList = this.tabControlImageList;
            this.tabControl.Location = new System.Drawing.Point(5, 322);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1010, 461);
            this.tabControl.TabIndex = 0;
            // 
            // customTabControl
            // 
            this.customTabControl.Controls.Add(this.tabControl3);
            this.customTabControl.Location = new System.Drawing.Point(4, 23);
            this.customTabControl.Name = "customTabControl";
            this.customTabControl.Padding = new System.Windows.Forms.Padding(3);
            this.customTabControl.Size = new System.Drawing.Size(1002, 434);
            this.customTabControl.TabIndex = 16;
            this.customTabControl.Text = "Custom Data";
            this.customTabControl.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Controls.Add(this.tabPage9);
            this.tabControl3.Controls.Add(this.rapidSeCustomFrames);
            this.tabControl3.Location = new System.Drawing.Point(5, 6);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(992, 428);
            this.tabControl3.TabIndex = 1;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox111);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(984, 402);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Profiles";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox111
            // 
            this.groupBox111.Controls.Add(this.label406);
            this.groupBox111.Controls.Add(this.writeProfileIDs);
            this.groupBox111.Controls.Add(this.readProfileIDs);
            this.groupBox111.Controls.Add(this.enablePid4);
            this.groupBox111.Controls.Add(this.cProfileID4);
            this.groupBox111.Controls.Add(this.label407);
            this.groupBox111.Controls.Add(this.enablePid3);
            this.groupBox111.Controls.Add(this.cProfileID3);
            this.groupBox111.Controls.Add(this.label408);
            this.groupBox111.Controls.Add(this.enablePid2);
            this.groupBox111.Controls.Add(this.cProfileID2);
            this.groupBox111.Controls.Add(this.label409);
            this.groupBox111.Controls.Add(this.enablePid1);
            this.groupBox111.Controls.Add(this.cProfileID1);
            this.groupBox111.Controls.Add(this.label410);
            this.groupBox111.Location = new System.Drawing.Point(3, 6);
            this.groupBox111.Name = "groupBox111";
            this.groupBox111.Size = new System.Drawing.Size(377, 253);
            this.groupBox111.TabIndex = 0;
            this.groupBox111.TabStop = false;
            this.groupBox111.Text = "Custom Profile IDs";
            // 
            // label406
            // 
            this.label406.AutoSize = true;
            this.label406.Location = new System.Drawing.Point(16, 29);
            this.label406.Name = "label406";
            this.label406.Size = new System.Drawing.Size(316, 39);
            this.label406.TabIndex = 1;
            this.label406.Text = "Custom Profile IDs are stored in non-volatile memory. If a profile ID\r\nentry field" +
                " is disabled it indicates that the given profile ID is not \r\nused, corresponding " +
                "to stored a value of 0xFFFF. ";
            // 
            // writeProfileIDs
            // 
            this.writeProfileIDs.Location = new System.Drawing.Point(232, 224);
            this.writeProfileIDs.Name = "writeProfileIDs";
            this.writeProfileIDs.Size = new System.Drawing.Size(139, 23);
            this.writeProfileIDs.TabIndex = 37;
            this.writeProfileIDs.Text = "Write Profile IDs";
            this.writeProfileIDs.UseVisualStyleBackColor = true;
            this.writeProfileIDs.Click += new System.EventHandler(this.writeProfileIDs_Click);
            // 
            // readProfileIDs
            // 
            this.readProfileIDs.Location = new System.Drawing.Point(232, 195);
            this.readProfileIDs.Name = "readProfileIDs";
            this.readProfileIDs.Size = new System.Drawing.Size(139, 23);
            this.readProfileIDs.TabIndex = 36;
            this.readProfileIDs.Text = "Read Profile IDs";
            this.readProfileIDs.UseVisualStyleBackColor = true;
            this.readProfileIDs.Click += new System.EventHandler(this.readProfileIDs_Click);
            // 
            // enablePid4
            // 
            this.enablePid4.AutoSize = true;
            this.enablePid4.Location = new System.Drawing.Point(164, 167);
            this.enablePid4.Name = "enablePid4";
            this.enablePid4.Size = new System.Drawing.Size(59, 17);
            this.enablePid4.TabIndex = 14;
            this.enablePid4.Text = "Enable";
            this.enablePid4.UseVisualStyleBackColor = true;
            this.enablePid4.CheckedChanged += new System.EventHandler(this.enablePid4_CheckedChanged);
            // 
            // cProfileID4
            // 
            this.cProfileID4.Enabled = false;
            this.cProfileID4.Hexadecimal = true;
            this.cProfileID4.Location = new System.Drawing.Point(93, 165);
            this.cProfileID4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cProfileID4.Name = "cProfileID4";
            this.cProfileID4.Size = new System.Drawing.Size(65, 20);
            this.cProfileID4.TabIndex = 13;
            this.cProfileID4.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // label407
            // 
            this.label407.AutoSize = true;
            this.label407.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label407.Location = new System.Drawing.Point(16, 169);
            this.label407.Name = "label407";
            this.label407.Size = new System.Drawing.Size(71, 13);
            this.label407.TabIndex = 12;
            this.label407.Text = "Profile ID 4";
            // 
            // enablePid3
            // 
            this.enablePid3.AutoSize = true;
            this.enablePid3.Location = new System.Drawing.Point(164, 141);
            this.enablePid3.Name = "enablePid3";
            this.enablePid3.Size = new System.Drawing.Size(59, 17);
            this.enablePid3.TabIndex = 11;
            this.enablePid3.Text = "Enable";
            this.enablePid3.UseVisualStyleBackColor = true;
            this.enablePid3.CheckedChanged += new System.EventHandler(this.enablePid3_CheckedChanged);
            // 
            // cProfileID3
            // 
            this.cProfileID3.Enabled = false;
            this.cProfileID3.Hexadecimal = true;
            this.cProfileID3.Location = new System.Drawing.Point(93, 139);
            this.cProfileID3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cProfileID3.Name = "cProfileID3";
            this.cProfileID3.Size = new System.Drawing.Size(65, 20);
            this.cProfileID3.TabIndex = 10;
            this.cProfileID3.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // label408
            // 
            this.label408.AutoSize = true;
            this.label408.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label408.Location = new System.Drawing.Point(16, 143);
            this.label408.Name = "label408";
            this.label408.Size = new System.Drawing.Size(71, 13);
            this.label408.TabIndex = 9;
            this.label408.Text = "Profile ID 3";
            // 
            // enablePid2
            // 
            this.enablePid2.AutoSize = true;
            this.enablePid2.Location = new System.Drawing.Point(164, 115);
            this.enablePid2.Name = "enablePid2";
            this.enablePid2.Size = new System.Drawing.Size(59, 17);
            this.enablePid2.TabIndex = 8;
            this.enablePid2.Text = "Enable";
            this.enablePid2.UseVisualStyleBackColor = true;
            this.enablePid2.CheckedChanged += new System.EventHandler(this.enablePid2_CheckedChanged);
            // 
            // cProfileID2
            // 
            this.cProfileID2.Enabled = false;
            this.cProfileID2.Hexadecimal = true;
            this.cProfileID2.Location = new System.Drawing.Point(93, 113);
            this.cProfileID2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cProfileID2.Name = "cProfileID2";
            this.cProfileID2.Size = new System.Drawing.Size(65, 20);
            this.cProfileID2.TabIndex = 7;
            this.cProfileID2.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // label409
            // 
            this.label409.AutoSize = true;
            this.label409.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label409.Location = new System.Drawing.Point(16, 117);
            this.label409.Name = "label409";
            this.label409.Size = new System.Drawing.Size(71, 13);
            this.label409.TabIndex = 6;
            this.label409.Text = "Profile ID 2";
            // 
            // enablePid1
            // 
            this.enablePid1.AutoSize = true;
            this.enablePid1.Location = new System.Drawing.Point(164, 89);
            this.enablePid1.Name = "enablePid1";
            this.enablePid1.Size = new System.Drawing.Size(59, 17);
            this.enablePid1.TabIndex = 5;
            this.enablePid1.Text = "Enable";
            this.enablePid1.UseVisualStyleBackColor = true;
            this.enablePid1.CheckedChanged += new System.EventHandler(this.enablePid1_CheckedChanged);
            // 
            // cProfileID1
            // 
            this.cProfileID1.Enabled = false;
            this.cProfileID1.Hexadecimal = true;
            this.cProfileID1.Location = new System.Drawing.Point(93, 87);
            this.cProfileID1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cProfileID1.Name = "cProfileID1";
            this.cProfileID1.Size = new System.Drawing.Size(65, 20);
            this.cProfileID1.TabIndex = 4;
            this.cProfileID1.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // label410
            // 
            this.label410.AutoSize = true;
            this.label410.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label410.Location = new System.Drawing.Point(16, 91);
            this.label410.Name = "label410";
            this.label410.Size = new System.Drawing.Size(71, 13);
            this.label410.TabIndex = 0;
            this.label410.Text = "Profile ID 1";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox112);
            this.tabPage9.Controls.Add(this.groupBox113);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(984, 402);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "Messages";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // groupBox112
            // 
            this.groupBox112.Controls.Add(this.copyMessagePayload);
            this.groupBox112.Controls.Add(this.label411);
            this.groupBox112.Controls.Add(this.clearMessagesReceived);
            this.groupBox112.Controls.Add(this.cMessageReceivedEntries);
            this.groupBox112.Location = new System.Drawing.Point(495, 6);
            this.groupBox112.Name = "groupBox112";
            this.groupBox112.Size = new System.Drawing.Size(483, 317);
            this.groupBox112.TabIndex = 1;
            this.groupBox112.TabStop = false;
            this.groupBox112.Text = "Messages Received";
            // 
            // copyMessagePayload
            // 
            this.copyMessagePayload.Enabled = false;
            this.copyMessagePayload.Location = new System.Drawing.Point(17, 288);
            this.copyMessagePayload.Name = "copyMessagePayload";
            this.copyMessagePayload.Size = new System.Drawing.Size(128, 23);
            this.copyMessagePayload.TabIndex = 17;
            this.copyMessagePayload.Text = "Copy Payload";
            this.copyMessagePayload.UseVisualStyleBackColor = true;
            this.copyMessagePayload.Click += new System.EventHandler(this.copyMessagePayload_Click);
            // 
            // label411
            // 
            this.label411.AutoSize = true;
            this.label411.Location = new System.Drawing.Point(14, 25);
            this.label411.Name = "label411";
            this.label411.Size = new System.Drawing.Size(440, 78);
            this.label411.TabIndex = 23;
            this.label411.Text = resources.GetString("label411.Text");
            // 
            // clearMessagesReceived
            // 
            this.clearMessagesReceived.Enabled = false;
            this.clearMessagesReceived.Location = new System.Drawing.Point(390, 288);
            this.clearMessagesReceived.Name = "clearMessagesReceived";
            this.clearMessagesReceived.Size = new System.Drawing.Size(75, 23);
            this.clearMessagesReceived.TabIndex = 22;
            this.clearMessagesReceived.Text = "Clear";
            this.clearMessagesReceived.UseVisualStyleBackColor = true;
            this.clearMessagesReceived.Click += new System.EventHandler(this.clearMessagesReceived_Click);
            // 
            // cMessageReceivedEntries
            // 
            this.cMessageReceivedEntries.AllowUserToAddRows = false;
            this.cMessageReceivedEntries.AllowUserToDeleteRows = false;
            this.cMessageReceivedEntries.AllowUserToResizeColumns = false;
            this.cMessageReceivedEntries.AllowUserToResizeRows = false;
            this.cMessageReceivedEntries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.cMessageReceivedEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.cMessageReceivedEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cMessageReceivedEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.cMessageReceivedEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cMessageReceivedEntries.DefaultCellStyle = dataGridViewCellStyle2;
            this.cMessageReceivedEntries.Location = new System.Drawing.Point(17, 127);
            this.cMessageReceivedEntries.MultiSelect = false;
            this.cMessageReceivedEntries.Name = "cMessageReceivedEntries";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cMessageReceivedEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.cMessageReceivedEntries.RowHeadersVisible = false;
            this.cMessageReceivedEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cMessageReceivedEntries.Size = new System.Drawing.Size(448, 155);
            this.cMessageReceivedEntries.TabIndex = 7;
            // 
            // groupBox113
            // 
            this.groupBox113.Controls.Add(this.transmitMessage);
            this.groupBox113.Controls.Add(this.cPayload);
            this.groupBox113.Controls.Add(this.groupBox114);
            this.groupBox113.Controls.Add(this.label415);
            this.groupBox113.Controls.Add(this.label416);
            this.groupBox113.Controls.Add(this.cProfileID);
            this.groupBox113.Controls.Add(this.label417);
            this.groupBox113.Controls.Add(this.cTxType);
            this.groupBox113.Controls.Add(this.cClusterID);
            this.groupBox113.Controls.Add(this.label418);
            this.groupBox113.Controls.Add(this.label419);
            this.groupBox113.Location = new System.Drawing.Point(3, 6);
            this.groupBox113.Name = "groupBox113";
            this.groupBox113.Size = new System.Drawing.Size(486, 317);
            this.groupBox113.TabIndex = 0;
            this.groupBox113.TabStop = false;
            this.groupBox113.Text = "Message Transmit";
            // 
            // transmitMessage
            // 
            this.transmitMessage.Location = new System.Drawing.Point(347, 288);
            this.transmitMessage.Name = "transmitMessage";
            this.transmitMessage.Size = new System.Drawing.Size(128, 23);
            this.transmitMessage.TabIndex = 17;
            this.transmitMessage.Text = "Transmit Message";
            this.transmitMessage.UseVisualStyleBackColor = true;
            this.transmitMessage.Click += new System.EventHandler(this.transmitMessage_Click);
            // 
            // cPayload
            // 
            this.cPayload.Location = new System.Drawing.Point(137, 246);
            this.cPayload.MaxLength = 89;
            this.cPayload.Name = "cPayload";
            this.cPayload.Size = new System.Drawing.Size(338, 36);
            this.cPayload.TabIndex = 16;
            this.cPayload.Text = "";
            // 
            // groupBox114
            // 
            this.groupBox114.Controls.Add(this.cEui64);
            this.groupBox114.Controls.Add(this.label412);
            this.groupBox114.Controls.Add(this.cNodeID);
            this.groupBox114.Controls.Add(this.label413);
            this.groupBox114.Controls.Add(this.cEndpoint);
            this.groupBox114.Controls.Add(this.label414);
            this.groupBox114.Location = new System.Drawing.Point(22, 49);
            this.groupBox114.Name = "groupBox114";
            this.groupBox114.Size = new System.Drawing.Size(252, 114);
            this.groupBox114.TabIndex = 15;
            this.groupBox114.TabStop = false;
            this.groupBox114.Text = "Device Address";
            // 
            // cEui64
            // 
            this.cEui64.Location = new System.Drawing.Point(115, 52);
            this.cEui64.MaxLength = 16;
            this.cEui64.Name = "cEui64";
            this.cEui64.Size = new System.Drawing.Size(121, 20);
            this.cEui64.TabIndex = 9;
            this.cEui64.Text = DEFAULT_EXTENDED_PAN_ID;
            // 
            // label412
            // 
            this.label412.AutoSize = true;
            this.label412.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label412.Location = new System.Drawing.Point(8, 28);
            this.label412.Name = "label412";
            this.label412.Size = new System.Drawing.Size(101, 13);
            this.label412.TabIndex = 0;
            this.label412.Text = "Node ID (MSB First)";
            // 
            // cNodeID
            // 
            this.cNodeID.Hexadecimal = true;
            this.cNodeID.Location = new System.Drawing.Point(115, 26);
            this.cNodeID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cNodeID.Name = "cNodeID";
            this.cNodeID.Size = new System.Drawing.Size(57, 20);
            this.cNodeID.TabIndex = 6;
            // 
            // label413
            // 
            this.label413.AutoSize = true;
            this.label413.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label413.Location = new System.Drawing.Point(6, 80);
            this.label413.Name = "label413";
            this.label413.Size = new System.Drawing.Size(103, 13);
            this.label413.TabIndex = 2;
            this.label413.Text = "Endpoint (MSB First)";
            // 
            // cEndpoint
            // 
            this.cEndpoint.Hexadecimal = true;
            this.cEndpoint.Location = new System.Drawing.Point(115, 78);
            this.cEndpoint.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.cEndpoint.Name = "cEndpoint";
            this.cEndpoint.Size = new System.Drawing.Size(57, 20);
            this.cEndpoint.TabIndex = 8;
            // 
            // label414
            // 
            this.label414.AutoSize = true;
            this.label414.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label414.Location = new System.Drawing.Point(18, 54);
            this.label414.Name = "label414";
            this.label414.Size = new System.Drawing.Size(91, 13);
            this.label414.TabIndex = 1;
            this.label414.Text = "EUI64 (MSB First)";
            // 
            // label415
            // 
            this.label415.AutoSize = true;
            this.label415.Location = new System.Drawing.Point(18, 187);
            this.label415.Name = "label415";
            this.label415.Size = new System.Drawing.Size(397, 39);
            this.label415.TabIndex = 14;
            this.label415.Text = resources.GetString("label415.Text");
            // 
            // label416
            // 
            this.label416.AutoSize = true;
            this.label416.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label416.Location = new System.Drawing.Point(287, 51);
            this.label416.Name = "label416";
            this.label416.Size = new System.Drawing.Size(126, 13);
            this.label416.TabIndex = 3;
            this.label416.Text = "Profile ID (MSB First)";
            // 
            // cProfileID
            // 
            this.cProfileID.Hexadecimal = true;
            this.cProfileID.Location = new System.Drawing.Point(419, 49);
            this.cProfileID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cProfileID.Name = "cProfileID";
            this.cProfileID.Size = new System.Drawing.Size(57, 20);
            this.cProfileID.TabIndex = 10;
            // 
            // label417
            // 
            this.label417.AutoSize = true;
            this.label417.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label417.Location = new System.Drawing.Point(284, 25);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(129, 13);
            this.label417.TabIndex = 4;
            this.label417.Text = "Cluster ID (MSB First)";
            // 
            // cTxType
            // 
            this.cTxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cTxType.FormattingEnabled = true;
            this.cTxType.Items.AddRange(new object[] {
            "Broadcast",
            "Unicast via Node ID",
            "Unicast via EUI64"});
            this.cTxType.Location = new System.Drawing.Point(137, 22);
            this.cTxType.Name = "cTxType";
            this.cTxType.Size = new System.Drawing.Size(121, 21);
            this.cTxType.TabIndex = 5;
            this.cTxType.SelectedIndexChanged += new System.EventHandler(this.cTxType_SelectedIndexChanged);
            // 
            // cClusterID
            // 
            this.cClusterID.Hexadecimal = true;
            this.cClusterID.Location = new System.Drawing.Point(419, 23);
            this.cClusterID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cClusterID.Name = "cClusterID";
            this.cClusterID.Size = new System.Drawing.Size(57, 20);
            this.cClusterID.TabIndex = 9;
            // 
            // label418
            // 
            this.label418.AutoSize = true;
            this.label418.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label418.Location = new System.Drawing.Point(18, 249);
            this.label418.Name = "label418";
            this.label418.Size = new System.Drawing.Size(115, 13);
            this.label418.TabIndex = 4;
            this.label418.Text = "Payload (LSB First)";
            // 
            // label419
            // 
            this.label419.AutoSize = true;
            this.label419.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label419.Location = new System.Drawing.Point(19, 25);
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(112, 13);
            this.label419.TabIndex = 4;
            this.label419.Text = "Transmission Type";
            // 
            // rapidSeCustomFrames
            // 
            this.rapidSeCustomFrames.Controls.Add(this.groupBox61);
            this.rapidSeCustomFrames.Location = new System.Drawing.Point(4, 22);
            this.rapidSeCustomFrames.Name = "rapidSeCustomFrames";
            this.rapidSeCustomFrames.Padding = new System.Windows.Forms.Padding(3);
            this.rapidSeCustomFrames.Size = new System.Drawing.Size(984, 402);
            this.rapidSeCustomFrames.TabIndex = 2;
            this.rapidSeCustomFrames.Text = "RapidSE";
            this.rapidSeCustomFrames.UseVisualStyleBackColor = true;
            // 
            // groupBox61
            // 
            this.groupBox61.Controls.Add(this.groupBox62);
            this.groupBox61.Controls.Add(this.label204);
            this.groupBox61.Controls.Add(this.qaTransmitFrame);
            this.groupBox61.Controls.Add(this.qaSecondaryHeader);
            this.groupBox61.Controls.Add(this.qaPrimaryHeader);
            this.groupBox61.Controls.Add(this.qaPayload);
            this.groupBox61.Controls.Add(this.label202);
            this.groupBox61.Controls.Add(this.label203);
            this.groupBox61.Controls.Add(this.label201);
            this.groupBox61.Location = new System.Drawing.Point(3, 6);
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.Size = new System.Drawing.Size(473, 207);
            this.groupBox61.TabIndex = 43;
            this.groupBox61.TabStop = false;
            this.groupBox61.Text = "Custom Frames";
            // 
            // groupBox62
            // 
            this.groupBox62.Controls.Add(this.qaDevices);
            this.groupBox62.Controls.Add(this.qaESP);
            this.groupBox62.Location = new System.Drawing.Point(328, 19);
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.Size = new System.Drawing.Size(135, 49);
            this.groupBox62.TabIndex = 23;
            this.groupBox62.TabStop = false;
            this.groupBox62.Text = "Type";
            // 
            // qaDevices
            // 
            this.qaDevices.AutoSize = true;
            this.qaDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qaDevices.Location = new System.Drawing.Point(58, 19);
            this.qaDevices.Name = "qaDevices";
            this.qaDevices.Size = new System.Drawing.Size(71, 17);
            this.qaDevices.TabIndex = 0;
            this.qaDevices.Text = "Devices";
            this.qaDevices.UseVisualStyleBackColor = true;
            // 
            // qaESP
            // 
            this.qaESP.AutoSize = true;
            this.qaESP.Checked = true;
            this.qaESP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qaESP.Location = new System.Drawing.Point(7, 19);
            this.qaESP.Name = "qaESP";
            this.qaESP.Size = new System.Drawing.Size(49, 17);
            this.qaESP.TabIndex = 1;
            this.qaESP.TabStop = true;
            this.qaESP.Text = "ESP";
            this.qaESP.UseVisualStyleBackColor = true;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(66, 81);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(397, 39);
            this.label204.TabIndex = 22;
            this.label204.Text = resources.GetString("label204.Text");
            // 
            // qaTransmitFrame
            // 
            this.qaTransmitFrame.Location = new System.Drawing.Point(335, 176);
            this.qaTransmitFrame.Name = "qaTransmitFrame";
            this.qaTransmitFrame.Size = new System.Drawing.Size(128, 23);
            this.qaTransmitFrame.TabIndex = 21;
            this.qaTransmitFrame.Text = "Transmit Frame";
            this.qaTransmitFrame.UseVisualStyleBackColor = true;
            this.qaTransmitFrame.Click += new System.EventHandler(this.qaTransmitFrame_Click);
            // 
            // qaSecondaryHeader
            // 
            this.qaSecondaryHeader.Hexadecimal = true;
            this.qaSecondaryHeader.Location = new System.Drawing.Point(125, 48);
            this.qaSecondaryHeader.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.qaSecondaryHeader.Name = "qaSecondaryHeader";
            this.qaSecondaryHeader.Size = new System.Drawing.Size(57, 20);
            this.qaSecondaryHeader.TabIndex = 20;
            // 
            // qaPrimaryHeader
            // 
            this.qaPrimaryHeader.Hexadecimal = true;
            this.qaPrimaryHeader.Location = new System.Drawing.Point(125, 22);
            this.qaPrimaryHeader.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.qaPrimaryHeader.Name = "qaPrimaryHeader";
            this.qaPrimaryHeader.Size = new System.Drawing.Size(57, 20);
            this.qaPrimaryHeader.TabIndex = 19;
            // 
            // qaPayload
            // 
            this.qaPayload.Location = new System.Drawing.Point(125, 135);
            this.qaPayload.MaxLength = 109;
            this.qaPayload.Name = "qaPayload";
            this.qaPayload.Size = new System.Drawing.Size(338, 36);
            this.qaPayload.TabIndex = 18;
            this.qaPayload.Text = "";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(23, 50);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(96, 13);
            this.label202.TabIndex = 1;
            this.label202.Text = "Secondary Header";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label203.Location = new System.Drawing.Point(4, 138);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(115, 13);
            this.label203.TabIndex = 17;
            this.label203.Text = "Payload (LSB First)";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(40, 24);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(79, 13);
            this.label201.TabIndex = 0;
            this.label201.Text = "Primary Header";
            // 
            // quickDemo
            // 
            this.quickDemo.Controls.Add(this.qdSelectGroupBox);
            this.quickDemo.Controls.Add(this.qdWelcomeGraphic);
            this.quickDemo.Controls.Add(this.qdInstructions);
            this.quickDemo.Controls.Add(this.quickDemoTabControl);
            this.quickDemo.Controls.Add(this.qdJoinLeaveGroupBox);
            this.quickDemo.Location = new System.Drawing.Point(4, 23);
            this.quickDemo.Name = "quickDemo";
            this.quickDemo.Size = new System.Drawing.Size(997, 360);
            this.quickDemo.TabIndex = 10;
            this.quickDemo.Text = "Quick Demo";
            this.quickDemo.UseVisualStyleBackColor = true;
            // 
            // qdSelectGroupBox
            // 
            this.qdSelectGroupBox.Controls.Add(this.qdDeviceSelection);
            this.qdSelectGroupBox.Controls.Add(this.label216);
            this.qdSelectGroupBox.Location = new System.Drawing.Point(15, 160);
            this.qdSelectGroupBox.Name = "qdSelectGroupBox";
            this.qdSelectGroupBox.Size = new System.Drawing.Size(461, 48);
            this.qdSelectGroupBox.TabIndex = 4;
            this.qdSelectGroupBox.TabStop = false;
            this.qdSelectGroupBox.Text = "Select a Device";
            // 
            // qdDeviceSelection
            // 
            this.qdDeviceSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.qdDeviceSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qdDeviceSelection.FormattingEnabled = true;
            this.qdDeviceSelection.Items.AddRange(new object[] {
            "In-Home Display",
            "Thermostat",
            "Load Control Device"});
            this.qdDeviceSelection.Location = new System.Drawing.Point(158, 18);
            this.qdDeviceSelection.Name = "qdDeviceSelection";
            this.qdDeviceSelection.Size = new System.Drawing.Size(144, 21);
            this.qdDeviceSelection.TabIndex = 81;
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.Location = new System.Drawing.Point(41, 21);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(108, 13);
            this.label216.TabIndex = 80;
            this.label216.Text = "Device Selection:";
            // 
            // qdWelcomeGraphic
            // 
            this.qdWelcomeGraphic.Location = new System.Drawing.Point(15, 12);
            this.qdWelcomeGraphic.Name = "qdWelcomeGraphic";
            this.qdWelcomeGraphic.Size = new System.Drawing.Size(299, 28);
            this.qdWelcomeGraphic.TabIndex = 3;
            this.qdWelcomeGraphic.TabStop = false;
            // 
            // qdInstructions
            // 
            this.qdInstructions.AutoSize = true;
            this.qdInstructions.Location = new System.Drawing.Point(12, 48);
            this.qdInstructions.Name = "qdInstructions";
            this.qdInstructions.Size = new System.Drawing.Size(464, 104);
            this.qdInstructions.TabIndex = 1;
            this.qdInstructions.Text = resources.GetString("qdInstructions.Text");
            // 
            // quickDemoTabControl
            // 
            this.quickDemoTabControl.Controls.Add(this.ihd);
            this.quickDemoTabControl.Controls.Add(this.tabPage1);
            this.quickDemoTabControl.Controls.Add(this.relay);
            this.quickDemoTabControl.Location = new System.Drawing.Point(501, 3);
            this.quickDemoTabControl.Name = "quickDemoTabControl";
            this.quickDemoTabControl.SelectedIndex = 0;
            this.quickDemoTabControl.Size = new System.Drawing.Size(493, 354);
            this.quickDemoTabControl.TabIndex = 0;
            // 
            // ihd
            // 
            this.ihd.BackColor = System.Drawing.Color.White;
            this.ihd.Controls.Add(this.ihdPrice);
            this.ihd.Controls.Add(this.ihdOptOut);
            this.ihd.Controls.Add(this.ihdOptIn);
            this.ihd.Controls.Add(this.ihdPreviousDayConsumption);
            this.ihd.Controls.Add(this.ihdCurrentDayConsumption);
            this.ihd.Controls.Add(this.ihdConsumptionDisplay);
            this.ihd.Controls.Add(this.ihdInstantDemand);
            this.ihd.Controls.Add(this.ihdCriticalitySetback);
            this.ihd.Controls.Add(this.ihdDRRed);
            this.ihd.Controls.Add(this.ihdConfirm);
            this.ihd.Controls.Add(this.ihdCurrentSumDelivered);
            this.ihd.Controls.Add(this.ihdMessage);
            this.ihd.Controls.Add(this.ihdDRGreen);
            this.ihd.Controls.Add(this.ihdDRYellow);
            this.ihd.Controls.Add(this.ihdBackground);
            this.ihd.Location = new System.Drawing.Point(4, 22);
            this.ihd.Name = "ihd";
            this.ihd.Padding = new System.Windows.Forms.Padding(3);
            this.ihd.Size = new System.Drawing.Size(485, 328);
            this.ihd.TabIndex = 0;
            this.ihd.Text = "In-Home Display";
            this.ihd.UseVisualStyleBackColor = true;
            // 
            // ihdPrice
            // 
            this.ihdPrice.AutoEllipsis = true;
            this.ihdPrice.BackColor = System.Drawing.Color.Transparent;
            this.ihdPrice.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdPrice.Location = new System.Drawing.Point(356, 94);
            this.ihdPrice.Name = "ihdPrice";
            this.ihdPrice.Size = new System.Drawing.Size(90, 29);
            this.ihdPrice.TabIndex = 10;
            this.ihdPrice.Text = "$0.00";
            this.ihdPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ihdOptOut
            // 
            this.ihdOptOut.Location = new System.Drawing.Point(301, 166);
            this.ihdOptOut.Name = "ihdOptOut";
            this.ihdOptOut.Size = new System.Drawing.Size(156, 57);
            this.ihdOptOut.TabIndex = 3;
            this.ihdOptOut.TabStop = false;
            // 
            // ihdOptIn
            // 
            this.ihdOptIn.Location = new System.Drawing.Point(301, 166);
            this.ihdOptIn.Name = "ihdOptIn";
            this.ihdOptIn.Size = new System.Drawing.Size(156, 57);
            this.ihdOptIn.TabIndex = 3;
            this.ihdOptIn.TabStop = false;
            // 
            // ihdPreviousDayConsumption
            // 
            this.ihdPreviousDayConsumption.AutoEllipsis = true;
            this.ihdPreviousDayConsumption.BackColor = System.Drawing.Color.Transparent;
            this.ihdPreviousDayConsumption.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdPreviousDayConsumption.Location = new System.Drawing.Point(42, 94);
            this.ihdPreviousDayConsumption.Name = "ihdPreviousDayConsumption";
            this.ihdPreviousDayConsumption.Size = new System.Drawing.Size(133, 29);
            this.ihdPreviousDayConsumption.TabIndex = 10;
            this.ihdPreviousDayConsumption.Text = "0";
            // 
            // ihdCurrentDayConsumption
            // 
            this.ihdCurrentDayConsumption.AutoEllipsis = true;
            this.ihdCurrentDayConsumption.BackColor = System.Drawing.Color.Transparent;
            this.ihdCurrentDayConsumption.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdCurrentDayConsumption.Location = new System.Drawing.Point(44, 94);
            this.ihdCurrentDayConsumption.Name = "ihdCurrentDayConsumption";
            this.ihdCurrentDayConsumption.Size = new System.Drawing.Size(133, 29);
            this.ihdCurrentDayConsumption.TabIndex = 9;
            this.ihdCurrentDayConsumption.Text = "0";
            // 
            // ihdConsumptionDisplay
            // 
            this.ihdConsumptionDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ihdConsumptionDisplay.Enabled = false;
            this.ihdConsumptionDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdConsumptionDisplay.FormattingEnabled = true;
            this.ihdConsumptionDisplay.Items.AddRange(new object[] {
            "Total",
            "Today",
            "Yesterday"});
            this.ihdConsumptionDisplay.Location = new System.Drawing.Point(40, 59);
            this.ihdConsumptionDisplay.Name = "ihdConsumptionDisplay";
            this.ihdConsumptionDisplay.Size = new System.Drawing.Size(107, 24);
            this.ihdConsumptionDisplay.TabIndex = 8;
            // 
            // ihdInstantDemand
            // 
            this.ihdInstantDemand.AutoEllipsis = true;
            this.ihdInstantDemand.BackColor = System.Drawing.Color.Transparent;
            this.ihdInstantDemand.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdInstantDemand.Location = new System.Drawing.Point(197, 94);
            this.ihdInstantDemand.Name = "ihdInstantDemand";
            this.ihdInstantDemand.Size = new System.Drawing.Size(155, 29);
            this.ihdInstantDemand.TabIndex = 6;
            this.ihdInstantDemand.Text = "0";
            // 
            // ihdCriticalitySetback
            // 
            this.ihdCriticalitySetback.AutoSize = true;
            this.ihdCriticalitySetback.BackColor = System.Drawing.Color.White;
            this.ihdCriticalitySetback.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdCriticalitySetback.Location = new System.Drawing.Point(51, 199);
            this.ihdCriticalitySetback.Name = "ihdCriticalitySetback";
            this.ihdCriticalitySetback.Size = new System.Drawing.Size(241, 15);
            this.ihdCriticalitySetback.TabIndex = 5;
            this.ihdCriticalitySetback.Text = "Level: Service Disconnect | Setback: 72.0ºF";
            // 
            // ihdDRRed
            // 
            this.ihdDRRed.Location = new System.Drawing.Point(28, 166);
            this.ihdDRRed.Name = "ihdDRRed";
            this.ihdDRRed.Size = new System.Drawing.Size(273, 57);
            this.ihdDRRed.TabIndex = 3;
            this.ihdDRRed.TabStop = false;
            // 
            // ihdConfirm
            // 
            this.ihdConfirm.Location = new System.Drawing.Point(301, 223);
            this.ihdConfirm.Name = "ihdConfirm";
            this.ihdConfirm.Size = new System.Drawing.Size(156, 56);
            this.ihdConfirm.TabIndex = 3;
            this.ihdConfirm.TabStop = false;
            // 
            // ihdCurrentSumDelivered
            // 
            this.ihdCurrentSumDelivered.AutoEllipsis = true;
            this.ihdCurrentSumDelivered.BackColor = System.Drawing.Color.Transparent;
            this.ihdCurrentSumDelivered.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdCurrentSumDelivered.Location = new System.Drawing.Point(44, 94);
            this.ihdCurrentSumDelivered.Name = "ihdCurrentSumDelivered";
            this.ihdCurrentSumDelivered.Size = new System.Drawing.Size(133, 29);
            this.ihdCurrentSumDelivered.TabIndex = 7;
            this.ihdCurrentSumDelivered.Text = "0";
            // 
            // ihdMessage
            // 
            this.ihdMessage.AutoEllipsis = true;
            this.ihdMessage.BackColor = System.Drawing.Color.Transparent;
            this.ihdMessage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ihdMessage.Location = new System.Drawing.Point(37, 230);
            this.ihdMessage.Name = "ihdMessage";
            this.ihdMessage.Size = new System.Drawing.Size(409, 42);
            this.ihdMessage.TabIndex = 4;
            this.ihdMessage.Text = "Message";
            // 
            // ihdDRGreen
            // 
            this.ihdDRGreen.Location = new System.Drawing.Point(28, 166);
            this.ihdDRGreen.Name = "ihdDRGreen";
            this.ihdDRGreen.Size = new System.Drawing.Size(273, 57);
            this.ihdDRGreen.TabIndex = 3;
            this.ihdDRGreen.TabStop = false;
            // 
            // ihdDRYellow
            // 
            this.ihdDRYellow.Location = new System.Drawing.Point(28, 166);
            this.ihdDRYellow.Name = "ihdDRYellow";
            this.ihdDRYellow.Size = new System.Drawing.Size(273, 57);
            this.ihdDRYellow.TabIndex = 3;
            this.ihdDRYellow.TabStop = false;
            // 
            // ihdBackground
            // 
            this.ihdBackground.BackColor = System.Drawing.Color.White;
            this.ihdBackground.Location = new System.Drawing.Point(0, 0);
            this.ihdBackground.Name = "ihdBackground";
            this.ihdBackground.Size = new System.Drawing.Size(485, 328);
            this.ihdBackground.TabIndex = 0;
            this.ihdBackground.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.thermostatPrice);
            this.tabPage1.Controls.Add(this.thermostatInstantDemand);
            this.tabPage1.Controls.Add(this.thermostatMessage);
            this.tabPage1.Controls.Add(this.thermostatSetback);
            this.tabPage1.Controls.Add(this.thermostatSetpoint);
            this.tabPage1.Controls.Add(this.thermostatAmbientTemp);
            this.tabPage1.Controls.Add(this.thermostatDown);
            this.tabPage1.Controls.Add(this.thermostatUp);
            this.tabPage1.Controls.Add(this.thermostatConfirmButton);
            this.tabPage1.Controls.Add(this.thermostatEventOverride);
            this.tabPage1.Controls.Add(this.thermostatOptIn);
            this.tabPage1.Controls.Add(this.thermostatOptOut);
            this.tabPage1.Controls.Add(this.thermostatConfirm);
            this.tabPage1.Controls.Add(this.thermostatLEDRed);
            this.tabPage1.Controls.Add(this.thermostatLEDYellow);
            this.tabPage1.Controls.Add(this.thermostatLEDGreen);
            this.tabPage1.Controls.Add(this.thermostatBackground);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(485, 328);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Thermostat";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // thermostatPrice
            // 
            this.thermostatPrice.BackColor = System.Drawing.Color.Transparent;
            this.thermostatPrice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thermostatPrice.Location = new System.Drawing.Point(258, 179);
            this.thermostatPrice.Name = "thermostatPrice";
            this.thermostatPrice.Size = new System.Drawing.Size(40, 16);
            this.thermostatPrice.TabIndex = 8;
            this.thermostatPrice.Text = "$0.00";
            this.thermostatPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // thermostatInstantDemand
            // 
            this.thermostatInstantDemand.BackColor = System.Drawing.Color.Transparent;
            this.thermostatInstantDemand.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thermostatInstantDemand.Location = new System.Drawing.Point(118, 179);
            this.thermostatInstantDemand.Name = "thermostatInstantDemand";
            this.thermostatInstantDemand.Size = new System.Drawing.Size(46, 16);
            this.thermostatInstantDemand.TabIndex = 7;
            this.thermostatInstantDemand.Text = "0";
            this.thermostatInstantDemand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // thermostatMessage
            // 
            this.thermostatMessage.AutoEllipsis = true;
            this.thermostatMessage.BackColor = System.Drawing.Color.Transparent;
            this.thermostatMessage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thermostatMessage.Location = new System.Drawing.Point(38, 149);
            this.thermostatMessage.Name = "thermostatMessage";
            this.thermostatMessage.Size = new System.Drawing.Size(325, 16);
            this.thermostatMessage.TabIndex = 6;
            this.thermostatMessage.Text = "Message";
            // 
            // thermostatSetback
            // 
            this.thermostatSetback.BackColor = System.Drawing.Color.Transparent;
            this.thermostatSetback.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thermostatSetback.Location = new System.Drawing.Point(305, 105);
            this.thermostatSetback.Name = "thermostatSetback";
            this.thermostatSetback.Size = new System.Drawing.Size(65, 22);
            this.thermostatSetback.TabIndex = 9;
            this.thermostatSetback.Text = "0.0ºF";
            this.thermostatSetback.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // thermostatSetpoint
            // 
            this.thermostatSetpoint.AutoSize = true;
            this.thermostatSetpoint.BackColor = System.Drawing.Color.Transparent;
            this.thermostatSetpoint.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thermostatSetpoint.Location = new System.Drawing.Point(169, 78);
            this.thermostatSetpoint.Name = "thermostatSetpoint";
            this.thermostatSetpoint.Size = new System.Drawing.Size(96, 56);
            this.thermostatSetpoint.TabIndex = 5;
            this.thermostatSetpoint.Text = "74º";
            // 
            // thermostatAmbientTemp
            // 
            this.thermostatAmbientTemp.AutoSize = true;
            this.thermostatAmbientTemp.BackColor = System.Drawing.Color.Transparent;
            this.thermostatAmbientTemp.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.thermostatAmbientTemp.Location = new System.Drawing.Point(34, 78);
            this.thermostatAmbientTemp.Name = "thermostatAmbientTemp";
            this.thermostatAmbientTemp.Size = new System.Drawing.Size(96, 56);
            this.thermostatAmbientTemp.TabIndex = 4;
            this.thermostatAmbientTemp.Text = "72º";
            // 
            // thermostatDown
            // 
            this.thermostatDown.Enabled = false;
            this.thermostatDown.Location = new System.Drawing.Point(24, 252);
            this.thermostatDown.Name = "thermostatDown";
            this.thermostatDown.Size = new System.Drawing.Size(97, 41);
            this.thermostatDown.TabIndex = 3;
            this.thermostatDown.TabStop = false;
            // 
            // thermostatUp
            // 
            this.thermostatUp.Enabled = false;
            this.thermostatUp.Location = new System.Drawing.Point(24, 212);
            this.thermostatUp.Name = "thermostatUp";
            this.thermostatUp.Size = new System.Drawing.Size(97, 41);
            this.thermostatUp.TabIndex = 3;
            this.thermostatUp.TabStop = false;
            // 
            // thermostatConfirmButton
            // 
            this.thermostatConfirmButton.Enabled = false;
            this.thermostatConfirmButton.Location = new System.Drawing.Point(435, 138);
            this.thermostatConfirmButton.Name = "thermostatConfirmButton";
            this.thermostatConfirmButton.Size = new System.Drawing.Size(35, 40);
            this.thermostatConfirmButton.TabIndex = 3;
            this.thermostatConfirmButton.TabStop = false;
            // 
            // thermostatEventOverride
            // 
            this.thermostatEventOverride.Enabled = false;
            this.thermostatEventOverride.Location = new System.Drawing.Point(435, 58);
            this.thermostatEventOverride.Name = "thermostatEventOverride";
            this.thermostatEventOverride.Size = new System.Drawing.Size(35, 40);
            this.thermostatEventOverride.TabIndex = 3;
            this.thermostatEventOverride.TabStop = false;
            // 
            // thermostatOptIn
            // 
            this.thermostatOptIn.Location = new System.Drawing.Point(305, 63);
            this.thermostatOptIn.Name = "thermostatOptIn";
            this.thermostatOptIn.Size = new System.Drawing.Size(130, 29);
            this.thermostatOptIn.TabIndex = 3;
            this.thermostatOptIn.TabStop = false;
            // 
            // thermostatOptOut
            // 
            this.thermostatOptOut.Location = new System.Drawing.Point(305, 63);
            this.thermostatOptOut.Name = "thermostatOptOut";
            this.thermostatOptOut.Size = new System.Drawing.Size(130, 29);
            this.thermostatOptOut.TabIndex = 3;
            this.thermostatOptOut.TabStop = false;
            // 
            // thermostatConfirm
            // 
            this.thermostatConfirm.Location = new System.Drawing.Point(372, 143);
            this.thermostatConfirm.Name = "thermostatConfirm";
            this.thermostatConfirm.Size = new System.Drawing.Size(63, 29);
            this.thermostatConfirm.TabIndex = 3;
            this.thermostatConfirm.TabStop = false;
            // 
            // thermostatLEDRed
            // 
            this.thermostatLEDRed.Location = new System.Drawing.Point(375, 270);
            this.thermostatLEDRed.Name = "thermostatLEDRed";
            this.thermostatLEDRed.Size = new System.Drawing.Size(75, 42);
            this.thermostatLEDRed.TabIndex = 3;
            this.thermostatLEDRed.TabStop = false;
            // 
            // thermostatLEDYellow
            // 
            this.thermostatLEDYellow.Location = new System.Drawing.Point(375, 270);
            this.thermostatLEDYellow.Name = "thermostatLEDYellow";
            this.thermostatLEDYellow.Size = new System.Drawing.Size(75, 42);
            this.thermostatLEDYellow.TabIndex = 3;
            this.thermostatLEDYellow.TabStop = false;
            // 
            // thermostatLEDGreen
            // 
            this.thermostatLEDGreen.Location = new System.Drawing.Point(375, 270);
            this.thermostatLEDGreen.Name = "thermostatLEDGreen";
            this.thermostatLEDGreen.Size = new System.Drawing.Size(75, 42);
            this.thermostatLEDGreen.TabIndex = 3;
            this.thermostatLEDGreen.TabStop = false;
            // 
            // thermostatBackground
            // 
            this.thermostatBackground.BackColor = System.Drawing.Color.White;
            this.thermostatBackground.Location = new System.Drawing.Point(0, 0);
            this.thermostatBackground.Name = "thermostatBackground";
            this.thermostatBackground.Size = new System.Drawing.Size(485, 328);
            this.thermostatBackground.TabIndex = 0;
            this.thermostatBackground.TabStop = false;
            // 
            // relay
            // 
            this.relay.BackColor = System.Drawing.Color.White;
            this.relay.Controls.Add(this.relayCriticalityLevel);
            this.relay.Controls.Add(this.relayLoadAdjustmentPercentage);
            this.relay.Controls.Add(this.relayDutyCyclePercentage);
            this.relay.Controls.Add(this.relayToggle);
            this.relay.Controls.Add(this.relayLEDRed);
            this.relay.Controls.Add(this.relayLEDYellow);
            this.relay.Controls.Add(this.relayLEDGreen);
            this.relay.Controls.Add(this.relayDutyCycle100);
            this.relay.Controls.Add(this.relayDutyCycle90);
            this.relay.Controls.Add(this.relayDutyCycle80);
            this.relay.Controls.Add(this.relayDutyCycle70);
            this.relay.Controls.Add(this.relayDutyCycle60);
            this.relay.Controls.Add(this.relayDutyCycle50);
            this.relay.Controls.Add(this.relayDutyCycle40);
            this.relay.Controls.Add(this.relayDutyCycle30);
            this.relay.Controls.Add(this.relayDutyCycle20);
            this.relay.Controls.Add(this.relayDutyCycle10);
            this.relay.Controls.Add(this.relayBackground);
            this.relay.Location = new System.Drawing.Point(4, 22);
            this.relay.Name = "relay";
            this.relay.Size = new System.Drawing.Size(485, 328);
            this.relay.TabIndex = 2;
            this.relay.Text = "Load Control Device";
            this.relay.UseVisualStyleBackColor = true;
            // 
            // relayCriticalityLevel
            // 
            this.relayCriticalityLevel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.relayCriticalityLevel.Location = new System.Drawing.Point(329, 15);
            this.relayCriticalityLevel.Name = "relayCriticalityLevel";
            this.relayCriticalityLevel.Size = new System.Drawing.Size(153, 46);
            this.relayCriticalityLevel.TabIndex = 6;
            this.relayCriticalityLevel.Text = "1";
            // 
            // relayLoadAdjustmentPercentage
            // 
            this.relayLoadAdjustmentPercentage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.relayLoadAdjustmentPercentage.Location = new System.Drawing.Point(329, 61);
            this.relayLoadAdjustmentPercentage.Name = "relayLoadAdjustmentPercentage";
            this.relayLoadAdjustmentPercentage.Size = new System.Drawing.Size(153, 19);
            this.relayLoadAdjustmentPercentage.TabIndex = 5;
            this.relayLoadAdjustmentPercentage.Text = "0%";
            this.relayLoadAdjustmentPercentage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // relayDutyCyclePercentage
            // 
            this.relayDutyCyclePercentage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.relayDutyCyclePercentage.Location = new System.Drawing.Point(329, 266);
            this.relayDutyCyclePercentage.Name = "relayDutyCyclePercentage";
            this.relayDutyCyclePercentage.Size = new System.Drawing.Size(153, 19);
            this.relayDutyCyclePercentage.TabIndex = 4;
            this.relayDutyCyclePercentage.Text = "0%";
            this.relayDutyCyclePercentage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // relayToggle
            // 
            this.relayToggle.BackColor = System.Drawing.Color.Transparent;
            this.relayToggle.Location = new System.Drawing.Point(16, 52);
            this.relayToggle.Name = "relayToggle";
            this.relayToggle.Size = new System.Drawing.Size(118, 43);
            this.relayToggle.TabIndex = 3;
            this.relayToggle.TabStop = false;
            // 
            // relayLEDRed
            // 
            this.relayLEDRed.Location = new System.Drawing.Point(21, 7);
            this.relayLEDRed.Name = "relayLEDRed";
            this.relayLEDRed.Size = new System.Drawing.Size(45, 25);
            this.relayLEDRed.TabIndex = 3;
            this.relayLEDRed.TabStop = false;
            // 
            // relayLEDYellow
            // 
            this.relayLEDYellow.Location = new System.Drawing.Point(21, 7);
            this.relayLEDYellow.Name = "relayLEDYellow";
            this.relayLEDYellow.Size = new System.Drawing.Size(45, 25);
            this.relayLEDYellow.TabIndex = 3;
            this.relayLEDYellow.TabStop = false;
            // 
            // relayLEDGreen
            // 
            this.relayLEDGreen.Location = new System.Drawing.Point(21, 7);
            this.relayLEDGreen.Name = "relayLEDGreen";
            this.relayLEDGreen.Size = new System.Drawing.Size(45, 25);
            this.relayLEDGreen.TabIndex = 3;
            this.relayLEDGreen.TabStop = false;
            // 
            // relayDutyCycle100
            // 
            this.relayDutyCycle100.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle100.Name = "relayDutyCycle100";
            this.relayDutyCycle100.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle100.TabIndex = 3;
            this.relayDutyCycle100.TabStop = false;
            // 
            // relayDutyCycle90
            // 
            this.relayDutyCycle90.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle90.Name = "relayDutyCycle90";
            this.relayDutyCycle90.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle90.TabIndex = 3;
            this.relayDutyCycle90.TabStop = false;
            // 
            // relayDutyCycle80
            // 
            this.relayDutyCycle80.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle80.Name = "relayDutyCycle80";
            this.relayDutyCycle80.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle80.TabIndex = 3;
            this.relayDutyCycle80.TabStop = false;
            // 
            // relayDutyCycle70
            // 
            this.relayDutyCycle70.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle70.Name = "relayDutyCycle70";
            this.relayDutyCycle70.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle70.TabIndex = 3;
            this.relayDutyCycle70.TabStop = false;
            // 
            // relayDutyCycle60
            // 
            this.relayDutyCycle60.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle60.Name = "relayDutyCycle60";
            this.relayDutyCycle60.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle60.TabIndex = 3;
            this.relayDutyCycle60.TabStop = false;
            // 
            // relayDutyCycle50
            // 
            this.relayDutyCycle50.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle50.Name = "relayDutyCycle50";
            this.relayDutyCycle50.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle50.TabIndex = 3;
            this.relayDutyCycle50.TabStop = false;
            // 
            // relayDutyCycle40
            // 
            this.relayDutyCycle40.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle40.Name = "relayDutyCycle40";
            this.relayDutyCycle40.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle40.TabIndex = 3;
            this.relayDutyCycle40.TabStop = false;
            // 
            // relayDutyCycle30
            // 
            this.relayDutyCycle30.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle30.Name = "relayDutyCycle30";
            this.relayDutyCycle30.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle30.TabIndex = 3;
            this.relayDutyCycle30.TabStop = false;
            // 
            // relayDutyCycle20
            // 
            this.relayDutyCycle20.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle20.Name = "relayDutyCycle20";
            this.relayDutyCycle20.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle20.TabIndex = 2;
            this.relayDutyCycle20.TabStop = false;
            // 
            // relayDutyCycle10
            // 
            this.relayDutyCycle10.Location = new System.Drawing.Point(23, 265);
            this.relayDutyCycle10.Name = "relayDutyCycle10";
            this.relayDutyCycle10.Size = new System.Drawing.Size(108, 23);
            this.relayDutyCycle10.TabIndex = 1;
            this.relayDutyCycle10.TabStop = false;
            // 
            // relayBackground
            // 
            this.relayBackground.Location = new System.Drawing.Point(0, 0);
            this.relayBackground.Name = "relayBackground";
            this.relayBackground.Size = new System.Drawing.Size(372, 319);
            this.relayBackground.TabIndex = 0;
            this.relayBackground.TabStop = false;
            // 
            // qdJoinLeaveGroupBox
            // 
            this.qdJoinLeaveGroupBox.Controls.Add(this.qdNetworkStatus);
            this.qdJoinLeaveGroupBox.Controls.Add(this.qdJoinLeaveNetworkText);
            this.qdJoinLeaveGroupBox.Controls.Add(this.button6);
            this.qdJoinLeaveGroupBox.Controls.Add(this.label211);
            this.qdJoinLeaveGroupBox.Controls.Add(this.qdScanJoin);
            this.qdJoinLeaveGroupBox.Controls.Add(this.configureQuickDemo);
            this.qdJoinLeaveGroupBox.Location = new System.Drawing.Point(15, 214);
            this.qdJoinLeaveGroupBox.Name = "qdJoinLeaveGroupBox";
            this.qdJoinLeaveGroupBox.Size = new System.Drawing.Size(461, 139);
            this.qdJoinLeaveGroupBox.TabIndex = 2;
            this.qdJoinLeaveGroupBox.TabStop = false;
            this.qdJoinLeaveGroupBox.Text = "Join or Leave a Network";
            // 
            // qdNetworkStatus
            // 
            this.qdNetworkStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qdNetworkStatus.ForeColor = System.Drawing.Color.Red;
            this.qdNetworkStatus.Location = new System.Drawing.Point(155, 57);
            this.qdNetworkStatus.Name = "qdNetworkStatus";
            this.qdNetworkStatus.Size = new System.Drawing.Size(286, 43);
            this.qdNetworkStatus.TabIndex = 78;
            this.qdNetworkStatus.Text = "You are not joined to a network.";
            // 
            // qdJoinLeaveNetworkText
            // 
            this.qdJoinLeaveNetworkText.AutoSize = true;
            this.qdJoinLeaveNetworkText.Location = new System.Drawing.Point(7, 20);
            this.qdJoinLeaveNetworkText.Name = "qdJoinLeaveNetworkText";
            this.qdJoinLeaveNetworkText.Size = new System.Drawing.Size(434, 26);
            this.qdJoinLeaveNetworkText.TabIndex = 77;
            this.qdJoinLeaveNetworkText.Text = "Click Join to have your selected device join a network. Likewise, click Leave to h" +
                "ave your \r\nselected device leave the network to which it is joined.";
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Red;
            this.button6.Enabled = false;
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
