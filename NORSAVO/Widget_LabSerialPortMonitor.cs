/*
 * Polls the attached device for monitor text on a 200 ms timer started in the constructor, and
 * appends that text to a read-only text box kept near 1024 characters. While a log file is open,
 * the same text is also written to it. The file button opens and closes the StreamWriter. The
 * second button is enabled only while a file is open, and it flips the logging flag and its own
 * caption.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NORSAVO
{
    public partial class Widget_LabSerialPortMonitor : Widget_LAB
    {
        private bool logging = false;
        private StreamWriter myStream = null;

        public Widget_LabSerialPortMonitor()
        {
            InitializeComponent();

            this.Name = "Monitor";

            myStream = null;

            logging = false;
            timer1.Start();
        }

        private void buttonLogFile_Click(object sender, EventArgs e)
        {
            // One button toggles. With no file open it asks OpenOutputFile for a writer, and a
            // null result leaves every control unchanged.
            if (myStream == null)
            {
                MELLENEX.WELREVEX_UTIL mU = new MELLENEX.WELREVEX_UTIL();

                myStream = mU.OpenOutputFile();
                if (myStream != null)
                {
                    buttonLogFile.Text = "Close Log File";

                    logging = false;
                    buttonLogPause.Text = "Start Logging";
                    buttonLogPause.Enabled = true;
                }
            }
            else if (myStream != null)
            {
                // Closing nulls the writer, so the next tick stops writing and the next click
                // opens a fresh file.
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
            if (myStream == null)
                return;

            if (logging)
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

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Only LAB_DEVICE_COM devices provide ReadExistingMonitor, so any other device, or
            // none, makes the tick do nothing.
            if ((myDevice == null) || !(myDevice is LAB_DEVICE_COM))
                return;

            string x = ((LAB_DEVICE_COM)myDevice).ReadExistingMonitor();

            textBoxLogData.Text += x;
            if ((myStream != null) && logging)
            {
                // A failed write is swallowed, so the timer keeps running and the display keeps
                // updating.
                try
                {
                    myStream.Write(x);
                }
                catch
                {
                }
            }
        }

        private void textBoxLogData_TextChanged(object sender, EventArgs e)
        {
            // Drops the oldest 512 characters: at 1025 characters, 513 remain. Setting Text fires
            // this handler again, but 513 is under the limit, so it stops there.
            if (textBoxLogData.TextLength > 1024)
            {
                textBoxLogData.Text = textBoxLogData.Text.Substring(512);
            }
        }
    }
}
