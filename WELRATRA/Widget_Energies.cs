/*
 * Lays out Widget_Energy panels for a device's channels, either as a side-by-side row or as a
 * single panel with a channel selector. SetDevice first tears down any earlier panels and then
 * rebuilds. A device with fewer than three channels gets one panel per channel. A device with
 * three or more gets one panel whose channel is chosen from a combo box. Measure refreshes every
 * panel. The P, Q and S labels at the left margin line up with the panels' rows, which start 25
 * pixels in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WELRATRA
{
  public class Widget_Energies : Widget_EMC
  {
    /// <summary>
    /// Panels now shown; null with no device, otherwise one entry per channel or a single entry in
    /// selector mode.
    /// </summary>
    protected Widget_Energy[] myMeasurements;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button buttonMeasure;
    private System.Windows.Forms.ComboBox comboBoxMeasurementSelect;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label5;

    public Widget_Energies()
    {
      this.InitializeComponent();
      this.InitializeCommon();
    }

    public void InitializeCommon()
    {
      this.myMeasurements = null;
      this.Name = "Energy";
    }

    /// <summary>
    /// Runs before every rebuild, so repeated SetDevice calls don't stack old panels in Controls.
    /// </summary>
    private void RemoveMeasurements()
    {
      if (this.myMeasurements != null)
      {
        for (int i = 0; i < this.myMeasurements.Length; i++)
        {
          if (this.Controls.Contains(this.myMeasurements[i]))
          {
            this.Controls.Remove(this.myMeasurements[i]);
          }
          this.myMeasurements[i].Dispose();
          myMeasurements[i] = null;
        }
      }
      myMeasurements = null;
      this.buttonMeasure.Hide();
      this.comboBoxMeasurementSelect.Hide();
    }

    public override void SetDevice(EMC_DEVICE lDevice)
    {
      base.SetDevice(lDevice);
      this.RemoveMeasurements();
      if (this.myDevice != null)
      {
        // Both branches read myMeasurements[0] for sizing, so the device must report at least one
        // channel.
        if (this.myDevice.num_of_measurements < 3)
        {
          this.myMeasurements = new Widget_Energy[this.myDevice.num_of_measurements];
          this.SuspendLayout();
          for (int i = 0; i < this.myDevice.num_of_measurements; i++)
          {
            this.myMeasurements[i] = new Widget_Energy(this.myDevice);
            this.myMeasurements[i].SetMeasurement(i);
            // With a panel width of 389 the step is 394, so the panels sit at x = 25 and x = 419.
            this.myMeasurements[i].Location = new System.Drawing.Point(25 + (this.myMeasurements[i].Size.Width + 5) * i, 0);
            this.myMeasurements[i].Name = string.Format("myLoads_{0}", i);
            this.myMeasurements[i].TabIndex = i;
            this.Controls.Add(this.myMeasurements[i]);
          }
          // For two channels this is 25 + 394 * 2 = 813 wide and 155 + 35 = 190 high, which leaves
          // room for the button below.
          this.Size = new System.Drawing.Size(25 + (this.myMeasurements[0].Size.Width + 5) * this.myDevice.num_of_measurements, this.myMeasurements[0].Size.Height + 35);
          this.buttonMeasure.Location = new System.Drawing.Point(25, this.myMeasurements[0].Size.Height + 5);
          // Spans all panels without the trailing gap, for example 394 * 2 - 5 = 783.
          this.buttonMeasure.Size = new System.Drawing.Size((this.myMeasurements[0].Size.Width + 5) * this.myDevice.num_of_measurements - 5, 25);
          // A lone panel already has its own Update button, so "Update All" appears only for two
          // channels.
          if (this.myDevice.num_of_measurements > 1)
          {
            this.buttonMeasure.Show();
          }
          else
          {
            this.buttonMeasure.Hide();
          }
          this.comboBoxMeasurementSelect.Hide();
          this.ResumeLayout(false);
          this.Measure();
        }
        else
        {
          this.SuspendLayout();

          this.myMeasurements = new Widget_Energy[1];
          // The panel must exist before the combo is filled, because setting its index fires
          // SelectedIndexChanged, which uses myMeasurements[0].
          this.myMeasurements[0] = new Widget_Energy(this.myDevice);
          this.myMeasurements[0].SetMeasurement(0);
          this.myMeasurements[0].Location = new System.Drawing.Point(25, 0);
          this.myMeasurements[0].Name = string.Format("myLoads_0");
          this.myMeasurements[0].TabIndex = 0;
          this.Controls.Add(this.myMeasurements[0]);

          this.Size = new System.Drawing.Size(25 + (this.myMeasurements[0].Size.Width + 5), this.myMeasurements[0].Size.Height + 35);

          this.buttonMeasure.Hide();

          this.comboBoxMeasurementSelect_SetDevice(this.myDevice);

          this.comboBoxMeasurementSelect.Location = new System.Drawing.Point(25, this.myMeasurements[0].Size.Height + 5);
          // Equals the panel width, since the +5 and -5 cancel.
          this.comboBoxMeasurementSelect.Size = new System.Drawing.Size(this.myMeasurements[0].Size.Width + 5 - 5, 25);
          this.comboBoxMeasurementSelect.Show();
          this.ResumeLayout(false);
          this.Measure();
        }
      }
    }

    /// <summary>
    /// Items are added in channel order, so a combo index equals a channel index; moving from -1 to
    /// 0 fires the change handler.
    /// </summary>
    private void comboBoxMeasurementSelect_SetDevice(EMC_DEVICE lDevice)
    {
      this.comboBoxMeasurementSelect.Items.Clear();
      for (int i = 0; i < this.myDevice.num_of_measurements; i++)
      {
        this.comboBoxMeasurementSelect.Items.Add(this.myDevice.name_of_measurements[i]);
      }
      this.comboBoxMeasurementSelect.SelectedIndex = 0;
    }

    public void Measure()
    {
      if (this.myMeasurements != null)
      {
        for (int i = 0; i < this.myMeasurements.Length; i++)
        {
          this.myMeasurements[i].Measure();
        }
      }
    }

    /// <summary>
    /// Retargets the single panel to the chosen channel; the upper-bound check keeps the index
    /// within the device's channel count.
    /// </summary>
    private void comboBoxMeasurementSelect_SelectedIndexChanged(object sender, EventArgs e)
    {
      if ((this.myDevice != null) && (this.comboBoxMeasurementSelect.SelectedIndex < this.myDevice.num_of_measurements))
      {
        this.myMeasurements[0].SetMeasurement(this.comboBoxMeasurementSelect.SelectedIndex);
        this.Measure();
      }
    }

    private void buttonMeasure_Click(object sender, EventArgs e)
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
    /// The labels at y = 40, 63 and 92 align with the panel rows, which sit at 38, 64 and 90 once
    /// the group offsets are added.
    /// </summary>
    private void InitializeComponent()
    {
      this.buttonMeasure = new System.Windows.Forms.Button();
      this.comboBoxMeasurementSelect = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // buttonMeasure
      // 
      this.buttonMeasure.Location = new System.Drawing.Point(32, 246);
      this.buttonMeasure.Name = "buttonMeasure";
      this.buttonMeasure.Size = new System.Drawing.Size(173, 25);
      this.buttonMeasure.TabIndex = 142;
      this.buttonMeasure.Text = "Update All";
      this.buttonMeasure.UseVisualStyleBackColor = true;
      this.buttonMeasure.Click += new System.EventHandler(this.buttonMeasure_Click);
      // 
      // comboBoxMeasurementSelect
      // 
      this.comboBoxMeasurementSelect.FormattingEnabled = true;
      this.comboBoxMeasurementSelect.Location = new System.Drawing.Point(32, 277);
      this.comboBoxMeasurementSelect.Name = "comboBoxMeasurementSelect";
      this.comboBoxMeasurementSelect.Size = new System.Drawing.Size(121, 21);
      this.comboBoxMeasurementSelect.TabIndex = 143;
      this.comboBoxMeasurementSelect.SelectedIndexChanged += new System.EventHandler(this.comboBoxMeasurementSelect_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(8, 92);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(14, 13);
      this.label1.TabIndex = 149;
      this.label1.Text = "S";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(7, 63);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(15, 13);
      this.label2.TabIndex = 148;
      this.label2.Text = "Q";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(8, 40);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(14, 13);
      this.label5.TabIndex = 147;
      this.label5.Text = "P";
      // 
      // Widget_Energies
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.label1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.comboBoxMeasurementSelect);
      this.Controls.Add(this.buttonMeasure);
      this.Name = "Widget_Energies";
      this.Size = new System.Drawing.Size(728, 342);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
