/*
 * Drives a progress dialog while a form, dissolve, join or leave network command is pending. The
 * caller sets the main screen with setMainForm, picks the mode, then calls start. A one-second
 * timer advances the bar up to the preferences' FormNetworkInterval and, if the bar fills with no
 * reply, reports a failure chosen by mode. A reply arrives through callUpdateFormNetworkStatus,
 * which marshals onto the form's thread. The Cancel/OK button closes the dialog and restores the
 * main screen's controls.
 */
using System;
using System.Windows.Forms;

namespace ZigBee_Console {
    public partial class FormNetworkProgress : Form {
        private delegate void updateFormNetworkStatus(Boolean status);

        private const String CANCEL = "Cancel";
        private const String OK = "OK";
        private const String STATUS_PROGRESS = "Sending Command...";
        private const String STATUS_SUCCESS = "Success!";
        private const String STATUS_FORM_FAILED = "Could not form network!";
        private const String STATUS_JOIN_FAILED = "Could not join network!";
        private const String STATUS_LEAVE_FAILED = "Could not leave network!";
        private const String FORM_NETWORK_TITLE = "Forming Network";
        private const String DISSOLVING_NETWORK_TITLE = "Dissolving Network";
        private const String JOIN_NETWORK_TITLE = "Joining Network";
        private const String LEAVE_NETWORK_TITLE = "Leaving Network";

        /// <summary>
        /// Must be set before start, a status update, a tick or a click, since each of them
        /// dereferences it.
        /// </summary>
        private MainScreen ms;
        private Boolean quickDemo = false;
        /// <summary>
        /// The two mode flags are independent: setting one leaves the other as it was, and a
        /// timeout checks formNetworkMode before scanMode.
        /// </summary>
        private Boolean formNetworkMode;
        private Boolean scanMode = false;

        public FormNetworkProgress() {
            InitializeComponent();
        }

        public void setMainForm(MainScreen ms) {
            this.ms = ms;
        }

        public void setFormNetworkMode(Boolean mode) {
            this.formNetworkMode = mode;
            if (mode) {
                this.Text = FORM_NETWORK_TITLE;
            } else {
                this.Text = DISSOLVING_NETWORK_TITLE;
            }
        }

        public void setScanNetworkMode(Boolean mode) {
            this.scanMode = mode;
            if (mode) {
                this.Text = JOIN_NETWORK_TITLE;
            } else {
                this.Text = LEAVE_NETWORK_TITLE;
            }
        }

        public void setQuickDemo(Boolean quick_demo) {
            this.quickDemo = quick_demo;
        }

        /// <summary>
        /// With the timer's 1000 ms interval, a FormNetworkInterval of 30 means thirty ticks that
        /// fill the bar and a thirty-first that reports failure, about 31 seconds in all.
        /// </summary>
        public void start() {
            progress.Value = 0;
            progress.Maximum = ms.getPreferences().FormNetworkInterval;

            this.timer.Start();
            this.statusLabel.Text = STATUS_PROGRESS;
            this.cancel.Text = CANCEL;
        }

        public void stop() {
            this.timer.Stop();
            this.cancel.Text = OK;
        }

        /// <summary>
        /// Runs on the form's thread. Both outcomes fill the bar, show the success text and stop
        /// the timer. True passes false to callUpdateEnableFormNetwork and, in quick-demo mode,
        /// also sends PermitJoiningCommand(255); false passes true.
        /// </summary>
        public void refreshStatus(Boolean status) {
            if (status == true) {
                progress.Value = progress.Maximum;
                this.statusLabel.Text = STATUS_SUCCESS;
                stop();
                ms.callUpdateEnableFormNetwork(false);

                if (quickDemo) {
                    ms.sc.send(new Communications.Frames.ZigBee.Network.PermitJoiningCommand(255));
                }
            } else {
                progress.Value = progress.Maximum;
                this.statusLabel.Text = STATUS_SUCCESS;
                stop();
                ms.callUpdateEnableFormNetwork(true);
            }
        }

        public void callUpdateFormNetworkStatus(Boolean status) {
            updateFormNetworkStatus updateFormNetworkStatus = new updateFormNetworkStatus(this.refreshStatus);
            // Invoke waits until refreshStatus has run on the thread that owns the form, so non-UI
            // threads can report results through this method.
            this.Invoke(updateFormNetworkStatus, status);
        }

        private void cancel_Click(object sender, EventArgs e) {
            this.stop();
            ms.callUpdateSetFormNetworkProgressOpen(false);
            ms.coordinatorRefreshTimerStart();

            // The label text records how the run ended. Still in progress, or a form or join
            // failure, passes true; a leave failure passes false; after success neither call is
            // made.
            if (this.statusLabel.Text == STATUS_PROGRESS || this.statusLabel.Text == STATUS_FORM_FAILED || this.statusLabel.Text == STATUS_JOIN_FAILED) {
                ms.callUpdateEnableFormNetwork(true);
            } else if (this.statusLabel.Text == STATUS_PROGRESS || this.statusLabel.Text == STATUS_LEAVE_FAILED) {
                ms.callUpdateEnableFormNetwork(false);
            }

            // Close, not Hide: the dialog is shown modally, and Mono gives the main window back
            // only when a modal form closes.
            this.Close();
        }

        private void timer_Tick(object sender, EventArgs e) {
            // Until the bar is full, each tick adds one; the tick that finds it full ends the wait
            // as a failure.
            if (progress.Value < progress.Maximum) {
                progress.Value++;
            } else {
                this.stop();

                if (this.formNetworkMode) {
                    this.statusLabel.Text = STATUS_FORM_FAILED;
                    ms.callUpdateEnableFormNetwork(true);
                } else if (scanMode) {
                    this.statusLabel.Text = STATUS_JOIN_FAILED;
                    ms.callUpdateEnableFormNetwork(true);
                } else {
                    this.statusLabel.Text = STATUS_LEAVE_FAILED;
                    ms.callUpdateEnableFormNetwork(false);
                }
            }
        }
    }
}
