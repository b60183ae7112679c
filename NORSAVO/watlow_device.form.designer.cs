namespace NORSAVO
{
    partial class WATLOW_DEVICE_FORM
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
            this.numericUpDownTemperature = new System.Windows.Forms.NumericUpDown();
            this.buttonTemperature = new System.Windows.Forms.Button();
            this.numericUpDownGetTemperature = new System.Windows.Forms.NumericUpDown();
            this.buttonGetTemperature = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGetTemperature)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(811, 24);
            this.menuStrip1.TabIndex = 76;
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
            // numericUpDownTemperature
            // 
            this.numericUpDownTemperature.DecimalPlaces = 1;
            this.numericUpDownTemperature.Location = new System.Drawing.Point(173, 28);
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
            this.numericUpDownTemperature.TabIndex = 100;
            this.numericUpDownTemperature.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // buttonTemperature
            // 
            this.buttonTemperature.Location = new System.Drawing.Point(0, 27);
            this.buttonTemperature.Name = "buttonTemperature";
            this.buttonTemperature.Size = new System.Drawing.Size(167, 23);
            this.buttonTemperature.TabIndex = 99;
            this.buttonTemperature.Text = "Set Temperature";
            this.buttonTemperature.UseVisualStyleBackColor = true;
            this.buttonTemperature.Click += new System.EventHandler(this.buttonTemperature_Click);
            // 
            // numericUpDownGetTemperature
            // 
            this.numericUpDownGetTemperature.DecimalPlaces = 1;
            this.numericUpDownGetTemperature.Location = new System.Drawing.Point(173, 57);
            this.numericUpDownGetTemperature.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDownGetTemperature.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDownGetTemperature.Name = "numericUpDownGetTemperature";
            this.numericUpDownGetTemperature.ReadOnly = true;
            this.numericUpDownGetTemperature.Size = new System.Drawing.Size(166, 20);
            this.numericUpDownGetTemperature.TabIndex = 102;
            this.numericUpDownGetTemperature.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // buttonGetTemperature
            // 
            this.buttonGetTemperature.Location = new System.Drawing.Point(0, 56);
            this.buttonGetTemperature.Name = "buttonGetTemperature";
            this.buttonGetTemperature.Size = new System.Drawing.Size(167, 23);
            this.buttonGetTemperature.TabIndex = 101;
            this.buttonGetTemperature.Text = "Get Temperature";
            this.buttonGetTemperature.UseVisualStyleBackColor = true;
            this.buttonGetTemperature.Click += new System.EventHandler(this.buttonGetTemperature_Click);
            // 
            // WATLOW_DEVICE_FORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 266);
            this.Controls.Add(this.numericUpDownGetTemperature);
            this.Controls.Add(this.buttonGetTemperature);
            this.Controls.Add(this.numericUpDownTemperature);
            this.Controls.Add(this.buttonTemperature);
            this.Controls.Add(this.menuStrip1);
            this.Name = "WATLOW_DEVICE_FORM";
            this.Text = "WATLOW_DEVICE_FORM";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGetTemperature)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.MenuStrip menuStrip1;
        protected System.Windows.Forms.ToolStripMenuItem connectionToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown numericUpDownTemperature;
        private System.Windows.Forms.Button buttonTemperature;
        private System.Windows.Forms.NumericUpDown numericUpDownGetTemperature;
        private System.Windows.Forms.Button buttonGetTemperature;
    }
}
