/*
 * The fundamentals page of the 6610 LMU device: the fundamental and harmonic readings of
 * Widget_Fundamentals.
 */
namespace WELRATRA
{
    public class Widget_6610_LMU_Fundamental : Widget_Fundamentals
    {
    }
}
