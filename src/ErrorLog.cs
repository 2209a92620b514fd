using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZigBee_Console.Communications.Frames.Utility;

namespace ZigBee_Console
{
    /// <summary>
    /// Class that represents the Error Log screen that may appear when selected
    /// in the drop down menu on the Main screen.
    /// </summary>
    public partial class ErrorLog : Form
    {
        /// <summary>
        /// Set only by setMainForm; buildErrorList and both button handlers read it, so setMainForm
        /// must be called before the form is shown or used.
        /// </summary>
        private MainScreen ms;

        /// <summary>
        /// Constructs the form.
        /// </summary>
        public ErrorLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Modifies this form to have a reference to the Main Screen.
        /// </summary>
        /// <param name="ms">
        /// Reference to the Main Screen.
        /// </param>
        public void setMainForm(MainScreen ms)
        {
            this.ms = ms;
            buildErrorList();
        }

        /// <summary>
        /// Displays the list of errors already stored in the error log dataview of
        /// this form.
        /// </summary>
        private void buildErrorList()
        {
            // Columns are built only on the first call; a later call with columns present leaves
            // the grid and its data source as they are.
            if (errorLogDataGridView.ColumnCount > 0)
            {

            }
            else
            {
                // Without this, binding the data source would also add a column for every public
                // property of the bound items, next to the three defined below.
                errorLogDataGridView.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn dateTimePropertyColumn = new DataGridViewTextBoxColumn();
                // Each DataPropertyName must match a property name on the items in ms.errorList
                // exactly, or that column stays empty.
                dateTimePropertyColumn.DataPropertyName = "DateTime";
                dateTimePropertyColumn.HeaderText = "Date/Time Received";
                dateTimePropertyColumn.ReadOnly = true;
                dateTimePropertyColumn.Width = 140;
                // hh is the 12-hour clock and ff the hundredths of a second, so 14:05:09.127 shows
                // as 02:05:09.12.
                dateTimePropertyColumn.DefaultCellStyle.Format = "MM/dd/yyyy hh:mm:ss.ff";

                DataGridViewTextBoxColumn statusPropertyColumn = new DataGridViewTextBoxColumn();
                statusPropertyColumn.DataPropertyName = "ErrorCondidtion";
                statusPropertyColumn.HeaderText = "Status";
                statusPropertyColumn.ReadOnly = true;
                statusPropertyColumn.Width = 190;

                DataGridViewTextBoxColumn subErrorPropertyColumn = new DataGridViewTextBoxColumn();
                subErrorPropertyColumn.DataPropertyName = "SubError";
                subErrorPropertyColumn.HeaderText = "Sub-Error";
                subErrorPropertyColumn.ReadOnly = true;
                subErrorPropertyColumn.Width = 240;

                errorLogDataGridView.Columns.Add(dateTimePropertyColumn);
                errorLogDataGridView.Columns.Add(statusPropertyColumn);
                errorLogDataGridView.Columns.Add(subErrorPropertyColumn);

                // Bound after the columns exist so the three columns map onto ms.errorList.
                errorLogDataGridView.DataSource = ms.errorList;

                scrollToErrorLogBottom();
            }
        }

        /// <summary>
        /// Scrolls to the bottom of the error log.
        /// </summary>
        private void scrollToErrorLogBottom()
        {
            int rowCount = this.errorLogDataGridView.RowCount;
            // An empty log has zero rows, and indexing row rowCount - 1 would then throw.
            if (rowCount > 0)
            {
                // Setting the current cell scrolls the grid so the newest row is visible.
                this.errorLogDataGridView.CurrentCell = this.errorLogDataGridView[0, rowCount - 1];
                this.errorLogDataGridView.Rows[rowCount - 1].Selected = true;
            }
        }

        /// <summary>
        /// Appends an error to the error log list on this form.
        /// It will add the received error to the list on the main screen.
        /// </summary>
        /// <param name="e">
        /// Error frame received.
        /// </param>
        public void appendToErrorLogList(Error e)
        {
            // The entry goes into the main screen's list, not into this form, so the log outlives
            // this form.
            ms.errorList.Add(new Communications.Data.ErrorEvent(e));
            scrollToErrorLogBottom();
        }

        /// <summary>
        /// Event handler for when the "Clear" button is clicked.
        /// </summary>
        /// <param name="sender">
        /// </param>
        /// <param name="e">
        /// </param>
        private void clearErrorLog_Click(object sender, EventArgs e)
        {
            ms.errorList.Clear();
        }

        /// <summary>
        /// Event handler for when the "Close" button is clicked.
        /// </summary>
        /// <param name="sender">
        /// </param>
        /// <param name="e">
        /// </param>
        private void closeErrorLog_Click(object sender, EventArgs e)
        {
            // The main screen is told the log is closed before Close runs, so it no longer treats
            // this form as open.
            Visible = false;
            ms.setErrorLogOpen(false);
            Close();
        }


    }
}
