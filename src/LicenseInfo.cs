/*
 * Shows registration details and license state in a fixed-size dialog, and in some license modes
 * lets the user load a replacement license file. After construction, setMainForm must be called:
 * it stores the main screen, then fills the labels from the info and license files, reading the
 * license mode from that screen. Closing the dialog either way tells the main screen it is no
 * longer open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console
{
    /// <summary>
    /// Summary description for LicenseInfo.
    /// </summary>
    public class LicenseInfo : System.Windows.Forms.Form
    {
        
		private System.Windows.Forms.Label buildInfo;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label name;
		private System.Windows.Forms.Label company;
		private System.Windows.Forms.Label email;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label licenseKey;
		private System.Windows.Forms.Button close;
		private System.Windows.Forms.Button copyLicense;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button upgrade;
        private System.Windows.Forms.OpenFileDialog upgradeLicenseFile;
        
        /// <summary>
        /// Set only by setMainForm and used by loadLicense and both close handlers, so it must be
        /// set before the dialog is shown.
        /// </summary>
        private MainScreen ms;


        private System.Windows.Forms.Label legalNote;

        private System.ComponentModel.IContainer components = null;
    

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseInfo));
            this.buildInfo = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.Label();
            this.company = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.licenseKey = new System.Windows.Forms.Label();
            this.close = new System.Windows.Forms.Button();
            this.copyLicense = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.upgrade = new System.Windows.Forms.Button();
            this.upgradeLicenseFile = new System.Windows.Forms.OpenFileDialog();
            this.legalNote = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // buildInfo
            // 
            this.buildInfo.AutoSize = true;
            this.buildInfo.Location = new System.Drawing.Point(66, 14);
            this.buildInfo.Name = "buildInfo";
            this.buildInfo.Size = new System.Drawing.Size(112, 26);
            this.buildInfo.TabIndex = 0;
            this.buildInfo.Text = "RapidSE Desktop ESI\r\nVersion 1.3.0 ";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(11, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 50);
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(11, 190);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(385, 4);
            this.panel1.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 207);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "This product is licensed to:";
            // 
            // name
            // 
            this.name.AutoSize = true;
            this.name.Location = new System.Drawing.Point(66, 232);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(35, 13);
            this.name.TabIndex = 18;
            this.name.Text = "Name";
            // 
            // company
            // 
            this.company.AutoSize = true;
            this.company.Location = new System.Drawing.Point(66, 245);
            this.company.Name = "company";
            this.company.Size = new System.Drawing.Size(51, 13);
            this.company.TabIndex = 20;
            this.company.Text = "Company";
            // 
            // email
            // 
            this.email.AutoSize = true;
            this.email.Location = new System.Drawing.Point(66, 258);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(32, 13);
            this.email.TabIndex = 21;
            this.email.Text = "Email";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(66, 284);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "License";
            // 
            // licenseKey
            // 
            this.licenseKey.AutoSize = true;
            this.licenseKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseKey.Location = new System.Drawing.Point(123, 284);
            this.licenseKey.Name = "licenseKey";
            this.licenseKey.Size = new System.Drawing.Size(76, 13);
            this.licenseKey.TabIndex = 23;
            this.licenseKey.Text = "License Key";
            // 
            // close
            // 
            this.close.Location = new System.Drawing.Point(327, 382);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(69, 23);
            this.close.TabIndex = 24;
            this.close.Text = "OK";
            this.close.UseVisualStyleBackColor = true;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // copyLicense
            // 
            this.copyLicense.Location = new System.Drawing.Point(262, 314);
            this.copyLicense.Name = "copyLicense";
            this.copyLicense.Size = new System.Drawing.Size(134, 23);
            this.copyLicense.TabIndex = 25;
            this.copyLicense.Text = "Copy to Clipboard";
            this.copyLicense.UseVisualStyleBackColor = true;
            this.copyLicense.Click += new System.EventHandler(this.copyLicense_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Location = new System.Drawing.Point(11, 372);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(385, 4);
            this.panel3.TabIndex = 26;
            // 
            // upgrade
            // 
            this.upgrade.Enabled = false;
            this.upgrade.Location = new System.Drawing.Point(262, 343);
            this.upgrade.Name = "upgrade";
            this.upgrade.Size = new System.Drawing.Size(134, 23);
            this.upgrade.TabIndex = 27;
            this.upgrade.Text = "Upgrade";
            this.upgrade.UseVisualStyleBackColor = true;
            this.upgrade.Click += new System.EventHandler(this.upgrade_Click);
            // 
            // upgradeLicenseFile
            // 
            this.upgradeLicenseFile.Filter = "License files (*.lic)|*.lic";
            this.upgradeLicenseFile.RestoreDirectory = true;
            this.upgradeLicenseFile.Title = "Open License File";
            // 
            // legalNote
            // 
            this.legalNote.AutoSize = true;
            this.legalNote.Location = new System.Drawing.Point(66, 49);
            this.legalNote.Name = "legalNote";
            this.legalNote.Size = new System.Drawing.Size(315, 130);
            this.legalNote.TabIndex = 42;
            this.legalNote.Text = resources.GetString("legalNote.Text");
            // 
            // LicenseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 412);
            this.Controls.Add(this.legalNote);
            this.Controls.Add(this.upgrade);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.copyLicense);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.licenseKey);
            this.Controls.Add(this.close);
            this.Controls.Add(this.email);
            this.Controls.Add(this.company);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buildInfo);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "License";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LicenseInfo_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        
        public LicenseInfo()
        {
        
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
        }

        public void setMainForm(MainScreen ms)
        {
            // Assigned before the two loads because loadLicense reads Mode from it.
            this.ms = ms;

            this.loadInfo();
            this.loadLicense();
        }

        public void loadInfo()
        {
            Info info = new Info();
            

            if (info.load())//load info file
            {
                // The labels are cleared first so the text below replaces the designer
                // placeholders.
                name.Text = "";
                company.Text = "";
                email.Text = "";

                // Fields equal to "N/A" are left out: a first name "A" with a last name "N/A"
                // shows as "A " with a trailing space.
                if (info.FirstName != "N/A")
                {
                    name.Text += info.FirstName + " ";
                }

                if (info.LastName != "N/A")
                {
                    name.Text += info.LastName;
                }

                if (info.Company != "N/A")
                {
                    company.Text = info.Company;
                }

                // Email skips the placeholder check, so a stored "N/A" is shown as it is.
                email.Text = info.Email;
            }
            else//file could not be found
            {
                // Only the name label changes here; company and email keep their designer text.
                name.Text = "Registration information not found.";
            }
        }

        public void loadLicense()
        {            
            RSELicense license = new RSELicense();

            if (license.load())//load license file
            {
                licenseKey.Text = license.LicenseHash;

                // Mode is compared as an exact string; any other value, null included, takes the
                // last branch, which also enables upgrading.
                if (this.ms.Mode == "STANDARD_MODE")
                {
                    buildInfo.Text = "RapidSE Desktop ESI\nVersion v1.7.1";
                }
                else if (this.ms.Mode == "LITE_MODE")
                {
                    buildInfo.Text = "RapidSE Desktop ESI Lite\nVersion v1.7.1";
                    upgrade.Enabled = true;
                }
                else
                {
                    buildInfo.Text = "RapidSE Desktop ESI Demo\nVersion v1.7.1";
                    upgrade.Enabled = true;
                }
            }
            else//file could not be found
            {
                // The build label and upgrade button keep their designer state, so upgrading stays
                // disabled when no license can be read.
                licenseKey.Text = "License file not found.";
            }
            
        }

        private void close_Click(object sender, System.EventArgs e)
        {
            this.ms.setLicenseInfoOpen(false);
            // Close also raises FormClosed, which repeats the same call, so the flag is cleared
            // however the window is closed.
            this.Close();
            
        }

        private void LicenseInfo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.ms.setLicenseInfoOpen(false);
        }

        private void copyLicense_Click(object sender, System.EventArgs e)
        {
            // Copies whatever the label shows, including the not-found message when no license was
            // loaded.
            Clipboard.SetText(this.licenseKey.Text);
        }

        private void upgrade_Click(object sender, System.EventArgs e)
        {
            if (this.upgradeLicenseFile.ShowDialog() == DialogResult.OK)
            {
                RSELicense license = new RSELicense();

                // The chosen file is checked by loading it before anything is copied; only on
                // success is it passed to copyToDefaultPath, and the button is disabled so the
                // upgrade cannot be repeated while this dialog stays open.
                if (license.loadFromPath(upgradeLicenseFile.FileName))
                {
                    MessageBox.Show("Your new license has been loaded successfully. Please restart the application to complete your upgrade.","Finished",MessageBoxButtons.OK,MessageBoxIcon.None);
                    license.copyToDefaultPath(upgradeLicenseFile.FileName);
                    upgrade.Enabled = false;
                }
                else
                {
                    MessageBox.Show("The license file could not be loaded! Please ensure you have a valid license file.", "Invalid License", MessageBoxButtons.OK, MessageBoxIcon.None);
                }                
            }
        }

        
    }
}
