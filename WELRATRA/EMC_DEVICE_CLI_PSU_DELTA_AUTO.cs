using System;
using MELLENEX;

/*
AutoReporting String = "&AOWF"

for &AOWF
    &AOWF	4	set OWF 293.241Hz
    &AOWF	0	set OWF 0Hz
    &AOWF	4	set OWF 293.241Hz
    &AOWF	unsupported faqcmd
    &AOWF	0	set OWF 0Hz


Auto Reporting = "84738000218131300081CA"

 84 AC 23 52 ea 3c 01 				4 293.241Hz
          b6 26 00 (0)
          b6 26 00 (0)

 84 7e 79 52 ea 3c 01 				5
 84 24 7c 52 ea 3c 01 0f b8 02		??
 84 32 98 52 ea 3c 01 7f 3c 48		??

 */


namespace WELRATRA
{
    public class EMC_DEVICE_CLI_PSU_DELTA_AUTO : EMC_DEVICE_CLI_PSU_DELTA
    {
        public EMC_DEVICE_CLI_PSU_DELTA_AUTO()
        {
            myProtocol = "CLI_DELTA_AUTOREPORTING";
        }

        public override void Connect()
        {

            if (myConnection == null)
            {
                myConnection = new SerialConnection();
                myConnection.ReadTimeout = 1;
                myConnection.Opened += new EventHandler(myiOpened);
                myConnection.DataReceived += serialDataReceived;
                myConnection.SetID(this.myID);
            }

            try
            {
                myConnection.Connect();
            }
            catch
            {
                myConnection.Disconnect();
            }

            myID = this.GetType().ToString() + ":" + myConnection.GetPortName();

            //over ride
            DetermineConnectionState(); SetConnectionState(3);

        }
        public override Widget_EMC[] GetWidgets()
        {
            Widget_EMC[] widgets = new Widget_EMC[1];
            for (int i = 0; i < widgets.Length; i++)
                widgets[i] = null;

            widgets[0] = new Widget_Delta_Auto();
            return widgets;
        }
    }






}
