/*
 * Connects through a fixed port number and marks the connection open, offers six widgets, and
 * returns the stored ESCALE as it is.
 */
using MELLENEX;

namespace WELRATRA
{
    public class EMC_DEVICE_SSI_6610_LVT : EMC_DEVICE_SSI_6610_PSU
    {

        public override void Connect()
        {
            Connect(2415);
			// This runs only after Connect(2415) returns; an exception from that call skips it.
			SetConnectionState(ConnectionState.OPEN);
        }

        public override Widget_EMC[] GetWidgets()
        {
            int i = 0;
            // Twelve slots, six filled: slots 6 to 11 stay null, so callers must handle nulls.
            Widget_EMC[] retu = new Widget_EMC[12];
            for (i = 0; i < retu.Length; i++)
                retu[i] = null;
            i = 0;
            retu[i++] = new Widget_SSI();
            retu[i++] = new Widget_Direct();
            retu[i++] = new Widget_Powers();
            retu[i++] = new Widget_6610_PSU_Calibration();
            retu[i++] = new Widget_AutoReporting();
			retu[i++] = new Widget_SerialPortMonitor();
            return retu;
        }

        public override double GetESCALE()
        {
            // Returns the stored field without any further computation.
            return ESCALE;
        }
    }
}
