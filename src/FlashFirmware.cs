/*
 * Flashes firmware to a device over the serial link held by the main screen. The image comes from
 * an HTTP client, chosen either by a build number from a retrieved list or by a download code, or
 * from a local EBL file on a tab shown only in developer mode. The form sends commands that put
 * the device into its bootloader, then runs an XModem transfer on a background worker. A
 * one-second timer drives the progress bar and fails the upload after 60 ticks. setMainForm must
 * be called before any upload or close, because every serial send goes through ms.sc.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using ZigBee_Console.Communications.Frames.WELTATRO_Devices;
using ZigBee_Console.Communications.Data;
using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Utility;

namespace ZigBee_Console
{
    /// <summary>
    /// Fixed-size dialog with no control box, so it can only be closed through the OK button or by
    /// code.
    /// </summary>
    public class FlashFirmware : System.Windows.Forms.Form
    {
        public const String SERIAL_UPLOAD_ABORTED = "Serial Upload Aborted";
        public const String SERIAL_UPLOAD_COMPLETE = "Serial Upload Complete";

        private const String UPLOAD_STATUS_NONE = "";
        private const String DOWNLOADING_APPLICATION = "Downloading Application...";
        private const String UPLOAD_STATUS_STARTED = "Uploading Application...";
        private const String UPLOAD_STATUS_SUCCESS = "Application Upload Complete";
        private const String UPLOAD_STATUS_FAILED = "Application Upload Failed";
        private const String XMODEM_UPLOAD_FAILED = "XModem Upload Failed";
        private const String BOOTLOADER_UPLOAD_FAILED = "Bootloader Failed";
        private const String INCORRECT_PLATFORM = "Incorrect Platform";
        /// <summary>
        /// The two mismatch messages are chosen from the serial connection's platform, not the
        /// image's platform.
        /// </summary>
        private const String INCORRECT_PLATFORM_EM250 = "You are attempting to flash EM250 hardware with an application designed for the EM357 platform. Please ensure that you are working with the appropriate hardware type.";
        private const String INCORRECT_PLATFORM_EM357 = "You are attempting to flash EM357 hardware with an application designed for the EM250 platform. Please ensure that you are working with the appropriate hardware type.";
        private const String PLATFORM_EM250 = "EM250";
        private const String PLATFORM_EM357 = "EM357";

        /// <summary>
        /// Matches the designer's MaxLength of 8 on downloadCode, so shorter codes fail the check
        /// and longer ones cannot be typed.
        /// </summary>
        private const int DOWNLOAD_CODE_LENGTH = 8;
        
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabControl uploadApplicationTabControl;
        private System.Windows.Forms.TabPage upload;
        private System.Windows.Forms.Label buildRetrieveLabel;
        private System.Windows.Forms.Button retrieveBuilds;
        private System.Windows.Forms.ComboBox builds;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton ecc;
        private System.Windows.Forms.RadioButton nonEcc;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton endDevice;
        private System.Windows.Forms.RadioButton router;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton spi;
        private System.Windows.Forms.RadioButton uart;
        private System.Windows.Forms.TabPage custom;
        private System.Windows.Forms.TextBox downloadCode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage weltatroDeveloper;
        private System.Windows.Forms.Button browseEBL;
        private System.Windows.Forms.TextBox eblFilePath;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label uploadStatus;
        private System.Windows.Forms.Button flash;
        private System.Windows.Forms.Button close;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rseESP;
        private System.Windows.Forms.RadioButton rseDevice;
        private System.Windows.Forms.Timer timer;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.OpenFileDialog eblFileDialog;
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Carries the port, the image and its length into the worker thread, so xModemSend never
        /// reads form controls off the UI thread.
        /// </summary>
        public class XModemData
        {
            private SerialPort sp;
            private byte[] buffer;
            private int length;
            public XModemData(SerialPort sp, byte[] buffer, int length)
            {
                this.sp = sp;
                this.buffer = buffer;
                this.length = length;
            }

            public SerialPort SerialPort
            {
                get { return sp; }
                set { sp = value; }
            }

            public byte[] Buffer
            {
                get { return buffer; }
                set { buffer = value; }
            }

            public int Length
            {
                get { return length; }
                set { length = value; }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlashFirmware));
            this.label7 = new System.Windows.Forms.Label();
            this.uploadApplicationTabControl = new System.Windows.Forms.TabControl();
            this.upload = new System.Windows.Forms.TabPage();
            this.buildRetrieveLabel = new System.Windows.Forms.Label();
            this.retrieveBuilds = new System.Windows.Forms.Button();
            this.builds = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ecc = new System.Windows.Forms.RadioButton();
            this.nonEcc = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.endDevice = new System.Windows.Forms.RadioButton();
            this.router = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.spi = new System.Windows.Forms.RadioButton();
            this.uart = new System.Windows.Forms.RadioButton();
            this.custom = new System.Windows.Forms.TabPage();
            this.downloadCode = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.weltatroDeveloper = new System.Windows.Forms.TabPage();
            this.browseEBL = new System.Windows.Forms.Button();
            this.eblFilePath = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.uploadStatus = new System.Windows.Forms.Label();
            this.flash = new System.Windows.Forms.Button();
            this.close = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rseESP = new System.Windows.Forms.RadioButton();
            this.rseDevice = new System.Windows.Forms.RadioButton();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.eblFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.uploadApplicationTabControl.SuspendLayout();
            this.upload.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.custom.SuspendLayout();
            this.weltatroDeveloper.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.YellowGreen;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label7.Location = new System.Drawing.Point(11, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(446, 52);
            this.label7.TabIndex = 42;
            this.label7.Text = resources.GetString("label7.Text");
            // 
            // uploadApplicationTabControl
            // 
            this.uploadApplicationTabControl.Controls.Add(this.upload);
            this.uploadApplicationTabControl.Controls.Add(this.custom);
            this.uploadApplicationTabControl.Controls.Add(this.weltatroDeveloper);
            this.uploadApplicationTabControl.Location = new System.Drawing.Point(1, 156);
            this.uploadApplicationTabControl.Name = "uploadApplicationTabControl";
            this.uploadApplicationTabControl.SelectedIndex = 0;
            this.uploadApplicationTabControl.Size = new System.Drawing.Size(490, 215);
            this.uploadApplicationTabControl.TabIndex = 41;
            // 
            // upload
            // 
            this.upload.Controls.Add(this.buildRetrieveLabel);
            this.upload.Controls.Add(this.retrieveBuilds);
            this.upload.Controls.Add(this.builds);
            this.upload.Controls.Add(this.label5);
            this.upload.Controls.Add(this.label4);
            this.upload.Controls.Add(this.groupBox4);
            this.upload.Controls.Add(this.groupBox3);
            this.upload.Controls.Add(this.groupBox2);
            this.upload.Location = new System.Drawing.Point(4, 22);
            this.upload.Name = "upload";
            this.upload.Padding = new System.Windows.Forms.Padding(3);
            this.upload.Size = new System.Drawing.Size(482, 189);
            this.upload.TabIndex = 0;
            this.upload.Text = "Upload Application";
            this.upload.UseVisualStyleBackColor = true;
            // 
            // buildRetrieveLabel
            // 
            this.buildRetrieveLabel.AutoSize = true;
            this.buildRetrieveLabel.Location = new System.Drawing.Point(8, 16);
            this.buildRetrieveLabel.Name = "buildRetrieveLabel";
            this.buildRetrieveLabel.Size = new System.Drawing.Size(320, 13);
            this.buildRetrieveLabel.TabIndex = 34;
            this.buildRetrieveLabel.Text = "Click Retrieve Builds. Then select an available v1.7 firmware build.\r\n";
            // 
            // retrieveBuilds
            // 
            this.retrieveBuilds.Location = new System.Drawing.Point(109, 32);
            this.retrieveBuilds.Name = "retrieveBuilds";
            this.retrieveBuilds.Size = new System.Drawing.Size(98, 23);
            this.retrieveBuilds.TabIndex = 33;
            this.retrieveBuilds.Text = "Retrieve Builds";
            this.retrieveBuilds.UseVisualStyleBackColor = true;
            this.retrieveBuilds.Click += new System.EventHandler(this.retrieveBuilds_Click);
            // 
            // builds
            // 
            this.builds.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.builds.Enabled = false;
            this.builds.FormattingEnabled = true;
            this.builds.Location = new System.Drawing.Point(47, 32);
            this.builds.Name = "builds";
            this.builds.Size = new System.Drawing.Size(56, 21);
            this.builds.TabIndex = 32;
            this.builds.SelectedIndexChanged += new System.EventHandler(this.builds_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Build";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(444, 26);
            this.label4.TabIndex = 30;
            this.label4.Text = "Select the configuration properties of the application you would like to install." +
    " Note that not all\r\nconfigurations may be available for a given build.\r\n";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ecc);
            this.groupBox4.Controls.Add(this.nonEcc);
            this.groupBox4.Location = new System.Drawing.Point(165, 102);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 74);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Security";
            // 
            // ecc
            // 
            this.ecc.AutoSize = true;
            this.ecc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ecc.Location = new System.Drawing.Point(6, 42);
            this.ecc.Name = "ecc";
            this.ecc.Size = new System.Drawing.Size(49, 17);
            this.ecc.TabIndex = 1;
            this.ecc.Text = "ECC";
            this.ecc.UseVisualStyleBackColor = true;
            // 
            // nonEcc
            // 
            this.nonEcc.AutoSize = true;
            this.nonEcc.Checked = true;
            this.nonEcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nonEcc.Location = new System.Drawing.Point(6, 19);
            this.nonEcc.Name = "nonEcc";
            this.nonEcc.Size = new System.Drawing.Size(76, 17);
            this.nonEcc.TabIndex = 0;
            this.nonEcc.TabStop = true;
            this.nonEcc.Text = "Non-ECC";
            this.nonEcc.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.endDevice);
            this.groupBox3.Controls.Add(this.router);
            this.groupBox3.Location = new System.Drawing.Point(321, 102);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(150, 74);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Device Type";
            this.groupBox3.Visible = false;
            // 
            // endDevice
            // 
            this.endDevice.AutoSize = true;
            this.endDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.endDevice.Location = new System.Drawing.Point(6, 42);
            this.endDevice.Name = "endDevice";
            this.endDevice.Size = new System.Drawing.Size(91, 17);
            this.endDevice.TabIndex = 1;
            this.endDevice.Text = "End Device";
            this.endDevice.UseVisualStyleBackColor = true;
            // 
            // router
            // 
            this.router.AutoSize = true;
            this.router.Checked = true;
            this.router.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.router.Location = new System.Drawing.Point(6, 19);
            this.router.Name = "router";
            this.router.Size = new System.Drawing.Size(63, 17);
            this.router.TabIndex = 0;
            this.router.TabStop = true;
            this.router.Text = "Router";
            this.router.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.spi);
            this.groupBox2.Controls.Add(this.uart);
            this.groupBox2.Location = new System.Drawing.Point(9, 102);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 74);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Communications";
            this.groupBox2.Visible = false;
            // 
            // spi
            // 
            this.spi.AutoSize = true;
            this.spi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spi.Location = new System.Drawing.Point(6, 42);
            this.spi.Name = "spi";
            this.spi.Size = new System.Drawing.Size(45, 17);
            this.spi.TabIndex = 1;
            this.spi.Text = "SPI";
            this.spi.UseVisualStyleBackColor = true;
            // 
            // uart
            // 
            this.uart.AutoSize = true;
            this.uart.Checked = true;
            this.uart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uart.Location = new System.Drawing.Point(6, 19);
            this.uart.Name = "uart";
            this.uart.Size = new System.Drawing.Size(59, 17);
            this.uart.TabIndex = 0;
            this.uart.TabStop = true;
            this.uart.Text = "UART";
            this.uart.UseVisualStyleBackColor = true;
            // 
            // custom
            // 
            this.custom.Controls.Add(this.downloadCode);
            this.custom.Controls.Add(this.label9);
            this.custom.Controls.Add(this.label8);
            this.custom.Location = new System.Drawing.Point(4, 22);
            this.custom.Name = "custom";
            this.custom.Size = new System.Drawing.Size(482, 189);
            this.custom.TabIndex = 2;
            this.custom.Text = "Upload Custom Application";
            this.custom.UseVisualStyleBackColor = true;
            // 
            // downloadCode
            // 
            this.downloadCode.Location = new System.Drawing.Point(110, 49);
            this.downloadCode.MaxLength = 8;
            this.downloadCode.Name = "downloadCode";
            this.downloadCode.Size = new System.Drawing.Size(55, 20);
            this.downloadCode.TabIndex = 21;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(8, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Download Code";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(446, 26);
            this.label8.TabIndex = 19;
            this.label8.Text = "If you have been assigned a custom build of RapidSE Devices, please enter your 8" +
    "-character\r\ndownload code below. Note that the download code is case-sensitive.\r" +
    "\n";
            // 
            // weltatroDeveloper
            // 
            this.weltatroDeveloper.Controls.Add(this.browseEBL);
            this.weltatroDeveloper.Controls.Add(this.eblFilePath);
            this.weltatroDeveloper.Controls.Add(this.label11);
            this.weltatroDeveloper.Controls.Add(this.label10);
            this.weltatroDeveloper.Location = new System.Drawing.Point(4, 22);
            this.weltatroDeveloper.Name = "weltatroDeveloper";
            this.weltatroDeveloper.Padding = new System.Windows.Forms.Padding(3);
            this.weltatroDeveloper.Size = new System.Drawing.Size(482, 189);
            this.weltatroDeveloper.TabIndex = 1;
            this.weltatroDeveloper.Text = "WELTATRO Developer";
            this.weltatroDeveloper.UseVisualStyleBackColor = true;
            // 
            // browseEBL
            // 
            this.browseEBL.Location = new System.Drawing.Point(378, 47);
            this.browseEBL.Name = "browseEBL";
            this.browseEBL.Size = new System.Drawing.Size(75, 23);
            this.browseEBL.TabIndex = 23;
            this.browseEBL.Text = "Browse";
            this.browseEBL.UseVisualStyleBackColor = true;
            this.browseEBL.Click += new System.EventHandler(this.browseEBL_Click);
            // 
            // eblFilePath
            // 
            this.eblFilePath.Location = new System.Drawing.Point(68, 49);
            this.eblFilePath.MaxLength = 8;
            this.eblFilePath.Name = "eblFilePath";
            this.eblFilePath.Size = new System.Drawing.Size(304, 20);
            this.eblFilePath.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(8, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "EBL File";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(445, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "If you are an WELTATRO Developer, browse to the location of the EBL file you would lik" +
    "e to upload.\r\n";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(64, 378);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(340, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Click Begin Upload to install the selected RapidSE ESI firmware image.";
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(15, 460);
            this.progress.Maximum = 60;
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(460, 23);
            this.progress.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(59, 401);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(373, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Do not disconnect your device prior to completion of the upload.\r\n";
            // 
            // uploadStatus
            // 
            this.uploadStatus.AutoSize = true;
            this.uploadStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uploadStatus.Location = new System.Drawing.Point(174, 486);
            this.uploadStatus.Name = "uploadStatus";
            this.uploadStatus.Size = new System.Drawing.Size(143, 13);
            this.uploadStatus.TabIndex = 37;
            this.uploadStatus.Text = UPLOAD_STATUS_STARTED;
            this.uploadStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flash
            // 
            this.flash.Location = new System.Drawing.Point(162, 431);
            this.flash.Name = "flash";
            this.flash.Size = new System.Drawing.Size(166, 23);
            this.flash.TabIndex = 35;
            this.flash.Text = "Begin Upload";
            this.flash.UseVisualStyleBackColor = true;
            this.flash.Click += new System.EventHandler(this.flash_Click);
            // 
            // close
            // 
            this.close.Location = new System.Drawing.Point(401, 511);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(75, 23);
            this.close.TabIndex = 36;
            this.close.Text = "OK";
            this.close.UseVisualStyleBackColor = true;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.YellowGreen;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(490, 69);
            this.panel1.TabIndex = 43;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rseESP);
            this.groupBox1.Controls.Add(this.rseDevice);
            this.groupBox1.Location = new System.Drawing.Point(170, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 74);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current Application";
            // 
            // rseESP
            // 
            this.rseESP.AutoSize = true;
            this.rseESP.Checked = true;
            this.rseESP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rseESP.Location = new System.Drawing.Point(6, 19);
            this.rseESP.Name = "rseESP";
            this.rseESP.Size = new System.Drawing.Size(98, 17);
            this.rseESP.TabIndex = 1;
            this.rseESP.TabStop = true;
            this.rseESP.Text = "RapidSE ESI";
            this.rseESP.UseVisualStyleBackColor = true;
            // 
            // rseDevice
            // 
            this.rseDevice.AutoSize = true;
            this.rseDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rseDevice.Location = new System.Drawing.Point(6, 42);
            this.rseDevice.Name = "rseDevice";
            this.rseDevice.Size = new System.Drawing.Size(124, 17);
            this.rseDevice.TabIndex = 0;
            this.rseDevice.Text = "RapidSE Devices";
            this.rseDevice.UseVisualStyleBackColor = true;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // eblFileDialog
            // 
            this.eblFileDialog.Filter = "EBL files (*.ebl)|*.ebl";
            this.eblFileDialog.RestoreDirectory = true;
            this.eblFileDialog.Title = "Select EBL File";
            // 
            // FlashFirmware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 549);
            this.ControlBox = false;
            this.Controls.Add(this.label7);
            this.Controls.Add(this.uploadApplicationTabControl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uploadStatus);
            this.Controls.Add(this.flash);
            this.Controls.Add(this.close);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FlashFirmware";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upload Application";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FlashFirmware_FormClosed);
            this.uploadApplicationTabControl.ResumeLayout(false);
            this.upload.ResumeLayout(false);
            this.upload.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.custom.ResumeLayout(false);
            this.custom.PerformLayout();
            this.weltatroDeveloper.ResumeLayout(false);
            this.weltatroDeveloper.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Single-byte arrays for the byte[] send overload: carriage return, line feed and the
        /// ASCII characters '1' and '2'.
        /// </summary>
        private byte[] ASCII_CR = new byte[]{13};
        private byte[] ASCII_NL = new byte[]{10};
        private byte[] ASCII_1 = new byte[]{49};
        private byte[] ASCII_2 = new byte[]{50};

        /// <summary>
        /// Set by setMainForm; null until then, and start, stop and both upload paths use it.
        /// </summary>
        private MainScreen ms;
        /// <summary>
        /// Replaced with a new XModem over the same port on each transfer.
        /// </summary>
        private XModem xm;

        public FlashFirmware()
        {
            InitializeComponent();

            // The version is joined from two integers, giving "Upload Application v1.7".
            this.Text = "Upload Application v" + 1 + "." + 7;

            buildRetrieveLabel.Text = "Click Retrieve Builds. Then select an available v" + 1 + "." + 7 + " firmware build.";

            uploadStatus.Text = UPLOAD_STATUS_NONE;

            Preferences prefs = new Preferences();
            // Removing the developer tab leaves only the upload and custom tabs, so flash_Click
            // can reach flashLocal only in developer mode.
            if (!prefs.EnableDeveloper)
            {
                uploadApplicationTabControl.TabPages.RemoveByKey("weltatroDeveloper");
            }
        }

        /// <summary>
        /// The two checks run in order, so if both module flags are set the devices option wins,
        /// since the radio buttons share a group box.
        /// </summary>
        public void setMainForm(MainScreen ms)
        {
            this.ms = ms;
            if (ms.isEspModule)
            {
                rseESP.Checked = true;
            }
            if (ms.isDevicesModule)
            {
                rseDevice.Checked = true;
            }
        }

        /// <summary>
        /// Invoke runs the refresh on the UI thread and blocks the caller until it returns; both
        /// branches end in stop().
        /// </summary>
        public void callUpdateXModemSendStatus(bool status)
        {
            this.Invoke(new updateXModemSendStatus(refreshXModemSendStatus), new object[] { status });
        }

        private delegate void updateXModemSendStatus(bool status);

        private void refreshXModemSendStatus(bool status)
        {
            if (status)
            {
                uploadStatus.Text = UPLOAD_STATUS_SUCCESS;
                stop();
            }
            else
            {
                uploadStatus.Text = UPLOAD_STATUS_FAILED;
                MessageBox.Show(XMODEM_UPLOAD_FAILED, XMODEM_UPLOAD_FAILED, MessageBoxButtons.OK, MessageBoxIcon.Error);
                stop();
            }
        }

        private void retrieveBuilds_Click(object sender, EventArgs e)
        {
            // Binding a new DataSource selects the first item, which is then read to set the
            // flavour options.
            builds.DataSource = HTTPClient.getBuilds();
            builds.ValueMember = "Build";
            builds.DisplayMember = "Build";

            if (builds.Items.Count > 0)
            {
                builds.Enabled = true;
                BuildInfo bi = (BuildInfo)builds.SelectedItem;
                if (bi != null)
                {
                    setFlavors(bi);
                }
            }
            else
            {
                builds.Enabled = false;
            }
        }

        private void builds_SelectedIndexChanged(object sender, EventArgs e)
        {
            BuildInfo bi = (BuildInfo)builds.SelectedItem;
            if (bi != null)
            {
                setFlavors(bi);
            }
        }

        /// <summary>
        /// Each option is enabled and checked only when the build offers it. Because the pairs
        /// share group boxes, checking the second of a pair unchecks the first. For example, with
        /// both EndDevice and Router true, endDevice is checked and then router, so router ends up
        /// selected. In the same way nonEcc wins over ecc and uart over spi.
        /// </summary>
        private void setFlavors(BuildInfo bi)
        {
            if (bi.EndDevice)
            {
                endDevice.Enabled = true;
                endDevice.Checked = true;
            }
            else
            {
                endDevice.Checked = false;
                endDevice.Enabled = false;
            }

            if (bi.Router)
            {
                router.Enabled = true;
                router.Checked = true;
            }
            else
            {
                router.Checked = false;
                router.Enabled = false;
            }

            if (bi.Ecc)
            {
                ecc.Enabled = true;
                ecc.Checked = true;
            }
            else
            {
                ecc.Checked = false;
                ecc.Enabled = false;
            }

            if (bi.NonEcc)
            {
                nonEcc.Enabled = true;
                nonEcc.Checked = true;
            }
            else
            {
                nonEcc.Checked = false;
                nonEcc.Enabled = false;
            }

            if (bi.Spi)
            {
                spi.Enabled = true;
                spi.Checked = true;
            }
            else
            {
                spi.Checked = false;
                spi.Enabled = false;
            }

            if (bi.Uart)
            {
                uart.Enabled = true;
                uart.Checked = true;
            }
            else
            {
                uart.Checked = false;
                uart.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread. It validates the selected tab, downloads the image synchronously,
        /// puts the device in bootload mode, checks the platform and then hands the image to the
        /// background worker.
        /// </summary>
        private void flashHTTP()
        {
            HTTPClient client = null;

            // Tabs are matched by key through IndexOfKey, so removing the developer tab does not
            // change which branch runs.
            if (uploadApplicationTabControl.SelectedIndex == uploadApplicationTabControl.TabPages.IndexOfKey("upload"))
            {
                if (builds.Items.Count == 0 || builds.SelectedItem == null)
                {
                    MessageBox.Show("You have not selected an applicable build.", "Select Build", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                int build = ((BuildInfo)builds.SelectedItem).Build;
                String spi = "";
                String ecc = "";
                if (uart.Checked)
                {
                    spi = "UART";
                }
                else
                {
                    spi = "SPI";
                }

                if (nonEcc.Checked)
                {
                    ecc = "Non-ECC";
                }
                else
                {
                    ecc = "ECC";
                }

                String msg = "You have chosen the following configuration of RapidSE Devices for download: \r\n\r\n" +
                                                 "Build: " + build + "\r\n" +
                                                 "Communications: " + spi + "\r\n" +
                                                 "Security: " + ecc + "\r\n\r\n" +
                                                 "Would you like to proceed?";

                DialogResult result = System.Windows.Forms.MessageBox.Show(msg, "Configuration Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return;
                }
                // Only the build and the ECC choice reach the client; the UART/SPI choice appears
                // in the confirmation text only.
                client = new HTTPClient(build, nonEcc.Checked);
            }
            else if(uploadApplicationTabControl.SelectedIndex == uploadApplicationTabControl.TabPages.IndexOfKey("custom"))
            {
                if (downloadCode.Text == "" || downloadCode.Text.Length != DOWNLOAD_CODE_LENGTH)
                {
                    MessageBox.Show("You must enter a valid download code to proceed.", "Invalid Download Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                client = new HTTPClient(downloadCode.Text);
            }
           
            // The buttons stay disabled until stop() re-enables them, which prevents a second
            // upload or a close while the device is in the bootloader.
            flash.Enabled = false;
            close.Enabled = false;

            ms.sc.send(ASCII_CR);
            ms.sc.send(ASCII_NL);
            this.uploadStatus.Text = DOWNLOADING_APPLICATION;
            // client.get() blocks the UI thread until the download ends; an empty array is treated
            // as a failed download.
            byte[] buffer = client.get();
            int length = buffer.Length;
            if (length == 0)
            {
                // stop() still sends the CR and '2' sequence here, even though no bootload command
                // has been sent yet.
                stop();
                this.uploadStatus.Text = UPLOAD_STATUS_FAILED;
            }
            else
            {
                // The command chosen depends on the Current Application radio buttons, not on
                // which tab is selected.
                if (rseESP.Checked)
                {
                    ms.sc.send(new BootloadCommand());
                }
                else
                {
                    ms.sc.send(new BootloadSerialDevice());
                }
                
                // delay pumps window messages, so other UI events can run during these pauses.
                delay(1);
                ms.sc.send(ASCII_CR);
                delay(1);

                // The comparison ignores case; a null client platform is always rejected. The
                // dialogs appear only when the image platform is known and the serial platform
                // equals one of the two constants; otherwise only the status label changes.
                if (client.Platform == null || !client.Platform.ToUpper().Equals(ms.sc.Platform.ToUpper()))
                {
                    uploadStatus.Text = INCORRECT_PLATFORM;
                    if (null != client.Platform)
                    {
                        if (ms.sc.Platform.ToUpper().Equals(PLATFORM_EM250))
                        {
                            MessageBox.Show(INCORRECT_PLATFORM_EM250, INCORRECT_PLATFORM, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (ms.sc.Platform.ToUpper().Equals(PLATFORM_EM357))
                        {
                            MessageBox.Show(INCORRECT_PLATFORM_EM357, INCORRECT_PLATFORM, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    stop();
                }
                else
                {
                    // Sends '1' once the platform matches, then starts the timer before the worker
                    // so the 60-second limit covers the whole transfer.
                    ms.sc.send(ASCII_1);
                    delay(1);
                    this.start();
                    XModemData xmd = new XModemData(ms.sc.getSerialPort(), buffer, length);
                    backgroundWorker.RunWorkerAsync(xmd);
                }
            }
        }

        /// <summary>
        /// Reads the whole file into memory, then follows the same bootload sequence as the HTTP
        /// path, with CR and NL after the command and no platform comparison.
        /// </summary>
        private void flashLocal()
        {
            if (eblFilePath.Text == "")
            {
                MessageBox.Show("Please specify an EBL file to upload.", "Select EBL File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                FileStream eblFileStream;
                String sCurrentFile;
                byte[] bBlapiImage;

                int iTotalBytes;

                sCurrentFile = this.eblFilePath.Text;
                eblFileStream = new FileStream(sCurrentFile, FileMode.Open, FileAccess.Read);
                bBlapiImage = new byte[eblFileStream.Length];
                iTotalBytes = bBlapiImage.Length;

                // The length comes from the file's size before any read, so a zero-byte file fails
                // without sending anything to the device.
                if (iTotalBytes == 0)
                {
                    stop();
                    uploadStatus.Text = UPLOAD_STATUS_FAILED;
                }
                else
                {
                    // A single Read call is expected to fill the buffer sized from the stream
                    // length.
                    eblFileStream.Read(bBlapiImage, 0, Convert.ToInt32(eblFileStream.Length));
                    eblFileStream.Close();

                    flash.Enabled = false;
                    close.Enabled = false;

                    ms.sc.send(ASCII_CR);
                    ms.sc.send(ASCII_NL);

                    if (rseESP.Checked)
                    {
                        ms.sc.send(new BootloadCommand());
                    }
                    else
                    {
                        ms.sc.send(new BootloadSerialDevice());
                    }
                    delay(1);
                    ms.sc.send(ASCII_CR);
                    ms.sc.send(ASCII_NL);
                    delay(1);
                    ms.sc.send(ASCII_1);
                    delay(1);
                    this.start();
                    XModemData xmd = new XModemData(ms.sc.getSerialPort(), bBlapiImage, iTotalBytes);
                    backgroundWorker.RunWorkerAsync(xmd);
                }
            }
        }

        private void browseEBL_Click(object sender, EventArgs e)
        {
            if (eblFileDialog.ShowDialog() == DialogResult.OK)
            {
                eblFilePath.Text = eblFileDialog.FileName;
            }
        }

        /// <summary>
        /// Any tab other than upload or custom, which in practice is the developer tab, takes the
        /// local file path.
        /// </summary>
        private void flash_Click(object sender, EventArgs e)
        {
            if (uploadApplicationTabControl.SelectedIndex == uploadApplicationTabControl.TabPages.IndexOfKey("upload") ||
                uploadApplicationTabControl.SelectedIndex == uploadApplicationTabControl.TabPages.IndexOfKey("custom"))
            {
                flashHTTP();
            }
            else
            {
                flashLocal();
            }
            
        }

        /// <summary>
        /// Runs on a thread-pool thread; the boolean from xModemSend becomes e.Result for the
        /// completion handler.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BackgroundWorker bw = sender as BackgroundWorker;
            e.Result = xModemSend((XModemData)e.Argument);
        }

        /// <summary>
        /// Runs on the UI thread. Error is checked first because reading Result after an exception
        /// rethrows it. A successful result changes nothing here, so the status, timer and buttons
        /// stay as they are.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || !((bool)e.Result))
            {
                this.uploadStatus.Text = UPLOAD_STATUS_FAILED;
                stop();
            }
        }

        /// <summary>
        /// With an interval of 1000 ms and a maximum of 60, the bar fills after about 60 seconds of
        /// ticks. Reaching it is reported as a bootloader failure, and the dialog appears after
        /// stop() has already finished.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (this.progress.Value < this.progress.Maximum)
            {
                this.progress.Value += 1;
            }
            else
            {
                this.uploadStatus.Text = UPLOAD_STATUS_FAILED;
                stop();
                MessageBox.Show(BOOTLOADER_UPLOAD_FAILED, BOOTLOADER_UPLOAD_FAILED, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Must run on the UI thread, because it touches controls and the Windows Forms timer.
        /// </summary>
        public void start()
        {
            this.progress.Value = 0;
            this.timer.Start();
            this.uploadStatus.Text = UPLOAD_STATUS_STARTED;
        }

        /// <summary>
        /// Fills the bar and stops the timer, then sends CR and '2' with one-second pauses around
        /// the CR. The whole call takes about two seconds before the buttons are re-enabled.
        /// </summary>
        public void stop()
        {
            this.progress.Value = this.progress.Maximum;
            this.timer.Stop();

            delay(1);
            ms.sc.send(ASCII_CR);
            delay(1);
            ms.sc.send(ASCII_2);
            flash.Enabled = true;
            close.Enabled = true;
        }

        /// <summary>
        /// The elapsed time is truncated to whole seconds, so delay(1) returns once at least a full
        /// second has passed. DoEvents keeps the window responsive, and other handlers may run
        /// re-entrantly in the meantime.
        /// </summary>
        private void delay(int seconds)
        {
            System.DateTime date1 = System.DateTime.Now;
            int dateDiff = 0;
            while (dateDiff < seconds)
            {
                dateDiff = (int)System.DateTime.Now.Subtract(date1).TotalSeconds;
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Calls Close last, which raises FormClosed. That handler repeats the open-flag,
        /// processor-state and refresh-timer calls, so these run twice on this path; only
        /// initializeESP is unique to it.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            ms.setUpdateFirmwareOpen(false);
            ms.setSerialCommunicationsSerialProcessorState(true);
            ms.initializeESP();
            ms.coordinatorRefreshTimerStart();
            this.Close();
        }

        private void FlashFirmware_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This sets the cancellation flag only; xModemSend does not read CancellationPending.
            backgroundWorker.CancelAsync();
            ms.setUpdateFirmwareOpen(false);
            ms.setSerialCommunicationsSerialProcessorState(true);
            ms.coordinatorRefreshTimerStart();
        }

        /// <summary>
        /// Blocks the worker thread until XmodemTransmit returns.
        /// </summary>
        private Boolean xModemSend(XModemData xmd)
        {
            SerialPort serialPort = xmd.SerialPort;
            byte[] buffer = xmd.Buffer;
            int length = xmd.Length;
            xm = new XModem(serialPort);
            int returnSize = xm.XmodemTransmit(buffer, length);

            // A negative result means failure, except for -5, which counts as success. For
            // example, 0 or any positive value gives true, -1 gives false, and -5 gives true.
            if (returnSize < 0 && returnSize != -5)
            {
                return false;
            }
            return true;
        }
    }
}
