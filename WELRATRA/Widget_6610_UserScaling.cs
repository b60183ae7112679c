/*
 * A WinForms user control that lets the user edit full-scale voltage, current and power for an EMC
 * device and stores them on the device as per-count scale factors, each being full scale divided
 * by 0x800000. SetDevice fills the boxes from the device's scales. Each edit handler recomputes
 * the linked fields (voltage ratio, current resistor, full-scale current, full-scale power) and
 * then calls UpdateDevice, which parses the three full-scale boxes and pushes VSCALE, ISCALE and
 * PSCALE. The ContainsFocus checks let only user typing drive recalculation, so programmatic text
 * changes do not bounce between paired boxes. Parse failures are swallowed, some showing "NA".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELRATRA
{
    public class Widget_6610_UserScaling : Widget_EMC
    {
        private IContainer components;
        private GroupBox groupBoxV;
        private TextBox textBoxVoltageRatio;
        private Label label4;
        private Label label2;
        private TextBox textBoxFSV;
        private Label label1;
        private GroupBox groupBox1;
        private TextBox textBoxCurrentResistor;
        private Label labelI;
        private Label label7;
        private TextBox textBoxFSI;
        private Label label8;
        private GroupBox groupBox2;
        private Label label6;
        private TextBox textBoxFSP;
        private Label label9;
        private CheckBox checkBoxI;
        private TextBox textBoxCurrentRatio;
        private Label label3;
        private CheckBox checkBoxP;
        private Button buttonSetDemoBoardDefaults;
        
        
        public Widget_6610_UserScaling() 
		{
			InitializeComponent();

            // Replaces the Name the designer assigned.
            this.Name = "Scaling";
           
		}

        /// <summary>
        /// Full scale is the per-count scale times 0x800000 (8388608), and the ratio is full scale
        /// over 0.25, so a 250 V full scale shows ratio 1000. If checkBoxI was unchecked, setting
        /// it fires its handler, which replaces the ratio "1" with 1000 before
        /// UpdateCurrentResistor runs.
        /// </summary>
        public override void SetDevice(EMC_DEVICE lDevice)
        {
            base.SetDevice(lDevice);

            if (myDevice != null)
            {
                double iscale = myDevice.GetISCALE();
                double pscale = myDevice.GetPSCALE();

                textBoxFSV.Text = string.Format("{0}", myDevice.GetVSCALE() * 0x800000);
                textBoxVoltageRatio.Text = string.Format("{0}", myDevice.GetVSCALE() * 0x800000 / 0.25);

                textBoxFSI.Text = string.Format("{0}", iscale * 0x800000);
                textBoxCurrentRatio.Text = string.Format("{0}", 1);
                checkBoxI.Checked = true;
                UpdateCurrentResistor();

                checkBoxP.Checked = false;
                textBoxFSP.Text = string.Format("{0}", pscale * 0x800000);
            }
        }     
        
        /// <summary>
        /// The current values agree with UpdateFSI: 0.25 / 5 Ω × 1000 = 50 A. The ratio is set
        /// after checkBoxI, so a handler firing on the checkbox cannot overwrite it.
        /// </summary>
        private void buttonSetDemoBoardDefaults_Click(object sender, EventArgs e)
        {
            textBoxFSV.Text = string.Format("{0}", 666.9166);
            textBoxVoltageRatio.Text = string.Format("{0}", 2667.666);
            
            checkBoxI.Checked = true;
            textBoxFSI.Text = string.Format("{0}", 50.0);
            textBoxCurrentRatio.Text = string.Format("{0}", 1000);
            textBoxCurrentResistor.Text = string.Format("{0}", 5);

            checkBoxP.Checked = false;
            textBoxFSP.Text = string.Format("{0}", 33345.5);
            UpdateFSP();

            UpdateDevice();
        }

        /// <summary>
        /// Each value is parsed in its own try, so one bad box does not stop the other two from
        /// being written.
        /// </summary>
        public void UpdateDevice()
        {
            double vfs;

            try
            {
                vfs = Convert.ToDouble(textBoxFSV.Text);

                myDevice.SetVSCALE(vfs / 0x800000);
            }
            catch
            {
                // The "NA" marker is skipped while the user is typing in the ratio box, so their
                // input is not overwritten.
                if (!textBoxVoltageRatio.ContainsFocus)
                {
                    textBoxVoltageRatio.Text = "NA";
                }
            }

            try
            {
                vfs = Convert.ToDouble(textBoxFSI.Text);

                myDevice.SetISCALE(vfs / 0x800000);
            }
            catch
            {
            }

            try
            {
                vfs = Convert.ToDouble(textBoxFSP.Text);

                myDevice.SetPSCALE(vfs / 0x800000);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checked (CT) enables the ratio and defaults it to 1000; unchecked forces 1. The resistor
        /// is then recomputed with full-scale current held fixed.
        /// </summary>
        private void checkBoxI_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxI.Checked)
            {
                textBoxCurrentRatio.Enabled = true;
                textBoxCurrentRatio.Text = "1000";
            }
            else
            {
                textBoxCurrentRatio.Enabled = false;
                textBoxCurrentRatio.Text = "1";
            }

            UpdateCurrentResistor();
            UpdateFSP();
            UpdateDevice();
        }

        /// <summary>
        /// Only user typing recomputes the ratio, for example 250 V → 1000. Programmatic changes
        /// from the ratio box skip this and still refresh power and the device.
        /// </summary>
        private void textBoxFSV_TextChanged(object sender, EventArgs e)
        {
            if (textBoxFSV.ContainsFocus)
            {
                try
                {
                    double fsv = Convert.ToDouble(textBoxFSV.Text);

                    textBoxVoltageRatio.Text = string.Format("{0}", fsv / .25);
                }
                catch
                {
                    textBoxVoltageRatio.Text = "NA";
                }
            }

            UpdateFSP();
            UpdateDevice();
        }

        /// <summary>
        /// For example, a ratio of 1000 gives 250 V. Setting textBoxFSV fires its handler, which
        /// updates power and the device again.
        /// </summary>
        private void textBoxVoltageRatio_TextChanged(object sender, EventArgs e)
        {
            if (textBoxVoltageRatio.ContainsFocus)
            {
                try
                {
                    double ratioV = Convert.ToDouble(textBoxVoltageRatio.Text);

                    textBoxFSV.Text = string.Format("{0}", .25 * ratioV);

                    UpdateDevice();
                }
                catch
                {
                    textBoxFSV.Text = "NA";
                }
            }
        }

        /// <summary>
        /// Typed current recomputes the resistor and keeps the ratio. Values written by UpdateFSI
        /// skip this step, so the resistor the user entered stays.
        /// </summary>
        private void textBoxFSI_TextChanged(object sender, EventArgs e)
        {
            if (textBoxFSI.ContainsFocus)
            {
                UpdateCurrentResistor();
            }

            UpdateFSP();
            UpdateDevice();
        }

        /// <summary>
        /// A typed ratio derives the current from the resistor; the current box's handler then
        /// updates power and the device.
        /// </summary>
        private void textBoxCurrentRatio_TextChanged(object sender, EventArgs e)
        {
            if (textBoxCurrentRatio.ContainsFocus)
            {
                UpdateFSI();
            }
        }

        private void textBoxCurrentResistor_TextChanged(object sender, EventArgs e)
        {
            if (textBoxCurrentResistor.ContainsFocus)
            {
                UpdateFSI();
            }
        }

        /// <summary>
        /// Full-scale current is 0.25 / resistor × ratio, for example 0.25 / 5 × 1000 = 50 A. A
        /// resistor of 0 gives infinity through double division, not an exception.
        /// </summary>
        public void UpdateFSI()
        {
            try
            {
                double resistor = Convert.ToDouble(textBoxCurrentResistor.Text);
                double ratio = Convert.ToDouble(textBoxCurrentRatio.Text);

                textBoxFSI.Text = string.Format("{0}", 0.25 / resistor * ratio);
            }
            catch
            {
                textBoxFSI.Text = "NA";
            }
        }

        /// <summary>
        /// Resistor is 0.25 × ratio / current, for example 0.25 × 1 / 50 = 0.005 Ω.
        /// </summary>
        public void UpdateCurrentResistor()
        {
            try
            {
                double fsi = Convert.ToDouble(textBoxFSI.Text);
                double ratio = Convert.ToDouble(textBoxCurrentRatio.Text);

                textBoxCurrentResistor.Text = string.Format("{0}", 0.25 * ratio / fsi);
            }
            catch
            {
                textBoxCurrentResistor.Text = "NA";
            }
        }

        /// <summary>
        /// Power changes, typed or computed by UpdateFSP, go straight to the device.
        /// </summary>
        private void textBoxFSP_TextChanged(object sender, EventArgs e)
        {
            UpdateDevice();
        }

        private void checkBoxP_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFSP();
        }

        /// <summary>
        /// When checked, the box is locked and holds V × I, for example 250 × 50 = 12500 W. When
        /// unchecked, the box is only re-enabled and keeps its last value.
        /// </summary>
        public void UpdateFSP()
        {
            if (checkBoxP.Checked)
            {
                textBoxFSP.Enabled = false;

                try
                {
                    double fsp = Convert.ToDouble(textBoxFSV.Text) * Convert.ToDouble(textBoxFSI.Text);

                    textBoxFSP.Text = string.Format("{0}", fsp);
                }
                catch
                {
                    textBoxFSP.Text = "NA";
                }
            }
            else
                textBoxFSP.Enabled = true;
        }
    
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.groupBoxV = new System.Windows.Forms.GroupBox();
			this.textBoxVoltageRatio = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxFSV = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBoxCurrentRatio = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.checkBoxI = new System.Windows.Forms.CheckBox();
			this.textBoxCurrentResistor = new System.Windows.Forms.TextBox();
			this.labelI = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxFSI = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBoxP = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxFSP = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.buttonSetDemoBoardDefaults = new System.Windows.Forms.Button();
			this.groupBoxV.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxV
			// 
			this.groupBoxV.Controls.Add(this.textBoxVoltageRatio);
			this.groupBoxV.Controls.Add(this.label4);
			this.groupBoxV.Controls.Add(this.label2);
			this.groupBoxV.Controls.Add(this.textBoxFSV);
			this.groupBoxV.Controls.Add(this.label1);
			this.groupBoxV.Location = new System.Drawing.Point(4, 4);
			this.groupBoxV.Name = "groupBoxV";
			this.groupBoxV.Size = new System.Drawing.Size(555, 47);
			this.groupBoxV.TabIndex = 0;
			this.groupBoxV.TabStop = false;
			this.groupBoxV.Text = "Voltage";
			// 
			// textBoxVoltageRatio
			// 
			this.textBoxVoltageRatio.Location = new System.Drawing.Point(240, 17);
			this.textBoxVoltageRatio.Name = "textBoxVoltageRatio";
			this.textBoxVoltageRatio.Size = new System.Drawing.Size(55, 20);
			this.textBoxVoltageRatio.TabIndex = 4;
			this.textBoxVoltageRatio.Text = "?";
			this.textBoxVoltageRatio.TextChanged += new System.EventHandler(this.textBoxVoltageRatio_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(296, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(89, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = ":1   Voltage Ratio";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(181, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Volts";
			// 
			// textBoxFSV
			// 
			this.textBoxFSV.Location = new System.Drawing.Point(105, 17);
			this.textBoxFSV.Name = "textBoxFSV";
			this.textBoxFSV.Size = new System.Drawing.Size(73, 20);
			this.textBoxFSV.TabIndex = 1;
			this.textBoxFSV.Text = "?";
			this.textBoxFSV.TextChanged += new System.EventHandler(this.textBoxFSV_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Full Scale Voltage";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBoxCurrentRatio);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.checkBoxI);
			this.groupBox1.Controls.Add(this.textBoxCurrentResistor);
			this.groupBox1.Controls.Add(this.labelI);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.textBoxFSI);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Location = new System.Drawing.Point(4, 57);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(555, 47);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Voltage";
			// 
			// textBoxCurrentRatio
			// 
			this.textBoxCurrentRatio.Location = new System.Drawing.Point(240, 17);
			this.textBoxCurrentRatio.Name = "textBoxCurrentRatio";
			this.textBoxCurrentRatio.Size = new System.Drawing.Size(55, 20);
			this.textBoxCurrentRatio.TabIndex = 6;
			this.textBoxCurrentRatio.Text = "?";
			this.textBoxCurrentRatio.TextChanged += new System.EventHandler(this.textBoxCurrentRatio_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(296, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(87, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = ":1   Current Ratio";
			// 
			// checkBoxI
			// 
			this.checkBoxI.AutoSize = true;
			this.checkBoxI.Location = new System.Drawing.Point(509, 19);
			this.checkBoxI.Name = "checkBoxI";
			this.checkBoxI.Size = new System.Drawing.Size(40, 17);
			this.checkBoxI.TabIndex = 6;
			this.checkBoxI.Text = "CT";
			this.checkBoxI.UseVisualStyleBackColor = true;
			this.checkBoxI.CheckedChanged += new System.EventHandler(this.checkBoxI_CheckedChanged);
			// 
			// textBoxCurrentResistor
			// 
			this.textBoxCurrentResistor.Location = new System.Drawing.Point(389, 17);
			this.textBoxCurrentResistor.Name = "textBoxCurrentResistor";
			this.textBoxCurrentResistor.Size = new System.Drawing.Size(55, 20);
			this.textBoxCurrentResistor.TabIndex = 4;
			this.textBoxCurrentResistor.Text = "?";
			this.textBoxCurrentResistor.TextChanged += new System.EventHandler(this.textBoxCurrentResistor_TextChanged);
			// 
			// labelI
			// 
			this.labelI.AutoSize = true;
			this.labelI.Location = new System.Drawing.Point(446, 20);
			this.labelI.Name = "labelI";
			this.labelI.Size = new System.Drawing.Size(34, 13);
			this.labelI.TabIndex = 5;
			this.labelI.Text = "Ohms";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(181, 20);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(33, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Amps";
			// 
			// textBoxFSI
			// 
			this.textBoxFSI.Location = new System.Drawing.Point(105, 17);
			this.textBoxFSI.Name = "textBoxFSI";
			this.textBoxFSI.Size = new System.Drawing.Size(73, 20);
			this.textBoxFSI.TabIndex = 1;
			this.textBoxFSI.Text = "?";
			this.textBoxFSI.TextChanged += new System.EventHandler(this.textBoxFSI_TextChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(7, 20);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(90, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Full Scale Current";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBoxP);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.textBoxFSP);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Location = new System.Drawing.Point(3, 110);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(555, 47);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Voltage";
			// 
			// checkBoxP
			// 
			this.checkBoxP.AutoSize = true;
			this.checkBoxP.Location = new System.Drawing.Point(236, 19);
			this.checkBoxP.Name = "checkBoxP";
			this.checkBoxP.Size = new System.Drawing.Size(117, 17);
			this.checkBoxP.TabIndex = 7;
			this.checkBoxP.Text = "Use Full Scale V * I";
			this.checkBoxP.UseVisualStyleBackColor = true;
			this.checkBoxP.CheckedChanged += new System.EventHandler(this.checkBoxP_CheckedChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(181, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "Watts";
			// 
			// textBoxFSP
			// 
			this.textBoxFSP.Location = new System.Drawing.Point(105, 17);
			this.textBoxFSP.Name = "textBoxFSP";
			this.textBoxFSP.Size = new System.Drawing.Size(73, 20);
			this.textBoxFSP.TabIndex = 1;
			this.textBoxFSP.Text = "?";
			this.textBoxFSP.TextChanged += new System.EventHandler(this.textBoxFSP_TextChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(7, 20);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(84, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Full Scale Watts";
			// 
			// buttonSetDemoBoardDefaults
			// 
			this.buttonSetDemoBoardDefaults.Location = new System.Drawing.Point(4, 163);
			this.buttonSetDemoBoardDefaults.Name = "buttonSetDemoBoardDefaults";
			this.buttonSetDemoBoardDefaults.Size = new System.Drawing.Size(555, 23);
			this.buttonSetDemoBoardDefaults.TabIndex = 10;
			this.buttonSetDemoBoardDefaults.Text = "Demo Board Defaults";
			this.buttonSetDemoBoardDefaults.UseVisualStyleBackColor = true;
			this.buttonSetDemoBoardDefaults.Click += new System.EventHandler(this.buttonSetDemoBoardDefaults_Click);
			// 
			// Widget_6610_UserScaling
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonSetDemoBoardDefaults);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBoxV);
			this.Name = "Widget_6610_UserScaling";
			this.Size = new System.Drawing.Size(562, 193);
			this.groupBoxV.ResumeLayout(false);
			this.groupBoxV.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion	
	}
}
