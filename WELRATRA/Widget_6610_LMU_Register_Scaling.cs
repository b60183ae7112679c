/*
 * A Windows Forms control that reads and writes one device register and shows its value four ways:
 * hex, unsigned decimal, signed decimal, and multiplied by a scale factor chosen in a combo box.
 * The TextChanged handlers keep the address pair and the raw-value boxes in step, and each acts
 * only while its own box has focus, so updates written by code do not cascade back. A read runs
 * GetData, then the device read, then UpdateScale, then Translate. A write parses the hex address
 * box and the hex raw box and passes both to the device. ScaleFactor is shared state: UpdateScale
 * is its only writer and GetScale feeds every conversion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELRATRA {
    public class Widget_6610_LMU_Register_Scaling : Widget_EMC {
        /// <summary>
        /// Starts at 1, so conversions made before any combo selection show the signed raw value
        /// unscaled.
        /// </summary>
        double ScaleFactor = 1;

        private System.ComponentModel.IContainer components = null;

        protected TextBox textBoxGetScaled;
        protected Label   label9;
        protected TextBox textBoxGetI24;
        protected Button  buttonGetData;
        protected TextBox textBoxGetU24;
        protected Label   label6;
        protected Label   label8;

        protected TextBox textBoxGetAddr;
        protected TextBox hextBoxGetAddr;
        protected TextBox hextBoxGetU24;
        protected Label   labelP2;
        protected Label   labelP1;
        protected Button  buttonSetData;
        protected TextBox textBoxScale;
        private Label  label13;
        private Label  label28;
        private ComboBox comboBoxScale;
        protected Label   label1;
        private Label  label2;
        private Label  label3;
        protected Label   label4;
        private Label  labelUnits;

        public Widget_6610_LMU_Register_Scaling() {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the designer's Name.
            this.Name = "Direct";
        }

        protected void textBoxGetAddr_TextChanged(object sender, EventArgs e) {
            // Only edits the user makes in this box propagate; when the hex handler writes here
            // this box lacks focus, which prevents a write loop between the two.
            if (textBoxGetAddr.ContainsFocus) {
                uint data = 0;
                try {
                    // Decimal parse; empty, non-numeric, negative or over-range text throws and
                    // the hex box shows NA instead.
                    data = Convert.ToUInt32(textBoxGetAddr.Text);
                } catch {
                    hextBoxGetAddr.Text = "NA";
                    return;
                }
                // X4 pads to at least four digits but never truncates: 4660 gives 0x1234 and 70000
                // gives 0x11170.
                hextBoxGetAddr.Text = String.Format("0x{0,4:X4}", data);
            }
        }

        protected void hextBoxGetAddr_TextChanged(object sender, EventArgs e) {
            if (hextBoxGetAddr.ContainsFocus) {
                uint data = 0;
                string hex_data = hextBoxGetAddr.Text;
                try {
                    // Base-16 Convert accepts an optional 0x prefix, so text written by the
                    // decimal handler parses back.
                    data = Convert.ToUInt32(hex_data, 16);
                } catch {
                    textBoxGetAddr.Text = "NA";
                    return;
                }
                textBoxGetAddr.Text = String.Format("{0}", data);
            }
        }

        private void buttonGetData_Click(object sender, EventArgs e) {
            GetData();
        }

        /// <summary>
        /// Refreshes every value box from a raw register value using the stored ScaleFactor; it
        /// does not re-read the combo box or the device.
        /// </summary>
        public void Translate(uint data) {
            double scale_factor = 0;
            scale_factor = GetScale();
            hextBoxGetU24.Text    = String.Format("0x{0,6:X6}", data);
            textBoxScale.Text     = String.Format("{0:#.####E+0}", scale_factor);
            textBoxGetU24.Text    = String.Format("{0}",         data);
            // The Int32 cast makes the sign-extended result print as a signed number.
            textBoxGetI24.Text    = String.Format("{0}",         (Int32)myDevice.SignExtend24(data));
            textBoxGetScaled.Text = String.Format("{0:#.####E+0}", (Int32)myDevice.SignExtend24(data) * scale_factor);
        }

        /// <summary>
        /// The address comes from the hex address box and the value from the hex raw box, so edits
        /// in the other raw views reach a write only through the hex box those handlers update.
        /// Errors are reported in the raw boxes rather than in a dialog.
        /// </summary>
        private void buttonSetData_Click(object sender, EventArgs e) {
            UInt32 addr = 0;
            UInt32 data = 0;
            string hex_addr = hextBoxGetAddr.Text;
            string hex_data = hextBoxGetU24.Text;
            try {
                addr = Convert.ToUInt32(hex_addr, 16);
            } catch {
                hextBoxGetU24.Text = "Write Failed";
                textBoxGetU24.Text = "Address Error";
                textBoxGetI24.Text = "";
                textBoxGetScaled.Text = "";
                return;
            }
            try {
                data = Convert.ToUInt32(hex_data, 16);
            } catch {
                hextBoxGetU24.Text = "Write Failed";
                textBoxGetU24.Text = "Data Error";
                textBoxGetI24.Text = "";
                textBoxGetScaled.Text = "";
                return;
            }
            try {
                // On success the method returns and leaves all boxes as they are, with no
                // read-back. A false result and a thrown exception are shown with different
                // messages.
                if (myDevice.SetRegister24((int)addr, data))
                    return;
                hextBoxGetU24.Text = "Write Failed";
                textBoxGetU24.Text = "";
                textBoxGetI24.Text = "";
                textBoxGetScaled.Text = "";
            }
            catch {
                hextBoxGetU24.Text = "Write Failed";
                textBoxGetU24.Text = "C# Exception";
                textBoxGetI24.Text = "";
                textBoxGetScaled.Text = "";
            }
        }

        /// <summary>
        /// Returns the cached factor; it never queries the device.
        /// </summary>
        double GetScale() {
            try {
                return ScaleFactor;
            }
            catch {
                return 1.0;
            }
        }

        /// <summary>
        /// Maps the combo index to a factor and a units label, so the order of the combo items must
        /// match these branches. Indices 0–7 ask the device for a per-quantity scale. Indices 8–10
        /// are fixed fixed-point steps: with S.23 (2^-23), a raw 0x400000 (4194304) becomes 0.5.
        /// Index -1, meaning no selection, takes the final branch, which sets 1.0.
        /// </summary>
        double UpdateScale() {
            if (comboBoxScale.SelectedIndex == 0) {
                labelUnits.Text = "Volts";
                ScaleFactor = myDevice.GetVSCALE();
            } else if (comboBoxScale.SelectedIndex == 1) {
                labelUnits.Text = "Amps";
                ScaleFactor = myDevice.GetISCALE();
            } else if (comboBoxScale.SelectedIndex == 2) {
                labelUnits.Text = "Watts,VAs,VARs";
                ScaleFactor = myDevice.GetPSCALE();
            } else if (comboBoxScale.SelectedIndex == 3) {
                labelUnits.Text = "Hz";
                ScaleFactor = myDevice.GetLFSCALE();
            } else if (comboBoxScale.SelectedIndex == 4) {
                labelUnits.Text = "Celcius";
                ScaleFactor = myDevice.GetTSCALE();
            } else if (comboBoxScale.SelectedIndex == 5) {
                labelUnits.Text = "Watt-Hours";
                ScaleFactor = myDevice.GetESCALE();
            } else if (comboBoxScale.SelectedIndex == 6) {
                labelUnits.Text = "";
                ScaleFactor = myDevice.GetCFSCALE();
            } else if (comboBoxScale.SelectedIndex == 7) {
                labelUnits.Text = "";
                ScaleFactor = myDevice.GetPFSCALE();
            } else if (comboBoxScale.SelectedIndex == 8) {
                labelUnits.Text = "";
                ScaleFactor = 1.0 / (1 << 23);
            } else if (comboBoxScale.SelectedIndex == 9) {
                labelUnits.Text = "";
                ScaleFactor = 1.0 / (1 << 22);
            } else if (comboBoxScale.SelectedIndex == 10) {
                labelUnits.Text = "";
                ScaleFactor = 1.0 / (1 << 16);
            } else {
                labelUnits.Text = "";
                ScaleFactor = 1.0;
            }
            // A zero from the device would make every scaled result 0 and would make the division
            // in textBoxGetScaled_TextChanged divide by zero. It is replaced by 1.0, and the units
            // label shows X.
            if (ScaleFactor == 0) {
                labelUnits.Text = "X";
                ScaleFactor = 1.0;
            }
            return ScaleFactor;
        }

        /// <summary>
        /// Changing the quantity recomputes the factor and re-shows the value currently in the hex
        /// raw box under the new scale.
        /// </summary>
        private void comboBoxScale_SelectedIndexChanged(object sender, EventArgs e) {
            double scale_factor = 0;
            UInt32 data = 0;
            scale_factor = UpdateScale();
            textBoxScale.Text = String.Format("{0:#.####E+0}", scale_factor);
            // This parse has no catch, so the hex raw box must hold valid hex, not a message such
            // as NA or Write Failed.
            data = Convert.ToUInt32(hextBoxGetU24.Text, 16);
            Translate(data);
        }

        /// <summary>
        /// The hex address box must parse. The scale is fetched again from the device on every
        /// read, before Translate uses it.
        /// </summary>
        void GetData() {
            UInt32 addr = 0;
            UInt32 data = 0;
            string hex_addr = hextBoxGetAddr.Text;
            addr = Convert.ToUInt32(hex_addr, 16);
            // The value filled in through ref is what Translate displays.
            myDevice.GetRegister((int)addr, ref data);
            UpdateScale();
            Translate(data);
        }

        /// <summary>
        /// Updates the other views directly instead of calling Translate, so the hex box being
        /// typed in is never rewritten.
        /// </summary>
        private void hextBoxGetU24_TextChanged(object sender, EventArgs e) {
            if (hextBoxGetU24.ContainsFocus) {
                UInt32 data = 0;
                try {
                    data = Convert.ToUInt32(hextBoxGetU24.Text, 16);
                    textBoxGetU24.Text    = String.Format("{0}",         data);
                    textBoxGetI24.Text    = String.Format("{0}",         (Int32)myDevice.SignExtend24(data));
                    double scale_factor = GetScale();
                    textBoxScale.Text     = String.Format("{0:#.####E+0}", scale_factor);
                    textBoxGetScaled.Text = String.Format("{0:#.####E+0}", (Int32)myDevice.SignExtend24(data) * scale_factor);
                }
                catch {
                    textBoxGetU24.Text = "NA";
                    textBoxGetI24.Text = "NA";
                    textBoxGetScaled.Text = "NA";
                }
            }
        }

        /// <summary>
        /// Values wider than 24 bits are accepted; X6 is only a minimum width, so 16777216 shows as
        /// 0x1000000.
        /// </summary>
        private void textBoxGetU24_TextChanged(object sender, EventArgs e) {
            if (textBoxGetU24.ContainsFocus) {
                UInt32 data = 0;
                try {
                    data = Convert.ToUInt32(textBoxGetU24.Text);
                    hextBoxGetU24.Text    = String.Format("0x{0,6:X6}", data);
                    textBoxGetI24.Text    = String.Format("{0}",         (Int32)myDevice.SignExtend24(data));
                    double scale_factor = GetScale();
                    textBoxScale.Text     = String.Format("{0:#.####E+0}", scale_factor);
                    textBoxGetScaled.Text = String.Format("{0:#.####E+0}", (Int32)myDevice.SignExtend24(data) * scale_factor);
                }
                catch {
                    hextBoxGetU24.Text = "NA";
                    textBoxGetI24.Text = "NA";
                    textBoxGetScaled.Text = "NA";
                }
            }
        }

        /// <summary>
        /// Signed input is converted to raw form by masking to the low 24 bits (two's complement):
        /// -1 gives 0xFFFFFF, which is 16777215.
        /// </summary>
        private void textBoxGetI24_TextChanged(object sender, EventArgs e) {
            if (textBoxGetI24.ContainsFocus) {
                Int32 i_data = 0;
                try {
                    i_data = Convert.ToInt32(textBoxGetI24.Text);
                    hextBoxGetU24.Text    = String.Format("0x{0,6:X6}", (UInt32)(i_data&0xFFFFFF));
                    textBoxGetU24.Text    = String.Format("{0}",        (UInt32)(i_data&0xFFFFFF));
                    double scale_factor = GetScale();
                    textBoxScale.Text     = String.Format("{0:#.####E+0}", scale_factor);
                    // The scaled value uses the unmasked signed input, not the masked raw value.
                    textBoxGetScaled.Text = String.Format("{0:#.####E+0}", i_data * scale_factor);
                }
                catch {
                    hextBoxGetU24.Text = "NA";
                    textBoxGetU24.Text = "NA";
                    textBoxGetScaled.Text = "NA";
                }
            }
        }

        /// <summary>
        /// Inverse of Translate: divide by the factor, then truncate toward zero with the Int32
        /// cast. With S.23, 0.5 gives 4194304 (0x400000), and -0.5 gives -4194304, which masks to
        /// 0xC00000 (12582912).
        /// </summary>
        private void textBoxGetScaled_TextChanged(object sender, EventArgs e) {
            if (textBoxGetScaled.ContainsFocus) {
                try {
                    double data = Convert.ToDouble(textBoxGetScaled.Text);
                    double scale_factor = GetScale();
                    Int32 i_data = (Int32)(data / scale_factor);
                    UInt32 u_data = (UInt32)(i_data & 0xFFFFFF);
                    textBoxScale.Text     = String.Format("{0:#.####E+0}", scale_factor);
                    hextBoxGetU24.Text    = String.Format("0x{0,6:X6}",  u_data);
                    textBoxGetU24.Text    = String.Format("{0}",         u_data);
                    textBoxGetI24.Text    = String.Format("{0}",         i_data);
                }
                catch {
                    hextBoxGetU24.Text = "NA";
                    textBoxGetU24.Text = "NA";
                    textBoxGetI24.Text = "NA";
                }
            }
        }

        /// <summary>
        /// Releases designer components before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The combo items must stay in the same order as the UpdateScale
        /// branches. No SelectedIndex is set here, so the combo starts at -1 until the user picks a
        /// scale.
        /// </summary>
        private void InitializeComponent() {
            this.textBoxGetScaled = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxGetI24 = new System.Windows.Forms.TextBox();
            this.buttonGetData = new System.Windows.Forms.Button();
            this.textBoxGetU24 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxGetAddr = new System.Windows.Forms.TextBox();
            this.hextBoxGetAddr = new System.Windows.Forms.TextBox();
            this.hextBoxGetU24 = new System.Windows.Forms.TextBox();
            this.labelP2 = new System.Windows.Forms.Label();
            this.labelP1 = new System.Windows.Forms.Label();
            this.buttonSetData = new System.Windows.Forms.Button();
            this.textBoxScale = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBoxScale = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelUnits = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxGetScaled
            // 
            this.textBoxGetScaled.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGetScaled.Location = new System.Drawing.Point(320, 81);
            this.textBoxGetScaled.Name = "textBoxGetScaled";
            this.textBoxGetScaled.Size = new System.Drawing.Size(113, 20);
            this.textBoxGetScaled.TabIndex = 10;
            this.textBoxGetScaled.Text = "0";
            this.textBoxGetScaled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGetScaled.TextChanged += new System.EventHandler(this.textBoxGetScaled_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 84);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 177;
            this.label9.Text = "Signed";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxGetI24
            // 
            this.textBoxGetI24.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGetI24.Location = new System.Drawing.Point(130, 81);
            this.textBoxGetI24.Name = "textBoxGetI24";
            this.textBoxGetI24.Size = new System.Drawing.Size(74, 20);
            this.textBoxGetI24.TabIndex = 8;
            this.textBoxGetI24.Text = "0";
            this.textBoxGetI24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGetI24.TextChanged += new System.EventHandler(this.textBoxGetI24_TextChanged);
            // 
            // buttonGetData
            // 
            this.buttonGetData.Location = new System.Drawing.Point(60, 107);
            this.buttonGetData.Name = "buttonGetData";
            this.buttonGetData.Size = new System.Drawing.Size(144, 23);
            this.buttonGetData.TabIndex = 1;
            this.buttonGetData.Text = "Get Register";
            this.buttonGetData.UseVisualStyleBackColor = true;
            this.buttonGetData.Click += new System.EventHandler(this.buttonGetData_Click);
            // 
            // textBoxGetU24
            // 
            this.textBoxGetU24.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGetU24.Location = new System.Drawing.Point(130, 55);
            this.textBoxGetU24.Name = "textBoxGetU24";
            this.textBoxGetU24.Size = new System.Drawing.Size(74, 20);
            this.textBoxGetU24.TabIndex = 6;
            this.textBoxGetU24.Text = "0";
            this.textBoxGetU24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGetU24.TextChanged += new System.EventHandler(this.textBoxGetU24_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 58);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 173;
            this.label6.Text = "Unsigned";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 172;
            this.label8.Text = "Hex";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxGetAddr
            // 
            this.textBoxGetAddr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGetAddr.Location = new System.Drawing.Point(60, 55);
            this.textBoxGetAddr.Name = "textBoxGetAddr";
            this.textBoxGetAddr.Size = new System.Drawing.Size(64, 20);
            this.textBoxGetAddr.TabIndex = 5;
            this.textBoxGetAddr.Text = "0";
            this.textBoxGetAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGetAddr.TextChanged += new System.EventHandler(this.textBoxGetAddr_TextChanged);
            // 
            // hextBoxGetAddr
            // 
            this.hextBoxGetAddr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hextBoxGetAddr.Location = new System.Drawing.Point(60, 28);
            this.hextBoxGetAddr.Name = "hextBoxGetAddr";
            this.hextBoxGetAddr.Size = new System.Drawing.Size(64, 20);
            this.hextBoxGetAddr.TabIndex = 3;
            this.hextBoxGetAddr.Text = "0";
            this.hextBoxGetAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hextBoxGetAddr.TextChanged += new System.EventHandler(this.hextBoxGetAddr_TextChanged);
            // 
            // hextBoxGetU24
            // 
            this.hextBoxGetU24.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hextBoxGetU24.Location = new System.Drawing.Point(130, 28);
            this.hextBoxGetU24.Name = "hextBoxGetU24";
            this.hextBoxGetU24.Size = new System.Drawing.Size(74, 20);
            this.hextBoxGetU24.TabIndex = 4;
            this.hextBoxGetU24.Text = "0";
            this.hextBoxGetU24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hextBoxGetU24.TextChanged += new System.EventHandler(this.hextBoxGetU24_TextChanged);
            // 
            // labelP2
            // 
            this.labelP2.AutoSize = true;
            this.labelP2.Location = new System.Drawing.Point(135, 9);
            this.labelP2.Name = "labelP2";
            this.labelP2.Size = new System.Drawing.Size(65, 13);
            this.labelP2.TabIndex = 181;
            this.labelP2.Text = "RAW DATA";
            this.labelP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP1
            // 
            this.labelP1.AutoSize = true;
            this.labelP1.Location = new System.Drawing.Point(74, 9);
            this.labelP1.Name = "labelP1";
            this.labelP1.Size = new System.Drawing.Size(38, 13);
            this.labelP1.TabIndex = 180;
            this.labelP1.Text = "ADDR";
            this.labelP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSetData
            // 
            this.buttonSetData.Location = new System.Drawing.Point(60, 136);
            this.buttonSetData.Name = "buttonSetData";
            this.buttonSetData.Size = new System.Drawing.Size(144, 23);
            this.buttonSetData.TabIndex = 2;
            this.buttonSetData.Text = "Set Register";
            this.buttonSetData.UseVisualStyleBackColor = true;
            this.buttonSetData.Click += new System.EventHandler(this.buttonSetData_Click);
            // 
            // textBoxScale
            // 
            this.textBoxScale.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxScale.Location = new System.Drawing.Point(224, 81);
            this.textBoxScale.Name = "textBoxScale";
            this.textBoxScale.ReadOnly = true;
            this.textBoxScale.Size = new System.Drawing.Size(76, 20);
            this.textBoxScale.TabIndex = 202;
            this.textBoxScale.TabStop = false;
            this.textBoxScale.Text = "0";
            this.textBoxScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(306, 85);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 13);
            this.label13.TabIndex = 210;
            this.label13.Text = "=";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(206, 84);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 13);
            this.label28.TabIndex = 218;
            this.label28.Text = "*";
            // 
            // comboBoxScale
            // 
            this.comboBoxScale.FormattingEnabled = true;
            this.comboBoxScale.Items.AddRange(new object[] {
            "V",
            "A",
            "W,VA,VAR",
            "Hz",
            "Degree",
            "W-Hr",
            "CF",
            "PF",
            "S.23",
            "S.22",
            "S.16"});
            this.comboBoxScale.Location = new System.Drawing.Point(224, 106);
            this.comboBoxScale.Name = "comboBoxScale";
            this.comboBoxScale.Size = new System.Drawing.Size(76, 21);
            this.comboBoxScale.TabIndex = 1003;
            this.comboBoxScale.SelectedIndexChanged += new System.EventHandler(this.comboBoxScale_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(221, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 1004;
            this.label1.Text = "SCALE FACTOR";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 13);
            this.label2.TabIndex = 1005;
            this.label2.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(306, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 1006;
            this.label3.Text = "=";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(325, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 1007;
            this.label4.Text = "ACTUAL VALUE";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelUnits
            // 
            this.labelUnits.AutoSize = true;
            this.labelUnits.Location = new System.Drawing.Point(440, 87);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(0, 13);
            this.labelUnits.TabIndex = 1008;
            // 
            // Widget_6610_LMU_Register_Scaling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelUnits);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxScale);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxScale);
            this.Controls.Add(this.buttonSetData);
            this.Controls.Add(this.labelP2);
            this.Controls.Add(this.labelP1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxGetI24);
            this.Controls.Add(this.buttonGetData);
            this.Controls.Add(this.textBoxGetU24);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxGetAddr);
            this.Controls.Add(this.hextBoxGetAddr);
            this.Controls.Add(this.hextBoxGetU24);
            this.Controls.Add(this.textBoxGetScaled);
            this.Name = "Widget_6610_LMU_Register_Scaling";
            this.Size = new System.Drawing.Size(697, 302);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
