/*
 * Minimal command-line device profile: it sets only its ID and offers three widgets, CLI, direct
 * and serial-port monitor, with every slot filled.
 */
using System.Windows.Forms;

namespace WELRATRA
{
  public class EMC_DEVICE_CLI_SIMPLE : EMC_DEVICE_CLI
  {
    public override Widget_EMC[] GetWidgets()
    {
      Widget_EMC[] lWidgets = new Widget_EMC[3];

      int i;
      for (i = 0; i < lWidgets.Length; i++)
      {
        lWidgets[i] = null;
      }

      lWidgets[0] = new Widget_CLI();
      lWidgets[1] = new Widget_Direct();
      lWidgets[2] = new Widget_SerialPortMonitor();

      return lWidgets;
    }
    protected override void InitAddresses()
    {
      this.SetID("Kestrel Simple CLI GUI");
    }
  }
}
