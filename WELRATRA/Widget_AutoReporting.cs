/*
 * Displays the device's auto-report lines and optionally logs them to a file. A 200 ms timer
 * drains all waiting lines into a text box, each with a local timestamp, while the on and off
 * buttons change the device's connection state. Writing to the file needs both an open myStream
 * and logging set by the pause button.
 */
using System;
using System.Windows.Forms;

using MELLENEX;

namespace WELRATRA
{
    public partial class Widget_AutoReporting : Widget_EMC
    {
        /// <summary>
        /// Open log file, or null when none; it is opened and closed only by buttonLogFile_Click.
        /// </summary>
        System.IO.StreamWriter myStream;
        /// <summary>
        /// False after every open or close, so the user must start logging explicitly.
        /// </summary>
        bool logging;
        /// <summary>
        /// The boxes of ShowDecoded; null until a decoded report arrives.
        /// </summary>
        TextBox[] decodedBoxes;

        public Widget_AutoReporting()
        {
            InitializeComponent();

            myStream = null;
            logging = false;

            timer1.Start();

            Name = "Auto-Reporting";
        }

        public override void SetDevice(EMC_DEVICE lDevice)
        {
            // The base keeps the device; visibility then follows supports_auto_reporting, and a
            // null device leaves the panel's visibility unchanged.
            base.SetDevice(lDevice);

            // Can't stop auto reporting if no autoreporting...
            if (lDevice is EMC_DEVICE_COM)
            {
                if (((EMC_DEVICE_COM)lDevice).supports_auto_reporting == true)
                {
                    Show();
                }
                else
                {
                    Hide();
                }
            }
        }

        private void buttonAutoReportingOff_Click(object sender, EventArgs e)
        {
            if (myDevice != null)
            {
                textBoxResponse.Text = "";

                // Success means the device returns the requested state; any other return shows
                // Failed.
                if (((EMC_DEVICE_COM)myDevice).SetConnectionState(2) == 2)
                {
                    textBoxResponse.Text="OK";
                }
                else
                {
                    textBoxResponse.Text="Failed";
                }
            }
        }

        private void buttonAutoReportingOn_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";

            if ( myDevice != null)
            {
                if (((EMC_DEVICE_COM)myDevice).SetConnectionState(3) == 3)
                 {
                    textBoxResponse.Text="OK";
                }
                else
                {
                    textBoxResponse.Text="Failed";
                }
                textBoxAutoData.Text = "";
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            string s;

            // The loop runs until ReadExistingLineAuto returns an empty string, so every line
            // buffered since the last tick is shown in one tick; this form timer runs on the UI
            // thread, so it never overlaps the button handlers.
            if (myDevice != null)
            {
                // Mono never raises DataReceived, so the port is read here.
                ((EMC_DEVICE_COM)myDevice).CheckConnectionForData();
                // If there's any data in the buffer, show it.
                while (( s = ReadLineAuto()) != "" )
                {
                    textBoxAutoData.Text += String.Format("{0},{1}", DateTime.Now, s);

                    if (myStream != null && logging == true)
                    {
                        myStream.Write(String.Format("{0},{1}", DateTime.Now, s));
                    }
                }
            }
        }


        /// <summary>
        /// The next auto-report line, or "" when none is waiting. The widgets of devices that
        /// decode their reports override it to show the decoded values as well.
        /// </summary>
        protected virtual string ReadLineAuto()
        {
            return ((EMC_DEVICE_COM)myDevice).ReadExistingLineAuto();
        }

        /// <summary>
        /// Shows the values decoded from the last report in a row of read-only boxes above the
        /// stream, made on the first call.
        /// </summary>
        protected void ShowDecoded(string[] names, params double[] values)
        {
            if (decodedBoxes == null)
            {
                decodedBoxes = new TextBox[names.Length];
                FlowLayoutPanel row = new FlowLayoutPanel();
                row.Location = new System.Drawing.Point(9, 62);
                row.Size = new System.Drawing.Size(707, 50);
                for (int i = 0; i < names.Length; i++)
                {
                    Label label = new Label();
                    label.Text = names[i];
                    label.AutoSize = true;
                    decodedBoxes[i] = new TextBox();
                    decodedBoxes[i].Name = "textBox" + names[i];
                    decodedBoxes[i].ReadOnly = true;
                    decodedBoxes[i].Width = 80;
                    row.Controls.Add(label);
                    row.Controls.Add(decodedBoxes[i]);
                }
                textBoxAutoData.Top += 56;
                textBoxAutoData.Height -= 56;
                Controls.Add(row);
            }
            for (int i = 0; i < values.Length; i++)
            {
                decodedBoxes[i].Text = String.Format("{0}", values[i]);
            }
        }

        private void buttonLogFile_Click(object sender, EventArgs e)
        {
            if (myStream == null)
            {
                WELREVEX_UTIL myUtil = new WELREVEX_UTIL();
                myStream = myUtil.OpenOutputFile();
                if (myStream != null)
                {
                    buttonLogFile.Text = "Close Log File";
                    // A fresh file starts paused, and the pause button is usable only while a file
                    // is open.
                    logging = false;
                    buttonLogPause.Text = "Start Logging";
                    buttonLogPause.Enabled = true;
                }
            }
            else
            {
                myStream.Close();
                myStream.Dispose();
                myStream = null;
                buttonLogFile.Text = "Open Log File";
                logging = false;
                buttonLogPause.Text = "Start Logging";
                buttonLogPause.Enabled = false;
            }
        }

        private void buttonLogPause_Click(object sender, EventArgs e)
        {
            if (myStream != null)
            {
                if (logging == true)
                {
                    logging = false;
                    buttonLogPause.Text = "Start Logging";
                }
                else
                {
                    logging = true;
                    buttonLogPause.Text = "Stop Logging";
                }
            }
        }

        private void textBoxAutoData_TextChanged(object sender, EventArgs e)
        {
            // Once the text passes 1024 characters the oldest 512 are dropped, e.g. 1030
            // characters keep the last 518; setting Text raises this event again, which trims
            // further only if the rest is still over 1024.
            if ( textBoxAutoData.TextLength > 1024)
            {
                textBoxAutoData.Text = textBoxAutoData.Text.Substring(512);
            }

        }
    }
}
