namespace NORSAVO
{
    partial class Widget_LabSerialPortMonitor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonLogPause = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttonLogFile = new System.Windows.Forms.Button();
            this.textBoxLogData = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonLogPause
            // 
            this.buttonLogPause.Enabled = false;
            this.buttonLogPause.Location = new System.Drawing.Point(151, 3);
            this.buttonLogPause.Name = "buttonLogPause";
            this.buttonLogPause.Size = new System.Drawing.Size(144, 23);
            this.buttonLogPause.TabIndex = 50;
            this.buttonLogPause.Text = "Start Logging";
            this.buttonLogPause.UseVisualStyleBackColor = true;
            this.buttonLogPause.Click += new System.EventHandler(this.buttonLogPause_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // buttonLogFile
            // 
            this.buttonLogFile.Location = new System.Drawing.Point(3, 3);
            this.buttonLogFile.Name = "buttonLogFile";
            this.buttonLogFile.Size = new System.Drawing.Size(144, 23);
            this.buttonLogFile.TabIndex = 49;
            this.buttonLogFile.Text = "Open Log File";
            this.buttonLogFile.UseVisualStyleBackColor = true;
            this.buttonLogFile.Click += new System.EventHandler(this.buttonLogFile_Click);
            // 
            // textBoxLogData
            // 
            this.textBoxLogData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLogData.Location = new System.Drawing.Point(9, 32);
            this.textBoxLogData.Multiline = true;
            this.textBoxLogData.Name = "textBoxLogData";
            this.textBoxLogData.ReadOnly = true;
            this.textBoxLogData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLogData.Size = new System.Drawing.Size(709, 272);
            this.textBoxLogData.TabIndex = 48;
            this.textBoxLogData.WordWrap = false;
            this.textBoxLogData.TextChanged += new System.EventHandler(this.textBoxLogData_TextChanged);
            // 
            // Widget_LabSerialPortMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonLogPause);
            this.Controls.Add(this.buttonLogFile);
            this.Controls.Add(this.textBoxLogData);
            this.Name = "Widget_SerialPortMonitor";
            this.Size = new System.Drawing.Size(726, 313);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonLogPause;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button buttonLogFile;
        private System.Windows.Forms.TextBox textBoxLogData;
    }
}
