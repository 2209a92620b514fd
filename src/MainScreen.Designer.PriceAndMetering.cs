/*
 * Lays out the Price and Metering tabs, placing price-event, publish-price, tier-label and reading
 * inputs and wiring their click and checkbox handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Xml.XPath;

namespace ZigBee_Console
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Each decimal int array holds low, middle and high bits, then flags. A flag of 65536 sets
        /// scale 1, so the ratio fields run from 0.1 to 25.5. The array {-1,0,0,0} caps a value at
        /// 4294967295, and {-1,65535,0,0} caps summations at 2^48−1.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.peDuration4.Location = new System.Drawing.Point(93, 68);
            this.peDuration4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.peDuration4.Name = "peDuration4";
            this.peDuration4.Size = new System.Drawing.Size(84, 20);
            this.peDuration4.TabIndex = 50;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(22, 70);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(64, 13);
            this.label108.TabIndex = 51;
            this.label108.Text = "Duration (m)";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(32, 46);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(55, 13);
            this.label113.TabIndex = 5;
            this.label113.Text = "Start Time";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(35, 97);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(52, 13);
            this.label132.TabIndex = 53;
            this.label132.Text = "Price Tier";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(8, 123);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(79, 13);
            this.label133.TabIndex = 55;
            this.label133.Text = "# of Price Tiers";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.peTime1);
            this.groupBox3.Controls.Add(this.enablePE1);
            this.groupBox3.Controls.Add(this.peTier1);
            this.groupBox3.Controls.Add(this.peNumTier1);
            this.groupBox3.Controls.Add(this.peDuration1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label63);
            this.groupBox3.Location = new System.Drawing.Point(394, 53);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(192, 154);
            this.groupBox3.TabIndex = 57;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Price Event 1";
            // 
            // peTime1
            // 
            this.peTime1.Enabled = false;
            this.peTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.peTime1.Location = new System.Drawing.Point(93, 42);
            this.peTime1.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.peTime1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.peTime1.Name = "peTime1";
            this.peTime1.ShowUpDown = true;
            this.peTime1.Size = new System.Drawing.Size(84, 20);
            this.peTime1.TabIndex = 4;
            this.peTime1.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // enablePE1
            // 
            this.enablePE1.AutoSize = true;
            this.enablePE1.Location = new System.Drawing.Point(93, 19);
            this.enablePE1.Name = "enablePE1";
            this.enablePE1.Size = new System.Drawing.Size(65, 17);
            this.enablePE1.TabIndex = 58;
            this.enablePE1.Text = "Enabled";
            this.enablePE1.UseVisualStyleBackColor = true;
            this.enablePE1.CheckedChanged += new System.EventHandler(this.enablePE1_CheckedChanged);
            // 
            // peTier1
            // 
            this.peTier1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.peTier1.Enabled = false;
            this.peTier1.FormattingEnabled = true;
            this.peTier1.Items.AddRange(new object[] {
            "No Tier Related",
            "Tier 1",
            "Tier 2",
            "Tier 3",
            "Tier 4",
            "Tier 5",
            "Tier 6"});
            this.peTier1.Location = new System.Drawing.Point(93, 94);
            this.peTier1.Name = "peTier1";
            this.peTier1.Size = new System.Drawing.Size(84, 21);
            this.peTier1.TabIndex = 54;
            // 
            // peNumTier1
            // 
            this.peNumTier1.Enabled = false;
            this.peNumTier1.Location = new System.Drawing.Point(93, 121);
            this.peNumTier1.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.peNumTier1.Name = "peNumTier1";
            this.peNumTier1.Size = new System.Drawing.Size(38, 20);
            this.peNumTier1.TabIndex = 56;
            // 
            // peDuration1
            // 
            this.peDuration1.Enabled = false;
            this.peDuration1.Location = new System.Drawing.Point(93, 68);
            this.peDuration1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.peDuration1.Name = "peDuration1";
            this.peDuration1.Size = new System.Drawing.Size(84, 20);
            this.peDuration1.TabIndex = 50;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 51;
            this.label2.Text = "Duration (m)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Start Time";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(35, 97);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 53;
            this.label19.Text = "Price Tier";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(8, 123);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(79, 13);
            this.label63.TabIndex = 55;
            this.label63.Text = "# of Price Tiers";
            // 
            // AMI_Price
            // 
            this.AMI_Price.Controls.Add(this.priceTabControl);
            this.AMI_Price.ImageIndex = 7;
            this.AMI_Price.Location = new System.Drawing.Point(4, 23);
            this.AMI_Price.Name = "AMI_Price";
            this.AMI_Price.Size = new System.Drawing.Size(1002, 434);
            this.AMI_Price.TabIndex = 9;
            this.AMI_Price.Text = "Price";
            this.AMI_Price.UseVisualStyleBackColor = true;
            // 
            // priceTabControl
            // 
            this.priceTabControl.Controls.Add(this.publishPriceTab);
            this.priceTabControl.Controls.Add(this.setTierPriceLabelTab);
            this.priceTabControl.Location = new System.Drawing.Point(3, 3);
            this.priceTabControl.Name = "priceTabControl";
            this.priceTabControl.SelectedIndex = 0;
            this.priceTabControl.Size = new System.Drawing.Size(996, 428);
            this.priceTabControl.TabIndex = 0;
            // 
            // publishPriceTab
            // 
            this.publishPriceTab.Controls.Add(this.groupBox55);
            this.publishPriceTab.Location = new System.Drawing.Point(4, 22);
            this.publishPriceTab.Name = "publishPriceTab";
            this.publishPriceTab.Padding = new System.Windows.Forms.Padding(3);
            this.publishPriceTab.Size = new System.Drawing.Size(988, 402);
            this.publishPriceTab.TabIndex = 0;
            this.publishPriceTab.Text = "Publish Price";
            this.publishPriceTab.UseVisualStyleBackColor = true;
            // 
            // groupBox55
            // 
            this.groupBox55.Controls.Add(this.priceStartTimeNow);
            this.groupBox55.Controls.Add(this.pProviderIDLabel);
            this.groupBox55.Controls.Add(this.pPublishPrice);
            this.groupBox55.Controls.Add(this.pRatiosBox);
            this.groupBox55.Controls.Add(this.pPriceBox);
            this.groupBox55.Controls.Add(this.pCurrentTimeTime);
            this.groupBox55.Controls.Add(this.pRateLabelLabel);
            this.groupBox55.Controls.Add(this.pCurrentTimeDate);
            this.groupBox55.Controls.Add(this.pNoPriceRegisterTiersBox);
            this.groupBox55.Controls.Add(this.pIssuerEventIDLabel);
            this.groupBox55.Controls.Add(this.pIssuerEventID);
            this.groupBox55.Controls.Add(this.pRateLabel);
            this.groupBox55.Controls.Add(this.pProviderID);
            this.groupBox55.Controls.Add(this.pCurrentTimeLabel);
            this.groupBox55.Controls.Add(this.priceCurrentTime);
            this.groupBox55.Controls.Add(this.pGetCurrentUTCTime);
            this.groupBox55.Controls.Add(this.pGetCurrentUTCTimeForIEED);
            this.groupBox55.Controls.Add(this.pUnitOfMeasureLabel);
            this.groupBox55.Controls.Add(this.pUnitOfMeasure);
            this.groupBox55.Controls.Add(this.label84);
            this.groupBox55.Controls.Add(this.pStartTimeDate);
            this.groupBox55.Controls.Add(this.pDurationUntilChanged);
            this.groupBox55.Controls.Add(this.pStartTimeTime);
            this.groupBox55.Controls.Add(this.pDuration);
            this.groupBox55.Controls.Add(this.label85);
            this.groupBox55.Location = new System.Drawing.Point(3, 6);
            this.groupBox55.Name = "groupBox55";
            this.groupBox55.Size = new System.Drawing.Size(938, 390);
            this.groupBox55.TabIndex = 95;
            this.groupBox55.TabStop = false;
            this.groupBox55.Text = "Publish Price";
            // 
            // priceStartTimeNow
            // 
            this.priceStartTimeNow.AutoSize = true;
            this.priceStartTimeNow.Location = new System.Drawing.Point(461, 168);
            this.priceStartTimeNow.Name = "priceStartTimeNow";
            this.priceStartTimeNow.Size = new System.Drawing.Size(48, 17);
            this.priceStartTimeNow.TabIndex = 95;
            this.priceStartTimeNow.Text = "Now";
            this.priceStartTimeNow.UseVisualStyleBackColor = true;
            this.priceStartTimeNow.CheckedChanged += new System.EventHandler(this.priceStartTimeNow_CheckedChanged);
            // 
            // pProviderIDLabel
            // 
            this.pProviderIDLabel.AutoSize = true;
            this.pProviderIDLabel.Location = new System.Drawing.Point(49, 25);
            this.pProviderIDLabel.Name = "pProviderIDLabel";
            this.pProviderIDLabel.Size = new System.Drawing.Size(60, 13);
            this.pProviderIDLabel.TabIndex = 0;
            this.pProviderIDLabel.Text = "Provider ID";
            // 
            // pPublishPrice
            // 
            this.pPublishPrice.Location = new System.Drawing.Point(772, 361);
            this.pPublishPrice.Name = "pPublishPrice";
            this.pPublishPrice.Size = new System.Drawing.Size(158, 23);
            this.pPublishPrice.TabIndex = 53;
            this.pPublishPrice.Text = "Publish Price";
            this.pPublishPrice.UseVisualStyleBackColor = true;
            this.pPublishPrice.Click += new System.EventHandler(this.pPublishPrice_Click);
            // 
            // pRatiosBox
            // 
            this.pRatiosBox.Controls.Add(this.pEnableGenerationPriceRatio);
            this.pRatiosBox.Controls.Add(this.pEnablePriceRatio);
            this.pRatiosBox.Controls.Add(this.pGenerationPriceRatio);
            this.pRatiosBox.Controls.Add(this.pPriceRatio);
            this.pRatiosBox.Controls.Add(this.label91);
            this.pRatiosBox.Controls.Add(this.label90);
            this.pRatiosBox.Location = new System.Drawing.Point(362, 259);
            this.pRatiosBox.Name = "pRatiosBox";
            this.pRatiosBox.Size = new System.Drawing.Size(261, 94);
            this.pRatiosBox.TabIndex = 54;
            this.pRatiosBox.TabStop = false;
            this.pRatiosBox.Text = "Ratios";
            // 
            // pEnableGenerationPriceRatio
            // 
            this.pEnableGenerationPriceRatio.AutoSize = true;
            this.pEnableGenerationPriceRatio.Location = new System.Drawing.Point(197, 57);
            this.pEnableGenerationPriceRatio.Name = "pEnableGenerationPriceRatio";
            this.pEnableGenerationPriceRatio.Size = new System.Drawing.Size(59, 17);
            this.pEnableGenerationPriceRatio.TabIndex = 83;
            this.pEnableGenerationPriceRatio.Text = "Enable";
            this.pEnableGenerationPriceRatio.UseVisualStyleBackColor = true;
            this.pEnableGenerationPriceRatio.CheckedChanged += new System.EventHandler(this.pEnableGenerationPriceRatio_CheckedChanged);
            // 
            // pEnablePriceRatio
            // 
            this.pEnablePriceRatio.AutoSize = true;
            this.pEnablePriceRatio.Location = new System.Drawing.Point(197, 26);
            this.pEnablePriceRatio.Name = "pEnablePriceRatio";
            this.pEnablePriceRatio.Size = new System.Drawing.Size(59, 17);
            this.pEnablePriceRatio.TabIndex = 82;
            this.pEnablePriceRatio.Text = "Enable";
            this.pEnablePriceRatio.UseVisualStyleBackColor = true;
            this.pEnablePriceRatio.CheckedChanged += new System.EventHandler(this.pEnablePriceRatio_CheckedChanged);
            // 
            // pGenerationPriceRatio
            // 
            this.pGenerationPriceRatio.DecimalPlaces = 1;
            this.pGenerationPriceRatio.Enabled = false;
            this.pGenerationPriceRatio.Location = new System.Drawing.Point(127, 53);
            this.pGenerationPriceRatio.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.pGenerationPriceRatio.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.pGenerationPriceRatio.Name = "pGenerationPriceRatio";
            this.pGenerationPriceRatio.Size = new System.Drawing.Size(62, 20);
            this.pGenerationPriceRatio.TabIndex = 81;
            this.pGenerationPriceRatio.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // pPriceRatio
            // 
            this.pPriceRatio.DecimalPlaces = 1;
            this.pPriceRatio.Enabled = false;
            this.pPriceRatio.Location = new System.Drawing.Point(127, 25);
            this.pPriceRatio.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.pPriceRatio.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.pPriceRatio.Name = "pPriceRatio";
            this.pPriceRatio.Size = new System.Drawing.Size(62, 20);
            this.pPriceRatio.TabIndex = 80;
            this.pPriceRatio.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(7, 58);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(114, 13);
            this.label91.TabIndex = 1;
            this.label91.Text = "Generation Price Ratio";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(7, 27);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(59, 13);
            this.label90.TabIndex = 0;
            this.label90.Text = "Price Ratio";
            // 
            // pPriceBox
            // 
            this.pPriceBox.Controls.Add(this.pGeneratedGenerationPrice);
            this.pPriceBox.Controls.Add(this.pGeneratedPrice);
            this.pPriceBox.Controls.Add(this.pGeneratePrices);
            this.pPriceBox.Controls.Add(this.label89);
            this.pPriceBox.Controls.Add(this.pGenerationPrice);
            this.pPriceBox.Controls.Add(this.label88);
            this.pPriceBox.Controls.Add(this.label87);
            this.pPriceBox.Controls.Add(this.label86);
            this.pPriceBox.Controls.Add(this.pPrice);
            this.pPriceBox.Controls.Add(this.pPriceTrailTierGroupBox);
            this.pPriceBox.Controls.Add(this.pCurrencyLabel);
            this.pPriceBox.Controls.Add(this.pCurrency);
            this.pPriceBox.Location = new System.Drawing.Point(629, 19);
            this.pPriceBox.Name = "pPriceBox";
            this.pPriceBox.Size = new System.Drawing.Size(301, 334);
            this.pPriceBox.TabIndex = 52;
            this.pPriceBox.TabStop = false;
            this.pPriceBox.Text = "Price";
            // 
            // pGeneratedGenerationPrice
            // 
            this.pGeneratedGenerationPrice.AutoSize = true;
            this.pGeneratedGenerationPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pGeneratedGenerationPrice.Location = new System.Drawing.Point(121, 265);
            this.pGeneratedGenerationPrice.Name = "pGeneratedGenerationPrice";
            this.pGeneratedGenerationPrice.Size = new System.Drawing.Size(14, 13);
            this.pGeneratedGenerationPrice.TabIndex = 58;
            this.pGeneratedGenerationPrice.Text = "0";
            // 
            // pGeneratedPrice
            // 
            this.pGeneratedPrice.AutoSize = true;
            this.pGeneratedPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pGeneratedPrice.Location = new System.Drawing.Point(121, 235);
            this.pGeneratedPrice.Name = "pGeneratedPrice";
            this.pGeneratedPrice.Size = new System.Drawing.Size(14, 13);
            this.pGeneratedPrice.TabIndex = 57;
            this.pGeneratedPrice.Text = "0";
            // 
            // pGeneratePrices
            // 
            this.pGeneratePrices.Location = new System.Drawing.Point(53, 305);
            this.pGeneratePrices.Name = "pGeneratePrices";
            this.pGeneratePrices.Size = new System.Drawing.Size(199, 23);
            this.pGeneratePrices.TabIndex = 56;
            this.pGeneratePrices.Text = "Generate Prices";
            this.pGeneratePrices.UseVisualStyleBackColor = true;
            this.pGeneratePrices.Click += new System.EventHandler(this.pGeneratePrices_Click);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(9, 265);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(102, 13);
            this.label89.TabIndex = 55;
            this.label89.Text = "Generation Price";
            // 
            // pGenerationPrice
            // 
            this.pGenerationPrice.Location = new System.Drawing.Point(131, 53);
            this.pGenerationPrice.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.pGenerationPrice.Name = "pGenerationPrice";
            this.pGenerationPrice.Size = new System.Drawing.Size(148, 20);
            this.pGenerationPrice.TabIndex = 54;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(6, 55);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(116, 13);
            this.label88.TabIndex = 53;
            this.label88.Text = "Generation Price Value";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(9, 235);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(36, 13);
            this.label87.TabIndex = 52;
            this.label87.Text = "Price";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 30);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(61, 13);
            this.label86.TabIndex = 50;
            this.label86.Text = "Price Value";
            // 
            // pPrice
            // 
            this.pPrice.Location = new System.Drawing.Point(131, 27);
            this.pPrice.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.pPrice.Name = "pPrice";
            this.pPrice.Size = new System.Drawing.Size(148, 20);
            this.pPrice.TabIndex = 51;
            // 
            // pPriceTrailTierGroupBox
            // 
            this.pPriceTrailTierGroupBox.Controls.Add(this.pTier);
            this.pPriceTrailTierGroupBox.Controls.Add(this.pTierLabel);
            this.pPriceTrailTierGroupBox.Controls.Add(this.label82);
            this.pPriceTrailTierGroupBox.Controls.Add(this.pTrailingDigit);
            this.pPriceTrailTierGroupBox.Location = new System.Drawing.Point(36, 116);
            this.pPriceTrailTierGroupBox.Name = "pPriceTrailTierGroupBox";
            this.pPriceTrailTierGroupBox.Size = new System.Drawing.Size(243, 94);
            this.pPriceTrailTierGroupBox.TabIndex = 42;
            this.pPriceTrailTierGroupBox.TabStop = false;
            this.pPriceTrailTierGroupBox.Text = "Price Trailing Digit and Tier";
            // 
            // pTier
            // 
            this.pTier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pTier.FormattingEnabled = true;
            this.pTier.Items.AddRange(new object[] {
            "No Tier Related",
            "Tier 1",
            "Tier 2",
            "Tier 3",
            "Tier 4",
            "Tier 5",
            "Tier 6"});
            this.pTier.Location = new System.Drawing.Point(88, 52);
            this.pTier.Name = "pTier";
            this.pTier.Size = new System.Drawing.Size(149, 21);
            this.pTier.TabIndex = 43;
            // 
            // pTierLabel
            // 
            this.pTierLabel.AutoSize = true;
            this.pTierLabel.Location = new System.Drawing.Point(7, 55);
            this.pTierLabel.Name = "pTierLabel";
            this.pTierLabel.Size = new System.Drawing.Size(52, 13);
            this.pTierLabel.TabIndex = 11;
            this.pTierLabel.Text = "Price Tier";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(7, 25);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(148, 13);
            this.label82.TabIndex = 10;
            this.label82.Text = "# of Digits to Right of Decimal";
            // 
            // pTrailingDigit
            // 
            this.pTrailingDigit.Location = new System.Drawing.Point(199, 23);
            this.pTrailingDigit.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.pTrailingDigit.Name = "pTrailingDigit";
            this.pTrailingDigit.Size = new System.Drawing.Size(38, 20);
            this.pTrailingDigit.TabIndex = 7;
            // 
            // pCurrencyLabel
            // 
            this.pCurrencyLabel.AutoSize = true;
            this.pCurrencyLabel.Location = new System.Drawing.Point(6, 82);
            this.pCurrencyLabel.Name = "pCurrencyLabel";
            this.pCurrencyLabel.Size = new System.Drawing.Size(49, 13);
            this.pCurrencyLabel.TabIndex = 40;
            this.pCurrencyLabel.Text = "Currency";
            // 
            // pCurrency
            // 
            this.pCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pCurrency.FormattingEnabled = true;
            this.pCurrency.Location = new System.Drawing.Point(131, 79);
            this.pCurrency.Name = "pCurrency";
            this.pCurrency.Size = new System.Drawing.Size(148, 21);
            this.pCurrency.TabIndex = 41;
            // 
            // pCurrentTimeTime
            // 
            this.pCurrentTimeTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.pCurrentTimeTime.Location = new System.Drawing.Point(115, 127);
            this.pCurrentTimeTime.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.pCurrentTimeTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.pCurrentTimeTime.Name = "pCurrentTimeTime";
            this.pCurrentTimeTime.ShowUpDown = true;
            this.pCurrentTimeTime.Size = new System.Drawing.Size(200, 20);
            this.pCurrentTimeTime.TabIndex = 94;
            // 
            // pRateLabelLabel
            // 
            this.pRateLabelLabel.AutoSize = true;
            this.pRateLabelLabel.Location = new System.Drawing.Point(50, 78);
            this.pRateLabelLabel.Name = "pRateLabelLabel";
            this.pRateLabelLabel.Size = new System.Drawing.Size(59, 13);
            this.pRateLabelLabel.TabIndex = 1;
            this.pRateLabelLabel.Text = "Rate Label";
            // 
            // pCurrentTimeDate
            // 
            this.pCurrentTimeDate.Location = new System.Drawing.Point(115, 101);
            this.pCurrentTimeDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.pCurrentTimeDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.pCurrentTimeDate.Name = "pCurrentTimeDate";
            this.pCurrentTimeDate.Size = new System.Drawing.Size(200, 20);
            this.pCurrentTimeDate.TabIndex = 93;
            // 
            // pNoPriceRegisterTiersBox
            // 
            this.pNoPriceRegisterTiersBox.Controls.Add(this.pRegisterTier);
            this.pNoPriceRegisterTiersBox.Controls.Add(this.label83);
            this.pNoPriceRegisterTiersBox.Controls.Add(this.pNoOfTiersAvailable);
            this.pNoPriceRegisterTiersBox.Controls.Add(this.label81);
            this.pNoPriceRegisterTiersBox.Location = new System.Drawing.Point(113, 259);
            this.pNoPriceRegisterTiersBox.Name = "pNoPriceRegisterTiersBox";
            this.pNoPriceRegisterTiersBox.Size = new System.Drawing.Size(243, 94);
            this.pNoPriceRegisterTiersBox.TabIndex = 43;
            this.pNoPriceRegisterTiersBox.TabStop = false;
            this.pNoPriceRegisterTiersBox.Text = "Number of Price Tiers and Register Tiers";
            // 
            // pRegisterTier
            // 
            this.pRegisterTier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pRegisterTier.FormattingEnabled = true;
            this.pRegisterTier.Items.AddRange(new object[] {
            "No Tier Related",
            "Current Tier 1 Summation",
            "Current Tier 2 Summation",
            "Current Tier 3 Summation",
            "Current Tier 4 Summation",
            "Current Tier 5 Summation",
            "Current Tier 6 Summation"});
            this.pRegisterTier.Location = new System.Drawing.Point(88, 55);
            this.pRegisterTier.Name = "pRegisterTier";
            this.pRegisterTier.Size = new System.Drawing.Size(149, 21);
            this.pRegisterTier.TabIndex = 45;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(7, 58);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(67, 13);
            this.label83.TabIndex = 44;
            this.label83.Text = "Register Tier";
            // 
            // pNoOfTiersAvailable
            // 
            this.pNoOfTiersAvailable.Location = new System.Drawing.Point(199, 25);
            this.pNoOfTiersAvailable.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.pNoOfTiersAvailable.Name = "pNoOfTiersAvailable";
            this.pNoOfTiersAvailable.Size = new System.Drawing.Size(38, 20);
            this.pNoOfTiersAvailable.TabIndex = 44;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(7, 27);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(125, 13);
            this.label81.TabIndex = 44;
            this.label81.Text = "# of Price Tiers Available";
            // 
            // pIssuerEventIDLabel
            // 
            this.pIssuerEventIDLabel.AutoSize = true;
            this.pIssuerEventIDLabel.Location = new System.Drawing.Point(29, 51);
            this.pIssuerEventIDLabel.Name = "pIssuerEventIDLabel";
            this.pIssuerEventIDLabel.Size = new System.Drawing.Size(80, 13);
            this.pIssuerEventIDLabel.TabIndex = 13;
            this.pIssuerEventIDLabel.Text = "Issuer Event ID";
            // 
            // pIssuerEventID
            // 
            this.pIssuerEventID.Location = new System.Drawing.Point(115, 49);
            this.pIssuerEventID.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.pIssuerEventID.Name = "pIssuerEventID";
            this.pIssuerEventID.Size = new System.Drawing.Size(120, 20);
            this.pIssuerEventID.TabIndex = 92;
            // 
            // pRateLabel
            // 
            this.pRateLabel.Location = new System.Drawing.Point(115, 75);
            this.pRateLabel.MaxLength = 11;
            this.pRateLabel.Name = "pRateLabel";
            this.pRateLabel.Size = new System.Drawing.Size(120, 20);
            this.pRateLabel.TabIndex = 15;
            // 
            // pProviderID
            // 
            this.pProviderID.Location = new System.Drawing.Point(115, 23);
            this.pProviderID.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.pProviderID.Name = "pProviderID";
            this.pProviderID.Size = new System.Drawing.Size(120, 20);
            this.pProviderID.TabIndex = 91;
            // 
            // pCurrentTimeLabel
            // 
            this.pCurrentTimeLabel.AutoSize = true;
            this.pCurrentTimeLabel.Location = new System.Drawing.Point(42, 105);
            this.pCurrentTimeLabel.Name = "pCurrentTimeLabel";
            this.pCurrentTimeLabel.Size = new System.Drawing.Size(67, 13);
            this.pCurrentTimeLabel.TabIndex = 35;
            this.pCurrentTimeLabel.Text = "Current Time";
            // 
            // priceCurrentTime
            // 
            this.priceCurrentTime.Location = new System.Drawing.Point(321, 164);
            this.priceCurrentTime.Name = "priceCurrentTime";
            this.priceCurrentTime.Size = new System.Drawing.Size(134, 23);
            this.priceCurrentTime.TabIndex = 85;
            this.priceCurrentTime.Text = "Current UTC Time";
            this.priceCurrentTime.UseVisualStyleBackColor = true;
            this.priceCurrentTime.Click += new System.EventHandler(this.priceCurrentTime_Click);
            // 
            // pGetCurrentUTCTime
            // 
            this.pGetCurrentUTCTime.Location = new System.Drawing.Point(321, 113);
            this.pGetCurrentUTCTime.Name = "pGetCurrentUTCTime";
            this.pGetCurrentUTCTime.Size = new System.Drawing.Size(134, 23);
            this.pGetCurrentUTCTime.TabIndex = 37;
            this.pGetCurrentUTCTime.Text = "Current UTC Time";
            this.pGetCurrentUTCTime.UseVisualStyleBackColor = true;
            this.pGetCurrentUTCTime.Click += new System.EventHandler(this.pGetCurrentUTCTime_Click);
            // 
            // pGetCurrentUTCTimeForIEED
            // 
            this.pGetCurrentUTCTimeForIEED.Location = new System.Drawing.Point(321, 47);
            this.pGetCurrentUTCTimeForIEED.Name = "pGetCurrentUTCTimeForIEED";
            this.pGetCurrentUTCTimeForIEED.Size = new System.Drawing.Size(134, 23);
            this.pGetCurrentUTCTimeForIEED.TabIndex = 55;
            this.pGetCurrentUTCTimeForIEED.Text = "Current UTC Time";
            this.pGetCurrentUTCTimeForIEED.UseVisualStyleBackColor = true;
            this.pGetCurrentUTCTimeForIEED.Click += new System.EventHandler(this.pGetCurrentUTCTimeForIEED_Click);
            // 
            // pUnitOfMeasureLabel
            // 
            this.pUnitOfMeasureLabel.AutoSize = true;
            this.pUnitOfMeasureLabel.Location = new System.Drawing.Point(28, 235);
            this.pUnitOfMeasureLabel.Name = "pUnitOfMeasureLabel";
            this.pUnitOfMeasureLabel.Size = new System.Drawing.Size(82, 13);
            this.pUnitOfMeasureLabel.TabIndex = 38;
            this.pUnitOfMeasureLabel.Text = "Unit of Measure";
            // 
            // pUnitOfMeasure
            // 
            this.pUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pUnitOfMeasure.FormattingEnabled = true;
            this.pUnitOfMeasure.Location = new System.Drawing.Point(113, 232);
            this.pUnitOfMeasure.Name = "pUnitOfMeasure";
            this.pUnitOfMeasure.Size = new System.Drawing.Size(202, 21);
            this.pUnitOfMeasure.TabIndex = 39;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(54, 157);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(55, 13);
            this.label84.TabIndex = 46;
            this.label84.Text = "Start Time";
            // 
            // pStartTimeDate
            // 
            this.pStartTimeDate.Location = new System.Drawing.Point(115, 153);
            this.pStartTimeDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.pStartTimeDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.pStartTimeDate.Name = "pStartTimeDate";
            this.pStartTimeDate.Size = new System.Drawing.Size(200, 20);
            this.pStartTimeDate.TabIndex = 44;
            // 
            // pDurationUntilChanged
            // 
            this.pDurationUntilChanged.Location = new System.Drawing.Point(321, 206);
            this.pDurationUntilChanged.Name = "pDurationUntilChanged";
            this.pDurationUntilChanged.Size = new System.Drawing.Size(134, 23);
            this.pDurationUntilChanged.TabIndex = 49;
            this.pDurationUntilChanged.Text = "Until Changed";
            this.pDurationUntilChanged.UseVisualStyleBackColor = true;
            this.pDurationUntilChanged.Click += new System.EventHandler(this.pDurationUntilChanged_Click);
            // 
            // pStartTimeTime
            // 
            this.pStartTimeTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.pStartTimeTime.Location = new System.Drawing.Point(115, 179);
            this.pStartTimeTime.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.pStartTimeTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.pStartTimeTime.Name = "pStartTimeTime";
            this.pStartTimeTime.ShowUpDown = true;
            this.pStartTimeTime.Size = new System.Drawing.Size(200, 20);
            this.pStartTimeTime.TabIndex = 45;
            // 
            // pDuration
            // 
            this.pDuration.Location = new System.Drawing.Point(114, 206);
            this.pDuration.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pDuration.Name = "pDuration";
            this.pDuration.Size = new System.Drawing.Size(120, 20);
            this.pDuration.TabIndex = 47;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(10, 211);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(98, 13);
            this.label85.TabIndex = 48;
            this.label85.Text = "Duration in Minutes";
            // 
            // setTierPriceLabelTab
            // 
            this.setTierPriceLabelTab.Controls.Add(this.setTierPriceLabel);
            this.setTierPriceLabelTab.Controls.Add(this.pTier6PriceLabel);
            this.setTierPriceLabelTab.Controls.Add(this.pTier5PriceLabel);
            this.setTierPriceLabelTab.Controls.Add(this.pTier4PriceLabel);
            this.setTierPriceLabelTab.Controls.Add(this.pTier3PriceLabel);
            this.setTierPriceLabelTab.Controls.Add(this.pTier2PriceLabel);
            this.setTierPriceLabelTab.Controls.Add(this.pTier1PriceLabel);
            this.setTierPriceLabelTab.Controls.Add(this.label97);
            this.setTierPriceLabelTab.Controls.Add(this.label96);
            this.setTierPriceLabelTab.Controls.Add(this.label95);
            this.setTierPriceLabelTab.Controls.Add(this.label94);
            this.setTierPriceLabelTab.Controls.Add(this.label93);
            this.setTierPriceLabelTab.Controls.Add(this.label92);
            this.setTierPriceLabelTab.Location = new System.Drawing.Point(4, 22);
            this.setTierPriceLabelTab.Name = "setTierPriceLabelTab";
            this.setTierPriceLabelTab.Padding = new System.Windows.Forms.Padding(3);
            this.setTierPriceLabelTab.Size = new System.Drawing.Size(988, 402);
            this.setTierPriceLabelTab.TabIndex = 1;
            this.setTierPriceLabelTab.Text = "Set Tier Price Label";
            this.setTierPriceLabelTab.UseVisualStyleBackColor = true;
            // 
            // setTierPriceLabel
            // 
            this.setTierPriceLabel.Location = new System.Drawing.Point(379, 152);
            this.setTierPriceLabel.Name = "setTierPriceLabel";
            this.setTierPriceLabel.Size = new System.Drawing.Size(158, 23);
            this.setTierPriceLabel.TabIndex = 54;
            this.setTierPriceLabel.Text = "Set Tier Price Label";
            this.setTierPriceLabel.UseVisualStyleBackColor = true;
            this.setTierPriceLabel.Click += new System.EventHandler(this.setTierPriceLabel_Click);
            // 
            // pTier6PriceLabel
            // 
            this.pTier6PriceLabel.Location = new System.Drawing.Point(229, 154);
            this.pTier6PriceLabel.MaxLength = 11;
            this.pTier6PriceLabel.Name = "pTier6PriceLabel";
            this.pTier6PriceLabel.Size = new System.Drawing.Size(100, 20);
            this.pTier6PriceLabel.TabIndex = 11;
            this.pTier6PriceLabel.Text = "Tier 6";
            // 
            // pTier5PriceLabel
            // 
            this.pTier5PriceLabel.Location = new System.Drawing.Point(229, 128);
            this.pTier5PriceLabel.MaxLength = 11;
            this.pTier5PriceLabel.Name = "pTier5PriceLabel";
            this.pTier5PriceLabel.Size = new System.Drawing.Size(100, 20);
            this.pTier5PriceLabel.TabIndex = 10;
            this.pTier5PriceLabel.Text = "Tier 5";
            // 
            // pTier4PriceLabel
            // 
            this.pTier4PriceLabel.Location = new System.Drawing.Point(229, 102);
            this.pTier4PriceLabel.MaxLength = 11;
            this.pTier4PriceLabel.Name = "pTier4PriceLabel";
            this.pTier4PriceLabel.Size = new System.Drawing.Size(100, 20);
            this.pTier4PriceLabel.TabIndex = 9;
            this.pTier4PriceLabel.Text = "Tier 4";
            // 
            // pTier3PriceLabel
            // 
            this.pTier3PriceLabel.Location = new System.Drawing.Point(229, 74);
            this.pTier3PriceLabel.MaxLength = 11;
            this.pTier3PriceLabel.Name = "pTier3PriceLabel";
            this.pTier3PriceLabel.Size = new System.Drawing.Size(100, 20);
            this.pTier3PriceLabel.TabIndex = 8;
            this.pTier3PriceLabel.Text = "Tier 3";
            // 
            // pTier2PriceLabel
            // 
            this.pTier2PriceLabel.Location = new System.Drawing.Point(229, 47);
            this.pTier2PriceLabel.MaxLength = 11;
            this.pTier2PriceLabel.Name = "pTier2PriceLabel";
            this.pTier2PriceLabel.Size = new System.Drawing.Size(100, 20);
            this.pTier2PriceLabel.TabIndex = 7;
            this.pTier2PriceLabel.Text = "Tier 2";
            // 
            // pTier1PriceLabel
            // 
            this.pTier1PriceLabel.Location = new System.Drawing.Point(229, 20);
            this.pTier1PriceLabel.MaxLength = 11;
            this.pTier1PriceLabel.Name = "pTier1PriceLabel";
            this.pTier1PriceLabel.Size = new System.Drawing.Size(100, 20);
            this.pTier1PriceLabel.TabIndex = 6;
            this.pTier1PriceLabel.Text = "Tier 1";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(133, 157);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(90, 13);
            this.label97.TabIndex = 5;
            this.label97.Text = "Tier 6 Price Label";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(133, 131);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(90, 13);
            this.label96.TabIndex = 4;
            this.label96.Text = "Tier 5 Price Label";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(133, 105);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(90, 13);
            this.label95.TabIndex = 3;
            this.label95.Text = "Tier 4 Price Label";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(133, 77);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(90, 13);
            this.label94.TabIndex = 2;
            this.label94.Text = "Tier 3 Price Label";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(133, 50);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(90, 13);
            this.label93.TabIndex = 1;
            this.label93.Text = "Tier 2 Price Label";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(133, 23);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(90, 13);
            this.label92.TabIndex = 0;
            this.label92.Text = "Tier 1 Price Label";
            // 
            // AMI_Simple_Metering
            // 
            this.AMI_Simple_Metering.Controls.Add(this.simpleMeteringTabControl);
            this.AMI_Simple_Metering.ImageIndex = 6;
            this.AMI_Simple_Metering.Location = new System.Drawing.Point(4, 23);
            this.AMI_Simple_Metering.Name = "AMI_Simple_Metering";
            this.AMI_Simple_Metering.Size = new System.Drawing.Size(1002, 434);
            this.AMI_Simple_Metering.TabIndex = 8;
            this.AMI_Simple_Metering.Text = "Metering";
            this.AMI_Simple_Metering.UseVisualStyleBackColor = true;
            // 
            // simpleMeteringTabControl
            // 
            this.simpleMeteringTabControl.Controls.Add(this.readingInformation);
            this.simpleMeteringTabControl.Controls.Add(this.touInformation);
            this.simpleMeteringTabControl.Controls.Add(this.espHistoricalConsumption);
            this.simpleMeteringTabControl.Controls.Add(this.formatting);
            this.simpleMeteringTabControl.Controls.Add(this.msAndLpc);
            this.simpleMeteringTabControl.Location = new System.Drawing.Point(3, 3);
            this.simpleMeteringTabControl.Name = "simpleMeteringTabControl";
            this.simpleMeteringTabControl.SelectedIndex = 0;
            this.simpleMeteringTabControl.Size = new System.Drawing.Size(996, 428);
            this.simpleMeteringTabControl.TabIndex = 0;
            // 
            // readingInformation
            // 
            this.readingInformation.Controls.Add(this.groupBox50);
            this.readingInformation.Location = new System.Drawing.Point(4, 22);
            this.readingInformation.Name = "readingInformation";
            this.readingInformation.Padding = new System.Windows.Forms.Padding(3);
            this.readingInformation.Size = new System.Drawing.Size(988, 402);
            this.readingInformation.TabIndex = 0;
            this.readingInformation.Text = "Reading Information";
            this.readingInformation.UseVisualStyleBackColor = true;
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.currentSummationDeliveredLabel);
            this.groupBox50.Controls.Add(this.smCreateReadingInformation);
            this.groupBox50.Controls.Add(this.smRSTDate);
            this.groupBox50.Controls.Add(this.currentSummationReceivedLabel);
            this.groupBox50.Controls.Add(this.smCMDRTTime);
            this.groupBox50.Controls.Add(this.currentMaxDemandDeliveredLabel);
            this.groupBox50.Controls.Add(this.dailyFreezeTime);
            this.groupBox50.Controls.Add(this.smCMDRTDate);
            this.groupBox50.Controls.Add(this.smPowerFactor);
            this.groupBox50.Controls.Add(this.readingSnapshotTimeLabel);
            this.groupBox50.Controls.Add(this.currentMaxDemandReceivedLabel);
            this.groupBox50.Controls.Add(this.smCMDDTTime);
            this.groupBox50.Controls.Add(this.dftSummationLabel);
            this.groupBox50.Controls.Add(this.currentMaxDemandDeliveredTimeLabel);
            this.groupBox50.Controls.Add(this.powerFactorLabel);
            this.groupBox50.Controls.Add(this.smCMDDTDate);
            this.groupBox50.Controls.Add(this.smDftSummation);
            this.groupBox50.Controls.Add(this.currentMaxDemandReceivedTimeLabel);
            this.groupBox50.Controls.Add(this.smCurrentSummationDelivered);
            this.groupBox50.Controls.Add(this.smCurrentSummationReceived);
            this.groupBox50.Controls.Add(this.smRSTTime);
            this.groupBox50.Controls.Add(this.smCurrentMaxDemandReceived);
            this.groupBox50.Controls.Add(this.smDFTDate);
            this.groupBox50.Controls.Add(this.smCurrentMaxDemandDelivered);
            this.groupBox50.Controls.Add(this.smDFTTime);
            this.groupBox50.Location = new System.Drawing.Point(3, 6);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(639, 328);
            this.groupBox50.TabIndex = 35;
            this.groupBox50.TabStop = false;
            this.groupBox50.Text = "Create Reading Information";
            // 
            // currentSummationDeliveredLabel
            // 
            this.currentSummationDeliveredLabel.AutoSize = true;
            this.currentSummationDeliveredLabel.Location = new System.Drawing.Point(77, 27);
            this.currentSummationDeliveredLabel.Name = "currentSummationDeliveredLabel";
            this.currentSummationDeliveredLabel.Size = new System.Drawing.Size(144, 13);
            this.currentSummationDeliveredLabel.TabIndex = 0;
            this.currentSummationDeliveredLabel.Text = "Current Summation Delivered";
            // 
            // smCreateReadingInformation
            // 
            this.smCreateReadingInformation.Location = new System.Drawing.Point(475, 299);
            this.smCreateReadingInformation.Name = "smCreateReadingInformation";
            this.smCreateReadingInformation.Size = new System.Drawing.Size(158, 23);
            this.smCreateReadingInformation.TabIndex = 20;
            this.smCreateReadingInformation.Text = "Create Reading Information";
            this.smCreateReadingInformation.UseVisualStyleBackColor = true;
            this.smCreateReadingInformation.Click += new System.EventHandler(this.smCreateReadingInformation_Click);
            // 
            // smRSTDate
            // 
            this.smRSTDate.Enabled = false;
            this.smRSTDate.Location = new System.Drawing.Point(227, 207);
            this.smRSTDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.smRSTDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.smRSTDate.Name = "smRSTDate";
            this.smRSTDate.Size = new System.Drawing.Size(200, 20);
            this.smRSTDate.TabIndex = 29;
            // 
            // currentSummationReceivedLabel
            // 
            this.currentSummationReceivedLabel.AutoSize = true;
            this.currentSummationReceivedLabel.Location = new System.Drawing.Point(76, 51);
            this.currentSummationReceivedLabel.Name = "currentSummationReceivedLabel";
            this.currentSummationReceivedLabel.Size = new System.Drawing.Size(145, 13);
            this.currentSummationReceivedLabel.TabIndex = 1;
            this.currentSummationReceivedLabel.Text = "Current Summation Received";
            // 
            // smCMDRTTime
            // 
            this.smCMDRTTime.Enabled = false;
            this.smCMDRTTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.smCMDRTTime.Location = new System.Drawing.Point(433, 259);
            this.smCMDRTTime.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.smCMDRTTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.smCMDRTTime.Name = "smCMDRTTime";
            this.smCMDRTTime.ShowUpDown = true;
            this.smCMDRTTime.Size = new System.Drawing.Size(200, 20);
            this.smCMDRTTime.TabIndex = 34;
            // 
            // currentMaxDemandDeliveredLabel
            // 
            this.currentMaxDemandDeliveredLabel.AutoSize = true;
            this.currentMaxDemandDeliveredLabel.Location = new System.Drawing.Point(42, 79);
            this.currentMaxDemandDeliveredLabel.Name = "currentMaxDemandDeliveredLabel";
            this.currentMaxDemandDeliveredLabel.Size = new System.Drawing.Size(179, 13);
            this.currentMaxDemandDeliveredLabel.TabIndex = 2;
            this.currentMaxDemandDeliveredLabel.Text = "Current Maximum Demand Delivered";
            // 
            // dailyFreezeTime
            // 
            this.dailyFreezeTime.AutoSize = true;
            this.dailyFreezeTime.Location = new System.Drawing.Point(130, 185);
            this.dailyFreezeTime.Name = "dailyFreezeTime";
            this.dailyFreezeTime.Size = new System.Drawing.Size(91, 13);
            this.dailyFreezeTime.TabIndex = 6;
            this.dailyFreezeTime.Text = "Daily Freeze Time";
            // 
            // smCMDRTDate
            // 
            this.smCMDRTDate.Enabled = false;
            this.smCMDRTDate.Location = new System.Drawing.Point(227, 259);
            this.smCMDRTDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.smCMDRTDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.smCMDRTDate.Name = "smCMDRTDate";
            this.smCMDRTDate.Size = new System.Drawing.Size(200, 20);
            this.smCMDRTDate.TabIndex = 33;
            // 
            // smPowerFactor
            // 
            this.smPowerFactor.Enabled = false;
            this.smPowerFactor.Location = new System.Drawing.Point(227, 155);
            this.smPowerFactor.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.smPowerFactor.Name = "smPowerFactor";
            this.smPowerFactor.Size = new System.Drawing.Size(70, 20);
            this.smPowerFactor.TabIndex = 26;
            // 
            // readingSnapshotTimeLabel
            // 
            this.readingSnapshotTimeLabel.AutoSize = true;
            this.readingSnapshotTimeLabel.Location = new System.Drawing.Point(100, 211);
            this.readingSnapshotTimeLabel.Name = "readingSnapshotTimeLabel";
            this.readingSnapshotTimeLabel.Size = new System.Drawing.Size(121, 13);
            this.readingSnapshotTimeLabel.TabIndex = 7;
            this.readingSnapshotTimeLabel.Text = "Reading Snapshot Time";
            // 
            // currentMaxDemandReceivedLabel
            // 
            this.currentMaxDemandReceivedLabel.AutoSize = true;
            this.currentMaxDemandReceivedLabel.Location = new System.Drawing.Point(41, 105);
            this.currentMaxDemandReceivedLabel.Name = "currentMaxDemandReceivedLabel";
            this.currentMaxDemandReceivedLabel.Size = new System.Drawing.Size(180, 13);
            this.currentMaxDemandReceivedLabel.TabIndex = 3;
            this.currentMaxDemandReceivedLabel.Text = "Current Maximum Demand Received";
            // 
            // smCMDDTTime
            // 
            this.smCMDDTTime.Enabled = false;
            this.smCMDDTTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.smCMDDTTime.Location = new System.Drawing.Point(433, 233);
            this.smCMDDTTime.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.smCMDDTTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.smCMDDTTime.Name = "smCMDDTTime";
            this.smCMDDTTime.ShowUpDown = true;
            this.smCMDDTTime.Size = new System.Drawing.Size(200, 20);
            this.smCMDDTTime.TabIndex = 32;
            // 
            // dftSummationLabel
            // 
            this.dftSummationLabel.AutoSize = true;
            this.dftSummationLabel.Location = new System.Drawing.Point(75, 131);
            this.dftSummationLabel.Name = "dftSummationLabel";
            this.dftSummationLabel.Size = new System.Drawing.Size(146, 13);
            this.dftSummationLabel.TabIndex = 4;
            this.dftSummationLabel.Text = "Daily Freeze Time Summation";
            // 
            // currentMaxDemandDeliveredTimeLabel
            // 
            this.currentMaxDemandDeliveredTimeLabel.AutoSize = true;
            this.currentMaxDemandDeliveredTimeLabel.Location = new System.Drawing.Point(16, 237);
            this.currentMaxDemandDeliveredTimeLabel.Name = "currentMaxDemandDeliveredTimeLabel";
            this.currentMaxDemandDeliveredTimeLabel.Size = new System.Drawing.Size(205, 13);
            this.currentMaxDemandDeliveredTimeLabel.TabIndex = 8;
            this.currentMaxDemandDeliveredTimeLabel.Text = "Current Maximum Demand Delivered Time";
            // 
            // powerFactorLabel
            // 
            this.powerFactorLabel.AutoSize = true;
            this.powerFactorLabel.Location = new System.Drawing.Point(151, 157);
            this.powerFactorLabel.Name = "powerFactorLabel";
            this.powerFactorLabel.Size = new System.Drawing.Size(70, 13);
            this.powerFactorLabel.TabIndex = 5;
            this.powerFactorLabel.Text = "Power Factor";
            // 
            // smCMDDTDate
            // 
            this.smCMDDTDate.Enabled = false;
            this.smCMDDTDate.Location = new System.Drawing.Point(227, 233);
            this.smCMDDTDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.smCMDDTDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.smCMDDTDate.Name = "smCMDDTDate";
            this.smCMDDTDate.Size = new System.Drawing.Size(200, 20);
            this.smCMDDTDate.TabIndex = 31;
            // 
            // smDftSummation
            // 
            this.smDftSummation.Enabled = false;
            this.smDftSummation.Location = new System.Drawing.Point(227, 129);
            this.smDftSummation.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.smDftSummation.Name = "smDftSummation";
            this.smDftSummation.Size = new System.Drawing.Size(120, 20);
            this.smDftSummation.TabIndex = 25;
            // 
            // currentMaxDemandReceivedTimeLabel
            // 
            this.currentMaxDemandReceivedTimeLabel.AutoSize = true;
            this.currentMaxDemandReceivedTimeLabel.Location = new System.Drawing.Point(15, 263);
            this.currentMaxDemandReceivedTimeLabel.Name = "currentMaxDemandReceivedTimeLabel";
            this.currentMaxDemandReceivedTimeLabel.Size = new System.Drawing.Size(206, 13);
            this.currentMaxDemandReceivedTimeLabel.TabIndex = 9;
            this.currentMaxDemandReceivedTimeLabel.Text = "Current Maximum Demand Received Time";
            // 
            // smCurrentSummationDelivered
            // 
            this.smCurrentSummationDelivered.Location = new System.Drawing.Point(227, 25);
            this.smCurrentSummationDelivered.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.smCurrentSummationDelivered.Name = "smCurrentSummationDelivered";
            this.smCurrentSummationDelivered.Size = new System.Drawing.Size(120, 20);
            this.smCurrentSummationDelivered.TabIndex = 21;
            // 
            // smCurrentSummationReceived
            // 
            this.smCurrentSummationReceived.Enabled = false;
            this.smCurrentSummationReceived.Location = new System.Drawing.Point(227, 51);
            this.smCurrentSummationReceived.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.smCurrentSummationReceived.Name = "smCurrentSummationReceived";
            this.smCurrentSummationReceived.Size = new System.Drawing.Size(120, 20);
            this.smCurrentSummationReceived.TabIndex = 22;
            // 
            // smRSTTime
            // 
            this.smRSTTime.Enabled = false;
            this.smRSTTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.smRSTTime.Location = new System.Drawing.Point(433, 207);
            this.smRSTTime.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.smRSTTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.smRSTTime.Name = "smRSTTime";
            this.smRSTTime.ShowUpDown = true;
            this.smRSTTime.Size = new System.Drawing.Size(200, 20);
            this.smRSTTime.TabIndex = 30;
            // 
            // smCurrentMaxDemandReceived
            // 
            this.smCurrentMaxDemandReceived.Enabled = false;
            this.smCurrentMaxDemandReceived.Location = new System.Drawing.Point(227, 103);
            this.smCurrentMaxDemandReceived.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.smCurrentMaxDemandReceived.Name = "smCurrentMaxDemandReceived";
            this.smCurrentMaxDemandReceived.Size = new System.Drawing.Size(120, 20);
            this.smCurrentMaxDemandReceived.TabIndex = 24;
            // 
            // smDFTDate
            // 
            this.smDFTDate.Enabled = false;
            this.smDFTDate.Location = new System.Drawing.Point(227, 181);
            this.smDFTDate.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.smDFTDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.smDFTDate.Name = "smDFTDate";
            this.smDFTDate.Size = new System.Drawing.Size(200, 20);
            this.smDFTDate.TabIndex = 27;
            // 
            // smCurrentMaxDemandDelivered
            // 
            this.smCurrentMaxDemandDelivered.Enabled = false;
            this.smCurrentMaxDemandDelivered.Location = new System.Drawing.Point(227, 77);
            this.smCurrentMaxDemandDelivered.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.smCurrentMaxDemandDelivered.Name = "smCurrentMaxDemandDelivered";
            this.smCurrentMaxDemandDelivered.Size = new System.Drawing.Size(120, 20);
            this.smCurrentMaxDemandDelivered.TabIndex = 23;
            // 
            // smDFTTime
            // 
            this.smDFTTime.Enabled = false;
            this.smDFTTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.smDFTTime.Location = new System.Drawing.Point(433, 181);
            this.smDFTTime.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
            this.smDFTTime.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.smDFTTime.Name = "smDFTTime";
            this.smDFTTime.ShowUpDown = true;
            this.smDFTTime.Size = new System.Drawing.Size(200, 20);
            this.smDFTTime.TabIndex = 28;
            // 
            // touInformation
            // 
            this.touInformation.Controls.Add(this.groupBox51);
            this.touInformation.Location = new System.Drawing.Point(4, 22);
            this.touInformation.Name = "touInformation";
            this.touInformation.Padding = new System.Windows.Forms.Padding(3);
            this.touInformation.Size = new System.Drawing.Size(988, 402);
            this.touInformation.TabIndex = 1;
            this.touInformation.Text = "Time of Use Information";
            this.touInformation.UseVisualStyleBackColor = true;
            // 
            // groupBox51
            // 
            this.groupBox51.Controls.Add(this.touCurrentTier1SumRecLabel);
            this.groupBox51.Controls.Add(this.touCreateTOUInformation);
            this.groupBox51.Controls.Add(this.touCurrentTier6SummationReceived);
            this.groupBox51.Controls.Add(this.touCurrentTier1SumDelLabel);
            this.groupBox51.Controls.Add(this.touCurrentTier6SummationDelivered);
            this.groupBox51.Controls.Add(this.touCurrenTier2SumDelLabel);
            this.groupBox51.Controls.Add(this.touCurrentTier5SummationReceived);
            this.groupBox51.Controls.Add(this.touCurrentTier2SumRecLabel);
            this.groupBox51.Controls.Add(this.touCurrentTier5SummationDelivered);
            this.groupBox51.Controls.Add(this.touCurrentTier3SumDelLabel);
            this.groupBox51.Controls.Add(this.touCurrentTier4SummationReceived);
            this.groupBox51.Controls.Add(this.touCurrentTier3SumRecLabel);
            this.groupBox51.Controls.Add(this.touCurrentTier4SummationDelivered);
            this.groupBox51.Controls.Add(this.touCurrentTier4SumDelLabel);
            this.groupBox51.Controls.Add(this.touCurrentTier3SummationReceived);
            this.groupBox51.Controls.Add(this.touCurrentTier4SumRecLabel);
            this.groupBox51.Controls.Add(this.touCurrentTier3SummationDelivered);
            this.groupBox51.Controls.Add(this.touCurrentTier5SumDelLabel);
            this.groupBox51.Controls.Add(this.touCurrentTier2SummationReceived);
            this.groupBox51.Controls.Add(this.touCurrentTier5SumRecLabel);
            this.groupBox51.Controls.Add(this.touCurrentTier2SummationDelivered);
            this.groupBox51.Controls.Add(this.touCurrentTier6SumDelLabel);
            this.groupBox51.Controls.Add(this.touCurrentTier1SummationReceived);
            this.groupBox51.Controls.Add(this.touCurrentTier6SumRecLabel);
            this.groupBox51.Controls.Add(this.touCurrentTier1SummationDelivered);
            this.groupBox51.Location = new System.Drawing.Point(3, 6);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(666, 254);
            this.groupBox51.TabIndex = 49;
            this.groupBox51.TabStop = false;
            this.groupBox51.Text = "Create Time of Use Information";
            // 
            // touCurrentTier1SumRecLabel
            // 
            this.touCurrentTier1SumRecLabel.AutoSize = true;
            this.touCurrentTier1SumRecLabel.Location = new System.Drawing.Point(20, 53);
            this.touCurrentTier1SumRecLabel.Name = "touCurrentTier1SumRecLabel";
            this.touCurrentTier1SumRecLabel.Size = new System.Drawing.Size(175, 13);
            this.touCurrentTier1SumRecLabel.TabIndex = 13;
            this.touCurrentTier1SumRecLabel.Text = "Current Tier 1 Summation Received";
            // 
            // touCreateTOUInformation
            // 
            this.touCreateTOUInformation.Location = new System.Drawing.Point(502, 224);
            this.touCreateTOUInformation.Name = "touCreateTOUInformation";
            this.touCreateTOUInformation.Size = new System.Drawing.Size(158, 23);
            this.touCreateTOUInformation.TabIndex = 36;
            this.touCreateTOUInformation.Text = "Create TOU Information";
            this.touCreateTOUInformation.UseVisualStyleBackColor = true;
            this.touCreateTOUInformation.Click += new System.EventHandler(this.touCreateTOUInformation_Click);
            // 
            // touCurrentTier6SummationReceived
            // 
            this.touCurrentTier6SummationReceived.Enabled = false;
            this.touCurrentTier6SummationReceived.Location = new System.Drawing.Point(539, 170);
            this.touCurrentTier6SummationReceived.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier6SummationReceived.Name = "touCurrentTier6SummationReceived";
            this.touCurrentTier6SummationReceived.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier6SummationReceived.TabIndex = 48;
            // 
            // touCurrentTier1SumDelLabel
            // 
            this.touCurrentTier1SumDelLabel.AutoSize = true;
            this.touCurrentTier1SumDelLabel.Location = new System.Drawing.Point(21, 27);
            this.touCurrentTier1SumDelLabel.Name = "touCurrentTier1SumDelLabel";
            this.touCurrentTier1SumDelLabel.Size = new System.Drawing.Size(174, 13);
            this.touCurrentTier1SumDelLabel.TabIndex = 12;
            this.touCurrentTier1SumDelLabel.Text = "Current Tier 1 Summation Delivered";
            // 
            // touCurrentTier6SummationDelivered
            // 
            this.touCurrentTier6SummationDelivered.Enabled = false;
            this.touCurrentTier6SummationDelivered.Location = new System.Drawing.Point(539, 144);
            this.touCurrentTier6SummationDelivered.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier6SummationDelivered.Name = "touCurrentTier6SummationDelivered";
            this.touCurrentTier6SummationDelivered.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier6SummationDelivered.TabIndex = 47;
            // 
            // touCurrenTier2SumDelLabel
            // 
            this.touCurrenTier2SumDelLabel.AutoSize = true;
            this.touCurrenTier2SumDelLabel.Location = new System.Drawing.Point(20, 87);
            this.touCurrenTier2SumDelLabel.Name = "touCurrenTier2SumDelLabel";
            this.touCurrenTier2SumDelLabel.Size = new System.Drawing.Size(174, 13);
            this.touCurrenTier2SumDelLabel.TabIndex = 16;
            this.touCurrenTier2SumDelLabel.Text = "Current Tier 2 Summation Delivered";
            // 
            // touCurrentTier5SummationReceived
            // 
            this.touCurrentTier5SummationReceived.Enabled = false;
            this.touCurrentTier5SummationReceived.Location = new System.Drawing.Point(539, 110);
            this.touCurrentTier5SummationReceived.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier5SummationReceived.Name = "touCurrentTier5SummationReceived";
            this.touCurrentTier5SummationReceived.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier5SummationReceived.TabIndex = 46;
            // 
            // touCurrentTier2SumRecLabel
            // 
            this.touCurrentTier2SumRecLabel.AutoSize = true;
            this.touCurrentTier2SumRecLabel.Location = new System.Drawing.Point(19, 113);
            this.touCurrentTier2SumRecLabel.Name = "touCurrentTier2SumRecLabel";
            this.touCurrentTier2SumRecLabel.Size = new System.Drawing.Size(175, 13);
            this.touCurrentTier2SumRecLabel.TabIndex = 17;
            this.touCurrentTier2SumRecLabel.Text = "Current Tier 2 Summation Received";
            // 
            // touCurrentTier5SummationDelivered
            // 
            this.touCurrentTier5SummationDelivered.Enabled = false;
            this.touCurrentTier5SummationDelivered.Location = new System.Drawing.Point(539, 84);
            this.touCurrentTier5SummationDelivered.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier5SummationDelivered.Name = "touCurrentTier5SummationDelivered";
            this.touCurrentTier5SummationDelivered.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier5SummationDelivered.TabIndex = 45;
            // 
            // touCurrentTier3SumDelLabel
            // 
            this.touCurrentTier3SumDelLabel.AutoSize = true;
            this.touCurrentTier3SumDelLabel.Location = new System.Drawing.Point(20, 147);
            this.touCurrentTier3SumDelLabel.Name = "touCurrentTier3SumDelLabel";
            this.touCurrentTier3SumDelLabel.Size = new System.Drawing.Size(174, 13);
            this.touCurrentTier3SumDelLabel.TabIndex = 20;
            this.touCurrentTier3SumDelLabel.Text = "Current Tier 3 Summation Delivered";
            // 
            // touCurrentTier4SummationReceived
            // 
            this.touCurrentTier4SummationReceived.Enabled = false;
            this.touCurrentTier4SummationReceived.Location = new System.Drawing.Point(539, 50);
            this.touCurrentTier4SummationReceived.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier4SummationReceived.Name = "touCurrentTier4SummationReceived";
            this.touCurrentTier4SummationReceived.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier4SummationReceived.TabIndex = 44;
            // 
            // touCurrentTier3SumRecLabel
            // 
            this.touCurrentTier3SumRecLabel.AutoSize = true;
            this.touCurrentTier3SumRecLabel.Location = new System.Drawing.Point(19, 173);
            this.touCurrentTier3SumRecLabel.Name = "touCurrentTier3SumRecLabel";
            this.touCurrentTier3SumRecLabel.Size = new System.Drawing.Size(175, 13);
            this.touCurrentTier3SumRecLabel.TabIndex = 21;
            this.touCurrentTier3SumRecLabel.Text = "Current Tier 3 Summation Received";
            // 
            // touCurrentTier4SummationDelivered
            // 
            this.touCurrentTier4SummationDelivered.Location = new System.Drawing.Point(539, 24);
            this.touCurrentTier4SummationDelivered.Maximum = new decimal(new int[] {
            -1,
            65535,
            0,
            0});
            this.touCurrentTier4SummationDelivered.Name = "touCurrentTier4SummationDelivered";
            this.touCurrentTier4SummationDelivered.Size = new System.Drawing.Size(120, 20);
            this.touCurrentTier4SummationDelivered.TabIndex = 43;
            // 
            // touCurrentTier4SumDelLabel
            // 
            this.touCurrentTier4SumDelLabel.AutoSize = true;
            this.touCurrentTier4SumDelLabel.Location = new System.Drawing.Point(360, 27);
        }
    }
}
