/*
 * Receives parsed responses from the serial layer on other threads and posts each one to the UI
 * thread with BeginInvoke, where handlers update lists, the device table, property grids and
 * dropdowns. Firmware and module info responses decide whether the connected coordinator can be
 * used: the user either closes the port or opens the firmware flashing dialog, while accepted
 * firmware leads to a time-zone write followed by a local time read. Two background workers send
 * frame batches through the shared serial controller sc, one back to back and one sleeping between
 * frames. A schedule timer collects due DRLC and price entries into scheduleFrames near the top of
 * each hour and hands them to the delay worker, and a UTC timer writes the current time unless
 * that is disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZigBee_Console.Communications;
using System.IO.Ports;
using ZigBee_Console.Communications.Frames;
using ZigBee_Console.Communications.Frames.ZigBee.Network;
using ZigBee_Console.Communications.Frames.AMI.Price;
using System.Xml.Linq;
using ZigBee_Console.Communications.Frames.ZigBee_APS;
using System.Timers;
using ZigBee_Console.Communications.Data;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using ZigBee_Console.Communications.Frames.AMI.DRLC;
using ZigBee_Console.Communications.Frames.AMI.Message;
using ZigBee_Console.Communications.Frames.Utility;
using ZigBee_Console.Communications.Frames.ZCL;
using ZigBee_Console.Communications.Frames.ZCL.General;
using ZigBee_Console.Communications.Frames.ZCL.HVAC;
using ZigBee_Console.Communications.Frames.ZCL.Measurement;
using ZigBee_Console.Communications.Frames.AMI.Time;
using System.Windows.Forms.DataVisualization.Charting;
using ZigBee_Console.Communications.Frames.Device_Table_Management;
using ZigBee_Console.Communications.Frames.Custom;
using ZigBee_Console.Communications.Frames.WELTATRO_Devices;

namespace ZigBee_Console
{
    public partial class MainScreen : Form
    {
        #region Update Methods

        #region Firmware Methods

        /// <summary>
        /// Runs on the UI thread, queued by callUpdateFirmwareInfo. fir is stored before the
        /// version check, so getFirmwareInfo returns the last response even when that firmware is
        /// rejected.
        /// </summary>
        public void refreshFirmwareInfo(FirmwareInfoResponse fir)
        {
            this.fir = fir;

            // Rejects firmware below 1.7.7, and only while enableFwCheck is ticked. Traces: 1.7.6
            // gives major 1, minor 7 and build 6 < 7, so it is rejected. 1.8.0 has minor 8, which
            // is neither below nor equal to 7, so it is accepted. 0.9.9 is rejected on major < 1
            // alone.
            if (enableFwCheck.Checked == true && (fir.MajorFirmwareVersion < 1 || (fir.MajorFirmwareVersion == 1 && (fir.MinorFirmwareVersion < 7 || (fir.MinorFirmwareVersion == 7 && fir.BuildFirmwareVersion < 7)))))
            {
                // Stops coordinator polling while the modal box is shown. Neither branch below
                // restarts the timer.
                coordinatorRefreshTimer.Stop();

                DialogResult res = MessageBox.Show(
                    "Your ESI's firmware (v" + fir.MajorFirmwareVersion + "." + fir.MinorFirmwareVersion + "." + fir.BuildFirmwareVersion + ") is not compatible with this version of RapidSE Desktop ESI." +
                    "\r\n \r\nYou must ensure that your ESI is running firmware version " + 1 + "." + 7 + "." + 7 + " or higher." +
                    "\r\n\r\nIf your ESI is running firmware version 1.2.5 and above, you may upgrade by clicking Yes to download and install the latest firmware image." +
                    "\r\nOtherwise, click no to exit this dialog.\r\n\r\nFor further assistance, please contact support@vendor.example.",
                    "Firmware Upgrade Required",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Error
                );

                // Choosing No resets the connection state and the controls so the user can pick a
                // port again.
                if (res == DialogResult.No)
                {
                    // The close is only queued with BeginInvoke, so PortOpen and the UI are reset
                    // before sc.close actually runs, once this handler has returned.
                    callCloseSerialPort();
                    PortOpen = false;

                    initializeCoordinatorInfo();

                    openSerialButton.Text = PORT_OPEN_BUTTON_TEXT;
                    comPortsDropDown.Enabled = true;
                }
                else if (res == DialogResult.Yes)
                {
                    // The flag keeps a second flashing dialog from opening. It is set to true here
                    // and is not cleared in this method.
                    if (updateFirmwareOpen == false)
                    {
                        ff = new FlashFirmware();
                        ff.setMainForm(this);

                        // The serial processor state is switched off before the modal flashing
                        // dialog takes over. ShowDialog then blocks this handler until the dialog
                        // closes.
                        sc.setSerialProcessorState(false);
                        setUpdateFirmwareOpen(true);

                        ff.ShowDialog(this);
                    }
                }
            }
            else
            {
                // Index 0 holds the DST start and index 1 the DST end. Each date is passed as both
                // arguments of getAMITimeSpan.
                DateTime[] dstDates = Utilities.getDSTDatesForTimeZone(TimeZoneInfo.Local);
                int dstStart = Utilities.getAMITimeSpan(dstDates[0], dstDates[0]);
                int dstEnd = Utilities.getAMITimeSpan(dstDates[1], dstDates[1]);
                int dstShift = Utilities.getDSTShiftForTimeZone(TimeZoneInfo.Local);

                // The order matters: the time zone is written first, so the local time read that
                // follows reflects the new zone.
                Frame[] frames = 
                {
                    new WriteTimeZone(TimeZoneInfo.Local, dstStart, dstEnd, dstShift),
                    new ReadStandardLocalTime()
                };

                // A delay of 0 makes the worker call Thread.Sleep(0) between frames, which only
                // yields the thread.
                SerialOperation sw = new SerialOperation(frames, 0);
                // If the delay worker is already busy, these two frames are dropped rather than
                // queued.
                if (!serialOpsWithDelayWorker.IsBusy)
                {
                    serialOpsWithDelayWorker.RunWorkerAsync(sw);
                }
            }
        }

        /// <summary>
        /// Returns null until the first firmware info response has been handled.
        /// </summary>
        public FirmwareInfoResponse getFirmwareInfo()
        {
            return fir;
        }

        #endregion

        #region Module Methods

        /// <summary>
        /// The contents of mir are not inspected. Any module info response that arrives while
        /// enableFwCheck is ticked shows the incompatibility dialog, with the same No and Yes
        /// handling as refreshFirmwareInfo.
        /// </summary>
        public void refreshModuleInfo(ModuleInfoResponse mir)
        {
            if (enableFwCheck.Checked == true)
            {
                coordinatorRefreshTimer.Stop();

                DialogResult res = MessageBox.Show(
                    "The hardware you are attempting to use is loaded with RapidSE Devices which is not compatible with RapidSE Desktop ESI." + 
                    "\r\n \r\nYou must ensure that your hardware is operating RapidSE ESI " + 1 + "." + 7 + "." + 7 + " or higher to continue." + 
                    "\r\n\r\nClicking Yes will download and re-program your hardware with a version of RapidSE ESI compatible with this software." + 
                    "\r\nOtherwise, click No to exit this dialog.\r\n\r\nFor further assistance, please contact support@vendor.example.",
                    "Incorrect Application Type",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Error
                );

                // Same reset as the firmware path: the close is queued, and the flag and controls
                // are reset right away.
                if (res == DialogResult.No)
                {
                    callCloseSerialPort();
                    PortOpen = false;

                    initializeCoordinatorInfo();

                    openSerialButton.Text = PORT_OPEN_BUTTON_TEXT;
                    comPortsDropDown.Enabled = true;
                }
                else if (res == DialogResult.Yes)
                {
                    // The updateFirmwareOpen guard keeps the flashing dialog single, just as in
                    // refreshFirmwareInfo.
                    if (updateFirmwareOpen == false)
                    {
                        ff = new FlashFirmware();
                        ff.setMainForm(this);

                        sc.setSerialProcessorState(false);
                        setUpdateFirmwareOpen(true);

                        ff.ShowDialog(this);
                    }
                }
            }
        }

        #endregion

        #region Ping Methods

        /// <summary>
        /// Called on the UI thread through callUpdatePingResponseList. It mutates the collection
        /// behind the BindingList returned by getPingResponseList.
        /// </summary>
        public void appendToPingResponseList(PingResponse p)
        {
            prs.Add(p);
        }

        public void removeFromPingResponseList(PingResponse p)
        {
            prs.Remove(p);
        }

        /// <summary>
        /// Returns a BindingList, which raises ListChanged events when it changes, so changes
        /// should be made on the UI thread.
        /// </summary>
        public BindingList<PingResponse> getPingResponseList()
        {
            return prs.getList();
        }

        public void clearPingResponseList()
        {
            prs.Clear();
        }

        #endregion

        #region Announce Methods

        /// <summary>
        /// Reached through callUpdateAnnouncementsList, which queues it on the UI thread.
        /// </summary>
        public void appendToAnnouncementsList(Announce a)
        {
            al.Add(a);
        }

        public void removeFromAnnouncementsList(Announce a)
        {
            al.Remove(a);
        }

        public BindingList<Announce> getAnnouncementsList()
        {
            return al.getList();
        }

        public void clearAnnouncementsList()
        {
            al.Clear();
        }

        #endregion

        #region Event Status List Methods

        /// <summary>
        /// Reached through callUpdateEventStatusList. The report is handed whole to
        /// eventStatusList.Add.
        /// </summary>
        public void appendToEventStatusList(DRLCEventStatusReport e)
        {
            eventStatusList.Add(e);
        }

        /// <summary>
        /// Removes several entries in one call. Their selection is left to the caller.
        /// </summary>
        public void removeGroupFromEventStatusList(EventStatusEntry[] e)
        {
            eventStatusList.RemoveGroup(e);
        }

        public BindingList<EventStatusEntry> getEventStatusList()
        {
            return eventStatusList.getList();
        }

        /// <summary>
        /// Drops in-memory changes by replacing the whole EventStatusList instance with a newly
        /// constructed one.
        /// </summary>
        public void revertEventStatusListToFile()
        {
            eventStatusList = new EventStatusList();
        }

        /// <summary>
        /// The existing file is deleted before the new one is written, so no file exists between
        /// the two calls.
        /// </summary>
        public void saveEventStatusList()
        {
            eventStatusList.deleteFile();
            eventStatusList.writeToFile();
        }

        #endregion

        #region Preferences Methods

        public Preferences getPreferences()
        {
            return p;
        }

        /// <summary>
        /// Replaces the Preferences instance, so a reference obtained earlier from getPreferences
        /// still points at the old object.
        /// </summary>
        public void revertPreferencesToFile()
        {
            p = new Preferences();
        }

        /// <summary>
        /// Same delete-then-write order as saveEventStatusList.
        /// </summary>
        public void savePreferences()
        {
            p.deleteFile();
            p.writeToFile();
        }

        #endregion

        #region Debug Methods

        /// <summary>
        /// Safe to call from any thread because the close is posted to the UI thread and runs
        /// later. The caller does not wait for it.
        /// </summary>
        public void callCloseSerialPort()
        {
            this.BeginInvoke(new closeSerialPort(sc.close));
        }

        /// <summary>
        /// Input and output share the printToInput delegate type because both updaters take a byte
        /// array. Only the target method differs.
        /// </summary>
        public void callPrintToInput(byte[] data)
        {
            printToInput pti = new printToInput(updateInputBox);
            Object[] printArgs = { data };
            this.BeginInvoke(pti, printArgs);
        }

        public void callPrintToOutput(byte[] data)
        {
            printToInput pti = new printToInput(updateOutputBox);
            Object[] printArgs = { data };
            this.BeginInvoke(pti, printArgs);
        }

        /// <summary>
        /// updateLogBox and updateLogBoxLn run on the UI thread in the order they were posted.
        /// </summary>
        public void callPrintToLog(String msg)
        {
            printToLog ptl = new printToLog(updateLogBox);
            Object[] printArgs = { msg };
            this.BeginInvoke(ptl, printArgs);
        }

        /// <summary>
        /// The line-ending variant of callPrintToLog, using its own delegate type.
        /// </summary>
        public void callPrintToLogLn(String msg)
        {
            printToLogLn ptl = new printToLogLn(updateLogBoxLn);
            Object[] printArgs = { msg };
            this.BeginInvoke(ptl, printArgs);
        }

        #endregion

        #region Communication Methods

        /// <summary>
        /// Each call* method wraps a UI-thread handler in a delegate and posts it with BeginInvoke.
        /// It returns at once, and posts from one thread run in the order they were made.
        /// </summary>
        public void callUpdatePingResponseList(PingResponse p)
        {
            updatePingResponseList uprl = new updatePingResponseList(appendToPingResponseList);
            Object[] param = { p };
            this.BeginInvoke(uprl, param);
        }

        public void callUpdateAnnouncementsList(Announce a)
        {
            updateAnnouncementsList ual = new updateAnnouncementsList(appendToAnnouncementsList);
            Object[] param = { a };
            this.BeginInvoke(ual, param);
        }

        public void callUpdateDeviceDescriptorResponseList(DeviceDescriptorResponse ddr)
        {
            updateDeviceDescriptorResponseList uddrl = new updateDeviceDescriptorResponseList(appendToDeviceDescriptorResponseList);
            Object[] param = { ddr };
            this.BeginInvoke(uddrl, param);
        }

        public void callUpdateDeviceDiscoveryResponseList(DeviceDiscoveryResponse ddr)
        {
            updateDeviceDiscoveryResponseList uddrl = new updateDeviceDiscoveryResponseList(appendToDeviceDiscoveryResponseList);
            Object[] param = { ddr };
            this.BeginInvoke(uddrl, param);
        }

        public void callUpdateDeviceDiscoveryNegativeResponseList(DeviceDiscoveryNegativeResponse ddnr)
        {
            updateDeviceDiscoveryNegativeResponseList uddnrl = new updateDeviceDiscoveryNegativeResponseList(appendToDeviceDiscoveryNegativeResponseList);
            Object[] param = { ddnr };
            this.BeginInvoke(uddnrl, param);
        }

        /// <summary>
        /// Makes two posts: the event goes into the device event list, then a log entry built from
        /// it goes into the device management log. The log entry is constructed on the calling
        /// thread.
        /// </summary>
        public void callUpdateDeviceEventList(DeviceEvent de)
        {
            updateDeviceEventList debrl = new updateDeviceEventList(appendToDeviceEventList);
            Object[] param = { de };
            this.BeginInvoke(debrl, param);

            // Add DeviceEvent to the Log 
            DeviceStatusEventLogEntry ds = new DeviceStatusEventLogEntry(de);

            updateDeviceEventStatusLog udesl = new updateDeviceEventStatusLog(appendToDeviceManagementLogList);
            param = new Object[1] { ds };
            this.BeginInvoke(udesl, param);
        }

        public void callUpdateError(Error e)
        {
            updateError sr = new updateError(refreshError);
            Object[] param = { e };
            this.BeginInvoke(sr, param);
        }

        /// <summary>
        /// The six posts run in order on the UI thread, so both grid refreshes and the dropdown
        /// refresh see the table after deviceTable.UpdateDeviceStatus has applied ds.
        /// </summary>
        public void callUpdateDeviceStatus(DeviceStatusResponse ds)
        {
            // Add Device Status to the Log 
            DeviceStatusEventLogEntry desl = new DeviceStatusEventLogEntry(ds);

            updateDeviceEventStatusLog udesl = new updateDeviceEventStatusLog(appendToDeviceManagementLogList);
            Object[] param = new Object[1] { desl };
            this.BeginInvoke(udesl, param);

            // Update DeviceTable by overwriting relevant fields
            updateDeviceTableItem udt = new updateDeviceTableItem(deviceTable.UpdateDeviceStatus);
            param = new Object[1] { ds };
            this.BeginInvoke(udt, param);

            // Refresh the data grid automatically.  
            this.BeginInvoke(new refreshDeviceTable(deviceTableDataGrid.Refresh));

            // Refresh device table property grid automatically auto        
            this.BeginInvoke(new refreshDeviceTable(devicePropertyGridRefresh));

            // Use for updating simple descriptor corner cases
            updateDeviceTableItem udt2 = new updateDeviceTableItem(deviceTableDeviceStatusResponseReceived);
            param = new Object[1] { ds };
            this.BeginInvoke(udt2, param);

            // Autorefresh Dropdowns page with information received from device status responses
            this.BeginInvoke(new refreshEui64Dropdowns(deviceRefreshEui64Dropdowns));
        }

        /// <summary>
        /// The refresh state is set directly on the calling thread, not through BeginInvoke, so it
        /// changes before the queued table update runs.
        /// </summary>
        public void callUpdateDeviceTableResponse(DeviceTableResponse dtr)
        {
            // Always query for more device status after the device table reaches an end point
            deviceTableRefreshState = DeviceTableRefreshState.REFRESH_EACH_DEVICE_STATUS;

            // Query for each device status
            updateDeviceTableList udtl = new updateDeviceTableList(deviceTable.UpdateDeviceTableList);
            Object[] param = { dtr };
            this.BeginInvoke(udtl, param);

            this.BeginInvoke(new refreshDeviceTable(deviceTableDataGrid.Refresh));

            // Autorefresh Dropdowns page with information received from device status responses
            this.BeginInvoke(new refreshEui64Dropdowns(deviceRefreshEui64Dropdowns));
        }

        /// <summary>
        /// The table update is queued first, so the corner-case handler and the property grid
        /// refresh both run against the updated simple descriptor data.
        /// </summary>
        public void callUpdateDeviceSimpleDescriptorResponse(DeviceSimpleDescriptorResponse dsdr)
        {
            // Update DeviceTable with information from this response                     
            updateDeviceTableSimpleDescriptor udtsd = new updateDeviceTableSimpleDescriptor(deviceTable.UpdateDeviceTableSimpleDescriptor);
            Object[] param = { dsdr };
            this.BeginInvoke(udtsd, param);

            // Use for handling simple descriptor corner cases
            updateDeviceTableSimpleDescriptor udtsd2 = new updateDeviceTableSimpleDescriptor(deviceTableSimpleDescriptorResponseReceived);
            param = new Object[1] { dsdr };
            this.BeginInvoke(udtsd2, param);

            // Refresh device table property grid automatically auto        
            this.BeginInvoke(new refreshDeviceTable(devicePropertyGridRefresh));
        }

        /// <summary>
        /// Only the link key shown in the property grid is refreshed; the device table is not
        /// touched here.
        /// </summary>
        public void callUpdateDeviceLinkKeyResponse(DeviceLinkKeyResponse dlkr)
        {
            // Update Link Key Field in the Property Grid       
            updateDevicePropertyLinkKey ldl = new updateDevicePropertyLinkKey(refreshDevicePropertyLinkKey);
            Object[] param = { dlkr };
            this.BeginInvoke(ldl, param);
        }

        public void callUpdateIdentify(IdentifyToHost i)
        {
            updateIdentify ui = new updateIdentify(appendToIdentifyList);
            Object[] param = { i };
            this.BeginInvoke(ui, param);
        }

        public void callUpdateMessageConfirmationList(MessageConfirmation m)
        {
            updateMessageConfirmationList umcl = new updateMessageConfirmationList(appendToMessageConfirmationList);
            Object[] param = { m };
            this.BeginInvoke(umcl, param);
        }

        public void callUpdateCoordinatorInfo(CoordinatorInfoResponse cir)
        {
            updateCoordinatorInfo ucr = new updateCoordinatorInfo(refreshCoordinatorInfo);
            Object[] param = { cir };
            this.BeginInvoke(ucr, param);
        }

        /// <summary>
        /// Routes through the UI thread so that refreshFirmwareInfo can show its MessageBox and the
        /// modal flashing dialog from that thread.
        /// </summary>
        public void callUpdateFirmwareInfo(FirmwareInfoResponse fir)
        {
            updateFirmwareInfo ufr = new updateFirmwareInfo(refreshFirmwareInfo);
            Object[] param = { fir };
            this.BeginInvoke(ufr, param);
        }

        /// <summary>
        /// Same routing for module info, whose handler can also open the flashing dialog.
        /// </summary>
        public void callUpdateModuleInfo(ModuleInfoResponse mir)
        {
            updateModuleInfo umir = new updateModuleInfo(refreshModuleInfo);
            Object[] param = { mir };
            this.BeginInvoke(umir, param);
        }

        /// <summary>
        /// The bool is forwarded unchanged to enableFormNetwork.
        /// </summary>
        public void callUpdateEnableFormNetwork(bool form_network)
        {
            updateEnableFormNetwork ufn = new updateEnableFormNetwork(enableFormNetwork);
            Object[] param = { form_network };
            this.BeginInvoke(ufn, param);
        }

        public void callUpdateSetFormNetworkProgressOpen(bool form_network_progress_open)
        {
            updateSetFormNetworkProgressOpen ufnpo = new updateSetFormNetworkProgressOpen(setFormNetworkProgressOpen);
            Object[] param = { form_network_progress_open };
            this.BeginInvoke(ufnpo, param);
        }

        /// <summary>
        /// The report is passed to appendToEventStatusList on the UI thread.
        /// </summary>
        public void callUpdateEventStatusList(DRLCEventStatusReport e)
        {
            updateEventStatusList uesl = new updateEventStatusList(appendToEventStatusList);
            Object[] param = { e };
            this.BeginInvoke(uesl, param);
        }

        /// <summary>
        /// This response arrives after the ReadStandardLocalTime frame sent by refreshFirmwareInfo.
        /// </summary>
        public void callUpdateReadESPTimeResponse(ReadStandardLocalTimeResponse r)
        {
            updateReadESPTimeResponse ustt = new updateReadESPTimeResponse(receiveESPTime);
            Object[] param = { r };
            this.BeginInvoke(ustt, param);
        }

        public void callUpdateReadTimeResponse(ReadTimeResponse r)
        {
            updateReadTimeResponse utr = new updateReadTimeResponse(receiveTime);
            Object[] param = { r };
            this.BeginInvoke(utr, param);
        }

        public void callUpdateReadTimeZoneResponse(ReadTimeZoneResponse r)
        {
            updateReadTimeZoneResponse utzr = new updateReadTimeZoneResponse(receiveTimeZone);
            Object[] param = { r };
            this.BeginInvoke(utzr, param);
        }

        public void callUpdateThermostatInfo(ReadThermostatInfoResponse r)
        {
            updateThermostatInfo utsi = new updateThermostatInfo(refreshThermostatInfo);
            Object[] param = { r };
            this.BeginInvoke(utsi, param);
        }

        public void callUpdateThermostatSettings(ReadThermostatSettingsResponse r)
        {
            updateThermostatSettings utss = new updateThermostatSettings(refreshThermostatSettings);
            Object[] param = { r };
            this.BeginInvoke(utss, param);
        }

        public void callUpdateThermostatTemperature(ReadTempMeasurementAttributesReponse r)
        {
            updateThermostatTemperature utst = new updateThermostatTemperature(refreshThermostatTemperature);
            Object[] param = { r };
            this.BeginInvoke(utst, param);
        }

        public void callUpdateUtilityEnrolmentGroup(DRLCReadUtilityEnrolmentGroupResponse r)
        {
            updateUtilityEnrolmentGroup ueg = new updateUtilityEnrolmentGroup(refreshUtilityEnrolmentGroup);
            Object[] param = { r };
            this.BeginInvoke(ueg, param);
        }

        public void callUpdateStartRandomizeMinutes(DRLCReadStartRandomizeMinutesResponse r)
        {
            updateStartTimeRandomizeMinutes strm = new updateStartTimeRandomizeMinutes(refreshStartRandomizeMinutes);
            Object[] param = { r };
            this.BeginInvoke(strm, param);
        }

        public void callUpdateStopRandomizeMinutes(DRLCReadStopRandomizeMinutesResponse r)
        {
            updateStopTimeRandomizeMinutes strm = new updateStopTimeRandomizeMinutes(refreshStopRandomizeMinutes);
            Object[] param = { r };
            this.BeginInvoke(strm, param);
        }

        public void callUpdateDeviceClass(DRLCReadDeviceClassResponse r)
        {
            updateDeviceClass udc = new updateDeviceClass(refreshDeviceClass);
            Object[] param = { r };
            this.BeginInvoke(udc, param);
        }

        /// <summary>
        /// Posts initializeTemperatures with no arguments.
        /// </summary>
        public void callConvertTemperaturesToFahrenheit()
        {
            this.BeginInvoke(new convertTemperaturesToFahrenheit(initializeTemperatures));
        }

        /// <summary>
        /// Posts revertTemperaturesToCelsius with no arguments.
        /// </summary>
        public void callConvertTemperaturesToCelsius()
        {
            this.BeginInvoke(new convertTemperaturesToCelsius(revertTemperaturesToCelsius));
        }

        public void callUpdateSecurityOptions(SecurityOptionsResponse sor)
        {
            updateSecurityOptions uso = new updateSecurityOptions(refreshSecurityOptions);
            Object[] param = { sor };
            this.BeginInvoke(uso, param);
        }

        /// <summary>
        /// Read and write attribute responses go to separate handlers, receiveAttributeResponse and
        /// receiveAttributeWriteResponse.
        /// </summary>
        public void callUpdateZCLAttributeResponse(ZCLAttributeResponse zar)
        {
            updateZCLAttributeResponse uzar = new updateZCLAttributeResponse(receiveAttributeResponse);
            Object[] param = { zar };
            this.BeginInvoke(uzar, param);
        }

        public void callUpdateZCLAttributeWriteResponse(ZCLAttributeWriteResponse zawr)
        {
            updateZCLAttributeWriteResponse uzawr = new updateZCLAttributeWriteResponse(receiveAttributeWriteResponse);
            Object[] param = { zawr };
            this.BeginInvoke(uzawr, param);
        }

        public void callUpdateProfileIDs(ProfileIDResponse pir)
        {
            updateProfileIDs upir = new updateProfileIDs(refreshProfileIDs);
            Object[] param = { pir };
            this.BeginInvoke(upir, param);
        }

        /// <summary>
        /// Received custom messages are appended through appendToMessageReceivedList on the UI
        /// thread.
        /// </summary>
        public void callUpdateCustomMessageReceivedList(MessageReceived mr)
        {
            updateCustomMessageReceivedList umrl = new updateCustomMessageReceivedList(appendToMessageReceivedList);
            Object[] param = { mr };
            this.BeginInvoke(umrl, param);
        }

        #endregion

        #endregion

        #region Background Workers

        /// <summary>
        /// Each frame is sent with logging on and without any delay, one after another on
        /// the worker thread. A null argument would make data.Length throw.
        /// </summary>
        private void serialOpsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Frame[] data = e.Argument as Frame[];

            for (int i = 0; i < data.Length; i++)
            {
                // The true argument sets logging for each send. Nothing is awaited between frames.
                sc.send(data[i], true);
            }
        }

        /// <summary>
        /// Left empty: the worker's IsBusy flag clears by itself, so no state has to be reset here.
        /// </summary>
        private void serialOpsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Sleeps after every frame, including the last one, so the worker stays busy about
        /// Frames.Length × Delay ms plus send time. For example, 3 frames with a delay of 500 give
        /// at least 1.5 s, and during that time the IsBusy checks turn other batches away.
        /// </summary>
        private void serialOpsWithDelayWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            SerialOperation sw = e.Argument as SerialOperation;

            for (int i = 0; i < sw.Frames.Length; i++)
            {
                sc.send(sw.Frames[i]);

                System.Threading.Thread.Sleep(sw.Delay);
            }
        }

        #endregion

        #region Schedule Methods

        /// <summary>
        /// True during the first EVENT_EXECUTION_INTERVAL_IN_SECONDS + 1 seconds of each hour (the
        /// comparison is inclusive). With an interval of 10, times 12:00:00 to 12:00:10 pass and
        /// 12:00:11 fails. Every timer tick inside that window runs the checks again, and whether
        /// an entry fires again is up to its isExecuteNow.
        /// </summary>
        private Boolean isEventExecutionTime() {
            DateTime dt = DateTime.Now;

            if(dt.Minute == 0 && dt.Second <= EVENT_EXECUTION_INTERVAL_IN_SECONDS) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Only queues frames into scheduleFrames; scheduleTimer_Tick does the sending. The issuer
        /// event ID is the entry's 1-based list position, so the third entry is sent with ID 3. The
        /// start time is the current UTC time as an AMI time span.
        /// </summary>
        private void executeLoadControlEvents()
        {
            DateTime dt = DateTime.Now;

            for (int i = 0; i < sdl.getList().Count; i++)
            {
                SchedDRLCEntry sde = sdl.getList().ElementAt(i);
                // Debug trace comparing the entry's start time of day with the current time of
                // day.
                Console.WriteLine(sde.StartTime.TimeOfDay.ToString() + ", " + dt.TimeOfDay.ToString());

                if (sde.isExecuteNow())
                {
                    Console.WriteLine("Executing Scheduled DRLC Event...");
                    DRLCCommand drlc = new DRLCCommand((i + 1), 4095, 0,
                        Utilities.getAMITimeSpan(DateTime.Now.ToUniversalTime(), DateTime.Now.ToUniversalTime()),
                        sde.Duration, sde.CriticalityLevel, 255, 255, DEFAULT_SE_TWO_BYTE_TEMP, DEFAULT_SE_TWO_BYTE_TEMP,
                        128, 255, 0);

                    // The executed entry is also recorded through addDRLCEventToEventsExecutedList
                    // after its command is queued.
                    scheduleFrames.Add(drlc);

                    addDRLCEventToEventsExecutedList(sde);
                }
            }
        }

        /// <summary>
        /// Works like executeLoadControlEvents, but every price command gets issuer ID 1, label
        /// "LABEL" and price 840, whichever entry produced it.
        /// </summary>
        private void executePriceEvents()
        {
            DateTime dt = DateTime.Now;

            for (int i = 0; i < spl.getList().Count; i++)
            {
                SchedPriceEntry sde = spl.getList().ElementAt(i);
                Console.WriteLine(sde.StartTime.TimeOfDay.ToString() + ", " + dt.TimeOfDay.ToString());

                if (sde.isExecuteNow())
                {
                    Console.WriteLine("Executing Scheduled Price Event...");
                    // The tier count goes into the upper nibble: 3 available tiers becomes 3 << 4
                    // = 0x30. Duration is cast to UInt16, so values above 65535 wrap.
                    PublishPriceCommand pr = new PublishPriceCommand(
                        1,                                                  // IssuerEventID
                        "LABEL",                                            // Label
                        (byte)1,                                            // PriceTierType
                        Utilities.getAMITimeSpan(DateTime.Now.ToUniversalTime(), DateTime.Now.ToUniversalTime()),  // StartTime
                        (UInt16)0,                                          // PriceRampType
                        840,                                                // Price
                        sde.PriceTier,                                      // PriceTier
                        (byte)(sde.NumberOfPriceTiersAvailable << 4),       // NumberOfPriceTiersAndRegister
                        Utilities.getAMITimeSpan(DateTime.Now.ToUniversalTime(), DateTime.Now.ToUniversalTime()),   // PublishUTCTime
                        (UInt16)sde.Duration,                               // Duration
                        1L,                                                 // Currency                                            
                        (byte)0,                                            // PriceTrailingDigitAndTMask
                        0L,                                                 // RateTableLabel
                        (byte)0                                             // Override ProfileID Version Info
                        );

                    scheduleFrames.Add(pr);

                    addPriceEventToEventsExecutedList(sde);
                }
            }
        }

        /// <summary>
        /// Collection and sending happen in one tick. The frames built by both execute methods go
        /// out together as a single delayed batch.
        /// </summary>
        private void scheduleTimer_Tick(object sender, EventArgs e)
        {
            Console.WriteLine("[--- Schedule Timer Tick ---]");

            DateTime dt = DateTime.Now;

            // Check On the Hour
            if(isEventExecutionTime())
            {
                Console.WriteLine("On the hour: " + dt.Minute + " (" + dt.ToString() + ")");
                Console.WriteLine("Number of DRLC Events: " + sdl.getList().Count);
                Console.WriteLine("Number of Price Events: " + spl.getList().Count);

                // Check DRLC Events
                executeLoadControlEvents();

                // Check Price Events
                executePriceEvents();

                // Frames are copied into an array so the worker gets its own snapshot.
                // scheduleFrames is cleared whether or not the worker took the batch, so frames
                // from a tick that found the worker busy are not retried.
                if (scheduleFrames.Count > 0)
                {
                    Frame[] framesForProcessing = new Frame[scheduleFrames.Count];

                    for (int i = 0; i < framesForProcessing.Length; i++)
                    {
                        framesForProcessing[i] = scheduleFrames.ElementAt(i);
                    }

                    // Write out, give devices a chance to respond
                    SerialOperation so = new SerialOperation(framesForProcessing, DELAY_IN_MILLISECONDS);

                    // Try to execute in a non-locking way
                    if (!serialOpsWithDelayWorker.IsBusy)
                    {
                        serialOpsWithDelayWorker.RunWorkerAsync(so);
                    }

                    // Clear so it doesn't double up next time
                    scheduleFrames.Clear();
                }
            }
        }

        #endregion

        #region Timer Methods

        /// <summary>
        /// Uses serialOpsWorker, not the delay worker, so a time write can run at the same time as
        /// a scheduled batch. If that worker is busy, this tick's write is skipped.
        /// </summary>
        private void utcTimeRefreshTimer_Tick(object sender, EventArgs e)
        {
            // If "Disable Time Writes" is checked
            // Skip any time "writes"...
            if (chkDisableAutomaticTimeWrites.Checked)
            {
                return;
            }

            // The second WriteTime argument is 0.
            Frame[] frames = { new WriteTime(Utilities.getCurrentAMIUTCTime(), 0) };

            // Try to execute in a non-locking way
            if (!serialOpsWorker.IsBusy)
            {
                serialOpsWorker.RunWorkerAsync(frames);
            }
        }

        #endregion

        #region Network Settings Methods

        /// <summary>
        /// A ticked auto box means the extended PAN ID is chosen automatically, so the manual field
        /// is disabled.
        /// </summary>
        private void chkAutoEpan_CheckedChanged(object sender, EventArgs e)
        {
            extendedPanId.Enabled = !chkAutoEpan.Checked;
        }

        /// <summary>
        /// Same rule for the short PAN ID field.
        /// </summary>
        private void chkAutoPan_CheckedChanged(object sender, EventArgs e)
        {
            shortPanId.Enabled = !chkAutoPan.Checked;
        }

        #endregion
    }
}
