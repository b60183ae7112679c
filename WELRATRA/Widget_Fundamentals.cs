/*
 * Shows, for every measurement channel of a device, the fundamental and harmonic components of
 * voltage, current and active, reactive and apparent power: one column a channel, one row a
 * reading, "NA" where the device does not support it. Update reads them all again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELRATRA
{
  public class Widget_Fundamentals : Widget_EMC
  {
    protected DataGridView gridReadings;
    protected Button buttonMeasure;
    /// <summary>
    /// Row labels; the index i ties names[i] to supported[i] and readings[i], so all three arrays
    /// must keep the same order and length.
    /// </summary>
    protected string[] names = { "FV", "FI", "FP", "FQ", "FS", "HV", "HI", "HP", "HQ", "HS" };
    protected Func<int, bool>[] supported;
    protected Func<int, double>[] readings;

    public Widget_Fundamentals()
    {
      // The lambdas read myDevice each time they are called, not when they are built, so they
      // follow every later SetDevice.
      supported = new Func<int, bool>[] { l => myDevice.SupportsGetFV(l), l => myDevice.SupportsGetFI(l), l => myDevice.SupportsGetFP(l),
        l => myDevice.SupportsGetFQ(l), l => myDevice.SupportsGetFS(l), l => myDevice.SupportsGetHV(l), l => myDevice.SupportsGetHI(l),
        l => myDevice.SupportsGetHP(l), l => myDevice.SupportsGetHQ(l), l => myDevice.SupportsGetHS(l) };
      readings = new Func<int, double>[] { l => myDevice.GetFV(l), l => myDevice.GetFI(l), l => myDevice.GetFP(l), l => myDevice.GetFQ(l),
        l => myDevice.GetFS(l), l => myDevice.GetHV(l), l => myDevice.GetHI(l), l => myDevice.GetHP(l), l => myDevice.GetHQ(l),
        l => myDevice.GetHS(l) };
      gridReadings = new DataGridView();
      gridReadings.Name = "gridReadings";
      gridReadings.Location = new Point(3, 3);
      gridReadings.Size = new Size(600, 290);
      gridReadings.ReadOnly = true;
      gridReadings.AllowUserToAddRows = false;
      gridReadings.RowHeadersWidth = 60;
      buttonMeasure = new Button();
      buttonMeasure.Name = "buttonMeasure";
      buttonMeasure.Text = "Update";
      buttonMeasure.Location = new Point(3, 299);
      buttonMeasure.Size = new Size(600, 23);
      buttonMeasure.Click += new EventHandler(buttonMeasure_Click);
      Controls.Add(gridReadings);
      Controls.Add(buttonMeasure);
      Size = new Size(610, 330);
      Name = "Fundamentals";
    }

    public override void SetDevice(EMC_DEVICE lDevice)
    {
      base.SetDevice(lDevice);
      // The grid is rebuilt on each device change; with a null device it stays empty, and Measure
      // then has no columns to fill.
      gridReadings.Rows.Clear();
      gridReadings.Columns.Clear();
      if (myDevice != null)
      {
        // There is one column for each measurement channel, headed by name_of_measurements[load],
        // so that array needs at least num_of_measurements entries.
        for (int load = 0; load < myDevice.num_of_measurements; load++)
        {
          gridReadings.Columns.Add("load" + load, myDevice.name_of_measurements[load]);
        }
        foreach (string name in names)
        {
          // Rows.Add() returns the index of the new row, which is used to label its header; this
          // gives one row for each entry in names.
          gridReadings.Rows[gridReadings.Rows.Add()].HeaderCell.Value = name;
        }
      }
    }

    public void Measure()
    {
      if (myDevice != null)
      {
        // The loop runs over the grid's columns, which SetDevice made equal to
        // num_of_measurements, and uses the column index as the channel number.
        for (int load = 0; load < gridReadings.Columns.Count; load++)
        {
          for (int i = 0; i < names.Length; i++)
          {
            // A reading is requested only when it is supported; for example, if SupportsGetHV(1)
            // is false, row HV in column 1 shows "NA" and GetHV(1) is never called.
            gridReadings.Rows[i].Cells[load].Value = supported[i](load) ? string.Format("{0}", readings[i](load)) : "NA";
          }
        }
      }
    }

    private void buttonMeasure_Click(object sender, EventArgs e)
    {
      Measure();
    }
  }
}
