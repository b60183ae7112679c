/*
 * Reads DC current, voltage and power from the device on demand, always for index 0. Each button
 * is enabled only when the device reports support for that reading, and this is rechecked whenever
 * a device is set or the phase value changes.
 */
using System;
using System.Windows.Forms;

using MELLENEX;

namespace WELRATRA
{
    public partial class Widget_DC : Widget_EMC
    {

        public Widget_DC()
        {
            InitializeComponent();
            Name = "DC";

        }

        public override void SetDevice(EMC_DEVICE lDevice)
        {
            // The base stores the device first, since CheckSupport reads myDevice.
            base.SetDevice(lDevice);
            CheckSupport();
        }

        private void numericUpDownPhase_ValueChanged(object sender, EventArgs e)
        {
            CheckSupport();
        }

        private void CheckSupport()
        {
            if (myDevice != null)
            {
                buttonGetDCI.Enabled = myDevice.SupportsGetDCI(0);
                buttonGetDCV.Enabled = myDevice.SupportsGetDCV(0);
                buttonGetP.Enabled = myDevice.SupportsGetP(0);
            }
            else
            {
                buttonGetDCI.Enabled = false;
                buttonGetDCV.Enabled = false;
                buttonGetP.Enabled= false;
            }
        }

        private void buttonGetDCI_Click(object sender, EventArgs e)
        {
            double d;

            d = myDevice.GetDCI(0);

            // The reading is shown with default formatting in the current culture, so the decimal
            // separator follows the system settings.
            textBoxGetDCI.Text = String.Format("{0}", d);
        }

        private void buttonGetDCV_Click(object sender, EventArgs e)
        {
            double d;

            d = myDevice.GetDCV(0);

            textBoxGetDCV.Text = String.Format("{0}", d);
        }

        private void buttonGetP_Click(object sender, EventArgs e)
        {
            double d;

            d = myDevice.GetP(0);

            textBoxGetP.Text = String.Format("{0}", d);
        }
    }
}
