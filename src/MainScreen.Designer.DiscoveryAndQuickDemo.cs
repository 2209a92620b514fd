/*
 * Sets layout and handlers for the channel, joining, descriptor, discovery and demo controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZigBee_Console
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Only assigns properties, so every control must already be constructed.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.clearChannelsButton.Text = "Clear Channels";
            this.clearChannelsButton.UseVisualStyleBackColor = true;
            this.clearChannelsButton.Click += new EventHandler(this.clearChannelsButton_Click);
            // 
            // ch15
            // 
            this.ch15.AutoSize = true;
            this.ch15.Location = new Point(95, 28);
            this.ch15.Name = "ch15";
            this.ch15.Size = new Size(15, 14);
            this.ch15.TabIndex = 7;
            this.ch15.UseVisualStyleBackColor = true;
            // 
            // AMIChannelsButton
            // 
            this.AMIChannelsButton.Location = new Point(123, 48);
            this.AMIChannelsButton.Name = "AMIChannelsButton";
            this.AMIChannelsButton.Size = new Size(104, 23);
            this.AMIChannelsButton.TabIndex = 37;
            this.AMIChannelsButton.Text = "SE Channels";
            this.AMIChannelsButton.UseVisualStyleBackColor = true;
            this.AMIChannelsButton.Click += new EventHandler(this.AMIChannelsButton_Click);
            // 
            // ch16
            // 
            this.ch16.AutoSize = true;
            this.ch16.Location = new Point(116, 28);
            this.ch16.Name = "ch16";
            this.ch16.Size = new Size(15, 14);
            this.ch16.TabIndex = 8;
            this.ch16.UseVisualStyleBackColor = true;
            // 
            // ch17
            // 
            this.ch17.AutoSize = true;
            this.ch17.Location = new Point(137, 28);
            this.ch17.Name = "ch17";
            this.ch17.Size = new Size(15, 14);
            this.ch17.TabIndex = 9;
            this.ch17.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(302, 12);
            this.label17.Name = "label17";
            this.label17.Size = new Size(19, 13);
            this.label17.TabIndex = 33;
            this.label17.Text = "25";
            // 
            // ch18
            // 
            this.ch18.AutoSize = true;
            this.ch18.Location = new Point(158, 28);
            this.ch18.Name = "ch18";
            this.ch18.Size = new Size(15, 14);
            this.ch18.TabIndex = 10;
            this.ch18.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(281, 12);
            this.label16.Name = "label16";
            this.label16.Size = new Size(19, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "24";
            // 
            // ch19
            // 
            this.ch19.AutoSize = true;
            this.ch19.Location = new Point(179, 28);
            this.ch19.Name = "ch19";
            this.ch19.Size = new Size(15, 14);
            this.ch19.TabIndex = 11;
            this.ch19.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(260, 12);
            this.label15.Name = "label15";
            this.label15.Size = new Size(19, 13);
            this.label15.TabIndex = 31;
            this.label15.Text = "23";
            // 
            // ch20
            // 
            this.ch20.AutoSize = true;
            this.ch20.Location = new Point(200, 28);
            this.ch20.Name = "ch20";
            this.ch20.Size = new Size(15, 14);
            this.ch20.TabIndex = 12;
            this.ch20.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(239, 12);
            this.label14.Name = "label14";
            this.label14.Size = new Size(19, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "22";
            // 
            // ch21
            // 
            this.ch21.AutoSize = true;
            this.ch21.Location = new Point(221, 28);
            this.ch21.Name = "ch21";
            this.ch21.Size = new Size(15, 14);
            this.ch21.TabIndex = 13;
            this.ch21.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(218, 12);
            this.label13.Name = "label13";
            this.label13.Size = new Size(19, 13);
            this.label13.TabIndex = 29;
            this.label13.Text = "21";
            // 
            // ch22
            // 
            this.ch22.AutoSize = true;
            this.ch22.Location = new Point(242, 28);
            this.ch22.Name = "ch22";
            this.ch22.Size = new Size(15, 14);
            this.ch22.TabIndex = 14;
            this.ch22.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(197, 12);
            this.label12.Name = "label12";
            this.label12.Size = new Size(19, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "20";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(8, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(19, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "11";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(176, 12);
            this.label11.Name = "label11";
            this.label11.Size = new Size(19, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "19";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(28, 12);
            this.label4.Name = "label4";
            this.label4.Size = new Size(19, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "12";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(155, 12);
            this.label10.Name = "label10";
            this.label10.Size = new Size(19, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "18";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(49, 12);
            this.label5.Name = "label5";
            this.label5.Size = new Size(19, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "13";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(134, 12);
            this.label9.Name = "label9";
            this.label9.Size = new Size(19, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "17";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(71, 12);
            this.label6.Name = "label6";
            this.label6.Size = new Size(19, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "14";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(113, 12);
            this.label8.Name = "label8";
            this.label8.Size = new Size(19, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "16";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(91, 12);
            this.label7.Name = "label7";
            this.label7.Size = new Size(19, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "15";
            // 
            // ch23
            // 
            this.ch23.AutoSize = true;
            this.ch23.Location = new Point(263, 28);
            this.ch23.Name = "ch23";
            this.ch23.Size = new Size(15, 14);
            this.ch23.TabIndex = 20;
            this.ch23.UseVisualStyleBackColor = true;
            // 
            // ch24
            // 
            this.ch24.AutoSize = true;
            this.ch24.Location = new Point(284, 28);
            this.ch24.Name = "ch24";
            this.ch24.Size = new Size(15, 14);
            this.ch24.TabIndex = 21;
            this.ch24.UseVisualStyleBackColor = true;
            // 
            // ch25
            // 
            this.ch25.AutoSize = true;
            this.ch25.Location = new Point(305, 28);
            this.ch25.Name = "ch25";
            this.ch25.Size = new Size(15, 14);
            this.ch25.TabIndex = 22;
            this.ch25.UseVisualStyleBackColor = true;
            // 
            // ch26
            // 
            this.ch26.AutoSize = true;
            this.ch26.Location = new Point(326, 28);
            this.ch26.Name = "ch26";
            this.ch26.Size = new Size(15, 14);
            this.ch26.TabIndex = 23;
            this.ch26.UseVisualStyleBackColor = true;
            // 
            // extendedPanId
            // 
            this.extendedPanId.Enabled = false;
            this.extendedPanId.Location = new Point(104, 110);
            this.extendedPanId.MaxLength = 16;
            this.extendedPanId.Name = "extendedPanId";
            this.extendedPanId.Size = new Size(102, 20);
            this.extendedPanId.TabIndex = 43;
            this.extendedPanId.Text = DEFAULT_EXTENDED_PAN_ID;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(8, 113);
            this.label20.Name = "label20";
            this.label20.Size = new Size(88, 13);
            this.label20.TabIndex = 44;
            this.label20.Text = "Extended PANID";
            // 
            // boostMode
            // 
            this.boostMode.AutoSize = true;
            this.boostMode.Location = new Point(355, 138);
            this.boostMode.Name = "boostMode";
            this.boostMode.Size = new Size(83, 17);
            this.boostMode.TabIndex = 45;
            this.boostMode.Text = "Boost Mode";
            this.boostMode.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label125);
            this.groupBox18.Controls.Add(this.setGlobalLinkKey);
            this.groupBox18.Controls.Add(this.globalLinkKey);
            this.groupBox18.Controls.Add(this.label115);
            this.groupBox18.Location = new Point(6, 176);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new Size(614, 65);
            this.groupBox18.TabIndex = 61;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Global Link Key";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new Point(314, 26);
            this.label125.Name = "label125";
            this.label125.Size = new Size(55, 13);
            this.label125.TabIndex = 62;
            this.label125.Text = "(LSB First)";
            // 
            // setGlobalLinkKey
            // 
            this.setGlobalLinkKey.Location = new Point(496, 36);
            this.setGlobalLinkKey.Name = "setGlobalLinkKey";
            this.setGlobalLinkKey.Size = new Size(109, 23);
            this.setGlobalLinkKey.TabIndex = 53;
            this.setGlobalLinkKey.Text = "Set Global Link Key";
            this.setGlobalLinkKey.UseVisualStyleBackColor = true;
            this.setGlobalLinkKey.Click += new EventHandler(this.setGlobalLinkKey_Click);
            // 
            // globalLinkKey
            // 
            this.globalLinkKey.Location = new Point(104, 23);
            this.globalLinkKey.MaxLength = 32;
            this.globalLinkKey.Name = "globalLinkKey";
            this.globalLinkKey.Size = new Size(206, 20);
            this.globalLinkKey.TabIndex = 1;
            this.globalLinkKey.Text = "00000000000000000000000000000000";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new Point(48, 26);
            this.label115.Name = "label115";
            this.label115.Size = new Size(48, 13);
            this.label115.TabIndex = 0;
            this.label115.Text = "Link Key";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.setMinJoinTime);
            this.groupBox4.Controls.Add(this.permitJoinTime);
            this.groupBox4.Controls.Add(this.permitJoinLabel);
            this.groupBox4.Controls.Add(this.setMaxJoinTime);
            this.groupBox4.Controls.Add(this.PermitJoiningButton);
            this.groupBox4.Location = new Point(6, 318);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(614, 65);
            this.groupBox4.TabIndex = 59;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Permit Joining";
            // 
            // setMinJoinTime
            // 
            this.setMinJoinTime.Location = new Point(317, 17);
            this.setMinJoinTime.Name = "setMinJoinTime";
            this.setMinJoinTime.Size = new Size(110, 23);
            this.setMinJoinTime.TabIndex = 44;
            this.setMinJoinTime.Text = "Never";
            this.setMinJoinTime.UseVisualStyleBackColor = true;
            this.setMinJoinTime.Click += new EventHandler(this.setMinJoinTime_Click);
            // 
            // permitJoinTime
            // 
            this.permitJoinTime.Location = new Point(104, 20);
            this.permitJoinTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.permitJoinTime.Name = "permitJoinTime";
            this.permitJoinTime.Size = new Size(90, 20);
            this.permitJoinTime.TabIndex = 43;
            // 
            // permitJoinLabel
            // 
            this.permitJoinLabel.AutoSize = true;
            this.permitJoinLabel.Location = new Point(35, 22);
            this.permitJoinLabel.Name = "permitJoinLabel";
            this.permitJoinLabel.Size = new Size(61, 13);
            this.permitJoinLabel.TabIndex = 42;
            this.permitJoinLabel.Text = "Duration (s)";
            // 
            // setMaxJoinTime
            // 
            this.setMaxJoinTime.Location = new Point(201, 17);
            this.setMaxJoinTime.Name = "setMaxJoinTime";
            this.setMaxJoinTime.Size = new Size(110, 23);
            this.setMaxJoinTime.TabIndex = 41;
            this.setMaxJoinTime.Text = "Forever";
            this.setMaxJoinTime.UseVisualStyleBackColor = true;
            this.setMaxJoinTime.Click += new EventHandler(this.setMaxJoinTime_Click);
            // 
            // PermitJoiningButton
            // 
            this.PermitJoiningButton.Location = new Point(495, 36);
            this.PermitJoiningButton.Name = "PermitJoiningButton";
            this.PermitJoiningButton.Size = new Size(110, 23);
            this.PermitJoiningButton.TabIndex = 2;
            this.PermitJoiningButton.Text = "Permit Joining";
            this.PermitJoiningButton.UseVisualStyleBackColor = true;
            this.PermitJoiningButton.Click += new EventHandler(this.PermitJoiningButton_Click);
            // 
            // descriptor
            // 
            this.descriptor.Controls.Add(this.deviceDescriptorGroupBox);
            this.descriptor.Location = new Point(4, 22);
            this.descriptor.Name = "descriptor";
            this.descriptor.Padding = new Padding(3);
            this.descriptor.Size = new Size(991, 405);
            this.descriptor.TabIndex = 1;
            this.descriptor.Text = "Descriptors";
            this.descriptor.UseVisualStyleBackColor = true;
            // 
            // deviceDescriptorGroupBox
            // 
            this.deviceDescriptorGroupBox.Controls.Add(this.label179);
            this.deviceDescriptorGroupBox.Controls.Add(this.groupBox58);
            this.deviceDescriptorGroupBox.Controls.Add(this.groupBox59);
            this.deviceDescriptorGroupBox.Controls.Add(this.clearDeviceDescriptors);
            this.deviceDescriptorGroupBox.Controls.Add(this.deviceDescriptorEntries);
            this.deviceDescriptorGroupBox.Location = new Point(6, 6);
            this.deviceDescriptorGroupBox.Name = "deviceDescriptorGroupBox";
            this.deviceDescriptorGroupBox.Size = new Size(580, 317);
            this.deviceDescriptorGroupBox.TabIndex = 2;
            this.deviceDescriptorGroupBox.TabStop = false;
            this.deviceDescriptorGroupBox.Text = "Device Descriptors";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new Point(6, 140);
            this.label179.Name = "label179";
            this.label179.Size = new Size(462, 13);
            this.label179.TabIndex = 12;
            this.label179.Text = "Highlight a Device Descriptor to view the given device's supported Server and Client Cluster IDs.";
            // 
            // groupBox58
            // 
            this.groupBox58.Controls.Add(this.label180);
            this.groupBox58.Controls.Add(this.drClientClusters);
            this.groupBox58.Controls.Add(this.drServerClusters);
            this.groupBox58.Controls.Add(this.label181);
            this.groupBox58.Controls.Add(this.label182);
            this.groupBox58.Location = new Point(336, 165);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Size = new Size(238, 146);
            this.groupBox58.TabIndex = 11;
            this.groupBox58.TabStop = false;
            this.groupBox58.Text = "Descriptor Server and Client Cluster IDs";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new Point(15, 24);
            this.label180.Name = "label180";
            this.label180.Size = new Size(217, 26);
            this.label180.TabIndex = 4;
            this.label180.Text = "The supported Server and Client Cluster IDs \r\nof a selected device are displayed below.";
            // 
            // drClientClusters
            // 
            this.drClientClusters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.drClientClusters.Enabled = false;
            this.drClientClusters.FormattingEnabled = true;
            this.drClientClusters.Location = new Point(131, 92);
            this.drClientClusters.Name = "drClientClusters";
            this.drClientClusters.Size = new Size(96, 21);
            this.drClientClusters.TabIndex = 3;
            // 
            // drServerClusters
            // 
            this.drServerClusters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.drServerClusters.Enabled = false;
            this.drServerClusters.FormattingEnabled = true;
            this.drServerClusters.Location = new Point(131, 65);
            this.drServerClusters.Name = "drServerClusters";
            this.drServerClusters.Size = new Size(96, 21);
            this.drServerClusters.TabIndex = 2;
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label181.Location = new Point(20, 96);
            this.label181.Name = "label181";
            this.label181.Size = new Size(105, 13);
            this.label181.TabIndex = 1;
            this.label181.Text = "Client Cluster IDs";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label182.Location = new Point(15, 68);
            this.label182.Name = "label182";
            this.label182.Size = new Size(110, 13);
            this.label182.TabIndex = 0;
            this.label182.Text = "Server Cluster IDs";
            // 
            // groupBox59
            // 
            this.groupBox59.Controls.Add(this.descriptorRequestNodeID);
            this.groupBox59.Controls.Add(this.requestDescriptor);
            this.groupBox59.Controls.Add(this.drEnableNodeID);
            this.groupBox59.Controls.Add(this.label183);
            this.groupBox59.Controls.Add(this.descriptorRequestEui64);
            this.groupBox59.Controls.Add(this.label184);
            this.groupBox59.Controls.Add(this.label185);
            this.groupBox59.Location = new Point(6, 165);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new Size(324, 146);
            this.groupBox59.TabIndex = 10;
            this.groupBox59.TabStop = false;
            this.groupBox59.Text = "Descriptor Request";
            // 
            // descriptorRequestNodeID
            // 
            this.descriptorRequestNodeID.Hexadecimal = true;
            this.descriptorRequestNodeID.Location = new Point(150, 91);
            this.descriptorRequestNodeID.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.descriptorRequestNodeID.Name = "descriptorRequestNodeID";
            this.descriptorRequestNodeID.Size = new Size(57, 20);
            this.descriptorRequestNodeID.TabIndex = 79;
            // 
            // requestDescriptor
            // 
            this.requestDescriptor.Location = new Point(243, 117);
            this.requestDescriptor.Name = "requestDescriptor";
            this.requestDescriptor.Size = new Size(75, 23);
            this.requestDescriptor.TabIndex = 11;
            this.requestDescriptor.Text = "Request";
            this.requestDescriptor.UseVisualStyleBackColor = true;
            this.requestDescriptor.Click += new EventHandler(this.requestDescriptor_Click);
            // 
            // drEnableNodeID
            // 
            this.drEnableNodeID.AutoSize = true;
            this.drEnableNodeID.Checked = true;
            this.drEnableNodeID.CheckState = CheckState.Checked;
            this.drEnableNodeID.Location = new Point(259, 92);
            this.drEnableNodeID.Name = "drEnableNodeID";
            this.drEnableNodeID.Size = new Size(59, 17);
            this.drEnableNodeID.TabIndex = 78;
            this.drEnableNodeID.Text = "Enable";
            this.drEnableNodeID.UseVisualStyleBackColor = true;
            this.drEnableNodeID.CheckedChanged += new EventHandler(this.drEnableNodeID_CheckedChanged);
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label183.Location = new Point(24, 94);
            this.label183.Name = "label183";
            this.label183.Size = new Size(120, 13);
            this.label183.TabIndex = 75;
            this.label183.Text = "Node ID (MSB First)";
            // 
            // descriptorRequestEui64
            // 
            this.descriptorRequestEui64.Enabled = false;
            this.descriptorRequestEui64.Location = new Point(150, 65);
            this.descriptorRequestEui64.MaxLength = 16;
            this.descriptorRequestEui64.Name = "descriptorRequestEui64";
            this.descriptorRequestEui64.Size = new Size(121, 20);
            this.descriptorRequestEui64.TabIndex = 73;
            this.descriptorRequestEui64.Text = DEFAULT_EXTENDED_PAN_ID;
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label184.Location = new Point(36, 68);
            this.label184.Name = "label184";
            this.label184.Size = new Size(108, 13);
            this.label184.TabIndex = 74;
            this.label184.Text = "EUI64 (MSB First)";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new Point(17, 24);
            this.label185.Name = "label185";
            this.label185.Size = new Size(285, 26);
            this.label185.TabIndex = 0;
            this.label185.Text = "You may manually request a Device Descriptor. The target \r\ndevice may be addressed by either its Node ID or EUI64.";
            // 
            // clearDeviceDescriptors
            // 
            this.clearDeviceDescriptors.Enabled = false;
            this.clearDeviceDescriptors.Location = new Point(499, 127);
            this.clearDeviceDescriptors.Name = "clearDeviceDescriptors";
            this.clearDeviceDescriptors.Size = new Size(75, 23);
            this.clearDeviceDescriptors.TabIndex = 9;
            this.clearDeviceDescriptors.Text = "Clear";
            this.clearDeviceDescriptors.UseVisualStyleBackColor = true;
            this.clearDeviceDescriptors.Click += new EventHandler(this.clearDeviceDescriptors_Click);
            // 
            // deviceDescriptorEntries
            // 
            this.deviceDescriptorEntries.AllowUserToResizeColumns = false;
            this.deviceDescriptorEntries.AllowUserToResizeRows = false;
            this.deviceDescriptorEntries.BackgroundColor = SystemColors.Window;
            this.deviceDescriptorEntries.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.deviceDescriptorEntries.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.deviceDescriptorEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.deviceDescriptorEntries.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.deviceDescriptorEntries.DefaultCellStyle = dataGridViewCellStyle2;
            this.deviceDescriptorEntries.Location = new Point(6, 20);
            this.deviceDescriptorEntries.MultiSelect = false;
            this.deviceDescriptorEntries.Name = "deviceDescriptorEntries";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.deviceDescriptorEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.deviceDescriptorEntries.RowHeadersVisible = false;
            this.deviceDescriptorEntries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.deviceDescriptorEntries.Size = new Size(568, 101);
            this.deviceDescriptorEntries.TabIndex = 8;
            this.deviceDescriptorEntries.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.deviceDescriptorEntries_RowStateChanged);
            // 
            // discovery
            // 
            this.discovery.Controls.Add(this.groupBox116);
            this.discovery.Controls.Add(this.label423);
            this.discovery.Controls.Add(this.groupBox115);
            this.discovery.Location = new Point(4, 22);
            this.discovery.Name = "discovery";
            this.discovery.Padding = new Padding(3);
            this.discovery.Size = new Size(991, 405);
            this.discovery.TabIndex = 2;
            this.discovery.Text = "Discovery";
            this.discovery.UseVisualStyleBackColor = true;
            // 
            // groupBox116
            // 
            this.groupBox116.Controls.Add(this.label424);
            this.groupBox116.Controls.Add(this.clearDdNegResponse);
            this.groupBox116.Controls.Add(this.clearDdReponse);
            this.groupBox116.Controls.Add(this.label425);
            this.groupBox116.Controls.Add(this.label426);
            this.groupBox116.Controls.Add(this.ddNegResponseEntries);
            this.groupBox116.Controls.Add(this.ddResponseEntries);
            this.groupBox116.Location = new Point(338, 6);
            this.groupBox116.Name = "groupBox116";
            this.groupBox116.Size = new Size(640, 317);
            this.groupBox116.TabIndex = 4;
            this.groupBox116.TabStop = false;
            this.groupBox116.Text = "Device Discovery Responses";
            // 
            // label424
            // 
            this.label424.AutoSize = true;
            this.label424.Location = new Point(270, 23);
            this.label424.Name = "label424";
            this.label424.Size = new Size(364, 13);
            this.label424.TabIndex = 11;
            this.label424.Text = "All values except for Cluster Type and Time are represented in hexadecimal.";
            // 
            // clearDdNegResponse
            // 
            this.clearDdNegResponse.Enabled = false;
            this.clearDdNegResponse.Location = new Point(263, 288);
            this.clearDdNegResponse.Name = "clearDdNegResponse";
            this.clearDdNegResponse.Size = new Size(75, 23);
            this.clearDdNegResponse.TabIndex = 10;
            this.clearDdNegResponse.Text = "Clear";
            this.clearDdNegResponse.UseVisualStyleBackColor = true;
            this.clearDdNegResponse.Click += new EventHandler(this.clearDdNegResponse_Click);
            // 
            // clearDdReponse
            // 
            this.clearDdReponse.Enabled = false;
            this.clearDdReponse.Location = new Point(559, 159);
            this.clearDdReponse.Name = "clearDdReponse";
            this.clearDdReponse.Size = new Size(75, 23);
            this.clearDdReponse.TabIndex = 9;
            this.clearDdReponse.Text = "Clear";
            this.clearDdReponse.UseVisualStyleBackColor = true;
            this.clearDdReponse.Click += new EventHandler(this.clearDdResponse_Click);
            // 
            // label425
            // 
            this.label425.AutoSize = true;
            this.label425.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label425.Location = new Point(3, 169);
            this.label425.Name = "label425";
            this.label425.Size = new Size(124, 13);
            this.label425.TabIndex = 8;
            this.label425.Text = "Negative Responses";
            // 
            // label426
            // 
            this.label426.AutoSize = true;
            this.label426.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label426.Location = new Point(3, 40);
            this.label426.Name = "label426";
            this.label426.Size = new Size(69, 13);
            this.label426.TabIndex = 7;
            this.label426.Text = "Responses";
            // 
            // ddNegResponseEntries
            // 
            this.ddNegResponseEntries.AllowUserToResizeColumns = false;
            this.ddNegResponseEntries.AllowUserToResizeRows = false;
            this.ddNegResponseEntries.BackgroundColor = SystemColors.Window;
            this.ddNegResponseEntries.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ddNegResponseEntries.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.ddNegResponseEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.ddNegResponseEntries.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.ddNegResponseEntries.DefaultCellStyle = dataGridViewCellStyle5;
            this.ddNegResponseEntries.Location = new Point(6, 185);
            this.ddNegResponseEntries.MultiSelect = false;
            this.ddNegResponseEntries.Name = "ddNegResponseEntries";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.ddNegResponseEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.ddNegResponseEntries.RowHeadersVisible = false;
            this.ddNegResponseEntries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ddNegResponseEntries.Size = new Size(332, 97);
            this.ddNegResponseEntries.TabIndex = 6;
            // 
            // ddResponseEntries
            // 
            this.ddResponseEntries.AllowUserToResizeColumns = false;
            this.ddResponseEntries.AllowUserToResizeRows = false;
            this.ddResponseEntries.BackgroundColor = SystemColors.Window;
            this.ddResponseEntries.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ddResponseEntries.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.ddResponseEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.ddResponseEntries.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.ddResponseEntries.DefaultCellStyle = dataGridViewCellStyle8;
            this.ddResponseEntries.Location = new Point(6, 56);
            this.ddResponseEntries.MultiSelect = false;
            this.ddResponseEntries.Name = "ddResponseEntries";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.ddResponseEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.ddResponseEntries.RowHeadersVisible = false;
            this.ddResponseEntries.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ddResponseEntries.Size = new Size(628, 97);
            this.ddResponseEntries.TabIndex = 5;
            // 
            // label423
            // 
            this.label423.AutoSize = true;
            this.label423.Location = new Point(6, 151);
            this.label423.Name = "label423";
            this.label423.Size = new Size(325, 52);
            this.label423.TabIndex = 3;
            this.label423.Text = "All positive device discovery responses are stored in a list for use in \r\ntargeted attribute requests. This list is volatile and therefore not \r\nsaved on application shutdown.\r\n ";
            // 
            // groupBox115
            // 
            this.groupBox115.Controls.Add(this.ddRequest);
            this.groupBox115.Controls.Add(this.ddClusterType);
            this.groupBox115.Controls.Add(this.ddClusterID);
            this.groupBox115.Controls.Add(this.label420);
            this.groupBox115.Controls.Add(this.ddCluster);
            this.groupBox115.Controls.Add(this.label421);
            this.groupBox115.Controls.Add(this.label422);
            this.groupBox115.Location = new Point(3, 6);
            this.groupBox115.Name = "groupBox115";
            this.groupBox115.Size = new Size(329, 133);
            this.groupBox115.TabIndex = 1;
            this.groupBox115.TabStop = false;
            this.groupBox115.Text = "Device Discovery Request";
            // 
            // ddRequest
            // 
            this.ddRequest.Location = new Point(248, 104);
            this.ddRequest.Name = "ddRequest";
            this.ddRequest.Size = new Size(75, 23);
            this.ddRequest.TabIndex = 7;
            this.ddRequest.Text = "Request";
            this.ddRequest.UseVisualStyleBackColor = true;
            this.ddRequest.Click += new EventHandler(this.ddRequest_Click);
            // 
            // ddClusterType
            // 
            this.ddClusterType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddClusterType.FormattingEnabled = true;
            this.ddClusterType.Items.AddRange(new object[] {
            "Server",
            "Client"});
            this.ddClusterType.Location = new Point(79, 70);
            this.ddClusterType.Name = "ddClusterType";
            this.ddClusterType.Size = new Size(121, 21);
            this.ddClusterType.TabIndex = 6;
            // 
            // ddClusterID
            // 
            this.ddClusterID.AutoSize = true;
            this.ddClusterID.Location = new Point(76, 48);
            this.ddClusterID.Name = "ddClusterID";
            this.ddClusterID.Size = new Size(42, 13);
            this.ddClusterID.TabIndex = 5;
            this.ddClusterID.Text = "0x0000";
            // 
            // label420
            // 
            this.label420.AutoSize = true;
            this.label420.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label420.Location = new Point(10, 48);
            this.label420.Name = "label420";
            this.label420.Size = new Size(63, 13);
            this.label420.TabIndex = 1;
            this.label420.Text = "Cluster ID";
            // 
            // ddCluster
            // 
            this.ddCluster.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddCluster.FormattingEnabled = true;
            this.ddCluster.Items.AddRange(new object[] {
            "ZCL Basic                       ",
            "ZCL Power Configuration",
            "ZCL Device Temperature",
            "ZCL Identify",
            "ZCL Groups",
            "ZCL Scenes",
            "ZCL On/Off",
            "ZCL On/Off Switch Configuration",
            "ZCL Level Control",
            "ZCL Time",
            "ZCL Commissioning",
            "ZCL Shade Configuration",
            "ZCL Pump Configuration Control",
            "ZCL Thermostat",
            "ZCL Fan Control",
            "ZCL Dehumidifier Control",
            "ZCL Thermostat UI Configuration",
            "ZCL Color Control",
            "ZCL Illumination Measurement",
            "ZCL Illumination Level Sensing",
            "ZCL Temperature Measurement",
            "ZCL Pressure Measurement",
            "ZCL Flow Measurement",
            "ZCL Relative Humidity Measurement",
            "ZCL Occupancy Sensing",
            "ZCL IAS Zone",
            "ZCL IAS ACE",
            "ZCL IAS WD",
            "ZCL Demand Response and Load Control",
            "ZCL Metering",
            "ZCL Price",
            "ZCL Messaging",
            "ZCL Key Establishment                      ",
            "ZCL OTA Upgrade"});
            this.ddCluster.Location = new Point(79, 20);
            this.ddCluster.Name = "ddCluster";
            this.ddCluster.Size = new Size(244, 21);
            this.ddCluster.TabIndex = 4;
            this.ddCluster.SelectedIndexChanged += new System.EventHandler(this.ddCluster_SelectedIndexChanged);
            // 
            // label421
            // 
            this.label421.AutoSize = true;
            this.label421.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label421.Location = new Point(38, 73);
            this.label421.Name = "label421";
            this.label421.Size = new Size(35, 13);
            this.label421.TabIndex = 2;
            this.label421.Text = "Type";
            // 
            // label422
            // 
            this.label422.AutoSize = true;
            this.label422.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label422.Location = new Point(27, 23);
            this.label422.Name = "label422";
            this.label422.Size = new Size(46, 13);
            this.label422.TabIndex = 0;
            this.label422.Text = "Cluster";
            // 
            // Quick_Demo
            // 
            this.Quick_Demo.Controls.Add(this.pictureBox2);
            this.Quick_Demo.Controls.Add(this.label114);
            this.Quick_Demo.Controls.Add(this.groupBox13);
            this.Quick_Demo.Controls.Add(this.groupBox12);
            this.Quick_Demo.Controls.Add(this.groupBox11);
            this.Quick_Demo.ImageIndex = 0;
            this.Quick_Demo.Location = new Point(4, 23);
            this.Quick_Demo.Name = "Quick_Demo";
            this.Quick_Demo.Size = new Size(1002, 434);
            this.Quick_Demo.TabIndex = 10;
            this.Quick_Demo.Text = "Quick Demo";
            this.Quick_Demo.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(32, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(299, 28);
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new Point(31, 47);
            this.label114.Name = "label114";
            this.label114.Size = new Size(315, 52);
            this.label114.TabIndex = 5;
            this.label114.Text = "This Quick Demo tab provides you with tools for testing the basic \r\nfunctionality of ZigBee Smart Energy devices.\r\n\r\nFollow the steps below to get started.";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label74);
            this.groupBox13.Controls.Add(this.qdDeviceDropdown);
            this.groupBox13.Location = new Point(23, 281);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new Size(354, 141);
            this.groupBox13.TabIndex = 3;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "2 - Choose Device";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new Point(6, 24);
            this.label74.Name = "label74";
            this.label74.Size = new Size(317, 26);
            this.label74.TabIndex = 4;
            this.label74.Text = "Each device that joins your network is added to the dropdown  list\r\nbelow. Select the device you would like to control.";
            // 
            // qdDeviceDropdown
            // 
            this.qdDeviceDropdown.DisplayMember = "0";
            this.qdDeviceDropdown.DropDownStyle = ComboBoxStyle.DropDownList;
            this.qdDeviceDropdown.FormattingEnabled = true;
            this.qdDeviceDropdown.Location = new Point(9, 80);
            this.qdDeviceDropdown.Name = "qdDeviceDropdown";
            this.qdDeviceDropdown.Size = new Size(200, 21);
            this.qdDeviceDropdown.TabIndex = 92;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.qdTabControl);
            this.groupBox12.Controls.Add(this.label109);
            this.groupBox12.Location = new Point(395, 12);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new Size(590, 410);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "3 - Control Device";
            // 
            // qdTabControl
            // 
            this.qdTabControl.Controls.Add(this.thermostat);
            this.qdTabControl.Controls.Add(this.inHomeDisplay);
            this.qdTabControl.Location = new Point(19, 66);
            this.qdTabControl.Name = "qdTabControl";
            this.qdTabControl.SelectedIndex = 0;
            this.qdTabControl.Size = new Size(565, 338);
            this.qdTabControl.TabIndex = 94;
            // 
            // thermostat
            // 
            this.thermostat.Controls.Add(this.groupBox17);
            this.thermostat.Controls.Add(this.groupBox15);
            this.thermostat.Controls.Add(this.groupBox16);
            this.thermostat.Location = new Point(4, 22);
            this.thermostat.Name = "thermostat";
            this.thermostat.Padding = new Padding(3);
            this.thermostat.Size = new Size(557, 312);
            this.thermostat.TabIndex = 0;
            this.thermostat.Text = "Thermostat";
            this.thermostat.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.qdMessageConfirmation);
            this.groupBox17.Controls.Add(this.qdMessage);
            this.groupBox17.Controls.Add(this.label73);
            this.groupBox17.Controls.Add(this.qdWriteMessage);
            this.groupBox17.Location = new Point(6, 219);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new Size(515, 87);
            this.groupBox17.TabIndex = 90;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Write a Message";
            // 
            // qdMessageConfirmation
            // 
            this.qdMessageConfirmation.AutoSize = true;
            this.qdMessageConfirmation.Location = new Point(63, 58);
            this.qdMessageConfirmation.Name = "qdMessageConfirmation";
            this.qdMessageConfirmation.Size = new Size(176, 17);
            this.qdMessageConfirmation.TabIndex = 89;
            this.qdMessageConfirmation.Text = "Message Confirmation Required";
            this.qdMessageConfirmation.UseVisualStyleBackColor = true;
            // 
            // qdMessage
            // 
            this.qdMessage.Location = new Point(63, 28);
            this.qdMessage.MaxLength = 150;
            this.qdMessage.Name = "qdMessage";
            this.qdMessage.Size = new Size(433, 20);
            this.qdMessage.TabIndex = 83;
            this.qdMessage.Text = "Hello world!";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new Point(6, 31);
            this.label73.Name = "label73";
            this.label73.Size = new Size(50, 13);
            this.label73.TabIndex = 88;
            this.label73.Text = "Message";
            // 
            // qdWriteMessage
            // 
            this.qdWriteMessage.Location = new Point(373, 54);
            this.qdWriteMessage.Name = "qdWriteMessage";
            this.qdWriteMessage.Size = new Size(123, 23);
            this.qdWriteMessage.TabIndex = 4;
            this.qdWriteMessage.Text = "Write Message";
            this.qdWriteMessage.UseVisualStyleBackColor = true;
            this.qdWriteMessage.Click += new EventHandler(this.qdWriteMessage_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.BackColor = Color.Transparent;
            this.groupBox15.Controls.Add(this.qdHVAC);
            this.groupBox15.Controls.Add(this.label23);
            this.groupBox15.Controls.Add(this.qdSetPoint);
            this.groupBox15.Controls.Add(this.qdMode);
            this.groupBox15.Controls.Add(this.label37);
            this.groupBox15.Location = new Point(6, 15);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new Size(515, 87);
            this.groupBox15.TabIndex = 6;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "HVAC Functions";
            // 
            // qdHVAC
            // 
            this.qdHVAC.Location = new Point(372, 51);
            this.qdHVAC.Name = "qdHVAC";
            this.qdHVAC.Size = new Size(123, 23);
            this.qdHVAC.TabIndex = 87;
            this.qdHVAC.Text = "Set Mode/Set Point";
            this.qdHVAC.UseVisualStyleBackColor = true;
            this.qdHVAC.Click += new EventHandler(this.qdHVAC_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(6, 29);
            this.label23.Name = "label23";
            this.label23.Size = new Size(50, 13);
            this.label23.TabIndex = 84;
            this.label23.Text = "Set Point";
            // 
            // qdSetPoint
            // 
            this.qdSetPoint.DecimalPlaces = 2;
            this.qdSetPoint.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.qdSetPoint.Location = new Point(62, 27);
            this.qdSetPoint.Maximum = new decimal(new int[] { 32767, 0, 0, 131072 });
            this.qdSetPoint.Minimum = new decimal(new int[] { 27315, 0, 0, -2147352576 });
            this.qdSetPoint.Name = "qdSetPoint";
            this.qdSetPoint.Size = new Size(62, 20);
            this.qdSetPoint.TabIndex = 79;
            this.qdSetPoint.Value = new decimal(new int[] { 2000, 0, 0, 131072 });
            // 
            // qdMode
            // 
            this.qdMode.DisplayMember = "0";
            this.qdMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.qdMode.FormattingEnabled = true;
            this.qdMode.Items.AddRange(new object[] {
            "Off",
            "Auto",
            "Cool",
            "Heat"});
            this.qdMode.Location = new Point(62, 53);
            this.qdMode.Name = "qdMode";
            this.qdMode.Size = new Size(200, 21);
            this.qdMode.TabIndex = 81;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(22, 56);
            this.label37.Name = "label37";
            this.label37.Size = new Size(34, 13);
            this.label37.TabIndex = 86;
            this.label37.Text = "Mode";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label118);
            this.groupBox16.Controls.Add(this.qdDRLCCancel);
            this.groupBox16.Controls.Add(this.qdDRLCSet);
            this.groupBox16.Controls.Add(this.qdHeatOffset);
            this.groupBox16.Controls.Add(this.label24);
            this.groupBox16.Controls.Add(this.ledLabel);
            this.groupBox16.Controls.Add(this.qdCriticalityLevel);
            this.groupBox16.Location = new Point(6, 108);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new Size(515, 106);
            this.groupBox16.TabIndex = 89;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Load Control Functions";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new Point(17, 24);
            this.label118.Name = "label118";
            this.label118.Size = new Size(415, 13);
            this.label118.TabIndex = 90;
            this.label118.Text = "Please note that HVAC functions cannot be issued while a load control event is active.\r\n";
            // 
            // qdDRLCCancel
            // 
            this.qdDRLCCancel.Location = new Point(373, 72);
            this.qdDRLCCancel.Name = "qdDRLCCancel";
            this.qdDRLCCancel.Size = new Size(123, 23);
            this.qdDRLCCancel.TabIndex = 89;
            this.qdDRLCCancel.Text = "Cancel Offset/LED Off";
            this.qdDRLCCancel.UseVisualStyleBackColor = true;
            this.qdDRLCCancel.Click += new EventHandler(this.qdDRLCCancel_Click);
            // 
            // qdDRLCSet
            // 
            this.qdDRLCSet.Location = new Point(373, 45);
            this.qdDRLCSet.Name = "qdDRLCSet";
            this.qdDRLCSet.Size = new Size(123, 23);
            this.qdDRLCSet.TabIndex = 88;
            this.qdDRLCSet.Text = "Set Offset/LED";
            this.qdDRLCSet.UseVisualStyleBackColor = true;
            this.qdDRLCSet.Click += new EventHandler(this.qdDRLCSet_Click);
            // 
            // qdHeatOffset
            // 
            this.qdHeatOffset.DecimalPlaces = 1;
            this.qdHeatOffset.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.qdHeatOffset.Location = new Point(61, 48);
            this.qdHeatOffset.Maximum = new decimal(new int[] { 254, 0, 0, 65536 });
            this.qdHeatOffset.Name = "qdHeatOffset";
            this.qdHeatOffset.Size = new Size(62, 20);
            this.qdHeatOffset.TabIndex = 80;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(17, 50);
            this.label24.Name = "label24";
            this.label24.Size = new Size(35, 13);
            this.label24.TabIndex = 85;
            this.label24.Text = "Offset";
            // 
            // ledLabel
            // 
            this.ledLabel.AutoSize = true;
            this.ledLabel.Location = new Point(19, 77);
            this.ledLabel.Name = "ledLabel";
            this.ledLabel.Size = new Size(33, 13);
            this.ledLabel.TabIndex = 87;
            this.ledLabel.Text = "LEDs";
            // 
            // qdCriticalityLevel
            // 
            this.qdCriticalityLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.qdCriticalityLevel.FormattingEnabled = true;
            this.qdCriticalityLevel.Items.AddRange(new object[] {
            "Green",
            "Yellow",
            "Red"});
            this.qdCriticalityLevel.Location = new Point(61, 74);
            this.qdCriticalityLevel.Name = "qdCriticalityLevel";
            this.qdCriticalityLevel.Size = new Size(201, 21);
            this.qdCriticalityLevel.TabIndex = 82;
            // 
            // inHomeDisplay
            // 
            this.inHomeDisplay.Controls.Add(this.groupBox32);
            this.inHomeDisplay.Controls.Add(this.groupBox33);
            this.inHomeDisplay.Controls.Add(this.groupBox14);
            this.inHomeDisplay.Location = new Point(4, 22);
            this.inHomeDisplay.Name = "inHomeDisplay";
            this.inHomeDisplay.Padding = new Padding(3);
            this.inHomeDisplay.Size = new Size(557, 312);
            this.inHomeDisplay.TabIndex = 1;
            this.inHomeDisplay.Text = "In-Home Display";
            this.inHomeDisplay.UseVisualStyleBackColor = true;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.checkBox1);
            this.groupBox32.Controls.Add(this.textBox1);
            this.groupBox32.Controls.Add(this.label128);
            this.groupBox32.Controls.Add(this.button1);
            this.groupBox32.Enabled = false;
            this.groupBox32.Location = new Point(6, 219);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new Size(515, 87);
            this.groupBox32.TabIndex = 91;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Write a Message";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(63, 58);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(176, 17);
            this.checkBox1.TabIndex = 89;
            this.checkBox1.Text = "Message Confirmation Required";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(63, 28);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(433, 20);
            this.textBox1.TabIndex = 83;
            this.textBox1.Text = "Hello world!";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new Point(6, 31);
            this.label128.Name = "label128";
            this.label128.Size = new Size(50, 13);
            this.label128.TabIndex = 88;
            this.label128.Text = "Message";
            // 
            // button1
            // 
            this.button1.Location = new Point(373, 54);
            this.button1.Name = "button1";
            this.button1.Size = new Size(123, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Write Message";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.button4);
            this.groupBox33.Controls.Add(this.button3);
            this.groupBox33.Controls.Add(this.numericUpDown2);
            this.groupBox33.Controls.Add(this.label130);
            this.groupBox33.Controls.Add(this.numericUpDown1);
            this.groupBox33.Controls.Add(this.label129);
            this.groupBox33.Enabled = false;
            this.groupBox33.Location = new Point(6, 15);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new Size(515, 87);
            this.groupBox33.TabIndex = 2;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Simple Metering Functions";
            // 
            // button4
            // 
            this.button4.Location = new Point(372, 51);
            this.button4.Name = "button4";
            this.button4.Size = new Size(123, 23);
            this.button4.TabIndex = 93;
            this.button4.Text = "Write ID";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new Point(372, 25);
            this.button3.Name = "button3";
            this.button3.Size = new Size(123, 23);
            this.button3.TabIndex = 92;
            this.button3.Text = "Write CSD";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new Point(156, 54);
            this.numericUpDown2.Maximum = new decimal(new int[] { 16777215, 0, 0, 0 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(120, 20);
            this.numericUpDown2.TabIndex = 25;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new Point(33, 56);
            this.label130.Name = "label130";
            this.label130.Size = new Size(117, 13);
            this.label130.TabIndex = 24;
            this.label130.Text = "Instantaneous Demand";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new Point(156, 28);
            this.numericUpDown1.Maximum = new decimal(new int[] { -1, 65535, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(120, 20);
            this.numericUpDown1.TabIndex = 23;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new Point(6, 30);
            this.label129.Name = "label129";
            this.label129.Size = new Size(144, 13);
            this.label129.TabIndex = 22;
            this.label129.Text = "Current Summation Delivered";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.button2);
            this.groupBox14.Controls.Add(this.label131);
            this.groupBox14.Controls.Add(this.numericUpDown3);
            this.groupBox14.Enabled = false;
            this.groupBox14.Location = new Point(6, 108);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new Size(515, 106);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Publish a Price";
            // 
            // button2
            // 
            this.button2.Location = new Point(372, 20);
            this.button2.Name = "button2";
            this.button2.Size = new Size(123, 23);
            this.button2.TabIndex = 90;
            this.button2.Text = "Publish Price";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new Point(56, 25);
            this.label131.Name = "label131";
            this.label131.Size = new Size(94, 13);
            this.label131.TabIndex = 1;
            this.label131.Text = "Price (cents/kWh)";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new Point(156, 23);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new Size(51, 20);
            this.numericUpDown3.TabIndex = 0;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new Point(16, 25);
            this.label109.Name = "label109";
            this.label109.Size = new Size(508, 26);
        }
    }
}
