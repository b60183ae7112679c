using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORSAVO
{
    public partial class Fluke6100A_Form : Form
    {
        #region Designer

        protected IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxCurrentAutoRange = new System.Windows.Forms.CheckBox();
            this.checkBoxVoltageAutoRange = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxCurrentRange = new System.Windows.Forms.ComboBox();
            this.comboBoxVoltageRange = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownVoltagePhase = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCurrentPhase = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownVoltageAmplitude = new System.Windows.Forms.NumericUpDown();
            this.buttonCurrentEnable = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonVoltageEnable = new System.Windows.Forms.Button();
            this.numericUpDownCurrentAmplitude = new System.Windows.Forms.NumericUpDown();
            this.groupBoxMain = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownFrequency = new System.Windows.Forms.NumericUpDown();
            this.buttonOutputOPER = new System.Windows.Forms.Button();
            this.buttonOutputSTBY = new System.Windows.Forms.Button();
            this.groupBoxException = new System.Windows.Forms.GroupBox();
            this.labelException = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageP1 = new System.Windows.Forms.TabPage();
            this.tabPageQuery = new System.Windows.Forms.TabPage();
            this.buttonIDN = new System.Windows.Forms.Button();
            this.textBoxIDN = new System.Windows.Forms.TextBox();
            this.textBoxGetV = new System.Windows.Forms.TextBox();
            this.buttonGetV = new System.Windows.Forms.Button();
            this.textBoxGetI = new System.Windows.Forms.TextBox();
            this.buttonGetI = new System.Windows.Forms.Button();
            this.textBoxGetP = new System.Windows.Forms.TextBox();
            this.buttonGetP = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltagePhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurrentPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltageAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurrentAmplitude)).BeginInit();
            this.groupBoxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrequency)).BeginInit();
            this.groupBoxException.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageP1.SuspendLayout();
            this.tabPageQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(668, 24);
            this.menuStrip1.TabIndex = 16;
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
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.disconnectToolStripMenuItem.Text = "Disconnect";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // numericUpDownVoltagePhase
            // 
            this.numericUpDownVoltagePhase.DecimalPlaces = 1;
            this.numericUpDownVoltagePhase.Enabled = false;
            this.numericUpDownVoltagePhase.Location = new System.Drawing.Point(353, 27);
            this.numericUpDownVoltagePhase.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDownVoltagePhase.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDownVoltagePhase.Name = "numericUpDownVoltagePhase";
            this.numericUpDownVoltagePhase.Size = new System.Drawing.Size(74, 20);
            this.numericUpDownVoltagePhase.TabIndex = 19;
            this.numericUpDownVoltagePhase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownVoltagePhase.ValueChanged += new System.EventHandler(this.numericUpDownVoltagePhase_ValueChanged);
            // 
            // numericUpDownCurrentPhase
            // 
            this.numericUpDownCurrentPhase.DecimalPlaces = 1;
            this.numericUpDownCurrentPhase.Location = new System.Drawing.Point(353, 54);
            this.numericUpDownCurrentPhase.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDownCurrentPhase.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDownCurrentPhase.Name = "numericUpDownCurrentPhase";
            this.numericUpDownCurrentPhase.Size = new System.Drawing.Size(74, 20);
            this.numericUpDownCurrentPhase.TabIndex = 20;
            this.numericUpDownCurrentPhase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCurrentPhase.ValueChanged += new System.EventHandler(this.numericUpDownCurrentPhase_ValueChanged);
            // 
            // numericUpDownVoltageAmplitude
            // 
            this.numericUpDownVoltageAmplitude.DecimalPlaces = 3;
            this.numericUpDownVoltageAmplitude.Location = new System.Drawing.Point(273, 27);
            this.numericUpDownVoltageAmplitude.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownVoltageAmplitude.Name = "numericUpDownVoltageAmplitude";
            this.numericUpDownVoltageAmplitude.Size = new System.Drawing.Size(74, 20);
            this.numericUpDownVoltageAmplitude.TabIndex = 1;
            this.numericUpDownVoltageAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownVoltageAmplitude.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDownVoltageAmplitude.ValueChanged += new System.EventHandler(this.numericUpDownVoltageAmplitude_ValueChanged);
            // 
            // numericUpDownCurrentAmplitude
            // 
            this.numericUpDownCurrentAmplitude.DecimalPlaces = 3;
            this.numericUpDownCurrentAmplitude.Location = new System.Drawing.Point(273, 53);
            this.numericUpDownCurrentAmplitude.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.numericUpDownCurrentAmplitude.Name = "numericUpDownCurrentAmplitude";
            this.numericUpDownCurrentAmplitude.Size = new System.Drawing.Size(74, 20);
            this.numericUpDownCurrentAmplitude.TabIndex = 3;
            this.numericUpDownCurrentAmplitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCurrentAmplitude.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownCurrentAmplitude.ValueChanged += new System.EventHandler(this.numericUpDownCurrentAmplitude_ValueChanged);
            // 
            // groupBoxMain
            // 
            this.groupBoxMain.Controls.Add(this.label3);
            this.groupBoxMain.Controls.Add(this.numericUpDownFrequency);
            this.groupBoxMain.Controls.Add(this.buttonOutputOPER);
            this.groupBoxMain.Controls.Add(this.buttonOutputSTBY);
            this.groupBoxMain.Location = new System.Drawing.Point(593, 52);
            this.groupBoxMain.Name = "groupBoxMain";
            this.groupBoxMain.Size = new System.Drawing.Size(66, 223);
            this.groupBoxMain.TabIndex = 18;
            this.groupBoxMain.TabStop = false;
            this.groupBoxMain.Text = "Main";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "FREQ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownFrequency
            // 
            this.numericUpDownFrequency.DecimalPlaces = 1;
            this.numericUpDownFrequency.Location = new System.Drawing.Point(7, 100);
            this.numericUpDownFrequency.Name = "numericUpDownFrequency";
            this.numericUpDownFrequency.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownFrequency.TabIndex = 11;
            this.numericUpDownFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownFrequency.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownFrequency.ValueChanged += new System.EventHandler(this.numericUpDownFrequency_ValueChanged);
            // 
            // buttonOutputOPER
            // 
            this.buttonOutputOPER.BackColor = System.Drawing.Color.LightSlateGray;
            this.buttonOutputOPER.Location = new System.Drawing.Point(6, 19);
            this.buttonOutputOPER.Name = "buttonOutputOPER";
            this.buttonOutputOPER.Size = new System.Drawing.Size(52, 24);
            this.buttonOutputOPER.TabIndex = 0;
            this.buttonOutputOPER.Text = "OPER";
            this.buttonOutputOPER.UseVisualStyleBackColor = false;
            this.buttonOutputOPER.Click += new System.EventHandler(this.buttonOutputOPER_Click);
            // 
            // buttonOutputSTBY
            // 
            this.buttonOutputSTBY.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.buttonOutputSTBY.Location = new System.Drawing.Point(6, 49);
            this.buttonOutputSTBY.Name = "buttonOutputSTBY";
            this.buttonOutputSTBY.Size = new System.Drawing.Size(52, 24);
            this.buttonOutputSTBY.TabIndex = 10;
            this.buttonOutputSTBY.Text = "STBY";
            this.buttonOutputSTBY.UseVisualStyleBackColor = false;
            this.buttonOutputSTBY.Click += new System.EventHandler(this.buttonOutputSTBY_Click);
            // 
            // groupBoxException
            // 
            this.groupBoxException.Controls.Add(this.labelException);
            this.groupBoxException.Location = new System.Drawing.Point(12, 293);
            this.groupBoxException.Name = "groupBoxException";
            this.groupBoxException.Size = new System.Drawing.Size(560, 31);
            this.groupBoxException.TabIndex = 26;
            this.groupBoxException.TabStop = false;
            this.groupBoxException.Text = "exceptions";
            // 
            // labelException
            // 
            this.labelException.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelException.Location = new System.Drawing.Point(9, 16);
            this.labelException.Name = "labelException";
            this.labelException.Size = new System.Drawing.Size(548, 12);
            this.labelException.TabIndex = 0;
            this.labelException.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageP1);
            this.tabControl1.Controls.Add(this.tabPageQuery);
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(587, 267);
            this.tabControl1.TabIndex = 27;
            // 
            // tabPageP1
            // 
            this.tabPageP1.Controls.Add(this.checkBoxCurrentAutoRange);
            this.tabPageP1.Controls.Add(this.checkBoxVoltageAutoRange);
            this.tabPageP1.Controls.Add(this.comboBoxVoltageRange);
            this.tabPageP1.Controls.Add(this.label6);
            this.tabPageP1.Controls.Add(this.numericUpDownCurrentAmplitude);
            this.tabPageP1.Controls.Add(this.comboBoxCurrentRange);
            this.tabPageP1.Controls.Add(this.buttonVoltageEnable);
            this.tabPageP1.Controls.Add(this.label2);
            this.tabPageP1.Controls.Add(this.label5);
            this.tabPageP1.Controls.Add(this.buttonCurrentEnable);
            this.tabPageP1.Controls.Add(this.label4);
            this.tabPageP1.Controls.Add(this.numericUpDownVoltageAmplitude);
            this.tabPageP1.Controls.Add(this.numericUpDownVoltagePhase);
            this.tabPageP1.Controls.Add(this.label1);
            this.tabPageP1.Controls.Add(this.numericUpDownCurrentPhase);
            this.tabPageP1.Location = new System.Drawing.Point(4, 22);
            this.tabPageP1.Name = "tabPageP1";
            this.tabPageP1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageP1.Size = new System.Drawing.Size(579, 241);
            this.tabPageP1.TabIndex = 0;
            this.tabPageP1.Text = "Phase 1";
            this.tabPageP1.UseVisualStyleBackColor = true;
            // 
            // tabPageQuery
            // 
            this.tabPageQuery.Controls.Add(this.textBoxGetP);
            this.tabPageQuery.Controls.Add(this.buttonGetP);
            this.tabPageQuery.Controls.Add(this.textBoxGetI);
            this.tabPageQuery.Controls.Add(this.buttonGetI);
            this.tabPageQuery.Controls.Add(this.textBoxGetV);
            this.tabPageQuery.Controls.Add(this.buttonGetV);
            this.tabPageQuery.Controls.Add(this.textBoxIDN);
            this.tabPageQuery.Controls.Add(this.buttonIDN);
            this.tabPageQuery.Location = new System.Drawing.Point(4, 22);
            this.tabPageQuery.Name = "tabPageQuery";
            this.tabPageQuery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageQuery.Size = new System.Drawing.Size(579, 241);
            this.tabPageQuery.TabIndex = 1;
            this.tabPageQuery.Text = "Query";
            this.tabPageQuery.UseVisualStyleBackColor = true;
            // 
            // buttonIDN
            // 
            this.buttonIDN.Location = new System.Drawing.Point(4, 4);
            this.buttonIDN.Name = "buttonIDN";
            this.buttonIDN.Size = new System.Drawing.Size(75, 23);
            this.buttonIDN.TabIndex = 0;
            this.buttonIDN.Text = "IDN?";
            this.buttonIDN.UseVisualStyleBackColor = true;
            this.buttonIDN.Click += new System.EventHandler(this.buttonIDN_Click);
            // 
            // textBoxIDN
            // 
            this.textBoxIDN.Location = new System.Drawing.Point(86, 6);
            this.textBoxIDN.Name = "textBoxIDN";
            this.textBoxIDN.ReadOnly = true;
            this.textBoxIDN.Size = new System.Drawing.Size(141, 20);
            this.textBoxIDN.TabIndex = 1;
            // 
            // textBoxGetV
            // 
            this.textBoxGetV.Location = new System.Drawing.Point(86, 32);
            this.textBoxGetV.Name = "textBoxGetV";
            this.textBoxGetV.ReadOnly = true;
            this.textBoxGetV.Size = new System.Drawing.Size(141, 20);
            this.textBoxGetV.TabIndex = 3;
            // 
            // buttonGetV
            // 
            this.buttonGetV.Location = new System.Drawing.Point(4, 30);
            this.buttonGetV.Name = "buttonGetV";
            this.buttonGetV.Size = new System.Drawing.Size(75, 23);
            this.buttonGetV.TabIndex = 2;
            this.buttonGetV.Text = "V";
            this.buttonGetV.UseVisualStyleBackColor = true;
            this.buttonGetV.Click += new System.EventHandler(this.buttonGetV_Click);
            // 
            // textBoxGetI
            // 
            this.textBoxGetI.Location = new System.Drawing.Point(86, 59);
            this.textBoxGetI.Name = "textBoxGetI";
            this.textBoxGetI.ReadOnly = true;
            this.textBoxGetI.Size = new System.Drawing.Size(141, 20);
            this.textBoxGetI.TabIndex = 5;
            // 
            // buttonGetI
            // 
            this.buttonGetI.Location = new System.Drawing.Point(4, 57);
            this.buttonGetI.Name = "buttonGetI";
            this.buttonGetI.Size = new System.Drawing.Size(75, 23);
            this.buttonGetI.TabIndex = 4;
            this.buttonGetI.Text = "I";
            this.buttonGetI.UseVisualStyleBackColor = true;
            this.buttonGetI.Click += new System.EventHandler(this.buttonGetI_Click);
            // 
            // textBoxGetP
            // 
            this.textBoxGetP.Location = new System.Drawing.Point(86, 85);
            this.textBoxGetP.Name = "textBoxGetP";
            this.textBoxGetP.ReadOnly = true;
            this.textBoxGetP.Size = new System.Drawing.Size(141, 20);
            this.textBoxGetP.TabIndex = 7;
            // 
            // buttonGetP
            // 
            this.buttonGetP.Location = new System.Drawing.Point(4, 83);
            this.buttonGetP.Name = "buttonGetP";
            this.buttonGetP.Size = new System.Drawing.Size(75, 23);
            this.buttonGetP.TabIndex = 6;
            this.buttonGetP.Text = "P";
            this.buttonGetP.UseVisualStyleBackColor = true;
            this.buttonGetP.Click += new System.EventHandler(this.buttonGetP_Click);
            // 
            // checkBoxCurrentAutoRange
            // 
            this.checkBoxCurrentAutoRange.AutoSize = true;
            this.checkBoxCurrentAutoRange.Location = new System.Drawing.Point(433, 57);
            this.checkBoxCurrentAutoRange.Name = "checkBoxCurrentAutoRange";
            this.checkBoxCurrentAutoRange.Size = new System.Drawing.Size(83, 17);
            this.checkBoxCurrentAutoRange.TabIndex = 27;
            this.checkBoxCurrentAutoRange.Text = "Auto Range";
            this.checkBoxCurrentAutoRange.UseVisualStyleBackColor = true;
            this.checkBoxCurrentAutoRange.CheckedChanged += new System.EventHandler(this.checkBoxCurrentAutoRange_CheckedChanged);
            // 
            // checkBoxVoltageAutoRange
            // 
            this.checkBoxVoltageAutoRange.AutoSize = true;
            this.checkBoxVoltageAutoRange.Location = new System.Drawing.Point(434, 29);
            this.checkBoxVoltageAutoRange.Name = "checkBoxVoltageAutoRange";
            this.checkBoxVoltageAutoRange.Size = new System.Drawing.Size(83, 17);
            this.checkBoxVoltageAutoRange.TabIndex = 26;
            this.checkBoxVoltageAutoRange.Text = "Auto Range";
            this.checkBoxVoltageAutoRange.UseVisualStyleBackColor = true;
            this.checkBoxVoltageAutoRange.CheckedChanged += new System.EventHandler(this.checkBoxVoltageAutoRange_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(185, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "Range";
            // 
            // comboBoxCurrentRange
            // 
            this.comboBoxCurrentRange.FormattingEnabled = true;
            this.comboBoxCurrentRange.Location = new System.Drawing.Point(146, 52);
            this.comboBoxCurrentRange.Name = "comboBoxCurrentRange";
            this.comboBoxCurrentRange.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCurrentRange.TabIndex = 24;
            this.comboBoxCurrentRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurrentRange_SelectedIndexChanged);
            // 
            // comboBoxVoltageRange
            // 
            this.comboBoxVoltageRange.FormattingEnabled = true;
            this.comboBoxVoltageRange.Location = new System.Drawing.Point(146, 26);
            this.comboBoxVoltageRange.Name = "comboBoxVoltageRange";
            this.comboBoxVoltageRange.Size = new System.Drawing.Size(121, 21);
            this.comboBoxVoltageRange.TabIndex = 23;
            this.comboBoxVoltageRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxVoltageRange_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(280, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Amplitude";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(367, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Angle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Voltage";
            // 
            // buttonCurrentEnable
            // 
            this.buttonCurrentEnable.Location = new System.Drawing.Point(58, 51);
            this.buttonCurrentEnable.Name = "buttonCurrentEnable";
            this.buttonCurrentEnable.Size = new System.Drawing.Size(75, 20);
            this.buttonCurrentEnable.TabIndex = 8;
            this.buttonCurrentEnable.Text = "Enabled";
            this.buttonCurrentEnable.UseVisualStyleBackColor = true;
            this.buttonCurrentEnable.Click += new System.EventHandler(this.buttonCurrentEnable_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Current";
            // 
            // buttonVoltageEnable
            // 
            this.buttonVoltageEnable.Location = new System.Drawing.Point(58, 25);
            this.buttonVoltageEnable.Name = "buttonVoltageEnable";
            this.buttonVoltageEnable.Size = new System.Drawing.Size(75, 20);
            this.buttonVoltageEnable.TabIndex = 5;
            this.buttonVoltageEnable.Text = "Enabled";
            this.buttonVoltageEnable.UseVisualStyleBackColor = true;
            this.buttonVoltageEnable.Click += new System.EventHandler(this.buttonVoltageEnable_Click);
            // 
            // Fluke6100A_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 331);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBoxException);
            this.Controls.Add(this.groupBoxMain);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Fluke6100A_Form";
            this.Text = "FlukeForm";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltagePhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurrentPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltageAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurrentAmplitude)).EndInit();
            this.groupBoxMain.ResumeLayout(false);
            this.groupBoxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrequency)).EndInit();
            this.groupBoxException.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageP1.ResumeLayout(false);
            this.tabPageP1.PerformLayout();
            this.tabPageQuery.ResumeLayout(false);
            this.tabPageQuery.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected MenuStrip menuStrip1;
        protected ToolStripMenuItem connectionToolStripMenuItem;
        protected ToolStripMenuItem connectToolStripMenuItem;
        protected ToolStripMenuItem disconnectToolStripMenuItem;
        protected Label label6;
        protected ComboBox comboBoxCurrentRange;
        protected ComboBox comboBoxVoltageRange;
        protected Label label5;
        protected Label label4;
        protected NumericUpDown numericUpDownVoltagePhase;
        protected NumericUpDown numericUpDownCurrentPhase;
        protected Label label1;
        protected NumericUpDown numericUpDownVoltageAmplitude;
        protected Button buttonCurrentEnable;
        protected Label label2;
        protected Button buttonVoltageEnable;
        protected NumericUpDown numericUpDownCurrentAmplitude;
        protected GroupBox groupBoxMain;
        protected Label label3;
        protected NumericUpDown numericUpDownFrequency;
        protected Button buttonOutputOPER;
        protected Button buttonOutputSTBY;
        protected GroupBox groupBoxException;
        protected Label labelException;
        protected CheckBox checkBoxCurrentAutoRange;
        protected CheckBox checkBoxVoltageAutoRange;
        protected TabControl tabControl1;
        protected TabPage tabPageP1;
        private TabPage tabPageQuery;
        private TextBox textBoxIDN;
        private Button buttonIDN;
        private TextBox textBoxGetP;
        private Button buttonGetP;
        private TextBox textBoxGetI;
        private Button buttonGetI;
        private TextBox textBoxGetV;
        private Button buttonGetV;

        #endregion
    }
}
