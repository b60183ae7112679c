/*
 * The auto-reporting page of the VELLEDEX PSU devices (SAI and SSI): the report stream of
 * Widget_AutoReporting, with the power, average power, voltage, current, frequency and AC/DC flag
 * the device decodes from each report.
 */
namespace WELRATRA
{
    public class Widget_Velledex_Auto : Widget_AutoReporting
    {
        public Widget_Velledex_Auto()
        {
            Name = "Auto-Reporting";
        }

        protected override string ReadLineAuto()
        {
            double ActivePower = 0, ActivePowerAvg = 0, VRMS = 0, IRMS = 0, Frequency = 0;
            byte ACDC = 0;
            string line;
            if (myDevice is EMC_DEVICE_SSI_6610_PSU_VELLEDEX)
                line = ((EMC_DEVICE_SSI_6610_PSU_VELLEDEX)myDevice).ReadExistingLineAuto(ref ActivePower, ref ActivePowerAvg, ref VRMS, ref IRMS, ref Frequency, ref ACDC);
            else
                line = ((EMC_DEVICE_SAI_6613_PSU_DC_VELLEDEX_SOLLEVIA)myDevice).ReadExistingLineAuto(ref ActivePower, ref ActivePowerAvg, ref VRMS, ref IRMS, ref Frequency, ref ACDC);
            if (line != "")
                ShowDecoded(new string[] { "P", "PAVG", "VRMS", "IRMS", "LF", "ACDC" }, ActivePower, ActivePowerAvg, VRMS, IRMS, Frequency, ACDC);
            return line;
        }
    }
}
