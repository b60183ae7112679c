namespace NORSAVO
{
    partial class SCPI_DEVICE_FORM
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxException = new System.Windows.Forms.GroupBox();
            this.labelException = new System.Windows.Forms.Label();
            this.buttonSendCommandGetResponse = new System.Windows.Forms.Button();
            this.buttonSendCommand = new System.Windows.Forms.Button();
            this.textBoxCommand = new System.Windows.Forms.TextBox();
            this.textBoxResponse = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonAddr = new System.Windows.Forms.Button();
            this.numericUpDownAddr = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageGPIB = new System.Windows.Forms.TabPage();
            this.tabPageSCPI = new System.Windows.Forms.TabPage();
            this.textBoxIDN = new System.Windows.Forms.TextBox();
            this.buttonIDN = new System.Windows.Forms.Button();
            this.buttonRST = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.buttonGetResponse = new System.Windows.Forms.Button();
            this.buttonGetID = new System.Windows.Forms.Button();
            this.textBoxGetID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSetID = new System.Windows.Forms.Button();
            this.textBoxSetID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.buttonDefaults = new System.Windows.Forms.Button();
            this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.groupBoxException.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddr)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageGPIB.SuspendLayout();
            this.tabPageSCPI.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionToolStripMenuItem,
            this.statusToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(600, 24);
            this.menuStrip1.TabIndex = 73;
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
            // groupBoxException
            // 
            this.groupBoxException.Controls.Add(this.labelException);
            this.groupBoxException.Location = new System.Drawing.Point(12, 308);
            this.groupBoxException.Name = "groupBoxException";
            this.groupBoxException.Size = new System.Drawing.Size(577, 31);
            this.groupBoxException.TabIndex = 74;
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
            // buttonSendCommandGetResponse
            // 
            this.buttonSendCommandGetResponse.Location = new System.Drawing.Point(6, 181);
            this.buttonSendCommandGetResponse.Name = "buttonSendCommandGetResponse";
            this.buttonSendCommandGetResponse.Size = new System.Drawing.Size(76, 23);
            this.buttonSendCommandGetResponse.TabIndex = 75;
            this.buttonSendCommandGetResponse.Text = "Tx and Rx";
            this.buttonSendCommandGetResponse.UseVisualStyleBackColor = true;
            this.buttonSendCommandGetResponse.Click += new System.EventHandler(this.buttonSendCommandGetResponse_Click);
            // 
            // buttonSendCommand
            // 
            this.buttonSendCommand.Location = new System.Drawing.Point(6, 152);
            this.buttonSendCommand.Name = "buttonSendCommand";
            this.buttonSendCommand.Size = new System.Drawing.Size(75, 23);
            this.buttonSendCommand.TabIndex = 76;
            this.buttonSendCommand.Text = "Tx only";
            this.buttonSendCommand.UseVisualStyleBackColor = true;
            this.buttonSendCommand.Click += new System.EventHandler(this.buttonSendCommand_Click);
            // 
            // textBoxCommand
            // 
            this.textBoxCommand.Location = new System.Drawing.Point(147, 154);
            this.textBoxCommand.Name = "textBoxCommand";
            this.textBoxCommand.Size = new System.Drawing.Size(416, 20);
            this.textBoxCommand.TabIndex = 77;
            // 
            // textBoxResponse
            // 
            this.textBoxResponse.Location = new System.Drawing.Point(147, 210);
            this.textBoxResponse.Name = "textBoxResponse";
            this.textBoxResponse.Size = new System.Drawing.Size(416, 20);
            this.textBoxResponse.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(87, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 79;
            this.label1.Text = "Command";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(88, 213);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "Response";
            // 
            // buttonAddr
            // 
            this.buttonAddr.Location = new System.Drawing.Point(6, 6);
            this.buttonAddr.Name = "buttonAddr";
            this.buttonAddr.Size = new System.Drawing.Size(118, 23);
            this.buttonAddr.TabIndex = 81;
            this.buttonAddr.Text = "Set Device Addr";
            this.buttonAddr.UseVisualStyleBackColor = true;
            this.buttonAddr.Click += new System.EventHandler(this.buttonAddr_Click);
            // 
            // numericUpDownAddr
            // 
            this.numericUpDownAddr.Location = new System.Drawing.Point(130, 9);
            this.numericUpDownAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownAddr.Name = "numericUpDownAddr";
            this.numericUpDownAddr.Size = new System.Drawing.Size(52, 20);
            this.numericUpDownAddr.TabIndex = 82;
            this.numericUpDownAddr.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageGPIB);
            this.tabControl1.Controls.Add(this.tabPageSCPI);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(593, 275);
            this.tabControl1.TabIndex = 83;
            // 
            // tabPageGPIB
            // 
            this.tabPageGPIB.Controls.Add(this.buttonAddr);
            this.tabPageGPIB.Controls.Add(this.numericUpDownAddr);
            this.tabPageGPIB.Location = new System.Drawing.Point(4, 22);
            this.tabPageGPIB.Name = "tabPageGPIB";
            this.tabPageGPIB.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGPIB.Size = new System.Drawing.Size(585, 249);
            this.tabPageGPIB.TabIndex = 2;
            this.tabPageGPIB.Text = "GPIB Commands";
            this.tabPageGPIB.UseVisualStyleBackColor = true;
            // 
            // tabPageSCPI
            // 
            this.tabPageSCPI.Controls.Add(this.textBoxIDN);
            this.tabPageSCPI.Controls.Add(this.buttonIDN);
            this.tabPageSCPI.Controls.Add(this.buttonRST);
            this.tabPageSCPI.Location = new System.Drawing.Point(4, 22);
            this.tabPageSCPI.Name = "tabPageSCPI";
            this.tabPageSCPI.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSCPI.Size = new System.Drawing.Size(585, 249);
            this.tabPageSCPI.TabIndex = 3;
            this.tabPageSCPI.Text = "SCPI";
            this.tabPageSCPI.UseVisualStyleBackColor = true;
            // 
            // textBoxIDN
            // 
            this.textBoxIDN.Location = new System.Drawing.Point(132, 38);
            this.textBoxIDN.Name = "textBoxIDN";
            this.textBoxIDN.Size = new System.Drawing.Size(447, 20);
            this.textBoxIDN.TabIndex = 86;
            // 
            // buttonIDN
            // 
            this.buttonIDN.Location = new System.Drawing.Point(8, 35);
            this.buttonIDN.Name = "buttonIDN";
            this.buttonIDN.Size = new System.Drawing.Size(118, 23);
            this.buttonIDN.TabIndex = 83;
            this.buttonIDN.Text = "*IDN?";
            this.buttonIDN.UseVisualStyleBackColor = true;
            this.buttonIDN.Click += new System.EventHandler(this.buttonIDN_Click);
            // 
            // buttonRST
            // 
            this.buttonRST.Location = new System.Drawing.Point(8, 6);
            this.buttonRST.Name = "buttonRST";
            this.buttonRST.Size = new System.Drawing.Size(118, 23);
            this.buttonRST.TabIndex = 82;
            this.buttonRST.Text = "*RST";
            this.buttonRST.UseVisualStyleBackColor = true;
            this.buttonRST.Click += new System.EventHandler(this.buttonRST_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonGetResponse);
            this.tabPage1.Controls.Add(this.buttonGetID);
            this.tabPage1.Controls.Add(this.textBoxGetID);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.buttonSetID);
            this.tabPage1.Controls.Add(this.textBoxSetID);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.buttonSendCommand);
            this.tabPage1.Controls.Add(this.buttonSendCommandGetResponse);
            this.tabPage1.Controls.Add(this.textBoxCommand);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.textBoxResponse);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(585, 249);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Text Commands";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // buttonGetResponse
            // 
            this.buttonGetResponse.Location = new System.Drawing.Point(6, 210);
            this.buttonGetResponse.Name = "buttonGetResponse";
            this.buttonGetResponse.Size = new System.Drawing.Size(76, 23);
            this.buttonGetResponse.TabIndex = 87;
            this.buttonGetResponse.Text = "Rx only";
            this.buttonGetResponse.UseVisualStyleBackColor = true;
            this.buttonGetResponse.Click += new System.EventHandler(this.buttonGetResponse_Click);
            // 
            // buttonGetID
            // 
            this.buttonGetID.Location = new System.Drawing.Point(6, 30);
            this.buttonGetID.Name = "buttonGetID";
            this.buttonGetID.Size = new System.Drawing.Size(75, 23);
            this.buttonGetID.TabIndex = 84;
            this.buttonGetID.Text = "Get ID";
            this.buttonGetID.UseVisualStyleBackColor = true;
            this.buttonGetID.Click += new System.EventHandler(this.buttonGetID_Click);
            // 
            // textBoxGetID
            // 
            this.textBoxGetID.Location = new System.Drawing.Point(147, 32);
            this.textBoxGetID.Name = "textBoxGetID";
            this.textBoxGetID.Size = new System.Drawing.Size(416, 20);
            this.textBoxGetID.TabIndex = 85;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(87, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 13);
            this.label4.TabIndex = 86;
            this.label4.Text = "ID";
            // 
            // buttonSetID
            // 
            this.buttonSetID.Location = new System.Drawing.Point(6, 4);
            this.buttonSetID.Name = "buttonSetID";
            this.buttonSetID.Size = new System.Drawing.Size(75, 23);
            this.buttonSetID.TabIndex = 81;
            this.buttonSetID.Text = "Set ID";
            this.buttonSetID.UseVisualStyleBackColor = true;
            this.buttonSetID.Click += new System.EventHandler(this.buttonSetID_Click);
            // 
            // textBoxSetID
            // 
            this.textBoxSetID.Location = new System.Drawing.Point(147, 6);
            this.textBoxSetID.Name = "textBoxSetID";
            this.textBoxSetID.Size = new System.Drawing.Size(416, 20);
            this.textBoxSetID.TabIndex = 82;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(87, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 83;
            this.label3.Text = "ID";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonDefaults);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(585, 249);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Abstract Commands";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // buttonDefaults
            // 
            this.buttonDefaults.Location = new System.Drawing.Point(6, 6);
            this.buttonDefaults.Name = "buttonDefaults";
            this.buttonDefaults.Size = new System.Drawing.Size(118, 23);
            this.buttonDefaults.TabIndex = 82;
            this.buttonDefaults.Text = "SetDefaults";
            this.buttonDefaults.UseVisualStyleBackColor = true;
            this.buttonDefaults.Click += new System.EventHandler(this.buttonDefaults_Click);
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.statusToolStripMenuItem.Text = "status";
            // 
            // SCPI_DEVICE_FORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 351);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBoxException);
            this.Controls.Add(this.menuStrip1);
            this.Name = "SCPI_DEVICE_FORM";
            this.Text = "SCPI Device";
            this.Load += new System.EventHandler(this.SCPI_DEVICE_FORM_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxException.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddr)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageGPIB.ResumeLayout(false);
            this.tabPageSCPI.ResumeLayout(false);
            this.tabPageSCPI.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.MenuStrip menuStrip1;
        protected System.Windows.Forms.ToolStripMenuItem connectionToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        protected System.Windows.Forms.GroupBox groupBoxException;
        protected System.Windows.Forms.Label labelException;
        private System.Windows.Forms.Button buttonSendCommandGetResponse;
        private System.Windows.Forms.Button buttonSendCommand;
        private System.Windows.Forms.TextBox textBoxCommand;
        private System.Windows.Forms.TextBox textBoxResponse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonAddr;
        private System.Windows.Forms.NumericUpDown numericUpDownAddr;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button buttonGetID;
        private System.Windows.Forms.TextBox textBoxGetID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonSetID;
        private System.Windows.Forms.TextBox textBoxSetID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPageGPIB;
        private System.Windows.Forms.Button buttonDefaults;
        private System.Windows.Forms.TabPage tabPageSCPI;
        private System.Windows.Forms.Button buttonIDN;
        private System.Windows.Forms.Button buttonRST;
        private System.Windows.Forms.TextBox textBoxIDN;
        private System.Windows.Forms.Button buttonGetResponse;
        private System.Windows.Forms.ToolStripMenuItem statusToolStripMenuItem;
    }
}
