namespace ZigBee_Console
{
    partial class DeviceSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSelection));
            this.deviceCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.deviceSelectAll = new System.Windows.Forms.Button();
            this.deviceClearAll = new System.Windows.Forms.Button();
            this.deviceSelectionOK = new System.Windows.Forms.Button();
            this.deviceSelectionCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // deviceCheckedListBox
            // 
            this.deviceCheckedListBox.CheckOnClick = true;
            this.deviceCheckedListBox.FormattingEnabled = true;
            this.deviceCheckedListBox.Items.AddRange(new object[] {
            "HVAC (Compressor or Furnace)",
            "Strip Heat",
            "Water Heater",
            "Pool Pump/Spa/Jacuzzi",
            "Smart Appliances",
            "Irrigation Pump",
            "Managed (C&I) Loads",
            "Simple misc. (Residential On/Off) Loads",
            "Exterior Lighting",
            "Interior Lighting",
            "Electric Vehicle",
            "Generation System"});
            this.deviceCheckedListBox.Location = new System.Drawing.Point(12, 12);
            this.deviceCheckedListBox.Name = "deviceCheckedListBox";
            this.deviceCheckedListBox.Size = new System.Drawing.Size(348, 184);
            this.deviceCheckedListBox.TabIndex = 1;
            // 
            // deviceSelectAll
            // 
            this.deviceSelectAll.Location = new System.Drawing.Point(12, 202);
            this.deviceSelectAll.Name = "deviceSelectAll";
            this.deviceSelectAll.Size = new System.Drawing.Size(75, 23);
            this.deviceSelectAll.TabIndex = 2;
            this.deviceSelectAll.Text = "Select All";
            this.deviceSelectAll.UseVisualStyleBackColor = true;
            this.deviceSelectAll.Click += new System.EventHandler(this.deviceSelectAll_Click);
            // 
            // deviceClearAll
            // 
            this.deviceClearAll.Location = new System.Drawing.Point(93, 202);
            this.deviceClearAll.Name = "deviceClearAll";
            this.deviceClearAll.Size = new System.Drawing.Size(105, 23);
            this.deviceClearAll.TabIndex = 3;
            this.deviceClearAll.Text = "Clear Selection";
            this.deviceClearAll.UseVisualStyleBackColor = true;
            this.deviceClearAll.Click += new System.EventHandler(this.deviceClearAll_Click);
            // 
            // deviceSelectionOK
            // 
            this.deviceSelectionOK.Location = new System.Drawing.Point(204, 202);
            this.deviceSelectionOK.Name = "deviceSelectionOK";
            this.deviceSelectionOK.Size = new System.Drawing.Size(75, 23);
            this.deviceSelectionOK.TabIndex = 4;
            this.deviceSelectionOK.Text = "OK";
            this.deviceSelectionOK.UseVisualStyleBackColor = true;
            this.deviceSelectionOK.Click += new System.EventHandler(this.deviceSelectionOK_Click);
            // 
            // deviceSelectionCancel
            // 
            this.deviceSelectionCancel.Location = new System.Drawing.Point(285, 202);
            this.deviceSelectionCancel.Name = "deviceSelectionCancel";
            this.deviceSelectionCancel.Size = new System.Drawing.Size(75, 23);
            this.deviceSelectionCancel.TabIndex = 5;
            this.deviceSelectionCancel.Text = "Cancel";
            this.deviceSelectionCancel.UseVisualStyleBackColor = true;
            this.deviceSelectionCancel.Click += new System.EventHandler(this.deviceSelectionCancel_Click);
            // 
            // DeviceSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 233);
            this.ControlBox = false;
            this.Controls.Add(this.deviceSelectionCancel);
            this.Controls.Add(this.deviceSelectionOK);
            this.Controls.Add(this.deviceClearAll);
            this.Controls.Add(this.deviceSelectAll);
            this.Controls.Add(this.deviceCheckedListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device Selection";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox deviceCheckedListBox;
        private System.Windows.Forms.Button deviceSelectAll;
        private System.Windows.Forms.Button deviceClearAll;
        private System.Windows.Forms.Button deviceSelectionOK;
        private System.Windows.Forms.Button deviceSelectionCancel;
    }
}
