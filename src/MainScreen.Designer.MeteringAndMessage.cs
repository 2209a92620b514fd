/*
 * Lays out metering, formatting and message tab controls and wires their handlers.
 */
namespace ZigBee_Console
{
    partial class MainScreen
    {
        /// <summary>
        /// Every control it touches must already be constructed.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.touCurrentTier4SumDelLabel.Name = "touCurrentTier4SumDelLabel";
            this.touCurrentTier4SumDelLabel.Size = new System.Drawing.Size(174, 13);
            this.touCurrentTier4SumDelLabel.TabIndex = 24;
            this.touCurrentTier4SumDelLabel.Text = "Current Tier 4 Summation Delivered";
            // 
            // touCurrentTier3SummationReceived
            // 
            this.touCurrentTier3SummationReceived.Enabled = false;
            this.touCurrentTier3SummationReceived.Location = new System.Drawing.Point(201, 170);
            this.touCurrentTier3SummationReceived.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier3SummationReceived.Name = "touCurrentTier3SummationReceived";
            this.touCurrentTier3SummationReceived.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier3SummationReceived.TabIndex = 42;
            // 
            // touCurrentTier4SumRecLabel
            // 
            this.touCurrentTier4SumRecLabel.AutoSize = true;
            this.touCurrentTier4SumRecLabel.Location = new System.Drawing.Point(359, 53);
            this.touCurrentTier4SumRecLabel.Name = "touCurrentTier4SumRecLabel";
            this.touCurrentTier4SumRecLabel.Size = new System.Drawing.Size(175, 13);
            this.touCurrentTier4SumRecLabel.TabIndex = 25;
            this.touCurrentTier4SumRecLabel.Text = "Current Tier 4 Summation Received";
            // 
            // touCurrentTier3SummationDelivered
            // 
            this.touCurrentTier3SummationDelivered.Location = new System.Drawing.Point(201, 144);
            this.touCurrentTier3SummationDelivered.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier3SummationDelivered.Name = "touCurrentTier3SummationDelivered";
            this.touCurrentTier3SummationDelivered.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier3SummationDelivered.TabIndex = 41;
            // 
            // touCurrentTier5SumDelLabel
            // 
            this.touCurrentTier5SumDelLabel.AutoSize = true;
            this.touCurrentTier5SumDelLabel.Location = new System.Drawing.Point(360, 87);
            this.touCurrentTier5SumDelLabel.Name = "touCurrentTier5SumDelLabel";
            this.touCurrentTier5SumDelLabel.Size = new System.Drawing.Size(174, 13);
            this.touCurrentTier5SumDelLabel.TabIndex = 28;
            this.touCurrentTier5SumDelLabel.Text = "Current Tier 5 Summation Delivered";
            // 
            // touCurrentTier2SummationReceived
            // 
            this.touCurrentTier2SummationReceived.Enabled = false;
            this.touCurrentTier2SummationReceived.Location = new System.Drawing.Point(201, 110);
            this.touCurrentTier2SummationReceived.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier2SummationReceived.Name = "touCurrentTier2SummationReceived";
            this.touCurrentTier2SummationReceived.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier2SummationReceived.TabIndex = 40;
            // 
            // touCurrentTier5SumRecLabel
            // 
            this.touCurrentTier5SumRecLabel.AutoSize = true;
            this.touCurrentTier5SumRecLabel.Location = new System.Drawing.Point(359, 113);
            this.touCurrentTier5SumRecLabel.Name = "touCurrentTier5SumRecLabel";
            this.touCurrentTier5SumRecLabel.Size = new System.Drawing.Size(175, 13);
            this.touCurrentTier5SumRecLabel.TabIndex = 29;
            this.touCurrentTier5SumRecLabel.Text = "Current Tier 5 Summation Received";
            // 
            // touCurrentTier2SummationDelivered
            // 
            this.touCurrentTier2SummationDelivered.Location = new System.Drawing.Point(201, 84);
            this.touCurrentTier2SummationDelivered.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier2SummationDelivered.Name = "touCurrentTier2SummationDelivered";
            this.touCurrentTier2SummationDelivered.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier2SummationDelivered.TabIndex = 39;
            // 
            // touCurrentTier6SumDelLabel
            // 
            this.touCurrentTier6SumDelLabel.AutoSize = true;
            this.touCurrentTier6SumDelLabel.Location = new System.Drawing.Point(359, 147);
            this.touCurrentTier6SumDelLabel.Name = "touCurrentTier6SumDelLabel";
            this.touCurrentTier6SumDelLabel.Size = new System.Drawing.Size(174, 13);
            this.touCurrentTier6SumDelLabel.TabIndex = 32;
            this.touCurrentTier6SumDelLabel.Text = "Current Tier 6 Summation Delivered";
            // 
            // touCurrentTier1SummationReceived
            // 
            this.touCurrentTier1SummationReceived.Enabled = false;
            this.touCurrentTier1SummationReceived.Location = new System.Drawing.Point(201, 50);
            this.touCurrentTier1SummationReceived.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier1SummationReceived.Name = "touCurrentTier1SummationReceived";
            this.touCurrentTier1SummationReceived.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier1SummationReceived.TabIndex = 38;
            // 
            // touCurrentTier6SumRecLabel
            // 
            this.touCurrentTier6SumRecLabel.AutoSize = true;
            this.touCurrentTier6SumRecLabel.Location = new System.Drawing.Point(358, 173);
            this.touCurrentTier6SumRecLabel.Name = "touCurrentTier6SumRecLabel";
            this.touCurrentTier6SumRecLabel.Size = new System.Drawing.Size(175, 13);
            this.touCurrentTier6SumRecLabel.TabIndex = 33;
            this.touCurrentTier6SumRecLabel.Text = "Current Tier 6 Summation Received";
            // 
            // touCurrentTier1SummationDelivered
            // 
            this.touCurrentTier1SummationDelivered.Location = new System.Drawing.Point(201, 24);
            this.touCurrentTier1SummationDelivered.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier1SummationDelivered.Name = "touCurrentTier1SummationDelivered";
            this.touCurrentTier1SummationDelivered.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier1SummationDelivered.TabIndex = 37;
            // 
            // espHistoricalConsumption
            // 
            this.espHistoricalConsumption.Controls.Add(this.groupBox54);
            this.espHistoricalConsumption.Location = new System.Drawing.Point(4, 22);
            this.espHistoricalConsumption.Name = "espHistoricalConsumption";
            this.espHistoricalConsumption.Size = new System.Drawing.Size(988, 402);
            this.espHistoricalConsumption.TabIndex = 3;
            this.espHistoricalConsumption.Text = "ESI Historical Consumption";
            this.espHistoricalConsumption.UseVisualStyleBackColor = true;
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.label98);
            this.groupBox54.Controls.Add(this.createESPHistoricalConsumption);
            this.groupBox54.Controls.Add(this.espHCInstantaneousDemand);
            this.groupBox54.Controls.Add(this.espHCPPIntervalStartTimeReceivedTime);
            this.groupBox54.Controls.Add(this.label99);
            this.groupBox54.Controls.Add(this.espHCPPIntervalStartTimeReceivedDate);
            this.groupBox54.Controls.Add(this.espHCCurrentDayConsumptionDelivered);
            this.groupBox54.Controls.Add(this.label106);
            this.groupBox54.Controls.Add(this.label100);
            this.groupBox54.Controls.Add(this.espHCPPIntervalStartTimeDeliveredTime);
            this.groupBox54.Controls.Add(this.espHCCurrentDayConsumptionReceived);
            this.groupBox54.Controls.Add(this.espHCPPIntervalStartTimeDeliveredDate);
            this.groupBox54.Controls.Add(this.label102);
            this.groupBox54.Controls.Add(this.label105);
            this.groupBox54.Controls.Add(this.espHCPreviousDayConsumptionDelivered);
            this.groupBox54.Controls.Add(this.espHCCurrentPartialProfileIntervalValueReceived);
            this.groupBox54.Controls.Add(this.label101);
            this.groupBox54.Controls.Add(this.label104);
            this.groupBox54.Controls.Add(this.espHCPreviousDayConsumptionReceived);
            this.groupBox54.Controls.Add(this.espHCCurrentPartialProfileIntervalValueDelivered);
            this.groupBox54.Controls.Add(this.label103);
            this.groupBox54.Location = new System.Drawing.Point(3, 6);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(672, 304);
            this.groupBox54.TabIndex = 48;
            this.groupBox54.TabStop = false;
            this.groupBox54.Text = "Create ESI Historical Consumption";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(136, 28);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(117, 13);
            this.label98.TabIndex = 0;
            this.label98.Text = "Instantaneous Demand";
            // 
            // createESPHistoricalConsumption
            // 
            this.createESPHistoricalConsumption.Location = new System.Drawing.Point(466, 275);
            this.createESPHistoricalConsumption.Name = "createESPHistoricalConsumption";
            this.createESPHistoricalConsumption.Size = new System.Drawing.Size(200, 23);
            this.createESPHistoricalConsumption.TabIndex = 47;
            this.createESPHistoricalConsumption.Text = "Create ESI Historical Consumption";
            this.createESPHistoricalConsumption.UseVisualStyleBackColor = true;
            this.createESPHistoricalConsumption.Click += new System.EventHandler(this.createESPHistoricalConsumption_Click);
            // 
            // espHCInstantaneousDemand
            // 
            this.espHCInstantaneousDemand.Location = new System.Drawing.Point(259, 26);
            this.espHCInstantaneousDemand.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.espHCInstantaneousDemand.Minimum = new decimal(new int[] {
            16777215,
            0,
            0,
            -2147483648});
            this.espHCInstantaneousDemand.Name = "espHCInstantaneousDemand";
            this.espHCInstantaneousDemand.Size = new System.Drawing.Size(120, 20);
            this.espHCInstantaneousDemand.TabIndex = 1;
            // 
            // espHCPPIntervalStartTimeReceivedTime
            // 
            this.espHCPPIntervalStartTimeReceivedTime.Enabled = false;
            this.espHCPPIntervalStartTimeReceivedTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.espHCPPIntervalStartTimeReceivedTime.Location = new System.Drawing.Point(465, 233);
            this.espHCPPIntervalStartTimeReceivedTime.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.espHCPPIntervalStartTimeReceivedTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.espHCPPIntervalStartTimeReceivedTime.Name = "espHCPPIntervalStartTimeReceivedTime";
            this.espHCPPIntervalStartTimeReceivedTime.ShowUpDown = true;
            this.espHCPPIntervalStartTimeReceivedTime.Size = new System.Drawing.Size(200, 20);
            this.espHCPPIntervalStartTimeReceivedTime.TabIndex = 45;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(78, 54);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(175, 13);
            this.label99.TabIndex = 2;
            this.label99.Text = "Current Day Consumption Delivered";
            // 
            // espHCPPIntervalStartTimeReceivedDate
            // 
            this.espHCPPIntervalStartTimeReceivedDate.Enabled = false;
            this.espHCPPIntervalStartTimeReceivedDate.Location = new System.Drawing.Point(259, 234);
            this.espHCPPIntervalStartTimeReceivedDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.espHCPPIntervalStartTimeReceivedDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.espHCPPIntervalStartTimeReceivedDate.Name = "espHCPPIntervalStartTimeReceivedDate";
            this.espHCPPIntervalStartTimeReceivedDate.Size = new System.Drawing.Size(200, 20);
            this.espHCPPIntervalStartTimeReceivedDate.TabIndex = 44;
            // 
            // espHCCurrentDayConsumptionDelivered
            // 
            this.espHCCurrentDayConsumptionDelivered.Location = new System.Drawing.Point(259, 52);
            this.espHCCurrentDayConsumptionDelivered.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.espHCCurrentDayConsumptionDelivered.Name = "espHCCurrentDayConsumptionDelivered";
            this.espHCCurrentDayConsumptionDelivered.Size = new System.Drawing.Size(120, 20);
            this.espHCCurrentDayConsumptionDelivered.TabIndex = 3;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(11, 238);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(243, 13);
            this.label106.TabIndex = 46;
            this.label106.Text = "Current Partial Profile Interval Start Time Received";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(77, 80);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(176, 13);
            this.label100.TabIndex = 4;
            this.label100.Text = "Current Day Consumption Received";
            // 
            // espHCPPIntervalStartTimeDeliveredTime
            // 
            this.espHCPPIntervalStartTimeDeliveredTime.Enabled = false;
            this.espHCPPIntervalStartTimeDeliveredTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.espHCPPIntervalStartTimeDeliveredTime.Location = new System.Drawing.Point(465, 207);
            this.espHCPPIntervalStartTimeDeliveredTime.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.espHCPPIntervalStartTimeDeliveredTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.espHCPPIntervalStartTimeDeliveredTime.Name = "espHCPPIntervalStartTimeDeliveredTime";
            this.espHCPPIntervalStartTimeDeliveredTime.ShowUpDown = true;
            this.espHCPPIntervalStartTimeDeliveredTime.Size = new System.Drawing.Size(200, 20);
            this.espHCPPIntervalStartTimeDeliveredTime.TabIndex = 42;
            // 
            // espHCCurrentDayConsumptionReceived
            // 
            this.espHCCurrentDayConsumptionReceived.Enabled = false;
            this.espHCCurrentDayConsumptionReceived.Location = new System.Drawing.Point(259, 78);
            this.espHCCurrentDayConsumptionReceived.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.espHCCurrentDayConsumptionReceived.Name = "espHCCurrentDayConsumptionReceived";
            this.espHCCurrentDayConsumptionReceived.Size = new System.Drawing.Size(120, 20);
            this.espHCCurrentDayConsumptionReceived.TabIndex = 5;
            // 
            // espHCPPIntervalStartTimeDeliveredDate
            // 
            this.espHCPPIntervalStartTimeDeliveredDate.Enabled = false;
            this.espHCPPIntervalStartTimeDeliveredDate.Location = new System.Drawing.Point(259, 208);
            this.espHCPPIntervalStartTimeDeliveredDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.espHCPPIntervalStartTimeDeliveredDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.espHCPPIntervalStartTimeDeliveredDate.Name = "espHCPPIntervalStartTimeDeliveredDate";
            this.espHCPPIntervalStartTimeDeliveredDate.Size = new System.Drawing.Size(200, 20);
            this.espHCPPIntervalStartTimeDeliveredDate.TabIndex = 41;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(71, 106);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(182, 13);
            this.label102.TabIndex = 6;
            this.label102.Text = "Previous Day Consumption Delivered";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(12, 211);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(242, 13);
            this.label105.TabIndex = 43;
            this.label105.Text = "Current Partial Profile Interval Start Time Delivered";
            // 
            // espHCPreviousDayConsumptionDelivered
            // 
            this.espHCPreviousDayConsumptionDelivered.Location = new System.Drawing.Point(259, 104);
            this.espHCPreviousDayConsumptionDelivered.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.espHCPreviousDayConsumptionDelivered.Name = "espHCPreviousDayConsumptionDelivered";
            this.espHCPreviousDayConsumptionDelivered.Size = new System.Drawing.Size(120, 20);
            this.espHCPreviousDayConsumptionDelivered.TabIndex = 7;
            // 
            // espHCCurrentPartialProfileIntervalValueReceived
            // 
            this.espHCCurrentPartialProfileIntervalValueReceived.Enabled = false;
            this.espHCCurrentPartialProfileIntervalValueReceived.Location = new System.Drawing.Point(259, 182);
            this.espHCCurrentPartialProfileIntervalValueReceived.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.espHCCurrentPartialProfileIntervalValueReceived.Name = "espHCCurrentPartialProfileIntervalValueReceived";
            this.espHCCurrentPartialProfileIntervalValueReceived.Size = new System.Drawing.Size(120, 20);
            this.espHCCurrentPartialProfileIntervalValueReceived.TabIndex = 13;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(70, 132);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(183, 13);
            this.label101.TabIndex = 8;
            this.label101.Text = "Previous Day Consumption Received";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(31, 184);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(222, 13);
            this.label104.TabIndex = 12;
            this.label104.Text = "Current Partial Profile Interval Value Received";
            // 
            // espHCPreviousDayConsumptionReceived
            // 
            this.espHCPreviousDayConsumptionReceived.Enabled = false;
            this.espHCPreviousDayConsumptionReceived.Location = new System.Drawing.Point(259, 130);
            this.espHCPreviousDayConsumptionReceived.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.espHCPreviousDayConsumptionReceived.Name = "espHCPreviousDayConsumptionReceived";
            this.espHCPreviousDayConsumptionReceived.Size = new System.Drawing.Size(120, 20);
            this.espHCPreviousDayConsumptionReceived.TabIndex = 9;
            // 
            // espHCCurrentPartialProfileIntervalValueDelivered
            // 
            this.espHCCurrentPartialProfileIntervalValueDelivered.Enabled = false;
            this.espHCCurrentPartialProfileIntervalValueDelivered.Location = new System.Drawing.Point(259, 156);
            this.espHCCurrentPartialProfileIntervalValueDelivered.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.espHCCurrentPartialProfileIntervalValueDelivered.Name = "espHCCurrentPartialProfileIntervalValueDelivered";
            this.espHCCurrentPartialProfileIntervalValueDelivered.Size = new System.Drawing.Size(120, 20);
            this.espHCCurrentPartialProfileIntervalValueDelivered.TabIndex = 11;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(32, 158);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(221, 13);
            this.label103.TabIndex = 10;
            this.label103.Text = "Current Partial Profile Interval Value Delivered";
            // 
            // formatting
            // 
            this.formatting.Controls.Add(this.groupBox1);
            this.formatting.Location = new System.Drawing.Point(4, 22);
            this.formatting.Name = "formatting";
            this.formatting.Size = new System.Drawing.Size(988, 402);
            this.formatting.TabIndex = 2;
            this.formatting.Text = "Formatting";
            this.formatting.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fSumFromattingGroupBox);
            this.groupBox1.Controls.Add(this.fSetFormatting);
            this.groupBox1.Controls.Add(this.fDivisor);
            this.groupBox1.Controls.Add(this.fMeteringDeviceTypeLabel);
            this.groupBox1.Controls.Add(this.fMeteringDeviceType);
            this.groupBox1.Controls.Add(this.fDemandFormattingGroupBox);
            this.groupBox1.Controls.Add(this.fMultiplier);
            this.groupBox1.Controls.Add(this.fHistoricalConsumptionFormattingGroupBox);
            this.groupBox1.Controls.Add(this.fUnitOfMeasureLabel);
            this.groupBox1.Controls.Add(this.fUnitOfMeasure);
            this.groupBox1.Controls.Add(this.fMultiplierLabel);
            this.groupBox1.Controls.Add(this.fDivisorLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(971, 379);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Set Formatting";
            // 
            // fSumFromattingGroupBox
            // 
            this.fSumFromattingGroupBox.Controls.Add(this.sumFormatGeneratedValue);
            this.fSumFromattingGroupBox.Controls.Add(this.generateSumFormatValue);
            this.fSumFromattingGroupBox.Controls.Add(this.sumFormattingTestValue);
            this.fSumFromattingGroupBox.Controls.Add(this.label110);
            this.fSumFromattingGroupBox.Controls.Add(this.label76);
            this.fSumFromattingGroupBox.Controls.Add(this.label75);
            this.fSumFromattingGroupBox.Controls.Add(this.fSFNoDigToRight);
            this.fSumFromattingGroupBox.Controls.Add(this.fSFSurpressZeros);
            this.fSumFromattingGroupBox.Controls.Add(this.fSFNoDigToLeft);
            this.fSumFromattingGroupBox.Location = new System.Drawing.Point(53, 151);
            this.fSumFromattingGroupBox.Name = "fSumFromattingGroupBox";
            this.fSumFromattingGroupBox.Size = new System.Drawing.Size(219, 210);
            this.fSumFromattingGroupBox.TabIndex = 8;
            this.fSumFromattingGroupBox.TabStop = false;
            this.fSumFromattingGroupBox.Text = "Summation Formatting";
            // 
            // sumFormatGeneratedValue
            // 
            this.sumFormatGeneratedValue.AutoSize = true;
            this.sumFormatGeneratedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumFormatGeneratedValue.Location = new System.Drawing.Point(6, 147);
            this.sumFormatGeneratedValue.Name = "sumFormatGeneratedValue";
            this.sumFormatGeneratedValue.Size = new System.Drawing.Size(14, 13);
            this.sumFormatGeneratedValue.TabIndex = 24;
            this.sumFormatGeneratedValue.Text = "0";
            // 
            // generateSumFormatValue
            // 
            this.generateSumFormatValue.Location = new System.Drawing.Point(9, 181);
            this.generateSumFormatValue.Name = "generateSumFormatValue";
            this.generateSumFormatValue.Size = new System.Drawing.Size(199, 23);
            this.generateSumFormatValue.TabIndex = 23;
            this.generateSumFormatValue.Text = "Generate Value";
            this.generateSumFormatValue.UseVisualStyleBackColor = true;
            this.generateSumFormatValue.Click += new System.EventHandler(this.generateSumFormatValue_Click);
            // 
            // sumFormattingTestValue
            // 
            this.sumFormattingTestValue.Location = new System.Drawing.Point(88, 23);
            this.sumFormattingTestValue.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.sumFormattingTestValue.Name = "sumFormattingTestValue";
            this.sumFormattingTestValue.Size = new System.Drawing.Size(120, 20);
            this.sumFormattingTestValue.TabIndex = 22;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(6, 25);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(71, 13);
            this.label110.TabIndex = 13;
            this.label110.Text = "TX/RX Value";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 57);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(141, 13);
            this.label76.TabIndex = 11;
            this.label76.Text = "# of Digits to Left of Decimal";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(6, 83);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(148, 13);
            this.label75.TabIndex = 10;
            this.label75.Text = "# of Digits to Right of Decimal";
            // 
            // fSFNoDigToRight
            // 
            this.fSFNoDigToRight.Location = new System.Drawing.Point(170, 81);
            this.fSFNoDigToRight.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.fSFNoDigToRight.Name = "fSFNoDigToRight";
            this.fSFNoDigToRight.Size = new System.Drawing.Size(38, 20);
            this.fSFNoDigToRight.TabIndex = 7;
            // 
            // fSFSurpressZeros
            // 
            this.fSFSurpressZeros.AutoSize = true;
            this.fSFSurpressZeros.Location = new System.Drawing.Point(9, 109);
            this.fSFSurpressZeros.Name = "fSFSurpressZeros";
            this.fSFSurpressZeros.Size = new System.Drawing.Size(141, 17);
            this.fSFSurpressZeros.TabIndex = 9;
            this.fSFSurpressZeros.Text = "Suppress Leading Zeros";
            this.fSFSurpressZeros.UseVisualStyleBackColor = true;
            // 
            // fSFNoDigToLeft
            // 
            this.fSFNoDigToLeft.Location = new System.Drawing.Point(170, 55);
            this.fSFNoDigToLeft.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.fSFNoDigToLeft.Name = "fSFNoDigToLeft";
            this.fSFNoDigToLeft.Size = new System.Drawing.Size(38, 20);
            this.fSFNoDigToLeft.TabIndex = 8;
            // 
            // fSetFormatting
            // 
            this.fSetFormatting.Location = new System.Drawing.Point(807, 350);
            this.fSetFormatting.Name = "fSetFormatting";
            this.fSetFormatting.Size = new System.Drawing.Size(158, 23);
            this.fSetFormatting.TabIndex = 37;
            this.fSetFormatting.Text = "Set Formatting";
            this.fSetFormatting.UseVisualStyleBackColor = true;
            this.fSetFormatting.Click += new System.EventHandler(this.fSetFormatting_Click);
            // 
            // fDivisor
            // 
            this.fDivisor.Location = new System.Drawing.Point(141, 108);
            this.fDivisor.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.fDivisor.Name = "fDivisor";
            this.fDivisor.Size = new System.Drawing.Size(120, 20);
            this.fDivisor.TabIndex = 39;
            // 
            // fMeteringDeviceTypeLabel
            // 
            this.fMeteringDeviceTypeLabel.AutoSize = true;
            this.fMeteringDeviceTypeLabel.Location = new System.Drawing.Point(23, 32);
            this.fMeteringDeviceTypeLabel.Name = "fMeteringDeviceTypeLabel";
            this.fMeteringDeviceTypeLabel.Size = new System.Drawing.Size(112, 13);
            this.fMeteringDeviceTypeLabel.TabIndex = 14;
            this.fMeteringDeviceTypeLabel.Text = "Metering Device Type";
            // 
            // fMeteringDeviceType
            // 
            this.fMeteringDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fMeteringDeviceType.FormattingEnabled = true;
            this.fMeteringDeviceType.Items.AddRange(new object[] {
            "Electric Metering",
            "Gas Metering",
            "Water Metering",
            "Thermal Metering",
            "Pressure Metering",
            "Mirrored Gas Metering",
            "Mirrored Water Metering",
            "Mirrored Thermal Metering",
            "Mirrored Pressure Metering"});
            this.fMeteringDeviceType.Location = new System.Drawing.Point(141, 29);
            this.fMeteringDeviceType.Name = "fMeteringDeviceType";
            this.fMeteringDeviceType.Size = new System.Drawing.Size(148, 21);
            this.fMeteringDeviceType.TabIndex = 15;
            // 
            // fDemandFormattingGroupBox
            // 
            this.fDemandFormattingGroupBox.Controls.Add(this.demandFormatGeneratedValue);
            this.fDemandFormattingGroupBox.Controls.Add(this.generateDemandFormatValue);
            this.fDemandFormattingGroupBox.Controls.Add(this.demandFormattingTestValue);
            this.fDemandFormattingGroupBox.Controls.Add(this.label111);
            this.fDemandFormattingGroupBox.Controls.Add(this.label77);
            this.fDemandFormattingGroupBox.Controls.Add(this.label78);
            this.fDemandFormattingGroupBox.Controls.Add(this.fDFNoDigToRight);
            this.fDemandFormattingGroupBox.Controls.Add(this.fDFSurpressZeros);
            this.fDemandFormattingGroupBox.Controls.Add(this.fDFNoDigToLeft);
            this.fDemandFormattingGroupBox.Location = new System.Drawing.Point(278, 151);
            this.fDemandFormattingGroupBox.Name = "fDemandFormattingGroupBox";
            this.fDemandFormattingGroupBox.Size = new System.Drawing.Size(219, 210);
            this.fDemandFormattingGroupBox.TabIndex = 12;
            this.fDemandFormattingGroupBox.TabStop = false;
            this.fDemandFormattingGroupBox.Text = "Demand Formatting";
            // 
            // demandFormatGeneratedValue
            // 
            this.demandFormatGeneratedValue.AutoSize = true;
            this.demandFormatGeneratedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.demandFormatGeneratedValue.Location = new System.Drawing.Point(6, 147);
            this.demandFormatGeneratedValue.Name = "demandFormatGeneratedValue";
            this.demandFormatGeneratedValue.Size = new System.Drawing.Size(14, 13);
            this.demandFormatGeneratedValue.TabIndex = 25;
            this.demandFormatGeneratedValue.Text = "0";
            // 
            // generateDemandFormatValue
            // 
            this.generateDemandFormatValue.Location = new System.Drawing.Point(9, 181);
            this.generateDemandFormatValue.Name = "generateDemandFormatValue";
            this.generateDemandFormatValue.Size = new System.Drawing.Size(199, 23);
            this.generateDemandFormatValue.TabIndex = 24;
            this.generateDemandFormatValue.Text = "Generate Value";
            this.generateDemandFormatValue.UseVisualStyleBackColor = true;
            this.generateDemandFormatValue.Click += new System.EventHandler(this.generateDemandFormatValue_Click);
            // 
            // demandFormattingTestValue
            // 
            this.demandFormattingTestValue.Location = new System.Drawing.Point(88, 23);
            this.demandFormattingTestValue.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.demandFormattingTestValue.Name = "demandFormattingTestValue";
            this.demandFormattingTestValue.Size = new System.Drawing.Size(120, 20);
            this.demandFormattingTestValue.TabIndex = 23;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(6, 25);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(71, 13);
            this.label111.TabIndex = 14;
            this.label111.Text = "TX/RX Value";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 57);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(141, 13);
            this.label77.TabIndex = 11;
            this.label77.Text = "# of Digits to Left of Decimal";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 83);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(148, 13);
            this.label78.TabIndex = 10;
            this.label78.Text = "# of Digits to Right of Decimal";
            // 
            // fDFNoDigToRight
            // 
            this.fDFNoDigToRight.Location = new System.Drawing.Point(170, 81);
            this.fDFNoDigToRight.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.fDFNoDigToRight.Name = "fDFNoDigToRight";
            this.fDFNoDigToRight.Size = new System.Drawing.Size(38, 20);
            this.fDFNoDigToRight.TabIndex = 7;
            // 
            // fDFSurpressZeros
            // 
            this.fDFSurpressZeros.AutoSize = true;
            this.fDFSurpressZeros.Location = new System.Drawing.Point(9, 109);
            this.fDFSurpressZeros.Name = "fDFSurpressZeros";
            this.fDFSurpressZeros.Size = new System.Drawing.Size(141, 17);
            this.fDFSurpressZeros.TabIndex = 9;
            this.fDFSurpressZeros.Text = "Suppress Leading Zeros";
            this.fDFSurpressZeros.UseVisualStyleBackColor = true;
            // 
            // fDFNoDigToLeft
            // 
            this.fDFNoDigToLeft.Location = new System.Drawing.Point(170, 55);
            this.fDFNoDigToLeft.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.fDFNoDigToLeft.Name = "fDFNoDigToLeft";
            this.fDFNoDigToLeft.Size = new System.Drawing.Size(38, 20);
            this.fDFNoDigToLeft.TabIndex = 8;
            // 
            // fMultiplier
            // 
            this.fMultiplier.Location = new System.Drawing.Point(141, 82);
            this.fMultiplier.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.fMultiplier.Name = "fMultiplier";
            this.fMultiplier.Size = new System.Drawing.Size(120, 20);
            this.fMultiplier.TabIndex = 38;
            // 
            // fHistoricalConsumptionFormattingGroupBox
            // 
            this.fHistoricalConsumptionFormattingGroupBox.Controls.Add(this.hcFormatGeneratedValue);
            this.fHistoricalConsumptionFormattingGroupBox.Controls.Add(this.generateHCFormatValue);
            this.fHistoricalConsumptionFormattingGroupBox.Controls.Add(this.hcFormattingTestValue);
            this.fHistoricalConsumptionFormattingGroupBox.Controls.Add(this.label112);
            this.fHistoricalConsumptionFormattingGroupBox.Controls.Add(this.label79);
            this.fHistoricalConsumptionFormattingGroupBox.Controls.Add(this.label80);
            this.fHistoricalConsumptionFormattingGroupBox.Controls.Add(this.fHCFNoDigToRight);
            this.fHistoricalConsumptionFormattingGroupBox.Controls.Add(this.fHCFSurpressZeros);
            this.fHistoricalConsumptionFormattingGroupBox.Controls.Add(this.fHCFNoDigToLeft);
            this.fHistoricalConsumptionFormattingGroupBox.Location = new System.Drawing.Point(503, 151);
            this.fHistoricalConsumptionFormattingGroupBox.Name = "fHistoricalConsumptionFormattingGroupBox";
            this.fHistoricalConsumptionFormattingGroupBox.Size = new System.Drawing.Size(219, 210);
            this.fHistoricalConsumptionFormattingGroupBox.TabIndex = 13;
            this.fHistoricalConsumptionFormattingGroupBox.TabStop = false;
            this.fHistoricalConsumptionFormattingGroupBox.Text = "Historical Consumption Formatting";
            // 
            // hcFormatGeneratedValue
            // 
            this.hcFormatGeneratedValue.AutoSize = true;
            this.hcFormatGeneratedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hcFormatGeneratedValue.Location = new System.Drawing.Point(6, 147);
            this.hcFormatGeneratedValue.Name = "hcFormatGeneratedValue";
            this.hcFormatGeneratedValue.Size = new System.Drawing.Size(14, 13);
            this.hcFormatGeneratedValue.TabIndex = 26;
            this.hcFormatGeneratedValue.Text = "0";
            // 
            // generateHCFormatValue
            // 
            this.generateHCFormatValue.Location = new System.Drawing.Point(9, 181);
            this.generateHCFormatValue.Name = "generateHCFormatValue";
            this.generateHCFormatValue.Size = new System.Drawing.Size(199, 23);
            this.generateHCFormatValue.TabIndex = 25;
            this.generateHCFormatValue.Text = "Generate Value";
            this.generateHCFormatValue.UseVisualStyleBackColor = true;
            this.generateHCFormatValue.Click += new System.EventHandler(this.generateHCFormatValue_Click);
            // 
            // hcFormattingTestValue
            // 
            this.hcFormattingTestValue.Location = new System.Drawing.Point(88, 23);
            this.hcFormattingTestValue.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.hcFormattingTestValue.Name = "hcFormattingTestValue";
            this.hcFormattingTestValue.Size = new System.Drawing.Size(120, 20);
            this.hcFormattingTestValue.TabIndex = 40;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(6, 25);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(71, 13);
            this.label112.TabIndex = 40;
            this.label112.Text = "TX/RX Value";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 57);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(141, 13);
            this.label79.TabIndex = 11;
            this.label79.Text = "# of Digits to Left of Decimal";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 83);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(148, 13);
            this.label80.TabIndex = 10;
            this.label80.Text = "# of Digits to Right of Decimal";
            // 
            // fHCFNoDigToRight
            // 
            this.fHCFNoDigToRight.Location = new System.Drawing.Point(170, 81);
            this.fHCFNoDigToRight.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.fHCFNoDigToRight.Name = "fHCFNoDigToRight";
            this.fHCFNoDigToRight.Size = new System.Drawing.Size(38, 20);
            this.fHCFNoDigToRight.TabIndex = 7;
            // 
            // fHCFSurpressZeros
            // 
            this.fHCFSurpressZeros.AutoSize = true;
            this.fHCFSurpressZeros.Location = new System.Drawing.Point(9, 109);
            this.fHCFSurpressZeros.Name = "fHCFSurpressZeros";
            this.fHCFSurpressZeros.Size = new System.Drawing.Size(141, 17);
            this.fHCFSurpressZeros.TabIndex = 9;
            this.fHCFSurpressZeros.Text = "Suppress Leading Zeros";
            this.fHCFSurpressZeros.UseVisualStyleBackColor = true;
            // 
            // fHCFNoDigToLeft
            // 
            this.fHCFNoDigToLeft.Location = new System.Drawing.Point(170, 55);
            this.fHCFNoDigToLeft.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.fHCFNoDigToLeft.Name = "fHCFNoDigToLeft";
            this.fHCFNoDigToLeft.Size = new System.Drawing.Size(38, 20);
            this.fHCFNoDigToLeft.TabIndex = 8;
            // 
            // fUnitOfMeasureLabel
            // 
            this.fUnitOfMeasureLabel.AutoSize = true;
            this.fUnitOfMeasureLabel.Location = new System.Drawing.Point(53, 59);
            this.fUnitOfMeasureLabel.Name = "fUnitOfMeasureLabel";
            this.fUnitOfMeasureLabel.Size = new System.Drawing.Size(82, 13);
            this.fUnitOfMeasureLabel.TabIndex = 0;
            this.fUnitOfMeasureLabel.Text = "Unit of Measure";
            // 
            // fUnitOfMeasure
            // 
            this.fUnitOfMeasure.FormattingEnabled = true;
            this.fUnitOfMeasure.Location = new System.Drawing.Point(141, 56);
            this.fUnitOfMeasure.Name = "fUnitOfMeasure";
            this.fUnitOfMeasure.Size = new System.Drawing.Size(148, 21);
            this.fUnitOfMeasure.TabIndex = 1;
            // 
            // fMultiplierLabel
            // 
            this.fMultiplierLabel.AutoSize = true;
            this.fMultiplierLabel.Location = new System.Drawing.Point(87, 84);
            this.fMultiplierLabel.Name = "fMultiplierLabel";
            this.fMultiplierLabel.Size = new System.Drawing.Size(48, 13);
            this.fMultiplierLabel.TabIndex = 2;
            this.fMultiplierLabel.Text = "Multiplier";
            // 
            // fDivisorLabel
            // 
            this.fDivisorLabel.AutoSize = true;
            this.fDivisorLabel.Location = new System.Drawing.Point(96, 110);
            this.fDivisorLabel.Name = "fDivisorLabel";
            this.fDivisorLabel.Size = new System.Drawing.Size(39, 13);
            this.fDivisorLabel.TabIndex = 4;
            this.fDivisorLabel.Text = "Divisor";
            // 
            // msAndLpc
            // 
            this.msAndLpc.Controls.Add(this.groupBox53);
            this.msAndLpc.Controls.Add(this.groupBox52);
            this.msAndLpc.Location = new System.Drawing.Point(4, 22);
            this.msAndLpc.Name = "msAndLpc";
            this.msAndLpc.Size = new System.Drawing.Size(988, 402);
            this.msAndLpc.TabIndex = 5;
            this.msAndLpc.Text = "Meter Status && Load Profile Configuration";
            this.msAndLpc.UseVisualStyleBackColor = true;
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.lpcMaXNoProfilesDeliveredLabel);
            this.groupBox53.Controls.Add(this.lpcMaxNumberOfPeriodsDelivered);
            this.groupBox53.Controls.Add(this.lpcSetLoadProfileConfiguration);
            this.groupBox53.Location = new System.Drawing.Point(3, 140);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(486, 84);
            this.groupBox53.TabIndex = 40;
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "Set Load Profile Configuration";
            // 
            // lpcMaXNoProfilesDeliveredLabel
            // 
            this.lpcMaXNoProfilesDeliveredLabel.AutoSize = true;
            this.lpcMaXNoProfilesDeliveredLabel.Location = new System.Drawing.Point(22, 29);
            this.lpcMaXNoProfilesDeliveredLabel.Name = "lpcMaXNoProfilesDeliveredLabel";
            this.lpcMaXNoProfilesDeliveredLabel.Size = new System.Drawing.Size(189, 13);
            this.lpcMaXNoProfilesDeliveredLabel.TabIndex = 0;
            this.lpcMaXNoProfilesDeliveredLabel.Text = "Maximum Number of Periods Delivered";
            // 
            // lpcMaxNumberOfPeriodsDelivered
            // 
            this.lpcMaxNumberOfPeriodsDelivered.Location = new System.Drawing.Point(217, 27);
            this.lpcMaxNumberOfPeriodsDelivered.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.lpcMaxNumberOfPeriodsDelivered.Name = "lpcMaxNumberOfPeriodsDelivered";
            this.lpcMaxNumberOfPeriodsDelivered.Size = new System.Drawing.Size(55, 20);
            this.lpcMaxNumberOfPeriodsDelivered.TabIndex = 1;
            // 
            // lpcSetLoadProfileConfiguration
            // 
            this.lpcSetLoadProfileConfiguration.Location = new System.Drawing.Point(322, 55);
            this.lpcSetLoadProfileConfiguration.Name = "lpcSetLoadProfileConfiguration";
            this.lpcSetLoadProfileConfiguration.Size = new System.Drawing.Size(158, 23);
            this.lpcSetLoadProfileConfiguration.TabIndex = 38;
            this.lpcSetLoadProfileConfiguration.Text = "Set Load Profile Configuration";
            this.lpcSetLoadProfileConfiguration.UseVisualStyleBackColor = true;
            this.lpcSetLoadProfileConfiguration.Click += new System.EventHandler(this.lpcSetLoadProfileConfiguration_Click);
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.msCheckMeter);
            this.groupBox52.Controls.Add(this.msSetMeterStatus);
            this.groupBox52.Controls.Add(this.msLowBattery);
            this.groupBox52.Controls.Add(this.msServiceDisconnectOpen);
            this.groupBox52.Controls.Add(this.msTamperDetect);
            this.groupBox52.Controls.Add(this.msLeakDetect);
            this.groupBox52.Controls.Add(this.msPowerFailure);
            this.groupBox52.Controls.Add(this.msPowerQuality);
            this.groupBox52.Location = new System.Drawing.Point(3, 6);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(486, 128);
            this.groupBox52.TabIndex = 39;
            this.groupBox52.TabStop = false;
            this.groupBox52.Text = "Set Meter Status";
            // 
            // msCheckMeter
            // 
            this.msCheckMeter.AutoSize = true;
            this.msCheckMeter.Location = new System.Drawing.Point(25, 29);
            this.msCheckMeter.Name = "msCheckMeter";
            this.msCheckMeter.Size = new System.Drawing.Size(87, 17);
            this.msCheckMeter.TabIndex = 0;
            this.msCheckMeter.Text = "Check Meter";
            this.msCheckMeter.UseVisualStyleBackColor = true;
            // 
            // msSetMeterStatus
            // 
            this.msSetMeterStatus.Location = new System.Drawing.Point(322, 99);
            this.msSetMeterStatus.Name = "msSetMeterStatus";
            this.msSetMeterStatus.Size = new System.Drawing.Size(158, 23);
            this.msSetMeterStatus.TabIndex = 37;
            this.msSetMeterStatus.Text = "Set Meter Status";
            this.msSetMeterStatus.UseVisualStyleBackColor = true;
            this.msSetMeterStatus.Click += new System.EventHandler(this.msSetMeterStatus_Click);
            // 
            // msLowBattery
            // 
            this.msLowBattery.AutoSize = true;
            this.msLowBattery.Location = new System.Drawing.Point(25, 52);
            this.msLowBattery.Name = "msLowBattery";
            this.msLowBattery.Size = new System.Drawing.Size(82, 17);
            this.msLowBattery.TabIndex = 1;
            this.msLowBattery.Text = "Low Battery";
            this.msLowBattery.UseVisualStyleBackColor = true;
            // 
            // msServiceDisconnectOpen
            // 
            this.msServiceDisconnectOpen.AutoSize = true;
            this.msServiceDisconnectOpen.Location = new System.Drawing.Point(286, 52);
            this.msServiceDisconnectOpen.Name = "msServiceDisconnectOpen";
            this.msServiceDisconnectOpen.Size = new System.Drawing.Size(148, 17);
            this.msServiceDisconnectOpen.TabIndex = 6;
            this.msServiceDisconnectOpen.Text = "Service Disconnect Open";
            this.msServiceDisconnectOpen.UseVisualStyleBackColor = true;
            // 
            // msTamperDetect
            // 
            this.msTamperDetect.AutoSize = true;
            this.msTamperDetect.Location = new System.Drawing.Point(25, 75);
            this.msTamperDetect.Name = "msTamperDetect";
            this.msTamperDetect.Size = new System.Drawing.Size(97, 17);
            this.msTamperDetect.TabIndex = 2;
            this.msTamperDetect.Text = "Tamper Detect";
            this.msTamperDetect.UseVisualStyleBackColor = true;
            // 
            // msLeakDetect
            // 
            this.msLeakDetect.AutoSize = true;
            this.msLeakDetect.Location = new System.Drawing.Point(286, 29);
            this.msLeakDetect.Name = "msLeakDetect";
            this.msLeakDetect.Size = new System.Drawing.Size(85, 17);
            this.msLeakDetect.TabIndex = 5;
            this.msLeakDetect.Text = "Leak Detect";
            this.msLeakDetect.UseVisualStyleBackColor = true;
            // 
            // msPowerFailure
            // 
            this.msPowerFailure.AutoSize = true;
            this.msPowerFailure.Location = new System.Drawing.Point(158, 29);
            this.msPowerFailure.Name = "msPowerFailure";
            this.msPowerFailure.Size = new System.Drawing.Size(90, 17);
            this.msPowerFailure.TabIndex = 3;
            this.msPowerFailure.Text = "Power Failure";
            this.msPowerFailure.UseVisualStyleBackColor = true;
            // 
            // msPowerQuality
            // 
            this.msPowerQuality.AutoSize = true;
            this.msPowerQuality.Location = new System.Drawing.Point(158, 52);
            this.msPowerQuality.Name = "msPowerQuality";
            this.msPowerQuality.Size = new System.Drawing.Size(91, 17);
            this.msPowerQuality.TabIndex = 4;
            this.msPowerQuality.Text = "Power Quality";
            this.msPowerQuality.UseVisualStyleBackColor = true;
            // 
            // AMI_Message
            // 
            this.AMI_Message.Controls.Add(this.groupBox29);
            this.AMI_Message.Controls.Add(this.groupBox28);
            this.AMI_Message.Controls.Add(this.groupBox27);
            this.AMI_Message.ImageIndex = 5;
            this.AMI_Message.Location = new System.Drawing.Point(4, 23);
            this.AMI_Message.Name = "AMI_Message";
            this.AMI_Message.Size = new System.Drawing.Size(1002, 434);
            this.AMI_Message.TabIndex = 6;
            this.AMI_Message.Text = "Message";
            this.AMI_Message.UseVisualStyleBackColor = true;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.clearMessageConfirmations);
            this.groupBox29.Controls.Add(this.messageConfirmations);
            this.groupBox29.Location = new System.Drawing.Point(586, 6);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(409, 409);
            this.groupBox29.TabIndex = 88;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Message Confirmations";
            // 
            // clearMessageConfirmations
            // 
            this.clearMessageConfirmations.Location = new System.Drawing.Point(328, 363);
            this.clearMessageConfirmations.Name = "clearMessageConfirmations";
            this.clearMessageConfirmations.Size = new System.Drawing.Size(75, 23);
            this.clearMessageConfirmations.TabIndex = 5;
            this.clearMessageConfirmations.Text = "Clear";
            this.clearMessageConfirmations.UseVisualStyleBackColor = true;
            this.clearMessageConfirmations.Click += new System.EventHandler(this.clearMessageConfirmations_Click);
            // 
            // messageConfirmations
            // 
            this.messageConfirmations.AllowUserToAddRows = false;
            this.messageConfirmations.AllowUserToDeleteRows = false;
            this.messageConfirmations.AllowUserToResizeColumns = false;
            this.messageConfirmations.AllowUserToResizeRows = false;
            this.messageConfirmations.BackgroundColor = System.Drawing.SystemColors.Window;
            this.messageConfirmations.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.messageConfirmations.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.messageConfirmations.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.messageConfirmations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.messageConfirmations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.messageConfirmations.DefaultCellStyle = dataGridViewCellStyle2;
            this.messageConfirmations.Location = new System.Drawing.Point(6, 19);
            this.messageConfirmations.MultiSelect = false;
            this.messageConfirmations.Name = "messageConfirmations";
            this.messageConfirmations.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.messageConfirmations.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.messageConfirmations.RowHeadersVisible = false;
            this.messageConfirmations.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.messageConfirmations.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageConfirmations.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.messageConfirmations.Size = new System.Drawing.Size(397, 338);
            this.messageConfirmations.TabIndex = 4;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.AMIMessageCancelID);
            this.groupBox28.Controls.Add(this.label70);
            this.groupBox28.Controls.Add(this.AMIMessageCancel);
            this.groupBox28.Controls.Add(this.label69);
            this.groupBox28.Controls.Add(this.AMIMessageCancelTransmissionType);
            this.groupBox28.Controls.Add(this.AMIMessageCancelImportance);
            this.groupBox28.Controls.Add(this.label68);
            this.groupBox28.Location = new System.Drawing.Point(3, 267);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(577, 148);
            this.groupBox28.TabIndex = 87;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Cancel Message";
            // 
            // AMIMessageCancelID
            // 
            this.AMIMessageCancelID.Location = new System.Drawing.Point(112, 22);
            this.AMIMessageCancelID.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.AMIMessageCancelID.Name = "AMIMessageCancelID";
            this.AMIMessageCancelID.Size = new System.Drawing.Size(120, 20);
            this.AMIMessageCancelID.TabIndex = 91;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(42, 25);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(64, 13);
            this.label70.TabIndex = 47;
            this.label70.Text = "Message ID";
            // 
            // AMIMessageCancel
            // 
            this.AMIMessageCancel.Location = new System.Drawing.Point(420, 119);
            this.AMIMessageCancel.Name = "AMIMessageCancel";
            this.AMIMessageCancel.Size = new System.Drawing.Size(151, 23);
            this.AMIMessageCancel.TabIndex = 54;
            this.AMIMessageCancel.Text = "Cancel Message";
            this.AMIMessageCancel.UseVisualStyleBackColor = true;
            this.AMIMessageCancel.Click += new System.EventHandler(this.AMIMessageCancel_Click);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(9, 51);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(97, 13);
            this.label69.TabIndex = 49;
            this.label69.Text = "Normal / Inter-PAN";
            // 
            // AMIMessageCancelTransmissionType
            // 
            this.AMIMessageCancelTransmissionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AMIMessageCancelTransmissionType.FormattingEnabled = true;
            this.AMIMessageCancelTransmissionType.Items.AddRange(new object[] {
            "Normal Transmission",
            "Normal Transmission and Inter-PAN",
            "Inter-PAN Transmission"});
            this.AMIMessageCancelTransmissionType.Location = new System.Drawing.Point(112, 48);
            this.AMIMessageCancelTransmissionType.Name = "AMIMessageCancelTransmissionType";
            this.AMIMessageCancelTransmissionType.Size = new System.Drawing.Size(202, 21);
            this.AMIMessageCancelTransmissionType.TabIndex = 9;
            // 
            // AMIMessageCancelImportance
            // 
            this.AMIMessageCancelImportance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AMIMessageCancelImportance.FormattingEnabled = true;
            this.AMIMessageCancelImportance.Items.AddRange(new object[] {
            "Low",
            "Medium",
            "High",
            "Critical"});
            this.AMIMessageCancelImportance.Location = new System.Drawing.Point(112, 75);
            this.AMIMessageCancelImportance.Name = "AMIMessageCancelImportance";
            this.AMIMessageCancelImportance.Size = new System.Drawing.Size(121, 21);
            this.AMIMessageCancelImportance.TabIndex = 10;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(46, 78);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(60, 13);
            this.label68.TabIndex = 51;
            this.label68.Text = "Importance";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.messagingStartTimeNow);
            this.groupBox27.Controls.Add(this.AMIMessageID);
            this.groupBox27.Controls.Add(this.messagingCurrentTime);
            this.groupBox27.Controls.Add(this.label62);
            this.groupBox27.Controls.Add(this.getCurrentUTCTimeForMessaging);
            this.groupBox27.Controls.Add(this.label64);
            this.groupBox27.Controls.Add(this.AMIMessageTransmissionType);
            this.groupBox27.Controls.Add(this.label65);
            this.groupBox27.Controls.Add(this.AMIMessageImportance);
            this.groupBox27.Controls.Add(this.AMIMessageConfirmation);
            this.groupBox27.Controls.Add(this.label66);
            this.groupBox27.Controls.Add(this.AMIMessageText);
            this.groupBox27.Controls.Add(this.label67);
            this.groupBox27.Controls.Add(this.AMIMessageStartDate);
            this.groupBox27.Controls.Add(this.AMIMessageDurationMax);
            this.groupBox27.Controls.Add(this.AMIMessageStartTime);
            this.groupBox27.Controls.Add(this.AMIMessageDuration);
            this.groupBox27.Controls.Add(this.AMICreateMessage);
            this.groupBox27.Controls.Add(this.label25);
            this.groupBox27.Location = new System.Drawing.Point(3, 6);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(577, 255);
            this.groupBox27.TabIndex = 86;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Create Message";
            // 
            // messagingStartTimeNow
            // 
            this.messagingStartTimeNow.AutoSize = true;
            this.messagingStartTimeNow.Location = new System.Drawing.Point(460, 62);
            this.messagingStartTimeNow.Name = "messagingStartTimeNow";
            this.messagingStartTimeNow.Size = new System.Drawing.Size(48, 17);
            this.messagingStartTimeNow.TabIndex = 91;
            this.messagingStartTimeNow.Text = "Now";
            this.messagingStartTimeNow.UseVisualStyleBackColor = true;
            this.messagingStartTimeNow.CheckedChanged += new System.EventHandler(this.messagingStartTimeNow_CheckedChanged);
            // 
            // AMIMessageID
            // 
            this.AMIMessageID.Location = new System.Drawing.Point(114, 19);
            this.AMIMessageID.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.AMIMessageID.Name = "AMIMessageID";
            this.AMIMessageID.Size = new System.Drawing.Size(120, 20);
            this.AMIMessageID.TabIndex = 90;
            // 
            // messagingCurrentTime
            // 
            this.messagingCurrentTime.Location = new System.Drawing.Point(320, 58);
            this.messagingCurrentTime.Name = "messagingCurrentTime";
            this.messagingCurrentTime.Size = new System.Drawing.Size(134, 23);
            this.messagingCurrentTime.TabIndex = 85;
            this.messagingCurrentTime.Text = "Current UTC Time";
            this.messagingCurrentTime.UseVisualStyleBackColor = true;
            this.messagingCurrentTime.Click += new System.EventHandler(this.messagingCurrentTime_Click);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(44, 22);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(64, 13);
            this.label62.TabIndex = 30;
            this.label62.Text = "Message ID";
            // 
            // getCurrentUTCTimeForMessaging
            // 
            this.getCurrentUTCTimeForMessaging.Location = new System.Drawing.Point(320, 17);
            this.getCurrentUTCTimeForMessaging.Name = "getCurrentUTCTimeForMessaging";
            this.getCurrentUTCTimeForMessaging.Size = new System.Drawing.Size(134, 23);
            this.getCurrentUTCTimeForMessaging.TabIndex = 56;
            this.getCurrentUTCTimeForMessaging.Text = "Current UTC Time";
            this.getCurrentUTCTimeForMessaging.UseVisualStyleBackColor = true;
            this.getCurrentUTCTimeForMessaging.Click += new System.EventHandler(this.getCurrentUTCTimeForMessaging_Click);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(11, 125);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(97, 13);
            this.label64.TabIndex = 33;
            this.label64.Text = "Normal / Inter-PAN";
            // 
            // AMIMessageTransmissionType
            // 
            this.AMIMessageTransmissionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AMIMessageTransmissionType.FormattingEnabled = true;
            this.AMIMessageTransmissionType.Items.AddRange(new object[] {
            "Normal Transmission",
            "Normal Transmission and Inter-PAN",
            "Inter-PAN Transmission"});
            this.AMIMessageTransmissionType.Location = new System.Drawing.Point(114, 122);
            this.AMIMessageTransmissionType.Name = "AMIMessageTransmissionType";
            this.AMIMessageTransmissionType.Size = new System.Drawing.Size(200, 21);
            this.AMIMessageTransmissionType.TabIndex = 5;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(48, 152);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(60, 13);
            this.label65.TabIndex = 35;
            this.label65.Text = "Importance";
            // 
            // AMIMessageImportance
            // 
            this.AMIMessageImportance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AMIMessageImportance.FormattingEnabled = true;
            this.AMIMessageImportance.Items.AddRange(new object[] {
            "Low",
            "Medium",
            "High",
            "Critical"});
            this.AMIMessageImportance.Location = new System.Drawing.Point(114, 149);
            this.AMIMessageImportance.Name = "AMIMessageImportance";
            this.AMIMessageImportance.Size = new System.Drawing.Size(121, 21);
            this.AMIMessageImportance.TabIndex = 6;
            // 
            // AMIMessageConfirmation
            // 
            this.AMIMessageConfirmation.AutoSize = true;
            this.AMIMessageConfirmation.Location = new System.Drawing.Point(114, 176);
            this.AMIMessageConfirmation.Name = "AMIMessageConfirmation";
            this.AMIMessageConfirmation.Size = new System.Drawing.Size(176, 17);
            this.AMIMessageConfirmation.TabIndex = 37;
            this.AMIMessageConfirmation.Text = "Message Confirmation Required";
            this.AMIMessageConfirmation.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(34, 202);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(74, 13);
            this.label66.TabIndex = 38;
            this.label66.Text = "Message Text";
            // 
            // AMIMessageText
            // 
            this.AMIMessageText.Location = new System.Drawing.Point(114, 199);
            this.AMIMessageText.MaxLength = 150;
            this.AMIMessageText.Name = "AMIMessageText";
            this.AMIMessageText.Size = new System.Drawing.Size(343, 20);
            this.AMIMessageText.TabIndex = 7;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(53, 48);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(55, 13);
            this.label67.TabIndex = 40;
            this.label67.Text = "Start Time";
            // 
            // AMIMessageStartDate
            // 
            this.AMIMessageStartDate.Location = new System.Drawing.Point(114, 45);
            this.AMIMessageStartDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.AMIMessageStartDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.AMIMessageStartDate.Name = "AMIMessageStartDate";
            this.AMIMessageStartDate.Size = new System.Drawing.Size(200, 20);
            this.AMIMessageStartDate.TabIndex = 2;
            // 
            // AMIMessageDurationMax
            // 
            this.AMIMessageDurationMax.Location = new System.Drawing.Point(320, 93);
            this.AMIMessageDurationMax.Name = "AMIMessageDurationMax";
            this.AMIMessageDurationMax.Size = new System.Drawing.Size(134, 23);
            this.AMIMessageDurationMax.TabIndex = 46;
            this.AMIMessageDurationMax.Text = "Until Changed";
            this.AMIMessageDurationMax.UseVisualStyleBackColor = true;
            this.AMIMessageDurationMax.Click += new System.EventHandler(this.AMIMessageDurationMax_Click);
            // 
            // AMIMessageStartTime
            // 
            this.AMIMessageStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.AMIMessageStartTime.Location = new System.Drawing.Point(114, 71);
            this.AMIMessageStartTime.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.AMIMessageStartTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.AMIMessageStartTime.Name = "AMIMessageStartTime";
            this.AMIMessageStartTime.ShowUpDown = true;
            this.AMIMessageStartTime.Size = new System.Drawing.Size(200, 20);
            this.AMIMessageStartTime.TabIndex = 3;
            // 
            // AMIMessageDuration
            // 
            this.AMIMessageDuration.Location = new System.Drawing.Point(114, 96);
            this.AMIMessageDuration.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.AMIMessageDuration.Name = "AMIMessageDuration";
            this.AMIMessageDuration.Size = new System.Drawing.Size(120, 20);
            this.AMIMessageDuration.TabIndex = 4;
            // 
            // AMICreateMessage
            // 
            this.AMICreateMessage.Location = new System.Drawing.Point(420, 226);
            this.AMICreateMessage.Name = "AMICreateMessage";
        }
    }
}
