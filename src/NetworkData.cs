/*
 * Window that lists received network announcements in a read-only grid. The constructor only lays
 * out the controls. setMainForm must be called next: it stores the main screen, builds the grid
 * columns and binds them to that screen's announcements list. Clear empties the list on the main
 * screen and rebinds the grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZigBee_Console
{
    public partial class NetworkData : Form
    {
        /// <summary>
        /// Source of the announcements list. It is null until setMainForm runs, and both the column
        /// build and Clear go through it.
        /// </summary>
        private MainScreen ms;

        public NetworkData()
        {
            InitializeComponent();
        }

        public void setMainForm(MainScreen ms)
        {
            this.ms = ms;
            // The columns and binding need ms, so they are built here rather than in the
            // constructor.
            buildAnnouncementsList();
        }

        private void buildAnnouncementsList()
        {
            // Turning off auto-generation keeps the grid to the four columns added below, instead
            // of one column per public property of the bound items.
            announcements.AutoGenerateColumns = false;

            DataGridViewColumn eui64Column = new DataGridViewTextBoxColumn();
            // DataPropertyName ties each column to the property of that name on the bound list
            // items.
            eui64Column.DataPropertyName = "EUI64";
            eui64Column.HeaderText = "EUI64";
            eui64Column.ReadOnly = true;
            eui64Column.Width = 125;

            DataGridViewColumn nodeIDColumn = new DataGridViewTextBoxColumn();
            nodeIDColumn.DataPropertyName = "NodeID";
            nodeIDColumn.HeaderText = "Node ID";
            nodeIDColumn.ReadOnly = true;
            nodeIDColumn.Width = 100;

            DataGridViewColumn parentNodeIDColumn = new DataGridViewTextBoxColumn();
            parentNodeIDColumn.DataPropertyName = "ParentNodeID";
            parentNodeIDColumn.HeaderText = "Parent Node ID";
            parentNodeIDColumn.ReadOnly = true;
            parentNodeIDColumn.Width = 100;

            DataGridViewColumn dateTimeColumn = new DataGridViewTextBoxColumn();
            dateTimeColumn.DataPropertyName = "DateTime";
            dateTimeColumn.HeaderText = "Date/Time";
            dateTimeColumn.ReadOnly = true;
            dateTimeColumn.Width = 150;

          
            // Columns appear in the order added. Each call to this method appends four more, so it
            // should run once per form.
            announcements.Columns.Add(eui64Column);
            announcements.Columns.Add(nodeIDColumn);
            announcements.Columns.Add(parentNodeIDColumn);
            announcements.Columns.Add(dateTimeColumn);

            announcements.DataSource = ms.getAnnouncementsList();
        }

        private void clear_Click(object sender, EventArgs e)
        {
            ms.clearAnnouncementsList();
            // Reassigning DataSource rebinds the grid to the list as it stands after clearing.
            announcements.DataSource = ms.getAnnouncementsList();
        }


        private void closeNetworkData_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void NetworkData_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
