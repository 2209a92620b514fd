namespace ZigBee_Console
{
    partial class CoordinatorProperties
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoordinatorProperties));
            this.closeCoordProperties = new System.Windows.Forms.Button();
            this.properties = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.firmware = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // closeCoordProperties
            // 
            this.closeCoordProperties.Location = new System.Drawing.Point(223, 245);
            this.closeCoordProperties.Name = "closeCoordProperties";
            this.closeCoordProperties.Size = new System.Drawing.Size(75, 23);
            this.closeCoordProperties.TabIndex = 0;
            this.closeCoordProperties.Text = "Close";
            this.closeCoordProperties.UseVisualStyleBackColor = true;
            this.closeCoordProperties.Click += new System.EventHandler(this.closeCoordProperties_Click);
            // 
            // properties
            // 
            this.properties.BackColor = System.Drawing.SystemColors.WindowText;
            this.properties.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.properties.ForeColor = System.Drawing.Color.LawnGreen;
            this.properties.FormattingEnabled = true;
            this.properties.Location = new System.Drawing.Point(12, 64);
            this.properties.Name = "properties";
            this.properties.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.properties.Size = new System.Drawing.Size(286, 171);
            this.properties.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.firmware);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 45);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Firmware";
            // 
            // firmware
            // 
            this.firmware.AutoSize = true;
            this.firmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firmware.Location = new System.Drawing.Point(7, 20);
            this.firmware.Name = "firmware";
            this.firmware.Size = new System.Drawing.Size(165, 13);
            this.firmware.TabIndex = 0;
            this.firmware.Text = "RapidSE v0.0.0 HW Code 0";
            // 
            // CoordinatorProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 280);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.properties);
            this.Controls.Add(this.closeCoordProperties);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CoordinatorProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ESI Properties";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button closeCoordProperties;
        private System.Windows.Forms.ListBox properties;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label firmware;
    }
}
