/*
 * Gives this device variant a widget list holding exactly one Widget_Velledex_Auto.
 */
namespace WELRATRA
{

    public class EMC_DEVICE_SAI_6613_PSU_DC_VELLEDEX_SOLLEVIA_AUTO : EMC_DEVICE_SAI_6613_PSU_DC_VELLEDEX_SOLLEVIA
    {
        public override WELRATRA.Widget_EMC[] GetWidgets()
        {
            WELRATRA.Widget_EMC[] Widgets = new WELRATRA.Widget_EMC[1];
            for (int Idx = 0; Idx < Widgets.Length; Idx++)
                Widgets[Idx] = null;

            // Each call builds a new widget, so separate calls never share one instance.
            Widgets[0] = new Widget_Velledex_Auto();

            return Widgets;
        }

    }

}
