/*
 * A user control whose Enable, Disable and four numbered buttons each forward to a public method.
 * That method passes the call on to the inherited myDevice only when it is an EMC_DEVICE_CLI. The
 * constructor leaves myDevice null, so every button does nothing while it is null or of another
 * type. Each numbered button sends its own channel number 0–3 together with the value of the
 * numeric box beside it.
 */
using System;
using System.Windows.Forms;

namespace WELRATRA
{
    /// <summary>
    /// The GUI widget for the RTM 0-3
    /// </summary>
    public partial class Widget_RTM : Widget_EMC
    {
        /// <summary>
        /// constructor 
        /// </summary>
        public Widget_RTM()
        {
            InitializeComponent();

            // This runs after InitializeComponent, which sets Name to "Widget_RTM"; swapping the
            // two calls would leave that name in place.
            this.Name = "RTM";

            // set the device pointer
            myDevice = null;
        }

        /// <summary>
        /// enable RTM functions
        /// </summary>
        public void EnableRTM()
        {
            // The `is` test is false for null as well as for other device types, so the call is
            // skipped without error.
            if (myDevice is EMC_DEVICE_CLI)
            {
                ((EMC_DEVICE_CLI)myDevice).EnableRTM();
            }
        }

        /// <summary>
        /// disable RTM functions
        /// </summary>
        public void DisableRTM()
        {
            if (myDevice is EMC_DEVICE_CLI)
            {
                ((EMC_DEVICE_CLI)myDevice).DisableRTM();
            }
        }

        /// <summary>
        /// select which RTM and which Address
        /// </summary>
        /// <param name="RTM">0-3</param>
        /// <param name="address">0-4095</param>
        public void SelectRTM(int RTM, int address)
        {
            if (myDevice is EMC_DEVICE_CLI)
            {
                ((EMC_DEVICE_CLI)myDevice).SelectRTM(RTM, address);
            }
        }

        private void buttonEnableRTM_Click(object sender, EventArgs e)
        {
            EnableRTM();
        }

        private void buttonDisableRTM_Click(object sender, EventArgs e)
        {
            DisableRTM();
        }

        private void buttonRTM0_Click(object sender, EventArgs e)
        {
            // Value is a decimal; the designer limits it to 0–4095 with no decimal places, so a
            // box showing 100 gives SelectRTM(0, 100).
            SelectRTM(0, (int)numericUpDownRTM0.Value);
        }

        private void buttonRTM1_Click(object sender, EventArgs e)
        {
            SelectRTM(1, (int)numericUpDownRTM1.Value);
        }

        private void buttonRTM2_Click(object sender, EventArgs e)
        {
            SelectRTM(2, (int)numericUpDownRTM2.Value);
        }

        private void buttonRTM3_Click(object sender, EventArgs e)
        {
            SelectRTM(3, (int)numericUpDownRTM3.Value);
        }

        private void Widget_RTM_Load(object sender, EventArgs e)
        {

        }
    }
}
