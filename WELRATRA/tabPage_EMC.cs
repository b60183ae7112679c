/*
 * A tab page that holds at most one device widget along with the current device. SetDevice stores
 * the device and passes it on to any widget. AddWidget replaces the widget, hands it the stored
 * device and titles the tab with the widget's Name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WELRATRA
{
  public class tabPage_EMC : System.Windows.Forms.TabPage
  {
    protected Widget_EMC myWidget;
    protected EMC_DEVICE myDevice;

    public tabPage_EMC()
    {
      myWidget = null;
      myDevice = null;

      InitializeComponent();

      this.SetDevice(null);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // tabPage_EMC
      // 
      this.ResumeLayout(false);

    }

    public void SetDevice(EMC_DEVICE lDevice)
    {
      myDevice = lDevice;

      if (this.myWidget != null)
      {
        this.myWidget.SetDevice(lDevice);
      }
    }

    /// <summary>
    /// Returns true only while a widget is held, so a page given a null slot from GetWidgets
    /// reports false.
    /// </summary>
    public bool Viewable()
    {
      if (this.myWidget != null)
      {
        return true;
      }

      return false;
    }

    public void RemoveWidget()
    {
      if (this.myWidget != null)
      {
        if (this.Controls.Contains(this.myWidget))
        {
          this.Controls.Remove(this.myWidget);
        }
      }
      this.myWidget = null;
    }

    /// <summary>
    /// The old widget is removed first so that only one is ever in Controls; the tab text then
    /// becomes the new widget's Name, for example "Energy".
    /// </summary>
    public void AddWidget(Widget_EMC lWidget)
    {
      this.RemoveWidget();
      this.myWidget = lWidget;
      if (this.myWidget != null)
      {
        this.myWidget.SetDevice(this.myDevice);
        this.SuspendLayout();
        this.myWidget.Location = new System.Drawing.Point(0, 0);
        this.Controls.Add(this.myWidget);
        this.Text = this.myWidget.Name;
        this.ResumeLayout(false);
      }
    }
  }
}
