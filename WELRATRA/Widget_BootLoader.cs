/*
 * Provides a panel that sends a firmware hex file to a serial device one line at a time. SetDevice
 * enables the confirmation checkbox only for an EMC_DEVICE_COM that reports bootloader support,
 * and ticking the box enables the load button. The button opens the file and hands the reader to a
 * BackgroundWorker. DoWork counts the lines, rewinds, then sends each line with SendHexRecord
 * while reporting a percentage. A failed record cancels the run, and the completion handler shows
 * success or failure.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using WELRATRA;

namespace WELRATRA
{
    public class Widget_BootLoader : Widget_EMC
    {
        private IContainer components;
        private Button buttonLoad;
        private GroupBox groupBoxStatus;
        private Label labelStatus;
        private BackgroundWorker backgroundWorker1;
        private CheckBox checkBoxWarning;

        public Widget_BootLoader()
            : base()
        {
            InitializeComponent();

            this.Name = "Boot Loader";
        }

        /// <summary>
        /// Every device change resets the checkbox to unchecked and disables both controls, so an
        /// earlier confirmation does not carry over to a new device.
        /// </summary>
        public override void SetDevice(EMC_DEVICE lDevice)
        {
            base.SetDevice(lDevice);

            // By default disable buttonLoad
            buttonLoad.Enabled = false;
            checkBoxWarning.Enabled = false;
            checkBoxWarning.Checked = false;

            // Enable bootloader widget if the device supports it
            if ((lDevice is EMC_DEVICE_COM) && (((EMC_DEVICE_COM)lDevice).supports_bootloader == true))
            {
                checkBoxWarning.Enabled = true;
            }
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while a run is active, so a click during a download just
            // returns.
            if (backgroundWorker1.IsBusy)
            {
                return;
            }

            labelStatus.Text = "";
            this.Refresh();

            string filename = "";
            OpenFileDialog fileLoader = new OpenFileDialog();
            fileLoader.Title = "Hex File";
            fileLoader.InitialDirectory = @".\";
            fileLoader.Filter = "All files(*.*)|*.*|HexFiles(*.hex)|*.hex";
            // FilterIndex is one-based, so 2 preselects the *.hex filter.
            fileLoader.FilterIndex = 2;
            fileLoader.RestoreDirectory = true;

            if (fileLoader.ShowDialog() == DialogResult.OK)
            {
                filename = fileLoader.FileName;
                StreamReader sr = new StreamReader(filename);

                if (sr != null)
                {
                    // The worker takes over the reader and closes it in its finally block.
                    backgroundWorker1.RunWorkerAsync(sr);
                }
                else
                {
                    labelStatus.Text = "Could not open selected file";
                    this.Refresh();
                }
            }
            else
            {
                labelStatus.Text = "Did not select valid file";
                this.Refresh();
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            StreamReader sr = (StreamReader)(e.Argument);

            if (sr != null)
            {
                try
                {
                    // If this check fails, DoWork returns without setting Cancel, so the
                    // completion handler shows the finished text.
                    if (sr.BaseStream.CanRead && (myDevice != null) && (myDevice is EMC_DEVICE_COM))
                    {
                        //set time out properties
                        ((EMC_DEVICE_COM)myDevice).SetConnectionState(1);

                        //get the total number of lines and set the counter indicies
                        int count = 0;
                        int total = 0;

                        sr.BaseStream.Position = 0;
                        bool retval = false;

                        //total up the number of packets
                        while (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                            total++;
                        }
                        // The first pass only counts lines for the percentage; rewinding the base
                        // stream lets the second pass start again at the first line.
                        sr.BaseStream.Position = 0;

                        //shoot each packet and output status
                        while (!sr.EndOfStream)
                        {
                            string data = sr.ReadLine();

                            //set a high delay for the first packet and a normal delay for all subsequent packets
                            if (count == 0)
                            {
                                // count stays 0 until the first record succeeds, so only the first
                                // send gets the long wait. The statement after the send resets the
                                // limit to 1000 whether the send worked or not.
                                myDevice.response_delay_max = 60000;
                            }

                            retval = ((EMC_DEVICE_COM)(myDevice)).SendHexRecord(data);

                            myDevice.response_delay_max = 1000;
                            if (retval)
                            {
                                count++;
                            }
                            else
                            {
                                // Setting Cancel makes RunWorkerCompleted see Cancelled as true,
                                // which shows the failure text.
                                e.Cancel = true;
                                return;
                            }
                            // This is integer division: with 250 lines, after 3 records it reports
                            // 300 / 250 = 1%. total is at least 1 here, because the loop runs only
                            // when the first pass found a line.
                            backgroundWorker1.ReportProgress((100 * count) / total);
                        }
                    }
                }
                catch
                {
                    // An exception can come while the first record's long limit is still in force,
                    // so the limit is restored before cancelling.
                    myDevice.response_delay_max = 1000;
                    e.Cancel = true;
                }
                finally
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// BackgroundWorker raises this event on the thread that started the run, so the label is
        /// updated directly.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            labelStatus.Text = String.Format("Bootloader {0}% Done", e.ProgressPercentage);
            this.Refresh();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                labelStatus.Text = String.Format("Bootloader Failed to Finish Downloading Firmware Image");
                this.Refresh();
            }
            else
            {
                labelStatus.Text = String.Format("Bootloader Finished Downloading Firmware Image");
                this.Refresh();
            }
        }

        private void checkBoxWarning_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxWarning.Checked)
            {
                buttonLoad.Enabled = true;
            }
            else
            {
                buttonLoad.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler. WorkerReportsProgress must stay true,
        /// or the ReportProgress call in DoWork throws.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonLoad = new Button();
            this.groupBoxStatus = new GroupBox();
            this.labelStatus = new Label();
            this.backgroundWorker1 = new BackgroundWorker();
            this.checkBoxWarning = new CheckBox();
            this.groupBoxStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new Point(4, 3);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new Size(144, 23);
            this.buttonLoad.TabIndex = 2;
            this.buttonLoad.Text = "Load New Hex File";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new EventHandler(this.buttonLoad_Click);
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.labelStatus);
            this.groupBoxStatus.Location = new Point(4, 32);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new Size(623, 42);
            this.groupBoxStatus.TabIndex = 3;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Status";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new Point(7, 20);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(0, 13);
            this.labelStatus.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // checkBoxWarning
            // 
            this.checkBoxWarning.AutoSize = true;
            this.checkBoxWarning.Location = new Point(155, 8);
            this.checkBoxWarning.Name = "checkBoxWarning";
            this.checkBoxWarning.Size = new Size(295, 17);
            this.checkBoxWarning.TabIndex = 4;
            this.checkBoxWarning.Text = "I am in boot loader mode and ready to load a new hex file";
            this.checkBoxWarning.UseVisualStyleBackColor = true;
            this.checkBoxWarning.CheckedChanged += new EventHandler(this.checkBoxWarning_CheckedChanged);
            // 
            // Widget_BootLoader
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxWarning);
            this.Controls.Add(this.groupBoxStatus);
            this.Controls.Add(this.buttonLoad);
            this.Name = "Widget_BootLoader";
            this.Size = new Size(630, 82);
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
