using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Web;

namespace WELRATRA
{
    public class EMC_DEVICE_CLI_78M6534 : EMC_DEVICE_CLI                                                                                             // Main Class that definse a CLI 78M6534 device.
    {

        protected override void InitAddresses()                                                                                                                 // Device Specfic protocol details.
        {
            num_of_measurements = 3;                                                                                                                            // 3 measurement points.         
        }

        public override void Connect()                                                                                                                          // Override the default com port setup.
        {
            Connect(9600);                                                                                                                                      // Communicate at 9600 baud.
        }

        // Get the list of available widgets.
        public override Widget_EMC[] GetWidgets()                                                                                                               // Specify the available user widgets.
        {

            Widget_EMC[] widgets = new Widget_EMC[9];
            // Ensure List is empty.
            for (int s = 0; s < widgets.Length; s++)
            {
                widgets[s] = null;
            }

            int index = 0;
            widgets[index++] = new Widget_CLI();                                                                                                                // CLI Terminal Widget
            widgets[index++] = new Widget_Direct();
            widgets[index++] = new Widget_CE();
            widgets[index++] = new Widget_RTM();
            widgets[index++] = new Widget_SerialPortMonitor();                                                                                                  // Serial Port Monitor.

            return (widgets);
        }
    }
}
