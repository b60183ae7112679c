using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELRATRA
{
    /// <summary>
    /// The GUI widget for the RTM 0-3
    /// </summary>
    partial class Widget_RTM
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.buttonEnableRTM = new System.Windows.Forms.Button();
            this.buttonDisableRTM = new System.Windows.Forms.Button();
            this.buttonRTM0 = new System.Windows.Forms.Button();
            this.buttonRTM1 = new System.Windows.Forms.Button();
            this.buttonRTM2 = new System.Windows.Forms.Button();
            this.buttonRTM3 = new System.Windows.Forms.Button();
            this.numericUpDownRTM0 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRTM1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRTM2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRTM3 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTM0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTM3)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEnableRTM
            // 
            this.buttonEnableRTM.Location = new System.Drawing.Point(4, 4);
            this.buttonEnableRTM.Name = "buttonEnableRTM";
            this.buttonEnableRTM.Size = new System.Drawing.Size(93, 23);
            this.buttonEnableRTM.TabIndex = 0;
            this.buttonEnableRTM.Text = "Enable RTM";
            this.buttonEnableRTM.UseVisualStyleBackColor = true;
            this.buttonEnableRTM.Click += new System.EventHandler(this.buttonEnableRTM_Click);
            // 
            // buttonDisableRTM
            // 
            this.buttonDisableRTM.Location = new System.Drawing.Point(4, 34);
            this.buttonDisableRTM.Name = "buttonDisableRTM";
            this.buttonDisableRTM.Size = new System.Drawing.Size(93, 23);
            this.buttonDisableRTM.TabIndex = 1;
            this.buttonDisableRTM.Text = "Disable RTM";
            this.buttonDisableRTM.UseVisualStyleBackColor = true;
            this.buttonDisableRTM.Click += new System.EventHandler(this.buttonDisableRTM_Click);
            // 
            // buttonRTM0
            // 
            this.buttonRTM0.Location = new System.Drawing.Point(4, 63);
            this.buttonRTM0.Name = "buttonRTM0";
            this.buttonRTM0.Size = new System.Drawing.Size(93, 23);
            this.buttonRTM0.TabIndex = 2;
            this.buttonRTM0.Text = "RTM 0";
            this.buttonRTM0.UseVisualStyleBackColor = true;
            this.buttonRTM0.Click += new System.EventHandler(this.buttonRTM0_Click);
            // 
            // buttonRTM1
            // 
            this.buttonRTM1.Location = new System.Drawing.Point(4, 92);
            this.buttonRTM1.Name = "buttonRTM1";
            this.buttonRTM1.Size = new System.Drawing.Size(93, 23);
            this.buttonRTM1.TabIndex = 3;
            this.buttonRTM1.Text = "RTM 1";
            this.buttonRTM1.UseVisualStyleBackColor = true;
            this.buttonRTM1.Click += new System.EventHandler(this.buttonRTM1_Click);
            // 
            // buttonRTM2
            // 
            this.buttonRTM2.Location = new System.Drawing.Point(4, 121);
            this.buttonRTM2.Name = "buttonRTM2";
            this.buttonRTM2.Size = new System.Drawing.Size(93, 23);
            this.buttonRTM2.TabIndex = 4;
            this.buttonRTM2.Text = "RTM 2";
            this.buttonRTM2.UseVisualStyleBackColor = true;
            this.buttonRTM2.Click += new System.EventHandler(this.buttonRTM2_Click);
            // 
            // buttonRTM3
            // 
            this.buttonRTM3.Location = new System.Drawing.Point(4, 150);
            this.buttonRTM3.Name = "buttonRTM3";
            this.buttonRTM3.Size = new System.Drawing.Size(93, 23);
            this.buttonRTM3.TabIndex = 5;
            this.buttonRTM3.Text = "RTM 3";
            this.buttonRTM3.UseVisualStyleBackColor = true;
            this.buttonRTM3.Click += new System.EventHandler(this.buttonRTM3_Click);
            // 
            // numericUpDownRTM0
            // 
            this.numericUpDownRTM0.Location = new System.Drawing.Point(103, 66);
            this.numericUpDownRTM0.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numericUpDownRTM0.Name = "numericUpDownRTM0";
            this.numericUpDownRTM0.Size = new System.Drawing.Size(92, 20);
            this.numericUpDownRTM0.TabIndex = 6;
            // 
            // numericUpDownRTM1
            // 
            this.numericUpDownRTM1.Location = new System.Drawing.Point(103, 96);
            this.numericUpDownRTM1.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numericUpDownRTM1.Name = "numericUpDownRTM1";
            this.numericUpDownRTM1.Size = new System.Drawing.Size(92, 20);
            this.numericUpDownRTM1.TabIndex = 7;
            // 
            // numericUpDownRTM2
            // 
            this.numericUpDownRTM2.Location = new System.Drawing.Point(103, 125);
            this.numericUpDownRTM2.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numericUpDownRTM2.Name = "numericUpDownRTM2";
            this.numericUpDownRTM2.Size = new System.Drawing.Size(92, 20);
            this.numericUpDownRTM2.TabIndex = 8;
            // 
            // numericUpDownRTM3
            // 
            this.numericUpDownRTM3.Location = new System.Drawing.Point(103, 154);
            this.numericUpDownRTM3.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numericUpDownRTM3.Name = "numericUpDownRTM3";
            this.numericUpDownRTM3.Size = new System.Drawing.Size(92, 20);
            this.numericUpDownRTM3.TabIndex = 9;
            // 
            // Widget_RTM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDownRTM3);
            this.Controls.Add(this.numericUpDownRTM2);
            this.Controls.Add(this.numericUpDownRTM1);
            this.Controls.Add(this.numericUpDownRTM0);
            this.Controls.Add(this.buttonRTM3);
            this.Controls.Add(this.buttonRTM2);
            this.Controls.Add(this.buttonRTM1);
            this.Controls.Add(this.buttonRTM0);
            this.Controls.Add(this.buttonDisableRTM);
            this.Controls.Add(this.buttonEnableRTM);
            this.Name = "Widget_RTM";
            this.Size = new System.Drawing.Size(347, 367);
            this.Load += new System.EventHandler(this.Widget_RTM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTM0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTM3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Button buttonEnableRTM;
        private Button buttonDisableRTM;
        private Button buttonRTM0;
        private Button buttonRTM1;
        private Button buttonRTM2;
        private Button buttonRTM3;
        private NumericUpDown numericUpDownRTM0;
        private NumericUpDown numericUpDownRTM1;
        private NumericUpDown numericUpDownRTM2;
        private NumericUpDown numericUpDownRTM3;
    }
}
