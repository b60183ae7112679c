/*
 * Polls a serial device every 200 ms, shows whatever text has arrived, and can copy that text to a
 * log file. The timer starts in the constructor and runs for the life of the panel. Each tick
 * appends new data to the display, and the display's TextChanged handler trims it. Logging takes
 * two steps in order: first open a file, which enables the Start/Stop button, then start logging.
 * Closing the file turns logging off again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using MELLENEX;
using WELRATRA;
namespace WELRATRA
{
	public class Widget_SerialPortMonitor : WELRATRA.Widget_EMC
	{
		//-------------------------------------------------------------------------
		//  Private Data
		//-------------------------------------------------------------------------
		bool logging;
		/// <summary>
		/// Null whenever no log file is open; the Start/Stop button is enabled only while this is
		/// non-null.
		/// </summary>
		System.IO.StreamWriter myStream;
		//-------------------------------------------------------------------------
		//  Controls
		//-------------------------------------------------------------------------
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonLogPause;
		private System.Windows.Forms.Button buttonLogFile;
		private System.Windows.Forms.TextBox textBoxLogData;
		private System.Windows.Forms.Timer timer1;
		//-------------------------------------------------------------------------
		//  Constructor
		//-------------------------------------------------------------------------
		public Widget_SerialPortMonitor()
		{
			// Required for Windows Form Designer support
			this.InitializeComponent();
			this.Name = "Monitor";
			myStream = null;
			logging = false;
			// Ticks begin at once; a tick with no device simply returns.
			timer1.Start();
		}

		//-------------------------------------------------------------------------
		//  Open a log file
		//-------------------------------------------------------------------------
		private void buttonLogFile_Click(object sender, System.EventArgs e)
		{
			// if no file is open
			if (myStream == null)
			{
				// get a file to open
				WELREVEX_UTIL u = new WELREVEX_UTIL();
				myStream = u.OpenOutputFile();
				// A null result leaves the panel in its closed state.
				if (myStream == null) return;
				// and toggle the button name
				buttonLogFile.Text = "Close Log File";
				// Opening a file never starts logging by itself; the user must press Start
				// Logging.
				logging = false;
				buttonLogPause.Text = "Start Logging";
				buttonLogPause.Enabled = true;
			}

			// if there is a file open
			else
			{
				// close out the file
				myStream.Close();
				myStream.Dispose();
				myStream = null;
				// and toggle the button name
				buttonLogFile.Text = "Open Log File";
				// Closing also clears logging, so a file opened later starts paused.
				logging = false;
				buttonLogPause.Text = "Start Logging";
				buttonLogPause.Enabled = false;
			}
		}

		//-------------------------------------------------------------------------
		//  Start/Stop Logging
		//-------------------------------------------------------------------------
		private void buttonLogPause_Click(object sender, System.EventArgs e)
		{
			// Ignored when no file is open, so logging is never true without a stream.
			if (myStream == null) return;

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
		//-------------------------------------------------------------------------
		// Timer ticks every 200ms
		//-------------------------------------------------------------------------
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (myDevice == null) return;
			// Only EMC_DEVICE_COM devices are polled; any other device type is skipped.
			if (myDevice is EMC_DEVICE_COM)
			{
				string newData = ((EMC_DEVICE_COM)myDevice).ReadExistingMonitor();
				// Data is always displayed, but it goes to the file only while a stream is open
				// and logging is on.
				textBoxLogData.Text += newData;
				if (myStream == null || !logging) return;
				try
				{
					// Write errors are swallowed, so one failure does not stop the display on
					// later ticks.
					myStream.Write(newData);
				}
				catch {}
			}
		}
		private void textBoxLogData_TextChanged(object sender, System.EventArgs e)
		{
			// textBoxLogData cannot exceed some arbitrary number of chars
			if (textBoxLogData.TextLength > 1024)
			{
				// Drops the oldest 512 characters. Setting Text raises TextChanged again, so 3000
				// characters trim to 2488, then 1976, then 1464, and finally 952.
				textBoxLogData.Text = textBoxLogData.Text.Substring(512);
			}
		}
		//-------------------------------------------------------------------------
		// Clean up any resources being used. 
		//-------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			if (disposing && (myStream != null)) { myStream.Close(); myStream = null; logging = false; }
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonLogPause = new System.Windows.Forms.Button();
			this.buttonLogFile = new System.Windows.Forms.Button();
			this.textBoxLogData = new System.Windows.Forms.TextBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// buttonLogPause
			// 
			this.buttonLogPause.Enabled = false;
			this.buttonLogPause.Location = new System.Drawing.Point(151, 3);
			this.buttonLogPause.Name = "buttonLogPause";
			this.buttonLogPause.Size = new System.Drawing.Size(144, 23);
			this.buttonLogPause.TabIndex = 47;
			this.buttonLogPause.Text = "Start Logging";
			this.buttonLogPause.UseVisualStyleBackColor = true;
			this.buttonLogPause.Click += new System.EventHandler(this.buttonLogPause_Click);
			// 
			// buttonLogFile
			// 
			this.buttonLogFile.Location = new System.Drawing.Point(3, 3);
			this.buttonLogFile.Name = "buttonLogFile";
			this.buttonLogFile.Size = new System.Drawing.Size(144, 23);
			this.buttonLogFile.TabIndex = 46;
			this.buttonLogFile.Text = "Open Log File";
			this.buttonLogFile.UseVisualStyleBackColor = true;
			this.buttonLogFile.Click += new System.EventHandler(this.buttonLogFile_Click);
			// 
			// textBoxLogData
			// 
			this.textBoxLogData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxLogData.Location = new System.Drawing.Point(9, 32);
			this.textBoxLogData.Multiline = true;
			this.textBoxLogData.Name = "textBoxLogData";
			this.textBoxLogData.ReadOnly = true;
			this.textBoxLogData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxLogData.Size = new System.Drawing.Size(709, 272);
			this.textBoxLogData.TabIndex = 45;
			this.textBoxLogData.WordWrap = false;
			this.textBoxLogData.TextChanged += new System.EventHandler(this.textBoxLogData_TextChanged);
			// 
			// timer1
			// 
			this.timer1.Interval = 200;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Widget_SerialPortMonitor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonLogPause);
			this.Controls.Add(this.buttonLogFile);
			this.Controls.Add(this.textBoxLogData);
			this.Name = "Widget_SerialPortMonitor";
			this.Size = new System.Drawing.Size(721, 310);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
