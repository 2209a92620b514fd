namespace ZigBee_Console
{
    partial class ErrorLog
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
            this.errorLogDataGridView = new System.Windows.Forms.DataGridView();
            this.closeErrorLog = new System.Windows.Forms.Button();
            this.clearErrorLog = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorLogDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // errorLogDataGridView
            // 
            this.errorLogDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.errorLogDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.errorLogDataGridView.Location = new System.Drawing.Point(12, 12);
            this.errorLogDataGridView.Name = "errorLogDataGridView";
            this.errorLogDataGridView.RowHeadersVisible = false;
            this.errorLogDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.errorLogDataGridView.Size = new System.Drawing.Size(572, 176);
            this.errorLogDataGridView.TabIndex = 0;
            // 
            // closeErrorLog
            // 
            this.closeErrorLog.Location = new System.Drawing.Point(509, 194);
            this.closeErrorLog.Name = "closeErrorLog";
            this.closeErrorLog.Size = new System.Drawing.Size(75, 23);
            this.closeErrorLog.TabIndex = 1;
            this.closeErrorLog.Text = "Close";
            this.closeErrorLog.UseVisualStyleBackColor = true;
            this.closeErrorLog.Click += new System.EventHandler(this.closeErrorLog_Click);
            // 
            // clearErrorLog
            // 
            this.clearErrorLog.Location = new System.Drawing.Point(12, 194);
            this.clearErrorLog.Name = "clearErrorLog";
            this.clearErrorLog.Size = new System.Drawing.Size(75, 23);
            this.clearErrorLog.TabIndex = 2;
            this.clearErrorLog.Text = "Clear";
            this.clearErrorLog.UseVisualStyleBackColor = true;
            this.clearErrorLog.Click += new System.EventHandler(this.clearErrorLog_Click);
            // 
            // ErrorLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 229);
            this.ControlBox = false;
            this.Controls.Add(this.clearErrorLog);
            this.Controls.Add(this.closeErrorLog);
            this.Controls.Add(this.errorLogDataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorLog";
            this.ShowIcon = false;
            this.Text = "Error Log";
            ((System.ComponentModel.ISupportInitialize)(this.errorLogDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView errorLogDataGridView;
        private System.Windows.Forms.Button closeErrorLog;
        private System.Windows.Forms.Button clearErrorLog;
    }
}
