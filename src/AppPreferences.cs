using System;
using System.Windows.Forms;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console
{
    /// <summary>
    /// Class that represents the Preferences screen that may appear when selected
    /// in the Tools menu on the Main screen. It edits the Preferences held by the Main Screen;
    /// Preferences itself stores them in config.txt.
    /// </summary>
    public partial class AppPreferences : Form
    {
        /// <summary>
        /// Set only by setMainForm, which must be called before the form is shown.
        /// </summary>
        private MainScreen ms;

        /// <summary>
        /// Constructs the form.
        /// </summary>
        public AppPreferences()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Modifies this form to have a reference to the Main Screen and shows its preferences.
        /// </summary>
        /// <param name="ms">
        /// Reference to the Main Screen.
        /// </param>
        public void setMainForm(MainScreen ms)
        {
            this.ms = ms;
            loadPreferences();
        }

        /// <summary>
        /// Shows the current preferences in the fields of this form. The Main Screen replaces its
        /// Preferences object on a revert, so it is always fetched through getPreferences.
        /// </summary>
        private void loadPreferences()
        {
            Preferences p = ms.getPreferences();

            incomingASCIIDisplay.Checked = p.EnableIncomingASCIIDisplay;
            outgoingASCIIDisplay.Checked = p.EnableOutgoingASCIIDisplay;
            writeCurrentTimeOnStartup.Checked = p.EnableWriteCurrentTimeOnStartup;
            fahrenheitDisplay.Checked = p.EnableFahrenheitDisplay;
            enableDeveloper.Checked = p.EnableDeveloper;

            setNumericValue(maxMessageTXResponseFailCount, p.MaxMessageTXResponseFailCount);
            setNumericValue(coordinatorRefreshInterval, p.CoordinatorRefreshInterval);
            setNumericValue(formNetworkInterval, p.FormNetworkInterval);

            eui64ListFilePath.Text = p.Eui64ListFilePath ?? "";
            eventStatusReportLogFilePath.Text = p.EventStatusReportLogFilePath ?? "";
        }

        /// <summary>
        /// A NumericUpDown throws on a value outside its range, so a stored value is limited to
        /// the range first (for example an interval of 0, which the Main Screen cannot use).
        /// </summary>
        private static void setNumericValue(NumericUpDown field, int value)
        {
            decimal d = value;

            if (d < field.Minimum)
            {
                d = field.Minimum;
            }
            else if (d > field.Maximum)
            {
                d = field.Maximum;
            }

            field.Value = d;
        }

        /// <summary>
        /// config.txt keeps one value per line, so line breaks are removed from a path.
        /// </summary>
        private static string singleLine(string text)
        {
            return text.Replace("\r", "").Replace("\n", "").Trim();
        }

        /// <summary>
        /// Writes the fields into the Main Screen's preferences, saves them to config.txt and
        /// updates what the Main Screen already shows.
        /// </summary>
        private void applyPreferences()
        {
            Preferences p = ms.getPreferences();

            // The HVAC fields on the Main Screen are shown in the unit currently stored.
            bool wasFahrenheit = p.EnableFahrenheitDisplay;

            p.EnableIncomingASCIIDisplay = incomingASCIIDisplay.Checked;
            p.EnableOutgoingASCIIDisplay = outgoingASCIIDisplay.Checked;
            p.EnableWriteCurrentTimeOnStartup = writeCurrentTimeOnStartup.Checked;
            p.EnableFahrenheitDisplay = fahrenheitDisplay.Checked;
            p.EnableDeveloper = enableDeveloper.Checked;

            p.MaxMessageTXResponseFailCount = (int)maxMessageTXResponseFailCount.Value;
            p.CoordinatorRefreshInterval = (int)coordinatorRefreshInterval.Value;
            p.FormNetworkInterval = (int)formNetworkInterval.Value;

            p.Eui64ListFilePath = singleLine(eui64ListFilePath.Text);
            p.EventStatusReportLogFilePath = singleLine(eventStatusReportLogFilePath.Text);

            ms.savePreferences();

            // The ASCII buttons of the data boxes show the stored setting.
            ms.initializeASCIIDisplay();

            convertTemperatures(wasFahrenheit, p.EnableFahrenheitDisplay);
        }

        /// <summary>
        /// Converts the temperatures shown on the Main Screen when the unit changes. The
        /// preference must already hold the new unit: the Fahrenheit conversion does nothing
        /// unless EnableFahrenheitDisplay is set. The unit labels are updated when this form
        /// closes (MainScreen.setAppPreferencesOpen).
        /// </summary>
        private void convertTemperatures(bool wasFahrenheit, bool isFahrenheit)
        {
            if (wasFahrenheit == isFahrenheit)
            {
                return;
            }

            if (isFahrenheit)
            {
                ms.callConvertTemperaturesToFahrenheit();
            }
            else
            {
                ms.callConvertTemperaturesToCelsius();
            }
        }

        /// <summary>
        /// Lets the user choose a file path for one of the path fields. The file need not exist
        /// yet.
        /// </summary>
        private void browseFilePath(TextBox field, string title)
        {
            filePathDialog.Title = title;
            filePathDialog.FileName = field.Text;

            if (filePathDialog.ShowDialog(this) == DialogResult.OK)
            {
                field.Text = filePathDialog.FileName;
            }
        }

        /// <summary>
        /// Event handler for when the "Browse..." button of the EUI64 list file is clicked.
        /// </summary>
        private void browseEui64ListFilePath_Click(object sender, EventArgs e)
        {
            browseFilePath(eui64ListFilePath, "EUI64 List File");
        }

        /// <summary>
        /// Event handler for when the "Browse..." button of the event status report log file is
        /// clicked.
        /// </summary>
        private void browseEventStatusReportLogFilePath_Click(object sender, EventArgs e)
        {
            browseFilePath(eventStatusReportLogFilePath, "Event Status Report Log File");
        }

        /// <summary>
        /// Event handler for when the "OK" button is clicked. Saves the preferences and closes.
        /// </summary>
        private void okPreferences_Click(object sender, EventArgs e)
        {
            applyPreferences();
            Close();
        }

        /// <summary>
        /// Event handler for when the "Cancel" button is clicked. Reloads the preferences from
        /// config.txt, dropping changes not saved, and closes.
        /// </summary>
        private void cancelPreferences_Click(object sender, EventArgs e)
        {
            bool wasFahrenheit = ms.getPreferences().EnableFahrenheitDisplay;

            try
            {
                ms.revertPreferencesToFile();
            }
            catch (FormatException ex)
            {
                // A bad line in config.txt; the Main Screen keeps its current preferences.
                Console.WriteLine("[PREFERENCES]: Preferences could not be reverted. [REASON]: " + ex.ToString());
            }

            ms.initializeASCIIDisplay();

            // Only differs if the stored unit is not the one shown, e.g. after a failed save.
            convertTemperatures(wasFahrenheit, ms.getPreferences().EnableFahrenheitDisplay);

            Close();
        }

        /// <summary>
        /// However the form is closed, the Main Screen is told so, which also relabels the HVAC
        /// temperature units.
        /// </summary>
        private void AppPreferences_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (ms != null)
            {
                ms.setAppPreferencesOpen(false);
            }
        }
    }
}
