/*
 * Chooses which device on the serial bus myDevice talks to, either by a typed hex address or by
 * scanning. Every edit of the address box updates myDevice.device_address. Set Target and Scan
 * both go through SelectTarget, which asks the device to select the address, reports PASS or FAIL,
 * and rewrites the address box with the address it tried. Scan first deselects any current target.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using MELLENEX;
using WELRATRA;

namespace WELRATRA
{
	public class Widget_SSI : WELRATRA.Widget_EMC
	{
		//-------------------------------------------------------------------------
		//  Controls
		//-------------------------------------------------------------------------
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Its text is read as hex; the label beside it supplies the 0x prefix.
		/// </summary>
		private System.Windows.Forms.TextBox hextBoxSetDeviceAddress;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonReleaseTarget;
		private System.Windows.Forms.Button buttonSetTarget;
		private System.Windows.Forms.TextBox textBoxResponse;
		private System.Windows.Forms.Button buttonScan;
		//-------------------------------------------------------------------------
		//  Constructor
		//-------------------------------------------------------------------------
		public Widget_SSI()
		{
			// Required for Windows Form Designer support
			this.InitializeComponent();
			this.Name = "SSI";
		}

		//-------------------------------------------------------------------------
		//  set Target
		//-------------------------------------------------------------------------
		private void buttonSetTarget_Click(object sender, System.EventArgs e)
		{
			// clear response
			textBoxResponse.Text = "";
			// Refresh repaints now, so the cleared box appears before the bus call runs on the UI
			// thread.
			textBoxResponse.Refresh();
			// convert to hex
			byte data = 0;
			try
			{
				// Accepts hex 00 to FF: "1F" gives 31, while "100" overflows a byte and lands in
				// the catch.
				data = System.Convert.ToByte(hextBoxSetDeviceAddress.Text,16);
				if (myDevice != null)
				{
					myDevice.device_address = (byte)data;
				}
			}
			catch
			{
				// set response
				textBoxResponse.Text = "Input Data Format Error";
				// return
				return;
			}
			// write it
			SelectTarget((byte)data);
		}

		//-------------------------------------------------------------------------
		//  set Target
		//-------------------------------------------------------------------------
		private bool SelectTarget(byte data)
		{
			// Expects myDevice to be an EMC_DEVICE_SSI; if the device is null or another type, the
			// cast throws and the catch returns false without touching the response box.
			try
			{
				// write it
				if (((EMC_DEVICE_SSI)myDevice).SetTarget((byte)data))
				{
					// set response
					textBoxResponse.Text = string.Format("PASS: Device 0x{0:X2} selected", data);
					// update text boxes
					hextBoxSetDeviceAddress.Text = string.Format("{0:X2}",data);
					// refresh text boxes
					textBoxResponse.Refresh();
					// The address box was just rewritten as two hex digits (5 becomes "05"), which
					// raises its TextChanged handler and stores the address in device_address
					// again.
					hextBoxSetDeviceAddress.Refresh();
					return true;
				}
				else 
				{
					// set response
					textBoxResponse.Text = string.Format("FAIL: Device 0x{0:X2} not found", data);
					// update text boxes
					hextBoxSetDeviceAddress.Text = string.Format("{0:X2}",data);
					// refresh text boxes
					textBoxResponse.Refresh();
					hextBoxSetDeviceAddress.Refresh();
					// Returning false lets the scan loop try the next address.
					return false;
				}
			}
			catch 
			{
				// return
				return false;
			}
		}
		//-------------------------------------------------------------------------
		//  release Target
		//-------------------------------------------------------------------------
		private void buttonReleaseTarget_Click(object sender, System.EventArgs e)
		{
			// clear response
			textBoxResponse.Text = "";
			// Requires myDevice to be an EMC_DEVICE_SSI; any other device reports FAIL.
			textBoxResponse.Refresh();
			// do it
			if (myDevice is EMC_DEVICE_SSI && ((EMC_DEVICE_SSI)myDevice).DisconnectTarget())
			{
				// set response
				textBoxResponse.Text = string.Format("PASS: Device De-Selected");
			}
			else
			{
				// set response
				textBoxResponse.Text = string.Format("FAIL");
			}
		}
		//-------------------------------------------------------------------------
		//  Slave Device Address
		//-------------------------------------------------------------------------
		private void hextBoxSetDeviceAddress_TextChanged(object sender, System.EventArgs e)
		{
			// convert to hex
			ushort data = 0;
			try
			{
				// Parsed as 16 bits, so values up to FFFF pass here, while Set Target accepts only
				// one byte; text that is not hex, such as "G1", shows the format error.
				data = System.Convert.ToUInt16(hextBoxSetDeviceAddress.Text,16);
				if (myDevice != null)
				{
					myDevice.device_address = data;
				}
			}
			catch
			{
				// set response
				textBoxResponse.Text = "Input Data Format Error";
				// return
				return;
			}
		}

		//-------------------------------------------------------------------------
		// scan for target
		//-------------------------------------------------------------------------
		private void buttonScan_Click(object sender, System.EventArgs e)
		{
			// clear response
			textBoxResponse.Text = "";
			textBoxResponse.Refresh();
			// deselect anything way out there
			if (myDevice is EMC_DEVICE_SSI) ((EMC_DEVICE_SSI)myDevice).DisconnectTarget();

			// cycle through the first 4 logical device addresses until
			// we get a response..
			byte i = 1;
			// Tries addresses 1 to 4 in order and stops at the first that answers: if 1 and 2 fail
			// and 3 answers, device 3 stays selected.
			while(!SelectTarget(i))
			{
				i++;
				if (i > 4)
				{
					// Reached when i becomes 5. This message replaces the last FAIL text, and the
					// address box is left showing "04".
					textBoxResponse.Text = "No Device Selected";
					return;
				}
			}
		}
		//-------------------------------------------------------------------------
		// Clean up any resources being used. 
		//-------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// The default "01" is set before TextChanged is attached, so it does not reach
		/// device_address during construction.
		/// </summary>
		private void InitializeComponent()
		{
			this.hextBoxSetDeviceAddress = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonReleaseTarget = new System.Windows.Forms.Button();
			this.buttonSetTarget = new System.Windows.Forms.Button();
			this.textBoxResponse = new System.Windows.Forms.TextBox();
			this.buttonScan = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// hextBoxSetDeviceAddress
			// 
			this.hextBoxSetDeviceAddress.Location = new System.Drawing.Point(184, 57);
			this.hextBoxSetDeviceAddress.Name = "hextBoxSetDeviceAddress";
			this.hextBoxSetDeviceAddress.Size = new System.Drawing.Size(26, 20);
			this.hextBoxSetDeviceAddress.TabIndex = 1003;
			this.hextBoxSetDeviceAddress.Text = "01";
			this.hextBoxSetDeviceAddress.TextChanged += new System.EventHandler(this.hextBoxSetDeviceAddress_TextChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(76, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(111, 13);
			this.label2.TabIndex = 54;
			this.label2.Text = "Device Adddress = 0x";
			// 
			// buttonReleaseTarget
			// 
			this.buttonReleaseTarget.Location = new System.Drawing.Point(151, 3);
			this.buttonReleaseTarget.Name = "buttonReleaseTarget";
			this.buttonReleaseTarget.Size = new System.Drawing.Size(144, 23);
			this.buttonReleaseTarget.TabIndex = 1001;
			this.buttonReleaseTarget.Text = "Release Target";
			this.buttonReleaseTarget.UseVisualStyleBackColor = true;
			this.buttonReleaseTarget.Click += new System.EventHandler(this.buttonReleaseTarget_Click);
			// 
			// buttonSetTarget
			// 
			this.buttonSetTarget.Location = new System.Drawing.Point(3, 3);
			this.buttonSetTarget.Name = "buttonSetTarget";
			this.buttonSetTarget.Size = new System.Drawing.Size(144, 23);
			this.buttonSetTarget.TabIndex = 1000;
			this.buttonSetTarget.Text = "Set Target";
			this.buttonSetTarget.UseVisualStyleBackColor = true;
			this.buttonSetTarget.Click += new System.EventHandler(this.buttonSetTarget_Click);
			// 
			// textBoxResponse
			// 
			this.textBoxResponse.Enabled = false;
			this.textBoxResponse.Location = new System.Drawing.Point(3, 83);
			this.textBoxResponse.Name = "textBoxResponse";
			this.textBoxResponse.Size = new System.Drawing.Size(292, 20);
			this.textBoxResponse.TabIndex = 57;
			this.textBoxResponse.TabStop = false;
			// 
			// buttonScan
			// 
			this.buttonScan.Location = new System.Drawing.Point(3, 29);
			this.buttonScan.Name = "buttonScan";
			this.buttonScan.Size = new System.Drawing.Size(292, 23);
			this.buttonScan.TabIndex = 1002;
			this.buttonScan.Text = "Scan For Target";
			this.buttonScan.UseVisualStyleBackColor = true;
			this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
			// 
			// Widget_SSI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonScan);
			this.Controls.Add(this.textBoxResponse);
			this.Controls.Add(this.hextBoxSetDeviceAddress);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonReleaseTarget);
			this.Controls.Add(this.buttonSetTarget);
			this.Name = "Widget_SSI";
			this.Size = new System.Drawing.Size(302, 112);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
