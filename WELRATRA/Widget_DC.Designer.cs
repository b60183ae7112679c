namespace WELRATRA
{
    partial class Widget_DC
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
            this.groupBoxP = new System.Windows.Forms.GroupBox();
            this.buttonGetDCI = new System.Windows.Forms.Button();
            this.textBoxGetDCI = new System.Windows.Forms.TextBox();
            this.textBoxGetDCV = new System.Windows.Forms.TextBox();
            this.buttonGetDCV = new System.Windows.Forms.Button();
            this.textBoxGetP = new System.Windows.Forms.TextBox();
            this.buttonGetP = new System.Windows.Forms.Button();
            this.groupBoxP.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxP
            // 
            this.groupBoxP.Controls.Add(this.buttonGetDCI);
            this.groupBoxP.Controls.Add(this.textBoxGetDCI);
            this.groupBoxP.Controls.Add(this.textBoxGetDCV);
            this.groupBoxP.Controls.Add(this.buttonGetDCV);
            this.groupBoxP.Controls.Add(this.textBoxGetP);
            this.groupBoxP.Controls.Add(this.buttonGetP);
            this.groupBoxP.Location = new System.Drawing.Point(3, 3);
            this.groupBoxP.Name = "groupBoxP";
            this.groupBoxP.Size = new System.Drawing.Size(352, 77);
            this.groupBoxP.TabIndex = 146;
            this.groupBoxP.TabStop = false;
            this.groupBoxP.Text = "DC";
            // 
            // buttonGetDCI
            // 
            this.buttonGetDCI.Location = new System.Drawing.Point(6, 19);
            this.buttonGetDCI.Name = "buttonGetDCI";
            this.buttonGetDCI.Size = new System.Drawing.Size(108, 23);
            this.buttonGetDCI.TabIndex = 128;
            this.buttonGetDCI.Text = "Amps (I)";
            this.buttonGetDCI.UseVisualStyleBackColor = true;
            this.buttonGetDCI.Click += new System.EventHandler(this.buttonGetDCI_Click);
            // 
            // textBoxGetDCI
            // 
            this.textBoxGetDCI.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGetDCI.Location = new System.Drawing.Point(6, 50);
            this.textBoxGetDCI.Name = "textBoxGetDCI";
            this.textBoxGetDCI.ReadOnly = true;
            this.textBoxGetDCI.Size = new System.Drawing.Size(108, 20);
            this.textBoxGetDCI.TabIndex = 127;
            this.textBoxGetDCI.Text = "0";
            this.textBoxGetDCI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxGetDCV
            // 
            this.textBoxGetDCV.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGetDCV.Location = new System.Drawing.Point(120, 50);
            this.textBoxGetDCV.Name = "textBoxGetDCV";
            this.textBoxGetDCV.ReadOnly = true;
            this.textBoxGetDCV.Size = new System.Drawing.Size(108, 20);
            this.textBoxGetDCV.TabIndex = 129;
            this.textBoxGetDCV.Text = "0";
            this.textBoxGetDCV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetDCV
            // 
            this.buttonGetDCV.Location = new System.Drawing.Point(120, 19);
            this.buttonGetDCV.Name = "buttonGetDCV";
            this.buttonGetDCV.Size = new System.Drawing.Size(108, 23);
            this.buttonGetDCV.TabIndex = 130;
            this.buttonGetDCV.Text = "Volts (V)";
            this.buttonGetDCV.UseVisualStyleBackColor = true;
            this.buttonGetDCV.Click += new System.EventHandler(this.buttonGetDCV_Click);
            // 
            // textBoxGetP
            // 
            this.textBoxGetP.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGetP.Location = new System.Drawing.Point(234, 50);
            this.textBoxGetP.Name = "textBoxGetP";
            this.textBoxGetP.ReadOnly = true;
            this.textBoxGetP.Size = new System.Drawing.Size(108, 20);
            this.textBoxGetP.TabIndex = 131;
            this.textBoxGetP.Text = "0";
            this.textBoxGetP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetP
            // 
            this.buttonGetP.Location = new System.Drawing.Point(234, 19);
            this.buttonGetP.Name = "buttonGetP";
            this.buttonGetP.Size = new System.Drawing.Size(108, 23);
            this.buttonGetP.TabIndex = 132;
            this.buttonGetP.Text = "Watts (P)";
            this.buttonGetP.UseVisualStyleBackColor = true;
            this.buttonGetP.Click += new System.EventHandler(this.buttonGetP_Click);
            // 
            // Widget_DC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxP);
            this.Name = "Widget_DC";
            this.Size = new System.Drawing.Size(367, 87);
            this.groupBoxP.ResumeLayout(false);
            this.groupBoxP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxP;
        private System.Windows.Forms.Button buttonGetDCI;
        protected System.Windows.Forms.TextBox textBoxGetDCI;
        protected System.Windows.Forms.TextBox textBoxGetDCV;
        private System.Windows.Forms.Button buttonGetDCV;
        protected System.Windows.Forms.TextBox textBoxGetP;
        private System.Windows.Forms.Button buttonGetP;
    }
}
