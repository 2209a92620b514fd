/*
 * Shows the main screen's event status entries in a grid and lets the user remove selected ones.
 * setMainForm must be called before buildEventStatusList or any button, because every action goes
 * through the main screen's list and file methods. OK saves the list, Cancel reloads it from file,
 * and any close also reloads it, so removals are kept only if OK saved them first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console
{
    public partial class EventStatusReportLog : Form
    {
        private const string DELETE_CAPTION = "Remove Event Status";
        private const string DELETE_ENTRY_WARNING = "Are you sure you want to permanently remove this event status entry?\r\n";
        private const string DELETE_ENTRIES_WARNING = "Are you sure you want to permanently remove these event status entries?\r\n";

        private MainScreen ms;

        public EventStatusReportLog()
        {
            InitializeComponent();
        }

        public void setMainForm(MainScreen ms)
        {
            this.ms = ms;
        }

        public void buildEventStatusList()
        {
            // Columns are added only on the first call, so rebuilding does not duplicate them.
            // Turning AutoGenerateColumns off keeps the grid to the columns added here, which are
            // matched to entry properties by DataPropertyName.
            if (eventStatusEntries.ColumnCount <= 0)
            {
                eventStatusEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn issuEventid = new DataGridViewTextBoxColumn {DataPropertyName = "IssuerEventID", HeaderText = "Issuer Event ID", ReadOnly = true, Width = 110};
                DataGridViewTextBoxColumn sourceAddr = new DataGridViewTextBoxColumn {DataPropertyName = "EUI64", HeaderText = "Device Address", ReadOnly = true, Width = 125};
                DataGridViewTextBoxColumn statusCode = new DataGridViewTextBoxColumn {DataPropertyName = "EventStatus", HeaderText = "Event Status", ReadOnly = true, Width = 325};
                DataGridViewTextBoxColumn statusTime = new DataGridViewTextBoxColumn {DataPropertyName = "EventStatusTime", HeaderText = "Event Status Time", ReadOnly = true, Width = 125};
                DataGridViewTextBoxColumn critLevelApplied = new DataGridViewTextBoxColumn {DataPropertyName = "CriticalityLevelApplied", HeaderText = "Criticality Level", ReadOnly = true, Width = 110};
                DataGridViewTextBoxColumn coolSetPoint = new DataGridViewTextBoxColumn {DataPropertyName = "CoolingTemperatureSetPointApplied", HeaderText = "Cooling Temp Set Point", ReadOnly = true, Width = 175};
                DataGridViewTextBoxColumn heatSetPoint = new DataGridViewTextBoxColumn {DataPropertyName = "HeatingTemperatureSetPointApplied", HeaderText = "Heating Temp Set Point", ReadOnly = true, Width = 175};
                DataGridViewTextBoxColumn loadAdj = new DataGridViewTextBoxColumn {DataPropertyName = "AverageLoadAdjustmentPercentage", HeaderText = "Avg. Load Adjustment %", ReadOnly = true, Width = 175};
                DataGridViewTextBoxColumn dutyCycleApplied = new DataGridViewTextBoxColumn {DataPropertyName = "DutyCycleApplied", HeaderText = "Duty Cycle Applied", ReadOnly = true, Width = 125};
                DataGridViewTextBoxColumn eventControl = new DataGridViewTextBoxColumn {DataPropertyName = "EventControl", HeaderText = "Event Control", ReadOnly = true, Width = 300};
                DataGridViewTextBoxColumn sigTypePrice = new DataGridViewTextBoxColumn {DataPropertyName = "SignatureType", HeaderText = "Signature Type", ReadOnly = true, Width = 125};
                DataGridViewTextBoxColumn priceSer = new DataGridViewTextBoxColumn {DataPropertyName = "Signature", HeaderText = "Signature", ReadOnly = true, Width = 125};

                eventStatusEntries.Columns.Add(issuEventid);
                eventStatusEntries.Columns.Add(sourceAddr);
                eventStatusEntries.Columns.Add(statusCode);
                eventStatusEntries.Columns.Add(statusTime);
                eventStatusEntries.Columns.Add(critLevelApplied);
                eventStatusEntries.Columns.Add(coolSetPoint);
                eventStatusEntries.Columns.Add(heatSetPoint);
                eventStatusEntries.Columns.Add(loadAdj);
                eventStatusEntries.Columns.Add(dutyCycleApplied);
                eventStatusEntries.Columns.Add(eventControl);
            }
            // Rebinding on every call picks up whatever list the main screen currently holds.
            eventStatusEntries.DataSource = ms.getEventStatusList();

            scrollToBottom();
        }

        private void scrollToBottom()
        {
            int count = eventStatusEntries.RowCount;
            if (count > 0)
            {
                // Setting CurrentCell on the last row scrolls it into view, and selecting that row
                // raises SelectionChanged, which can enable Remove.
                eventStatusEntries.CurrentCell = eventStatusEntries[0, (count - 1)];
                eventStatusEntries.Rows[count - 1].Selected = true;
            }
        }

        private void close_Click(object sender, EventArgs e)
        {
            // Saving must come before Close, because Close raises FormClosed, which reverts the
            // list to the file. Saving first makes that revert reload the list that was just
            // saved.
            ms.saveEventStatusList();
            ms.setEventStatusReportLogOpen(false);
            Close();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            // FormClosed reverts once more after Close.
            ms.revertEventStatusListToFile();
            ms.setEventStatusReportLogOpen(false);
            Close();
        }

        /// <summary>
        /// Runs for every way the form closes, including OK, Cancel and the title bar button, so
        /// removals that were not saved are discarded on close.
        /// </summary>
        private void EventStatusReportLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            ms.revertEventStatusListToFile();
            ms.setEventStatusReportLogOpen(false);
        }

        /// <summary>
        /// Keeps the newest entry visible as rows are added, including when the data source is
        /// rebound.
        /// </summary>
        private void eventStatusEntries_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            scrollToBottom();
        }

        private void remove_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection selectedItems = eventStatusEntries.SelectedRows;
            string warning = "";

            // The plural warning is used only when more than one row is selected.
            if (selectedItems.Count > 1)
            {
                warning = DELETE_ENTRIES_WARNING;
            }
            else
            {
                warning = DELETE_ENTRY_WARNING;
            }

            DialogResult dialogResult = MessageBox.Show(warning, DELETE_CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dialogResult == DialogResult.Yes)
            {
                BindingList<EventStatusEntry> BL = ms.getEventStatusList();
                EventStatusEntry[] esEntries = new EventStatusEntry[selectedItems.Count];

                // Entries are collected by row index before any is removed, since removing them
                // one at a time would shift the indexes of the rest. This relies on the rows
                // appearing in the same order as the bound list.
                for (int i = 0; i < selectedItems.Count; i++)
                {
                    int index = selectedItems[i].Index;
                    EventStatusEntry toBeRemoved = BL[index];
                    esEntries[i] = toBeRemoved;
                }

                ms.removeGroupFromEventStatusList(esEntries);
                // Rebinding refreshes the grid after the group removal.
                eventStatusEntries.DataSource = ms.getEventStatusList();

                //if there are no more elements, then disable the remove button
                if(!(ms.getEventStatusList().Count > 0)){
                    remove.Enabled = false;
                }
            }
        }

        private void eventStatusEntries_SelectionChanged(object sender, EventArgs e)
        {
            // Remove is enabled once a row with a first-column value is selected. It is turned off
            // again only in remove_Click, when the list becomes empty.
            if (eventStatusEntries.SelectedRows.Count > 0)
            {
                if (eventStatusEntries.SelectedRows[0].Cells[0].Value != null)
                {
                    remove.Enabled = true;
                }
            }
        }
    }
}
