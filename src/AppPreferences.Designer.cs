namespace ZigBee_Console
{
    partial class AppPreferences
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.incomingASCIIDisplay = new System.Windows.Forms.CheckBox();
            this.outgoingASCIIDisplay = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.writeCurrentTimeOnStartup = new System.Windows.Forms.CheckBox();
            this.fahrenheitDisplay = new System.Windows.Forms.CheckBox();
            this.enableDeveloper = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.maxMessageTXResponseFailCount = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.coordinatorRefreshInterval = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.formNetworkInterval = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.eui64ListFilePath = new System.Windows.Forms.TextBox();
            this.browseEui64ListFilePath = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.eventStatusReportLogFilePath = new System.Windows.Forms.TextBox();
            this.browseEventStatusReportLogFilePath = new System.Windows.Forms.Button();
            this.okPreferences = new System.Windows.Forms.Button();
            this.cancelPreferences = new System.Windows.Forms.Button();
            this.filePathDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxMessageTXResponseFailCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coordinatorRefreshInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formNetworkInterval)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.incomingASCIIDisplay);
            this.groupBox1.Controls.Add(this.outgoingASCIIDisplay);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(406, 68);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial Data Display";
            // 
            // incomingASCIIDisplay
            // 
            this.incomingASCIIDisplay.AutoSize = true;
            this.incomingASCIIDisplay.Location = new System.Drawing.Point(9, 19);
            this.incomingASCIIDisplay.Name = "incomingASCIIDisplay";
            this.incomingASCIIDisplay.Size = new System.Drawing.Size(178, 17);
            this.incomingASCIIDisplay.TabIndex = 0;
            this.incomingASCIIDisplay.Text = "Display incoming data as ASCII";
            this.incomingASCIIDisplay.UseVisualStyleBackColor = true;
            // 
            // outgoingASCIIDisplay
            // 
            this.outgoingASCIIDisplay.AutoSize = true;
            this.outgoingASCIIDisplay.Location = new System.Drawing.Point(9, 42);
            this.outgoingASCIIDisplay.Name = "outgoingASCIIDisplay";
            this.outgoingASCIIDisplay.Size = new System.Drawing.Size(177, 17);
            this.outgoingASCIIDisplay.TabIndex = 1;
            this.outgoingASCIIDisplay.Text = "Display outgoing data as ASCII";
            this.outgoingASCIIDisplay.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.writeCurrentTimeOnStartup);
            this.groupBox2.Controls.Add(this.fahrenheitDisplay);
            this.groupBox2.Controls.Add(this.enableDeveloper);
            this.groupBox2.Location = new System.Drawing.Point(12, 86);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(406, 92);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "General";
            // 
            // writeCurrentTimeOnStartup
            // 
            this.writeCurrentTimeOnStartup.AutoSize = true;
            this.writeCurrentTimeOnStartup.Location = new System.Drawing.Point(9, 19);
            this.writeCurrentTimeOnStartup.Name = "writeCurrentTimeOnStartup";
            this.writeCurrentTimeOnStartup.Size = new System.Drawing.Size(233, 17);
            this.writeCurrentTimeOnStartup.TabIndex = 0;
            this.writeCurrentTimeOnStartup.Text = "Write the current time to the device on start-up";
            this.writeCurrentTimeOnStartup.UseVisualStyleBackColor = true;
            // 
            // fahrenheitDisplay
            // 
            this.fahrenheitDisplay.AutoSize = true;
            this.fahrenheitDisplay.Location = new System.Drawing.Point(9, 42);
            this.fahrenheitDisplay.Name = "fahrenheitDisplay";
            this.fahrenheitDisplay.Size = new System.Drawing.Size(196, 17);
            this.fahrenheitDisplay.TabIndex = 1;
            this.fahrenheitDisplay.Text = "Display temperatures in Fahrenheit";
            this.fahrenheitDisplay.UseVisualStyleBackColor = true;
            // 
            // enableDeveloper
            // 
            this.enableDeveloper.AutoSize = true;
            this.enableDeveloper.Location = new System.Drawing.Point(9, 65);
            this.enableDeveloper.Name = "enableDeveloper";
            this.enableDeveloper.Size = new System.Drawing.Size(268, 17);
            this.enableDeveloper.TabIndex = 2;
            this.enableDeveloper.Text = "Enable developer mode (takes effect at next start-up)";
            this.enableDeveloper.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.maxMessageTXResponseFailCount);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.coordinatorRefreshInterval);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.formNetworkInterval);
            this.groupBox3.Location = new System.Drawing.Point(12, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(406, 100);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Timing";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Maximum message TX response fail count";
            // 
            // maxMessageTXResponseFailCount
            // 
            this.maxMessageTXResponseFailCount.Location = new System.Drawing.Point(307, 19);
            this.maxMessageTXResponseFailCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.maxMessageTXResponseFailCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxMessageTXResponseFailCount.Name = "maxMessageTXResponseFailCount";
            this.maxMessageTXResponseFailCount.Size = new System.Drawing.Size(90, 20);
            this.maxMessageTXResponseFailCount.TabIndex = 1;
            this.maxMessageTXResponseFailCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(196, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Coordinator refresh interval (seconds)";
            // 
            // coordinatorRefreshInterval
            // 
            this.coordinatorRefreshInterval.Location = new System.Drawing.Point(307, 45);
            this.coordinatorRefreshInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.coordinatorRefreshInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coordinatorRefreshInterval.Name = "coordinatorRefreshInterval";
            this.coordinatorRefreshInterval.Size = new System.Drawing.Size(90, 20);
            this.coordinatorRefreshInterval.TabIndex = 3;
            this.coordinatorRefreshInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Form network interval (seconds)";
            // 
            // formNetworkInterval
            // 
            this.formNetworkInterval.Location = new System.Drawing.Point(307, 71);
            this.formNetworkInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.formNetworkInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.formNetworkInterval.Name = "formNetworkInterval";
            this.formNetworkInterval.Size = new System.Drawing.Size(90, 20);
            this.formNetworkInterval.TabIndex = 5;
            this.formNetworkInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.eui64ListFilePath);
            this.groupBox4.Controls.Add(this.browseEui64ListFilePath);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.eventStatusReportLogFilePath);
            this.groupBox4.Controls.Add(this.browseEventStatusReportLogFilePath);
            this.groupBox4.Location = new System.Drawing.Point(12, 290);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(406, 108);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Files";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "EUI64 list file";
            // 
            // eui64ListFilePath
            // 
            this.eui64ListFilePath.Location = new System.Drawing.Point(9, 34);
            this.eui64ListFilePath.Name = "eui64ListFilePath";
            this.eui64ListFilePath.Size = new System.Drawing.Size(300, 20);
            this.eui64ListFilePath.TabIndex = 1;
            // 
            // browseEui64ListFilePath
            // 
            this.browseEui64ListFilePath.Location = new System.Drawing.Point(315, 32);
            this.browseEui64ListFilePath.Name = "browseEui64ListFilePath";
            this.browseEui64ListFilePath.Size = new System.Drawing.Size(82, 23);
            this.browseEui64ListFilePath.TabIndex = 2;
            this.browseEui64ListFilePath.Text = "Browse...";
            this.browseEui64ListFilePath.UseVisualStyleBackColor = true;
            this.browseEui64ListFilePath.Click += new System.EventHandler(this.browseEui64ListFilePath_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Event status report log file";
            // 
            // eventStatusReportLogFilePath
            // 
            this.eventStatusReportLogFilePath.Location = new System.Drawing.Point(9, 76);
            this.eventStatusReportLogFilePath.Name = "eventStatusReportLogFilePath";
            this.eventStatusReportLogFilePath.Size = new System.Drawing.Size(300, 20);
            this.eventStatusReportLogFilePath.TabIndex = 4;
            // 
            // browseEventStatusReportLogFilePath
            // 
            this.browseEventStatusReportLogFilePath.Location = new System.Drawing.Point(315, 74);
            this.browseEventStatusReportLogFilePath.Name = "browseEventStatusReportLogFilePath";
            this.browseEventStatusReportLogFilePath.Size = new System.Drawing.Size(82, 23);
            this.browseEventStatusReportLogFilePath.TabIndex = 5;
            this.browseEventStatusReportLogFilePath.Text = "Browse...";
            this.browseEventStatusReportLogFilePath.UseVisualStyleBackColor = true;
            this.browseEventStatusReportLogFilePath.Click += new System.EventHandler(this.browseEventStatusReportLogFilePath_Click);
            // 
            // okPreferences
            // 
            this.okPreferences.Location = new System.Drawing.Point(262, 408);
            this.okPreferences.Name = "okPreferences";
            this.okPreferences.Size = new System.Drawing.Size(75, 23);
            this.okPreferences.TabIndex = 4;
            this.okPreferences.Text = "OK";
            this.okPreferences.UseVisualStyleBackColor = true;
            this.okPreferences.Click += new System.EventHandler(this.okPreferences_Click);
            // 
            // cancelPreferences
            // 
            this.cancelPreferences.Location = new System.Drawing.Point(343, 408);
            this.cancelPreferences.Name = "cancelPreferences";
            this.cancelPreferences.Size = new System.Drawing.Size(75, 23);
            this.cancelPreferences.TabIndex = 5;
            this.cancelPreferences.Text = "Cancel";
            this.cancelPreferences.UseVisualStyleBackColor = true;
            this.cancelPreferences.Click += new System.EventHandler(this.cancelPreferences_Click);
            // 
            // filePathDialog
            // 
            this.filePathDialog.CheckFileExists = false;
            this.filePathDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            this.filePathDialog.RestoreDirectory = true;
            // 
            // AppPreferences
            // 
            this.AcceptButton = this.okPreferences;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelPreferences;
            this.ClientSize = new System.Drawing.Size(430, 443);
            this.Controls.Add(this.cancelPreferences);
            this.Controls.Add(this.okPreferences);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppPreferences";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AppPreferences_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxMessageTXResponseFailCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coordinatorRefreshInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formNetworkInterval)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox incomingASCIIDisplay;
        private System.Windows.Forms.CheckBox outgoingASCIIDisplay;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox writeCurrentTimeOnStartup;
        private System.Windows.Forms.CheckBox fahrenheitDisplay;
        private System.Windows.Forms.CheckBox enableDeveloper;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown maxMessageTXResponseFailCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown coordinatorRefreshInterval;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown formNetworkInterval;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox eui64ListFilePath;
        private System.Windows.Forms.Button browseEui64ListFilePath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox eventStatusReportLogFilePath;
        private System.Windows.Forms.Button browseEventStatusReportLogFilePath;
        private System.Windows.Forms.Button okPreferences;
        private System.Windows.Forms.Button cancelPreferences;
        private System.Windows.Forms.OpenFileDialog filePathDialog;
    }
}
