/*
 * Small window for a temperature chamber: the menu connects or disconnects the device, the set
 * button sends the upper spinner's setpoint and shows the value SetT returns in the lower
 * read-only spinner, and the get button fills that same spinner from GetT.
 */
using System;
using System.Windows.Forms;

namespace NORSAVO
{
    public partial class WATLOW_DEVICE_FORM : Form
    {
        private WATLOW_DEVICE myDevice;

        public WATLOW_DEVICE_FORM()
        {
            myDevice = new WATLOW_DEVICE();
            InitializeComponent();
        }
        
        /// <summary>
        /// Uses a device built elsewhere, so its connection state is shared; if it is null every
        /// handler does nothing.
        /// </summary>
        public WATLOW_DEVICE_FORM(WATLOW_DEVICE lDevice)
        {
            myDevice = lDevice; 
            InitializeComponent();
        
        }

        protected void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDevice != null && !myDevice.IsOpen)
            {
                myDevice.Connect();
            }
        }

        protected void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDevice != null && myDevice.IsOpen)
            {
                myDevice.Disconnect();
            }
        }

        private void buttonTemperature_Click(object sender, EventArgs e)
        {
            if (myDevice != null)
            {
                numericUpDownGetTemperature.Value = (decimal)myDevice.SetT((double)numericUpDownTemperature.Value);
            }
        }

        private void buttonGetTemperature_Click(object sender, EventArgs e)
        {
            if (myDevice != null)
            {
                // A reading outside the spinner's -100 to 250 range makes this assignment throw.
                numericUpDownGetTemperature.Value = (decimal)myDevice.GetT();
            }
        }
    }
}
