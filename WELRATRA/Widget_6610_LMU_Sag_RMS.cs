/*
 * A Windows Forms page that reads and writes sag-detection settings on the device through
 * myDevice, for three channels: positive, negative and half. Each channel pairs a threshold
 * register, edited in volts, with an event-count register that can only be read or reset to zero.
 * The register pairs are 354/357, 360/363 and 366/369. Every write handler reads the same register
 * back afterwards, so the text box ends up showing what the device holds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELRATRA
{
    public class Widget_6610_LMU_Sag_RMS : Widget_EMC
    {
        #region Fields

        /// <summary>
        /// Never assigned in the code here; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox5;
        private GroupBox groupBox8;
        private Label label27;
        private Button buttonGetRMSHalfEv;
        protected TextBox textBoxRMSHalfEv;
        private Button buttonResetRMSHalfEv;
        private Label label28;
        private Label label29;
        private Label label30;
        private Button buttonGetRMSHalfThr;
        private Button buttonSetRMSHalfThr;
        protected TextBox textBoxRMSHalfThr;
        private GroupBox groupBox7;
        private Label label21;
        private Button buttonGetRMSNegEv;
        protected TextBox textBoxRMSNegEv;
        private Button buttonResetRMSNegEv;
        private Label label22;
        private Label label25;
        private Label label26;
        private Button buttonGetRMSNegThr;
        private Button buttonSetRMSNegThr;
        protected TextBox textBoxRMSNegThr;
        private GroupBox groupBox6;
        private Label label19;
        private Button buttonGetRMSPosEv;
        protected TextBox textBoxRMSPosEv;
        private Button buttonResetRMSPosEv;
        private Label label24;
        private Label label23;
        private Label label20;
        private Button buttonGetRMSPosThr;
        private Button buttonSetRMSPosThr;
        protected TextBox textBoxRMSPosThr;
        private Button buttonSetAllEvents;
        private Button buttonSetAllThres;
        private Button buttonGetAll;

        #endregion
        #region Constructors

        public Widget_6610_LMU_Sag_RMS()
        {
            // Must run before Name is set, because InitializeComponent assigns the designer name
            // "Widget_6610_LMU_Sag_RMS" to this control and would overwrite "Sag RMS".
            this.InitializeComponent();

            // copy name
            this.Name = "Sag RMS";
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Each Set handler writes the register first and then reads it back, so rounding done on
        /// the way in shows up in the box.
        /// </summary>
        private void buttonSetRMSPosThr_Click(object sender, EventArgs e)
        {
            this.SetPosThres();

            this.GetPosThres();
        }
        private void buttonGetRMSPosThr_Click(object sender, EventArgs e)
        {
            this.GetPosThres();
        }
        /// <summary>
        /// Wired to the "Reset" button, not a "Set" button: the write sends zero, and the read-back
        /// shows the cleared count.
        /// </summary>
        private void buttonSetRMSPosEv_Click(object sender, EventArgs e)
        {
            this.SetPosEvent();

            this.GetPosEvent();
        }
        private void buttonGetRMSPosEv_Click(object sender, EventArgs e)
        {
            this.GetPosEvent();
        }

        private void buttonSetRMSNegThr_Click(object sender, EventArgs e)
        {
            this.SetNegThres();

            this.GetNegThres();
        }
        private void buttonGetRMSNegThr_Click(object sender, EventArgs e)
        {
            this.GetNegThres();
        }
        private void buttonSetRMSNegEv_Click(object sender, EventArgs e)
        {
            this.SetNegEvent();

            this.GetNegEvent();
        }
        private void buttonGetRMSNegEv_Click(object sender, EventArgs e)
        {
            this.GetNegEvent();
        }

        private void buttonSetRMSHalfThr_Click(object sender, EventArgs e)
        {
            this.SetHalfThres();

            this.GetHalfThres();
        }
        private void buttonGetRMSHalfThr_Click(object sender, EventArgs e)
        {
            this.GetHalfThres();
        }
        private void buttonSetRMSHalfEv_Click(object sender, EventArgs e)
        {
            this.SetHalfEvent();

            this.GetHalfEvent();
        }
        private void buttonGetRMSHalfEv_Click(object sender, EventArgs e)
        {
            this.GetHalfEvent();
        }

        /// <summary>
        /// Converts volts to a raw count by dividing by the scale and rounding. For example, with a
        /// scale of 0.01, "230" gives 22999.99…, which rounds to 23000.
        /// </summary>
        private void SetPosThres()
        {
            UInt32 Reg = 0;

            Reg = (UInt32)Math.Round(Convert.ToDouble(this.textBoxRMSPosThr.Text) / myDevice.GetVSCALE());

            myDevice.SetRegister(354, Reg);
        }
        /// <summary>
        /// Always writes zero and ignores the text box, which is read-only anyway.
        /// </summary>
        private void SetPosEvent()
        {
            UInt32 Reg = 0;

            myDevice.SetRegister(357, Reg);
        }
        /// <summary>
        /// Multiplies by the same scale and rounds to 4 decimals, so 23000 × 0.01 shows as 230.
        /// </summary>
        private void GetPosThres()
        {
            UInt32 Reg = 0;

            myDevice.GetRegister(354, ref Reg);

            this.textBoxRMSPosThr.Text = Math.Round(Reg * myDevice.GetVSCALE(), 4).ToString();
        }
        /// <summary>
        /// Shows the raw count with no scaling.
        /// </summary>
        private void GetPosEvent()
        {
            UInt32 Reg = 0;

            myDevice.GetRegister(357, ref Reg);

            this.textBoxRMSPosEv.Text = Reg.ToString();
        }

        /// <summary>
        /// Same conversion as the positive channel, on registers 360 and 363.
        /// </summary>
        private void SetNegThres()
        {
            UInt32 Reg = 0;

            Reg = (UInt32)Math.Round(Convert.ToDouble(this.textBoxRMSNegThr.Text) / myDevice.GetVSCALE());

            myDevice.SetRegister(360, Reg);
        }
        private void SetNegEvent()
        {
            UInt32 Reg = 0;

            myDevice.SetRegister(363, Reg);
        }
        private void GetNegThres()
        {
            UInt32 Reg = 0;

            myDevice.GetRegister(360, ref Reg);

            this.textBoxRMSNegThr.Text = Math.Round(Reg * myDevice.GetVSCALE(), 4).ToString();
        }
        private void GetNegEvent()
        {
            UInt32 Reg = 0;

            myDevice.GetRegister(363, ref Reg);

            this.textBoxRMSNegEv.Text = Reg.ToString();
        }

        /// <summary>
        /// Same conversion again, on registers 366 and 369.
        /// </summary>
        private void SetHalfThres()
        {
            UInt32 Reg = 0;

            Reg = (UInt32)Math.Round(Convert.ToDouble(this.textBoxRMSHalfThr.Text) / myDevice.GetVSCALE());

            myDevice.SetRegister(366, Reg);
        }
        private void SetHalfEvent()
        {
            UInt32 Reg = 0;

            myDevice.SetRegister(369, Reg);
        }
        private void GetHalfThres()
        {
            UInt32 Reg = 0;

            myDevice.GetRegister(366, ref Reg);

            this.textBoxRMSHalfThr.Text = Math.Round(Reg * myDevice.GetVSCALE(), 4).ToString();
        }
        private void GetHalfEvent()
        {
            UInt32 Reg = 0;

            myDevice.GetRegister(369, ref Reg);

            this.textBoxRMSHalfEv.Text = Reg.ToString();
        }


        /// <summary>
        /// Reads all six registers in a fixed order, one register access each.
        /// </summary>
        private void buttonGetAll_Click(object sender, EventArgs e)
        {
            this.GetPosThres();
            this.GetPosEvent();
            this.GetNegThres();
            this.GetNegEvent();
            this.GetHalfThres();
            this.GetHalfEvent();
        }
        /// <summary>
        /// Writes all three thresholds before any read-back. If a later box holds bad text, the
        /// earlier writes have already reached the device, and the exception skips every read-back.
        /// </summary>
        private void buttonSetAllThres_Click(object sender, EventArgs e)
        {
            this.SetPosThres();
            this.SetNegThres();
            this.SetHalfThres();

            this.GetPosThres();
            this.GetNegThres();
            this.GetHalfThres();
        }
        /// <summary>
        /// Clears all three event counters and then shows the zeroed values.
        /// </summary>
        private void buttonSetAllEvents_Click(object sender, EventArgs e)
        {
            this.SetPosEvent();
            this.SetNegEvent();
            this.SetHalfEvent();

            this.GetPosEvent();
            this.GetNegEvent();
            this.GetHalfEvent();
        }
        
        #endregion
        #region Methods

        /// <summary>
        /// Disposes components only on an explicit dispose, then lets the base class release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree with groupBox5 as the only child of this control and the three
        /// channel boxes inside it. Layout is suspended while children are added and resumed at the
        /// end, and every Click handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonSetAllEvents = new System.Windows.Forms.Button();
            this.buttonSetAllThres = new System.Windows.Forms.Button();
            this.buttonGetAll = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.buttonGetRMSHalfEv = new System.Windows.Forms.Button();
            this.textBoxRMSHalfEv = new System.Windows.Forms.TextBox();
            this.buttonResetRMSHalfEv = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.buttonGetRMSHalfThr = new System.Windows.Forms.Button();
            this.buttonSetRMSHalfThr = new System.Windows.Forms.Button();
            this.textBoxRMSHalfThr = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.buttonGetRMSNegEv = new System.Windows.Forms.Button();
            this.textBoxRMSNegEv = new System.Windows.Forms.TextBox();
            this.buttonResetRMSNegEv = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.buttonGetRMSNegThr = new System.Windows.Forms.Button();
            this.buttonSetRMSNegThr = new System.Windows.Forms.Button();
            this.textBoxRMSNegThr = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.buttonGetRMSPosEv = new System.Windows.Forms.Button();
            this.textBoxRMSPosEv = new System.Windows.Forms.TextBox();
            this.buttonResetRMSPosEv = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.buttonGetRMSPosThr = new System.Windows.Forms.Button();
            this.buttonSetRMSPosThr = new System.Windows.Forms.Button();
            this.textBoxRMSPosThr = new System.Windows.Forms.TextBox();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonSetAllEvents);
            this.groupBox5.Controls.Add(this.buttonSetAllThres);
            this.groupBox5.Controls.Add(this.buttonGetAll);
            this.groupBox5.Controls.Add(this.groupBox8);
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(318, 338);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sag Detection RMS";
            // 
            // buttonSetAllEvents
            // 
            this.buttonSetAllEvents.Location = new System.Drawing.Point(162, 309);
            this.buttonSetAllEvents.Name = "buttonSetAllEvents";
            this.buttonSetAllEvents.Size = new System.Drawing.Size(143, 23);
            this.buttonSetAllEvents.TabIndex = 163;
            this.buttonSetAllEvents.Text = "Reset All Events";
            this.buttonSetAllEvents.UseVisualStyleBackColor = true;
            this.buttonSetAllEvents.Click += new System.EventHandler(this.buttonSetAllEvents_Click);
            // 
            // buttonSetAllThres
            // 
            this.buttonSetAllThres.Location = new System.Drawing.Point(9, 309);
            this.buttonSetAllThres.Name = "buttonSetAllThres";
            this.buttonSetAllThres.Size = new System.Drawing.Size(143, 23);
            this.buttonSetAllThres.TabIndex = 162;
            this.buttonSetAllThres.Text = "Set All Thresholds";
            this.buttonSetAllThres.UseVisualStyleBackColor = true;
            this.buttonSetAllThres.Click += new System.EventHandler(this.buttonSetAllThres_Click);
            // 
            // buttonGetAll
            // 
            this.buttonGetAll.Location = new System.Drawing.Point(9, 280);
            this.buttonGetAll.Name = "buttonGetAll";
            this.buttonGetAll.Size = new System.Drawing.Size(296, 23);
            this.buttonGetAll.TabIndex = 25;
            this.buttonGetAll.Text = "Get All";
            this.buttonGetAll.UseVisualStyleBackColor = true;
            this.buttonGetAll.Click += new System.EventHandler(this.buttonGetAll_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.buttonGetRMSHalfEv);
            this.groupBox8.Controls.Add(this.textBoxRMSHalfEv);
            this.groupBox8.Controls.Add(this.buttonResetRMSHalfEv);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Controls.Add(this.label29);
            this.groupBox8.Controls.Add(this.label30);
            this.groupBox8.Controls.Add(this.buttonGetRMSHalfThr);
            this.groupBox8.Controls.Add(this.buttonSetRMSHalfThr);
            this.groupBox8.Controls.Add(this.textBoxRMSHalfThr);
            this.groupBox8.Location = new System.Drawing.Point(9, 193);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(296, 81);
            this.groupBox8.TabIndex = 161;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Half";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(26, 23);
            this.label27.Name = "label27";
            this.label27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label27.Size = new System.Drawing.Size(54, 13);
            this.label27.TabIndex = 154;
            this.label27.Text = "Threshold";
            // 
            // buttonGetRMSHalfEv
            // 
            this.buttonGetRMSHalfEv.Location = new System.Drawing.Point(132, 45);
            this.buttonGetRMSHalfEv.Name = "buttonGetRMSHalfEv";
            this.buttonGetRMSHalfEv.Size = new System.Drawing.Size(45, 23);
            this.buttonGetRMSHalfEv.TabIndex = 14;
            this.buttonGetRMSHalfEv.Text = "Get";
            this.buttonGetRMSHalfEv.UseVisualStyleBackColor = true;
            this.buttonGetRMSHalfEv.Click += new System.EventHandler(this.buttonGetRMSHalfEv_Click);
            // 
            // textBoxRMSHalfEv
            // 
            this.textBoxRMSHalfEv.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRMSHalfEv.Location = new System.Drawing.Point(186, 46);
            this.textBoxRMSHalfEv.Name = "textBoxRMSHalfEv";
            this.textBoxRMSHalfEv.ReadOnly = true;
            this.textBoxRMSHalfEv.Size = new System.Drawing.Size(63, 20);
            this.textBoxRMSHalfEv.TabIndex = 15;
            this.textBoxRMSHalfEv.Text = "0";
            this.textBoxRMSHalfEv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonResetRMSHalfEv
            // 
            this.buttonResetRMSHalfEv.Location = new System.Drawing.Point(82, 45);
            this.buttonResetRMSHalfEv.Name = "buttonResetRMSHalfEv";
            this.buttonResetRMSHalfEv.Size = new System.Drawing.Size(45, 23);
            this.buttonResetRMSHalfEv.TabIndex = 13;
            this.buttonResetRMSHalfEv.Text = "Reset";
            this.buttonResetRMSHalfEv.UseVisualStyleBackColor = true;
            this.buttonResetRMSHalfEv.Click += new System.EventHandler(this.buttonSetRMSHalfEv_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(250, 50);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 143;
            this.label28.Text = "Events";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(7, 50);
            this.label29.Name = "label29";
            this.label29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label29.Size = new System.Drawing.Size(73, 13);
            this.label29.TabIndex = 144;
            this.label29.Text = "Sag Detected";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(250, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(30, 13);
            this.label30.TabIndex = 153;
            this.label30.Text = "Volts";
            // 
            // buttonGetRMSHalfThr
            // 
            this.buttonGetRMSHalfThr.Location = new System.Drawing.Point(132, 18);
            this.buttonGetRMSHalfThr.Name = "buttonGetRMSHalfThr";
            this.buttonGetRMSHalfThr.Size = new System.Drawing.Size(45, 23);
            this.buttonGetRMSHalfThr.TabIndex = 8;
            this.buttonGetRMSHalfThr.Text = "Get";
            this.buttonGetRMSHalfThr.UseVisualStyleBackColor = true;
            this.buttonGetRMSHalfThr.Click += new System.EventHandler(this.buttonGetRMSHalfThr_Click);
            // 
            // buttonSetRMSHalfThr
            // 
            this.buttonSetRMSHalfThr.Location = new System.Drawing.Point(82, 18);
            this.buttonSetRMSHalfThr.Name = "buttonSetRMSHalfThr";
            this.buttonSetRMSHalfThr.Size = new System.Drawing.Size(45, 23);
            this.buttonSetRMSHalfThr.TabIndex = 7;
            this.buttonSetRMSHalfThr.Text = "Set";
            this.buttonSetRMSHalfThr.UseVisualStyleBackColor = true;
            this.buttonSetRMSHalfThr.Click += new System.EventHandler(this.buttonSetRMSHalfThr_Click);
            // 
            // textBoxRMSHalfThr
            // 
            this.textBoxRMSHalfThr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRMSHalfThr.Location = new System.Drawing.Point(186, 19);
            this.textBoxRMSHalfThr.Name = "textBoxRMSHalfThr";
            this.textBoxRMSHalfThr.Size = new System.Drawing.Size(63, 20);
            this.textBoxRMSHalfThr.TabIndex = 9;
            this.textBoxRMSHalfThr.Text = "0";
            this.textBoxRMSHalfThr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.buttonGetRMSNegEv);
            this.groupBox7.Controls.Add(this.textBoxRMSNegEv);
            this.groupBox7.Controls.Add(this.buttonResetRMSNegEv);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.buttonGetRMSNegThr);
            this.groupBox7.Controls.Add(this.buttonSetRMSNegThr);
            this.groupBox7.Controls.Add(this.textBoxRMSNegThr);
            this.groupBox7.Location = new System.Drawing.Point(9, 106);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(296, 81);
            this.groupBox7.TabIndex = 160;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Negative";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(26, 23);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label21.Size = new System.Drawing.Size(54, 13);
            this.label21.TabIndex = 154;
            this.label21.Text = "Threshold";
            // 
            // buttonGetRMSNegEv
            // 
            this.buttonGetRMSNegEv.Location = new System.Drawing.Point(132, 45);
            this.buttonGetRMSNegEv.Name = "buttonGetRMSNegEv";
            this.buttonGetRMSNegEv.Size = new System.Drawing.Size(45, 23);
            this.buttonGetRMSNegEv.TabIndex = 14;
            this.buttonGetRMSNegEv.Text = "Get";
            this.buttonGetRMSNegEv.UseVisualStyleBackColor = true;
            this.buttonGetRMSNegEv.Click += new System.EventHandler(this.buttonGetRMSNegEv_Click);
            // 
            // textBoxRMSNegEv
            // 
            this.textBoxRMSNegEv.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRMSNegEv.Location = new System.Drawing.Point(186, 46);
            this.textBoxRMSNegEv.Name = "textBoxRMSNegEv";
            this.textBoxRMSNegEv.ReadOnly = true;
            this.textBoxRMSNegEv.Size = new System.Drawing.Size(63, 20);
            this.textBoxRMSNegEv.TabIndex = 15;
            this.textBoxRMSNegEv.Text = "0";
            this.textBoxRMSNegEv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonResetRMSNegEv
            // 
            this.buttonResetRMSNegEv.Location = new System.Drawing.Point(82, 45);
            this.buttonResetRMSNegEv.Name = "buttonResetRMSNegEv";
            this.buttonResetRMSNegEv.Size = new System.Drawing.Size(45, 23);
            this.buttonResetRMSNegEv.TabIndex = 13;
            this.buttonResetRMSNegEv.Text = "Reset";
            this.buttonResetRMSNegEv.UseVisualStyleBackColor = true;
            this.buttonResetRMSNegEv.Click += new System.EventHandler(this.buttonSetRMSNegEv_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(250, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 13);
            this.label22.TabIndex = 143;
            this.label22.Text = "Events";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 50);
            this.label25.Name = "label25";
            this.label25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label25.Size = new System.Drawing.Size(73, 13);
            this.label25.TabIndex = 144;
            this.label25.Text = "Sag Detected";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(250, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 13);
            this.label26.TabIndex = 153;
            this.label26.Text = "Volts";
            // 
            // buttonGetRMSNegThr
            // 
            this.buttonGetRMSNegThr.Location = new System.Drawing.Point(132, 18);
            this.buttonGetRMSNegThr.Name = "buttonGetRMSNegThr";
            this.buttonGetRMSNegThr.Size = new System.Drawing.Size(45, 23);
            this.buttonGetRMSNegThr.TabIndex = 8;
            this.buttonGetRMSNegThr.Text = "Get";
            this.buttonGetRMSNegThr.UseVisualStyleBackColor = true;
            this.buttonGetRMSNegThr.Click += new System.EventHandler(this.buttonGetRMSNegThr_Click);
            // 
            // buttonSetRMSNegThr
            // 
            this.buttonSetRMSNegThr.Location = new System.Drawing.Point(82, 18);
            this.buttonSetRMSNegThr.Name = "buttonSetRMSNegThr";
            this.buttonSetRMSNegThr.Size = new System.Drawing.Size(45, 23);
            this.buttonSetRMSNegThr.TabIndex = 7;
            this.buttonSetRMSNegThr.Text = "Set";
            this.buttonSetRMSNegThr.UseVisualStyleBackColor = true;
            this.buttonSetRMSNegThr.Click += new System.EventHandler(this.buttonSetRMSNegThr_Click);
            // 
            // textBoxRMSNegThr
            // 
            this.textBoxRMSNegThr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRMSNegThr.Location = new System.Drawing.Point(186, 19);
            this.textBoxRMSNegThr.Name = "textBoxRMSNegThr";
            this.textBoxRMSNegThr.Size = new System.Drawing.Size(63, 20);
            this.textBoxRMSNegThr.TabIndex = 9;
            this.textBoxRMSNegThr.Text = "0";
            this.textBoxRMSNegThr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.buttonGetRMSPosEv);
            this.groupBox6.Controls.Add(this.textBoxRMSPosEv);
            this.groupBox6.Controls.Add(this.buttonResetRMSPosEv);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.buttonGetRMSPosThr);
            this.groupBox6.Controls.Add(this.buttonSetRMSPosThr);
            this.groupBox6.Controls.Add(this.textBoxRMSPosThr);
            this.groupBox6.Location = new System.Drawing.Point(9, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(296, 81);
            this.groupBox6.TabIndex = 24;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Positive";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(26, 23);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label19.Size = new System.Drawing.Size(54, 13);
            this.label19.TabIndex = 154;
            this.label19.Text = "Threshold";
            // 
            // buttonGetRMSPosEv
            // 
            this.buttonGetRMSPosEv.Location = new System.Drawing.Point(132, 45);
            this.buttonGetRMSPosEv.Name = "buttonGetRMSPosEv";
            this.buttonGetRMSPosEv.Size = new System.Drawing.Size(45, 23);
            this.buttonGetRMSPosEv.TabIndex = 14;
            this.buttonGetRMSPosEv.Text = "Get";
            this.buttonGetRMSPosEv.UseVisualStyleBackColor = true;
            this.buttonGetRMSPosEv.Click += new System.EventHandler(this.buttonGetRMSPosEv_Click);
            // 
            // textBoxRMSPosEv
            // 
            this.textBoxRMSPosEv.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRMSPosEv.Location = new System.Drawing.Point(186, 46);
            this.textBoxRMSPosEv.Name = "textBoxRMSPosEv";
            this.textBoxRMSPosEv.ReadOnly = true;
            this.textBoxRMSPosEv.Size = new System.Drawing.Size(63, 20);
            this.textBoxRMSPosEv.TabIndex = 15;
            this.textBoxRMSPosEv.Text = "0";
            this.textBoxRMSPosEv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonResetRMSPosEv
            // 
            this.buttonResetRMSPosEv.Location = new System.Drawing.Point(82, 45);
            this.buttonResetRMSPosEv.Name = "buttonResetRMSPosEv";
            this.buttonResetRMSPosEv.Size = new System.Drawing.Size(45, 23);
            this.buttonResetRMSPosEv.TabIndex = 13;
            this.buttonResetRMSPosEv.Text = "Reset";
            this.buttonResetRMSPosEv.UseVisualStyleBackColor = true;
            this.buttonResetRMSPosEv.Click += new System.EventHandler(this.buttonSetRMSPosEv_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(250, 50);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 13);
            this.label24.TabIndex = 143;
            this.label24.Text = "Events";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 50);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label23.Size = new System.Drawing.Size(73, 13);
            this.label23.TabIndex = 144;
            this.label23.Text = "Sag Detected";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(250, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 13);
            this.label20.TabIndex = 153;
            this.label20.Text = "Volts";
            // 
            // buttonGetRMSPosThr
            // 
            this.buttonGetRMSPosThr.Location = new System.Drawing.Point(132, 18);
            this.buttonGetRMSPosThr.Name = "buttonGetRMSPosThr";
            this.buttonGetRMSPosThr.Size = new System.Drawing.Size(45, 23);
            this.buttonGetRMSPosThr.TabIndex = 8;
            this.buttonGetRMSPosThr.Text = "Get";
            this.buttonGetRMSPosThr.UseVisualStyleBackColor = true;
            this.buttonGetRMSPosThr.Click += new System.EventHandler(this.buttonGetRMSPosThr_Click);
            // 
            // buttonSetRMSPosThr
            // 
            this.buttonSetRMSPosThr.Location = new System.Drawing.Point(82, 18);
            this.buttonSetRMSPosThr.Name = "buttonSetRMSPosThr";
            this.buttonSetRMSPosThr.Size = new System.Drawing.Size(45, 23);
            this.buttonSetRMSPosThr.TabIndex = 7;
            this.buttonSetRMSPosThr.Text = "Set";
            this.buttonSetRMSPosThr.UseVisualStyleBackColor = true;
            this.buttonSetRMSPosThr.Click += new System.EventHandler(this.buttonSetRMSPosThr_Click);
            // 
            // textBoxRMSPosThr
            // 
            this.textBoxRMSPosThr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRMSPosThr.Location = new System.Drawing.Point(186, 19);
            this.textBoxRMSPosThr.Name = "textBoxRMSPosThr";
            this.textBoxRMSPosThr.Size = new System.Drawing.Size(63, 20);
            this.textBoxRMSPosThr.TabIndex = 9;
            this.textBoxRMSPosThr.Text = "0";
            this.textBoxRMSPosThr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Widget_6610_LMU_Sag_RMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox5);
            this.Name = "Widget_6610_LMU_Sag_RMS";
            this.Size = new System.Drawing.Size(329, 347);
            this.groupBox5.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
