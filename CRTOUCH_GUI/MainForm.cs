/*
 * Holds the state of a Windows Forms window: references to its tabs, group boxes, labels, buttons,
 * check boxes, radio buttons, a combo box, a picture box and a notify icon, plus a few static
 * counters and flags that every instance of the form shares. Many of the text boxes come in runs
 * of eight, one per bit of an 8-bit value, and a few runs fold the low bits into a single box. The
 * only behavior is Timer0Event, a static handler with the System.Management EventArrived
 * signature. Each time it runs, it increments Timer0Cnt and sets Timer0Flag, so code that polls
 * those two statics can tell that events arrived and how many.
 */
using System.ComponentModel;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace CRTOUCH_GUI
{
	public partial class MainForm : Form
	{
		// Fields
		private const int DefaultImageSize = 480;
		/// <summary>
		/// Because this field is static, all MainForm instances share one value, it starts at 0,
		/// and it keeps its value when a form is closed and a new one is created in the same
		/// process.
		/// </summary>
		private static int ReadButtonParameter;
		/// <summary>
		/// Like ReadButtonParameter, this is one process-wide int that starts at 0 and is not reset
		/// by creating a new form.
		/// </summary>
		private static int ChangeButtonParameter;
		/// <summary>
		/// Counts Timer0Event calls from 0. In the default unchecked arithmetic, a plain int wraps
		/// from 2147483647 to -2147483648 on the next increment, so code comparing two readings
		/// should use their difference rather than the sign of either one.
		/// </summary>
		private static int Timer0Cnt;
		/// <summary>
		/// Starts false, and every Timer0Event call sets it to true. It works as a latch: it stays
		/// true until some code writes false, so several events arriving before that read look like
		/// one, and only Timer0Cnt tells them apart.
		/// </summary>
		private static bool Timer0Flag;
		/// <summary>
		/// An IContainer holds components so they can be disposed as a group when the container
		/// itself is disposed; the field is null until assigned.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The TabPage fields declared with this one appear only after they are added to a
		/// TabControl's TabPages collection; a page that was never added is never shown.
		/// </summary>
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Button button_Change_Touch;
		private Button button_Read_Touch;
		/// <summary>
		/// Going by their names, these five boxes cover one 8-bit value: Bit3_0 stands for the low
		/// four bits together, a range of 0 to 15 (binary 0000 to 1111), and bits 4 to 7 each get a
		/// box of their own.
		/// </summary>
		private TextBox textBox_FifoSetupReg_Bit3_0;
		private TextBox textBox_FifoSetupReg_Bit4;
		private TextBox textBox_FifoSetupReg_Bit5;
		private TextBox textBox_FifoSetupReg_Bit6;
		private TextBox textBox_FifoSetupReg_Bit7;
		private Label label_FifoSetup;
		/// <summary>
		/// This is the first of several eight-field runs, Bit0 to Bit7, that recur for trigger
		/// events, status, error, electrode, gesture and system config values. Code that walks a
		/// value bit by bit has to name each run's fields individually because they are separate
		/// fields, not an array.
		/// </summary>
		private TextBox textBox_ConfigReg_Bit0;
		private TextBox textBox_ConfigReg_Bit1;
		private TextBox textBox_ConfigReg_Bit2;
		private TextBox textBox_ConfigReg_Bit3;
		private TextBox textBox_ConfigReg_Bit4;
		private TextBox textBox_ConfigReg_Bit5;
		private TextBox textBox_ConfigReg_Bit6;
		private TextBox textBox_ConfigReg_Bit7;
		private Label label_ConfigReg;
		private Label label_XSettling;
		/// <summary>
		/// Settling, sampling and resolution values each get one TextBox, unlike the per-bit runs,
		/// so each holds a whole number as text that has to be parsed before use.
		/// </summary>
		private TextBox textBox_XSettling;
		private TextBox textBox_ZSettling;
		private Label label_ZSettling;
		private TextBox textBox_YSettling;
		private Label label_YSettling;
		private Label label_XYSamplingFreq;
		private TextBox textBox_XYSamplingFreq;
		private TextBox textBox_TriggerEvent_Bit0;
		private TextBox textBox_TriggerEvent_Bit1;
		private TextBox textBox_TriggerEvent_Bit2;
		private TextBox textBox_TriggerEvent_Bit3;
		private TextBox textBox_TriggerEvent_Bit4;
		private TextBox textBox_TriggerEvent_Bit5;
		private TextBox textBox_TriggerEvent_Bit6;
		private TextBox textBox_TriggerEvent_Bit7;
		private Label label_TriggerEvents;
		private GroupBox groupBox_ConfigurationReg;
		private Label label_Title_ConfigReg;
		private Panel panel1;
		private TabPage tabPage3;
		private Label label_Ypos;
		private Label label_Xpos;
		private Button button_Disable;
		private Button button_Enable;
		private Button button_StopLog;
		private Button button_StartLog;
		private Label label3;
		private Label label2;
		private PictureBox pictureBox1;
		/// <summary>
		/// A NotifyIcon puts an icon in the system notification area, and the icon stays there
		/// until it is made invisible or disposed.
		/// </summary>
		private NotifyIcon notifyIcon1;
		private Button button_Help2;
		private Button button_Help5;
		private Button button_Help6;
		private Label label_CalibrationImage;
		private TextBox textBox_VertResolution;
		private TextBox textBox_HorResolution;
		private Label label_VerResolution;
		private Label label_HorResolution;
		private TextBox textBox_SlideSteps;
		private Label label_SlideSteps;
		private GroupBox groupBox2;
		private Label label22;
		/// <summary>
		/// Every field with Refresh in its name has a counterpart of the same type without Refresh.
		/// Examples are ElectrodeStatus, TouchFaults, DynamicStatus, StaticStatus, ElectrodeFIFO,
		/// StatusReg1, StatusReg2, FifoStatusReg, ErrorReg, the coordinate, pressure, zoom, rotate
		/// and slide boxes, and the FIFO coordinate boxes. A change to one set's layout therefore
		/// needs the matching change in the other.
		/// </summary>
		private TextBox textBox_Refresh_ElectrodeStatus_Bit7;
		private Label label23;
		private TextBox textBox_Refresh_ElectrodeStatus_Bit6;
		private TextBox textBox_Refresh_ElectrodeStatus_Bit5;
		private TextBox textBox_Refresh_ElectrodeStatus_Bit4;
		private TextBox textBox_Refresh_ElectrodeStatus_Bit3;
		private TextBox textBox_Refresh_ElectrodeStatus_Bit2;
		private TextBox textBox_Refresh_ElectrodeStatus_Bit1;
		private TextBox textBox_Refresh_ElectrodeStatus_Bit0;
		private Label label24;
		private TextBox textBox_Refresh_TouchFaults_Bit7;
		private TextBox textBox_Refresh_TouchFaults_Bit6;
		private TextBox textBox_Refresh_TouchFaults_Bit5;
		private TextBox textBox_Refresh_TouchFaults_Bit4;
		private TextBox textBox_Refresh_TouchFaults_Bit3;
		private TextBox textBox_Refresh_TouchFaults_Bit2;
		private TextBox textBox_Refresh_TouchFaults_Bit1;
		private TextBox textBox_Refresh_TouchFaults_Bit0;
		private Label label25;
		private TextBox textBox_Refresh_DynamicStatus_Bit7;
		private TextBox textBox_Refresh_DynamicStatus_Bit6;
		private TextBox textBox_Refresh_DynamicStatus_Bit5;
		private TextBox textBox_Refresh_DynamicStatus_Bit4;
		private TextBox textBox_Refresh_DynamicStatus_Bit3;
		private TextBox textBox_Refresh_DynamicStatus_Bit2;
		private TextBox textBox_Refresh_DynamicStatus_Bit1;
		private TextBox textBox_Refresh_DynamicStatus_Bit0;
		private Label label26;
		private TextBox textBox_Refresh_StaticStatus_Bit7;
		private TextBox textBox_Refresh_StaticStatus_Bit6;
		private TextBox textBox_Refresh_StaticStatus_Bit5;
		private TextBox textBox_Refresh_StaticStatus_Bit4;
		private TextBox textBox_Refresh_StaticStatus_Bit3;
		private TextBox textBox_Refresh_StaticStatus_Bit2;
		private TextBox textBox_Refresh_StaticStatus_Bit1;
		private TextBox textBox_Refresh_StaticStatus_Bit0;
		private Label label27;
		private TextBox textBox_Refresh_ElectrodeFIFO_Bit7;
		private TextBox textBox_Refresh_ElectrodeFIFO_Bit6;
		private TextBox textBox_Refresh_ElectrodeFIFO_Bit5;
		private TextBox textBox_Refresh_ElectrodeFIFO_Bit4;
		private TextBox textBox_Refresh_ElectrodeFIFO_Bit3;
		private TextBox textBox_Refresh_ElectrodeFIFO_Bit2;
		private TextBox textBox_Refresh_ElectrodeFIFO_Bit1;
		private TextBox textBox_Refresh_ElectrodeFIFO_Bit0;
		private GroupBox groupBox1;
		/// <summary>
		/// A CheckBox stays unchecked until its Checked property is set to true.
		/// </summary>
		private CheckBox checkBox_RefreshRegisters_En;
		private Label label28;
		private TextBox textBox_Refresh_ZoomSize;
		private Label label6;
		private TextBox textBox_Refresh_RotateAngle;
		private Label label7;
		private TextBox textBox_Refresh_SlideDisplacement;
		private Label label8;
		private TextBox textBox_Refresh_YCoordinate;
		private Label label9;
		private Label label10;
		private Label label11;
		private TextBox textBox_Refresh_StatusReg1_Bit7;
		private TextBox textBox_Refresh_StatusReg1_Bit6;
		private TextBox textBox_Refresh_StatusReg1_Bit5;
		private TextBox textBox_Refresh_StatusReg1_Bit4;
		private TextBox textBox_Refresh_StatusReg1_Bit3;
		private TextBox textBox_Refresh_StatusReg1_Bit2;
		private TextBox textBox_Refresh_StatusReg1_Bit1;
		private TextBox textBox_Refresh_StatusReg1_Bit0;
		private TextBox textBox_Refresh_StatusReg2_Bit7;
		private TextBox textBox_Refresh_StatusReg2_Bit6;
		private TextBox textBox_Refresh_StatusReg2_Bit5;
		private TextBox textBox_Refresh_StatusReg2_Bit4;
		private TextBox textBox_Refresh_StatusReg2_Bit3;
		private TextBox textBox_Refresh_StatusReg2_Bit2;
		private TextBox textBox_Refresh_StatusReg2_Bit1;
		private TextBox textBox_Refresh_StatusReg2_Bit0;
		private Label label12;
		private TextBox textBox_Refresh_FifoStatusReg_Bit7;
		private TextBox textBox_Refresh_FifoStatusReg_Bit6;
		private TextBox textBox_Refresh_FifoStatusReg_Bit5;
		/// <summary>
		/// Folded the same way as the FIFO setup run: one box for bits 4 to 0, a range of 0 to 31,
		/// and then one box each for bits 5, 6 and 7, making four boxes for eight bits.
		/// </summary>
		private TextBox textBox_Refresh_FifoStatusReg_Bit4_0;
		private Label label13;
		private Label label14;
		private TextBox textBox_Refresh_Pressure;
		private TextBox textBox_Refresh_XCoordinate;
		private Label label15;
		private Label label17;
		private TextBox textBox_Refresh_ErrorReg_Bit7;
		private TextBox textBox_Refresh_ErrorReg_Bit6;
		private TextBox textBox_Refresh_ErrorReg_Bit5;
		private TextBox textBox_Refresh_ErrorReg_Bit4;
		private TextBox textBox_Refresh_ErrorReg_Bit3;
		private TextBox textBox_Refresh_ErrorReg_Bit2;
		private TextBox textBox_Refresh_ErrorReg_Bit1;
		private TextBox textBox_Refresh_ErrorReg_Bit0;
		private Label label18;
		private TextBox textBox_Refresh_FIFO_YCoord;
		private Label label19;
		private TextBox textBox_Refresh_FIFO_Pressure;
		private TextBox textBox_Refresh_FIFO_XCoord;
		private Label label20;
		private CheckBox checkBox_Relative_Pos_En;
		private Label label1;
		private Panel panel_LogoEVDERIA1;
		private Panel panel_LogoEVDERIA2;
		private TabPage tabPage4;
		private GroupBox groupBox_CalibrationPoints;
		private Label label_Title_Cal_points;
		/// <summary>
		/// The calibration fields pair three X point boxes and three Y point boxes with one K box
		/// per axis; their declarations are interleaved, which does not change how they behave.
		/// </summary>
		private TextBox textBox_XCalPoint1;
		private Label label_XCalPoint1;
		private Label label_XCalPoint2;
		private TextBox textBox_XCalPoint2;
		private Label label_XCalPoint3;
		private TextBox textBox_YCalK;
		private TextBox textBox_XCalPoint3;
		private Label label_YCalK;
		private Label label_YCalPoint1;
		private TextBox textBox_XCalK;
		private TextBox textBox_YCalPoint1;
		private Label label_XCalK;
		private Label label_YCalPoint2;
		private TextBox textBox_YCalPoint3;
		private TextBox textBox_YCalPoint2;
		private Label label_YCalPoint3;
		private Button button_Read_Cal;
		private Button button_Change_Cal;
		private TabPage tabPage5;
		private GroupBox groupBox_StatusReg;
		private TextBox textBox_ZoomSize;
		private Label label_ZoomSize;
		private TextBox textBox_RotateAngle;
		private Label label_RotateAngle;
		private TextBox textBox_SlideDisplacement;
		private Label label_SlideDisplacement;
		private TextBox textBox_YCoordinate;
		private Label label_StatusReg1;
		private Label label_TitleStatusReg;
		private Label label_StatusReg2;
		private TextBox textBox_StatusReg1_Bit7;
		private TextBox textBox_StatusReg1_Bit6;
		private TextBox textBox_StatusReg1_Bit5;
		private TextBox textBox_StatusReg1_Bit4;
		private TextBox textBox_StatusReg1_Bit3;
		private TextBox textBox_StatusReg1_Bit2;
		private TextBox textBox_StatusReg1_Bit1;
		private TextBox textBox_StatusReg1_Bit0;
		private TextBox textBox_StatusReg2_Bit7;
		private TextBox textBox_StatusReg2_Bit6;
		private TextBox textBox_StatusReg2_Bit5;
		private TextBox textBox_StatusReg2_Bit4;
		private TextBox textBox_StatusReg2_Bit3;
		private TextBox textBox_StatusReg2_Bit2;
		private TextBox textBox_StatusReg2_Bit1;
		private TextBox textBox_StatusReg2_Bit0;
		private Label label_FifoStatus;
		private TextBox textBox_FifoStatusReg_Bit7;
		private TextBox textBox_FifoStatusReg_Bit6;
		private TextBox textBox_FifoStatusReg_Bit5;
		/// <summary>
		/// Matches the folded layout of textBox_Refresh_FifoStatusReg_Bit4_0: one box for bits 4 to
		/// 0 and single boxes for bits 5 to 7.
		/// </summary>
		private TextBox textBox_FifoStatusReg_Bit4_0;
		private Label label_YCoordinate;
		private Label label_Pressure;
		private TextBox textBox_Pressure;
		private TextBox textBox_XCoordinate;
		private Label label_XCoordinate;
		private Label label_UartBaudrate;
		private TextBox textBox_UartBaudrate;
		private Label label_StatusErrorReg;
		private TextBox textBox_ErrorReg_Bit7;
		private TextBox textBox_ErrorReg_Bit6;
		private TextBox textBox_ErrorReg_Bit5;
		private TextBox textBox_ErrorReg_Bit4;
		private TextBox textBox_ErrorReg_Bit3;
		private TextBox textBox_ErrorReg_Bit2;
		private TextBox textBox_ErrorReg_Bit1;
		private TextBox textBox_ErrorReg_Bit0;
		private Label label_FIFO_YCoord;
		private TextBox textBox_FIFO_YCoord;
		private Label label_FIFO_Pressure;
		private TextBox textBox_FIFO_Pressure;
		private TextBox textBox_FIFO_XCoord;
		private Label label_FIFO_XCoord;
		private Label label_DeviceID;
		private TextBox textBox_DeviceID;
		private GroupBox groupBox_TSSConfigReg;
		private Label label_LP_ExSensitivity;
		private Label label_LP_Electrode;
		private TextBox textBox_LP_Sensitivity;
		private TextBox textBox_LP_Electrode;
		private TextBox textBox_LP_ScanPeriod;
		private Label label_LP_ScanPeriod;
		private TextBox textBox_E3_Sensitivity;
		private TextBox textBox_E2_Sensitivity;
		private TextBox textBox_E1_Sensitivity;
		private TextBox textBox_E0_Sensitivity;
		private Label label_E3_Sens;
		private Label label_E2_Sens;
		private Label label_E1_Sens;
		private Label label_E0_Sens;
		private Label label_Title_TSSConfigReg;
		private TextBox textBox_TrackerRate;
		private Label label_TSSSystemConfig;
		private TextBox textBox_SystemConfig_Bit7;
		private Label label_MaxTouches;
		private TextBox textBox_SystemConfig_Bit6;
		private TextBox textBox_MaxTouches;
		private TextBox textBox_SystemConfig_Bit5;
		private Label label_AutoRepeatStart;
		private TextBox textBox_SystemConfig_Bit4;
		private TextBox textBox_AutoRepeatStart;
		private TextBox textBox_SystemConfig_Bit3;
		private Label label_AutoRepeatRate;
		private TextBox textBox_SystemConfig_Bit2;
		private TextBox textBox_AutoRepeatRate;
		private TextBox textBox_SystemConfig_Bit1;
		/// <summary>
		/// The GestureEvents, SystemConfig and ElectrodeEnabler bit fields are declared
		/// interleaved. These fields have no initializers, so their declaration order has no effect
		/// on behavior.
		/// </summary>
		private TextBox textBox_GestureEvents_Bit0;
		private TextBox textBox_SystemConfig_Bit0;
		private TextBox textBox_GestureEvents_Bit1;
		private Label label_TrackerRate;
		private TextBox textBox_GestureEvents_Bit2;
		private TextBox textBox_ResponseTime;
		private TextBox textBox_GestureEvents_Bit3;
		private Label label_ResponseTime;
		private TextBox textBox_GestureEvents_Bit4;
		private TextBox textBox_StuckTimeout;
		private TextBox textBox_GestureEvents_Bit5;
		private Label label_Stucktimeout;
		private TextBox textBox_GestureEvents_Bit6;
		private Label label_ElectrodeEnablers;
		private TextBox textBox_GestureEvents_Bit7;
		private TextBox textBox_ElectrodeEnabler_Bit7;
		private Label label_GestureEvents;
		private TextBox textBox_ElectrodeEnabler_Bit6;
		private TextBox textBox_ElectrodeEnabler_Bit5;
		private TextBox textBox_ElectrodeEnabler_Bit4;
		private TextBox textBox_ElectrodeEnabler_Bit3;
		private TextBox textBox_ElectrodeEnabler_Bit2;
		private TextBox textBox_ElectrodeEnabler_Bit1;
		private TextBox textBox_ElectrodeEnabler_Bit0;
		private GroupBox groupBox_TSSStatusReg;
		private Label label_ElectrodeStatus;
		private TextBox textBox_ElectrodeStatus_Bit7;
		private Label label_Title_TSSStatusReg;
		private TextBox textBox_ElectrodeStatus_Bit6;
		private TextBox textBox_ElectrodeStatus_Bit5;
		private TextBox textBox_ElectrodeStatus_Bit4;
		private TextBox textBox_ElectrodeStatus_Bit3;
		private TextBox textBox_ElectrodeStatus_Bit2;
		private TextBox textBox_ElectrodeStatus_Bit1;
		private TextBox textBox_ElectrodeStatus_Bit0;
		private Label label_TouchFaults;
		private TextBox textBox_TouchFaults_Bit7;
		private TextBox textBox_TouchFaults_Bit6;
		private TextBox textBox_TouchFaults_Bit5;
		private TextBox textBox_TouchFaults_Bit4;
		private TextBox textBox_TouchFaults_Bit3;
		private TextBox textBox_TouchFaults_Bit2;
		private TextBox textBox_TouchFaults_Bit1;
		private TextBox textBox_TouchFaults_Bit0;
		private Label label_DynamicStatus;
		private TextBox textBox_DynamicStatus_Bit7;
		private TextBox textBox_DynamicStatus_Bit6;
		private TextBox textBox_DynamicStatus_Bit5;
		private TextBox textBox_DynamicStatus_Bit4;
		private TextBox textBox_DynamicStatus_Bit3;
		private TextBox textBox_DynamicStatus_Bit2;
		private TextBox textBox_DynamicStatus_Bit1;
		private TextBox textBox_DynamicStatus_Bit0;
		private Label label_StaticStatus;
		private TextBox textBox_StaticStatus_Bit7;
		private TextBox textBox_StaticStatus_Bit6;
		private TextBox textBox_StaticStatus_Bit5;
		private TextBox textBox_StaticStatus_Bit4;
		private TextBox textBox_StaticStatus_Bit3;
		private TextBox textBox_StaticStatus_Bit2;
		private TextBox textBox_StaticStatus_Bit1;
		private TextBox textBox_StaticStatus_Bit0;
		private Label label_ElectrodesFIFO;
		private TextBox textBox_ElectrodeFIFO_Bit7;
		private TextBox textBox_ElectrodeFIFO_Bit6;
		private TextBox textBox_ElectrodeFIFO_Bit5;
		private TextBox textBox_ElectrodeFIFO_Bit4;
		private TextBox textBox_ElectrodeFIFO_Bit3;
		private TextBox textBox_ElectrodeFIFO_Bit2;
		private TextBox textBox_ElectrodeFIFO_Bit1;
		private TextBox textBox_ElectrodeFIFO_Bit0;
		private Button button_Read_TSS;
		private Button button_Change_TSS;
		private Button button_Help3;
		private Button button_Help4;
		private TabPage tabPage6;
		/// <summary>
		/// ComboBox.SelectedItem is null while nothing is selected, so any code that reads the
		/// chosen port entry has to handle that case.
		/// </summary>
		private ComboBox comboBox_SelectPort;
		private Label label_SelectPort;
		private Label label5;
		private TextBox textBox_ComBaudrate;
		private Label label_Status_TSS;
		private Label label_Status_Cal;
		private Button button_Help1;
		private Label label_CapResolution;
		private TextBox textBox_CapResolution;
		private GroupBox groupBox_Calibration;
		private Button button_Calibrate;
		private Label label_Title_Calibration;
		private Button button_stop_calibration;
		private Label label_Status_Touch;
		/// <summary>
		/// With AutoCheck on (the default), radio buttons that share a parent container are
		/// mutually exclusive. Checking one of these two clears the other only if both sit in the
		/// same parent.
		/// </summary>
		private RadioButton radioBtn_TwoTouchPoints;
		private RadioButton radioBtn_OneTouchPoint;
		private Label label_CalibrationResult;
		private Label label_CalibrationDescription02;
		private Label label_CalibrationDescription01;

		// Methods
		public static void Timer0Event(object sender, EventArrivedEventArgs e)
		{
			// Both arguments are ignored, so every arrival counts the same. Example: starting from
			// 0 and false, three arrivals leave Timer0Cnt at 3 and Timer0Flag true. The handler is
			// static and touches only static fields, no controls, so it does not depend on any
			// form instance existing.
			Timer0Cnt++;
			// The flag is set to true on every call rather than toggled. A reader that clears it
			// to false and later sees true knows at least one event came in since the clear, but
			// not how many.
			Timer0Flag = true;
		}
	}
}
