/*
 * Shows a modal dialog that picks the serial port and baud rate of a SerialConnection, the serial
 * twin of DeviceConnectionWindow. The Connect button writes both choices into the connection, which
 * opens the port once the dialog has closed.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace MELLENEX
{
    public class SerialConnectionWindow : Form
    {
        public SerialConnection myConnection;
        protected ComboBox comboBoxPort;
        protected ComboBox comboBoxBaud;
        protected Button buttonConnect;

        /// <summary>
        /// Re-reads the port names present right now into allPortStr, so the list indices match
        /// what the Connect button reads back. The baud box preselects the connection's current
        /// rate. If that rate is not in allBaudInt, for example 0 while still unset, it selects
        /// entry 7 instead.
        /// </summary>
        public SerialConnectionWindow(SerialConnection lport)
        {
            myConnection = lport;
            InitializeComponent();

            myConnection.allPortStr = SerialPort.GetPortNames();
            comboBoxPort.Items.AddRange(myConnection.allPortStr);
            if (comboBoxPort.Items.Count > 0)
                comboBoxPort.SelectedIndex = 0;
            comboBoxBaud.Items.AddRange(myConnection.allBaudStr);
            int baud = Array.IndexOf(myConnection.allBaudInt, myConnection.GetBaudRate());
            comboBoxBaud.SelectedIndex = (baud >= 0) ? baud : 7;
        }

        /// <summary>
        /// The port name is written only when a port is selected, so with no ports present the
        /// connection keeps its earlier name. The baud rate is always written.
        /// </summary>
        protected void buttonConnect_Click(object sender, EventArgs e)
        {
            if (comboBoxPort.SelectedIndex >= 0)
                myConnection.SetPortName(myConnection.allPortStr[comboBoxPort.SelectedIndex]);
            myConnection.SetBaudRate(myConnection.allBaudInt[comboBoxBaud.SelectedIndex]);
            Close();
            Dispose();
        }

        protected void InitializeComponent()
        {
            Label labelPort = new Label();
            Label labelBaud = new Label();
            comboBoxPort = new ComboBox();
            comboBoxBaud = new ComboBox();
            buttonConnect = new Button();
            SuspendLayout();
            labelPort.AutoSize = true;
            labelPort.Location = new Point(12, 9);
            labelPort.Text = "Port";
            labelBaud.AutoSize = true;
            labelBaud.Location = new Point(121, 9);
            labelBaud.Text = "Rate";
            comboBoxPort.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPort.Location = new Point(12, 25);
            comboBoxPort.Name = "comboBoxPort";
            comboBoxPort.Size = new Size(103, 21);
            comboBoxBaud.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxBaud.Location = new Point(121, 25);
            comboBoxBaud.Name = "comboBoxBaud";
            comboBoxBaud.Size = new Size(100, 21);
            buttonConnect.Location = new Point(12, 53);
            buttonConnect.Name = "buttonConnect";
            buttonConnect.Size = new Size(209, 23);
            buttonConnect.Text = "Connect";
            buttonConnect.Click += new EventHandler(buttonConnect_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(233, 85);
            Controls.Add(labelPort);
            Controls.Add(labelBaud);
            Controls.Add(comboBoxPort);
            Controls.Add(comboBoxBaud);
            Controls.Add(buttonConnect);
            Name = "SerialConnectionWindow";
            Text = "Serial Connection";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
