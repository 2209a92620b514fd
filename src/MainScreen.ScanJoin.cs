using System;
using System.Windows.Forms;

namespace ZigBee_Console
{
    public partial class MainScreen : Form
    {
        /// <summary>
        /// Validates the form, builds one ScanJoin frame from the selected channels and PAN IDs,
        /// sends it on the serial worker and blocks on the progress dialog until it closes.
        /// </summary>
        private void btnJoinNetwork_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // When auto PAN is off, the short PAN ID must be hex with at least 4 characters;
                // an empty box fails here, so the later empty-text default only applies when auto
                // is on.
                if (!chkAutoPan.Checked &&
                   (!Communications.Frames.ZigBee.Network.Util.Utilities.isHexString(shortPanId.Text) ||
                    shortPanId.Text.Length < 4))
                {
                    updateLogBox(INVALID_SHORT_PAN_ID);

                    MessageBox.Show(INVALID_SHORT_PAN_ID);
                }
                else if (!chkAutoEpan.Checked &&
                        (!Communications.Frames.ZigBee.Network.Util.Utilities.isHexString(extendedPanId.Text) ||
                         extendedPanId.Text.Length < 16))
                {
                    updateLogBox(INVALID_EXTENDED_PAN_ID);

                    MessageBox.Show(INVALID_EXTENDED_PAN_ID);
                }
                else
                {
                    int i = 0;
                    // Sixteen slots, one per channel checkbox, filled in the order of
                    // channelCheck.Controls, so that order decides which channel each bit stands
                    // for.
                    bool[] chan = new bool[16];

                    bool foundChecked = false;

                    foreach (Control ctrl in channelCheck.Controls)
                    {
                        if (ctrl is CheckBox)
                        {
                            CheckBox cb = (CheckBox)ctrl;
                            // Only CheckBox controls advance i; more than 16 of them would
                            // overflow the array.
                            chan[i] = cb.Checked;

                            if (chan[i])
                            {
                                foundChecked = true;
                            }

                            i++;
                        }
                    }

                    // A scan-join with no channels is rejected before any frame is built or the
                    // worker started.
                    if (foundChecked)
                    {
                        // Channel Mask containing those channels indicated in
                        // the channelCheck groupbox
                        Communications.Frames.ZigBee.Network.Util.ChannelMask cm =
                            new Communications.Frames.ZigBee.Network.Util.ChannelMask(chan);

                        // Bit 0x01 marks an automatic extended PAN ID and bit 0x02 an automatic
                        // short PAN ID; both auto gives 0x03.
                        int format = 0;
                        string eidText;

                        // If panID textbox does not contain a value, change
                        // it to the default extended pan ID and update the text
                        // box to reflect this. Also same for short pan ID.
                        if (extendedPanId.Text == "" ||
                            chkAutoEpan.Checked)
                        {
                            eidText = DEFAULT_EXTENDED_PAN_ID;

                            // The text box is overwritten so the operator sees the value actually
                            // sent.
                            extendedPanId.Text = DEFAULT_EXTENDED_PAN_ID;

                            // Set epan format value
                            format = format | 0x01;
                        }
                        else
                        {
                            // Upper-casing keeps the hex consistent for the ExtendedPANID parser.
                            eidText = extendedPanId.Text.ToUpper();
                        }

                        Communications.Frames.ZigBee.Network.Util.ExtendedPANID panId =
                            new Communications.Frames.ZigBee.Network.Util.
                            ExtendedPANID(eidText);

                        string sidText;

                        // Same for short pan ID
                        if (shortPanId.Text == "" ||
                            chkAutoPan.Checked)
                        {
                            // FFFF is sent with format bit 0x02 when the short PAN ID is left
                            // automatic.
                            sidText = "FFFF";

                            shortPanId.Text = "FFFF";

                            // Set short pan format value
                            format = format | 0x02;
                        }
                        else
                        {
                            sidText = shortPanId.Text.ToUpper();
                        }

                        Communications.Frames.ZigBee.Network.Util.ShortPANID spanId =
                            new Communications.Frames.ZigBee.Network.Util.
                            ShortPANID(sidText);

                        Communications.Frames.ZigBee.Network.ScanJoin format_request =
                            new Communications.Frames.ZigBee.Network.
                                ScanJoin(cm, format, spanId, panId);

                        Communications.Frames.Frame[] fa =
                            new Communications.Frames.Frame[] { format_request };

                        // Send messages
                        if (!sendFrames(fa)) return;

                        // Disable form network widgets, excluding scan for
                        // networks.
                        enableFormNetwork(false);

                        // Stop refreshing the children list until a
                        // network has been formed and serial operations
                        // are resumed
                        coordinatorRefreshTimer.Stop();

                        // Change the mode of the form network
                        // prog. dialog to be a scan/join network form
                        // instead since it is expected to take 8 secs
                        // for the join to complete.
                        fnp.setFormNetworkMode(false);
                        // Scan mode must be set after form mode is cleared so the dialog shows
                        // scan/join progress, not form-network progress.
                        fnp.setScanNetworkMode(true);

                        // Notify FNP that this is not a quick demo
                        fnp.setQuickDemo(false);

                        // Start forming network frame timer
                        fnp.start();
                        // Set flag to indicate the form network prog. dialog
                        // is open
                        setFormNetworkProgressOpen(true);
                        // Modal call; the worker and timer must already be running since this does
                        // not return until the dialog closes.
                        fnp.ShowDialog(this);
                    }
                    else
                    {
                        updateLogBox(NO_CHANNEL_SELECTED_ERROR);

                        MessageBox.Show(NO_CHANNEL_SELECTED_ERROR);
                    }
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);

                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components needing disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
