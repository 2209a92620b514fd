using System;
using System.Windows.Forms;

namespace ZigBee_Console
{
    public partial class DeviceSelection : Form
    {
        public const int DRLCCOMMAND = 0;
        public const int DRLCCANCELCOMMAND = 1;
        private MainScreen ms;
        private int caller;

        public DeviceSelection()
        {
            InitializeComponent();
        }

        public void setMainForm(MainScreen ms)
        {
            this.ms = ms;
        }

        public void setCaller(int caller)
        {
            this.caller = caller;
        }

        /// <summary>
        /// Selection is returned as a bit mask in which item i sets bit i. The item order in the
        /// designer fixes each bit's meaning.
        /// </summary>
        private void deviceSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < deviceCheckedListBox.Items.Count; i++)
            {
                deviceCheckedListBox.SetItemChecked(i, true);
            }
        }

        private void deviceClearAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < deviceCheckedListBox.Items.Count; i++)
            {
                deviceCheckedListBox.SetItemChecked(i, false);
            }
        }

        private void deviceSelectionCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Example: checking Water Heater (item 2) and Electric Vehicle (item 10) gives 1&lt;&lt;2
        /// | 1&lt;&lt;10 = 1028. Twelve items use bits 0 to 11, which fits in an int.
        /// </summary>
        private void deviceSelectionOK_Click(object sender, EventArgs e)
        {
            int selections = 0;
            for (int i = 0; i < deviceCheckedListBox.Items.Count; i++)
            {
                if (deviceCheckedListBox.GetItemChecked(i))
                {
                    selections |= 1 << i;
                }
            }
            // The caller code picks which MainScreen setter receives the mask. Any other value
            // just hides the form.
            if (caller == DRLCCOMMAND)
            {
                ms.setDeviceSelection(selections);
            }
            else if (caller == DRLCCANCELCOMMAND)
            {
                ms.setCancelDeviceSelection(selections);
            }
            // Close, not Hide: the dialog is shown modally, and Mono gives the main window back only
            // when a modal form closes. A modal form is not disposed on closing, so the same
            // instance and its check states can be shown again.
            Close();

        }
    }
}
