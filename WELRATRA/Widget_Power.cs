/*
 * Shows the power readings of one measurement channel of a device, the power twin of
 * Widget_Energy: V, I, P, Q, S, PF, CF and LF in read-only text boxes inside a group titled with
 * the channel's name. Measure asks the device whether each reading is supported for that channel
 * and shows either the value or "NA"; the Update button calls Measure again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELRATRA
{
  public class Widget_Power : System.Windows.Forms.UserControl
  {
    protected EMC_DEVICE myDevice;
    protected int myLoad;

    protected GroupBox groupBox1;
    protected Button buttonMeasure;
    protected TextBox[] textBoxGet;
    protected Func<EMC_DEVICE, int, bool>[] supported;
    protected Func<EMC_DEVICE, int, double>[] readings;

    public Widget_Power()
      : this(new string[] { "V", "I", "P", "Q", "S", "PF", "CF", "LF" },
        new Func<EMC_DEVICE, int, bool>[] { (d, l) => d.SupportsGetV(l), (d, l) => d.SupportsGetI(l), (d, l) => d.SupportsGetP(l),
          (d, l) => d.SupportsGetQ(l), (d, l) => d.SupportsGetS(l), (d, l) => d.SupportsGetPF(l), (d, l) => d.SupportsGetCF(l),
          (d, l) => d.SupportsGetLF(l) },
        new Func<EMC_DEVICE, int, double>[] { (d, l) => d.GetV(l), (d, l) => d.GetI(l), (d, l) => d.GetP(l), (d, l) => d.GetQ(l),
          (d, l) => d.GetS(l), (d, l) => d.GetPF(l), (d, l) => d.GetCF(l), (d, l) => d.GetLF() })
    {
    }

    /// <summary>
    /// A panel of other readings of one channel, such as the PSU3 measurement page.
    /// </summary>
    public Widget_Power(string[] names, Func<EMC_DEVICE, int, bool>[] lSupported, Func<EMC_DEVICE, int, double>[] lReadings)
    {
      supported = lSupported;
      readings = lReadings;

      groupBox1 = new GroupBox();
      groupBox1.Location = new Point(0, 0);
      groupBox1.Size = new Size(150, 50 + 26 * names.Length);
      textBoxGet = new TextBox[names.Length];
      for (int i = 0; i < names.Length; i++)
      {
        Label label = new Label();
        label.Text = names[i];
        label.Location = new Point(6, 22 + 26 * i);
        label.Size = new Size(30, 20);
        textBoxGet[i] = new TextBox();
        textBoxGet[i].Name = "textBoxGet" + names[i];
        textBoxGet[i].ReadOnly = true;
        textBoxGet[i].Location = new Point(40, 19 + 26 * i);
        textBoxGet[i].Size = new Size(100, 20);
        textBoxGet[i].Text = "0";
        groupBox1.Controls.Add(label);
        groupBox1.Controls.Add(textBoxGet[i]);
      }
      buttonMeasure = new Button();
      buttonMeasure.Name = "buttonMeasure";
      buttonMeasure.Text = "Update";
      buttonMeasure.Location = new Point(6, 19 + 26 * names.Length);
      buttonMeasure.Size = new Size(134, 23);
      buttonMeasure.Click += new EventHandler(buttonMeasure_Click);
      groupBox1.Controls.Add(buttonMeasure);
      Controls.Add(groupBox1);
      Size = groupBox1.Size;
      myLoad = 0;
      myDevice = null;
    }

    public void SetDevice(EMC_DEVICE lDevice)
    {
      myDevice = lDevice;
      Measure();
    }

    public void SetMeasurement(int lLoad)
    {
      myLoad = lLoad;
      groupBox1.Text = myDevice.name_of_measurements[lLoad];
      Measure();
    }

    public int GetMeasurement()
    {
      return myLoad;
    }

    public void Measure()
    {
      if (myDevice != null)
      {
        for (int i = 0; i < textBoxGet.Length; i++)
        {
          if (supported[i](myDevice, myLoad))
          {
            textBoxGet[i].Text = string.Format("{0}", readings[i](myDevice, myLoad));
          }
          else
          {
            textBoxGet[i].Text = string.Format("NA");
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
