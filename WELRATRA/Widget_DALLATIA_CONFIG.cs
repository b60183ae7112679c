/*
 * The "Configuration" page of the Dallatia branch monitor. The sources do not tell what it shows, so it is a
 * plain page with its title (see README).
 */
namespace WELRATRA
{
    public class Widget_DALLATIA_CONFIG : Widget_EMC
    {
        public Widget_DALLATIA_CONFIG()
        {
            Name = "Configuration";
        }
    }
}
