/*
 * Shows nine energy readings for one measurement channel of a device in read-only text boxes,
 * grouped into positive, negative and net columns. The control holds a device and a channel index.
 * SetDevice and SetMeasurement store these and call Measure at once. Measure asks the device
 * whether each reading is supported for that channel, then shows either the value or "NA". The
 * Update button calls Measure again. SetMeasurement needs a device to be set first, because it
 * reads the channel's caption from it.
 */
using System;
using System.Windows.Forms;

namespace WELRATRA
{
  public class Widget_Energy : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Device queried by Measure; while it is null, Measure leaves every text box at its current
    /// text.
    /// </summary>
    protected EMC_DEVICE myDevice;
    /// <summary>
    /// Channel index, starting at 0; it indexes the device's name_of_measurements and is passed to
    /// every Supports/Get call.
    /// </summary>
    protected int myLoad;

    private System.ComponentModel.IContainer components;

    protected System.Windows.Forms.TextBox textBoxGetEQP;
    protected System.Windows.Forms.TextBox textBoxGetEPP;
    private System.Windows.Forms.GroupBox groupBox1;
    protected System.Windows.Forms.TextBox textBoxGetESP;
    private System.Windows.Forms.Button buttonMeasure;
    private System.Windows.Forms.GroupBox groupBox3;
    protected System.Windows.Forms.TextBox textBoxGetEP;
    protected System.Windows.Forms.TextBox textBoxGetEQ;
    protected System.Windows.Forms.TextBox textBoxGetES;
    private System.Windows.Forms.GroupBox groupBox2;
    protected System.Windows.Forms.TextBox textBoxGetEPN;
    protected System.Windows.Forms.TextBox textBoxGetEQN;
    protected System.Windows.Forms.TextBox textBoxGetESN;
    private System.Windows.Forms.GroupBox groupBoxPositive;

    public Widget_Energy()
    {
      this.InitializeComponent();
      this.InitializeCommon();
      // With a null device Measure does nothing, so the boxes keep their designer text "0".
      this.SetDevice(null);
    }

    public Widget_Energy(EMC_DEVICE lDevice)
    {
      this.InitializeComponent();
      this.InitializeCommon();
      this.SetDevice(lDevice);
    }

    public void InitializeCommon()
    {
      this.myLoad = 0;

      // Shrinks the control from the designer's 416x183 to the outer group's 389x155, so that
      // parents placing panels Width + 5 apart leave only a 5 pixel gap.
      this.Size = this.groupBox1.Size;
    }

    public void SetDevice(EMC_DEVICE lDevice)
    {
      this.myDevice = lDevice;
      this.Measure();
    }

    public void SetMeasurement(int lLoad)
    {
      myLoad = lLoad;
      // Dereferences myDevice without a check, so calling this before a device is set throws
      // NullReferenceException.
      this.groupBox1.Text = this.myDevice.name_of_measurements[lLoad];
      this.Measure();
    }

    public int GetMeasurement()
    {
      return myLoad;
    }

    /// <summary>
    /// Each reading calls Get only after its Supports check succeeds; for example, if
    /// SupportsGetEQN returns false, the negative Q box shows "NA". Values are formatted with
    /// "{0}", so the current culture's number format applies.
    /// </summary>
    public void Measure()
    {
      if (this.myDevice != null)
      {
        if (this.myDevice.SupportsGetEPP(this.myLoad))
        {
          this.textBoxGetEPP.Text = string.Format("{0}", this.myDevice.GetEPP(this.myLoad));
        }
        else
        {
          this.textBoxGetEPP.Text = string.Format("NA");
        }

        if (this.myDevice.SupportsGetEPN(this.myLoad))
        {
          this.textBoxGetEPN.Text = string.Format("{0}", this.myDevice.GetEPN(this.myLoad));
        }
        else
        {
          this.textBoxGetEPN.Text = string.Format("NA");
        }

        if (this.myDevice.SupportsGetEQP(this.myLoad))
        {
          this.textBoxGetEQP.Text = string.Format("{0}", this.myDevice.GetEQP(this.myLoad));
        }
        else
        {
          this.textBoxGetEQP.Text = string.Format("NA");
        }

        if (this.myDevice.SupportsGetEQN(this.myLoad))
        {
          this.textBoxGetEQN.Text = string.Format("{0}", this.myDevice.GetEQN(this.myLoad));
        }
        else
        {
          this.textBoxGetEQN.Text = string.Format("NA");
        }

        if (this.myDevice.SupportsGetESP(this.myLoad))
        {
          this.textBoxGetESP.Text = string.Format("{0}", this.myDevice.GetESP(this.myLoad));
        }
        else
        {
          this.textBoxGetESP.Text = string.Format("NA");
        }

        if (this.myDevice.SupportsGetESN(this.myLoad))
        {
          this.textBoxGetESN.Text = string.Format("{0}", this.myDevice.GetESN(this.myLoad));
        }
        else
        {
          this.textBoxGetESN.Text = string.Format("NA");
        }

        if (this.myDevice.SupportsGetEP(this.myLoad))
        {
          this.textBoxGetEP.Text = string.Format("{0}", this.myDevice.GetEP(this.myLoad));
        }
        else
        {
          this.textBoxGetEP.Text = string.Format("NA");
        }

        if (this.myDevice.SupportsGetEQ(this.myLoad))
        {
          this.textBoxGetEQ.Text = string.Format("{0}", this.myDevice.GetEQ(this.myLoad));
        }
        else
        {
          this.textBoxGetEQ.Text = string.Format("NA");
        }

        if (this.myDevice.SupportsGetES(this.myLoad))
        {
          this.textBoxGetES.Text = string.Format("{0}", this.myDevice.GetES(this.myLoad));
        }
        else
        {
          this.textBoxGetES.Text = string.Format("NA");
        }
      }
    }

    private void buttonMeasure_Click(object sender, System.EventArgs e)
    {
      this.Measure();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// Three 122x102 groups sit at x = 6, 134 and 262, and each holds boxes at y = 19, 45 and 71
    /// for the P, Q and S rows; the Update button spans the bottom at y = 127.
    /// </summary>
    private void InitializeComponent()
    {
      this.textBoxGetEQP = new System.Windows.Forms.TextBox();
      this.textBoxGetEPP = new System.Windows.Forms.TextBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.textBoxGetEP = new System.Windows.Forms.TextBox();
      this.textBoxGetEQ = new System.Windows.Forms.TextBox();
      this.textBoxGetES = new System.Windows.Forms.TextBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.textBoxGetEPN = new System.Windows.Forms.TextBox();
      this.textBoxGetEQN = new System.Windows.Forms.TextBox();
      this.textBoxGetESN = new System.Windows.Forms.TextBox();
      this.groupBoxPositive = new System.Windows.Forms.GroupBox();
      this.textBoxGetESP = new System.Windows.Forms.TextBox();
      this.buttonMeasure = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBoxPositive.SuspendLayout();
      this.SuspendLayout();
      // 
      // textBoxGetEQP
      // 
      this.textBoxGetEQP.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxGetEQP.Location = new System.Drawing.Point(6, 45);
      this.textBoxGetEQP.Name = "textBoxGetEQP";
      this.textBoxGetEQP.ReadOnly = true;
      this.textBoxGetEQP.Size = new System.Drawing.Size(108, 20);
      this.textBoxGetEQP.TabIndex = 2;
      this.textBoxGetEQP.TabStop = false;
      this.textBoxGetEQP.Text = "0";
      this.textBoxGetEQP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // textBoxGetEPP
      // 
      this.textBoxGetEPP.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxGetEPP.Location = new System.Drawing.Point(6, 19);
      this.textBoxGetEPP.Name = "textBoxGetEPP";
      this.textBoxGetEPP.ReadOnly = true;
      this.textBoxGetEPP.Size = new System.Drawing.Size(108, 20);
      this.textBoxGetEPP.TabIndex = 1;
      this.textBoxGetEPP.TabStop = false;
      this.textBoxGetEPP.Text = "0";
      this.textBoxGetEPP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.groupBox3);
      this.groupBox1.Controls.Add(this.groupBox2);
      this.groupBox1.Controls.Add(this.groupBoxPositive);
      this.groupBox1.Controls.Add(this.buttonMeasure);
      this.groupBox1.Location = new System.Drawing.Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(389, 155);
      this.groupBox1.TabIndex = 111;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Measurement";
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.textBoxGetEP);
      this.groupBox3.Controls.Add(this.textBoxGetEQ);
      this.groupBox3.Controls.Add(this.textBoxGetES);
      this.groupBox3.Location = new System.Drawing.Point(262, 19);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(122, 102);
      this.groupBox3.TabIndex = 113;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Net";
      // 
      // textBoxGetEP
      // 
      this.textBoxGetEP.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxGetEP.Location = new System.Drawing.Point(6, 19);
      this.textBoxGetEP.Name = "textBoxGetEP";
      this.textBoxGetEP.ReadOnly = true;
      this.textBoxGetEP.Size = new System.Drawing.Size(108, 20);
      this.textBoxGetEP.TabIndex = 108;
      this.textBoxGetEP.TabStop = false;
      this.textBoxGetEP.Text = "0";
      this.textBoxGetEP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // textBoxGetEQ
      // 
      this.textBoxGetEQ.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxGetEQ.Location = new System.Drawing.Point(6, 45);
      this.textBoxGetEQ.Name = "textBoxGetEQ";
      this.textBoxGetEQ.ReadOnly = true;
      this.textBoxGetEQ.Size = new System.Drawing.Size(108, 20);
      this.textBoxGetEQ.TabIndex = 110;
      this.textBoxGetEQ.TabStop = false;
      this.textBoxGetEQ.Text = "0";
      this.textBoxGetEQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // textBoxGetES
      // 
      this.textBoxGetES.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxGetES.Location = new System.Drawing.Point(6, 71);
      this.textBoxGetES.Name = "textBoxGetES";
      this.textBoxGetES.ReadOnly = true;
      this.textBoxGetES.Size = new System.Drawing.Size(108, 20);
      this.textBoxGetES.TabIndex = 112;
      this.textBoxGetES.TabStop = false;
      this.textBoxGetES.Text = "0";
      this.textBoxGetES.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.textBoxGetEPN);
      this.groupBox2.Controls.Add(this.textBoxGetEQN);
      this.groupBox2.Controls.Add(this.textBoxGetESN);
      this.groupBox2.Location = new System.Drawing.Point(134, 19);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(122, 102);
      this.groupBox2.TabIndex = 113;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Negative";
      // 
      // textBoxGetEPN
      // 
      this.textBoxGetEPN.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxGetEPN.Location = new System.Drawing.Point(6, 19);
      this.textBoxGetEPN.Name = "textBoxGetEPN";
      this.textBoxGetEPN.ReadOnly = true;
      this.textBoxGetEPN.Size = new System.Drawing.Size(108, 20);
      this.textBoxGetEPN.TabIndex = 108;
      this.textBoxGetEPN.TabStop = false;
      this.textBoxGetEPN.Text = "0";
      this.textBoxGetEPN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // textBoxGetEQN
      // 
      this.textBoxGetEQN.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxGetEQN.Location = new System.Drawing.Point(6, 45);
      this.textBoxGetEQN.Name = "textBoxGetEQN";
      this.textBoxGetEQN.ReadOnly = true;
      this.textBoxGetEQN.Size = new System.Drawing.Size(108, 20);
      this.textBoxGetEQN.TabIndex = 110;
      this.textBoxGetEQN.TabStop = false;
      this.textBoxGetEQN.Text = "0";
      this.textBoxGetEQN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // textBoxGetESN
      // 
      this.textBoxGetESN.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxGetESN.Location = new System.Drawing.Point(6, 71);
      this.textBoxGetESN.Name = "textBoxGetESN";
      this.textBoxGetESN.ReadOnly = true;
      this.textBoxGetESN.Size = new System.Drawing.Size(108, 20);
      this.textBoxGetESN.TabIndex = 112;
      this.textBoxGetESN.TabStop = false;
      this.textBoxGetESN.Text = "0";
      this.textBoxGetESN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // groupBoxPositive
      // 
      this.groupBoxPositive.Controls.Add(this.textBoxGetEPP);
      this.groupBoxPositive.Controls.Add(this.textBoxGetEQP);
      this.groupBoxPositive.Controls.Add(this.textBoxGetESP);
      this.groupBoxPositive.Location = new System.Drawing.Point(6, 19);
      this.groupBoxPositive.Name = "groupBoxPositive";
      this.groupBoxPositive.Size = new System.Drawing.Size(122, 102);
      this.groupBoxPositive.TabIndex = 112;
      this.groupBoxPositive.TabStop = false;
      this.groupBoxPositive.Text = "Positive";
      // 
      // textBoxGetESP
      // 
      this.textBoxGetESP.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxGetESP.Location = new System.Drawing.Point(6, 71);
      this.textBoxGetESP.Name = "textBoxGetESP";
      this.textBoxGetESP.ReadOnly = true;
      this.textBoxGetESP.Size = new System.Drawing.Size(108, 20);
      this.textBoxGetESP.TabIndex = 112;
      this.textBoxGetESP.TabStop = false;
      this.textBoxGetESP.Text = "0";
      this.textBoxGetESP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // buttonMeasure
      // 
      this.buttonMeasure.Location = new System.Drawing.Point(6, 127);
      this.buttonMeasure.Name = "buttonMeasure";
      this.buttonMeasure.Size = new System.Drawing.Size(378, 23);
      this.buttonMeasure.TabIndex = 1;
      this.buttonMeasure.Text = "Update";
      this.buttonMeasure.UseVisualStyleBackColor = true;
      this.buttonMeasure.Click += new System.EventHandler(this.buttonMeasure_Click);
      // 
      // Widget_Energy
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBox1);
      this.Name = "Widget_Energy";
      this.Size = new System.Drawing.Size(416, 183);
      this.groupBox1.ResumeLayout(false);
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBoxPositive.ResumeLayout(false);
      this.groupBoxPositive.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
