/*
 * A Windows Forms panel lets a user drive a TP0412A device by hand. Menu items connect and
 * disconnect it, and buttons pass either fixed true/false flags or the values of two numeric boxes
 * to its setter methods. Each handler first checks that a device was supplied, so a form built
 * with the parameterless constructor shows controls that do nothing. The form never creates or
 * disposes the device; the caller that passes it in keeps ownership.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELLENEX;

namespace NORSAVO
{
    public class TP0412A_FORM : Form
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.MenuStrip menuStrip1;
        protected System.Windows.Forms.ToolStripMenuItem connectionToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        protected System.Windows.Forms.GroupBox groupBoxException;
        protected System.Windows.Forms.Label labelException;
        private System.Windows.Forms.Button buttonAddr;
        private System.Windows.Forms.NumericUpDown numericUpDownAddr;
        private System.Windows.Forms.Button buttonFlowOn;
        private System.Windows.Forms.Button buttonFlowOff;
        private System.Windows.Forms.Button buttonAIR;
        private System.Windows.Forms.Button buttonDUT;
        private System.Windows.Forms.Button buttonTemperature;
        private System.Windows.Forms.NumericUpDown numericUpDownTemperature;

        /// <summary>
        /// Null when the parameterless constructor is used, which is why every handler tests it
        /// before calling into the device.
        /// </summary>
        protected TP0412A myDevice;

        /// <summary>
        /// Releases only the designer's component container; the device in myDevice is left
        /// untouched.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxException = new System.Windows.Forms.GroupBox();
            this.labelException = new System.Windows.Forms.Label();
            this.buttonAddr = new System.Windows.Forms.Button();
            this.numericUpDownAddr = new System.Windows.Forms.NumericUpDown();
            this.buttonFlowOn = new System.Windows.Forms.Button();
            this.buttonFlowOff = new System.Windows.Forms.Button();
            this.buttonAIR = new System.Windows.Forms.Button();
            this.buttonDUT = new System.Windows.Forms.Button();
            this.buttonTemperature = new System.Windows.Forms.Button();
            this.numericUpDownTemperature = new System.Windows.Forms.NumericUpDown();
            this.menuStrip1.SuspendLayout();
            this.groupBoxException.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTemperature)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(596, 24);
            this.menuStrip1.TabIndex = 75;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // connectionToolStripMenuItem
            // 
            this.connectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem});
            this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            this.connectionToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.connectionToolStripMenuItem.Text = "Connection";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.disconnectToolStripMenuItem.Text = "Disconnect";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // groupBoxException
            // 
            this.groupBoxException.Controls.Add(this.labelException);
            this.groupBoxException.Location = new System.Drawing.Point(10, 140);
            this.groupBoxException.Name = "groupBoxException";
            this.groupBoxException.Size = new System.Drawing.Size(577, 31);
            this.groupBoxException.TabIndex = 77;
            this.groupBoxException.TabStop = false;
            this.groupBoxException.Text = "exceptions";
            // 
            // labelException
            // 
            this.labelException.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelException.Location = new System.Drawing.Point(26, 16);
            this.labelException.Name = "labelException";
            this.labelException.Size = new System.Drawing.Size(548, 12);
            this.labelException.TabIndex = 0;
            this.labelException.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonAddr
            // 
            this.buttonAddr.Location = new System.Drawing.Point(12, 27);
            this.buttonAddr.Name = "buttonAddr";
            this.buttonAddr.Size = new System.Drawing.Size(168, 23);
            this.buttonAddr.TabIndex = 91;
            this.buttonAddr.Text = "Set Device Addr";
            this.buttonAddr.UseVisualStyleBackColor = true;
            this.buttonAddr.Click += new System.EventHandler(this.buttonAddr_Click);
            // 
            // numericUpDownAddr
            // 
            this.numericUpDownAddr.Location = new System.Drawing.Point(186, 30);
            this.numericUpDownAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownAddr.Name = "numericUpDownAddr";
            this.numericUpDownAddr.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownAddr.TabIndex = 92;
            this.numericUpDownAddr.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            // 
            // buttonFlowOn
            // 
            this.buttonFlowOn.Location = new System.Drawing.Point(13, 57);
            this.buttonFlowOn.Name = "buttonFlowOn";
            this.buttonFlowOn.Size = new System.Drawing.Size(167, 23);
            this.buttonFlowOn.TabIndex = 93;
            this.buttonFlowOn.Text = "Flow On";
            this.buttonFlowOn.UseVisualStyleBackColor = true;
            this.buttonFlowOn.Click += new System.EventHandler(this.buttonFlowOn_Click);
            // 
            // buttonFlowOff
            // 
            this.buttonFlowOff.Location = new System.Drawing.Point(186, 57);
            this.buttonFlowOff.Name = "buttonFlowOff";
            this.buttonFlowOff.Size = new System.Drawing.Size(167, 23);
            this.buttonFlowOff.TabIndex = 94;
            this.buttonFlowOff.Text = "Flow Off";
            this.buttonFlowOff.UseVisualStyleBackColor = true;
            this.buttonFlowOff.Click += new System.EventHandler(this.buttonFlowOff_Click);
            // 
            // buttonAIR
            // 
            this.buttonAIR.Location = new System.Drawing.Point(186, 111);
            this.buttonAIR.Name = "buttonAIR";
            this.buttonAIR.Size = new System.Drawing.Size(167, 23);
            this.buttonAIR.TabIndex = 96;
            this.buttonAIR.Text = "Air Temp";
            this.buttonAIR.UseVisualStyleBackColor = true;
            this.buttonAIR.Click += new System.EventHandler(this.buttonAIR_Click);
            // 
            // buttonDUT
            // 
            this.buttonDUT.Location = new System.Drawing.Point(13, 111);
            this.buttonDUT.Name = "buttonDUT";
            this.buttonDUT.Size = new System.Drawing.Size(167, 23);
            this.buttonDUT.TabIndex = 95;
            this.buttonDUT.Text = "DUT Temp";
            this.buttonDUT.UseVisualStyleBackColor = true;
            this.buttonDUT.Click += new System.EventHandler(this.buttonDUT_Click);
            // 
            // buttonTemperature
            // 
            this.buttonTemperature.Location = new System.Drawing.Point(13, 82);
            this.buttonTemperature.Name = "buttonTemperature";
            this.buttonTemperature.Size = new System.Drawing.Size(167, 23);
            this.buttonTemperature.TabIndex = 97;
            this.buttonTemperature.Text = "Set Temperature";
            this.buttonTemperature.UseVisualStyleBackColor = true;
            this.buttonTemperature.Click += new System.EventHandler(this.buttonTemperature_Click);
            // 
            // numericUpDownTemperature
            // 
            this.numericUpDownTemperature.Location = new System.Drawing.Point(187, 87);
            this.numericUpDownTemperature.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.numericUpDownTemperature.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
            this.numericUpDownTemperature.Name = "numericUpDownTemperature";
            this.numericUpDownTemperature.Size = new System.Drawing.Size(166, 20);
            this.numericUpDownTemperature.TabIndex = 98;
            this.numericUpDownTemperature.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numericUpDownTemperature.ValueChanged += new System.EventHandler(this.numericUpDownTemperature_ValueChanged);
            // 
            // TP0412A_FORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 180);
            this.Controls.Add(this.numericUpDownTemperature);
            this.Controls.Add(this.buttonTemperature);
            this.Controls.Add(this.buttonAIR);
            this.Controls.Add(this.buttonDUT);
            this.Controls.Add(this.buttonFlowOff);
            this.Controls.Add(this.buttonFlowOn);
            this.Controls.Add(this.buttonAddr);
            this.Controls.Add(this.numericUpDownAddr);
            this.Controls.Add(this.groupBoxException);
            this.Controls.Add(this.menuStrip1);
            this.Name = "TP0412A_FORM";
            this.Text = "TP0412A_FORM";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxException.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTemperature)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public TP0412A_FORM() {
            myDevice = null;
            InitializeComponent();
            InitializeCommon();
        }

        /// <summary>
        /// InitializeCommon runs after myDevice is assigned, so any setup added there can use the
        /// device.
        /// </summary>
        public TP0412A_FORM(TP0412A lDevice) {
            InitializeComponent();
            myDevice = lDevice;
            InitializeCommon();
        }

        #region Common
        protected void InitializeCommon() {

        }

        protected void connectToolStripMenuItem_Click(object sender, EventArgs e) {
            // IsOpen guards against calling Connect on a link that is already open when the menu
            // item is clicked twice.
            if ((myDevice != null) && !myDevice.IsOpen) {
                myDevice.Connect();
            }
        }

        protected void disconnectToolStripMenuItem_Click(object sender, EventArgs e) {
            if ((myDevice != null) && myDevice.IsOpen) {
                myDevice.Disconnect();
            }
        }
        #endregion

        #region Private Code
        private void buttonDUT_Click(object sender, EventArgs e) {
            if (myDevice != null) {
                // The DUT button passes true and the Air button passes false to the same
                // SetControl call.
                myDevice.SetControl(true);
            }
        }

        private void buttonAIR_Click(object sender, EventArgs e) {
            if (myDevice != null) {
                myDevice.SetControl(false);
            }
        }

        private void buttonTemperature_Click(object sender, EventArgs e) {
            if (myDevice != null) {
                // The box allows -40 to 125 with no decimal places, so the cast passes the whole
                // number unchanged, e.g. 22 stays 22.
                myDevice.SetT((int)numericUpDownTemperature.Value);
            }
        }

        private void buttonFlowOn_Click(object sender, EventArgs e) {
            if (myDevice != null) {
                myDevice.SetFlow(true);
            }
        }

        private void buttonFlowOff_Click(object sender, EventArgs e) {
            if (myDevice != null) {
                myDevice.SetFlow(false);
            }
        }

        private void buttonAddr_Click(object sender, EventArgs e) {
            if (myDevice != null) {
                // The address box limits input to 0 through 255 and starts at 18.
                myDevice.SetAddress((int)numericUpDownAddr.Value);
            }
        }
        #endregion

        private void numericUpDownTemperature_ValueChanged(object sender, EventArgs e) {

        }
    }
}
