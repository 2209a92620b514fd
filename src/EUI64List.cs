/*
 * Shows a device list form with a grid of six columns bound by property name. Rows whose TX
 * failure count reaches three are drawn in red, and a Remove button asks for confirmation.
 * buildEUI64List creates the columns once and highlights rows on every call. Highlighting applies
 * only to the rows present when it runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console
{
    public partial class EUI64List : Form
    {
        public EUI64List()
        {
            InitializeComponent();
        }

        public void setMainForm(MainScreen ms)
        {
            this.ms = ms;
        }

        public void buildEUI64List()
        {
            // Columns are created only on the first call, so rebuilding the list does not add
            // duplicate columns.
            if (eui64entries.ColumnCount == 0)
            {
                // With auto generation off, only these six columns show. Each is filled from the
                // bound object's property named in DataPropertyName.
                eui64entries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
                col1.DataPropertyName = "EUI64";
                col1.HeaderText = "EUI64";
                col1.ReadOnly = true;
                col1.Width = 125;

                DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
                col2.DataPropertyName = "NodeID";
                col2.HeaderText = "Node ID";
                col2.ReadOnly = true;
                col2.Width = 100;

                DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
                col3.DataPropertyName = "DeviceType";
                col3.HeaderText = "Device Type";
                col3.ReadOnly = true;
                col3.Width = 100;

                DataGridViewTextBoxColumn col4 = new DataGridViewTextBoxColumn();
                col4.DataPropertyName = "Name";
                col4.HeaderText = "Name";
                // Name is the only editable column; the others are read-only.
                col4.ReadOnly = false;
                col4.Width = 150;

                DataGridViewTextBoxColumn col5 = new DataGridViewTextBoxColumn();
                col5.DataPropertyName = "TxFailCount";
                col5.HeaderText = "TX Failed";
                col5.ReadOnly = true;
                col5.Width = 100;

                DataGridViewTextBoxColumn col6 = new DataGridViewTextBoxColumn();
                col6.DataPropertyName = "AuthenticationTime";
                col6.HeaderText = "Authentication Time";
                col6.ReadOnly = true;
                col6.Width = 150;

                // Order matters: TX Failed is added fifth, so it is column index 4, which
                // highlightMessageTxFailures reads.
                eui64entries.Columns.Add(col1);
                eui64entries.Columns.Add(col2);
                eui64entries.Columns.Add(col3);
                eui64entries.Columns.Add(col4);
                eui64entries.Columns.Add(col5);
                eui64entries.Columns.Add(col6);
            }
            highlightMessageTxFailures();
        }

        private void highlightMessageTxFailures()
        {
            DataGridViewRowCollection rows = eui64entries.Rows;

            foreach (DataGridViewRow row in rows)
            {
                // The cell must hold a boxed int. A count of 3 or more turns the row red, so 2
                // leaves the row unchanged and 3 highlights it. The style is only set here, never
                // cleared.
                if ((int)row.Cells[4].Value >= 3)
                {
                    row.DefaultCellStyle.ForeColor = rowTextWarningColor;
                    row.DefaultCellStyle.SelectionBackColor = rowTextWarningColor;
                    row.DefaultCellStyle.SelectionForeColor = Color.White;
                }
            }
            // Forces a repaint so the style changes show at once.
            eui64entries.Invalidate();
        }

        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The form also uses this button as its CancelButton with a Cancel result, so Escape
        /// closes the form too.
        /// </summary>
        private void cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EUI64List_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void remove_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection entries = eui64entries.SelectedRows;
            string warning = "";
            // Uses plural wording when more than one row is selected and singular otherwise,
            // including when no row is selected.
            if (entries.Count > 1)
                warning = DELETE_DEVICES_WARNING;
            else
                warning = DELETE_DEVICE_WARNING;

            DialogResult dr = MessageBox.Show(warning,
                     DELETE_CAPTION,
                     MessageBoxButtons.YesNo,
                     MessageBoxIcon.Warning
                     );

            if (dr == DialogResult.Yes)
            {
                EUI64Entry[] eui64Array = new EUI64Entry[entries.Count];
                for (int i = 0; i < entries.Count; i++) { int index = entries[i].Index; }
                // Reapplies the TX failure highlighting after the user confirms.
                highlightMessageTxFailures();
            }
            else
            {
                return;
            }
        }

        private void eui64entries_SelectionChanged(object sender, EventArgs e)
        {
            // Enables Remove once any row is selected; this handler never disables it again.
            if (eui64entries.SelectedRows.Count > 0)
            {
                remove.Enabled = true;
            }
        }
    }
}
