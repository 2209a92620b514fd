using System;
using System.Linq;
using System.Windows.Forms;

namespace ZigBee_Console
{
    public partial class MainScreen
    {
        /// <summary>
        /// Builds the Events Executed list view.
        /// </summary>
        public void buildEventsExecutedList()
        {
            // Columns are defined by hand and bound through DataPropertyName, so only these three
            // properties of the entries are shown.
            this.eventsExecutedList.AutoGenerateColumns = false;

            System.Windows.Forms.DataGridViewTextBoxColumn TypeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TypeCol.DataPropertyName = "Type";
            TypeCol.HeaderText = "Type";
            TypeCol.ReadOnly = true;
            TypeCol.Width = 80;

            System.Windows.Forms.DataGridViewTextBoxColumn EventIDCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            EventIDCol.DataPropertyName = "Uid";
            EventIDCol.HeaderText = "Event ID";
            EventIDCol.ReadOnly = true;
            EventIDCol.Width = 80;

            System.Windows.Forms.DataGridViewTextBoxColumn ExecDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ExecDateCol.DataPropertyName = "Time";
            ExecDateCol.HeaderText = "Date/Time Executed";
            ExecDateCol.ReadOnly = true;
            ExecDateCol.Width = 175;
            // With "f" the cell shows the full date, including the day name, together with the
            // short time.
            ExecDateCol.DefaultCellStyle.Format = "f"; // Long Date (Day), Short Time

            this.eventsExecutedList.Columns.Add(TypeCol);
            this.eventsExecutedList.Columns.Add(EventIDCol);
            this.eventsExecutedList.Columns.Add(ExecDateCol);

            this.eventsExecutedList.DataSource = eel.getList();
        }

        /// <summary>
        /// Adds a Load Control event to the Events Executed list view.
        /// </summary>
        /// <param name="sde">The SchedDRLCEntry that has expired.</param>
        public void addDRLCEventToEventsExecutedList(Communications.Data.SchedDRLCEntry sde)
        {
            // The executed-list entry is built from the expired scheduled entry, and the scheduled
            // entry itself is not added to eel.
            Communications.Data.ExecutedEventEntry executedEntry = new Communications.Data.ExecutedEventEntry(sde);
            this.eel.Add(executedEntry);
            scrollToBottomOfEventsExecutedList();
        }

        /// <summary>
        /// Adds a Price event to the Events Executed list view.
        /// </summary>
        /// <param name="spe">The SchedPriceEntry that has expired.</param>
        public void addPriceEventToEventsExecutedList(Communications.Data.SchedPriceEntry spe)
        {
            Communications.Data.ExecutedEventEntry executedEntry = new Communications.Data.ExecutedEventEntry(spe);
            this.eel.Add(executedEntry);
            scrollToBottomOfEventsExecutedList();
        }

        /// <summary>
        /// Scrolls to the bottom of Events Executed List.
        /// </summary>
        public void scrollToBottomOfEventsExecutedList()
        {
            // The last row of the grid becomes the current cell, which scrolls it into view. With
            // RowCount at 0 the row index would be -1, so this should only be called after a row
            // has been added.
            this.eventsExecutedList.CurrentCell = this.eventsExecutedList[0, this.eventsExecutedList.RowCount - 1];
        }

        /// <summary>
        /// Clears the Events Executed backing store and refreshes the ListView.
        /// </summary>
        /// <param name="sender">the source of the event, clearEventsExecuted_Click</param>
        /// <param name="e">event arguments passed along with the event</param>
        private void clearEventsExecuted_Click(Object sender, EventArgs e)
        {
            this.eel.Clear();
            // The DataSource is assigned again so the grid picks up the list after it has been
            // cleared.
            this.eventsExecutedList.DataSource = eel.getList();
        }

        /// <summary>
        /// Initialize Time, Level, and Criticality fields
        /// </summary>
        private void initializeScheduleFields()
        {
            // Load Control Events

            // Time fields
            this.deTime1.CustomFormat = "h tt";
            this.deTime2.CustomFormat = "h tt";
            this.deTime3.CustomFormat = "h tt";
            this.deTime4.CustomFormat = "h tt";

            // Criticality fields
            this.deCriticality1.SelectedIndex = 0;
            this.deCriticality2.SelectedIndex = 0;
            this.deCriticality3.SelectedIndex = 0;
            this.deCriticality4.SelectedIndex = 0;

            // The grid columns and binding are set up before the saved schedule is copied into the
            // edit fields.
            buildScheduledDRLCEventsList();

            // set Days of Week checkboxes according to 
            // first event in schedule (if there is one)

            if (this.sdl.getList().Count > 0)
            {
                // Every entry created by createSchedDRLC_Click carries the same day bitmap, so the
                // first entry is enough to set the shared day checkboxes.
                Communications.Data.SchedDRLCEntry sde = this.sdl.getList().ElementAt(0); // get first element
                setDaysOfWeekForDRLCEvent(sde);
            }

            // Price Events

            if (this.spl.getList().Count > 0)
            {
                // Price entries share a single day bitmap in the same way, so the first entry sets
                // the day checkboxes.
                Communications.Data.SchedPriceEntry spe = this.spl.getList().ElementAt(0); // get first element
                setDaysOfWeekForPriceEvent(spe);
            }

            // if there are items in the schedule list,
            // set each schedule checkbox accordingly

            for (int i = 0; i < sdl.getList().Count; i++)
            {
                Communications.Data.SchedDRLCEntry sde = this.sdl.getList().ElementAt(i);
                // The Uid selects which of the four event rows gets filled in. Uids other than 1
                // to 4 match no case and are skipped.
                switch (sde.Uid)
                {
                    case 1:
                        setDRLCEvent1(sde);
                        break;
                    case 2:
                        setDRLCEvent2(sde);
                        break;
                    case 3:
                        setDRLCEvent3(sde);
                        break;
                    case 4:
                        setDRLCEvent4(sde);
                        break;
                }
            }

            // Price event fields

            // Time fields
            this.peTime1.CustomFormat = "h tt";
            this.peTime2.CustomFormat = "h tt";
            this.peTime3.CustomFormat = "h tt";
            this.peTime4.CustomFormat = "h tt";
            this.peTime5.CustomFormat = "h tt";
            this.peTime6.CustomFormat = "h tt";

            // Tier fields
            this.peTier1.SelectedIndex = 0;
            this.peTier2.SelectedIndex = 0;
            this.peTier3.SelectedIndex = 0;
            this.peTier4.SelectedIndex = 0;
            this.peTier5.SelectedIndex = 0;
            this.peTier6.SelectedIndex = 0;

            buildScheduledPriceEventsList();

            // if there are items in the schedule list,
            // set each schedule checkbox accordingly

            for (int i = 0; i < spl.getList().Count; i++)
            {
                Communications.Data.SchedPriceEntry spe = this.spl.getList().ElementAt(i);
                // The Uid selects one of the six price rows. Uids outside 1 to 6 are skipped.
                switch (spe.Uid)
                {
                    case 1:
                        setPriceEvent1(spe);
                        break;
                    case 2:
                        setPriceEvent2(spe);
                        break;
                    case 3:
                        setPriceEvent3(spe);
                        break;
                    case 4:
                        setPriceEvent4(spe);
                        break;
                    case 5:
                        setPriceEvent5(spe);
                        break;
                    case 6:
                        setPriceEvent6(spe);
                        break;
                }
            }

            // This list is built last, after both schedule lists have been set up.
            buildEventsExecutedList(); // initialize this after Schedule DRLC and Prices
        }

        /// <summary>
        /// Sets the Day(s) of Week fields for the Load Control events.
        /// </summary>
        /// <param name="sde">the Load Control event list entry from which
        /// the days of week info should be extracted/displayed
        /// </param>
        private void setDaysOfWeekForDRLCEvent(Communications.Data.SchedDRLCEntry sde)
        {
            // Bit 0 is Sunday and bit 6 is Saturday. Each checkbox is set from its own bit, so
            // every box is either set or cleared and none keeps an older state.
            int dowBitmap = sde.DaysOfWeek;
            // bit 0 : 1-Sun
            if ((dowBitmap & 0x01) == 0x01)
            {
                this.deSu.Checked = true;
            }
            else
            {
                this.deSu.Checked = false;
            }
            // bit 1 : 2-Mon
            if ((dowBitmap & 0x02) == 0x02)
            {
                this.deM.Checked = true;
            }
            else
            {
                this.deM.Checked = false;
            }
            // bit 2 : 4-Tue
            if ((dowBitmap & 0x04) == 0x04)
            {
                this.deT.Checked = true;
            }
            else
            {
                this.deT.Checked = false;
            }
            // bit 3 : 8-Wed
            if ((dowBitmap & 0x08) == 0x08)
            {
                this.deW.Checked = true;
            }
            else
            {
                this.deW.Checked = false;
            }
            // bit 4 : 16-Thu
            if ((dowBitmap & 0x10) == 0x10)
            {
                this.deR.Checked = true;
            }
            else
            {
                this.deR.Checked = false;
            }
            // bit 5 : 32-Fri
            if ((dowBitmap & 0x20) == 0x20)
            {
                this.deF.Checked = true;
            }
            else
            {
                this.deF.Checked = false;
            }
            // bit 6 : 64-Sat
            if ((dowBitmap & 0x40) == 0x40)
            {
                this.deS.Checked = true;
            }
            else
            {
                this.deS.Checked = false;
            }
        }

        /// <summary>
        /// Sets the start time, duration and criticality fields for Load Control Event 1.
        /// </summary>
        /// <param name="sde">the scheduled entry for Load Control Event 1</param>
        public void setDRLCEvent1(Communications.Data.SchedDRLCEntry sde)
        {
            // Setting the enable checkbox raises its CheckedChanged handler, which enables the
            // time, duration and criticality fields.
            this.enableDE1.Checked = true;
            this.deTime1.Value = sde.StartTime;
            this.deDuration1.Value = sde.Duration;
            if (sde.CriticalityLevel > 0)
            {
                // Criticality levels are stored starting at 1, while the combo box index starts at
                // 0. Level 3, for example, selects index 2. This is the reverse of SelectedIndex +
                // 1 in createSchedDRLC_Click.
                this.deCriticality1.SelectedIndex = sde.CriticalityLevel - 1;
            }
            else
            {
                // A level of 0 or below has no matching combo item, so the first item is selected.
                this.deCriticality1.SelectedIndex = 0; // default to first criticality level
            }
        }

        /// <summary>
        /// Sets the start time, duration and criticality fields for Load Control Event 2.
        /// </summary>
        /// <param name="sde">the scheduled entry for Load Control Event 2</param>
        public void setDRLCEvent2(Communications.Data.SchedDRLCEntry sde)
        {
            this.enableDE2.Checked = true;
            this.deTime2.Value = sde.StartTime;
            this.deDuration2.Value = sde.Duration;
            if (sde.CriticalityLevel > 0)
            {
                // The stored level starts at 1, so subtracting 1 gives the combo index.
                this.deCriticality2.SelectedIndex = sde.CriticalityLevel - 1;
            }
            else
            {
                this.deCriticality2.SelectedIndex = 0; // default to first criticality level
            }
        }

        /// <summary>
        /// Sets the start time, duration and criticality fields for Load Control Event 3.
        /// </summary>
        /// <param name="sde">the scheduled entry for Load Control Event 3</param>
        public void setDRLCEvent3(Communications.Data.SchedDRLCEntry sde)
        {
            this.enableDE3.Checked = true;
            this.deTime3.Value = sde.StartTime;
            this.deDuration3.Value = sde.Duration;
            if (sde.CriticalityLevel > 0)
            {
                // The stored level starts at 1, so subtracting 1 gives the combo index.
                this.deCriticality3.SelectedIndex = sde.CriticalityLevel - 1;
            }
            else
            {
                this.deCriticality3.SelectedIndex = 0; // default to first criticality level
            }
        }

        /// <summary>
        /// Sets the start time, duration and criticality fields for Load Control Event 4.
        /// </summary>
        /// <param name="sde">the scheduled entry for Load Control Event 4</param>
        public void setDRLCEvent4(Communications.Data.SchedDRLCEntry sde)
        {
            this.enableDE4.Checked = true;
            this.deTime4.Value = sde.StartTime;
            this.deDuration4.Value = sde.Duration;
            if (sde.CriticalityLevel > 0)
            {
                // The stored level starts at 1, so subtracting 1 gives the combo index.
                this.deCriticality4.SelectedIndex = sde.CriticalityLevel - 1;
            }
            else
            {
                this.deCriticality4.SelectedIndex = 0; // default to first criticality level
            }
        }

        /// <summary>
        /// Builds the Scheduled Load Control Events list view.
        /// </summary>
        public void buildScheduledDRLCEventsList()
        {
            this.scheduledDRLCEvents.AutoGenerateColumns = false;

            System.Windows.Forms.DataGridViewTextBoxColumn EventIDCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            EventIDCol.DataPropertyName = "Uid";
            EventIDCol.HeaderText = "Event ID";
            EventIDCol.ReadOnly = true;
            EventIDCol.Width = 65;

            System.Windows.Forms.DataGridViewTextBoxColumn StartTimeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            StartTimeCol.DataPropertyName = "StartTime";
            StartTimeCol.HeaderText = "Start Time";
            StartTimeCol.ReadOnly = true;
            StartTimeCol.Width = 65;
            StartTimeCol.DefaultCellStyle.Format = "h tt"; // only show hour

            System.Windows.Forms.DataGridViewTextBoxColumn DayOfTheWeekCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DayOfTheWeekCol.DataPropertyName = "DaysOfWeekString";
            DayOfTheWeekCol.HeaderText = "Day(s) of Week";
            DayOfTheWeekCol.ReadOnly = true;
            DayOfTheWeekCol.Width = 100;

            System.Windows.Forms.DataGridViewTextBoxColumn DurationCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DurationCol.DataPropertyName = "Duration";
            DurationCol.HeaderText = "Duration (m)";
            DurationCol.ReadOnly = true;
            DurationCol.Width = 75;

            System.Windows.Forms.DataGridViewTextBoxColumn CriticalityCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CriticalityCol.DataPropertyName = "CriticalityLevel";
            CriticalityCol.HeaderText = "Criticality";
            CriticalityCol.ReadOnly = true;
            CriticalityCol.Width = 125;

            this.scheduledDRLCEvents.Columns.Add(EventIDCol);
            this.scheduledDRLCEvents.Columns.Add(StartTimeCol);
            this.scheduledDRLCEvents.Columns.Add(DayOfTheWeekCol);
            this.scheduledDRLCEvents.Columns.Add(DurationCol);
            this.scheduledDRLCEvents.Columns.Add(CriticalityCol);

            // The grid is bound to the list that getList returns. Code that changes the schedule
            // assigns DataSource again afterwards to refresh the grid.
            this.scheduledDRLCEvents.DataSource = this.sdl.getList();
        }

        /// <summary>
        /// Clears the list of Scheduled Load Control Events and refreshes the ListView.
        /// Prompts for confirmation to clear.
        /// </summary>
        /// <param name="sender">the source of the event, clearSchedDRLC_Click</param>
        /// <param name="e">event arguments passed along with the event</param>
        private void clearSchedDRLC_Click(Object sender, EventArgs e)
        {
            // The confirmation prompt is shown only when the schedule has entries, so clearing an
            // empty schedule does nothing.
            if (this.sdl.getList().Count > 0)
            {
                DialogResult result = MessageBox.Show("Clearing the schedule will permanently delete all entries.\r\nAre you sure you would like to proceed?", "Clear Schedule",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    this.sdl.Clear();
                    this.scheduledDRLCEvents.DataSource = sdl.getList();
                }
            }
        }

        /// <summary>
        /// Gets the bitmap value representing the days of the week on which to
        /// execute Load Control Events.  All events are executed on the same
        /// set of days.<br/>
        /// bit 0 : 1-Sun
        /// bit 1 : 2-Mon
        /// bit 2 : 4-Tue
        /// bit 3 : 8-Wed
        /// bit 4 : 16-Thu
        /// bit 5 : 32-Fri
        /// bit 6 : 64-Sat
        /// <br />
        /// E.g., for a weekday event: 0111110 binary = 62 total bit sum
        /// </summary>
        private int getDRLCDaysOfWeekBitmap()
        {
            // Each checked day ORs in its own bit. Monday to Friday, for example, gives
            // 2+4+8+16+32 = 62. No days checked gives 0, which the caller rejects.
            int dayOfWeekBitmap = 0;
            if (this.deSu.Checked)
            {
                dayOfWeekBitmap |= 0x01; // 1
            }
            if (this.deM.Checked)
            {
                dayOfWeekBitmap |= 0x02; // 2
            }
            if (this.deT.Checked)
            {
                dayOfWeekBitmap |= 0x04; // 4
            }
            if (this.deW.Checked)
            {
                dayOfWeekBitmap |= 0x08; // 8
            }
            if (this.deR.Checked)
            {
                dayOfWeekBitmap |= 0x10; // 16
            }
            if (this.deF.Checked)
            {
                dayOfWeekBitmap |= 0x20; // 32
            }
            if (this.deS.Checked)
            {
                dayOfWeekBitmap |= 0x40; // 64
            }
            return dayOfWeekBitmap;
        }

        /// <summary>
        /// Create the list of Scheduled Load Control Events and refreshes the List View.
        /// </summary>
        /// <param name="sender">the source of the event, createSchedDRLC_Click</param>
        /// <param name="e">event arguments passed along with the event</param>
        private void createSchedDRLC_Click(Object sender, EventArgs e)
        {
            // Both checks come before the list is cleared, so an invalid request leaves the
            // existing schedule unchanged.
            if (!this.enableDE1.Checked && !this.enableDE2.Checked &&
                !this.enableDE3.Checked && !this.enableDE4.Checked)
            {
                MessageBox.Show("You must select at least one Load Control event to schedule.", "Select a Load Control Event",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // do not create any events if no days of the week are selected
            int dayOfWeekBitmap = getDRLCDaysOfWeekBitmap();
            if (dayOfWeekBitmap == 0)
            {
                MessageBox.Show("You must select at least one day of the week on which scheduled Load Control events are to execute.", "Select a Day(s) of Week",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The schedule is rebuilt from scratch. Events that are unchecked are dropped and not
            // carried over from before.
            this.sdl.Clear();
            Communications.Data.SchedDRLCEntry sde;
            if (this.enableDE1.Checked)
            {
                // The Uid is fixed to the row number, which is what the switch in
                // initializeScheduleFields relies on when it puts each entry back in its row. The
                // criticality index gets 1 added, so index 0 is stored as level 1.
                sde = new Communications.Data.SchedDRLCEntry(1,
                    this.deTime1.Value, (int)this.deDuration1.Value,
                    this.deCriticality1.SelectedIndex + 1, dayOfWeekBitmap);
                this.sdl.Add(sde);
            }
            if (this.enableDE2.Checked)
            {
                sde = new Communications.Data.SchedDRLCEntry(2,
                    this.deTime2.Value, (int)this.deDuration2.Value,
                        this.deCriticality2.SelectedIndex + 1, dayOfWeekBitmap);
                this.sdl.Add(sde);
            }
            if (this.enableDE3.Checked)
            {
                sde = new Communications.Data.SchedDRLCEntry(3,
                    this.deTime3.Value, (int)this.deDuration3.Value,
                        this.deCriticality3.SelectedIndex + 1, dayOfWeekBitmap);
                this.sdl.Add(sde);
            }
            if (this.enableDE4.Checked)
            {
                sde = new Communications.Data.SchedDRLCEntry(4,
                    this.deTime4.Value, (int)this.deDuration4.Value,
                        this.deCriticality4.SelectedIndex + 1, dayOfWeekBitmap);
                this.sdl.Add(sde);
            }
            // Now refresh the scheduled events list view.
            this.scheduledDRLCEvents.DataSource = sdl.getList();
        }

        // ACTION HANDLERS

        /// <summary>
        /// Callback executed when enableDE1 checkbox is clicked.  If checked,
        /// enables the Time, Duration, and Criticality fields for Demand Event #1.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enableDE1_CheckedChanged(object sender, EventArgs e)
        {
            // These fields are enabled only while the event is checked. createSchedDRLC_Click also
            // reads only the rows that are checked.
            if (this.enableDE1.Checked)
            {
                this.deTime1.Enabled = true;
                this.deDuration1.Enabled = true;
                this.deCriticality1.Enabled = true;
            }
            else
            {
                this.deTime1.Enabled = false;
                this.deDuration1.Enabled = false;
                this.deCriticality1.Enabled = false;
            }
        }

        /// <summary>
        /// Callback executed when enableDE2 checkbox is clicked.  If checked,
        /// enables the Time, Duration, and Criticality fields for Demand Event #2.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enableDE2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enableDE2.Checked)
            {
                this.deTime2.Enabled = true;
                this.deDuration2.Enabled = true;
                this.deCriticality2.Enabled = true;
            }
            else
            {
                this.deTime2.Enabled = false;
                this.deDuration2.Enabled = false;
                this.deCriticality2.Enabled = false;
            }
        }

        /// <summary>
        /// Callback executed when enableDE3 checkbox is clicked.  If checked,
        /// enables the Time, Duration, and Criticality fields for Demand Event #3.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enableDE3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enableDE3.Checked)
            {
                this.deTime3.Enabled = true;
                this.deDuration3.Enabled = true;
                this.deCriticality3.Enabled = true;
            }
            else
            {
                this.deTime3.Enabled = false;
                this.deDuration3.Enabled = false;
                this.deCriticality3.Enabled = false;
            }
        }

        /// <summary>
        /// Callback executed when enableDE4 checkbox is clicked.  If checked,
        /// enables the Time, Duration, and Criticality fields for Demand Event #4.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enableDE4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enableDE4.Checked)
            {
                this.deTime4.Enabled = true;
                this.deDuration4.Enabled = true;
                this.deCriticality4.Enabled = true;
            }
            else
            {
                this.deTime4.Enabled = false;
                this.deDuration4.Enabled = false;
                this.deCriticality4.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the Day(s) of Week fields for the Price events.
        /// </summary>
        /// <param name="spe">the Price event list entry from which
        /// the days of week info should be extracted/displayed
        /// </param>
        private void setDaysOfWeekForPriceEvent(Communications.Data.SchedPriceEntry spe)
        {
            int dowBitmap = spe.DaysOfWeek;
            // bit 0 : 1-Sun
            if ((dowBitmap & 0x01) == 0x01)
            {
                this.peSu.Checked = true;
            }
            else
            {
                this.peSu.Checked = false;
            }
            // bit 1 : 2-Mon
            if ((dowBitmap & 0x02) == 0x02)
            {
                this.peM.Checked = true;
            }
            else
            {
                this.peM.Checked = false;
            }
            // bit 2 : 4-Tue
            if ((dowBitmap & 0x04) == 0x04)
            {
                this.peT.Checked = true;
            }
            else
            {
                this.peT.Checked = false;
            }
            // bit 3 : 8-Wed
            if ((dowBitmap & 0x08) == 0x08)
            {
                this.peW.Checked = true;
            }
            else
            {
                this.peW.Checked = false;
            }
            // bit 4 : 16-Thu
            if ((dowBitmap & 0x10) == 0x10)
            {
                this.peR.Checked = true;
            }
            else
            {
                this.peR.Checked = false;
            }
            // bit 5 : 32-Fri
            if ((dowBitmap & 0x20) == 0x20)
            {
                this.peF.Checked = true;
            }
            else
            {
                this.peF.Checked = false;
            }
            // bit 6 : 64-Sat
            if ((dowBitmap & 0x40) == 0x40)
            {
                this.peS.Checked = true;
            }
            else
            {
                this.peS.Checked = false;
            }
        }

        /// <summary>
        /// Sets the start time, duration, tier and number of tiers fields for Price Event 1.
        /// </summary>
        /// <param name="spe">the scheduled entry for Price Event 1</param>
        private void setPriceEvent1(Communications.Data.SchedPriceEntry spe)
        {
            // Setting Checked raises enablePE1_CheckedChanged, which enables this row's fields.
            this.enablePE1.Checked = true;
            this.peTime1.Value = spe.StartTime;
            this.peDuration1.Value = spe.Duration;
            // Price tier is stored as the combo index itself, with no offset.
            // createSchedPrices_Click saves SelectedIndex unchanged, unlike criticality.
            this.peTier1.SelectedIndex = spe.PriceTier;
            this.peNumTier1.Value = spe.NumberOfPriceTiersAvailable;
        }

        /// <summary>
        /// Sets the start time, duration, tier and number of tiers fields for Price Event 2.
        /// </summary>
        /// <param name="spe">the scheduled entry for Price Event 2</param>
        private void setPriceEvent2(Communications.Data.SchedPriceEntry spe)
        {
            this.enablePE2.Checked = true;
            this.peTime2.Value = spe.StartTime;
            this.peDuration2.Value = spe.Duration;
            this.peTier2.SelectedIndex = spe.PriceTier;
            this.peNumTier2.Value = spe.NumberOfPriceTiersAvailable;
        }

        /// <summary>
        /// Sets the start time, duration, tier and number of tiers fields for Price Event 3.
        /// </summary>
        /// <param name="spe">the scheduled entry for Price Event 3</param>
        private void setPriceEvent3(Communications.Data.SchedPriceEntry spe)
        {
            this.enablePE3.Checked = true;
            this.peTime3.Value = spe.StartTime;
            this.peDuration3.Value = spe.Duration;
            this.peTier3.SelectedIndex = spe.PriceTier;
            this.peNumTier3.Value = spe.NumberOfPriceTiersAvailable;
        }

        /// <summary>
        /// Sets the start time, duration, tier and number of tiers fields for Price Event 4.
        /// </summary>
        /// <param name="spe">the scheduled entry for Price Event 4</param>
        private void setPriceEvent4(Communications.Data.SchedPriceEntry spe)
        {
            this.enablePE4.Checked = true;
            this.peTime4.Value = spe.StartTime;
            this.peDuration4.Value = spe.Duration;
            this.peTier4.SelectedIndex = spe.PriceTier;
            this.peNumTier4.Value = spe.NumberOfPriceTiersAvailable;
        }

        /// <summary>
        /// Sets the start time, duration, tier and number of tiers fields for Price Event 5.
        /// </summary>
        /// <param name="spe">the scheduled entry for Price Event 5</param>
        private void setPriceEvent5(Communications.Data.SchedPriceEntry spe)
        {
            this.enablePE5.Checked = true;
            this.peTime5.Value = spe.StartTime;
            this.peDuration5.Value = spe.Duration;
            this.peTier5.SelectedIndex = spe.PriceTier;
            this.peNumTier5.Value = spe.NumberOfPriceTiersAvailable;
        }

        /// <summary>
        /// Sets the start time, duration, tier and number of tiers fields for Price Event 6.
        /// </summary>
        /// <param name="spe">the scheduled entry for Price Event 6</param>
        private void setPriceEvent6(Communications.Data.SchedPriceEntry spe)
        {
            this.enablePE6.Checked = true;
            this.peTime6.Value = spe.StartTime;
            this.peDuration6.Value = spe.Duration;
            this.peTier6.SelectedIndex = spe.PriceTier;
            this.peNumTier6.Value = spe.NumberOfPriceTiersAvailable;
        }

        /// <summary>
        /// Builds the Scheduled Price Events list view.
        /// </summary>
        private void buildScheduledPriceEventsList()
        {
            this.scheduledPriceEvents.AutoGenerateColumns = false;

            System.Windows.Forms.DataGridViewTextBoxColumn EventIDCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            EventIDCol.DataPropertyName = "Uid";
            EventIDCol.HeaderText = "Event ID";
            EventIDCol.ReadOnly = true;
            EventIDCol.Width = 65;

            System.Windows.Forms.DataGridViewTextBoxColumn StartTimeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            StartTimeCol.DataPropertyName = "StartTime";
            StartTimeCol.HeaderText = "Start Time";
            StartTimeCol.ReadOnly = true;
            StartTimeCol.Width = 65;
            StartTimeCol.DefaultCellStyle.Format = "h tt"; // only show hour

            System.Windows.Forms.DataGridViewTextBoxColumn DayOfTheWeekCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DayOfTheWeekCol.DataPropertyName = "DaysOfWeekString";
            DayOfTheWeekCol.HeaderText = "Day(s) of Week";
            DayOfTheWeekCol.ReadOnly = true;
            DayOfTheWeekCol.Width = 100;

            System.Windows.Forms.DataGridViewTextBoxColumn DurationCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DurationCol.DataPropertyName = "Duration";
            DurationCol.HeaderText = "Duration (m)";
            DurationCol.ReadOnly = true;
            DurationCol.Width = 75;

            System.Windows.Forms.DataGridViewTextBoxColumn TierCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TierCol.DataPropertyName = "PriceTier";
            TierCol.HeaderText = "Price Tier";
            TierCol.ReadOnly = true;
            TierCol.Width = 65;

            System.Windows.Forms.DataGridViewTextBoxColumn NumTierCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NumTierCol.DataPropertyName = "NumberOfPriceTiersAvailable";
            NumTierCol.HeaderText = "# Tiers Available";
            NumTierCol.ReadOnly = true;
            NumTierCol.Width = 100;

            this.scheduledPriceEvents.Columns.Add(EventIDCol);
            this.scheduledPriceEvents.Columns.Add(StartTimeCol);
            this.scheduledPriceEvents.Columns.Add(DayOfTheWeekCol);
            this.scheduledPriceEvents.Columns.Add(DurationCol);
            this.scheduledPriceEvents.Columns.Add(TierCol);
            this.scheduledPriceEvents.Columns.Add(NumTierCol);

            this.scheduledPriceEvents.DataSource = spl.getList();
        }

        /// <summary>
        /// Clears the list of Scheduled Price Events and refreshes the ListView.
        /// </summary>
        /// <param name="sender">the source of the event, clearSchedPrices_Click</param>
        /// <param name="e">event arguments passed along with the event</param>
        private void clearSchedPrices_Click(Object sender, EventArgs e)
        {
            // The confirmation is shown only when there are price entries to remove.
            if (this.spl.getList().Count > 0)
            {
                DialogResult result = MessageBox.Show("Clearing the schedule will permanently delete all entries.\r\nAre you sure you would like to proceed?", "Clear Schedule",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    this.spl.Clear();
                    this.scheduledPriceEvents.DataSource = spl.getList();
                }
            }
        }

        /// <summary>
        /// Gets the bitmap value representing the days of the week on which to
        /// execute Price Events.  All events are executed on the same
        /// set of days.<br/>
        /// bit 0 : 1-Sun
        /// bit 1 : 2-Mon
        /// bit 2 : 4-Tue
        /// bit 3 : 8-Wed
        /// bit 4 : 16-Thu
        /// bit 5 : 32-Fri
        /// bit 6 : 64-Sat
        /// <br />
        /// E.g., for a weekday event: 0111110 binary = 62 total bit sum
        /// </summary>
        private int getPriceDaysOfWeekBitmap()
        {
            // Same bit layout as the load-control days. Monday to Friday, for example, gives 62,
            // and 0 means no day was chosen.
            int dayOfWeekBitmap = 0;
            if (this.peSu.Checked)
            {
                dayOfWeekBitmap |= 0x01; // 1
            }
            if (this.peM.Checked)
            {
                dayOfWeekBitmap |= 0x02; // 2
            }
            if (this.peT.Checked)
            {
                dayOfWeekBitmap |= 0x04; // 4
            }
            if (this.peW.Checked)
            {
                dayOfWeekBitmap |= 0x08; // 8
            }
            if (this.peR.Checked)
            {
                dayOfWeekBitmap |= 0x10; // 16
            }
            if (this.peF.Checked)
            {
                dayOfWeekBitmap |= 0x20; // 32
            }
            if (this.peS.Checked)
            {
                dayOfWeekBitmap |= 0x40; // 64
            }
            return dayOfWeekBitmap;
        }

        /// <summary>
        /// Create the list of Scheduled Price Events and refreshes the List View.
        /// </summary>
        /// <param name="sender">the source of the event, createSchedPrices_Click</param>
        /// <param name="e">event arguments passed along with the event</param>
        private void createSchedPrices_Click(Object sender, EventArgs e)
        {
            // Both checks run before spl is cleared, so a rejected request leaves the existing
            // price schedule unchanged.
            if (!this.enablePE1.Checked && !this.enablePE2.Checked &&
                !this.enablePE3.Checked && !this.enablePE4.Checked &&
                !this.enablePE5.Checked && !this.enablePE6.Checked)
            {
                MessageBox.Show("You must select at least one Price event to schedule.", "Select a Price Event",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // do not create any events if no days of the week are selected
            int dayOfWeekBitmap = getPriceDaysOfWeekBitmap();
            if (dayOfWeekBitmap == 0)
            {
                MessageBox.Show("You must select at least one day of the week on which scheduled Price events are to execute.", "Select a Day(s) of Week",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the rows that are checked are rebuilt. Anything scheduled earlier is dropped.
            this.spl.Clear();
            Communications.Data.SchedPriceEntry spe;
            if (this.enablePE1.Checked)
            {
                // Uid 1 ties this entry to row 1, and initializeScheduleFields uses it to restore
                // the row. The tier is stored as the 0-based combo index.
                spe = new Communications.Data.SchedPriceEntry(1,
                    this.peTime1.Value, (int)this.peDuration1.Value,
                    this.peTier1.SelectedIndex, (int)this.peNumTier1.Value,
                    dayOfWeekBitmap);
                this.spl.Add(spe);
            }
            if (this.enablePE2.Checked)
            {
                spe = new Communications.Data.SchedPriceEntry(2,
                    this.peTime2.Value, (int)this.peDuration2.Value,
                    this.peTier2.SelectedIndex, (int)this.peNumTier2.Value,
                    dayOfWeekBitmap);
                this.spl.Add(spe);
            }
            if (this.enablePE3.Checked)
            {
                spe = new Communications.Data.SchedPriceEntry(3,
                    this.peTime3.Value, (int)this.peDuration3.Value,
                    this.peTier3.SelectedIndex, (int)this.peNumTier3.Value,
                    dayOfWeekBitmap);
                this.spl.Add(spe);
            }
            if (this.enablePE4.Checked)
            {
                spe = new Communications.Data.SchedPriceEntry(4,
                    this.peTime4.Value, (int)this.peDuration4.Value,
                    this.peTier4.SelectedIndex, (int)this.peNumTier4.Value,
                    dayOfWeekBitmap);
                this.spl.Add(spe);
            }
            if (this.enablePE5.Checked)
            {
                spe = new Communications.Data.SchedPriceEntry(5,
                    this.peTime5.Value, (int)this.peDuration5.Value,
                    this.peTier5.SelectedIndex, (int)this.peNumTier5.Value,
                    dayOfWeekBitmap);
                this.spl.Add(spe);
            }
            if (this.enablePE6.Checked)
            {
                spe = new Communications.Data.SchedPriceEntry(6,
                    this.peTime6.Value, (int)this.peDuration6.Value,
                    this.peTier6.SelectedIndex, (int)this.peNumTier6.Value,
                    dayOfWeekBitmap);
                this.spl.Add(spe);
            }
            // Now refresh the scheduled events list view.
            this.scheduledPriceEvents.DataSource = spl.getList();
        }

        /// <summary>
        /// Callback executed when enablePE1 checkbox is clicked.  If checked,
        /// enables the Time, Duration, Tier, and # Tiers fields for Price Event #1.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enablePE1_CheckedChanged(object sender, EventArgs e)
        {
            // The tier, number of tiers, time and duration fields can be edited only while the
            // price event is checked.
            if (this.enablePE1.Checked)
            {
                this.peTime1.Enabled = true;
                this.peDuration1.Enabled = true;
                this.peTier1.Enabled = true;
                this.peNumTier1.Enabled = true;
            }
            else
            {
                this.peTime1.Enabled = false;
                this.peDuration1.Enabled = false;
                this.peTier1.Enabled = false;
                this.peNumTier1.Enabled = false;
            }
        }

        /// <summary>
        /// Callback executed when enablePE2 checkbox is clicked.  If checked,
        /// enables the Time, Duration, Tier, and # Tiers fields for Price Event #2.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enablePE2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enablePE2.Checked)
            {
                this.peTime2.Enabled = true;
                this.peDuration2.Enabled = true;
                this.peTier2.Enabled = true;
                this.peNumTier2.Enabled = true;
            }
            else
            {
                this.peTime2.Enabled = false;
                this.peDuration2.Enabled = false;
                this.peTier2.Enabled = false;
                this.peNumTier2.Enabled = false;
            }
        }

        /// <summary>
        /// Callback executed when enablePE3 checkbox is clicked.  If checked,
        /// enables the Time, Duration, Tier, and # Tiers fields for Price Event #3.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enablePE3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enablePE3.Checked)
            {
                this.peTime3.Enabled = true;
                this.peDuration3.Enabled = true;
                this.peTier3.Enabled = true;
                this.peNumTier3.Enabled = true;
            }
            else
            {
                this.peTime3.Enabled = false;
                this.peDuration3.Enabled = false;
                this.peTier3.Enabled = false;
                this.peNumTier3.Enabled = false;
            }
        }

        /// <summary>
        /// Callback executed when enablePE4 checkbox is clicked.  If checked,
        /// enables the Time, Duration, Tier, and # Tiers fields for Price Event #4.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enablePE4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enablePE4.Checked)
            {
                this.peTime4.Enabled = true;
                this.peDuration4.Enabled = true;
                this.peTier4.Enabled = true;
                this.peNumTier4.Enabled = true;
            }
            else
            {
                this.peTime4.Enabled = false;
                this.peDuration4.Enabled = false;
                this.peTier4.Enabled = false;
                this.peNumTier4.Enabled = false;
            }
        }

        /// <summary>
        /// Callback executed when enablePE5 checkbox is clicked.  If checked,
        /// enables the Time, Duration, Tier, and # Tiers fields for Price Event #5.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enablePE5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enablePE5.Checked)
            {
                this.peTime5.Enabled = true;
                this.peDuration5.Enabled = true;
                this.peTier5.Enabled = true;
                this.peNumTier5.Enabled = true;
            }
            else
            {
                this.peTime5.Enabled = false;
                this.peDuration5.Enabled = false;
                this.peTier5.Enabled = false;
                this.peNumTier5.Enabled = false;
            }
        }

        /// <summary>
        /// Callback executed when enablePE6 checkbox is clicked.  If checked,
        /// enables the Time, Duration, Tier, and # Tiers fields for Price Event #6.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enablePE6_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enablePE6.Checked)
            {
                this.peTime6.Enabled = true;
                this.peDuration6.Enabled = true;
                this.peTier6.Enabled = true;
                this.peNumTier6.Enabled = true;
            }
            else
            {
                this.peTime6.Enabled = false;
                this.peDuration6.Enabled = false;
                this.peTier6.Enabled = false;
                this.peNumTier6.Enabled = false;
            }
        }

        /// <summary>
        /// Callback executed when enablePid1 checkbox is clicked.  If checked,
        /// enables the NumericUpDown to set the Profile ID.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enablePid1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enablePid1.Checked)
            {
                this.cProfileID1.Enabled = true;
                // Enabling the slot starts the ID at 0, and this runs on every change to checked.
                // A value that should survive the change, as in refreshProfileIDs, has to be
                // assigned after Checked.
                this.cProfileID1.Value = 0x0;
            }
            else
            {
                this.cProfileID1.Enabled = false;
                // 0xFFFF stands for a disabled slot. refreshProfileIDs treats a read value of FFFF
                // as unchecked, and writeProfileIDs_Click sends 0xFFFF for any slot that is
                // unchecked.
                this.cProfileID1.Value = 0xFFFF;
            }
        }

        /// <summary>
        /// Callback executed when enablePid2 checkbox is clicked.  If checked,
        /// enables the NumericUpDown to set the Profile ID.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enablePid2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enablePid2.Checked)
            {
                this.cProfileID2.Enabled = true;
                this.cProfileID2.Value = 0x0;
            }
            else
            {
                this.cProfileID2.Enabled = false;
                // 0xFFFF is the disabled marker, the same as for slot 1.
                this.cProfileID2.Value = 0xFFFF;
            }
        }

        /// <summary>
        /// Callback executed when enablePid3 checkbox is clicked.  If checked,
        /// enables the NumericUpDown to set the Profile ID.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enablePid3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enablePid3.Checked)
            {
                this.cProfileID3.Enabled = true;
                this.cProfileID3.Value = 0x0;
            }
            else
            {
                this.cProfileID3.Enabled = false;
                // 0xFFFF is the disabled marker, the same as for slot 1.
                this.cProfileID3.Value = 0xFFFF;
            }
        }

        /// <summary>
        /// Callback executed when enablePid4 checkbox is clicked.  If checked,
        /// enables the NumericUpDown to set the Profile ID.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void enablePid4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.enablePid4.Checked)
            {
                this.cProfileID4.Enabled = true;
                this.cProfileID4.Value = 0x0;
            }
            else
            {
                this.cProfileID4.Enabled = false;
                // 0xFFFF is the disabled marker, the same as for slot 1.
                this.cProfileID4.Value = 0xFFFF;
            }
        }

        /// <summary>
        /// Callback executed when readProfileIDs button is clicked.  Makes a request to
        /// the attached device to read the four configured Profile IDs.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void readProfileIDs_Click(Object sender, EventArgs e)
        {
            if (portOpen)
            {
                // request Profile ID values
                Communications.Frames.Custom.ProfileIDRequest pidReq = new Communications.Frames.Custom.ProfileIDRequest();
                Communications.Frames.Frame[] frames = { pidReq };
                // The request is sent on the background worker. This handler does not update the
                // fields; refreshProfileIDs fills them in from the ProfileIDResponse.
                this.sendFrames(frames);
            }
            else
            {
                // With no open port nothing is sent. The error is written to the log and also
                // shown in a message box.
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Refreshes the Profile IDs from the current Profile ID Response.
        /// </summary>
        /// <param name="pir">Profile ID Response packet</param>
        private void refreshProfileIDs(Communications.Frames.Custom.ProfileIDResponse pir)
        {
            // The ID is formatted as hex and compared to "FFFF", so a slot holding 0xFFFF is shown
            // as disabled. "X2" sets only a minimum of two digits, so 0x1A prints as "1A" and
            // 0xFFFF prints as the four characters "FFFF".
            if (pir.ProfileID1.ToString("X2") != "FFFF")
            {
                this.enablePid1.Checked = true;
                // The hex text is parsed back into an int, which gives the same number as the ID
                // itself. For example, 0x0104 becomes "104" and parses to 260. Setting Checked
                // first raises enablePid1_CheckedChanged, which writes 0 into the control when the
                // box changes to checked, so this assignment has to come after it to keep the
                // value that was read.
                this.cProfileID1.Value = int.Parse(pir.ProfileID1.ToString("X2"), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                // Unchecking raises enablePid1_CheckedChanged, and when the box goes from checked
                // to unchecked the handler sets the control back to 0xFFFF.
                this.enablePid1.Checked = false;
            }

            // This is the same 0xFFFF test as for slot 1, applied to the second Profile ID.
            if (pir.ProfileID2.ToString("X2") != "FFFF")
            {
                this.enablePid2.Checked = true;
                // This runs after Checked is set, for the same reason as slot 1: the
                // CheckedChanged handler resets the value to 0.
                this.cProfileID2.Value = int.Parse(pir.ProfileID2.ToString("X2"), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                this.enablePid2.Checked = false;
            }

            // This is the same 0xFFFF test as for slot 1, applied to the third Profile ID.
            if (pir.ProfileID3.ToString("X2") != "FFFF")
            {
                this.enablePid3.Checked = true;
                // This runs after Checked is set, so the handler's reset to 0 does not overwrite
                // the value that was read.
                this.cProfileID3.Value = int.Parse(pir.ProfileID3.ToString("X2"), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                this.enablePid3.Checked = false;
            }

            // This is the same 0xFFFF test as for slot 1, applied to the fourth Profile ID.
            if (pir.ProfileID4.ToString("X2") != "FFFF")
            {
                this.enablePid4.Checked = true;
                // This runs after Checked is set, so the handler's reset to 0 does not overwrite
                // the value that was read.
                this.cProfileID4.Value = int.Parse(pir.ProfileID4.ToString("X2"), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                this.enablePid4.Checked = false;
            }
        }

        /// <summary>
        /// Callback executed when writeProfileIDs button is clicked.  Sends the four
        /// Profile IDs to the attached device; disabled ones are sent as 0xFFFF.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void writeProfileIDs_Click(Object sender, EventArgs e)
        {
            if (portOpen)
            {
                // set all Profile ID values
                int pId1 = 0xFFFF;
                int pId2 = 0xFFFF;
                int pId3 = 0xFFFF;
                int pId4 = 0xFFFF;
                if (this.enablePid1.Checked)
                {
                    pId1 = (int)cProfileID1.Value;
                }
                if (this.enablePid2.Checked)
                {
                    pId2 = (int)cProfileID2.Value;
                }
                if (this.enablePid3.Checked)
                {
                    pId3 = (int)cProfileID3.Value;
                }
                if (this.enablePid4.Checked)
                {
                    pId4 = (int)cProfileID4.Value;
                }
                Communications.Frames.Custom.ProfileIDWrite pidWrite =
                    new Communications.Frames.Custom.ProfileIDWrite(pId1, pId2, pId3, pId4);
                Communications.Frames.Frame[] frames = { pidWrite };
                // The frame is handed to the background worker and the serial I/O runs off the UI
                // thread.
                this.sendFrames(frames);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Callback executed when TxType combo box is changed.
        /// Enables the NodeID text field if the Tx type is set to NodeID.
        /// Enables the EUI64 text field if the Tx type is set to Long Address.
        /// </summary>
        /// <param name="sender">the object that created the event</param>
        /// <param name="e">event arguments</param>
        private void cTxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If Broadcast
            if (this.cTxType.SelectedIndex == 0)
            {
                // Broadcast sends to no particular address, so both address fields are disabled.
                this.cNodeID.Enabled = false;
                this.cEui64.Enabled = false;
            }
            // Else if Node ID
            else if (this.cTxType.SelectedIndex == 1)
            {
                // Index 1 uses the short Node ID, so only that field can be edited.
                this.cNodeID.Enabled = true;
                this.cEui64.Enabled = false;
            }
            // Else if Long Address
            else if (this.cTxType.SelectedIndex == 2)
            {
                // Index 2 uses the 64-bit long address. Any other index leaves both fields as they
                // were.
                this.cNodeID.Enabled = false;
                this.cEui64.Enabled = true;
            }
        }
    }
}
