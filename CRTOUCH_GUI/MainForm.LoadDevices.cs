/*
 * Sets up the register pages of MainForm. LoadDevices fills the serial-port list, presets two
 * checkboxes, attaches a MouseMove handler to each register box it wires, and adds MouseClick
 * handlers to a chosen subset of bit boxes. The port list is built from SerialPort.GetPortNames at
 * start and rebuilt each time the port combo box is clicked. Clear_ToolTip_Errors removes the
 * BoxError marks from the multi-bit and numeric entry boxes. The two Refresh methods copy the
 * StatusError and StatusReg1 values held in MemoryMap into their eight per-bit boxes through
 * RefreshBitFieldsTextBox. No handler in this file is subscribed anywhere but LoadDevices, so none
 * of the hover or click behaviour exists until it has run.
 */
using System;
using System.Collections; //bitarray
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports; //serialport
using System.Management;
using System.Windows.Threading;
using System.Threading;

namespace CRTOUCH_GUI
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Every subscription here uses +=, and each call adds one more copy of each handler.
        /// Running this method a second time would make every hover and click handler fire twice
        /// per event, so it belongs in one-time form start-up. The method only wires events and
        /// presets two options; it sends nothing to a device.
        /// </summary>
        private void LoadDevices()
        {
            #region comboBox assignments
            // GetPortNames returns the names of the serial ports present at this moment as a
            // string array, and binding it as DataSource lists exactly those names. With no ports
            // the array is empty, the list shows nothing, and the selection can be empty.
            comboBox_SelectPort.DataSource = SerialPort.GetPortNames();
            #endregion comboBox

            #region Checkboxes
            // Both options start enabled. Setting Checked from code raises CheckedChanged when the
            // value actually changes, so any handler attached to these boxes also runs at this
            // point.
            checkBox_RefreshRegisters_En.Checked = true;
            checkBox_Relative_Pos_En.Checked = true;
            #endregion Checkboxes

            #region StatusError Register Tooltips
            // Status/Error Register (0x00)
            textBox_ErrorReg_Bit7.MouseMove += new MouseEventHandler(ErrorReg_Bit7_Move);
            // Status registers get only MouseMove handlers, one per bit box from bit 7 down to bit
            // 0, and no click behaviour is wired for this group. Each bit box has its own handler,
            // so each bit can react to the pointer independently.
            textBox_ErrorReg_Bit6.MouseMove += new MouseEventHandler(ErrorReg_Bit6_Move);
            textBox_ErrorReg_Bit5.MouseMove += new MouseEventHandler(ErrorReg_Bit5_Move);
            textBox_ErrorReg_Bit4.MouseMove += new MouseEventHandler(ErrorReg_Bit4_Move);
            textBox_ErrorReg_Bit3.MouseMove += new MouseEventHandler(ErrorReg_Bit3_Move);
            textBox_ErrorReg_Bit2.MouseMove += new MouseEventHandler(ErrorReg_Bit2_Move);
            textBox_ErrorReg_Bit1.MouseMove += new MouseEventHandler(ErrorReg_Bit1_Move);
            textBox_ErrorReg_Bit0.MouseMove += new MouseEventHandler(ErrorReg_Bit0_Move);
            #endregion StatusError Register Tooltips

            #region StatusReg1 Register Tooltips
            // Status Reg 1 (0x01)
            textBox_StatusReg1_Bit7.MouseMove += new MouseEventHandler(StatusReg1_Bit7_Move);
            // Same eight-box, hover-only pattern for Status Reg 1. Each handler name follows its
            // box name bit for bit, so renaming a box means updating its pairing here.
            textBox_StatusReg1_Bit6.MouseMove += new MouseEventHandler(StatusReg1_Bit6_Move);
            textBox_StatusReg1_Bit5.MouseMove += new MouseEventHandler(StatusReg1_Bit5_Move);
            textBox_StatusReg1_Bit4.MouseMove += new MouseEventHandler(StatusReg1_Bit4_Move);
            textBox_StatusReg1_Bit3.MouseMove += new MouseEventHandler(StatusReg1_Bit3_Move);
            textBox_StatusReg1_Bit2.MouseMove += new MouseEventHandler(StatusReg1_Bit2_Move);
            textBox_StatusReg1_Bit1.MouseMove += new MouseEventHandler(StatusReg1_Bit1_Move);
            textBox_StatusReg1_Bit0.MouseMove += new MouseEventHandler(StatusReg1_Bit0_Move);
            #endregion StatusReg1 Register Tooltips

            #region StatusReg2 Register Tooltips
            // Status Reg 2 (0x02)
            textBox_StatusReg2_Bit7.MouseMove += new MouseEventHandler(StatusReg2_Bit7_Move);
            // Status Reg 2 follows the same hover-only pattern across all eight bits.
            textBox_StatusReg2_Bit6.MouseMove += new MouseEventHandler(StatusReg2_Bit6_Move);
            textBox_StatusReg2_Bit5.MouseMove += new MouseEventHandler(StatusReg2_Bit5_Move);
            textBox_StatusReg2_Bit4.MouseMove += new MouseEventHandler(StatusReg2_Bit4_Move);
            textBox_StatusReg2_Bit3.MouseMove += new MouseEventHandler(StatusReg2_Bit3_Move);
            textBox_StatusReg2_Bit2.MouseMove += new MouseEventHandler(StatusReg2_Bit2_Move);
            textBox_StatusReg2_Bit1.MouseMove += new MouseEventHandler(StatusReg2_Bit1_Move);
            textBox_StatusReg2_Bit0.MouseMove += new MouseEventHandler(StatusReg2_Bit0_Move);
            #endregion StatusReg2 Register Tooltips

            #region XCoordinate Register Tooltips
            //XCoordinate Registor (0x04)
            textBox_XCoordinate.MouseMove += new MouseEventHandler(XCoordinate_Move);
            #endregion XCoordinate Register Tooltips

            #region YCoordinate Register Tooltips
            //YCoordinate Registor (0x06)
            textBox_YCoordinate.MouseMove += new MouseEventHandler(YCoordinate_Move);
            #endregion YCoordinate Register Tooltips

            #region Pressure Register Tooltips
            //Pressure Registor (0x08)
            textBox_Pressure.MouseMove += new MouseEventHandler(Pressure_Move);
            #endregion Pressure Register Tooltips

            #region FifoStatus Register Tooltips
            // FIFO Status Reg (0x0A)
            textBox_FifoStatusReg_Bit7.MouseMove += new MouseEventHandler(FifoStatus_Bit7_Move);
            textBox_FifoStatusReg_Bit6.MouseMove += new MouseEventHandler(FifoStatus_Bit6_Move);
            textBox_FifoStatusReg_Bit5.MouseMove += new MouseEventHandler(FifoStatus_Bit5_Move);
            // FIFO status is shown as four boxes rather than eight. Bits 7, 6 and 5 each have
            // their own box, while textBox_FifoStatusReg_Bit4_0 holds bits 4 to 0 together and is
            // paired with the handler named FifoStatus_Bit4_Move.
            textBox_FifoStatusReg_Bit4_0.MouseMove += new MouseEventHandler(FifoStatus_Bit4_Move);
            #endregion FifoStatus Register Tooltips

            #region FifoXCoord Register Tooltips
            // FIFO XCoord Reg (0x0C)
            textBox_FIFO_XCoord.MouseMove += new MouseEventHandler(FIFO_XCoord_Move);
            #endregion FifoXCoord Register Tooltips

            #region FifoYCoord Register Tooltips
            // FIFO YCoord Reg (0x0E)
            textBox_FIFO_YCoord.MouseMove += new MouseEventHandler(FIFO_YCoord_Move);
            #endregion FifoYCoord Register Tooltips

            #region FifoPressure Register Tooltips
            // FIFO Pressure Reg(0x10)
            textBox_FIFO_Pressure.MouseMove += new MouseEventHandler(FIFO_Pressure_Move);
            #endregion FifoPressure Register Tooltips

            #region UartBaudrate Register Tooltips
            // UART BAUDRATE
            textBox_UartBaudrate.MouseMove += new MouseEventHandler(UartBaudrate_Move);
            #endregion UartBaudrate Register Tooltips

            #region DeviceID Register Tooltips
            // DEviceID
            textBox_DeviceID.MouseMove += new MouseEventHandler(DeviceID_Move);
            #endregion DeviceID Register Tooltips

            #region SlideDisplacement Register Tooltips
            // Slide Displace
            textBox_SlideDisplacement.MouseMove += new MouseEventHandler(SlideDisplacement_Move);
            #endregion SlideDisplacement Register Tooltips

            #region RotateAngle Register Tooltips
            // Rotate_Angle
            textBox_RotateAngle.MouseMove += new MouseEventHandler(RotateAngle_Move);
            #endregion RotateAngle Register Tooltips

            #region ZoomSize Register Tooltips
            // Zoom Size
            textBox_ZoomSize.MouseMove += new MouseEventHandler(ZoomSize_Move);
            #endregion ZoomSize Register Tooltips

            #region ElectrodeStatus Register Tooltips
            // Electrode Status
            textBox_ElectrodeStatus_Bit7.MouseMove += new MouseEventHandler(ElectrodeStatus_Bit7_Move);
            // Electrode status is wired like the status registers: eight bit boxes, each with a
            // hover handler and no click handler.
            textBox_ElectrodeStatus_Bit6.MouseMove += new MouseEventHandler(ElectrodeStatus_Bit6_Move);
            textBox_ElectrodeStatus_Bit5.MouseMove += new MouseEventHandler(ElectrodeStatus_Bit5_Move);
            textBox_ElectrodeStatus_Bit4.MouseMove += new MouseEventHandler(ElectrodeStatus_Bit4_Move);
            textBox_ElectrodeStatus_Bit3.MouseMove += new MouseEventHandler(ElectrodeStatus_Bit3_Move);
            textBox_ElectrodeStatus_Bit2.MouseMove += new MouseEventHandler(ElectrodeStatus_Bit2_Move);
            textBox_ElectrodeStatus_Bit1.MouseMove += new MouseEventHandler(ElectrodeStatus_Bit1_Move);
            textBox_ElectrodeStatus_Bit0.MouseMove += new MouseEventHandler(ElectrodeStatus_Bit0_Move);
            #endregion ElectrodeStatus Register Tooltips

            #region TouchFaults Register Tooltips
            // Touch Faults
            textBox_TouchFaults_Bit7.MouseMove += new MouseEventHandler(TouchFaults_Bit7_Move);
            // Touch faults use the same one-box-per-bit, hover-only wiring.
            textBox_TouchFaults_Bit6.MouseMove += new MouseEventHandler(TouchFaults_Bit6_Move);
            textBox_TouchFaults_Bit5.MouseMove += new MouseEventHandler(TouchFaults_Bit5_Move);
            textBox_TouchFaults_Bit4.MouseMove += new MouseEventHandler(TouchFaults_Bit4_Move);
            textBox_TouchFaults_Bit3.MouseMove += new MouseEventHandler(TouchFaults_Bit3_Move);
            textBox_TouchFaults_Bit2.MouseMove += new MouseEventHandler(TouchFaults_Bit2_Move);
            textBox_TouchFaults_Bit1.MouseMove += new MouseEventHandler(TouchFaults_Bit1_Move);
            textBox_TouchFaults_Bit0.MouseMove += new MouseEventHandler(TouchFaults_Bit0_Move);
            #endregion TouchFaults Register Tooltips

            #region DynamicStatus Register Tooltips
            // Dynamic Status
            textBox_DynamicStatus_Bit7.MouseMove += new MouseEventHandler(DynamicStatus_Bit7_Move);
            // Dynamic status uses the same one-box-per-bit, hover-only wiring.
            textBox_DynamicStatus_Bit6.MouseMove += new MouseEventHandler(DynamicStatus_Bit6_Move);
            textBox_DynamicStatus_Bit5.MouseMove += new MouseEventHandler(DynamicStatus_Bit5_Move);
            textBox_DynamicStatus_Bit4.MouseMove += new MouseEventHandler(DynamicStatus_Bit4_Move);
            textBox_DynamicStatus_Bit3.MouseMove += new MouseEventHandler(DynamicStatus_Bit3_Move);
            textBox_DynamicStatus_Bit2.MouseMove += new MouseEventHandler(DynamicStatus_Bit2_Move);
            textBox_DynamicStatus_Bit1.MouseMove += new MouseEventHandler(DynamicStatus_Bit1_Move);
            textBox_DynamicStatus_Bit0.MouseMove += new MouseEventHandler(DynamicStatus_Bit0_Move);
            #endregion DynamicStatus Register Tooltips

            #region StaticStatus Register Tooltips
            // Static Status
            textBox_StaticStatus_Bit7.MouseMove += new MouseEventHandler(StaticStatus_Bit7_Move);
            // Static status uses the same one-box-per-bit, hover-only wiring.
            textBox_StaticStatus_Bit6.MouseMove += new MouseEventHandler(StaticStatus_Bit6_Move);
            textBox_StaticStatus_Bit5.MouseMove += new MouseEventHandler(StaticStatus_Bit5_Move);
            textBox_StaticStatus_Bit4.MouseMove += new MouseEventHandler(StaticStatus_Bit4_Move);
            textBox_StaticStatus_Bit3.MouseMove += new MouseEventHandler(StaticStatus_Bit3_Move);
            textBox_StaticStatus_Bit2.MouseMove += new MouseEventHandler(StaticStatus_Bit2_Move);
            textBox_StaticStatus_Bit1.MouseMove += new MouseEventHandler(StaticStatus_Bit1_Move);
            textBox_StaticStatus_Bit0.MouseMove += new MouseEventHandler(StaticStatus_Bit0_Move);
            #endregion StaticStatus Register Tooltips

            #region ElectrodeFIFO Register Tooltips
            // Electrode to FIFO
            textBox_ElectrodeFIFO_Bit7.MouseMove += new MouseEventHandler(ElectrodeFIFO_Bit7_Move);
            // The electrode-to-FIFO register is likewise eight hover-only bit boxes.
            textBox_ElectrodeFIFO_Bit6.MouseMove += new MouseEventHandler(ElectrodeFIFO_Bit6_Move);
            textBox_ElectrodeFIFO_Bit5.MouseMove += new MouseEventHandler(ElectrodeFIFO_Bit5_Move);
            textBox_ElectrodeFIFO_Bit4.MouseMove += new MouseEventHandler(ElectrodeFIFO_Bit4_Move);
            textBox_ElectrodeFIFO_Bit3.MouseMove += new MouseEventHandler(ElectrodeFIFO_Bit3_Move);
            textBox_ElectrodeFIFO_Bit2.MouseMove += new MouseEventHandler(ElectrodeFIFO_Bit2_Move);
            textBox_ElectrodeFIFO_Bit1.MouseMove += new MouseEventHandler(ElectrodeFIFO_Bit1_Move);
            textBox_ElectrodeFIFO_Bit0.MouseMove += new MouseEventHandler(ElectrodeFIFO_Bit0_Move);
            #endregion ElectrodeFIFO Register Tooltips

            #region ConfigReg Register Events
            // Config Register
            textBox_ConfigReg_Bit7.MouseClick += new MouseEventHandler(ConfigReg_Bit7_Click);
            // From this group on, some bit boxes also take MouseClick. All eight Config bits get a
            // click handler in addition to the hover handler wired below. WinForms raises
            // MouseMove and MouseClick separately on the same box, so clicking a bit runs its
            // Click handler while moving over it keeps firing its Move handler.
            textBox_ConfigReg_Bit6.MouseClick += new MouseEventHandler(ConfigReg_Bit6_Click);
            textBox_ConfigReg_Bit5.MouseClick += new MouseEventHandler(ConfigReg_Bit5_Click);
            textBox_ConfigReg_Bit4.MouseClick += new MouseEventHandler(ConfigReg_Bit4_Click);
            textBox_ConfigReg_Bit3.MouseClick += new MouseEventHandler(ConfigReg_Bit3_Click);
            textBox_ConfigReg_Bit2.MouseClick += new MouseEventHandler(ConfigReg_Bit2_Click);
            textBox_ConfigReg_Bit1.MouseClick += new MouseEventHandler(ConfigReg_Bit1_Click);
            textBox_ConfigReg_Bit0.MouseClick += new MouseEventHandler(ConfigReg_Bit0_Click);

            // Hover half of the Config register wiring, covering the same eight boxes that
            // received click handlers above.
            textBox_ConfigReg_Bit7.MouseMove += new MouseEventHandler(ConfigReg_Bit7_Move);
            textBox_ConfigReg_Bit6.MouseMove += new MouseEventHandler(ConfigReg_Bit6_Move);
            textBox_ConfigReg_Bit5.MouseMove += new MouseEventHandler(ConfigReg_Bit5_Move);
            textBox_ConfigReg_Bit4.MouseMove += new MouseEventHandler(ConfigReg_Bit4_Move);
            textBox_ConfigReg_Bit3.MouseMove += new MouseEventHandler(ConfigReg_Bit3_Move);
            textBox_ConfigReg_Bit2.MouseMove += new MouseEventHandler(ConfigReg_Bit2_Move);
            textBox_ConfigReg_Bit1.MouseMove += new MouseEventHandler(ConfigReg_Bit1_Move);
            textBox_ConfigReg_Bit0.MouseMove += new MouseEventHandler(ConfigReg_Bit0_Move);
            #endregion ConfigReg Register Events

            #region TriggerEvent Tooltips
            // Trigger Event
            textBox_TriggerEvent_Bit7.MouseClick += new MouseEventHandler(TriggerEvent_Bit7_Click);
            // Although the region is labelled as tooltips, each of the eight Trigger Event bits is
            // clickable as well as hoverable. The pattern matches the Config register: eight Click
            // subscriptions first, then eight Move subscriptions.
            textBox_TriggerEvent_Bit6.MouseClick += new MouseEventHandler(TriggerEvent_Bit6_Click);
            textBox_TriggerEvent_Bit5.MouseClick += new MouseEventHandler(TriggerEvent_Bit5_Click);
            textBox_TriggerEvent_Bit4.MouseClick += new MouseEventHandler(TriggerEvent_Bit4_Click);
            textBox_TriggerEvent_Bit3.MouseClick += new MouseEventHandler(TriggerEvent_Bit3_Click);
            textBox_TriggerEvent_Bit2.MouseClick += new MouseEventHandler(TriggerEvent_Bit2_Click);
            textBox_TriggerEvent_Bit1.MouseClick += new MouseEventHandler(TriggerEvent_Bit1_Click);
            textBox_TriggerEvent_Bit0.MouseClick += new MouseEventHandler(TriggerEvent_Bit0_Click);

            // Hover handlers for the same eight Trigger Event boxes.
            textBox_TriggerEvent_Bit7.MouseMove += new MouseEventHandler(TriggerEvent_Bit7_Move);
            textBox_TriggerEvent_Bit6.MouseMove += new MouseEventHandler(TriggerEvent_Bit6_Move);
            textBox_TriggerEvent_Bit5.MouseMove += new MouseEventHandler(TriggerEvent_Bit5_Move);
            textBox_TriggerEvent_Bit4.MouseMove += new MouseEventHandler(TriggerEvent_Bit4_Move);
            textBox_TriggerEvent_Bit3.MouseMove += new MouseEventHandler(TriggerEvent_Bit3_Move);
            textBox_TriggerEvent_Bit2.MouseMove += new MouseEventHandler(TriggerEvent_Bit2_Move);
            textBox_TriggerEvent_Bit1.MouseMove += new MouseEventHandler(TriggerEvent_Bit1_Move);
            textBox_TriggerEvent_Bit0.MouseMove += new MouseEventHandler(TriggerEvent_Bit0_Move);
            #endregion TriggerEvent Tooltips

            #region FifoSetup Tooltips
            // FIFO SETUP
            textBox_FifoSetupReg_Bit4.MouseClick += new MouseEventHandler(FifoSetup_Bit4_Click);
            // In FIFO setup only bit 4 takes a click. Bits 7, 6 and 5 get hover handlers only.
            // Bits 3 to 0 share one box, textBox_FifoSetupReg_Bit3_0, paired with
            // FifoSetup_Bit3_Move. That shared box is also the first one reset in
            // Clear_ToolTip_Errors, while the single-bit FIFO setup boxes are not listed there.
            textBox_FifoSetupReg_Bit7.MouseMove += new MouseEventHandler(FifoSetup_Bit7_Move);
            textBox_FifoSetupReg_Bit6.MouseMove += new MouseEventHandler(FifoSetup_Bit6_Move);
            textBox_FifoSetupReg_Bit5.MouseMove += new MouseEventHandler(FifoSetup_Bit5_Move);
            textBox_FifoSetupReg_Bit4.MouseMove += new MouseEventHandler(FifoSetup_Bit4_Move);
            textBox_FifoSetupReg_Bit3_0.MouseMove += new MouseEventHandler(FifoSetup_Bit3_Move);
            #endregion FifoSetup Register Tooltips

            #region XYSamplingFreq Register Tooltips 0x23
            // XY Sampling Frequency
            textBox_XYSamplingFreq.MouseMove += new MouseEventHandler(XYSamplingFreq_Move);
            #endregion XYSamplingFreq Register Tooltips

            #region XSettling Register Tooltips 0x24
            // X Settling Time
            textBox_XSettling.MouseMove += new MouseEventHandler(XSettling_Move);
            #endregion XSettling Register Tooltips

            #region YSettling Register Tooltips 0x25
            // Y  Settling Time
            textBox_YSettling.MouseMove += new MouseEventHandler(YSettling_Move);
            #endregion YSettling Register Tooltips

            #region ZSettling Register Tooltips 0x26
            // Z  Settling Time
            textBox_ZSettling.MouseMove += new MouseEventHandler(ZSettling_Move);
            #endregion ZSettling Register Tooltips

            #region HorResolution Register Tooltips 0x27
            // Horizontal Resolution
            textBox_HorResolution.MouseMove += new MouseEventHandler(HorResolution_Move);
            #endregion HorResolution Register Tooltips

            #region VertResolution Register Tooltips 0x28
            // Vertical Resolution
            textBox_VertResolution.MouseMove += new MouseEventHandler(VertResolution_Move);
            #endregion VertResolution Register Tooltips

            #region SlideSteps Register Tooltips 0x29
            // Slide Steps
            textBox_SlideSteps.MouseMove += new MouseEventHandler(SlideSteps_Move);
            #endregion SlideSteps Register Tooltips

            #region XCalPointX Register Tooltips 0x2C,38,44
            // XCalPointX
            textBox_XCalPoint1.MouseMove += new MouseEventHandler(XCalPoint1_Move);
            // There are three calibration points, each with an X box and a Y box. The region
            // headers give the X addresses as 0x2C, 0x38 and 0x44, which are 12 apart. The
            // matching Y values sit two higher, at 0x2E, 0x3A and 0x46.
            textBox_XCalPoint2.MouseMove += new MouseEventHandler(XCalPoint2_Move);
            textBox_XCalPoint3.MouseMove += new MouseEventHandler(XCalPoint3_Move);
            #endregion XCalPointX Register Tooltips

            #region YCalPointX Register Tooltips 0x2E,3A,46
            // YCalPointX
            textBox_YCalPoint1.MouseMove += new MouseEventHandler(YCalPoint1_Move);
            // The Y boxes of the three calibration points are wired for hover only, like their X
            // counterparts.
            textBox_YCalPoint2.MouseMove += new MouseEventHandler(YCalPoint2_Move);
            textBox_YCalPoint3.MouseMove += new MouseEventHandler(YCalPoint3_Move);
            #endregion YCalPointX Register Tooltips

            #region XCal, YCal K Register Tooltips 0x36,42 
            // CalK
            textBox_XCalK.MouseMove += new MouseEventHandler(XCalK_Move);
            // One K value each for X and Y, at 0x36 and 0x42 per the region header. Both boxes are
            // also cleared in Clear_ToolTip_Errors.
            textBox_YCalK.MouseMove += new MouseEventHandler(YCalK_Move);
            #endregion XCal, YCal K Register Tooltips

            #region SystemConfig Tooltips
            // System Configuration
            textBox_SystemConfig_Bit5.MouseClick += new MouseEventHandler(SystemConfig_Bit5_Click);
            // In System Configuration only bits 5, 4 and 2 react to clicks. Bits 7, 6, 3, 1 and 0
            // are hover-only, even though all eight get a Move handler below.
            textBox_SystemConfig_Bit4.MouseClick += new MouseEventHandler(SystemConfig_Bit4_Click);
            textBox_SystemConfig_Bit2.MouseClick += new MouseEventHandler(SystemConfig_Bit2_Click);

            // Hover handlers for all eight System Configuration bits, including the three that
            // were also given click handlers.
            textBox_SystemConfig_Bit7.MouseMove += new MouseEventHandler(SystemConfig_Bit7_Move);
            textBox_SystemConfig_Bit6.MouseMove += new MouseEventHandler(SystemConfig_Bit6_Move);
            textBox_SystemConfig_Bit5.MouseMove += new MouseEventHandler(SystemConfig_Bit5_Move);
            textBox_SystemConfig_Bit4.MouseMove += new MouseEventHandler(SystemConfig_Bit4_Move);
            textBox_SystemConfig_Bit3.MouseMove += new MouseEventHandler(SystemConfig_Bit3_Move);
            textBox_SystemConfig_Bit2.MouseMove += new MouseEventHandler(SystemConfig_Bit2_Move);
            textBox_SystemConfig_Bit1.MouseMove += new MouseEventHandler(SystemConfig_Bit1_Move);
            textBox_SystemConfig_Bit0.MouseMove += new MouseEventHandler(SystemConfig_Bit0_Move);
            #endregion SystemConfig Tooltips

            #region TrackerRate Tooltips
            // Tracker Rate
            textBox_TrackerRate.MouseMove += new MouseEventHandler(TrackerRate_Move);
            #endregion TrackerRate Tooltips

            #region ResponseTime Tooltips
            // Response Time
            textBox_ResponseTime.MouseMove += new MouseEventHandler(ResponseTime_Move);
            #endregion ResponsTime Tooltips

            #region StuckTimeout Tooltips
            // Stuck Timeout
            textBox_StuckTimeout.MouseMove += new MouseEventHandler(StuckTimeout_Move);
            #endregion StuckTimeout Tooltips

            #region E0_E3_Sensitivity 
            // E0,E1,E2,E3 Sensitivity
            textBox_E0_Sensitivity.MouseMove += new MouseEventHandler(E0_Sensitivity_Move);
            // One box per electrode sensitivity, E0 to E3, each hover-only. All four also appear
            // in Clear_ToolTip_Errors.
            textBox_E1_Sensitivity.MouseMove += new MouseEventHandler(E1_Sensitivity_Move);
            textBox_E2_Sensitivity.MouseMove += new MouseEventHandler(E2_Sensitivity_Move);
            textBox_E3_Sensitivity.MouseMove += new MouseEventHandler(E3_Sensitivity_Move);
            #endregion E0_E3_Sensitivity

            #region Electrode Enabler Tooltips
            // Electrode Enabler
            textBox_ElectrodeEnabler_Bit7.MouseClick += new MouseEventHandler(ElectrodeEnabler_Bit7_Click);
            // Every Electrode Enabler bit, 7 down to 0, gets a click handler, matching the Config
            // and Trigger Event groups.
            textBox_ElectrodeEnabler_Bit6.MouseClick += new MouseEventHandler(ElectrodeEnabler_Bit6_Click);
            textBox_ElectrodeEnabler_Bit5.MouseClick += new MouseEventHandler(ElectrodeEnabler_Bit5_Click);
            textBox_ElectrodeEnabler_Bit4.MouseClick += new MouseEventHandler(ElectrodeEnabler_Bit4_Click);
            textBox_ElectrodeEnabler_Bit3.MouseClick += new MouseEventHandler(ElectrodeEnabler_Bit3_Click);
            textBox_ElectrodeEnabler_Bit2.MouseClick += new MouseEventHandler(ElectrodeEnabler_Bit2_Click);
            textBox_ElectrodeEnabler_Bit1.MouseClick += new MouseEventHandler(ElectrodeEnabler_Bit1_Click);
            textBox_ElectrodeEnabler_Bit0.MouseClick += new MouseEventHandler(ElectrodeEnabler_Bit0_Click);

            // Hover handlers for the same eight Electrode Enabler boxes.
            textBox_ElectrodeEnabler_Bit7.MouseMove += new MouseEventHandler(ElectrodeEnabler_Bit7_Move);
            textBox_ElectrodeEnabler_Bit6.MouseMove += new MouseEventHandler(ElectrodeEnabler_Bit6_Move);
            textBox_ElectrodeEnabler_Bit5.MouseMove += new MouseEventHandler(ElectrodeEnabler_Bit5_Move);
            textBox_ElectrodeEnabler_Bit4.MouseMove += new MouseEventHandler(ElectrodeEnabler_Bit4_Move);
            textBox_ElectrodeEnabler_Bit3.MouseMove += new MouseEventHandler(ElectrodeEnabler_Bit3_Move);
            textBox_ElectrodeEnabler_Bit2.MouseMove += new MouseEventHandler(ElectrodeEnabler_Bit2_Move);
            textBox_ElectrodeEnabler_Bit1.MouseMove += new MouseEventHandler(ElectrodeEnabler_Bit1_Move);
            textBox_ElectrodeEnabler_Bit0.MouseMove += new MouseEventHandler(ElectrodeEnabler_Bit0_Move);
            #endregion Electrode Enabler Tooltips

            #region Long Press Electrode - Sensitivty Tooltips
            // Long Press Electrode - Sensitivity
            textBox_LP_ScanPeriod.MouseMove += new MouseEventHandler(LP_ScanPeriod_Move);
            // The long-press settings (scan period, electrode, sensitivity) are three separate
            // value boxes, each hover-only. All three are reset in Clear_ToolTip_Errors.
            textBox_LP_Electrode.MouseMove += new MouseEventHandler(LP_Electrode_Move);
            textBox_LP_Sensitivity.MouseMove += new MouseEventHandler(LP_Sensitivity_Move);
            #endregion Long Press Electrode - Sensitivty Tooltips

            #region Gesture Events Tooltips
            // Gesture Events
            textBox_GestureEvents_Bit4.MouseClick += new MouseEventHandler(GestureEvents_Bit4_Click);
            // Gesture Events take clicks on bits 4 down to 0 only. Bits 7, 6 and 5 are hover-only.
            textBox_GestureEvents_Bit3.MouseClick += new MouseEventHandler(GestureEvents_Bit3_Click);
            textBox_GestureEvents_Bit2.MouseClick += new MouseEventHandler(GestureEvents_Bit2_Click);
            textBox_GestureEvents_Bit1.MouseClick += new MouseEventHandler(GestureEvents_Bit1_Click);
            textBox_GestureEvents_Bit0.MouseClick += new MouseEventHandler(GestureEvents_Bit0_Click);

            // Hover handlers for all eight Gesture Events bits, including the five clickable ones.
            textBox_GestureEvents_Bit7.MouseMove += new MouseEventHandler(GestureEvents_Bit7_Move);
            textBox_GestureEvents_Bit6.MouseMove += new MouseEventHandler(GestureEvents_Bit6_Move);
            textBox_GestureEvents_Bit5.MouseMove += new MouseEventHandler(GestureEvents_Bit5_Move);
            textBox_GestureEvents_Bit4.MouseMove += new MouseEventHandler(GestureEvents_Bit4_Move);
            textBox_GestureEvents_Bit3.MouseMove += new MouseEventHandler(GestureEvents_Bit3_Move);
            textBox_GestureEvents_Bit2.MouseMove += new MouseEventHandler(GestureEvents_Bit2_Move);
            textBox_GestureEvents_Bit1.MouseMove += new MouseEventHandler(GestureEvents_Bit1_Move);
            textBox_GestureEvents_Bit0.MouseMove += new MouseEventHandler(GestureEvents_Bit0_Move);
            #endregion Gesture Events Tooltips

            #region Auto Repeat and Max Touch Tooltips
            // Auto Repeat and Max Touch
            textBox_AutoRepeatRate.MouseMove += new MouseEventHandler(AutoRepeatRate_Move);
            // Auto-repeat rate, auto-repeat start and maximum touches are single value boxes,
            // hover-only, and each is cleared in Clear_ToolTip_Errors.
            textBox_AutoRepeatStart.MouseMove += new MouseEventHandler(AutoRepeatStart_Move);
            textBox_MaxTouches.MouseMove += new MouseEventHandler(MaxTouches_Move);
            #endregion Auto Repeat and Max Touch Tooltips

            #region Capactive Resolution Tooltips
            // Capactive Touch Resolution
            textBox_CapResolution.MouseMove += new MouseEventHandler(CapResolution_Move);
            #endregion Capactive Resolution Tooltips

        }
        /// <summary>
        /// Rebuilds the port list on each click of the combo box, so serial ports added after
        /// start-up appear. Assigning a new array replaces the bound list instead of merging with
        /// it, so a port that has disappeared drops out. The current selection may also move,
        /// because the combo box rebinds to the new data.
        /// </summary>
        private void comboBox_SelectPort_Click(object sender, EventArgs e)
        {
            comboBox_SelectPort.DataSource = SerialPort.GetPortNames();
        }

        /// <summary>
        /// Removes the error mark from each listed entry box by passing an empty message to
        /// BoxError.SetError, which on a WinForms ErrorProvider clears that control's indicator.
        /// Only value boxes and the shared FIFO setup field are listed; no single-bit box appears.
        /// A new entry box that can have an error set on it must be added here too, or its mark
        /// stays after a clear.
        /// </summary>
        private void Clear_ToolTip_Errors()
        {
            #region Fifo Box Errors
            BoxError.SetError(textBox_FifoSetupReg_Bit3_0, "");
            BoxError.SetError(textBox_XYSamplingFreq, "");
            BoxError.SetError(textBox_XSettling, "");
            BoxError.SetError(textBox_YSettling, "");
            BoxError.SetError(textBox_ZSettling, "");
            BoxError.SetError(textBox_HorResolution, "");
            BoxError.SetError(textBox_VertResolution, "");
            BoxError.SetError(textBox_SlideSteps, "");

            // Timing, sensitivity and long-press boxes, cleared in the same way as the FIFO and
            // sampling group above.
            BoxError.SetError(textBox_TrackerRate, "");
            BoxError.SetError(textBox_ResponseTime, "");
            BoxError.SetError(textBox_StuckTimeout, "");
            BoxError.SetError(textBox_E0_Sensitivity, "");
            BoxError.SetError(textBox_E1_Sensitivity, "");
            BoxError.SetError(textBox_E2_Sensitivity, "");
            BoxError.SetError(textBox_E3_Sensitivity, "");
            BoxError.SetError(textBox_LP_ScanPeriod, "");
            BoxError.SetError(textBox_LP_Electrode, "");
            BoxError.SetError(textBox_LP_Sensitivity, "");

            // Auto-repeat and maximum-touch boxes, matching the group wired for hover in
            // LoadDevices.
            BoxError.SetError(textBox_AutoRepeatRate, "");
            BoxError.SetError(textBox_AutoRepeatStart, "");
            BoxError.SetError(textBox_MaxTouches, "");

            // The capacitive resolution box is the only one of its group.
            BoxError.SetError(textBox_CapResolution, "");

            // Calibration points are cleared in X/Y pairs, point 1 through point 3, which covers
            // all six point boxes wired in LoadDevices.
            BoxError.SetError(textBox_XCalPoint1, "");
            BoxError.SetError(textBox_YCalPoint1, "");
            BoxError.SetError(textBox_XCalPoint2, "");
            BoxError.SetError(textBox_YCalPoint2, "");
            BoxError.SetError(textBox_XCalPoint3, "");
            BoxError.SetError(textBox_YCalPoint3, "");

            // The two K boxes finish the list; after this call none of the listed boxes shows an
            // error mark.
            BoxError.SetError(textBox_XCalK, "");
            BoxError.SetError(textBox_YCalK, "");
            #endregion Fifo Box Errors
        }

        /// <summary>
        /// Copies the Status/Error register into its eight bit boxes. Each call hands
        /// RefreshBitFieldsTextBox the full register value from MemoryMap.StatusError.Data plus one
        /// bit index, from 7 down to 0, and puts the returned string into that bit's box. Data is
        /// read fresh on each line, so MemoryMap must already hold the new value before this runs;
        /// the method itself reads nothing from the device. Because it writes Text on form
        /// controls, it must run on the thread that owns the form.
        /// </summary>
        private void RefreshStatusErrorBox()
        {
            // Error Reg 
            textBox_ErrorReg_Bit7.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 7);
            textBox_ErrorReg_Bit6.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 6);
            textBox_ErrorReg_Bit5.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 5);
            textBox_ErrorReg_Bit4.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 4);
            textBox_ErrorReg_Bit3.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 3);
            textBox_ErrorReg_Bit2.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 2);
            textBox_ErrorReg_Bit1.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 1);
            // Index 0 is the least significant bit. With Data equal to 0x81, binary 1000 0001,
            // this call and the bit-7 call are the only two that address set bits.
            textBox_ErrorReg_Bit0.Text = RefreshBitFieldsTextBox(MemoryMap.StatusError.Data, 0);
        }

        /// <summary>
        /// Same pattern as RefreshStatusErrorBox, for Status Reg 1: eight calls, bit 7 down to bit
        /// 0, each reading MemoryMap.StatusReg1.Data. Neither refresh method calls the other. A
        /// caller that wants both registers current must call both after MemoryMap has been
        /// updated, and on the form's own thread.
        /// </summary>
        private void RefreshStatusReg1Box()
        {
            textBox_StatusReg1_Bit7.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 7);
            textBox_StatusReg1_Bit6.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 6);
            textBox_StatusReg1_Bit5.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 5);
            textBox_StatusReg1_Bit4.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 4);
            textBox_StatusReg1_Bit3.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 3);
            textBox_StatusReg1_Bit2.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 2);
            textBox_StatusReg1_Bit1.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 1);
            textBox_StatusReg1_Bit0.Text = RefreshBitFieldsTextBox(MemoryMap.StatusReg1.Data, 0);
        } 
    }
}
