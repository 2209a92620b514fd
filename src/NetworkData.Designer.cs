namespace ZigBee_Console
{
    partial class NetworkData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkData));
            this.announcements = new System.Windows.Forms.DataGridView();
            this.closeNetworkData = new System.Windows.Forms.Button();
            this.clear = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.announcements)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // announcements
            // 
            this.announcements.AllowUserToAddRows = false;
            this.announcements.AllowUserToDeleteRows = false;
            this.announcements.AllowUserToResizeColumns = false;
            this.announcements.AllowUserToResizeRows = false;
            this.announcements.BackgroundColor = System.Drawing.SystemColors.Window;
            this.announcements.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.announcements.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.announcements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.announcements.Location = new System.Drawing.Point(12, 128);
            this.announcements.Name = "announcements";
            this.announcements.ReadOnly = true;
            this.announcements.RowHeadersVisible = false;
            this.announcements.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.announcements.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.announcements.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.announcements.Size = new System.Drawing.Size(475, 217);
            this.announcements.TabIndex = 3;
            // 
            // closeNetworkData
            // 
            this.closeNetworkData.Location = new System.Drawing.Point(412, 351);
            this.closeNetworkData.Name = "closeNetworkData";
            this.closeNetworkData.Size = new System.Drawing.Size(75, 23);
            this.closeNetworkData.TabIndex = 4;
            this.closeNetworkData.Text = "OK";
            this.closeNetworkData.UseVisualStyleBackColor = true;
            this.closeNetworkData.Click += new System.EventHandler(this.closeNetworkData_Click);
            // 
            // clear
            // 
            this.clear.Location = new System.Drawing.Point(331, 351);
            this.clear.Name = "clear";
            this.clear.Size = new System.Drawing.Size(75, 23);
            this.clear.TabIndex = 6;
            this.clear.Text = "Clear";
            this.clear.UseVisualStyleBackColor = true;
            this.clear.Click += new System.EventHandler(this.clear_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(440, 65);
            this.label2.TabIndex = 8;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(475, 110);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "About Network Data";
            // 
            // NetworkData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 380);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.announcements);
            this.Controls.Add(this.clear);
            this.Controls.Add(this.closeNetworkData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetworkData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Network Data";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NetworkData_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.announcements)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView announcements;
        private System.Windows.Forms.Button closeNetworkData;
        private System.Windows.Forms.Button clear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
