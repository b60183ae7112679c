/*
 * Lets the user pick one of several FTDI SPI devices. Choosing a device loads its name and location
 * ID into the FTCSPI, which is what FTCSPI.Open opens once this dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELLENEX
{
    public class FTCSPI_Form : Form
    {
        protected FTCSPI myDLL;
        protected ListBox listBoxDevices;
        protected Button buttonOpen;

        public FTCSPI_Form(FTCSPI lDLL)
        {
            myDLL = lDLL;
            listBoxDevices = new ListBox();
            buttonOpen = new Button();
            listBoxDevices.Name = "listBoxDevices";
            listBoxDevices.Location = new Point(12, 12);
            listBoxDevices.Size = new Size(260, 95);
            // Double-clicking an entry runs the same handler as the Open button.
            listBoxDevices.DoubleClick += new EventHandler(buttonOpen_Click);
            buttonOpen.Name = "buttonOpen";
            buttonOpen.Location = new Point(12, 113);
            buttonOpen.Size = new Size(260, 23);
            buttonOpen.Text = "Open";
            buttonOpen.Click += new EventHandler(buttonOpen_Click);
            ClientSize = new Size(284, 148);
            Controls.Add(listBoxDevices);
            Controls.Add(buttonOpen);
            Load += new EventHandler(FTCSPI_Form_Load);
        }

        /// <summary>
        /// Lists one entry per device, in index order. Each GetDeviceNameLocID(i) call in the loop
        /// loads that device into the FTCSPI. The extra call with 0 after the loop makes the first
        /// device the loaded one again, until the user picks another.
        /// </summary>
        private void FTCSPI_Form_Load(object sender, EventArgs e)
        {
            listBoxDevices.Items.Clear();
            uint numdevs = myDLL.GetNumDevices();
            for (uint i = 0; i < numdevs; i++)
                listBoxDevices.Items.Add(myDLL.GetDeviceNameLocID(i));
            myDLL.GetDeviceNameLocID(0);
            listBoxDevices.SelectedIndex = 0;
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            // Loads the highlighted device before closing, so the FTCSPI holds the user's choice
            // and not the first entry set at Load.
            myDLL.GetDeviceNameLocID((uint)listBoxDevices.SelectedIndex);
            Close();
        }
    }
}
