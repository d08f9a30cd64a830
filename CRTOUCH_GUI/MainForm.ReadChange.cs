/*
 * Lets the user read and write a touch device's register map over a serial port, moving values
 * between the form's text boxes and the shared MemoryMap object. Each Change button stores a group
 * number in ChangeButtonParameter and starts Thread_ChangeButton. That worker's handler checks the
 * form for errors, packs every field into MemoryMap, checks or restores the baud-rate sync and
 * writes through RD_WR_REG while two refresh workers run. It then reads the device back into the
 * form with ReadingProcessEnd. Read buttons store a group in ReadButtonParameter and run
 * button_Read_Click directly on the UI thread. Both paths disable the eight action buttons while
 * they run, and the click handlers check those Enabled flags before starting.
 */
using System;
using System.Windows.Forms;

namespace CRTOUCH_GUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// On mouse move, shows KeypadMaxTouches.InfoBits as the Max Touches box's tooltip. The
        /// current tooltip is compared first, so repeated MouseMove events only call SetToolTip
        /// when the text actually differs.
        /// </summary>
        private void MaxTouches_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_MaxTouches) != MemoryMap.KeypadMaxTouches.InfoBits)
                toolTip.SetToolTip(textBox_MaxTouches, MemoryMap.KeypadMaxTouches.InfoBits);
        }
        /// <summary>
        /// Same pattern as MaxTouches_Move, for the capacitive resolution box with
        /// TSSCapacitiveResolution.InfoBits.
        /// </summary>
        private void CapResolution_Move(object sender, MouseEventArgs e)
        {
            if (toolTip.GetToolTip(textBox_CapResolution) != MemoryMap.TSSCapacitiveResolution.InfoBits)
                toolTip.SetToolTip(textBox_CapResolution, MemoryMap.TSSCapacitiveResolution.InfoBits);
        }
        /// <summary>
        /// Queues a write of group 1 on Thread_ChangeButton. The Enabled and IsBusy checks matter
        /// because the worker's handler disables every button only once it runs, and
        /// RunWorkerAsync throws InvalidOperationException if the worker is still busy.
        /// </summary>
        private void button_Change_Touch_Click(object sender, EventArgs e)
        {
            if (button_Change_Touch.Enabled && !Thread_ChangeButton.IsBusy)
            {
                // This reads the form's box, not the device. A "1" here is packed into
                // TriggerEvents by the worker, so the user is warned first. The stop-calibration
                // button is shown and tab index 3 is selected before the worker starts.
                // button_Change_Click later uses that button's visibility to know that a
                // calibration was started.
                if (textBox_TriggerEvent_Bit6.Text.Equals("1"))
                {
                    MessageBox.Show("Trigger Event Register Bit 6 was set. " +
                                    "This will initiate the calibration process.");
                    
                    button_stop_calibration.Visible = true;
                    tabControl1.SelectedIndex = 3;
                }
                // Set before RunWorkerAsync because the worker reads this field on its own thread
                // and passes it to Write_CRICS_Registers as the group selector.
                ChangeButtonParameter = 1;
                Thread_ChangeButton.RunWorkerAsync();
            }
        }
        
        /// <summary>
        /// Queues a write of group 2. Unlike the Touch button, it does not look at Trigger Event
        /// bit 6 or show any calibration controls.
        /// </summary>
        private void button_Change_TSS_Click(object sender, EventArgs e)
        {
            if (button_Change_TSS.Enabled && !Thread_ChangeButton.IsBusy)
            {
                ChangeButtonParameter = 2;
                Thread_ChangeButton.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Queues a write of group 3 under the same Enabled and IsBusy guard.
        /// </summary>
        private void button_Change_Cal_Click(object sender, EventArgs e)
        {
            if (button_Change_Cal.Enabled && !Thread_ChangeButton.IsBusy)
            {
                ChangeButtonParameter = 3;
                Thread_ChangeButton.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Has a DoWork signature, so it runs as the change worker's job. It validates, packs the
        /// form into MemoryMap and checks the baud rate, syncing if needed. It then starts the
        /// refresh workers, writes, waits, cancels them, and reports an error or reads back. The
        /// sync failures return early, so they restore the buttons and calibration labels
        /// themselves, since they skip the common tail.
        /// </summary>
        private void button_Change_Click(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            
            // Returns before any button is disabled, so nothing needs restoring on this path.
            if (comboBox_SelectPort.SelectedValue == null)
            {
                MessageBox.Show("There is not a valid COM Port selected", "Error");
                return;
            }

            // Disabling all eight buttons makes the Read and Change click handlers ignore clicks
            // while the port is in use, because each of them checks its own Enabled flag.
            button_Read_Touch.Enabled = false;
            button_Change_Touch.Enabled = false;
            button_Read_TSS.Enabled = false;
            button_Change_TSS.Enabled = false;
            button_Read_Cal.Enabled = false;
            button_Change_Cal.Enabled = false;
            button_StartLog.Enabled = false;
            button_Enable.Enabled = false;
            
            // Only the numeric fields appear here, plus the FIFO setup low-nibble field. An empty
            // ErrorProvider string means the field passed validation. The single-bit boxes are not
            // in this list. If any listed field has an error, MemoryMap is left untouched and the
            // final else shows the message.
            if ( (BoxError.GetError(textBox_FifoSetupReg_Bit3_0)       == "") &&
                 (BoxError.GetError(textBox_XYSamplingFreq)            == "") &&
                 (BoxError.GetError(textBox_XSettling)                 == "") &&
                 (BoxError.GetError(textBox_YSettling)                 == "") &&
                 (BoxError.GetError(textBox_ZSettling)                 == "") &&
                 (BoxError.GetError(textBox_HorResolution)             == "") &&
                 (BoxError.GetError(textBox_VertResolution)            == "") &&
                 (BoxError.GetError(textBox_SlideSteps)                == "") &&
                 (BoxError.GetError(textBox_XCalPoint1)                == "") &&
                 (BoxError.GetError(textBox_XCalPoint2)                == "") &&
                 (BoxError.GetError(textBox_XCalPoint3)                == "") &&
                 (BoxError.GetError(textBox_YCalPoint1)                == "") &&
                 (BoxError.GetError(textBox_YCalPoint2)                == "") &&
                 (BoxError.GetError(textBox_YCalPoint3)                == "") &&
                 (BoxError.GetError(textBox_XCalK)                     == "") &&
                 (BoxError.GetError(textBox_YCalK)                     == "") &&
                 (BoxError.GetError(textBox_TrackerRate)               == "") &&
                 (BoxError.GetError(textBox_ResponseTime)              == "") &&
                 (BoxError.GetError(textBox_StuckTimeout)              == "") &&
                 (BoxError.GetError(textBox_E0_Sensitivity)            == "") &&
                 (BoxError.GetError(textBox_E1_Sensitivity)            == "") &&
                 (BoxError.GetError(textBox_E2_Sensitivity)            == "") &&
                 (BoxError.GetError(textBox_E3_Sensitivity)            == "") &&
                 (BoxError.GetError(textBox_LP_ScanPeriod)             == "") &&
                 (BoxError.GetError(textBox_LP_Electrode)              == "") &&
                 (BoxError.GetError(textBox_LP_Sensitivity)            == "") &&
                 (BoxError.GetError(textBox_AutoRepeatRate)            == "") &&
                 (BoxError.GetError(textBox_AutoRepeatStart)           == "") &&
                 (BoxError.GetError(textBox_MaxTouches)                == "") &&
                 (BoxError.GetError(textBox_CapResolution)             == "")
                )
            {
                // Packs eight single-bit boxes MSB first: each step shifts the value left by one
                // and ORs in the next bit. For bits 7..0 = 1,0,0,0,0,0,1,1 the value goes 1, 2, 4,
                // 8, 16, 32, 64, then OR 1 gives 65, shift gives 130, and OR 1 gives 131 (0x83).
                // Each bit is ORed in without a mask, so the packing relies on each box holding 0
                // or 1.
                MemoryMap.ConfigurationReg.Data = Convert.ToByte(textBox_ConfigReg_Bit7.Text, 10);
                MemoryMap.ConfigurationReg.Data <<= 1;
                MemoryMap.ConfigurationReg.Data |= Convert.ToByte(textBox_ConfigReg_Bit6.Text, 10);
                MemoryMap.ConfigurationReg.Data <<= 1;
                MemoryMap.ConfigurationReg.Data |= Convert.ToByte(textBox_ConfigReg_Bit5.Text, 10);
                MemoryMap.ConfigurationReg.Data <<= 1;
                MemoryMap.ConfigurationReg.Data |= Convert.ToByte(textBox_ConfigReg_Bit4.Text, 10);
                MemoryMap.ConfigurationReg.Data <<= 1;
                MemoryMap.ConfigurationReg.Data |= Convert.ToByte(textBox_ConfigReg_Bit3.Text, 10);
                MemoryMap.ConfigurationReg.Data <<= 1;
                MemoryMap.ConfigurationReg.Data |= Convert.ToByte(textBox_ConfigReg_Bit2.Text, 10);
                MemoryMap.ConfigurationReg.Data <<= 1;
                MemoryMap.ConfigurationReg.Data |= Convert.ToByte(textBox_ConfigReg_Bit1.Text, 10);
                MemoryMap.ConfigurationReg.Data <<= 1;
                MemoryMap.ConfigurationReg.Data |= Convert.ToByte(textBox_ConfigReg_Bit0.Text, 10);

                // Same MSB-first packing for TriggerEvents. Its bit 6 is the box that
                // button_Change_Touch_Click checks before starting a calibration.
                MemoryMap.TriggerEvents.Data  = Convert.ToByte(textBox_TriggerEvent_Bit7.Text, 10);
                MemoryMap.TriggerEvents.Data <<= 1;
                MemoryMap.TriggerEvents.Data |= Convert.ToByte(textBox_TriggerEvent_Bit6.Text, 10);
                MemoryMap.TriggerEvents.Data <<= 1;
                MemoryMap.TriggerEvents.Data |= Convert.ToByte(textBox_TriggerEvent_Bit5.Text, 10);
                MemoryMap.TriggerEvents.Data <<= 1;
                MemoryMap.TriggerEvents.Data |= Convert.ToByte(textBox_TriggerEvent_Bit4.Text, 10);
                MemoryMap.TriggerEvents.Data <<= 1;
                MemoryMap.TriggerEvents.Data |= Convert.ToByte(textBox_TriggerEvent_Bit3.Text, 10);
                MemoryMap.TriggerEvents.Data <<= 1;
                MemoryMap.TriggerEvents.Data |= Convert.ToByte(textBox_TriggerEvent_Bit2.Text, 10);
                MemoryMap.TriggerEvents.Data <<= 1;
                MemoryMap.TriggerEvents.Data |= Convert.ToByte(textBox_TriggerEvent_Bit1.Text, 10);
                MemoryMap.TriggerEvents.Data <<= 1;
                MemoryMap.TriggerEvents.Data |= Convert.ToByte(textBox_TriggerEvent_Bit0.Text, 10);

                // Bits 7..4 are packed one at a time, then the value is shifted by 4 to make room
                // for the low-nibble field. For bits 7..4 = 1,0,0,1 and a nibble of 5, the value
                // goes 1, 2, 4, 8, 9, then <<4 gives 144, and OR 5 gives 149 (0x95).
                MemoryMap.FifoSetup.Data  = Convert.ToByte(textBox_FifoSetupReg_Bit7.Text, 10);
                MemoryMap.FifoSetup.Data <<= 1;
                MemoryMap.FifoSetup.Data |= Convert.ToByte(textBox_FifoSetupReg_Bit6.Text, 10);
                MemoryMap.FifoSetup.Data <<= 1;
                MemoryMap.FifoSetup.Data |= Convert.ToByte(textBox_FifoSetupReg_Bit5.Text, 10);
                MemoryMap.FifoSetup.Data <<= 1;
                MemoryMap.FifoSetup.Data |= Convert.ToByte(textBox_FifoSetupReg_Bit4.Text, 10);
                MemoryMap.FifoSetup.Data <<= 4;
                MemoryMap.FifoSetup.Data |= Convert.ToByte(textBox_FifoSetupReg_Bit3_0.Text, 10);

                // Every field is loaded into MemoryMap whatever group ChangeButtonParameter names;
                // the selector only reaches Write_CRICS_Registers. Convert.ToByte with base 10
                // throws OverflowException for text outside 0–255 and FormatException for
                // non-digits, and either ends this handler before anything is sent.
                MemoryMap.XYSamplingFreq.Data = Convert.ToByte(textBox_XYSamplingFreq.Text, 10);

                // The settling times, resolutions, calibration points and constants are parsed
                // with ToInt32, so they accept values wider than one byte, unlike the ToByte
                // fields.
                MemoryMap.XSettlingTime.Data = Convert.ToInt32(textBox_XSettling.Text, 10);

                MemoryMap.YSettlingTime.Data = Convert.ToInt32(textBox_YSettling.Text, 10);
 
                MemoryMap.ZSettlingTime.Data = Convert.ToInt32(textBox_ZSettling.Text, 10);                   
                
                MemoryMap.HorResolution.Data = Convert.ToInt32(textBox_HorResolution.Text, 10);
                
                MemoryMap.VertResolution.Data = Convert.ToInt32(textBox_VertResolution.Text, 10);
                
                MemoryMap.SlideSteps.Data = Convert.ToByte(textBox_SlideSteps.Text, 10);
             
                // The three X calibration points are followed by the three Y points, each parsed
                // independently from its own box.
                MemoryMap.XCalibrationPoint1.Data = Convert.ToInt32(textBox_XCalPoint1.Text, 10);
                MemoryMap.XCalibrationPoint2.Data = Convert.ToInt32(textBox_XCalPoint2.Text, 10);
                MemoryMap.XCalibrationPoint3.Data = Convert.ToInt32(textBox_XCalPoint3.Text, 10);

                MemoryMap.YCalibrationPoint1.Data = Convert.ToInt32(textBox_YCalPoint1.Text, 10);
                MemoryMap.YCalibrationPoint2.Data = Convert.ToInt32(textBox_YCalPoint2.Text, 10);
                MemoryMap.YCalibrationPoint3.Data = Convert.ToInt32(textBox_YCalPoint3.Text, 10);

                MemoryMap.XCalibrationConstant.Data = Convert.ToInt32(textBox_XCalK.Text, 10);

                MemoryMap.YCalibrationConstant.Data = Convert.ToInt32(textBox_YCalK.Text, 10);

                // Same MSB-first, eight-box packing as ConfigurationReg, here for the TSS system
                // configuration byte.
                MemoryMap.TSSSystemConfig.Data  = Convert.ToByte(textBox_SystemConfig_Bit7.Text, 10);
                MemoryMap.TSSSystemConfig.Data <<= 1;
                MemoryMap.TSSSystemConfig.Data |= Convert.ToByte(textBox_SystemConfig_Bit6.Text, 10);
                MemoryMap.TSSSystemConfig.Data <<= 1;
                MemoryMap.TSSSystemConfig.Data |= Convert.ToByte(textBox_SystemConfig_Bit5.Text, 10);
                MemoryMap.TSSSystemConfig.Data <<= 1;
                MemoryMap.TSSSystemConfig.Data |= Convert.ToByte(textBox_SystemConfig_Bit4.Text, 10);
                MemoryMap.TSSSystemConfig.Data <<= 1;
                MemoryMap.TSSSystemConfig.Data |= Convert.ToByte(textBox_SystemConfig_Bit3.Text, 10);
                MemoryMap.TSSSystemConfig.Data <<= 1;
                MemoryMap.TSSSystemConfig.Data |= Convert.ToByte(textBox_SystemConfig_Bit2.Text, 10);
                MemoryMap.TSSSystemConfig.Data <<= 1;
                MemoryMap.TSSSystemConfig.Data |= Convert.ToByte(textBox_SystemConfig_Bit1.Text, 10);
                MemoryMap.TSSSystemConfig.Data <<= 1;
                MemoryMap.TSSSystemConfig.Data |= Convert.ToByte(textBox_SystemConfig_Bit0.Text, 10);

                MemoryMap.TouchTrackerRate.Data = Convert.ToByte(textBox_TrackerRate.Text, 10);

                MemoryMap.TouchResponseTime.Data = Convert.ToByte(textBox_ResponseTime.Text, 10);

                MemoryMap.TouchStuckTimeout.Data = Convert.ToByte(textBox_StuckTimeout.Text, 10);
                                
                // Each of the four electrode sensitivities is a single byte parsed on its own,
                // with no cross-field checks.
                MemoryMap.SensitivityE0.Data = Convert.ToByte(textBox_E0_Sensitivity.Text, 10);

                MemoryMap.SensitivityE1.Data = Convert.ToByte(textBox_E1_Sensitivity.Text, 10);

                MemoryMap.SensitivityE2.Data = Convert.ToByte(textBox_E2_Sensitivity.Text, 10);

                MemoryMap.SensitivityE3.Data = Convert.ToByte(textBox_E3_Sensitivity.Text, 10);

                // Electrode enable flags are packed MSB first from eight boxes, so box Bit0 lands
                // in the lowest bit.
                MemoryMap.ElectrodeEnablers.Data  = Convert.ToByte(textBox_ElectrodeEnabler_Bit7.Text, 10);
                MemoryMap.ElectrodeEnablers.Data <<= 1;
                MemoryMap.ElectrodeEnablers.Data |= Convert.ToByte(textBox_ElectrodeEnabler_Bit6.Text, 10);
                MemoryMap.ElectrodeEnablers.Data <<= 1;
                MemoryMap.ElectrodeEnablers.Data |= Convert.ToByte(textBox_ElectrodeEnabler_Bit5.Text, 10);
                MemoryMap.ElectrodeEnablers.Data <<= 1;
                MemoryMap.ElectrodeEnablers.Data |= Convert.ToByte(textBox_ElectrodeEnabler_Bit4.Text, 10);
                MemoryMap.ElectrodeEnablers.Data <<= 1;
                MemoryMap.ElectrodeEnablers.Data |= Convert.ToByte(textBox_ElectrodeEnabler_Bit3.Text, 10);
                MemoryMap.ElectrodeEnablers.Data <<= 1;
                MemoryMap.ElectrodeEnablers.Data |= Convert.ToByte(textBox_ElectrodeEnabler_Bit2.Text, 10);
                MemoryMap.ElectrodeEnablers.Data <<= 1;
                MemoryMap.ElectrodeEnablers.Data |= Convert.ToByte(textBox_ElectrodeEnabler_Bit1.Text, 10);
                MemoryMap.ElectrodeEnablers.Data <<= 1;
                MemoryMap.ElectrodeEnablers.Data |= Convert.ToByte(textBox_ElectrodeEnabler_Bit0.Text, 10);

                MemoryMap.LowPowerScanPeriod.Data = Convert.ToByte(textBox_LP_ScanPeriod.Text, 10);

                MemoryMap.LowPowerElectrode.Data = Convert.ToByte(textBox_LP_Electrode.Text, 10);

                MemoryMap.LowPowerExSensitivity.Data = Convert.ToByte(textBox_LP_Sensitivity.Text, 10);

                // The gesture event boxes are packed MSB first into TSSEvents; the field and box
                // names differ, but the bit order is the same as the other registers.
                MemoryMap.TSSEvents.Data = Convert.ToByte(textBox_GestureEvents_Bit7.Text, 10);
                MemoryMap.TSSEvents.Data <<= 1;
                MemoryMap.TSSEvents.Data |= Convert.ToByte(textBox_GestureEvents_Bit6.Text, 10);
                MemoryMap.TSSEvents.Data <<= 1;
                MemoryMap.TSSEvents.Data |= Convert.ToByte(textBox_GestureEvents_Bit5.Text, 10);
                MemoryMap.TSSEvents.Data <<= 1;
                MemoryMap.TSSEvents.Data |= Convert.ToByte(textBox_GestureEvents_Bit4.Text, 10);
                MemoryMap.TSSEvents.Data <<= 1;
                MemoryMap.TSSEvents.Data |= Convert.ToByte(textBox_GestureEvents_Bit3.Text, 10);
                MemoryMap.TSSEvents.Data <<= 1;
                MemoryMap.TSSEvents.Data |= Convert.ToByte(textBox_GestureEvents_Bit2.Text, 10);
                MemoryMap.TSSEvents.Data <<= 1;
                MemoryMap.TSSEvents.Data |= Convert.ToByte(textBox_GestureEvents_Bit1.Text, 10);
                MemoryMap.TSSEvents.Data <<= 1;
                MemoryMap.TSSEvents.Data |= Convert.ToByte(textBox_GestureEvents_Bit0.Text, 10);

                MemoryMap.TSSRepeatRate.Data = Convert.ToByte(textBox_AutoRepeatRate.Text, 10);
 
                MemoryMap.TSSRepeatStart.Data = Convert.ToByte(textBox_AutoRepeatStart.Text, 10);

                // These are the two fields whose tooltips are kept by MaxTouches_Move and
                // CapResolution_Move.
                MemoryMap.KeypadMaxTouches.Data = Convert.ToByte(textBox_MaxTouches.Text, 10);

                MemoryMap.TSSCapacitiveResolution.Data = Convert.ToByte(textBox_CapResolution.Text, 10);

                // The baud rate is probed before any write. RetVal[0] is compared with PORT_OK for
                // port status, and a nonzero RetVal[1] leads to the sync prompt.
                byte[] RetVal = RD_WR_REG.CheckBaudrate(comboBox_SelectPort.SelectedValue.ToString());

                if (RetVal[0] == CommunicationProtocol.PORT_OK)
                {
                    if (RetVal[1] != 0)
                    {
                        // The message box blocks this worker until the user clicks OK, so the
                        // device can be put into sync mode before Device_Sync runs.
                        MessageBox.Show("Press the auto baudrate button and click OK to start the sinchronization process", "Error");
                        RetVal = RD_WR_REG.Device_Sync(comboBox_SelectPort.SelectedValue.ToString());

                        if (RetVal[0] == CommunicationProtocol.PORT_OK)
                        {
                            if (RetVal[1] != 0)
                            {
                                // Sync was attempted but failed. The buttons and calibration UI
                                // are restored here because this return skips the common tail.
                                MessageBox.Show("Can't synchronize with the device", "Error");
                                
                                button_Read_Touch.Enabled = true;
                                button_Change_Touch.Enabled = true;
                                button_Read_TSS.Enabled = true;
                                button_Change_TSS.Enabled = true;
                                button_Read_Cal.Enabled = true;
                                button_Change_Cal.Enabled = true;
                                button_StartLog.Enabled = true;
                                button_Enable.Enabled = true;
                                if (button_stop_calibration.Visible)
                                {
                                    updateCalibrationEndedGUIElements();
                                }
                                return;
                            }
                        }
                        else
                        {
                            // The port could not be opened during sync; the same restore happens
                            // before returning.
                            MessageBox.Show("Error Opening the COM Port", "Error");

                            button_Read_Touch.Enabled = true;
                            button_Change_Touch.Enabled = true;
                            button_Read_TSS.Enabled = true;
                            button_Change_TSS.Enabled = true;
                            button_Read_Cal.Enabled = true;
                            button_Change_Cal.Enabled = true;
                            button_StartLog.Enabled = true;
                            button_Enable.Enabled = true;
                            if (button_stop_calibration.Visible)
                            {
                                updateCalibrationEndedGUIElements();
                            }
                            return;
                        }
                    }

                    // Status text is set before the refresh workers start, so they have a message
                    // to show while the write blocks this thread.
                    ReadWriteStatus("Writing in progress");
                    setStatus("Writing in progress");
                    RefreshMessageBox();

                    // WorkerSupportsCancellation must be true before the CancelAsync call after
                    // the write, otherwise that call throws InvalidOperationException.
                    Thread_MessagesRefresh.WorkerReportsProgress = false;
                    Thread_MessagesRefresh.WorkerSupportsCancellation = true;
                    // Both refresh workers run alongside the blocking write and are cancelled once
                    // it returns.
                    // The handlers are removed before they are added, so each start runs them once.
                    Thread_MessagesRefresh.DoWork -= new System.ComponentModel.DoWorkEventHandler(Refresh_RD_WR_Status);
                    Thread_MessagesRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(Refresh_RD_WR_Status);
                    Thread_MessagesRefresh.RunWorkerAsync();

                    Thread_ScreenRefresh.WorkerReportsProgress = false;
                    Thread_ScreenRefresh.WorkerSupportsCancellation = true;
                    Thread_ScreenRefresh.DoWork -= new System.ComponentModel.DoWorkEventHandler(Refresh_ScreenLayout);
                    Thread_ScreenRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(Refresh_ScreenLayout);
                    Thread_ScreenRefresh.RunWorkerAsync();

                    // Blocks this worker until the write returns, passing the group selector and
                    // this worker itself. RetVal is reused, so the baud-rate result is no longer
                    // available after this line.
                    RetVal = RD_WR_REG.Write_CRICS_Registers(comboBox_SelectPort.SelectedValue.ToString(), ChangeButtonParameter,Thread_ChangeButton);
                    // Spins with no sleep until ActualCalCrossPos equals PreviousCalCrossPos,
                    // fields changed by other code. If they already match, the do-while exits
                    // after one empty pass. The refresh workers keep running until the loop ends.
                    do
                    {
                        //wait until next calibration point ready
                    } while (ActualCalCrossPos != PreviousCalCrossPos);

                    // CancelAsync only sets CancellationPending; the refresh handlers must poll it
                    // to stop. This method moves on without waiting for them to finish.
                    Thread_MessagesRefresh.CancelAsync();
                    Thread_ScreenRefresh.CancelAsync();


                    // Write errors are shown with RD_WR_String_Status as the caption. This chain
                    // also checks ACK_ERR, meaning the register wasn't modified; the read-back
                    // chain below does not.
                    if (RetVal[0] == CommunicationProtocol.PORT_OK)
                    {
                        if (RetVal[1] == CommunicationProtocol.TIMEOUT_ELAPSED)
                        {
                            MessageBox.Show("The device didn't respond", RD_WR_String_Status);
                        }
                        else if (RetVal[1] == CommunicationProtocol.ADDR_ERROR)
                        {
                            MessageBox.Show("Address error, the read address does not match", RD_WR_String_Status);
                        }
                        else if (RetVal[1] == CommunicationProtocol.SIZE_ERROR)
                        {
                            MessageBox.Show("Command size error", RD_WR_String_Status);
                        }
                        else if (RetVal[1] == CommunicationProtocol.ACK_ERR)
                        {
                            MessageBox.Show("The register couldn't be modified", RD_WR_String_Status);
                        }
                        else
                        {
                            // After a successful write, the device is read with selector 0, not
                            // the group just written. ReadingProcessEnd then puts device values
                            // back into the boxes. Any code other than the three errors checked
                            // counts as success.
                            RetVal = RD_WR_REG.Read_CRICS_Registers(comboBox_SelectPort.SelectedValue.ToString(), 0);
                            if (RetVal[0] == CommunicationProtocol.PORT_OK)
                            {
                                if (RetVal[1] == CommunicationProtocol.TIMEOUT_ELAPSED)
                                {
                                    MessageBox.Show("The device didn't respond", "Error");
                                }
                                else if (RetVal[1] == CommunicationProtocol.ADDR_ERROR)
                                {
                                    MessageBox.Show("Address error, the read address does not match", "Error");
                                }
                                else if (RetVal[1] == CommunicationProtocol.SIZE_ERROR)
                                {
                                    MessageBox.Show("Command size error", "Error");
                                }
                                else
                                {
                                    ReadingProcessEnd();
                                }
                                setStatus("");
                            }
                            else
                                MessageBox.Show("Error Opening the COM Port", "Error");
                        }
                        setStatus("");
                    }
                    else
                        MessageBox.Show("Error Opening the COM Port", "Error");
                }
                else
                    MessageBox.Show("Error Opening the COM Port", "Error");
            }
            else
                MessageBox.Show("At least one field has an error, solve the errors before trying the Change/Calibrate button", "Error");

            // Common tail, reached by every path except the early returns. It re-enables the
            // buttons, and if the Touch click showed the stop-calibration button, it sets the
            // calibration result label.
            button_Read_Touch.Enabled = true;
            button_Change_Touch.Enabled = true;
            button_Read_TSS.Enabled = true;
            button_Change_TSS.Enabled = true;
            button_Read_Cal.Enabled = true;
            button_Change_Cal.Enabled = true;
            button_StartLog.Enabled = true;
            button_Enable.Enabled = true;
            if (button_stop_calibration.Visible)
            {
                updateCalibrationEndedGUIElements();
            }
        }

        /// <summary>
        /// Hides the stop button and sets the result label from textBox_ErrorReg_Bit6. Only the
        /// exact text "1" counts as an error; anything else, including an empty box, shows success.
        /// The box holds whatever the last read wrote, so if no read-back happened it still shows
        /// the older value.
        /// </summary>
        private void updateCalibrationEndedGUIElements()
        {
            button_stop_calibration.Visible = false;
            if (textBox_ErrorReg_Bit6.Text.Equals("1"))
            {
                label_CalibrationResult.Text = "Calibration Error";
                label_CalibrationResult.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                label_CalibrationResult.Text = "Calibration Successfull";
                label_CalibrationResult.ForeColor = System.Drawing.Color.Green;
            }
        }

        /// <summary>
        /// The Read handlers check only Enabled, not a worker's IsBusy. button_Read_Click runs
        /// synchronously on the UI thread and blocks it until the read returns.
        /// </summary>
        private void button_Read_Touch_Click(object sender, EventArgs e)
        {
            if (button_Read_Touch.Enabled)
            {
                // 1 selects the Touch group, 2 the TSS group and 3 the calibration group, the same
                // numbers the Change buttons use.
                ReadButtonParameter = 1;
                button_Read_Click();
            }
        }

        private void button_Read_TSS_Click(object sender, EventArgs e)
        {
            if (button_Read_TSS.Enabled)
            {
                ReadButtonParameter = 2;
                button_Read_Click();
            }
        }        

        private void button_Read_Cal_Click(object sender, EventArgs e)
        {
            if (button_Read_Cal.Enabled)
            {
                ReadButtonParameter = 3;
                button_Read_Click();
            }
        }

        /// <summary>
        /// Reads group ReadButtonParameter from the device into MemoryMap and the form. It follows
        /// the change flow's port and sync handling but has no validation, packing, refresh
        /// workers, calibration UI or wait loop.
        /// </summary>
        private void button_Read_Click()
        {
            byte[] RetVal;

            // With no port selected it returns before disabling anything, as the change path does.
            if (comboBox_SelectPort.SelectedValue == null)
            {
                MessageBox.Show("There is not a valid COM Port selected", "Error");
                return;
            }

            button_Read_Touch.Enabled = false;
            button_Change_Touch.Enabled = false;
            button_Read_TSS.Enabled = false;
            button_Change_TSS.Enabled = false;
            button_Read_Cal.Enabled = false;
            button_Change_Cal.Enabled = false;
            button_StartLog.Enabled = false;
            button_Enable.Enabled = false;

            // Tooltip errors are cleared here before the read; the change path does not do this.
            Clear_ToolTip_Errors();

            RetVal = RD_WR_REG.CheckBaudrate(comboBox_SelectPort.SelectedValue.ToString());

            if (RetVal[0] == CommunicationProtocol.PORT_OK)
            {
                // Same sync prompt as the change path. Its failure exits restore only the buttons,
                // because no calibration UI is involved in a read.
                if (RetVal[1] != 0)
                {
                    MessageBox.Show("Press the auto baudrate button and click OK to start the sinchronization process", "Error");
                    RetVal = RD_WR_REG.Device_Sync(comboBox_SelectPort.SelectedValue.ToString());
                    if (RetVal[0] == CommunicationProtocol.PORT_OK)
                    {
                        if (RetVal[1] != 0)
                        {
                            MessageBox.Show("Can't synchronize with the device", "Error");

                            button_Read_Touch.Enabled = true;
                            button_Change_Touch.Enabled = true;
                            button_Read_TSS.Enabled = true;
                            button_Change_TSS.Enabled = true;
                            button_Read_Cal.Enabled = true;
                            button_Change_Cal.Enabled = true;
                            button_StartLog.Enabled = true;
                            button_Enable.Enabled = true;
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error Opening the COM Port", "Error");

                        button_Read_Touch.Enabled = true;
                        button_Change_Touch.Enabled = true;
                        button_Read_TSS.Enabled = true;
                        button_Change_TSS.Enabled = true;
                        button_Read_Cal.Enabled = true;
                        button_Change_Cal.Enabled = true;
                        button_StartLog.Enabled = true;
                        button_Enable.Enabled = true;
                        return;
                    }
                }

                // Both status calls and RefreshMessageBox run on the UI thread before the blocking
                // read, since no refresh worker is started here.
                ReadWriteStatus("Reading in progress");
                setStatus("Reading in progress");
                RefreshMessageBox();

                // The read result replaces RetVal, and both of its bytes are checked below.
                RetVal = RD_WR_REG.Read_CRICS_Registers(comboBox_SelectPort.SelectedValue.ToString(), ReadButtonParameter);

                if (RetVal[0] == CommunicationProtocol.PORT_OK)
                {
                    // There is no ACK_ERR branch here, so any code other than timeout, address
                    // error or size error leads to ReadingProcessEnd.
                    if (RetVal[1] == CommunicationProtocol.TIMEOUT_ELAPSED)
                    {
                        MessageBox.Show("The device didn't respond", RD_WR_String_Status);
                    }
                    else if (RetVal[1] == CommunicationProtocol.ADDR_ERROR)
                    {
                        MessageBox.Show("Address error, the read address does not match", RD_WR_String_Status);
                    }
                    else if (RetVal[1] == CommunicationProtocol.SIZE_ERROR)
                    {
                        MessageBox.Show("Command size error", RD_WR_String_Status);
                    }
                    else
                    {
                        ReadingProcessEnd();
                    }

                    // The status is cleared after any outcome of a read that opened the port,
                    // errors included.
                    setStatus("");
                }
                else
                    MessageBox.Show("Error Opening the COM Port", "Error");
            }
            else
                MessageBox.Show("Error Opening the COM Port", "Error");

            // Every non-returning path ends here, re-enabling all eight buttons, whether the read
            // failed or not.
            button_Read_Touch.Enabled = true;
            button_Change_Touch.Enabled = true;
            button_Read_TSS.Enabled = true;
            button_Change_TSS.Enabled = true;
            button_Read_Cal.Enabled = true;
            button_Change_Cal.Enabled = true;
            button_StartLog.Enabled = true;
            button_Enable.Enabled = true;
        }

        /// <summary>
        /// Copies MemoryMap into the form: plain values are written with ToString, and packed bit
        /// registers go through the Refresh helpers. It is called on the UI thread from
        /// button_Read_Click and on the change worker from button_Change_Click. It overwrites
        /// whatever the user had typed.
        /// </summary>
        private void ReadingProcessEnd()
        {
            //status update
            RefreshStatusErrorBox();
            RefreshStatusReg1Box();
            RefreshStatusReg2Box();
            // Coordinates and pressure are only displayed. button_Change_Click never parses these
            // boxes back into MemoryMap.
            textBox_XCoordinate.Text = MemoryMap.XCoordinate.Data.ToString();
            textBox_YCoordinate.Text = MemoryMap.YCoordinate.Data.ToString();
            textBox_Pressure.Text = MemoryMap.Pressure.Data.ToString();
            //end update

            //FIFO update
            RefreshFIFOStatusBox();
            // The FIFO sample values are display-only as well; only FIFO setup is written back by
            // the change path.
            textBox_FIFO_XCoord.Text = MemoryMap.FifoXCoordinate.Data.ToString();
            textBox_FIFO_YCoord.Text = MemoryMap.FifoYCoordinate.Data.ToString();
            textBox_FIFO_Pressure.Text = MemoryMap.FifoPressure.Data.ToString();
            //end update

            //configuration update
            textBox_UartBaudrate.Text = MemoryMap.UartBaudrate.Data.ToString();
            textBox_DeviceID.Text = MemoryMap.DeviceID.Data.ToString();
            textBox_SlideDisplacement.Text = MemoryMap.SlideDisplacement.Data.ToString();
            textBox_RotateAngle.Text = MemoryMap.RotateAngle.Data.ToString();
            textBox_ZoomSize.Text = MemoryMap.ZoomSize.Data.ToString();
            RefreshElectrodeStatusBox();
            RefreshTouchFaultsBox();
            RefreshDynamicStatusBox();
            RefreshStaticStatusBox();
            RefreshElectrodesFIFOBox();
            RefreshConfigurationRegBox();
            RefreshTriggerEventsBox();
            RefreshFIFOSetupBox();
            // From here on, the boxes are the ones button_Change_Click validates and parses. A
            // read followed by Change sends back the values just read, unless the user edits them
            // in between.
            textBox_XYSamplingFreq.Text = MemoryMap.XYSamplingFreq.Data.ToString();
            textBox_XSettling.Text = MemoryMap.XSettlingTime.Data.ToString();
            textBox_YSettling.Text = MemoryMap.YSettlingTime.Data.ToString();
            textBox_ZSettling.Text = MemoryMap.ZSettlingTime.Data.ToString();
            textBox_HorResolution.Text = MemoryMap.HorResolution.Data.ToString();
            textBox_VertResolution.Text = MemoryMap.VertResolution.Data.ToString();
            textBox_SlideSteps.Text = MemoryMap.SlideSteps.Data.ToString();
            textBox_XCalPoint1.Text = MemoryMap.XCalibrationPoint1.Data.ToString();
            textBox_XCalPoint2.Text = MemoryMap.XCalibrationPoint2.Data.ToString();
            textBox_XCalPoint3.Text = MemoryMap.XCalibrationPoint3.Data.ToString();
            textBox_YCalPoint1.Text = MemoryMap.YCalibrationPoint1.Data.ToString();
            textBox_YCalPoint2.Text = MemoryMap.YCalibrationPoint2.Data.ToString();
            textBox_YCalPoint3.Text = MemoryMap.YCalibrationPoint3.Data.ToString();
            textBox_XCalK.Text = MemoryMap.XCalibrationConstant.Data.ToString();
            textBox_YCalK.Text = MemoryMap.YCalibrationConstant.Data.ToString();
            // The system configuration bits are refreshed through a helper rather than ToString,
            // matching how they are packed from eight separate boxes.
            RefreshSystemConfigBox();
            textBox_TrackerRate.Text = MemoryMap.TouchTrackerRate.Data.ToString();
            textBox_ResponseTime.Text = MemoryMap.TouchResponseTime.Data.ToString();
            textBox_StuckTimeout.Text = MemoryMap.TouchStuckTimeout.Data.ToString();                        
            textBox_E0_Sensitivity.Text = MemoryMap.SensitivityE0.Data.ToString();
            textBox_E1_Sensitivity.Text = MemoryMap.SensitivityE1.Data.ToString();
            textBox_E2_Sensitivity.Text = MemoryMap.SensitivityE2.Data.ToString();
            textBox_E3_Sensitivity.Text = MemoryMap.SensitivityE3.Data.ToString();
            RefreshElectrodeEnablersBox();
            textBox_LP_ScanPeriod.Text = MemoryMap.LowPowerScanPeriod.Data.ToString();
            textBox_LP_Electrode.Text = MemoryMap.LowPowerElectrode.Data.ToString();
            textBox_LP_Sensitivity.Text = MemoryMap.LowPowerExSensitivity.Data.ToString();
            RefreshGestureEventsBox();
            textBox_AutoRepeatRate.Text = MemoryMap.TSSRepeatRate.Data.ToString();
            textBox_AutoRepeatStart.Text = MemoryMap.TSSRepeatStart.Data.ToString();
            // Updating this box and the capacitive resolution box does not change their tooltips;
            // those come from InfoBits in the mouse-move handlers.
            textBox_MaxTouches.Text = MemoryMap.KeypadMaxTouches.Data.ToString();
            textBox_CapResolution.Text = MemoryMap.TSSCapacitiveResolution.Data.ToString();
            //end update
        }
    }
}
