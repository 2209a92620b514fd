/*
 * Lays out the event, cache, attribute, message and price tab controls, styling each grid alike.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.ComponentModel;

namespace ZigBee_Console
{
    public partial class MainScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Two long label texts are read from the form's resource file.
        /// </summary>
        private void InitializeComponentPart12()
        {
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
                    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
                    dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle58.BackColor = System.Drawing.SystemColors.Window;
                    dataGridViewCellStyle58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle58.ForeColor = System.Drawing.SystemColors.ControlText;
                    dataGridViewCellStyle58.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle58.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle58.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                    this.eventReceivedEntries.DefaultCellStyle = dataGridViewCellStyle58;
                    this.eventReceivedEntries.Location = new System.Drawing.Point(495, 22);
                    this.eventReceivedEntries.MultiSelect = false;
                    this.eventReceivedEntries.Name = "eventReceivedEntries";
                    dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle59.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle59.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle59.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle59.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle59.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.eventReceivedEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle59;
                    this.eventReceivedEntries.RowHeadersVisible = false;
                    this.eventReceivedEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                    this.eventReceivedEntries.Size = new System.Drawing.Size(402, 104);
                    this.eventReceivedEntries.TabIndex = 9;
                    // 
                    // clearEventCancel
                    // 
                    this.clearEventCancel.Location = new System.Drawing.Point(743, 300);
                    this.clearEventCancel.Name = "clearEventCancel";
                    this.clearEventCancel.Size = new System.Drawing.Size(75, 23);
                    this.clearEventCancel.TabIndex = 8;
                    this.clearEventCancel.Text = "Clear";
                    this.clearEventCancel.UseVisualStyleBackColor = true;
                    // 
                    // clearEventStart
                    // 
                    this.clearEventStart.Location = new System.Drawing.Point(495, 300);
                    this.clearEventStart.Name = "clearEventStart";
                    this.clearEventStart.Size = new System.Drawing.Size(75, 23);
                    this.clearEventStart.TabIndex = 7;
                    this.clearEventStart.Text = "Clear";
                    this.clearEventStart.UseVisualStyleBackColor = true;
                    // 
                    // currentEvent
                    // 
                    this.currentEvent.Controls.Add(this.label247);
                    this.currentEvent.Controls.Add(this.label248);
                    this.currentEvent.Controls.Add(this.label249);
                    this.currentEvent.Controls.Add(this.label250);
                    this.currentEvent.Controls.Add(this.groupBox80);
                    this.currentEvent.Controls.Add(this.label251);
                    this.currentEvent.Controls.Add(this.drlcAvgLoadAdjustment);
                    this.currentEvent.Controls.Add(this.drlcCriticality);
                    this.currentEvent.Controls.Add(this.label252);
                    this.currentEvent.Controls.Add(this.label253);
                    this.currentEvent.Controls.Add(this.label254);
                    this.currentEvent.Controls.Add(this.label255);
                    this.currentEvent.Controls.Add(this.drlcDuration);
                    this.currentEvent.Controls.Add(this.label256);
                    this.currentEvent.Controls.Add(this.drlcDeviceGroup);
                    this.currentEvent.Controls.Add(this.drlcDateTime);
                    this.currentEvent.Controls.Add(this.label257);
                    this.currentEvent.Controls.Add(this.label258);
                    this.currentEvent.Controls.Add(this.label259);
                    this.currentEvent.Controls.Add(this.label260);
                    this.currentEvent.Controls.Add(this.label261);
                    this.currentEvent.Controls.Add(this.label262);
                    this.currentEvent.Controls.Add(this.label263);
                    this.currentEvent.Controls.Add(this.label264);
                    this.currentEvent.Controls.Add(this.label265);
                    this.currentEvent.Controls.Add(this.label266);
                    this.currentEvent.Controls.Add(this.label267);
                    this.currentEvent.Location = new System.Drawing.Point(3, 6);
                    this.currentEvent.Name = "currentEvent";
                    this.currentEvent.Size = new System.Drawing.Size(483, 317);
                    this.currentEvent.TabIndex = 6;
                    this.currentEvent.TabStop = false;
                    this.currentEvent.Text = "Current Active Event";
                    // 
                    // label247
                    // 
                    this.label247.AutoSize = true;
                    this.label247.Location = new System.Drawing.Point(179, 109);
                    this.label247.Name = "label247";
                    this.label247.Size = new System.Drawing.Size(110, 13);
                    this.label247.TabIndex = 28;
                    this.label247.Text = "01/01/2000 00:00:00";
                    // 
                    // label248
                    // 
                    this.label248.AutoSize = true;
                    this.label248.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label248.Location = new System.Drawing.Point(108, 109);
                    this.label248.Name = "label248";
                    this.label248.Size = new System.Drawing.Size(65, 13);
                    this.label248.TabIndex = 25;
                    this.label248.Text = "Start Time";
                    // 
                    // label249
                    // 
                    this.label249.AutoSize = true;
                    this.label249.Location = new System.Drawing.Point(179, 42);
                    this.label249.Name = "label249";
                    this.label249.Size = new System.Drawing.Size(67, 13);
                    this.label249.TabIndex = 24;
                    this.label249.Text = "0000000000";
                    // 
                    // label250
                    // 
                    this.label250.AutoSize = true;
                    this.label250.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label250.Location = new System.Drawing.Point(78, 43);
                    this.label250.Name = "label250";
                    this.label250.Size = new System.Drawing.Size(95, 13);
                    this.label250.TabIndex = 23;
                    this.label250.Text = "Issuer Event ID";
                    // 
                    // groupBox80
                    // 
                    this.groupBox80.Controls.Add(this.drlcOverride);
                    this.groupBox80.Location = new System.Drawing.Point(314, 13);
                    this.groupBox80.Name = "groupBox80";
                    this.groupBox80.Size = new System.Drawing.Size(163, 298);
                    this.groupBox80.TabIndex = 22;
                    this.groupBox80.TabStop = false;
                    this.groupBox80.Text = "User Override";
                    // 
                    // drlcOverride
                    // 
                    this.drlcOverride.BackColor = System.Drawing.Color.DimGray;
                    this.drlcOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.drlcOverride.ForeColor = System.Drawing.SystemColors.ControlLightLight;
                    this.drlcOverride.Location = new System.Drawing.Point(47, 125);
                    this.drlcOverride.Name = "drlcOverride";
                    this.drlcOverride.Size = new System.Drawing.Size(75, 54);
                    this.drlcOverride.TabIndex = 21;
                    this.drlcOverride.Text = "Opt Out";
                    this.drlcOverride.UseVisualStyleBackColor = false;
                    // 
                    // label251
                    // 
                    this.label251.AutoSize = true;
                    this.label251.Location = new System.Drawing.Point(179, 285);
                    this.label251.Name = "label251";
                    this.label251.Size = new System.Drawing.Size(13, 13);
                    this.label251.TabIndex = 20;
                    this.label251.Text = "0";
                    // 
                    // drlcAvgLoadAdjustment
                    // 
                    this.drlcAvgLoadAdjustment.AutoSize = true;
                    this.drlcAvgLoadAdjustment.Location = new System.Drawing.Point(179, 262);
                    this.drlcAvgLoadAdjustment.Name = "drlcAvgLoadAdjustment";
                    this.drlcAvgLoadAdjustment.Size = new System.Drawing.Size(13, 13);
                    this.drlcAvgLoadAdjustment.TabIndex = 19;
                    this.drlcAvgLoadAdjustment.Text = "0";
                    // 
                    // drlcCriticality
                    // 
                    this.drlcCriticality.AutoSize = true;
                    this.drlcCriticality.Location = new System.Drawing.Point(179, 241);
                    this.drlcCriticality.Name = "drlcCriticality";
                    this.drlcCriticality.Size = new System.Drawing.Size(27, 13);
                    this.drlcCriticality.TabIndex = 18;
                    this.drlcCriticality.Text = "N/A";
                    // 
                    // label252
                    // 
                    this.label252.AutoSize = true;
                    this.label252.Location = new System.Drawing.Point(179, 219);
                    this.label252.Name = "label252";
                    this.label252.Size = new System.Drawing.Size(28, 13);
                    this.label252.TabIndex = 18;
                    this.label252.Text = "0.00";
                    // 
                    // label253
                    // 
                    this.label253.AutoSize = true;
                    this.label253.Location = new System.Drawing.Point(179, 197);
                    this.label253.Name = "label253";
                    this.label253.Size = new System.Drawing.Size(28, 13);
                    this.label253.TabIndex = 17;
                    this.label253.Text = "0.00";
                    // 
                    // label254
                    // 
                    this.label254.AutoSize = true;
                    this.label254.Location = new System.Drawing.Point(179, 175);
                    this.label254.Name = "label254";
                    this.label254.Size = new System.Drawing.Size(22, 13);
                    this.label254.TabIndex = 16;
                    this.label254.Text = "0.0";
                    // 
                    // label255
                    // 
                    this.label255.AutoSize = true;
                    this.label255.Location = new System.Drawing.Point(179, 153);
                    this.label255.Name = "label255";
                    this.label255.Size = new System.Drawing.Size(22, 13);
                    this.label255.TabIndex = 15;
                    this.label255.Text = "0.0";
                    // 
                    // drlcDuration
                    // 
                    this.drlcDuration.AutoSize = true;
                    this.drlcDuration.Location = new System.Drawing.Point(179, 131);
                    this.drlcDuration.Name = "drlcDuration";
                    this.drlcDuration.Size = new System.Drawing.Size(13, 13);
                    this.drlcDuration.TabIndex = 14;
                    this.drlcDuration.Text = "0";
                    // 
                    // label256
                    // 
                    this.label256.AutoSize = true;
                    this.label256.Location = new System.Drawing.Point(179, 88);
                    this.label256.Name = "label256";
                    this.label256.Size = new System.Drawing.Size(13, 13);
                    this.label256.TabIndex = 13;
                    this.label256.Text = "0";
                    // 
                    // drlcDeviceGroup
                    // 
                    this.drlcDeviceGroup.AutoSize = true;
                    this.drlcDeviceGroup.Location = new System.Drawing.Point(179, 65);
                    this.drlcDeviceGroup.Name = "drlcDeviceGroup";
                    this.drlcDeviceGroup.Size = new System.Drawing.Size(27, 13);
                    this.drlcDeviceGroup.TabIndex = 12;
                    this.drlcDeviceGroup.Text = "N/A";
                    // 
                    // drlcDateTime
                    // 
                    this.drlcDateTime.AutoSize = true;
                    this.drlcDateTime.Location = new System.Drawing.Point(179, 19);
                    this.drlcDateTime.Name = "drlcDateTime";
                    this.drlcDateTime.Size = new System.Drawing.Size(110, 13);
                    this.drlcDateTime.TabIndex = 11;
                    this.drlcDateTime.Text = "01/01/2000 00:00:00";
                    // 
                    // label257
                    // 
                    this.label257.AutoSize = true;
                    this.label257.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label257.Location = new System.Drawing.Point(105, 285);
                    this.label257.Name = "label257";
                    this.label257.Size = new System.Drawing.Size(68, 13);
                    this.label257.TabIndex = 10;
                    this.label257.Text = "Duty Cycle";
                    // 
                    // label258
                    // 
                    this.label258.AutoSize = true;
                    this.label258.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label258.Location = new System.Drawing.Point(15, 263);
                    this.label258.Name = "label258";
                    this.label258.Size = new System.Drawing.Size(158, 13);
                    this.label258.TabIndex = 9;
                    this.label258.Text = "Averge Load Adjustment %";
                    // 
                    // label259
                    // 
                    this.label259.AutoSize = true;
                    this.label259.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label259.Location = new System.Drawing.Point(31, 219);
                    this.label259.Name = "label259";
                    this.label259.Size = new System.Drawing.Size(142, 13);
                    this.label259.TabIndex = 8;
                    this.label259.Text = "Heating Temp Set Point";
                    // 
                    // label260
                    // 
                    this.label260.AutoSize = true;
                    this.label260.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label260.Location = new System.Drawing.Point(33, 197);
                    this.label260.Name = "label260";
                    this.label260.Size = new System.Drawing.Size(140, 13);
                    this.label260.TabIndex = 7;
                    this.label260.Text = "Cooling Temp Set Point";
                    // 
                    // label261
                    // 
                    this.label261.AutoSize = true;
                    this.label261.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label261.Location = new System.Drawing.Point(49, 175);
                    this.label261.Name = "label261";
                    this.label261.Size = new System.Drawing.Size(124, 13);
                    this.label261.TabIndex = 6;
                    this.label261.Text = "Heating Temp Offset";
                    // 
                    // label262
                    // 
                    this.label262.AutoSize = true;
                    this.label262.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label262.Location = new System.Drawing.Point(51, 153);
                    this.label262.Name = "label262";
                    this.label262.Size = new System.Drawing.Size(122, 13);
                    this.label262.TabIndex = 5;
                    this.label262.Text = "Cooling Temp Offset";
                    // 
                    // label263
                    // 
                    this.label263.AutoSize = true;
                    this.label263.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label263.Location = new System.Drawing.Point(79, 241);
                    this.label263.Name = "label263";
                    this.label263.Size = new System.Drawing.Size(94, 13);
                    this.label263.TabIndex = 4;
                    this.label263.Text = "Criticality Level";
                    // 
                    // label264
                    // 
                    this.label264.AutoSize = true;
                    this.label264.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label264.Location = new System.Drawing.Point(97, 131);
                    this.label264.Name = "label264";
                    this.label264.Size = new System.Drawing.Size(76, 13);
                    this.label264.TabIndex = 3;
                    this.label264.Text = "Duration (m)";
                    // 
                    // label265
                    // 
                    this.label265.AutoSize = true;
                    this.label265.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label265.Location = new System.Drawing.Point(36, 87);
                    this.label265.Name = "label265";
                    this.label265.Size = new System.Drawing.Size(137, 13);
                    this.label265.TabIndex = 2;
                    this.label265.Text = "Utility Enrolment Group";
                    // 
                    // label266
                    // 
                    this.label266.AutoSize = true;
                    this.label266.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label266.Location = new System.Drawing.Point(92, 65);
                    this.label266.Name = "label266";
                    this.label266.Size = new System.Drawing.Size(81, 13);
                    this.label266.TabIndex = 1;
                    this.label266.Text = "Device Class";
                    // 
                    // label267
                    // 
                    this.label267.AutoSize = true;
                    this.label267.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label267.Location = new System.Drawing.Point(48, 21);
                    this.label267.Name = "label267";
                    this.label267.Size = new System.Drawing.Size(125, 13);
                    this.label267.TabIndex = 0;
                    this.label267.Text = "Date/Time Received";
                    // 
                    // label268
                    // 
                    this.label268.AutoSize = true;
                    this.label268.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label268.Location = new System.Drawing.Point(740, 142);
                    this.label268.Name = "label268";
                    this.label268.Size = new System.Drawing.Size(54, 13);
                    this.label268.TabIndex = 5;
                    this.label268.Text = "Stopped";
                    // 
                    // label269
                    // 
                    this.label269.AutoSize = true;
                    this.label269.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label269.Location = new System.Drawing.Point(492, 142);
                    this.label269.Name = "label269";
                    this.label269.Size = new System.Drawing.Size(48, 13);
                    this.label269.TabIndex = 4;
                    this.label269.Text = "Started";
                    // 
                    // eventCancelEntries
                    // 
                    this.eventCancelEntries.AllowUserToResizeColumns = false;
                    this.eventCancelEntries.AllowUserToResizeRows = false;
                    this.eventCancelEntries.BackgroundColor = System.Drawing.SystemColors.Window;
                    this.eventCancelEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
                    this.eventCancelEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
                    dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle60.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle60.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle60.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle60.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.eventCancelEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle60;
                    this.eventCancelEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle61.BackColor = System.Drawing.SystemColors.Window;
                    dataGridViewCellStyle61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle61.ForeColor = System.Drawing.SystemColors.ControlText;
                    dataGridViewCellStyle61.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle61.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle61.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                    this.eventCancelEntries.DefaultCellStyle = dataGridViewCellStyle61;
                    this.eventCancelEntries.Location = new System.Drawing.Point(743, 158);
                    this.eventCancelEntries.MultiSelect = false;
                    this.eventCancelEntries.Name = "eventCancelEntries";
                    dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle62.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle62.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle62.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle62.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.eventCancelEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle62;
                    this.eventCancelEntries.RowHeadersVisible = false;
                    this.eventCancelEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                    this.eventCancelEntries.Size = new System.Drawing.Size(235, 136);
                    this.eventCancelEntries.TabIndex = 3;
                    // 
                    // eventStartEntries
                    // 
                    this.eventStartEntries.AllowUserToResizeColumns = false;
                    this.eventStartEntries.AllowUserToResizeRows = false;
                    this.eventStartEntries.BackgroundColor = System.Drawing.SystemColors.Window;
                    this.eventStartEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
                    this.eventStartEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
                    dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle63.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle63.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle63.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle63.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.eventStartEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle63;
                    this.eventStartEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle64.BackColor = System.Drawing.SystemColors.Window;
                    dataGridViewCellStyle64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle64.ForeColor = System.Drawing.SystemColors.ControlText;
                    dataGridViewCellStyle64.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle64.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle64.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                    this.eventStartEntries.DefaultCellStyle = dataGridViewCellStyle64;
                    this.eventStartEntries.Location = new System.Drawing.Point(495, 158);
                    this.eventStartEntries.MultiSelect = false;
                    this.eventStartEntries.Name = "eventStartEntries";
                    dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle65.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle65.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle65.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle65.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle65.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.eventStartEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle65;
                    this.eventStartEntries.RowHeadersVisible = false;
                    this.eventStartEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                    this.eventStartEntries.Size = new System.Drawing.Size(235, 136);
                    this.eventStartEntries.TabIndex = 2;
                    // 
                    // eventCache
                    // 
                    this.eventCache.Controls.Add(this.groupBox81);
                    this.eventCache.Controls.Add(this.groupBox82);
                    this.eventCache.Location = new System.Drawing.Point(4, 22);
                    this.eventCache.Name = "eventCache";
                    this.eventCache.Size = new System.Drawing.Size(984, 329);
                    this.eventCache.TabIndex = 2;
                    this.eventCache.Text = "Event Cache";
                    this.eventCache.UseVisualStyleBackColor = true;
                    // 
                    // groupBox81
                    // 
                    this.groupBox81.Controls.Add(this.label270);
                    this.groupBox81.Controls.Add(this.clearDrlcCachedEventEntries);
                    this.groupBox81.Controls.Add(this.drlcCachedEventEntries);
                    this.groupBox81.Location = new System.Drawing.Point(377, 6);
                    this.groupBox81.Name = "groupBox81";
                    this.groupBox81.Size = new System.Drawing.Size(604, 317);
                    this.groupBox81.TabIndex = 3;
                    this.groupBox81.TabStop = false;
                    this.groupBox81.Text = "Cached Demand Response Events";
                    // 
                    // label270
                    // 
                    this.label270.AutoSize = true;
                    this.label270.Location = new System.Drawing.Point(15, 238);
                    this.label270.Name = "label270";
                    this.label270.Size = new System.Drawing.Size(482, 13);
                    this.label270.TabIndex = 5;
                    this.label270.Text = "Note that clicking Clear does not clear cached events from the Module, it simply" +
                        " clears the above list.\r\n";
                    // 
                    // clearDrlcCachedEventEntries
                    // 
                    this.clearDrlcCachedEventEntries.Enabled = false;
                    this.clearDrlcCachedEventEntries.Location = new System.Drawing.Point(510, 233);
                    this.clearDrlcCachedEventEntries.Name = "clearDrlcCachedEventEntries";
                    this.clearDrlcCachedEventEntries.Size = new System.Drawing.Size(75, 23);
                    this.clearDrlcCachedEventEntries.TabIndex = 4;
                    this.clearDrlcCachedEventEntries.Text = "Clear";
                    this.clearDrlcCachedEventEntries.UseVisualStyleBackColor = true;
                    // 
                    // drlcCachedEventEntries
                    // 
                    this.drlcCachedEventEntries.AllowUserToResizeColumns = false;
                    this.drlcCachedEventEntries.AllowUserToResizeRows = false;
                    this.drlcCachedEventEntries.BackgroundColor = System.Drawing.SystemColors.Window;
                    this.drlcCachedEventEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
                    this.drlcCachedEventEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
                    dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle66.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle66.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle66.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle66.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle66.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.drlcCachedEventEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle66;
                    this.drlcCachedEventEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle67.BackColor = System.Drawing.SystemColors.Window;
                    dataGridViewCellStyle67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle67.ForeColor = System.Drawing.SystemColors.ControlText;
                    dataGridViewCellStyle67.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle67.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle67.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                    this.drlcCachedEventEntries.DefaultCellStyle = dataGridViewCellStyle67;
                    this.drlcCachedEventEntries.Location = new System.Drawing.Point(18, 27);
                    this.drlcCachedEventEntries.MultiSelect = false;
                    this.drlcCachedEventEntries.Name = "drlcCachedEventEntries";
                    dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle68.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle68.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle68.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle68.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle68.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.drlcCachedEventEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle68;
                    this.drlcCachedEventEntries.RowHeadersVisible = false;
                    this.drlcCachedEventEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                    this.drlcCachedEventEntries.Size = new System.Drawing.Size(567, 200);
                    this.drlcCachedEventEntries.TabIndex = 3;
                    // 
                    // groupBox82
                    // 
                    this.groupBox82.Controls.Add(this.requestDRLCCachedEvents);
                    this.groupBox82.Controls.Add(this.drlcRetrieveCount);
                    this.groupBox82.Controls.Add(this.label271);
                    this.groupBox82.Controls.Add(this.label272);
                    this.groupBox82.Controls.Add(this.requestDRLCCachedEventCount);
                    this.groupBox82.Controls.Add(this.drlcCachedEventCount);
                    this.groupBox82.Controls.Add(this.label273);
                    this.groupBox82.Controls.Add(this.label274);
                    this.groupBox82.Location = new System.Drawing.Point(3, 6);
                    this.groupBox82.Name = "groupBox82";
                    this.groupBox82.Size = new System.Drawing.Size(368, 317);
                    this.groupBox82.TabIndex = 2;
                    this.groupBox82.TabStop = false;
                    this.groupBox82.Text = "Cached Demand Response Event Request";
                    // 
                    // requestDRLCCachedEvents
                    // 
                    this.requestDRLCCachedEvents.Location = new System.Drawing.Point(217, 209);
                    this.requestDRLCCachedEvents.Name = "requestDRLCCachedEvents";
                    this.requestDRLCCachedEvents.Size = new System.Drawing.Size(130, 23);
                    this.requestDRLCCachedEvents.TabIndex = 6;
                    this.requestDRLCCachedEvents.Text = "Request Events";
                    this.requestDRLCCachedEvents.UseVisualStyleBackColor = true;
                    // 
                    // drlcRetrieveCount
                    // 
                    this.drlcRetrieveCount.Location = new System.Drawing.Point(118, 212);
                    this.drlcRetrieveCount.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
                    this.drlcRetrieveCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
                    this.drlcRetrieveCount.Name = "drlcRetrieveCount";
                    this.drlcRetrieveCount.Size = new System.Drawing.Size(49, 20);
                    this.drlcRetrieveCount.TabIndex = 5;
                    this.drlcRetrieveCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
                    // 
                    // label271
                    // 
                    this.label271.AutoSize = true;
                    this.label271.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label271.Location = new System.Drawing.Point(20, 214);
                    this.label271.Name = "label271";
                    this.label271.Size = new System.Drawing.Size(92, 13);
                    this.label271.TabIndex = 4;
                    this.label271.Text = "Retrieve Count";
                    // 
                    // label272
                    // 
                    this.label272.AutoSize = true;
                    this.label272.Location = new System.Drawing.Point(20, 140);
                    this.label272.Name = "label272";
                    this.label272.Size = new System.Drawing.Size(301, 52);
                    this.label272.TabIndex = 4;
                    this.label272.Text = resources.GetString("label272.Text");
                    // 
                    // requestDRLCCachedEventCount
                    // 
                    this.requestDRLCCachedEventCount.Location = new System.Drawing.Point(272, 104);
                    this.requestDRLCCachedEventCount.Name = "requestDRLCCachedEventCount";
                    this.requestDRLCCachedEventCount.Size = new System.Drawing.Size(75, 23);
                    this.requestDRLCCachedEventCount.TabIndex = 3;
                    this.requestDRLCCachedEventCount.Text = "Request";
                    this.requestDRLCCachedEventCount.UseVisualStyleBackColor = true;
                    // 
                    // drlcCachedEventCount
                    // 
                    this.drlcCachedEventCount.AutoSize = true;
                    this.drlcCachedEventCount.Location = new System.Drawing.Point(214, 109);
                    this.drlcCachedEventCount.Name = "drlcCachedEventCount";
                    this.drlcCachedEventCount.Size = new System.Drawing.Size(13, 13);
                    this.drlcCachedEventCount.TabIndex = 2;
                    this.drlcCachedEventCount.Text = "0";
                    // 
                    // label273
                    // 
                    this.label273.AutoSize = true;
                    this.label273.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label273.Location = new System.Drawing.Point(20, 109);
                    this.label273.Name = "label273";
                    this.label273.Size = new System.Drawing.Size(155, 13);
                    this.label273.TabIndex = 1;
                    this.label273.Text = "Number of Cached Events";
                    // 
                    // label274
                    // 
                    this.label274.AutoSize = true;
                    this.label274.Location = new System.Drawing.Point(20, 27);
                    this.label274.Name = "label274";
                    this.label274.Size = new System.Drawing.Size(344, 65);
                    this.label274.TabIndex = 0;
                    this.label274.Text = resources.GetString("label274.Text");
                    // 
                    // drlc_attribute
                    // 
                    this.drlc_attribute.Controls.Add(this.groupBox83);
                    this.drlc_attribute.Location = new System.Drawing.Point(4, 22);
                    this.drlc_attribute.Name = "drlc_attribute";
                    this.drlc_attribute.Size = new System.Drawing.Size(984, 329);
                    this.drlc_attribute.TabIndex = 1;
                    this.drlc_attribute.Text = "Attributes";
                    this.drlc_attribute.UseVisualStyleBackColor = true;
                    // 
                    // groupBox83
                    // 
                    this.groupBox83.Controls.Add(this.clearDeviceClass);
                    this.groupBox83.Controls.Add(this.label275);
                    this.groupBox83.Controls.Add(this.drlcWriteAttributes);
                    this.groupBox83.Controls.Add(this.enableDeviceClass);
                    this.groupBox83.Controls.Add(this.drlcRequestAttributes);
                    this.groupBox83.Controls.Add(this.enableStopRM);
                    this.groupBox83.Controls.Add(this.enableStartRM);
                    this.groupBox83.Controls.Add(this.enableUEG);
                    this.groupBox83.Controls.Add(this.deviceClassCheckedListBox);
                    this.groupBox83.Controls.Add(this.drlcAttStopRM);
                    this.groupBox83.Controls.Add(this.drlcAttStartRM);
                    this.groupBox83.Controls.Add(this.drlcAttUtilityEnrolmentGroup);
                    this.groupBox83.Controls.Add(this.label276);
                    this.groupBox83.Controls.Add(this.label277);
                    this.groupBox83.Controls.Add(this.label278);
                    this.groupBox83.Controls.Add(this.label279);
                    this.groupBox83.Location = new System.Drawing.Point(3, 6);
                    this.groupBox83.Name = "groupBox83";
                    this.groupBox83.Size = new System.Drawing.Size(535, 317);
                    this.groupBox83.TabIndex = 0;
                    this.groupBox83.TabStop = false;
                    this.groupBox83.Text = "Request or Write Attributes";
                    // 
                    // clearDeviceClass
                    // 
                    this.clearDeviceClass.Enabled = false;
                    this.clearDeviceClass.Location = new System.Drawing.Point(402, 131);
                    this.clearDeviceClass.Name = "clearDeviceClass";
                    this.clearDeviceClass.Size = new System.Drawing.Size(75, 23);
                    this.clearDeviceClass.TabIndex = 95;
                    this.clearDeviceClass.Text = "Clear";
                    this.clearDeviceClass.UseVisualStyleBackColor = true;
                    // 
                    // label275
                    // 
                    this.label275.AutoSize = true;
                    this.label275.Location = new System.Drawing.Point(311, 32);
                    this.label275.Name = "label275";
                    this.label275.Size = new System.Drawing.Size(218, 13);
                    this.label275.TabIndex = 94;
                    this.label275.Text = "Each attribute to be written must be enabled.";
                    // 
                    // drlcWriteAttributes
                    // 
                    this.drlcWriteAttributes.Location = new System.Drawing.Point(454, 288);
                    this.drlcWriteAttributes.Name = "drlcWriteAttributes";
                    this.drlcWriteAttributes.Size = new System.Drawing.Size(75, 23);
                    this.drlcWriteAttributes.TabIndex = 93;
                    this.drlcWriteAttributes.Text = "Write";
                    this.drlcWriteAttributes.UseVisualStyleBackColor = true;
                    // 
                    // enableDeviceClass
                    // 
                    this.enableDeviceClass.AutoSize = true;
                    this.enableDeviceClass.Location = new System.Drawing.Point(402, 108);
                    this.enableDeviceClass.Name = "enableDeviceClass";
                    this.enableDeviceClass.Size = new System.Drawing.Size(59, 17);
                    this.enableDeviceClass.TabIndex = 91;
                    this.enableDeviceClass.Text = "Enable";
                    this.enableDeviceClass.UseVisualStyleBackColor = true;
                    // 
                    // drlcRequestAttributes
                    // 
                    this.drlcRequestAttributes.Location = new System.Drawing.Point(454, 259);
                    this.drlcRequestAttributes.Name = "drlcRequestAttributes";
                    this.drlcRequestAttributes.Size = new System.Drawing.Size(75, 23);
                    this.drlcRequestAttributes.TabIndex = 92;
                    this.drlcRequestAttributes.Text = "Request";
                    this.drlcRequestAttributes.UseVisualStyleBackColor = true;
                    // 
                    // enableStopRM
                    // 
                    this.enableStopRM.AutoSize = true;
                    this.enableStopRM.Location = new System.Drawing.Point(239, 83);
                    this.enableStopRM.Name = "enableStopRM";
                    this.enableStopRM.Size = new System.Drawing.Size(59, 17);
                    this.enableStopRM.TabIndex = 90;
                    this.enableStopRM.Text = "Enable";
                    this.enableStopRM.UseVisualStyleBackColor = true;
                    // 
                    // enableStartRM
                    // 
                    this.enableStartRM.AutoSize = true;
                    this.enableStartRM.Location = new System.Drawing.Point(239, 57);
                    this.enableStartRM.Name = "enableStartRM";
                    this.enableStartRM.Size = new System.Drawing.Size(59, 17);
                    this.enableStartRM.TabIndex = 89;
                    this.enableStartRM.Text = "Enable";
                    this.enableStartRM.UseVisualStyleBackColor = true;
                    // 
                    // enableUEG
                    // 
                    this.enableUEG.AutoSize = true;
                    this.enableUEG.Location = new System.Drawing.Point(239, 31);
                    this.enableUEG.Name = "enableUEG";
                    this.enableUEG.Size = new System.Drawing.Size(59, 17);
                    this.enableUEG.TabIndex = 88;
                    this.enableUEG.Text = "Enable";
                    this.enableUEG.UseVisualStyleBackColor = true;
                    // 
                    // deviceClassCheckedListBox
                    // 
                    this.deviceClassCheckedListBox.BackColor = System.Drawing.SystemColors.MenuBar;
                    this.deviceClassCheckedListBox.CheckOnClick = true;
                    this.deviceClassCheckedListBox.Enabled = false;
                    this.deviceClassCheckedListBox.FormattingEnabled = true;
                    this.deviceClassCheckedListBox.Items.AddRange(new object[] {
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
                    this.deviceClassCheckedListBox.Location = new System.Drawing.Point(182, 108);
                    this.deviceClassCheckedListBox.Name = "deviceClassCheckedListBox";
                    this.deviceClassCheckedListBox.Size = new System.Drawing.Size(214, 184);
                    this.deviceClassCheckedListBox.TabIndex = 87;
                    // 
                    // drlcAttStopRM
                    // 
                    this.drlcAttStopRM.Enabled = false;
                    this.drlcAttStopRM.Location = new System.Drawing.Point(182, 82);
                    this.drlcAttStopRM.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
                    this.drlcAttStopRM.Name = "drlcAttStopRM";
                    this.drlcAttStopRM.Size = new System.Drawing.Size(51, 20);
                    this.drlcAttStopRM.TabIndex = 86;
                    // 
                    // drlcAttStartRM
                    // 
                    this.drlcAttStartRM.Enabled = false;
                    this.drlcAttStartRM.Location = new System.Drawing.Point(182, 56);
                    this.drlcAttStartRM.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
                    this.drlcAttStartRM.Name = "drlcAttStartRM";
                    this.drlcAttStartRM.Size = new System.Drawing.Size(51, 20);
                    this.drlcAttStartRM.TabIndex = 85;
                    // 
                    // drlcAttUtilityEnrolmentGroup
                    // 
                    this.drlcAttUtilityEnrolmentGroup.Enabled = false;
                    this.drlcAttUtilityEnrolmentGroup.Location = new System.Drawing.Point(182, 30);
                    this.drlcAttUtilityEnrolmentGroup.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
                    this.drlcAttUtilityEnrolmentGroup.Name = "drlcAttUtilityEnrolmentGroup";
                    this.drlcAttUtilityEnrolmentGroup.Size = new System.Drawing.Size(51, 20);
                    this.drlcAttUtilityEnrolmentGroup.TabIndex = 84;
                    // 
                    // label276
                    // 
                    this.label276.AutoSize = true;
                    this.label276.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label276.Location = new System.Drawing.Point(29, 84);
                    this.label276.Name = "label276";
                    this.label276.Size = new System.Drawing.Size(147, 13);
                    this.label276.TabIndex = 6;
                    this.label276.Text = "Stop Randomize Minutes";
                    // 
                    // label277
                    // 
                    this.label277.AutoSize = true;
                    this.label277.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label277.Location = new System.Drawing.Point(27, 58);
                    this.label277.Name = "label277";
                    this.label277.Size = new System.Drawing.Size(148, 13);
                    this.label277.TabIndex = 5;
                    this.label277.Text = "Start Randomize Minutes";
                    // 
                    // label278
                    // 
                    this.label278.AutoSize = true;
                    this.label278.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label278.Location = new System.Drawing.Point(39, 32);
                    this.label278.Name = "label278";
                    this.label278.Size = new System.Drawing.Size(137, 13);
                    this.label278.TabIndex = 4;
                    this.label278.Text = "Utility Enrolment Group";
                    // 
                    // label279
                    // 
                    this.label279.AutoSize = true;
                    this.label279.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label279.Location = new System.Drawing.Point(94, 193);
                    this.label279.Name = "label279";
                    this.label279.Size = new System.Drawing.Size(81, 13);
                    this.label279.TabIndex = 3;
                    this.label279.Text = "Device Class";
                    // 
                    // seMessage
                    // 
                    this.seMessage.Controls.Add(this.seMessageTabControl);
                    this.seMessage.ImageIndex = 5;
                    this.seMessage.Location = new System.Drawing.Point(4, 23);
                    this.seMessage.Name = "seMessage";
                    this.seMessage.Size = new System.Drawing.Size(997, 360);
                    this.seMessage.TabIndex = 2;
                    this.seMessage.Text = "SE Message";
                    this.seMessage.UseVisualStyleBackColor = true;
                    // 
                    // seMessageTabControl
                    // 
                    this.seMessageTabControl.Controls.Add(this.messageDisplay);
                    this.seMessageTabControl.Location = new System.Drawing.Point(2, 3);
                    this.seMessageTabControl.Name = "seMessageTabControl";
                    this.seMessageTabControl.SelectedIndex = 0;
                    this.seMessageTabControl.Size = new System.Drawing.Size(992, 355);
                    this.seMessageTabControl.TabIndex = 1;
                    // 
                    // messageDisplay
                    // 
                    this.messageDisplay.Controls.Add(this.clearMessageCancel);
                    this.messageDisplay.Controls.Add(this.clearMessageStart);
                    this.messageDisplay.Controls.Add(this.currentMessage);
                    this.messageDisplay.Controls.Add(this.label285);
                    this.messageDisplay.Controls.Add(this.label286);
                    this.messageDisplay.Controls.Add(this.messageCancelEntries);
                    this.messageDisplay.Controls.Add(this.messageStartEntries);
                    this.messageDisplay.Location = new System.Drawing.Point(4, 22);
                    this.messageDisplay.Name = "messageDisplay";
                    this.messageDisplay.Padding = new System.Windows.Forms.Padding(3);
                    this.messageDisplay.Size = new System.Drawing.Size(984, 329);
                    this.messageDisplay.TabIndex = 0;
                    this.messageDisplay.Text = "Message Display";
                    this.messageDisplay.UseVisualStyleBackColor = true;
                    // 
                    // clearMessageCancel
                    // 
                    this.clearMessageCancel.Location = new System.Drawing.Point(803, 300);
                    this.clearMessageCancel.Name = "clearMessageCancel";
                    this.clearMessageCancel.Size = new System.Drawing.Size(75, 23);
                    this.clearMessageCancel.TabIndex = 9;
                    this.clearMessageCancel.Text = "Clear";
                    this.clearMessageCancel.UseVisualStyleBackColor = true;
                    // 
                    // clearMessageStart
                    // 
                    this.clearMessageStart.Location = new System.Drawing.Point(803, 139);
                    this.clearMessageStart.Name = "clearMessageStart";
                    this.clearMessageStart.Size = new System.Drawing.Size(75, 23);
                    this.clearMessageStart.TabIndex = 8;
                    this.clearMessageStart.Text = "Clear";
                    this.clearMessageStart.UseVisualStyleBackColor = true;
                    // 
                    // currentMessage
                    // 
                    this.currentMessage.Controls.Add(this.messageConf);
                    this.currentMessage.Controls.Add(this.messageImportance);
                    this.currentMessage.Controls.Add(this.messageTxType);
                    this.currentMessage.Controls.Add(this.label280);
                    this.currentMessage.Controls.Add(this.label281);
                    this.currentMessage.Controls.Add(this.messageDuration);
                    this.currentMessage.Controls.Add(this.messageStartTime);
                    this.currentMessage.Controls.Add(this.label282);
                    this.currentMessage.Controls.Add(this.label283);
                    this.currentMessage.Controls.Add(this.label284);
                    this.currentMessage.Controls.Add(this.groupBox84);
                    this.currentMessage.Controls.Add(this.messageText);
                    this.currentMessage.Location = new System.Drawing.Point(3, 6);
                    this.currentMessage.Name = "currentMessage";
                    this.currentMessage.Size = new System.Drawing.Size(483, 317);
                    this.currentMessage.TabIndex = 6;
                    this.currentMessage.TabStop = false;
                    this.currentMessage.Text = "Current Active Message";
                    // 
                    // messageConf
                    // 
                    this.messageConf.AutoSize = true;
                    this.messageConf.Location = new System.Drawing.Point(143, 169);
                    this.messageConf.Name = "messageConf";
                    this.messageConf.Size = new System.Drawing.Size(27, 13);
                    this.messageConf.TabIndex = 34;
                    this.messageConf.Text = "N/A";
                    // 
                    // messageImportance
                    // 
                    this.messageImportance.AutoSize = true;
                    this.messageImportance.Location = new System.Drawing.Point(143, 144);
                    this.messageImportance.Name = "messageImportance";
                    this.messageImportance.Size = new System.Drawing.Size(27, 13);
                    this.messageImportance.TabIndex = 33;
                    this.messageImportance.Text = "N/A";
                    // 
                    // messageTxType
                    // 
                    this.messageTxType.AutoSize = true;
                    this.messageTxType.Location = new System.Drawing.Point(143, 194);
                    this.messageTxType.Name = "messageTxType";
                    this.messageTxType.Size = new System.Drawing.Size(27, 13);
                    this.messageTxType.TabIndex = 32;
                    this.messageTxType.Text = "N/A";
                    // 
                    // label280
                    // 
                    this.label280.AutoSize = true;
                    this.label280.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label280.Location = new System.Drawing.Point(6, 169);
                    this.label280.Name = "label280";
                    this.label280.Size = new System.Drawing.Size(131, 13);
                    this.label280.TabIndex = 31;
                    this.label280.Text = "Message Confirmation";
                    // 
                    // label281
                    // 
                    this.label281.AutoSize = true;
                    this.label281.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label281.Location = new System.Drawing.Point(66, 144);
                    this.label281.Name = "label281";
                    this.label281.Size = new System.Drawing.Size(70, 13);
                    this.label281.TabIndex = 30;
                    this.label281.Text = "Importance";
                    // 
                    // messageDuration
                    // 
                    this.messageDuration.AutoSize = true;
                    this.messageDuration.Location = new System.Drawing.Point(142, 120);
                    this.messageDuration.Name = "messageDuration";
                    this.messageDuration.Size = new System.Drawing.Size(13, 13);
                    this.messageDuration.TabIndex = 28;
                    this.messageDuration.Text = "0";
                    // 
                    // messageStartTime
                    // 
                    this.messageStartTime.AutoSize = true;
                    this.messageStartTime.Location = new System.Drawing.Point(142, 94);
                    this.messageStartTime.Name = "messageStartTime";
                    this.messageStartTime.Size = new System.Drawing.Size(110, 13);
                    this.messageStartTime.TabIndex = 27;
                    this.messageStartTime.Text = "01/01/2000 00:00:00";
                    // 
                    // label282
                    // 
                    this.label282.AutoSize = true;
                    this.label282.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label282.Location = new System.Drawing.Point(25, 194);
                    this.label282.Name = "label282";
                    this.label282.Size = new System.Drawing.Size(112, 13);
                    this.label282.TabIndex = 26;
                    this.label282.Text = "Transmission Type";
                    // 
                    // label283
                    // 
                    this.label283.AutoSize = true;
                    this.label283.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label283.Location = new System.Drawing.Point(60, 119);
                    this.label283.Name = "label283";
                    this.label283.Size = new System.Drawing.Size(76, 13);
                    this.label283.TabIndex = 25;
                    this.label283.Text = "Duration (m)";
                    // 
                    // label284
                    // 
                    this.label284.AutoSize = true;
                    this.label284.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label284.Location = new System.Drawing.Point(71, 94);
                    this.label284.Name = "label284";
                    this.label284.Size = new System.Drawing.Size(65, 13);
                    this.label284.TabIndex = 24;
                    this.label284.Text = "Start Time";
                    // 
                    // groupBox84
                    // 
                    this.groupBox84.Controls.Add(this.confirmMessage);
                    this.groupBox84.Location = new System.Drawing.Point(314, 13);
                    this.groupBox84.Name = "groupBox84";
                    this.groupBox84.Size = new System.Drawing.Size(163, 298);
                    this.groupBox84.TabIndex = 23;
                    this.groupBox84.TabStop = false;
                    this.groupBox84.Text = "User Control";
                    // 
                    // confirmMessage
                    // 
                    this.confirmMessage.BackColor = System.Drawing.Color.DimGray;
                    this.confirmMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.confirmMessage.ForeColor = System.Drawing.SystemColors.ControlLightLight;
                    this.confirmMessage.Location = new System.Drawing.Point(47, 125);
                    this.confirmMessage.Name = "confirmMessage";
                    this.confirmMessage.Size = new System.Drawing.Size(75, 54);
                    this.confirmMessage.TabIndex = 21;
                    this.confirmMessage.Text = "Confirm";
                    this.confirmMessage.UseVisualStyleBackColor = false;
                    // 
                    // messageText
                    // 
                    this.messageText.BackColor = System.Drawing.SystemColors.WindowText;
                    this.messageText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.messageText.ContextMenuStrip = this.outgoingContextMenuStrip;
                    this.messageText.ForeColor = System.Drawing.Color.LawnGreen;
                    this.messageText.Location = new System.Drawing.Point(6, 19);
                    this.messageText.MaxLength = 100;
                    this.messageText.Name = "messageText";
                    this.messageText.ReadOnly = true;
                    this.messageText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
                    this.messageText.Size = new System.Drawing.Size(302, 63);
                    this.messageText.TabIndex = 10;
                    this.messageText.Text = "";
                    // 
                    // label285
                    // 
                    this.label285.AutoSize = true;
                    this.label285.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label285.Location = new System.Drawing.Point(492, 165);
                    this.label285.Name = "label285";
                    this.label285.Size = new System.Drawing.Size(54, 13);
                    this.label285.TabIndex = 5;
                    this.label285.Text = "Stopped";
                    // 
                    // label286
                    // 
                    this.label286.AutoSize = true;
                    this.label286.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label286.Location = new System.Drawing.Point(492, 3);
                    this.label286.Name = "label286";
                    this.label286.Size = new System.Drawing.Size(48, 13);
                    this.label286.TabIndex = 4;
                    this.label286.Text = "Started";
                    // 
                    // messageCancelEntries
                    // 
                    this.messageCancelEntries.AllowUserToResizeColumns = false;
                    this.messageCancelEntries.AllowUserToResizeRows = false;
                    this.messageCancelEntries.BackgroundColor = System.Drawing.SystemColors.Window;
                    this.messageCancelEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
                    this.messageCancelEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
                    dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle69.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle69.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle69.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle69.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle69.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.messageCancelEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle69;
                    this.messageCancelEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle70.BackColor = System.Drawing.SystemColors.Window;
                    dataGridViewCellStyle70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle70.ForeColor = System.Drawing.SystemColors.ControlText;
                    dataGridViewCellStyle70.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle70.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle70.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                    this.messageCancelEntries.DefaultCellStyle = dataGridViewCellStyle70;
                    this.messageCancelEntries.Location = new System.Drawing.Point(495, 181);
                    this.messageCancelEntries.MultiSelect = false;
                    this.messageCancelEntries.Name = "messageCancelEntries";
                    dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle71.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle71.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle71.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle71.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle71.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.messageCancelEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle71;
                    this.messageCancelEntries.RowHeadersVisible = false;
                    this.messageCancelEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                    this.messageCancelEntries.Size = new System.Drawing.Size(302, 142);
                    this.messageCancelEntries.TabIndex = 3;
                    // 
                    // messageStartEntries
                    // 
                    this.messageStartEntries.AllowUserToResizeColumns = false;
                    this.messageStartEntries.AllowUserToResizeRows = false;
                    this.messageStartEntries.BackgroundColor = System.Drawing.SystemColors.Window;
                    this.messageStartEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
                    this.messageStartEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
                    dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle72.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle72.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle72.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle72.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle72.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.messageStartEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle72;
                    this.messageStartEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle73.BackColor = System.Drawing.SystemColors.Window;
                    dataGridViewCellStyle73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle73.ForeColor = System.Drawing.SystemColors.ControlText;
                    dataGridViewCellStyle73.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle73.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle73.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                    this.messageStartEntries.DefaultCellStyle = dataGridViewCellStyle73;
                    this.messageStartEntries.Location = new System.Drawing.Point(495, 20);
                    this.messageStartEntries.MultiSelect = false;
                    this.messageStartEntries.Name = "messageStartEntries";
                    dataGridViewCellStyle74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle74.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle74.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle74.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle74.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle74.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.messageStartEntries.RowHeadersDefaultCellStyle = dataGridViewCellStyle74;
                    this.messageStartEntries.RowHeadersVisible = false;
                    this.messageStartEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
                    this.messageStartEntries.Size = new System.Drawing.Size(302, 142);
                    this.messageStartEntries.TabIndex = 2;
                    // 
                    // sePrice
                    // 
                    this.sePrice.Controls.Add(this.sePriceTabControl);
                    this.sePrice.ImageIndex = 7;
                    this.sePrice.Location = new System.Drawing.Point(4, 23);
                    this.sePrice.Name = "sePrice";
                    this.sePrice.Size = new System.Drawing.Size(997, 360);
                    this.sePrice.TabIndex = 3;
                    this.sePrice.Text = "SE Price";
                    this.sePrice.UseVisualStyleBackColor = true;
                    // 
                    // sePriceTabControl
                    // 
                    this.sePriceTabControl.Controls.Add(this.priceDisplay);
                    this.sePriceTabControl.Controls.Add(this.priceCachedEvents);
                    this.sePriceTabControl.Location = new System.Drawing.Point(2, 3);
                    this.sePriceTabControl.Name = "sePriceTabControl";
                    this.sePriceTabControl.SelectedIndex = 0;
                    this.sePriceTabControl.Size = new System.Drawing.Size(992, 355);
                    this.sePriceTabControl.TabIndex = 2;
                    // 
                    // priceDisplay
                    // 
                    this.priceDisplay.Controls.Add(this.clearPriceEventsReceived);
                    this.priceDisplay.Controls.Add(this.label287);
                    this.priceDisplay.Controls.Add(this.priceReceivedEntries);
                    this.priceDisplay.Controls.Add(this.clearPriceCancel);
                    this.priceDisplay.Controls.Add(this.clearPriceStart);
                    this.priceDisplay.Controls.Add(this.currentPrice);
                    this.priceDisplay.Controls.Add(this.label305);
                    this.priceDisplay.Controls.Add(this.label306);
                    this.priceDisplay.Controls.Add(this.priceCancelEntries);
                    this.priceDisplay.Controls.Add(this.priceStartEntries);
                    this.priceDisplay.Location = new System.Drawing.Point(4, 22);
                    this.priceDisplay.Name = "priceDisplay";
                    this.priceDisplay.Padding = new System.Windows.Forms.Padding(3);
                    this.priceDisplay.Size = new System.Drawing.Size(984, 329);
                    this.priceDisplay.TabIndex = 0;
                    this.priceDisplay.Text = "Prices Published";
                    this.priceDisplay.UseVisualStyleBackColor = true;
                    // 
                    // clearPriceEventsReceived
                    // 
                    this.clearPriceEventsReceived.Location = new System.Drawing.Point(903, 103);
                    this.clearPriceEventsReceived.Name = "clearPriceEventsReceived";
                    this.clearPriceEventsReceived.Size = new System.Drawing.Size(75, 23);
                    this.clearPriceEventsReceived.TabIndex = 13;
                    this.clearPriceEventsReceived.Text = "Clear";
                    this.clearPriceEventsReceived.UseVisualStyleBackColor = true;
                    // 
                    // label287
                    // 
                    this.label287.AutoSize = true;
                    this.label287.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    this.label287.Location = new System.Drawing.Point(492, 6);
                    this.label287.Name = "label287";
                    this.label287.Size = new System.Drawing.Size(61, 13);
                    this.label287.TabIndex = 12;
                    this.label287.Text = "Received";
                    // 
                    // priceReceivedEntries
                    // 
                    this.priceReceivedEntries.AllowUserToResizeColumns = false;
                    this.priceReceivedEntries.AllowUserToResizeRows = false;
                    this.priceReceivedEntries.BackgroundColor = System.Drawing.SystemColors.Window;
                    this.priceReceivedEntries.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
                    this.priceReceivedEntries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
                    dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle75.BackColor = System.Drawing.SystemColors.Control;
                    dataGridViewCellStyle75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle75.ForeColor = System.Drawing.SystemColors.WindowText;
                    dataGridViewCellStyle75.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle75.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle75.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    this.priceReceivedEntries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle75;
                    this.priceReceivedEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridViewCellStyle76.BackColor = System.Drawing.SystemColors.Window;
                    dataGridViewCellStyle76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dataGridViewCellStyle76.ForeColor = System.Drawing.SystemColors.ControlText;
                    dataGridViewCellStyle76.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                    dataGridViewCellStyle76.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                    dataGridViewCellStyle76.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                    this.priceReceivedEntries.DefaultCellStyle = dataGridViewCellStyle76;
                    this.priceReceivedEntries.Location = new System.Drawing.Point(495, 22);
                    this.priceReceivedEntries.MultiSelect = false;
                    this.priceReceivedEntries.Name = "priceReceivedEntries";
        }
    }
}
