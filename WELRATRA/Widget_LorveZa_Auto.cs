/*
 * The auto-reporting page of the LORVEZA PSU devices (CLI and SSI): the report stream of
 * Widget_AutoReporting, with the voltage, current, power, time and frequency the device decodes.
 */
namespace WELRATRA
{
    public class Widget_LorveZa_Auto : Widget_AutoReporting
    {
        public Widget_LorveZa_Auto()
        {
            Name = "Auto-Reporting";
        }

        protected override string ReadLineAuto()
        {
            double VRMS = 0, IRMS = 0, ActivePower = 0, XT = 0, Frequency = 0;
            string line;
            if (myDevice is EMC_DEVICE_SSI_6610_PSU_LORVEZA)
                line = ((EMC_DEVICE_SSI_6610_PSU_LORVEZA)myDevice).ReadExistingLineAuto(ref VRMS, ref IRMS, ref ActivePower, ref XT, ref Frequency);
            else
                line = ((EMC_DEVICE_CLI_PSU_LORVEZA)myDevice).ReadExistingLineAuto(ref VRMS, ref IRMS, ref ActivePower, ref XT, ref Frequency);
            if (line != "")
                ShowDecoded(new string[] { "VRMS", "IRMS", "P", "XT", "LF" }, VRMS, IRMS, ActivePower, XT, Frequency);
            return line;
        }
    }
}
