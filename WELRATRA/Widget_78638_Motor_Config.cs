/*
 * The motor configuration page of the MAX78638 motor device: its nominal voltage, current and
 * frequency, each read and written through GetVNom/SetVNom, GetINom/SetINom and GetFNom/SetFNom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELRATRA
{
    public class Widget_78638_Motor_Config : Widget_EMC
    {
        /// <summary>
        /// One box per row, indexed 0 for VNom, 1 for INom and 2 for FNom; buttonGet_Click and
        /// buttonSet_Click both rely on this order, so the names array in the constructor must keep
        /// it.
        /// </summary>
        protected TextBox[] textBoxValues = new TextBox[3];
        protected Label labelStatus = new Label();

        public Widget_78638_Motor_Config()
        {
            string[] names = { "VNom", "INom", "FNom" };
            // Rows are 28 pixels apart, so row i puts its label at y = 6 + 28i, its box at 3 + 28i
            // and its Set button at 2 + 28i; for the last row (i = 2) that is 62, 59 and 58, which
            // leaves y = 90 free for the Get button.
            for (int i = 0; i < names.Length; i++)
            {
                Label label = new Label();
                label.Text = names[i];
                label.Location = new Point(3, 6 + 28 * i);
                label.Size = new Size(50, 20);
                textBoxValues[i] = new TextBox();
                textBoxValues[i].Name = "textBox" + names[i];
                textBoxValues[i].Location = new Point(56, 3 + 28 * i);
                Button buttonSet = new Button();
                buttonSet.Name = "buttonSet" + names[i];
                buttonSet.Text = "Set";
                // The row index is stored in Tag so that one handler serves all three Set buttons
                // and can find its box.
                buttonSet.Tag = i;
                buttonSet.Location = new Point(162, 2 + 28 * i);
                buttonSet.Click += new EventHandler(buttonSet_Click);
                Controls.Add(label);
                Controls.Add(textBoxValues[i]);
                Controls.Add(buttonSet);
            }
            Button buttonGet = new Button();
            buttonGet.Name = "buttonGet";
            buttonGet.Text = "Get";
            buttonGet.Location = new Point(3, 90);
            buttonGet.Click += new EventHandler(buttonGet_Click);
            Controls.Add(buttonGet);
            labelStatus.Name = "labelStatus";
            labelStatus.Location = new Point(84, 95);
            labelStatus.Size = new Size(160, 20);
            Controls.Add(labelStatus);
            Size = new Size(245, 120);
            Name = "Motor Configuration";
        }

        /// <summary>
        /// Every access to the device on this page goes through this cast, so the page works only
        /// while a device of that type is set; with no device the cast yields null and the
        /// following call throws.
        /// </summary>
        protected EMC_DEVICE_SAI_MAX78638_MD_SDK20 Motor()
        {
            return (EMC_DEVICE_SAI_MAX78638_MD_SDK20)myDevice;
        }

        private void buttonGet_Click(object sender, EventArgs e)
        {
            // Get always reads all three values in one click and overwrites whatever was typed in
            // the boxes.
            textBoxValues[0].Text = Motor().GetVNom().ToString();
            textBoxValues[1].Text = Motor().GetINom().ToString();
            textBoxValues[2].Text = Motor().GetFNom().ToString();
        }

        private void buttonSet_Click(object sender, EventArgs e)
        {
            int row = (int)((Button)sender).Tag;
            double value = 0;
            // The status is cleared first, so an earlier format error does not stay on screen
            // after a good entry.
            labelStatus.Text = "";
            try
            {
                value = Convert.ToDouble(textBoxValues[row].Text);
            }
            catch
            {
                labelStatus.Text = "Input Data Format Error";
                return;
            }
            // Row 0 sets VNom, row 1 sets INom, and any other row sets FNom; a successful write
            // leaves the status empty.
            if (row == 0)
                Motor().SetVNom(value);
            else if (row == 1)
                Motor().SetINom(value);
            else
                Motor().SetFNom(value);
        }
    }
}
