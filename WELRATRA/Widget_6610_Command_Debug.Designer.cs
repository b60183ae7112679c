namespace WELRATRA
{
    public partial class Widget_6610_Command_Debug : Widget_EMC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Widget_6610_Command_Debug()
        {
            InitializeComponent();

            this.Name = "Command Register";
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
            this.textBoxResponse = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonAccessEraseCalibration0 = new System.Windows.Forms.Button();
            this.buttonAccessEraseCalibration1 = new System.Windows.Forms.Button();
            this.buttonAccessSaveCalibration = new System.Windows.Forms.Button();
            this.buttonAccessRunCode = new System.Windows.Forms.Button();
            this.textBoxSetDataU64 = new System.Windows.Forms.TextBox();
            this.textBoxGetDataU64 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxGetAddr = new System.Windows.Forms.TextBox();
            this.hextBoxSetDataU64 = new System.Windows.Forms.TextBox();
            this.hextBoxSetAddr = new System.Windows.Forms.TextBox();
            this.hextBoxGetAddr = new System.Windows.Forms.TextBox();
            this.hextBoxGetDataU64 = new System.Windows.Forms.TextBox();
            this.textBoxSetAddr = new System.Windows.Forms.TextBox();
            this.buttonGetFlash16 = new System.Windows.Forms.Button();
            this.labelP2 = new System.Windows.Forms.Label();
            this.labelP1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxFlashRead = new System.Windows.Forms.GroupBox();
            this.groupBoxFlashWrite = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonSetFlash16 = new System.Windows.Forms.Button();
            this.groupBoxComplexCommands = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonUpdateFirmware = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxWarning = new System.Windows.Forms.CheckBox();
            this.groupBoxFlash = new System.Windows.Forms.GroupBox();
            this.groupBoxCommand = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.hextBoxGetCommand = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBoxGetCommand = new System.Windows.Forms.TextBox();
            this.buttonGetCommand = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBoxSetCommand = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.hextBoxSetCommand = new System.Windows.Forms.TextBox();
            this.buttonSetCommand = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxFlashRead.SuspendLayout();
            this.groupBoxFlashWrite.SuspendLayout();
            this.groupBoxComplexCommands.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxFlash.SuspendLayout();
            this.groupBoxCommand.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxResponse
            // 
            this.textBoxResponse.Enabled = false;
            this.textBoxResponse.Location = new System.Drawing.Point(82, 419);
            this.textBoxResponse.Name = "textBoxResponse";
            this.textBoxResponse.Size = new System.Drawing.Size(670, 20);
            this.textBoxResponse.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 422);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "RESPONSE";
            // 
            // buttonAccessEraseCalibration0
            // 
            this.buttonAccessEraseCalibration0.Enabled = false;
            this.buttonAccessEraseCalibration0.Location = new System.Drawing.Point(6, 10);
            this.buttonAccessEraseCalibration0.Name = "buttonAccessEraseCalibration0";
            this.buttonAccessEraseCalibration0.Size = new System.Drawing.Size(173, 23);
            this.buttonAccessEraseCalibration0.TabIndex = 42;
            this.buttonAccessEraseCalibration0.Text = "Erase Calibration Page 0";
            this.buttonAccessEraseCalibration0.UseVisualStyleBackColor = true;
            this.buttonAccessEraseCalibration0.Click += new System.EventHandler(this.buttonAccessEraseCalibration0_Click);
            // 
            // buttonAccessEraseCalibration1
            // 
            this.buttonAccessEraseCalibration1.Enabled = false;
            this.buttonAccessEraseCalibration1.Location = new System.Drawing.Point(185, 10);
            this.buttonAccessEraseCalibration1.Name = "buttonAccessEraseCalibration1";
            this.buttonAccessEraseCalibration1.Size = new System.Drawing.Size(184, 23);
            this.buttonAccessEraseCalibration1.TabIndex = 43;
            this.buttonAccessEraseCalibration1.Text = "Erase Calibration Page 1";
            this.buttonAccessEraseCalibration1.UseVisualStyleBackColor = true;
            this.buttonAccessEraseCalibration1.Click += new System.EventHandler(this.buttonAccessEraseCalibration1_Click);
            // 
            // buttonAccessSaveCalibration
            // 
            this.buttonAccessSaveCalibration.Enabled = false;
            this.buttonAccessSaveCalibration.Location = new System.Drawing.Point(375, 10);
            this.buttonAccessSaveCalibration.Name = "buttonAccessSaveCalibration";
            this.buttonAccessSaveCalibration.Size = new System.Drawing.Size(184, 23);
            this.buttonAccessSaveCalibration.TabIndex = 44;
            this.buttonAccessSaveCalibration.Text = "Save Calibration Data";
            this.buttonAccessSaveCalibration.UseVisualStyleBackColor = true;
            this.buttonAccessSaveCalibration.Click += new System.EventHandler(this.buttonAccessSaveCalibration_Click);
            // 
            // buttonAccessRunCode
            // 
            this.buttonAccessRunCode.Enabled = false;
            this.buttonAccessRunCode.Location = new System.Drawing.Point(565, 10);
            this.buttonAccessRunCode.Name = "buttonAccessRunCode";
            this.buttonAccessRunCode.Size = new System.Drawing.Size(176, 23);
            this.buttonAccessRunCode.TabIndex = 45;
            this.buttonAccessRunCode.Text = "Run Code in Calibration Page";
            this.buttonAccessRunCode.UseVisualStyleBackColor = true;
            this.buttonAccessRunCode.Click += new System.EventHandler(this.buttonAccessRunCode_Click);
            // 
            // textBoxSetDataU64
            // 
            this.textBoxSetDataU64.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetDataU64.Location = new System.Drawing.Point(150, 54);
            this.textBoxSetDataU64.Name = "textBoxSetDataU64";
            this.textBoxSetDataU64.Size = new System.Drawing.Size(216, 20);
            this.textBoxSetDataU64.TabIndex = 146;
            this.textBoxSetDataU64.Text = "0";
            this.textBoxSetDataU64.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSetDataU64.TextChanged += new System.EventHandler(this.textBoxSetDataU64_TextChanged);
            // 
            // textBoxGetDataU64
            // 
            this.textBoxGetDataU64.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGetDataU64.Location = new System.Drawing.Point(150, 55);
            this.textBoxGetDataU64.Name = "textBoxGetDataU64";
            this.textBoxGetDataU64.ReadOnly = true;
            this.textBoxGetDataU64.Size = new System.Drawing.Size(211, 20);
            this.textBoxGetDataU64.TabIndex = 143;
            this.textBoxGetDataU64.Text = "0";
            this.textBoxGetDataU64.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGetDataU64.DoubleClick += new System.EventHandler(this.textBoxGetDataU64_DoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 57);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 142;
            this.label5.Text = "Decimal";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 141;
            this.label1.Text = "Hexadecimal";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxGetAddr
            // 
            this.textBoxGetAddr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGetAddr.Location = new System.Drawing.Point(92, 54);
            this.textBoxGetAddr.Name = "textBoxGetAddr";
            this.textBoxGetAddr.Size = new System.Drawing.Size(52, 20);
            this.textBoxGetAddr.TabIndex = 135;
            this.textBoxGetAddr.Text = "0";
            this.textBoxGetAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGetAddr.TextChanged += new System.EventHandler(this.textBoxGetAddr_TextChanged);
            this.textBoxGetAddr.DoubleClick += new System.EventHandler(this.textBoxGetAddr_DoubleClick);
            // 
            // hextBoxSetDataU64
            // 
            this.hextBoxSetDataU64.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hextBoxSetDataU64.Location = new System.Drawing.Point(150, 29);
            this.hextBoxSetDataU64.Name = "hextBoxSetDataU64";
            this.hextBoxSetDataU64.Size = new System.Drawing.Size(216, 20);
            this.hextBoxSetDataU64.TabIndex = 140;
            this.hextBoxSetDataU64.Text = "0";
            this.hextBoxSetDataU64.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hextBoxSetDataU64.TextChanged += new System.EventHandler(this.hextBoxSetDataU64_TextChanged);
            // 
            // hextBoxSetAddr
            // 
            this.hextBoxSetAddr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hextBoxSetAddr.Location = new System.Drawing.Point(92, 29);
            this.hextBoxSetAddr.Name = "hextBoxSetAddr";
            this.hextBoxSetAddr.Size = new System.Drawing.Size(52, 20);
            this.hextBoxSetAddr.TabIndex = 139;
            this.hextBoxSetAddr.Text = "0";
            this.hextBoxSetAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hextBoxSetAddr.TextChanged += new System.EventHandler(this.hextBoxSetAddr_TextChanged);
            // 
            // hextBoxGetAddr
            // 
            this.hextBoxGetAddr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hextBoxGetAddr.Location = new System.Drawing.Point(92, 29);
            this.hextBoxGetAddr.Name = "hextBoxGetAddr";
            this.hextBoxGetAddr.Size = new System.Drawing.Size(52, 20);
            this.hextBoxGetAddr.TabIndex = 136;
            this.hextBoxGetAddr.Text = "0";
            this.hextBoxGetAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hextBoxGetAddr.TextChanged += new System.EventHandler(this.hextBoxGetAddr_TextChanged);
            this.hextBoxGetAddr.DoubleClick += new System.EventHandler(this.hextBoxGetAddr_DoubleClick);
            // 
            // hextBoxGetDataU64
            // 
            this.hextBoxGetDataU64.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hextBoxGetDataU64.Location = new System.Drawing.Point(150, 29);
            this.hextBoxGetDataU64.Name = "hextBoxGetDataU64";
            this.hextBoxGetDataU64.ReadOnly = true;
            this.hextBoxGetDataU64.Size = new System.Drawing.Size(211, 20);
            this.hextBoxGetDataU64.TabIndex = 137;
            this.hextBoxGetDataU64.Text = "0";
            this.hextBoxGetDataU64.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hextBoxGetDataU64.DoubleClick += new System.EventHandler(this.hextBoxGetDataU64_DoubleClick);
            // 
            // textBoxSetAddr
            // 
            this.textBoxSetAddr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetAddr.Location = new System.Drawing.Point(92, 54);
            this.textBoxSetAddr.Name = "textBoxSetAddr";
            this.textBoxSetAddr.Size = new System.Drawing.Size(52, 20);
            this.textBoxSetAddr.TabIndex = 138;
            this.textBoxSetAddr.Text = "0";
            this.textBoxSetAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSetAddr.TextChanged += new System.EventHandler(this.textBoxSetAddr_TextChanged);
            // 
            // buttonGetFlash16
            // 
            this.buttonGetFlash16.Enabled = false;
            this.buttonGetFlash16.Location = new System.Drawing.Point(6, 84);
            this.buttonGetFlash16.Name = "buttonGetFlash16";
            this.buttonGetFlash16.Size = new System.Drawing.Size(357, 23);
            this.buttonGetFlash16.TabIndex = 147;
            this.buttonGetFlash16.Text = "Read Calibration Flash Location";
            this.buttonGetFlash16.UseVisualStyleBackColor = true;
            this.buttonGetFlash16.Click += new System.EventHandler(this.buttonGetFlash16_Click);
            // 
            // labelP2
            // 
            this.labelP2.AutoSize = true;
            this.labelP2.Location = new System.Drawing.Point(234, 13);
            this.labelP2.Name = "labelP2";
            this.labelP2.Size = new System.Drawing.Size(36, 13);
            this.labelP2.TabIndex = 149;
            this.labelP2.Text = "DATA";
            this.labelP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP1
            // 
            this.labelP1.AutoSize = true;
            this.labelP1.Location = new System.Drawing.Point(103, 13);
            this.labelP1.Name = "labelP1";
            this.labelP1.Size = new System.Drawing.Size(38, 13);
            this.labelP1.TabIndex = 148;
            this.labelP1.Text = "ADDR";
            this.labelP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 57);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 151;
            this.label2.Text = "Decimal";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 150;
            this.label4.Text = "Hexadecimal";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxFlashRead
            // 
            this.groupBoxFlashRead.Controls.Add(this.buttonGetFlash16);
            this.groupBoxFlashRead.Controls.Add(this.labelP2);
            this.groupBoxFlashRead.Controls.Add(this.hextBoxGetDataU64);
            this.groupBoxFlashRead.Controls.Add(this.hextBoxGetAddr);
            this.groupBoxFlashRead.Controls.Add(this.labelP1);
            this.groupBoxFlashRead.Controls.Add(this.textBoxGetAddr);
            this.groupBoxFlashRead.Controls.Add(this.label1);
            this.groupBoxFlashRead.Controls.Add(this.textBoxGetDataU64);
            this.groupBoxFlashRead.Controls.Add(this.label5);
            this.groupBoxFlashRead.Location = new System.Drawing.Point(6, 58);
            this.groupBoxFlashRead.Name = "groupBoxFlashRead";
            this.groupBoxFlashRead.Size = new System.Drawing.Size(369, 112);
            this.groupBoxFlashRead.TabIndex = 152;
            this.groupBoxFlashRead.TabStop = false;
            // 
            // groupBoxFlashWrite
            // 
            this.groupBoxFlashWrite.Controls.Add(this.label6);
            this.groupBoxFlashWrite.Controls.Add(this.label7);
            this.groupBoxFlashWrite.Controls.Add(this.buttonSetFlash16);
            this.groupBoxFlashWrite.Controls.Add(this.label4);
            this.groupBoxFlashWrite.Controls.Add(this.textBoxSetAddr);
            this.groupBoxFlashWrite.Controls.Add(this.label2);
            this.groupBoxFlashWrite.Controls.Add(this.hextBoxSetAddr);
            this.groupBoxFlashWrite.Controls.Add(this.hextBoxSetDataU64);
            this.groupBoxFlashWrite.Controls.Add(this.textBoxSetDataU64);
            this.groupBoxFlashWrite.Location = new System.Drawing.Point(386, 58);
            this.groupBoxFlashWrite.Name = "groupBoxFlashWrite";
            this.groupBoxFlashWrite.Size = new System.Drawing.Size(369, 112);
            this.groupBoxFlashWrite.TabIndex = 153;
            this.groupBoxFlashWrite.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(262, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 151;
            this.label6.Text = "DATA";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(100, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 150;
            this.label7.Text = "ADDR";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSetFlash16
            // 
            this.buttonSetFlash16.Enabled = false;
            this.buttonSetFlash16.Location = new System.Drawing.Point(6, 83);
            this.buttonSetFlash16.Name = "buttonSetFlash16";
            this.buttonSetFlash16.Size = new System.Drawing.Size(362, 23);
            this.buttonSetFlash16.TabIndex = 150;
            this.buttonSetFlash16.Text = "Write Calibration Flash Location";
            this.buttonSetFlash16.UseVisualStyleBackColor = true;
            this.buttonSetFlash16.Click += new System.EventHandler(this.buttonSetFlash16_Click);
            // 
            // groupBoxComplexCommands
            // 
            this.groupBoxComplexCommands.Controls.Add(this.progressBar1);
            this.groupBoxComplexCommands.Controls.Add(this.buttonUpdateFirmware);
            this.groupBoxComplexCommands.Location = new System.Drawing.Point(6, 171);
            this.groupBoxComplexCommands.Name = "groupBoxComplexCommands";
            this.groupBoxComplexCommands.Size = new System.Drawing.Size(749, 69);
            this.groupBoxComplexCommands.TabIndex = 154;
            this.groupBoxComplexCommands.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(7, 49);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(734, 14);
            this.progressBar1.TabIndex = 156;
            // 
            // buttonUpdateFirmware
            // 
            this.buttonUpdateFirmware.Enabled = false;
            this.buttonUpdateFirmware.Location = new System.Drawing.Point(6, 19);
            this.buttonUpdateFirmware.Name = "buttonUpdateFirmware";
            this.buttonUpdateFirmware.Size = new System.Drawing.Size(735, 23);
            this.buttonUpdateFirmware.TabIndex = 155;
            this.buttonUpdateFirmware.Text = "Update Firmware";
            this.buttonUpdateFirmware.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonAccessRunCode);
            this.groupBox1.Controls.Add(this.buttonAccessEraseCalibration0);
            this.groupBox1.Controls.Add(this.buttonAccessEraseCalibration1);
            this.groupBox1.Controls.Add(this.buttonAccessSaveCalibration);
            this.groupBox1.Location = new System.Drawing.Point(6, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(749, 38);
            this.groupBox1.TabIndex = 155;
            this.groupBox1.TabStop = false;
            // 
            // checkBoxWarning
            // 
            this.checkBoxWarning.AutoSize = true;
            this.checkBoxWarning.Location = new System.Drawing.Point(13, 246);
            this.checkBoxWarning.Name = "checkBoxWarning";
            this.checkBoxWarning.Size = new System.Drawing.Size(612, 17);
            this.checkBoxWarning.TabIndex = 46;
            this.checkBoxWarning.Text = "I understand that running any of the commands in this group could be potentially" +
    " harmful the device, board and possibly user.";
            this.checkBoxWarning.UseVisualStyleBackColor = true;
            this.checkBoxWarning.CheckedChanged += new System.EventHandler(this.checkBoxWarning_CheckedChanged);
            // 
            // groupBoxFlash
            // 
            this.groupBoxFlash.Controls.Add(this.groupBox1);
            this.groupBoxFlash.Controls.Add(this.checkBoxWarning);
            this.groupBoxFlash.Controls.Add(this.groupBoxComplexCommands);
            this.groupBoxFlash.Controls.Add(this.groupBoxFlashRead);
            this.groupBoxFlash.Controls.Add(this.groupBoxFlashWrite);
            this.groupBoxFlash.Location = new System.Drawing.Point(4, 141);
            this.groupBoxFlash.Name = "groupBoxFlash";
            this.groupBoxFlash.Size = new System.Drawing.Size(761, 269);
            this.groupBoxFlash.TabIndex = 156;
            this.groupBoxFlash.TabStop = false;
            this.groupBoxFlash.Text = "Flash Access";
            // 
            // groupBoxCommand
            // 
            this.groupBoxCommand.Controls.Add(this.groupBox3);
            this.groupBoxCommand.Controls.Add(this.groupBox2);
            this.groupBoxCommand.Location = new System.Drawing.Point(4, 4);
            this.groupBoxCommand.Name = "groupBoxCommand";
            this.groupBoxCommand.Size = new System.Drawing.Size(760, 138);
            this.groupBoxCommand.TabIndex = 157;
            this.groupBoxCommand.TabStop = false;
            this.groupBoxCommand.Text = "Command Register";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox3);
            this.groupBox3.Controls.Add(this.hextBoxGetCommand);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBox5);
            this.groupBox3.Controls.Add(this.textBoxGetCommand);
            this.groupBox3.Controls.Add(this.buttonGetCommand);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Location = new System.Drawing.Point(6, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(369, 112);
            this.groupBox3.TabIndex = 154;
            this.groupBox3.TabStop = false;
            // 
            // textBox3
            // 
            this.textBox3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(92, 32);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(52, 20);
            this.textBox3.TabIndex = 151;
            this.textBox3.Text = "0";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hextBoxGetCommand
            // 
            this.hextBoxGetCommand.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hextBoxGetCommand.Location = new System.Drawing.Point(148, 32);
            this.hextBoxGetCommand.Name = "hextBoxGetCommand";
            this.hextBoxGetCommand.ReadOnly = true;
            this.hextBoxGetCommand.Size = new System.Drawing.Size(213, 20);
            this.hextBoxGetCommand.TabIndex = 150;
            this.hextBoxGetCommand.Text = "0";
            this.hextBoxGetCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hextBoxGetCommand.DoubleClick += new System.EventHandler(this.hextBoxGetCommand_DoubleClick);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(103, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 152;
            this.label12.Text = "ADDR";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox5
            // 
            this.textBox5.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox5.Location = new System.Drawing.Point(92, 58);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(52, 20);
            this.textBox5.TabIndex = 150;
            this.textBox5.Text = "0x00";
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxGetCommand
            // 
            this.textBoxGetCommand.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGetCommand.Location = new System.Drawing.Point(148, 58);
            this.textBoxGetCommand.Name = "textBoxGetCommand";
            this.textBoxGetCommand.ReadOnly = true;
            this.textBoxGetCommand.Size = new System.Drawing.Size(213, 20);
            this.textBoxGetCommand.TabIndex = 151;
            this.textBoxGetCommand.Text = "0";
            this.textBoxGetCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGetCommand.DoubleClick += new System.EventHandler(this.textBoxGetCommand_DoubleClick);
            // 
            // buttonGetCommand
            // 
            this.buttonGetCommand.Location = new System.Drawing.Point(6, 84);
            this.buttonGetCommand.Name = "buttonGetCommand";
            this.buttonGetCommand.Size = new System.Drawing.Size(357, 23);
            this.buttonGetCommand.TabIndex = 147;
            this.buttonGetCommand.Text = "Get Command Register";
            this.buttonGetCommand.UseVisualStyleBackColor = true;
            this.buttonGetCommand.Click += new System.EventHandler(this.buttonGetCommand_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(258, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 149;
            this.label13.Text = "DATA";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 141;
            this.label14.Text = "Hexadecimal";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(43, 61);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 142;
            this.label15.Text = "Decimal";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.textBoxSetCommand);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.hextBoxSetCommand);
            this.groupBox2.Controls.Add(this.buttonSetCommand);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new System.Drawing.Point(386, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(369, 112);
            this.groupBox2.TabIndex = 153;
            this.groupBox2.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(92, 32);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(52, 20);
            this.textBox1.TabIndex = 151;
            this.textBox1.Text = "0";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSetCommand
            // 
            this.textBoxSetCommand.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetCommand.Location = new System.Drawing.Point(150, 58);
            this.textBoxSetCommand.Name = "textBoxSetCommand";
            this.textBoxSetCommand.Size = new System.Drawing.Size(213, 20);
            this.textBoxSetCommand.TabIndex = 150;
            this.textBoxSetCommand.Text = "0";
            this.textBoxSetCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSetCommand.TextChanged += new System.EventHandler(this.textBoxSetCommand_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(103, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 152;
            this.label9.Text = "ADDR";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(92, 58);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(52, 20);
            this.textBox2.TabIndex = 150;
            this.textBox2.Text = "0x00";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hextBoxSetCommand
            // 
            this.hextBoxSetCommand.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hextBoxSetCommand.Location = new System.Drawing.Point(150, 32);
            this.hextBoxSetCommand.Name = "hextBoxSetCommand";
            this.hextBoxSetCommand.Size = new System.Drawing.Size(213, 20);
            this.hextBoxSetCommand.TabIndex = 151;
            this.hextBoxSetCommand.Text = "0";
            this.hextBoxSetCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hextBoxSetCommand.TextChanged += new System.EventHandler(this.hextBoxSetCommand_TextChanged);
            // 
            // buttonSetCommand
            // 
            this.buttonSetCommand.Location = new System.Drawing.Point(6, 84);
            this.buttonSetCommand.Name = "buttonSetCommand";
            this.buttonSetCommand.Size = new System.Drawing.Size(357, 23);
            this.buttonSetCommand.TabIndex = 147;
            this.buttonSetCommand.Text = "Set Command Register";
            this.buttonSetCommand.UseVisualStyleBackColor = true;
            this.buttonSetCommand.Click += new System.EventHandler(this.buttonSetCommand_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(258, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 149;
            this.label8.Text = "DATA";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 13);
            this.label10.TabIndex = 141;
            this.label10.Text = "Hexadecimal";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(43, 61);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 142;
            this.label11.Text = "Decimal";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Widget_6610_Command
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxCommand);
            this.Controls.Add(this.groupBoxFlash);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxResponse);
            this.Name = "Widget_6610_Command";
            this.Size = new System.Drawing.Size(770, 446);
            this.groupBoxFlashRead.ResumeLayout(false);
            this.groupBoxFlashRead.PerformLayout();
            this.groupBoxFlashWrite.ResumeLayout(false);
            this.groupBoxFlashWrite.PerformLayout();
            this.groupBoxComplexCommands.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxFlash.ResumeLayout(false);
            this.groupBoxFlash.PerformLayout();
            this.groupBoxCommand.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.TextBox textBoxResponse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonAccessEraseCalibration0;
        private System.Windows.Forms.Button buttonAccessEraseCalibration1;
        private System.Windows.Forms.Button buttonAccessSaveCalibration;
        private System.Windows.Forms.Button buttonAccessRunCode;
        protected System.Windows.Forms.TextBox textBoxSetDataU64;
        protected System.Windows.Forms.TextBox textBoxGetDataU64;
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox textBoxGetAddr;
        protected System.Windows.Forms.TextBox hextBoxSetDataU64;
        protected System.Windows.Forms.TextBox hextBoxSetAddr;
        protected System.Windows.Forms.TextBox hextBoxGetAddr;
        protected System.Windows.Forms.TextBox hextBoxGetDataU64;
        protected System.Windows.Forms.TextBox textBoxSetAddr;
        private System.Windows.Forms.Button buttonGetFlash16;
        protected System.Windows.Forms.Label labelP2;
        protected System.Windows.Forms.Label labelP1;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBoxFlashRead;
        private System.Windows.Forms.GroupBox groupBoxFlashWrite;
        protected System.Windows.Forms.Label label6;
        protected System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonSetFlash16;
        private System.Windows.Forms.GroupBox groupBoxComplexCommands;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonUpdateFirmware;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxWarning;
        private System.Windows.Forms.GroupBox groupBoxFlash;
        private System.Windows.Forms.GroupBox groupBoxCommand;
        private System.Windows.Forms.GroupBox groupBox2;
        protected System.Windows.Forms.TextBox textBox1;
        protected System.Windows.Forms.TextBox textBoxSetCommand;
        protected System.Windows.Forms.Label label9;
        protected System.Windows.Forms.TextBox textBox2;
        protected System.Windows.Forms.TextBox hextBoxSetCommand;
        private System.Windows.Forms.Button buttonSetCommand;
        protected System.Windows.Forms.Label label8;
        protected System.Windows.Forms.Label label10;
        protected System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox3;
        protected System.Windows.Forms.TextBox textBox3;
        protected System.Windows.Forms.TextBox hextBoxGetCommand;
        protected System.Windows.Forms.Label label12;
        protected System.Windows.Forms.TextBox textBox5;
        protected System.Windows.Forms.TextBox textBoxGetCommand;
        private System.Windows.Forms.Button buttonGetCommand;
        protected System.Windows.Forms.Label label13;
        protected System.Windows.Forms.Label label14;
        protected System.Windows.Forms.Label label15;
    }
}
