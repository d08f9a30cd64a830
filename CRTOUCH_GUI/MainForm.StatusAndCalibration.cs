/*
 * Copies the register values already held in MemoryMap into the form's text boxes, and starts and
 * stops a calibration run on the Thread_ChangeButton background worker. Refresh_StatusRegisters
 * shows most registers one bit per box, and shows coordinates, pressure and gesture values as
 * whole numbers. Clicking button1 sets the mode fields, shows the stop button and starts the
 * worker. The stop button then asks that worker to cancel and hides itself. Both radio buttons
 * clear the last calibration result when the mode changes.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace CRTOUCH_GUI
{
    /// <summary>
    /// Main application window form
    /// </summary>
    public partial class MainForm : Form
    {
        #region SPI commands
        /// <summary>
        /// Refresh the status of all the Status and Error Reporting registers 
        /// (FIFO Status register included as well)
        /// </summary>
        private void Refresh_StatusRegisters()
        {
            // Each bit-mapped register fills eight boxes, from bit 7 down to bit 0, and every box
            // reads the same Data value with a different bit index passed to
            // RefreshBitFieldsTextBox.
            textBox_Refresh_ErrorReg_Bit7.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 7);
            textBox_Refresh_ErrorReg_Bit6.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 6);
            textBox_Refresh_ErrorReg_Bit5.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 5);
            textBox_Refresh_ErrorReg_Bit4.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 4);
            textBox_Refresh_ErrorReg_Bit3.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 3);
            textBox_Refresh_ErrorReg_Bit2.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 2);
            textBox_Refresh_ErrorReg_Bit1.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 1);
            textBox_Refresh_ErrorReg_Bit0.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 0);
            textBox_Refresh_StatusReg1_Bit7.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 7);
            textBox_Refresh_StatusReg1_Bit6.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 6);
            textBox_Refresh_StatusReg1_Bit5.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 5);
            textBox_Refresh_StatusReg1_Bit4.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 4);
            textBox_Refresh_StatusReg1_Bit3.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 3);
            textBox_Refresh_StatusReg1_Bit2.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 2);
            textBox_Refresh_StatusReg1_Bit1.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 1);
            textBox_Refresh_StatusReg1_Bit0.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 0);
            textBox_Refresh_StatusReg2_Bit7.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 7);
            textBox_Refresh_StatusReg2_Bit6.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 6);
            textBox_Refresh_StatusReg2_Bit5.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 5);
            textBox_Refresh_StatusReg2_Bit4.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 4);
            textBox_Refresh_StatusReg2_Bit3.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 3);
            textBox_Refresh_StatusReg2_Bit2.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 2);
            textBox_Refresh_StatusReg2_Bit1.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 1);
            textBox_Refresh_StatusReg2_Bit0.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg2.Data, 0);

            // Coordinates and pressure are whole values, so they are shown as decimal numbers and
            // not split into bits.
            textBox_Refresh_XCoordinate.Text = MemoryMap.XCoordinate.Data.ToString();
            textBox_Refresh_YCoordinate.Text = MemoryMap.YCoordinate.Data.ToString();
            textBox_Refresh_Pressure.Text = MemoryMap.Pressure.Data.ToString();
            // Only the top three bits of the FIFO status register get a box each, and the low five
            // bits are shown together below.
            textBox_Refresh_FifoStatusReg_Bit7.Text = RefreshBitFieldsTextBox(MemoryMap.FifoStatus.Data, 7);
            textBox_Refresh_FifoStatusReg_Bit6.Text = RefreshBitFieldsTextBox(MemoryMap.FifoStatus.Data, 6);
            textBox_Refresh_FifoStatusReg_Bit5.Text = RefreshBitFieldsTextBox(MemoryMap.FifoStatus.Data, 5);
            // Masking with 31 (binary 11111) keeps bits 4 to 0 as one number. For example, Data
            // 163 (binary 10100011) gives 163 & 31 = 3, while bits 7 and 5 show up in the
            // single-bit boxes above.
            textBox_Refresh_FifoStatusReg_Bit4_0.Text = Convert.ToString(MemoryMap.FifoStatus.Data & 31);
            // The FIFO entry's coordinates and pressure are shown in the same decimal form as the
            // live values above.
            textBox_Refresh_FIFO_XCoord.Text = MemoryMap.FifoXCoordinate.Data.ToString();
            textBox_Refresh_FIFO_YCoord.Text = MemoryMap.FifoYCoordinate.Data.ToString();
            textBox_Refresh_FIFO_Pressure.Text = MemoryMap.FifoPressure.Data.ToString();

            // The gesture values for slide, rotation and zoom are shown as plain decimal numbers.
            textBox_Refresh_SlideDisplacement.Text = MemoryMap.SlideDisplacement.Data.ToString();
            textBox_Refresh_RotateAngle.Text = MemoryMap.RotateAngle.Data.ToString();
            textBox_Refresh_ZoomSize.Text = MemoryMap.ZoomSize.Data.ToString();

            // The remaining status and fault registers follow the same eight-box, bit 7 to bit 0
            // layout as the error and status registers.
            textBox_Refresh_ElectrodeStatus_Bit7.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 7);
            textBox_Refresh_ElectrodeStatus_Bit6.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 6);
            textBox_Refresh_ElectrodeStatus_Bit5.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 5);
            textBox_Refresh_ElectrodeStatus_Bit4.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 4);
            textBox_Refresh_ElectrodeStatus_Bit3.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 3);
            textBox_Refresh_ElectrodeStatus_Bit2.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 2);
            textBox_Refresh_ElectrodeStatus_Bit1.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 1);
            textBox_Refresh_ElectrodeStatus_Bit0.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodeStatus.Data, 0);
            textBox_Refresh_TouchFaults_Bit7.Text = RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 7);
            textBox_Refresh_TouchFaults_Bit6.Text = RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 6);
            textBox_Refresh_TouchFaults_Bit5.Text = RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 5);
            textBox_Refresh_TouchFaults_Bit4.Text = RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 4);
            textBox_Refresh_TouchFaults_Bit3.Text = RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 3);
            textBox_Refresh_TouchFaults_Bit2.Text = RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 2);
            textBox_Refresh_TouchFaults_Bit1.Text = RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 1);
            textBox_Refresh_TouchFaults_Bit0.Text = RefreshBitFieldsTextBox(MemoryMap.TouchFaults.Data, 0);
            textBox_Refresh_DynamicStatus_Bit7.Text = RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 7);
            textBox_Refresh_DynamicStatus_Bit6.Text = RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 6);
            textBox_Refresh_DynamicStatus_Bit5.Text = RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 5);
            textBox_Refresh_DynamicStatus_Bit4.Text = RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 4);
            textBox_Refresh_DynamicStatus_Bit3.Text = RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 3);
            textBox_Refresh_DynamicStatus_Bit2.Text = RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 2);
            textBox_Refresh_DynamicStatus_Bit1.Text = RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 1);
            textBox_Refresh_DynamicStatus_Bit0.Text = RefreshBitFieldsTextBox(MemoryMap.DynamicStatus.Data, 0);
            textBox_Refresh_StaticStatus_Bit7.Text = RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 7);
            textBox_Refresh_StaticStatus_Bit6.Text = RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 6);
            textBox_Refresh_StaticStatus_Bit5.Text = RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 5);
            textBox_Refresh_StaticStatus_Bit4.Text = RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 4);
            textBox_Refresh_StaticStatus_Bit3.Text = RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 3);
            textBox_Refresh_StaticStatus_Bit2.Text = RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 2);
            textBox_Refresh_StaticStatus_Bit1.Text = RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 1);
            textBox_Refresh_StaticStatus_Bit0.Text = RefreshBitFieldsTextBox(MemoryMap.StaticStatus.Data, 0);
            textBox_Refresh_ElectrodeFIFO_Bit7.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 7);
            textBox_Refresh_ElectrodeFIFO_Bit6.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 6);
            textBox_Refresh_ElectrodeFIFO_Bit5.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 5);
            textBox_Refresh_ElectrodeFIFO_Bit4.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 4);
            textBox_Refresh_ElectrodeFIFO_Bit3.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 3);
            textBox_Refresh_ElectrodeFIFO_Bit2.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 2);
            textBox_Refresh_ElectrodeFIFO_Bit1.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 1);
            textBox_Refresh_ElectrodeFIFO_Bit0.Text = RefreshBitFieldsTextBox(MemoryMap.ElectrodesFifo.Data, 0);
        }
        #endregion
        

        /// <summary>
        /// MainForm load due to streamline, breakpoints can be set at the beginning of SW start
        /// too much trouble, write every startup function here during MainForm load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The stop button is hidden at startup and only becomes visible once button1_Click
            // starts a calibration run.
            button_stop_calibration.Visible = false;
        }

        private void button_stop_calibration_Click(object sender, EventArgs e)
        {
            // BackgroundWorker.CancelAsync throws InvalidOperationException when
            // WorkerSupportsCancellation is false, so it is called only when cancellation is
            // supported.
            if (Thread_ChangeButton.WorkerSupportsCancellation == true)
            {
                // CancelAsync only sets CancellationPending. The run ends only when the worker's
                // own code checks that flag, so the worker may still be busy for a while after
                // this.
                Thread_ChangeButton.CancelAsync();
            }
            // The button is hidden even if cancellation was not supported. While the worker is
            // still busy, the IsBusy check in button1_Click blocks a new run.
            button_stop_calibration.Visible = false;
        }

        /// <summary>
        /// Starts a calibration run: it sets the mode fields, tells the user whether gestures will
        /// be on, shows the stop button, then launches the worker.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing happens while the change button is disabled or its worker is still busy.
            if (button_Change_Touch.Enabled == true && !Thread_ChangeButton.IsBusy)
            {
                // ChangeButtonParameter and the trigger-event bit 6 box are set before the worker
                // starts, so both are in place by the time it runs.
                ChangeButtonParameter = 1;
                textBox_TriggerEvent_Bit6.Text = "1";

                // The two-touch choice sets config bits 2 and 3 both to "1", and any other choice
                // sets both to "0". The two bits always move together.
                if (radioBtn_TwoTouchPoints.Checked == true)
                {
                    // MessageBox.Show blocks until the user closes it, so the worker does not
                    // start until the message is dismissed.
                    MessageBox.Show("Pinch-to-zoom and rotation gestures will be ENABLED.");
                    textBox_ConfigReg_Bit2.Text = "1";
                    textBox_ConfigReg_Bit3.Text = "1";
                }
                else
                {
                    MessageBox.Show("Pinch-to-zoom and rotation gestures will be DISABLED. Multi-touch gestures will not be available.");
                    textBox_ConfigReg_Bit2.Text = "0";
                    textBox_ConfigReg_Bit3.Text = "0";
                }

                // The stop button is shown before RunWorkerAsync so that a run can be cancelled as
                // soon as it begins.
                button_stop_calibration.Visible = true;
                // RunWorkerAsync throws InvalidOperationException if the worker is still busy, which
                // the check above rules out.
                Thread_ChangeButton.RunWorkerAsync();
            }
        }

        /// <summary>
        /// A mode change clears the previous calibration result so that it is not read as belonging
        /// to the newly chosen mode.
        /// </summary>
        private void radioBtn_OneTouchPoint_CheckedChanged(object sender, EventArgs e)
        {
            label_CalibrationResult.Text = "";
        }

        /// <summary>
        /// CheckedChanged fires on both the radio button being unchecked and the one being checked,
        /// so switching modes clears the label twice, with the same result.
        /// </summary>
        private void radioBtn_TwoTouchPoints_CheckedChanged(object sender, EventArgs e)
        {
            label_CalibrationResult.Text = "";
        }

        /// <summary>
        /// Disposes the container of form components only when called with disposing true, which is
        /// not the case on the finalizer path. The base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components field can be null when no components were created, which is why it is
            // checked first.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
