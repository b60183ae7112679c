namespace WELRATRA
{
    partial class Widget_Error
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
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.textBoxErrorText = new System.Windows.Forms.TextBox();
            this.textBoxErrorExc = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(3, 3);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdate.TabIndex = 0;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Checked = false;
            this.dateTimePicker1.CustomFormat = "MMMM dd, yyyy HH:mm:ss";
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(84, 6);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(671, 20);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // textBoxErrorText
            // 
            this.textBoxErrorText.Location = new System.Drawing.Point(3, 33);
            this.textBoxErrorText.Multiline = true;
            this.textBoxErrorText.Name = "textBoxErrorText";
            this.textBoxErrorText.ReadOnly = true;
            this.textBoxErrorText.Size = new System.Drawing.Size(754, 87);
            this.textBoxErrorText.TabIndex = 2;
            this.textBoxErrorText.WordWrap = false;
            // 
            // textBoxErrorExc
            // 
            this.textBoxErrorExc.Location = new System.Drawing.Point(3, 126);
            this.textBoxErrorExc.Multiline = true;
            this.textBoxErrorExc.Name = "textBoxErrorExc";
            this.textBoxErrorExc.ReadOnly = true;
            this.textBoxErrorExc.Size = new System.Drawing.Size(754, 200);
            this.textBoxErrorExc.TabIndex = 3;
            this.textBoxErrorExc.WordWrap = false;
            // 
            // Widget_Error
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxErrorExc);
            this.Controls.Add(this.textBoxErrorText);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.buttonUpdate);
            this.Name = "Widget_Error";
            this.Size = new System.Drawing.Size(760, 330);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox textBoxErrorText;
        private System.Windows.Forms.TextBox textBoxErrorExc;
    }
}
