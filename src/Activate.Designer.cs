namespace ZigBee_Console
{
    partial class Activate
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
            this.label1 = new System.Windows.Forms.Label();
            this.hostIdList = new System.Windows.Forms.ListBox();
            this.copyHostIds = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.firstName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lastName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.company = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.TextBox();
            this.saveDetails = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.loadLicense = new System.Windows.Forms.Button();
            this.exitActivation = new System.Windows.Forms.Button();
            this.licenseFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.hostIdList);
            this.groupBox1.Controls.Add(this.copyHostIds);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 116);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Host ID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(358, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Send a host ID and your registration details to request a license.";
            // 
            // hostIdList
            // 
            this.hostIdList.FormattingEnabled = true;
            this.hostIdList.Location = new System.Drawing.Point(9, 39);
            this.hostIdList.Name = "hostIdList";
            this.hostIdList.Size = new System.Drawing.Size(274, 69);
            this.hostIdList.TabIndex = 1;
            // 
            // copyHostIds
            // 
            this.copyHostIds.Location = new System.Drawing.Point(289, 39);
            this.copyHostIds.Name = "copyHostIds";
            this.copyHostIds.Size = new System.Drawing.Size(101, 23);
            this.copyHostIds.TabIndex = 2;
            this.copyHostIds.Text = "Copy";
            this.copyHostIds.UseVisualStyleBackColor = true;
            this.copyHostIds.Click += new System.EventHandler(this.copyHostIds_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.firstName);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lastName);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.company);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.email);
            this.groupBox2.Controls.Add(this.saveDetails);
            this.groupBox2.Location = new System.Drawing.Point(12, 134);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(396, 155);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Registration";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "First Name";
            // 
            // firstName
            // 
            this.firstName.Location = new System.Drawing.Point(90, 19);
            this.firstName.MaxLength = 64;
            this.firstName.Name = "firstName";
            this.firstName.Size = new System.Drawing.Size(300, 20);
            this.firstName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Last Name";
            // 
            // lastName
            // 
            this.lastName.Location = new System.Drawing.Point(90, 45);
            this.lastName.MaxLength = 64;
            this.lastName.Name = "lastName";
            this.lastName.Size = new System.Drawing.Size(300, 20);
            this.lastName.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Company";
            // 
            // company
            // 
            this.company.Location = new System.Drawing.Point(90, 71);
            this.company.MaxLength = 128;
            this.company.Name = "company";
            this.company.Size = new System.Drawing.Size(300, 20);
            this.company.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "E-mail";
            // 
            // email
            // 
            this.email.Location = new System.Drawing.Point(90, 97);
            this.email.MaxLength = 128;
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(300, 20);
            this.email.TabIndex = 7;
            // 
            // saveDetails
            // 
            this.saveDetails.Location = new System.Drawing.Point(289, 123);
            this.saveDetails.Name = "saveDetails";
            this.saveDetails.Size = new System.Drawing.Size(101, 23);
            this.saveDetails.TabIndex = 8;
            this.saveDetails.Text = "Save Details";
            this.saveDetails.UseVisualStyleBackColor = true;
            this.saveDetails.Click += new System.EventHandler(this.saveDetails_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.loadLicense);
            this.groupBox3.Location = new System.Drawing.Point(12, 295);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(396, 55);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "License";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(232, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Load the license file (*.lic) you have received.";
            // 
            // loadLicense
            // 
            this.loadLicense.Location = new System.Drawing.Point(289, 19);
            this.loadLicense.Name = "loadLicense";
            this.loadLicense.Size = new System.Drawing.Size(101, 23);
            this.loadLicense.TabIndex = 1;
            this.loadLicense.Text = "Load License...";
            this.loadLicense.UseVisualStyleBackColor = true;
            this.loadLicense.Click += new System.EventHandler(this.loadLicense_Click);
            // 
            // exitActivation
            // 
            this.exitActivation.Location = new System.Drawing.Point(333, 361);
            this.exitActivation.Name = "exitActivation";
            this.exitActivation.Size = new System.Drawing.Size(75, 23);
            this.exitActivation.TabIndex = 3;
            this.exitActivation.Text = "Exit";
            this.exitActivation.UseVisualStyleBackColor = true;
            this.exitActivation.Click += new System.EventHandler(this.exitActivation_Click);
            // 
            // licenseFileDialog
            // 
            this.licenseFileDialog.Filter = "License files (*.lic)|*.lic";
            this.licenseFileDialog.RestoreDirectory = true;
            this.licenseFileDialog.Title = "Open License File";
            // 
            // Activate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.exitActivation;
            this.ClientSize = new System.Drawing.Size(420, 396);
            this.Controls.Add(this.exitActivation);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Activate";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "License Activation";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox hostIdList;
        private System.Windows.Forms.Button copyHostIds;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox firstName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox lastName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox company;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Button saveDetails;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button loadLicense;
        private System.Windows.Forms.Button exitActivation;
        private System.Windows.Forms.OpenFileDialog licenseFileDialog;
    }
}
