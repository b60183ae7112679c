/*
 * The calibration page of the 6610 LMU devices: the VRMS and IRMS targets the device sets, the
 * calibrate command on its command register and the save command, as Widget_6610_PSU3_Calibration
 * does for the PSU.
 */
namespace WELRATRA
{
    public class Widget_6610_LMU_Calibration : Widget_6610_PSU3_Calibration
    {
    }
}
