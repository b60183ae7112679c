/*
 * The page of the Chroma 6430 AC source: output on and off, the voltage and frequency it sources,
 * the clearing of its output protection, and Read for the output state, voltage and frequency.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORSAVO
{
    public class Widget_Chroma6430 : Widget_LAB
    {
        protected CheckBox checkBoxOutput;
        protected NumericUpDown numericUpDownV;
        protected NumericUpDown numericUpDownLF;
        protected TextBox textBoxV;
        protected TextBox textBoxLF;

        /// <summary>
        /// The check box is wired to Click, not CheckedChanged, so setting Checked from Read does
        /// not send SetOUTPUT back to the source.
        /// </summary>
        public Widget_Chroma6430()
        {
            checkBoxOutput = new CheckBox();
            checkBoxOutput.Text = "Output";
            checkBoxOutput.Location = new Point(3, 3);
            checkBoxOutput.Click += new EventHandler(checkBoxOutput_Click);
            // V accepts 0 to 300 on the row at y 30, and LF accepts 15 to 1000 on the row at y 57.
            // The up-downs refuse values outside these limits before anything is sent.
            numericUpDownV = AddSetting("V", 0, 300, 30, new EventHandler(buttonSetV_Click), out textBoxV);
            numericUpDownLF = AddSetting("LF", 15, 1000, 57, new EventHandler(buttonSetLF_Click), out textBoxLF);
            Button buttonRead = new Button();
            buttonRead.Text = "Read";
            buttonRead.Location = new Point(3, 84);
            buttonRead.Click += new EventHandler(buttonRead_Click);
            Button buttonClear = new Button();
            buttonClear.Text = "Clear Protection";
            buttonClear.Size = new Size(120, 23);
            buttonClear.Location = new Point(84, 84);
            buttonClear.Click += new EventHandler(buttonClear_Click);
            Controls.Add(checkBoxOutput);
            Controls.Add(buttonRead);
            Controls.Add(buttonClear);
            Size = new Size(400, 120);
            Name = "Chroma 6430 - AC Source";
        }

        /// <summary>
        /// Builds one row at height y: a label, an up-down with two decimals, a Set button wired to
        /// set, and a read-only box. The box is returned through reading so that Read can fill it.
        /// The label sits 3 pixels lower to line up with the text of the other controls.
        /// </summary>
        protected NumericUpDown AddSetting(string name, int min, int max, int y, EventHandler set, out TextBox reading)
        {
            Label label = new Label();
            label.Text = name;
            label.Location = new Point(3, y + 3);
            label.Size = new Size(30, 20);
            NumericUpDown value = new NumericUpDown();
            value.Name = "numericUpDown" + name;
            value.DecimalPlaces = 2;
            value.Minimum = min;
            value.Maximum = max;
            value.Location = new Point(36, y);
            value.Size = new Size(80, 20);
            Button button = new Button();
            button.Name = "buttonSet" + name;
            button.Text = "Set " + name;
            button.Location = new Point(122, y);
            button.Click += set;
            reading = new TextBox();
            reading.Name = "textBox" + name;
            reading.ReadOnly = true;
            reading.Location = new Point(203, y);
            Controls.Add(label);
            Controls.Add(value);
            Controls.Add(button);
            Controls.Add(reading);
            return value;
        }

        /// <summary>
        /// Ignores the click while no device is attached. An exception from the device call is
        /// shown in a message box titled with the page Name instead of leaving the handler.
        /// </summary>
        protected void Run(Action action)
        {
            if (myDevice == null)
                return;
            try { action(); }
            catch (Exception ex) { MessageBox.Show(ex.Message, Name); }
        }

        private void checkBoxOutput_Click(object sender, EventArgs e)
        {
            // When Click fires, Checked already holds the new state, so the user's toggle is what
            // gets sent.
            Run(() => myDevice.SetOUTPUT(checkBoxOutput.Checked));
        }

        private void buttonSetV_Click(object sender, EventArgs e)
        {
            // The up-down's decimal value is converted to double for the device call.
            Run(() => myDevice.SetV((double)numericUpDownV.Value));
        }

        private void buttonSetLF_Click(object sender, EventArgs e)
        {
            Run(() => myDevice.SetLF((double)numericUpDownLF.Value));
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Works only when the attached device is a Chroma6430. Any other type throws
            // InvalidCastException, which Run shows.
            Run(() => ((Chroma6430)myDevice).OutProtectionClear());
        }

        /// <summary>
        /// The three queries run in order. If one throws, the later ones are not made, and fields
        /// already updated keep their new values.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                checkBoxOutput.Checked = myDevice.GetOUTPUT();
                textBoxV.Text = myDevice.GetV().ToString();
                textBoxLF.Text = myDevice.GetLF().ToString();
            });
        }
    }
}
