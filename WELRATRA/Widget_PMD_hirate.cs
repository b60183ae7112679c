/*
 * Reads a block of consecutive registers of the 6615 PMD device in one SPI transfer through
 * GetRegisters: a start address (hex) and a count, shown one register a line.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WELRATRA
{
    /// <summary>
    /// The inherited myDevice is cast to EMC_DEVICE_SPI_6615_PMD on every Read, so this page works
    /// only when it is attached to a device of that type; any other device makes the cast throw
    /// inside the click handler.
    /// </summary>
    public class Widget_PMD_hirate : Widget_EMC
    {
        protected TextBox textBoxAddress;
        protected NumericUpDown numericUpDownCount;
        protected ListBox listBoxValues;

        public Widget_PMD_hirate()
        {
            textBoxAddress = new TextBox();
            textBoxAddress.Name = "textBoxAddress";
            textBoxAddress.Location = new Point(3, 3);
            textBoxAddress.Text = "0";
            numericUpDownCount = new NumericUpDown();
            numericUpDownCount.Name = "numericUpDownCount";
            numericUpDownCount.Location = new Point(109, 3);
            numericUpDownCount.Minimum = 1;
            // The count is bounded from 1 to 15 and starts at 8, so GetRegisters always gets an
            // array of 1 to 15 words to fill.
            numericUpDownCount.Maximum = 15;
            numericUpDownCount.Value = 8;
            Button buttonRead = new Button();
            buttonRead.Name = "buttonRead";
            buttonRead.Text = "Read";
            buttonRead.Location = new Point(235, 2);
            buttonRead.Click += new EventHandler(buttonRead_Click);
            listBoxValues = new ListBox();
            listBoxValues.Name = "listBoxValues";
            listBoxValues.Location = new Point(3, 30);
            listBoxValues.Size = new Size(307, 210);
            Controls.Add(textBoxAddress);
            Controls.Add(numericUpDownCount);
            Controls.Add(buttonRead);
            Controls.Add(listBoxValues);
            Size = new Size(315, 245);
            Name = "Block Read";
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            // The address is read as bare hex digits, so "1A" gives 26; an empty box, a "0x"
            // prefix or any non-hex character makes Parse throw before anything is cleared or
            // sent.
            int address = int.Parse(textBoxAddress.Text.Trim(), NumberStyles.HexNumber);
            uint[] data = new uint[(int)numericUpDownCount.Value];
            // The list is cleared before the transfer, so a failed read leaves only the single
            // "Failed" line and no values from an earlier read.
            listBoxValues.Items.Clear();
            if (((EMC_DEVICE_SPI_6615_PMD)myDevice).GetRegisters(address, ref data))
            {
                // Each line pairs address + i with its value, both in hex, and the value is padded
                // to at least six digits: start 1A with data {0x3F, 0x100} gives "1A: 00003F" and
                // "1B: 000100".
                for (int i = 0; i < data.Length; i++)
                    listBoxValues.Items.Add(string.Format("{0:X}: {1:X6}", address + i, data[i]));
            }
            else
            {
                listBoxValues.Items.Add("Failed");
            }
        }
    }
}
