/*
 * Shows a modal dialog that fills in or edits a DeviceConnection's link type, serial port, baud
 * rate and address. Connect fills each combo box from the connection: a setting it already has is
 * shown alone and locked, while an empty one lists every choice, and serial ports are probed by
 * opening them. Selection handlers write each change straight into the connection, and the Connect
 * button writes all four values once more before closing. The connection must be populated before
 * any handler runs, since every handler reads from it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace MELLENEX
{
    public class DeviceConnectionWindow : Form
    {
        /// <summary>
        /// Shared with the caller: the dialog edits this object in place and every event handler
        /// dereferences it.
        /// </summary>
        public DeviceConnection myConnection;
        /// <summary>
        /// These mirror the current choices so the Connect button can write them even for locked
        /// fields whose handlers never fired.
        /// </summary>
        private string selectedPortType;
        private int selectedBaud;
        private string selectedPort;
        private NumericUpDown numericUpDownAddress;
        protected IContainer components;
        protected Label labelType;
        protected ComboBox comboBoxType;
        protected Button buttonConnect;
        protected Label label2;
        protected Label label1;
        protected ComboBox comboBoxBaud;
        protected ComboBox comboBoxPort;
        protected Label labelAddr;

        public DeviceConnectionWindow()
        {
            this.InitializeComponent();
            this.myConnection = (DeviceConnection)null;
            this.selectedPortType = "";
            this.selectedPort = "";
            this.selectedBaud = 0;
            this.InitializeCommon();
        }

        /// <summary>
        /// Empty hook run as the constructor's last step, after the fields are reset, so a subclass
        /// can adjust the form.
        /// </summary>
        public virtual void InitializeCommon()
        {
        }

        /// <summary>
        /// Blocks until the dialog closes and always returns true, whatever the user did.
        /// </summary>
        public bool Connect()
        {
            this.RefreshComboBox();
            this.ShowDialog();
            return true;
        }

        public bool Connect(DeviceConnection lport)
        {
            this.myConnection = lport;
            return this.Connect();
        }

        /// <summary>
        /// A null argument is replaced by a new connection and handed back through ref, so the
        /// caller receives the object the dialog configured.
        /// </summary>
        public bool Connect(ref DeviceConnection lport)
        {
            if (lport == null)
                lport = new DeviceConnection();
            return this.Connect(lport);
        }

        /// <summary>
        /// A setting counts as unset when the connection reports an empty string or zero. Setting
        /// SelectedIndex here raises the SelectedIndexChanged handlers, which write the default
        /// choice into the connection.
        /// </summary>
        private void RefreshComboBox()
        {
            if (this.myConnection == null)
                this.myConnection = new DeviceConnection();
            if (this.myConnection.GetPortType() == "")
            {
                this.comboBoxType.Items.Clear();
                foreach (string typeName in this.myConnection.allTypeStr)
                    this.comboBoxType.Items.Add((object)typeName);
                this.comboBoxType.SelectedIndex = 0;
                this.selectedPortType = this.myConnection.allTypeStr[this.comboBoxType.SelectedIndex];
            }
            else
            {
                this.comboBoxType.Items.Clear();
                this.comboBoxType.Items.Add((object)this.myConnection.GetPortType());
                this.comboBoxType.Enabled = false;
                this.comboBoxType.SelectedIndex = 0;
                this.selectedPortType = this.myConnection.GetPortType();
            }
            SerialPort serialPort = new SerialPort();
            if (this.myConnection.GetPortName() == "")
            {
                this.comboBoxPort.Items.Clear();
                // The port list is kept on the connection because the port handler maps the combo
                // index back to this array. One item is added per port, so indices still line up
                // for entries tagged (OPEN).
                this.myConnection.allPortStr = SerialPort.GetPortNames();
                foreach (string portname in this.myConnection.allPortStr)
                {
                    serialPort.PortName = portname;
                    try
                    {
                        // A port that cannot be opened, for example because another program holds
                        // it, is still listed but tagged with (OPEN).
                        serialPort.Open();
                        this.comboBoxPort.Items.Add((object)portname);
                    }
                    catch
                    {
                        this.comboBoxPort.Items.Add((object)(portname + "(OPEN)"));
                    }
                    // Closing sits in its own try so a port that never opened cannot stop the loop
                    // over the remaining ports.
                    try
                    {
                        serialPort.Close();
                    }
                    catch
                    {
                    }
                }
                if (this.comboBoxPort.Items.Count > 0)
                {
                    this.comboBoxPort.SelectedIndex = 0;
                    this.selectedPort = this.myConnection.allPortStr[this.comboBoxPort.SelectedIndex];
                }
            }
            else
            {
                this.comboBoxPort.Items.Clear();
                this.comboBoxPort.Items.Add((object)this.myConnection.GetPortName());
                this.comboBoxPort.Enabled = false;
                this.comboBoxPort.SelectedIndex = 0;
                this.selectedPort = this.myConnection.GetPortName();
            }
            if (this.myConnection.GetBaudRate() == 0)
            {
                this.comboBoxBaud.Items.Clear();
                foreach (string baudName in this.myConnection.allBaudStr)
                    this.comboBoxBaud.Items.Add((object)baudName);
                // Picks the eighth entry as the default, so allBaudStr must hold at least eight
                // items and allBaudInt must run parallel to it.
                this.comboBoxBaud.SelectedIndex = 7;
                this.selectedBaud = this.myConnection.allBaudInt[this.comboBoxBaud.SelectedIndex];
            }
            else
            {
                this.comboBoxBaud.Items.Clear();
                this.comboBoxBaud.Items.Add((object)string.Format("{0}", (object)this.myConnection.GetBaudRate()));
                this.comboBoxBaud.Enabled = false;
                this.comboBoxBaud.SelectedIndex = 0;
                this.selectedBaud = this.myConnection.GetBaudRate();
            }
            if (this.myConnection.HasAddress())
            {
                this.numericUpDownAddress.Enabled = true;
                // The value must lie within the control's Minimum and Maximum or the assignment
                // throws. It also raises ValueChanged, which writes the same address back.
                this.numericUpDownAddress.Value = (Decimal)this.myConnection.GetAddress();
            }
            else
                this.numericUpDownAddress.Enabled = false;
        }

        private void DeviceConnectionWindow_Load(object sender, EventArgs e)
        {
        }

        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.comboBoxType.Enabled)
                return;
            this.selectedPortType = this.myConnection.allTypeStr[this.comboBoxType.SelectedIndex];
            this.myConnection.SetPortType(this.selectedPortType);
            if (this.myConnection.HasAddress())
            {
                this.numericUpDownAddress.Enabled = true;
                this.numericUpDownAddress.Value = (Decimal)this.myConnection.GetAddress();
            }
            else
                this.numericUpDownAddress.Enabled = false;
        }

        private void comboBoxBaud_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.comboBoxBaud.Enabled)
                return;
            this.selectedBaud = this.myConnection.allBaudInt[this.comboBoxBaud.SelectedIndex];
            this.myConnection.SetBaudRate(this.selectedBaud);
        }

        private void comboBoxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.comboBoxPort.Enabled)
                return;
            this.selectedPort = this.myConnection.allPortStr[this.comboBoxPort.SelectedIndex];
            this.myConnection.SetPortName(this.selectedPort);
        }

        protected void buttonConnect_Click(object sender, EventArgs e)
        {
            this.myConnection.SetPortType(this.selectedPortType);
            this.myConnection.SetPortName(this.selectedPort);
            this.myConnection.SetBaudRate(this.selectedBaud);
            // The decimal is truncated to int, and the address is written even when the field is
            // disabled.
            this.myConnection.SetAddress((int)this.numericUpDownAddress.Value);
            this.Close();
            // Disposing after Close releases the form, so this instance cannot be shown again.
            this.Dispose();
        }

        private void numericUpDownAddress_ValueChanged(object sender, EventArgs e)
        {
            this.myConnection.SetAddress((int)this.numericUpDownAddress.Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handlers hooked here fire as soon as RefreshComboBox sets selections.
        /// </summary>
        protected void InitializeComponent()
        {
            this.labelType = new Label();
            this.comboBoxType = new ComboBox();
            this.buttonConnect = new Button();
            this.label2 = new Label();
            this.label1 = new Label();
            this.comboBoxBaud = new ComboBox();
            this.comboBoxPort = new ComboBox();
            this.labelAddr = new Label();
            this.numericUpDownAddress = new NumericUpDown();
            this.numericUpDownAddress.BeginInit();
            this.SuspendLayout();
            this.labelType.AutoSize = true;
            this.labelType.Location = new Point(92, 9);
            this.labelType.Name = "labelType";
            this.labelType.Size = new Size(31, 13);
            this.labelType.TabIndex = 6;
            this.labelType.Text = "Type";
            this.comboBoxType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new Point(12, 25);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new Size(206, 21);
            this.comboBoxType.TabIndex = 5;
            this.comboBoxType.SelectedIndexChanged += new EventHandler(this.comboBoxType_SelectedIndexChanged);
            this.buttonConnect.Location = new Point(12, 53);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new Size(494, 23);
            this.buttonConnect.TabIndex = 11;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new EventHandler(this.buttonConnect_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(363, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(30, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Rate";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(259, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(26, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Port";
            this.comboBoxBaud.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxBaud.FormattingEnabled = true;
            this.comboBoxBaud.Location = new Point(333, 25);
            this.comboBoxBaud.Name = "comboBoxBaud";
            this.comboBoxBaud.Size = new Size(100, 21);
            this.comboBoxBaud.TabIndex = 8;
            this.comboBoxBaud.SelectedIndexChanged += new EventHandler(this.comboBoxBaud_SelectedIndexChanged);
            this.comboBoxPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new Point(224, 25);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new Size(103, 21);
            this.comboBoxPort.TabIndex = 7;
            this.comboBoxPort.SelectedIndexChanged += new EventHandler(this.comboBoxPort_SelectedIndexChanged);
            this.labelAddr.AutoSize = true;
            this.labelAddr.Location = new Point(448, 9);
            this.labelAddr.Name = "labelAddr";
            this.labelAddr.Size = new Size(45, 13);
            this.labelAddr.TabIndex = 13;
            this.labelAddr.Text = "Address";
            this.numericUpDownAddress.Location = new Point(440, 25);
            this.numericUpDownAddress.Name = "numericUpDownAddress";
            this.numericUpDownAddress.Size = new Size(66, 20);
            this.numericUpDownAddress.TabIndex = 14;
            this.numericUpDownAddress.ValueChanged += new EventHandler(this.numericUpDownAddress_ValueChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(513, 79);
            this.Controls.Add((Control)this.numericUpDownAddress);
            this.Controls.Add((Control)this.labelAddr);
            this.Controls.Add((Control)this.buttonConnect);
            this.Controls.Add((Control)this.label2);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.comboBoxBaud);
            this.Controls.Add((Control)this.comboBoxPort);
            this.Controls.Add((Control)this.labelType);
            this.Controls.Add((Control)this.comboBoxType);
            this.Name = "DeviceConnectionWindow";
            this.Text = "GPIB Connection";
            this.Load += new EventHandler(this.DeviceConnectionWindow_Load);
            this.numericUpDownAddress.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
