/*
 * Lets a user view and edit three linked scaling values for voltage, current and power: an integer
 * SCALE held in a device register, a floating LSB size stored through myDevice, and a full-scale
 * value equal to SCALE times LSB. Editing one of these text boxes recomputes one of the other two
 * from the values already shown, and the Calc methods keep the three consistent. Get and Set
 * buttons move SCALE between its box and the device register. Two check boxes mirror control
 * register bits that multiply the current and power SCALE by 256. Each visibility change reloads
 * the boxes from myDevice, reading the registers only when it is open.
 */
namespace WELRATRA
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Relies on myDevice from Widget_EMC for register access and LSB storage; SCALE and full scale
    /// live only in the text boxes here, so every calculation parses them afresh.
    /// </summary>
    public class Widget_6610_PSU3_Scaling : Widget_EMC
    {
        private IContainer components;
        private GroupBox groupBox6;
        private Label label10;
        protected TextBox textBoxVLSB;
        private Label label12;
        protected TextBox textBoxILSB;
        private Label label14;
        protected TextBox textBoxPLSB;
        private GroupBox groupBox4;
        private Label label9;
        private Button buttonSetVSCALE;
        /// <summary>
        /// The SCALE boxes must hold text Convert.ToUInt32 accepts; negative, fractional or empty
        /// text makes each calculation that reads them do nothing.
        /// </summary>
        protected TextBox textBoxVSCALE;
        private Button buttonGetVSCALE;
        private Label label11;
        private Button buttonSetISCALE;
        protected TextBox textBoxISCALE;
        private Button buttonGetISCALE;
        private Label label13;
        private Button buttonSetPSCALE;
        protected TextBox textBoxPSCALE;
        private Button buttonGetPSCALE;
        private GroupBox groupBox1;
        private Label label1;
        protected TextBox textBoxFSV;
        private Label label2;
        protected TextBox textBoxFSI;
        private Label label3;
        protected TextBox textBoxFSP;
        /// <summary>
        /// Disabled status line where failed Set and shift operations write a timestamped error.
        /// </summary>
        private TextBox textBoxResponse;
        private System.Windows.Forms.Label labelpshift;
        private System.Windows.Forms.CheckBox checkBoxPSHIFT;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxISHIFT;

        public Widget_6610_PSU3_Scaling()
        {
            this.InitializeComponent();
            // InitializeComponent assigns the class name to Name, so this later assignment
            // replaces it.
            this.Name = "Scaling";
        }

        private void textBoxVLSB_TextChanged(object sender, EventArgs e)
        {
            // The focus test lets only the user's typing trigger a recalculation; when a Calc
            // method writes this box from code the box lacks focus, so the change does not ripple
            // into further recalculations.
            if (this.textBoxVLSB.ContainsFocus)
            {
                try
                {
                    double lsb = Convert.ToDouble(this.textBoxVLSB.Text);
                    // The typed LSB goes to myDevice first, then SCALE is recomputed from the
                    // unchanged full scale, for example 10 V over 0.003 V per count gives 3333.
                    this.myDevice.VSCALE = lsb;
                    this.CalcVSCALE();
                }
                catch
                {
                    // Text that does not parse, such as an empty box or a lone minus sign, is
                    // replaced by the device's current LSB values.
                    this.UpdateLSBs();
                }
            }
        }

        private void textBoxILSB_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxILSB.ContainsFocus)
            {
                try
                {
                    double lsb = Convert.ToDouble(this.textBoxILSB.Text);
                    // Same flow as the voltage handler; CalcISCALE also removes the ISHIFT factor.
                    this.myDevice.ISCALE = lsb;
                    this.CalcISCALE();
                }
                catch
                {
                    this.UpdateLSBs();
                }
            }
        }

        private void textBoxPLSB_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxPLSB.ContainsFocus)
            {
                try
                {
                    double lsb = Convert.ToDouble(this.textBoxPLSB.Text);
                    // Same flow as the voltage handler; CalcPSCALE also removes the PSHIFT factor.
                    this.myDevice.PSCALE = lsb;
                    this.CalcPSCALE();
                }
                catch
                {
                    this.UpdateLSBs();
                }
            }
        }

        /// <summary>
        /// Refreshes all three LSB boxes from myDevice; used on each visibility change and whenever
        /// a typed LSB or full scale fails.
        /// </summary>
        public void UpdateLSBs()
        {
            this.textBoxVLSB.Text = string.Format("{0}", this.myDevice.GetVSCALE());
            this.textBoxILSB.Text = string.Format("{0}", this.myDevice.GetISCALE());
            this.textBoxPLSB.Text = string.Format("{0}", this.myDevice.GetPSCALE());
        }

        private void buttonGetVSCALE_Click(object sender, EventArgs e)
        {
            this.GetVSCALE();
        }

        private void buttonSetVSCALE_Click(object sender, EventArgs e)
        {
            try
            {
                // Negative, fractional or out-of-range text throws here and only the error line is
                // written; on success the register is read back so the box and full scale show
                // what the device holds.
                uint scale = Convert.ToUInt32(this.textBoxVSCALE.Text);
                this.myDevice.SetRegister(this.myDevice.VSCALE_ADDR, scale);
                this.GetVSCALE();
            }
            catch
            {
                this.textBoxResponse.Text = DateTime.Now + "    :Set VSCALE Error!";
            }
        }

        private void buttonGetISCALE_Click(object sender, EventArgs e)
        {
            this.GetISCALE();
        }

        private void buttonSetISCALE_Click(object sender, EventArgs e)
        {
            try
            {
                uint scale = Convert.ToUInt32(this.textBoxISCALE.Text);
                this.myDevice.SetRegister(this.myDevice.ISCALE_ADDR, scale);
                this.GetISCALE();
            }
            catch
            {
                this.textBoxResponse.Text = DateTime.Now + "    :Set ISCALE Error!";
            }
        }

        private void buttonGetPSCALE_Click(object sender, EventArgs e)
        {
            this.GetPSCALE();
        }

        private void buttonSetPSCALE_Click(object sender, EventArgs e)
        {
            try
            {
                uint scale = Convert.ToUInt32(this.textBoxPSCALE.Text);
                this.myDevice.SetRegister(this.myDevice.PSCALE_ADDR, scale);
                this.GetPSCALE();
            }
            catch
            {
                this.textBoxResponse.Text = DateTime.Now + "    :Set PSCALE Error!";
            }
        }

        /// <summary>
        /// Changing SCALE keeps full scale fixed and recomputes the LSB, for example full scale 10
        /// with SCALE 2000 gives 0.005.
        /// </summary>
        private void textBoxVSCALE_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxVSCALE.ContainsFocus)
            {
                this.CalcVLSB();
            }
        }

        private void textBoxISCALE_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxISCALE.ContainsFocus)
            {
                this.CalcILSB();
            }
        }

        private void textBoxPSCALE_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxPSCALE.ContainsFocus)
            {
                this.CalcPLSB();
            }
        }

        /// <summary>
        /// Reads the register into the SCALE box, then recomputes full scale from that count and
        /// the LSB box.
        /// </summary>
        public void GetPSCALE()
        {
            uint scale = 0;
            this.myDevice.GetRegister(this.myDevice.PSCALE_ADDR, ref scale);
            this.textBoxPSCALE.Text = string.Format("{0}", scale);
            this.CalcFSP();
        }

        public void GetISCALE()
        {
            uint scale = 0;
            this.myDevice.GetRegister(this.myDevice.ISCALE_ADDR, ref scale);
            this.textBoxISCALE.Text = string.Format("{0}", scale);
            this.CalcFSI();
        }

        public void GetVSCALE()
        {
            uint scale = 0;
            this.myDevice.GetRegister(this.myDevice.VSCALE_ADDR, ref scale);
            this.textBoxVSCALE.Text = string.Format("{0}", scale);
            this.CalcFSV();
        }

        /// <summary>
        /// Full scale is SCALE times LSB; a parse failure leaves the full-scale box unchanged
        /// because the exception is swallowed.
        /// </summary>
        public void CalcFSV()
        {
            try
            {
                double lsb = Convert.ToDouble(this.textBoxVLSB.Text);
                double scale = Convert.ToUInt32(this.textBoxVSCALE.Text);
                this.textBoxFSV.Text = string.Format("{0}", scale * lsb);
            }
            catch
            {
            }
        }

        public void CalcFSI()
        {
            try
            {
                double lsb = Convert.ToDouble(this.textBoxILSB.Text);
                double scale = Convert.ToUInt32(this.textBoxISCALE.Text);
                // With ISHIFT checked the register count is treated as shifted left 8 bits, so
                // ISCALE 200 and 0.0001 A per count give 200 × 256 × 0.0001 = 5.12 A.
                if (this.checkBoxISHIFT.Checked)
                {
                    scale *= 256.0;
                }
                this.textBoxFSI.Text = string.Format("{0}", scale * lsb);
            }
            catch
            {
            }
        }

        public void CalcFSP()
        {
            try
            {
                double lsb = Convert.ToDouble(this.textBoxPLSB.Text);
                double scale = Convert.ToUInt32(this.textBoxPSCALE.Text);
                if (this.checkBoxPSHIFT.Checked)
                {
                    scale *= 256.0;
                }
                this.textBoxFSP.Text = string.Format("{0}", scale * lsb);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inverse of CalcFSV: LSB is full scale divided by SCALE. The division is in double, so a
        /// SCALE of 0 puts infinity or NaN in the box rather than throwing.
        /// </summary>
        public void CalcVLSB()
        {
            try
            {
                double fullScale = Convert.ToDouble(this.textBoxFSV.Text);
                double scale = Convert.ToUInt32(this.textBoxVSCALE.Text);
                this.textBoxVLSB.Text = string.Format("{0}", fullScale / scale);
            }
            catch
            {
            }
        }

        public void CalcILSB()
        {
            try
            {
                double fullScale = Convert.ToDouble(this.textBoxFSI.Text);
                double scale = Convert.ToUInt32(this.textBoxISCALE.Text);
                // The divisor includes the 256 factor so this stays the inverse of CalcFSI.
                if (this.checkBoxISHIFT.Checked)
                {
                    scale *= 256.0;
                }
                this.textBoxILSB.Text = string.Format("{0}", fullScale / scale);
            }
            catch
            {
            }
        }

        public void CalcPLSB()
        {
            try
            {
                double fullScale = Convert.ToDouble(this.textBoxFSP.Text);
                double scale = Convert.ToUInt32(this.textBoxPSCALE.Text);
                if (this.checkBoxPSHIFT.Checked)
                {
                    scale *= 256.0;
                }
                this.textBoxPLSB.Text = string.Format("{0}", fullScale / scale);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Derives ISCALE from full scale and LSB, removing the shift factor before the uint cast
        /// truncates; for example 5 A over 0.0001 A gives 50000, or 195 when ISHIFT is checked
        /// (50000 / 256 = 195.3125).
        /// </summary>
        public void CalcISCALE()
        {
            try
            {
                double fullScale = Convert.ToDouble(this.textBoxFSI.Text);
                double lsb = Convert.ToDouble(this.textBoxILSB.Text);
                double scale = fullScale / lsb;
                if (this.checkBoxISHIFT.Checked)
                {
                    scale /= 256.0;
                }
                this.textBoxISCALE.Text = string.Format("{0}", (uint) scale);
            }
            catch{}
        }

        /// <summary>
        /// Like CalcISCALE without a shift; the fraction is dropped, so 10 over 0.003 gives 3333
        /// and recomputing full scale from it gives 9.999.
        /// </summary>
        public void CalcVSCALE()
        {
            try
            {
                double fullScale = Convert.ToDouble(this.textBoxFSV.Text);
                double lsb = Convert.ToDouble(this.textBoxVLSB.Text);
                double scale = fullScale / lsb;
                this.textBoxVSCALE.Text = string.Format("{0}", (uint) scale);
            }
            catch{}
        }

        public void CalcPSCALE()
        {
            try
            {
                double fullScale = Convert.ToDouble(this.textBoxFSP.Text);
                double lsb = Convert.ToDouble(this.textBoxPLSB.Text);
                double scale = fullScale / lsb;
                if (this.checkBoxPSHIFT.Checked)
                {
                    scale /= 256.0;
                }
                this.textBoxPSCALE.Text = string.Format("{0}", (uint) scale);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Editing full scale recomputes only the LSB, leaving the SCALE box and the device
        /// register untouched.
        /// </summary>
        private void textBoxFSV_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxFSV.ContainsFocus)
            {
                try
                {
                    this.CalcVLSB();
                }
                catch
                {
                    this.UpdateLSBs();
                }
            }
        }

        private void textBoxFSI_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxFSI.ContainsFocus)
            {
                try
                {
                    this.CalcILSB();
                }
                catch
                {
                    this.UpdateLSBs();
                }
            }
        }

        private void textBoxFSP_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxFSP.ContainsFocus)
            {
                try
                {
                    this.CalcPLSB();
                }
                catch
                {
                    this.UpdateLSBs();
                }
            }
        }

        /// <summary>
        /// Runs on both show and hide. UpdateLSBs goes first so the LSB boxes are filled before the
        /// Get calls compute full scale, and GetControl precedes them so the shift check boxes are
        /// set when CalcFSI and CalcFSP read them.
        /// </summary>
        private void Widget_6610_PSU3_Scaling_VisibleChanged(object sender, EventArgs e)
        {
            this.UpdateLSBs();
            if (this.myDevice.IsOpen)
            {
                this.GetControl();
                this.GetVSCALE();
                this.GetISCALE();
                this.GetPSCALE();
            }
            // These run even when the device is closed, computing full scale from whatever the
            // SCALE and LSB boxes hold.
            this.CalcFSV();
            this.CalcFSI();
            this.CalcFSP();
        }

        /// <summary>
        /// Read-modify-write of the control register: bit 0x800 is cleared with its complement mask
        /// and set again only when checked, leaving the other bits as read.
        /// </summary>
        private void checkBoxPSHIFT_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxPSHIFT.ContainsFocus)
            {
                // A negative CONTROL_ADDR skips both the register write and the LSB recalculation.
                if (this.myDevice.CONTROL_ADDR >= 0)
                {
                    try
                    {
                        uint control = 0;
                        if (this.myDevice.GetRegister(this.myDevice.CONTROL_ADDR, ref control))
                        {
                            control &= 0xfffff7ff;
                            if (this.checkBoxPSHIFT.Checked)
                            {
                                control |= 0x800;
                            }
                            this.myDevice.SetRegister(this.myDevice.CONTROL_ADDR, control);
                        }
                        // Runs even when the register read fails; full scale and the SCALE box
                        // stay fixed, so the new shift factor appears as a 256-fold change in the
                        // LSB.
                        this.CalcPLSB();
                    }
                    catch
                    {
                        this.textBoxResponse.Text = DateTime.Now + "    :Set PSHIFT Error!";
                    }
                }
            }
        }

        /// <summary>
        /// Copies bits 0x800 and 0x40000 of the control register into the PSHIFT and ISHIFT check
        /// boxes; with a negative address or a read returning false the boxes keep their state.
        /// Setting Checked here fires the CheckedChanged handlers, whose focus test stops a
        /// write-back unless that box has focus.
        /// </summary>
        public void GetControl()
        {
            uint control = 0;
            try
            {
                if ((this.myDevice.CONTROL_ADDR >= 0) && this.myDevice.GetRegister(this.myDevice.CONTROL_ADDR, ref control))
                {
                    if ((control & 0x800) != 0)
                    {
                        this.checkBoxPSHIFT.Checked = true;
                    }
                    else
                    {
                        this.checkBoxPSHIFT.Checked = false;
                    }
                    if ((control & 0x40000) != 0)
                    {
                        this.checkBoxISHIFT.Checked = true;
                    }
                    else
                    {
                        this.checkBoxISHIFT.Checked = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirror of the PSHIFT handler for current; 0xfffbffff is the complement of bit 0x40000.
        /// </summary>
        private void checkBoxISHIFT_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxISHIFT.ContainsFocus)
            {
                if (this.myDevice.CONTROL_ADDR >= 0)
                {
                    try
                    {
                        uint control = 0;
                        if (this.myDevice.GetRegister(this.myDevice.CONTROL_ADDR, ref control))
                        {
                            control &= 0xfffbffff;
                            if (this.checkBoxISHIFT.Checked)
                            {
                                control |= 0x40000;
                            }
                            this.myDevice.SetRegister(this.myDevice.CONTROL_ADDR, control);
                        }
                        this.CalcILSB();
                    }
                    catch
                    {
                        this.textBoxResponse.Text = DateTime.Now + "    :Set ISHIFT Error!";
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then calls the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: Full Scale, Scaling, GUI Scaling and Modifiers group boxes left
        /// to right with the status line below. All nine numeric boxes start at "0", and each input
        /// box, button and check box is wired here to its handler, as is VisibleChanged for the
        /// reload.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxVLSB = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxILSB = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxPLSB = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelpshift = new System.Windows.Forms.Label();
            this.checkBoxPSHIFT = new System.Windows.Forms.CheckBox();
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxFSV = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFSI = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxFSP = new System.Windows.Forms.TextBox();
            this.textBoxResponse = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxISHIFT = new System.Windows.Forms.CheckBox();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.textBoxVLSB);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.textBoxILSB);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.textBoxPLSB);
            this.groupBox6.Location = new System.Drawing.Point(437, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(156, 142);
            this.groupBox6.TabIndex = 168;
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
            this.textBoxVLSB.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
            this.textBoxILSB.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
            this.textBoxPLSB.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBoxPLSB.Location = new System.Drawing.Point(4, 81);
            this.textBoxPLSB.Name = "textBoxPLSB";
            this.textBoxPLSB.Size = new System.Drawing.Size(79, 20);
            this.textBoxPLSB.TabIndex = 15;
            this.textBoxPLSB.Text = "0";
            this.textBoxPLSB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPLSB.TextChanged += new System.EventHandler(this.textBoxPLSB_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelpshift);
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
            this.groupBox4.Location = new System.Drawing.Point(165, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(266, 142);
            this.groupBox4.TabIndex = 167;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Scaling";
            // 
            // labelpshift
            // 
            this.labelpshift.AutoSize = true;
            this.labelpshift.Location = new System.Drawing.Point(252, 86);
            this.labelpshift.Name = "labelpshift";
            this.labelpshift.Size = new System.Drawing.Size(0, 13);
            this.labelpshift.TabIndex = 159;
            // 
            // checkBoxPSHIFT
            // 
            this.checkBoxPSHIFT.AutoSize = true;
            this.checkBoxPSHIFT.Location = new System.Drawing.Point(6, 87);
            this.checkBoxPSHIFT.Name = "checkBoxPSHIFT";
            this.checkBoxPSHIFT.Size = new System.Drawing.Size(144, 17);
            this.checkBoxPSHIFT.TabIndex = 158;
            this.checkBoxPSHIFT.Text = "PSCALE = PSCALE << 8";
            this.checkBoxPSHIFT.UseVisualStyleBackColor = true;
            this.checkBoxPSHIFT.CheckedChanged += new System.EventHandler(this.checkBoxPSHIFT_CheckedChanged);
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
            this.textBoxVSCALE.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBoxVSCALE.Location = new System.Drawing.Point(179, 20);
            this.textBoxVSCALE.Name = "textBoxVSCALE";
            this.textBoxVSCALE.Size = new System.Drawing.Size(68, 20);
            this.textBoxVSCALE.TabIndex = 9;
            this.textBoxVSCALE.Text = "0";
            this.textBoxVSCALE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVSCALE.TextChanged += new System.EventHandler(this.textBoxVSCALE_TextChanged);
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
            this.textBoxISCALE.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBoxISCALE.Location = new System.Drawing.Point(179, 51);
            this.textBoxISCALE.Name = "textBoxISCALE";
            this.textBoxISCALE.Size = new System.Drawing.Size(68, 20);
            this.textBoxISCALE.TabIndex = 12;
            this.textBoxISCALE.Text = "0";
            this.textBoxISCALE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxISCALE.TextChanged += new System.EventHandler(this.textBoxISCALE_TextChanged);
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
            this.textBoxPSCALE.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBoxPSCALE.Location = new System.Drawing.Point(179, 82);
            this.textBoxPSCALE.Name = "textBoxPSCALE";
            this.textBoxPSCALE.Size = new System.Drawing.Size(68, 20);
            this.textBoxPSCALE.TabIndex = 15;
            this.textBoxPSCALE.Text = "0";
            this.textBoxPSCALE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPSCALE.TextChanged += new System.EventHandler(this.textBoxPSCALE_TextChanged);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxFSV);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxFSI);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxFSP);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(156, 142);
            this.groupBox1.TabIndex = 169;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Full Scale";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(89, 23);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 154;
            this.label1.Text = "Volts Peak";
            // 
            // textBoxFSV
            // 
            this.textBoxFSV.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBoxFSV.Location = new System.Drawing.Point(4, 19);
            this.textBoxFSV.Name = "textBoxFSV";
            this.textBoxFSV.Size = new System.Drawing.Size(79, 20);
            this.textBoxFSV.TabIndex = 9;
            this.textBoxFSV.Text = "0";
            this.textBoxFSV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFSV.TextChanged += new System.EventHandler(this.textBoxFSV_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(89, 54);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 149;
            this.label2.Text = "Amps Peak";
            // 
            // textBoxFSI
            // 
            this.textBoxFSI.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBoxFSI.Location = new System.Drawing.Point(4, 50);
            this.textBoxFSI.Name = "textBoxFSI";
            this.textBoxFSI.Size = new System.Drawing.Size(79, 20);
            this.textBoxFSI.TabIndex = 12;
            this.textBoxFSI.Text = "0";
            this.textBoxFSI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFSI.TextChanged += new System.EventHandler(this.textBoxFSI_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(89, 85);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 144;
            this.label3.Text = "Watts Peak";
            // 
            // textBoxFSP
            // 
            this.textBoxFSP.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBoxFSP.Location = new System.Drawing.Point(4, 81);
            this.textBoxFSP.Name = "textBoxFSP";
            this.textBoxFSP.Size = new System.Drawing.Size(79, 20);
            this.textBoxFSP.TabIndex = 15;
            this.textBoxFSP.Text = "0";
            this.textBoxFSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFSP.TextChanged += new System.EventHandler(this.textBoxFSP_TextChanged);
            // 
            // textBoxResponse
            // 
            this.textBoxResponse.Enabled = false;
            this.textBoxResponse.Location = new System.Drawing.Point(3, 151);
            this.textBoxResponse.Name = "textBoxResponse";
            this.textBoxResponse.Size = new System.Drawing.Size(754, 20);
            this.textBoxResponse.TabIndex = 170;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxISHIFT);
            this.groupBox2.Controls.Add(this.checkBoxPSHIFT);
            this.groupBox2.Location = new System.Drawing.Point(599, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(158, 142);
            this.groupBox2.TabIndex = 171;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Modifiers";
            // 
            // checkBoxISHIFT
            // 
            this.checkBoxISHIFT.AutoSize = true;
            this.checkBoxISHIFT.Location = new System.Drawing.Point(6, 52);
            this.checkBoxISHIFT.Name = "checkBoxISHIFT";
            this.checkBoxISHIFT.Size = new System.Drawing.Size(136, 17);
            this.checkBoxISHIFT.TabIndex = 159;
            this.checkBoxISHIFT.Text = "ISCALE = ISCALE << 8";
            this.checkBoxISHIFT.UseVisualStyleBackColor = true;
            this.checkBoxISHIFT.CheckedChanged += new System.EventHandler(this.checkBoxISHIFT_CheckedChanged);
            // 
            // Widget_6610_PSU3_Scaling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.textBoxResponse);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox4);
            this.Name = "Widget_6610_PSU3_Scaling";
            this.Size = new System.Drawing.Size(769, 180);
            this.VisibleChanged += new System.EventHandler(this.Widget_6610_PSU3_Scaling_VisibleChanged);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
