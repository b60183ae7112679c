/*
 * Extends the 6610 PSU setup with energy readings. InitAddresses repeats the parent's addresses
 * and scales, sets ESCALE to 1 and maps the nine energy registers at words 130 to 138. GetESCALE
 * returns that field to the inherited energy getters, and GetWidgets adds an energies widget to
 * the parent's list.
 */
using MELLENEX;

namespace WELRATRA
{
    public class EMC_DEVICE_SSI_6610_PSU_DB11 : EMC_DEVICE_SSI_6610_PSU
    {
        protected override void InitAddresses()
        {
            this.WordSize = 3;
            this.COMMAND_ADDR = 0 * WordSize;

            this.TSCALE = 0.001;
            this.LFSCALE = 0.001;
            this.PFSCALE = 0.001;
            this.CFSCALE = 0.001;
            this.VSCALE = 0.001;
            this.ISCALE = 7.8125E-06;
            this.PSCALE = 0.005;
            this.ESCALE = 1;

            this.ISCALE_ADDR = 95 * WordSize;
            this.VSCALE_ADDR = 96 * WordSize;
            this.PSCALE_ADDR = 97 * WordSize;
            this.RCOMP_ADDR = 94 * WordSize;
            this.XYCOMP_ADDR = 93 * WordSize;
            this.IGAIN_ADDR = 80 * WordSize;
            this.VGAIN_ADDR = 81 * WordSize;

            // Only one measurement set is counted here, although both names are still filled in.
            this.num_of_measurements = 1;

            this.name_of_measurements[0] = "Line";
            this.name_of_measurements[1] = "Average";

            this.LF_ADDR = 14 * WordSize;
            this.T_ADDR = 6 * WordSize;
            this.XT_ADDR = 71 * WordSize;

            this.V_ADDR[0] = 9 * WordSize;
            this.I_ADDR[0] = 10 * WordSize;
            this.P_ADDR[0] = 11 * WordSize;
            this.P_ADDR[1] = 12 * WordSize;
            this.Q_ADDR[0] = 8 * WordSize;
            this.S_ADDR[0] = 7 * WordSize;

            this.FV_ADDR[0] = 17 * WordSize;
            this.FI_ADDR[0] = 18 * WordSize;
            this.FP_ADDR[0] = 19 * WordSize;
            this.FQ_ADDR[0] = 20 * WordSize;
            this.FS_ADDR[0] = 21 * WordSize;

            this.HV_ADDR[0] = 22 * WordSize;
            this.HI_ADDR[0] = 23 * WordSize;
            this.HP_ADDR[0] = 24 * WordSize;
            this.HQ_ADDR[0] = 25 * WordSize;
            this.HS_ADDR[0] = 26 * WordSize;

            this.PF_ADDR[0] = 13 * WordSize;

            // Energy word 130 lands at address 390 with WordSize 3. With ESCALE at 1, the energy
            // getters return the register value itself, so 1500 reads as 1500.0.
            this.EPP_ADDR[0]=130*WordSize;
            this.EPN_ADDR[0]=131*WordSize;
            this.EP_ADDR[0]=132*WordSize;
            this.EQP_ADDR[0]=133*WordSize;
            this.EQN_ADDR[0]=134*WordSize;
            this.EQ_ADDR[0]=135*WordSize;
            this.ESP_ADDR[0]=136*WordSize;
            this.ESN_ADDR[0]=137*WordSize;
            this.ES_ADDR[0]=138*WordSize;


        }
        /// <summary>
        /// Returns the ESCALE field, which InitAddresses sets to 1, so the inherited energy getters
        /// are scaled by it.
        /// </summary>
        public override double GetESCALE()
        {
            return ESCALE;
        }
        /// <summary>
        /// Ten widgets in a 12-slot array, with Widget_Energies placed after Widget_Powers; the
        /// last two slots stay null.
        /// </summary>
        public override Widget_EMC[] GetWidgets()
        {
            int i = 0;
            Widget_EMC[] widgetsReturned = new Widget_EMC[12];
            for (i = 0; i < widgetsReturned.Length; i++)
            {
                widgetsReturned[i] = null;
            }

            i = 0;
            widgetsReturned[i++] = new Widget_SSI();
            widgetsReturned[i++] = new Widget_Device();
            widgetsReturned[i++] = new Widget_Direct();
            widgetsReturned[i++] = new Widget_6610_Command();
            widgetsReturned[i++] = new Widget_Powers();
            widgetsReturned[i++] = new Widget_Energies();
            widgetsReturned[i++] = new Widget_Fundamentals();
            widgetsReturned[i++] = new Widget_6610_PSU_Calibration();
            widgetsReturned[i++] = new Widget_AutoReporting();
            widgetsReturned[i++] = new Widget_SerialPortMonitor();
            return widgetsReturned;
        }
    }
}
