/*
 * Offers a panel for reading and writing the device register at address 0 through myDevice. The
 * Get button reads the register and shows it in hex and decimal. The Set button parses the hex box
 * and writes that value. The two Set boxes mirror each other as the operator types, and
 * double-clicking either Get box copies the last read into the Set boxes for editing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace WELRATRA
{
    /// <summary>
    /// <para>
    /// Widget for direct low-level access to EMC Registers
    /// </para>
    /// </summary>
    public class Widget_6610_Command : Widget_EMC
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Status line for the last read or write; it is disabled so the operator cannot edit it.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxResponse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBoxCommand;
        private System.Windows.Forms.GroupBox groupBox2;
        protected System.Windows.Forms.TextBox textBox1;
        protected System.Windows.Forms.TextBox textBoxSetCommand;
        protected System.Windows.Forms.Label label9;
        protected System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// Hex entry for the value to write; it and textBoxSetCommand are kept in step by their
        /// TextChanged handlers.
        /// </summary>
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

        public Widget_6610_Command()
        {
            InitializeComponent();
            // Replaces the name set in InitializeComponent.
            this.Name = "Command Register";
        }

        private void buttonSetCommand_Click(object sender, EventArgs e)
        {
            // The register address is fixed at 0 for both buttons; the ADDR boxes only display it.
            uint addr = 0x0;
            uint data = 0;
            try
            {
                // Only the hex box is read. Base-16 conversion accepts an optional 0x prefix,
                // while "NA" or a value above 0xFFFFFFFF fails here, and then nothing is written.
                data = Convert.ToUInt32(hextBoxSetCommand.Text, 16);
            }
            catch (Exception ex) // Overflow
            {
                textBoxResponse.Text = "Data Exception: " + ex.Message;
                return;
            }

            try
            {
                if (myDevice.SetRegister((int)addr, data))
                {
                    textBoxResponse.Text = "Write OK";
                }
                else
                {
                    textBoxResponse.Text = "Write Failed";
                }
            }
            catch (Exception ex)
            {
                textBoxResponse.Text = "Write Exception: " + ex.Message;
            }
        }

        private void buttonGetCommand_Click(object sender, EventArgs e)
        {
            uint addr = 0x0;
            uint ldata = 0;
            try
            {
                if (myDevice.GetRegister((int)addr, ref ldata))
                {
                    // Hex shows as 0x plus eight digits, so 300 becomes 0x0000012C.
                    hextBoxGetCommand.Text = String.Format("0x{0,8:X8}", ldata);
                    textBoxGetCommand.Text = String.Format("{0}", ldata);
                    textBoxResponse.Text = "Read OK";
                }
                else
                {
                    // Both Get boxes are cleared on failure, so an old value is not mistaken for
                    // the new read.
                    hextBoxGetCommand.Text = "";
                    textBoxGetCommand.Text = "";
                    textBoxResponse.Text = "Read Failed";
                }
            }
            catch (Exception ex)
            {
                hextBoxGetCommand.Text = "";
                textBoxGetCommand.Text = "";
                textBoxResponse.Text = "Read Exception: " + ex.Message;
            }
        }

        private void hextBoxSetCommand_TextChanged(object sender, EventArgs e)
        {
            // ContainsFocus limits conversion to operator typing. When the other handler sets this
            // box, focus is elsewhere, so the two handlers do not trigger each other in a loop.
            if (hextBoxSetCommand.ContainsFocus)
            { // Operator
                try
                {
                    // Parsing uses 64 bits here, so a value too large for the 32-bit write still
                    // shows a decimal, but the Set button rejects it.
                    ulong data = Convert.ToUInt64(hextBoxSetCommand.Text, 16);
                    textBoxSetCommand.Text = String.Format("{0}", data);
                }
                catch
                {
                    textBoxSetCommand.Text = "NA";
                }
            }
        }

        private void textBoxSetCommand_TextChanged(object sender, EventArgs e)
        {
            if (textBoxSetCommand.ContainsFocus)
            { // Operator
                try
                {
                    ulong data = Convert.ToUInt64(textBoxSetCommand.Text);
                    // At least four hex digits are shown, so 300 becomes 0x012C; unparsable
                    // decimal text shows NA, which the Set button then rejects.
                    hextBoxSetCommand.Text = String.Format("0x{0,4:X4}", data);
                }
                catch
                {
                    hextBoxSetCommand.Text = "NA";
                }
            }
        }

        /// <summary>
        /// Copies the text as is, so after a failed read the Set boxes become empty. Focus is on
        /// the double-clicked Get box, so the Set handlers do not reconvert.
        /// </summary>
        protected void CopyGetDataToSetCommand()
        {
            try
            {
                hextBoxSetCommand.Text = hextBoxGetCommand.Text;
                textBoxSetCommand.Text = textBoxGetCommand.Text;
            }
            catch { }
        }

        private void hextBoxGetCommand_DoubleClick(object sender, EventArgs e)
        {
            CopyGetDataToSetCommand();
        }

        private void textBoxGetCommand_DoubleClick(object sender, EventArgs e)
        {
            CopyGetDataToSetCommand();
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
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxResponse = new System.Windows.Forms.TextBox();
            this.groupBoxCommand.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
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
            this.groupBox3.TabIndex = 1000;
            this.groupBox3.TabStop = false;
            // 
            // textBox3
            // 
            this.textBox3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(92, 32);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(52, 20);
            this.textBox3.TabIndex = 1;
            this.textBox3.TabStop = false;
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
            this.hextBoxGetCommand.TabIndex = 2;
            this.hextBoxGetCommand.TabStop = false;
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
            this.textBox5.TabIndex = 3;
            this.textBox5.TabStop = false;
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
            this.textBoxGetCommand.TabIndex = 4;
            this.textBoxGetCommand.TabStop = false;
            this.textBoxGetCommand.Text = "0";
            this.textBoxGetCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGetCommand.DoubleClick += new System.EventHandler(this.textBoxGetCommand_DoubleClick);
            // 
            // buttonGetCommand
            // 
            this.buttonGetCommand.Location = new System.Drawing.Point(6, 84);
            this.buttonGetCommand.Name = "buttonGetCommand";
            this.buttonGetCommand.Size = new System.Drawing.Size(357, 23);
            this.buttonGetCommand.TabIndex = 1;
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
            this.groupBox2.TabIndex = 1001;
            this.groupBox2.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(92, 32);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(52, 20);
            this.textBox1.TabIndex = 5;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "0";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSetCommand
            // 
            this.textBoxSetCommand.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetCommand.Location = new System.Drawing.Point(150, 58);
            this.textBoxSetCommand.Name = "textBoxSetCommand";
            this.textBoxSetCommand.Size = new System.Drawing.Size(213, 20);
            this.textBoxSetCommand.TabIndex = 3;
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
            this.textBox2.TabStop = false;
            this.textBox2.Text = "0x00";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // hextBoxSetCommand
            // 
            this.hextBoxSetCommand.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hextBoxSetCommand.Location = new System.Drawing.Point(150, 32);
            this.hextBoxSetCommand.Name = "hextBoxSetCommand";
            this.hextBoxSetCommand.Size = new System.Drawing.Size(213, 20);
            this.hextBoxSetCommand.TabIndex = 2;
            this.hextBoxSetCommand.Text = "0";
            this.hextBoxSetCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hextBoxSetCommand.TextChanged += new System.EventHandler(this.hextBoxSetCommand_TextChanged);
            // 
            // buttonSetCommand
            // 
            this.buttonSetCommand.Location = new System.Drawing.Point(6, 84);
            this.buttonSetCommand.Name = "buttonSetCommand";
            this.buttonSetCommand.Size = new System.Drawing.Size(357, 23);
            this.buttonSetCommand.TabIndex = 4;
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "RESPONSE";
            // 
            // textBoxResponse
            // 
            this.textBoxResponse.Enabled = false;
            this.textBoxResponse.Location = new System.Drawing.Point(83, 148);
            this.textBoxResponse.Name = "textBoxResponse";
            this.textBoxResponse.Size = new System.Drawing.Size(670, 20);
            this.textBoxResponse.TabIndex = 1002;
            // 
            // Widget_6610_LMU_Command
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxCommand);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxResponse);
            this.Name = "Widget_6610_LMU_Command";
            this.Size = new System.Drawing.Size(770, 192);
            this.groupBoxCommand.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
