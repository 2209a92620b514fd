using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace ZigBee_Console
{
   public partial class MainScreen : Form
   {
      // Initialize the form
      private void InitializeComponentPart4()
      {
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
         this.label188.TabIndex = 1;
         this.label188.Text = "EUI64 (MSB First)";
         // 
         // scheduledEvents
         // 
         this.scheduledEvents.Controls.Add(this.schedEventTabControl);
         this.scheduledEvents.ImageIndex = 8;
         this.scheduledEvents.Location = new System.Drawing.Point(4, 23);
         this.scheduledEvents.Name = "scheduledEvents";
         this.scheduledEvents.Size = new System.Drawing.Size(1002, 434);
         this.scheduledEvents.TabIndex = 11;
         this.scheduledEvents.Text = "Scheduled Events";
         this.scheduledEvents.UseVisualStyleBackColor = true;
         // 
         // schedEventTabControl
         // 
         this.schedEventTabControl.Controls.Add(this.schedEventControl);
         this.schedEventTabControl.Controls.Add(this.schedDrlcTab);
         this.schedEventTabControl.Controls.Add(this.schedPriceTab);
         this.schedEventTabControl.Location = new System.Drawing.Point(3, 3);
         this.schedEventTabControl.Name = "schedEventTabControl";
         this.schedEventTabControl.SelectedIndex = 0;
         this.schedEventTabControl.Size = new System.Drawing.Size(996, 428);
         this.schedEventTabControl.TabIndex = 0;
         // 
         // schedEventControl
         // 
         this.schedEventControl.Controls.Add(this.groupBox42);
         this.schedEventControl.Controls.Add(this.groupBox41);
         this.schedEventControl.Location = new System.Drawing.Point(4, 22);
         this.schedEventControl.Name = "schedEventControl";
         this.schedEventControl.Size = new System.Drawing.Size(988, 402);
         this.schedEventControl.TabIndex = 2;
         this.schedEventControl.Text = "Event Control";
         this.schedEventControl.UseVisualStyleBackColor = true;
         // 
         // groupBox42
         // 
         this.groupBox42.Controls.Add(this.label167);
         this.groupBox42.Controls.Add(this.clearEventsExecuted);
         this.groupBox42.Controls.Add(this.eventsExecutedList);
         this.groupBox42.Location = new System.Drawing.Point(401, 23);
         this.groupBox42.Name = "groupBox42";
         this.groupBox42.Size = new System.Drawing.Size(337, 355);
         this.groupBox42.TabIndex = 1;
         this.groupBox42.TabStop = false;
         this.groupBox42.Text = "Events Executed";
         // 
         // label167
         // 
         this.label167.AutoSize = true;
         this.label167.Location = new System.Drawing.Point(19, 27);
         this.label167.Name = "label167";
         this.label167.Size = new System.Drawing.Size(285, 26);
         this.label167.TabIndex = 2;
         this.label167.Text = "This is a list of scheduled events that have been executed \r\nsince startup of the " +
             "scheduling service.";
         // 
         // clearEventsExecuted
         // 
         this.clearEventsExecuted.Location = new System.Drawing.Point(256, 326);
         this.clearEventsExecuted.Name = "clearEventsExecuted";
         this.clearEventsExecuted.Size = new System.Drawing.Size(75, 23);
         this.clearEventsExecuted.TabIndex = 6;
         this.clearEventsExecuted.Text = "Clear";
         this.clearEventsExecuted.UseVisualStyleBackColor = true;
         this.clearEventsExecuted.Click += new System.EventHandler(this.clearEventsExecuted_Click);
         // 
         // eventsExecutedList
         // 
         this.eventsExecutedList.AllowUserToAddRows = false;
         this.eventsExecutedList.AllowUserToDeleteRows = false;
         this.eventsExecutedList.AllowUserToResizeColumns = false;
         this.eventsExecutedList.AllowUserToResizeRows = false;
         this.eventsExecutedList.BackgroundColor = System.Drawing.SystemColors.Window;
         this.eventsExecutedList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.eventsExecutedList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         this.eventsExecutedList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
         dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
         dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.eventsExecutedList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
         this.eventsExecutedList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.eventsExecutedList.DefaultCellStyle = dataGridViewCellStyle16;
         this.eventsExecutedList.Location = new System.Drawing.Point(6, 80);
         this.eventsExecutedList.MultiSelect = false;
         this.eventsExecutedList.Name = "eventsExecutedList";
         this.eventsExecutedList.ReadOnly = true;
         dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
         dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.eventsExecutedList.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
         this.eventsExecutedList.RowHeadersVisible = false;
         this.eventsExecutedList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
         this.eventsExecutedList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.eventsExecutedList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.eventsExecutedList.Size = new System.Drawing.Size(325, 240);
         this.eventsExecutedList.TabIndex = 6;
         // 
         // groupBox41
         // 
         this.groupBox41.Controls.Add(this.label150);
         this.groupBox41.Controls.Add(this.eventControl);
         this.groupBox41.Location = new System.Drawing.Point(195, 23);
         this.groupBox41.Name = "groupBox41";
         this.groupBox41.Size = new System.Drawing.Size(200, 166);
         this.groupBox41.TabIndex = 0;
         this.groupBox41.TabStop = false;
         this.groupBox41.Text = "Event Control";
         // 
         // label150
         // 
         this.label150.AutoSize = true;
         this.label150.Location = new System.Drawing.Point(19, 27);
         this.label150.Name = "label150";
         this.label150.Size = new System.Drawing.Size(163, 39);
         this.label150.TabIndex = 2;
         this.label150.Text = "Click the Event Control button to \r\nstart or stop the service that\r\nexecutes scheduled events.";
         // 
         // eventControl
         // 
         this.eventControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
         this.eventControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.eventControl.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
         this.eventControl.Location = new System.Drawing.Point(22, 80);
         this.eventControl.Name = "eventControl";
         this.eventControl.Size = new System.Drawing.Size(160, 60);
         this.eventControl.TabIndex = 1;
         this.eventControl.Text = "Start";
         this.eventControl.UseVisualStyleBackColor = false;
         this.eventControl.Click += new System.EventHandler(this.eventControl_Click);
         // 
         // schedDrlcTab
         // 
         this.schedDrlcTab.Controls.Add(this.label168);
         this.schedDrlcTab.Controls.Add(this.deDaysOfWeek);
         this.schedDrlcTab.Controls.Add(this.createSchedDRLC);
         this.schedDrlcTab.Controls.Add(this.groupBox47);
         this.schedDrlcTab.Controls.Add(this.groupBox46);
         this.schedDrlcTab.Controls.Add(this.groupBox45);
         this.schedDrlcTab.Controls.Add(this.groupBox44);
         this.schedDrlcTab.Controls.Add(this.groupBox43);
         this.schedDrlcTab.Location = new System.Drawing.Point(4, 22);
         this.schedDrlcTab.Name = "schedDrlcTab";
         this.schedDrlcTab.Padding = new System.Windows.Forms.Padding(3);
         this.schedDrlcTab.Size = new System.Drawing.Size(988, 402);
         this.schedDrlcTab.TabIndex = 0;
         this.schedDrlcTab.Text = "Schedule Load Control Events";
         this.schedDrlcTab.UseVisualStyleBackColor = true;
         // 
         // label168
         // 
         this.label168.AutoSize = true;
         this.label168.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label168.Location = new System.Drawing.Point(740, 16);
         this.label168.Name = "label168";
         this.label168.Size = new System.Drawing.Size(227, 26);
         this.label168.TabIndex = 72;
         this.label168.Text = "Enable and configure events, pick \r\nthe days of the week and click Create.";
         // 
         // deDaysOfWeek
         // 
         this.deDaysOfWeek.Controls.Add(this.deS);
         this.deDaysOfWeek.Controls.Add(this.deF);
         this.deDaysOfWeek.Controls.Add(this.deR);
         this.deDaysOfWeek.Controls.Add(this.deW);
         this.deDaysOfWeek.Controls.Add(this.deT);
         this.deDaysOfWeek.Controls.Add(this.deM);
         this.deDaysOfWeek.Controls.Add(this.deSu);
         this.deDaysOfWeek.Location = new System.Drawing.Point(394, 6);
         this.deDaysOfWeek.Name = "deDaysOfWeek";
         this.deDaysOfWeek.Size = new System.Drawing.Size(327, 41);
         this.deDaysOfWeek.TabIndex = 71;
         this.deDaysOfWeek.TabStop = false;
         this.deDaysOfWeek.Text = "Days of the Week";
         // 
         // deS
         // 
         this.deS.AutoSize = true;
         this.deS.Location = new System.Drawing.Point(282, 19);
         this.deS.Name = "deS";
         this.deS.Size = new System.Drawing.Size(33, 17);
         this.deS.TabIndex = 6;
         this.deS.Text = "S";
         this.deS.UseVisualStyleBackColor = true;
         // 
         // deF
         // 
         this.deF.AutoSize = true;
         this.deF.Location = new System.Drawing.Point(239, 19);
         this.deF.Name = "deF";
         this.deF.Size = new System.Drawing.Size(32, 17);
         this.deF.TabIndex = 5;
         this.deF.Text = "F";
         this.deF.UseVisualStyleBackColor = true;
         // 
         // deR
         // 
         this.deR.AutoSize = true;
         this.deR.Location = new System.Drawing.Point(194, 19);
         this.deR.Name = "deR";
         this.deR.Size = new System.Drawing.Size(34, 17);
         this.deR.TabIndex = 4;
         this.deR.Text = "R";
         this.deR.UseVisualStyleBackColor = true;
         // 
         // deW
         // 
         this.deW.AutoSize = true;
         this.deW.Location = new System.Drawing.Point(146, 19);
         this.deW.Name = "deW";
         this.deW.Size = new System.Drawing.Size(37, 17);
         this.deW.TabIndex = 3;
         this.deW.Text = "W";
         this.deW.UseVisualStyleBackColor = true;
         // 
         // deT
         // 
         this.deT.AutoSize = true;
         this.deT.Location = new System.Drawing.Point(102, 19);
         this.deT.Name = "deT";
         this.deT.Size = new System.Drawing.Size(33, 17);
         this.deT.TabIndex = 2;
         this.deT.Text = "T";
         this.deT.UseVisualStyleBackColor = true;
         // 
         // deM
         // 
         this.deM.AutoSize = true;
         this.deM.Location = new System.Drawing.Point(56, 19);
         this.deM.Name = "deM";
         this.deM.Size = new System.Drawing.Size(35, 17);
         this.deM.TabIndex = 1;
         this.deM.Text = "M";
         this.deM.UseVisualStyleBackColor = true;
         // 
         // deSu
         // 
         this.deSu.AutoSize = true;
         this.deSu.Location = new System.Drawing.Point(6, 19);
         this.deSu.Name = "deSu";
         this.deSu.Size = new System.Drawing.Size(39, 17);
         this.deSu.TabIndex = 0;
         this.deSu.Text = "Su";
         this.deSu.UseVisualStyleBackColor = true;
         // 
         // createSchedDRLC
         // 
         this.createSchedDRLC.Location = new System.Drawing.Point(668, 321);
         this.createSchedDRLC.Name = "createSchedDRLC";
         this.createSchedDRLC.Size = new System.Drawing.Size(192, 23);
         this.createSchedDRLC.TabIndex = 67;
         this.createSchedDRLC.Text = "Create Load Control Schedule";
         this.createSchedDRLC.UseVisualStyleBackColor = true;
         this.createSchedDRLC.Click += new System.EventHandler(this.createSchedDRLC_Click);
         // 
         // groupBox47
         // 
         this.groupBox47.Controls.Add(this.clearSchedDRLC);
         this.groupBox47.Controls.Add(this.scheduledDRLCEvents);
         this.groupBox47.Location = new System.Drawing.Point(3, 6);
         this.groupBox47.Name = "groupBox47";
         this.groupBox47.Size = new System.Drawing.Size(385, 390);
         this.groupBox47.TabIndex = 65;
         this.groupBox47.TabStop = false;
         this.groupBox47.Text = "Currently Scheduled Load Control Events";
         // 
         // clearSchedDRLC
         // 
         this.clearSchedDRLC.Location = new System.Drawing.Point(184, 320);
         this.clearSchedDRLC.Name = "clearSchedDRLC";
         this.clearSchedDRLC.Size = new System.Drawing.Size(192, 23);
         this.clearSchedDRLC.TabIndex = 67;
         this.clearSchedDRLC.Text = "Clear Schedule";
         this.clearSchedDRLC.UseVisualStyleBackColor = true;
         this.clearSchedDRLC.Click += new System.EventHandler(this.clearSchedDRLC_Click);
         // 
         // scheduledDRLCEvents
         // 
         this.scheduledDRLCEvents.AllowUserToAddRows = false;
         this.scheduledDRLCEvents.AllowUserToDeleteRows = false;
         this.scheduledDRLCEvents.AllowUserToResizeColumns = false;
         this.scheduledDRLCEvents.AllowUserToResizeRows = false;
         this.scheduledDRLCEvents.BackgroundColor = System.Drawing.SystemColors.Window;
         this.scheduledDRLCEvents.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.scheduledDRLCEvents.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         this.scheduledDRLCEvents.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
         dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
         dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.scheduledDRLCEvents.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
         this.scheduledDRLCEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.scheduledDRLCEvents.DefaultCellStyle = dataGridViewCellStyle19;
         this.scheduledDRLCEvents.Location = new System.Drawing.Point(9, 19);
         this.scheduledDRLCEvents.MultiSelect = false;
         this.scheduledDRLCEvents.Name = "scheduledDRLCEvents";
         this.scheduledDRLCEvents.ReadOnly = true;
         dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
         dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.scheduledDRLCEvents.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
         this.scheduledDRLCEvents.RowHeadersVisible = false;
         this.scheduledDRLCEvents.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
         this.scheduledDRLCEvents.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.scheduledDRLCEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.scheduledDRLCEvents.Size = new System.Drawing.Size(367, 295);
         this.scheduledDRLCEvents.TabIndex = 5;
         // 
         // groupBox46
         // 
         this.groupBox46.Controls.Add(this.deCriticality4);
         this.groupBox46.Controls.Add(this.deTime4);
         this.groupBox46.Controls.Add(this.enableDE4);
         this.groupBox46.Controls.Add(this.deDuration4);
         this.groupBox46.Controls.Add(this.label164);
         this.groupBox46.Controls.Add(this.label165);
         this.groupBox46.Controls.Add(this.label166);
         this.groupBox46.Location = new System.Drawing.Point(630, 187);
         this.groupBox46.Name = "groupBox46";
         this.groupBox46.Size = new System.Drawing.Size(230, 128);
         this.groupBox46.TabIndex = 62;
         this.groupBox46.TabStop = false;
         this.groupBox46.Text = "Load Control Event 4";
         // 
         // deCriticality4
         // 
         this.deCriticality4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.deCriticality4.Enabled = false;
         this.deCriticality4.FormattingEnabled = true;
         this.deCriticality4.Items.AddRange(new object[] {
            "Green",
            "1",
            "2",
            "3",
            "4",
            "5",
            "Emergency",
            "Planned Outage",
            "Service Disconnect"});
         this.deCriticality4.Location = new System.Drawing.Point(93, 94);
         this.deCriticality4.Name = "deCriticality4";
         this.deCriticality4.Size = new System.Drawing.Size(122, 21);
         this.deCriticality4.TabIndex = 59;
         // 
         // deTime4
         // 
         this.deTime4.Enabled = false;
         this.deTime4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.deTime4.Location = new System.Drawing.Point(93, 42);
         this.deTime4.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
         this.deTime4.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         this.deTime4.Name = "deTime4";
         this.deTime4.ShowUpDown = true;
         this.deTime4.Size = new System.Drawing.Size(84, 20);
         this.deTime4.TabIndex = 4;
         this.deTime4.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         // 
         // enableDE4
         // 
         this.enableDE4.AutoSize = true;
         this.enableDE4.Location = new System.Drawing.Point(93, 19);
         this.enableDE4.Name = "enableDE4";
         this.enableDE4.Size = new System.Drawing.Size(65, 17);
         this.enableDE4.TabIndex = 58;
         this.enableDE4.Text = "Enabled";
         this.enableDE4.UseVisualStyleBackColor = true;
         this.enableDE4.CheckedChanged += new System.EventHandler(this.enableDE4_CheckedChanged);
         // 
         // deDuration4
         // 
         this.deDuration4.Enabled = false;
         this.deDuration4.Location = new System.Drawing.Point(93, 68);
         this.deDuration4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.deDuration4.Name = "deDuration4";
         this.deDuration4.Size = new System.Drawing.Size(84, 20);
         this.deDuration4.TabIndex = 50;
         // 
         // label164
         // 
         this.label164.AutoSize = true;
         this.label164.Location = new System.Drawing.Point(23, 70);
         this.label164.Name = "label164";
         this.label164.Size = new System.Drawing.Size(64, 13);
         this.label164.TabIndex = 51;
         this.label164.Text = "Duration (m)";
         // 
         // label165
         // 
         this.label165.AutoSize = true;
         this.label165.Location = new System.Drawing.Point(32, 46);
         this.label165.Name = "label165";
         this.label165.Size = new System.Drawing.Size(55, 13);
         this.label165.TabIndex = 5;
         this.label165.Text = "Start Time";
         // 
         // label166
         // 
         this.label166.AutoSize = true;
         this.label166.Location = new System.Drawing.Point(10, 97);
         this.label166.Name = "label166";
         this.label166.Size = new System.Drawing.Size(77, 13);
         this.label166.TabIndex = 53;
         this.label166.Text = "Criticality Level";
         // 
         // groupBox45
         // 
         this.groupBox45.Controls.Add(this.deCriticality3);
         this.groupBox45.Controls.Add(this.deTime3);
         this.groupBox45.Controls.Add(this.enableDE3);
         this.groupBox45.Controls.Add(this.deDuration3);
         this.groupBox45.Controls.Add(this.label161);
         this.groupBox45.Controls.Add(this.label162);
         this.groupBox45.Controls.Add(this.label163);
         this.groupBox45.Location = new System.Drawing.Point(394, 187);
         this.groupBox45.Name = "groupBox45";
         this.groupBox45.Size = new System.Drawing.Size(230, 128);
         this.groupBox45.TabIndex = 61;
         this.groupBox45.TabStop = false;
         this.groupBox45.Text = "Load Control Event 3";
         // 
         // deCriticality3
         // 
         this.deCriticality3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.deCriticality3.Enabled = false;
         this.deCriticality3.FormattingEnabled = true;
         this.deCriticality3.Items.AddRange(new object[] {
            "Green",
            "1",
            "2",
            "3",
            "4",
            "5",
            "Emergency",
            "Planned Outage",
            "Service Disconnect"});
         this.deCriticality3.Location = new System.Drawing.Point(93, 94);
         this.deCriticality3.Name = "deCriticality3";
         this.deCriticality3.Size = new System.Drawing.Size(122, 21);
         this.deCriticality3.TabIndex = 59;
         // 
         // deTime3
         // 
         this.deTime3.Enabled = false;
         this.deTime3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.deTime3.Location = new System.Drawing.Point(93, 42);
         this.deTime3.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
         this.deTime3.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         this.deTime3.Name = "deTime3";
         this.deTime3.ShowUpDown = true;
         this.deTime3.Size = new System.Drawing.Size(84, 20);
         this.deTime3.TabIndex = 4;
         this.deTime3.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         // 
         // enableDE3
         // 
         this.enableDE3.AutoSize = true;
         this.enableDE3.Location = new System.Drawing.Point(93, 19);
         this.enableDE3.Name = "enableDE3";
         this.enableDE3.Size = new System.Drawing.Size(65, 17);
         this.enableDE3.TabIndex = 58;
         this.enableDE3.Text = "Enabled";
         this.enableDE3.UseVisualStyleBackColor = true;
         this.enableDE3.CheckedChanged += new System.EventHandler(this.enableDE3_CheckedChanged);
         // 
         // deDuration3
         // 
         this.deDuration3.Enabled = false;
         this.deDuration3.Location = new System.Drawing.Point(93, 68);
         this.deDuration3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.deDuration3.Name = "deDuration3";
         this.deDuration3.Size = new System.Drawing.Size(84, 20);
         this.deDuration3.TabIndex = 50;
         // 
         // label161
         // 
         this.label161.AutoSize = true;
         this.label161.Location = new System.Drawing.Point(23, 70);
         this.label161.Name = "label161";
         this.label161.Size = new System.Drawing.Size(64, 13);
         this.label161.TabIndex = 51;
         this.label161.Text = "Duration (m)";
         // 
         // label162
         // 
         this.label162.AutoSize = true;
         this.label162.Location = new System.Drawing.Point(32, 46);
         this.label162.Name = "label162";
         this.label162.Size = new System.Drawing.Size(55, 13);
         this.label162.TabIndex = 5;
         this.label162.Text = "Start Time";
         // 
         // label163
         // 
         this.label163.AutoSize = true;
         this.label163.Location = new System.Drawing.Point(10, 97);
         this.label163.Name = "label163";
         this.label163.Size = new System.Drawing.Size(77, 13);
         this.label163.TabIndex = 53;
         this.label163.Text = "Criticality Level";
         // 
         // groupBox44
         // 
         this.groupBox44.Controls.Add(this.deCriticality2);
         this.groupBox44.Controls.Add(this.deTime2);
         this.groupBox44.Controls.Add(this.enableDE2);
         this.groupBox44.Controls.Add(this.deDuration2);
         this.groupBox44.Controls.Add(this.label158);
         this.groupBox44.Controls.Add(this.label159);
         this.groupBox44.Controls.Add(this.label160);
         this.groupBox44.Location = new System.Drawing.Point(630, 53);
         this.groupBox44.Name = "groupBox44";
         this.groupBox44.Size = new System.Drawing.Size(230, 128);
         this.groupBox44.TabIndex = 60;
         this.groupBox44.TabStop = false;
         this.groupBox44.Text = "Load Control Event 2";
         // 
         // deCriticality2
         // 
         this.deCriticality2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.deCriticality2.Enabled = false;
         this.deCriticality2.FormattingEnabled = true;
         this.deCriticality2.Items.AddRange(new object[] {
            "Green",
            "1",
            "2",
            "3",
            "4",
            "5",
            "Emergency",
            "Planned Outage",
            "Service Disconnect"});
         this.deCriticality2.Location = new System.Drawing.Point(93, 94);
         this.deCriticality2.Name = "deCriticality2";
         this.deCriticality2.Size = new System.Drawing.Size(122, 21);
         this.deCriticality2.TabIndex = 59;
         // 
         // deTime2
         // 
         this.deTime2.Enabled = false;
         this.deTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.deTime2.Location = new System.Drawing.Point(93, 42);
         this.deTime2.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
         this.deTime2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         this.deTime2.Name = "deTime2";
         this.deTime2.ShowUpDown = true;
         this.deTime2.Size = new System.Drawing.Size(84, 20);
         this.deTime2.TabIndex = 4;
         this.deTime2.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         // 
         // enableDE2
         // 
         this.enableDE2.AutoSize = true;
         this.enableDE2.Location = new System.Drawing.Point(93, 19);
         this.enableDE2.Name = "enableDE2";
         this.enableDE2.Size = new System.Drawing.Size(65, 17);
         this.enableDE2.TabIndex = 58;
         this.enableDE2.Text = "Enabled";
         this.enableDE2.UseVisualStyleBackColor = true;
         this.enableDE2.CheckedChanged += new System.EventHandler(this.enableDE2_CheckedChanged);
         // 
         // deDuration2
         // 
         this.deDuration2.Enabled = false;
         this.deDuration2.Location = new System.Drawing.Point(93, 68);
         this.deDuration2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.deDuration2.Name = "deDuration2";
         this.deDuration2.Size = new System.Drawing.Size(84, 20);
         this.deDuration2.TabIndex = 50;
         // 
         // label158
         // 
         this.label158.AutoSize = true;
         this.label158.Location = new System.Drawing.Point(23, 70);
         this.label158.Name = "label158";
         this.label158.Size = new System.Drawing.Size(64, 13);
         this.label158.TabIndex = 51;
         this.label158.Text = "Duration (m)";
         // 
         // label159
         // 
         this.label159.AutoSize = true;
         this.label159.Location = new System.Drawing.Point(32, 46);
         this.label159.Name = "label159";
         this.label159.Size = new System.Drawing.Size(55, 13);
         this.label159.TabIndex = 5;
         this.label159.Text = "Start Time";
         // 
         // label160
         // 
         this.label160.AutoSize = true;
         this.label160.Location = new System.Drawing.Point(10, 97);
         this.label160.Name = "label160";
         this.label160.Size = new System.Drawing.Size(77, 13);
         this.label160.TabIndex = 53;
         this.label160.Text = "Criticality Level";
         // 
         // groupBox43
         // 
         this.groupBox43.Controls.Add(this.deCriticality1);
         this.groupBox43.Controls.Add(this.deTime1);
         this.groupBox43.Controls.Add(this.enableDE1);
         this.groupBox43.Controls.Add(this.deDuration1);
         this.groupBox43.Controls.Add(this.label155);
         this.groupBox43.Controls.Add(this.label156);
         this.groupBox43.Controls.Add(this.label157);
         this.groupBox43.Location = new System.Drawing.Point(394, 53);
         this.groupBox43.Name = "groupBox43";
         this.groupBox43.Size = new System.Drawing.Size(230, 128);
         this.groupBox43.TabIndex = 58;
         this.groupBox43.TabStop = false;
         this.groupBox43.Text = "Load Control Event 1";
         // 
         // deCriticality1
         // 
         this.deCriticality1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.deCriticality1.Enabled = false;
         this.deCriticality1.FormattingEnabled = true;
         this.deCriticality1.Items.AddRange(new object[] {
            "Green",
            "1",
            "2",
            "3",
            "4",
            "5",
            "Emergency",
            "Planned Outage",
            "Service Disconnect"});
         this.deCriticality1.Location = new System.Drawing.Point(93, 94);
         this.deCriticality1.Name = "deCriticality1";
         this.deCriticality1.Size = new System.Drawing.Size(122, 21);
         this.deCriticality1.TabIndex = 59;
         // 
         // deTime1
         // 
         this.deTime1.Enabled = false;
         this.deTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.deTime1.Location = new System.Drawing.Point(93, 42);
         this.deTime1.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
         this.deTime1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         this.deTime1.Name = "deTime1";
         this.deTime1.ShowUpDown = true;
         this.deTime1.Size = new System.Drawing.Size(84, 20);
         this.deTime1.TabIndex = 4;
         this.deTime1.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         // 
         // enableDE1
         // 
         this.enableDE1.AutoSize = true;
         this.enableDE1.Location = new System.Drawing.Point(93, 19);
         this.enableDE1.Name = "enableDE1";
         this.enableDE1.Size = new System.Drawing.Size(65, 17);
         this.enableDE1.TabIndex = 58;
         this.enableDE1.Text = "Enabled";
         this.enableDE1.UseVisualStyleBackColor = true;
         this.enableDE1.CheckedChanged += new System.EventHandler(this.enableDE1_CheckedChanged);
         // 
         // deDuration1
         // 
         this.deDuration1.Enabled = false;
         this.deDuration1.Location = new System.Drawing.Point(93, 68);
         this.deDuration1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.deDuration1.Name = "deDuration1";
         this.deDuration1.Size = new System.Drawing.Size(84, 20);
         this.deDuration1.TabIndex = 50;
         // 
         // label155
         // 
         this.label155.AutoSize = true;
         this.label155.Location = new System.Drawing.Point(23, 70);
         this.label155.Name = "label155";
         this.label155.Size = new System.Drawing.Size(64, 13);
         this.label155.TabIndex = 51;
         this.label155.Text = "Duration (m)";
         // 
         // label156
         // 
         this.label156.AutoSize = true;
         this.label156.Location = new System.Drawing.Point(32, 46);
         this.label156.Name = "label156";
         this.label156.Size = new System.Drawing.Size(55, 13);
         this.label156.TabIndex = 5;
         this.label156.Text = "Start Time";
         // 
         // label157
         // 
         this.label157.AutoSize = true;
         this.label157.Location = new System.Drawing.Point(10, 97);
         this.label157.Name = "label157";
         this.label157.Size = new System.Drawing.Size(77, 13);
         this.label157.TabIndex = 53;
         this.label157.Text = "Criticality Level";
         // 
         // schedPriceTab
         // 
         this.schedPriceTab.Controls.Add(this.peDaysOfWeek);
         this.schedPriceTab.Controls.Add(this.label169);
         this.schedPriceTab.Controls.Add(this.createSchedPrices);
         this.schedPriceTab.Controls.Add(this.groupBox40);
         this.schedPriceTab.Controls.Add(this.groupBox39);
         this.schedPriceTab.Controls.Add(this.groupBox38);
         this.schedPriceTab.Controls.Add(this.groupBox37);
         this.schedPriceTab.Controls.Add(this.groupBox36);
         this.schedPriceTab.Controls.Add(this.groupBox8);
         this.schedPriceTab.Controls.Add(this.groupBox3);
         this.schedPriceTab.Location = new System.Drawing.Point(4, 22);
         this.schedPriceTab.Name = "schedPriceTab";
         this.schedPriceTab.Padding = new System.Windows.Forms.Padding(3);
         this.schedPriceTab.Size = new System.Drawing.Size(988, 402);
         this.schedPriceTab.TabIndex = 1;
         this.schedPriceTab.Text = "Schedule Price Events";
         this.schedPriceTab.UseVisualStyleBackColor = true;
         // 
         // peDaysOfWeek
         // 
         this.peDaysOfWeek.Controls.Add(this.peS);
         this.peDaysOfWeek.Controls.Add(this.peF);
         this.peDaysOfWeek.Controls.Add(this.peR);
         this.peDaysOfWeek.Controls.Add(this.peW);
         this.peDaysOfWeek.Controls.Add(this.peT);
         this.peDaysOfWeek.Controls.Add(this.peM);
         this.peDaysOfWeek.Controls.Add(this.peSu);
         this.peDaysOfWeek.Location = new System.Drawing.Point(394, 6);
         this.peDaysOfWeek.Name = "peDaysOfWeek";
         this.peDaysOfWeek.Size = new System.Drawing.Size(327, 41);
         this.peDaysOfWeek.TabIndex = 70;
         this.peDaysOfWeek.TabStop = false;
         this.peDaysOfWeek.Text = "Days of the Week";
         // 
         // peS
         // 
         this.peS.AutoSize = true;
         this.peS.Location = new System.Drawing.Point(282, 19);
         this.peS.Name = "peS";
         this.peS.Size = new System.Drawing.Size(33, 17);
         this.peS.TabIndex = 6;
         this.peS.Text = "S";
         this.peS.UseVisualStyleBackColor = true;
         // 
         // peF
         // 
         this.peF.AutoSize = true;
         this.peF.Location = new System.Drawing.Point(239, 19);
         this.peF.Name = "peF";
         this.peF.Size = new System.Drawing.Size(32, 17);
         this.peF.TabIndex = 5;
         this.peF.Text = "F";
         this.peF.UseVisualStyleBackColor = true;
         // 
         // peR
         // 
         this.peR.AutoSize = true;
         this.peR.Location = new System.Drawing.Point(194, 19);
         this.peR.Name = "peR";
         this.peR.Size = new System.Drawing.Size(34, 17);
         this.peR.TabIndex = 4;
         this.peR.Text = "R";
         this.peR.UseVisualStyleBackColor = true;
         // 
         // peW
         // 
         this.peW.AutoSize = true;
         this.peW.Location = new System.Drawing.Point(146, 19);
         this.peW.Name = "peW";
         this.peW.Size = new System.Drawing.Size(37, 17);
         this.peW.TabIndex = 3;
         this.peW.Text = "W";
         this.peW.UseVisualStyleBackColor = true;
         // 
         // peT
         // 
         this.peT.AutoSize = true;
         this.peT.Location = new System.Drawing.Point(102, 19);
         this.peT.Name = "peT";
         this.peT.Size = new System.Drawing.Size(33, 17);
         this.peT.TabIndex = 2;
         this.peT.Text = "T";
         this.peT.UseVisualStyleBackColor = true;
         // 
         // peM
         // 
         this.peM.AutoSize = true;
         this.peM.Location = new System.Drawing.Point(56, 19);
         this.peM.Name = "peM";
         this.peM.Size = new System.Drawing.Size(35, 17);
         this.peM.TabIndex = 1;
         this.peM.Text = "M";
         this.peM.UseVisualStyleBackColor = true;
         // 
         // peSu
         // 
         this.peSu.AutoSize = true;
         this.peSu.Location = new System.Drawing.Point(6, 19);
         this.peSu.Name = "peSu";
         this.peSu.Size = new System.Drawing.Size(39, 17);
         this.peSu.TabIndex = 0;
         this.peSu.Text = "Su";
         this.peSu.UseVisualStyleBackColor = true;
         // 
         // label169
         // 
         this.label169.AutoSize = true;
         this.label169.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label169.Location = new System.Drawing.Point(740, 16);
         this.label169.Name = "label169";
         this.label169.Size = new System.Drawing.Size(227, 26);
         this.label169.TabIndex = 69;
         this.label169.Text = "Enable and configure events, pick \r\nthe days of the week and click Create.";
         // 
         // createSchedPrices
         // 
         this.createSchedPrices.Location = new System.Drawing.Point(790, 373);
         this.createSchedPrices.Name = "createSchedPrices";
         this.createSchedPrices.Size = new System.Drawing.Size(192, 23);
         this.createSchedPrices.TabIndex = 66;
         this.createSchedPrices.Text = "Create Price Schedule";
         this.createSchedPrices.UseVisualStyleBackColor = true;
         this.createSchedPrices.Click += new System.EventHandler(this.createSchedPrices_Click);
         // 
         // groupBox40
         // 
         this.groupBox40.Controls.Add(this.clearSchedPrices);
         this.groupBox40.Controls.Add(this.scheduledPriceEvents);
         this.groupBox40.Location = new System.Drawing.Point(3, 6);
         this.groupBox40.Name = "groupBox40";
         this.groupBox40.Size = new System.Drawing.Size(385, 390);
         this.groupBox40.TabIndex = 64;
         this.groupBox40.TabStop = false;
         this.groupBox40.Text = "Currently Scheduled Price Events";
         // 
         // clearSchedPrices
         // 
         this.clearSchedPrices.Location = new System.Drawing.Point(184, 320);
         this.clearSchedPrices.Name = "clearSchedPrices";
         this.clearSchedPrices.Size = new System.Drawing.Size(192, 23);
         this.clearSchedPrices.TabIndex = 67;
         this.clearSchedPrices.Text = "Clear Schedule";
         this.clearSchedPrices.UseVisualStyleBackColor = true;
         this.clearSchedPrices.Click += new System.EventHandler(this.clearSchedPrices_Click);
         // 
         // scheduledPriceEvents
         // 
         this.scheduledPriceEvents.AllowUserToAddRows = false;
         this.scheduledPriceEvents.AllowUserToDeleteRows = false;
         this.scheduledPriceEvents.AllowUserToResizeColumns = false;
         this.scheduledPriceEvents.AllowUserToResizeRows = false;
         this.scheduledPriceEvents.BackgroundColor = System.Drawing.SystemColors.Window;
         this.scheduledPriceEvents.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.scheduledPriceEvents.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         this.scheduledPriceEvents.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
         dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
         dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.scheduledPriceEvents.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
         this.scheduledPriceEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
         dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
         dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
         dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.scheduledPriceEvents.DefaultCellStyle = dataGridViewCellStyle22;
         this.scheduledPriceEvents.Location = new System.Drawing.Point(9, 19);
         this.scheduledPriceEvents.MultiSelect = false;
         this.scheduledPriceEvents.Name = "scheduledPriceEvents";
         this.scheduledPriceEvents.ReadOnly = true;
         dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
         dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
         dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
         this.scheduledPriceEvents.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
         this.scheduledPriceEvents.RowHeadersVisible = false;
         this.scheduledPriceEvents.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
         this.scheduledPriceEvents.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.scheduledPriceEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.scheduledPriceEvents.Size = new System.Drawing.Size(367, 295);
         this.scheduledPriceEvents.TabIndex = 5;
         // 
         // groupBox39
         // 
         this.groupBox39.Controls.Add(this.peTime6);
         this.groupBox39.Controls.Add(this.enablePE6);
         this.groupBox39.Controls.Add(this.peTier6);
         this.groupBox39.Controls.Add(this.peNumTier6);
         this.groupBox39.Controls.Add(this.peDuration6);
         this.groupBox39.Controls.Add(this.label146);
         this.groupBox39.Controls.Add(this.label147);
         this.groupBox39.Controls.Add(this.label148);
         this.groupBox39.Controls.Add(this.label149);
         this.groupBox39.Location = new System.Drawing.Point(790, 213);
         this.groupBox39.Name = "groupBox39";
         this.groupBox39.Size = new System.Drawing.Size(192, 154);
         this.groupBox39.TabIndex = 63;
         this.groupBox39.TabStop = false;
         this.groupBox39.Text = "Price Event 6";
         // 
         // peTime6
         // 
         this.peTime6.Enabled = false;
         this.peTime6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.peTime6.Location = new System.Drawing.Point(93, 42);
         this.peTime6.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
         this.peTime6.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         this.peTime6.Name = "peTime6";
         this.peTime6.ShowUpDown = true;
         this.peTime6.Size = new System.Drawing.Size(84, 20);
         this.peTime6.TabIndex = 4;
         this.peTime6.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         // 
         // enablePE6
         // 
         this.enablePE6.AutoSize = true;
         this.enablePE6.Location = new System.Drawing.Point(93, 19);
         this.enablePE6.Name = "enablePE6";
         this.enablePE6.Size = new System.Drawing.Size(65, 17);
         this.enablePE6.TabIndex = 58;
         this.enablePE6.Text = "Enabled";
         this.enablePE6.UseVisualStyleBackColor = true;
         this.enablePE6.CheckedChanged += new System.EventHandler(this.enablePE6_CheckedChanged);
         // 
         // peTier6
         // 
         this.peTier6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.peTier6.Enabled = false;
         this.peTier6.FormattingEnabled = true;
         this.peTier6.Items.AddRange(new object[] {
            "No Tier Related",
            "Tier 1",
            "Tier 2",
            "Tier 3",
            "Tier 4",
            "Tier 5",
            "Tier 6"});
         this.peTier6.Location = new System.Drawing.Point(93, 94);
         this.peTier6.Name = "peTier6";
         this.peTier6.Size = new System.Drawing.Size(84, 21);
         this.peTier6.TabIndex = 54;
         // 
         // peNumTier6
         // 
         this.peNumTier6.Enabled = false;
         this.peNumTier6.Location = new System.Drawing.Point(93, 121);
         this.peNumTier6.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
         this.peNumTier6.Name = "peNumTier6";
         this.peNumTier6.Size = new System.Drawing.Size(38, 20);
         this.peNumTier6.TabIndex = 56;
         // 
         // peDuration6
         // 
         this.peDuration6.Enabled = false;
         this.peDuration6.Location = new System.Drawing.Point(93, 68);
         this.peDuration6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.peDuration6.Name = "peDuration6";
         this.peDuration6.Size = new System.Drawing.Size(84, 20);
         this.peDuration6.TabIndex = 50;
         // 
         // label146
         // 
         this.label146.AutoSize = true;
         this.label146.Location = new System.Drawing.Point(22, 70);
         this.label146.Name = "label146";
         this.label146.Size = new System.Drawing.Size(64, 13);
         this.label146.TabIndex = 51;
         this.label146.Text = "Duration (m)";
         // 
         // label147
         // 
         this.label147.AutoSize = true;
         this.label147.Location = new System.Drawing.Point(32, 46);
         this.label147.Name = "label147";
         this.label147.Size = new System.Drawing.Size(55, 13);
         this.label147.TabIndex = 5;
         this.label147.Text = "Start Time";
         // 
         // label148
         // 
         this.label148.AutoSize = true;
         this.label148.Location = new System.Drawing.Point(35, 97);
         this.label148.Name = "label148";
         this.label148.Size = new System.Drawing.Size(52, 13);
         this.label148.TabIndex = 53;
         this.label148.Text = "Price Tier";
         // 
         // label149
         // 
         this.label149.AutoSize = true;
         this.label149.Location = new System.Drawing.Point(8, 123);
         this.label149.Name = "label149";
         this.label149.Size = new System.Drawing.Size(79, 13);
         this.label149.TabIndex = 55;
         this.label149.Text = "# of Price Tiers";
         // 
         // groupBox38
         // 
         this.groupBox38.Controls.Add(this.peTime3);
         this.groupBox38.Controls.Add(this.enablePE3);
         this.groupBox38.Controls.Add(this.peTier3);
         this.groupBox38.Controls.Add(this.peNumTier3);
         this.groupBox38.Controls.Add(this.peDuration3);
         this.groupBox38.Controls.Add(this.label142);
         this.groupBox38.Controls.Add(this.label143);
         this.groupBox38.Controls.Add(this.label144);
         this.groupBox38.Controls.Add(this.label145);
         this.groupBox38.Location = new System.Drawing.Point(790, 53);
         this.groupBox38.Name = "groupBox38";
         this.groupBox38.Size = new System.Drawing.Size(192, 154);
         this.groupBox38.TabIndex = 62;
         this.groupBox38.TabStop = false;
         this.groupBox38.Text = "Price Event 3";
         // 
         // peTime3
         // 
         this.peTime3.Enabled = false;
         this.peTime3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.peTime3.Location = new System.Drawing.Point(93, 42);
         this.peTime3.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
         this.peTime3.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         this.peTime3.Name = "peTime3";
         this.peTime3.ShowUpDown = true;
         this.peTime3.Size = new System.Drawing.Size(84, 20);
         this.peTime3.TabIndex = 4;
         this.peTime3.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         // 
         // enablePE3
         // 
         this.enablePE3.AutoSize = true;
         this.enablePE3.Location = new System.Drawing.Point(93, 19);
         this.enablePE3.Name = "enablePE3";
         this.enablePE3.Size = new System.Drawing.Size(65, 17);
         this.enablePE3.TabIndex = 58;
         this.enablePE3.Text = "Enabled";
         this.enablePE3.UseVisualStyleBackColor = true;
         this.enablePE3.CheckedChanged += new System.EventHandler(this.enablePE3_CheckedChanged);
         // 
         // peTier3
         // 
         this.peTier3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.peTier3.Enabled = false;
         this.peTier3.FormattingEnabled = true;
         this.peTier3.Items.AddRange(new object[] {
            "No Tier Related",
            "Tier 1",
            "Tier 2",
            "Tier 3",
            "Tier 4",
            "Tier 5",
            "Tier 6"});
         this.peTier3.Location = new System.Drawing.Point(93, 94);
         this.peTier3.Name = "peTier3";
         this.peTier3.Size = new System.Drawing.Size(84, 21);
         this.peTier3.TabIndex = 54;
         // 
         // peNumTier3
         // 
         this.peNumTier3.Enabled = false;
         this.peNumTier3.Location = new System.Drawing.Point(93, 121);
         this.peNumTier3.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
         this.peNumTier3.Name = "peNumTier3";
         this.peNumTier3.Size = new System.Drawing.Size(38, 20);
         this.peNumTier3.TabIndex = 56;
         // 
         // peDuration3
         // 
         this.peDuration3.Enabled = false;
         this.peDuration3.Location = new System.Drawing.Point(93, 68);
         this.peDuration3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.peDuration3.Name = "peDuration3";
         this.peDuration3.Size = new System.Drawing.Size(84, 20);
         this.peDuration3.TabIndex = 50;
         // 
         // label142
         // 
         this.label142.AutoSize = true;
         this.label142.Location = new System.Drawing.Point(22, 70);
         this.label142.Name = "label142";
         this.label142.Size = new System.Drawing.Size(64, 13);
         this.label142.TabIndex = 51;
         this.label142.Text = "Duration (m)";
         // 
         // label143
         // 
         this.label143.AutoSize = true;
         this.label143.Location = new System.Drawing.Point(32, 46);
         this.label143.Name = "label143";
         this.label143.Size = new System.Drawing.Size(55, 13);
         this.label143.TabIndex = 5;
         this.label143.Text = "Start Time";
         // 
         // label144
         // 
         this.label144.AutoSize = true;
         this.label144.Location = new System.Drawing.Point(35, 97);
         this.label144.Name = "label144";
         this.label144.Size = new System.Drawing.Size(52, 13);
         this.label144.TabIndex = 53;
         this.label144.Text = "Price Tier";
         // 
         // label145
         // 
         this.label145.AutoSize = true;
         this.label145.Location = new System.Drawing.Point(8, 123);
         this.label145.Name = "label145";
         this.label145.Size = new System.Drawing.Size(79, 13);
         this.label145.TabIndex = 55;
         this.label145.Text = "# of Price Tiers";
         // 
         // groupBox37
         // 
         this.groupBox37.Controls.Add(this.peTime5);
         this.groupBox37.Controls.Add(this.enablePE5);
         this.groupBox37.Controls.Add(this.peTier5);
         this.groupBox37.Controls.Add(this.peNumTier5);
         this.groupBox37.Controls.Add(this.peDuration5);
         this.groupBox37.Controls.Add(this.label138);
         this.groupBox37.Controls.Add(this.label139);
         this.groupBox37.Controls.Add(this.label140);
         this.groupBox37.Controls.Add(this.label141);
         this.groupBox37.Location = new System.Drawing.Point(592, 213);
         this.groupBox37.Name = "groupBox37";
         this.groupBox37.Size = new System.Drawing.Size(192, 154);
         this.groupBox37.TabIndex = 61;
         this.groupBox37.TabStop = false;
         this.groupBox37.Text = "Price Event 5";
         // 
         // peTime5
         // 
         this.peTime5.Enabled = false;
         this.peTime5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.peTime5.Location = new System.Drawing.Point(93, 42);
         this.peTime5.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
         this.peTime5.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         this.peTime5.Name = "peTime5";
         this.peTime5.ShowUpDown = true;
         this.peTime5.Size = new System.Drawing.Size(84, 20);
         this.peTime5.TabIndex = 4;
         this.peTime5.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         // 
         // enablePE5
         // 
         this.enablePE5.AutoSize = true;
         this.enablePE5.Location = new System.Drawing.Point(93, 19);
         this.enablePE5.Name = "enablePE5";
         this.enablePE5.Size = new System.Drawing.Size(65, 17);
         this.enablePE5.TabIndex = 58;
         this.enablePE5.Text = "Enabled";
         this.enablePE5.UseVisualStyleBackColor = true;
         this.enablePE5.CheckedChanged += new System.EventHandler(this.enablePE5_CheckedChanged);
         // 
         // peTier5
         // 
         this.peTier5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.peTier5.Enabled = false;
         this.peTier5.FormattingEnabled = true;
         this.peTier5.Items.AddRange(new object[] {
            "No Tier Related",
            "Tier 1",
            "Tier 2",
            "Tier 3",
            "Tier 4",
            "Tier 5",
            "Tier 6"});
         this.peTier5.Location = new System.Drawing.Point(93, 94);
         this.peTier5.Name = "peTier5";
         this.peTier5.Size = new System.Drawing.Size(84, 21);
         this.peTier5.TabIndex = 54;
         // 
         // peNumTier5
         // 
         this.peNumTier5.Enabled = false;
         this.peNumTier5.Location = new System.Drawing.Point(93, 121);
         this.peNumTier5.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
         this.peNumTier5.Name = "peNumTier5";
         this.peNumTier5.Size = new System.Drawing.Size(38, 20);
         this.peNumTier5.TabIndex = 56;
         // 
         // peDuration5
         // 
         this.peDuration5.Enabled = false;
         this.peDuration5.Location = new System.Drawing.Point(93, 68);
         this.peDuration5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.peDuration5.Name = "peDuration5";
         this.peDuration5.Size = new System.Drawing.Size(84, 20);
         this.peDuration5.TabIndex = 50;
         // 
         // label138
         // 
         this.label138.AutoSize = true;
         this.label138.Location = new System.Drawing.Point(22, 70);
         this.label138.Name = "label138";
         this.label138.Size = new System.Drawing.Size(64, 13);
         this.label138.TabIndex = 51;
         this.label138.Text = "Duration (m)";
         // 
         // label139
         // 
         this.label139.AutoSize = true;
         this.label139.Location = new System.Drawing.Point(32, 46);
         this.label139.Name = "label139";
         this.label139.Size = new System.Drawing.Size(55, 13);
         this.label139.TabIndex = 5;
         this.label139.Text = "Start Time";
         // 
         // label140
         // 
         this.label140.AutoSize = true;
         this.label140.Location = new System.Drawing.Point(35, 97);
         this.label140.Name = "label140";
         this.label140.Size = new System.Drawing.Size(52, 13);
         this.label140.TabIndex = 53;
         this.label140.Text = "Price Tier";
         // 
         // label141
         // 
         this.label141.AutoSize = true;
         this.label141.Location = new System.Drawing.Point(8, 123);
         this.label141.Name = "label141";
         this.label141.Size = new System.Drawing.Size(79, 13);
         this.label141.TabIndex = 55;
         this.label141.Text = "# of Price Tiers";
         // 
         // groupBox36
         // 
         this.groupBox36.Controls.Add(this.peTime2);
         this.groupBox36.Controls.Add(this.enablePE2);
         this.groupBox36.Controls.Add(this.peTier2);
         this.groupBox36.Controls.Add(this.peNumTier2);
         this.groupBox36.Controls.Add(this.peDuration2);
         this.groupBox36.Controls.Add(this.label134);
         this.groupBox36.Controls.Add(this.label135);
         this.groupBox36.Controls.Add(this.label136);
         this.groupBox36.Controls.Add(this.label137);
         this.groupBox36.Location = new System.Drawing.Point(592, 53);
         this.groupBox36.Name = "groupBox36";
         this.groupBox36.Size = new System.Drawing.Size(192, 154);
         this.groupBox36.TabIndex = 60;
         this.groupBox36.TabStop = false;
         this.groupBox36.Text = "Price Event 2";
         // 
         // peTime2
         // 
         this.peTime2.Enabled = false;
         this.peTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.peTime2.Location = new System.Drawing.Point(93, 42);
         this.peTime2.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
         this.peTime2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         this.peTime2.Name = "peTime2";
         this.peTime2.ShowUpDown = true;
         this.peTime2.Size = new System.Drawing.Size(84, 20);
         this.peTime2.TabIndex = 4;
         this.peTime2.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         // 
         // enablePE2
         // 
         this.enablePE2.AutoSize = true;
         this.enablePE2.Location = new System.Drawing.Point(93, 19);
         this.enablePE2.Name = "enablePE2";
         this.enablePE2.Size = new System.Drawing.Size(65, 17);
         this.enablePE2.TabIndex = 58;
         this.enablePE2.Text = "Enabled";
         this.enablePE2.UseVisualStyleBackColor = true;
         this.enablePE2.CheckedChanged += new System.EventHandler(this.enablePE2_CheckedChanged);
         // 
         // peTier2
         // 
         this.peTier2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.peTier2.Enabled = false;
         this.peTier2.FormattingEnabled = true;
         this.peTier2.Items.AddRange(new object[] {
            "No Tier Related",
            "Tier 1",
            "Tier 2",
            "Tier 3",
            "Tier 4",
            "Tier 5",
            "Tier 6"});
         this.peTier2.Location = new System.Drawing.Point(93, 94);
         this.peTier2.Name = "peTier2";
         this.peTier2.Size = new System.Drawing.Size(84, 21);
         this.peTier2.TabIndex = 54;
         // 
         // peNumTier2
         // 
         this.peNumTier2.Enabled = false;
         this.peNumTier2.Location = new System.Drawing.Point(93, 121);
         this.peNumTier2.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
         this.peNumTier2.Name = "peNumTier2";
         this.peNumTier2.Size = new System.Drawing.Size(38, 20);
         this.peNumTier2.TabIndex = 56;
         // 
         // peDuration2
         // 
         this.peDuration2.Enabled = false;
         this.peDuration2.Location = new System.Drawing.Point(93, 68);
         this.peDuration2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.peDuration2.Name = "peDuration2";
         this.peDuration2.Size = new System.Drawing.Size(84, 20);
         this.peDuration2.TabIndex = 50;
         // 
         // label134
         // 
         this.label134.AutoSize = true;
         this.label134.Location = new System.Drawing.Point(22, 70);
         this.label134.Name = "label134";
         this.label134.Size = new System.Drawing.Size(64, 13);
         this.label134.TabIndex = 51;
         this.label134.Text = "Duration (m)";
         // 
         // label135
         // 
         this.label135.AutoSize = true;
         this.label135.Location = new System.Drawing.Point(32, 46);
         this.label135.Name = "label135";
         this.label135.Size = new System.Drawing.Size(55, 13);
         this.label135.TabIndex = 5;
         this.label135.Text = "Start Time";
         // 
         // label136
         // 
         this.label136.AutoSize = true;
         this.label136.Location = new System.Drawing.Point(35, 97);
         this.label136.Name = "label136";
         this.label136.Size = new System.Drawing.Size(52, 13);
         this.label136.TabIndex = 53;
         this.label136.Text = "Price Tier";
         // 
         // label137
         // 
         this.label137.AutoSize = true;
         this.label137.Location = new System.Drawing.Point(8, 123);
         this.label137.Name = "label137";
         this.label137.Size = new System.Drawing.Size(79, 13);
         this.label137.TabIndex = 55;
         this.label137.Text = "# of Price Tiers";
         // 
         // groupBox8
         // 
         this.groupBox8.Controls.Add(this.peTime4);
         this.groupBox8.Controls.Add(this.enablePE4);
         this.groupBox8.Controls.Add(this.peTier4);
         this.groupBox8.Controls.Add(this.peNumTier4);
         this.groupBox8.Controls.Add(this.peDuration4);
         this.groupBox8.Controls.Add(this.label108);
         this.groupBox8.Controls.Add(this.label113);
         this.groupBox8.Controls.Add(this.label132);
         this.groupBox8.Controls.Add(this.label133);
         this.groupBox8.Location = new System.Drawing.Point(394, 213);
         this.groupBox8.Name = "groupBox8";
         this.groupBox8.Size = new System.Drawing.Size(192, 154);
         this.groupBox8.TabIndex = 59;
         this.groupBox8.TabStop = false;
         this.groupBox8.Text = "Price Event 4";
         // 
         // peTime4
         // 
         this.peTime4.Enabled = false;
         this.peTime4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.peTime4.Location = new System.Drawing.Point(93, 42);
         this.peTime4.MaxDate = new System.DateTime(3000, 12, 31, 0, 0, 0, 0);
         this.peTime4.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         this.peTime4.Name = "peTime4";
         this.peTime4.ShowUpDown = true;
         this.peTime4.Size = new System.Drawing.Size(84, 20);
         this.peTime4.TabIndex = 4;
         this.peTime4.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
         // 
         // enablePE4
         // 
         this.enablePE4.AutoSize = true;
         this.enablePE4.Location = new System.Drawing.Point(93, 19);
         this.enablePE4.Name = "enablePE4";
         this.enablePE4.Size = new System.Drawing.Size(65, 17);
         this.enablePE4.TabIndex = 58;
         this.enablePE4.Text = "Enabled";
         this.enablePE4.UseVisualStyleBackColor = true;
         this.enablePE4.CheckedChanged += new System.EventHandler(this.enablePE4_CheckedChanged);
         // 
         // peTier4
         // 
         this.peTier4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.peTier4.Enabled = false;
         this.peTier4.FormattingEnabled = true;
         this.peTier4.Items.AddRange(new object[] {
            "No Tier Related",
            "Tier 1",
            "Tier 2",
            "Tier 3",
            "Tier 4",
            "Tier 5",
            "Tier 6"});
         this.peTier4.Location = new System.Drawing.Point(93, 94);
         this.peTier4.Name = "peTier4";
         this.peTier4.Size = new System.Drawing.Size(84, 21);
         this.peTier4.TabIndex = 54;
         // 
         // peNumTier4
         // 
         this.peNumTier4.Enabled = false;
         this.peNumTier4.Location = new System.Drawing.Point(93, 121);
         this.peNumTier4.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
         this.peNumTier4.Name = "peNumTier4";
         this.peNumTier4.Size = new System.Drawing.Size(38, 20);
         this.peNumTier4.TabIndex = 56;
         // 
         // peDuration4
         // 
         this.peDuration4.Enabled = false;
      }
   }
}
