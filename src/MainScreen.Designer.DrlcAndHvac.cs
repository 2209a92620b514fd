/*
 * Lays out the demand-response event, cancellation and attribute tabs plus the thermostat panels,
 * and wires their buttons and checkboxes to handlers.
 */
namespace ZigBee_Console
{
    
    
    public partial class MainScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only sets properties, so every control it touches must already be constructed before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.AMICreateMessage.Size = new System.Drawing.Size(151, 23);
            this.AMICreateMessage.TabIndex = 43;
            this.AMICreateMessage.Text = "Create Message";
            this.AMICreateMessage.UseVisualStyleBackColor = true;
            this.AMICreateMessage.Click += new System.EventHandler(this.AMICreateMessage_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(11, 98);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(98, 13);
            this.label25.TabIndex = 44;
            this.label25.Text = "Duration in Minutes";
            //
            // AMI_DRLC
            // 
            this.AMI_DRLC.Controls.Add(this.AMITab);
            this.AMI_DRLC.ImageIndex = 4;
            this.AMI_DRLC.Location = new System.Drawing.Point(4, 23);
            this.AMI_DRLC.Name = "AMI_DRLC";
            this.AMI_DRLC.Size = new System.Drawing.Size(1002, 434);
            this.AMI_DRLC.TabIndex = 4;
            this.AMI_DRLC.Text = "DRLC";
            this.AMI_DRLC.UseVisualStyleBackColor = true;
            // 
            // AMITab
            // 
            this.AMITab.Controls.Add(this.loadControlEventTab);
            this.AMITab.Controls.Add(this.cancelLoadEventTab);
            this.AMITab.Controls.Add(this.attributeTab);
            this.AMITab.Location = new System.Drawing.Point(3, 3);
            this.AMITab.Name = "AMITab";
            this.AMITab.SelectedIndex = 0;
            this.AMITab.Size = new System.Drawing.Size(996, 428);
            this.AMITab.TabIndex = 0;
            // 
            // loadControlEventTab
            // 
            this.loadControlEventTab.Controls.Add(this.groupBox49);
            this.loadControlEventTab.Location = new System.Drawing.Point(4, 22);
            this.loadControlEventTab.Name = "loadControlEventTab";
            this.loadControlEventTab.Padding = new System.Windows.Forms.Padding(3);
            this.loadControlEventTab.Size = new System.Drawing.Size(988, 402);
            this.loadControlEventTab.TabIndex = 0;
            this.loadControlEventTab.Text = "Load Control Event";
            this.loadControlEventTab.UseVisualStyleBackColor = true;
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.drlcStartTimeNow);
            this.groupBox49.Controls.Add(this.label45);
            this.groupBox49.Controls.Add(this.sendLoadControlEvent);
            this.groupBox49.Controls.Add(this.label48);
            this.groupBox49.Controls.Add(this.drLCRandomizeEnd);
            this.groupBox49.Controls.Add(this.drLCIssuerEventID);
            this.groupBox49.Controls.Add(this.drLCRandomizeStart);
            this.groupBox49.Controls.Add(this.label46);
            this.groupBox49.Controls.Add(this.label56);
            this.groupBox49.Controls.Add(this.drLCDutyCycle);
            this.groupBox49.Controls.Add(this.drlcCurrentTime);
            this.groupBox49.Controls.Add(this.drLCLoadAdjustment);
            this.groupBox49.Controls.Add(this.label47);
            this.groupBox49.Controls.Add(this.enableDRLCDutyCyclePercentage);
            this.groupBox49.Controls.Add(this.drLCCoolingTempOffset);
            this.groupBox49.Controls.Add(this.drLCUtilityEnrolmentGroup);
            this.groupBox49.Controls.Add(this.enableDRLCAvgLoadAdjustmentPercentage);
            this.groupBox49.Controls.Add(this.drLCHeatingTempOffset);
            this.groupBox49.Controls.Add(this.label55);
            this.groupBox49.Controls.Add(this.label49);
            this.groupBox49.Controls.Add(this.label54);
            this.groupBox49.Controls.Add(this.label50);
            this.groupBox49.Controls.Add(this.drLCCoolingTempSetpoint);
            this.groupBox49.Controls.Add(this.label116);
            this.groupBox49.Controls.Add(this.drLCCriticalityLevel);
            this.groupBox49.Controls.Add(this.drLCHeatingTempSetpoint);
            this.groupBox49.Controls.Add(this.drLcStartDate);
            this.groupBox49.Controls.Add(this.label51);
            this.groupBox49.Controls.Add(this.drLcStartTime);
            this.groupBox49.Controls.Add(this.getCurrentUTCTime);
            this.groupBox49.Controls.Add(this.drLCDurationMinutes);
            this.groupBox49.Controls.Add(this.enableDRLCCoolingTempOffset);
            this.groupBox49.Controls.Add(this.deviceSelectionLabel);
            this.groupBox49.Controls.Add(this.label52);
            this.groupBox49.Controls.Add(this.showDeviceSelection);
            this.groupBox49.Controls.Add(this.enableDRLCCoolingTempSetPoint);
            this.groupBox49.Controls.Add(this.enableDRLCHeatingTempSetPoint);
            this.groupBox49.Controls.Add(this.label53);
            this.groupBox49.Controls.Add(this.enableDRLCHeatingTempOffset);
            this.groupBox49.Location = new System.Drawing.Point(3, 6);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(690, 321);
            this.groupBox49.TabIndex = 90;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "Create Load Control Event";
            // 
            // drlcStartTimeNow
            // 
            this.drlcStartTimeNow.AutoSize = true;
            this.drlcStartTimeNow.Location = new System.Drawing.Point(489, 119);
            this.drlcStartTimeNow.Name = "drlcStartTimeNow";
            this.drlcStartTimeNow.Size = new System.Drawing.Size(48, 17);
            this.drlcStartTimeNow.TabIndex = 90;
            this.drlcStartTimeNow.Text = "Now";
            this.drlcStartTimeNow.UseVisualStyleBackColor = true;
            this.drlcStartTimeNow.CheckedChanged += new System.EventHandler(this.drlcStartTimeNow_CheckedChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(56, 27);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(80, 13);
            this.label45.TabIndex = 0;
            this.label45.Text = "Issuer Event ID";
            // 
            // sendLoadControlEvent
            // 
            this.sendLoadControlEvent.Location = new System.Drawing.Point(534, 292);
            this.sendLoadControlEvent.Name = "sendLoadControlEvent";
            this.sendLoadControlEvent.Size = new System.Drawing.Size(150, 23);
            this.sendLoadControlEvent.TabIndex = 31;
            this.sendLoadControlEvent.Text = "Create Load Control Event";
            this.sendLoadControlEvent.UseVisualStyleBackColor = true;
            this.sendLoadControlEvent.Click += new System.EventHandler(this.sendLoadControlEvent_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(38, 161);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(98, 13);
            this.label48.TabIndex = 3;
            this.label48.Text = "Duration in Minutes";
            // 
            // drLCRandomizeEnd
            // 
            this.drLCRandomizeEnd.AutoSize = true;
            this.drLCRandomizeEnd.Location = new System.Drawing.Point(557, 264);
            this.drLCRandomizeEnd.Name = "drLCRandomizeEnd";
            this.drLCRandomizeEnd.Size = new System.Drawing.Size(127, 17);
            this.drLCRandomizeEnd.TabIndex = 30;
            this.drLCRandomizeEnd.Text = "Randomize End Time";
            this.drLCRandomizeEnd.UseVisualStyleBackColor = true;
            // 
            // drLCIssuerEventID
            // 
            this.drLCIssuerEventID.Location = new System.Drawing.Point(142, 25);
            this.drLCIssuerEventID.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.drLCIssuerEventID.Name = "drLCIssuerEventID";
            this.drLCIssuerEventID.Size = new System.Drawing.Size(120, 20);
            this.drLCIssuerEventID.TabIndex = 89;
            // 
            // drLCRandomizeStart
            // 
            this.drLCRandomizeStart.AutoSize = true;
            this.drLCRandomizeStart.Location = new System.Drawing.Point(421, 264);
            this.drLCRandomizeStart.Name = "drLCRandomizeStart";
            this.drLCRandomizeStart.Size = new System.Drawing.Size(130, 17);
            this.drLCRandomizeStart.TabIndex = 29;
            this.drLCRandomizeStart.Text = "Randomize Start Time";
            this.drLCRandomizeStart.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(65, 55);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(69, 13);
            this.label46.TabIndex = 1;
            this.label46.Text = "Device Class";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(344, 265);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(71, 13);
            this.label56.TabIndex = 11;
            this.label56.Text = "Event Control";
            // 
            // drLCDutyCycle
            // 
            this.drLCDutyCycle.Enabled = false;
            this.drLCDutyCycle.Location = new System.Drawing.Point(421, 238);
            this.drLCDutyCycle.Name = "drLCDutyCycle";
            this.drLCDutyCycle.Size = new System.Drawing.Size(61, 20);
            this.drLCDutyCycle.TabIndex = 28;
            // 
            // drlcCurrentTime
            // 
            this.drlcCurrentTime.Location = new System.Drawing.Point(348, 114);
            this.drlcCurrentTime.Name = "drlcCurrentTime";
            this.drlcCurrentTime.Size = new System.Drawing.Size(134, 23);
            this.drlcCurrentTime.TabIndex = 84;
            this.drlcCurrentTime.Text = "Current UTC Time";
            this.drlcCurrentTime.UseVisualStyleBackColor = true;
            this.drlcCurrentTime.Click += new System.EventHandler(this.drlcCurrentTime_Click);
            // 
            // drLCLoadAdjustment
            // 
            this.drLCLoadAdjustment.Enabled = false;
            this.drLCLoadAdjustment.Location = new System.Drawing.Point(421, 212);
            this.drLCLoadAdjustment.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.drLCLoadAdjustment.Name = "drLCLoadAdjustment";
            this.drLCLoadAdjustment.Size = new System.Drawing.Size(61, 20);
            this.drLCLoadAdjustment.TabIndex = 27;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(81, 111);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(55, 13);
            this.label47.TabIndex = 2;
            this.label47.Text = "Start Time";
            // 
            // enableDRLCDutyCyclePercentage
            // 
            this.enableDRLCDutyCyclePercentage.AutoSize = true;
            this.enableDRLCDutyCyclePercentage.Location = new System.Drawing.Point(490, 239);
            this.enableDRLCDutyCyclePercentage.Name = "enableDRLCDutyCyclePercentage";
            this.enableDRLCDutyCyclePercentage.Size = new System.Drawing.Size(59, 17);
            this.enableDRLCDutyCyclePercentage.TabIndex = 80;
            this.enableDRLCDutyCyclePercentage.Text = "Enable";
            this.enableDRLCDutyCyclePercentage.UseVisualStyleBackColor = true;
            this.enableDRLCDutyCyclePercentage.CheckedChanged += new System.EventHandler(this.enableDRLCDutyCyclePercentage_CheckedChanged);
            // 
            // drLCCoolingTempOffset
            // 
            this.drLCCoolingTempOffset.DecimalPlaces = 1;
            this.drLCCoolingTempOffset.Enabled = false;
            this.drLCCoolingTempOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.drLCCoolingTempOffset.Location = new System.Drawing.Point(142, 212);
            this.drLCCoolingTempOffset.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.drLCCoolingTempOffset.Name = "drLCCoolingTempOffset";
            this.drLCCoolingTempOffset.Size = new System.Drawing.Size(62, 20);
            this.drLCCoolingTempOffset.TabIndex = 71;
            // 
            // drLCUtilityEnrolmentGroup
            // 
            this.drLCUtilityEnrolmentGroup.Location = new System.Drawing.Point(142, 81);
            this.drLCUtilityEnrolmentGroup.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.drLCUtilityEnrolmentGroup.Name = "drLCUtilityEnrolmentGroup";
            this.drLCUtilityEnrolmentGroup.Size = new System.Drawing.Size(120, 20);
            this.drLCUtilityEnrolmentGroup.TabIndex = 83;
            // 
            // enableDRLCAvgLoadAdjustmentPercentage
            // 
            this.enableDRLCAvgLoadAdjustmentPercentage.AutoSize = true;
            this.enableDRLCAvgLoadAdjustmentPercentage.Location = new System.Drawing.Point(490, 213);
            this.enableDRLCAvgLoadAdjustmentPercentage.Name = "enableDRLCAvgLoadAdjustmentPercentage";
            this.enableDRLCAvgLoadAdjustmentPercentage.Size = new System.Drawing.Size(59, 17);
            this.enableDRLCAvgLoadAdjustmentPercentage.TabIndex = 79;
            this.enableDRLCAvgLoadAdjustmentPercentage.Text = "Enable";
            this.enableDRLCAvgLoadAdjustmentPercentage.UseVisualStyleBackColor = true;
            this.enableDRLCAvgLoadAdjustmentPercentage.CheckedChanged += new System.EventHandler(this.enableDRLCAvgLoadAdjustmentPercentage_CheckedChanged);
            // 
            // drLCHeatingTempOffset
            // 
            this.drLCHeatingTempOffset.DecimalPlaces = 1;
            this.drLCHeatingTempOffset.Enabled = false;
            this.drLCHeatingTempOffset.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.drLCHeatingTempOffset.Location = new System.Drawing.Point(142, 238);
            this.drLCHeatingTempOffset.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.drLCHeatingTempOffset.Name = "drLCHeatingTempOffset";
            this.drLCHeatingTempOffset.Size = new System.Drawing.Size(62, 20);
            this.drLCHeatingTempOffset.TabIndex = 72;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(346, 240);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(69, 13);
            this.label55.TabIndex = 10;
            this.label55.Text = "Duty Cycle %";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(59, 188);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(77, 13);
            this.label49.TabIndex = 4;
            this.label49.Text = "Criticality Level";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(275, 214);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(140, 13);
            this.label54.TabIndex = 9;
            this.label54.Text = "Average Load Adjustment %";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(33, 214);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(103, 13);
            this.label50.TabIndex = 5;
            this.label50.Text = "Cooling Temp Offset";
            // 
            // drLCCoolingTempSetpoint
            // 
            this.drLCCoolingTempSetpoint.DecimalPlaces = 2;
            this.drLCCoolingTempSetpoint.Enabled = false;
            this.drLCCoolingTempSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.drLCCoolingTempSetpoint.Location = new System.Drawing.Point(142, 264);
            this.drLCCoolingTempSetpoint.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
            this.drLCCoolingTempSetpoint.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
            this.drLCCoolingTempSetpoint.Name = "drLCCoolingTempSetpoint";
            this.drLCCoolingTempSetpoint.Size = new System.Drawing.Size(62, 20);
            this.drLCCoolingTempSetpoint.TabIndex = 73;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(22, 83);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(114, 13);
            this.label116.TabIndex = 82;
            this.label116.Text = "Utility Enrolment Group";
            // 
            // drLCCriticalityLevel
            // 
            this.drLCCriticalityLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drLCCriticalityLevel.FormattingEnabled = true;
            this.drLCCriticalityLevel.Items.AddRange(new object[] {
            "Green",
            "1",
            "2",
            "3",
            "4",
            "5",
            "Emergency",
            "Planned Outage",
            "Service Disconnect"});
            this.drLCCriticalityLevel.Location = new System.Drawing.Point(142, 185);
            this.drLCCriticalityLevel.Name = "drLCCriticalityLevel";
            this.drLCCriticalityLevel.Size = new System.Drawing.Size(200, 21);
            this.drLCCriticalityLevel.TabIndex = 26;
            // 
            // drLCHeatingTempSetpoint
            // 
            this.drLCHeatingTempSetpoint.DecimalPlaces = 2;
            this.drLCHeatingTempSetpoint.Enabled = false;
            this.drLCHeatingTempSetpoint.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.drLCHeatingTempSetpoint.Location = new System.Drawing.Point(142, 290);
            this.drLCHeatingTempSetpoint.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            131072});
            this.drLCHeatingTempSetpoint.Minimum = new decimal(new int[] {
            27315,
            0,
            0,
            -2147352576});
            this.drLCHeatingTempSetpoint.Name = "drLCHeatingTempSetpoint";
            this.drLCHeatingTempSetpoint.Size = new System.Drawing.Size(62, 20);
            this.drLCHeatingTempSetpoint.TabIndex = 74;
            // 
            // drLcStartDate
            // 
            this.drLcStartDate.Location = new System.Drawing.Point(142, 107);
            this.drLcStartDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.drLcStartDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.drLcStartDate.Name = "drLcStartDate";
            this.drLcStartDate.Size = new System.Drawing.Size(200, 20);
            this.drLcStartDate.TabIndex = 24;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(31, 240);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(105, 13);
            this.label51.TabIndex = 6;
            this.label51.Text = "Heating Temp Offset";
            // 
            // drLcStartTime
            // 
            this.drLcStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.drLcStartTime.Location = new System.Drawing.Point(142, 133);
            this.drLcStartTime.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.drLcStartTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.drLcStartTime.Name = "drLcStartTime";
            this.drLcStartTime.ShowUpDown = true;
            this.drLcStartTime.Size = new System.Drawing.Size(200, 20);
            this.drLcStartTime.TabIndex = 25;
            // 
            // getCurrentUTCTime
            // 
            this.getCurrentUTCTime.Location = new System.Drawing.Point(268, 22);
            this.getCurrentUTCTime.Name = "getCurrentUTCTime";
            this.getCurrentUTCTime.Size = new System.Drawing.Size(134, 23);
            this.getCurrentUTCTime.TabIndex = 34;
            this.getCurrentUTCTime.Text = "Current UTC Time";
            this.getCurrentUTCTime.UseVisualStyleBackColor = true;
            this.getCurrentUTCTime.Click += new System.EventHandler(this.getCurrentUTCTime_Click);
            // 
            // drLCDurationMinutes
            // 
            this.drLCDurationMinutes.Location = new System.Drawing.Point(142, 159);
            this.drLCDurationMinutes.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.drLCDurationMinutes.Name = "drLCDurationMinutes";
            this.drLCDurationMinutes.Size = new System.Drawing.Size(120, 20);
            this.drLCDurationMinutes.TabIndex = 81;
            // 
            // enableDRLCCoolingTempOffset
            // 
            this.enableDRLCCoolingTempOffset.AutoSize = true;
            this.enableDRLCCoolingTempOffset.Location = new System.Drawing.Point(210, 213);
            this.enableDRLCCoolingTempOffset.Name = "enableDRLCCoolingTempOffset";
            this.enableDRLCCoolingTempOffset.Size = new System.Drawing.Size(59, 17);
            this.enableDRLCCoolingTempOffset.TabIndex = 75;
            this.enableDRLCCoolingTempOffset.Text = "Enable";
            this.enableDRLCCoolingTempOffset.UseVisualStyleBackColor = true;
            this.enableDRLCCoolingTempOffset.CheckedChanged += new System.EventHandler(this.enableDRLCCoolingTempOffset_CheckedChanged);
            // 
            // deviceSelectionLabel
            // 
            this.deviceSelectionLabel.AutoSize = true;
            this.deviceSelectionLabel.Location = new System.Drawing.Point(140, 55);
            this.deviceSelectionLabel.Name = "deviceSelectionLabel";
            this.deviceSelectionLabel.Size = new System.Drawing.Size(108, 13);
            this.deviceSelectionLabel.TabIndex = 33;
            this.deviceSelectionLabel.Text = SELECT_DEVICES;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(22, 266);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(114, 13);
            this.label52.TabIndex = 7;
            this.label52.Text = "Cooling Temp Setpoint";
            // 
            // showDeviceSelection
            // 
            this.showDeviceSelection.Location = new System.Drawing.Point(268, 51);
            this.showDeviceSelection.Name = "showDeviceSelection";
            this.showDeviceSelection.Size = new System.Drawing.Size(134, 23);
            this.showDeviceSelection.TabIndex = 32;
            this.showDeviceSelection.Text = "Device Selection";
            this.showDeviceSelection.UseVisualStyleBackColor = true;
            this.showDeviceSelection.Click += new System.EventHandler(this.showDeviceSelection_Click);
            // 
            // enableDRLCCoolingTempSetPoint
            // 
            this.enableDRLCCoolingTempSetPoint.AutoSize = true;
            this.enableDRLCCoolingTempSetPoint.Location = new System.Drawing.Point(210, 265);
            this.enableDRLCCoolingTempSetPoint.Name = "enableDRLCCoolingTempSetPoint";
            this.enableDRLCCoolingTempSetPoint.Size = new System.Drawing.Size(59, 17);
            this.enableDRLCCoolingTempSetPoint.TabIndex = 77;
            this.enableDRLCCoolingTempSetPoint.Text = "Enable";
            this.enableDRLCCoolingTempSetPoint.UseVisualStyleBackColor = true;
            this.enableDRLCCoolingTempSetPoint.CheckedChanged += new System.EventHandler(this.enableDRLCCoolingTempSetPoint_CheckedChanged);
            // 
            // enableDRLCHeatingTempSetPoint
            // 
            this.enableDRLCHeatingTempSetPoint.AutoSize = true;
            this.enableDRLCHeatingTempSetPoint.Location = new System.Drawing.Point(210, 291);
            this.enableDRLCHeatingTempSetPoint.Name = "enableDRLCHeatingTempSetPoint";
            this.enableDRLCHeatingTempSetPoint.Size = new System.Drawing.Size(59, 17);
            this.enableDRLCHeatingTempSetPoint.TabIndex = 78;
            this.enableDRLCHeatingTempSetPoint.Text = "Enable";
            this.enableDRLCHeatingTempSetPoint.UseVisualStyleBackColor = true;
            this.enableDRLCHeatingTempSetPoint.CheckedChanged += new System.EventHandler(this.enableDRLCHeatingTempSetPoint_CheckedChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(20, 292);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(116, 13);
            this.label53.TabIndex = 8;
            this.label53.Text = "Heating Temp Setpoint";
            // 
            // enableDRLCHeatingTempOffset
            // 
            this.enableDRLCHeatingTempOffset.AutoSize = true;
            this.enableDRLCHeatingTempOffset.Location = new System.Drawing.Point(210, 239);
            this.enableDRLCHeatingTempOffset.Name = "enableDRLCHeatingTempOffset";
            this.enableDRLCHeatingTempOffset.Size = new System.Drawing.Size(59, 17);
            this.enableDRLCHeatingTempOffset.TabIndex = 76;
            this.enableDRLCHeatingTempOffset.Text = "Enable";
            this.enableDRLCHeatingTempOffset.UseVisualStyleBackColor = true;
            this.enableDRLCHeatingTempOffset.CheckedChanged += new System.EventHandler(this.enableDRLCHeatingTempOffset_CheckedChanged);
            // 
            // cancelLoadEventTab
            // 
            this.cancelLoadEventTab.Controls.Add(this.groupBox31);
            this.cancelLoadEventTab.Controls.Add(this.groupBox30);
            this.cancelLoadEventTab.Location = new System.Drawing.Point(4, 22);
            this.cancelLoadEventTab.Name = "cancelLoadEventTab";
            this.cancelLoadEventTab.Padding = new System.Windows.Forms.Padding(3);
            this.cancelLoadEventTab.Size = new System.Drawing.Size(988, 402);
            this.cancelLoadEventTab.TabIndex = 1;
            this.cancelLoadEventTab.Text = "Cancel Load Control Events";
            this.cancelLoadEventTab.UseVisualStyleBackColor = true;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.drlcCancelAllImmediately);
            this.groupBox31.Controls.Add(this.label61);
            this.groupBox31.Controls.Add(this.cancelAllDRLCButton);
            this.groupBox31.Location = new System.Drawing.Point(3, 199);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(691, 83);
            this.groupBox31.TabIndex = 88;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Cancel All Load Control Events";
            // 
            // drlcCancelAllImmediately
            // 
            this.drlcCancelAllImmediately.AutoSize = true;
            this.drlcCancelAllImmediately.Location = new System.Drawing.Point(135, 27);
            this.drlcCancelAllImmediately.Name = "drlcCancelAllImmediately";
            this.drlcCancelAllImmediately.Size = new System.Drawing.Size(137, 17);
            this.drlcCancelAllImmediately.TabIndex = 41;
            this.drlcCancelAllImmediately.Text = "Randomize Termination";
            this.drlcCancelAllImmediately.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(58, 28);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(71, 13);
            this.label61.TabIndex = 40;
            this.label61.Text = "Event Control";
            // 
            // cancelAllDRLCButton
            // 
            this.cancelAllDRLCButton.Location = new System.Drawing.Point(135, 50);
            this.cancelAllDRLCButton.Name = "cancelAllDRLCButton";
            this.cancelAllDRLCButton.Size = new System.Drawing.Size(185, 23);
            this.cancelAllDRLCButton.TabIndex = 39;
            this.cancelAllDRLCButton.Text = "Cancel All Load Control Events";
            this.cancelAllDRLCButton.UseVisualStyleBackColor = true;
            this.cancelAllDRLCButton.Click += new System.EventHandler(this.cancelAllDRLCButton_Click);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.drlcCancelEffectiveNow);
            this.groupBox30.Controls.Add(this.cancelDRLCEventID);
            this.groupBox30.Controls.Add(this.cancelDRLCDeviceSelectionLabel);
            this.groupBox30.Controls.Add(this.drlcCancelCurrentTime);
            this.groupBox30.Controls.Add(this.label59);
            this.groupBox30.Controls.Add(this.cancelDRLCUtilityEnrolmentGroup);
            this.groupBox30.Controls.Add(this.label58);
            this.groupBox30.Controls.Add(this.label117);
            this.groupBox30.Controls.Add(this.label57);
            this.groupBox30.Controls.Add(this.getCurrentUTCTimeCancel);
            this.groupBox30.Controls.Add(this.drlcCancelDate);
            this.groupBox30.Controls.Add(this.showCancelDeviceSelection);
            this.groupBox30.Controls.Add(this.drlcCancelTime);
            this.groupBox30.Controls.Add(this.cancelLoadControlEvent);
            this.groupBox30.Controls.Add(this.label60);
            this.groupBox30.Controls.Add(this.drlcCancelImmediately);
            this.groupBox30.Location = new System.Drawing.Point(3, 6);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(744, 187);
            this.groupBox30.TabIndex = 87;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Cancel Load Control Event";
            // 
            // drlcCancelEffectiveNow
            // 
            this.drlcCancelEffectiveNow.AutoSize = true;
            this.drlcCancelEffectiveNow.Location = new System.Drawing.Point(688, 132);
            this.drlcCancelEffectiveNow.Name = "drlcCancelEffectiveNow";
            this.drlcCancelEffectiveNow.Size = new System.Drawing.Size(48, 17);
            this.drlcCancelEffectiveNow.TabIndex = 91;
            this.drlcCancelEffectiveNow.Text = "Now";
            this.drlcCancelEffectiveNow.UseVisualStyleBackColor = true;
            this.drlcCancelEffectiveNow.CheckedChanged += new System.EventHandler(this.drlcCancelEffectiveNow_CheckedChanged);
            // 
            // cancelDRLCEventID
            // 
            this.cancelDRLCEventID.Location = new System.Drawing.Point(136, 25);
            this.cancelDRLCEventID.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.cancelDRLCEventID.Name = "cancelDRLCEventID";
            this.cancelDRLCEventID.Size = new System.Drawing.Size(120, 20);
            this.cancelDRLCEventID.TabIndex = 90;
            // 
            // cancelDRLCDeviceSelectionLabel
            // 
            this.cancelDRLCDeviceSelectionLabel.AutoSize = true;
            this.cancelDRLCDeviceSelectionLabel.Location = new System.Drawing.Point(136, 55);
            this.cancelDRLCDeviceSelectionLabel.Name = "cancelDRLCDeviceSelectionLabel";
            this.cancelDRLCDeviceSelectionLabel.Size = new System.Drawing.Size(108, 13);
            this.cancelDRLCDeviceSelectionLabel.TabIndex = 37;
            this.cancelDRLCDeviceSelectionLabel.Text = SELECT_DEVICES;
            // 
            // drlcCancelCurrentTime
            // 
            this.drlcCancelCurrentTime.Location = new System.Drawing.Point(548, 128);
            this.drlcCancelCurrentTime.Name = "drlcCancelCurrentTime";
            this.drlcCancelCurrentTime.Size = new System.Drawing.Size(134, 23);
            this.drlcCancelCurrentTime.TabIndex = 86;
            this.drlcCancelCurrentTime.Text = "Current UTC Time";
            this.drlcCancelCurrentTime.UseVisualStyleBackColor = true;
            this.drlcCancelCurrentTime.Click += new System.EventHandler(this.drlcCancelCurrentTime_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(50, 27);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(80, 13);
            this.label59.TabIndex = 26;
            this.label59.Text = "Issuer Event ID";
            // 
            // cancelDRLCUtilityEnrolmentGroup
            // 
            this.cancelDRLCUtilityEnrolmentGroup.Location = new System.Drawing.Point(136, 80);
            this.cancelDRLCUtilityEnrolmentGroup.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.cancelDRLCUtilityEnrolmentGroup.Name = "cancelDRLCUtilityEnrolmentGroup";
            this.cancelDRLCUtilityEnrolmentGroup.Size = new System.Drawing.Size(120, 20);
            this.cancelDRLCUtilityEnrolmentGroup.TabIndex = 85;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(27, 55);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(103, 13);
            this.label58.TabIndex = 27;
            this.label58.Text = "Device Group/Class";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(16, 82);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(114, 13);
            this.label117.TabIndex = 84;
            this.label117.Text = "Utility Enrolment Group";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(55, 133);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(75, 13);
            this.label57.TabIndex = 28;
            this.label57.Text = "Effective Time";
            // 
            // getCurrentUTCTimeCancel
            // 
            this.getCurrentUTCTimeCancel.Location = new System.Drawing.Point(277, 22);
            this.getCurrentUTCTimeCancel.Name = "getCurrentUTCTimeCancel";
            this.getCurrentUTCTimeCancel.Size = new System.Drawing.Size(134, 23);
            this.getCurrentUTCTimeCancel.TabIndex = 38;
            this.getCurrentUTCTimeCancel.Text = "Current UTC Time";
            this.getCurrentUTCTimeCancel.UseVisualStyleBackColor = true;
            this.getCurrentUTCTimeCancel.Click += new System.EventHandler(this.getCurrentUTCTimeCancel_Click);
            // 
            // drlcCancelDate
            // 
            this.drlcCancelDate.Location = new System.Drawing.Point(136, 129);
            this.drlcCancelDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.drlcCancelDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.drlcCancelDate.Name = "drlcCancelDate";
            this.drlcCancelDate.Size = new System.Drawing.Size(200, 20);
            this.drlcCancelDate.TabIndex = 31;
            // 
            // showCancelDeviceSelection
            // 
            this.showCancelDeviceSelection.Location = new System.Drawing.Point(277, 50);
            this.showCancelDeviceSelection.Name = "showCancelDeviceSelection";
            this.showCancelDeviceSelection.Size = new System.Drawing.Size(134, 23);
            this.showCancelDeviceSelection.TabIndex = 36;
            this.showCancelDeviceSelection.Text = "Device Selection";
            this.showCancelDeviceSelection.UseVisualStyleBackColor = true;
            this.showCancelDeviceSelection.Click += new System.EventHandler(this.showCancelDeviceSelection_Click);
            // 
            // drlcCancelTime
            // 
            this.drlcCancelTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.drlcCancelTime.Location = new System.Drawing.Point(342, 129);
            this.drlcCancelTime.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.drlcCancelTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.drlcCancelTime.Name = "drlcCancelTime";
            this.drlcCancelTime.ShowUpDown = true;
            this.drlcCancelTime.Size = new System.Drawing.Size(200, 20);
            this.drlcCancelTime.TabIndex = 32;
            // 
            // cancelLoadControlEvent
            // 
            this.cancelLoadControlEvent.Location = new System.Drawing.Point(136, 155);
            this.cancelLoadControlEvent.Name = "cancelLoadControlEvent";
            this.cancelLoadControlEvent.Size = new System.Drawing.Size(150, 23);
            this.cancelLoadControlEvent.TabIndex = 35;
            this.cancelLoadControlEvent.Text = "Cancel Load Control Event";
            this.cancelLoadControlEvent.UseVisualStyleBackColor = true;
            this.cancelLoadControlEvent.Click += new System.EventHandler(this.cancelLoadControlEvent_Click);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(59, 107);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(71, 13);
            this.label60.TabIndex = 33;
            this.label60.Text = "Event Control";
            // 
            // drlcCancelImmediately
            // 
            this.drlcCancelImmediately.AutoSize = true;
            this.drlcCancelImmediately.Location = new System.Drawing.Point(136, 106);
            this.drlcCancelImmediately.Name = "drlcCancelImmediately";
            this.drlcCancelImmediately.Size = new System.Drawing.Size(137, 17);
            this.drlcCancelImmediately.TabIndex = 34;
            this.drlcCancelImmediately.Text = "Randomize Termination";
            this.drlcCancelImmediately.UseVisualStyleBackColor = true;
            // 
            // attributeTab
            // 
            this.attributeTab.Controls.Add(this.groupBox23);
            this.attributeTab.Controls.Add(this.groupBox22);
            this.attributeTab.Controls.Add(this.groupBox21);
            this.attributeTab.Controls.Add(this.groupBox20);
            this.attributeTab.Controls.Add(this.groupBox19);
            this.attributeTab.Location = new System.Drawing.Point(4, 22);
            this.attributeTab.Name = "attributeTab";
            this.attributeTab.Size = new System.Drawing.Size(988, 402);
            this.attributeTab.TabIndex = 3;
            this.attributeTab.Text = "Attribute Control";
            this.attributeTab.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.drlcDeviceDropdown);
            this.groupBox23.Location = new System.Drawing.Point(3, 6);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(262, 80);
            this.groupBox23.TabIndex = 103;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Device";
            // 
            // drlcDeviceDropdown
            // 
            this.drlcDeviceDropdown.DisplayMember = "0";
            this.drlcDeviceDropdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drlcDeviceDropdown.FormattingEnabled = true;
            this.drlcDeviceDropdown.Location = new System.Drawing.Point(11, 33);
            this.drlcDeviceDropdown.Name = "drlcDeviceDropdown";
            this.drlcDeviceDropdown.Size = new System.Drawing.Size(200, 21);
            this.drlcDeviceDropdown.TabIndex = 104;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.drLCAtReadDeviceClass);
            this.groupBox22.Controls.Add(this.drLCAtDeviceSelectionRead);
            this.groupBox22.Location = new System.Drawing.Point(539, 92);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(402, 178);
            this.groupBox22.TabIndex = 102;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Device Class";
            // 
            // drLCAtReadDeviceClass
            // 
            this.drLCAtReadDeviceClass.Location = new System.Drawing.Point(10, 19);
            this.drLCAtReadDeviceClass.Name = "drLCAtReadDeviceClass";
            this.drLCAtReadDeviceClass.Size = new System.Drawing.Size(165, 23);
            this.drLCAtReadDeviceClass.TabIndex = 103;
            this.drLCAtReadDeviceClass.Text = "Read Device Class";
            this.drLCAtReadDeviceClass.UseVisualStyleBackColor = true;
            this.drLCAtReadDeviceClass.Click += new System.EventHandler(this.drLCAtReadDeviceClass_Click);
            // 
            // drLCAtDeviceSelectionRead
            // 
            this.drLCAtDeviceSelectionRead.AutoSize = true;
            this.drLCAtDeviceSelectionRead.Location = new System.Drawing.Point(184, 24);
            this.drLCAtDeviceSelectionRead.Name = "drLCAtDeviceSelectionRead";
            this.drLCAtDeviceSelectionRead.Size = new System.Drawing.Size(53, 13);
            this.drLCAtDeviceSelectionRead.TabIndex = 92;
            this.drLCAtDeviceSelectionRead.Text = "Unknown";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.drLCAtReadStopRandomizeMinutes);
            this.groupBox21.Controls.Add(this.drLCAtStopRMRead);
            this.groupBox21.Controls.Add(this.drLCAtWriteStopRandomizeMinutes);
            this.groupBox21.Controls.Add(this.drLCAtStopRandomizeMinutes);
            this.groupBox21.Location = new System.Drawing.Point(271, 184);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(262, 86);
            this.groupBox21.TabIndex = 101;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Stop Randomize Minutes";
            // 
            // drLCAtReadStopRandomizeMinutes
            // 
            this.drLCAtReadStopRandomizeMinutes.Location = new System.Drawing.Point(11, 19);
            this.drLCAtReadStopRandomizeMinutes.Name = "drLCAtReadStopRandomizeMinutes";
            this.drLCAtReadStopRandomizeMinutes.Size = new System.Drawing.Size(165, 23);
            this.drLCAtReadStopRandomizeMinutes.TabIndex = 97;
            this.drLCAtReadStopRandomizeMinutes.Text = "Read Stop Randomize Minutes";
            this.drLCAtReadStopRandomizeMinutes.UseVisualStyleBackColor = true;
            this.drLCAtReadStopRandomizeMinutes.Click += new System.EventHandler(this.drLCAtReadStopRandomizeMinutes_Click);
            // 
            // drLCAtStopRMRead
            // 
            this.drLCAtStopRMRead.AutoSize = true;
            this.drLCAtStopRMRead.Location = new System.Drawing.Point(182, 24);
            this.drLCAtStopRMRead.Name = "drLCAtStopRMRead";
            this.drLCAtStopRMRead.Size = new System.Drawing.Size(13, 13);
            this.drLCAtStopRMRead.TabIndex = 88;
            this.drLCAtStopRMRead.Text = "0";
            // 
            // drLCAtWriteStopRandomizeMinutes
            // 
            this.drLCAtWriteStopRandomizeMinutes.Location = new System.Drawing.Point(11, 48);
            this.drLCAtWriteStopRandomizeMinutes.Name = "drLCAtWriteStopRandomizeMinutes";
            this.drLCAtWriteStopRandomizeMinutes.Size = new System.Drawing.Size(165, 23);
            this.drLCAtWriteStopRandomizeMinutes.TabIndex = 98;
            this.drLCAtWriteStopRandomizeMinutes.Text = "Write Stop Randomize Minutes";
            this.drLCAtWriteStopRandomizeMinutes.UseVisualStyleBackColor = true;
            this.drLCAtWriteStopRandomizeMinutes.Click += new System.EventHandler(this.drLCAtWriteStopRandomizeMinutes_Click);
            // 
            // drLCAtStopRandomizeMinutes
            // 
            this.drLCAtStopRandomizeMinutes.Location = new System.Drawing.Point(182, 51);
            this.drLCAtStopRandomizeMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.drLCAtStopRandomizeMinutes.Name = "drLCAtStopRandomizeMinutes";
            this.drLCAtStopRandomizeMinutes.Size = new System.Drawing.Size(55, 20);
            this.drLCAtStopRandomizeMinutes.TabIndex = 89;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.drLCAtReadStartRandomizeMinutes);
            this.groupBox20.Controls.Add(this.drLCAtWriteStartRandomizeMinutes);
            this.groupBox20.Controls.Add(this.drLCAtStartRandomizeMinutes);
            this.groupBox20.Controls.Add(this.drLCAtStartRMRead);
            this.groupBox20.Location = new System.Drawing.Point(271, 92);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(262, 86);
            this.groupBox20.TabIndex = 100;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Start Randomize Minutes";
            // 
            // drLCAtReadStartRandomizeMinutes
            // 
            this.drLCAtReadStartRandomizeMinutes.Location = new System.Drawing.Point(11, 19);
            this.drLCAtReadStartRandomizeMinutes.Name = "drLCAtReadStartRandomizeMinutes";
            this.drLCAtReadStartRandomizeMinutes.Size = new System.Drawing.Size(165, 23);
            this.drLCAtReadStartRandomizeMinutes.TabIndex = 95;
            this.drLCAtReadStartRandomizeMinutes.Text = "Read Start Randomize Minutes";
            this.drLCAtReadStartRandomizeMinutes.UseVisualStyleBackColor = true;
            this.drLCAtReadStartRandomizeMinutes.Click += new System.EventHandler(this.drLCAtReadStartRandomizeMinutes_Click);
            // 
            // drLCAtWriteStartRandomizeMinutes
            // 
            this.drLCAtWriteStartRandomizeMinutes.Location = new System.Drawing.Point(11, 48);
            this.drLCAtWriteStartRandomizeMinutes.Name = "drLCAtWriteStartRandomizeMinutes";
            this.drLCAtWriteStartRandomizeMinutes.Size = new System.Drawing.Size(165, 23);
            this.drLCAtWriteStartRandomizeMinutes.TabIndex = 96;
            this.drLCAtWriteStartRandomizeMinutes.Text = "Write Start Randomize Minutes";
            this.drLCAtWriteStartRandomizeMinutes.UseVisualStyleBackColor = true;
            this.drLCAtWriteStartRandomizeMinutes.Click += new System.EventHandler(this.drLCAtWriteStartRandomizeMinutes_Click);
            // 
            // drLCAtStartRandomizeMinutes
            // 
            this.drLCAtStartRandomizeMinutes.Location = new System.Drawing.Point(182, 51);
            this.drLCAtStartRandomizeMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.drLCAtStartRandomizeMinutes.Name = "drLCAtStartRandomizeMinutes";
            this.drLCAtStartRandomizeMinutes.Size = new System.Drawing.Size(55, 20);
            this.drLCAtStartRandomizeMinutes.TabIndex = 87;
            // 
            // drLCAtStartRMRead
            // 
            this.drLCAtStartRMRead.AutoSize = true;
            this.drLCAtStartRMRead.Location = new System.Drawing.Point(182, 24);
            this.drLCAtStartRMRead.Name = "drLCAtStartRMRead";
            this.drLCAtStartRMRead.Size = new System.Drawing.Size(13, 13);
            this.drLCAtStartRMRead.TabIndex = 86;
            this.drLCAtStartRMRead.Text = "0";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.drLCAtUtilityEnrolmentGroup);
            this.groupBox19.Controls.Add(this.drLCAtWriteUtilityEnrolmentGroup);
            this.groupBox19.Controls.Add(this.drLCAtReadUtilityEnrolmentGroup);
            this.groupBox19.Controls.Add(this.drLCAtUECRead);
            this.groupBox19.Location = new System.Drawing.Point(3, 92);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(262, 86);
            this.groupBox19.TabIndex = 99;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Utility Enrolment Group";
            // 
            // drLCAtUtilityEnrolmentGroup
            // 
            this.drLCAtUtilityEnrolmentGroup.Location = new System.Drawing.Point(182, 51);
            this.drLCAtUtilityEnrolmentGroup.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.drLCAtUtilityEnrolmentGroup.Name = "drLCAtUtilityEnrolmentGroup";
            this.drLCAtUtilityEnrolmentGroup.Size = new System.Drawing.Size(55, 20);
            this.drLCAtUtilityEnrolmentGroup.TabIndex = 85;
            // 
            // drLCAtWriteUtilityEnrolmentGroup
            // 
            this.drLCAtWriteUtilityEnrolmentGroup.Location = new System.Drawing.Point(11, 48);
            this.drLCAtWriteUtilityEnrolmentGroup.Name = "drLCAtWriteUtilityEnrolmentGroup";
            this.drLCAtWriteUtilityEnrolmentGroup.Size = new System.Drawing.Size(165, 23);
            this.drLCAtWriteUtilityEnrolmentGroup.TabIndex = 94;
            this.drLCAtWriteUtilityEnrolmentGroup.Text = "Write Utility Enrolment Group";
            this.drLCAtWriteUtilityEnrolmentGroup.UseVisualStyleBackColor = true;
            this.drLCAtWriteUtilityEnrolmentGroup.Click += new System.EventHandler(this.drLCAtWriteUtilityEnrolmentGroup_Click);
            // 
            // drLCAtReadUtilityEnrolmentGroup
            // 
            this.drLCAtReadUtilityEnrolmentGroup.Location = new System.Drawing.Point(11, 19);
            this.drLCAtReadUtilityEnrolmentGroup.Name = "drLCAtReadUtilityEnrolmentGroup";
            this.drLCAtReadUtilityEnrolmentGroup.Size = new System.Drawing.Size(165, 23);
            this.drLCAtReadUtilityEnrolmentGroup.TabIndex = 93;
            this.drLCAtReadUtilityEnrolmentGroup.Text = "Read Utility Enrolment Group";
            this.drLCAtReadUtilityEnrolmentGroup.UseVisualStyleBackColor = true;
            this.drLCAtReadUtilityEnrolmentGroup.Click += new System.EventHandler(this.drLCAtReadUtilityEnrolmentGroup_Click);
            // 
            // drLCAtUECRead
            // 
            this.drLCAtUECRead.AutoSize = true;
            this.drLCAtUECRead.Location = new System.Drawing.Point(182, 24);
            this.drLCAtUECRead.Name = "drLCAtUECRead";
            this.drLCAtUECRead.Size = new System.Drawing.Size(13, 13);
            this.drLCAtUECRead.TabIndex = 84;
            this.drLCAtUECRead.Text = "0";
            // 
            // ZCL_HVAC
            // 
            this.ZCL_HVAC.Controls.Add(this.groupBox35);
            this.ZCL_HVAC.Controls.Add(this.groupBox34);
            this.ZCL_HVAC.Controls.Add(this.groupBox10);
            this.ZCL_HVAC.Controls.Add(this.groupBox9);
            this.ZCL_HVAC.ImageIndex = 3;
            this.ZCL_HVAC.Location = new System.Drawing.Point(4, 23);
            this.ZCL_HVAC.Name = "ZCL_HVAC";
            this.ZCL_HVAC.Size = new System.Drawing.Size(1002, 434);
            this.ZCL_HVAC.TabIndex = 2;
            this.ZCL_HVAC.Text = "ZCL HVAC";
            this.ZCL_HVAC.UseVisualStyleBackColor = true;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.readTemp);
            this.groupBox35.Controls.Add(this.measuredValueLabel);
            this.groupBox35.Controls.Add(this.tempTolerance);
            this.groupBox35.Controls.Add(this.minMeasuredValueLabel);
            this.groupBox35.Controls.Add(this.label71);
            this.groupBox35.Controls.Add(this.maxMeasuredValueLabel);
            this.groupBox35.Controls.Add(this.tempMaxMeasuredValue);
            this.groupBox35.Controls.Add(this.tempMeasuredValue);
            this.groupBox35.Controls.Add(this.tempMinMeasuredValue);
            this.groupBox35.Location = new System.Drawing.Point(794, 92);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(200, 302);
            this.groupBox35.TabIndex = 65;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Thermostat Temperature";
            // 
            // readTemp
            // 
            this.readTemp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.readTemp.Location = new System.Drawing.Point(6, 273);
            this.readTemp.Name = "readTemp";
            this.readTemp.Size = new System.Drawing.Size(188, 23);
            this.readTemp.TabIndex = 41;
            this.readTemp.Text = "Read Thermostat Temperature";
            this.readTemp.UseVisualStyleBackColor = true;
            this.readTemp.Click += new System.EventHandler(this.readTemp_Click);
            // 
            // measuredValueLabel
            // 
            this.measuredValueLabel.AutoSize = true;
            this.measuredValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.measuredValueLabel.Location = new System.Drawing.Point(50, 28);
            this.measuredValueLabel.Name = "measuredValueLabel";
            this.measuredValueLabel.Size = new System.Drawing.Size(84, 13);
            this.measuredValueLabel.TabIndex = 44;
            this.measuredValueLabel.Text = "Measured Value";
            // 
            // tempTolerance
            // 
            this.tempTolerance.AutoSize = true;
            this.tempTolerance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tempTolerance.Location = new System.Drawing.Point(140, 121);
            this.tempTolerance.Name = "tempTolerance";
            this.tempTolerance.Size = new System.Drawing.Size(22, 13);
            this.tempTolerance.TabIndex = 54;
            this.tempTolerance.Text = "0.0";
            // 
            // minMeasuredValueLabel
            // 
            this.minMeasuredValueLabel.AutoSize = true;
            this.minMeasuredValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.minMeasuredValueLabel.Location = new System.Drawing.Point(6, 60);
            this.minMeasuredValueLabel.Name = "minMeasuredValueLabel";
            this.minMeasuredValueLabel.Size = new System.Drawing.Size(128, 13);
            this.minMeasuredValueLabel.TabIndex = 47;
            this.minMeasuredValueLabel.Text = "Minimum Measured Value";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label71.Location = new System.Drawing.Point(79, 122);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(55, 13);
            this.label71.TabIndex = 53;
            this.label71.Text = "Tolerance";
            // 
            // maxMeasuredValueLabel
            // 
            this.maxMeasuredValueLabel.AutoSize = true;
            this.maxMeasuredValueLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.maxMeasuredValueLabel.Location = new System.Drawing.Point(3, 91);
            this.maxMeasuredValueLabel.Name = "maxMeasuredValueLabel";
            this.maxMeasuredValueLabel.Size = new System.Drawing.Size(131, 13);
            this.maxMeasuredValueLabel.TabIndex = 50;
            this.maxMeasuredValueLabel.Text = "Maximum Measured Value";
            // 
            // tempMaxMeasuredValue
            // 
            this.tempMaxMeasuredValue.AutoSize = true;
            this.tempMaxMeasuredValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tempMaxMeasuredValue.Location = new System.Drawing.Point(140, 90);
            this.tempMaxMeasuredValue.Name = "tempMaxMeasuredValue";
            this.tempMaxMeasuredValue.Size = new System.Drawing.Size(28, 13);
            this.tempMaxMeasuredValue.TabIndex = 51;
            this.tempMaxMeasuredValue.Text = "0.00";
            // 
            // tempMeasuredValue
            // 
            this.tempMeasuredValue.AutoSize = true;
            this.tempMeasuredValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tempMeasuredValue.Location = new System.Drawing.Point(140, 28);
            this.tempMeasuredValue.Name = "tempMeasuredValue";
            this.tempMeasuredValue.Size = new System.Drawing.Size(28, 13);
            this.tempMeasuredValue.TabIndex = 45;
            this.tempMeasuredValue.Text = "0.00";
            // 
            // tempMinMeasuredValue
            // 
            this.tempMinMeasuredValue.AutoSize = true;
            this.tempMinMeasuredValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tempMinMeasuredValue.Location = new System.Drawing.Point(140, 59);
            this.tempMinMeasuredValue.Name = "tempMinMeasuredValue";
            this.tempMinMeasuredValue.Size = new System.Drawing.Size(28, 13);
            this.tempMinMeasuredValue.TabIndex = 48;
            this.tempMinMeasuredValue.Text = "0.00";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.readThermostatInfo);
            this.groupBox34.Controls.Add(this.label38);
            this.groupBox34.Controls.Add(this.absMaxCoolSetpointLimit);
            this.groupBox34.Controls.Add(this.label41);
            this.groupBox34.Controls.Add(this.absMinCoolSetpointLimit);
            this.groupBox34.Controls.Add(this.occupiedCheck);
            this.groupBox34.Controls.Add(this.absMaxHeatSetpointLimit);
            this.groupBox34.Controls.Add(this.label42);
            this.groupBox34.Controls.Add(this.absMinHeatSetpointLimit);
            this.groupBox34.Controls.Add(this.label40);
            this.groupBox34.Controls.Add(this.outdoorTemperature);
            this.groupBox34.Controls.Add(this.label43);
            this.groupBox34.Controls.Add(this.localTemperature);
            this.groupBox34.Controls.Add(this.label44);
            this.groupBox34.Controls.Add(this.label39);
            this.groupBox34.Location = new System.Drawing.Point(584, 92);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(208, 302);
            this.groupBox34.TabIndex = 64;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Thermostat Information";
            // 
            // readThermostatInfo
            // 
            this.readThermostatInfo.Location = new System.Drawing.Point(6, 273);
            this.readThermostatInfo.Name = "readThermostatInfo";
            this.readThermostatInfo.Size = new System.Drawing.Size(196, 23);
            this.readThermostatInfo.TabIndex = 0;
            this.readThermostatInfo.Text = "Read Thermostat Information";
            this.readThermostatInfo.UseVisualStyleBackColor = true;
            this.readThermostatInfo.Click += new System.EventHandler(this.readThermostatInfo_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label38.Location = new System.Drawing.Point(56, 29);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(96, 13);
            this.label38.TabIndex = 1;
            this.label38.Text = "Local Temperature";
            // 
            // absMaxCoolSetpointLimit
            // 
            this.absMaxCoolSetpointLimit.AutoSize = true;
            this.absMaxCoolSetpointLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.absMaxCoolSetpointLimit.Location = new System.Drawing.Point(158, 184);
            this.absMaxCoolSetpointLimit.Name = "absMaxCoolSetpointLimit";
            this.absMaxCoolSetpointLimit.Size = new System.Drawing.Size(28, 13);
            this.absMaxCoolSetpointLimit.TabIndex = 19;
            this.absMaxCoolSetpointLimit.Text = "0.00";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label41.Location = new System.Drawing.Point(11, 91);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(141, 13);
            this.label41.TabIndex = 6;
            this.label41.Text = "Abs Min Heat Set Point Limit";
            // 
            // absMinCoolSetpointLimit
            // 
            this.absMinCoolSetpointLimit.AutoSize = true;
            this.absMinCoolSetpointLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.absMinCoolSetpointLimit.Location = new System.Drawing.Point(158, 153);
            this.absMinCoolSetpointLimit.Name = "absMinCoolSetpointLimit";
            this.absMinCoolSetpointLimit.Size = new System.Drawing.Size(28, 13);
            this.absMinCoolSetpointLimit.TabIndex = 18;
            this.absMinCoolSetpointLimit.Text = "0.00";
            // 
            // occupiedCheck
            // 
            this.occupiedCheck.AutoSize = true;
            this.occupiedCheck.Enabled = false;
            this.occupiedCheck.Location = new System.Drawing.Point(161, 212);
            this.occupiedCheck.Name = "occupiedCheck";
            this.occupiedCheck.Size = new System.Drawing.Size(15, 14);
            this.occupiedCheck.TabIndex = 5;
            this.occupiedCheck.UseVisualStyleBackColor = true;
            // 
            // absMaxHeatSetpointLimit
            // 
            this.absMaxHeatSetpointLimit.AutoSize = true;
            this.absMaxHeatSetpointLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.absMaxHeatSetpointLimit.Location = new System.Drawing.Point(158, 122);
            this.absMaxHeatSetpointLimit.Name = "absMaxHeatSetpointLimit";
            this.absMaxHeatSetpointLimit.Size = new System.Drawing.Size(28, 13);
            this.absMaxHeatSetpointLimit.TabIndex = 17;
            this.absMaxHeatSetpointLimit.Text = "0.00";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label42.Location = new System.Drawing.Point(8, 122);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(144, 13);
            this.label42.TabIndex = 7;
            this.label42.Text = "Abs Max Heat Set Point Limit";
            // 
            // absMinHeatSetpointLimit
            // 
            this.absMinHeatSetpointLimit.AutoSize = true;
            this.absMinHeatSetpointLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.absMinHeatSetpointLimit.Location = new System.Drawing.Point(158, 91);
            this.absMinHeatSetpointLimit.Name = "absMinHeatSetpointLimit";
            this.absMinHeatSetpointLimit.Size = new System.Drawing.Size(28, 13);
            this.absMinHeatSetpointLimit.TabIndex = 16;
            this.absMinHeatSetpointLimit.Text = "0.00";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label40.Location = new System.Drawing.Point(99, 212);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 13);
            this.label40.TabIndex = 4;
            this.label40.Text = "Occupied";
            // 
            // outdoorTemperature
            // 
            this.outdoorTemperature.AutoSize = true;
            this.outdoorTemperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.outdoorTemperature.Location = new System.Drawing.Point(158, 60);
            this.outdoorTemperature.Name = "outdoorTemperature";
            this.outdoorTemperature.Size = new System.Drawing.Size(28, 13);
            this.outdoorTemperature.TabIndex = 15;
            this.outdoorTemperature.Text = "0.00";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label43.Location = new System.Drawing.Point(13, 153);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(139, 13);
            this.label43.TabIndex = 8;
            this.label43.Text = "Abs Min Cool Set Point Limit";
            // 
            // localTemperature
            // 
            this.localTemperature.AutoSize = true;
            this.localTemperature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.localTemperature.Location = new System.Drawing.Point(158, 29);
            this.localTemperature.Name = "localTemperature";
            this.localTemperature.Size = new System.Drawing.Size(28, 13);
            this.localTemperature.TabIndex = 14;
            this.localTemperature.Text = "0.00";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label44.Location = new System.Drawing.Point(10, 184);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(142, 13);
            this.label44.TabIndex = 9;
            this.label44.Text = "Abs Max Cool Set Point Limit";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label39.Location = new System.Drawing.Point(44, 60);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(108, 13);
            this.label39.TabIndex = 2;
            this.label39.Text = "Outdoor Temperature";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox24);
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Controls.Add(this.minSetpointDeadband);
            this.groupBox10.Controls.Add(this.writeThermostatSettings);
            this.groupBox10.Controls.Add(this.readThermostatSettings);
            this.groupBox10.Controls.Add(this.controlSequenceOfOperation);
            this.groupBox10.Controls.Add(this.occupiedHeatingSetpoint);
            this.groupBox10.Controls.Add(this.labelMinCoolSetPointLimit);
            this.groupBox10.Controls.Add(this.maxHeatSetpointLimit);
            this.groupBox10.Controls.Add(this.labelMaxCoolSetPointLimit);
            this.groupBox10.Controls.Add(this.minHeatSetpointLimit);
            this.groupBox10.Controls.Add(this.labelMaxHeatSetPointLimit);
            this.groupBox10.Controls.Add(this.maxCoolSetpointLimit);
            this.groupBox10.Controls.Add(this.labelMinSetPointDeadband);
            this.groupBox10.Controls.Add(this.minCoolSetpointLimit);
            this.groupBox10.Controls.Add(this.labelMinHeatSetPointLimit);
            this.groupBox10.Controls.Add(this.unoccupiedHeatingSetpoint);
            this.groupBox10.Controls.Add(this.remoteSensingLocal);
            this.groupBox10.Controls.Add(this.unoccupiedCoolingSetpoint);
            this.groupBox10.Controls.Add(this.remoteSensingOutdoor);
            this.groupBox10.Controls.Add(this.localTemperatureCalibration);
            this.groupBox10.Controls.Add(this.labelUnoccupiedHeatingSetPoint);
            this.groupBox10.Controls.Add(this.occupiedCoolingSetpoint);
            this.groupBox10.Controls.Add(this.remoteSensingOccupancy);
            this.groupBox10.Controls.Add(this.labelUnoccupiedCoolingSetPoint);
            this.groupBox10.Controls.Add(this.labelLocalTempCalibration);
            this.groupBox10.Controls.Add(this.systemMode);
            this.groupBox10.Controls.Add(this.labelOccupiedCoolingSetPoint);
            this.groupBox10.Controls.Add(this.labelOccupiedHeatingSetPoint);
            this.groupBox10.Location = new System.Drawing.Point(3, 92);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(579, 302);
            this.groupBox10.TabIndex = 62;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Thermostat Settings";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.alarm1);
            this.groupBox24.Controls.Add(this.alarm0);
            this.groupBox24.Controls.Add(this.alarm2);
            this.groupBox24.Enabled = false;
            this.groupBox24.Location = new System.Drawing.Point(16, 238);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(314, 46);
            this.groupBox24.TabIndex = 64;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Alarms";
            // 
            // alarm1
            // 
            this.alarm1.AutoSize = true;
            this.alarm1.Enabled = false;
            this.alarm1.Location = new System.Drawing.Point(94, 19);
            this.alarm1.Name = "alarm1";
            this.alarm1.Size = new System.Drawing.Size(106, 17);
            this.alarm1.TabIndex = 68;
            this.alarm1.Text = "Hardware Failure";
            this.alarm1.UseVisualStyleBackColor = true;
            // 
            // alarm0
            // 
            this.alarm0.AutoSize = true;
            this.alarm0.Enabled = false;
            this.alarm0.Location = new System.Drawing.Point(6, 19);
            this.alarm0.Name = "alarm0";
            this.alarm0.Size = new System.Drawing.Size(74, 17);
            this.alarm0.TabIndex = 67;
            this.alarm0.Text = "Init Failure";
            this.alarm0.UseVisualStyleBackColor = true;
            // 
            // alarm2
            // 
            this.alarm2.AutoSize = true;
            this.alarm2.Enabled = false;
            this.alarm2.Location = new System.Drawing.Point(206, 19);
            this.alarm2.Name = "alarm2";
            this.alarm2.Size = new System.Drawing.Size(109, 17);
            this.alarm2.TabIndex = 69;
            this.alarm2.Text = "Calibration Failure";
            this.alarm2.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(315, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 13);
            this.label22.TabIndex = 81;
            this.label22.Text = "System Mode";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(153, 13);
            this.label21.TabIndex = 80;
            this.label21.Text = "Control Sequence of Operation";
            // 
            // minSetpointDeadband
            // 
            this.minSetpointDeadband.DecimalPlaces = 1;
            this.minSetpointDeadband.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.minSetpointDeadband.Location = new System.Drawing.Point(318, 174);
            this.minSetpointDeadband.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.minSetpointDeadband.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.minSetpointDeadband.Name = "minSetpointDeadband";
            this.minSetpointDeadband.Size = new System.Drawing.Size(62, 20);
            this.minSetpointDeadband.TabIndex = 79;
            this.minSetpointDeadband.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
        }
    }
}
