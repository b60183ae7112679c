/*
 * Configures the 6610 variant with DC measurement. InitAddresses flags DC support and sets fixed
 * scale factors, two measurement names, and the addresses of the AC and DC readings. GetWidgets
 * builds the panel list, which includes the DC widget. GetDeviceInfo reads register 3 and formats
 * the release code packed into it.
 */
using WELRATRA;

namespace WELRATRA
{
    public class EMC_DEVICE_SSI_6610_PSU_DC : EMC_DEVICE_SSI_6610
    {
        protected override void InitAddresses()
        {
            // Only this variant sets the DC flag, and it goes together with the DCV and DCI
            // addresses set at the end.
            this.supports_dc = true;
            
//virtually unchanged. no harm in setting again.

        this.COMMAND_ADDR = 0;
           
//scaling.
        this.TSCALE = 0.001;
        this.LFSCALE = 0.001;
        this.PFSCALE = 0.001;
        this.VSCALE = 0.001;
        this.ISCALE = 7.8125e-6;
        this.PSCALE = 0.001 * 5;
        this.ESCALE = 0.001;

        this.num_of_measurements = 2;
        this.name_of_measurements[0] = "Line";
        this.name_of_measurements[1] = "Average";

//general
        this.LF_ADDR = 42;
        this.T_ADDR = 18;

//direct.
        this.V_ADDR[0] = 27;
        this.I_ADDR[0] = 30;
        this.P_ADDR[0] = 33;
        this.P_ADDR[1] = 36;
        this.Q_ADDR[0] = 24;
        this.S_ADDR[0] = 21;

        this.FV_ADDR[0] = 51;
        this.FI_ADDR[0] = 54;
        this.FP_ADDR[0] = 57;
        this.FQ_ADDR[0] = 60;
        this.FS_ADDR[0] = 63;

//harmonics.
        this.HV_ADDR[0] = 66;
        this.HI_ADDR[0] = 69;
        this.HP_ADDR[0] = 72;
        this.HQ_ADDR[0] = 75;
        this.HS_ADDR[0] = 0;

//micellaneous
        this.PF_ADDR[0] = 39;

//DC
        this.DCV_ADDR[0] = 342;
        this.DCI_ADDR[0] = 345;
        }
        public override Widget_EMC[] GetWidgets()
        {
            int c = 0;
            // There are twelve slots but only nine widgets are added, so the last three stay null
            // and any consumer must skip them.
            Widget_EMC[] L = new Widget_EMC[12];
            for (c = 0; c < L.Length; ++c)
                L[c] = null;
            c = 0;

            L[c++] = new Widget_SSI();
            L[c++] = new Widget_Device();
            L[c++] = new Widget_Direct();
            L[c++] = new Widget_6610_Command();
            L[c++] = new Widget_Powers();
            L[c++] = new Widget_DC();
            L[c++] = new Widget_Fundamentals();
            L[c++] = new Widget_6610_PSU_Calibration();
            L[c++] = new Widget_SerialPortMonitor();

            return L;
        }
        public override string GetDeviceInfo()
        {
            if (base.IsOpen)
            {
                uint code = 0;
                // A failed register read returns a message instead of a release code, so callers
                // get a string in every case.
                if (!GetRegister(3, ref code)) { return "Device info not available"; }
                // Register 3 is read as nibbles. Bits 12–15 are added to 2000, so the year can
                // only fall in 2000–2015. Bits 8–11 give the month, and bits 4–7 and 0–3 are the
                // tens and units digits of the day.
                int year = ((int)(code >> 12) & 15) + 2000;
                int month = (int)(code >> 8) & 15;
                int day = (((int)(code >> 4) & 15) * 10) + ((int)(code >> 0) & 15);
                return string.Format("6610+PSU+DC Released {0},{1},{2}", month, day, year);
            }
            return "Device not Connected";
        }
    }
} // WELRATRA
