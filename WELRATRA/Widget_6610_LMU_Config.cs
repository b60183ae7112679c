/*
 * The "Configuration" page of the 6610 LMU device. The sources do not tell what it shows, so it is a
 * plain page with its title (see README).
 */
namespace WELRATRA
{
    public class Widget_6610_LMU_Config : Widget_EMC
    {
        public Widget_6610_LMU_Config()
        {
            Name = "Configuration";
        }
    }
}
