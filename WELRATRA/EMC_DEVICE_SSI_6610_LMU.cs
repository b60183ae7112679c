/*
 * Specializes EMC_DEVICE_SSI_6610 as a three-measurement profile. The constructor fills a register
 * map and fixed-point scale factors, and Connect scans the target once the link state reaches 2.
 * The scale accessors convert between doubles and device registers, and a negative scale address
 * makes them use only the cached field. The ESCALE accessors read the live VSCALE and ISCALE
 * registers, so those should be written before ESCALE. The DEMO subclass returns fixed V/I scales
 * and a single widget.
 */
using System.Windows.Forms;


namespace WELRATRA
{
    public class EMC_DEVICE_SSI_6610_LMU : EMC_DEVICE_SSI_6610
    {
        public EMC_DEVICE_SSI_6610_LMU()
            : base()
        {
            supports_auto_reporting = false;
            supports_bootloader = false;
            InitAddresses();
        }

        override public void Connect()
        {
            try
            {
                base.Connect();
                // ScanTarget runs only when base.Connect left myConnectionState at 2; any
                // exception from connecting or scanning is swallowed and the device is
                // disconnected instead.
                if (myConnectionState == 2)
                    ScanTarget();
            }
            catch
            {
                Disconnect();
            }
        }


        override protected void InitAddresses()
        {
            this.num_of_measurements = 3;

            name_of_measurements[0] = "A";
            name_of_measurements[1] = "B";
            name_of_measurements[2] = "C";

            SetID("WELREVEX 78M6610 LMU");
            WordSize = 3;

            COMMAND_ADDR = 0x0;
            // Each scale is a power-of-two divisor for raw fixed-point readings; for example, a
            // raw LF of 3,932,160 times 2^-16 gives 60.0.
            LFSCALE = (double)1.0 / (1L << (16));
            TSCALE = (double)1.0 / (1L << (10));
            CFSCALE = (double)1.0 / (1L << (16));
            PFSCALE = (double)1.0 / (1L << (22));
            PHSCALE = (double)1.0;

            // Addresses are word indices multiplied by WordSize (3), so VSCALE at word 131 sits at
            // byte 393.
            VSCALE_ADDR = 131 * WordSize;
            ISCALE_ADDR = 132 * WordSize;
            ESCALE_ADDR = 137 * WordSize;

            // ADDRESSES
            LF_ADDR = 109 * WordSize;
            T_ADDR = 105 * WordSize;

            V_ADDR[0] = 43 * WordSize;
            V_ADDR[1] = 44 * WordSize;
            V_ADDR[2] = 49 * WordSize;

            I_ADDR[0] = 62 * WordSize;
            I_ADDR[1] = 63 * WordSize;
            // The third measurement has no current or CF register; -1 marks the slot as absent.
            I_ADDR[2] = -1;

            P_ADDR[0] = 75 * WordSize;
            P_ADDR[1] = 76 * WordSize;
            P_ADDR[2] = 77 * WordSize;

            Q_ADDR[0] = 81 * WordSize;
            Q_ADDR[1] = 82 * WordSize;
            Q_ADDR[2] = 83 * WordSize;

            S_ADDR[0] = 78 * WordSize;
            S_ADDR[1] = 79 * WordSize;
            S_ADDR[2] = 80 * WordSize;

            PF_ADDR[0] = 101 * WordSize;
            PF_ADDR[1] = 102 * WordSize;
            PF_ADDR[2] = 103 * WordSize;

            CF_ADDR[0] = 139 * WordSize;
            CF_ADDR[1] = 140 * WordSize;
            CF_ADDR[2] = -1;

            // Each energy quantity is three words after the previous one, and positive and
            // negative counters alternate per measurement.
            EPP_ADDR[0] = 143 * WordSize;
            EPN_ADDR[0] = 146 * WordSize;
            EPP_ADDR[1] = 149 * WordSize;
            EPN_ADDR[1] = 152 * WordSize;


            EQP_ADDR[0] = 155 * WordSize;
            EQN_ADDR[0] = 158 * WordSize;
            EQP_ADDR[1] = 161 * WordSize;
            EQN_ADDR[1] = 164 * WordSize;

            ES_ADDR[0] = 167 * WordSize;
            ES_ADDR[1] = 170 * WordSize;

            VRMStarget_ADDR = 38 * WordSize;
            IRMStarget_ADDR = 60 * WordSize;

        }

        override public Widget_EMC[] GetWidgets()
        {
            // There are 15 slots but only 12 widgets; the trailing slots stay null.
            Widget_EMC[] a = new Widget_EMC[15];
            for (int i = 0; i < a.Length; i++)
                a[i] = null;

            int i2 = 0;
            a[i2++] = new Widget_SSI();
            a[i2++] = new Widget_Device();
            a[i2++] = new Widget_6610_LMU_Register_Scaling();
            a[i2++] = new Widget_6610_LMU_Config();
            a[i2++] = new Widget_6610_Command();
            a[i2++] = new Widget_6610_LMU_Calibration();
            a[i2++] = new Widget_Powers();
            a[i2++] = new Widget_Energies();
            a[i2++] = new Widget_6610_LMU_Fundamental();
            a[i2++] = new Widget_6610_LMU_MinMax();
            a[i2++] = new Widget_6610_LMU_Alarms();
            

            a[i2++] = new Widget_SerialPortMonitor();

            return a;
        }

        public override string GetDeviceInfo()
        {
            if (IsOpen)
            {
                uint data = 0;
                // Register 3 packs the release date in nibbles: bits 12-15 are years after 2000,
                // bits 8-11 the month, bits 4-7 the tens digit of the day and bits 0-3 the units
                // digit.
                if (!GetRegister(3, ref data)) { return "Device info not available"; }
                int year = 2000 + (int)((data >> 12) & 0x0f);
                int month = (int)((data >> 8) & 0x0f);
                int day = (int)(10 * ((data >> 4) & 0x0f) + ((data >> 0) & 0x0f));
                return string.Format("6610+LMU Released {0},{1},{2}", month, day, year);
            }
            return "Device not Connected";
        }

 
        override public void SetISCALE(double lSCALE)
        {
            int address = ISCALE_ADDR;
            // The field is cached before the address check, so the value persists even when no
            // register exists.
            ISCALE = lSCALE;
            if (address < 0)
                return;
            // The register holds an unsigned value with 23 fraction bits, so 0.5 is written as
            // 4,194,304.
            uint val = (uint)(lSCALE * (1 << 23));
            SetRegister(ISCALE_ADDR, val);
        }

        override public double GetISCALE()
        {
            int address = ISCALE_ADDR;
            if (address < 0)
                return ISCALE;

            uint val = 0;
            GetRegister(ISCALE_ADDR, ref val);
            // This reverses SetISCALE: the raw register divided by 2^23 refreshes the cached
            // field.
            ISCALE = ((double)val) / (1 << 23);
            return ISCALE;
        }

        override public void SetVSCALE(double lSCALE)
        {
            int address = VSCALE_ADDR;
            VSCALE = lSCALE;
            if (address < 0)
                return;

            uint val = (uint)(lSCALE * (1 << 23));
            SetRegister(VSCALE_ADDR, val);
        }

        override public double GetVSCALE()
        {
            int address = VSCALE_ADDR;
            if (address < 0)
                return VSCALE;

            uint val = 0;
            GetRegister(address, ref val);
            VSCALE = ((double)val) / (1 << 23);
            return VSCALE;
        }

        public override double GetPSCALE()
        {
            // Both getters read their registers. The product is multiplied by 2^23 once so only
            // one 2^23 divisor remains.
            return GetVSCALE() * GetISCALE() * (1 << 23);
        }

        override public void SetESCALE(double lESCALE)
        {
            uint val = 0;
            try
            {
                double x = 0;
                if (ESCALE_ADDR < 0)
                    ESCALE = lESCALE;
                else
                {
                    double vsc = 0, isc = 0;
                    if (ISCALE_ADDR < 0)
                        isc = ISCALE * (1 << 23);
                    else
                    {
                        GetRegister(ISCALE_ADDR, ref val);
                        isc = val;
                    }
                    if (VSCALE_ADDR < 0)
                        vsc = VSCALE * (1 << 23);
                    else
                    {
                        GetRegister(VSCALE_ADDR, ref val);
                        vsc = val;
                    }
                    // The stored value is lESCALE × 14,400,000 divided by the product of the raw
                    // VSCALE and ISCALE register values. It is split across two registers: the
                    // integer part goes to the word after ESCALE_ADDR, and the fraction, with 24
                    // bits, goes to ESCALE_ADDR. For example, x = 5.25 writes 5, then 0.25 × 2^24
                    // = 4,194,304.
                    x = lESCALE * 4000 * 3600 / (vsc * isc);
                    val = (uint)x;
                    SetRegister(ESCALE_ADDR + WordSize, val);
                    // The cast to uint truncates, so subtracting it leaves only the fractional
                    // part.
                    x -= val;
                    val = (uint)(x * (1 << 24));
                    SetRegister(ESCALE_ADDR, val);
                }
            }
            catch
            {
                throw;
            }
        }

        override public double GetESCALE()
        {
            try
            {
                uint val = 0;
                double x = 0;
                if (ESCALE_ADDR < 0)
                    return ESCALE;
                // This reassembles x from the integer word and the 24-bit fraction word in the
                // reverse of SetESCALE's layout.
                GetRegister(ESCALE_ADDR + WordSize, ref val);
                x = val;
                GetRegister(ESCALE_ADDR, ref val);
                x += ((double)val) / (1 << 24);
                double vsc = 0, isc = 0;
                if (ISCALE_ADDR < 0)
                    isc = ISCALE * (1 << 23);
                else
                {
                    GetRegister(ISCALE_ADDR, ref val);
                    isc = val;
                }
                if (VSCALE_ADDR < 0)
                    vsc = VSCALE * (1 << 23);
                else
                {
                    GetRegister(VSCALE_ADDR, ref val);
                    vsc = val;
                }
                // This inverts the SetESCALE formula with the register values as they are now. If
                // VSCALE or ISCALE changed after ESCALE was written, the result differs from what
                // was set.
                ESCALE = x * vsc * isc / (4000 * 3600);
                return ESCALE;
            }
            catch
            {
                throw;
            }
        }

        override public double GetCFSCALE()
        {
            return CFSCALE;
        }

        override public double GetPFSCALE()
        {
            return PFSCALE;
        }

        override public double GetLFSCALE()
        {
            return LFSCALE;
        }

    }

    public class EMC_DEVICE_SSI_6610_LMU_DEMO : EMC_DEVICE_SSI_6610_LMU
    {

        override public Widget_EMC[] GetWidgets()
        {
            // Calling GetWidgets also lowers the measurement count to 2 as a side effect.
            this.num_of_measurements = 2;
            Widget_EMC[] a = new Widget_EMC[15];
            for (int i = 0; i < a.Length; i++)
                a[i] = null;

            int i2 = 0;
            a[i2++] = new Widget_PowersK();
            return a;
        }

        override public double GetISCALE()
        {
            // The demo returns constants without any register access: 7.75 / 2^20 for current and
            // 667 / 2^23 for voltage.
            ISCALE = 7.75 / (1 << 20);
            return ISCALE;
        }

        override public double GetVSCALE()
        {
            VSCALE = 667.0 / (1 << 23);
            return VSCALE;
        }

    }
}
