/*
 * The measurement page of a Chroma instrument: Measure reads every quantity the device says it
 * supports and shows each beside its name; the others show "-".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NORSAVO
{
    public class Widget_Chroma_Measure : Widget_LAB
    {
        protected Button buttonMeasure;
        protected FlowLayoutPanel panelReadings;
        /// <summary>
        /// These three lists are parallel: index i in each belongs to the same reading. AddReading
        /// is the only method that adds to them, which keeps their lengths equal.
        /// </summary>
        protected List<TextBox> readingBoxes = new List<TextBox>();
        protected List<Func<bool>> readingSupported = new List<Func<bool>>();
        protected List<Func<double>> readingGets = new List<Func<double>>();

        public Widget_Chroma_Measure()
        {
            buttonMeasure = new Button();
            panelReadings = new FlowLayoutPanel();
            buttonMeasure.Name = "buttonMeasure";
            buttonMeasure.Location = new Point(3, 3);
            buttonMeasure.Size = new Size(120, 23);
            buttonMeasure.Text = "Measure";
            buttonMeasure.Click += new EventHandler(buttonMeasure_Click);
            panelReadings.Location = new Point(3, 32);
            panelReadings.Size = new Size(640, 360);
            panelReadings.FlowDirection = FlowDirection.TopDown;
            Controls.Add(buttonMeasure);
            Controls.Add(panelReadings);
            Size = new Size(650, 400);
            Name = "Chroma - Measure";

            // The support check runs again on each Measure, so a reading can switch between a
            // value and "-" if the device's answer changes.
            AddReading("V", () => myDevice.SupportsGetV(), () => myDevice.GetV());
            AddReading("I", () => myDevice.SupportsGetI(), () => myDevice.GetI());
            AddReading("P", () => myDevice.SupportsGetP(), () => myDevice.GetP());
            AddReading("Q", () => myDevice.SupportsGetQ(), () => myDevice.GetQ());
            AddReading("S", () => myDevice.SupportsGetS(), () => myDevice.GetS());
            AddReading("LF", () => myDevice.SupportsGetLF(), () => myDevice.GetLF());
            AddReading("PF", () => myDevice.SupportsGetPF(), () => myDevice.GetPF());
            AddReading("CF", () => myDevice.SupportsGetCF(), () => myDevice.GetCF());
        }

        /// <summary>
        /// Adds one row, a label beside a read-only box, to the top-down panel, so rows stack in
        /// the order they are added. A subclass calling this in its constructor runs after the base
        /// constructor, so its rows follow the eight common ones.
        /// </summary>
        protected void AddReading(string name, Func<bool> supported, Func<double> get)
        {
            Label label = new Label();
            label.Text = name;
            label.Size = new Size(60, 20);
            label.TextAlign = ContentAlignment.MiddleLeft;
            TextBox box = new TextBox();
            box.Name = "textBox" + name;
            box.ReadOnly = true;
            box.Size = new Size(100, 20);
            FlowLayoutPanel row = new FlowLayoutPanel();
            row.Size = new Size(200, 26);
            row.WrapContents = false;
            row.Controls.Add(label);
            row.Controls.Add(box);
            panelReadings.Controls.Add(row);
            readingBoxes.Add(box);
            readingSupported.Add(supported);
            readingGets.Add(get);
        }

        /// <summary>
        /// For each reading, asks the device whether it is supported. If so, the reading's value is
        /// shown; if not, "-" is shown.
        /// </summary>
        public void Measure()
        {
            for (int i = 0; i < readingBoxes.Count; i++)
            {
                try
                {
                    // The value is formatted with the current culture, unlike the invariant
                    // parsing used when reading replies.
                    readingBoxes[i].Text = readingSupported[i]() ? readingGets[i]().ToString() : "-";
                }
                catch (Exception ex)
                {
                    // A failure is caught per reading and its message goes into that reading's
                    // box. The loop then goes on, so one failed query does not stop the rest.
                    readingBoxes[i].Text = ex.Message;
                }
            }
        }

        /// <summary>
        /// Clicks are ignored while no device is attached.
        /// </summary>
        private void buttonMeasure_Click(object sender, EventArgs e)
        {
            if (myDevice != null)
                Measure();
        }
    }
}
