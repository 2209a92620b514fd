/*
 * Sets up the thermostat, time, device-table and network form controls and wires their button
 * events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZigBee_Console
{
    public partial class MainScreen : System.Windows.Forms.Form
    {
       /// <summary>
       /// Decimal arrays with flag 131072 use scale 2, so 2000 means 20.00; adding the sign bit
       /// makes the minimum -273.15.
       /// </summary>
       private void InitializeComponentPart8()
        {
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
           this.writeThermostatSettings.Location = new System.Drawing.Point(421, 273);
           this.writeThermostatSettings.Name = "writeThermostatSettings";
           this.writeThermostatSettings.Size = new System.Drawing.Size(152, 23);
           this.writeThermostatSettings.TabIndex = 9;
           this.writeThermostatSettings.Text = "Write Thermostat Settings";
           this.writeThermostatSettings.UseVisualStyleBackColor = true;
           this.writeThermostatSettings.Click += new System.EventHandler(this.writeThermostatSettings_Click);
           // 
           // readThermostatSettings
           // 
           this.readThermostatSettings.Location = new System.Drawing.Point(421, 244);
           this.readThermostatSettings.Name = "readThermostatSettings";
           this.readThermostatSettings.Size = new System.Drawing.Size(152, 23);
           this.readThermostatSettings.TabIndex = 6;
           this.readThermostatSettings.Text = "Read Thermostat Settings";
           this.readThermostatSettings.UseVisualStyleBackColor = true;
           this.readThermostatSettings.Click += new System.EventHandler(this.readThermostatSettings_Click);
           // 
           // controlSequenceOfOperation
           // 
           this.controlSequenceOfOperation.DisplayMember = "0";
           this.controlSequenceOfOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.controlSequenceOfOperation.FormattingEnabled = true;
           this.controlSequenceOfOperation.Items.AddRange(new object[] {
            "Cooling Only",
            "Cooling with Reheat",
            "Heating Only",
            "Heating with Reheat",
            "Cooling and Heating (4-pipes)",
            "Cooling and Heating (4-pipes with Reheat)"});                                                                                                                                   
           this.controlSequenceOfOperation.Location = new System.Drawing.Point(17, 43);
           this.controlSequenceOfOperation.Name = "controlSequenceOfOperation";
           this.controlSequenceOfOperation.Size = new System.Drawing.Size(245, 21);
           this.controlSequenceOfOperation.TabIndex = 64;
           // 
           // occupiedHeatingSetpoint
           // 
           this.occupiedHeatingSetpoint.DecimalPlaces = 2;
           this.occupiedHeatingSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
           this.occupiedHeatingSetpoint.Location = new System.Drawing.Point(318, 70);
           this.occupiedHeatingSetpoint.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
           this.occupiedHeatingSetpoint.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
           this.occupiedHeatingSetpoint.Name = "occupiedHeatingSetpoint";
           this.occupiedHeatingSetpoint.Size = new System.Drawing.Size(62, 20);
           this.occupiedHeatingSetpoint.TabIndex = 78;
           this.occupiedHeatingSetpoint.Value = new decimal(new int[] {
            2000,
            0,
            0,
            131072});
           // 
           // labelMinCoolSetPointLimit
           // 
           this.labelMinCoolSetPointLimit.AutoSize = true;
           this.labelMinCoolSetPointLimit.Location = new System.Drawing.Point(85, 125);
           this.labelMinCoolSetPointLimit.Name = "labelMinCoolSetPointLimit";
           this.labelMinCoolSetPointLimit.Size = new System.Drawing.Size(118, 13);
           this.labelMinCoolSetPointLimit.TabIndex = 56;
           this.labelMinCoolSetPointLimit.Text = "Min Cool Set Point Limit";
           // 
           // maxHeatSetpointLimit
           // 
           this.maxHeatSetpointLimit.DecimalPlaces = 2;
           this.maxHeatSetpointLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
           this.maxHeatSetpointLimit.Location = new System.Drawing.Point(318, 148);
           this.maxHeatSetpointLimit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
           this.maxHeatSetpointLimit.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
           this.maxHeatSetpointLimit.Name = "maxHeatSetpointLimit";
           this.maxHeatSetpointLimit.Size = new System.Drawing.Size(62, 20);
           this.maxHeatSetpointLimit.TabIndex = 77;
           this.maxHeatSetpointLimit.Value = new decimal(new int[] {
            3000,
            0,
            0,
            131072});
           // 
           // labelMaxCoolSetPointLimit
           // 
           this.labelMaxCoolSetPointLimit.AutoSize = true;
           this.labelMaxCoolSetPointLimit.Location = new System.Drawing.Point(85, 151);
           this.labelMaxCoolSetPointLimit.Name = "labelMaxCoolSetPointLimit";
           this.labelMaxCoolSetPointLimit.Size = new System.Drawing.Size(121, 13);
           this.labelMaxCoolSetPointLimit.TabIndex = 58;
           this.labelMaxCoolSetPointLimit.Text = "Max Cool Set Point Limit";
           // 
           // minHeatSetpointLimit
           // 
           this.minHeatSetpointLimit.DecimalPlaces = 2;
           this.minHeatSetpointLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
           this.minHeatSetpointLimit.Location = new System.Drawing.Point(318, 122);
           this.minHeatSetpointLimit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
           this.minHeatSetpointLimit.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
           this.minHeatSetpointLimit.Name = "minHeatSetpointLimit";
           this.minHeatSetpointLimit.Size = new System.Drawing.Size(62, 20);
           this.minHeatSetpointLimit.TabIndex = 76;
           this.minHeatSetpointLimit.Value = new decimal(new int[] {
            700,
            0,
            0,
            131072});
           // 
           // labelMaxHeatSetPointLimit
           // 
           this.labelMaxHeatSetPointLimit.AutoSize = true;
           this.labelMaxHeatSetPointLimit.Location = new System.Drawing.Point(387, 151);
           this.labelMaxHeatSetPointLimit.Name = "labelMaxHeatSetPointLimit";
           this.labelMaxHeatSetPointLimit.Size = new System.Drawing.Size(123, 13);
           this.labelMaxHeatSetPointLimit.TabIndex = 54;
           this.labelMaxHeatSetPointLimit.Text = "Max Heat Set Point Limit";
           // 
           // maxCoolSetpointLimit
           // 
           this.maxCoolSetpointLimit.DecimalPlaces = 2;
           this.maxCoolSetpointLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
           this.maxCoolSetpointLimit.Location = new System.Drawing.Point(17, 149);
           this.maxCoolSetpointLimit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
           this.maxCoolSetpointLimit.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
           this.maxCoolSetpointLimit.Name = "maxCoolSetpointLimit";
           this.maxCoolSetpointLimit.Size = new System.Drawing.Size(62, 20);
           this.maxCoolSetpointLimit.TabIndex = 75;
           this.maxCoolSetpointLimit.Value = new decimal(new int[] {
            3000,
            0,
            0,
            131072});
           // 
           // labelMinSetPointDeadband
           // 
           this.labelMinSetPointDeadband.AutoSize = true;
           this.labelMinSetPointDeadband.Location = new System.Drawing.Point(387, 177);
           this.labelMinSetPointDeadband.Name = "labelMinSetPointDeadband";
           this.labelMinSetPointDeadband.Size = new System.Drawing.Size(123, 13);
           this.labelMinSetPointDeadband.TabIndex = 60;
           this.labelMinSetPointDeadband.Text = "Min Set Point Deadband";
           // 
           // minCoolSetpointLimit
           // 
           this.minCoolSetpointLimit.DecimalPlaces = 2;
           this.minCoolSetpointLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
           this.minCoolSetpointLimit.Location = new System.Drawing.Point(17, 123);
           this.minCoolSetpointLimit.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
           this.minCoolSetpointLimit.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
           this.minCoolSetpointLimit.Name = "minCoolSetpointLimit";
           this.minCoolSetpointLimit.Size = new System.Drawing.Size(62, 20);
           this.minCoolSetpointLimit.TabIndex = 74;
           this.minCoolSetpointLimit.Value = new decimal(new int[] {
            700,
            0,
            0,
            131072});
           // 
           // labelMinHeatSetPointLimit
           // 
           this.labelMinHeatSetPointLimit.AutoSize = true;
           this.labelMinHeatSetPointLimit.Location = new System.Drawing.Point(387, 125);
           this.labelMinHeatSetPointLimit.Name = "labelMinHeatSetPointLimit";
           this.labelMinHeatSetPointLimit.Size = new System.Drawing.Size(120, 13);
           this.labelMinHeatSetPointLimit.TabIndex = 52;
           this.labelMinHeatSetPointLimit.Text = "Min Heat Set Point Limit";
           // 
           // unoccupiedHeatingSetpoint
           // 
           this.unoccupiedHeatingSetpoint.DecimalPlaces = 2;
           this.unoccupiedHeatingSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
           this.unoccupiedHeatingSetpoint.Location = new System.Drawing.Point(318, 96);
           this.unoccupiedHeatingSetpoint.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
           this.unoccupiedHeatingSetpoint.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
           this.unoccupiedHeatingSetpoint.Name = "unoccupiedHeatingSetpoint";
           this.unoccupiedHeatingSetpoint.Size = new System.Drawing.Size(62, 20);
           this.unoccupiedHeatingSetpoint.TabIndex = 73;
           this.unoccupiedHeatingSetpoint.Value = new decimal(new int[] {
            2000,
            0,
            0,
            131072});
           // 
           // remoteSensingLocal
           // 
           this.remoteSensingLocal.AutoSize = true;
           this.remoteSensingLocal.Location = new System.Drawing.Point(16, 208);
           this.remoteSensingLocal.Name = "remoteSensingLocal";
           this.remoteSensingLocal.Size = new System.Drawing.Size(148, 17);
           this.remoteSensingLocal.TabIndex = 61;
           this.remoteSensingLocal.Text = "Local Temp Set Remotely";
           this.remoteSensingLocal.UseVisualStyleBackColor = true;
           // 
           // unoccupiedCoolingSetpoint
           // 
           this.unoccupiedCoolingSetpoint.DecimalPlaces = 2;
           this.unoccupiedCoolingSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
           this.unoccupiedCoolingSetpoint.Location = new System.Drawing.Point(17, 96);
           this.unoccupiedCoolingSetpoint.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
           this.unoccupiedCoolingSetpoint.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
           this.unoccupiedCoolingSetpoint.Name = "unoccupiedCoolingSetpoint";
           this.unoccupiedCoolingSetpoint.Size = new System.Drawing.Size(62, 20);
           this.unoccupiedCoolingSetpoint.TabIndex = 72;
           this.unoccupiedCoolingSetpoint.Value = new decimal(new int[] {
            2600,
            0,
            0,
            131072});
           // 
           // remoteSensingOutdoor
           // 
           this.remoteSensingOutdoor.AutoSize = true;
           this.remoteSensingOutdoor.Location = new System.Drawing.Point(170, 208);
           this.remoteSensingOutdoor.Name = "remoteSensingOutdoor";
           this.remoteSensingOutdoor.Size = new System.Drawing.Size(160, 17);
           this.remoteSensingOutdoor.TabIndex = 62;
           this.remoteSensingOutdoor.Text = "Outdoor Temp Set Remotely";
           this.remoteSensingOutdoor.UseVisualStyleBackColor = true;
           // 
           // localTemperatureCalibration
           // 
           this.localTemperatureCalibration.DecimalPlaces = 1;
           this.localTemperatureCalibration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
           this.localTemperatureCalibration.Location = new System.Drawing.Point(17, 175);
           this.localTemperatureCalibration.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            65536});
           this.localTemperatureCalibration.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147418112});
           this.localTemperatureCalibration.Name = "localTemperatureCalibration";
           this.localTemperatureCalibration.Size = new System.Drawing.Size(62, 20);
           this.localTemperatureCalibration.TabIndex = 71;
           // 
           // labelUnoccupiedHeatingSetPoint
           // 
           this.labelUnoccupiedHeatingSetPoint.AutoSize = true;
           this.labelUnoccupiedHeatingSetPoint.Location = new System.Drawing.Point(387, 99);
           this.labelUnoccupiedHeatingSetPoint.Name = "labelUnoccupiedHeatingSetPoint";
           this.labelUnoccupiedHeatingSetPoint.Size = new System.Drawing.Size(151, 13);
           this.labelUnoccupiedHeatingSetPoint.TabIndex = 50;
           this.labelUnoccupiedHeatingSetPoint.Text = "Unoccupied Heating Set Point";
           // 
           // occupiedCoolingSetpoint
           // 
           this.occupiedCoolingSetpoint.DecimalPlaces = 2;
           this.occupiedCoolingSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
           this.occupiedCoolingSetpoint.Location = new System.Drawing.Point(17, 70);
           this.occupiedCoolingSetpoint.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
           this.occupiedCoolingSetpoint.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
           this.occupiedCoolingSetpoint.Name = "occupiedCoolingSetpoint";
           this.occupiedCoolingSetpoint.Size = new System.Drawing.Size(62, 20);
           this.occupiedCoolingSetpoint.TabIndex = 70;
           this.occupiedCoolingSetpoint.Value = new decimal(new int[] {
            2600,
            0,
            0,
            131072});
           // 
           // remoteSensingOccupancy
           // 
           this.remoteSensingOccupancy.AutoSize = true;
           this.remoteSensingOccupancy.Location = new System.Drawing.Point(333, 208);
           this.remoteSensingOccupancy.Name = "remoteSensingOccupancy";
           this.remoteSensingOccupancy.Size = new System.Drawing.Size(167, 17);
           this.remoteSensingOccupancy.TabIndex = 63;
           this.remoteSensingOccupancy.Text = "Occupancy Sensed Remotely";
           this.remoteSensingOccupancy.UseVisualStyleBackColor = true;
           // 
           // labelUnoccupiedCoolingSetPoint
           // 
           this.labelUnoccupiedCoolingSetPoint.AutoSize = true;
           this.labelUnoccupiedCoolingSetPoint.Location = new System.Drawing.Point(85, 99);
           this.labelUnoccupiedCoolingSetPoint.Name = "labelUnoccupiedCoolingSetPoint";
           this.labelUnoccupiedCoolingSetPoint.Size = new System.Drawing.Size(149, 13);
           this.labelUnoccupiedCoolingSetPoint.TabIndex = 48;
           this.labelUnoccupiedCoolingSetPoint.Text = "Unoccupied Cooling Set Point";
           // 
           // labelLocalTempCalibration
           // 
           this.labelLocalTempCalibration.AutoSize = true;
           this.labelLocalTempCalibration.Location = new System.Drawing.Point(85, 177);
           this.labelLocalTempCalibration.Name = "labelLocalTempCalibration";
           this.labelLocalTempCalibration.Size = new System.Drawing.Size(115, 13);
           this.labelLocalTempCalibration.TabIndex = 42;
           this.labelLocalTempCalibration.Text = "Local Temp Calibration";
           // 
           // systemMode
           // 
           this.systemMode.DisplayMember = "0";
           this.systemMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.systemMode.FormattingEnabled = true;
           this.systemMode.Items.AddRange(new object[] {
            "Off",
            "Auto",
            "Cool",
            "Heat",
            "Emergency Heating",
            "Pre-cooling",
            "Fan Only"});
           this.systemMode.Location = new System.Drawing.Point(318, 43);
           this.systemMode.Name = "systemMode";
           this.systemMode.Size = new System.Drawing.Size(245, 21);
           this.systemMode.TabIndex = 65;
           // 
           // labelOccupiedCoolingSetPoint
           // 
           this.labelOccupiedCoolingSetPoint.AutoSize = true;
           this.labelOccupiedCoolingSetPoint.Location = new System.Drawing.Point(85, 73);
           this.labelOccupiedCoolingSetPoint.Name = "labelOccupiedCoolingSetPoint";
           this.labelOccupiedCoolingSetPoint.Size = new System.Drawing.Size(137, 13);
           this.labelOccupiedCoolingSetPoint.TabIndex = 44;
           this.labelOccupiedCoolingSetPoint.Text = "Occupied Cooling Set Point";
           // 
           // labelOccupiedHeatingSetPoint
           // 
           this.labelOccupiedHeatingSetPoint.AutoSize = true;
           this.labelOccupiedHeatingSetPoint.Location = new System.Drawing.Point(387, 73);
           this.labelOccupiedHeatingSetPoint.Name = "labelOccupiedHeatingSetPoint";
           this.labelOccupiedHeatingSetPoint.Size = new System.Drawing.Size(139, 13);
           this.labelOccupiedHeatingSetPoint.TabIndex = 46;
           this.labelOccupiedHeatingSetPoint.Text = "Occupied Heating Set Point";
           // 
           // groupBox9
           // 
           this.groupBox9.Controls.Add(this.hvacDeviceDropdown);
           this.groupBox9.Location = new System.Drawing.Point(3, 6);
           this.groupBox9.Name = "groupBox9";
           this.groupBox9.Size = new System.Drawing.Size(262, 80);
           this.groupBox9.TabIndex = 60;
           this.groupBox9.TabStop = false;
           this.groupBox9.Text = "Device";
           // 
           // hvacDeviceDropdown
           // 
           this.hvacDeviceDropdown.DisplayMember = "0";
           this.hvacDeviceDropdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.hvacDeviceDropdown.FormattingEnabled = true;
           this.hvacDeviceDropdown.Location = new System.Drawing.Point(17, 32);
           this.hvacDeviceDropdown.Name = "hvacDeviceDropdown";
           this.hvacDeviceDropdown.Size = new System.Drawing.Size(200, 21);
           this.hvacDeviceDropdown.TabIndex = 93;
           // 
           // Time
           // 
           this.Time.Controls.Add(this.groupBox26);
           this.Time.Controls.Add(this.groupBox25);
           this.Time.Controls.Add(this.groupBox7);
           this.Time.Controls.Add(this.groupBox6);
           this.Time.ImageIndex = 2;
           this.Time.Location = new System.Drawing.Point(4, 23);
           this.Time.Name = "Time";
           this.Time.Size = new System.Drawing.Size(1002, 434);
           this.Time.TabIndex = 5;
           this.Time.Text = "Time";
           this.Time.UseVisualStyleBackColor = true;
           // 
           // groupBox26
           // 
           this.groupBox26.Controls.Add(this.readStandardLocalTime);
           this.groupBox26.Controls.Add(this.label122);
           this.groupBox26.Controls.Add(this.localTime);
           this.groupBox26.Controls.Add(this.label123);
           this.groupBox26.Controls.Add(this.standardTime);
           this.groupBox26.Location = new System.Drawing.Point(3, 6);
           this.groupBox26.Name = "groupBox26";
           this.groupBox26.Size = new System.Drawing.Size(247, 140);
           this.groupBox26.TabIndex = 65;
           this.groupBox26.TabStop = false;
           this.groupBox26.Text = "ESI Time";
           // 
           // readStandardLocalTime
           // 
           this.readStandardLocalTime.ForeColor = System.Drawing.Color.Black;
           this.readStandardLocalTime.Location = new System.Drawing.Point(10, 106);
           this.readStandardLocalTime.Name = "readStandardLocalTime";
           this.readStandardLocalTime.Size = new System.Drawing.Size(227, 23);
           this.readStandardLocalTime.TabIndex = 58;
           this.readStandardLocalTime.Text = "Read ESI Time";
           this.readStandardLocalTime.UseVisualStyleBackColor = true;
           this.readStandardLocalTime.Click += new System.EventHandler(this.readStandardLocalTime_Click);
           // 
           // label122
           // 
           this.label122.AutoSize = true;
           this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label122.ForeColor = System.Drawing.Color.Black;
           this.label122.Location = new System.Drawing.Point(7, 42);
           this.label122.Name = "label122";
           this.label122.Size = new System.Drawing.Size(89, 13);
           this.label122.TabIndex = 0;
           this.label122.Text = "Standard Time";
           // 
           // localTime
           // 
           this.localTime.AutoSize = true;
           this.localTime.ForeColor = System.Drawing.Color.Black;
           this.localTime.Location = new System.Drawing.Point(108, 65);
           this.localTime.Name = "localTime";
           this.localTime.Size = new System.Drawing.Size(49, 13);
           this.localTime.TabIndex = 3;
           this.localTime.Text = "00:00:00";
           // 
           // label123
           // 
           this.label123.AutoSize = true;
           this.label123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label123.ForeColor = System.Drawing.Color.Black;
           this.label123.Location = new System.Drawing.Point(27, 65);
           this.label123.Name = "label123";
           this.label123.Size = new System.Drawing.Size(69, 13);
           this.label123.TabIndex = 1;
           this.label123.Text = "Local Time";
           // 
           // standardTime
           // 
           this.standardTime.AutoSize = true;
           this.standardTime.ForeColor = System.Drawing.Color.Black;
           this.standardTime.Location = new System.Drawing.Point(108, 42);
           this.standardTime.Name = "standardTime";
           this.standardTime.Size = new System.Drawing.Size(49, 13);
           this.standardTime.TabIndex = 2;
           this.standardTime.Text = "00:00:00";
           // 
           // groupBox25
           // 
           this.groupBox25.Controls.Add(this.timeZoneOffset);
           this.groupBox25.Controls.Add(this.label124);
           this.groupBox25.Controls.Add(this.panel5);
           this.groupBox25.Controls.Add(this.panel4);
           this.groupBox25.Controls.Add(this.dstShift);
           this.groupBox25.Controls.Add(this.enableDST);
           this.groupBox25.Controls.Add(this.label121);
           this.groupBox25.Controls.Add(this.writeTimeZone);
           this.groupBox25.Controls.Add(this.readTimeZone);
           this.groupBox25.Controls.Add(this.label119);
           this.groupBox25.Controls.Add(this.label120);
           this.groupBox25.Controls.Add(this.dstStartDate);
           this.groupBox25.Controls.Add(this.label36);
           this.groupBox25.Controls.Add(this.dstEndDate);
           this.groupBox25.Controls.Add(this.timeZone);
           this.groupBox25.Location = new System.Drawing.Point(256, 152);
           this.groupBox25.Name = "groupBox25";
           this.groupBox25.Size = new System.Drawing.Size(527, 215);
           this.groupBox25.TabIndex = 8;
           this.groupBox25.TabStop = false;
           this.groupBox25.Text = "Time Zone and Daylight Savings Time";
           // 
           // timeZoneOffset
           // 
           this.timeZoneOffset.AutoSize = true;
           this.timeZoneOffset.Location = new System.Drawing.Point(476, 32);
           this.timeZoneOffset.Name = "timeZoneOffset";
           this.timeZoneOffset.Size = new System.Drawing.Size(13, 13);
           this.timeZoneOffset.TabIndex = 59;
           this.timeZoneOffset.Text = "0";
           // 
           // label124
           // 
           this.label124.AutoSize = true;
           this.label124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label124.Location = new System.Drawing.Point(415, 32);
           this.label124.Name = "label124";
           this.label124.Size = new System.Drawing.Size(63, 13);
           this.label124.TabIndex = 58;
           this.label124.Text = "Offset (s):";
           // 
           // panel5
           // 
           this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.panel5.Location = new System.Drawing.Point(9, 144);
           this.panel5.Name = "panel5";
           this.panel5.Size = new System.Drawing.Size(510, 4);
           this.panel5.TabIndex = 57;
           // 
           // panel4
           // 
           this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.panel4.Location = new System.Drawing.Point(9, 56);
           this.panel4.Name = "panel4";
           this.panel4.Size = new System.Drawing.Size(510, 4);
           this.panel4.TabIndex = 56;
           // 
           // dstShift
           // 
           this.dstShift.Enabled = false;
           this.dstShift.Location = new System.Drawing.Point(105, 118);
           this.dstShift.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
           this.dstShift.Minimum = new decimal(new int[] {
            86400,
            0,
            0,
            -2147483648});
           this.dstShift.Name = "dstShift";
           this.dstShift.Size = new System.Drawing.Size(120, 20);
           this.dstShift.TabIndex = 14;
           // 
           // enableDST
           // 
           this.enableDST.AutoSize = true;
           this.enableDST.Location = new System.Drawing.Point(328, 69);
           this.enableDST.Name = "enableDST";
           this.enableDST.Size = new System.Drawing.Size(84, 17);
           this.enableDST.TabIndex = 9;
           this.enableDST.Text = "Enable DST";
           this.enableDST.UseVisualStyleBackColor = true;
           this.enableDST.CheckedChanged += new System.EventHandler(this.enableDST_CheckedChanged);
           // 
           // label121
           // 
           this.label121.AutoSize = true;
           this.label121.Location = new System.Drawing.Point(32, 120);
           this.label121.Name = "label121";
           this.label121.Size = new System.Drawing.Size(67, 13);
           this.label121.TabIndex = 13;
           this.label121.Text = "DST Shift (s)";
           // 
           // writeTimeZone
           // 
           this.writeTimeZone.Location = new System.Drawing.Point(292, 183);
           this.writeTimeZone.Name = "writeTimeZone";
           this.writeTimeZone.Size = new System.Drawing.Size(227, 23);
           this.writeTimeZone.TabIndex = 12;
           this.writeTimeZone.Text = "Write Time Zone/Daylight Savings Settings";
           this.writeTimeZone.UseVisualStyleBackColor = true;
           this.writeTimeZone.Click += new System.EventHandler(this.writeTimeZone_Click);
           // 
           // readTimeZone
           // 
           this.readTimeZone.Location = new System.Drawing.Point(292, 154);
           this.readTimeZone.Name = "readTimeZone";
           this.readTimeZone.Size = new System.Drawing.Size(227, 23);
           this.readTimeZone.TabIndex = 9;
           this.readTimeZone.Text = "Read Time Zone/Daylight Savings Settings";
           this.readTimeZone.UseVisualStyleBackColor = true;
           this.readTimeZone.Click += new System.EventHandler(this.readTimeZone_Click);
           // 
           // label119
           // 
           this.label119.AutoSize = true;
           this.label119.Location = new System.Drawing.Point(22, 96);
           this.label119.Name = "label119";
           this.label119.Size = new System.Drawing.Size(77, 13);
           this.label119.TabIndex = 10;
           this.label119.Text = "DST End Date";
           // 
           // label120
           // 
           this.label120.AutoSize = true;
           this.label120.Location = new System.Drawing.Point(41, 32);
           this.label120.Name = "label120";
           this.label120.Size = new System.Drawing.Size(58, 13);
           this.label120.TabIndex = 11;
           this.label120.Text = "Time Zone";
           // 
           // dstStartDate
           // 
           this.dstStartDate.Enabled = false;
           this.dstStartDate.Location = new System.Drawing.Point(105, 66);
           this.dstStartDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
           this.dstStartDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
           this.dstStartDate.Name = "dstStartDate";
           this.dstStartDate.Size = new System.Drawing.Size(200, 20);
           this.dstStartDate.TabIndex = 8;
           // 
           // label36
           // 
           this.label36.AutoSize = true;
           this.label36.Location = new System.Drawing.Point(19, 70);
           this.label36.Name = "label36";
           this.label36.Size = new System.Drawing.Size(80, 13);
           this.label36.TabIndex = 9;
           this.label36.Text = "DST Start Date";
           // 
           // dstEndDate
           // 
           this.dstEndDate.Enabled = false;
           this.dstEndDate.Location = new System.Drawing.Point(105, 92);
           this.dstEndDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
           this.dstEndDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
           this.dstEndDate.Name = "dstEndDate";
           this.dstEndDate.Size = new System.Drawing.Size(200, 20);
           this.dstEndDate.TabIndex = 10;
           // 
           // timeZone
           // 
           this.timeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.timeZone.FormattingEnabled = true;
           this.timeZone.Location = new System.Drawing.Point(105, 29);
           this.timeZone.Name = "timeZone";
           this.timeZone.Size = new System.Drawing.Size(307, 21);
           this.timeZone.TabIndex = 7;
           this.timeZone.SelectedIndexChanged += new System.EventHandler(this.timeZone_SelectedIndexChanged);
           // 
           // groupBox7
           // 
           this.groupBox7.Controls.Add(this.timeCurrentTime);
           this.groupBox7.Controls.Add(this.writeDatePicker);
           this.groupBox7.Controls.Add(this.writeTimePicker);
           this.groupBox7.Controls.Add(this.writeTimeButton);
           this.groupBox7.Location = new System.Drawing.Point(256, 58);
           this.groupBox7.Name = "groupBox7";
           this.groupBox7.Size = new System.Drawing.Size(527, 88);
           this.groupBox7.TabIndex = 6;
           this.groupBox7.TabStop = false;
           this.groupBox7.Text = "Write UTC Time";
           // 
           // timeCurrentTime
           // 
           this.timeCurrentTime.Location = new System.Drawing.Point(420, 30);
           this.timeCurrentTime.Name = "timeCurrentTime";
           this.timeCurrentTime.Size = new System.Drawing.Size(101, 23);
           this.timeCurrentTime.TabIndex = 7;
           this.timeCurrentTime.Text = "Current UTC Time";
           this.timeCurrentTime.UseVisualStyleBackColor = true;
           this.timeCurrentTime.Click += new System.EventHandler(this.timeCurrentTime_Click);
           // 
           // writeDatePicker
           // 
           this.writeDatePicker.Location = new System.Drawing.Point(6, 19);
           this.writeDatePicker.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
           this.writeDatePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
           this.writeDatePicker.Name = "writeDatePicker";
           this.writeDatePicker.Size = new System.Drawing.Size(200, 20);
           this.writeDatePicker.TabIndex = 2;
           // 
           // writeTimePicker
           // 
           this.writeTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
           this.writeTimePicker.Location = new System.Drawing.Point(212, 19);
           this.writeTimePicker.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
           this.writeTimePicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
           this.writeTimePicker.Name = "writeTimePicker";
           this.writeTimePicker.ShowUpDown = true;
           this.writeTimePicker.Size = new System.Drawing.Size(200, 20);
           this.writeTimePicker.TabIndex = 3;
           // 
           // writeTimeButton
           // 
           this.writeTimeButton.Location = new System.Drawing.Point(420, 59);
           this.writeTimeButton.Name = "writeTimeButton";
           this.writeTimeButton.Size = new System.Drawing.Size(101, 23);
           this.writeTimeButton.TabIndex = 1;
           this.writeTimeButton.Text = "Write UTC Time";
           this.writeTimeButton.UseVisualStyleBackColor = true;
           this.writeTimeButton.Click += new System.EventHandler(this.writeTimeButton_Click);
           // 
           // groupBox6
           // 
           this.groupBox6.Controls.Add(this.readTimeResponse);
           this.groupBox6.Controls.Add(this.readTimeButton);
           this.groupBox6.Location = new System.Drawing.Point(256, 6);
           this.groupBox6.Name = "groupBox6";
           this.groupBox6.Size = new System.Drawing.Size(527, 46);
           this.groupBox6.TabIndex = 5;
           this.groupBox6.TabStop = false;
           this.groupBox6.Text = "Read UTC Time";
           // 
           // readTimeResponse
           // 
           this.readTimeResponse.AutoSize = true;
           this.readTimeResponse.Location = new System.Drawing.Point(6, 22);
           this.readTimeResponse.Name = "readTimeResponse";
           this.readTimeResponse.Size = new System.Drawing.Size(49, 13);
           this.readTimeResponse.TabIndex = 4;
           this.readTimeResponse.Text = "00:00:00";
           // 
           // readTimeButton
           // 
           this.readTimeButton.Location = new System.Drawing.Point(420, 17);
           this.readTimeButton.Name = "readTimeButton";
           this.readTimeButton.Size = new System.Drawing.Size(101, 23);
           this.readTimeButton.TabIndex = 0;
           this.readTimeButton.Text = "Read UTC Time";
           this.readTimeButton.UseVisualStyleBackColor = true;
           this.readTimeButton.Click += new System.EventHandler(this.readTimeButton_Click);
           // 
           // tabDeviceManagement
           // 
           this.tabDeviceManagement.Controls.Add(this.groupBox5);
           this.tabDeviceManagement.Controls.Add(this.groupBox120);
           this.tabDeviceManagement.Controls.Add(this.groupBox69);
           this.tabDeviceManagement.Controls.Add(this.groupBox70);
           this.tabDeviceManagement.Location = new System.Drawing.Point(4, 23);
           this.tabDeviceManagement.Name = "tabDeviceManagement";
           this.tabDeviceManagement.Padding = new System.Windows.Forms.Padding(3);
           this.tabDeviceManagement.Size = new System.Drawing.Size(1002, 434);
           this.tabDeviceManagement.TabIndex = 15;
           this.tabDeviceManagement.Text = "Device Management";
           this.tabDeviceManagement.UseVisualStyleBackColor = true;
           // 
           // groupBox5
           // 
           this.groupBox5.Controls.Add(this.buttonClearDeviceEventLog);
           this.groupBox5.Controls.Add(this.deviceEventStatusLogDataGrid);
           this.groupBox5.Location = new System.Drawing.Point(307, 288);
           this.groupBox5.Name = "groupBox5";
           this.groupBox5.Size = new System.Drawing.Size(689, 140);
           this.groupBox5.TabIndex = 26;
           this.groupBox5.TabStop = false;
           this.groupBox5.Text = "Device Event/Status/Error Log";
           // 
           // buttonClearDeviceEventLog
           // 
           this.buttonClearDeviceEventLog.Location = new System.Drawing.Point(626, 19);
           this.buttonClearDeviceEventLog.Name = "buttonClearDeviceEventLog";
           this.buttonClearDeviceEventLog.Size = new System.Drawing.Size(57, 23);
           this.buttonClearDeviceEventLog.TabIndex = 25;
           this.buttonClearDeviceEventLog.Text = "Clear";
           this.buttonClearDeviceEventLog.UseVisualStyleBackColor = true;
           this.buttonClearDeviceEventLog.Click += new System.EventHandler(this.buttonClearDeviceEventLog_Click);
           // 
           // deviceEventStatusLogDataGrid
           // 
           this.deviceEventStatusLogDataGrid.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
           this.deviceEventStatusLogDataGrid.AllowUserToResizeColumns = false;
           this.deviceEventStatusLogDataGrid.AllowUserToResizeRows = false;
           this.deviceEventStatusLogDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
           this.deviceEventStatusLogDataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
           this.deviceEventStatusLogDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
           dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
           dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
           dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.deviceEventStatusLogDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
           this.deviceEventStatusLogDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
           dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
           dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
           dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
           this.deviceEventStatusLogDataGrid.DefaultCellStyle = dataGridViewCellStyle14;
           this.deviceEventStatusLogDataGrid.Location = new System.Drawing.Point(12, 19);
           this.deviceEventStatusLogDataGrid.MultiSelect = false;
           this.deviceEventStatusLogDataGrid.Name = "deviceEventStatusLogDataGrid";
           dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
           dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
           dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.deviceEventStatusLogDataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
           this.deviceEventStatusLogDataGrid.RowHeadersVisible = false;
           this.deviceEventStatusLogDataGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
           this.deviceEventStatusLogDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
           this.deviceEventStatusLogDataGrid.Size = new System.Drawing.Size(608, 115);
           this.deviceEventStatusLogDataGrid.TabIndex = 24;
           // 
           // groupBox120
           // 
           this.groupBox120.Controls.Add(this.writeSecurityOptions);
           this.groupBox120.Controls.Add(this.readSecurityOptions);
           this.groupBox120.Controls.Add(this.enableEnforceDeviceTable);
           this.groupBox120.Location = new System.Drawing.Point(864, 8);
           this.groupBox120.Name = "groupBox120";
           this.groupBox120.Size = new System.Drawing.Size(132, 106);
           this.groupBox120.TabIndex = 25;
           this.groupBox120.TabStop = false;
           this.groupBox120.Text = "ZigBee APS";
           // 
           // writeSecurityOptions
           // 
           this.writeSecurityOptions.Location = new System.Drawing.Point(3, 74);
           this.writeSecurityOptions.Name = "writeSecurityOptions";
           this.writeSecurityOptions.Size = new System.Drawing.Size(126, 23);
           this.writeSecurityOptions.TabIndex = 2;
           this.writeSecurityOptions.Text = "Write Security Options";
           this.writeSecurityOptions.UseVisualStyleBackColor = true;
           this.writeSecurityOptions.Click += new System.EventHandler(this.writeSecurityOptions_Click);
           // 
           // readSecurityOptions
           // 
           this.readSecurityOptions.Location = new System.Drawing.Point(3, 45);
           this.readSecurityOptions.Name = "readSecurityOptions";
           this.readSecurityOptions.Size = new System.Drawing.Size(126, 23);
           this.readSecurityOptions.TabIndex = 1;
           this.readSecurityOptions.Text = "Read Security Options";
           this.readSecurityOptions.UseVisualStyleBackColor = true;
           this.readSecurityOptions.Click += new System.EventHandler(this.readSecurityOptions_Click);
           // 
           // enableEnforceDeviceTable
           // 
           this.enableEnforceDeviceTable.AutoSize = true;
           this.enableEnforceDeviceTable.Location = new System.Drawing.Point(3, 21);
           this.enableEnforceDeviceTable.Name = "enableEnforceDeviceTable";
           this.enableEnforceDeviceTable.Size = new System.Drawing.Size(130, 17);
           this.enableEnforceDeviceTable.TabIndex = 0;
           this.enableEnforceDeviceTable.Text = "Enforce Device Table";
           this.enableEnforceDeviceTable.UseVisualStyleBackColor = true;
           // 
           // groupBox69
           // 
           this.groupBox69.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
           this.groupBox69.Controls.Add(this.devicePropertyGrid);
           this.groupBox69.Controls.Add(this.buttonClearDeviceTable);
           this.groupBox69.Controls.Add(this.buttonRemoveDevice);
           this.groupBox69.Controls.Add(this.deviceTableDataGrid);
           this.groupBox69.Controls.Add(this.label194);
           this.groupBox69.Location = new System.Drawing.Point(3, 6);
           this.groupBox69.Name = "groupBox69";
           this.groupBox69.Size = new System.Drawing.Size(855, 278);
           this.groupBox69.TabIndex = 13;
           this.groupBox69.TabStop = false;
           this.groupBox69.Text = "Device Table";
           // 
           // devicePropertyGrid
           // 
           this.devicePropertyGrid.HelpVisible = false;
           this.devicePropertyGrid.Location = new System.Drawing.Point(434, 28);
           this.devicePropertyGrid.Name = "devicePropertyGrid";
           this.devicePropertyGrid.PropertySort = System.Windows.Forms.PropertySort.NoSort;
           this.devicePropertyGrid.Size = new System.Drawing.Size(413, 218);
           this.devicePropertyGrid.TabIndex = 25;
           this.devicePropertyGrid.ToolbarVisible = false;
           // 
           // buttonClearDeviceTable
           // 
           this.buttonClearDeviceTable.Location = new System.Drawing.Point(69, 250);
           this.buttonClearDeviceTable.Name = "buttonClearDeviceTable";
           this.buttonClearDeviceTable.Size = new System.Drawing.Size(57, 23);
           this.buttonClearDeviceTable.TabIndex = 20;
           this.buttonClearDeviceTable.Text = "Clear";
           this.buttonClearDeviceTable.UseVisualStyleBackColor = true;
           this.buttonClearDeviceTable.Click += new System.EventHandler(this.buttonClearDeviceTable_Click);
           // 
           // buttonRemoveDevice
           // 
           this.buttonRemoveDevice.Location = new System.Drawing.Point(6, 250);
           this.buttonRemoveDevice.Name = "buttonRemoveDevice";
           this.buttonRemoveDevice.Size = new System.Drawing.Size(57, 23);
           this.buttonRemoveDevice.TabIndex = 14;
           this.buttonRemoveDevice.Text = "Remove Device";
           this.buttonRemoveDevice.UseVisualStyleBackColor = true;
           this.buttonRemoveDevice.Click += new System.EventHandler(this.buttonRemoveDevice_Click);
           // 
           // deviceTableDataGrid
           // 
           this.deviceTableDataGrid.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
           this.deviceTableDataGrid.AllowUserToResizeColumns = false;
           this.deviceTableDataGrid.AllowUserToResizeRows = false;
           this.deviceTableDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
           this.deviceTableDataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
           this.deviceTableDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
           dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
           dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
           dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.deviceTableDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
           this.deviceTableDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
           dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
           dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
           dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
           this.deviceTableDataGrid.DefaultCellStyle = dataGridViewCellStyle17;
           this.deviceTableDataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
           this.deviceTableDataGrid.Location = new System.Drawing.Point(6, 28);
           this.deviceTableDataGrid.MultiSelect = false;
           this.deviceTableDataGrid.Name = "deviceTableDataGrid";
           dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
           dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
           dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
           dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
           dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
           dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
           this.deviceTableDataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
           this.deviceTableDataGrid.RowHeadersVisible = false;
           this.deviceTableDataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
           this.deviceTableDataGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
           this.deviceTableDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
           this.deviceTableDataGrid.Size = new System.Drawing.Size(422, 218);
           this.deviceTableDataGrid.TabIndex = 12;
           this.deviceTableDataGrid.SelectionChanged += new System.EventHandler(this.deviceTableDataGrid_SelectionChanged);
           // 
           // label194
           // 
           this.label194.AutoSize = true;
           this.label194.Location = new System.Drawing.Point(431, 10);
           this.label194.Name = "label194";
           this.label194.Size = new System.Drawing.Size(54, 13);
           this.label194.TabIndex = 22;
           this.label194.Text = "Properties";
           // 
           // groupBox70
           // 
           this.groupBox70.Controls.Add(this.radioBtnAddLinkKey);
           this.groupBox70.Controls.Add(this.labelAddLinkKey);
           this.groupBox70.Controls.Add(this.NewDeviceLinkKeyTextBox);
           this.groupBox70.Controls.Add(this.radioBtnAddInstallCode);
           this.groupBox70.Controls.Add(this.AddDeviceButton);
           this.groupBox70.Controls.Add(this.labelAddInstallCode);
           this.groupBox70.Controls.Add(this.NewDeviceEui64TextBox);
           this.groupBox70.Controls.Add(this.NewDeviceInstallationCodeTextBox);
           this.groupBox70.Controls.Add(this.label191);
           this.groupBox70.Location = new System.Drawing.Point(3, 288);
           this.groupBox70.Name = "groupBox70";
           this.groupBox70.Size = new System.Drawing.Size(298, 140);
           this.groupBox70.TabIndex = 20;
           this.groupBox70.TabStop = false;
           this.groupBox70.Text = "Add Device";
           // 
           // radioBtnAddLinkKey
           // 
           this.radioBtnAddLinkKey.AutoSize = true;
           this.radioBtnAddLinkKey.Location = new System.Drawing.Point(278, 71);
           this.radioBtnAddLinkKey.Name = "radioBtnAddLinkKey";
           this.radioBtnAddLinkKey.Size = new System.Drawing.Size(14, 13);
           this.radioBtnAddLinkKey.TabIndex = 29;
           this.radioBtnAddLinkKey.TabStop = true;
           this.radioBtnAddLinkKey.UseVisualStyleBackColor = true;
           // 
           // labelAddLinkKey
           // 
           this.labelAddLinkKey.AutoSize = true;
           this.labelAddLinkKey.Enabled = false;
           this.labelAddLinkKey.Location = new System.Drawing.Point(44, 71);
           this.labelAddLinkKey.Name = "labelAddLinkKey";
           this.labelAddLinkKey.Size = new System.Drawing.Size(99, 13);
           this.labelAddLinkKey.TabIndex = 28;
           this.labelAddLinkKey.Text = "Link Key (LSB First)";
           // 
           // NewDeviceLinkKeyTextBox
           // 
           this.NewDeviceLinkKeyTextBox.Enabled = false;
           this.NewDeviceLinkKeyTextBox.Location = new System.Drawing.Point(149, 68);
           this.NewDeviceLinkKeyTextBox.MaxLength = 32;
           this.NewDeviceLinkKeyTextBox.Name = "NewDeviceLinkKeyTextBox";
           this.NewDeviceLinkKeyTextBox.Size = new System.Drawing.Size(121, 20);
           this.NewDeviceLinkKeyTextBox.TabIndex = 27;
           // 
           // radioBtnAddInstallCode
           // 
           this.radioBtnAddInstallCode.AutoSize = true;
           this.radioBtnAddInstallCode.Checked = true;
           this.radioBtnAddInstallCode.Location = new System.Drawing.Point(278, 46);
           this.radioBtnAddInstallCode.Name = "radioBtnAddInstallCode";
           this.radioBtnAddInstallCode.Size = new System.Drawing.Size(14, 13);
           this.radioBtnAddInstallCode.TabIndex = 25;
           this.radioBtnAddInstallCode.TabStop = true;
           this.radioBtnAddInstallCode.UseVisualStyleBackColor = true;
           this.radioBtnAddInstallCode.CheckedChanged += new System.EventHandler(this.radioBtnAddInstallCode_CheckedChanged);
           // 
           // AddDeviceButton
           // 
           this.AddDeviceButton.Location = new System.Drawing.Point(149, 100);
           this.AddDeviceButton.Name = "AddDeviceButton";
           this.AddDeviceButton.Size = new System.Drawing.Size(62, 23);
           this.AddDeviceButton.TabIndex = 13;
           this.AddDeviceButton.Text = "Add";
           this.AddDeviceButton.UseVisualStyleBackColor = true;
           this.AddDeviceButton.Click += new System.EventHandler(this.AddDeviceButton_Click);
           // 
           // labelAddInstallCode
           // 
           this.labelAddInstallCode.AutoSize = true;
           this.labelAddInstallCode.Location = new System.Drawing.Point(7, 46);
           this.labelAddInstallCode.Name = "labelAddInstallCode";
           this.labelAddInstallCode.Size = new System.Drawing.Size(136, 13);
           this.labelAddInstallCode.TabIndex = 17;
           this.labelAddInstallCode.Text = "Installation Code (LSB First)";
           // 
           // NewDeviceEui64TextBox
           // 
           this.NewDeviceEui64TextBox.Location = new System.Drawing.Point(149, 17);
           this.NewDeviceEui64TextBox.MaxLength = 16;
           this.NewDeviceEui64TextBox.Name = "NewDeviceEui64TextBox";
           this.NewDeviceEui64TextBox.Size = new System.Drawing.Size(121, 20);
           this.NewDeviceEui64TextBox.TabIndex = 15;
           this.NewDeviceEui64TextBox.Text = DEFAULT_EXTENDED_PAN_ID;
           // 
           // NewDeviceInstallationCodeTextBox
           // 
           this.NewDeviceInstallationCodeTextBox.Location = new System.Drawing.Point(149, 43);
           this.NewDeviceInstallationCodeTextBox.MaxLength = 36;
           this.NewDeviceInstallationCodeTextBox.Name = "NewDeviceInstallationCodeTextBox";
           this.NewDeviceInstallationCodeTextBox.Size = new System.Drawing.Size(121, 20);
           this.NewDeviceInstallationCodeTextBox.TabIndex = 18;
           // 
           // label191
           // 
           this.label191.AutoSize = true;
           this.label191.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label191.Location = new System.Drawing.Point(53, 20);
           this.label191.Name = "label191";
           this.label191.Size = new System.Drawing.Size(91, 13);
           this.label191.TabIndex = 16;
           this.label191.Text = "EUI64 (MSB First)";
           // 
           // ZigBee_Network
           // 
           this.ZigBee_Network.Controls.Add(this.zigBeeNetworktabControl);
           this.ZigBee_Network.ImageIndex = 1;
           this.ZigBee_Network.Location = new System.Drawing.Point(4, 23);
           this.ZigBee_Network.Name = "ZigBee_Network";
           this.ZigBee_Network.Padding = new System.Windows.Forms.Padding(3);
           this.ZigBee_Network.Size = new System.Drawing.Size(1002, 434);
           this.ZigBee_Network.TabIndex = 0;
           this.ZigBee_Network.Text = "ZigBee Network";
           this.ZigBee_Network.UseVisualStyleBackColor = true;
           // 
           // zigBeeNetworktabControl
           // 
           this.zigBeeNetworktabControl.Controls.Add(this.network);
           this.zigBeeNetworktabControl.Controls.Add(this.descriptor);
           this.zigBeeNetworktabControl.Controls.Add(this.discovery);
           this.zigBeeNetworktabControl.Location = new System.Drawing.Point(3, 3);
           this.zigBeeNetworktabControl.Name = "zigBeeNetworktabControl";
           this.zigBeeNetworktabControl.SelectedIndex = 0;
           this.zigBeeNetworktabControl.Size = new System.Drawing.Size(999, 431);
           this.zigBeeNetworktabControl.TabIndex = 64;
           // 
           // network
           // 
           this.network.Controls.Add(this.groupBox48);
           this.network.Controls.Add(this.groupBox2);
           this.network.Controls.Add(this.groupBox18);
           this.network.Controls.Add(this.groupBox4);
           this.network.Location = new System.Drawing.Point(4, 22);
           this.network.Name = "network";
           this.network.Padding = new System.Windows.Forms.Padding(3);
           this.network.Size = new System.Drawing.Size(991, 405);
           this.network.TabIndex = 0;
           this.network.Text = "Network";
           this.network.UseVisualStyleBackColor = true;
           // 
           // groupBox48
           // 
           this.groupBox48.Controls.Add(this.label170);
           this.groupBox48.Controls.Add(this.setNetworkKey);
           this.groupBox48.Controls.Add(this.networkKey);
           this.groupBox48.Controls.Add(this.label171);
           this.groupBox48.Location = new System.Drawing.Point(6, 247);
           this.groupBox48.Name = "groupBox48";
           this.groupBox48.Size = new System.Drawing.Size(614, 65);
           this.groupBox48.TabIndex = 63;
           this.groupBox48.TabStop = false;
           this.groupBox48.Text = "Network Key";
           // 
           // label170
           // 
           this.label170.AutoSize = true;
           this.label170.Location = new System.Drawing.Point(314, 26);
           this.label170.Name = "label170";
           this.label170.Size = new System.Drawing.Size(55, 13);
           this.label170.TabIndex = 62;
           this.label170.Text = "(LSB First)";
           // 
           // setNetworkKey
           // 
           this.setNetworkKey.Location = new System.Drawing.Point(496, 36);
           this.setNetworkKey.Name = "setNetworkKey";
           this.setNetworkKey.Size = new System.Drawing.Size(109, 23);
           this.setNetworkKey.TabIndex = 53;
           this.setNetworkKey.Text = "Set Network Key";
           this.setNetworkKey.UseVisualStyleBackColor = true;
           this.setNetworkKey.Click += new System.EventHandler(this.setNetworkKey_Click);
           // 
           // networkKey
           // 
           this.networkKey.Location = new System.Drawing.Point(104, 23);
           this.networkKey.MaxLength = 32;
           this.networkKey.Name = "networkKey";
           this.networkKey.Size = new System.Drawing.Size(206, 20);
           this.networkKey.TabIndex = 1;
           this.networkKey.Text = "00000000000000000000000000000000";
           // 
           // label171
           // 
           this.label171.AutoSize = true;
           this.label171.Location = new System.Drawing.Point(28, 26);
           this.label171.Name = "label171";
           this.label171.Size = new System.Drawing.Size(68, 13);
           this.label171.TabIndex = 0;
           this.label171.Text = "Network Key";
           // 
           // groupBox2
           // 
           this.groupBox2.Controls.Add(this.chkAutoPan);
           this.groupBox2.Controls.Add(this.chkAutoEpan);
           this.groupBox2.Controls.Add(this.leaveNetworkButton);
           this.groupBox2.Controls.Add(this.label127);
           this.groupBox2.Controls.Add(this.label126);
           this.groupBox2.Controls.Add(this.FormNetworkButton);
           this.groupBox2.Controls.Add(this.shortPanId);
           this.groupBox2.Controls.Add(this.label107);
           this.groupBox2.Controls.Add(this.channelCheck);
           this.groupBox2.Controls.Add(this.extendedPanId);
           this.groupBox2.Controls.Add(this.label20);
           this.groupBox2.Controls.Add(this.boostMode);
           this.groupBox2.Location = new System.Drawing.Point(6, 6);
           this.groupBox2.Name = "groupBox2";
           this.groupBox2.Size = new System.Drawing.Size(614, 164);
           this.groupBox2.TabIndex = 57;
           this.groupBox2.TabStop = false;
           this.groupBox2.Text = "Form Network";
           // 
           // chkAutoPan
           // 
           this.chkAutoPan.AutoSize = true;
           this.chkAutoPan.Checked = true;
           this.chkAutoPan.CheckState = System.Windows.Forms.CheckState.Checked;
           this.chkAutoPan.Location = new System.Drawing.Point(276, 138);
           this.chkAutoPan.Name = "chkAutoPan";
           this.chkAutoPan.Size = new System.Drawing.Size(73, 17);
           this.chkAutoPan.TabIndex = 67;
           this.chkAutoPan.Text = "Automatic";
           this.chkAutoPan.UseVisualStyleBackColor = true;
           this.chkAutoPan.CheckedChanged += new System.EventHandler(this.chkAutoPan_CheckedChanged);
           // 
           // chkAutoEpan
           // 
           this.chkAutoEpan.AutoSize = true;
           this.chkAutoEpan.Checked = true;
           this.chkAutoEpan.CheckState = System.Windows.Forms.CheckState.Checked;
           this.chkAutoEpan.Location = new System.Drawing.Point(276, 112);
           this.chkAutoEpan.Name = "chkAutoEpan";
           this.chkAutoEpan.Size = new System.Drawing.Size(73, 17);
           this.chkAutoEpan.TabIndex = 66;
           this.chkAutoEpan.Text = "Automatic";
           this.chkAutoEpan.UseVisualStyleBackColor = true;
           this.chkAutoEpan.CheckedChanged += new System.EventHandler(this.chkAutoEpan_CheckedChanged);
           // 
           // leaveNetworkButton
           // 
           this.leaveNetworkButton.Location = new System.Drawing.Point(464, 135);
           this.leaveNetworkButton.Name = "leaveNetworkButton";
           this.leaveNetworkButton.Size = new System.Drawing.Size(141, 23);
           this.leaveNetworkButton.TabIndex = 0;
           this.leaveNetworkButton.Text = "Leave/Dissolve Network";
           this.leaveNetworkButton.UseVisualStyleBackColor = true;
           this.leaveNetworkButton.Click += new System.EventHandler(this.leaveNetworkButton_Click);
           // 
           // label127
           // 
           this.label127.AutoSize = true;
           this.label127.Location = new System.Drawing.Point(147, 139);
           this.label127.Name = "label127";
           this.label127.Size = new System.Drawing.Size(58, 13);
           this.label127.TabIndex = 64;
           this.label127.Text = "(MSB First)";
           // 
           // label126
           // 
           this.label126.AutoSize = true;
           this.label126.Location = new System.Drawing.Point(212, 113);
           this.label126.Name = "label126";
           this.label126.Size = new System.Drawing.Size(58, 13);
           this.label126.TabIndex = 63;
           this.label126.Text = "(MSB First)";
           // 
           // FormNetworkButton
           // 
           this.FormNetworkButton.Location = new System.Drawing.Point(464, 106);
           this.FormNetworkButton.Name = "FormNetworkButton";
           this.FormNetworkButton.Size = new System.Drawing.Size(141, 23);
           this.FormNetworkButton.TabIndex = 1;
           this.FormNetworkButton.Text = "Form Network";
           this.FormNetworkButton.UseVisualStyleBackColor = true;
           this.FormNetworkButton.Click += new System.EventHandler(this.FormNetworkButton_Click);
           // 
           // shortPanId
           // 
           this.shortPanId.Enabled = false;
           this.shortPanId.Location = new System.Drawing.Point(104, 136);
           this.shortPanId.MaxLength = 4;
           this.shortPanId.Name = "shortPanId";
           this.shortPanId.Size = new System.Drawing.Size(37, 20);
           this.shortPanId.TabIndex = 56;
           this.shortPanId.Text = "FFFF";
           // 
           // label107
           // 
           this.label107.AutoSize = true;
           this.label107.Location = new System.Drawing.Point(28, 139);
           this.label107.Name = "label107";
           this.label107.Size = new System.Drawing.Size(68, 13);
           this.label107.TabIndex = 55;
           this.label107.Text = "Short PANID";
           // 
           // channelCheck
           // 
           this.channelCheck.Controls.Add(this.label18);
           this.channelCheck.Controls.Add(this.ch11);
           this.channelCheck.Controls.Add(this.ch12);
           this.channelCheck.Controls.Add(this.ch13);
           this.channelCheck.Controls.Add(this.ch14);
           this.channelCheck.Controls.Add(this.checkAllChannels);
           this.channelCheck.Controls.Add(this.clearChannelsButton);
           this.channelCheck.Controls.Add(this.ch15);
           this.channelCheck.Controls.Add(this.AMIChannelsButton);
           this.channelCheck.Controls.Add(this.ch16);
           this.channelCheck.Controls.Add(this.ch17);
           this.channelCheck.Controls.Add(this.label17);
           this.channelCheck.Controls.Add(this.ch18);
           this.channelCheck.Controls.Add(this.label16);
           this.channelCheck.Controls.Add(this.ch19);
           this.channelCheck.Controls.Add(this.label15);
           this.channelCheck.Controls.Add(this.ch20);
           this.channelCheck.Controls.Add(this.label14);
           this.channelCheck.Controls.Add(this.ch21);
           this.channelCheck.Controls.Add(this.label13);
           this.channelCheck.Controls.Add(this.ch22);
           this.channelCheck.Controls.Add(this.label12);
           this.channelCheck.Controls.Add(this.label3);
           this.channelCheck.Controls.Add(this.label11);
           this.channelCheck.Controls.Add(this.label4);
           this.channelCheck.Controls.Add(this.label10);
           this.channelCheck.Controls.Add(this.label5);
           this.channelCheck.Controls.Add(this.label9);
           this.channelCheck.Controls.Add(this.label6);
           this.channelCheck.Controls.Add(this.label8);
           this.channelCheck.Controls.Add(this.label7);
           this.channelCheck.Controls.Add(this.ch23);
           this.channelCheck.Controls.Add(this.ch24);
           this.channelCheck.Controls.Add(this.ch25);
           this.channelCheck.Controls.Add(this.ch26);
           this.channelCheck.Location = new System.Drawing.Point(11, 19);
           this.channelCheck.Name = "channelCheck";
           this.channelCheck.Size = new System.Drawing.Size(351, 87);
           this.channelCheck.TabIndex = 42;
           this.channelCheck.TabStop = false;
           // 
           // label18
           // 
           this.label18.AutoSize = true;
           this.label18.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label18.Location = new System.Drawing.Point(323, 12);
           this.label18.Name = "label18";
           this.label18.Size = new System.Drawing.Size(19, 13);
           this.label18.TabIndex = 34;
           this.label18.Text = "26";
           // 
           // ch11
           // 
           this.ch11.AutoSize = true;
           this.ch11.Location = new System.Drawing.Point(11, 28);
           this.ch11.Name = "ch11";
           this.ch11.Size = new System.Drawing.Size(15, 14);
           this.ch11.TabIndex = 3;
           this.ch11.UseVisualStyleBackColor = true;
           // 
           // ch12
           // 
           this.ch12.AutoSize = true;
           this.ch12.Location = new System.Drawing.Point(32, 28);
           this.ch12.Name = "ch12";
           this.ch12.Size = new System.Drawing.Size(15, 14);
           this.ch12.TabIndex = 4;
           this.ch12.UseVisualStyleBackColor = true;
           // 
           // ch13
           // 
           this.ch13.AutoSize = true;
           this.ch13.Location = new System.Drawing.Point(53, 28);
           this.ch13.Name = "ch13";
           this.ch13.Size = new System.Drawing.Size(15, 14);
           this.ch13.TabIndex = 5;
           this.ch13.UseVisualStyleBackColor = true;
           // 
           // ch14
           // 
           this.ch14.AutoSize = true;
           this.ch14.Location = new System.Drawing.Point(74, 28);
           this.ch14.Name = "ch14";
           this.ch14.Size = new System.Drawing.Size(15, 14);
           this.ch14.TabIndex = 6;
           this.ch14.UseVisualStyleBackColor = true;
           // 
           // checkAllChannels
           // 
           this.checkAllChannels.Location = new System.Drawing.Point(13, 48);
           this.checkAllChannels.Name = "checkAllChannels";
           this.checkAllChannels.Size = new System.Drawing.Size(104, 23);
           this.checkAllChannels.TabIndex = 35;
           this.checkAllChannels.Text = "All Channels";
           this.checkAllChannels.UseVisualStyleBackColor = true;
           this.checkAllChannels.Click += new System.EventHandler(this.checkAllChannels_Click);
           // 
           // clearChannelsButton
           // 
           this.clearChannelsButton.Location = new System.Drawing.Point(233, 48);
           this.clearChannelsButton.Name = "clearChannelsButton";
           this.clearChannelsButton.Size = new System.Drawing.Size(104, 23);
           this.clearChannelsButton.TabIndex = 36;
       }
    }
}
