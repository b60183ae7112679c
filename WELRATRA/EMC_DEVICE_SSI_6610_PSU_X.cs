/*
 * Configures the PSUX variant of the 6610 device. The constructor runs InitAddresses, which sets
 * the same fixed scale factors, measurement names and AC register addresses as the DC variant, but
 * no DC flag or DC addresses. GetWidgets returns the DC variant's panel list without the DC
 * widget. GetDeviceInfo decodes the release code from register 3.
 */
using System;
using WELRATRA;

namespace WELRATRA
{
    public class EMC_DEVICE_SSI_6610_PSU_X : EMC_DEVICE_SSI_6610
    {
        public EMC_DEVICE_SSI_6610_PSU_X() {
            // Runs the override at construction so scales and addresses are set before any
            // reading; the indexed writes need the base class arrays to exist already.
            InitAddresses();
        }

        //************************************************
        // INIT ADDRESSES 
        //************************************************
        protected override void InitAddresses() { 
        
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
        }
        public override Widget_EMC[] GetWidgets()
        {
            int c = 0;
            // Eight widgets go into a twelve-slot array, which leaves four trailing null entries
            // for callers to skip.
            Widget_EMC[] L = new Widget_EMC[12];
            for (c = 0; c < L.Length; ++c)
                L[c] = null;
            c = 0;

            L[c++] = new Widget_SSI();
            L[c++] = new Widget_Device();
            L[c++] = new Widget_Direct();
            L[c++] = new Widget_6610_Command();
            L[c++] = new Widget_Powers();
            L[c++] = new Widget_Fundamentals();
            L[c++] = new Widget_6610_PSU_Calibration();
            L[c++] = new Widget_SerialPortMonitor();

            return L;
        }
        public override string GetDeviceInfo()
        {
            if (IsOpen)
            {
                uint code = 0;
                if (!GetRegister(3, ref code)) { return "Device info not available"; }
                // Uses the same nibble layout as the DC variant: the year is an offset from 2000,
                // the month is a single nibble, and the day is two decimal digits. Only the prefix
                // of the returned text differs.
                int year = ((int)(code >> 12) & 0xF) + 2000;
                int month = ((int)(code >> 8) & 0xF);
                int day = ((int)(code >> 4) & 0xF) * 10 + ((int)(code >> 0) & 0xF);
                return String.Format("6610+PSUX Released {0},{1},{2}", month, day, year);
            }
            else
            {
                // When the device is closed, this is returned without any register read.
                return "Device not Connected";
            }
        }
    }
} // WELRATRA.
