/*
 * Lays out the read-only status-register fields and the capacitive configuration tab, and wires
 * its buttons and input validation handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.IO.Ports;
using System.ComponentModel;
using System.Media;

namespace CRTOUCH_GUI
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// The controls must already be constructed, because this only sets properties on existing
		/// fields.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.groupBox_StatusReg.Controls.Add(this.textBox_DeviceID);
			this.groupBox_StatusReg.Location = new System.Drawing.Point(6, 39);
			this.groupBox_StatusReg.Name = "groupBox_StatusReg";
			this.groupBox_StatusReg.Size = new System.Drawing.Size(285, 582);
			this.groupBox_StatusReg.TabIndex = 196;
			this.groupBox_StatusReg.TabStop = false;
			// 
			// textBox_ZoomSize
			// 
			this.textBox_ZoomSize.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_ZoomSize.Location = new System.Drawing.Point(139, 545);
			this.textBox_ZoomSize.MaxLength = 3;
			this.textBox_ZoomSize.Name = "textBox_ZoomSize";
			this.textBox_ZoomSize.ReadOnly = true;
			this.textBox_ZoomSize.Size = new System.Drawing.Size(118, 20);
			this.textBox_ZoomSize.TabIndex = 200;
			this.textBox_ZoomSize.TabStop = false;
			// 
			// label_ZoomSize
			// 
			this.label_ZoomSize.AutoSize = true;
			this.label_ZoomSize.Location = new System.Drawing.Point(70, 548);
			this.label_ZoomSize.Name = "label_ZoomSize";
			this.label_ZoomSize.Size = new System.Drawing.Size(57, 13);
			this.label_ZoomSize.TabIndex = 199;
			this.label_ZoomSize.Text = "Zoom Size";
			// 
			// textBox_RotateAngle
			// 
			this.textBox_RotateAngle.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_RotateAngle.Location = new System.Drawing.Point(139, 510);
			this.textBox_RotateAngle.MaxLength = 3;
			this.textBox_RotateAngle.Name = "textBox_RotateAngle";
			this.textBox_RotateAngle.ReadOnly = true;
			this.textBox_RotateAngle.Size = new System.Drawing.Size(118, 20);
			this.textBox_RotateAngle.TabIndex = 198;
			this.textBox_RotateAngle.TabStop = false;
			// 
			// label_RotateAngle
			// 
			this.label_RotateAngle.AutoSize = true;
			this.label_RotateAngle.Location = new System.Drawing.Point(58, 513);
			this.label_RotateAngle.Name = "label_RotateAngle";
			this.label_RotateAngle.Size = new System.Drawing.Size(69, 13);
			this.label_RotateAngle.TabIndex = 197;
			this.label_RotateAngle.Text = "Rotate Angle";
			// 
			// textBox_SlideDisplacement
			// 
			this.textBox_SlideDisplacement.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_SlideDisplacement.Location = new System.Drawing.Point(139, 475);
			this.textBox_SlideDisplacement.MaxLength = 3;
			this.textBox_SlideDisplacement.Name = "textBox_SlideDisplacement";
			this.textBox_SlideDisplacement.ReadOnly = true;
			this.textBox_SlideDisplacement.Size = new System.Drawing.Size(118, 20);
			this.textBox_SlideDisplacement.TabIndex = 196;
			this.textBox_SlideDisplacement.TabStop = false;
			// 
			// label_SlideDisplacement
			// 
			this.label_SlideDisplacement.AutoSize = true;
			this.label_SlideDisplacement.Location = new System.Drawing.Point(30, 478);
			this.label_SlideDisplacement.Name = "label_SlideDisplacement";
			this.label_SlideDisplacement.Size = new System.Drawing.Size(97, 13);
			this.label_SlideDisplacement.TabIndex = 195;
			this.label_SlideDisplacement.Text = "Slide Displacement";
			// 
			// textBox_YCoordinate
			// 
			this.textBox_YCoordinate.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_YCoordinate.Location = new System.Drawing.Point(139, 194);
			this.textBox_YCoordinate.MaxLength = 5;
			this.textBox_YCoordinate.Name = "textBox_YCoordinate";
			this.textBox_YCoordinate.ReadOnly = true;
			this.textBox_YCoordinate.Size = new System.Drawing.Size(118, 20);
			this.textBox_YCoordinate.TabIndex = 60;
			this.textBox_YCoordinate.TabStop = false;
			// 
			// label_StatusReg1
			// 
			this.label_StatusReg1.AutoSize = true;
			this.label_StatusReg1.Location = new System.Drawing.Point(43, 90);
			this.label_StatusReg1.Name = "label_StatusReg1";
			this.label_StatusReg1.Size = new System.Drawing.Size(85, 13);
			this.label_StatusReg1.TabIndex = 6;
			this.label_StatusReg1.Text = "Status Register1";
			// 
			// label_TitleStatusReg
			// 
			this.label_TitleStatusReg.AutoSize = true;
			this.label_TitleStatusReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_TitleStatusReg.Location = new System.Drawing.Point(3, 9);
			this.label_TitleStatusReg.Name = "label_TitleStatusReg";
			this.label_TitleStatusReg.Size = new System.Drawing.Size(170, 25);
			this.label_TitleStatusReg.TabIndex = 194;
			this.label_TitleStatusReg.Text = "Status Registers";
			// 
			// label_StatusReg2
			// 
			this.label_StatusReg2.AutoSize = true;
			this.label_StatusReg2.Location = new System.Drawing.Point(43, 126);
			this.label_StatusReg2.Name = "label_StatusReg2";
			this.label_StatusReg2.Size = new System.Drawing.Size(85, 13);
			this.label_StatusReg2.TabIndex = 7;
			this.label_StatusReg2.Text = "Status Register2";
			// 
			// textBox_StatusReg1_Bit7
			// 
			this.textBox_StatusReg1_Bit7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg1_Bit7.Location = new System.Drawing.Point(139, 87);
			this.textBox_StatusReg1_Bit7.Name = "textBox_StatusReg1_Bit7";
			this.textBox_StatusReg1_Bit7.ReadOnly = true;
			this.textBox_StatusReg1_Bit7.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg1_Bit7.TabIndex = 16;
			this.textBox_StatusReg1_Bit7.TabStop = false;
			// 
			// textBox_StatusReg1_Bit6
			// 
			this.textBox_StatusReg1_Bit6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg1_Bit6.Location = new System.Drawing.Point(154, 87);
			this.textBox_StatusReg1_Bit6.Name = "textBox_StatusReg1_Bit6";
			this.textBox_StatusReg1_Bit6.ReadOnly = true;
			this.textBox_StatusReg1_Bit6.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg1_Bit6.TabIndex = 17;
			this.textBox_StatusReg1_Bit6.TabStop = false;
			// 
			// textBox_StatusReg1_Bit5
			// 
			this.textBox_StatusReg1_Bit5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg1_Bit5.Location = new System.Drawing.Point(169, 87);
			this.textBox_StatusReg1_Bit5.Name = "textBox_StatusReg1_Bit5";
			this.textBox_StatusReg1_Bit5.ReadOnly = true;
			this.textBox_StatusReg1_Bit5.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg1_Bit5.TabIndex = 18;
			this.textBox_StatusReg1_Bit5.TabStop = false;
			// 
			// textBox_StatusReg1_Bit4
			// 
			this.textBox_StatusReg1_Bit4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg1_Bit4.Location = new System.Drawing.Point(184, 87);
			this.textBox_StatusReg1_Bit4.Name = "textBox_StatusReg1_Bit4";
			this.textBox_StatusReg1_Bit4.ReadOnly = true;
			this.textBox_StatusReg1_Bit4.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg1_Bit4.TabIndex = 19;
			this.textBox_StatusReg1_Bit4.TabStop = false;
			// 
			// textBox_StatusReg1_Bit3
			// 
			this.textBox_StatusReg1_Bit3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg1_Bit3.Location = new System.Drawing.Point(199, 87);
			this.textBox_StatusReg1_Bit3.Name = "textBox_StatusReg1_Bit3";
			this.textBox_StatusReg1_Bit3.ReadOnly = true;
			this.textBox_StatusReg1_Bit3.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg1_Bit3.TabIndex = 20;
			this.textBox_StatusReg1_Bit3.TabStop = false;
			// 
			// textBox_StatusReg1_Bit2
			// 
			this.textBox_StatusReg1_Bit2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg1_Bit2.Location = new System.Drawing.Point(214, 87);
			this.textBox_StatusReg1_Bit2.Name = "textBox_StatusReg1_Bit2";
			this.textBox_StatusReg1_Bit2.ReadOnly = true;
			this.textBox_StatusReg1_Bit2.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg1_Bit2.TabIndex = 21;
			this.textBox_StatusReg1_Bit2.TabStop = false;
			// 
			// textBox_StatusReg1_Bit1
			// 
			this.textBox_StatusReg1_Bit1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg1_Bit1.Location = new System.Drawing.Point(229, 87);
			this.textBox_StatusReg1_Bit1.Name = "textBox_StatusReg1_Bit1";
			this.textBox_StatusReg1_Bit1.ReadOnly = true;
			this.textBox_StatusReg1_Bit1.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg1_Bit1.TabIndex = 22;
			this.textBox_StatusReg1_Bit1.TabStop = false;
			// 
			// textBox_StatusReg1_Bit0
			// 
			this.textBox_StatusReg1_Bit0.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg1_Bit0.Location = new System.Drawing.Point(244, 87);
			this.textBox_StatusReg1_Bit0.Name = "textBox_StatusReg1_Bit0";
			this.textBox_StatusReg1_Bit0.ReadOnly = true;
			this.textBox_StatusReg1_Bit0.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg1_Bit0.TabIndex = 23;
			this.textBox_StatusReg1_Bit0.TabStop = false;
			// 
			// textBox_StatusReg2_Bit7
			// 
			this.textBox_StatusReg2_Bit7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg2_Bit7.Location = new System.Drawing.Point(139, 123);
			this.textBox_StatusReg2_Bit7.Name = "textBox_StatusReg2_Bit7";
			this.textBox_StatusReg2_Bit7.ReadOnly = true;
			this.textBox_StatusReg2_Bit7.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg2_Bit7.TabIndex = 24;
			this.textBox_StatusReg2_Bit7.TabStop = false;
			// 
			// textBox_StatusReg2_Bit6
			// 
			this.textBox_StatusReg2_Bit6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg2_Bit6.Location = new System.Drawing.Point(154, 123);
			this.textBox_StatusReg2_Bit6.Name = "textBox_StatusReg2_Bit6";
			this.textBox_StatusReg2_Bit6.ReadOnly = true;
			this.textBox_StatusReg2_Bit6.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg2_Bit6.TabIndex = 25;
			this.textBox_StatusReg2_Bit6.TabStop = false;
			// 
			// textBox_StatusReg2_Bit5
			// 
			this.textBox_StatusReg2_Bit5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg2_Bit5.Location = new System.Drawing.Point(169, 123);
			this.textBox_StatusReg2_Bit5.Name = "textBox_StatusReg2_Bit5";
			this.textBox_StatusReg2_Bit5.ReadOnly = true;
			this.textBox_StatusReg2_Bit5.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg2_Bit5.TabIndex = 26;
			this.textBox_StatusReg2_Bit5.TabStop = false;
			// 
			// textBox_StatusReg2_Bit4
			// 
			this.textBox_StatusReg2_Bit4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg2_Bit4.Location = new System.Drawing.Point(184, 123);
			this.textBox_StatusReg2_Bit4.Name = "textBox_StatusReg2_Bit4";
			this.textBox_StatusReg2_Bit4.ReadOnly = true;
			this.textBox_StatusReg2_Bit4.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg2_Bit4.TabIndex = 27;
			this.textBox_StatusReg2_Bit4.TabStop = false;
			// 
			// textBox_StatusReg2_Bit3
			// 
			this.textBox_StatusReg2_Bit3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg2_Bit3.Location = new System.Drawing.Point(199, 123);
			this.textBox_StatusReg2_Bit3.Name = "textBox_StatusReg2_Bit3";
			this.textBox_StatusReg2_Bit3.ReadOnly = true;
			this.textBox_StatusReg2_Bit3.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg2_Bit3.TabIndex = 28;
			this.textBox_StatusReg2_Bit3.TabStop = false;
			// 
			// textBox_StatusReg2_Bit2
			// 
			this.textBox_StatusReg2_Bit2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg2_Bit2.Location = new System.Drawing.Point(214, 123);
			this.textBox_StatusReg2_Bit2.Name = "textBox_StatusReg2_Bit2";
			this.textBox_StatusReg2_Bit2.ReadOnly = true;
			this.textBox_StatusReg2_Bit2.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg2_Bit2.TabIndex = 29;
			this.textBox_StatusReg2_Bit2.TabStop = false;
			// 
			// textBox_StatusReg2_Bit1
			// 
			this.textBox_StatusReg2_Bit1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg2_Bit1.Location = new System.Drawing.Point(229, 123);
			this.textBox_StatusReg2_Bit1.Name = "textBox_StatusReg2_Bit1";
			this.textBox_StatusReg2_Bit1.ReadOnly = true;
			this.textBox_StatusReg2_Bit1.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg2_Bit1.TabIndex = 30;
			this.textBox_StatusReg2_Bit1.TabStop = false;
			// 
			// textBox_StatusReg2_Bit0
			// 
			this.textBox_StatusReg2_Bit0.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_StatusReg2_Bit0.Location = new System.Drawing.Point(244, 123);
			this.textBox_StatusReg2_Bit0.Name = "textBox_StatusReg2_Bit0";
			this.textBox_StatusReg2_Bit0.ReadOnly = true;
			this.textBox_StatusReg2_Bit0.Size = new System.Drawing.Size(13, 20);
			this.textBox_StatusReg2_Bit0.TabIndex = 31;
			this.textBox_StatusReg2_Bit0.TabStop = false;
			// 
			// label_FifoStatus
			// 
			this.label_FifoStatus.AutoSize = true;
			this.label_FifoStatus.Location = new System.Drawing.Point(23, 268);
			this.label_FifoStatus.Name = "label_FifoStatus";
			this.label_FifoStatus.Size = new System.Drawing.Size(105, 13);
			this.label_FifoStatus.TabIndex = 41;
			this.label_FifoStatus.Text = "FIFO Status Register";
			// 
			// textBox_FifoStatusReg_Bit7
			// 
			this.textBox_FifoStatusReg_Bit7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_FifoStatusReg_Bit7.Location = new System.Drawing.Point(139, 265);
			this.textBox_FifoStatusReg_Bit7.Name = "textBox_FifoStatusReg_Bit7";
			this.textBox_FifoStatusReg_Bit7.ReadOnly = true;
			this.textBox_FifoStatusReg_Bit7.Size = new System.Drawing.Size(13, 20);
			this.textBox_FifoStatusReg_Bit7.TabIndex = 42;
			this.textBox_FifoStatusReg_Bit7.TabStop = false;
			// 
			// textBox_FifoStatusReg_Bit6
			// 
			this.textBox_FifoStatusReg_Bit6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_FifoStatusReg_Bit6.Location = new System.Drawing.Point(154, 265);
			this.textBox_FifoStatusReg_Bit6.Name = "textBox_FifoStatusReg_Bit6";
			this.textBox_FifoStatusReg_Bit6.ReadOnly = true;
			this.textBox_FifoStatusReg_Bit6.Size = new System.Drawing.Size(13, 20);
			this.textBox_FifoStatusReg_Bit6.TabIndex = 43;
			this.textBox_FifoStatusReg_Bit6.TabStop = false;
			// 
			// textBox_FifoStatusReg_Bit5
			// 
			this.textBox_FifoStatusReg_Bit5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_FifoStatusReg_Bit5.Location = new System.Drawing.Point(169, 265);
			this.textBox_FifoStatusReg_Bit5.Name = "textBox_FifoStatusReg_Bit5";
			this.textBox_FifoStatusReg_Bit5.ReadOnly = true;
			this.textBox_FifoStatusReg_Bit5.Size = new System.Drawing.Size(13, 20);
			this.textBox_FifoStatusReg_Bit5.TabIndex = 44;
			this.textBox_FifoStatusReg_Bit5.TabStop = false;
			// 
			// textBox_FifoStatusReg_Bit4_0
			// 
			this.textBox_FifoStatusReg_Bit4_0.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_FifoStatusReg_Bit4_0.Location = new System.Drawing.Point(184, 265);
			this.textBox_FifoStatusReg_Bit4_0.Name = "textBox_FifoStatusReg_Bit4_0";
			this.textBox_FifoStatusReg_Bit4_0.ReadOnly = true;
			this.textBox_FifoStatusReg_Bit4_0.Size = new System.Drawing.Size(73, 20);
			this.textBox_FifoStatusReg_Bit4_0.TabIndex = 45;
			this.textBox_FifoStatusReg_Bit4_0.TabStop = false;
			this.textBox_FifoStatusReg_Bit4_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label_YCoordinate
			// 
			this.label_YCoordinate.AutoSize = true;
			this.label_YCoordinate.Location = new System.Drawing.Point(60, 197);
			this.label_YCoordinate.Name = "label_YCoordinate";
			this.label_YCoordinate.Size = new System.Drawing.Size(68, 13);
			this.label_YCoordinate.TabIndex = 59;
			this.label_YCoordinate.Text = "Y Coordinate";
			// 
			// label_Pressure
			// 
			this.label_Pressure.AutoSize = true;
			this.label_Pressure.Location = new System.Drawing.Point(80, 232);
			this.label_Pressure.Name = "label_Pressure";
			this.label_Pressure.Size = new System.Drawing.Size(48, 13);
			this.label_Pressure.TabIndex = 61;
			this.label_Pressure.Text = "Pressure";
			// 
			// textBox_Pressure
			// 
			this.textBox_Pressure.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_Pressure.Location = new System.Drawing.Point(139, 229);
			this.textBox_Pressure.MaxLength = 5;
			this.textBox_Pressure.Name = "textBox_Pressure";
			this.textBox_Pressure.ReadOnly = true;
			this.textBox_Pressure.Size = new System.Drawing.Size(118, 20);
			this.textBox_Pressure.TabIndex = 62;
			this.textBox_Pressure.TabStop = false;
			// 
			// textBox_XCoordinate
			// 
			this.textBox_XCoordinate.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_XCoordinate.Location = new System.Drawing.Point(139, 159);
			this.textBox_XCoordinate.MaxLength = 5;
			this.textBox_XCoordinate.Name = "textBox_XCoordinate";
			this.textBox_XCoordinate.ReadOnly = true;
			this.textBox_XCoordinate.Size = new System.Drawing.Size(118, 20);
			this.textBox_XCoordinate.TabIndex = 63;
			this.textBox_XCoordinate.TabStop = false;
			// 
			// label_XCoordinate
			// 
			this.label_XCoordinate.AutoSize = true;
			this.label_XCoordinate.Location = new System.Drawing.Point(60, 162);
			this.label_XCoordinate.Name = "label_XCoordinate";
			this.label_XCoordinate.Size = new System.Drawing.Size(68, 13);
			this.label_XCoordinate.TabIndex = 64;
			this.label_XCoordinate.Text = "X Coordinate";
			// 
			// label_UartBaudrate
			// 
			this.label_UartBaudrate.AutoSize = true;
			this.label_UartBaudrate.Location = new System.Drawing.Point(45, 409);
			this.label_UartBaudrate.Name = "label_UartBaudrate";
			this.label_UartBaudrate.Size = new System.Drawing.Size(83, 13);
			this.label_UartBaudrate.TabIndex = 71;
			this.label_UartBaudrate.Text = "UART Baudrate";
			// 
			// textBox_UartBaudrate
			// 
			this.textBox_UartBaudrate.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_UartBaudrate.Location = new System.Drawing.Point(139, 406);
			this.textBox_UartBaudrate.MaxLength = 6;
			this.textBox_UartBaudrate.Name = "textBox_UartBaudrate";
			this.textBox_UartBaudrate.ReadOnly = true;
			this.textBox_UartBaudrate.Size = new System.Drawing.Size(118, 20);
			this.textBox_UartBaudrate.TabIndex = 72;
			this.textBox_UartBaudrate.TabStop = false;
			// 
			// label_StatusErrorReg
			// 
			this.label_StatusErrorReg.AutoSize = true;
			this.label_StatusErrorReg.Location = new System.Drawing.Point(23, 54);
			this.label_StatusErrorReg.Name = "label_StatusErrorReg";
			this.label_StatusErrorReg.Size = new System.Drawing.Size(104, 13);
			this.label_StatusErrorReg.TabIndex = 75;
			this.label_StatusErrorReg.Text = "Status Error Register";
			// 
			// textBox_ErrorReg_Bit7
			// 
			this.textBox_ErrorReg_Bit7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_ErrorReg_Bit7.Location = new System.Drawing.Point(139, 51);
			this.textBox_ErrorReg_Bit7.Name = "textBox_ErrorReg_Bit7";
			this.textBox_ErrorReg_Bit7.ReadOnly = true;
			this.textBox_ErrorReg_Bit7.Size = new System.Drawing.Size(13, 20);
			this.textBox_ErrorReg_Bit7.TabIndex = 76;
			this.textBox_ErrorReg_Bit7.TabStop = false;
			// 
			// textBox_ErrorReg_Bit6
			// 
			this.textBox_ErrorReg_Bit6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_ErrorReg_Bit6.Location = new System.Drawing.Point(154, 51);
			this.textBox_ErrorReg_Bit6.Name = "textBox_ErrorReg_Bit6";
			this.textBox_ErrorReg_Bit6.ReadOnly = true;
			this.textBox_ErrorReg_Bit6.Size = new System.Drawing.Size(13, 20);
			this.textBox_ErrorReg_Bit6.TabIndex = 77;
			this.textBox_ErrorReg_Bit6.TabStop = false;
			// 
			// textBox_ErrorReg_Bit5
			// 
			this.textBox_ErrorReg_Bit5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_ErrorReg_Bit5.Location = new System.Drawing.Point(169, 51);
			this.textBox_ErrorReg_Bit5.Name = "textBox_ErrorReg_Bit5";
			this.textBox_ErrorReg_Bit5.ReadOnly = true;
			this.textBox_ErrorReg_Bit5.Size = new System.Drawing.Size(13, 20);
			this.textBox_ErrorReg_Bit5.TabIndex = 78;
			this.textBox_ErrorReg_Bit5.TabStop = false;
			// 
			// textBox_ErrorReg_Bit4
			// 
			this.textBox_ErrorReg_Bit4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_ErrorReg_Bit4.Location = new System.Drawing.Point(184, 51);
			this.textBox_ErrorReg_Bit4.Name = "textBox_ErrorReg_Bit4";
			this.textBox_ErrorReg_Bit4.ReadOnly = true;
			this.textBox_ErrorReg_Bit4.Size = new System.Drawing.Size(13, 20);
			this.textBox_ErrorReg_Bit4.TabIndex = 79;
			this.textBox_ErrorReg_Bit4.TabStop = false;
			// 
			// textBox_ErrorReg_Bit3
			// 
			this.textBox_ErrorReg_Bit3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_ErrorReg_Bit3.Location = new System.Drawing.Point(199, 51);
			this.textBox_ErrorReg_Bit3.Name = "textBox_ErrorReg_Bit3";
			this.textBox_ErrorReg_Bit3.ReadOnly = true;
			this.textBox_ErrorReg_Bit3.Size = new System.Drawing.Size(13, 20);
			this.textBox_ErrorReg_Bit3.TabIndex = 80;
			this.textBox_ErrorReg_Bit3.TabStop = false;
			// 
			// textBox_ErrorReg_Bit2
			// 
			this.textBox_ErrorReg_Bit2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_ErrorReg_Bit2.Location = new System.Drawing.Point(214, 51);
			this.textBox_ErrorReg_Bit2.Name = "textBox_ErrorReg_Bit2";
			this.textBox_ErrorReg_Bit2.ReadOnly = true;
			this.textBox_ErrorReg_Bit2.Size = new System.Drawing.Size(13, 20);
			this.textBox_ErrorReg_Bit2.TabIndex = 81;
			this.textBox_ErrorReg_Bit2.TabStop = false;
			// 
			// textBox_ErrorReg_Bit1
			// 
			this.textBox_ErrorReg_Bit1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_ErrorReg_Bit1.Location = new System.Drawing.Point(229, 51);
			this.textBox_ErrorReg_Bit1.Name = "textBox_ErrorReg_Bit1";
			this.textBox_ErrorReg_Bit1.ReadOnly = true;
			this.textBox_ErrorReg_Bit1.Size = new System.Drawing.Size(13, 20);
			this.textBox_ErrorReg_Bit1.TabIndex = 82;
			this.textBox_ErrorReg_Bit1.TabStop = false;
			// 
			// textBox_ErrorReg_Bit0
			// 
			this.textBox_ErrorReg_Bit0.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_ErrorReg_Bit0.Location = new System.Drawing.Point(244, 51);
			this.textBox_ErrorReg_Bit0.Name = "textBox_ErrorReg_Bit0";
			this.textBox_ErrorReg_Bit0.ReadOnly = true;
			this.textBox_ErrorReg_Bit0.Size = new System.Drawing.Size(13, 20);
			this.textBox_ErrorReg_Bit0.TabIndex = 83;
			this.textBox_ErrorReg_Bit0.TabStop = false;
			// 
			// label_FIFO_YCoord
			// 
			this.label_FIFO_YCoord.AutoSize = true;
			this.label_FIFO_YCoord.Location = new System.Drawing.Point(33, 339);
			this.label_FIFO_YCoord.Name = "label_FIFO_YCoord";
			this.label_FIFO_YCoord.Size = new System.Drawing.Size(94, 13);
			this.label_FIFO_YCoord.TabIndex = 84;
			this.label_FIFO_YCoord.Text = "FIFO Y Coordinate";
			// 
			// textBox_FIFO_YCoord
			// 
			this.textBox_FIFO_YCoord.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_FIFO_YCoord.Location = new System.Drawing.Point(139, 336);
			this.textBox_FIFO_YCoord.MaxLength = 5;
			this.textBox_FIFO_YCoord.Name = "textBox_FIFO_YCoord";
			this.textBox_FIFO_YCoord.ReadOnly = true;
			this.textBox_FIFO_YCoord.Size = new System.Drawing.Size(118, 20);
			this.textBox_FIFO_YCoord.TabIndex = 85;
			this.textBox_FIFO_YCoord.TabStop = false;
			// 
			// label_FIFO_Pressure
			// 
			this.label_FIFO_Pressure.AutoSize = true;
			this.label_FIFO_Pressure.Location = new System.Drawing.Point(53, 374);
			this.label_FIFO_Pressure.Name = "label_FIFO_Pressure";
			this.label_FIFO_Pressure.Size = new System.Drawing.Size(74, 13);
			this.label_FIFO_Pressure.TabIndex = 86;
			this.label_FIFO_Pressure.Text = "FIFO Pressure";
			// 
			// textBox_FIFO_Pressure
			// 
			this.textBox_FIFO_Pressure.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_FIFO_Pressure.Location = new System.Drawing.Point(139, 371);
			this.textBox_FIFO_Pressure.MaxLength = 5;
			this.textBox_FIFO_Pressure.Name = "textBox_FIFO_Pressure";
			this.textBox_FIFO_Pressure.ReadOnly = true;
			this.textBox_FIFO_Pressure.Size = new System.Drawing.Size(118, 20);
			this.textBox_FIFO_Pressure.TabIndex = 87;
			this.textBox_FIFO_Pressure.TabStop = false;
			// 
			// textBox_FIFO_XCoord
			// 
			this.textBox_FIFO_XCoord.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_FIFO_XCoord.Location = new System.Drawing.Point(139, 301);
			this.textBox_FIFO_XCoord.MaxLength = 5;
			this.textBox_FIFO_XCoord.Name = "textBox_FIFO_XCoord";
			this.textBox_FIFO_XCoord.ReadOnly = true;
			this.textBox_FIFO_XCoord.Size = new System.Drawing.Size(118, 20);
			this.textBox_FIFO_XCoord.TabIndex = 88;
			this.textBox_FIFO_XCoord.TabStop = false;
			// 
			// label_FIFO_XCoord
			// 
			this.label_FIFO_XCoord.AutoSize = true;
			this.label_FIFO_XCoord.Location = new System.Drawing.Point(33, 304);
			this.label_FIFO_XCoord.Name = "label_FIFO_XCoord";
			this.label_FIFO_XCoord.Size = new System.Drawing.Size(94, 13);
			this.label_FIFO_XCoord.TabIndex = 89;
			this.label_FIFO_XCoord.Text = "FIFO X Coordinate";
			// 
			// label_DeviceID
			// 
			this.label_DeviceID.AutoSize = true;
			this.label_DeviceID.Location = new System.Drawing.Point(43, 444);
			this.label_DeviceID.Name = "label_DeviceID";
			this.label_DeviceID.Size = new System.Drawing.Size(84, 13);
			this.label_DeviceID.TabIndex = 90;
			this.label_DeviceID.Text = "Device Identifier";
			// 
			// textBox_DeviceID
			// 
			this.textBox_DeviceID.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.textBox_DeviceID.Location = new System.Drawing.Point(139, 441);
			this.textBox_DeviceID.MaxLength = 5;
			this.textBox_DeviceID.Name = "textBox_DeviceID";
			this.textBox_DeviceID.ReadOnly = true;
			this.textBox_DeviceID.Size = new System.Drawing.Size(118, 20);
			this.textBox_DeviceID.TabIndex = 91;
			this.textBox_DeviceID.TabStop = false;
			// 
			// button_Read_Touch
			// 
			this.button_Read_Touch.Location = new System.Drawing.Point(354, 503);
			this.button_Read_Touch.Name = "button_Read_Touch";
			this.button_Read_Touch.Size = new System.Drawing.Size(75, 23);
			this.button_Read_Touch.TabIndex = 29;
			this.button_Read_Touch.Text = "Read";
			this.button_Read_Touch.UseVisualStyleBackColor = true;
			this.button_Read_Touch.Click += new EventHandler(this.button_Read_Touch_Click);
			// 
			// button_Change_Touch
			// 
			this.button_Change_Touch.Location = new System.Drawing.Point(488, 503);
			this.button_Change_Touch.Name = "button_Change_Touch";
			this.button_Change_Touch.Size = new System.Drawing.Size(75, 23);
			this.button_Change_Touch.TabIndex = 30;
			this.button_Change_Touch.Text = "Change";
			this.button_Change_Touch.UseVisualStyleBackColor = true;
			this.button_Change_Touch.Click += new EventHandler(this.button_Change_Touch_Click);
			// 
			// button_Help2
			// 
			this.button_Help2.Image = ((System.Drawing.Image)(resources.GetObject("button_Help2.Image")));
			this.button_Help2.Location = new System.Drawing.Point(568, 8);
			this.button_Help2.Name = "button_Help2";
			this.button_Help2.Size = new System.Drawing.Size(36, 35);
			this.button_Help2.TabIndex = 31;
			this.button_Help2.UseVisualStyleBackColor = true;
			this.button_Help2.Click += new EventHandler(this.button_Help1_Click);
			// 
			// tabPage5
			// 
			this.tabPage5.BackColor = System.Drawing.Color.White;
			this.tabPage5.Controls.Add(this.label_Status_TSS);
			this.tabPage5.Controls.Add(this.button_Read_TSS);
			this.tabPage5.Controls.Add(this.button_Change_TSS);
			this.tabPage5.Controls.Add(this.groupBox_TSSConfigReg);
			this.tabPage5.Controls.Add(this.groupBox_TSSStatusReg);
			this.tabPage5.Controls.Add(this.button_Help3);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(610, 627);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Capacitive Configuration";
			// 
			// label_Status_TSS
			// 
			this.label_Status_TSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Status_TSS.Location = new System.Drawing.Point(342, 521);
			this.label_Status_TSS.Name = "label_Status_TSS";
			this.label_Status_TSS.Size = new System.Drawing.Size(226, 22);
			this.label_Status_TSS.TabIndex = 241;
			this.label_Status_TSS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button_Read_TSS
			// 
			this.button_Read_TSS.Location = new System.Drawing.Point(350, 469);
			this.button_Read_TSS.Name = "button_Read_TSS";
			this.button_Read_TSS.Size = new System.Drawing.Size(75, 23);
			this.button_Read_TSS.TabIndex = 79;
			this.button_Read_TSS.Text = "Read";
			this.button_Read_TSS.UseVisualStyleBackColor = true;
			this.button_Read_TSS.Click += new EventHandler(this.button_Read_TSS_Click);
			// 
			// button_Change_TSS
			// 
			this.button_Change_TSS.Location = new System.Drawing.Point(484, 469);
			this.button_Change_TSS.Name = "button_Change_TSS";
			this.button_Change_TSS.Size = new System.Drawing.Size(75, 23);
			this.button_Change_TSS.TabIndex = 80;
			this.button_Change_TSS.Text = "Change";
			this.button_Change_TSS.UseVisualStyleBackColor = true;
			this.button_Change_TSS.Click += new EventHandler(this.button_Change_TSS_Click);
			// 
			// groupBox_TSSConfigReg
			// 
			this.groupBox_TSSConfigReg.Controls.Add(this.label_CapResolution);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_CapResolution);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_LP_ExSensitivity);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_LP_Electrode);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_LP_Sensitivity);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_LP_Electrode);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_LP_ScanPeriod);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_LP_ScanPeriod);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_E3_Sensitivity);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_E2_Sensitivity);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_E1_Sensitivity);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_E0_Sensitivity);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_E3_Sens);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_E2_Sens);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_E1_Sens);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_E0_Sens);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_Title_TSSConfigReg);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_TrackerRate);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_TSSSystemConfig);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_SystemConfig_Bit7);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_MaxTouches);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_SystemConfig_Bit6);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_MaxTouches);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_SystemConfig_Bit5);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_AutoRepeatStart);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_SystemConfig_Bit4);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_AutoRepeatStart);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_SystemConfig_Bit3);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_AutoRepeatRate);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_SystemConfig_Bit2);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_AutoRepeatRate);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_SystemConfig_Bit1);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_GestureEvents_Bit0);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_SystemConfig_Bit0);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_GestureEvents_Bit1);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_TrackerRate);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_GestureEvents_Bit2);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_ResponseTime);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_GestureEvents_Bit3);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_ResponseTime);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_GestureEvents_Bit4);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_StuckTimeout);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_GestureEvents_Bit5);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_Stucktimeout);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_GestureEvents_Bit6);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_ElectrodeEnablers);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_GestureEvents_Bit7);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_ElectrodeEnabler_Bit7);
			this.groupBox_TSSConfigReg.Controls.Add(this.label_GestureEvents);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_ElectrodeEnabler_Bit6);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_ElectrodeEnabler_Bit5);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_ElectrodeEnabler_Bit4);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_ElectrodeEnabler_Bit3);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_ElectrodeEnabler_Bit2);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_ElectrodeEnabler_Bit1);
			this.groupBox_TSSConfigReg.Controls.Add(this.textBox_ElectrodeEnabler_Bit0);
			this.groupBox_TSSConfigReg.Location = new System.Drawing.Point(8, 3);
			this.groupBox_TSSConfigReg.Name = "groupBox_TSSConfigReg";
			this.groupBox_TSSConfigReg.Size = new System.Drawing.Size(551, 362);
			this.groupBox_TSSConfigReg.TabIndex = 200;
			this.groupBox_TSSConfigReg.TabStop = false;
			// 
			// label_CapResolution
			// 
			this.label_CapResolution.AutoSize = true;
			this.label_CapResolution.Location = new System.Drawing.Point(297, 302);
			this.label_CapResolution.Name = "label_CapResolution";
			this.label_CapResolution.Size = new System.Drawing.Size(110, 13);
			this.label_CapResolution.TabIndex = 212;
			this.label_CapResolution.Text = "Capacitive Resolution";
			// 
			// textBox_CapResolution
			// 
			this.textBox_CapResolution.Location = new System.Drawing.Point(418, 299);
			this.textBox_CapResolution.MaxLength = 2;
			this.textBox_CapResolution.Name = "textBox_CapResolution";
			this.textBox_CapResolution.Size = new System.Drawing.Size(118, 20);
			this.textBox_CapResolution.TabIndex = 38;
			this.textBox_CapResolution.Text = "8";
			this.textBox_CapResolution.Validating += new CancelEventHandler(this.textBox_CapResolution_TextChanged);
			// 
			// label_LP_ExSensitivity
			// 
			this.label_LP_ExSensitivity.AutoSize = true;
			this.label_LP_ExSensitivity.Location = new System.Drawing.Point(282, 124);
			this.label_LP_ExSensitivity.Name = "label_LP_ExSensitivity";
			this.label_LP_ExSensitivity.Size = new System.Drawing.Size(125, 13);
			this.label_LP_ExSensitivity.TabIndex = 210;
			this.label_LP_ExSensitivity.Text = "Low Power Ex Sensitivity";
			// 
			// label_LP_Electrode
			// 
			this.label_LP_Electrode.AutoSize = true;
			this.label_LP_Electrode.Location = new System.Drawing.Point(299, 89);
			this.label_LP_Electrode.Name = "label_LP_Electrode";
			this.label_LP_Electrode.Size = new System.Drawing.Size(108, 13);
			this.label_LP_Electrode.TabIndex = 209;
			this.label_LP_Electrode.Text = "Low Power Electrode";
			// 
			// textBox_LP_Sensitivity
			// 
			this.textBox_LP_Sensitivity.Location = new System.Drawing.Point(418, 121);
			this.textBox_LP_Sensitivity.MaxLength = 3;
			this.textBox_LP_Sensitivity.Name = "textBox_LP_Sensitivity";
			this.textBox_LP_Sensitivity.Size = new System.Drawing.Size(118, 20);
			this.textBox_LP_Sensitivity.TabIndex = 26;
			this.textBox_LP_Sensitivity.Text = "0";
			this.textBox_LP_Sensitivity.Validating += new CancelEventHandler(this.ValidateTextBox_LP_Sensitivity);
			// 
			// textBox_LP_Electrode
			// 
			this.textBox_LP_Electrode.Location = new System.Drawing.Point(418, 86);
			this.textBox_LP_Electrode.MaxLength = 3;
			this.textBox_LP_Electrode.Name = "textBox_LP_Electrode";
			this.textBox_LP_Electrode.Size = new System.Drawing.Size(118, 20);
			this.textBox_LP_Electrode.TabIndex = 25;
			this.textBox_LP_Electrode.Text = "0";
			this.textBox_LP_Electrode.Validating += new CancelEventHandler(this.ValidateTextBox_LP_Electrode);
			// 
			// textBox_LP_ScanPeriod
			// 
			this.textBox_LP_ScanPeriod.Location = new System.Drawing.Point(418, 51);
			this.textBox_LP_ScanPeriod.MaxLength = 3;
			this.textBox_LP_ScanPeriod.Name = "textBox_LP_ScanPeriod";
			this.textBox_LP_ScanPeriod.Size = new System.Drawing.Size(118, 20);
			this.textBox_LP_ScanPeriod.TabIndex = 24;
			this.textBox_LP_ScanPeriod.Text = "0";
			this.textBox_LP_ScanPeriod.Validating += new CancelEventHandler(this.ValidateTextBox_LP_ScanPeriod);
			// 
			// label_LP_ScanPeriod
			// 
			this.label_LP_ScanPeriod.AutoSize = true;
			this.label_LP_ScanPeriod.Location = new System.Drawing.Point(286, 54);
			this.label_LP_ScanPeriod.Name = "label_LP_ScanPeriod";
			this.label_LP_ScanPeriod.Size = new System.Drawing.Size(121, 13);
			this.label_LP_ScanPeriod.TabIndex = 205;
			this.label_LP_ScanPeriod.Text = "Low Power Scan Period";
			// 
			// textBox_E3_Sensitivity
			// 
			this.textBox_E3_Sensitivity.Location = new System.Drawing.Point(124, 296);
			this.textBox_E3_Sensitivity.MaxLength = 3;
			this.textBox_E3_Sensitivity.Name = "textBox_E3_Sensitivity";
			this.textBox_E3_Sensitivity.Size = new System.Drawing.Size(118, 20);
			this.textBox_E3_Sensitivity.TabIndex = 15;
			this.textBox_E3_Sensitivity.Text = "0";
			this.textBox_E3_Sensitivity.Validating += new CancelEventHandler(this.ValidateTextBox_E3_Sensitivity);
			// 
			// textBox_E2_Sensitivity
			// 
			this.textBox_E2_Sensitivity.Location = new System.Drawing.Point(124, 261);
			this.textBox_E2_Sensitivity.MaxLength = 3;
			this.textBox_E2_Sensitivity.Name = "textBox_E2_Sensitivity";
			this.textBox_E2_Sensitivity.Size = new System.Drawing.Size(118, 20);
			this.textBox_E2_Sensitivity.TabIndex = 14;
			this.textBox_E2_Sensitivity.Text = "0";
			this.textBox_E2_Sensitivity.Validating += new CancelEventHandler(this.ValidateTextBox_E2_Sensitivity);
			// 
			// textBox_E1_Sensitivity
			// 
			this.textBox_E1_Sensitivity.Location = new System.Drawing.Point(124, 226);
			this.textBox_E1_Sensitivity.MaxLength = 3;
			this.textBox_E1_Sensitivity.Name = "textBox_E1_Sensitivity";
			this.textBox_E1_Sensitivity.Size = new System.Drawing.Size(118, 20);
			this.textBox_E1_Sensitivity.TabIndex = 13;
			this.textBox_E1_Sensitivity.Text = "0";
			this.textBox_E1_Sensitivity.Validating += new CancelEventHandler(this.ValidateTextBox_E1_Sensitivity);
			// 
			// textBox_E0_Sensitivity
			// 
			this.textBox_E0_Sensitivity.Location = new System.Drawing.Point(124, 191);
			this.textBox_E0_Sensitivity.MaxLength = 3;
			this.textBox_E0_Sensitivity.Name = "textBox_E0_Sensitivity";
			this.textBox_E0_Sensitivity.Size = new System.Drawing.Size(118, 20);
			this.textBox_E0_Sensitivity.TabIndex = 12;
			this.textBox_E0_Sensitivity.Text = "0";
			this.textBox_E0_Sensitivity.Validating += new CancelEventHandler(this.ValidateTextBox_E0_Sensitivity);
			// 
			// label_E3_Sens
			// 
			this.label_E3_Sens.AutoSize = true;
			this.label_E3_Sens.Location = new System.Drawing.Point(43, 299);
			this.label_E3_Sens.Name = "label_E3_Sens";
			this.label_E3_Sens.Size = new System.Drawing.Size(70, 13);
			this.label_E3_Sens.TabIndex = 200;
			this.label_E3_Sens.Text = "E3 Sensitivity";
			// 
			// label_E2_Sens
			// 
			this.label_E2_Sens.AutoSize = true;
			this.label_E2_Sens.Location = new System.Drawing.Point(43, 264);
			this.label_E2_Sens.Name = "label_E2_Sens";
			this.label_E2_Sens.Size = new System.Drawing.Size(70, 13);
			this.label_E2_Sens.TabIndex = 199;
			this.label_E2_Sens.Text = "E2 Sensitivity";
			// 
			// label_E1_Sens
			// 
			this.label_E1_Sens.AutoSize = true;
			this.label_E1_Sens.Location = new System.Drawing.Point(43, 229);
			this.label_E1_Sens.Name = "label_E1_Sens";
			this.label_E1_Sens.Size = new System.Drawing.Size(70, 13);
			this.label_E1_Sens.TabIndex = 198;
			this.label_E1_Sens.Text = "E1 Sensitivity";
			// 
			// label_E0_Sens
			// 
			this.label_E0_Sens.AutoSize = true;
			this.label_E0_Sens.Location = new System.Drawing.Point(43, 194);
			this.label_E0_Sens.Name = "label_E0_Sens";
			this.label_E0_Sens.Size = new System.Drawing.Size(70, 13);
			this.label_E0_Sens.TabIndex = 197;
			this.label_E0_Sens.Text = "E0 Sensitivity";
			// 
			// label_Title_TSSConfigReg
			// 
			this.label_Title_TSSConfigReg.AutoSize = true;
			this.label_Title_TSSConfigReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Title_TSSConfigReg.Location = new System.Drawing.Point(3, 9);
			this.label_Title_TSSConfigReg.Name = "label_Title_TSSConfigReg";
			this.label_Title_TSSConfigReg.Size = new System.Drawing.Size(237, 25);
			this.label_Title_TSSConfigReg.TabIndex = 196;
			this.label_Title_TSSConfigReg.Text = "Configuration Registers";
			// 
			// textBox_TrackerRate
			// 
			this.textBox_TrackerRate.Location = new System.Drawing.Point(124, 86);
			this.textBox_TrackerRate.MaxLength = 3;
			this.textBox_TrackerRate.Name = "textBox_TrackerRate";
			this.textBox_TrackerRate.Size = new System.Drawing.Size(118, 20);
			this.textBox_TrackerRate.TabIndex = 9;
			this.textBox_TrackerRate.Text = "100";
			this.textBox_TrackerRate.Validating += new CancelEventHandler(this.ValidateTextBox_TrackerRate);
			// 
			// label_TSSSystemConfig
			// 
			this.label_TSSSystemConfig.AutoSize = true;
			this.label_TSSSystemConfig.Location = new System.Drawing.Point(7, 54);
			this.label_TSSSystemConfig.Name = "label_TSSSystemConfig";
			this.label_TSSSystemConfig.Size = new System.Drawing.Size(106, 13);
			this.label_TSSSystemConfig.TabIndex = 146;
			this.label_TSSSystemConfig.Text = "System Configuration";
			// 
			// textBox_SystemConfig_Bit7
			// 
			this.textBox_SystemConfig_Bit7.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_SystemConfig_Bit7.Location = new System.Drawing.Point(124, 51);
			this.textBox_SystemConfig_Bit7.Name = "textBox_SystemConfig_Bit7";
			this.textBox_SystemConfig_Bit7.ReadOnly = true;
			this.textBox_SystemConfig_Bit7.Size = new System.Drawing.Size(13, 20);
			this.textBox_SystemConfig_Bit7.TabIndex = 1;
			this.textBox_SystemConfig_Bit7.Text = "0";
			// 
			// label_MaxTouches
			// 
			this.label_MaxTouches.AutoSize = true;
			this.label_MaxTouches.Location = new System.Drawing.Point(311, 268);
			this.label_MaxTouches.Name = "label_MaxTouches";
			this.label_MaxTouches.Size = new System.Drawing.Size(96, 13);
			this.label_MaxTouches.TabIndex = 193;
			this.label_MaxTouches.Text = "Maximum Touches";
			// 
			// textBox_SystemConfig_Bit6
			// 
			this.textBox_SystemConfig_Bit6.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_SystemConfig_Bit6.Location = new System.Drawing.Point(139, 51);
			this.textBox_SystemConfig_Bit6.Name = "textBox_SystemConfig_Bit6";
			this.textBox_SystemConfig_Bit6.ReadOnly = true;
			this.textBox_SystemConfig_Bit6.Size = new System.Drawing.Size(13, 20);
			this.textBox_SystemConfig_Bit6.TabIndex = 2;
			this.textBox_SystemConfig_Bit6.Text = "0";
			// 
			// textBox_MaxTouches
			// 
			this.textBox_MaxTouches.Location = new System.Drawing.Point(418, 265);
			this.textBox_MaxTouches.MaxLength = 2;
			this.textBox_MaxTouches.Name = "textBox_MaxTouches";
			this.textBox_MaxTouches.Size = new System.Drawing.Size(118, 20);
			this.textBox_MaxTouches.TabIndex = 37;
			this.textBox_MaxTouches.Text = "0";
			this.textBox_MaxTouches.Validating += new CancelEventHandler(this.ValidateTextBox_MaxTouches);
			// 
			// textBox_SystemConfig_Bit5
			// 
			this.textBox_SystemConfig_Bit5.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_SystemConfig_Bit5.Location = new System.Drawing.Point(154, 51);
			this.textBox_SystemConfig_Bit5.Name = "textBox_SystemConfig_Bit5";
			this.textBox_SystemConfig_Bit5.ReadOnly = true;
			this.textBox_SystemConfig_Bit5.Size = new System.Drawing.Size(13, 20);
			this.textBox_SystemConfig_Bit5.TabIndex = 3;
			this.textBox_SystemConfig_Bit5.Text = "0";
			// 
			// label_AutoRepeatStart
			// 
			this.label_AutoRepeatStart.AutoSize = true;
			this.label_AutoRepeatStart.Location = new System.Drawing.Point(315, 231);
			this.label_AutoRepeatStart.Name = "label_AutoRepeatStart";
			this.label_AutoRepeatStart.Size = new System.Drawing.Size(92, 13);
			this.label_AutoRepeatStart.TabIndex = 191;
			this.label_AutoRepeatStart.Text = "Auto Repeat Start";
			// 
			// textBox_SystemConfig_Bit4
			// 
			this.textBox_SystemConfig_Bit4.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_SystemConfig_Bit4.Location = new System.Drawing.Point(169, 51);
			this.textBox_SystemConfig_Bit4.Name = "textBox_SystemConfig_Bit4";
			this.textBox_SystemConfig_Bit4.ReadOnly = true;
			this.textBox_SystemConfig_Bit4.Size = new System.Drawing.Size(13, 20);
			this.textBox_SystemConfig_Bit4.TabIndex = 4;
			this.textBox_SystemConfig_Bit4.Text = "0";
			// 
			// textBox_AutoRepeatStart
			// 
			this.textBox_AutoRepeatStart.Location = new System.Drawing.Point(418, 228);
			this.textBox_AutoRepeatStart.MaxLength = 3;
			this.textBox_AutoRepeatStart.Name = "textBox_AutoRepeatStart";
			this.textBox_AutoRepeatStart.Size = new System.Drawing.Size(118, 20);
			this.textBox_AutoRepeatStart.TabIndex = 36;
			this.textBox_AutoRepeatStart.Text = "0";
			this.textBox_AutoRepeatStart.Validating += new CancelEventHandler(this.ValidateTextBox_AutoRepeatStart);
			// 
			// textBox_SystemConfig_Bit3
			// 
			this.textBox_SystemConfig_Bit3.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_SystemConfig_Bit3.Location = new System.Drawing.Point(184, 51);
			this.textBox_SystemConfig_Bit3.Name = "textBox_SystemConfig_Bit3";
			this.textBox_SystemConfig_Bit3.ReadOnly = true;
			this.textBox_SystemConfig_Bit3.Size = new System.Drawing.Size(13, 20);
			this.textBox_SystemConfig_Bit3.TabIndex = 5;
			this.textBox_SystemConfig_Bit3.Text = "0";
			// 
			// label_AutoRepeatRate
			// 
			this.label_AutoRepeatRate.AutoSize = true;
			this.label_AutoRepeatRate.Location = new System.Drawing.Point(314, 196);
			this.label_AutoRepeatRate.Name = "label_AutoRepeatRate";
			this.label_AutoRepeatRate.Size = new System.Drawing.Size(93, 13);
			this.label_AutoRepeatRate.TabIndex = 189;
			this.label_AutoRepeatRate.Text = "Auto Repeat Rate";
			// 
			// textBox_SystemConfig_Bit2
			// 
			this.textBox_SystemConfig_Bit2.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_SystemConfig_Bit2.Location = new System.Drawing.Point(199, 51);
			this.textBox_SystemConfig_Bit2.Name = "textBox_SystemConfig_Bit2";
			this.textBox_SystemConfig_Bit2.ReadOnly = true;
			this.textBox_SystemConfig_Bit2.Size = new System.Drawing.Size(13, 20);
			this.textBox_SystemConfig_Bit2.TabIndex = 6;
			this.textBox_SystemConfig_Bit2.Text = "0";
			// 
			// textBox_AutoRepeatRate
			// 
			this.textBox_AutoRepeatRate.Location = new System.Drawing.Point(418, 193);
			this.textBox_AutoRepeatRate.MaxLength = 3;
			this.textBox_AutoRepeatRate.Name = "textBox_AutoRepeatRate";
			this.textBox_AutoRepeatRate.Size = new System.Drawing.Size(118, 20);
			this.textBox_AutoRepeatRate.TabIndex = 35;
			this.textBox_AutoRepeatRate.Text = "0";
			this.textBox_AutoRepeatRate.Validating += new CancelEventHandler(this.ValidateTextBox_AutoRepeatRate);
			// 
			// textBox_SystemConfig_Bit1
			// 
			this.textBox_SystemConfig_Bit1.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_SystemConfig_Bit1.Location = new System.Drawing.Point(214, 51);
			this.textBox_SystemConfig_Bit1.Name = "textBox_SystemConfig_Bit1";
			this.textBox_SystemConfig_Bit1.ReadOnly = true;
			this.textBox_SystemConfig_Bit1.Size = new System.Drawing.Size(13, 20);
			this.textBox_SystemConfig_Bit1.TabIndex = 7;
			this.textBox_SystemConfig_Bit1.Text = "0";
			// 
			// textBox_GestureEvents_Bit0
			// 
			this.textBox_GestureEvents_Bit0.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_GestureEvents_Bit0.Location = new System.Drawing.Point(523, 158);
			this.textBox_GestureEvents_Bit0.Name = "textBox_GestureEvents_Bit0";
			this.textBox_GestureEvents_Bit0.ReadOnly = true;
			this.textBox_GestureEvents_Bit0.Size = new System.Drawing.Size(13, 20);
			this.textBox_GestureEvents_Bit0.TabIndex = 34;
			this.textBox_GestureEvents_Bit0.Text = "0";
			// 
			// textBox_SystemConfig_Bit0
			// 
			this.textBox_SystemConfig_Bit0.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_SystemConfig_Bit0.Location = new System.Drawing.Point(229, 51);
			this.textBox_SystemConfig_Bit0.Name = "textBox_SystemConfig_Bit0";
			this.textBox_SystemConfig_Bit0.ReadOnly = true;
			this.textBox_SystemConfig_Bit0.Size = new System.Drawing.Size(13, 20);
			this.textBox_SystemConfig_Bit0.TabIndex = 8;
			this.textBox_SystemConfig_Bit0.Text = "0";
			// 
			// textBox_GestureEvents_Bit1
			// 
			this.textBox_GestureEvents_Bit1.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_GestureEvents_Bit1.Location = new System.Drawing.Point(508, 158);
			this.textBox_GestureEvents_Bit1.Name = "textBox_GestureEvents_Bit1";
			this.textBox_GestureEvents_Bit1.ReadOnly = true;
			this.textBox_GestureEvents_Bit1.Size = new System.Drawing.Size(13, 20);
			this.textBox_GestureEvents_Bit1.TabIndex = 33;
			this.textBox_GestureEvents_Bit1.Text = "0";
			// 
			// label_TrackerRate
			// 
			this.label_TrackerRate.AutoSize = true;
			this.label_TrackerRate.Location = new System.Drawing.Point(25, 89);
			this.label_TrackerRate.Name = "label_TrackerRate";
			this.label_TrackerRate.Size = new System.Drawing.Size(88, 13);
			this.label_TrackerRate.TabIndex = 156;
			this.label_TrackerRate.Text = "DC Tracker Rate";
			// 
			// textBox_GestureEvents_Bit2
			// 
			this.textBox_GestureEvents_Bit2.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_GestureEvents_Bit2.Location = new System.Drawing.Point(493, 158);
			this.textBox_GestureEvents_Bit2.Name = "textBox_GestureEvents_Bit2";
			this.textBox_GestureEvents_Bit2.ReadOnly = true;
			this.textBox_GestureEvents_Bit2.Size = new System.Drawing.Size(13, 20);
			this.textBox_GestureEvents_Bit2.TabIndex = 32;
			this.textBox_GestureEvents_Bit2.Text = "0";
			// 
			// textBox_ResponseTime
			// 
			this.textBox_ResponseTime.Location = new System.Drawing.Point(124, 121);
			this.textBox_ResponseTime.MaxLength = 2;
			this.textBox_ResponseTime.Name = "textBox_ResponseTime";
			this.textBox_ResponseTime.Size = new System.Drawing.Size(118, 20);
			this.textBox_ResponseTime.TabIndex = 10;
			this.textBox_ResponseTime.Text = "4";
			this.textBox_ResponseTime.Validating += new CancelEventHandler(this.ValidateTextBox_ResponseTime);
			// 
			// textBox_GestureEvents_Bit3
			// 
			this.textBox_GestureEvents_Bit3.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_GestureEvents_Bit3.Location = new System.Drawing.Point(478, 158);
			this.textBox_GestureEvents_Bit3.Name = "textBox_GestureEvents_Bit3";
			this.textBox_GestureEvents_Bit3.ReadOnly = true;
			this.textBox_GestureEvents_Bit3.Size = new System.Drawing.Size(13, 20);
			this.textBox_GestureEvents_Bit3.TabIndex = 31;
			this.textBox_GestureEvents_Bit3.Text = "0";
			// 
			// label_ResponseTime
			// 
			this.label_ResponseTime.AutoSize = true;
			this.label_ResponseTime.Location = new System.Drawing.Point(32, 124);
			this.label_ResponseTime.Name = "label_ResponseTime";
			this.label_ResponseTime.Size = new System.Drawing.Size(81, 13);
			this.label_ResponseTime.TabIndex = 158;
			this.label_ResponseTime.Text = "Response Time";
			// 
			// textBox_GestureEvents_Bit4
			// 
			this.textBox_GestureEvents_Bit4.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_GestureEvents_Bit4.Location = new System.Drawing.Point(463, 158);
			this.textBox_GestureEvents_Bit4.Name = "textBox_GestureEvents_Bit4";
			this.textBox_GestureEvents_Bit4.ReadOnly = true;
			this.textBox_GestureEvents_Bit4.Size = new System.Drawing.Size(13, 20);
			this.textBox_GestureEvents_Bit4.TabIndex = 30;
			this.textBox_GestureEvents_Bit4.Text = "0";
			// 
			// textBox_StuckTimeout
			// 
			this.textBox_StuckTimeout.Location = new System.Drawing.Point(124, 156);
			this.textBox_StuckTimeout.MaxLength = 3;
			this.textBox_StuckTimeout.Name = "textBox_StuckTimeout";
			this.textBox_StuckTimeout.Size = new System.Drawing.Size(118, 20);
			this.textBox_StuckTimeout.TabIndex = 11;
			this.textBox_StuckTimeout.Text = "0";
			this.textBox_StuckTimeout.Validating += new CancelEventHandler(this.ValidateTextBox_StuckTimeout);
			// 
			// textBox_GestureEvents_Bit5
			// 
			this.textBox_GestureEvents_Bit5.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_GestureEvents_Bit5.Location = new System.Drawing.Point(448, 158);
			this.textBox_GestureEvents_Bit5.Name = "textBox_GestureEvents_Bit5";
			this.textBox_GestureEvents_Bit5.ReadOnly = true;
			this.textBox_GestureEvents_Bit5.Size = new System.Drawing.Size(13, 20);
			this.textBox_GestureEvents_Bit5.TabIndex = 29;
			this.textBox_GestureEvents_Bit5.Text = "0";
			// 
			// label_Stucktimeout
			// 
			this.label_Stucktimeout.AutoSize = true;
			this.label_Stucktimeout.Location = new System.Drawing.Point(16, 161);
			this.label_Stucktimeout.Name = "label_Stucktimeout";
			this.label_Stucktimeout.Size = new System.Drawing.Size(97, 13);
			this.label_Stucktimeout.TabIndex = 160;
			this.label_Stucktimeout.Text = "Stuck Key Timeout";
			// 
			// textBox_GestureEvents_Bit6
			// 
			this.textBox_GestureEvents_Bit6.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_GestureEvents_Bit6.Location = new System.Drawing.Point(433, 158);
			this.textBox_GestureEvents_Bit6.Name = "textBox_GestureEvents_Bit6";
			this.textBox_GestureEvents_Bit6.ReadOnly = true;
			this.textBox_GestureEvents_Bit6.Size = new System.Drawing.Size(13, 20);
			this.textBox_GestureEvents_Bit6.TabIndex = 28;
			this.textBox_GestureEvents_Bit6.Text = "0";
			// 
			// label_ElectrodeEnablers
			// 
			this.label_ElectrodeEnablers.AutoSize = true;
			this.label_ElectrodeEnablers.Location = new System.Drawing.Point(17, 334);
			this.label_ElectrodeEnablers.Name = "label_ElectrodeEnablers";
			this.label_ElectrodeEnablers.Size = new System.Drawing.Size(96, 13);
			this.label_ElectrodeEnablers.TabIndex = 161;
			this.label_ElectrodeEnablers.Text = "Electrode Enablers";
			// 
			// textBox_GestureEvents_Bit7
			// 
			this.textBox_GestureEvents_Bit7.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_GestureEvents_Bit7.Location = new System.Drawing.Point(418, 158);
			this.textBox_GestureEvents_Bit7.Name = "textBox_GestureEvents_Bit7";
			this.textBox_GestureEvents_Bit7.ReadOnly = true;
			this.textBox_GestureEvents_Bit7.Size = new System.Drawing.Size(13, 20);
			this.textBox_GestureEvents_Bit7.TabIndex = 27;
			this.textBox_GestureEvents_Bit7.Text = "0";
			// 
			// textBox_ElectrodeEnabler_Bit7
			// 
			this.textBox_ElectrodeEnabler_Bit7.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ElectrodeEnabler_Bit7.Location = new System.Drawing.Point(124, 331);
			this.textBox_ElectrodeEnabler_Bit7.Name = "textBox_ElectrodeEnabler_Bit7";
			this.textBox_ElectrodeEnabler_Bit7.ReadOnly = true;
			this.textBox_ElectrodeEnabler_Bit7.Size = new System.Drawing.Size(13, 20);
			this.textBox_ElectrodeEnabler_Bit7.TabIndex = 16;
			this.textBox_ElectrodeEnabler_Bit7.Text = "1";
			// 
			// label_GestureEvents
			// 
			this.label_GestureEvents.AutoSize = true;
			this.label_GestureEvents.Location = new System.Drawing.Point(327, 161);
			this.label_GestureEvents.Name = "label_GestureEvents";
			this.label_GestureEvents.Size = new System.Drawing.Size(80, 13);
			this.label_GestureEvents.TabIndex = 179;
			this.label_GestureEvents.Text = "Gesture Events";
			// 
			// textBox_ElectrodeEnabler_Bit6
			// 
			this.textBox_ElectrodeEnabler_Bit6.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ElectrodeEnabler_Bit6.Location = new System.Drawing.Point(139, 331);
			this.textBox_ElectrodeEnabler_Bit6.Name = "textBox_ElectrodeEnabler_Bit6";
			this.textBox_ElectrodeEnabler_Bit6.ReadOnly = true;
			this.textBox_ElectrodeEnabler_Bit6.Size = new System.Drawing.Size(13, 20);
			this.textBox_ElectrodeEnabler_Bit6.TabIndex = 17;
			this.textBox_ElectrodeEnabler_Bit6.Text = "1";
			// 
			// textBox_ElectrodeEnabler_Bit5
			// 
			this.textBox_ElectrodeEnabler_Bit5.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ElectrodeEnabler_Bit5.Location = new System.Drawing.Point(154, 331);
			this.textBox_ElectrodeEnabler_Bit5.Name = "textBox_ElectrodeEnabler_Bit5";
			this.textBox_ElectrodeEnabler_Bit5.ReadOnly = true;
			this.textBox_ElectrodeEnabler_Bit5.Size = new System.Drawing.Size(13, 20);
			this.textBox_ElectrodeEnabler_Bit5.TabIndex = 18;
			this.textBox_ElectrodeEnabler_Bit5.Text = "1";
			// 
			// textBox_ElectrodeEnabler_Bit4
			// 
			this.textBox_ElectrodeEnabler_Bit4.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ElectrodeEnabler_Bit4.Location = new System.Drawing.Point(169, 331);
			this.textBox_ElectrodeEnabler_Bit4.Name = "textBox_ElectrodeEnabler_Bit4";
			this.textBox_ElectrodeEnabler_Bit4.ReadOnly = true;
			this.textBox_ElectrodeEnabler_Bit4.Size = new System.Drawing.Size(13, 20);
			this.textBox_ElectrodeEnabler_Bit4.TabIndex = 19;
			this.textBox_ElectrodeEnabler_Bit4.Text = "1";
			// 
			// textBox_ElectrodeEnabler_Bit3
			// 
			this.textBox_ElectrodeEnabler_Bit3.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ElectrodeEnabler_Bit3.Location = new System.Drawing.Point(184, 331);
			this.textBox_ElectrodeEnabler_Bit3.Name = "textBox_ElectrodeEnabler_Bit3";
			this.textBox_ElectrodeEnabler_Bit3.ReadOnly = true;
			this.textBox_ElectrodeEnabler_Bit3.Size = new System.Drawing.Size(13, 20);
			this.textBox_ElectrodeEnabler_Bit3.TabIndex = 20;
			this.textBox_ElectrodeEnabler_Bit3.Text = "1";
			// 
			// textBox_ElectrodeEnabler_Bit2
			// 
			this.textBox_ElectrodeEnabler_Bit2.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ElectrodeEnabler_Bit2.Location = new System.Drawing.Point(199, 331);
			this.textBox_ElectrodeEnabler_Bit2.Name = "textBox_ElectrodeEnabler_Bit2";
			this.textBox_ElectrodeEnabler_Bit2.ReadOnly = true;
			this.textBox_ElectrodeEnabler_Bit2.Size = new System.Drawing.Size(13, 20);
			this.textBox_ElectrodeEnabler_Bit2.TabIndex = 21;
			this.textBox_ElectrodeEnabler_Bit2.Text = "1";
			// 
			// textBox_ElectrodeEnabler_Bit1
			// 
			this.textBox_ElectrodeEnabler_Bit1.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ElectrodeEnabler_Bit1.Location = new System.Drawing.Point(214, 331);
			this.textBox_ElectrodeEnabler_Bit1.Name = "textBox_ElectrodeEnabler_Bit1";
			this.textBox_ElectrodeEnabler_Bit1.ReadOnly = true;
			this.textBox_ElectrodeEnabler_Bit1.Size = new System.Drawing.Size(13, 20);
			this.textBox_ElectrodeEnabler_Bit1.TabIndex = 22;
			this.textBox_ElectrodeEnabler_Bit1.Text = "1";
			// 
			// textBox_ElectrodeEnabler_Bit0
			// 
			this.textBox_ElectrodeEnabler_Bit0.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_ElectrodeEnabler_Bit0.Location = new System.Drawing.Point(229, 331);
			this.textBox_ElectrodeEnabler_Bit0.Name = "textBox_ElectrodeEnabler_Bit0";
		}
	}
}
