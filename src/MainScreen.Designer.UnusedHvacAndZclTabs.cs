/*
 * Lays out the Smart Energy configuration, HVAC thermostat, ZCL attribute and identify tabs,
 * setting only positions, text and value ranges.
 */
namespace ZigBee_Console
{
    partial class MainScreen
    {
		/// <summary>
		/// Every control it configures must already be constructed, since each property assignment
		/// dereferences the field.
		/// </summary>
		private void InitializeComponentPart14()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
			this.label329.AutoSize = true;
			this.label329.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label329.Location = new System.Drawing.Point(13, 31);
			this.label329.Name = "label329";
			this.label329.Size = new System.Drawing.Size(132, 13);
			this.label329.TabIndex = 0;
			this.label329.Text = "Metering Device Type";
			// 
			// seConfig
			// 
			this.seConfig.Controls.Add(this.groupBox93);
			this.seConfig.Location = new System.Drawing.Point(4, 23);
			this.seConfig.Name = "seConfig";
			this.seConfig.Size = new System.Drawing.Size(997, 360);
			this.seConfig.TabIndex = 11;
			this.seConfig.Text = "SE Configuration";
			this.seConfig.UseVisualStyleBackColor = true;
			// 
			// groupBox93
			// 
			this.groupBox93.Controls.Add(this.writeSeConfiguration);
			this.groupBox93.Controls.Add(this.readSeConfiguration);
			this.groupBox93.Controls.Add(this.seConfigurationOptions);
			this.groupBox93.Location = new System.Drawing.Point(3, 6);
			this.groupBox93.Name = "groupBox93";
			this.groupBox93.Size = new System.Drawing.Size(374, 76);
			this.groupBox93.TabIndex = 0;
			this.groupBox93.TabStop = false;
			this.groupBox93.Text = "Smart Energy Configuration";
			// 
			// writeSeConfiguration
			// 
			this.writeSeConfiguration.Location = new System.Drawing.Point(185, 44);
			this.writeSeConfiguration.Name = "writeSeConfiguration";
			this.writeSeConfiguration.Size = new System.Drawing.Size(180, 23);
			this.writeSeConfiguration.TabIndex = 7;
			this.writeSeConfiguration.Text = "Write Smart Energy Configuration";
			this.writeSeConfiguration.UseVisualStyleBackColor = true;
			// 
			// readSeConfiguration
			// 
			this.readSeConfiguration.Location = new System.Drawing.Point(185, 15);
			this.readSeConfiguration.Name = "readSeConfiguration";
			this.readSeConfiguration.Size = new System.Drawing.Size(180, 23);
			this.readSeConfiguration.TabIndex = 6;
			this.readSeConfiguration.Text = "Read Smart Energy Configuration";
			this.readSeConfiguration.UseVisualStyleBackColor = true;
			// 
			// seConfigurationOptions
			// 
			this.seConfigurationOptions.FormattingEnabled = true;
			this.seConfigurationOptions.Items.AddRange(new object[] {
            "DRLC Advanced Mode"});
			this.seConfigurationOptions.Location = new System.Drawing.Point(6, 19);
			this.seConfigurationOptions.Name = "seConfigurationOptions";
			this.seConfigurationOptions.Size = new System.Drawing.Size(173, 19);
			this.seConfigurationOptions.TabIndex = 0;
			// 
			// zclHVAC
			// 
			this.zclHVAC.Controls.Add(this.zclHVACTabControl);
			this.zclHVAC.ImageIndex = 3;
			this.zclHVAC.Location = new System.Drawing.Point(4, 23);
			this.zclHVAC.Name = "zclHVAC";
			this.zclHVAC.Size = new System.Drawing.Size(997, 360);
			this.zclHVAC.TabIndex = 5;
			this.zclHVAC.Text = "ZCL HVAC";
			this.zclHVAC.UseVisualStyleBackColor = true;
			// 
			// zclHVACTabControl
			// 
			this.zclHVACTabControl.Controls.Add(this.thermostatSettings);
			this.zclHVACTabControl.Controls.Add(this.thermostatInfo);
			this.zclHVACTabControl.Location = new System.Drawing.Point(2, 3);
			this.zclHVACTabControl.Name = "zclHVACTabControl";
			this.zclHVACTabControl.SelectedIndex = 0;
			this.zclHVACTabControl.Size = new System.Drawing.Size(992, 355);
			this.zclHVACTabControl.TabIndex = 0;
			// 
			// thermostatSettings
			// 
			this.thermostatSettings.Controls.Add(this.groupBox94);
			this.thermostatSettings.Location = new System.Drawing.Point(4, 22);
			this.thermostatSettings.Name = "thermostatSettings";
			this.thermostatSettings.Padding = new System.Windows.Forms.Padding(3);
			this.thermostatSettings.Size = new System.Drawing.Size(984, 329);
			this.thermostatSettings.TabIndex = 0;
			this.thermostatSettings.Text = "Thermostat Settings";
			this.thermostatSettings.UseVisualStyleBackColor = true;
			// 
			// groupBox94
			// 
			this.groupBox94.Controls.Add(this.label330);
			this.groupBox94.Controls.Add(this.enableAlarms);
			this.groupBox94.Controls.Add(this.enableRemoteSensing);
			this.groupBox94.Controls.Add(this.enableSysMode);
			this.groupBox94.Controls.Add(this.enableCSO);
			this.groupBox94.Controls.Add(this.remoteSensing);
			this.groupBox94.Controls.Add(this.alarms);
			this.groupBox94.Controls.Add(this.groupBox95);
			this.groupBox94.Controls.Add(this.label341);
			this.groupBox94.Controls.Add(this.label342);
			this.groupBox94.Controls.Add(this.button14);
			this.groupBox94.Controls.Add(this.button15);
			this.groupBox94.Controls.Add(this.comboBox4);
			this.groupBox94.Controls.Add(this.comboBox5);
			this.groupBox94.Location = new System.Drawing.Point(3, 6);
			this.groupBox94.Name = "groupBox94";
			this.groupBox94.Size = new System.Drawing.Size(975, 317);
			this.groupBox94.TabIndex = 63;
			this.groupBox94.TabStop = false;
			this.groupBox94.Text = "Thermostat Settings";
			// 
			// label330
			// 
			this.label330.AutoSize = true;
			this.label330.Location = new System.Drawing.Point(546, 14);
			this.label330.Name = "label330";
			this.label330.Size = new System.Drawing.Size(278, 52);
			this.label330.TabIndex = 93;
			this.label330.Text = "Each attribute to be written to the host must be enabled.\r\nIf upon receiving a rea" +
    "d settings response an attribute is\r\ndisabled, it means that the given attribut" +
    "e is not supported\r\nby the host.\r\n";
			// 
			// enableAlarms
			// 
			this.enableAlarms.AutoSize = true;
			this.enableAlarms.Location = new System.Drawing.Point(791, 246);
			this.enableAlarms.Name = "enableAlarms";
			this.enableAlarms.Size = new System.Drawing.Size(59, 17);
			this.enableAlarms.TabIndex = 92;
			this.enableAlarms.Text = "Enable";
			this.enableAlarms.UseVisualStyleBackColor = true;
			// 
			// enableRemoteSensing
			// 
			this.enableRemoteSensing.AutoSize = true;
			this.enableRemoteSensing.Location = new System.Drawing.Point(791, 147);
			this.enableRemoteSensing.Name = "enableRemoteSensing";
			this.enableRemoteSensing.Size = new System.Drawing.Size(59, 17);
			this.enableRemoteSensing.TabIndex = 91;
			this.enableRemoteSensing.Text = "Enable";
			this.enableRemoteSensing.UseVisualStyleBackColor = true;
			// 
			// enableSysMode
			// 
			this.enableSysMode.AutoSize = true;
			this.enableSysMode.Location = new System.Drawing.Point(453, 47);
			this.enableSysMode.Name = "enableSysMode";
			this.enableSysMode.Size = new System.Drawing.Size(59, 17);
			this.enableSysMode.TabIndex = 90;
			this.enableSysMode.Text = "Enable";
			this.enableSysMode.UseVisualStyleBackColor = true;
			// 
			// enableCSO
			// 
			this.enableCSO.AutoSize = true;
			this.enableCSO.Location = new System.Drawing.Point(453, 20);
			this.enableCSO.Name = "enableCSO";
			this.enableCSO.Size = new System.Drawing.Size(59, 17);
			this.enableCSO.TabIndex = 89;
			this.enableCSO.Text = "Enable";
			this.enableCSO.UseVisualStyleBackColor = true;
			// 
			// remoteSensing
			// 
			this.remoteSensing.Controls.Add(this.checkBox20);
			this.remoteSensing.Controls.Add(this.checkBox21);
			this.remoteSensing.Controls.Add(this.checkBox22);
			this.remoteSensing.Enabled = false;
			this.remoteSensing.Location = new System.Drawing.Point(606, 105);
			this.remoteSensing.Name = "remoteSensing";
			this.remoteSensing.Size = new System.Drawing.Size(179, 96);
			this.remoteSensing.TabIndex = 82;
			this.remoteSensing.TabStop = false;
			this.remoteSensing.Text = "Remote Sensing";
			// 
			// checkBox20
			// 
			this.checkBox20.AutoSize = true;
			this.checkBox20.Location = new System.Drawing.Point(6, 19);
			this.checkBox20.Name = "checkBox20";
			this.checkBox20.Size = new System.Drawing.Size(148, 17);
			this.checkBox20.TabIndex = 61;
			this.checkBox20.Text = "Local Temp Set Remotely";
			this.checkBox20.UseVisualStyleBackColor = true;
			// 
			// checkBox21
			// 
			this.checkBox21.AutoSize = true;
			this.checkBox21.Location = new System.Drawing.Point(6, 42);
			this.checkBox21.Name = "checkBox21";
			this.checkBox21.Size = new System.Drawing.Size(160, 17);
			this.checkBox21.TabIndex = 62;
			this.checkBox21.Text = "Outdoor Temp Set Remotely";
			this.checkBox21.UseVisualStyleBackColor = true;
			// 
			// checkBox22
			// 
			this.checkBox22.AutoSize = true;
			this.checkBox22.Location = new System.Drawing.Point(6, 65);
			this.checkBox22.Name = "checkBox22";
			this.checkBox22.Size = new System.Drawing.Size(167, 17);
			this.checkBox22.TabIndex = 63;
			this.checkBox22.Text = "Occupancy Sensed Remotely";
			this.checkBox22.UseVisualStyleBackColor = true;
			// 
			// alarms
			// 
			this.alarms.Controls.Add(this.checkBox23);
			this.alarms.Controls.Add(this.checkBox24);
			this.alarms.Controls.Add(this.checkBox25);
			this.alarms.Enabled = false;
			this.alarms.Location = new System.Drawing.Point(606, 204);
			this.alarms.Name = "alarms";
			this.alarms.Size = new System.Drawing.Size(179, 96);
			this.alarms.TabIndex = 64;
			this.alarms.TabStop = false;
			this.alarms.Text = "Alarms";
			// 
			// checkBox23
			// 
			this.checkBox23.AutoSize = true;
			this.checkBox23.Location = new System.Drawing.Point(6, 42);
			this.checkBox23.Name = "checkBox23";
			this.checkBox23.Size = new System.Drawing.Size(106, 17);
			this.checkBox23.TabIndex = 68;
			this.checkBox23.Text = "Hardware Failure";
			this.checkBox23.UseVisualStyleBackColor = true;
			// 
			// checkBox24
			// 
			this.checkBox24.AutoSize = true;
			this.checkBox24.Location = new System.Drawing.Point(6, 19);
			this.checkBox24.Name = "checkBox24";
			this.checkBox24.Size = new System.Drawing.Size(74, 17);
			this.checkBox24.TabIndex = 67;
			this.checkBox24.Text = "Init Failure";
			this.checkBox24.UseVisualStyleBackColor = true;
			// 
			// checkBox25
			// 
			this.checkBox25.AutoSize = true;
			this.checkBox25.Location = new System.Drawing.Point(6, 65);
			this.checkBox25.Name = "checkBox25";
			this.checkBox25.Size = new System.Drawing.Size(109, 17);
			this.checkBox25.TabIndex = 69;
			this.checkBox25.Text = "Calibration Failure";
			this.checkBox25.UseVisualStyleBackColor = true;
			// 
			// groupBox95
			// 
			this.groupBox95.Controls.Add(this.enableMinSPDB);
			this.groupBox95.Controls.Add(this.enableLocalTempCal);
			this.groupBox95.Controls.Add(this.enableMaxHeatSPL);
			this.groupBox95.Controls.Add(this.enableMaxCoolSPL);
			this.groupBox95.Controls.Add(this.enableMinHeatSPL);
			this.groupBox95.Controls.Add(this.enableMinCoolSPL);
			this.groupBox95.Controls.Add(this.enableUnoccHeatSP);
			this.groupBox95.Controls.Add(this.enableUnoccCoolSP);
			this.groupBox95.Controls.Add(this.enableOccHeatSP);
			this.groupBox95.Controls.Add(this.enableOccCoolSP);
			this.groupBox95.Controls.Add(this.label331);
			this.groupBox95.Controls.Add(this.label332);
			this.groupBox95.Controls.Add(this.label333);
			this.groupBox95.Controls.Add(this.label334);
			this.groupBox95.Controls.Add(this.numericUpDown8);
			this.groupBox95.Controls.Add(this.numericUpDown9);
			this.groupBox95.Controls.Add(this.label335);
			this.groupBox95.Controls.Add(this.numericUpDown10);
			this.groupBox95.Controls.Add(this.numericUpDown11);
			this.groupBox95.Controls.Add(this.numericUpDown12);
			this.groupBox95.Controls.Add(this.numericUpDown13);
			this.groupBox95.Controls.Add(this.label336);
			this.groupBox95.Controls.Add(this.label337);
			this.groupBox95.Controls.Add(this.numericUpDown14);
			this.groupBox95.Controls.Add(this.numericUpDown15);
			this.groupBox95.Controls.Add(this.label338);
			this.groupBox95.Controls.Add(this.label339);
			this.groupBox95.Controls.Add(this.numericUpDown16);
			this.groupBox95.Controls.Add(this.numericUpDown17);
			this.groupBox95.Controls.Add(this.label340);
			this.groupBox95.Location = new System.Drawing.Point(17, 105);
			this.groupBox95.Name = "groupBox95";
			this.groupBox95.Size = new System.Drawing.Size(583, 195);
			this.groupBox95.TabIndex = 83;
			this.groupBox95.TabStop = false;
			this.groupBox95.Text = "Temperatures";
			// 
			// enableMinSPDB
			// 
			this.enableMinSPDB.AutoSize = true;
			this.enableMinSPDB.Location = new System.Drawing.Point(512, 154);
			this.enableMinSPDB.Name = "enableMinSPDB";
			this.enableMinSPDB.Size = new System.Drawing.Size(59, 17);
			this.enableMinSPDB.TabIndex = 101;
			this.enableMinSPDB.Text = "Enable";
			this.enableMinSPDB.UseVisualStyleBackColor = true;
			// 
			// enableLocalTempCal
			// 
			this.enableLocalTempCal.AutoSize = true;
			this.enableLocalTempCal.Location = new System.Drawing.Point(224, 154);
			this.enableLocalTempCal.Name = "enableLocalTempCal";
			this.enableLocalTempCal.Size = new System.Drawing.Size(59, 17);
			this.enableLocalTempCal.TabIndex = 100;
			this.enableLocalTempCal.Text = "Enable";
			this.enableLocalTempCal.UseVisualStyleBackColor = true;
			// 
			// enableMaxHeatSPL
			// 
			this.enableMaxHeatSPL.AutoSize = true;
			this.enableMaxHeatSPL.Location = new System.Drawing.Point(512, 118);
			this.enableMaxHeatSPL.Name = "enableMaxHeatSPL";
			this.enableMaxHeatSPL.Size = new System.Drawing.Size(59, 17);
			this.enableMaxHeatSPL.TabIndex = 99;
			this.enableMaxHeatSPL.Text = "Enable";
			this.enableMaxHeatSPL.UseVisualStyleBackColor = true;
			// 
			// enableMaxCoolSPL
			// 
			this.enableMaxCoolSPL.AutoSize = true;
			this.enableMaxCoolSPL.Location = new System.Drawing.Point(512, 92);
			this.enableMaxCoolSPL.Name = "enableMaxCoolSPL";
			this.enableMaxCoolSPL.Size = new System.Drawing.Size(59, 17);
			this.enableMaxCoolSPL.TabIndex = 98;
			this.enableMaxCoolSPL.Text = "Enable";
			this.enableMaxCoolSPL.UseVisualStyleBackColor = true;
			// 
			// enableMinHeatSPL
			// 
			this.enableMinHeatSPL.AutoSize = true;
			this.enableMinHeatSPL.Location = new System.Drawing.Point(224, 118);
			this.enableMinHeatSPL.Name = "enableMinHeatSPL";
			this.enableMinHeatSPL.Size = new System.Drawing.Size(59, 17);
			this.enableMinHeatSPL.TabIndex = 97;
			this.enableMinHeatSPL.Text = "Enable";
			this.enableMinHeatSPL.UseVisualStyleBackColor = true;
			// 
			// enableMinCoolSPL
			// 
			this.enableMinCoolSPL.AutoSize = true;
			this.enableMinCoolSPL.Location = new System.Drawing.Point(224, 92);
			this.enableMinCoolSPL.Name = "enableMinCoolSPL";
			this.enableMinCoolSPL.Size = new System.Drawing.Size(59, 17);
			this.enableMinCoolSPL.TabIndex = 96;
			this.enableMinCoolSPL.Text = "Enable";
			this.enableMinCoolSPL.UseVisualStyleBackColor = true;
			// 
			// enableUnoccHeatSP
			// 
			this.enableUnoccHeatSP.AutoSize = true;
			this.enableUnoccHeatSP.Location = new System.Drawing.Point(512, 54);
			this.enableUnoccHeatSP.Name = "enableUnoccHeatSP";
			this.enableUnoccHeatSP.Size = new System.Drawing.Size(59, 17);
			this.enableUnoccHeatSP.TabIndex = 95;
			this.enableUnoccHeatSP.Text = "Enable";
			this.enableUnoccHeatSP.UseVisualStyleBackColor = true;
			// 
			// enableUnoccCoolSP
			// 
			this.enableUnoccCoolSP.AutoSize = true;
			this.enableUnoccCoolSP.Location = new System.Drawing.Point(512, 28);
			this.enableUnoccCoolSP.Name = "enableUnoccCoolSP";
			this.enableUnoccCoolSP.Size = new System.Drawing.Size(59, 17);
			this.enableUnoccCoolSP.TabIndex = 94;
			this.enableUnoccCoolSP.Text = "Enable";
			this.enableUnoccCoolSP.UseVisualStyleBackColor = true;
			// 
			// enableOccHeatSP
			// 
			this.enableOccHeatSP.AutoSize = true;
			this.enableOccHeatSP.Location = new System.Drawing.Point(224, 54);
			this.enableOccHeatSP.Name = "enableOccHeatSP";
			this.enableOccHeatSP.Size = new System.Drawing.Size(59, 17);
			this.enableOccHeatSP.TabIndex = 93;
			this.enableOccHeatSP.Text = "Enable";
			this.enableOccHeatSP.UseVisualStyleBackColor = true;
			// 
			// enableOccCoolSP
			// 
			this.enableOccCoolSP.AutoSize = true;
			this.enableOccCoolSP.Location = new System.Drawing.Point(224, 28);
			this.enableOccCoolSP.Name = "enableOccCoolSP";
			this.enableOccCoolSP.Size = new System.Drawing.Size(59, 17);
			this.enableOccCoolSP.TabIndex = 93;
			this.enableOccCoolSP.Text = "Enable";
			this.enableOccCoolSP.UseVisualStyleBackColor = true;
			// 
			// label331
			// 
			this.label331.AutoSize = true;
			this.label331.Location = new System.Drawing.Point(13, 29);
			this.label331.Name = "label331";
			this.label331.Size = new System.Drawing.Size(137, 13);
			this.label331.TabIndex = 44;
			this.label331.Text = "Occupied Cooling Set Point";
			// 
			// label332
			// 
			this.label332.AutoSize = true;
			this.label332.Location = new System.Drawing.Point(11, 55);
			this.label332.Name = "label332";
			this.label332.Size = new System.Drawing.Size(139, 13);
			this.label332.TabIndex = 46;
			this.label332.Text = "Occupied Heating Set Point";
			// 
			// label333
			// 
			this.label333.AutoSize = true;
			this.label333.Location = new System.Drawing.Point(35, 155);
			this.label333.Name = "label333";
			this.label333.Size = new System.Drawing.Size(115, 13);
			this.label333.TabIndex = 42;
			this.label333.Text = "Local Temp Calibration";
			// 
			// label334
			// 
			this.label334.AutoSize = true;
			this.label334.Location = new System.Drawing.Point(289, 29);
			this.label334.Name = "label334";
			this.label334.Size = new System.Drawing.Size(149, 13);
			this.label334.TabIndex = 48;
			this.label334.Text = "Unoccupied Cooling Set Point";
			// 
			// numericUpDown8
			// 
			this.numericUpDown8.DecimalPlaces = 2;
			this.numericUpDown8.Enabled = false;
			this.numericUpDown8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDown8.Location = new System.Drawing.Point(156, 27);
			this.numericUpDown8.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
			this.numericUpDown8.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
			this.numericUpDown8.Name = "numericUpDown8";
			this.numericUpDown8.Size = new System.Drawing.Size(62, 20);
			this.numericUpDown8.TabIndex = 70;
			this.numericUpDown8.Value = new decimal(new int[] {
            2600,
            0,
            0,
            131072});
			// 
			// numericUpDown9
			// 
			this.numericUpDown9.DecimalPlaces = 1;
			this.numericUpDown9.Enabled = false;
			this.numericUpDown9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDown9.Location = new System.Drawing.Point(444, 153);
			this.numericUpDown9.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            65536});
			this.numericUpDown9.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
			this.numericUpDown9.Name = "numericUpDown9";
			this.numericUpDown9.Size = new System.Drawing.Size(62, 20);
			this.numericUpDown9.TabIndex = 79;
			this.numericUpDown9.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
			// 
			// label335
			// 
			this.label335.AutoSize = true;
			this.label335.Location = new System.Drawing.Point(287, 55);
			this.label335.Name = "label335";
			this.label335.Size = new System.Drawing.Size(151, 13);
			this.label335.TabIndex = 50;
			this.label335.Text = "Unoccupied Heating Set Point";
			// 
			// numericUpDown10
			// 
			this.numericUpDown10.DecimalPlaces = 1;
			this.numericUpDown10.Enabled = false;
			this.numericUpDown10.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDown10.Location = new System.Drawing.Point(156, 153);
			this.numericUpDown10.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            65536});
			this.numericUpDown10.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147418112});
			this.numericUpDown10.Name = "numericUpDown10";
			this.numericUpDown10.Size = new System.Drawing.Size(62, 20);
			this.numericUpDown10.TabIndex = 71;
			// 
			// numericUpDown11
			// 
			this.numericUpDown11.DecimalPlaces = 2;
			this.numericUpDown11.Enabled = false;
			this.numericUpDown11.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDown11.Location = new System.Drawing.Point(444, 27);
			this.numericUpDown11.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
			this.numericUpDown11.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
			this.numericUpDown11.Name = "numericUpDown11";
			this.numericUpDown11.Size = new System.Drawing.Size(62, 20);
			this.numericUpDown11.TabIndex = 72;
			this.numericUpDown11.Value = new decimal(new int[] {
            2600,
            0,
            0,
            131072});
			// 
			// numericUpDown12
			// 
			this.numericUpDown12.DecimalPlaces = 2;
			this.numericUpDown12.Enabled = false;
			this.numericUpDown12.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDown12.Location = new System.Drawing.Point(444, 53);
			this.numericUpDown12.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
			this.numericUpDown12.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
			this.numericUpDown12.Name = "numericUpDown12";
			this.numericUpDown12.Size = new System.Drawing.Size(62, 20);
			this.numericUpDown12.TabIndex = 73;
			this.numericUpDown12.Value = new decimal(new int[] {
            2000,
            0,
            0,
            131072});
			// 
			// numericUpDown13
			// 
			this.numericUpDown13.DecimalPlaces = 2;
			this.numericUpDown13.Enabled = false;
			this.numericUpDown13.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDown13.Location = new System.Drawing.Point(156, 53);
			this.numericUpDown13.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
			this.numericUpDown13.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
			this.numericUpDown13.Name = "numericUpDown13";
			this.numericUpDown13.Size = new System.Drawing.Size(62, 20);
			this.numericUpDown13.TabIndex = 78;
			this.numericUpDown13.Value = new decimal(new int[] {
            2000,
            0,
            0,
            131072});
			// 
			// label336
			// 
			this.label336.AutoSize = true;
			this.label336.Location = new System.Drawing.Point(30, 119);
			this.label336.Name = "label336";
			this.label336.Size = new System.Drawing.Size(120, 13);
			this.label336.TabIndex = 52;
			this.label336.Text = "Min Heat Set Point Limit";
			// 
			// label337
			// 
			this.label337.AutoSize = true;
			this.label337.Location = new System.Drawing.Point(32, 93);
			this.label337.Name = "label337";
			this.label337.Size = new System.Drawing.Size(118, 13);
			this.label337.TabIndex = 56;
			this.label337.Text = "Min Cool Set Point Limit";
			// 
			// numericUpDown14
			// 
			this.numericUpDown14.DecimalPlaces = 2;
			this.numericUpDown14.Enabled = false;
			this.numericUpDown14.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDown14.Location = new System.Drawing.Point(156, 91);
			this.numericUpDown14.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
			this.numericUpDown14.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
			this.numericUpDown14.Name = "numericUpDown14";
			this.numericUpDown14.Size = new System.Drawing.Size(62, 20);
			this.numericUpDown14.TabIndex = 74;
			this.numericUpDown14.Value = new decimal(new int[] {
            700,
            0,
            0,
            131072});
			// 
			// numericUpDown15
			// 
			this.numericUpDown15.DecimalPlaces = 2;
			this.numericUpDown15.Enabled = false;
			this.numericUpDown15.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDown15.Location = new System.Drawing.Point(444, 117);
			this.numericUpDown15.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
			this.numericUpDown15.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
			this.numericUpDown15.Name = "numericUpDown15";
			this.numericUpDown15.Size = new System.Drawing.Size(62, 20);
			this.numericUpDown15.TabIndex = 77;
			this.numericUpDown15.Value = new decimal(new int[] {
            3000,
            0,
            0,
            131072});
			// 
			// label338
			// 
			this.label338.AutoSize = true;
			this.label338.Location = new System.Drawing.Point(315, 155);
			this.label338.Name = "label338";
			this.label338.Size = new System.Drawing.Size(123, 13);
			this.label338.TabIndex = 60;
			this.label338.Text = "Min Set Point Deadband";
			// 
			// label339
			// 
			this.label339.AutoSize = true;
			this.label339.Location = new System.Drawing.Point(317, 93);
			this.label339.Name = "label339";
			this.label339.Size = new System.Drawing.Size(121, 13);
			this.label339.TabIndex = 58;
			this.label339.Text = "Max Cool Set Point Limit";
			// 
			// numericUpDown16
			// 
			this.numericUpDown16.DecimalPlaces = 2;
			this.numericUpDown16.Enabled = false;
			this.numericUpDown16.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDown16.Location = new System.Drawing.Point(444, 91);
			this.numericUpDown16.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
			this.numericUpDown16.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
			this.numericUpDown16.Name = "numericUpDown16";
			this.numericUpDown16.Size = new System.Drawing.Size(62, 20);
			this.numericUpDown16.TabIndex = 75;
			this.numericUpDown16.Value = new decimal(new int[] {
            3000,
            0,
            0,
            131072});
			// 
			// numericUpDown17
			// 
			this.numericUpDown17.DecimalPlaces = 2;
			this.numericUpDown17.Enabled = false;
			this.numericUpDown17.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDown17.Location = new System.Drawing.Point(156, 117);
			this.numericUpDown17.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
			this.numericUpDown17.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
			this.numericUpDown17.Name = "numericUpDown17";
			this.numericUpDown17.Size = new System.Drawing.Size(62, 20);
			this.numericUpDown17.TabIndex = 76;
			this.numericUpDown17.Value = new decimal(new int[] {
            700,
            0,
            0,
            131072});
			// 
			// label340
			// 
			this.label340.AutoSize = true;
			this.label340.Location = new System.Drawing.Point(315, 119);
			this.label340.Name = "label340";
			this.label340.Size = new System.Drawing.Size(123, 13);
			this.label340.TabIndex = 54;
			this.label340.Text = "Max Heat Set Point Limit";
			// 
			// label341
			// 
			this.label341.AutoSize = true;
			this.label341.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label341.Location = new System.Drawing.Point(114, 48);
			this.label341.Name = "label341";
			this.label341.Size = new System.Drawing.Size(82, 13);
			this.label341.TabIndex = 81;
			this.label341.Text = "System Mode";
			// 
			// label342
			// 
			this.label342.AutoSize = true;
			this.label342.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label342.Location = new System.Drawing.Point(14, 21);
			this.label342.Name = "label342";
			this.label342.Size = new System.Drawing.Size(182, 13);
			this.label342.TabIndex = 80;
			this.label342.Text = "Control Sequence of Operation";
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(830, 41);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(139, 23);
			this.button14.TabIndex = 9;
			this.button14.Text = "Write Settings";
			this.button14.UseVisualStyleBackColor = true;
			// 
			// button15
			// 
			this.button15.Location = new System.Drawing.Point(830, 14);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(139, 23);
			this.button15.TabIndex = 6;
			this.button15.Text = "Read Settings";
			this.button15.UseVisualStyleBackColor = true;
			// 
			// comboBox4
			// 
			this.comboBox4.DisplayMember = "0";
			this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox4.Enabled = false;
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.Items.AddRange(new object[] {
            "Cooling Only",
            "Cooling with Reheat",
            "Heating Only",
            "Heating with Reheat",
            "Cooling and Heating (4-pipes)",
            "Cooling and Heating (4-pipes with Reheat)"});
			this.comboBox4.Location = new System.Drawing.Point(202, 18);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(245, 21);
			this.comboBox4.TabIndex = 64;
			// 
			// comboBox5
			// 
			this.comboBox5.DisplayMember = "0";
			this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox5.Enabled = false;
			this.comboBox5.FormattingEnabled = true;
			this.comboBox5.Items.AddRange(new object[] {
            "Off",
            "Auto",
            "Cool",
            "Heat",
            "Emergency Heating",
            "Pre-cooling",
            "Fan Only"});
			this.comboBox5.Location = new System.Drawing.Point(202, 45);
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(245, 21);
			this.comboBox5.TabIndex = 65;
			// 
			// thermostatInfo
			// 
			this.thermostatInfo.Controls.Add(this.groupBox96);
			this.thermostatInfo.Location = new System.Drawing.Point(4, 22);
			this.thermostatInfo.Name = "thermostatInfo";
			this.thermostatInfo.Padding = new System.Windows.Forms.Padding(3);
			this.thermostatInfo.Size = new System.Drawing.Size(984, 329);
			this.thermostatInfo.TabIndex = 1;
			this.thermostatInfo.Text = "Thermostat Information";
			this.thermostatInfo.UseVisualStyleBackColor = true;
			// 
			// groupBox96
			// 
			this.groupBox96.Controls.Add(this.piHeatingDemand);
			this.groupBox96.Controls.Add(this.piCoolingDemand);
			this.groupBox96.Controls.Add(this.label343);
			this.groupBox96.Controls.Add(this.label344);
			this.groupBox96.Controls.Add(this.occupied);
			this.groupBox96.Controls.Add(this.readThermostatInformation);
			this.groupBox96.Controls.Add(this.label345);
			this.groupBox96.Controls.Add(this.label346);
			this.groupBox96.Controls.Add(this.label347);
			this.groupBox96.Controls.Add(this.label348);
			this.groupBox96.Controls.Add(this.label349);
			this.groupBox96.Controls.Add(this.label350);
			this.groupBox96.Controls.Add(this.label351);
			this.groupBox96.Controls.Add(this.label352);
			this.groupBox96.Controls.Add(this.label353);
			this.groupBox96.Controls.Add(this.label354);
			this.groupBox96.Controls.Add(this.label355);
			this.groupBox96.Controls.Add(this.label356);
			this.groupBox96.Controls.Add(this.label357);
			this.groupBox96.Controls.Add(this.label358);
			this.groupBox96.Location = new System.Drawing.Point(3, 6);
			this.groupBox96.Name = "groupBox96";
			this.groupBox96.Size = new System.Drawing.Size(602, 317);
			this.groupBox96.TabIndex = 0;
			this.groupBox96.TabStop = false;
			this.groupBox96.Text = "Request Thermostat Information";
			// 
			// piHeatingDemand
			// 
			this.piHeatingDemand.AutoSize = true;
			this.piHeatingDemand.Location = new System.Drawing.Point(252, 242);
			this.piHeatingDemand.Name = "piHeatingDemand";
			this.piHeatingDemand.Size = new System.Drawing.Size(13, 13);
			this.piHeatingDemand.TabIndex = 39;
			this.piHeatingDemand.Text = "0";
			// 
			// piCoolingDemand
			// 
			this.piCoolingDemand.AutoSize = true;
			this.piCoolingDemand.Location = new System.Drawing.Point(252, 216);
			this.piCoolingDemand.Name = "piCoolingDemand";
			this.piCoolingDemand.Size = new System.Drawing.Size(13, 13);
			this.piCoolingDemand.TabIndex = 38;
			this.piCoolingDemand.Text = "0";
			// 
			// label343
			// 
			this.label343.AutoSize = true;
			this.label343.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label343.Location = new System.Drawing.Point(112, 242);
			this.label343.Name = "label343";
			this.label343.Size = new System.Drawing.Size(138, 13);
			this.label343.TabIndex = 37;
			this.label343.Text = "PI Heating Demand (%)";
			// 
			// label344
			// 
			this.label344.AutoSize = true;
			this.label344.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label344.Location = new System.Drawing.Point(114, 216);
			this.label344.Name = "label344";
			this.label344.Size = new System.Drawing.Size(136, 13);
			this.label344.TabIndex = 36;
			this.label344.Text = "PI Cooling Demand (%)";
			// 
			// occupied
			// 
			this.occupied.AutoSize = true;
			this.occupied.Location = new System.Drawing.Point(252, 190);
			this.occupied.Name = "occupied";
			this.occupied.Size = new System.Drawing.Size(21, 13);
			this.occupied.TabIndex = 35;
			this.occupied.Text = "No";
			// 
			// readThermostatInformation
			// 
			this.readThermostatInformation.Location = new System.Drawing.Point(457, 76);
			this.readThermostatInformation.Name = "readThermostatInformation";
			this.readThermostatInformation.Size = new System.Drawing.Size(139, 23);
			this.readThermostatInformation.TabIndex = 34;
			this.readThermostatInformation.Text = "Read Information";
			this.readThermostatInformation.UseVisualStyleBackColor = true;
			// 
			// label345
			// 
			this.label345.AutoSize = true;
			this.label345.Location = new System.Drawing.Point(311, 34);
			this.label345.Name = "label345";
			this.label345.Size = new System.Drawing.Size(285, 39);
			this.label345.TabIndex = 1;
			this.label345.Text = "If upon receiving a read information response an attribute is\r\nmarked as N/A, it " +
    "means that the given attribute is not \r\nsupported by the host. ";
			// 
			// label346
			// 
			this.label346.AutoSize = true;
			this.label346.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label346.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label346.Location = new System.Drawing.Point(137, 34);
			this.label346.Name = "label346";
			this.label346.Size = new System.Drawing.Size(113, 13);
			this.label346.TabIndex = 20;
			this.label346.Text = "Local Temperature";
			// 
			// label347
			// 
			this.label347.AutoSize = true;
			this.label347.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label347.Location = new System.Drawing.Point(252, 164);
			this.label347.Name = "label347";
			this.label347.Size = new System.Drawing.Size(28, 13);
			this.label347.TabIndex = 33;
			this.label347.Text = "0.00";
			// 
			// label348
			// 
			this.label348.AutoSize = true;
			this.label348.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label348.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label348.Location = new System.Drawing.Point(25, 86);
			this.label348.Name = "label348";
			this.label348.Size = new System.Drawing.Size(225, 13);
			this.label348.TabIndex = 24;
			this.label348.Text = "Absolute Minimum Heat Set Point Limit";
			// 
			// label349
			// 
			this.label349.AutoSize = true;
			this.label349.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label349.Location = new System.Drawing.Point(252, 138);
			this.label349.Name = "label349";
			this.label349.Size = new System.Drawing.Size(28, 13);
			this.label349.TabIndex = 32;
			this.label349.Text = "0.00";
			// 
			// label350
			// 
			this.label350.AutoSize = true;
			this.label350.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label350.Location = new System.Drawing.Point(252, 112);
			this.label350.Name = "label350";
			this.label350.Size = new System.Drawing.Size(28, 13);
			this.label350.TabIndex = 31;
			this.label350.Text = "0.00";
			// 
			// label351
			// 
			this.label351.AutoSize = true;
			this.label351.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label351.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label351.Location = new System.Drawing.Point(22, 112);
			this.label351.Name = "label351";
			this.label351.Size = new System.Drawing.Size(228, 13);
			this.label351.TabIndex = 25;
			this.label351.Text = "Absolute Maximum Heat Set Point Limit";
			// 
			// label352
			// 
			this.label352.AutoSize = true;
			this.label352.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label352.Location = new System.Drawing.Point(252, 86);
			this.label352.Name = "label352";
			this.label352.Size = new System.Drawing.Size(28, 13);
			this.label352.TabIndex = 30;
			this.label352.Text = "0.00";
			// 
			// label353
			// 
			this.label353.AutoSize = true;
			this.label353.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label353.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label353.Location = new System.Drawing.Point(189, 190);
			this.label353.Name = "label353";
			this.label353.Size = new System.Drawing.Size(61, 13);
			this.label353.TabIndex = 22;
			this.label353.Text = "Occupied";
			// 
			// label354
			// 
			this.label354.AutoSize = true;
			this.label354.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label354.Location = new System.Drawing.Point(252, 60);
			this.label354.Name = "label354";
			this.label354.Size = new System.Drawing.Size(28, 13);
			this.label354.TabIndex = 29;
			this.label354.Text = "0.00";
			// 
			// label355
			// 
			this.label355.AutoSize = true;
			this.label355.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label355.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label355.Location = new System.Drawing.Point(27, 138);
			this.label355.Name = "label355";
			this.label355.Size = new System.Drawing.Size(223, 13);
			this.label355.TabIndex = 26;
			this.label355.Text = "Absolute Minimum Cool Set Point Limit";
			// 
			// label356
			// 
			this.label356.AutoSize = true;
			this.label356.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label356.Location = new System.Drawing.Point(252, 34);
			this.label356.Name = "label356";
			this.label356.Size = new System.Drawing.Size(28, 13);
			this.label356.TabIndex = 28;
			this.label356.Text = "0.00";
			// 
			// label357
			// 
			this.label357.AutoSize = true;
			this.label357.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label357.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label357.Location = new System.Drawing.Point(24, 164);
			this.label357.Name = "label357";
			this.label357.Size = new System.Drawing.Size(226, 13);
			this.label357.TabIndex = 27;
			this.label357.Text = "Absolute Maximum Cool Set Point Limit";
			// 
			// label358
			// 
			this.label358.AutoSize = true;
			this.label358.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label358.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label358.Location = new System.Drawing.Point(123, 60);
			this.label358.Name = "label358";
			this.label358.Size = new System.Drawing.Size(127, 13);
			this.label358.TabIndex = 21;
			this.label358.Text = "Outdoor Temperature";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.tabControl2);
			this.tabPage4.Location = new System.Drawing.Point(4, 23);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(997, 360);
			this.tabPage4.TabIndex = 7;
			this.tabPage4.Text = "ZCL General";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage5);
			this.tabControl2.Controls.Add(this.tabPage6);
			this.tabControl2.Location = new System.Drawing.Point(2, 3);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(992, 355);
			this.tabControl2.TabIndex = 22;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.groupBox97);
			this.tabPage5.Controls.Add(this.label363);
			this.tabPage5.Controls.Add(this.groupBox98);
			this.tabPage5.Controls.Add(this.label370);
			this.tabPage5.Controls.Add(this.label371);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(984, 329);
			this.tabPage5.TabIndex = 0;
			this.tabPage5.Text = "Attributes";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// groupBox97
			// 
			this.groupBox97.Controls.Add(this.label359);
			this.groupBox97.Controls.Add(this.numericUpDown18);
			this.groupBox97.Controls.Add(this.textBox5);
			this.groupBox97.Controls.Add(this.label360);
			this.groupBox97.Controls.Add(this.numericUpDown19);
			this.groupBox97.Controls.Add(this.label361);
			this.groupBox97.Controls.Add(this.numericUpDown20);
			this.groupBox97.Controls.Add(this.label362);
			this.groupBox97.Enabled = false;
			this.groupBox97.Location = new System.Drawing.Point(15, 217);
			this.groupBox97.Name = "groupBox97";
			this.groupBox97.Size = new System.Drawing.Size(478, 101);
			this.groupBox97.TabIndex = 23;
			this.groupBox97.TabStop = false;
			this.groupBox97.Text = "Device Address && Cluster";
			// 
			// label359
			// 
			this.label359.AutoSize = true;
			this.label359.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label359.Location = new System.Drawing.Point(280, 21);
			this.label359.Name = "label359";
			this.label359.Size = new System.Drawing.Size(129, 13);
			this.label359.TabIndex = 24;
			this.label359.Text = "Cluster ID (MSB First)";
			// 
			// numericUpDown18
			// 
			this.numericUpDown18.Hexadecimal = true;
			this.numericUpDown18.Location = new System.Drawing.Point(415, 19);
			this.numericUpDown18.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericUpDown18.Name = "numericUpDown18";
			this.numericUpDown18.Size = new System.Drawing.Size(57, 20);
			this.numericUpDown18.TabIndex = 25;
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(126, 45);
			this.textBox5.MaxLength = 16;
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(121, 20);
			this.textBox5.TabIndex = 9;
			this.textBox5.Text = DEFAULT_EXTENDED_PAN_ID;
			// 
			// label360
			// 
			this.label360.AutoSize = true;
			this.label360.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label360.Location = new System.Drawing.Point(19, 21);
			this.label360.Name = "label360";
			this.label360.Size = new System.Drawing.Size(101, 13);
			this.label360.TabIndex = 0;
			this.label360.Text = "Node ID (MSB First)";
			// 
			// numericUpDown19
			// 
			this.numericUpDown19.Hexadecimal = true;
			this.numericUpDown19.Location = new System.Drawing.Point(126, 19);
			this.numericUpDown19.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericUpDown19.Name = "numericUpDown19";
			this.numericUpDown19.Size = new System.Drawing.Size(57, 20);
			this.numericUpDown19.TabIndex = 6;
			// 
			// label361
			// 
			this.label361.AutoSize = true;
			this.label361.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label361.Location = new System.Drawing.Point(17, 73);
			this.label361.Name = "label361";
			this.label361.Size = new System.Drawing.Size(103, 13);
			this.label361.TabIndex = 2;
			this.label361.Text = "Endpoint (MSB First)";
			// 
			// numericUpDown20
			// 
			this.numericUpDown20.Hexadecimal = true;
			this.numericUpDown20.Location = new System.Drawing.Point(126, 71);
			this.numericUpDown20.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numericUpDown20.Name = "numericUpDown20";
			this.numericUpDown20.Size = new System.Drawing.Size(57, 20);
			this.numericUpDown20.TabIndex = 8;
			// 
			// label362
			// 
			this.label362.AutoSize = true;
			this.label362.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label362.Location = new System.Drawing.Point(29, 47);
			this.label362.Name = "label362";
			this.label362.Size = new System.Drawing.Size(91, 13);
			this.label362.TabIndex = 1;
			this.label362.Text = "EUI64 (MSB First)";
			// 
			// label363
			// 
			this.label363.AutoSize = true;
			this.label363.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label363.Location = new System.Drawing.Point(12, 80);
			this.label363.Name = "label363";
			this.label363.Size = new System.Drawing.Size(121, 13);
			this.label363.TabIndex = 22;
			this.label363.Text = "Discovered Devices";
			// 
			// groupBox98
			// 
			this.groupBox98.Controls.Add(this.label364);
			this.groupBox98.Controls.Add(this.button16);
			this.groupBox98.Controls.Add(this.label365);
			this.groupBox98.Controls.Add(this.button17);
			this.groupBox98.Controls.Add(this.label366);
			this.groupBox98.Controls.Add(this.label367);
			this.groupBox98.Controls.Add(this.label368);
			this.groupBox98.Controls.Add(this.label369);
			this.groupBox98.Controls.Add(this.numericUpDown21);
			this.groupBox98.Controls.Add(this.comboBox6);
			this.groupBox98.Controls.Add(this.textBox6);
			this.groupBox98.Location = new System.Drawing.Point(508, 14);
			this.groupBox98.Name = "groupBox98";
			this.groupBox98.Size = new System.Drawing.Size(395, 304);
			this.groupBox98.TabIndex = 20;
			this.groupBox98.TabStop = false;
			this.groupBox98.Text = "Request or Write to an Attribute";
			// 
			// label364
			// 
			this.label364.AutoSize = true;
			this.label364.Location = new System.Drawing.Point(23, 31);
			this.label364.Name = "label364";
			this.label364.Size = new System.Drawing.Size(325, 104);
			this.label364.TabIndex = 22;
			this.label364.Text = resources.GetString("label364.Text");
			// 
			// button16
			// 
			this.button16.Location = new System.Drawing.Point(261, 203);
			this.button16.Name = "button16";
			this.button16.Size = new System.Drawing.Size(128, 23);
			this.button16.TabIndex = 21;
			this.button16.Text = "Write Attribute";
			this.button16.UseVisualStyleBackColor = true;
			// 
			// label365
			// 
			this.label365.AutoSize = true;
			this.label365.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label365.Location = new System.Drawing.Point(23, 180);
			this.label365.Name = "label365";
			this.label365.Size = new System.Drawing.Size(106, 13);
			this.label365.TabIndex = 9;
			this.label365.Text = "Attribute ID (Hex)";
			// 
			// button17
			// 
			this.button17.Location = new System.Drawing.Point(261, 175);
			this.button17.Name = "button17";
			this.button17.Size = new System.Drawing.Size(128, 23);
			this.button17.TabIndex = 20;
			this.button17.Text = "Request Attribute";
			this.button17.UseVisualStyleBackColor = true;
			// 
			// label366
			// 
			this.label366.AutoSize = true;
			this.label366.Location = new System.Drawing.Point(132, 262);
			this.label366.Name = "label366";
			this.label366.Size = new System.Drawing.Size(88, 13);
			this.label366.TabIndex = 19;
			this.label366.Text = "Supported (0x00)";
			// 
			// label367
			// 
			this.label367.AutoSize = true;
			this.label367.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label367.Location = new System.Drawing.Point(63, 234);
			this.label367.Name = "label367";
			this.label367.Size = new System.Drawing.Size(66, 13);
			this.label367.TabIndex = 11;
			this.label367.Text = "Data Type";
			// 
			// label368
			// 
			this.label368.AutoSize = true;
			this.label368.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label368.Location = new System.Drawing.Point(86, 262);
			this.label368.Name = "label368";
			this.label368.Size = new System.Drawing.Size(43, 13);
			this.label368.TabIndex = 18;
			this.label368.Text = "Status";
			// 
			// label369
			// 
			this.label369.AutoSize = true;
			this.label369.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label369.Location = new System.Drawing.Point(38, 208);
			this.label369.Name = "label369";
			this.label369.Size = new System.Drawing.Size(91, 13);
			this.label369.TabIndex = 10;
			this.label369.Text = "Attribute Value";
			// 
			// numericUpDown21
			// 
			this.numericUpDown21.Hexadecimal = true;
			this.numericUpDown21.Location = new System.Drawing.Point(135, 178);
			this.numericUpDown21.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numericUpDown21.Name = "numericUpDown21";
			this.numericUpDown21.Size = new System.Drawing.Size(120, 20);
			this.numericUpDown21.TabIndex = 15;
			// 
			// comboBox6
			// 
			this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox6.FormattingEnabled = true;
			this.comboBox6.Location = new System.Drawing.Point(135, 232);
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(121, 21);
			this.comboBox6.TabIndex = 17;
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(135, 205);
			this.textBox6.MaxLength = 20;
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(120, 20);
			this.textBox6.TabIndex = 16;
			// 
			// label370
			// 
			this.label370.AutoSize = true;
			this.label370.Location = new System.Drawing.Point(12, 14);
			this.label370.Name = "label370";
			this.label370.Size = new System.Drawing.Size(447, 52);
			this.label370.TabIndex = 12;
			this.label370.Text = resources.GetString("label370.Text");
			// 
			// label371
			// 
			this.label371.AutoSize = true;
			this.label371.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label371.Location = new System.Drawing.Point(-113, 72);
			this.label371.Name = "label371";
			this.label371.Size = new System.Drawing.Size(53, 13);
			this.label371.TabIndex = 8;
			this.label371.Text = "Devices";
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.label372);
			this.tabPage6.Controls.Add(this.groupBox99);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(984, 329);
			this.tabPage6.TabIndex = 1;
			this.tabPage6.Text = "Identify";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// label372
			// 
			this.label372.AutoSize = true;
			this.label372.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label372.Location = new System.Drawing.Point(250, 6);
			this.label372.Name = "label372";
			this.label372.Size = new System.Drawing.Size(61, 13);
			this.label372.TabIndex = 10;
			this.label372.Text = "Received";
			// 
			// groupBox99
			// 
			this.groupBox99.Controls.Add(this.label373);
			this.groupBox99.Location = new System.Drawing.Point(3, 6);
			this.groupBox99.Name = "groupBox99";
			this.groupBox99.Size = new System.Drawing.Size(241, 317);
			this.groupBox99.TabIndex = 0;
			this.groupBox99.TabStop = false;
			this.groupBox99.Text = "Current Identify Action";
			// 
			// label373
			// 
			this.label373.AutoSize = true;
			this.label373.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label373.Location = new System.Drawing.Point(39, 136);
			this.label373.Name = "label373";
			this.label373.Size = new System.Drawing.Size(97, 13);
			this.label373.TabIndex = 0;
			this.label373.Text = "Time Remaining";
			// 
			// securityOptionsGroupBox
			// 
			this.securityOptionsGroupBox.Location = new System.Drawing.Point(323, 189);
			this.securityOptionsGroupBox.Name = "securityOptionsGroupBox";
			this.securityOptionsGroupBox.Size = new System.Drawing.Size(458, 161);
			this.securityOptionsGroupBox.TabIndex = 2;
			this.securityOptionsGroupBox.TabStop = false;
			this.securityOptionsGroupBox.Text = "Security Options";
			// 
			// groupBox100
			// 
			this.groupBox100.Controls.Add(this.label374);
			this.groupBox100.Controls.Add(this.writeSupportedClusters);
			this.groupBox100.Controls.Add(this.label375);
			this.groupBox100.Controls.Add(this.label376);
			this.groupBox100.Controls.Add(this.readSupportedClusters);
			this.groupBox100.Controls.Add(this.supportedClientClusters);
			this.groupBox100.Controls.Add(this.supportedServerClusters);
			this.groupBox100.Location = new System.Drawing.Point(323, 6);
			this.groupBox100.Name = "groupBox100";
			this.groupBox100.Size = new System.Drawing.Size(458, 175);
			this.groupBox100.TabIndex = 1;
			this.groupBox100.TabStop = false;
			this.groupBox100.Text = "Supported Clusters";
			// 
			// label374
			// 
			this.label374.AutoSize = true;
			this.label374.Location = new System.Drawing.Point(225, 29);
			this.label374.Name = "label374";
			this.label374.Size = new System.Drawing.Size(235, 78);
			this.label374.TabIndex = 2;
			this.label374.Text = resources.GetString("label374.Text");
			// 
			// writeSupportedClusters
			// 
			this.writeSupportedClusters.Location = new System.Drawing.Point(313, 145);
			this.writeSupportedClusters.Name = "writeSupportedClusters";
			this.writeSupportedClusters.Size = new System.Drawing.Size(139, 23);
			this.writeSupportedClusters.TabIndex = 38;
			this.writeSupportedClusters.Text = "Write Supported Clusters";
			this.writeSupportedClusters.UseVisualStyleBackColor = true;
			// 
			// label375
			// 
			this.label375.AutoSize = true;
			this.label375.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label375.Location = new System.Drawing.Point(20, 75);
			this.label375.Name = "label375";
			this.label375.Size = new System.Drawing.Size(88, 13);
			this.label375.TabIndex = 1;
			this.label375.Text = "Client Clusters";
			// 
			// label376
			// 
			this.label376.AutoSize = true;
			this.label376.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label376.Location = new System.Drawing.Point(15, 32);
			this.label376.Name = "label376";
			this.label376.Size = new System.Drawing.Size(93, 13);
			this.label376.TabIndex = 0;
			this.label376.Text = "Server Clusters";
			// 
			// readSupportedClusters
			// 
			this.readSupportedClusters.Location = new System.Drawing.Point(313, 116);
			this.readSupportedClusters.Name = "readSupportedClusters";
			this.readSupportedClusters.Size = new System.Drawing.Size(139, 23);
			this.readSupportedClusters.TabIndex = 37;
			this.readSupportedClusters.Text = "Read Supported Clusters";
			this.readSupportedClusters.UseVisualStyleBackColor = true;
			// 
			// supportedClientClusters
			// 
			this.supportedClientClusters.FormattingEnabled = true;
			this.supportedClientClusters.Items.AddRange(new object[] {
            "DRLC",
            "Price",
            "Message",
            "Simple Metering"});
			this.supportedClientClusters.Location = new System.Drawing.Point(114, 75);
			this.supportedClientClusters.Name = "supportedClientClusters";
			this.supportedClientClusters.Size = new System.Drawing.Size(105, 64);
			this.supportedClientClusters.TabIndex = 1;
			// 
			// supportedServerClusters
			// 
			this.supportedServerClusters.FormattingEnabled = true;
			this.supportedServerClusters.Items.AddRange(new object[] {
            "Identify",
            "Simple Metering"});
			this.supportedServerClusters.Location = new System.Drawing.Point(114, 29);
			this.supportedServerClusters.Name = "supportedServerClusters";
			this.supportedServerClusters.Size = new System.Drawing.Size(105, 34);
			this.supportedServerClusters.TabIndex = 0;
			// 
			// groupBox101
			// 
			this.groupBox101.Controls.Add(this.writeAPSDeviceID);
			this.groupBox101.Controls.Add(this.readAPSDeviceID);
			this.groupBox101.Controls.Add(this.apsDeviceID);
			this.groupBox101.Controls.Add(this.apsDevice);
			this.groupBox101.Controls.Add(this.apsProfile);
			this.groupBox101.Controls.Add(this.label377);
			this.groupBox101.Controls.Add(this.label378);
			this.groupBox101.Controls.Add(this.label379);
			this.groupBox101.Location = new System.Drawing.Point(6, 6);
			this.groupBox101.Name = "groupBox101";
			this.groupBox101.Size = new System.Drawing.Size(311, 175);
			this.groupBox101.TabIndex = 0;
			this.groupBox101.TabStop = false;
			this.groupBox101.Text = "Profile Description Device ID";
			// 
			// writeAPSDeviceID
			// 
			this.writeAPSDeviceID.Location = new System.Drawing.Point(166, 145);
			this.writeAPSDeviceID.Name = "writeAPSDeviceID";
			this.writeAPSDeviceID.Size = new System.Drawing.Size(139, 23);
			this.writeAPSDeviceID.TabIndex = 36;
			this.writeAPSDeviceID.Text = "Write Device ID";
			this.writeAPSDeviceID.UseVisualStyleBackColor = true;
			// 
			// readAPSDeviceID
			// 
			this.readAPSDeviceID.Location = new System.Drawing.Point(166, 116);
			this.readAPSDeviceID.Name = "readAPSDeviceID";
			this.readAPSDeviceID.Size = new System.Drawing.Size(139, 23);
			this.readAPSDeviceID.TabIndex = 35;
			this.readAPSDeviceID.Text = "Read Device ID";
		}
	}
}
