/*
 * The "Motor Alarms" page of the MAX78638 motor device. The sources do not tell what it shows, so it is a
 * plain page with its title (see README).
 */
namespace WELRATRA
{
    public class Widget_78638_Motor_Alarms : Widget_EMC
    {
        public Widget_78638_Motor_Alarms()
        {
            Name = "Motor Alarms";
        }
    }
}
