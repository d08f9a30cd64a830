/*
 * Builds the status-register bit displays, the calibration tab's validated entry boxes, and the
 * gesture and mouse-emulation tabs.
 */
namespace CRTOUCH_GUI {
    using System;
    using System.Runtime;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : System.Windows.Forms.Form {
        #region Initialization
        /// <summary>
        /// Bit boxes sit 15 pixels apart with bit 7 leftmost; help buttons 3 to 5 reuse
        /// button_Help1_Click.
        /// </summary>
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources
                = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            //
            // textBox_ElectrodeEnabler_Bit0
            //
            this.textBox_ElectrodeEnabler_Bit0.ReadOnly = true;
            this.textBox_ElectrodeEnabler_Bit0.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeEnabler_Bit0.TabIndex = 23;
            this.textBox_ElectrodeEnabler_Bit0.Text = "1";
            //
            // groupBox_TSSStatusReg
            //
            this.groupBox_TSSStatusReg.Controls.Add(this.label_ElectrodeStatus);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeStatus_Bit7);
            this.groupBox_TSSStatusReg.Controls.Add(this.label_Title_TSSStatusReg);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeStatus_Bit6);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeStatus_Bit5);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeStatus_Bit4);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeStatus_Bit3);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeStatus_Bit2);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeStatus_Bit1);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeStatus_Bit0);
            this.groupBox_TSSStatusReg.Controls.Add(this.label_TouchFaults);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_TouchFaults_Bit7);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_TouchFaults_Bit6);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_TouchFaults_Bit5);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_TouchFaults_Bit4);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_TouchFaults_Bit3);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_TouchFaults_Bit2);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_TouchFaults_Bit1);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_TouchFaults_Bit0);
            this.groupBox_TSSStatusReg.Controls.Add(this.label_DynamicStatus);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_DynamicStatus_Bit7);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_DynamicStatus_Bit6);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_DynamicStatus_Bit5);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_DynamicStatus_Bit4);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_DynamicStatus_Bit3);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_DynamicStatus_Bit2);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_DynamicStatus_Bit1);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_DynamicStatus_Bit0);
            this.groupBox_TSSStatusReg.Controls.Add(this.label_StaticStatus);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_StaticStatus_Bit7);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_StaticStatus_Bit6);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_StaticStatus_Bit5);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_StaticStatus_Bit4);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_StaticStatus_Bit3);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_StaticStatus_Bit2);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_StaticStatus_Bit1);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_StaticStatus_Bit0);
            this.groupBox_TSSStatusReg.Controls.Add(this.label_ElectrodesFIFO);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeFIFO_Bit7);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeFIFO_Bit6);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeFIFO_Bit5);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeFIFO_Bit4);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeFIFO_Bit3);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeFIFO_Bit2);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeFIFO_Bit1);
            this.groupBox_TSSStatusReg.Controls.Add(this.textBox_ElectrodeFIFO_Bit0);
            this.groupBox_TSSStatusReg.Location = new System.Drawing.Point(10, 382);
            this.groupBox_TSSStatusReg.Name = "groupBox_TSSStatusReg";
            this.groupBox_TSSStatusReg.Size = new System.Drawing.Size(285, 231);
            this.groupBox_TSSStatusReg.TabIndex = 198;
            this.groupBox_TSSStatusReg.TabStop = false;
            //
            // label_ElectrodeStatus
            //
            this.label_ElectrodeStatus.AutoSize = true;
            this.label_ElectrodeStatus.Location = new System.Drawing.Point(40, 55);
            this.label_ElectrodeStatus.Name = "label_ElectrodeStatus";
            this.label_ElectrodeStatus.Size = new System.Drawing.Size(85, 13);
            this.label_ElectrodeStatus.TabIndex = 92;
            this.label_ElectrodeStatus.Text = "Electrode Status";
            //
            // textBox_ElectrodeStatus_Bit7
            //
            this.textBox_ElectrodeStatus_Bit7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeStatus_Bit7.Location = new System.Drawing.Point(137, 52);
            this.textBox_ElectrodeStatus_Bit7.Name = "textBox_ElectrodeStatus_Bit7";
            this.textBox_ElectrodeStatus_Bit7.ReadOnly = true;
            this.textBox_ElectrodeStatus_Bit7.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeStatus_Bit7.TabIndex = 39;
            this.textBox_ElectrodeStatus_Bit7.TabStop = false;
            //
            // label_Title_TSSStatusReg
            //
            this.label_Title_TSSStatusReg.AutoSize = true;
            this.label_Title_TSSStatusReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title_TSSStatusReg.Location = new System.Drawing.Point(3, 9);
            this.label_Title_TSSStatusReg.Name = "label_Title_TSSStatusReg";
            this.label_Title_TSSStatusReg.Size = new System.Drawing.Size(170, 25);
            this.label_Title_TSSStatusReg.TabIndex = 195;
            this.label_Title_TSSStatusReg.Text = "Status Registers";
            //
            // textBox_ElectrodeStatus_Bit6
            //
            this.textBox_ElectrodeStatus_Bit6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeStatus_Bit6.Location = new System.Drawing.Point(152, 52);
            this.textBox_ElectrodeStatus_Bit6.Name = "textBox_ElectrodeStatus_Bit6";
            this.textBox_ElectrodeStatus_Bit6.ReadOnly = true;
            this.textBox_ElectrodeStatus_Bit6.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeStatus_Bit6.TabIndex = 40;
            this.textBox_ElectrodeStatus_Bit6.TabStop = false;
            //
            // textBox_ElectrodeStatus_Bit5
            //
            this.textBox_ElectrodeStatus_Bit5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeStatus_Bit5.Location = new System.Drawing.Point(167, 52);
            this.textBox_ElectrodeStatus_Bit5.Name = "textBox_ElectrodeStatus_Bit5";
            this.textBox_ElectrodeStatus_Bit5.ReadOnly = true;
            this.textBox_ElectrodeStatus_Bit5.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeStatus_Bit5.TabIndex = 41;
            this.textBox_ElectrodeStatus_Bit5.TabStop = false;
            //
            // textBox_ElectrodeStatus_Bit4
            //
            this.textBox_ElectrodeStatus_Bit4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeStatus_Bit4.Location = new System.Drawing.Point(182, 52);
            this.textBox_ElectrodeStatus_Bit4.Name = "textBox_ElectrodeStatus_Bit4";
            this.textBox_ElectrodeStatus_Bit4.ReadOnly = true;
            this.textBox_ElectrodeStatus_Bit4.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeStatus_Bit4.TabIndex = 42;
            this.textBox_ElectrodeStatus_Bit4.TabStop = false;
            //
            // textBox_ElectrodeStatus_Bit3
            //
            this.textBox_ElectrodeStatus_Bit3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeStatus_Bit3.Location = new System.Drawing.Point(197, 52);
            this.textBox_ElectrodeStatus_Bit3.Name = "textBox_ElectrodeStatus_Bit3";
            this.textBox_ElectrodeStatus_Bit3.ReadOnly = true;
            this.textBox_ElectrodeStatus_Bit3.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeStatus_Bit3.TabIndex = 43;
            this.textBox_ElectrodeStatus_Bit3.TabStop = false;
            //
            // textBox_ElectrodeStatus_Bit2
            //
            this.textBox_ElectrodeStatus_Bit2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeStatus_Bit2.Location = new System.Drawing.Point(212, 52);
            this.textBox_ElectrodeStatus_Bit2.Name = "textBox_ElectrodeStatus_Bit2";
            this.textBox_ElectrodeStatus_Bit2.ReadOnly = true;
            this.textBox_ElectrodeStatus_Bit2.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeStatus_Bit2.TabIndex = 44;
            this.textBox_ElectrodeStatus_Bit2.TabStop = false;
            //
            // textBox_ElectrodeStatus_Bit1
            //
            this.textBox_ElectrodeStatus_Bit1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeStatus_Bit1.Location = new System.Drawing.Point(227, 52);
            this.textBox_ElectrodeStatus_Bit1.Name = "textBox_ElectrodeStatus_Bit1";
            this.textBox_ElectrodeStatus_Bit1.ReadOnly = true;
            this.textBox_ElectrodeStatus_Bit1.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeStatus_Bit1.TabIndex = 45;
            this.textBox_ElectrodeStatus_Bit1.TabStop = false;
            //
            // textBox_ElectrodeStatus_Bit0
            //
            this.textBox_ElectrodeStatus_Bit0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeStatus_Bit0.Location = new System.Drawing.Point(242, 52);
            this.textBox_ElectrodeStatus_Bit0.Name = "textBox_ElectrodeStatus_Bit0";
            this.textBox_ElectrodeStatus_Bit0.ReadOnly = true;
            this.textBox_ElectrodeStatus_Bit0.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeStatus_Bit0.TabIndex = 46;
            this.textBox_ElectrodeStatus_Bit0.TabStop = false;
            //
            // label_TouchFaults
            //
            this.label_TouchFaults.AutoSize = true;
            this.label_TouchFaults.Location = new System.Drawing.Point(56, 92);
            this.label_TouchFaults.Name = "label_TouchFaults";
            this.label_TouchFaults.Size = new System.Drawing.Size(69, 13);
            this.label_TouchFaults.TabIndex = 101;
            this.label_TouchFaults.Text = "Touch Faults";
            //
            // textBox_TouchFaults_Bit7
            //
            this.textBox_TouchFaults_Bit7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_TouchFaults_Bit7.Location = new System.Drawing.Point(137, 89);
            this.textBox_TouchFaults_Bit7.Name = "textBox_TouchFaults_Bit7";
            this.textBox_TouchFaults_Bit7.ReadOnly = true;
            this.textBox_TouchFaults_Bit7.Size = new System.Drawing.Size(13, 20);
            this.textBox_TouchFaults_Bit7.TabIndex = 47;
            this.textBox_TouchFaults_Bit7.TabStop = false;
            //
            // textBox_TouchFaults_Bit6
            //
            this.textBox_TouchFaults_Bit6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_TouchFaults_Bit6.Location = new System.Drawing.Point(152, 89);
            this.textBox_TouchFaults_Bit6.Name = "textBox_TouchFaults_Bit6";
            this.textBox_TouchFaults_Bit6.ReadOnly = true;
            this.textBox_TouchFaults_Bit6.Size = new System.Drawing.Size(13, 20);
            this.textBox_TouchFaults_Bit6.TabIndex = 48;
            this.textBox_TouchFaults_Bit6.TabStop = false;
            //
            // textBox_TouchFaults_Bit5
            //
            this.textBox_TouchFaults_Bit5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_TouchFaults_Bit5.Location = new System.Drawing.Point(167, 89);
            this.textBox_TouchFaults_Bit5.Name = "textBox_TouchFaults_Bit5";
            this.textBox_TouchFaults_Bit5.ReadOnly = true;
            this.textBox_TouchFaults_Bit5.Size = new System.Drawing.Size(13, 20);
            this.textBox_TouchFaults_Bit5.TabIndex = 49;
            this.textBox_TouchFaults_Bit5.TabStop = false;
            //
            // textBox_TouchFaults_Bit4
            //
            this.textBox_TouchFaults_Bit4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_TouchFaults_Bit4.Location = new System.Drawing.Point(182, 89);
            this.textBox_TouchFaults_Bit4.Name = "textBox_TouchFaults_Bit4";
            this.textBox_TouchFaults_Bit4.ReadOnly = true;
            this.textBox_TouchFaults_Bit4.Size = new System.Drawing.Size(13, 20);
            this.textBox_TouchFaults_Bit4.TabIndex = 50;
            this.textBox_TouchFaults_Bit4.TabStop = false;
            //
            // textBox_TouchFaults_Bit3
            //
            this.textBox_TouchFaults_Bit3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_TouchFaults_Bit3.Location = new System.Drawing.Point(197, 89);
            this.textBox_TouchFaults_Bit3.Name = "textBox_TouchFaults_Bit3";
            this.textBox_TouchFaults_Bit3.ReadOnly = true;
            this.textBox_TouchFaults_Bit3.Size = new System.Drawing.Size(13, 20);
            this.textBox_TouchFaults_Bit3.TabIndex = 51;
            this.textBox_TouchFaults_Bit3.TabStop = false;
            //
            // textBox_TouchFaults_Bit2
            //
            this.textBox_TouchFaults_Bit2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_TouchFaults_Bit2.Location = new System.Drawing.Point(212, 89);
            this.textBox_TouchFaults_Bit2.Name = "textBox_TouchFaults_Bit2";
            this.textBox_TouchFaults_Bit2.ReadOnly = true;
            this.textBox_TouchFaults_Bit2.Size = new System.Drawing.Size(13, 20);
            this.textBox_TouchFaults_Bit2.TabIndex = 52;
            this.textBox_TouchFaults_Bit2.TabStop = false;
            //
            // textBox_TouchFaults_Bit1
            //
            this.textBox_TouchFaults_Bit1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_TouchFaults_Bit1.Location = new System.Drawing.Point(227, 89);
            this.textBox_TouchFaults_Bit1.Name = "textBox_TouchFaults_Bit1";
            this.textBox_TouchFaults_Bit1.ReadOnly = true;
            this.textBox_TouchFaults_Bit1.Size = new System.Drawing.Size(13, 20);
            this.textBox_TouchFaults_Bit1.TabIndex = 53;
            this.textBox_TouchFaults_Bit1.TabStop = false;
            //
            // textBox_TouchFaults_Bit0
            //
            this.textBox_TouchFaults_Bit0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_TouchFaults_Bit0.Location = new System.Drawing.Point(242, 89);
            this.textBox_TouchFaults_Bit0.Name = "textBox_TouchFaults_Bit0";
            this.textBox_TouchFaults_Bit0.ReadOnly = true;
            this.textBox_TouchFaults_Bit0.Size = new System.Drawing.Size(13, 20);
            this.textBox_TouchFaults_Bit0.TabIndex = 54;
            this.textBox_TouchFaults_Bit0.TabStop = false;
            //
            // label_DynamicStatus
            //
            this.label_DynamicStatus.AutoSize = true;
            this.label_DynamicStatus.Location = new System.Drawing.Point(45, 127);
            this.label_DynamicStatus.Name = "label_DynamicStatus";
            this.label_DynamicStatus.Size = new System.Drawing.Size(81, 13);
            this.label_DynamicStatus.TabIndex = 110;
            this.label_DynamicStatus.Text = "Dynamic Status";
            //
            // textBox_DynamicStatus_Bit7
            //
            this.textBox_DynamicStatus_Bit7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_DynamicStatus_Bit7.Location = new System.Drawing.Point(137, 124);
            this.textBox_DynamicStatus_Bit7.Name = "textBox_DynamicStatus_Bit7";
            this.textBox_DynamicStatus_Bit7.ReadOnly = true;
            this.textBox_DynamicStatus_Bit7.Size = new System.Drawing.Size(13, 20);
            this.textBox_DynamicStatus_Bit7.TabIndex = 55;
            this.textBox_DynamicStatus_Bit7.TabStop = false;
            //
            // textBox_DynamicStatus_Bit6
            //
            this.textBox_DynamicStatus_Bit6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_DynamicStatus_Bit6.Location = new System.Drawing.Point(152, 124);
            this.textBox_DynamicStatus_Bit6.Name = "textBox_DynamicStatus_Bit6";
            this.textBox_DynamicStatus_Bit6.ReadOnly = true;
            this.textBox_DynamicStatus_Bit6.Size = new System.Drawing.Size(13, 20);
            this.textBox_DynamicStatus_Bit6.TabIndex = 56;
            this.textBox_DynamicStatus_Bit6.TabStop = false;
            //
            // textBox_DynamicStatus_Bit5
            //
            this.textBox_DynamicStatus_Bit5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_DynamicStatus_Bit5.Location = new System.Drawing.Point(167, 124);
            this.textBox_DynamicStatus_Bit5.Name = "textBox_DynamicStatus_Bit5";
            this.textBox_DynamicStatus_Bit5.ReadOnly = true;
            this.textBox_DynamicStatus_Bit5.Size = new System.Drawing.Size(13, 20);
            this.textBox_DynamicStatus_Bit5.TabIndex = 57;
            this.textBox_DynamicStatus_Bit5.TabStop = false;
            //
            // textBox_DynamicStatus_Bit4
            //
            this.textBox_DynamicStatus_Bit4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_DynamicStatus_Bit4.Location = new System.Drawing.Point(182, 124);
            this.textBox_DynamicStatus_Bit4.Name = "textBox_DynamicStatus_Bit4";
            this.textBox_DynamicStatus_Bit4.ReadOnly = true;
            this.textBox_DynamicStatus_Bit4.Size = new System.Drawing.Size(13, 20);
            this.textBox_DynamicStatus_Bit4.TabIndex = 58;
            this.textBox_DynamicStatus_Bit4.TabStop = false;
            //
            // textBox_DynamicStatus_Bit3
            //
            this.textBox_DynamicStatus_Bit3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_DynamicStatus_Bit3.Location = new System.Drawing.Point(197, 124);
            this.textBox_DynamicStatus_Bit3.Name = "textBox_DynamicStatus_Bit3";
            this.textBox_DynamicStatus_Bit3.ReadOnly = true;
            this.textBox_DynamicStatus_Bit3.Size = new System.Drawing.Size(13, 20);
            this.textBox_DynamicStatus_Bit3.TabIndex = 59;
            this.textBox_DynamicStatus_Bit3.TabStop = false;
            //
            // textBox_DynamicStatus_Bit2
            //
            this.textBox_DynamicStatus_Bit2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_DynamicStatus_Bit2.Location = new System.Drawing.Point(212, 124);
            this.textBox_DynamicStatus_Bit2.Name = "textBox_DynamicStatus_Bit2";
            this.textBox_DynamicStatus_Bit2.ReadOnly = true;
            this.textBox_DynamicStatus_Bit2.Size = new System.Drawing.Size(13, 20);
            this.textBox_DynamicStatus_Bit2.TabIndex = 60;
            this.textBox_DynamicStatus_Bit2.TabStop = false;
            //
            // textBox_DynamicStatus_Bit1
            //
            this.textBox_DynamicStatus_Bit1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_DynamicStatus_Bit1.Location = new System.Drawing.Point(227, 124);
            this.textBox_DynamicStatus_Bit1.Name = "textBox_DynamicStatus_Bit1";
            this.textBox_DynamicStatus_Bit1.ReadOnly = true;
            this.textBox_DynamicStatus_Bit1.Size = new System.Drawing.Size(13, 20);
            this.textBox_DynamicStatus_Bit1.TabIndex = 61;
            this.textBox_DynamicStatus_Bit1.TabStop = false;
            //
            // textBox_DynamicStatus_Bit0
            //
            this.textBox_DynamicStatus_Bit0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_DynamicStatus_Bit0.Location = new System.Drawing.Point(242, 124);
            this.textBox_DynamicStatus_Bit0.Name = "textBox_DynamicStatus_Bit0";
            this.textBox_DynamicStatus_Bit0.ReadOnly = true;
            this.textBox_DynamicStatus_Bit0.Size = new System.Drawing.Size(13, 20);
            this.textBox_DynamicStatus_Bit0.TabIndex = 62;
            this.textBox_DynamicStatus_Bit0.TabStop = false;
            //
            // label_StaticStatus
            //
            this.label_StaticStatus.AutoSize = true;
            this.label_StaticStatus.Location = new System.Drawing.Point(59, 163);
            this.label_StaticStatus.Name = "label_StaticStatus";
            this.label_StaticStatus.Size = new System.Drawing.Size(67, 13);
            this.label_StaticStatus.TabIndex = 119;
            this.label_StaticStatus.Text = "Static Status";
            //
            // textBox_StaticStatus_Bit7
            //
            this.textBox_StaticStatus_Bit7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_StaticStatus_Bit7.Location = new System.Drawing.Point(137, 160);
            this.textBox_StaticStatus_Bit7.Name = "textBox_StaticStatus_Bit7";
            this.textBox_StaticStatus_Bit7.ReadOnly = true;
            this.textBox_StaticStatus_Bit7.Size = new System.Drawing.Size(13, 20);
            this.textBox_StaticStatus_Bit7.TabIndex = 63;
            this.textBox_StaticStatus_Bit7.TabStop = false;
            //
            // textBox_StaticStatus_Bit6
            //
            this.textBox_StaticStatus_Bit6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_StaticStatus_Bit6.Location = new System.Drawing.Point(152, 160);
            this.textBox_StaticStatus_Bit6.Name = "textBox_StaticStatus_Bit6";
            this.textBox_StaticStatus_Bit6.ReadOnly = true;
            this.textBox_StaticStatus_Bit6.Size = new System.Drawing.Size(13, 20);
            this.textBox_StaticStatus_Bit6.TabIndex = 64;
            this.textBox_StaticStatus_Bit6.TabStop = false;
            //
            // textBox_StaticStatus_Bit5
            //
            this.textBox_StaticStatus_Bit5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_StaticStatus_Bit5.Location = new System.Drawing.Point(167, 160);
            this.textBox_StaticStatus_Bit5.Name = "textBox_StaticStatus_Bit5";
            this.textBox_StaticStatus_Bit5.ReadOnly = true;
            this.textBox_StaticStatus_Bit5.Size = new System.Drawing.Size(13, 20);
            this.textBox_StaticStatus_Bit5.TabIndex = 65;
            this.textBox_StaticStatus_Bit5.TabStop = false;
            //
            // textBox_StaticStatus_Bit4
            //
            this.textBox_StaticStatus_Bit4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_StaticStatus_Bit4.Location = new System.Drawing.Point(182, 160);
            this.textBox_StaticStatus_Bit4.Name = "textBox_StaticStatus_Bit4";
            this.textBox_StaticStatus_Bit4.ReadOnly = true;
            this.textBox_StaticStatus_Bit4.Size = new System.Drawing.Size(13, 20);
            this.textBox_StaticStatus_Bit4.TabIndex = 66;
            this.textBox_StaticStatus_Bit4.TabStop = false;
            //
            // textBox_StaticStatus_Bit3
            //
            this.textBox_StaticStatus_Bit3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_StaticStatus_Bit3.Location = new System.Drawing.Point(197, 160);
            this.textBox_StaticStatus_Bit3.Name = "textBox_StaticStatus_Bit3";
            this.textBox_StaticStatus_Bit3.ReadOnly = true;
            this.textBox_StaticStatus_Bit3.Size = new System.Drawing.Size(13, 20);
            this.textBox_StaticStatus_Bit3.TabIndex = 67;
            this.textBox_StaticStatus_Bit3.TabStop = false;
            //
            // textBox_StaticStatus_Bit2
            //
            this.textBox_StaticStatus_Bit2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_StaticStatus_Bit2.Location = new System.Drawing.Point(212, 160);
            this.textBox_StaticStatus_Bit2.Name = "textBox_StaticStatus_Bit2";
            this.textBox_StaticStatus_Bit2.ReadOnly = true;
            this.textBox_StaticStatus_Bit2.Size = new System.Drawing.Size(13, 20);
            this.textBox_StaticStatus_Bit2.TabIndex = 68;
            this.textBox_StaticStatus_Bit2.TabStop = false;
            //
            // textBox_StaticStatus_Bit1
            //
            this.textBox_StaticStatus_Bit1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_StaticStatus_Bit1.Location = new System.Drawing.Point(227, 160);
            this.textBox_StaticStatus_Bit1.Name = "textBox_StaticStatus_Bit1";
            this.textBox_StaticStatus_Bit1.ReadOnly = true;
            this.textBox_StaticStatus_Bit1.Size = new System.Drawing.Size(13, 20);
            this.textBox_StaticStatus_Bit1.TabIndex = 69;
            this.textBox_StaticStatus_Bit1.TabStop = false;
            //
            // textBox_StaticStatus_Bit0
            //
            this.textBox_StaticStatus_Bit0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_StaticStatus_Bit0.Location = new System.Drawing.Point(242, 160);
            this.textBox_StaticStatus_Bit0.Name = "textBox_StaticStatus_Bit0";
            this.textBox_StaticStatus_Bit0.ReadOnly = true;
            this.textBox_StaticStatus_Bit0.Size = new System.Drawing.Size(13, 20);
            this.textBox_StaticStatus_Bit0.TabIndex = 70;
            this.textBox_StaticStatus_Bit0.TabStop = false;
            //
            // label_ElectrodesFIFO
            //
            this.label_ElectrodesFIFO.AutoSize = true;
            this.label_ElectrodesFIFO.Location = new System.Drawing.Point(40, 199);
            this.label_ElectrodesFIFO.Name = "label_ElectrodesFIFO";
            this.label_ElectrodesFIFO.Size = new System.Drawing.Size(86, 13);
            this.label_ElectrodesFIFO.TabIndex = 128;
            this.label_ElectrodesFIFO.Text = "Electrodes FIFO ";
            //
            // textBox_ElectrodeFIFO_Bit7
            //
            this.textBox_ElectrodeFIFO_Bit7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeFIFO_Bit7.Location = new System.Drawing.Point(137, 196);
            this.textBox_ElectrodeFIFO_Bit7.Name = "textBox_ElectrodeFIFO_Bit7";
            this.textBox_ElectrodeFIFO_Bit7.ReadOnly = true;
            this.textBox_ElectrodeFIFO_Bit7.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeFIFO_Bit7.TabIndex = 71;
            this.textBox_ElectrodeFIFO_Bit7.TabStop = false;
            //
            // textBox_ElectrodeFIFO_Bit6
            //
            this.textBox_ElectrodeFIFO_Bit6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeFIFO_Bit6.Location = new System.Drawing.Point(152, 196);
            this.textBox_ElectrodeFIFO_Bit6.Name = "textBox_ElectrodeFIFO_Bit6";
            this.textBox_ElectrodeFIFO_Bit6.ReadOnly = true;
            this.textBox_ElectrodeFIFO_Bit6.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeFIFO_Bit6.TabIndex = 72;
            this.textBox_ElectrodeFIFO_Bit6.TabStop = false;
            //
            // textBox_ElectrodeFIFO_Bit5
            //
            this.textBox_ElectrodeFIFO_Bit5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeFIFO_Bit5.Location = new System.Drawing.Point(167, 196);
            this.textBox_ElectrodeFIFO_Bit5.Name = "textBox_ElectrodeFIFO_Bit5";
            this.textBox_ElectrodeFIFO_Bit5.ReadOnly = true;
            this.textBox_ElectrodeFIFO_Bit5.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeFIFO_Bit5.TabIndex = 73;
            this.textBox_ElectrodeFIFO_Bit5.TabStop = false;
            //
            // textBox_ElectrodeFIFO_Bit4
            //
            this.textBox_ElectrodeFIFO_Bit4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeFIFO_Bit4.Location = new System.Drawing.Point(182, 196);
            this.textBox_ElectrodeFIFO_Bit4.Name = "textBox_ElectrodeFIFO_Bit4";
            this.textBox_ElectrodeFIFO_Bit4.ReadOnly = true;
            this.textBox_ElectrodeFIFO_Bit4.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeFIFO_Bit4.TabIndex = 74;
            this.textBox_ElectrodeFIFO_Bit4.TabStop = false;
            //
            // textBox_ElectrodeFIFO_Bit3
            //
            this.textBox_ElectrodeFIFO_Bit3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeFIFO_Bit3.Location = new System.Drawing.Point(197, 196);
            this.textBox_ElectrodeFIFO_Bit3.Name = "textBox_ElectrodeFIFO_Bit3";
            this.textBox_ElectrodeFIFO_Bit3.ReadOnly = true;
            this.textBox_ElectrodeFIFO_Bit3.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeFIFO_Bit3.TabIndex = 75;
            this.textBox_ElectrodeFIFO_Bit3.TabStop = false;
            //
            // textBox_ElectrodeFIFO_Bit2
            //
            this.textBox_ElectrodeFIFO_Bit2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeFIFO_Bit2.Location = new System.Drawing.Point(212, 196);
            this.textBox_ElectrodeFIFO_Bit2.Name = "textBox_ElectrodeFIFO_Bit2";
            this.textBox_ElectrodeFIFO_Bit2.ReadOnly = true;
            this.textBox_ElectrodeFIFO_Bit2.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeFIFO_Bit2.TabIndex = 76;
            this.textBox_ElectrodeFIFO_Bit2.TabStop = false;
            //
            // textBox_ElectrodeFIFO_Bit1
            //
            this.textBox_ElectrodeFIFO_Bit1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeFIFO_Bit1.Location = new System.Drawing.Point(227, 196);
            this.textBox_ElectrodeFIFO_Bit1.Name = "textBox_ElectrodeFIFO_Bit1";
            this.textBox_ElectrodeFIFO_Bit1.ReadOnly = true;
            this.textBox_ElectrodeFIFO_Bit1.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeFIFO_Bit1.TabIndex = 77;
            this.textBox_ElectrodeFIFO_Bit1.TabStop = false;
            //
            // textBox_ElectrodeFIFO_Bit0
            //
            this.textBox_ElectrodeFIFO_Bit0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_ElectrodeFIFO_Bit0.Location = new System.Drawing.Point(242, 196);
            this.textBox_ElectrodeFIFO_Bit0.Name = "textBox_ElectrodeFIFO_Bit0";
            this.textBox_ElectrodeFIFO_Bit0.ReadOnly = true;
            this.textBox_ElectrodeFIFO_Bit0.Size = new System.Drawing.Size(13, 20);
            this.textBox_ElectrodeFIFO_Bit0.TabIndex = 78;
            this.textBox_ElectrodeFIFO_Bit0.TabStop = false;

            //
            //  button_Help3
            //
            this.button_Help3.Image = ((System.Drawing.Image)(resources.GetObject("button_Help3.Image")));
            this.button_Help3.Location = new System.Drawing.Point(568, 8);
            this.button_Help3.Name = "button_Help3";
            this.button_Help3.Size = new System.Drawing.Size(36, 35);
            this.button_Help3.TabIndex = 40;
            this.button_Help3.UseVisualStyleBackColor = true;
            this.button_Help3.Click += new System.EventHandler(this.button_Help1_Click);
            //
            // tabPage4
            //
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.label_CalibrationImage);
            this.tabPage4.Controls.Add(this.groupBox_Calibration);
            this.tabPage4.Controls.Add(this.label_Status_Cal);
            this.tabPage4.Controls.Add(this.groupBox_CalibrationPoints);
            this.tabPage4.Controls.Add(this.button_Help4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(610, 627);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Calibration";
            //
            // label_CalibrationImage
            //
            this.label_CalibrationImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CalibrationImage.Location = new System.Drawing.Point(308, 20);
            this.label_CalibrationImage.Name = "label_CalibrationImage";
            this.label_CalibrationImage.Size = new System.Drawing.Size(30, 30);
            this.label_CalibrationImage.TabIndex = 202;
            this.label_CalibrationImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // groupBox_Calibration
            //
            this.groupBox_Calibration.Controls.Add(this.label_CalibrationDescription02);
            this.groupBox_Calibration.Controls.Add(this.label_CalibrationResult);
            this.groupBox_Calibration.Controls.Add(this.radioBtn_TwoTouchPoints);
            this.groupBox_Calibration.Controls.Add(this.radioBtn_OneTouchPoint);
            this.groupBox_Calibration.Controls.Add(this.button_stop_calibration);
            this.groupBox_Calibration.Controls.Add(this.button_Calibrate);
            this.groupBox_Calibration.Controls.Add(this.label_Title_Calibration);
            this.groupBox_Calibration.Location = new System.Drawing.Point(311, 48);
            this.groupBox_Calibration.Name = "groupBox_Calibration";
            this.groupBox_Calibration.Size = new System.Drawing.Size(281, 267);
            this.groupBox_Calibration.TabIndex = 243;
            this.groupBox_Calibration.TabStop = false;
            //
            // label_CalibrationDescription02
            //
            this.label_CalibrationDescription02.AutoSize = true;
            this.label_CalibrationDescription02.Location = new System.Drawing.Point(8, 50);
            this.label_CalibrationDescription02.Name = "label_CalibrationDescription02";
            this.label_CalibrationDescription02.Size = new System.Drawing.Size(189, 13);
            this.label_CalibrationDescription02.TabIndex = 241;
            this.label_CalibrationDescription02.Text = "Calibrate touching the resistive-screen:";
            //
            // label_CalibrationResult
            //
            this.label_CalibrationResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CalibrationResult.ForeColor = System.Drawing.Color.Black;
            this.label_CalibrationResult.Location = new System.Drawing.Point(39, 214);
            this.label_CalibrationResult.Name = "label_CalibrationResult";
            this.label_CalibrationResult.Size = new System.Drawing.Size(169, 20);
            this.label_CalibrationResult.TabIndex = 240;
            //
            // radioBtn_TwoTouchPoints
            //
            this.radioBtn_TwoTouchPoints.AutoSize = true;
            this.radioBtn_TwoTouchPoints.Location = new System.Drawing.Point(40, 131);
            this.radioBtn_TwoTouchPoints.Name = "radioBtn_TwoTouchPoints";
            this.radioBtn_TwoTouchPoints.Size = new System.Drawing.Size(133, 17);
            this.radioBtn_TwoTouchPoints.TabIndex = 239;
            this.radioBtn_TwoTouchPoints.Text = "Multi-Touch Calibration";
            this.radioBtn_TwoTouchPoints.UseVisualStyleBackColor = true;
            this.radioBtn_TwoTouchPoints.CheckedChanged += new System.EventHandler(this.radioBtn_TwoTouchPoints_CheckedChanged);
            //
            // radioBtn_OneTouchPoint
            //
            this.radioBtn_OneTouchPoint.AutoSize = true;
            this.radioBtn_OneTouchPoint.Checked = true;
            this.radioBtn_OneTouchPoint.Location = new System.Drawing.Point(40, 105);
            this.radioBtn_OneTouchPoint.Name = "radioBtn_OneTouchPoint";
            this.radioBtn_OneTouchPoint.Size = new System.Drawing.Size(140, 17);
            this.radioBtn_OneTouchPoint.TabIndex = 238;
            this.radioBtn_OneTouchPoint.TabStop = true;
            this.radioBtn_OneTouchPoint.Text = "Single Touch Calibration";
            this.radioBtn_OneTouchPoint.UseVisualStyleBackColor = true;
            this.radioBtn_OneTouchPoint.CheckedChanged += new System.EventHandler(this.radioBtn_OneTouchPoint_CheckedChanged);
            //
            // button_stop_calibration
            //
            this.button_stop_calibration.Location = new System.Drawing.Point(186, 134);
            this.button_stop_calibration.Name = "button_stop_calibration";
            this.button_stop_calibration.Size = new System.Drawing.Size(74, 62);
            this.button_stop_calibration.TabIndex = 237;
            this.button_stop_calibration.Text = "Stop Calibration";
            this.button_stop_calibration.UseVisualStyleBackColor = true;
            this.button_stop_calibration.Click += new System.EventHandler(this.button_stop_calibration_Click);
            //
            // button_Calibrate
            //
            this.button_Calibrate.Location = new System.Drawing.Point(40, 171);
            this.button_Calibrate.Name = "button_Calibrate";
            this.button_Calibrate.Size = new System.Drawing.Size(106, 23);
            this.button_Calibrate.TabIndex = 236;
            this.button_Calibrate.Text = "Calibrate";
            this.button_Calibrate.UseVisualStyleBackColor = true;
            this.button_Calibrate.Click += new System.EventHandler(this.button1_Click);
            //
            // label_Title_Calibration
            //
            this.label_Title_Calibration.AutoSize = true;
            this.label_Title_Calibration.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title_Calibration.Location = new System.Drawing.Point(6, 16);
            this.label_Title_Calibration.Name = "label_Title_Calibration";
            this.label_Title_Calibration.Size = new System.Drawing.Size(202, 25);
            this.label_Title_Calibration.TabIndex = 235;
            this.label_Title_Calibration.Text = "Physical Calibration";
            //
            // label_Status_Cal
            //
            this.label_Status_Cal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Status_Cal.Location = new System.Drawing.Point(342, 122);
            this.label_Status_Cal.Name = "label_Status_Cal";
            this.label_Status_Cal.Size = new System.Drawing.Size(226, 22);
            this.label_Status_Cal.TabIndex = 242;
            this.label_Status_Cal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // groupBox_CalibrationPoints
            //
            this.groupBox_CalibrationPoints.Controls.Add(this.label_CalibrationDescription01);
            this.groupBox_CalibrationPoints.Controls.Add(this.label_Title_Cal_points);
            this.groupBox_CalibrationPoints.Controls.Add(this.textBox_XCalPoint1);
            this.groupBox_CalibrationPoints.Controls.Add(this.label_XCalPoint1);
            this.groupBox_CalibrationPoints.Controls.Add(this.button_Read_Cal);
            this.groupBox_CalibrationPoints.Controls.Add(this.label_XCalPoint2);
            this.groupBox_CalibrationPoints.Controls.Add(this.button_Change_Cal);
            this.groupBox_CalibrationPoints.Controls.Add(this.textBox_XCalPoint2);
            this.groupBox_CalibrationPoints.Controls.Add(this.label_XCalPoint3);
            this.groupBox_CalibrationPoints.Controls.Add(this.textBox_YCalK);
            this.groupBox_CalibrationPoints.Controls.Add(this.textBox_XCalPoint3);
            this.groupBox_CalibrationPoints.Controls.Add(this.label_YCalK);
            this.groupBox_CalibrationPoints.Controls.Add(this.label_YCalPoint1);
            this.groupBox_CalibrationPoints.Controls.Add(this.textBox_XCalK);
            this.groupBox_CalibrationPoints.Controls.Add(this.textBox_YCalPoint1);
            this.groupBox_CalibrationPoints.Controls.Add(this.label_XCalK);
            this.groupBox_CalibrationPoints.Controls.Add(this.label_YCalPoint2);
            this.groupBox_CalibrationPoints.Controls.Add(this.textBox_YCalPoint3);
            this.groupBox_CalibrationPoints.Controls.Add(this.textBox_YCalPoint2);
            this.groupBox_CalibrationPoints.Controls.Add(this.label_YCalPoint3);
            this.groupBox_CalibrationPoints.Location = new System.Drawing.Point(7, 48);
            this.groupBox_CalibrationPoints.Name = "groupBox_CalibrationPoints";
            this.groupBox_CalibrationPoints.Size = new System.Drawing.Size(286, 412);
            this.groupBox_CalibrationPoints.TabIndex = 238;
            this.groupBox_CalibrationPoints.TabStop = false;
            //
            // label_CalibrationDescription01
            //
            this.label_CalibrationDescription01.AutoSize = true;
            this.label_CalibrationDescription01.Location = new System.Drawing.Point(6, 39);
            this.label_CalibrationDescription01.Name = "label_CalibrationDescription01";
            this.label_CalibrationDescription01.Size = new System.Drawing.Size(248, 13);
            this.label_CalibrationDescription01.TabIndex = 235;
            this.label_CalibrationDescription01.Text = "Enter numerical values to calibrate resistive screen:";
            //
            // label_Title_Cal_points
            //
            this.label_Title_Cal_points.AutoSize = true;
            this.label_Title_Cal_points.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title_Cal_points.Location = new System.Drawing.Point(3, 9);
            this.label_Title_Cal_points.Name = "label_Title_Cal_points";
            this.label_Title_Cal_points.Size = new System.Drawing.Size(200, 25);
            this.label_Title_Cal_points.TabIndex = 234;
            this.label_Title_Cal_points.Text = "Numeric Calibration";
            //
            // textBox_XCalPoint1
            //
            this.textBox_XCalPoint1.Location = new System.Drawing.Point(139, 68);
            this.textBox_XCalPoint1.MaxLength = 5;
            this.textBox_XCalPoint1.Name = "textBox_XCalPoint1";
            this.textBox_XCalPoint1.Size = new System.Drawing.Size(118, 20);
            this.textBox_XCalPoint1.TabIndex = 1;
            this.textBox_XCalPoint1.Text = "0";
            this.textBox_XCalPoint1.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_XCalPoint1);
            //
            // label_XCalPoint1
            //
            this.label_XCalPoint1.AutoSize = true;
            this.label_XCalPoint1.Location = new System.Drawing.Point(28, 71);
            this.label_XCalPoint1.Name = "label_XCalPoint1";
            this.label_XCalPoint1.Size = new System.Drawing.Size(102, 13);
            this.label_XCalPoint1.TabIndex = 219;
            this.label_XCalPoint1.Text = "X Calibration Value1";
            //
            // button_Read_Cal
            //
            this.button_Read_Cal.Location = new System.Drawing.Point(33, 361);
            this.button_Read_Cal.Name = "button_Read_Cal";
            this.button_Read_Cal.Size = new System.Drawing.Size(75, 23);
            this.button_Read_Cal.TabIndex = 9;
            this.button_Read_Cal.Text = "Read";
            this.button_Read_Cal.UseVisualStyleBackColor = true;
            this.button_Read_Cal.Click += new System.EventHandler(this.button_Read_Cal_Click);
            //
            // label_XCalPoint2
            //
            this.label_XCalPoint2.AutoSize = true;
            this.label_XCalPoint2.Location = new System.Drawing.Point(28, 143);
            this.label_XCalPoint2.Name = "label_XCalPoint2";
            this.label_XCalPoint2.Size = new System.Drawing.Size(102, 13);
            this.label_XCalPoint2.TabIndex = 221;
            this.label_XCalPoint2.Text = "X Calibration Value2";
            //
            // button_Change_Cal
            //
            this.button_Change_Cal.Location = new System.Drawing.Point(167, 361);
            this.button_Change_Cal.Name = "button_Change_Cal";
            this.button_Change_Cal.Size = new System.Drawing.Size(75, 23);
            this.button_Change_Cal.TabIndex = 10;
            this.button_Change_Cal.Text = "Change";
            this.button_Change_Cal.UseVisualStyleBackColor = true;
            this.button_Change_Cal.Click += new System.EventHandler(this.button_Change_Cal_Click);
            //
            // textBox_XCalPoint2
            //
            this.textBox_XCalPoint2.Location = new System.Drawing.Point(139, 140);
            this.textBox_XCalPoint2.MaxLength = 5;
            this.textBox_XCalPoint2.Name = "textBox_XCalPoint2";
            this.textBox_XCalPoint2.Size = new System.Drawing.Size(118, 20);
            this.textBox_XCalPoint2.TabIndex = 3;
            this.textBox_XCalPoint2.Text = "0";
            this.textBox_XCalPoint2.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_XCalPoint2);
            //
            // label_XCalPoint3
            //
            this.label_XCalPoint3.AutoSize = true;
            this.label_XCalPoint3.Location = new System.Drawing.Point(28, 214);
            this.label_XCalPoint3.Name = "label_XCalPoint3";
            this.label_XCalPoint3.Size = new System.Drawing.Size(102, 13);
            this.label_XCalPoint3.TabIndex = 223;
            this.label_XCalPoint3.Text = "X Calibration Value3";
            //
            // textBox_YCalK
            //
            this.textBox_YCalK.Location = new System.Drawing.Point(139, 319);
            this.textBox_YCalK.MaxLength = 5;
            this.textBox_YCalK.Name = "textBox_YCalK";
            this.textBox_YCalK.Size = new System.Drawing.Size(118, 20);
            this.textBox_YCalK.TabIndex = 8;
            this.textBox_YCalK.Text = "0";
            this.textBox_YCalK.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_YCalK);
            //
            // textBox_XCalPoint3
            //
            this.textBox_XCalPoint3.Location = new System.Drawing.Point(139, 211);
            this.textBox_XCalPoint3.MaxLength = 5;
            this.textBox_XCalPoint3.Name = "textBox_XCalPoint3";
            this.textBox_XCalPoint3.Size = new System.Drawing.Size(118, 20);
            this.textBox_XCalPoint3.TabIndex = 5;
            this.textBox_XCalPoint3.Text = "0";
            this.textBox_XCalPoint3.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_XCalPoint3);
            //
            // label_YCalK
            //
            this.label_YCalK.AutoSize = true;
            this.label_YCalK.Location = new System.Drawing.Point(16, 322);
            this.label_YCalK.Name = "label_YCalK";
            this.label_YCalK.Size = new System.Drawing.Size(111, 13);
            this.label_YCalK.TabIndex = 233;
            this.label_YCalK.Text = "Y Calibration Constant";
            //
            // label_YCalPoint1
            //
            this.label_YCalPoint1.AutoSize = true;
            this.label_YCalPoint1.Location = new System.Drawing.Point(28, 107);
            this.label_YCalPoint1.Name = "label_YCalPoint1";
            this.label_YCalPoint1.Size = new System.Drawing.Size(102, 13);
            this.label_YCalPoint1.TabIndex = 225;
            this.label_YCalPoint1.Text = "Y Calibration Value1";
            //
            // textBox_XCalK
            //
            this.textBox_XCalK.Location = new System.Drawing.Point(139, 283);
            this.textBox_XCalK.MaxLength = 5;
            this.textBox_XCalK.Name = "textBox_XCalK";
            this.textBox_XCalK.Size = new System.Drawing.Size(118, 20);
            this.textBox_XCalK.TabIndex = 7;
            this.textBox_XCalK.Text = "0";
            this.textBox_XCalK.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_XCalK);
            //
            // textBox_YCalPoint1
            //
            this.textBox_YCalPoint1.Location = new System.Drawing.Point(139, 104);
            this.textBox_YCalPoint1.MaxLength = 5;
            this.textBox_YCalPoint1.Name = "textBox_YCalPoint1";
            this.textBox_YCalPoint1.Size = new System.Drawing.Size(118, 20);
            this.textBox_YCalPoint1.TabIndex = 2;
            this.textBox_YCalPoint1.Text = "0";
            this.textBox_YCalPoint1.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_YCalPoint1);
            //
            // label_XCalK
            //
            this.label_XCalK.AutoSize = true;
            this.label_XCalK.Location = new System.Drawing.Point(16, 286);
            this.label_XCalK.Name = "label_XCalK";
            this.label_XCalK.Size = new System.Drawing.Size(111, 13);
            this.label_XCalK.TabIndex = 231;
            this.label_XCalK.Text = "X Calibration Constant";
            //
            // label_YCalPoint2
            //
            this.label_YCalPoint2.AutoSize = true;
            this.label_YCalPoint2.Location = new System.Drawing.Point(28, 178);
            this.label_YCalPoint2.Name = "label_YCalPoint2";
            this.label_YCalPoint2.Size = new System.Drawing.Size(102, 13);
            this.label_YCalPoint2.TabIndex = 227;
            this.label_YCalPoint2.Text = "Y Calibration Value2";
            //
            // textBox_YCalPoint3
            //
            this.textBox_YCalPoint3.Location = new System.Drawing.Point(139, 247);
            this.textBox_YCalPoint3.MaxLength = 5;
            this.textBox_YCalPoint3.Name = "textBox_YCalPoint3";
            this.textBox_YCalPoint3.Size = new System.Drawing.Size(118, 20);
            this.textBox_YCalPoint3.TabIndex = 6;
            this.textBox_YCalPoint3.Text = "0";
            this.textBox_YCalPoint3.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_YCalPoint3);
            //
            // textBox_YCalPoint2
            //
            this.textBox_YCalPoint2.Location = new System.Drawing.Point(139, 175);
            this.textBox_YCalPoint2.MaxLength = 5;
            this.textBox_YCalPoint2.Name = "textBox_YCalPoint2";
            this.textBox_YCalPoint2.Size = new System.Drawing.Size(118, 20);
            this.textBox_YCalPoint2.TabIndex = 4;
            this.textBox_YCalPoint2.Text = "0";
            this.textBox_YCalPoint2.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateTextBox_YCalPoint2);
            //
            // label_YCalPoint3
            //
            this.label_YCalPoint3.AutoSize = true;
            this.label_YCalPoint3.Location = new System.Drawing.Point(28, 250);
            this.label_YCalPoint3.Name = "label_YCalPoint3";
            this.label_YCalPoint3.Size = new System.Drawing.Size(102, 13);
            this.label_YCalPoint3.TabIndex = 229;
            this.label_YCalPoint3.Text = "Y Calibration Value3";
            //
            // button_Help4
            //
            this.button_Help4.Image = ((System.Drawing.Image)(resources.GetObject("button_Help4.Image")));
            this.button_Help4.Location = new System.Drawing.Point(568, 8);
            this.button_Help4.Name = "button_Help4";
            this.button_Help4.Size = new System.Drawing.Size(36, 35);
            this.button_Help4.TabIndex = 11;
            this.button_Help4.UseVisualStyleBackColor = true;
            this.button_Help4.Click += new System.EventHandler(this.button_Help1_Click);
            //
            // tabPage2
            //
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.button_Help5);
            this.tabPage2.Controls.Add(this.button_StartLog);
            this.tabPage2.Controls.Add(this.button_StopLog);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.panel_LogoEVDERIA1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(610, 627);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Gestures";
            //
            // button_Help5
            //
            this.button_Help5.Image = ((System.Drawing.Image)(resources.GetObject("button_Help5.Image")));
            this.button_Help5.Location = new System.Drawing.Point(568, 8);
            this.button_Help5.Name = "button_Help5";
            this.button_Help5.Size = new System.Drawing.Size(36, 35);
            this.button_Help5.TabIndex = 3;
            this.button_Help5.UseVisualStyleBackColor = true;
            this.button_Help5.Click += new System.EventHandler(this.button_Help1_Click);
            //
            // button_StartLog
            //
            this.button_StartLog.Location = new System.Drawing.Point(181, 574);
            this.button_StartLog.Name = "button_StartLog";
            this.button_StartLog.Size = new System.Drawing.Size(75, 32);
            this.button_StartLog.TabIndex = 1;
            this.button_StartLog.Text = "Start";
            this.button_StartLog.UseVisualStyleBackColor = true;
            this.button_StartLog.Click += new System.EventHandler(this.button_StartLog_Click);
            //
            // button_StopLog
            //
            this.button_StopLog.Location = new System.Drawing.Point(351, 574);
            this.button_StopLog.Name = "button_StopLog";
            this.button_StopLog.Size = new System.Drawing.Size(75, 32);
            this.button_StopLog.TabIndex = 2;
            this.button_StopLog.Text = "Stop";
            this.button_StopLog.UseVisualStyleBackColor = true;
            this.button_StopLog.Click += new System.EventHandler(this.button_StopLog_Click);
            //
            // panel1
            //
            this.panel1.Location = new System.Drawing.Point(63, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(DefaultImageSize, DefaultImageSize);
            this.panel1.TabIndex = 0;
            //
            // panel_LogoEVDERIA1
            //
            this.panel_LogoEVDERIA1.BackgroundImage = global::CRTOUCH_GUI.Properties.Resources.Galmevan;
            this.panel_LogoEVDERIA1.Location = new System.Drawing.Point(372, 762);
            this.panel_LogoEVDERIA1.Name = "panel_LogoEVDERIA1";
            this.panel_LogoEVDERIA1.Size = new System.Drawing.Size(200, 72);
            this.panel_LogoEVDERIA1.TabIndex = 203;
            //
            // tabPage3
            //
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.panel_LogoEVDERIA2);
            this.tabPage3.Controls.Add(this.checkBox_Relative_Pos_En);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.checkBox_RefreshRegisters_En);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.button_Help6);
            this.tabPage3.Controls.Add(this.pictureBox1);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label_Ypos);
            this.tabPage3.Controls.Add(this.label_Xpos);
            this.tabPage3.Controls.Add(this.button_Disable);
            this.tabPage3.Controls.Add(this.button_Enable);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(610, 627);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Mouse Emulation";
            //
            // panel_LogoEVDERIA2
            //
            this.panel_LogoEVDERIA2.BackgroundImage = global::CRTOUCH_GUI.Properties.Resources.Galmevan;
            this.panel_LogoEVDERIA2.Location = new System.Drawing.Point(372, 762);
            this.panel_LogoEVDERIA2.Name = "panel_LogoEVDERIA2";
            this.panel_LogoEVDERIA2.Size = new System.Drawing.Size(200, 72);
            this.panel_LogoEVDERIA2.TabIndex = 208;
            //
            // checkBox_Relative_Pos_En
            //
            this.checkBox_Relative_Pos_En.AutoSize = true;
            this.checkBox_Relative_Pos_En.Location = new System.Drawing.Point(170, 538);
            this.checkBox_Relative_Pos_En.Name = "checkBox_Relative_Pos_En";
            this.checkBox_Relative_Pos_En.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Relative_Pos_En.TabIndex = 2;
            this.checkBox_Relative_Pos_En.UseVisualStyleBackColor = true;
            this.checkBox_Relative_Pos_En.CheckedChanged += new System.EventHandler(this.checkBox_Relative_Pos_En_CheckedChanged);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(190, 539);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 200;
            this.label1.Text = "Relative Position";
            //
            // checkBox_RefreshRegisters_En
            //
            this.checkBox_RefreshRegisters_En.AutoSize = true;
            this.checkBox_RefreshRegisters_En.Location = new System.Drawing.Point(17, 538);
            this.checkBox_RefreshRegisters_En.Name = "checkBox_RefreshRegisters_En";
            this.checkBox_RefreshRegisters_En.Size = new System.Drawing.Size(15, 14);
            this.checkBox_RefreshRegisters_En.TabIndex = 1;
            this.checkBox_RefreshRegisters_En.UseVisualStyleBackColor = true;
            this.checkBox_RefreshRegisters_En.CheckedChanged += new System.EventHandler(this.checkBox_RefreshRegisters_En_CheckedChanged);
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(37, 539);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 13);
            this.label28.TabIndex = 100;
            this.label28.Text = "Refresh Registers";
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeStatus_Bit7);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeStatus_Bit6);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeStatus_Bit5);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeStatus_Bit4);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeStatus_Bit3);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeStatus_Bit2);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeStatus_Bit1);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeStatus_Bit0);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.textBox_Refresh_TouchFaults_Bit7);
            this.groupBox2.Controls.Add(this.textBox_Refresh_TouchFaults_Bit6);
            this.groupBox2.Controls.Add(this.textBox_Refresh_TouchFaults_Bit5);
            this.groupBox2.Controls.Add(this.textBox_Refresh_TouchFaults_Bit4);
            this.groupBox2.Controls.Add(this.textBox_Refresh_TouchFaults_Bit3);
            this.groupBox2.Controls.Add(this.textBox_Refresh_TouchFaults_Bit2);
            this.groupBox2.Controls.Add(this.textBox_Refresh_TouchFaults_Bit1);
            this.groupBox2.Controls.Add(this.textBox_Refresh_TouchFaults_Bit0);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.textBox_Refresh_DynamicStatus_Bit7);
            this.groupBox2.Controls.Add(this.textBox_Refresh_DynamicStatus_Bit6);
            this.groupBox2.Controls.Add(this.textBox_Refresh_DynamicStatus_Bit5);
            this.groupBox2.Controls.Add(this.textBox_Refresh_DynamicStatus_Bit4);
            this.groupBox2.Controls.Add(this.textBox_Refresh_DynamicStatus_Bit3);
            this.groupBox2.Controls.Add(this.textBox_Refresh_DynamicStatus_Bit2);
            this.groupBox2.Controls.Add(this.textBox_Refresh_DynamicStatus_Bit1);
            this.groupBox2.Controls.Add(this.textBox_Refresh_DynamicStatus_Bit0);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.textBox_Refresh_StaticStatus_Bit7);
            this.groupBox2.Controls.Add(this.textBox_Refresh_StaticStatus_Bit6);
            this.groupBox2.Controls.Add(this.textBox_Refresh_StaticStatus_Bit5);
            this.groupBox2.Controls.Add(this.textBox_Refresh_StaticStatus_Bit4);
            this.groupBox2.Controls.Add(this.textBox_Refresh_StaticStatus_Bit3);
            this.groupBox2.Controls.Add(this.textBox_Refresh_StaticStatus_Bit2);
            this.groupBox2.Controls.Add(this.textBox_Refresh_StaticStatus_Bit1);
            this.groupBox2.Controls.Add(this.textBox_Refresh_StaticStatus_Bit0);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeFIFO_Bit7);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeFIFO_Bit6);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeFIFO_Bit5);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeFIFO_Bit4);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeFIFO_Bit3);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeFIFO_Bit2);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeFIFO_Bit1);
            this.groupBox2.Controls.Add(this.textBox_Refresh_ElectrodeFIFO_Bit0);
            this.groupBox2.Location = new System.Drawing.Point(294, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(257, 231);
            this.groupBox2.TabIndex = 205;
            this.groupBox2.TabStop = false;
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 54);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(85, 13);
            this.label22.TabIndex = 92;
            this.label22.Text = "Electrode Status";
            //
            // textBox_Refresh_ElectrodeStatus_Bit7
            //
            this.textBox_Refresh_ElectrodeStatus_Bit7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_Refresh_ElectrodeStatus_Bit7.Location = new System.Drawing.Point(113, 51);
            this.textBox_Refresh_ElectrodeStatus_Bit7.Name = "textBox_Refresh_ElectrodeStatus_Bit7";
            this.textBox_Refresh_ElectrodeStatus_Bit7.ReadOnly = true;
            this.textBox_Refresh_ElectrodeStatus_Bit7.Size = new System.Drawing.Size(13, 20);
            this.textBox_Refresh_ElectrodeStatus_Bit7.TabIndex = 93;
            this.textBox_Refresh_ElectrodeStatus_Bit7.TabStop = false;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(3, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(217, 25);
            this.label23.TabIndex = 195;
            this.label23.Text = "TSS Status Registers";
            //
            // textBox_Refresh_ElectrodeStatus_Bit6
            //
            this.textBox_Refresh_ElectrodeStatus_Bit6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_Refresh_ElectrodeStatus_Bit6.Location = new System.Drawing.Point(128, 51);
            this.textBox_Refresh_ElectrodeStatus_Bit6.Name = "textBox_Refresh_ElectrodeStatus_Bit6";
            this.textBox_Refresh_ElectrodeStatus_Bit6.ReadOnly = true;
            this.textBox_Refresh_ElectrodeStatus_Bit6.Size = new System.Drawing.Size(13, 20);
            this.textBox_Refresh_ElectrodeStatus_Bit6.TabIndex = 94;
            this.textBox_Refresh_ElectrodeStatus_Bit6.TabStop = false;
            //
            // textBox_Refresh_ElectrodeStatus_Bit5
            //
            this.textBox_Refresh_ElectrodeStatus_Bit5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_Refresh_ElectrodeStatus_Bit5.Location = new System.Drawing.Point(143, 51);
            this.textBox_Refresh_ElectrodeStatus_Bit5.Name = "textBox_Refresh_ElectrodeStatus_Bit5";
            this.textBox_Refresh_ElectrodeStatus_Bit5.ReadOnly = true;
            this.textBox_Refresh_ElectrodeStatus_Bit5.Size = new System.Drawing.Size(13, 20);
            this.textBox_Refresh_ElectrodeStatus_Bit5.TabIndex = 95;
            this.textBox_Refresh_ElectrodeStatus_Bit5.TabStop = false;
            //
            // textBox_Refresh_ElectrodeStatus_Bit4
            //
            this.textBox_Refresh_ElectrodeStatus_Bit4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textBox_Refresh_ElectrodeStatus_Bit4.Location = new System.Drawing.Point(158, 51);
            this.textBox_Refresh_ElectrodeStatus_Bit4.Name = "textBox_Refresh_ElectrodeStatus_Bit4";
            this.textBox_Refresh_ElectrodeStatus_Bit4.ReadOnly = true;
            this.textBox_Refresh_ElectrodeStatus_Bit4.Size = new System.Drawing.Size(13, 20);
            this.textBox_Refresh_ElectrodeStatus_Bit4.TabIndex = 96;
        }

        #endregion

    }
}
