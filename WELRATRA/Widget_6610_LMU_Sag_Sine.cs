/*
 * A WinForms panel for reading and writing a device's sag-detection settings through myDevice,
 * which it inherits from Widget_EMC. The peak, offset and safe-zone fields are entered in volts
 * and stored as raw register values, scaled by GetVSCALE. The sample count limit and the event
 * count move between text box and register unchanged. Each Set button writes its register and then
 * reads it back, so the box shows the value the device actually holds.
 */
using System;
using System.Windows.Forms;

using System.ComponentModel;
using System.Drawing;
using MELLENEX;

namespace WELRATRA
{
    public class Widget_6610_LMU_Sag_Sine : Widget_EMC
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonGetSample;
        private System.Windows.Forms.Button buttonSetSample;
        private System.Windows.Forms.Button buttonGetSafe;
        protected System.Windows.Forms.TextBox textBoxSample;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonResetEvent;
        private System.Windows.Forms.Button buttonGetEvent;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonGetPk;
        private System.Windows.Forms.Button buttonSetPk;
        protected System.Windows.Forms.TextBox textBoxPk;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonSetOff;
        private System.Windows.Forms.Button buttonGetOff;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonSetSafe;
        protected System.Windows.Forms.TextBox textBoxSafe;
        private System.Windows.Forms.GroupBox groupBox2;
        protected System.Windows.Forms.TextBox textBoxOff;
        protected System.Windows.Forms.TextBox textBoxEvents;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonSetReference;
        private System.Windows.Forms.Button buttonGetReference;

        public Widget_6610_LMU_Sag_Sine()
        {
            InitializeComponent();
            // This runs after InitializeComponent, which sets Name to the class name, so "Sag
            // Sine" is the name that stays.
            this.Name = "Sag Sine";
        }

        private void SetPk()
        {
            uint val = 0;
            val = (uint)Math.Round(Convert.ToDouble(textBoxPk.Text) / myDevice.GetVSCALE());
            myDevice.SetRegister(372, val);
        }

        private void GetPk()
        {
            uint val = 0;
            myDevice.GetRegister(372, ref val);
            // Reverses SetPk's scaling and rounds to 4 decimals. A stored 123 at scale 0.01 shows
            // as 1.23, so the read-back after a Set shows any precision lost to rounding.
            textBoxPk.Text = Math.Round(val * myDevice.GetVSCALE(), 4).ToString();
        }


        private void SetOff()
        {
            uint val = 0;
            // Math.Round uses round-half-to-even here, so a quotient of 2.5 is stored as 2.
            val = (uint)Math.Round(Convert.ToDouble(textBoxOff.Text) / myDevice.GetVSCALE());
            myDevice.SetRegister(375, val);
        }

        private void GetOff()
        {
            uint val = 0;
            myDevice.GetRegister(375, ref val);
            textBoxOff.Text = Math.Round(val * myDevice.GetVSCALE(), 4).ToString();
        }

        private void SetSafe()
        {
            uint val = 0;
            val = (uint)Math.Round(Convert.ToDouble(textBoxSafe.Text) / myDevice.GetVSCALE());
            myDevice.SetRegister(378, val);
        }

        private void GetSafe()
        {
            uint val = 0;
            myDevice.GetRegister(378, ref val);
            textBoxSafe.Text = Math.Round(val * myDevice.GetVSCALE(), 4).ToString();
        }

        private void SetSample()
        {
            uint val = 0;
            // The count is written unscaled. Convert.ToUInt32 throws on fractional or negative
            // text such as "1.5" or "-1", and on values above uint.MaxValue.
            val = (uint)(Convert.ToUInt32(textBoxSample.Text));
            myDevice.SetRegister(381, val);
        }

        private void GetSample()
        {
            uint val = 0;
            myDevice.GetRegister(381, ref val);
            textBoxSample.Text = val.ToString();
        }

        private void ResetEvents()
        {
            uint val = 0;
            // Clears the counter by writing zero to the register that GetEvents reads.
            myDevice.SetRegister(384, val);
        }

        private void GetEvents()
        {
            uint val = 0;
            myDevice.GetRegister(384, ref val);
            textBoxEvents.Text = val.ToString();
        }


        /// <summary>
        /// The read-back replaces the typed text with the stored value, so the box never keeps a
        /// value the device did not accept.
        /// </summary>
        private void buttonSetPk_Click(object sender, EventArgs e)
        {
            SetPk();
            GetPk();
        }

        private void buttonGetPk_Click(object sender, EventArgs e)
        {
            GetPk();
        }

        private void buttonSetOff_Click(object sender, EventArgs e)
        {
            SetOff();
            GetOff();
        }

        private void buttonGetOff_Click(object sender, EventArgs e)
        {
            GetOff();
        }

        private void buttonSetSafe_Click(object sender, EventArgs e)
        {
            SetSafe();
            GetSafe();
        }

        private void buttonGetSafe_Click(object sender, EventArgs e)
        {
            GetSafe();
        }

        private void buttonSetSample_Click(object sender, EventArgs e)
        {
            SetSample();
            GetSample();
        }

        private void buttonGetSample_Click(object sender, EventArgs e)
        {
            GetSample();
        }

        /// <summary>
        /// All four writes happen before any read. If one Set throws, the writes after it are
        /// skipped, and no box is refreshed, so the boxes can disagree with the device.
        /// </summary>
        private void buttonSetReference_Click(object sender, EventArgs e)
        {
            SetPk();
            SetOff();
            SetSafe();
            SetSample();
            GetPk();
            GetOff();
            GetSafe();
            GetSample();
        }

        private void buttonGetReference_Click(object sender, EventArgs e)
        {
            GetPk();
            GetOff();
            GetSafe();
            GetSample();
        }

        /// <summary>
        /// The read-back confirms the counter is zero rather than assuming it.
        /// </summary>
        private void buttonResetEvent_Click(object sender, EventArgs e)
        {
            ResetEvents();
            GetEvents();
        }

        private void buttonGetEvent_Click(object sender, EventArgs e)
        {
            GetEvents();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit Dispose, not from a finalizer, and then lets
            // the base class release the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the four reference rows and the two Reference buttons sit in
        /// groupBox4, which is nested inside groupBox2 along with the event counter row.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.buttonGetSample = new System.Windows.Forms.Button();
            this.buttonSetSample = new System.Windows.Forms.Button();
            this.buttonGetSafe = new System.Windows.Forms.Button();
            this.textBoxSample = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonResetEvent = new System.Windows.Forms.Button();
            this.buttonGetEvent = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonSetReference = new System.Windows.Forms.Button();
            this.buttonGetReference = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxOff = new System.Windows.Forms.TextBox();
            this.buttonGetOff = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonSetOff = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonSetSafe = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxSafe = new System.Windows.Forms.TextBox();
            this.textBoxPk = new System.Windows.Forms.TextBox();
            this.buttonGetPk = new System.Windows.Forms.Button();
            this.buttonSetPk = new System.Windows.Forms.Button();
            this.textBoxEvents = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(271, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 153;
            this.label2.Text = "Samples";
            // 
            // buttonGetSample
            // 
            this.buttonGetSample.Location = new System.Drawing.Point(147, 114);
            this.buttonGetSample.Name = "buttonGetSample";
            this.buttonGetSample.Size = new System.Drawing.Size(45, 23);
            this.buttonGetSample.TabIndex = 8;
            this.buttonGetSample.Text = "Get";
            this.buttonGetSample.UseVisualStyleBackColor = true;
            this.buttonGetSample.Click += new System.EventHandler(this.buttonGetSample_Click);
            // 
            // buttonSetSample
            // 
            this.buttonSetSample.Location = new System.Drawing.Point(100, 114);
            this.buttonSetSample.Name = "buttonSetSample";
            this.buttonSetSample.Size = new System.Drawing.Size(45, 23);
            this.buttonSetSample.TabIndex = 7;
            this.buttonSetSample.Text = "Set";
            this.buttonSetSample.UseVisualStyleBackColor = true;
            this.buttonSetSample.Click += new System.EventHandler(this.buttonSetSample_Click);
            // 
            // buttonGetSafe
            // 
            this.buttonGetSafe.Location = new System.Drawing.Point(147, 84);
            this.buttonGetSafe.Name = "buttonGetSafe";
            this.buttonGetSafe.Size = new System.Drawing.Size(45, 23);
            this.buttonGetSafe.TabIndex = 14;
            this.buttonGetSafe.Text = "Get";
            this.buttonGetSafe.UseVisualStyleBackColor = true;
            this.buttonGetSafe.Click += new System.EventHandler(this.buttonGetSafe_Click);
            // 
            // textBoxSample
            // 
            this.textBoxSample.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSample.Location = new System.Drawing.Point(199, 115);
            this.textBoxSample.Name = "textBoxSample";
            this.textBoxSample.Size = new System.Drawing.Size(70, 20);
            this.textBoxSample.TabIndex = 9;
            this.textBoxSample.Text = "0";
            this.textBoxSample.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(277, 218);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 148;
            this.label4.Text = "Events";
            // 
            // buttonResetEvent
            // 
            this.buttonResetEvent.Location = new System.Drawing.Point(106, 213);
            this.buttonResetEvent.Name = "buttonResetEvent";
            this.buttonResetEvent.Size = new System.Drawing.Size(45, 23);
            this.buttonResetEvent.TabIndex = 10;
            this.buttonResetEvent.Text = "Reset";
            this.buttonResetEvent.UseVisualStyleBackColor = true;
            this.buttonResetEvent.Click += new System.EventHandler(this.buttonResetEvent_Click);
            // 
            // buttonGetEvent
            // 
            this.buttonGetEvent.Location = new System.Drawing.Point(153, 213);
            this.buttonGetEvent.Name = "buttonGetEvent";
            this.buttonGetEvent.Size = new System.Drawing.Size(45, 23);
            this.buttonGetEvent.TabIndex = 11;
            this.buttonGetEvent.Text = "Get";
            this.buttonGetEvent.UseVisualStyleBackColor = true;
            this.buttonGetEvent.Click += new System.EventHandler(this.buttonGetEvent_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonSetReference);
            this.groupBox4.Controls.Add(this.buttonGetReference);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.textBoxOff);
            this.groupBox4.Controls.Add(this.buttonGetOff);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.buttonSetOff);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.buttonSetSafe);
            this.groupBox4.Controls.Add(this.buttonGetSample);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.textBoxSafe);
            this.groupBox4.Controls.Add(this.buttonSetSample);
            this.groupBox4.Controls.Add(this.textBoxPk);
            this.groupBox4.Controls.Add(this.buttonGetPk);
            this.groupBox4.Controls.Add(this.buttonGetSafe);
            this.groupBox4.Controls.Add(this.textBoxSample);
            this.groupBox4.Controls.Add(this.buttonSetPk);
            this.groupBox4.Location = new System.Drawing.Point(6, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(326, 182);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Reference Paramenters";
            // 
            // buttonSetReference
            // 
            this.buttonSetReference.Location = new System.Drawing.Point(6, 146);
            this.buttonSetReference.Name = "buttonSetReference";
            this.buttonSetReference.Size = new System.Drawing.Size(150, 23);
            this.buttonSetReference.TabIndex = 160;
            this.buttonSetReference.Text = "Set Reference Sine";
            this.buttonSetReference.UseVisualStyleBackColor = true;
            this.buttonSetReference.Click += new System.EventHandler(this.buttonSetReference_Click);
            // 
            // buttonGetReference
            // 
            this.buttonGetReference.Location = new System.Drawing.Point(161, 146);
            this.buttonGetReference.Name = "buttonGetReference";
            this.buttonGetReference.Size = new System.Drawing.Size(150, 23);
            this.buttonGetReference.TabIndex = 159;
            this.buttonGetReference.Text = "Get Reference Sine";
            this.buttonGetReference.UseVisualStyleBackColor = true;
            this.buttonGetReference.Click += new System.EventHandler(this.buttonGetReference_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 27);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 154;
            this.label9.Text = "Reference Peak";
            // 
            // textBoxOff
            // 
            this.textBoxOff.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOff.Location = new System.Drawing.Point(199, 53);
            this.textBoxOff.Name = "textBoxOff";
            this.textBoxOff.Size = new System.Drawing.Size(70, 20);
            this.textBoxOff.TabIndex = 155;
            this.textBoxOff.Text = "0";
            this.textBoxOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetOff
            // 
            this.buttonGetOff.Location = new System.Drawing.Point(147, 53);
            this.buttonGetOff.Name = "buttonGetOff";
            this.buttonGetOff.Size = new System.Drawing.Size(45, 23);
            this.buttonGetOff.TabIndex = 11;
            this.buttonGetOff.Text = "Get";
            this.buttonGetOff.UseVisualStyleBackColor = true;
            this.buttonGetOff.Click += new System.EventHandler(this.buttonGetOff_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 119);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 158;
            this.label1.Text = "Sample Count Limit";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 89);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 144;
            this.label13.Text = "ZC Safe Zone";
            // 
            // buttonSetOff
            // 
            this.buttonSetOff.Location = new System.Drawing.Point(100, 53);
            this.buttonSetOff.Name = "buttonSetOff";
            this.buttonSetOff.Size = new System.Drawing.Size(45, 23);
            this.buttonSetOff.TabIndex = 10;
            this.buttonSetOff.Text = "Set";
            this.buttonSetOff.UseVisualStyleBackColor = true;
            this.buttonSetOff.Click += new System.EventHandler(this.buttonSetOff_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(271, 89);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 13);
            this.label14.TabIndex = 143;
            this.label14.Text = "Volts";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(271, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 148;
            this.label12.Text = "Volts";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(271, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 153;
            this.label10.Text = "Volts";
            // 
            // buttonSetSafe
            // 
            this.buttonSetSafe.Location = new System.Drawing.Point(100, 84);
            this.buttonSetSafe.Name = "buttonSetSafe";
            this.buttonSetSafe.Size = new System.Drawing.Size(45, 23);
            this.buttonSetSafe.TabIndex = 13;
            this.buttonSetSafe.Text = "Set";
            this.buttonSetSafe.UseVisualStyleBackColor = true;
            this.buttonSetSafe.Click += new System.EventHandler(this.buttonSetSafe_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 58);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(88, 13);
            this.label11.TabIndex = 149;
            this.label11.Text = "Reference Offset";
            // 
            // textBoxSafe
            // 
            this.textBoxSafe.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSafe.Location = new System.Drawing.Point(199, 85);
            this.textBoxSafe.Name = "textBoxSafe";
            this.textBoxSafe.Size = new System.Drawing.Size(70, 20);
            this.textBoxSafe.TabIndex = 15;
            this.textBoxSafe.Text = "0";
            this.textBoxSafe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxPk
            // 
            this.textBoxPk.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPk.Location = new System.Drawing.Point(199, 23);
            this.textBoxPk.Name = "textBoxPk";
            this.textBoxPk.Size = new System.Drawing.Size(70, 20);
            this.textBoxPk.TabIndex = 9;
            this.textBoxPk.Text = "0";
            this.textBoxPk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetPk
            // 
            this.buttonGetPk.Location = new System.Drawing.Point(147, 22);
            this.buttonGetPk.Name = "buttonGetPk";
            this.buttonGetPk.Size = new System.Drawing.Size(45, 23);
            this.buttonGetPk.TabIndex = 8;
            this.buttonGetPk.Text = "Get";
            this.buttonGetPk.UseVisualStyleBackColor = true;
            this.buttonGetPk.Click += new System.EventHandler(this.buttonGetPk_Click);
            // 
            // buttonSetPk
            // 
            this.buttonSetPk.Location = new System.Drawing.Point(100, 22);
            this.buttonSetPk.Name = "buttonSetPk";
            this.buttonSetPk.Size = new System.Drawing.Size(45, 23);
            this.buttonSetPk.TabIndex = 7;
            this.buttonSetPk.Text = "Set";
            this.buttonSetPk.UseVisualStyleBackColor = true;
            this.buttonSetPk.Click += new System.EventHandler(this.buttonSetPk_Click);
            // 
            // textBoxEvents
            // 
            this.textBoxEvents.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxEvents.Location = new System.Drawing.Point(205, 215);
            this.textBoxEvents.Name = "textBoxEvents";
            this.textBoxEvents.ReadOnly = true;
            this.textBoxEvents.Size = new System.Drawing.Size(70, 20);
            this.textBoxEvents.TabIndex = 159;
            this.textBoxEvents.Text = "0";
            this.textBoxEvents.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 218);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 157;
            this.label3.Text = "Sag Detected";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxEvents);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.buttonResetEvent);
            this.groupBox2.Controls.Add(this.buttonGetEvent);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(338, 261);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sag Detection Sine";
            // 
            // Widget_6610_LMU_Sag_Sine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Name = "Widget_6610_LMU_Sag_Sine";
            this.Size = new System.Drawing.Size(347, 267);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
