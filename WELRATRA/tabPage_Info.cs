/*
 * The Info tab of FORM_EMC_DEVICE: whenever it is shown it reads what the form's device reports
 * about itself.
 */
using System;
using System.Windows.Forms;

namespace WELRATRA
{
  public class tabPage_Info : TabPage
  {
    protected TextBox textBoxInfo;

    public tabPage_Info()
    {
      textBoxInfo = new TextBox();
      textBoxInfo.Name = "textBoxInfo";
      textBoxInfo.Multiline = true;
      textBoxInfo.ReadOnly = true;
      textBoxInfo.Dock = DockStyle.Fill;
      Controls.Add(textBoxInfo);
      Text = "Info";
      // VisibleChanged fires both when the tab is shown and when it is hidden, which is why the
      // handler tests Visible before asking the device for anything.
      VisibleChanged += new EventHandler(tabPage_Info_VisibleChanged);
    }

    private void tabPage_Info_VisibleChanged(object sender, EventArgs e)
    {
      // FindForm is null until the page sits in a form, and the as-cast gives null for any other
      // form type; in either case the box keeps its old text.
      FORM_EMC_DEVICE form = FindForm() as FORM_EMC_DEVICE;
      if (Visible && form != null && form.myDevice != null)
      {
        try
        {
          textBoxInfo.Text = form.myDevice.GetDeviceInfo();
        }
        catch (Exception ex)
        {
          // Any exception from GetDeviceInfo is caught here and its message replaces the text, so
          // a failing device does not take down the tab switch.
          textBoxInfo.Text = ex.Message;
        }
      }
    }
  }
}
