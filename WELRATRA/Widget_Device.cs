/*
 * Shows what the device reports about itself and the state of its link; Refresh asks again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELRATRA
{
  public class Widget_Device : Widget_EMC
  {
    protected TextBox textBoxInfo;
    protected Button buttonRefresh;

    public Widget_Device()
    {
      textBoxInfo = new TextBox();
      textBoxInfo.Name = "textBoxInfo";
      // The box is read-only and scrolls vertically, because the connection status and the device
      // info together can run past its 200-pixel height.
      textBoxInfo.Multiline = true;
      textBoxInfo.ReadOnly = true;
      textBoxInfo.ScrollBars = ScrollBars.Vertical;
      textBoxInfo.Location = new Point(3, 3);
      textBoxInfo.Size = new Size(500, 200);
      buttonRefresh = new Button();
      buttonRefresh.Name = "buttonRefresh";
      buttonRefresh.Text = "Refresh";
      buttonRefresh.Location = new Point(3, 209);
      buttonRefresh.Size = new Size(500, 23);
      buttonRefresh.Click += new EventHandler(buttonRefresh_Click);
      Controls.Add(textBoxInfo);
      Controls.Add(buttonRefresh);
      Size = new Size(510, 240);
      Name = "Device";
    }

    /// <summary>
    /// Does nothing while no device is set; otherwise it replaces the whole text with the
    /// connection status, a line break and the device info. SetDevice is not overridden here, so
    /// the box keeps its old text until Measure runs again.
    /// </summary>
    public void Measure()
    {
      if (myDevice != null)
      {
        textBoxInfo.Text = myDevice.GetConnectionStatus() + Environment.NewLine + myDevice.GetDeviceInfo();
      }
    }

    private void buttonRefresh_Click(object sender, EventArgs e)
    {
      Measure();
    }
  }
}
