/*
 * Shows an error record read from a device: its time, its text and, when present, the exception's
 * source, message and stack trace. The default constructor uses a new EMC_DEVICE, and Update
 * rereads the same device through SetDevice.
 */
using System;
using System.Windows.Forms;

namespace WELRATRA
{
    public partial class Widget_Error : UserControl
    {
        private EMC_DEVICE myDevice;

        public Widget_Error()
        {
            InitializeComponent();

            SetDevice(new EMC_DEVICE());
        }

        public Widget_Error(EMC_DEVICE lDevice)
        {
            InitializeComponent();

            SetDevice(lDevice);
        }

        public void SetDevice(EMC_DEVICE lDevice)
        {
            myDevice = lDevice;
            dateTimePicker1.Value = myDevice.GetErrorTime();
            textBoxErrorText.Text = myDevice.GetErrorText();
            Exception e;
            e = myDevice.GetErrorExc();
            // With no exception, textBoxErrorExc is left empty.
            textBoxErrorExc.Text = "";
            if(e != null)
            {
                textBoxErrorExc.Text += "SOURCE: " + e.Source.ToString()+"\r\n";
                textBoxErrorExc.Text += "MESSAGE: " + e.Message + "\r\n";
                textBoxErrorExc.Text += "STACK: " + e.StackTrace + "\r\n";
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            SetDevice(myDevice);
        }
    }
}
