namespace WELRATRA
{
    partial class Widget_AutoReporting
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
            this.components = new System.ComponentModel.Container();
            this.buttonAutoReportingOff = new System.Windows.Forms.Button();
            this.buttonAutoReportingOn = new System.Windows.Forms.Button();
            this.textBoxResponse = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxAutoData = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttonLogPause = new System.Windows.Forms.Button();
            this.buttonLogFile = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonAutoReportingOff
            // 
            this.buttonAutoReportingOff.Location = new System.Drawing.Point(151, 6);
            this.buttonAutoReportingOff.Name = "buttonAutoReportingOff";
            this.buttonAutoReportingOff.Size = new System.Drawing.Size(144, 23);
            this.buttonAutoReportingOff.TabIndex = 14;
            this.buttonAutoReportingOff.Text = "Auto Reporting Off";
            this.buttonAutoReportingOff.UseVisualStyleBackColor = true;
            this.buttonAutoReportingOff.Click += new System.EventHandler(this.buttonAutoReportingOff_Click);
            // 
            // buttonAutoReportingOn
            // 
            this.buttonAutoReportingOn.Location = new System.Drawing.Point(3, 6);
            this.buttonAutoReportingOn.Name = "buttonAutoReportingOn";
            this.buttonAutoReportingOn.Size = new System.Drawing.Size(144, 23);
            this.buttonAutoReportingOn.TabIndex = 13;
            this.buttonAutoReportingOn.Text = "Auto Reporting On";
            this.buttonAutoReportingOn.UseVisualStyleBackColor = true;
            this.buttonAutoReportingOn.Click += new System.EventHandler(this.buttonAutoReportingOn_Click);
            // 
            // textBoxResponse
            // 
            this.textBoxResponse.Enabled = false;
            this.textBoxResponse.Location = new System.Drawing.Point(365, 7);
            this.textBoxResponse.Name = "textBoxResponse";
            this.textBoxResponse.Size = new System.Drawing.Size(351, 20);
            this.textBoxResponse.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(301, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "RESPONSE";
            // 
            // textBoxAutoData
            // 
            this.textBoxAutoData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAutoData.Location = new System.Drawing.Point(9, 62);
            this.textBoxAutoData.Multiline = true;
            this.textBoxAutoData.Name = "textBoxAutoData";
            this.textBoxAutoData.ReadOnly = true;
            this.textBoxAutoData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxAutoData.Size = new System.Drawing.Size(707, 272);
            this.textBoxAutoData.TabIndex = 42;
            this.textBoxAutoData.WordWrap = false;
            this.textBoxAutoData.TextChanged += new System.EventHandler(this.textBoxAutoData_TextChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // buttonLogPause
            // 
            this.buttonLogPause.Enabled = false;
            this.buttonLogPause.Location = new System.Drawing.Point(151, 33);
            this.buttonLogPause.Name = "buttonLogPause";
            this.buttonLogPause.Size = new System.Drawing.Size(144, 23);
            this.buttonLogPause.TabIndex = 44;
            this.buttonLogPause.Text = "Start Logging";
            this.buttonLogPause.UseVisualStyleBackColor = true;
            this.buttonLogPause.Click += new System.EventHandler(this.buttonLogPause_Click);
            // 
            // buttonLogFile
            // 
            this.buttonLogFile.Location = new System.Drawing.Point(3, 33);
            this.buttonLogFile.Name = "buttonLogFile";
            this.buttonLogFile.Size = new System.Drawing.Size(144, 23);
            this.buttonLogFile.TabIndex = 43;
            this.buttonLogFile.Text = "Open Log File";
            this.buttonLogFile.UseVisualStyleBackColor = true;
            this.buttonLogFile.Click += new System.EventHandler(this.buttonLogFile_Click);
            // 
            // Widget_AutoReporting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonLogPause);
            this.Controls.Add(this.buttonLogFile);
            this.Controls.Add(this.textBoxAutoData);
            this.Controls.Add(this.textBoxResponse);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonAutoReportingOff);
            this.Controls.Add(this.buttonAutoReportingOn);
            this.Name = "Widget_AutoReporting";
            this.Size = new System.Drawing.Size(722, 346);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonAutoReportingOff;
        private System.Windows.Forms.Button buttonAutoReportingOn;
        private System.Windows.Forms.TextBox textBoxResponse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxAutoData;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button buttonLogPause;
        private System.Windows.Forms.Button buttonLogFile;
    }
}
