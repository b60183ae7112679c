using System;

namespace WELRATRA
{
    public class Widget_6610_LMU_Sag_Count : Widget_EMC
    {
        public Widget_6610_LMU_Sag_Count()
        {
            InitializeComponent();
            this.Name = "Sag Count";
        }

        private void buttonSetASagTh_Click(object sender, System.EventArgs e)
        {
            SetAThres();
            GetAThres();
        }

        private void buttonGetASagTh_Click(object sender, System.EventArgs e)
        {
            GetAThres();
        }
        
        private void buttonSetASamples_Click(object sender, System.EventArgs e)
        {
            SetASamples();
            GetASamples();
        }

        private void buttonGetASamples_Click(object sender, System.EventArgs e)
        {
            GetASamples();
        }    
        
        private void buttonSetAEvents_Click(object sender, System.EventArgs e)
        {
            SetAEvents();
            GetAEvents();
        }

        private void buttonGetAEvents_Click(object sender, System.EventArgs e)
        {
            GetAEvents();
        }

        private void buttonSetBSagTh_Click(object sender, System.EventArgs e)
        {
            SetBThres();
            GetBThres();
        }

        private void buttonGetBSagTh_Click(object sender, System.EventArgs e)
        {
            GetBThres();
        }

        private void buttonSetBSamples_Click(object sender, System.EventArgs e)
        {
            SetBSamples();
            GetBSamples();
        }

        private void buttonGetBSamples_Click(object sender, System.EventArgs e)
        {
            GetBSamples();
        }

        private void buttonSetBEvents_Click(object sender, System.EventArgs e)
        {
            SetBEvents();
            GetBEvents();
        }

        private void buttonGetBEvents_Click(object sender, System.EventArgs e)
        {
            GetBEvents();
        }

        private void buttonGetAll_Click(object sender, System.EventArgs e)
        {
            GetAThres();
            GetASamples();
            GetAEvents();

            GetBThres();
            GetBSamples();
            GetBEvents();
        }

        private void GetAThres()
        {
            UInt32 value = 0;
            myDevice.GetRegister(336, ref value);
            this.textBoxAThres.Text = Math.Round((value * myDevice.GetVSCALE()), 4).ToString();
        }
        private void GetASamples()
        {
            UInt32 value = 0;
            myDevice.GetRegister(339, ref value);
            this.comboBoxASamples.Text = value.ToString();
        }
        private void GetAEvents()
        {
            UInt32 value = 0;
            myDevice.GetRegister(342, ref value);
            this.textBoxAEvents.Text = value.ToString();
        }
        private void SetAThres()
        {
            UInt32 value = 0;
            value = (UInt32)Math.Round(Convert.ToDouble(textBoxAThres.Text) / myDevice.GetVSCALE());
            myDevice.SetRegister(336, value);
        }
        private void SetASamples()
        {
            UInt32 value = 0;
            value = Convert.ToUInt32(comboBoxASamples.Text);
            myDevice.SetRegister(339, value);
        }
        private void SetAEvents()
        {
            UInt32 value = 0;
            myDevice.SetRegister(342, value);
        }

        private void GetBThres()
        {
            UInt32 value = 0;
            myDevice.GetRegister(345, ref value);
            this.textBoxBThres.Text = Math.Round((value * myDevice.GetVSCALE()), 4).ToString();
        }
        private void GetBSamples()
        {
            UInt32 value = 0;
            myDevice.GetRegister(348, ref value);
            this.comboBoxBSamples.Text = value.ToString();
        }
        private void GetBEvents()
        {
            UInt32 value = 0;
            myDevice.GetRegister(351, ref value);
            this.textBoxBEvents.Text = value.ToString();
        }
        private void SetBThres()
        {
            UInt32 value = 0;
            value = (UInt32)Math.Round(Convert.ToDouble(textBoxBThres.Text) / myDevice.GetVSCALE());
            myDevice.SetRegister(345, value);
        }
        private void SetBSamples()
        {
            UInt32 value = 0;
            value = Convert.ToUInt32(comboBoxBSamples.Text);
            myDevice.SetRegister(348, value);
        }
        private void SetBEvents()
        {
            UInt32 value = 0;
            myDevice.SetRegister(351, value);
        }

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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBoxASamples = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonGetASagTh = new System.Windows.Forms.Button();
            this.buttonSetASagTh = new System.Windows.Forms.Button();
            this.textBoxAThres = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonSetASamples = new System.Windows.Forms.Button();
            this.buttonGetASamples = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonSetAEvents = new System.Windows.Forms.Button();
            this.textBoxAEvents = new System.Windows.Forms.TextBox();
            this.buttonGetAEvents = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxBSamples = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonGetBSagTh = new System.Windows.Forms.Button();
            this.buttonSetBSagTh = new System.Windows.Forms.Button();
            this.textBoxBThres = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSetBSamples = new System.Windows.Forms.Button();
            this.buttonGetBSamples = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonSetBEvents = new System.Windows.Forms.Button();
            this.textBoxBEvents = new System.Windows.Forms.TextBox();
            this.buttonGetBEvents = new System.Windows.Forms.Button();
            this.buttonGetAll = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBoxASamples);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.buttonGetASagTh);
            this.groupBox4.Controls.Add(this.buttonSetASagTh);
            this.groupBox4.Controls.Add(this.textBoxAThres);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.buttonSetASamples);
            this.groupBox4.Controls.Add(this.buttonGetASamples);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.buttonSetAEvents);
            this.groupBox4.Controls.Add(this.textBoxAEvents);
            this.groupBox4.Controls.Add(this.buttonGetAEvents);
            this.groupBox4.Location = new System.Drawing.Point(6, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(290, 120);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sag Count A";
            // 
            // comboBoxASamples
            // 
            this.comboBoxASamples.FormattingEnabled = true;
            this.comboBoxASamples.Items.AddRange(new object[] {
            "8",
            "16"});
            this.comboBoxASamples.Location = new System.Drawing.Point(175, 50);
            this.comboBoxASamples.Name = "comboBoxASamples";
            this.comboBoxASamples.Size = new System.Drawing.Size(50, 21);
            this.comboBoxASamples.TabIndex = 155;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 24);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 154;
            this.label9.Text = "Threshold";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(231, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 153;
            this.label10.Text = "Volts";
            // 
            // buttonGetASagTh
            // 
            this.buttonGetASagTh.Location = new System.Drawing.Point(122, 19);
            this.buttonGetASagTh.Name = "buttonGetASagTh";
            this.buttonGetASagTh.Size = new System.Drawing.Size(45, 23);
            this.buttonGetASagTh.TabIndex = 8;
            this.buttonGetASagTh.Text = "Get";
            this.buttonGetASagTh.UseVisualStyleBackColor = true;
            this.buttonGetASagTh.Click += new System.EventHandler(this.buttonGetASagTh_Click);
            // 
            // buttonSetASagTh
            // 
            this.buttonSetASagTh.Location = new System.Drawing.Point(73, 19);
            this.buttonSetASagTh.Name = "buttonSetASagTh";
            this.buttonSetASagTh.Size = new System.Drawing.Size(45, 23);
            this.buttonSetASagTh.TabIndex = 7;
            this.buttonSetASagTh.Text = "Set";
            this.buttonSetASagTh.UseVisualStyleBackColor = true;
            this.buttonSetASagTh.Click += new System.EventHandler(this.buttonSetASagTh_Click);
            // 
            // textBoxAThres
            // 
            this.textBoxAThres.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAThres.Location = new System.Drawing.Point(175, 20);
            this.textBoxAThres.Name = "textBoxAThres";
            this.textBoxAThres.Size = new System.Drawing.Size(50, 20);
            this.textBoxAThres.TabIndex = 9;
            this.textBoxAThres.Text = "0";
            this.textBoxAThres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 55);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 149;
            this.label11.Text = "Samples";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(231, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 148;
            this.label12.Text = "Samples";
            // 
            // buttonSetASamples
            // 
            this.buttonSetASamples.Location = new System.Drawing.Point(73, 50);
            this.buttonSetASamples.Name = "buttonSetASamples";
            this.buttonSetASamples.Size = new System.Drawing.Size(45, 23);
            this.buttonSetASamples.TabIndex = 10;
            this.buttonSetASamples.Text = "Set";
            this.buttonSetASamples.UseVisualStyleBackColor = true;
            this.buttonSetASamples.Click += new System.EventHandler(this.buttonSetASamples_Click);
            // 
            // buttonGetASamples
            // 
            this.buttonGetASamples.Location = new System.Drawing.Point(122, 50);
            this.buttonGetASamples.Name = "buttonGetASamples";
            this.buttonGetASamples.Size = new System.Drawing.Size(45, 23);
            this.buttonGetASamples.TabIndex = 11;
            this.buttonGetASamples.Text = "Get";
            this.buttonGetASamples.UseVisualStyleBackColor = true;
            this.buttonGetASamples.Click += new System.EventHandler(this.buttonGetASamples_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1, 86);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(73, 13);
            this.label13.TabIndex = 144;
            this.label13.Text = "Sag Detected";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(231, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 143;
            this.label14.Text = "Events";
            // 
            // buttonSetAEvents
            // 
            this.buttonSetAEvents.Location = new System.Drawing.Point(73, 81);
            this.buttonSetAEvents.Name = "buttonSetAEvents";
            this.buttonSetAEvents.Size = new System.Drawing.Size(45, 23);
            this.buttonSetAEvents.TabIndex = 13;
            this.buttonSetAEvents.Text = "Reset";
            this.buttonSetAEvents.UseVisualStyleBackColor = true;
            this.buttonSetAEvents.Click += new System.EventHandler(this.buttonSetAEvents_Click);
            // 
            // textBoxAEvents
            // 
            this.textBoxAEvents.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAEvents.Location = new System.Drawing.Point(175, 82);
            this.textBoxAEvents.Name = "textBoxAEvents";
            this.textBoxAEvents.ReadOnly = true;
            this.textBoxAEvents.Size = new System.Drawing.Size(50, 20);
            this.textBoxAEvents.TabIndex = 15;
            this.textBoxAEvents.Text = "0";
            this.textBoxAEvents.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetAEvents
            // 
            this.buttonGetAEvents.Location = new System.Drawing.Point(122, 81);
            this.buttonGetAEvents.Name = "buttonGetAEvents";
            this.buttonGetAEvents.Size = new System.Drawing.Size(45, 23);
            this.buttonGetAEvents.TabIndex = 14;
            this.buttonGetAEvents.Text = "Get";
            this.buttonGetAEvents.UseVisualStyleBackColor = true;
            this.buttonGetAEvents.Click += new System.EventHandler(this.buttonGetAEvents_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxBSamples);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.buttonGetBSagTh);
            this.groupBox1.Controls.Add(this.buttonSetBSagTh);
            this.groupBox1.Controls.Add(this.textBoxBThres);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.buttonSetBSamples);
            this.groupBox1.Controls.Add(this.buttonGetBSamples);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.buttonSetBEvents);
            this.groupBox1.Controls.Add(this.textBoxBEvents);
            this.groupBox1.Controls.Add(this.buttonGetBEvents);
            this.groupBox1.Location = new System.Drawing.Point(6, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 120);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sag Count B";
            // 
            // comboBoxBSamples
            // 
            this.comboBoxBSamples.FormattingEnabled = true;
            this.comboBoxBSamples.Items.AddRange(new object[] {
            "8",
            "16"});
            this.comboBoxBSamples.Location = new System.Drawing.Point(175, 50);
            this.comboBoxBSamples.Name = "comboBoxBSamples";
            this.comboBoxBSamples.Size = new System.Drawing.Size(50, 21);
            this.comboBoxBSamples.TabIndex = 155;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 154;
            this.label1.Text = "Threshold";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(231, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 153;
            this.label2.Text = "Volts";
            // 
            // buttonGetBSagTh
            // 
            this.buttonGetBSagTh.Location = new System.Drawing.Point(122, 19);
            this.buttonGetBSagTh.Name = "buttonGetBSagTh";
            this.buttonGetBSagTh.Size = new System.Drawing.Size(45, 23);
            this.buttonGetBSagTh.TabIndex = 8;
            this.buttonGetBSagTh.Text = "Get";
            this.buttonGetBSagTh.UseVisualStyleBackColor = true;
            this.buttonGetBSagTh.Click += new System.EventHandler(this.buttonGetBSagTh_Click);
            // 
            // buttonSetBSagTh
            // 
            this.buttonSetBSagTh.Location = new System.Drawing.Point(73, 19);
            this.buttonSetBSagTh.Name = "buttonSetBSagTh";
            this.buttonSetBSagTh.Size = new System.Drawing.Size(45, 23);
            this.buttonSetBSagTh.TabIndex = 7;
            this.buttonSetBSagTh.Text = "Set";
            this.buttonSetBSagTh.UseVisualStyleBackColor = true;
            this.buttonSetBSagTh.Click += new System.EventHandler(this.buttonSetBSagTh_Click);
            // 
            // textBoxBThres
            // 
            this.textBoxBThres.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBThres.Location = new System.Drawing.Point(175, 20);
            this.textBoxBThres.Name = "textBoxBThres";
            this.textBoxBThres.Size = new System.Drawing.Size(50, 20);
            this.textBoxBThres.TabIndex = 9;
            this.textBoxBThres.Text = "0";
            this.textBoxBThres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 55);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 149;
            this.label3.Text = "Samples";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(231, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 148;
            this.label4.Text = "Samples";
            // 
            // buttonSetBSamples
            // 
            this.buttonSetBSamples.Location = new System.Drawing.Point(73, 50);
            this.buttonSetBSamples.Name = "buttonSetBSamples";
            this.buttonSetBSamples.Size = new System.Drawing.Size(45, 23);
            this.buttonSetBSamples.TabIndex = 10;
            this.buttonSetBSamples.Text = "Set";
            this.buttonSetBSamples.UseVisualStyleBackColor = true;
            this.buttonSetBSamples.Click += new System.EventHandler(this.buttonSetBSamples_Click);
            // 
            // buttonGetBSamples
            // 
            this.buttonGetBSamples.Location = new System.Drawing.Point(122, 50);
            this.buttonGetBSamples.Name = "buttonGetBSamples";
            this.buttonGetBSamples.Size = new System.Drawing.Size(45, 23);
            this.buttonGetBSamples.TabIndex = 11;
            this.buttonGetBSamples.Text = "Get";
            this.buttonGetBSamples.UseVisualStyleBackColor = true;
            this.buttonGetBSamples.Click += new System.EventHandler(this.buttonGetBSamples_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 86);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 144;
            this.label5.Text = "Sag Detected";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(231, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 143;
            this.label6.Text = "Events";
            // 
            // buttonSetBEvents
            // 
            this.buttonSetBEvents.Location = new System.Drawing.Point(73, 81);
            this.buttonSetBEvents.Name = "buttonSetBEvents";
            this.buttonSetBEvents.Size = new System.Drawing.Size(45, 23);
            this.buttonSetBEvents.TabIndex = 13;
            this.buttonSetBEvents.Text = "Reset";
            this.buttonSetBEvents.UseVisualStyleBackColor = true;
            this.buttonSetBEvents.Click += new System.EventHandler(this.buttonSetBEvents_Click);
            // 
            // textBoxBEvents
            // 
            this.textBoxBEvents.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBEvents.Location = new System.Drawing.Point(175, 82);
            this.textBoxBEvents.Name = "textBoxBEvents";
            this.textBoxBEvents.ReadOnly = true;
            this.textBoxBEvents.Size = new System.Drawing.Size(50, 20);
            this.textBoxBEvents.TabIndex = 15;
            this.textBoxBEvents.Text = "0";
            this.textBoxBEvents.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetBEvents
            // 
            this.buttonGetBEvents.Location = new System.Drawing.Point(122, 81);
            this.buttonGetBEvents.Name = "buttonGetBEvents";
            this.buttonGetBEvents.Size = new System.Drawing.Size(45, 23);
            this.buttonGetBEvents.TabIndex = 14;
            this.buttonGetBEvents.Text = "Get";
            this.buttonGetBEvents.UseVisualStyleBackColor = true;
            this.buttonGetBEvents.Click += new System.EventHandler(this.buttonGetBEvents_Click);
            // 
            // buttonGetAll
            // 
            this.buttonGetAll.Location = new System.Drawing.Point(6, 271);
            this.buttonGetAll.Name = "buttonGetAll";
            this.buttonGetAll.Size = new System.Drawing.Size(290, 23);
            this.buttonGetAll.TabIndex = 25;
            this.buttonGetAll.Text = "Get All";
            this.buttonGetAll.UseVisualStyleBackColor = true;
            this.buttonGetAll.Click += new System.EventHandler(this.buttonGetAll_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.buttonGetAll);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(309, 301);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sag Detection Count";
            // 
            // Widget_6610_LMU_Sag_Count
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Name = "Widget_6610_LMU_Sag_Count";
            this.Size = new System.Drawing.Size(318, 315);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonGetASagTh;
        private System.Windows.Forms.Button buttonSetASagTh;
        protected System.Windows.Forms.TextBox textBoxAThres;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonSetASamples;
        private System.Windows.Forms.Button buttonGetASamples;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonSetAEvents;
        protected System.Windows.Forms.TextBox textBoxAEvents;
        private System.Windows.Forms.Button buttonGetAEvents;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonGetBSagTh;
        private System.Windows.Forms.Button buttonSetBSagTh;
        protected System.Windows.Forms.TextBox textBoxBThres;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonSetBSamples;
        private System.Windows.Forms.Button buttonGetBSamples;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonSetBEvents;
        protected System.Windows.Forms.TextBox textBoxBEvents;
        private System.Windows.Forms.Button buttonGetBEvents;
        private System.Windows.Forms.ComboBox comboBoxASamples;
        private System.Windows.Forms.ComboBox comboBoxBSamples;
        private System.Windows.Forms.Button buttonGetAll;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
