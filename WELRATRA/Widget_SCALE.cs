/*
 * Shows the metering chip's eight scaling factors. Each value is read from myDevice when a button
 * is clicked and written into a read-only text box in scientific notation. Each single-quantity
 * button reads only its own factor. Get All reads all eight in the order voltage, current, power,
 * energy, power factor, crest factor, frequency, phase. Nothing is cached, so every click queries
 * the device again, and no button does anything while myDevice is null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WELRATRA
{
	/// <summary>
	/// Uses the inherited myDevice field and keeps no state of its own apart from its controls.
	/// </summary>
	public class Widget_SCALE : WELRATRA.Widget_EMC
	{
		#region Widget administrative
		//-------------------------------------------------------------------------
		//  Controls
		//-------------------------------------------------------------------------
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonGetAll;
		private System.Windows.Forms.Button buttonGetPH;
		/// <summary>
		/// The text boxes are protected so subclasses can read or fill them; the designer makes
		/// each one read-only for the user.
		/// </summary>
		protected System.Windows.Forms.TextBox textBoxGetPH;
		private System.Windows.Forms.Button buttonGetCF;
		protected System.Windows.Forms.TextBox textBoxGetCF;
		private System.Windows.Forms.Button buttonGetPF;
		protected System.Windows.Forms.TextBox textBoxGetPF;
		private System.Windows.Forms.Button buttonGetLF;
		protected System.Windows.Forms.TextBox textBoxGetLF;
		private System.Windows.Forms.Button buttonGetE;
		protected System.Windows.Forms.TextBox textBoxGetE;
		private System.Windows.Forms.Button buttonGetP;
		protected System.Windows.Forms.TextBox textBoxGetP;
		private System.Windows.Forms.Button buttonGetI;
		protected System.Windows.Forms.TextBox textBoxGetI;
		private System.Windows.Forms.Button buttonGetV;
		protected System.Windows.Forms.TextBox textBoxGetV;
		//-------------------------------------------------------------------------
		//  Constructor
		//-------------------------------------------------------------------------
		public Widget_SCALE()
		{
			// Required for Windows Form Designer support
			this.InitializeComponent();
			// InitializeComponent has already set Name to "Widget_SCALE", so this line replaces
			// that value.
			this.Name = "Scale";
		}
		//-------------------------------------------------------------------------
		// Clean up any resources being used. 
		//-------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on explicit disposal; the base class
			// disposal runs in both cases.
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
		#endregion
		#region EMC implementation

		//-------------------------------------------------------------------------
		// read voltage scaling factor
		//-------------------------------------------------------------------------
		private void buttonGetV_Click(object sender, System.EventArgs e)
		{
			// With no device the box keeps its previous text, which is "0" until the first
			// successful read.
			if (myDevice == null) return;
			// The format "#.####E+0" gives one leading digit, up to four decimals and a signed
			// exponent: 1500 shows as 1.5E+3 and 0.00012345 as 1.2345E-4.
			textBoxGetV.Text = myDevice.GetVSCALE().ToString("#.####E+0");
		}

		//-------------------------------------------------------------------------
		// read current scaling factor
		//-------------------------------------------------------------------------
		private void buttonGetI_Click(object sender, System.EventArgs e)
		{
			if (myDevice == null) return;
			textBoxGetI.Text = myDevice.GetISCALE().ToString("#.####E+0");
		}

		//-------------------------------------------------------------------------
		// read power scaling factor
		//-------------------------------------------------------------------------
		private void buttonGetP_Click(object sender, System.EventArgs e)
		{
			if (myDevice == null) return;
			textBoxGetP.Text = myDevice.GetPSCALE().ToString("#.####E+0");
		}

		//-------------------------------------------------------------------------
		// read energy scaling factor
		//-------------------------------------------------------------------------
		private void buttonGetE_Click(object sender, System.EventArgs e)
		{
			if (myDevice == null) return;
			textBoxGetE.Text = myDevice.GetESCALE().ToString("#.####E+0");
		}

		//-------------------------------------------------------------------------
		// read all scaling factor s
		//-------------------------------------------------------------------------
		private void buttonGetAll_Click(object sender, System.EventArgs e)
		{
			// One null check covers all eight reads; if any read throws, the boxes after it keep
			// their old text.
			if (myDevice == null) return;
			textBoxGetV.Text = myDevice.GetVSCALE().ToString("#.####E+0");
			textBoxGetI.Text = myDevice.GetISCALE().ToString("#.####E+0");
			textBoxGetP.Text = myDevice.GetPSCALE().ToString("#.####E+0");
			textBoxGetE.Text = myDevice.GetESCALE().ToString("#.####E+0");
			textBoxGetPF.Text = myDevice.GetPFSCALE().ToString("#.####E+0");
			textBoxGetCF.Text = myDevice.GetCFSCALE().ToString("#.####E+0");
			textBoxGetLF.Text = myDevice.GetLFSCALE().ToString("#.####E+0");
			textBoxGetPH.Text = myDevice.GetPHSCALE().ToString("#.####E+0");
		}
		private void buttonGetPF_Click(object sender, System.EventArgs e)
		{
			if (myDevice == null) return;
			textBoxGetPF.Text = myDevice.GetPFSCALE().ToString("#.####E+0");
		}

		private void buttonGetCF_Click(object sender, System.EventArgs e)
		{
			if (myDevice == null) return;
			textBoxGetCF.Text = myDevice.GetCFSCALE().ToString("#.####E+0");
		}

		private void buttonGetLF_Click(object sender, System.EventArgs e)
		{
			if (myDevice == null) return;
			// LF is the factor shown under the Frequency button.
			textBoxGetLF.Text = myDevice.GetLFSCALE().ToString("#.####E+0");
		}

		private void buttonGetPH_Click(object sender, System.EventArgs e)
		{
			if (myDevice == null) return;
			textBoxGetPH.Text = myDevice.GetPHSCALE().ToString("#.####E+0");
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Designer layout: Voltage, Current, Power and Energy buttons sit on the first row,
		/// Frequency, Crest Factor, Power Factor and Phase on the second, each with its box below;
		/// every box starts at "0".
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonGetAll = new System.Windows.Forms.Button();
			this.buttonGetPH = new System.Windows.Forms.Button();
			this.textBoxGetPH = new System.Windows.Forms.TextBox();
			this.buttonGetCF = new System.Windows.Forms.Button();
			this.textBoxGetCF = new System.Windows.Forms.TextBox();
			this.buttonGetPF = new System.Windows.Forms.Button();
			this.textBoxGetPF = new System.Windows.Forms.TextBox();
			this.buttonGetLF = new System.Windows.Forms.Button();
			this.textBoxGetLF = new System.Windows.Forms.TextBox();
			this.buttonGetE = new System.Windows.Forms.Button();
			this.textBoxGetE = new System.Windows.Forms.TextBox();
			this.buttonGetP = new System.Windows.Forms.Button();
			this.textBoxGetP = new System.Windows.Forms.TextBox();
			this.buttonGetI = new System.Windows.Forms.Button();
			this.textBoxGetI = new System.Windows.Forms.TextBox();
			this.buttonGetV = new System.Windows.Forms.Button();
			this.textBoxGetV = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// buttonGetAll
			// 
			this.buttonGetAll.Location = new System.Drawing.Point(3, 226);
			this.buttonGetAll.Name = "buttonGetAll";
			this.buttonGetAll.Size = new System.Drawing.Size(450, 23);
			this.buttonGetAll.TabIndex = 145;
			this.buttonGetAll.Text = "Get All Scaling Factors";
			this.buttonGetAll.UseVisualStyleBackColor = true;
			this.buttonGetAll.Click += new System.EventHandler(this.buttonGetAll_Click);
			// 
			// buttonGetPH
			// 
			this.buttonGetPH.Location = new System.Drawing.Point(345, 108);
			this.buttonGetPH.Name = "buttonGetPH";
			this.buttonGetPH.Size = new System.Drawing.Size(108, 23);
			this.buttonGetPH.TabIndex = 144;
			this.buttonGetPH.Text = "Phase";
			this.buttonGetPH.UseVisualStyleBackColor = true;
			this.buttonGetPH.Click += new System.EventHandler(this.buttonGetPH_Click);
			// 
			// textBoxGetPH
			// 
			this.textBoxGetPH.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxGetPH.Location = new System.Drawing.Point(345, 139);
			this.textBoxGetPH.Name = "textBoxGetPH";
			this.textBoxGetPH.ReadOnly = true;
			this.textBoxGetPH.Size = new System.Drawing.Size(108, 20);
			this.textBoxGetPH.TabIndex = 143;
			this.textBoxGetPH.Text = "0";
			this.textBoxGetPH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGetCF
			// 
			this.buttonGetCF.Location = new System.Drawing.Point(117, 108);
			this.buttonGetCF.Name = "buttonGetCF";
			this.buttonGetCF.Size = new System.Drawing.Size(108, 23);
			this.buttonGetCF.TabIndex = 142;
			this.buttonGetCF.Text = "Crest Factor";
			this.buttonGetCF.UseVisualStyleBackColor = true;
			this.buttonGetCF.Click += new System.EventHandler(this.buttonGetCF_Click);
			// 
			// textBoxGetCF
			// 
			this.textBoxGetCF.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxGetCF.Location = new System.Drawing.Point(117, 139);
			this.textBoxGetCF.Name = "textBoxGetCF";
			this.textBoxGetCF.ReadOnly = true;
			this.textBoxGetCF.Size = new System.Drawing.Size(108, 20);
			this.textBoxGetCF.TabIndex = 141;
			this.textBoxGetCF.Text = "0";
			this.textBoxGetCF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGetPF
			// 
			this.buttonGetPF.Location = new System.Drawing.Point(231, 108);
			this.buttonGetPF.Name = "buttonGetPF";
			this.buttonGetPF.Size = new System.Drawing.Size(108, 23);
			this.buttonGetPF.TabIndex = 140;
			this.buttonGetPF.Text = "Power Factor";
			this.buttonGetPF.UseVisualStyleBackColor = true;
			this.buttonGetPF.Click += new System.EventHandler(this.buttonGetPF_Click);
			// 
			// textBoxGetPF
			// 
			this.textBoxGetPF.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxGetPF.Location = new System.Drawing.Point(231, 139);
			this.textBoxGetPF.Name = "textBoxGetPF";
			this.textBoxGetPF.ReadOnly = true;
			this.textBoxGetPF.Size = new System.Drawing.Size(108, 20);
			this.textBoxGetPF.TabIndex = 139;
			this.textBoxGetPF.Text = "0";
			this.textBoxGetPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGetLF
			// 
			this.buttonGetLF.Location = new System.Drawing.Point(3, 108);
			this.buttonGetLF.Name = "buttonGetLF";
			this.buttonGetLF.Size = new System.Drawing.Size(108, 23);
			this.buttonGetLF.TabIndex = 138;
			this.buttonGetLF.Text = "Frequency";
			this.buttonGetLF.UseVisualStyleBackColor = true;
			this.buttonGetLF.Click += new System.EventHandler(this.buttonGetLF_Click);
			// 
			// textBoxGetLF
			// 
			this.textBoxGetLF.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxGetLF.Location = new System.Drawing.Point(3, 139);
			this.textBoxGetLF.Name = "textBoxGetLF";
			this.textBoxGetLF.ReadOnly = true;
			this.textBoxGetLF.Size = new System.Drawing.Size(108, 20);
			this.textBoxGetLF.TabIndex = 137;
			this.textBoxGetLF.Text = "0";
			this.textBoxGetLF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGetE
			// 
			this.buttonGetE.Location = new System.Drawing.Point(345, 48);
			this.buttonGetE.Name = "buttonGetE";
			this.buttonGetE.Size = new System.Drawing.Size(108, 23);
			this.buttonGetE.TabIndex = 134;
			this.buttonGetE.Text = "Energy";
			this.buttonGetE.UseVisualStyleBackColor = true;
			this.buttonGetE.Click += new System.EventHandler(this.buttonGetE_Click);
			// 
			// textBoxGetE
			// 
			this.textBoxGetE.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxGetE.Location = new System.Drawing.Point(345, 79);
			this.textBoxGetE.Name = "textBoxGetE";
			this.textBoxGetE.ReadOnly = true;
			this.textBoxGetE.Size = new System.Drawing.Size(108, 20);
			this.textBoxGetE.TabIndex = 133;
			this.textBoxGetE.Text = "0";
			this.textBoxGetE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGetP
			// 
			this.buttonGetP.Location = new System.Drawing.Point(231, 48);
			this.buttonGetP.Name = "buttonGetP";
			this.buttonGetP.Size = new System.Drawing.Size(108, 23);
			this.buttonGetP.TabIndex = 132;
			this.buttonGetP.Text = "Power";
			this.buttonGetP.UseVisualStyleBackColor = true;
			this.buttonGetP.Click += new System.EventHandler(this.buttonGetP_Click);
			// 
			// textBoxGetP
			// 
			this.textBoxGetP.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxGetP.Location = new System.Drawing.Point(231, 79);
			this.textBoxGetP.Name = "textBoxGetP";
			this.textBoxGetP.ReadOnly = true;
			this.textBoxGetP.Size = new System.Drawing.Size(108, 20);
			this.textBoxGetP.TabIndex = 131;
			this.textBoxGetP.Text = "0";
			this.textBoxGetP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGetI
			// 
			this.buttonGetI.Location = new System.Drawing.Point(117, 48);
			this.buttonGetI.Name = "buttonGetI";
			this.buttonGetI.Size = new System.Drawing.Size(108, 23);
			this.buttonGetI.TabIndex = 130;
			this.buttonGetI.Text = "Current";
			this.buttonGetI.UseVisualStyleBackColor = true;
			this.buttonGetI.Click += new System.EventHandler(this.buttonGetI_Click);
			// 
			// textBoxGetI
			// 
			this.textBoxGetI.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxGetI.Location = new System.Drawing.Point(117, 79);
			this.textBoxGetI.Name = "textBoxGetI";
			this.textBoxGetI.ReadOnly = true;
			this.textBoxGetI.Size = new System.Drawing.Size(108, 20);
			this.textBoxGetI.TabIndex = 129;
			this.textBoxGetI.Text = "0";
			this.textBoxGetI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGetV
			// 
			this.buttonGetV.Location = new System.Drawing.Point(3, 48);
			this.buttonGetV.Name = "buttonGetV";
			this.buttonGetV.Size = new System.Drawing.Size(108, 23);
			this.buttonGetV.TabIndex = 128;
			this.buttonGetV.Text = "Voltage";
			this.buttonGetV.UseVisualStyleBackColor = true;
			this.buttonGetV.Click += new System.EventHandler(this.buttonGetV_Click);
			// 
			// textBoxGetV
			// 
			this.textBoxGetV.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxGetV.Location = new System.Drawing.Point(3, 77);
			this.textBoxGetV.Name = "textBoxGetV";
			this.textBoxGetV.ReadOnly = true;
			this.textBoxGetV.Size = new System.Drawing.Size(108, 20);
			this.textBoxGetV.TabIndex = 127;
			this.textBoxGetV.Text = "0";
			this.textBoxGetV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Widget_SCALE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonGetAll);
			this.Controls.Add(this.buttonGetPH);
			this.Controls.Add(this.textBoxGetPH);
			this.Controls.Add(this.buttonGetCF);
			this.Controls.Add(this.textBoxGetCF);
			this.Controls.Add(this.buttonGetPF);
			this.Controls.Add(this.textBoxGetPF);
			this.Controls.Add(this.buttonGetLF);
			this.Controls.Add(this.textBoxGetLF);
			this.Controls.Add(this.buttonGetE);
			this.Controls.Add(this.textBoxGetE);
			this.Controls.Add(this.buttonGetP);
			this.Controls.Add(this.textBoxGetP);
			this.Controls.Add(this.buttonGetI);
			this.Controls.Add(this.textBoxGetI);
			this.Controls.Add(this.buttonGetV);
			this.Controls.Add(this.textBoxGetV);
			this.Name = "Widget_SCALE";
			this.Size = new System.Drawing.Size(470, 279);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
