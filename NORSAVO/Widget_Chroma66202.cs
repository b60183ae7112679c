/*
 * The page of the Chroma 66202 power meter: the common readings plus the meter's own DC, energy,
 * peak, distortion and inrush readings, and the voltage and current of one harmonic.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NORSAVO
{
    /// <summary>
    /// Appends its readings to the base page's list, so Measure shows them after the eight common
    /// readings, in the order added here.
    /// </summary>
    public class Widget_Chroma66202 : Widget_Chroma_Measure
    {
        protected NumericUpDown numericUpDownHarmonic;

        public Widget_Chroma66202()
        {
            Name = "Chroma 66202 - Power Meter";
            // The support check is always true, so Measure always queries these readings.
            AddReading("VDC", () => true, () => Meter().GetVDC());
            AddReading("IDC", () => true, () => Meter().GetIDC());
            AddReading("EP", () => true, () => Meter().GetEP());
            AddReading("V pk+", () => true, () => Meter().GetVPKP());
            AddReading("V pk-", () => true, () => Meter().GetVPKN());
            AddReading("I pk+", () => true, () => Meter().GetIPKP());
            AddReading("I pk-", () => true, () => Meter().GetIPKN());
            AddReading("THD V", () => true, () => Meter().GetTHDV());
            AddReading("THD I", () => true, () => Meter().GetTHDI());
            AddReading("I surge", () => true, () => Meter().GetIS());
            // The harmonic number is read from the up-down when Measure runs, not now. That is why
            // these lines may come before the control is created below. It starts at 3 and ranges
            // from 1 to 50.
            AddReading("Harm V", () => true, () => Meter().GetHarmV((int)numericUpDownHarmonic.Value));
            AddReading("Harm I", () => true, () => Meter().GetHarmI((int)numericUpDownHarmonic.Value));

            numericUpDownHarmonic = new NumericUpDown();
            numericUpDownHarmonic.Name = "numericUpDownHarmonic";
            // Placed at x 129, just right of the Measure button, which spans x 3 to 123.
            numericUpDownHarmonic.Location = new Point(129, 4);
            numericUpDownHarmonic.Minimum = 1;
            numericUpDownHarmonic.Maximum = 50;
            numericUpDownHarmonic.Value = 3;
            Controls.Add(numericUpDownHarmonic);
        }

        /// <summary>
        /// If the attached device is not a Chroma66202, the cast throws. Measure then shows that
        /// message in the reading's own box.
        /// </summary>
        protected Chroma66202 Meter()
        {
            return (Chroma66202)myDevice;
        }
    }
}
