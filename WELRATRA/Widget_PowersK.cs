/*
 * The powers page of EMC_DEVICE_SSI_6610_LMU_DEMO: one Widget_Power per channel, as Widget_Powers.
 */
namespace WELRATRA
{
    public class Widget_PowersK : Widget_Powers
    {
    }
}
