/*
 * Provides a WinForms calibration panel that reads and writes registers on the inherited myDevice,
 * with register 0 serving as both the command word and its status. Set buttons convert typed
 * engineering values into raw counts using the device's scale factors and write them, and Get
 * buttons read the counts back and convert them for display. Calibrate and Save write a command
 * code plus option bits into register 0, then busy-wait on the UI thread, polling until the status
 * clears or a deadline passes. The option checkboxes all route to CheckCalibrateBoxes, which
 * relabels them by precedence. GetCycles must have filled CalCycs before calibration timing is
 * computed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WELRATRA
{
    public class Widget_6610_PSU_Calibration : Widget_EMC
    {
        /// <summary>
        /// Raw register counts from the last target read or write; each Get or Set of that target
        /// overwrites them.
        /// </summary>
        uint temp_reg;
        uint curr_reg;
        uint volt_reg;
        /// <summary>
        /// Last command/status word read while polling in buttonCalibrate_Click;
        /// buttonSaveCal_Click uses its own local of the same name instead.
        /// </summary>
        uint Status;
        uint Samples;
        /// <summary>
        /// Averaging cycle count, filled by GetCycles and buttonSetCycles_Click and read by
        /// buttonCalibrate_Click to size its timeout.
        /// </summary>
        uint CalCycs;
        /// <summary>
        /// Estimated calibration duration in whole seconds, computed in buttonCalibrate_Click.
        /// </summary>
        uint CalTime;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxCalibrateVoltage;
        private System.Windows.Forms.CheckBox checkBoxCalibrateCurrent;
        private System.Windows.Forms.CheckBox checkBoxCalibrateXTemp;
        private System.Windows.Forms.CheckBox checkBoxCalibrateOffset;
        private System.Windows.Forms.CheckBox checkBoxCalibrateCTemp;
        private System.Windows.Forms.CheckBox checkBoxCalibrateXYR;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonGetCycles;
        private System.Windows.Forms.Label label7;
        protected System.Windows.Forms.TextBox textBoxCyclesAvg;
        private System.Windows.Forms.Button buttonSetCycles;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonSetVoltage;
        protected System.Windows.Forms.TextBox textBoxVoltage;
        private System.Windows.Forms.Button buttonGetVoltage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonSetCurrent;
        protected System.Windows.Forms.TextBox textBoxCurrent;
        private System.Windows.Forms.Button buttonGetCurrent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonSetTCLL;
        private System.Windows.Forms.CheckBox checkBoxTC;
        private System.Windows.Forms.Button buttonGetTCLL;
        private System.Windows.Forms.CheckBox checkBoxLL;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button buttonSetVSCALE;
        protected System.Windows.Forms.TextBox textBoxVSCALE;
        private System.Windows.Forms.Button buttonGetVSCALE;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonSetISCALE;
        protected System.Windows.Forms.TextBox textBoxISCALE;
        private System.Windows.Forms.Button buttonGetISCALE;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button buttonSetPSCALE;
        protected System.Windows.Forms.TextBox textBoxPSCALE;
        private System.Windows.Forms.Button buttonGetPSCALE;
        private System.Windows.Forms.Button buttonSaveCal;
        private System.Windows.Forms.TextBox textBoxResponse;
        private System.Windows.Forms.Button buttonCalibrate;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label10;
        protected System.Windows.Forms.TextBox textBoxVLSB;
        private System.Windows.Forms.Label label12;
        protected System.Windows.Forms.TextBox textBoxILSB;
        private System.Windows.Forms.Label label14;
        protected System.Windows.Forms.TextBox textBoxPLSB;
        private System.Windows.Forms.Button buttonGetAll;
        private System.Windows.Forms.CheckBox checkBoxTU;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button buttonSetPower;
        protected System.Windows.Forms.TextBox textBoxPower;
        private System.Windows.Forms.Button buttonGetPower;
        private System.Windows.Forms.Button buttonGetTemp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonSetTemp;
        protected System.Windows.Forms.TextBox textBoxTemp;
        private System.Windows.Forms.CheckBox checkBoxCalibrateP;

        public Widget_6610_PSU_Calibration()
        {
            InitializeComponent();
            // InitializeComponent sets Name to the class name, so this assignment has to come
            // after it to take effect.
            Name = "Calibration";
        }

        private void Widget_6610_PSU_Calibration_Load(object sender, EventArgs e)
        {
                // Runs once at load so the option labels match the initial checkbox states before
                // any box is toggled.
                CheckCalibrateBoxes();
        }

        /// <summary>
        /// Every option checkbox handler only relabels the boxes; none of them touches the device.
        /// </summary>
        private void checkBoxCalibrateOffset_CheckedChanged(object sender, EventArgs e)
        {
            CheckCalibrateBoxes();
        }

        private void checkBoxCalibrateXYR_CheckedChanged(object sender, EventArgs e)
        {
            CheckCalibrateBoxes();
        }

        private void checkBoxCalibrateXTemp_CheckedChanged(object sender, EventArgs e)
        {
            CheckCalibrateBoxes();
        }
        private void checkBoxCalibrateCTemp_CheckedChanged(object sender, EventArgs e)
        {
            CheckCalibrateBoxes();
        }

        private void checkBoxCalibrateCurrent_CheckedChanged(object sender, EventArgs e)
        {
            CheckCalibrateBoxes();
        }

        private void checkBoxCalibrateVoltage_CheckedChanged(object sender, EventArgs e)
        {
            CheckCalibrateBoxes();
        }

        private void checkBoxCalibrateP_CheckedChanged(object sender, EventArgs e)
        {
            CheckCalibrateBoxes();
        }

        /// <summary>
        /// Relabels the options by precedence: CTemp, then XTemp, then Offset, then XYR, then the
        /// default gain labels, and the first checked level returns early. Only Text changes, so
        /// boxes shown as "X" keep their Checked state and their bits are still sent by
        /// buttonCalibrate_Click. Example: with Offset checked and CTemp and XTemp unchecked,
        /// Voltage reads "Calibrate Voltage Offset" and XYR and P show "X".
        /// </summary>
        public void CheckCalibrateBoxes()
        {
            if (checkBoxCalibrateCTemp.Checked)
            {
                checkBoxCalibrateVoltage.Text = "X";
                checkBoxCalibrateXTemp.Text = "X";
                checkBoxCalibrateCurrent.Text = "X";
                checkBoxCalibrateOffset.Text = "X";
                checkBoxCalibrateXYR.Text = "X";
                checkBoxCalibrateP.Text = "X";
                return;
            }
            // Each level restores its own label before its test because a higher level may have
            // set it to "X" on an earlier call; the CTemp label itself is never changed.
            checkBoxCalibrateXTemp.Text = "Calibrate Ext Temperature";
            if (checkBoxCalibrateXTemp.Checked)
            {
                checkBoxCalibrateVoltage.Text = "X";
                checkBoxCalibrateCurrent.Text = "X";
                checkBoxCalibrateOffset.Text = "X";
                checkBoxCalibrateXYR.Text = "X";
                checkBoxCalibrateP.Text = "X";
                return;
            }
            checkBoxCalibrateOffset.Text = "Enable Offset Calibtration";
            if (checkBoxCalibrateOffset.Checked)
            {
                checkBoxCalibrateVoltage.Text = "Calibrate Voltage Offset";
                checkBoxCalibrateCurrent.Text = "Calibrate Current Offset";
                checkBoxCalibrateXYR.Text = "X";
                checkBoxCalibrateP.Text = "X";
                return;
            }
            checkBoxCalibrateXYR.Text = "Enable XY & R Calibtration";
            if (checkBoxCalibrateXYR.Checked)
            {
                checkBoxCalibrateVoltage.Text = "Calibrate R Compensation";
                checkBoxCalibrateCurrent.Text = "Calibrate XY Compensation";
                checkBoxCalibrateP.Text = "X";
                return;
            }
            checkBoxCalibrateVoltage.Text = "Calibrate Voltage Gain";
            checkBoxCalibrateCurrent.Text = "Calibrate Current Gain";
            checkBoxCalibrateP.Text = "Use P for Current Calibration";
        }

        private void buttonSaveCal_Click(object sender, EventArgs e)
        {
            // The save command is 0xACC200 with the line-lock (0x20) and TC (0x10) bits ORed in;
            // with both boxes checked it becomes 0xACC230.
            uint Command = 0xACC200U;
            Command |= (uint)(checkBoxLL.Checked ? 0x20 : 0);
            Command |= (uint)(checkBoxTC.Checked ? 0x10 : 0);
            myDevice.SetRegister(0, Command);

            // Polls for up to one second and treats bits 8–23 all reading zero as success; the
            // GetRegister result is not checked here, and on timeout the last value read is shown.
            DateTime EndTime = DateTime.Now.AddSeconds(1.0);
            uint Status = 0;
            while (EndTime > DateTime.Now)
            {
                myDevice.GetRegister(0, ref Status);
                if ((Status & 0xFFFF00) == 0) {
                    textBoxResponse.Text = DateTime.Now + ": Save Successful";
                    return;
                }
            }
            textBoxResponse.Text = DateTime.Now + ": Save Failed. Error: 0x" + string.Format("{0:X}", Status);
        }

        private void buttonSetTCLL_Click(object sender, EventArgs e)
        {
            SetTCLL();
            GetTCLL();
        }

        /// <summary>
        /// Writes only the flag bits with no command code in the upper bits; with all three boxes
        /// checked the value is 0x430.
        /// </summary>
        public void SetTCLL()
        {
            uint val = 0;
            val |= (uint)(checkBoxLL.Checked ? 0x20 : 0);
            val |= (uint)(checkBoxTC.Checked ? 0x10 : 0);
            val |= (uint)(checkBoxTU.Checked ? 0x400 : 0);
            myDevice.SetRegister(0, val);
        }

        private void buttonGetTCLL_Click(object sender, EventArgs e)
        {
            GetTCLL();
        }

        /// <summary>
        /// Decodes the same three bits that SetTCLL writes, so a Set followed by a Get shows what
        /// the device kept.
        /// </summary>
        public void GetTCLL()
        {
            uint data = 0;
            myDevice.GetRegister(0, ref data);
            checkBoxLL.Checked = ((data & 0x20) != 0);
            checkBoxTC.Checked = ((data & 0x10) != 0);
            checkBoxTU.Checked = ((data & 0x400) != 0);
        }

        private void buttonGetVSCALE_Click(object sender, EventArgs e)
        {
            GetVSCALE();
        }

        private void buttonSetVSCALE_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToUInt32 throws on empty, non-numeric, negative or over-range text; the
                // catch below also covers failures from SetRegister or the read-back.
                uint reg = Convert.ToUInt32(textBoxVSCALE.Text);
                myDevice.SetRegister(myDevice.VSCALE_ADDR, reg);
                // The value is read back so the box shows what the device holds rather than what
                // was typed.
                GetVSCALE();
            }
            catch
            {
                textBoxResponse.Text = DateTime.Now + "    :Set VSCALE Error!";
            }
        }

        private void buttonGetISCALE_Click(object sender, EventArgs e)
        {
            GetISCALE();
        }

        private void buttonSetISCALE_Click(object sender, EventArgs e)
        {
            try
            {
                uint reg = Convert.ToUInt32(textBoxISCALE.Text);
                myDevice.SetRegister(myDevice.ISCALE_ADDR, reg);
                GetISCALE();
            }
            catch
            {
                textBoxResponse.Text = DateTime.Now + "    :Set ISCALE Error!";
            }
        }

        private void buttonGetPSCALE_Click(object sender, EventArgs e)
        {
            GetPSCALE();
        }

        private void buttonSetPSCALE_Click(object sender, EventArgs e)
        {
            try
            {
                uint reg = Convert.ToUInt32(textBoxPSCALE.Text);
                myDevice.SetRegister(myDevice.PSCALE_ADDR, reg);
                GetPSCALE();
            }
            catch
            {
                textBoxResponse.Text = DateTime.Now + "    :Set PSCALE Error!";
            }
        }

        /// <summary>
        /// The three Get*SCALE methods show the raw register integer, which is separate from the
        /// floating-point per-LSB values in the GUI Scaling boxes.
        /// </summary>
        public void GetPSCALE()
        {
            uint reg = 0;
            myDevice.GetRegister(myDevice.PSCALE_ADDR, ref reg);
            textBoxPSCALE.Text = string.Format("{0}", reg);
        }

        public void GetISCALE()
        {
            uint reg = 0;
            myDevice.GetRegister(myDevice.ISCALE_ADDR, ref reg);
            textBoxISCALE.Text = string.Format("{0}", reg);
        }

        public void GetVSCALE()
        {
            uint reg = 0;
            myDevice.GetRegister(myDevice.VSCALE_ADDR, ref reg);
            textBoxVSCALE.Text = string.Format("{0}", reg);
        }

        private void buttonGetCycles_Click(object sender, EventArgs e)
        {
            GetCycles();
        }

        /// <summary>
        /// Register addresses are a word index times myDevice.WordSize; the value is read directly
        /// into CalCycs for later use by buttonCalibrate_Click.
        /// </summary>
        public void GetCycles()
        {
            myDevice.GetRegister(79 * myDevice.WordSize, ref CalCycs);
            textBoxCyclesAvg.Text = CalCycs.ToString();
        }

        private void buttonSetCycles_Click(object sender, EventArgs e)
        {
            // CalCycs takes the typed value before the write, then GetCycles overwrites it with
            // what the device reports.
            CalCycs = Convert.ToUInt32(textBoxCyclesAvg.Text);
            myDevice.SetRegister(79 * myDevice.WordSize, CalCycs);
            GetCycles();
        }

        private void textBoxVLSB_TextChanged(object sender, EventArgs e)
        {
            // The ContainsFocus guard limits write-back to user typing; when UpdateLSBs rewrites
            // boxes that are not focused, the change is not pushed back into myDevice.
            if (textBoxVLSB.ContainsFocus)
            {
                try
                {
                    myDevice.VSCALE = Convert.ToDouble(textBoxVLSB.Text);
                }
                catch
                {
                    // On a failed parse, such as a partial "1e", all three boxes are rewritten
                    // from the device's current scales and the typed text is discarded.
                    UpdateLSBs();
                }
            }
        }

        private void textBoxILSB_TextChanged(object sender, EventArgs e)
        {
            if (textBoxILSB.ContainsFocus)
            {
                try
                {
                    myDevice.ISCALE = Convert.ToDouble(textBoxILSB.Text);
                }
                catch
                {
                    UpdateLSBs();
                }
            }
        }

        private void textBoxPLSB_TextChanged(object sender, EventArgs e)
        {
            if (textBoxPLSB.ContainsFocus)
            {
                try
                {
                    myDevice.PSCALE = Convert.ToDouble(textBoxPLSB.Text);
                }
                catch
                {
                    UpdateLSBs();
                }
            }
        }

        /// <summary>
        /// Fills the per-LSB boxes from myDevice's scale getters; the target conversions below call
        /// the same getters directly rather than reading these boxes.
        /// </summary>
        public void UpdateLSBs()
        {
            textBoxVLSB.Text = string.Format("{0}", myDevice.GetVSCALE());
            textBoxILSB.Text = string.Format("{0}", myDevice.GetISCALE());
            textBoxPLSB.Text = string.Format("{0}", myDevice.GetPSCALE());         
        }

        private void buttonGetAll_Click(object sender, EventArgs e)
        {
            // Refreshes every field on the panel, with each call doing its own register read.
            UpdateLSBs();
            GetCycles();
            GetVSCALE();
            GetISCALE();
            GetPSCALE();
            GetTempTarget();
            GetITarget();
            GetVTarget();
            GetTCLL();
        }

        private void buttonSetTemp_Click(object sender, EventArgs e)
        {
            SetTempTarget();
            GetTempTarget();
        }

        private void buttonSetCurrent_Click(object sender, EventArgs e)
        {
            SetITarget();
            GetITarget();
        }

        private void buttonGetCurrent_Click(object sender, EventArgs e)
        {
            GetITarget();
        }

        private void buttonSetVoltage_Click(object sender, EventArgs e)
        {
            SetVTarget();
            GetVTarget();
        }

        private void buttonGetVoltage_Click(object sender, EventArgs e)
        {
            GetVTarget();
        }

        private void buttonGetTemp_Click(object sender, EventArgs e)
        {
            GetTempTarget();
        }

        private void buttonSetPower_Click(object sender, EventArgs e)
        {
            // Unlike the other target setters, this one does not read the value back afterwards.
            SetPTarget();
        }

        private void buttonGetPower_Click(object sender, EventArgs e)
        {
            GetPTarget();
        }

        void GetVTarget()
        {
            myDevice.GetRegister(78 * myDevice.WordSize, ref volt_reg);
            // Multiplies the raw count by volts per LSB and rounds to 4 decimals; for example,
            // 5500 counts at 0.001 gives 5.5.
            textBoxVoltage.Text = Math.Round((volt_reg * myDevice.GetVSCALE()), 4).ToString();
        }

        void SetVTarget()
        {
            // This is the inverse of GetVTarget: 5.5 V at 0.001 V/LSB gives 5500 counts.
            // Math.Round defaults to rounding halves to even, and the result is also cached in
            // volt_reg.
            volt_reg = (uint)Math.Round(Convert.ToDouble(textBoxVoltage.Text) / myDevice.GetVSCALE());
            myDevice.SetRegister(78 * myDevice.WordSize, volt_reg);
        }

        void GetITarget()
        {
            myDevice.GetRegister(77 * myDevice.WordSize, ref curr_reg);
            textBoxCurrent.Text = Math.Round((curr_reg * myDevice.GetISCALE()), 4).ToString();
        }

        void SetITarget()
        {
            curr_reg = (uint)Math.Round(Convert.ToDouble(textBoxCurrent.Text) / myDevice.GetISCALE());
            myDevice.SetRegister(77 * myDevice.WordSize, curr_reg);
        }

        void GetPTarget()
        {
            uint reg = 0;
            myDevice.GetRegister(69 * myDevice.WordSize, ref reg);
            // Power is the only target passed through SignExtend24 and cast to int before scaling,
            // so the displayed value can be negative.
            textBoxPower.Text = Math.Round(((int)myDevice.SignExtend24(reg) * myDevice.GetPSCALE()), 4).ToString();
        }

        void SetPTarget()
        {
            // The target is computed as an int and its bits are reinterpreted as uint; for
            // example, −1 W at 0.5 W/LSB gives −2, which is written as 0xFFFFFFFE.
            int reg = (int)Math.Round(Convert.ToDouble(textBoxPower.Text) / myDevice.GetPSCALE());
            myDevice.SetRegister(69 * myDevice.WordSize, (uint)reg);
        }

        void SetTempTarget()
        {
            // Temperature uses register 6 and GetTSCALE, and it has no per-LSB box on this panel.
            temp_reg = (uint)Math.Round(Convert.ToDouble(textBoxTemp.Text) / myDevice.GetTSCALE());
            myDevice.SetRegister(6 * myDevice.WordSize, temp_reg);
        }

        void GetTempTarget()
        {
            myDevice.GetRegister(6 * myDevice.WordSize, ref temp_reg);
            textBoxTemp.Text = Math.Round((temp_reg * myDevice.GetTSCALE()), 4).ToString();
        }

        private void buttonCalibrate_Click(object sender, EventArgs e)
        {
            // CalCycs must be current before it is used, so it is re-read here first.
            GetCycles();   
            myDevice.GetRegister(89 * myDevice.WordSize, ref Samples);
            // Integer arithmetic truncates to whole seconds; for example, Samples 1900 and CalCycs
            // 10 give (2000 × 10) / 4000 = 5 s.
            CalTime = ((Samples + 100) * (uint)CalCycs) / 4000;
            // The calibrate command is 0xCA0000 plus option bits; for example, Voltage and Current
            // checked alone gives 0xCA1800.
            uint val = 0xCA0000;
            val |= (uint)(checkBoxTC.Checked ? 0x10 : 0);
            val |= (uint)(checkBoxLL.Checked ? 0x20 : 0);
            val |= (uint)(checkBoxCalibrateXTemp.Checked ? 0x100 : 0);
            val |= (uint)(checkBoxCalibrateOffset.Checked ? 0x200 : 0);
            val |= (uint)(checkBoxCalibrateCTemp.Checked ? 0x400 : 0);
            val |= (uint)(checkBoxCalibrateCurrent.Checked ? 0x800 : 0);
            val |= (uint)(checkBoxCalibrateVoltage.Checked ? 0x1000 : 0);
            val |= (uint)(checkBoxCalibrateXYR.Checked ? 0x2000 : 0);
            val |= (uint)(checkBoxCalibrateP.Checked ? 0x4000 : 0);
            myDevice.SetRegister(0, (uint)val);
            // Two seconds of slack are added to the estimate, giving a 7 s deadline in the example
            // above.
            DateTime EndTime = DateTime.Now.AddSeconds(CalTime + 2);
            while (EndTime > DateTime.Now)
            {
                // A false return from GetRegister ends the wait at once with a read error.
                if (myDevice.GetRegister(0, ref Status))
                {
                    // An upper byte still equal to 0xCA means the command is still running;
                    // Refresh is needed because this loop blocks the message pump, so the box
                    // would not otherwise repaint.
                    if ((Status & 0xFF0000) == 0xCA0000) {
                        textBoxResponse.Text = DateTime.Now + ": Calibration in progress...";
                        textBoxResponse.Refresh();
                    }
                    else
                    {
                        // As with Save, success means bits 8–23 read zero; any other status is
                        // shown as six hex digits.
                        if ((Status & 0xFFFF00) == 0)
                        {
                            textBoxResponse.Text = DateTime.Now + ": Calibration Successful";
                            textBoxResponse.Refresh();
                            return;
                        }
                        else
                        {
                            textBoxResponse.Text = DateTime.Now + ": Calibration Failed : COMMAND = 0x" + string.Format("{0,6:X6}", Status);
                            textBoxResponse.Refresh();
                            return;
                        }
                    }
                }
                else
                {
                    textBoxResponse.Text = DateTime.Now + ": Calibration Failed : Read Error";
                    textBoxResponse.Refresh();
                    return;
                }
            }
            // This is reached only when the deadline passes with the status still reading 0xCA in
            // its upper byte.
            textBoxResponse.Text = DateTime.Now + ": Calibration Timed Out";
            textBoxResponse.Refresh();

        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so this branch does not run and only the
            // base disposal applies.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions the controls and wires their handlers. The TU, TC and LL boxes have
        /// no CheckedChanged handler, so they act only through SetTCLL, Save or Calibrate.
        /// textBoxResponse is disabled and serves only to display results. The Offset box's text
        /// set here is replaced by CheckCalibrateBoxes at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxCalibrateXYR = new System.Windows.Forms.CheckBox();
            this.checkBoxCalibrateCTemp = new System.Windows.Forms.CheckBox();
            this.checkBoxCalibrateVoltage = new System.Windows.Forms.CheckBox();
            this.checkBoxCalibrateCurrent = new System.Windows.Forms.CheckBox();
            this.checkBoxCalibrateXTemp = new System.Windows.Forms.CheckBox();
            this.checkBoxCalibrateOffset = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonGetCycles = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxCyclesAvg = new System.Windows.Forms.TextBox();
            this.buttonSetCycles = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonSetVoltage = new System.Windows.Forms.Button();
            this.textBoxVoltage = new System.Windows.Forms.TextBox();
            this.buttonGetVoltage = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSetCurrent = new System.Windows.Forms.Button();
            this.textBoxCurrent = new System.Windows.Forms.TextBox();
            this.buttonGetCurrent = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxTU = new System.Windows.Forms.CheckBox();
            this.buttonSetTCLL = new System.Windows.Forms.Button();
            this.checkBoxTC = new System.Windows.Forms.CheckBox();
            this.buttonGetTCLL = new System.Windows.Forms.Button();
            this.checkBoxLL = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonSetVSCALE = new System.Windows.Forms.Button();
            this.textBoxVSCALE = new System.Windows.Forms.TextBox();
            this.buttonGetVSCALE = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonSetISCALE = new System.Windows.Forms.Button();
            this.textBoxISCALE = new System.Windows.Forms.TextBox();
            this.buttonGetISCALE = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonSetPSCALE = new System.Windows.Forms.Button();
            this.textBoxPSCALE = new System.Windows.Forms.TextBox();
            this.buttonGetPSCALE = new System.Windows.Forms.Button();
            this.buttonSaveCal = new System.Windows.Forms.Button();
            this.textBoxResponse = new System.Windows.Forms.TextBox();
            this.buttonCalibrate = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxVLSB = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxILSB = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxPLSB = new System.Windows.Forms.TextBox();
            this.buttonGetAll = new System.Windows.Forms.Button();
            this.textBoxTemp = new System.Windows.Forms.TextBox();
            this.buttonSetTemp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonGetTemp = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonSetPower = new System.Windows.Forms.Button();
            this.textBoxPower = new System.Windows.Forms.TextBox();
            this.buttonGetPower = new System.Windows.Forms.Button();
            this.checkBoxCalibrateP = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxCalibrateP);
            this.groupBox1.Controls.Add(this.checkBoxCalibrateXYR);
            this.groupBox1.Controls.Add(this.checkBoxCalibrateCTemp);
            this.groupBox1.Controls.Add(this.checkBoxCalibrateVoltage);
            this.groupBox1.Controls.Add(this.checkBoxCalibrateCurrent);
            this.groupBox1.Controls.Add(this.checkBoxCalibrateXTemp);
            this.groupBox1.Controls.Add(this.checkBoxCalibrateOffset);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(164, 163);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Calibration Options";
            // 
            // checkBoxCalibrateXYR
            // 
            this.checkBoxCalibrateXYR.AutoSize = true;
            this.checkBoxCalibrateXYR.Location = new System.Drawing.Point(6, 41);
            this.checkBoxCalibrateXYR.Name = "checkBoxCalibrateXYR";
            this.checkBoxCalibrateXYR.Size = new System.Drawing.Size(145, 17);
            this.checkBoxCalibrateXYR.TabIndex = 8;
            this.checkBoxCalibrateXYR.Text = "Enable XY & R Calibtration";
            this.checkBoxCalibrateXYR.UseVisualStyleBackColor = true;
            this.checkBoxCalibrateXYR.CheckedChanged += new System.EventHandler(this.checkBoxCalibrateXYR_CheckedChanged);
            // 
            // checkBoxCalibrateCTemp
            // 
            this.checkBoxCalibrateCTemp.AutoSize = true;
            this.checkBoxCalibrateCTemp.Location = new System.Drawing.Point(6, 98);
            this.checkBoxCalibrateCTemp.Name = "checkBoxCalibrateCTemp";
            this.checkBoxCalibrateCTemp.Size = new System.Drawing.Size(154, 17);
            this.checkBoxCalibrateCTemp.TabIndex = 7;
            this.checkBoxCalibrateCTemp.Text = "Calibrate Chip Temperature";
            this.checkBoxCalibrateCTemp.UseVisualStyleBackColor = true;
            this.checkBoxCalibrateCTemp.CheckedChanged += new System.EventHandler(this.checkBoxCalibrateCTemp_CheckedChanged);
            // 
            // checkBoxCalibrateVoltage
            // 
            this.checkBoxCalibrateVoltage.AutoSize = true;
            this.checkBoxCalibrateVoltage.Location = new System.Drawing.Point(6, 60);
            this.checkBoxCalibrateVoltage.Name = "checkBoxCalibrateVoltage";
            this.checkBoxCalibrateVoltage.Size = new System.Drawing.Size(131, 17);
            this.checkBoxCalibrateVoltage.TabIndex = 1;
            this.checkBoxCalibrateVoltage.Text = "Calibrate Voltage Gain";
            this.checkBoxCalibrateVoltage.UseVisualStyleBackColor = true;
            this.checkBoxCalibrateVoltage.CheckedChanged += new System.EventHandler(this.checkBoxCalibrateVoltage_CheckedChanged);
            // 
            // checkBoxCalibrateCurrent
            // 
            this.checkBoxCalibrateCurrent.AutoSize = true;
            this.checkBoxCalibrateCurrent.Location = new System.Drawing.Point(6, 79);
            this.checkBoxCalibrateCurrent.Name = "checkBoxCalibrateCurrent";
            this.checkBoxCalibrateCurrent.Size = new System.Drawing.Size(129, 17);
            this.checkBoxCalibrateCurrent.TabIndex = 3;
            this.checkBoxCalibrateCurrent.Text = "Calibrate Current Gain";
            this.checkBoxCalibrateCurrent.UseVisualStyleBackColor = true;
            this.checkBoxCalibrateCurrent.CheckedChanged += new System.EventHandler(this.checkBoxCalibrateCurrent_CheckedChanged);
            // 
            // checkBoxCalibrateXTemp
            // 
            this.checkBoxCalibrateXTemp.AutoSize = true;
            this.checkBoxCalibrateXTemp.Location = new System.Drawing.Point(6, 136);
            this.checkBoxCalibrateXTemp.Name = "checkBoxCalibrateXTemp";
            this.checkBoxCalibrateXTemp.Size = new System.Drawing.Size(148, 17);
            this.checkBoxCalibrateXTemp.TabIndex = 6;
            this.checkBoxCalibrateXTemp.Text = "Calibrate Ext Temperature";
            this.checkBoxCalibrateXTemp.UseVisualStyleBackColor = true;
            this.checkBoxCalibrateXTemp.CheckedChanged += new System.EventHandler(this.checkBoxCalibrateXTemp_CheckedChanged);
            // 
            // checkBoxCalibrateOffset
            // 
            this.checkBoxCalibrateOffset.AutoSize = true;
            this.checkBoxCalibrateOffset.Location = new System.Drawing.Point(6, 117);
            this.checkBoxCalibrateOffset.Name = "checkBoxCalibrateOffset";
            this.checkBoxCalibrateOffset.Size = new System.Drawing.Size(98, 17);
            this.checkBoxCalibrateOffset.TabIndex = 5;
            this.checkBoxCalibrateOffset.Text = "Calibrate Offset";
            this.checkBoxCalibrateOffset.UseVisualStyleBackColor = true;
            this.checkBoxCalibrateOffset.CheckedChanged += new System.EventHandler(this.checkBoxCalibrateOffset_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(295, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 163;
            this.label8.Text = "Cycles";
            // 
            // buttonGetCycles
            // 
            this.buttonGetCycles.Location = new System.Drawing.Point(154, 134);
            this.buttonGetCycles.Name = "buttonGetCycles";
            this.buttonGetCycles.Size = new System.Drawing.Size(55, 23);
            this.buttonGetCycles.TabIndex = 17;
            this.buttonGetCycles.Text = "Get";
            this.buttonGetCycles.UseVisualStyleBackColor = true;
            this.buttonGetCycles.Click += new System.EventHandler(this.buttonGetCycles_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 140);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 162;
            this.label7.Text = "Cycles to Avg";
            // 
            // textBoxCyclesAvg
            // 
            this.textBoxCyclesAvg.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCyclesAvg.Location = new System.Drawing.Point(213, 137);
            this.textBoxCyclesAvg.Name = "textBoxCyclesAvg";
            this.textBoxCyclesAvg.Size = new System.Drawing.Size(79, 20);
            this.textBoxCyclesAvg.TabIndex = 18;
            this.textBoxCyclesAvg.Text = "0";
            this.textBoxCyclesAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonSetCycles
            // 
            this.buttonSetCycles.Location = new System.Drawing.Point(93, 134);
            this.buttonSetCycles.Name = "buttonSetCycles";
            this.buttonSetCycles.Size = new System.Drawing.Size(55, 23);
            this.buttonSetCycles.TabIndex = 16;
            this.buttonSetCycles.Text = "Set";
            this.buttonSetCycles.UseVisualStyleBackColor = true;
            this.buttonSetCycles.Click += new System.EventHandler(this.buttonSetCycles_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.buttonGetCycles);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.buttonSetPower);
            this.groupBox2.Controls.Add(this.textBoxCyclesAvg);
            this.groupBox2.Controls.Add(this.buttonSetCycles);
            this.groupBox2.Controls.Add(this.textBoxPower);
            this.groupBox2.Controls.Add(this.buttonGetPower);
            this.groupBox2.Controls.Add(this.buttonGetTemp);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.buttonSetVoltage);
            this.groupBox2.Controls.Add(this.textBoxVoltage);
            this.groupBox2.Controls.Add(this.buttonGetVoltage);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.buttonSetCurrent);
            this.groupBox2.Controls.Add(this.textBoxCurrent);
            this.groupBox2.Controls.Add(this.buttonGetCurrent);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.buttonSetTemp);
            this.groupBox2.Controls.Add(this.textBoxTemp);
            this.groupBox2.Location = new System.Drawing.Point(169, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(364, 163);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Calibration Settings";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 25);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 154;
            this.label5.Text = "Voltage Target";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(295, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 153;
            this.label6.Text = "Volts";
            // 
            // buttonSetVoltage
            // 
            this.buttonSetVoltage.Location = new System.Drawing.Point(93, 19);
            this.buttonSetVoltage.Name = "buttonSetVoltage";
            this.buttonSetVoltage.Size = new System.Drawing.Size(55, 23);
            this.buttonSetVoltage.TabIndex = 7;
            this.buttonSetVoltage.Text = "Set";
            this.buttonSetVoltage.UseVisualStyleBackColor = true;
            this.buttonSetVoltage.Click += new System.EventHandler(this.buttonSetVoltage_Click);
            // 
            // textBoxVoltage
            // 
            this.textBoxVoltage.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVoltage.Location = new System.Drawing.Point(213, 20);
            this.textBoxVoltage.Name = "textBoxVoltage";
            this.textBoxVoltage.Size = new System.Drawing.Size(79, 20);
            this.textBoxVoltage.TabIndex = 9;
            this.textBoxVoltage.Text = "0";
            this.textBoxVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetVoltage
            // 
            this.buttonGetVoltage.Location = new System.Drawing.Point(154, 19);
            this.buttonGetVoltage.Name = "buttonGetVoltage";
            this.buttonGetVoltage.Size = new System.Drawing.Size(55, 23);
            this.buttonGetVoltage.TabIndex = 8;
            this.buttonGetVoltage.Text = "Get";
            this.buttonGetVoltage.UseVisualStyleBackColor = true;
            this.buttonGetVoltage.Click += new System.EventHandler(this.buttonGetVoltage_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 56);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 149;
            this.label3.Text = "Current Target";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(295, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 148;
            this.label4.Text = "Amps";
            // 
            // buttonSetCurrent
            // 
            this.buttonSetCurrent.Location = new System.Drawing.Point(93, 50);
            this.buttonSetCurrent.Name = "buttonSetCurrent";
            this.buttonSetCurrent.Size = new System.Drawing.Size(55, 23);
            this.buttonSetCurrent.TabIndex = 10;
            this.buttonSetCurrent.Text = "Set";
            this.buttonSetCurrent.UseVisualStyleBackColor = true;
            this.buttonSetCurrent.Click += new System.EventHandler(this.buttonSetCurrent_Click);
            // 
            // textBoxCurrent
            // 
            this.textBoxCurrent.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCurrent.Location = new System.Drawing.Point(213, 51);
            this.textBoxCurrent.Name = "textBoxCurrent";
            this.textBoxCurrent.Size = new System.Drawing.Size(79, 20);
            this.textBoxCurrent.TabIndex = 12;
            this.textBoxCurrent.Text = "0";
            this.textBoxCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetCurrent
            // 
            this.buttonGetCurrent.Location = new System.Drawing.Point(154, 50);
            this.buttonGetCurrent.Name = "buttonGetCurrent";
            this.buttonGetCurrent.Size = new System.Drawing.Size(55, 23);
            this.buttonGetCurrent.TabIndex = 11;
            this.buttonGetCurrent.Text = "Get";
            this.buttonGetCurrent.UseVisualStyleBackColor = true;
            this.buttonGetCurrent.Click += new System.EventHandler(this.buttonGetCurrent_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(295, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 143;
            this.label1.Text = "° C";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBoxTU);
            this.groupBox5.Controls.Add(this.buttonSetTCLL);
            this.groupBox5.Controls.Add(this.checkBoxTC);
            this.groupBox5.Controls.Add(this.buttonGetTCLL);
            this.groupBox5.Controls.Add(this.checkBoxLL);
            this.groupBox5.Location = new System.Drawing.Point(539, 119);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(428, 47);
            this.groupBox5.TabIndex = 166;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Command";
            // 
            // checkBoxTU
            // 
            this.checkBoxTU.AutoSize = true;
            this.checkBoxTU.Location = new System.Drawing.Point(179, 9);
            this.checkBoxTU.Name = "checkBoxTU";
            this.checkBoxTU.Size = new System.Drawing.Size(154, 17);
            this.checkBoxTU.TabIndex = 157;
            this.checkBoxTU.Text = "Stop Temperature Updates";
            this.checkBoxTU.UseVisualStyleBackColor = true;
            // 
            // buttonSetTCLL
            // 
            this.buttonSetTCLL.Location = new System.Drawing.Point(59, 19);
            this.buttonSetTCLL.Name = "buttonSetTCLL";
            this.buttonSetTCLL.Size = new System.Drawing.Size(55, 23);
            this.buttonSetTCLL.TabIndex = 155;
            this.buttonSetTCLL.Text = "Set";
            this.buttonSetTCLL.UseVisualStyleBackColor = true;
            this.buttonSetTCLL.Click += new System.EventHandler(this.buttonSetTCLL_Click);
            // 
            // checkBoxTC
            // 
            this.checkBoxTC.AutoSize = true;
            this.checkBoxTC.Location = new System.Drawing.Point(179, 27);
            this.checkBoxTC.Name = "checkBoxTC";
            this.checkBoxTC.Size = new System.Drawing.Size(192, 17);
            this.checkBoxTC.TabIndex = 1;
            this.checkBoxTC.Text = "Enable Temperature Compensation";
            this.checkBoxTC.UseVisualStyleBackColor = true;
            // 
            // buttonGetTCLL
            // 
            this.buttonGetTCLL.Location = new System.Drawing.Point(120, 19);
            this.buttonGetTCLL.Name = "buttonGetTCLL";
            this.buttonGetTCLL.Size = new System.Drawing.Size(55, 23);
            this.buttonGetTCLL.TabIndex = 156;
            this.buttonGetTCLL.Text = "Get";
            this.buttonGetTCLL.UseVisualStyleBackColor = true;
            this.buttonGetTCLL.Click += new System.EventHandler(this.buttonGetTCLL_Click);
            // 
            // checkBoxLL
            // 
            this.checkBoxLL.AutoSize = true;
            this.checkBoxLL.Location = new System.Drawing.Point(339, 9);
            this.checkBoxLL.Name = "checkBoxLL";
            this.checkBoxLL.Size = new System.Drawing.Size(73, 17);
            this.checkBoxLL.TabIndex = 0;
            this.checkBoxLL.Text = "Line Lock";
            this.checkBoxLL.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.buttonSetVSCALE);
            this.groupBox4.Controls.Add(this.textBoxVSCALE);
            this.groupBox4.Controls.Add(this.buttonGetVSCALE);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.buttonSetISCALE);
            this.groupBox4.Controls.Add(this.textBoxISCALE);
            this.groupBox4.Controls.Add(this.buttonGetISCALE);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.buttonSetPSCALE);
            this.groupBox4.Controls.Add(this.textBoxPSCALE);
            this.groupBox4.Controls.Add(this.buttonGetPSCALE);
            this.groupBox4.Location = new System.Drawing.Point(539, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(266, 114);
            this.groupBox4.TabIndex = 165;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Scaling";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 24);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 154;
            this.label9.Text = "VSCALE";
            // 
            // buttonSetVSCALE
            // 
            this.buttonSetVSCALE.Location = new System.Drawing.Point(59, 19);
            this.buttonSetVSCALE.Name = "buttonSetVSCALE";
            this.buttonSetVSCALE.Size = new System.Drawing.Size(55, 23);
            this.buttonSetVSCALE.TabIndex = 7;
            this.buttonSetVSCALE.Text = "Set";
            this.buttonSetVSCALE.UseVisualStyleBackColor = true;
            this.buttonSetVSCALE.Click += new System.EventHandler(this.buttonSetVSCALE_Click);
            // 
            // textBoxVSCALE
            // 
            this.textBoxVSCALE.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVSCALE.Location = new System.Drawing.Point(179, 20);
            this.textBoxVSCALE.Name = "textBoxVSCALE";
            this.textBoxVSCALE.Size = new System.Drawing.Size(79, 20);
            this.textBoxVSCALE.TabIndex = 9;
            this.textBoxVSCALE.Text = "0";
            this.textBoxVSCALE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetVSCALE
            // 
            this.buttonGetVSCALE.Location = new System.Drawing.Point(120, 19);
            this.buttonGetVSCALE.Name = "buttonGetVSCALE";
            this.buttonGetVSCALE.Size = new System.Drawing.Size(55, 23);
            this.buttonGetVSCALE.TabIndex = 8;
            this.buttonGetVSCALE.Text = "Get";
            this.buttonGetVSCALE.UseVisualStyleBackColor = true;
            this.buttonGetVSCALE.Click += new System.EventHandler(this.buttonGetVSCALE_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 55);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 149;
            this.label11.Text = "ISCALE";
            // 
            // buttonSetISCALE
            // 
            this.buttonSetISCALE.Location = new System.Drawing.Point(59, 50);
            this.buttonSetISCALE.Name = "buttonSetISCALE";
            this.buttonSetISCALE.Size = new System.Drawing.Size(55, 23);
            this.buttonSetISCALE.TabIndex = 10;
            this.buttonSetISCALE.Text = "Set";
            this.buttonSetISCALE.UseVisualStyleBackColor = true;
            this.buttonSetISCALE.Click += new System.EventHandler(this.buttonSetISCALE_Click);
            // 
            // textBoxISCALE
            // 
            this.textBoxISCALE.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxISCALE.Location = new System.Drawing.Point(179, 51);
            this.textBoxISCALE.Name = "textBoxISCALE";
            this.textBoxISCALE.Size = new System.Drawing.Size(79, 20);
            this.textBoxISCALE.TabIndex = 12;
            this.textBoxISCALE.Text = "0";
            this.textBoxISCALE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetISCALE
            // 
            this.buttonGetISCALE.Location = new System.Drawing.Point(120, 50);
            this.buttonGetISCALE.Name = "buttonGetISCALE";
            this.buttonGetISCALE.Size = new System.Drawing.Size(55, 23);
            this.buttonGetISCALE.TabIndex = 11;
            this.buttonGetISCALE.Text = "Get";
            this.buttonGetISCALE.UseVisualStyleBackColor = true;
            this.buttonGetISCALE.Click += new System.EventHandler(this.buttonGetISCALE_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 86);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 144;
            this.label13.Text = "PSCALE";
            // 
            // buttonSetPSCALE
            // 
            this.buttonSetPSCALE.Location = new System.Drawing.Point(59, 81);
            this.buttonSetPSCALE.Name = "buttonSetPSCALE";
            this.buttonSetPSCALE.Size = new System.Drawing.Size(55, 23);
            this.buttonSetPSCALE.TabIndex = 13;
            this.buttonSetPSCALE.Text = "Set";
            this.buttonSetPSCALE.UseVisualStyleBackColor = true;
            this.buttonSetPSCALE.Click += new System.EventHandler(this.buttonSetPSCALE_Click);
            // 
            // textBoxPSCALE
            // 
            this.textBoxPSCALE.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPSCALE.Location = new System.Drawing.Point(179, 82);
            this.textBoxPSCALE.Name = "textBoxPSCALE";
            this.textBoxPSCALE.Size = new System.Drawing.Size(79, 20);
            this.textBoxPSCALE.TabIndex = 15;
            this.textBoxPSCALE.Text = "0";
            this.textBoxPSCALE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetPSCALE
            // 
            this.buttonGetPSCALE.Location = new System.Drawing.Point(120, 81);
            this.buttonGetPSCALE.Name = "buttonGetPSCALE";
            this.buttonGetPSCALE.Size = new System.Drawing.Size(55, 23);
            this.buttonGetPSCALE.TabIndex = 14;
            this.buttonGetPSCALE.Text = "Get";
            this.buttonGetPSCALE.UseVisualStyleBackColor = true;
            this.buttonGetPSCALE.Click += new System.EventHandler(this.buttonGetPSCALE_Click);
            // 
            // buttonSaveCal
            // 
            this.buttonSaveCal.Location = new System.Drawing.Point(169, 172);
            this.buttonSaveCal.Name = "buttonSaveCal";
            this.buttonSaveCal.Size = new System.Drawing.Size(364, 25);
            this.buttonSaveCal.TabIndex = 168;
            this.buttonSaveCal.Text = "Save Calibration + Non-Volatile Memory";
            this.buttonSaveCal.UseVisualStyleBackColor = true;
            this.buttonSaveCal.Click += new System.EventHandler(this.buttonSaveCal_Click);
            // 
            // textBoxResponse
            // 
            this.textBoxResponse.Enabled = false;
            this.textBoxResponse.Location = new System.Drawing.Point(3, 203);
            this.textBoxResponse.Name = "textBoxResponse";
            this.textBoxResponse.Size = new System.Drawing.Size(964, 20);
            this.textBoxResponse.TabIndex = 169;
            // 
            // buttonCalibrate
            // 
            this.buttonCalibrate.Location = new System.Drawing.Point(3, 172);
            this.buttonCalibrate.Name = "buttonCalibrate";
            this.buttonCalibrate.Size = new System.Drawing.Size(164, 25);
            this.buttonCalibrate.TabIndex = 167;
            this.buttonCalibrate.Text = "Calibrate";
            this.buttonCalibrate.UseVisualStyleBackColor = true;
            this.buttonCalibrate.Click += new System.EventHandler(this.buttonCalibrate_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.textBoxVLSB);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.textBoxILSB);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.textBoxPLSB);
            this.groupBox6.Location = new System.Drawing.Point(811, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(156, 114);
            this.groupBox6.TabIndex = 166;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "GUI Scaling";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(89, 23);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 154;
            this.label10.Text = "Volts/LSB";
            // 
            // textBoxVLSB
            // 
            this.textBoxVLSB.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVLSB.Location = new System.Drawing.Point(4, 19);
            this.textBoxVLSB.Name = "textBoxVLSB";
            this.textBoxVLSB.Size = new System.Drawing.Size(79, 20);
            this.textBoxVLSB.TabIndex = 9;
            this.textBoxVLSB.Text = "0";
            this.textBoxVLSB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVLSB.TextChanged += new System.EventHandler(this.textBoxVLSB_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(89, 54);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 149;
            this.label12.Text = "Amps/LSB";
            // 
            // textBoxILSB
            // 
            this.textBoxILSB.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxILSB.Location = new System.Drawing.Point(4, 50);
            this.textBoxILSB.Name = "textBoxILSB";
            this.textBoxILSB.Size = new System.Drawing.Size(79, 20);
            this.textBoxILSB.TabIndex = 12;
            this.textBoxILSB.Text = "0";
            this.textBoxILSB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxILSB.TextChanged += new System.EventHandler(this.textBoxILSB_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(89, 85);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 144;
            this.label14.Text = "Watts/LSB";
            // 
            // textBoxPLSB
            // 
            this.textBoxPLSB.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPLSB.Location = new System.Drawing.Point(4, 81);
            this.textBoxPLSB.Name = "textBoxPLSB";
            this.textBoxPLSB.Size = new System.Drawing.Size(79, 20);
            this.textBoxPLSB.TabIndex = 15;
            this.textBoxPLSB.Text = "0";
            this.textBoxPLSB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPLSB.TextChanged += new System.EventHandler(this.textBoxPLSB_TextChanged);
            // 
            // buttonGetAll
            // 
            this.buttonGetAll.Location = new System.Drawing.Point(539, 172);
            this.buttonGetAll.Name = "buttonGetAll";
            this.buttonGetAll.Size = new System.Drawing.Size(428, 25);
            this.buttonGetAll.TabIndex = 156;
            this.buttonGetAll.Text = "Get All";
            this.buttonGetAll.UseVisualStyleBackColor = true;
            this.buttonGetAll.Click += new System.EventHandler(this.buttonGetAll_Click);
            // 
            // textBoxTemp
            // 
            this.textBoxTemp.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTemp.Location = new System.Drawing.Point(213, 109);
            this.textBoxTemp.Name = "textBoxTemp";
            this.textBoxTemp.Size = new System.Drawing.Size(79, 20);
            this.textBoxTemp.TabIndex = 15;
            this.textBoxTemp.Text = "0";
            this.textBoxTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonSetTemp
            // 
            this.buttonSetTemp.Location = new System.Drawing.Point(93, 108);
            this.buttonSetTemp.Name = "buttonSetTemp";
            this.buttonSetTemp.Size = new System.Drawing.Size(55, 23);
            this.buttonSetTemp.TabIndex = 13;
            this.buttonSetTemp.Text = "Set";
            this.buttonSetTemp.UseVisualStyleBackColor = true;
            this.buttonSetTemp.Click += new System.EventHandler(this.buttonSetTemp_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 114);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 144;
            this.label2.Text = "Temp Target";
            // 
            // buttonGetTemp
            // 
            this.buttonGetTemp.Location = new System.Drawing.Point(154, 108);
            this.buttonGetTemp.Name = "buttonGetTemp";
            this.buttonGetTemp.Size = new System.Drawing.Size(55, 23);
            this.buttonGetTemp.TabIndex = 155;
            this.buttonGetTemp.Text = "Get";
            this.buttonGetTemp.UseVisualStyleBackColor = true;
            this.buttonGetTemp.Click += new System.EventHandler(this.buttonGetTemp_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 86);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 160;
            this.label15.Text = "Power Target";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(295, 85);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 13);
            this.label16.TabIndex = 159;
            this.label16.Text = "Watts";
            // 
            // buttonSetPower
            // 
            this.buttonSetPower.Location = new System.Drawing.Point(93, 80);
            this.buttonSetPower.Name = "buttonSetPower";
            this.buttonSetPower.Size = new System.Drawing.Size(55, 23);
            this.buttonSetPower.TabIndex = 156;
            this.buttonSetPower.Text = "Set";
            this.buttonSetPower.UseVisualStyleBackColor = true;
            this.buttonSetPower.Click += new System.EventHandler(this.buttonSetPower_Click);
            // 
            // textBoxPower
            // 
            this.textBoxPower.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPower.Location = new System.Drawing.Point(213, 81);
            this.textBoxPower.Name = "textBoxPower";
            this.textBoxPower.Size = new System.Drawing.Size(79, 20);
            this.textBoxPower.TabIndex = 158;
            this.textBoxPower.Text = "0";
            this.textBoxPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetPower
            // 
            this.buttonGetPower.Location = new System.Drawing.Point(154, 80);
            this.buttonGetPower.Name = "buttonGetPower";
            this.buttonGetPower.Size = new System.Drawing.Size(55, 23);
            this.buttonGetPower.TabIndex = 157;
            this.buttonGetPower.Text = "Get";
            this.buttonGetPower.UseVisualStyleBackColor = true;
            this.buttonGetPower.Click += new System.EventHandler(this.buttonGetPower_Click);
            // 
            // checkBoxCalibrateP
            // 
            this.checkBoxCalibrateP.AutoSize = true;
            this.checkBoxCalibrateP.Location = new System.Drawing.Point(6, 22);
            this.checkBoxCalibrateP.Name = "checkBoxCalibrateP";
            this.checkBoxCalibrateP.Size = new System.Drawing.Size(159, 17);
            this.checkBoxCalibrateP.TabIndex = 9;
            this.checkBoxCalibrateP.Text = "Use P for Current Calibration";
            this.checkBoxCalibrateP.UseVisualStyleBackColor = true;
            this.checkBoxCalibrateP.CheckedChanged += new System.EventHandler(this.checkBoxCalibrateP_CheckedChanged);
            // 
            // Widget_6610_PSU_Calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonGetAll);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.buttonSaveCal);
            this.Controls.Add(this.textBoxResponse);
            this.Controls.Add(this.buttonCalibrate);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Widget_6610_PSU_Calibration";
            this.Size = new System.Drawing.Size(1108, 371);
            this.Load += new System.EventHandler(this.Widget_6610_PSU_Calibration_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
