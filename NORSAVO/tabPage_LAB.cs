/*
 * Hosts at most one Widget_LAB on a tab and keeps it paired with the current LAB_DEVICE. SetDevice
 * forwards the device to any present widget, and AddWidget hands the stored device to each new
 * widget, so either call order works.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NORSAVO
{
	public class tabPage_LAB : TabPage
	{
		#region "Data Members"
		protected Widget_LAB myWidget;
		protected LAB_DEVICE myDevice;
		#endregion

		#region "Constructors"
		public tabPage_LAB()
		{
			myWidget = null;
			myDevice = null;

			SetDevice(null);

			InitializeComponent();
		}
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region "Public Methods"
		public void SetDevice(LAB_DEVICE lDevice)
		{
			myDevice = lDevice;
			if (myWidget != null)
			{
				myWidget.SetDevice(lDevice);
			}
		}
		public void RemoveWidget()
		{
			if ((myWidget != null) && this.Controls.Contains(myWidget))
			{
				Controls.Remove(myWidget);
			}
			myWidget = null;
		}
		public void AddWidget(Widget_LAB lWidget)
		{
			// Detaches any earlier widget first, keeping one at a time.
			RemoveWidget();

			myWidget = lWidget;
			if (myWidget != null)
			{
				myWidget.SetDevice(myDevice);
				this.SuspendLayout();
				myWidget.Location = new System.Drawing.Point(0, 0);
				this.Controls.Add(myWidget);
				// The tab caption takes the widget's Name.
				this.Text = myWidget.Name;
				this.ResumeLayout(false);
			}
		}

		#endregion

	}
}
