/*
 * Configures the 6610 PSU variant. InitAddresses fills in the register addresses and fixed scale
 * factors that the inherited getters use. The other overrides supply the widget list, a release
 * date decoded from register 3, the connection-state commands and a flash-update command. Register
 * numbers are word indexes multiplied by WordSize, so with WordSize 3 the line-frequency word 14
 * is at address 42. The scale getters return the fields set in InitAddresses.
 */
using MELLENEX;

namespace WELRATRA
{
    public class EMC_DEVICE_SSI_6610_PSU : EMC_DEVICE_SSI_6610
    {
        protected override void InitAddresses()
        {
            // WordSize must be set first because every address below is computed from it.
            this.WordSize = 3;
            this.COMMAND_ADDR = 0 * WordSize;

            this.TSCALE = 0.001;
            this.LFSCALE = 0.001;
            this.PFSCALE = 0.001;
            this.CFSCALE = 0.001;
            this.VSCALE = 0.001;
            // With these scales, a raw current word of 128000 reads as 1.0, a voltage word of
            // 230000 as 230.0, and a signed power word of -2000 as -10.0.
            this.ISCALE = 7.8125E-06;
            this.PSCALE = 0.005;

            this.ISCALE_ADDR = 95 * WordSize;
            this.VSCALE_ADDR = 96 * WordSize;
            this.PSCALE_ADDR = 97 * WordSize;
            this.RCOMP_ADDR = 94 * WordSize;
            this.XYCOMP_ADDR = 93 * WordSize;
            this.IGAIN_ADDR = 80 * WordSize;
            this.VGAIN_ADDR = 81 * WordSize;

            // Two measurement sets, named below; in this method only P_ADDR gets an entry at index
            // 1.
            this.num_of_measurements = 2;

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



        }
        /// <summary>
        /// Returns a 12-slot array holding nine widgets in display order. The last three slots are
        /// null, so callers must skip null entries.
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
            widgetsReturned[i++] = new Widget_Fundamentals();
            widgetsReturned[i++] = new Widget_6610_PSU_Calibration();
            widgetsReturned[i++] = new Widget_AutoReporting();
            widgetsReturned[i++] = new Widget_SerialPortMonitor();
            return widgetsReturned;
        }
        public override string GetDeviceInfo()
        {
            if (this.IsOpen)
            {
                uint retval = 0;
                int year = 0;
                int month = 0;
                int day = 0;

                // Register 3 holds the release date in 4-bit fields: the year offset in bits
                // 12–15, the month in bits 8–11, and the day as two decimal digits in bits 4–7 and
                // 0–3. For example 0x5312 gives "Released 3,12,2005". Address 3 is word 1 at
                // WordSize 3.
                if (!this.GetRegister(3, ref retval))
                {
                    return "Device info not available";
                }
                year = 2000 + (int)((retval >> 12) & (uint)0xF);
                month = (int)((retval >> 8) & (uint)0xF);
                day = (int)(10 * ((retval >> 4) & (uint)0xF) + (retval & (uint)0xF));

                return string.Format("Released {0},{1},{2}", month, day, year);
            }
            else
            {
                return "Device not Connected";
            }
        }
        /// <summary>
        /// States 3 and 2 write different command words to COMMAND_ADDR and then take whatever
        /// state DetermineConnectionState reports. The state is set to 2 before either write. Any
        /// other value is stored as given without accessing the device.
        /// </summary>
        public override int SetConnectionState(int lConnectionState)
        {
            if (lConnectionState == 3)
            {
                this.myConnectionState = 2;
                SetRegister24(COMMAND_ADDR, 56u);
                this.myConnectionState = DetermineConnectionState();
                return this.myConnectionState;
            }
            else if (lConnectionState == 2)
            {
                this.myConnectionState = 2;
                // A failed write of 48 is tried once more; that second result is not checked, and
                // DetermineConnectionState decides the outcome.
                if (!SetRegister24(COMMAND_ADDR, 48u))
                {
                    SetRegister24(COMMAND_ADDR, 48u);

                }
                this.myConnectionState = DetermineConnectionState();
                return this.myConnectionState;
            }
            else
            {
                this.myConnectionState = lConnectionState;
                return this.myConnectionState;
            }
        }
        public override double GetTSCALE()
        {
            return TSCALE;
        }
        public override double GetLFSCALE()
        {
            return LFSCALE;
        }
        public override double GetCFSCALE()
        {
            return CFSCALE;
        }
        public override double GetVSCALE()
        {
            return VSCALE;
        }
        public override double GetISCALE()
        {
            return ISCALE;
        }
        public override double GetPSCALE()
        {
            return PSCALE;
        }
        /// <summary>
        /// CE is ignored.
        /// </summary>
        public override bool UpdateFlash(bool CE)
        {
            return UpdateFlash();
        }
        /// <summary>
        /// Reads the command register and writes it back with its low 8 bits kept and a fixed
        /// constant ORed in. It returns false when the device is closed, the read fails or anything
        /// throws, rather than raising an exception.
        /// </summary>
        public override bool UpdateFlash()
        {
            try
            {
                uint rv = 0;
                if (this.IsOpen)
                {
                    if (this.GetRegister(COMMAND_ADDR, ref rv))
                    {
                        return this.SetRegister(COMMAND_ADDR, ((rv & 0x000000ff) |
                            11321856u));
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

    }
}
