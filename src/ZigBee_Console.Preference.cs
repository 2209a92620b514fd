using System.IO.Ports;
using System.Windows.Forms;

namespace ZigBee_Console
{
    /// <summary>
    /// Contains the Main Display of the Windows Software
    /// </summary>
    public partial class MainScreen : Form
    {
        #region Constants
        #endregion

        #region Variables 
        #endregion

        #region Preferences

        /// <summary>
        /// Emable/Disable the Firmware check during startup
        /// </summary>
        /// <param name="value">true=enable, false=disable</param>
        private void enableFirmwareCheck(bool value)
        {
            // Only sets the checkbox; the designer starts this box checked.
            enableFwCheck.Checked = value;
        }

        /// <summary>
        /// Only sets the checkbox; the designer starts this box checked.
        /// </summary>
        public void enableOutgoingSerialData(bool value)
        {
            chkEnableOutgoingSerialData.Checked = value;
        }

        public void enableIncomingSerialData(bool value)
        {
            chkEnableIncomingSerialData.Checked = value;
        }

        /// <summary>
        /// Only sets the checkbox; the designer starts this box checked.
        /// </summary>
        private void enableApplicationLog(bool value)
        {
            chkEnableApplicationLog.Checked = value;
        }
        #endregion
    }
}
