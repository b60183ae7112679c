namespace NORSAVO
{
    partial class Widget_Chroma63803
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
            this.buttonGetLoad = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.buttonSetLoad = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.buttonGetMode = new System.Windows.Forms.Button();
            this.buttonSetMode = new System.Windows.Forms.Button();
            this.tabControlSubsystem = new System.Windows.Forms.TabControl();
            this.tabPageVoltage = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxVoltLoadVDC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageCurrent = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBoxCurrACCurr = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxCurrCF = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.textBoxCurrDCCurr = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxCurrMaxCurr = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.textBoxCurrFallSR = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxCurrRiseSR = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.tabPagePower = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxPowACPow = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxPowDCPow = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.textBoxPowMaxPow = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxPowPF = new System.Windows.Forms.TextBox();
            this.tabPageResistance = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.textBoxResACRes = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.textBoxResDCRes = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.textBoxResFallSR = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.textBoxResRiseSR = new System.Windows.Forms.TextBox();
            this.tabPageRLC = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.textBoxRLC_C = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.textBoxRLC_Pow = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.textBoxRLC_PF = new System.Windows.Forms.TextBox();
            this.textBoxRLC_Ls = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.textBoxRLC_Rs = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.textBoxRLC_RL = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.tabPageInrush = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.textBoxInrushPhase = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.textBoxInrushLs = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.textBoxInrushRs = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.textBoxInrushRL = new System.Windows.Forms.TextBox();
            this.textBoxInrushC = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.tabPageDCRectified = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioButtonDCRectSYNCON = new System.Windows.Forms.RadioButton();
            this.radioButtonDCRectSYNCOFF = new System.Windows.Forms.RadioButton();
            this.label96 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.textBoxDCRectFreq = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.tabPageTiming = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButtonTimeTransfer = new System.Windows.Forms.RadioButton();
            this.radioButtonTimeOFF = new System.Windows.Forms.RadioButton();
            this.radioButtonTimeHold = new System.Windows.Forms.RadioButton();
            this.label110 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.textBoxTimeCuttoffV = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.textBoxTimeTimeout = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.labelConnectionStatus = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonResetProtection = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButtonShortCircuitON = new System.Windows.Forms.RadioButton();
            this.radioButtonShortCircuitOFF = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButtonModeRLCPOW = new System.Windows.Forms.RadioButton();
            this.radioButtonModeInrush = new System.Windows.Forms.RadioButton();
            this.radioButtonModeRLC = new System.Windows.Forms.RadioButton();
            this.radioButtonModeRect = new System.Windows.Forms.RadioButton();
            this.radioButtonModeCV = new System.Windows.Forms.RadioButton();
            this.radioButtonModeCR = new System.Windows.Forms.RadioButton();
            this.radioButtonModeCC = new System.Windows.Forms.RadioButton();
            this.radioButtonModeCP = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonABAON = new System.Windows.Forms.RadioButton();
            this.radioButtonABAOFF = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButtonLoadON = new System.Windows.Forms.RadioButton();
            this.radioButtonLoadOFF = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxMoreMeas = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxGetHoldupTime = new System.Windows.Forms.TextBox();
            this.textBoxGetTransferTime = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxGetC = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxGetRL = new System.Windows.Forms.TextBox();
            this.textBoxGetRs = new System.Windows.Forms.TextBox();
            this.textBoxGetR = new System.Windows.Forms.TextBox();
            this.textBoxGetLs = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.buttonMoreMeasurements = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxGetUnderV = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxGetMaxP = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxGetTHDV = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxGetCF = new System.Windows.Forms.TextBox();
            this.textBoxGetOverV = new System.Windows.Forms.TextBox();
            this.textBoxGetMaxV = new System.Windows.Forms.TextBox();
            this.textBoxGetIpkN = new System.Windows.Forms.TextBox();
            this.textBoxGetVDC = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.buttonMeasure = new System.Windows.Forms.Button();
            this.textBoxGetIpkP = new System.Windows.Forms.TextBox();
            this.textBoxGetS = new System.Windows.Forms.TextBox();
            this.textBoxGetPF = new System.Windows.Forms.TextBox();
            this.textBoxGetP = new System.Windows.Forms.TextBox();
            this.textBoxGetQ = new System.Windows.Forms.TextBox();
            this.textBoxGetLF = new System.Windows.Forms.TextBox();
            this.textBoxGetI = new System.Windows.Forms.TextBox();
            this.textBoxGetV = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel7.SuspendLayout();
            this.tabControlSubsystem.SuspendLayout();
            this.tabPageVoltage.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPageCurrent.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPagePower.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPageResistance.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPageRLC.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabPageInrush.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabPageDCRectified.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPageTiming.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxMoreMeas.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonGetLoad
            // 
            this.buttonGetLoad.Location = new System.Drawing.Point(61, 227);
            this.buttonGetLoad.Name = "buttonGetLoad";
            this.buttonGetLoad.Size = new System.Drawing.Size(73, 23);
            this.buttonGetLoad.TabIndex = 19;
            this.buttonGetLoad.Text = "Get";
            this.buttonGetLoad.UseVisualStyleBackColor = true;
            this.buttonGetLoad.Click += new System.EventHandler(this.buttonGetLoad_Click);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(82, 26);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(34, 13);
            this.label62.TabIndex = 16;
            this.label62.Text = "Load:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(100, 4);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(79, 13);
            this.label48.TabIndex = 15;
            this.label48.Text = "Load Setting";
            // 
            // buttonSetLoad
            // 
            this.buttonSetLoad.Location = new System.Drawing.Point(140, 227);
            this.buttonSetLoad.Name = "buttonSetLoad";
            this.buttonSetLoad.Size = new System.Drawing.Size(73, 23);
            this.buttonSetLoad.TabIndex = 12;
            this.buttonSetLoad.Text = "Set";
            this.buttonSetLoad.UseVisualStyleBackColor = true;
            this.buttonSetLoad.Click += new System.EventHandler(this.buttonSetLoad_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(7, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(101, 16);
            this.label23.TabIndex = 50;
            this.label23.Text = "AC / DC Load";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.buttonGetMode);
            this.panel7.Controls.Add(this.buttonSetMode);
            this.panel7.Controls.Add(this.tabControlSubsystem);
            this.panel7.Controls.Add(this.label61);
            this.panel7.Location = new System.Drawing.Point(306, 332);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(470, 260);
            this.panel7.TabIndex = 47;
            // 
            // buttonGetMode
            // 
            this.buttonGetMode.Location = new System.Drawing.Point(179, 228);
            this.buttonGetMode.Name = "buttonGetMode";
            this.buttonGetMode.Size = new System.Drawing.Size(73, 23);
            this.buttonGetMode.TabIndex = 21;
            this.buttonGetMode.Text = "Get";
            this.buttonGetMode.UseVisualStyleBackColor = true;
            this.buttonGetMode.Click += new System.EventHandler(this.buttonGetMode_Click);
            // 
            // buttonSetMode
            // 
            this.buttonSetMode.Location = new System.Drawing.Point(258, 228);
            this.buttonSetMode.Name = "buttonSetMode";
            this.buttonSetMode.Size = new System.Drawing.Size(73, 23);
            this.buttonSetMode.TabIndex = 20;
            this.buttonSetMode.Text = "Set";
            this.buttonSetMode.UseVisualStyleBackColor = true;
            this.buttonSetMode.Click += new System.EventHandler(this.buttonSetMode_Click);
            // 
            // tabControlSubsystem
            // 
            this.tabControlSubsystem.Controls.Add(this.tabPageVoltage);
            this.tabControlSubsystem.Controls.Add(this.tabPageCurrent);
            this.tabControlSubsystem.Controls.Add(this.tabPagePower);
            this.tabControlSubsystem.Controls.Add(this.tabPageResistance);
            this.tabControlSubsystem.Controls.Add(this.tabPageRLC);
            this.tabControlSubsystem.Controls.Add(this.tabPageInrush);
            this.tabControlSubsystem.Controls.Add(this.tabPageDCRectified);
            this.tabControlSubsystem.Controls.Add(this.tabPageTiming);
            this.tabControlSubsystem.Location = new System.Drawing.Point(33, 24);
            this.tabControlSubsystem.Name = "tabControlSubsystem";
            this.tabControlSubsystem.SelectedIndex = 0;
            this.tabControlSubsystem.Size = new System.Drawing.Size(406, 198);
            this.tabControlSubsystem.TabIndex = 16;
            // 
            // tabPageVoltage
            // 
            this.tabPageVoltage.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageVoltage.Controls.Add(this.groupBox7);
            this.tabPageVoltage.Location = new System.Drawing.Point(4, 22);
            this.tabPageVoltage.Name = "tabPageVoltage";
            this.tabPageVoltage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVoltage.Size = new System.Drawing.Size(398, 172);
            this.tabPageVoltage.TabIndex = 0;
            this.tabPageVoltage.Text = "Voltage";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.textBoxVoltLoadVDC);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Location = new System.Drawing.Point(6, 4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(212, 42);
            this.groupBox7.TabIndex = 54;
            this.groupBox7.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Load DC Voltage:";
            // 
            // textBoxVoltLoadVDC
            // 
            this.textBoxVoltLoadVDC.Location = new System.Drawing.Point(104, 13);
            this.textBoxVoltLoadVDC.Name = "textBoxVoltLoadVDC";
            this.textBoxVoltLoadVDC.Size = new System.Drawing.Size(72, 20);
            this.textBoxVoltLoadVDC.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(177, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "V";
            // 
            // tabPageCurrent
            // 
            this.tabPageCurrent.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCurrent.Controls.Add(this.groupBox8);
            this.tabPageCurrent.Location = new System.Drawing.Point(4, 22);
            this.tabPageCurrent.Name = "tabPageCurrent";
            this.tabPageCurrent.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCurrent.Size = new System.Drawing.Size(398, 172);
            this.tabPageCurrent.TabIndex = 4;
            this.tabPageCurrent.Text = "Current";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label63);
            this.groupBox8.Controls.Add(this.textBoxCurrACCurr);
            this.groupBox8.Controls.Add(this.label56);
            this.groupBox8.Controls.Add(this.textBoxCurrCF);
            this.groupBox8.Controls.Add(this.label66);
            this.groupBox8.Controls.Add(this.label74);
            this.groupBox8.Controls.Add(this.textBoxCurrDCCurr);
            this.groupBox8.Controls.Add(this.label71);
            this.groupBox8.Controls.Add(this.label64);
            this.groupBox8.Controls.Add(this.textBoxCurrMaxCurr);
            this.groupBox8.Controls.Add(this.label68);
            this.groupBox8.Controls.Add(this.label72);
            this.groupBox8.Controls.Add(this.textBoxCurrFallSR);
            this.groupBox8.Controls.Add(this.label69);
            this.groupBox8.Controls.Add(this.label67);
            this.groupBox8.Controls.Add(this.textBoxCurrRiseSR);
            this.groupBox8.Controls.Add(this.label70);
            this.groupBox8.Location = new System.Drawing.Point(6, 4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(212, 165);
            this.groupBox8.TabIndex = 56;
            this.groupBox8.TabStop = false;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(12, 17);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(88, 13);
            this.label63.TabIndex = 36;
            this.label63.Text = "Load AC Current:";
            // 
            // textBoxCurrACCurr
            // 
            this.textBoxCurrACCurr.Location = new System.Drawing.Point(104, 13);
            this.textBoxCurrACCurr.Name = "textBoxCurrACCurr";
            this.textBoxCurrACCurr.Size = new System.Drawing.Size(72, 20);
            this.textBoxCurrACCurr.TabIndex = 37;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(177, 17);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(14, 13);
            this.label56.TabIndex = 38;
            this.label56.Text = "A";
            // 
            // textBoxCurrCF
            // 
            this.textBoxCurrCF.Location = new System.Drawing.Point(104, 137);
            this.textBoxCurrCF.Name = "textBoxCurrCF";
            this.textBoxCurrCF.Size = new System.Drawing.Size(72, 20);
            this.textBoxCurrCF.TabIndex = 52;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(12, 40);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(89, 13);
            this.label66.TabIndex = 39;
            this.label66.Text = "Load DC Current:";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(12, 141);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(67, 13);
            this.label74.TabIndex = 51;
            this.label74.Text = "Crest Factor:";
            // 
            // textBoxCurrDCCurr
            // 
            this.textBoxCurrDCCurr.Location = new System.Drawing.Point(104, 36);
            this.textBoxCurrDCCurr.Name = "textBoxCurrDCCurr";
            this.textBoxCurrDCCurr.Size = new System.Drawing.Size(72, 20);
            this.textBoxCurrDCCurr.TabIndex = 40;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(177, 116);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(14, 13);
            this.label71.TabIndex = 50;
            this.label71.Text = "A";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(177, 40);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(14, 13);
            this.label64.TabIndex = 41;
            this.label64.Text = "A";
            // 
            // textBoxCurrMaxCurr
            // 
            this.textBoxCurrMaxCurr.Location = new System.Drawing.Point(104, 112);
            this.textBoxCurrMaxCurr.Name = "textBoxCurrMaxCurr";
            this.textBoxCurrMaxCurr.Size = new System.Drawing.Size(72, 20);
            this.textBoxCurrMaxCurr.TabIndex = 49;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(12, 65);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(81, 13);
            this.label68.TabIndex = 42;
            this.label68.Text = "Current Fall SR:";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(12, 116);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(91, 13);
            this.label72.TabIndex = 48;
            this.label72.Text = "Maximum Current:";
            // 
            // textBoxCurrFallSR
            // 
            this.textBoxCurrFallSR.Location = new System.Drawing.Point(104, 61);
            this.textBoxCurrFallSR.Name = "textBoxCurrFallSR";
            this.textBoxCurrFallSR.Size = new System.Drawing.Size(72, 20);
            this.textBoxCurrFallSR.TabIndex = 43;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(177, 91);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(32, 13);
            this.label69.TabIndex = 47;
            this.label69.Text = "A/ms";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(177, 65);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(32, 13);
            this.label67.TabIndex = 44;
            this.label67.Text = "A/ms";
            // 
            // textBoxCurrRiseSR
            // 
            this.textBoxCurrRiseSR.Location = new System.Drawing.Point(104, 87);
            this.textBoxCurrRiseSR.Name = "textBoxCurrRiseSR";
            this.textBoxCurrRiseSR.Size = new System.Drawing.Size(72, 20);
            this.textBoxCurrRiseSR.TabIndex = 46;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(12, 91);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(86, 13);
            this.label70.TabIndex = 45;
            this.label70.Text = "Current Rise SR:";
            // 
            // tabPagePower
            // 
            this.tabPagePower.BackColor = System.Drawing.SystemColors.Control;
            this.tabPagePower.Controls.Add(this.groupBox6);
            this.tabPagePower.Location = new System.Drawing.Point(4, 22);
            this.tabPagePower.Name = "tabPagePower";
            this.tabPagePower.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePower.Size = new System.Drawing.Size(398, 172);
            this.tabPagePower.TabIndex = 5;
            this.tabPagePower.Text = "Power";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.textBoxPowACPow);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.textBoxPowDCPow);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.label54);
            this.groupBox6.Controls.Add(this.textBoxPowMaxPow);
            this.groupBox6.Controls.Add(this.label50);
            this.groupBox6.Controls.Add(this.label65);
            this.groupBox6.Controls.Add(this.textBoxPowPF);
            this.groupBox6.Location = new System.Drawing.Point(6, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(212, 110);
            this.groupBox6.TabIndex = 54;
            this.groupBox6.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Load AC Power:";
            // 
            // textBoxPowACPow
            // 
            this.textBoxPowACPow.Location = new System.Drawing.Point(104, 13);
            this.textBoxPowACPow.Name = "textBoxPowACPow";
            this.textBoxPowACPow.Size = new System.Drawing.Size(72, 20);
            this.textBoxPowACPow.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(177, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "W";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(12, 40);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(85, 13);
            this.label49.TabIndex = 23;
            this.label49.Text = "Load DC Power:";
            // 
            // textBoxPowDCPow
            // 
            this.textBoxPowDCPow.Location = new System.Drawing.Point(104, 36);
            this.textBoxPowDCPow.Name = "textBoxPowDCPow";
            this.textBoxPowDCPow.Size = new System.Drawing.Size(72, 20);
            this.textBoxPowDCPow.TabIndex = 24;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(177, 40);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(18, 13);
            this.label35.TabIndex = 25;
            this.label35.Text = "W";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(12, 65);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(90, 13);
            this.label54.TabIndex = 26;
            this.label54.Text = "Load Max Power:";
            // 
            // textBoxPowMaxPow
            // 
            this.textBoxPowMaxPow.Location = new System.Drawing.Point(104, 61);
            this.textBoxPowMaxPow.Name = "textBoxPowMaxPow";
            this.textBoxPowMaxPow.Size = new System.Drawing.Size(72, 20);
            this.textBoxPowMaxPow.TabIndex = 27;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(177, 65);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(18, 13);
            this.label50.TabIndex = 28;
            this.label50.Text = "W";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(12, 91);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(50, 13);
            this.label65.TabIndex = 34;
            this.label65.Text = "Load PF:";
            // 
            // textBoxPowPF
            // 
            this.textBoxPowPF.Location = new System.Drawing.Point(104, 87);
            this.textBoxPowPF.Name = "textBoxPowPF";
            this.textBoxPowPF.Size = new System.Drawing.Size(72, 20);
            this.textBoxPowPF.TabIndex = 35;
            // 
            // tabPageResistance
            // 
            this.tabPageResistance.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageResistance.Controls.Add(this.groupBox9);
            this.tabPageResistance.Location = new System.Drawing.Point(4, 22);
            this.tabPageResistance.Name = "tabPageResistance";
            this.tabPageResistance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageResistance.Size = new System.Drawing.Size(398, 172);
            this.tabPageResistance.TabIndex = 6;
            this.tabPageResistance.Text = "Resistance";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label81);
            this.groupBox9.Controls.Add(this.label73);
            this.groupBox9.Controls.Add(this.textBoxResACRes);
            this.groupBox9.Controls.Add(this.label75);
            this.groupBox9.Controls.Add(this.label76);
            this.groupBox9.Controls.Add(this.textBoxResDCRes);
            this.groupBox9.Controls.Add(this.label77);
            this.groupBox9.Controls.Add(this.label78);
            this.groupBox9.Controls.Add(this.textBoxResFallSR);
            this.groupBox9.Controls.Add(this.label79);
            this.groupBox9.Controls.Add(this.label80);
            this.groupBox9.Controls.Add(this.textBoxResRiseSR);
            this.groupBox9.Location = new System.Drawing.Point(6, 4);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(212, 117);
            this.groupBox9.TabIndex = 57;
            this.groupBox9.TabStop = false;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(177, 91);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(32, 13);
            this.label81.TabIndex = 36;
            this.label81.Text = "A/ms";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(12, 17);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(80, 13);
            this.label73.TabIndex = 20;
            this.label73.Text = "AC Resistance:";
            // 
            // textBoxResACRes
            // 
            this.textBoxResACRes.Location = new System.Drawing.Point(104, 13);
            this.textBoxResACRes.Name = "textBoxResACRes";
            this.textBoxResACRes.Size = new System.Drawing.Size(65, 20);
            this.textBoxResACRes.TabIndex = 21;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(177, 17);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(15, 13);
            this.label75.TabIndex = 22;
            this.label75.Text = "Ω";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(12, 40);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(81, 13);
            this.label76.TabIndex = 23;
            this.label76.Text = "DC Resistance:";
            // 
            // textBoxResDCRes
            // 
            this.textBoxResDCRes.Location = new System.Drawing.Point(104, 36);
            this.textBoxResDCRes.Name = "textBoxResDCRes";
            this.textBoxResDCRes.Size = new System.Drawing.Size(65, 20);
            this.textBoxResDCRes.TabIndex = 24;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(177, 40);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(15, 13);
            this.label77.TabIndex = 25;
            this.label77.Text = "Ω";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(12, 65);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(55, 13);
            this.label78.TabIndex = 26;
            this.label78.Text = "R Fall SR:";
            // 
            // textBoxResFallSR
            // 
            this.textBoxResFallSR.Location = new System.Drawing.Point(104, 61);
            this.textBoxResFallSR.Name = "textBoxResFallSR";
            this.textBoxResFallSR.Size = new System.Drawing.Size(65, 20);
            this.textBoxResFallSR.TabIndex = 27;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(177, 65);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(32, 13);
            this.label79.TabIndex = 28;
            this.label79.Text = "A/ms";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(12, 91);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(60, 13);
            this.label80.TabIndex = 34;
            this.label80.Text = "R Rise SR:";
            // 
            // textBoxResRiseSR
            // 
            this.textBoxResRiseSR.Location = new System.Drawing.Point(104, 87);
            this.textBoxResRiseSR.Name = "textBoxResRiseSR";
            this.textBoxResRiseSR.Size = new System.Drawing.Size(65, 20);
            this.textBoxResRiseSR.TabIndex = 35;
            // 
            // tabPageRLC
            // 
            this.tabPageRLC.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRLC.Controls.Add(this.groupBox12);
            this.tabPageRLC.Location = new System.Drawing.Point(4, 22);
            this.tabPageRLC.Name = "tabPageRLC";
            this.tabPageRLC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRLC.Size = new System.Drawing.Size(398, 172);
            this.tabPageRLC.TabIndex = 7;
            this.tabPageRLC.Text = "RLC";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.textBoxRLC_C);
            this.groupBox12.Controls.Add(this.label90);
            this.groupBox12.Controls.Add(this.label89);
            this.groupBox12.Controls.Add(this.label91);
            this.groupBox12.Controls.Add(this.label88);
            this.groupBox12.Controls.Add(this.textBoxRLC_Pow);
            this.groupBox12.Controls.Add(this.label87);
            this.groupBox12.Controls.Add(this.textBoxRLC_PF);
            this.groupBox12.Controls.Add(this.textBoxRLC_Ls);
            this.groupBox12.Controls.Add(this.label92);
            this.groupBox12.Controls.Add(this.textBoxRLC_Rs);
            this.groupBox12.Controls.Add(this.label93);
            this.groupBox12.Controls.Add(this.textBoxRLC_RL);
            this.groupBox12.Controls.Add(this.label82);
            this.groupBox12.Controls.Add(this.label86);
            this.groupBox12.Controls.Add(this.label83);
            this.groupBox12.Controls.Add(this.label85);
            this.groupBox12.Controls.Add(this.label84);
            this.groupBox12.Location = new System.Drawing.Point(6, 4);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(212, 165);
            this.groupBox12.TabIndex = 110;
            this.groupBox12.TabStop = false;
            // 
            // textBoxRLC_C
            // 
            this.textBoxRLC_C.Location = new System.Drawing.Point(60, 13);
            this.textBoxRLC_C.Name = "textBoxRLC_C";
            this.textBoxRLC_C.Size = new System.Drawing.Size(72, 20);
            this.textBoxRLC_C.TabIndex = 100;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(133, 141);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(15, 13);
            this.label90.TabIndex = 109;
            this.label90.Text = "Ω";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(12, 40);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(21, 13);
            this.label89.TabIndex = 92;
            this.label89.Text = "Ls:";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(133, 116);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(18, 13);
            this.label91.TabIndex = 108;
            this.label91.Text = "W";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(12, 65);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(24, 13);
            this.label88.TabIndex = 93;
            this.label88.Text = "RL:";
            // 
            // textBoxRLC_Pow
            // 
            this.textBoxRLC_Pow.Location = new System.Drawing.Point(60, 112);
            this.textBoxRLC_Pow.Name = "textBoxRLC_Pow";
            this.textBoxRLC_Pow.Size = new System.Drawing.Size(72, 20);
            this.textBoxRLC_Pow.TabIndex = 107;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(12, 91);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(23, 13);
            this.label87.TabIndex = 94;
            this.label87.Text = "Rs:";
            // 
            // textBoxRLC_PF
            // 
            this.textBoxRLC_PF.Location = new System.Drawing.Point(60, 137);
            this.textBoxRLC_PF.Name = "textBoxRLC_PF";
            this.textBoxRLC_PF.Size = new System.Drawing.Size(72, 20);
            this.textBoxRLC_PF.TabIndex = 106;
            // 
            // textBoxRLC_Ls
            // 
            this.textBoxRLC_Ls.Location = new System.Drawing.Point(60, 36);
            this.textBoxRLC_Ls.Name = "textBoxRLC_Ls";
            this.textBoxRLC_Ls.Size = new System.Drawing.Size(72, 20);
            this.textBoxRLC_Ls.TabIndex = 96;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(12, 141);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(23, 13);
            this.label92.TabIndex = 105;
            this.label92.Text = "PF:";
            // 
            // textBoxRLC_Rs
            // 
            this.textBoxRLC_Rs.Location = new System.Drawing.Point(60, 87);
            this.textBoxRLC_Rs.Name = "textBoxRLC_Rs";
            this.textBoxRLC_Rs.Size = new System.Drawing.Size(72, 20);
            this.textBoxRLC_Rs.TabIndex = 95;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(12, 116);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(40, 13);
            this.label93.TabIndex = 104;
            this.label93.Text = "Power:";
            // 
            // textBoxRLC_RL
            // 
            this.textBoxRLC_RL.Location = new System.Drawing.Point(60, 61);
            this.textBoxRLC_RL.Name = "textBoxRLC_RL";
            this.textBoxRLC_RL.Size = new System.Drawing.Size(72, 20);
            this.textBoxRLC_RL.TabIndex = 97;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(133, 91);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(15, 13);
            this.label82.TabIndex = 103;
            this.label82.Text = "Ω";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(133, 40);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(21, 13);
            this.label86.TabIndex = 98;
            this.label86.Text = "uH";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(133, 65);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(15, 13);
            this.label83.TabIndex = 102;
            this.label83.Text = "Ω";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(12, 17);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(17, 13);
            this.label85.TabIndex = 99;
            this.label85.Text = "C:";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(133, 17);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(19, 13);
            this.label84.TabIndex = 101;
            this.label84.Text = "uF";
            // 
            // tabPageInrush
            // 
            this.tabPageInrush.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageInrush.Controls.Add(this.groupBox13);
            this.tabPageInrush.Location = new System.Drawing.Point(4, 22);
            this.tabPageInrush.Name = "tabPageInrush";
            this.tabPageInrush.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInrush.Size = new System.Drawing.Size(398, 172);
            this.tabPageInrush.TabIndex = 8;
            this.tabPageInrush.Text = "Inrush";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label97);
            this.groupBox13.Controls.Add(this.label95);
            this.groupBox13.Controls.Add(this.label105);
            this.groupBox13.Controls.Add(this.textBoxInrushPhase);
            this.groupBox13.Controls.Add(this.label104);
            this.groupBox13.Controls.Add(this.label103);
            this.groupBox13.Controls.Add(this.label98);
            this.groupBox13.Controls.Add(this.textBoxInrushLs);
            this.groupBox13.Controls.Add(this.label99);
            this.groupBox13.Controls.Add(this.textBoxInrushRs);
            this.groupBox13.Controls.Add(this.label100);
            this.groupBox13.Controls.Add(this.textBoxInrushRL);
            this.groupBox13.Controls.Add(this.textBoxInrushC);
            this.groupBox13.Controls.Add(this.label102);
            this.groupBox13.Controls.Add(this.label101);
            this.groupBox13.Location = new System.Drawing.Point(6, 4);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(212, 140);
            this.groupBox13.TabIndex = 127;
            this.groupBox13.TabStop = false;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(12, 116);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(40, 13);
            this.label97.TabIndex = 122;
            this.label97.Text = "Phase:";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(133, 116);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(42, 13);
            this.label95.TabIndex = 126;
            this.label95.Text = "Degree";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(12, 40);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(21, 13);
            this.label105.TabIndex = 110;
            this.label105.Text = "Ls:";
            // 
            // textBoxInrushPhase
            // 
            this.textBoxInrushPhase.Location = new System.Drawing.Point(60, 112);
            this.textBoxInrushPhase.Name = "textBoxInrushPhase";
            this.textBoxInrushPhase.Size = new System.Drawing.Size(72, 20);
            this.textBoxInrushPhase.TabIndex = 125;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(12, 65);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(24, 13);
            this.label104.TabIndex = 111;
            this.label104.Text = "RL:";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(12, 91);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(23, 13);
            this.label103.TabIndex = 112;
            this.label103.Text = "Rs:";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(133, 91);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(15, 13);
            this.label98.TabIndex = 121;
            this.label98.Text = "Ω";
            // 
            // textBoxInrushLs
            // 
            this.textBoxInrushLs.Location = new System.Drawing.Point(60, 36);
            this.textBoxInrushLs.Name = "textBoxInrushLs";
            this.textBoxInrushLs.Size = new System.Drawing.Size(72, 20);
            this.textBoxInrushLs.TabIndex = 114;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(133, 65);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(15, 13);
            this.label99.TabIndex = 120;
            this.label99.Text = "Ω";
            // 
            // textBoxInrushRs
            // 
            this.textBoxInrushRs.Location = new System.Drawing.Point(60, 87);
            this.textBoxInrushRs.Name = "textBoxInrushRs";
            this.textBoxInrushRs.Size = new System.Drawing.Size(72, 20);
            this.textBoxInrushRs.TabIndex = 113;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(133, 17);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(19, 13);
            this.label100.TabIndex = 119;
            this.label100.Text = "uF";
            // 
            // textBoxInrushRL
            // 
            this.textBoxInrushRL.Location = new System.Drawing.Point(60, 61);
            this.textBoxInrushRL.Name = "textBoxInrushRL";
            this.textBoxInrushRL.Size = new System.Drawing.Size(72, 20);
            this.textBoxInrushRL.TabIndex = 115;
            // 
            // textBoxInrushC
            // 
            this.textBoxInrushC.Location = new System.Drawing.Point(60, 13);
            this.textBoxInrushC.Name = "textBoxInrushC";
            this.textBoxInrushC.Size = new System.Drawing.Size(72, 20);
            this.textBoxInrushC.TabIndex = 118;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(133, 40);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(21, 13);
            this.label102.TabIndex = 116;
            this.label102.Text = "uH";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(12, 17);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(17, 13);
            this.label101.TabIndex = 117;
            this.label101.Text = "C:";
            // 
            // tabPageDCRectified
            // 
            this.tabPageDCRectified.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDCRectified.Controls.Add(this.groupBox14);
            this.tabPageDCRectified.Location = new System.Drawing.Point(4, 22);
            this.tabPageDCRectified.Name = "tabPageDCRectified";
            this.tabPageDCRectified.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDCRectified.Size = new System.Drawing.Size(398, 172);
            this.tabPageDCRectified.TabIndex = 9;
            this.tabPageDCRectified.Text = "DC Rectified";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.groupBox10);
            this.groupBox14.Controls.Add(this.label96);
            this.groupBox14.Controls.Add(this.label94);
            this.groupBox14.Controls.Add(this.textBoxDCRectFreq);
            this.groupBox14.Controls.Add(this.label106);
            this.groupBox14.Location = new System.Drawing.Point(6, 4);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(212, 65);
            this.groupBox14.TabIndex = 125;
            this.groupBox14.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButtonDCRectSYNCON);
            this.groupBox10.Controls.Add(this.radioButtonDCRectSYNCOFF);
            this.groupBox10.Location = new System.Drawing.Point(104, 8);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(90, 27);
            this.groupBox10.TabIndex = 37;
            this.groupBox10.TabStop = false;
            // 
            // radioButtonDCRectSYNCON
            // 
            this.radioButtonDCRectSYNCON.AutoSize = true;
            this.radioButtonDCRectSYNCON.Location = new System.Drawing.Point(4, 8);
            this.radioButtonDCRectSYNCON.Name = "radioButtonDCRectSYNCON";
            this.radioButtonDCRectSYNCON.Size = new System.Drawing.Size(39, 17);
            this.radioButtonDCRectSYNCON.TabIndex = 28;
            this.radioButtonDCRectSYNCON.TabStop = true;
            this.radioButtonDCRectSYNCON.Text = "On";
            this.radioButtonDCRectSYNCON.UseVisualStyleBackColor = true;
            // 
            // radioButtonDCRectSYNCOFF
            // 
            this.radioButtonDCRectSYNCOFF.AutoSize = true;
            this.radioButtonDCRectSYNCOFF.Location = new System.Drawing.Point(49, 8);
            this.radioButtonDCRectSYNCOFF.Name = "radioButtonDCRectSYNCOFF";
            this.radioButtonDCRectSYNCOFF.Size = new System.Drawing.Size(39, 17);
            this.radioButtonDCRectSYNCOFF.TabIndex = 29;
            this.radioButtonDCRectSYNCOFF.TabStop = true;
            this.radioButtonDCRectSYNCOFF.Text = "Off";
            this.radioButtonDCRectSYNCOFF.UseVisualStyleBackColor = true;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(177, 40);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(20, 13);
            this.label96.TabIndex = 124;
            this.label96.Text = "Hz";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(12, 17);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(69, 13);
            this.label94.TabIndex = 36;
            this.label94.Text = "SYNC Mode:";
            // 
            // textBoxDCRectFreq
            // 
            this.textBoxDCRectFreq.Location = new System.Drawing.Point(104, 36);
            this.textBoxDCRectFreq.Name = "textBoxDCRectFreq";
            this.textBoxDCRectFreq.Size = new System.Drawing.Size(72, 20);
            this.textBoxDCRectFreq.TabIndex = 123;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(12, 40);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(60, 13);
            this.label106.TabIndex = 122;
            this.label106.Text = "Frequency:";
            // 
            // tabPageTiming
            // 
            this.tabPageTiming.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageTiming.Controls.Add(this.groupBox15);
            this.tabPageTiming.Location = new System.Drawing.Point(4, 22);
            this.tabPageTiming.Name = "tabPageTiming";
            this.tabPageTiming.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTiming.Size = new System.Drawing.Size(398, 172);
            this.tabPageTiming.TabIndex = 10;
            this.tabPageTiming.Text = "Timing";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.groupBox11);
            this.groupBox15.Controls.Add(this.label110);
            this.groupBox15.Controls.Add(this.label107);
            this.groupBox15.Controls.Add(this.textBoxTimeCuttoffV);
            this.groupBox15.Controls.Add(this.label109);
            this.groupBox15.Controls.Add(this.label111);
            this.groupBox15.Controls.Add(this.textBoxTimeTimeout);
            this.groupBox15.Controls.Add(this.label108);
            this.groupBox15.Location = new System.Drawing.Point(6, 4);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(349, 165);
            this.groupBox15.TabIndex = 104;
            this.groupBox15.TabStop = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButtonTimeTransfer);
            this.groupBox11.Controls.Add(this.radioButtonTimeOFF);
            this.groupBox11.Controls.Add(this.radioButtonTimeHold);
            this.groupBox11.Location = new System.Drawing.Point(104, 7);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(169, 27);
            this.groupBox11.TabIndex = 37;
            this.groupBox11.TabStop = false;
            // 
            // radioButtonTimeTransfer
            // 
            this.radioButtonTimeTransfer.AutoSize = true;
            this.radioButtonTimeTransfer.Location = new System.Drawing.Point(96, 8);
            this.radioButtonTimeTransfer.Name = "radioButtonTimeTransfer";
            this.radioButtonTimeTransfer.Size = new System.Drawing.Size(64, 17);
            this.radioButtonTimeTransfer.TabIndex = 30;
            this.radioButtonTimeTransfer.TabStop = true;
            this.radioButtonTimeTransfer.Text = "Transfer";
            this.radioButtonTimeTransfer.UseVisualStyleBackColor = true;
            // 
            // radioButtonTimeOFF
            // 
            this.radioButtonTimeOFF.AutoSize = true;
            this.radioButtonTimeOFF.Location = new System.Drawing.Point(4, 8);
            this.radioButtonTimeOFF.Name = "radioButtonTimeOFF";
            this.radioButtonTimeOFF.Size = new System.Drawing.Size(39, 17);
            this.radioButtonTimeOFF.TabIndex = 28;
            this.radioButtonTimeOFF.TabStop = true;
            this.radioButtonTimeOFF.Text = "Off";
            this.radioButtonTimeOFF.UseVisualStyleBackColor = true;
            // 
            // radioButtonTimeHold
            // 
            this.radioButtonTimeHold.AutoSize = true;
            this.radioButtonTimeHold.Location = new System.Drawing.Point(49, 8);
            this.radioButtonTimeHold.Name = "radioButtonTimeHold";
            this.radioButtonTimeHold.Size = new System.Drawing.Size(47, 17);
            this.radioButtonTimeHold.TabIndex = 29;
            this.radioButtonTimeHold.TabStop = true;
            this.radioButtonTimeHold.Text = "Hold";
            this.radioButtonTimeHold.UseVisualStyleBackColor = true;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(177, 65);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(14, 13);
            this.label110.TabIndex = 103;
            this.label110.Text = "V";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(12, 17);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(60, 13);
            this.label107.TabIndex = 36;
            this.label107.Text = "Time Mode";
            // 
            // textBoxTimeCuttoffV
            // 
            this.textBoxTimeCuttoffV.Location = new System.Drawing.Point(104, 61);
            this.textBoxTimeCuttoffV.Name = "textBoxTimeCuttoffV";
            this.textBoxTimeCuttoffV.Size = new System.Drawing.Size(72, 20);
            this.textBoxTimeCuttoffV.TabIndex = 102;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(12, 40);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(48, 13);
            this.label109.TabIndex = 98;
            this.label109.Text = "Timeout:";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(12, 65);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(77, 13);
            this.label111.TabIndex = 101;
            this.label111.Text = "Cutoff Voltage:";
            // 
            // textBoxTimeTimeout
            // 
            this.textBoxTimeTimeout.Location = new System.Drawing.Point(104, 36);
            this.textBoxTimeTimeout.Name = "textBoxTimeTimeout";
            this.textBoxTimeTimeout.Size = new System.Drawing.Size(72, 20);
            this.textBoxTimeTimeout.TabIndex = 99;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(177, 40);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(12, 13);
            this.label108.TabIndex = 100;
            this.label108.Text = "s";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(189, 4);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(82, 13);
            this.label61.TabIndex = 15;
            this.label61.Text = "Mode Setting";
            // 
            // labelConnectionStatus
            // 
            this.labelConnectionStatus.AutoSize = true;
            this.labelConnectionStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConnectionStatus.ForeColor = System.Drawing.Color.Red;
            this.labelConnectionStatus.Location = new System.Drawing.Point(130, 4);
            this.labelConnectionStatus.Name = "labelConnectionStatus";
            this.labelConnectionStatus.Size = new System.Drawing.Size(112, 16);
            this.labelConnectionStatus.TabIndex = 51;
            this.labelConnectionStatus.Text = "- Disconnected";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.buttonResetProtection);
            this.panel6.Controls.Add(this.groupBox5);
            this.panel6.Controls.Add(this.label27);
            this.panel6.Controls.Add(this.groupBox4);
            this.panel6.Controls.Add(this.groupBox3);
            this.panel6.Controls.Add(this.groupBox1);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.buttonGetLoad);
            this.panel6.Controls.Add(this.label62);
            this.panel6.Controls.Add(this.label48);
            this.panel6.Controls.Add(this.buttonSetLoad);
            this.panel6.Location = new System.Drawing.Point(3, 332);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(272, 260);
            this.panel6.TabIndex = 46;
            // 
            // buttonResetProtection
            // 
            this.buttonResetProtection.Location = new System.Drawing.Point(61, 176);
            this.buttonResetProtection.Name = "buttonResetProtection";
            this.buttonResetProtection.Size = new System.Drawing.Size(152, 23);
            this.buttonResetProtection.TabIndex = 36;
            this.buttonResetProtection.Text = "Reset Protection";
            this.buttonResetProtection.UseVisualStyleBackColor = true;
            this.buttonResetProtection.Click += new System.EventHandler(this.buttonResetProtection_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButtonShortCircuitON);
            this.groupBox5.Controls.Add(this.radioButtonShortCircuitOFF);
            this.groupBox5.Location = new System.Drawing.Point(117, 141);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(90, 27);
            this.groupBox5.TabIndex = 35;
            this.groupBox5.TabStop = false;
            // 
            // radioButtonShortCircuitON
            // 
            this.radioButtonShortCircuitON.AutoSize = true;
            this.radioButtonShortCircuitON.Location = new System.Drawing.Point(4, 8);
            this.radioButtonShortCircuitON.Name = "radioButtonShortCircuitON";
            this.radioButtonShortCircuitON.Size = new System.Drawing.Size(39, 17);
            this.radioButtonShortCircuitON.TabIndex = 28;
            this.radioButtonShortCircuitON.TabStop = true;
            this.radioButtonShortCircuitON.Text = "On";
            this.radioButtonShortCircuitON.UseVisualStyleBackColor = true;
            // 
            // radioButtonShortCircuitOFF
            // 
            this.radioButtonShortCircuitOFF.AutoSize = true;
            this.radioButtonShortCircuitOFF.Location = new System.Drawing.Point(49, 8);
            this.radioButtonShortCircuitOFF.Name = "radioButtonShortCircuitOFF";
            this.radioButtonShortCircuitOFF.Size = new System.Drawing.Size(39, 17);
            this.radioButtonShortCircuitOFF.TabIndex = 29;
            this.radioButtonShortCircuitOFF.TabStop = true;
            this.radioButtonShortCircuitOFF.Text = "Off";
            this.radioButtonShortCircuitOFF.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(19, 152);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(97, 13);
            this.label27.TabIndex = 34;
            this.label27.Text = "Short Circuit Mode:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButtonModeRLCPOW);
            this.groupBox4.Controls.Add(this.radioButtonModeInrush);
            this.groupBox4.Controls.Add(this.radioButtonModeRLC);
            this.groupBox4.Controls.Add(this.radioButtonModeRect);
            this.groupBox4.Controls.Add(this.radioButtonModeCV);
            this.groupBox4.Controls.Add(this.radioButtonModeCR);
            this.groupBox4.Controls.Add(this.radioButtonModeCC);
            this.groupBox4.Controls.Add(this.radioButtonModeCP);
            this.groupBox4.Location = new System.Drawing.Point(117, 75);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(147, 65);
            this.groupBox4.TabIndex = 33;
            this.groupBox4.TabStop = false;
            // 
            // radioButtonModeRLCPOW
            // 
            this.radioButtonModeRLCPOW.AutoSize = true;
            this.radioButtonModeRLCPOW.Location = new System.Drawing.Point(3, 47);
            this.radioButtonModeRLCPOW.Name = "radioButtonModeRLCPOW";
            this.radioButtonModeRLCPOW.Size = new System.Drawing.Size(79, 17);
            this.radioButtonModeRLCPOW.TabIndex = 34;
            this.radioButtonModeRLCPOW.TabStop = true;
            this.radioButtonModeRLCPOW.Text = "RLC Power";
            this.radioButtonModeRLCPOW.UseVisualStyleBackColor = true;
            // 
            // radioButtonModeInrush
            // 
            this.radioButtonModeInrush.AutoSize = true;
            this.radioButtonModeInrush.Location = new System.Drawing.Point(90, 47);
            this.radioButtonModeInrush.Name = "radioButtonModeInrush";
            this.radioButtonModeInrush.Size = new System.Drawing.Size(54, 17);
            this.radioButtonModeInrush.TabIndex = 35;
            this.radioButtonModeInrush.TabStop = true;
            this.radioButtonModeInrush.Text = "Inrush";
            this.radioButtonModeInrush.UseVisualStyleBackColor = true;
            // 
            // radioButtonModeRLC
            // 
            this.radioButtonModeRLC.AutoSize = true;
            this.radioButtonModeRLC.Location = new System.Drawing.Point(96, 7);
            this.radioButtonModeRLC.Name = "radioButtonModeRLC";
            this.radioButtonModeRLC.Size = new System.Drawing.Size(46, 17);
            this.radioButtonModeRLC.TabIndex = 32;
            this.radioButtonModeRLC.TabStop = true;
            this.radioButtonModeRLC.Text = "RLC";
            this.radioButtonModeRLC.UseVisualStyleBackColor = true;
            // 
            // radioButtonModeRect
            // 
            this.radioButtonModeRect.AutoSize = true;
            this.radioButtonModeRect.Location = new System.Drawing.Point(96, 27);
            this.radioButtonModeRect.Name = "radioButtonModeRect";
            this.radioButtonModeRect.Size = new System.Drawing.Size(48, 17);
            this.radioButtonModeRect.TabIndex = 33;
            this.radioButtonModeRect.TabStop = true;
            this.radioButtonModeRect.Text = "Rect";
            this.radioButtonModeRect.UseVisualStyleBackColor = true;
            // 
            // radioButtonModeCV
            // 
            this.radioButtonModeCV.AutoSize = true;
            this.radioButtonModeCV.Location = new System.Drawing.Point(50, 27);
            this.radioButtonModeCV.Name = "radioButtonModeCV";
            this.radioButtonModeCV.Size = new System.Drawing.Size(39, 17);
            this.radioButtonModeCV.TabIndex = 30;
            this.radioButtonModeCV.TabStop = true;
            this.radioButtonModeCV.Text = "CV";
            this.radioButtonModeCV.UseVisualStyleBackColor = true;
            // 
            // radioButtonModeCR
            // 
            this.radioButtonModeCR.AutoSize = true;
            this.radioButtonModeCR.Location = new System.Drawing.Point(3, 27);
            this.radioButtonModeCR.Name = "radioButtonModeCR";
            this.radioButtonModeCR.Size = new System.Drawing.Size(40, 17);
            this.radioButtonModeCR.TabIndex = 31;
            this.radioButtonModeCR.TabStop = true;
            this.radioButtonModeCR.Text = "CR";
            this.radioButtonModeCR.UseVisualStyleBackColor = true;
            // 
            // radioButtonModeCC
            // 
            this.radioButtonModeCC.AutoSize = true;
            this.radioButtonModeCC.Location = new System.Drawing.Point(3, 7);
            this.radioButtonModeCC.Name = "radioButtonModeCC";
            this.radioButtonModeCC.Size = new System.Drawing.Size(39, 17);
            this.radioButtonModeCC.TabIndex = 28;
            this.radioButtonModeCC.TabStop = true;
            this.radioButtonModeCC.Text = "CC";
            this.radioButtonModeCC.UseVisualStyleBackColor = true;
            // 
            // radioButtonModeCP
            // 
            this.radioButtonModeCP.AutoSize = true;
            this.radioButtonModeCP.Location = new System.Drawing.Point(50, 7);
            this.radioButtonModeCP.Name = "radioButtonModeCP";
            this.radioButtonModeCP.Size = new System.Drawing.Size(39, 17);
            this.radioButtonModeCP.TabIndex = 29;
            this.radioButtonModeCP.TabStop = true;
            this.radioButtonModeCP.Text = "CP";
            this.radioButtonModeCP.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonABAON);
            this.groupBox3.Controls.Add(this.radioButtonABAOFF);
            this.groupBox3.Location = new System.Drawing.Point(117, 47);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(90, 27);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            // 
            // radioButtonABAON
            // 
            this.radioButtonABAON.AutoSize = true;
            this.radioButtonABAON.Location = new System.Drawing.Point(4, 7);
            this.radioButtonABAON.Name = "radioButtonABAON";
            this.radioButtonABAON.Size = new System.Drawing.Size(39, 17);
            this.radioButtonABAON.TabIndex = 28;
            this.radioButtonABAON.TabStop = true;
            this.radioButtonABAON.Text = "On";
            this.radioButtonABAON.UseVisualStyleBackColor = true;
            // 
            // radioButtonABAOFF
            // 
            this.radioButtonABAOFF.AutoSize = true;
            this.radioButtonABAOFF.Location = new System.Drawing.Point(49, 7);
            this.radioButtonABAOFF.Name = "radioButtonABAOFF";
            this.radioButtonABAOFF.Size = new System.Drawing.Size(39, 17);
            this.radioButtonABAOFF.TabIndex = 29;
            this.radioButtonABAOFF.TabStop = true;
            this.radioButtonABAOFF.Text = "Off";
            this.radioButtonABAOFF.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.radioButtonLoadON);
            this.groupBox1.Controls.Add(this.radioButtonLoadOFF);
            this.groupBox1.Location = new System.Drawing.Point(117, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(90, 27);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Location = new System.Drawing.Point(27, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(90, 27);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(4, 5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(39, 17);
            this.radioButton1.TabIndex = 28;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "On";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(49, 5);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(39, 17);
            this.radioButton2.TabIndex = 29;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Off";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButtonLoadON
            // 
            this.radioButtonLoadON.AutoSize = true;
            this.radioButtonLoadON.Location = new System.Drawing.Point(4, 7);
            this.radioButtonLoadON.Name = "radioButtonLoadON";
            this.radioButtonLoadON.Size = new System.Drawing.Size(39, 17);
            this.radioButtonLoadON.TabIndex = 28;
            this.radioButtonLoadON.TabStop = true;
            this.radioButtonLoadON.Text = "On";
            this.radioButtonLoadON.UseVisualStyleBackColor = true;
            // 
            // radioButtonLoadOFF
            // 
            this.radioButtonLoadOFF.AutoSize = true;
            this.radioButtonLoadOFF.Location = new System.Drawing.Point(49, 7);
            this.radioButtonLoadOFF.Name = "radioButtonLoadOFF";
            this.radioButtonLoadOFF.Size = new System.Drawing.Size(39, 17);
            this.radioButtonLoadOFF.TabIndex = 29;
            this.radioButtonLoadOFF.TabStop = true;
            this.radioButtonLoadOFF.Text = "Off";
            this.radioButtonLoadOFF.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(79, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Mode:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(55, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "ABA Mode:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(3, 2);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(126, 20);
            this.label22.TabIndex = 49;
            this.label22.Text = "Chroma 63803";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBoxMoreMeas);
            this.panel1.Controls.Add(this.buttonMoreMeasurements);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.textBoxGetUnderV);
            this.panel1.Controls.Add(this.label42);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.textBoxGetMaxP);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.textBoxGetTHDV);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.textBoxGetCF);
            this.panel1.Controls.Add(this.textBoxGetOverV);
            this.panel1.Controls.Add(this.textBoxGetMaxV);
            this.panel1.Controls.Add(this.textBoxGetIpkN);
            this.panel1.Controls.Add(this.textBoxGetVDC);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label57);
            this.panel1.Controls.Add(this.buttonMeasure);
            this.panel1.Controls.Add(this.textBoxGetIpkP);
            this.panel1.Controls.Add(this.textBoxGetS);
            this.panel1.Controls.Add(this.textBoxGetPF);
            this.panel1.Controls.Add(this.textBoxGetP);
            this.panel1.Controls.Add(this.textBoxGetQ);
            this.panel1.Controls.Add(this.textBoxGetLF);
            this.panel1.Controls.Add(this.textBoxGetI);
            this.panel1.Controls.Add(this.textBoxGetV);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Location = new System.Drawing.Point(3, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(854, 271);
            this.panel1.TabIndex = 52;
            // 
            // groupBoxMoreMeas
            // 
            this.groupBoxMoreMeas.Controls.Add(this.label55);
            this.groupBoxMoreMeas.Controls.Add(this.label58);
            this.groupBoxMoreMeas.Controls.Add(this.textBoxGetHoldupTime);
            this.groupBoxMoreMeas.Controls.Add(this.textBoxGetTransferTime);
            this.groupBoxMoreMeas.Controls.Add(this.label59);
            this.groupBoxMoreMeas.Controls.Add(this.label60);
            this.groupBoxMoreMeas.Controls.Add(this.label43);
            this.groupBoxMoreMeas.Controls.Add(this.label53);
            this.groupBoxMoreMeas.Controls.Add(this.label37);
            this.groupBoxMoreMeas.Controls.Add(this.textBoxGetC);
            this.groupBoxMoreMeas.Controls.Add(this.label39);
            this.groupBoxMoreMeas.Controls.Add(this.label44);
            this.groupBoxMoreMeas.Controls.Add(this.label45);
            this.groupBoxMoreMeas.Controls.Add(this.textBoxGetRL);
            this.groupBoxMoreMeas.Controls.Add(this.textBoxGetRs);
            this.groupBoxMoreMeas.Controls.Add(this.textBoxGetR);
            this.groupBoxMoreMeas.Controls.Add(this.textBoxGetLs);
            this.groupBoxMoreMeas.Controls.Add(this.label46);
            this.groupBoxMoreMeas.Controls.Add(this.label47);
            this.groupBoxMoreMeas.Controls.Add(this.label51);
            this.groupBoxMoreMeas.Controls.Add(this.label52);
            this.groupBoxMoreMeas.Location = new System.Drawing.Point(645, 25);
            this.groupBoxMoreMeas.Name = "groupBoxMoreMeas";
            this.groupBoxMoreMeas.Size = new System.Drawing.Size(192, 194);
            this.groupBoxMoreMeas.TabIndex = 53;
            this.groupBoxMoreMeas.TabStop = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(163, 173);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(12, 13);
            this.label55.TabIndex = 97;
            this.label55.Text = "s";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(163, 152);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(20, 13);
            this.label58.TabIndex = 96;
            this.label58.Text = "ms";
            // 
            // textBoxGetHoldupTime
            // 
            this.textBoxGetHoldupTime.Location = new System.Drawing.Point(90, 145);
            this.textBoxGetHoldupTime.Name = "textBoxGetHoldupTime";
            this.textBoxGetHoldupTime.ReadOnly = true;
            this.textBoxGetHoldupTime.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetHoldupTime.TabIndex = 95;
            // 
            // textBoxGetTransferTime
            // 
            this.textBoxGetTransferTime.Location = new System.Drawing.Point(90, 170);
            this.textBoxGetTransferTime.Name = "textBoxGetTransferTime";
            this.textBoxGetTransferTime.ReadOnly = true;
            this.textBoxGetTransferTime.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetTransferTime.TabIndex = 94;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(11, 173);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(75, 13);
            this.label59.TabIndex = 93;
            this.label59.Text = "Transfer Time:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(11, 147);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(75, 13);
            this.label60.TabIndex = 92;
            this.label60.Text = "Hold Up Time:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(163, 123);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(15, 13);
            this.label43.TabIndex = 91;
            this.label43.Text = "Ω";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(163, 102);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(15, 13);
            this.label53.TabIndex = 90;
            this.label53.Text = "Ω";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(163, 48);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(13, 13);
            this.label37.TabIndex = 89;
            this.label37.Text = "F";
            // 
            // textBoxGetC
            // 
            this.textBoxGetC.Location = new System.Drawing.Point(90, 44);
            this.textBoxGetC.Name = "textBoxGetC";
            this.textBoxGetC.ReadOnly = true;
            this.textBoxGetC.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetC.TabIndex = 88;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(39, 44);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(47, 13);
            this.label39.TabIndex = 87;
            this.label39.Text = "C [RLC]:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(163, 74);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(15, 13);
            this.label44.TabIndex = 86;
            this.label44.Text = "H";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(163, 23);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(15, 13);
            this.label45.TabIndex = 85;
            this.label45.Text = "Ω";
            // 
            // textBoxGetRL
            // 
            this.textBoxGetRL.Location = new System.Drawing.Point(90, 95);
            this.textBoxGetRL.Name = "textBoxGetRL";
            this.textBoxGetRL.ReadOnly = true;
            this.textBoxGetRL.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetRL.TabIndex = 84;
            // 
            // textBoxGetRs
            // 
            this.textBoxGetRs.Location = new System.Drawing.Point(90, 120);
            this.textBoxGetRs.Name = "textBoxGetRs";
            this.textBoxGetRs.ReadOnly = true;
            this.textBoxGetRs.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetRs.TabIndex = 81;
            // 
            // textBoxGetR
            // 
            this.textBoxGetR.Location = new System.Drawing.Point(90, 19);
            this.textBoxGetR.Name = "textBoxGetR";
            this.textBoxGetR.ReadOnly = true;
            this.textBoxGetR.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetR.TabIndex = 83;
            // 
            // textBoxGetLs
            // 
            this.textBoxGetLs.Location = new System.Drawing.Point(90, 70);
            this.textBoxGetLs.Name = "textBoxGetLs";
            this.textBoxGetLs.ReadOnly = true;
            this.textBoxGetLs.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetLs.TabIndex = 82;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(33, 123);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 13);
            this.label46.TabIndex = 80;
            this.label46.Text = "Rs [RLC]:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(32, 97);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(54, 13);
            this.label47.TabIndex = 79;
            this.label47.Text = "RL [RLC]:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(35, 71);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(51, 13);
            this.label51.TabIndex = 78;
            this.label51.Text = "Ls [RLC]:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(23, 19);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(63, 13);
            this.label52.TabIndex = 77;
            this.label52.Text = "Resistance:";
            // 
            // buttonMoreMeasurements
            // 
            this.buttonMoreMeasurements.Location = new System.Drawing.Point(654, 225);
            this.buttonMoreMeasurements.Name = "buttonMoreMeasurements";
            this.buttonMoreMeasurements.Size = new System.Drawing.Size(184, 23);
            this.buttonMoreMeasurements.TabIndex = 77;
            this.buttonMoreMeasurements.Text = "Show More Measurements";
            this.buttonMoreMeasurements.UseVisualStyleBackColor = true;
            this.buttonMoreMeasurements.Click += new System.EventHandler(this.buttonMoreMeasurements_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(187, 138);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(14, 13);
            this.label41.TabIndex = 54;
            this.label41.Text = "V";
            // 
            // textBoxGetUnderV
            // 
            this.textBoxGetUnderV.Location = new System.Drawing.Point(114, 134);
            this.textBoxGetUnderV.Name = "textBoxGetUnderV";
            this.textBoxGetUnderV.ReadOnly = true;
            this.textBoxGetUnderV.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetUnderV.TabIndex = 53;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(9, 138);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(104, 13);
            this.label42.TabIndex = 52;
            this.label42.Text = "Undershoot Voltage:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(587, 63);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(18, 13);
            this.label29.TabIndex = 51;
            this.label29.Text = "W";
            // 
            // textBoxGetMaxP
            // 
            this.textBoxGetMaxP.Location = new System.Drawing.Point(514, 59);
            this.textBoxGetMaxP.Name = "textBoxGetMaxP";
            this.textBoxGetMaxP.ReadOnly = true;
            this.textBoxGetMaxP.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetMaxP.TabIndex = 50;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(447, 59);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(63, 13);
            this.label30.TabIndex = 49;
            this.label30.Text = "Max Power:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(186, 163);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(14, 13);
            this.label40.TabIndex = 48;
            this.label40.Text = "V";
            // 
            // textBoxGetTHDV
            // 
            this.textBoxGetTHDV.Location = new System.Drawing.Point(113, 159);
            this.textBoxGetTHDV.Name = "textBoxGetTHDV";
            this.textBoxGetTHDV.ReadOnly = true;
            this.textBoxGetTHDV.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetTHDV.TabIndex = 46;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(40, 163);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(72, 13);
            this.label38.TabIndex = 45;
            this.label38.Text = "THD Voltage:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(186, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 38;
            this.label4.Text = "V";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(186, 86);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 13);
            this.label24.TabIndex = 42;
            this.label24.Text = "V";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(378, 84);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(14, 13);
            this.label25.TabIndex = 41;
            this.label25.Text = "A";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(378, 58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 13);
            this.label26.TabIndex = 40;
            this.label26.Text = "A";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(186, 60);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 13);
            this.label28.TabIndex = 37;
            this.label28.Text = "VDC";
            // 
            // textBoxGetCF
            // 
            this.textBoxGetCF.Location = new System.Drawing.Point(304, 103);
            this.textBoxGetCF.Name = "textBoxGetCF";
            this.textBoxGetCF.ReadOnly = true;
            this.textBoxGetCF.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetCF.TabIndex = 34;
            // 
            // textBoxGetOverV
            // 
            this.textBoxGetOverV.Location = new System.Drawing.Point(113, 108);
            this.textBoxGetOverV.Name = "textBoxGetOverV";
            this.textBoxGetOverV.ReadOnly = true;
            this.textBoxGetOverV.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetOverV.TabIndex = 35;
            // 
            // textBoxGetMaxV
            // 
            this.textBoxGetMaxV.Location = new System.Drawing.Point(113, 82);
            this.textBoxGetMaxV.Name = "textBoxGetMaxV";
            this.textBoxGetMaxV.ReadOnly = true;
            this.textBoxGetMaxV.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetMaxV.TabIndex = 33;
            // 
            // textBoxGetIpkN
            // 
            this.textBoxGetIpkN.Location = new System.Drawing.Point(304, 80);
            this.textBoxGetIpkN.Name = "textBoxGetIpkN";
            this.textBoxGetIpkN.ReadOnly = true;
            this.textBoxGetIpkN.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetIpkN.TabIndex = 31;
            // 
            // textBoxGetVDC
            // 
            this.textBoxGetVDC.Location = new System.Drawing.Point(113, 56);
            this.textBoxGetVDC.Name = "textBoxGetVDC";
            this.textBoxGetVDC.ReadOnly = true;
            this.textBoxGetVDC.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetVDC.TabIndex = 29;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(14, 112);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(98, 13);
            this.label31.TabIndex = 26;
            this.label31.Text = "Overshoot Voltage:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(43, 86);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 13);
            this.label32.TabIndex = 25;
            this.label32.Text = "Max Voltage:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(262, 84);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 13);
            this.label33.TabIndex = 24;
            this.label33.Text = "Ipeak-:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(259, 58);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(43, 13);
            this.label34.TabIndex = 23;
            this.label34.Text = "Ipeak+:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(66, 60);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(46, 13);
            this.label36.TabIndex = 21;
            this.label36.Text = "Voltage:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(587, 114);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 13);
            this.label14.TabIndex = 17;
            this.label14.Text = "VA";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(587, 89);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "VAR";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(587, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "W";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(186, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Hz";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(378, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "A";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(186, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "V";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(320, 6);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(55, 13);
            this.label57.TabIndex = 15;
            this.label57.Text = "Measure";
            // 
            // buttonMeasure
            // 
            this.buttonMeasure.Location = new System.Drawing.Point(59, 225);
            this.buttonMeasure.Name = "buttonMeasure";
            this.buttonMeasure.Size = new System.Drawing.Size(569, 23);
            this.buttonMeasure.TabIndex = 12;
            this.buttonMeasure.Text = "Update";
            this.buttonMeasure.UseVisualStyleBackColor = true;
            this.buttonMeasure.Click += new System.EventHandler(this.buttonMeasure_Click);
            // 
            // textBoxGetIpkP
            // 
            this.textBoxGetIpkP.Location = new System.Drawing.Point(304, 54);
            this.textBoxGetIpkP.Name = "textBoxGetIpkP";
            this.textBoxGetIpkP.ReadOnly = true;
            this.textBoxGetIpkP.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetIpkP.TabIndex = 11;
            // 
            // textBoxGetS
            // 
            this.textBoxGetS.Location = new System.Drawing.Point(514, 110);
            this.textBoxGetS.Name = "textBoxGetS";
            this.textBoxGetS.ReadOnly = true;
            this.textBoxGetS.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetS.TabIndex = 11;
            // 
            // textBoxGetPF
            // 
            this.textBoxGetPF.Location = new System.Drawing.Point(514, 135);
            this.textBoxGetPF.Name = "textBoxGetPF";
            this.textBoxGetPF.ReadOnly = true;
            this.textBoxGetPF.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetPF.TabIndex = 10;
            // 
            // textBoxGetP
            // 
            this.textBoxGetP.Location = new System.Drawing.Point(514, 34);
            this.textBoxGetP.Name = "textBoxGetP";
            this.textBoxGetP.ReadOnly = true;
            this.textBoxGetP.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetP.TabIndex = 11;
            // 
            // textBoxGetQ
            // 
            this.textBoxGetQ.Location = new System.Drawing.Point(514, 85);
            this.textBoxGetQ.Name = "textBoxGetQ";
            this.textBoxGetQ.ReadOnly = true;
            this.textBoxGetQ.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetQ.TabIndex = 10;
            // 
            // textBoxGetLF
            // 
            this.textBoxGetLF.Location = new System.Drawing.Point(113, 185);
            this.textBoxGetLF.Name = "textBoxGetLF";
            this.textBoxGetLF.ReadOnly = true;
            this.textBoxGetLF.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetLF.TabIndex = 10;
            // 
            // textBoxGetI
            // 
            this.textBoxGetI.Location = new System.Drawing.Point(304, 30);
            this.textBoxGetI.Name = "textBoxGetI";
            this.textBoxGetI.ReadOnly = true;
            this.textBoxGetI.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetI.TabIndex = 9;
            // 
            // textBoxGetV
            // 
            this.textBoxGetV.Location = new System.Drawing.Point(113, 30);
            this.textBoxGetV.Name = "textBoxGetV";
            this.textBoxGetV.ReadOnly = true;
            this.textBoxGetV.Size = new System.Drawing.Size(72, 20);
            this.textBoxGetV.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(235, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Crest Factor:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(439, 138);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Power Factor:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(426, 112);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "Apparent Power:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(426, 86);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Reactive Power:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(447, 34);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "Real Power:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(52, 189);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Frequency:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(258, 34);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "Current:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(66, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(46, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Voltage:";
            // 
            // Widget_Chroma63803
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.labelConnectionStatus);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.label22);
            this.Name = "Widget_Chroma63803";
            this.Size = new System.Drawing.Size(862, 595);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabControlSubsystem.ResumeLayout(false);
            this.tabPageVoltage.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPageCurrent.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPagePower.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPageResistance.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPageRLC.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPageInrush.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabPageDCRectified.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPageTiming.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxMoreMeas.ResumeLayout(false);
            this.groupBoxMoreMeas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonGetLoad;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button buttonSetLoad;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label labelConnectionStatus;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button buttonMeasure;
        private System.Windows.Forms.TextBox textBoxGetIpkP;
        private System.Windows.Forms.TextBox textBoxGetS;
        private System.Windows.Forms.TextBox textBoxGetPF;
        private System.Windows.Forms.TextBox textBoxGetP;
        private System.Windows.Forms.TextBox textBoxGetQ;
        private System.Windows.Forms.TextBox textBoxGetLF;
        private System.Windows.Forms.TextBox textBoxGetI;
        private System.Windows.Forms.TextBox textBoxGetV;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton radioButtonLoadON;
        private System.Windows.Forms.RadioButton radioButtonLoadOFF;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton radioButtonABAON;
        private System.Windows.Forms.RadioButton radioButtonABAOFF;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButtonShortCircuitON;
        private System.Windows.Forms.RadioButton radioButtonShortCircuitOFF;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButtonModeRLC;
        private System.Windows.Forms.RadioButton radioButtonModeCV;
        private System.Windows.Forms.RadioButton radioButtonModeCR;
        private System.Windows.Forms.RadioButton radioButtonModeCC;
        private System.Windows.Forms.RadioButton radioButtonModeCP;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonResetProtection;
        private System.Windows.Forms.TabControl tabControlSubsystem;
        private System.Windows.Forms.TabPage tabPageVoltage;
        private System.Windows.Forms.TabPage tabPageCurrent;
        private System.Windows.Forms.TabPage tabPagePower;
        private System.Windows.Forms.TabPage tabPageResistance;
        private System.Windows.Forms.TabPage tabPageRLC;
        private System.Windows.Forms.TabPage tabPageInrush;
        private System.Windows.Forms.TabPage tabPageDCRectified;
        private System.Windows.Forms.TabPage tabPageTiming;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBoxGetVDC;
        private System.Windows.Forms.TextBox textBoxGetIpkN;
        private System.Windows.Forms.TextBox textBoxGetCF;
        private System.Windows.Forms.TextBox textBoxGetOverV;
        private System.Windows.Forms.TextBox textBoxGetMaxV;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBoxGetTHDV;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBoxGetUnderV;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBoxGetMaxP;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button buttonMoreMeasurements;
        private System.Windows.Forms.GroupBox groupBoxMoreMeas;
        private System.Windows.Forms.RadioButton radioButtonModeRLCPOW;
        private System.Windows.Forms.RadioButton radioButtonModeInrush;
        private System.Windows.Forms.RadioButton radioButtonModeRect;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textBoxVoltLoadVDC;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBoxCurrACCurr;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textBoxCurrCF;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox textBoxCurrDCCurr;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox textBoxCurrMaxCurr;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox textBoxCurrFallSR;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox textBoxCurrRiseSR;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxPowACPow;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBoxPowDCPow;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBoxPowMaxPow;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox textBoxPowPF;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox textBoxResACRes;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox textBoxResDCRes;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox textBoxResFallSR;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox textBoxResRiseSR;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox textBoxRLC_Pow;
        private System.Windows.Forms.TextBox textBoxRLC_PF;
        private System.Windows.Forms.TextBox textBoxRLC_C;
        private System.Windows.Forms.TextBox textBoxRLC_RL;
        private System.Windows.Forms.TextBox textBoxRLC_Rs;
        private System.Windows.Forms.TextBox textBoxRLC_Ls;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox textBoxInrushPhase;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox textBoxInrushLs;
        private System.Windows.Forms.TextBox textBoxInrushRL;
        private System.Windows.Forms.TextBox textBoxInrushRs;
        private System.Windows.Forms.TextBox textBoxInrushC;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Button buttonGetMode;
        private System.Windows.Forms.Button buttonSetMode;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textBoxGetC;
        private System.Windows.Forms.TextBox textBoxGetRL;
        private System.Windows.Forms.TextBox textBoxGetRs;
        private System.Windows.Forms.TextBox textBoxGetR;
        private System.Windows.Forms.TextBox textBoxGetLs;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox textBoxDCRectFreq;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioButtonDCRectSYNCON;
        private System.Windows.Forms.RadioButton radioButtonDCRectSYNCOFF;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButtonTimeTransfer;
        private System.Windows.Forms.RadioButton radioButtonTimeOFF;
        private System.Windows.Forms.RadioButton radioButtonTimeHold;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textBoxTimeCuttoffV;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox textBoxTimeTimeout;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox textBoxGetTransferTime;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox textBoxGetHoldupTime;
        private System.Windows.Forms.Label label55;
    }
}
