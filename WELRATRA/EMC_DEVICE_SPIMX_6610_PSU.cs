/*
 * Supplies a register map, scale factors, a widget list and a flash-save command for a
 * power-supply variant of a 6610 device reached over SPI. A second class is the same device with
 * CRCmode turned on. Measurement reading and transport come from the base class. This code fills
 * in only the tables and overrides that the base class consults.
 */
using System.Windows.Forms;
using MELLENEX;

namespace WELRATRA
{
    public class EMC_DEVICE_SPIMX_6610_PSU : EMC_DEVICE_SPIMX_6610
    {
        /// <summary>
        /// WordSize is 1, so each address equals its register index. Only index 0 of each per-phase
        /// table is filled, apart from P_ADDR[1].
        /// </summary>
        protected override void InitAddresses()
        {
            WordSize = 1;

            COMMAND_ADDR = 0;
            TSCALE = 1.0 / 1000; ;
            LFSCALE = 1.0 / 1000;
            PFSCALE = 1.0 / 1000;
            CFSCALE = 1.0 / 1000;
            VSCALE = 1.0 / 1000;
            // 1.25e-3/160 is 7.8125e-6, so a raw current value of 128000 gives 1.0.
            ISCALE = (1.25e-3 / 160);
            PSCALE = 1.0 / 200;

            // Registers 93 to 97 and 80 to 81 hold calibration values rather than measurements.
            ISCALE_ADDR = 95 * WordSize;
            VSCALE_ADDR = 96 * WordSize;
            PSCALE_ADDR = 97 * WordSize;

            RCOMP_ADDR = 94 * WordSize;
            XYCOMP_ADDR = 93 * WordSize;
            IGAIN_ADDR = 80 * WordSize;
            VGAIN_ADDR = 81 * WordSize;

            num_of_measurements = 2;
            name_of_measurements[0] = "Line";
            name_of_measurements[1] = "Average";

            LF_ADDR = 14 * WordSize;        /* Line frequency, scaled by 1/1000 */
            T_ADDR = 6 * WordSize;        /* Temperature, scaled by 1/1000 */
            XT_ADDR = 71 * WordSize;

            V_ADDR[0] = 9 * WordSize;        /* RMS voltages, scaled by 1/1000 */
            I_ADDR[0] = 10 * WordSize;       /* RMS currents */
            P_ADDR[0] = 11 * WordSize;  /* active power */
            // Index 1 of P_ADDR matches the "Average" measurement name.
            P_ADDR[1] = 12 * WordSize;  /* average active power */
            Q_ADDR[0] = 8 * WordSize;  /* reactive power */
            S_ADDR[0] = 7 * WordSize;  /* apparent power */

            FV_ADDR[0] = 17 * WordSize;  /* Fundamental voltage */
            FI_ADDR[0] = 18 * WordSize;  /* Fundamental current */
            FP_ADDR[0] = 19 * WordSize; /* Fundamental real power */
            FQ_ADDR[0] = 20 * WordSize; /* Fundamental reactive power */
            FS_ADDR[0] = 21 * WordSize; /* Fundamental appararent power */

            HV_ADDR[0] = 22 * WordSize; /* Harmonic voltage */
            HI_ADDR[0] = 23 * WordSize; /* Harmonic current */
            HP_ADDR[0] = 24 * WordSize; /* Harmonic real power */
            HQ_ADDR[0] = 25 * WordSize; /* Harmonic reactive power */
            HS_ADDR[0] = 26 * WordSize; /* Harmonic appararent power */

            PF_ADDR[0] = 13 * WordSize;    /* power factor, scaled by 1/1000 */
        }

        /// <summary>
        /// Fills the first five slots of a 12-slot array in order and leaves the rest null.
        /// Inserting a widget moves every later one up one slot.
        /// </summary>
        public override Widget_EMC[] GetWidgets()
        {
            int i = 0;

            Widget_EMC[] retv = new Widget_EMC[12];
            for (i = 0; i < retv.Length; i++)
                retv[i] = null;

            i = 0;

            retv[i++] = new Widget_Device();
            retv[i++] = new Widget_Direct();
            retv[i++] = new Widget_6610_Command();
            retv[i++] = new Widget_Powers();
            retv[i++] = new Widget_6610_PSU_Calibration();
            return retv;
        }

        /// <summary>
        /// These getters return the fields set in InitAddresses, and the base measurement getters
        /// use them as multipliers.
        /// </summary>
        public override double GetTSCALE()
        {
            return (TSCALE);
        }
        public override double GetLFSCALE()
        {
            return (LFSCALE);
        }
        public override double GetCFSCALE()
        {
            return (CFSCALE);
        }
        public override double GetVSCALE()
        {
            return (VSCALE);
        }
        public override double GetISCALE()
        {
            return (ISCALE);
        }
        public override double GetPSCALE()
        {
            return (PSCALE);
        }

        /// <summary>
        /// The CE flag is ignored. Both overloads run the same save.
        /// </summary>
        public override bool UpdateFlash(bool CE)
        {
            return UpdateFlash();
        }

        /// <summary>
        /// Saves to flash by a read-modify-write of the command register. It keeps the low 8 bits
        /// and sets the upper bits to 0xACC2, so a current value of 0x37 becomes 0xACC237. A closed
        /// port, a failed read or an exception returns false.
        /// </summary>
        public override bool UpdateFlash()
        {
            try
            {
                uint command = 0;

                if (IsOpen)
                {
                    if (GetRegister(COMMAND_ADDR,ref command))
                        return SetRegister(COMMAND_ADDR, (command & 0xFF) | 0xACC200);
                    else
                        return false;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

    }



    /// <summary>
    /// Same device, with CRCmode set after the base constructor has run.
    /// </summary>
    public class EMC_DEVICE_SPIMX_6610_PSU_CRC : EMC_DEVICE_SPIMX_6610_PSU
    {
        public EMC_DEVICE_SPIMX_6610_PSU_CRC()
            : base()
        {
            CRCmode = true;
        }




    }
}
