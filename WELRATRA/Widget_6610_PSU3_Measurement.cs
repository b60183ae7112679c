/*
 * The measurement page of the PSU3 devices: voltage, current, power, chip and external
 * temperature, line frequency and the DC voltage and current of the first channel, in a
 * Widget_Power panel.
 */
namespace WELRATRA
{
    public class Widget_6610_PSU3_Measurement : Widget_EMC
    {
        protected Widget_Power panelReadings;

        public Widget_6610_PSU3_Measurement()
        {
            panelReadings = new Widget_Power(new string[] { "V", "I", "P", "T", "XT", "LF", "VDC", "IDC" },
                new System.Func<EMC_DEVICE, int, bool>[] { (d, l) => d.SupportsGetV(l), (d, l) => d.SupportsGetI(l), (d, l) => d.SupportsGetP(l),
                    (d, l) => d.SupportsGetT(), (d, l) => d.SupportsGetT(), (d, l) => d.SupportsGetLF(l), (d, l) => d.SupportsGetDCV(l),
                    (d, l) => d.SupportsGetDCI(l) },
                new System.Func<EMC_DEVICE, int, double>[] { (d, l) => d.GetV(l), (d, l) => d.GetI(l), (d, l) => d.GetP(l), (d, l) => d.GetT(),
                    (d, l) => d.GetXT(), (d, l) => d.GetLF(), (d, l) => d.GetDCV(l), (d, l) => d.GetDCI(l) });
            Controls.Add(panelReadings);
            Size = panelReadings.Size;
            Name = "Measurement";
        }

        public override void SetDevice(EMC_DEVICE lDevice)
        {
            base.SetDevice(lDevice);
            panelReadings.SetDevice(lDevice);
            if (lDevice != null)
                panelReadings.SetMeasurement(0);
        }
    }
}
