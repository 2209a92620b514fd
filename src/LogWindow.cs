/*
 * Shows the application log in a read-only text box, with buttons to clear it and hide the window.
 * Both handlers call back into the MainScreen passed to setMainForm, so setMainForm must be called
 * before either button is used.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.ComponentModel;

namespace ZigBee_Console
{
    public class LogWindow : Form
    {
        private MainScreen ms;
        public RichTextBox logTextBox;
        private Button clearLog;
        private Button hideLog;

        private IContainer components = null;

        public LogWindow()
        {
            InitializeComponent();
        }

        public void setMainForm(MainScreen ms)
        {
            // Set reference to the main form display
            this.ms = ms;
        }

        /// <summary>
        /// Keeps the main screen's log line count matching the text box after clearing.
        /// </summary>
        private void clearLog_Click(object sender, EventArgs e)
        {
            // Clear the text from the log window
            logTextBox.Text = "";

            // Reset the log line count
            ms.resetLogLineCount();
        }

        /// <summary>
        /// The window is hidden, not closed, and ControlBox is off, so this button is the only way
        /// in this form to dismiss it.
        /// </summary>
        private void hideLog_Click(object sender, EventArgs e)
        {
            // Hide the window
            this.Visible = false;

            // Set te flag indicating the window is closed
            ms.setLogWindowOpen(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LogWindow));
            this.logTextBox = new RichTextBox();
            this.clearLog = new Button();
            this.hideLog = new Button();
            this.SuspendLayout();
            // 
            // logTextBox
            // 
            this.logTextBox.BackColor = System.Drawing.SystemColors.WindowText;
            this.logTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.logTextBox.ForeColor = System.Drawing.Color.LawnGreen;
            this.logTextBox.Location = new System.Drawing.Point(12, 12);
            this.logTextBox.Name = "logTextBox";
            this.logTextBox.ReadOnly = true;
            this.logTextBox.Size = new System.Drawing.Size(563, 398);
            this.logTextBox.TabIndex = 1;
            this.logTextBox.Text = "";
            // 
            // clearLog
            // 
            this.clearLog.Location = new System.Drawing.Point(501, 422);
            this.clearLog.Name = "clearLog";
            this.clearLog.Size = new System.Drawing.Size(75, 23);
            this.clearLog.TabIndex = 3;
            this.clearLog.Text = "Clear Log";
            this.clearLog.UseVisualStyleBackColor = true;
            this.clearLog.Click += new System.EventHandler(this.clearLog_Click);
            // 
            // hideLog
            // 
            this.hideLog.Location = new System.Drawing.Point(420, 422);
            this.hideLog.Name = "hideLog";
            this.hideLog.Size = new System.Drawing.Size(75, 23);
            this.hideLog.TabIndex = 4;
            this.hideLog.Text = "Hide Log";
            this.hideLog.UseVisualStyleBackColor = true;
            this.hideLog.Click += new System.EventHandler(this.hideLog_Click);
            // 
            // LogWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(588, 457);
            this.ControlBox = false;
            this.Controls.Add(this.hideLog);
            this.Controls.Add(this.clearLog);
            this.Controls.Add(this.logTextBox);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogWindow";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Application Log";
            this.ResumeLayout(false);
        }
    }
}
