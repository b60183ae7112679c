/*
 * Sends either a fixed info command or the user's typed text to the device, each with the device's
 * line ending appended, and shows the reply or Error in one box.
 */
using System;
using System.Windows.Forms;

namespace WELRATRA
{
    public partial class Widget_CLI : Widget_EMC
    {
        public Widget_CLI()
        {
            InitializeComponent();

            Name = "CLI";

        }

        private void buttonInfo_Click(object sender, EventArgs e)
        {
            if (myDevice != null)
            {
                String s;

                try
                {
                    textBoxInfo.Text = "";
                    // Refresh repaints the cleared box before the blocking call, so a stale reply
                    // is not left showing while waiting.
                    textBoxInfo.Refresh();
                    s = myDevice.SendCommandGetResponse("I" + myDevice .myEOL);
                    textBoxInfo.Text = s;
                }
                catch
                {
                    textBoxInfo.Text ="Error";
                }

            }
        }

        private void buttonSendCommand_Click(object sender, EventArgs e)
        {
            if (myDevice != null)
            {
                String s;

                try
                {
                    textBoxInfo.Text = "";
                    textBoxInfo.Refresh();
                    s = myDevice.SendCommandGetResponse(textBoxCommand.Text + myDevice.myEOL);
                    textBoxInfo.Text = s;
                }
                catch
                {
                    // Any exception from the exchange is shown only as Error, and its details are
                    // dropped.
                    textBoxInfo.Text ="Error";
                }

            }
        }
    }
}
