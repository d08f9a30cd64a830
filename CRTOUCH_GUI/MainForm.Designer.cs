using System;
using System.Windows.Forms;

namespace CRTOUCH_GUI
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.button_Help1 = new System.Windows.Forms.Button();
			this.comboBox_SelectPort = new System.Windows.Forms.ComboBox();
			this.label_SelectPort = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox_ComBaudrate = new System.Windows.Forms.TextBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label_Status_Touch = new System.Windows.Forms.Label();
			this.groupBox_ConfigurationReg = new System.Windows.Forms.GroupBox();
			this.textBox_SlideSteps = new System.Windows.Forms.TextBox();
			this.label_SlideSteps = new System.Windows.Forms.Label();
			this.textBox_VertResolution = new System.Windows.Forms.TextBox();
			this.textBox_HorResolution = new System.Windows.Forms.TextBox();
			this.label_VerResolution = new System.Windows.Forms.Label();
			this.label_HorResolution = new System.Windows.Forms.Label();
			this.label_Title_ConfigReg = new System.Windows.Forms.Label();
			this.textBox_XSettling = new System.Windows.Forms.TextBox();
			this.label_ConfigReg = new System.Windows.Forms.Label();
			this.textBox_ConfigReg_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_ConfigReg_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_ConfigReg_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_ConfigReg_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_ConfigReg_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_ConfigReg_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_ConfigReg_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_ConfigReg_Bit0 = new System.Windows.Forms.TextBox();
			this.label_FifoSetup = new System.Windows.Forms.Label();
			this.textBox_FifoSetupReg_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_FifoSetupReg_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_FifoSetupReg_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_FifoSetupReg_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_FifoSetupReg_Bit3_0 = new System.Windows.Forms.TextBox();
			this.label_YSettling = new System.Windows.Forms.Label();
			this.textBox_YSettling = new System.Windows.Forms.TextBox();
			this.label_ZSettling = new System.Windows.Forms.Label();
			this.textBox_ZSettling = new System.Windows.Forms.TextBox();
			this.label_XSettling = new System.Windows.Forms.Label();
			this.textBox_XYSamplingFreq = new System.Windows.Forms.TextBox();
			this.label_XYSamplingFreq = new System.Windows.Forms.Label();
			this.label_TriggerEvents = new System.Windows.Forms.Label();
			this.textBox_TriggerEvent_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_TriggerEvent_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_TriggerEvent_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_TriggerEvent_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_TriggerEvent_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_TriggerEvent_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_TriggerEvent_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_TriggerEvent_Bit0 = new System.Windows.Forms.TextBox();
			this.groupBox_StatusReg = new System.Windows.Forms.GroupBox();
			this.textBox_ZoomSize = new System.Windows.Forms.TextBox();
			this.label_ZoomSize = new System.Windows.Forms.Label();
			this.textBox_RotateAngle = new System.Windows.Forms.TextBox();
			this.label_RotateAngle = new System.Windows.Forms.Label();
			this.textBox_SlideDisplacement = new System.Windows.Forms.TextBox();
			this.label_SlideDisplacement = new System.Windows.Forms.Label();
			this.textBox_YCoordinate = new System.Windows.Forms.TextBox();
			this.label_StatusReg1 = new System.Windows.Forms.Label();
			this.label_TitleStatusReg = new System.Windows.Forms.Label();
			this.label_StatusReg2 = new System.Windows.Forms.Label();
			this.textBox_StatusReg1_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg1_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg1_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg1_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg1_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg1_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg1_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg1_Bit0 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg2_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg2_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg2_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg2_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg2_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg2_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg2_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_StatusReg2_Bit0 = new System.Windows.Forms.TextBox();
			this.label_FifoStatus = new System.Windows.Forms.Label();
			this.textBox_FifoStatusReg_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_FifoStatusReg_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_FifoStatusReg_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_FifoStatusReg_Bit4_0 = new System.Windows.Forms.TextBox();
			this.label_YCoordinate = new System.Windows.Forms.Label();
			this.label_Pressure = new System.Windows.Forms.Label();
			this.textBox_Pressure = new System.Windows.Forms.TextBox();
			this.textBox_XCoordinate = new System.Windows.Forms.TextBox();
			this.label_XCoordinate = new System.Windows.Forms.Label();
			this.label_UartBaudrate = new System.Windows.Forms.Label();
			this.textBox_UartBaudrate = new System.Windows.Forms.TextBox();
			this.label_StatusErrorReg = new System.Windows.Forms.Label();
			this.textBox_ErrorReg_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_ErrorReg_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_ErrorReg_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_ErrorReg_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_ErrorReg_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_ErrorReg_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_ErrorReg_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_ErrorReg_Bit0 = new System.Windows.Forms.TextBox();
			this.label_FIFO_YCoord = new System.Windows.Forms.Label();
			this.textBox_FIFO_YCoord = new System.Windows.Forms.TextBox();
			this.label_FIFO_Pressure = new System.Windows.Forms.Label();
			this.textBox_FIFO_Pressure = new System.Windows.Forms.TextBox();
			this.textBox_FIFO_XCoord = new System.Windows.Forms.TextBox();
			this.label_FIFO_XCoord = new System.Windows.Forms.Label();
			this.label_DeviceID = new System.Windows.Forms.Label();
			this.textBox_DeviceID = new System.Windows.Forms.TextBox();
			this.button_Read_Touch = new System.Windows.Forms.Button();
			this.button_Change_Touch = new System.Windows.Forms.Button();
			this.button_Help2 = new System.Windows.Forms.Button();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.label_Status_TSS = new System.Windows.Forms.Label();
			this.button_Read_TSS = new System.Windows.Forms.Button();
			this.button_Change_TSS = new System.Windows.Forms.Button();
			this.groupBox_TSSConfigReg = new System.Windows.Forms.GroupBox();
			this.label_CapResolution = new System.Windows.Forms.Label();
			this.textBox_CapResolution = new System.Windows.Forms.TextBox();
			this.label_LP_ExSensitivity = new System.Windows.Forms.Label();
			this.label_LP_Electrode = new System.Windows.Forms.Label();
			this.textBox_LP_Sensitivity = new System.Windows.Forms.TextBox();
			this.textBox_LP_Electrode = new System.Windows.Forms.TextBox();
			this.textBox_LP_ScanPeriod = new System.Windows.Forms.TextBox();
			this.label_LP_ScanPeriod = new System.Windows.Forms.Label();
			this.textBox_E3_Sensitivity = new System.Windows.Forms.TextBox();
			this.textBox_E2_Sensitivity = new System.Windows.Forms.TextBox();
			this.textBox_E1_Sensitivity = new System.Windows.Forms.TextBox();
			this.textBox_E0_Sensitivity = new System.Windows.Forms.TextBox();
			this.label_E3_Sens = new System.Windows.Forms.Label();
			this.label_E2_Sens = new System.Windows.Forms.Label();
			this.label_E1_Sens = new System.Windows.Forms.Label();
			this.label_E0_Sens = new System.Windows.Forms.Label();
			this.label_Title_TSSConfigReg = new System.Windows.Forms.Label();
			this.textBox_TrackerRate = new System.Windows.Forms.TextBox();
			this.label_TSSSystemConfig = new System.Windows.Forms.Label();
			this.textBox_SystemConfig_Bit7 = new System.Windows.Forms.TextBox();
			this.label_MaxTouches = new System.Windows.Forms.Label();
			this.textBox_SystemConfig_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_MaxTouches = new System.Windows.Forms.TextBox();
			this.textBox_SystemConfig_Bit5 = new System.Windows.Forms.TextBox();
			this.label_AutoRepeatStart = new System.Windows.Forms.Label();
			this.textBox_SystemConfig_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_AutoRepeatStart = new System.Windows.Forms.TextBox();
			this.textBox_SystemConfig_Bit3 = new System.Windows.Forms.TextBox();
			this.label_AutoRepeatRate = new System.Windows.Forms.Label();
			this.textBox_SystemConfig_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_AutoRepeatRate = new System.Windows.Forms.TextBox();
			this.textBox_SystemConfig_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_GestureEvents_Bit0 = new System.Windows.Forms.TextBox();
			this.textBox_SystemConfig_Bit0 = new System.Windows.Forms.TextBox();
			this.textBox_GestureEvents_Bit1 = new System.Windows.Forms.TextBox();
			this.label_TrackerRate = new System.Windows.Forms.Label();
			this.textBox_GestureEvents_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_ResponseTime = new System.Windows.Forms.TextBox();
			this.textBox_GestureEvents_Bit3 = new System.Windows.Forms.TextBox();
			this.label_ResponseTime = new System.Windows.Forms.Label();
			this.textBox_GestureEvents_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_StuckTimeout = new System.Windows.Forms.TextBox();
			this.textBox_GestureEvents_Bit5 = new System.Windows.Forms.TextBox();
			this.label_Stucktimeout = new System.Windows.Forms.Label();
			this.textBox_GestureEvents_Bit6 = new System.Windows.Forms.TextBox();
			this.label_ElectrodeEnablers = new System.Windows.Forms.Label();
			this.textBox_GestureEvents_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeEnabler_Bit7 = new System.Windows.Forms.TextBox();
			this.label_GestureEvents = new System.Windows.Forms.Label();
			this.textBox_ElectrodeEnabler_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeEnabler_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeEnabler_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeEnabler_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeEnabler_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeEnabler_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeEnabler_Bit0 = new System.Windows.Forms.TextBox();
			this.groupBox_TSSStatusReg = new System.Windows.Forms.GroupBox();
			this.label_ElectrodeStatus = new System.Windows.Forms.Label();
			this.textBox_ElectrodeStatus_Bit7 = new System.Windows.Forms.TextBox();
			this.label_Title_TSSStatusReg = new System.Windows.Forms.Label();
			this.textBox_ElectrodeStatus_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeStatus_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeStatus_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeStatus_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeStatus_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeStatus_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeStatus_Bit0 = new System.Windows.Forms.TextBox();
			this.label_TouchFaults = new System.Windows.Forms.Label();
			this.textBox_TouchFaults_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_TouchFaults_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_TouchFaults_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_TouchFaults_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_TouchFaults_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_TouchFaults_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_TouchFaults_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_TouchFaults_Bit0 = new System.Windows.Forms.TextBox();
			this.label_DynamicStatus = new System.Windows.Forms.Label();
			this.textBox_DynamicStatus_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_DynamicStatus_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_DynamicStatus_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_DynamicStatus_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_DynamicStatus_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_DynamicStatus_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_DynamicStatus_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_DynamicStatus_Bit0 = new System.Windows.Forms.TextBox();
			this.label_StaticStatus = new System.Windows.Forms.Label();
			this.textBox_StaticStatus_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_StaticStatus_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_StaticStatus_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_StaticStatus_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_StaticStatus_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_StaticStatus_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_StaticStatus_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_StaticStatus_Bit0 = new System.Windows.Forms.TextBox();
			this.label_ElectrodesFIFO = new System.Windows.Forms.Label();
			this.textBox_ElectrodeFIFO_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeFIFO_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeFIFO_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeFIFO_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeFIFO_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeFIFO_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeFIFO_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_ElectrodeFIFO_Bit0 = new System.Windows.Forms.TextBox();
			this.button_Help3 = new System.Windows.Forms.Button();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label_CalibrationImage = new System.Windows.Forms.Label();
			this.groupBox_Calibration = new System.Windows.Forms.GroupBox();
			this.label_CalibrationDescription02 = new System.Windows.Forms.Label();
			this.label_CalibrationResult = new System.Windows.Forms.Label();
			this.radioBtn_TwoTouchPoints = new System.Windows.Forms.RadioButton();
			this.radioBtn_OneTouchPoint = new System.Windows.Forms.RadioButton();
			this.button_stop_calibration = new System.Windows.Forms.Button();
			this.button_Calibrate = new System.Windows.Forms.Button();
			this.label_Title_Calibration = new System.Windows.Forms.Label();
			this.label_Status_Cal = new System.Windows.Forms.Label();
			this.groupBox_CalibrationPoints = new System.Windows.Forms.GroupBox();
			this.label_CalibrationDescription01 = new System.Windows.Forms.Label();
			this.label_Title_Cal_points = new System.Windows.Forms.Label();
			this.textBox_XCalPoint1 = new System.Windows.Forms.TextBox();
			this.label_XCalPoint1 = new System.Windows.Forms.Label();
			this.button_Read_Cal = new System.Windows.Forms.Button();
			this.label_XCalPoint2 = new System.Windows.Forms.Label();
			this.button_Change_Cal = new System.Windows.Forms.Button();
			this.textBox_XCalPoint2 = new System.Windows.Forms.TextBox();
			this.label_XCalPoint3 = new System.Windows.Forms.Label();
			this.textBox_YCalK = new System.Windows.Forms.TextBox();
			this.textBox_XCalPoint3 = new System.Windows.Forms.TextBox();
			this.label_YCalK = new System.Windows.Forms.Label();
			this.label_YCalPoint1 = new System.Windows.Forms.Label();
			this.textBox_XCalK = new System.Windows.Forms.TextBox();
			this.textBox_YCalPoint1 = new System.Windows.Forms.TextBox();
			this.label_XCalK = new System.Windows.Forms.Label();
			this.label_YCalPoint2 = new System.Windows.Forms.Label();
			this.textBox_YCalPoint3 = new System.Windows.Forms.TextBox();
			this.textBox_YCalPoint2 = new System.Windows.Forms.TextBox();
			this.label_YCalPoint3 = new System.Windows.Forms.Label();
			this.button_Help4 = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.button_Help5 = new System.Windows.Forms.Button();
			this.button_StartLog = new System.Windows.Forms.Button();
			this.button_StopLog = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel_LogoEVDERIA1 = new System.Windows.Forms.Panel();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.panel_LogoEVDERIA2 = new System.Windows.Forms.Panel();
			this.checkBox_Relative_Pos_En = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox_RefreshRegisters_En = new System.Windows.Forms.CheckBox();
			this.label28 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.textBox_Refresh_ElectrodeStatus_Bit7 = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.textBox_Refresh_ElectrodeStatus_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeStatus_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeStatus_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeStatus_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeStatus_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeStatus_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeStatus_Bit0 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.textBox_Refresh_TouchFaults_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_TouchFaults_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_TouchFaults_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_TouchFaults_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_TouchFaults_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_TouchFaults_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_TouchFaults_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_TouchFaults_Bit0 = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.textBox_Refresh_DynamicStatus_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_DynamicStatus_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_DynamicStatus_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_DynamicStatus_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_DynamicStatus_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_DynamicStatus_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_DynamicStatus_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_DynamicStatus_Bit0 = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.textBox_Refresh_StaticStatus_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StaticStatus_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StaticStatus_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StaticStatus_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StaticStatus_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StaticStatus_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StaticStatus_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StaticStatus_Bit0 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.textBox_Refresh_ElectrodeFIFO_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeFIFO_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeFIFO_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeFIFO_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeFIFO_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeFIFO_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeFIFO_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ElectrodeFIFO_Bit0 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBox_Refresh_ZoomSize = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox_Refresh_RotateAngle = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBox_Refresh_SlideDisplacement = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBox_Refresh_YCoordinate = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox_Refresh_StatusReg1_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg1_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg1_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg1_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg1_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg1_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg1_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg1_Bit0 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg2_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg2_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg2_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg2_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg2_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg2_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg2_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_StatusReg2_Bit0 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBox_Refresh_FifoStatusReg_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_FifoStatusReg_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_FifoStatusReg_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_FifoStatusReg_Bit4_0 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.textBox_Refresh_Pressure = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_XCoordinate = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.textBox_Refresh_ErrorReg_Bit7 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ErrorReg_Bit6 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ErrorReg_Bit5 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ErrorReg_Bit4 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ErrorReg_Bit3 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ErrorReg_Bit2 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ErrorReg_Bit1 = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_ErrorReg_Bit0 = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.textBox_Refresh_FIFO_YCoord = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.textBox_Refresh_FIFO_Pressure = new System.Windows.Forms.TextBox();
			this.textBox_Refresh_FIFO_XCoord = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.button_Help6 = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label_Ypos = new System.Windows.Forms.Label();
			this.label_Xpos = new System.Windows.Forms.Label();
			this.button_Disable = new System.Windows.Forms.Button();
			this.button_Enable = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox_ConfigurationReg.SuspendLayout();
			this.groupBox_StatusReg.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.groupBox_TSSConfigReg.SuspendLayout();
			this.groupBox_TSSStatusReg.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox_Calibration.SuspendLayout();
			this.groupBox_CalibrationPoints.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// tabControl1
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(1, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(618, 653);
			this.tabControl1.TabIndex = 0;
			// tabPage6
			this.tabPage6.BackColor = System.Drawing.Color.White;
			this.tabPage6.Controls.Add(this.button_Help1);
			this.tabPage6.Controls.Add(this.comboBox_SelectPort);
			this.tabPage6.Controls.Add(this.label_SelectPort);
			this.tabPage6.Controls.Add(this.label5);
			this.tabPage6.Controls.Add(this.textBox_ComBaudrate);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(610, 627);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "Port Settings";
			// button_Help1
			this.button_Help1.Image = ((System.Drawing.Image)(resources.GetObject("button_Help1.Image")));
			this.button_Help1.Location = new System.Drawing.Point(568, 8);
			this.button_Help1.Name = "button_Help1";
			this.button_Help1.Size = new System.Drawing.Size(36, 35);
			this.button_Help1.TabIndex = 3;
			this.button_Help1.UseVisualStyleBackColor = true;
			this.button_Help1.Click += new System.EventHandler(this.button_Help1_Click);
			// comboBox_SelectPort
			this.comboBox_SelectPort.FormattingEnabled = true;
			this.comboBox_SelectPort.Location = new System.Drawing.Point(116, 41);
			this.comboBox_SelectPort.Name = "comboBox_SelectPort";
			this.comboBox_SelectPort.Size = new System.Drawing.Size(118, 21);
			this.comboBox_SelectPort.TabIndex = 1;
			this.comboBox_SelectPort.Click += new System.EventHandler(this.comboBox_SelectPort_Click);
			// label_SelectPort
			this.label_SelectPort.AutoSize = true;
			this.label_SelectPort.Location = new System.Drawing.Point(18, 44);
			this.label_SelectPort.Name = "label_SelectPort";
			this.label_SelectPort.Size = new System.Drawing.Size(86, 13);
			this.label_SelectPort.TabIndex = 207;
			this.label_SelectPort.Text = "Select COM Port";
			// label5
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(54, 86);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(50, 13);
			this.label5.TabIndex = 206;
			this.label5.Text = "Baudrate";
			// textBox_ComBaudrate
			this.textBox_ComBaudrate.Location = new System.Drawing.Point(116, 83);
			this.textBox_ComBaudrate.Name = "textBox_ComBaudrate";
			this.textBox_ComBaudrate.Size = new System.Drawing.Size(118, 20);
			this.textBox_ComBaudrate.TabIndex = 2;
			this.textBox_ComBaudrate.Text = "115200";
			this.textBox_ComBaudrate.TextChanged += new System.EventHandler(this.textBox_ComBaudrate_TextChanged);
			// tabPage1
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.label_Status_Touch);
			this.tabPage1.Controls.Add(this.groupBox_ConfigurationReg);
			this.tabPage1.Controls.Add(this.groupBox_StatusReg);
			this.tabPage1.Controls.Add(this.button_Read_Touch);
			this.tabPage1.Controls.Add(this.button_Change_Touch);
			this.tabPage1.Controls.Add(this.button_Help2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(610, 627);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Resistive Configuration";
			// label_Status_Touch
			this.label_Status_Touch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Status_Touch.Location = new System.Drawing.Point(352, 553);
			this.label_Status_Touch.Name = "label_Status_Touch";
			this.label_Status_Touch.Size = new System.Drawing.Size(226, 22);
			this.label_Status_Touch.TabIndex = 200;
			this.label_Status_Touch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// groupBox_ConfigurationReg
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_SlideSteps);
			this.groupBox_ConfigurationReg.Controls.Add(this.label_SlideSteps);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_VertResolution);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_HorResolution);
			this.groupBox_ConfigurationReg.Controls.Add(this.label_VerResolution);
			this.groupBox_ConfigurationReg.Controls.Add(this.label_HorResolution);
			this.groupBox_ConfigurationReg.Controls.Add(this.label_Title_ConfigReg);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_XSettling);
			this.groupBox_ConfigurationReg.Controls.Add(this.label_ConfigReg);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_ConfigReg_Bit7);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_ConfigReg_Bit6);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_ConfigReg_Bit5);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_ConfigReg_Bit4);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_ConfigReg_Bit3);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_ConfigReg_Bit2);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_ConfigReg_Bit1);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_ConfigReg_Bit0);
			this.groupBox_ConfigurationReg.Controls.Add(this.label_FifoSetup);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_FifoSetupReg_Bit7);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_FifoSetupReg_Bit6);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_FifoSetupReg_Bit5);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_FifoSetupReg_Bit4);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_FifoSetupReg_Bit3_0);
			this.groupBox_ConfigurationReg.Controls.Add(this.label_YSettling);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_YSettling);
			this.groupBox_ConfigurationReg.Controls.Add(this.label_ZSettling);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_ZSettling);
			this.groupBox_ConfigurationReg.Controls.Add(this.label_XSettling);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_XYSamplingFreq);
			this.groupBox_ConfigurationReg.Controls.Add(this.label_XYSamplingFreq);
			this.groupBox_ConfigurationReg.Controls.Add(this.label_TriggerEvents);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_TriggerEvent_Bit7);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_TriggerEvent_Bit6);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_TriggerEvent_Bit5);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_TriggerEvent_Bit4);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_TriggerEvent_Bit3);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_TriggerEvent_Bit2);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_TriggerEvent_Bit1);
			this.groupBox_ConfigurationReg.Controls.Add(this.textBox_TriggerEvent_Bit0);
			this.groupBox_ConfigurationReg.Location = new System.Drawing.Point(319, 62);
			this.groupBox_ConfigurationReg.Name = "groupBox_ConfigurationReg";
			this.groupBox_ConfigurationReg.Size = new System.Drawing.Size(285, 412);
			this.groupBox_ConfigurationReg.TabIndex = 198;
			this.groupBox_ConfigurationReg.TabStop = false;
			// 
			// textBox_SlideSteps
			// 
			this.textBox_SlideSteps.Location = new System.Drawing.Point(143, 375);
			this.textBox_SlideSteps.MaxLength = 3;
			this.textBox_SlideSteps.Name = "textBox_SlideSteps";
			this.textBox_SlideSteps.Size = new System.Drawing.Size(118, 20);
			this.textBox_SlideSteps.TabIndex = 28;
			this.textBox_SlideSteps.Text = "2";
			this.textBox_SlideSteps.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_SlideSteps);
			// 
			// label_SlideSteps
			// 
			this.label_SlideSteps.AutoSize = true;
			this.label_SlideSteps.Location = new System.Drawing.Point(71, 378);
			this.label_SlideSteps.Name = "label_SlideSteps";
			this.label_SlideSteps.Size = new System.Drawing.Size(60, 13);
			this.label_SlideSteps.TabIndex = 201;
			this.label_SlideSteps.Text = "Slide Steps";
			// 
			// textBox_VertResolution
			// 
			this.textBox_VertResolution.Location = new System.Drawing.Point(143, 340);
			this.textBox_VertResolution.MaxLength = 5;
			this.textBox_VertResolution.Name = "textBox_VertResolution";
			this.textBox_VertResolution.Size = new System.Drawing.Size(118, 20);
			this.textBox_VertResolution.TabIndex = 27;
			this.textBox_VertResolution.Text = "0";
			this.textBox_VertResolution.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_VertResolution);
			// 
			// textBox_HorResolution
			// 
			this.textBox_HorResolution.Location = new System.Drawing.Point(143, 304);
			this.textBox_HorResolution.MaxLength = 5;
			this.textBox_HorResolution.Name = "textBox_HorResolution";
			this.textBox_HorResolution.Size = new System.Drawing.Size(118, 20);
			this.textBox_HorResolution.TabIndex = 26;
			this.textBox_HorResolution.Text = "0";
			this.textBox_HorResolution.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_HorResolution);
			// 
			// label_VerResolution
			// 
			this.label_VerResolution.AutoSize = true;
			this.label_VerResolution.Location = new System.Drawing.Point(36, 343);
			this.label_VerResolution.Name = "label_VerResolution";
			this.label_VerResolution.Size = new System.Drawing.Size(95, 13);
			this.label_VerResolution.TabIndex = 198;
			this.label_VerResolution.Text = "Vertical Resolution";
			// 
			// label_HorResolution
			// 
			this.label_HorResolution.AutoSize = true;
			this.label_HorResolution.Location = new System.Drawing.Point(24, 307);
			this.label_HorResolution.Name = "label_HorResolution";
			this.label_HorResolution.Size = new System.Drawing.Size(107, 13);
			this.label_HorResolution.TabIndex = 197;
			this.label_HorResolution.Text = "Horizontal Resolution";
			// 
			// label_Title_ConfigReg
			// 
			this.label_Title_ConfigReg.AutoSize = true;
			this.label_Title_ConfigReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Title_ConfigReg.Location = new System.Drawing.Point(3, 9);
			this.label_Title_ConfigReg.Name = "label_Title_ConfigReg";
			this.label_Title_ConfigReg.Size = new System.Drawing.Size(237, 25);
			this.label_Title_ConfigReg.TabIndex = 196;
			this.label_Title_ConfigReg.Text = "Configuration Registers";
			// 
			// textBox_XSettling
			// 
			this.textBox_XSettling.Location = new System.Drawing.Point(143, 197);
			this.textBox_XSettling.MaxLength = 5;
			this.textBox_XSettling.Name = "textBox_XSettling";
			this.textBox_XSettling.Size = new System.Drawing.Size(118, 20);
			this.textBox_XSettling.TabIndex = 23;
			this.textBox_XSettling.Text = "0";
			this.textBox_XSettling.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_XSettling);
			// 
			// label_ConfigReg
			// 
			this.label_ConfigReg.AutoSize = true;
			this.label_ConfigReg.Location = new System.Drawing.Point(21, 58);
			this.label_ConfigReg.Name = "label_ConfigReg";
			this.label_ConfigReg.Size = new System.Drawing.Size(111, 13);
			this.label_ConfigReg.TabIndex = 32;
			this.label_ConfigReg.Text = "Configuration Register";
			// 
			// textBox_ConfigReg_Bit7
			// 
			this.textBox_ConfigReg_Bit7.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ConfigReg_Bit7.Location = new System.Drawing.Point(143, 55);
			this.textBox_ConfigReg_Bit7.Name = "textBox_ConfigReg_Bit7";
			this.textBox_ConfigReg_Bit7.ReadOnly = true;
			this.textBox_ConfigReg_Bit7.Size = new System.Drawing.Size(13, 20);
			this.textBox_ConfigReg_Bit7.TabIndex = 1;
			this.textBox_ConfigReg_Bit7.Text = "0";
			// 
			// textBox_ConfigReg_Bit6
			// 
			this.textBox_ConfigReg_Bit6.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ConfigReg_Bit6.Location = new System.Drawing.Point(158, 55);
			this.textBox_ConfigReg_Bit6.Name = "textBox_ConfigReg_Bit6";
			this.textBox_ConfigReg_Bit6.ReadOnly = true;
			this.textBox_ConfigReg_Bit6.Size = new System.Drawing.Size(13, 20);
			this.textBox_ConfigReg_Bit6.TabIndex = 2;
			this.textBox_ConfigReg_Bit6.Text = "0";
			// 
			// textBox_ConfigReg_Bit5
			// 
			this.textBox_ConfigReg_Bit5.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ConfigReg_Bit5.Location = new System.Drawing.Point(173, 55);
			this.textBox_ConfigReg_Bit5.Name = "textBox_ConfigReg_Bit5";
			this.textBox_ConfigReg_Bit5.ReadOnly = true;
			this.textBox_ConfigReg_Bit5.Size = new System.Drawing.Size(13, 20);
			this.textBox_ConfigReg_Bit5.TabIndex = 3;
			this.textBox_ConfigReg_Bit5.Text = "0";
			// 
			// textBox_ConfigReg_Bit4
			// 
			this.textBox_ConfigReg_Bit4.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ConfigReg_Bit4.Location = new System.Drawing.Point(188, 55);
			this.textBox_ConfigReg_Bit4.Name = "textBox_ConfigReg_Bit4";
			this.textBox_ConfigReg_Bit4.ReadOnly = true;
			this.textBox_ConfigReg_Bit4.Size = new System.Drawing.Size(13, 20);
			this.textBox_ConfigReg_Bit4.TabIndex = 4;
			this.textBox_ConfigReg_Bit4.Text = "0";
			// 
			// textBox_ConfigReg_Bit3
			// 
			this.textBox_ConfigReg_Bit3.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ConfigReg_Bit3.Location = new System.Drawing.Point(203, 55);
			this.textBox_ConfigReg_Bit3.Name = "textBox_ConfigReg_Bit3";
			this.textBox_ConfigReg_Bit3.ReadOnly = true;
			this.textBox_ConfigReg_Bit3.Size = new System.Drawing.Size(13, 20);
			this.textBox_ConfigReg_Bit3.TabIndex = 5;
			this.textBox_ConfigReg_Bit3.Text = "0";
			// 
			// textBox_ConfigReg_Bit2
			// 
			this.textBox_ConfigReg_Bit2.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ConfigReg_Bit2.Location = new System.Drawing.Point(218, 55);
			this.textBox_ConfigReg_Bit2.Name = "textBox_ConfigReg_Bit2";
			this.textBox_ConfigReg_Bit2.ReadOnly = true;
			this.textBox_ConfigReg_Bit2.Size = new System.Drawing.Size(13, 20);
			this.textBox_ConfigReg_Bit2.TabIndex = 6;
			this.textBox_ConfigReg_Bit2.Text = "0";
			// 
			// textBox_ConfigReg_Bit1
			// 
			this.textBox_ConfigReg_Bit1.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ConfigReg_Bit1.Location = new System.Drawing.Point(233, 55);
			this.textBox_ConfigReg_Bit1.Name = "textBox_ConfigReg_Bit1";
			this.textBox_ConfigReg_Bit1.ReadOnly = true;
			this.textBox_ConfigReg_Bit1.Size = new System.Drawing.Size(13, 20);
			this.textBox_ConfigReg_Bit1.TabIndex = 7;
			this.textBox_ConfigReg_Bit1.Text = "0";
			// 
			// textBox_ConfigReg_Bit0
			// 
			this.textBox_ConfigReg_Bit0.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ConfigReg_Bit0.Location = new System.Drawing.Point(248, 55);
			this.textBox_ConfigReg_Bit0.Name = "textBox_ConfigReg_Bit0";
			this.textBox_ConfigReg_Bit0.ReadOnly = true;
			this.textBox_ConfigReg_Bit0.Size = new System.Drawing.Size(13, 20);
			this.textBox_ConfigReg_Bit0.TabIndex = 8;
			this.textBox_ConfigReg_Bit0.Text = "0";
			// 
			// label_FifoSetup
			// 
			this.label_FifoSetup.AutoSize = true;
			this.label_FifoSetup.Location = new System.Drawing.Point(29, 125);
			this.label_FifoSetup.Name = "label_FifoSetup";
			this.label_FifoSetup.Size = new System.Drawing.Size(103, 13);
			this.label_FifoSetup.TabIndex = 50;
			this.label_FifoSetup.Text = "FIFO Setup Register";
			// 
			// textBox_FifoSetupReg_Bit7
			// 
			this.textBox_FifoSetupReg_Bit7.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_FifoSetupReg_Bit7.Location = new System.Drawing.Point(143, 125);
			this.textBox_FifoSetupReg_Bit7.Name = "textBox_FifoSetupReg_Bit7";
			this.textBox_FifoSetupReg_Bit7.ReadOnly = true;
			this.textBox_FifoSetupReg_Bit7.Size = new System.Drawing.Size(13, 20);
			this.textBox_FifoSetupReg_Bit7.TabIndex = 17;
			this.textBox_FifoSetupReg_Bit7.Text = "0";
			// 
			// textBox_FifoSetupReg_Bit6
			// 
			this.textBox_FifoSetupReg_Bit6.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_FifoSetupReg_Bit6.Location = new System.Drawing.Point(158, 125);
			this.textBox_FifoSetupReg_Bit6.Name = "textBox_FifoSetupReg_Bit6";
			this.textBox_FifoSetupReg_Bit6.ReadOnly = true;
			this.textBox_FifoSetupReg_Bit6.Size = new System.Drawing.Size(13, 20);
			this.textBox_FifoSetupReg_Bit6.TabIndex = 18;
			this.textBox_FifoSetupReg_Bit6.Text = "0";
			// 
			// textBox_FifoSetupReg_Bit5
			// 
			this.textBox_FifoSetupReg_Bit5.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_FifoSetupReg_Bit5.Location = new System.Drawing.Point(173, 125);
			this.textBox_FifoSetupReg_Bit5.Name = "textBox_FifoSetupReg_Bit5";
			this.textBox_FifoSetupReg_Bit5.ReadOnly = true;
			this.textBox_FifoSetupReg_Bit5.Size = new System.Drawing.Size(13, 20);
			this.textBox_FifoSetupReg_Bit5.TabIndex = 19;
			this.textBox_FifoSetupReg_Bit5.Text = "0";
			// 
			// textBox_FifoSetupReg_Bit4
			// 
			this.textBox_FifoSetupReg_Bit4.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_FifoSetupReg_Bit4.Location = new System.Drawing.Point(188, 125);
			this.textBox_FifoSetupReg_Bit4.Name = "textBox_FifoSetupReg_Bit4";
			this.textBox_FifoSetupReg_Bit4.ReadOnly = true;
			this.textBox_FifoSetupReg_Bit4.Size = new System.Drawing.Size(13, 20);
			this.textBox_FifoSetupReg_Bit4.TabIndex = 20;
			this.textBox_FifoSetupReg_Bit4.Text = "0";
			// 
			// textBox_FifoSetupReg_Bit3_0
			// 
			this.textBox_FifoSetupReg_Bit3_0.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_FifoSetupReg_Bit3_0.Location = new System.Drawing.Point(203, 125);
			this.textBox_FifoSetupReg_Bit3_0.MaxLength = 2;
			this.textBox_FifoSetupReg_Bit3_0.Name = "textBox_FifoSetupReg_Bit3_0";
			this.textBox_FifoSetupReg_Bit3_0.Size = new System.Drawing.Size(58, 20);
			this.textBox_FifoSetupReg_Bit3_0.TabIndex = 21;
			this.textBox_FifoSetupReg_Bit3_0.Text = "0";
			this.textBox_FifoSetupReg_Bit3_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_FifoSetupReg_Bit3_0.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_FifoSetupReg_Bit3_0);
			// 
			// label_YSettling
			// 
			this.label_YSettling.AutoSize = true;
			this.label_YSettling.Location = new System.Drawing.Point(21, 235);
			this.label_YSettling.Name = "label_YSettling";
			this.label_YSettling.Size = new System.Drawing.Size(110, 13);
			this.label_YSettling.TabIndex = 65;
			this.label_YSettling.Text = "Y Settling Time (usec)";
			// 
			// textBox_YSettling
			// 
			this.textBox_YSettling.Location = new System.Drawing.Point(143, 232);
			this.textBox_YSettling.MaxLength = 5;
			this.textBox_YSettling.Name = "textBox_YSettling";
			this.textBox_YSettling.Size = new System.Drawing.Size(118, 20);
			this.textBox_YSettling.TabIndex = 24;
			this.textBox_YSettling.Text = "0";
			this.textBox_YSettling.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_YSettling);
			// 
			// label_ZSettling
			// 
			this.label_ZSettling.AutoSize = true;
			this.label_ZSettling.Location = new System.Drawing.Point(21, 271);
			this.label_ZSettling.Name = "label_ZSettling";
			this.label_ZSettling.Size = new System.Drawing.Size(110, 13);
			this.label_ZSettling.TabIndex = 67;
			this.label_ZSettling.Text = "Z Settling Time (usec)";
			// 
			// textBox_ZSettling
			// 
			this.textBox_ZSettling.Location = new System.Drawing.Point(143, 268);
			this.textBox_ZSettling.MaxLength = 5;
			this.textBox_ZSettling.Name = "textBox_ZSettling";
			this.textBox_ZSettling.Size = new System.Drawing.Size(118, 20);
			this.textBox_ZSettling.TabIndex = 25;
			this.textBox_ZSettling.Text = "0";
			this.textBox_ZSettling.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_ZSettling);
			// 
			// label_XSettling
			// 
			this.label_XSettling.AutoSize = true;
			this.label_XSettling.Location = new System.Drawing.Point(21, 199);
			this.label_XSettling.Name = "label_XSettling";
			this.label_XSettling.Size = new System.Drawing.Size(110, 13);
			this.label_XSettling.TabIndex = 70;
			this.label_XSettling.Text = "X Settling Time (usec)";
			// 
			// textBox_XYSamplingFreq
			// 
			this.textBox_XYSamplingFreq.Location = new System.Drawing.Point(143, 161);
			this.textBox_XYSamplingFreq.MaxLength = 3;
			this.textBox_XYSamplingFreq.Name = "textBox_XYSamplingFreq";
			this.textBox_XYSamplingFreq.Size = new System.Drawing.Size(118, 20);
			this.textBox_XYSamplingFreq.TabIndex = 22;
			this.textBox_XYSamplingFreq.Text = "5";
			this.textBox_XYSamplingFreq.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_XYSamplingFreq);
			// 
			// label_XYSamplingFreq
			// 
			this.label_XYSamplingFreq.AutoSize = true;
			this.label_XYSamplingFreq.Location = new System.Drawing.Point(9, 164);
			this.label_XYSamplingFreq.Name = "label_XYSamplingFreq";
			this.label_XYSamplingFreq.Size = new System.Drawing.Size(122, 13);
			this.label_XYSamplingFreq.TabIndex = 74;
			this.label_XYSamplingFreq.Text = "XYSampling Freq (msec)";
			// 
			// label_TriggerEvents
			// 
			this.label_TriggerEvents.AutoSize = true;
			this.label_TriggerEvents.Location = new System.Drawing.Point(56, 92);
			this.label_TriggerEvents.Name = "label_TriggerEvents";
			this.label_TriggerEvents.Size = new System.Drawing.Size(76, 13);
			this.label_TriggerEvents.TabIndex = 137;
			this.label_TriggerEvents.Text = "Trigger Events";
			// 
			// textBox_TriggerEvent_Bit7
			// 
			this.textBox_TriggerEvent_Bit7.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_TriggerEvent_Bit7.Location = new System.Drawing.Point(143, 90);
			this.textBox_TriggerEvent_Bit7.Name = "textBox_TriggerEvent_Bit7";
			this.textBox_TriggerEvent_Bit7.ReadOnly = true;
			this.textBox_TriggerEvent_Bit7.Size = new System.Drawing.Size(13, 20);
			this.textBox_TriggerEvent_Bit7.TabIndex = 9;
			this.textBox_TriggerEvent_Bit7.Text = "0";
			// 
			// textBox_TriggerEvent_Bit6
			// 
			this.textBox_TriggerEvent_Bit6.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_TriggerEvent_Bit6.Location = new System.Drawing.Point(158, 90);
			this.textBox_TriggerEvent_Bit6.Name = "textBox_TriggerEvent_Bit6";
			this.textBox_TriggerEvent_Bit6.ReadOnly = true;
			this.textBox_TriggerEvent_Bit6.Size = new System.Drawing.Size(13, 20);
			this.textBox_TriggerEvent_Bit6.TabIndex = 10;
			this.textBox_TriggerEvent_Bit6.Text = "0";
			// 
			// textBox_TriggerEvent_Bit5
			// 
			this.textBox_TriggerEvent_Bit5.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_TriggerEvent_Bit5.Location = new System.Drawing.Point(172, 90);
			this.textBox_TriggerEvent_Bit5.Name = "textBox_TriggerEvent_Bit5";
			this.textBox_TriggerEvent_Bit5.ReadOnly = true;
			this.textBox_TriggerEvent_Bit5.Size = new System.Drawing.Size(13, 20);
			this.textBox_TriggerEvent_Bit5.TabIndex = 11;
			this.textBox_TriggerEvent_Bit5.Text = "0";
			// 
			// textBox_TriggerEvent_Bit4
			// 
			this.textBox_TriggerEvent_Bit4.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_TriggerEvent_Bit4.Location = new System.Drawing.Point(188, 90);
			this.textBox_TriggerEvent_Bit4.Name = "textBox_TriggerEvent_Bit4";
			this.textBox_TriggerEvent_Bit4.ReadOnly = true;
			this.textBox_TriggerEvent_Bit4.Size = new System.Drawing.Size(13, 20);
			this.textBox_TriggerEvent_Bit4.TabIndex = 12;
			this.textBox_TriggerEvent_Bit4.Text = "0";
			// 
			// textBox_TriggerEvent_Bit3
			// 
			this.textBox_TriggerEvent_Bit3.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_TriggerEvent_Bit3.Location = new System.Drawing.Point(203, 90);
			this.textBox_TriggerEvent_Bit3.Name = "textBox_TriggerEvent_Bit3";
			this.textBox_TriggerEvent_Bit3.ReadOnly = true;
			this.textBox_TriggerEvent_Bit3.Size = new System.Drawing.Size(13, 20);
			this.textBox_TriggerEvent_Bit3.TabIndex = 13;
			this.textBox_TriggerEvent_Bit3.Text = "0";
			// 
			// textBox_TriggerEvent_Bit2
			// 
			this.textBox_TriggerEvent_Bit2.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_TriggerEvent_Bit2.Location = new System.Drawing.Point(218, 90);
			this.textBox_TriggerEvent_Bit2.Name = "textBox_TriggerEvent_Bit2";
			this.textBox_TriggerEvent_Bit2.ReadOnly = true;
			this.textBox_TriggerEvent_Bit2.Size = new System.Drawing.Size(13, 20);
			this.textBox_TriggerEvent_Bit2.TabIndex = 14;
			this.textBox_TriggerEvent_Bit2.Text = "0";
			// 
			// textBox_TriggerEvent_Bit1
			// 
			this.textBox_TriggerEvent_Bit1.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_TriggerEvent_Bit1.Location = new System.Drawing.Point(233, 90);
			this.textBox_TriggerEvent_Bit1.Name = "textBox_TriggerEvent_Bit1";
			this.textBox_TriggerEvent_Bit1.ReadOnly = true;
			this.textBox_TriggerEvent_Bit1.Size = new System.Drawing.Size(13, 20);
			this.textBox_TriggerEvent_Bit1.TabIndex = 15;
			this.textBox_TriggerEvent_Bit1.Text = "0";
			// 
			// textBox_TriggerEvent_Bit0
			// 
			this.textBox_TriggerEvent_Bit0.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_TriggerEvent_Bit0.Location = new System.Drawing.Point(248, 90);
			this.textBox_TriggerEvent_Bit0.Name = "textBox_TriggerEvent_Bit0";
			this.textBox_TriggerEvent_Bit0.ReadOnly = true;
			this.textBox_TriggerEvent_Bit0.Size = new System.Drawing.Size(13, 20);
			this.textBox_TriggerEvent_Bit0.TabIndex = 16;
			this.textBox_TriggerEvent_Bit0.Text = "0";
			// 
			// groupBox_StatusReg
			// 
			this.groupBox_StatusReg.Controls.Add(this.textBox_ZoomSize);
			this.groupBox_StatusReg.Controls.Add(this.label_ZoomSize);
			this.groupBox_StatusReg.Controls.Add(this.textBox_RotateAngle);
			this.groupBox_StatusReg.Controls.Add(this.label_RotateAngle);
			this.groupBox_StatusReg.Controls.Add(this.textBox_SlideDisplacement);
			this.groupBox_StatusReg.Controls.Add(this.label_SlideDisplacement);
			this.groupBox_StatusReg.Controls.Add(this.textBox_YCoordinate);
			this.groupBox_StatusReg.Controls.Add(this.label_StatusReg1);
			this.groupBox_StatusReg.Controls.Add(this.label_TitleStatusReg);
			this.groupBox_StatusReg.Controls.Add(this.label_StatusReg2);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg1_Bit7);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg1_Bit6);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg1_Bit5);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg1_Bit4);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg1_Bit3);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg1_Bit2);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg1_Bit1);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg1_Bit0);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg2_Bit7);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg2_Bit6);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg2_Bit5);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg2_Bit4);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg2_Bit3);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg2_Bit2);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg2_Bit1);
			this.groupBox_StatusReg.Controls.Add(this.textBox_StatusReg2_Bit0);
			this.groupBox_StatusReg.Controls.Add(this.label_FifoStatus);
			this.groupBox_StatusReg.Controls.Add(this.textBox_FifoStatusReg_Bit7);
			this.groupBox_StatusReg.Controls.Add(this.textBox_FifoStatusReg_Bit6);
			this.groupBox_StatusReg.Controls.Add(this.textBox_FifoStatusReg_Bit5);
			this.groupBox_StatusReg.Controls.Add(this.textBox_FifoStatusReg_Bit4_0);
			this.groupBox_StatusReg.Controls.Add(this.label_YCoordinate);
			this.groupBox_StatusReg.Controls.Add(this.label_Pressure);
			this.groupBox_StatusReg.Controls.Add(this.textBox_Pressure);
			this.groupBox_StatusReg.Controls.Add(this.textBox_XCoordinate);
			this.groupBox_StatusReg.Controls.Add(this.label_XCoordinate);
			this.groupBox_StatusReg.Controls.Add(this.label_UartBaudrate);
			this.groupBox_StatusReg.Controls.Add(this.textBox_UartBaudrate);
			this.groupBox_StatusReg.Controls.Add(this.label_StatusErrorReg);
			this.groupBox_StatusReg.Controls.Add(this.textBox_ErrorReg_Bit7);
			this.groupBox_StatusReg.Controls.Add(this.textBox_ErrorReg_Bit6);
			this.groupBox_StatusReg.Controls.Add(this.textBox_ErrorReg_Bit5);
			this.groupBox_StatusReg.Controls.Add(this.textBox_ErrorReg_Bit4);
			this.groupBox_StatusReg.Controls.Add(this.textBox_ErrorReg_Bit3);
			this.groupBox_StatusReg.Controls.Add(this.textBox_ErrorReg_Bit2);
			this.groupBox_StatusReg.Controls.Add(this.textBox_ErrorReg_Bit1);
			this.groupBox_StatusReg.Controls.Add(this.textBox_ErrorReg_Bit0);
			this.groupBox_StatusReg.Controls.Add(this.label_FIFO_YCoord);
			this.groupBox_StatusReg.Controls.Add(this.textBox_FIFO_YCoord);
			this.groupBox_StatusReg.Controls.Add(this.label_FIFO_Pressure);
			this.groupBox_StatusReg.Controls.Add(this.textBox_FIFO_Pressure);
			this.groupBox_StatusReg.Controls.Add(this.textBox_FIFO_XCoord);
			this.groupBox_StatusReg.Controls.Add(this.label_FIFO_XCoord);
			this.groupBox_StatusReg.Controls.Add(this.label_DeviceID);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
