/*
 * The auto-reporting page of the 6610 BLK device: the report stream of Widget_AutoReporting, with
 * the temperatures, voltage, current, powers, power factor, frequency and energy it decodes.
 */
namespace WELRATRA
{
    public class Widget_AutoReporting_6610_BLK : Widget_AutoReporting
    {
        public Widget_AutoReporting_6610_BLK()
        {
            Name = "Auto-Reporting";
        }

        protected override string ReadLineAuto()
        {
            double CTEMP = 0, XTEMP = 0, VRMS = 0, IRMS = 0, ActivePower = 0, ActivePowerAvg = 0, PF = 0, Frequency = 0, ActiveEnergy = 0;
            string line = ((EMC_DEVICE_SSI_6610_BLK)myDevice).ReadExistingLineAuto(ref CTEMP, ref XTEMP, ref VRMS, ref IRMS, ref ActivePower, ref ActivePowerAvg, ref PF, ref Frequency, ref ActiveEnergy);
            if (line != "")
                ShowDecoded(new string[] { "CT", "XT", "VRMS", "IRMS", "P", "PAVG", "PF", "LF", "EP" }, CTEMP, XTEMP, VRMS, IRMS, ActivePower, ActivePowerAvg, PF, Frequency, ActiveEnergy);
            return line;
        }
    }
}
