#define DISABLE_CRC
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WELRATRA
{
    #region EMC_DEVICE_SPI_6610_LMU
    public class EMC_DEVICE_SPI_6610_LMU : EMC_DEVICE_SPI_6610
    {

        /// <summary>
        /// initializes the Address structure of the conection based on device information
        /// </summary>   
        protected override void InitAddresses()
        {
            num_of_measurements = 3;
            name_of_measurements[0] = "A";
            name_of_measurements[1] = "B";
            name_of_measurements[2] = "A+B";

            COMMAND_ADDR = 0x0;

            SetID("Voltix 78M6610 LMU");

            LFSCALE = Math.Pow(2, -16);
            TSCALE = 1;

            CFSCALE = Math.Pow(2, -16);
            PFSCALE = 2.384185791015625E-7;
            PHSCALE = 1;

            #region ADDRESSES AND SCALES
            VSCALE_ADDR = 0x83;
            ISCALE_ADDR = 0x84;
            PSCALE_ADDR = 0x85;
            ESCALE_ADDR = 0x89;
            LF_ADDR = 0x6D;
            T_ADDR = 0x69;

            /* A, B, A+B */
            V_ADDR[0] = 0x2B;
            V_ADDR[1] = 0x2C;
            V_ADDR[2] = 0x31;
            I_ADDR[0] = 0x3E;
            I_ADDR[1] = 0x3F;
            I_ADDR[2] = -1;
            P_ADDR[0] = 0x4B;
            P_ADDR[1] = 0x4C;
            P_ADDR[2] = 0x4D;
            Q_ADDR[0] = 0x51;
            Q_ADDR[1] = 0x52;
            Q_ADDR[2] = 0x53;
            S_ADDR[0] = 0x4E;
            S_ADDR[1] = 0x4F;
            S_ADDR[2] = 0x50;
            PF_ADDR[0] = 0x65;
            PF_ADDR[1] = 0x66;
            PF_ADDR[2] = 0x67;
            CF_ADDR[0] = 0x8B;
            CF_ADDR[1] = 0x8C;
            CF_ADDR[2] = -1;
            EPP_ADDR[0] = 0x8F;
            EPN_ADDR[0] = 0x92;
            EPP_ADDR[1] = 0x95;
            EPN_ADDR[1] = 0x98;
            EQP_ADDR[0] = 0x9B;
            EQN_ADDR[0] = 0x9E;
            EQP_ADDR[1] = 0xA1;
            EQN_ADDR[1] = 0xA4;
            ES_ADDR[0] = 0xA7;
            ES_ADDR[1] = 0xAA;
            #endregion
            VRMStarget_ADDR = 38 * WordSize;
            IRMStarget_ADDR = 60 * WordSize;
        } // End InitAddresses() **************************************************************

#region WIDGETS
        /// <summary>
        /// Gets the widgets. Overrides inherited
        /// </summary>
        public override Widget_EMC[] GetWidgets()
        {
            Widget_EMC[] retW = new Widget_EMC[10];
            int i = 0;
            for (i = 0; i < retW.Length; i++)
            {
                retW[i] = null;
            }
            i = 0;
            retW[i] = new Widget_Direct(); i++;
            retW[i] = new Widget_Powers(); i++;
            retW[i] = new Widget_6610_LMU_Register_Scaling(); i++;

            return retW;
        }// End GetWidgets() -------------------------------------------------------

#endregion WIDGETS
        /// <summary>
        /// Gets the IScale.
        /// </summary>
        /// <returns>The IScale.</returns>
        public override double GetISCALE()
        {
            int addr = ISCALE_ADDR;
            if (addr < 0) return ISCALE;

            uint srcData = 0;
            GetRegister(ISCALE_ADDR, ref srcData);
            ISCALE = srcData / 8388608.0;
            return ISCALE;
        }// End GetISCALE() *******************************************************

        /// <summary>
        /// Gets the current for the specified phase.
        /// </summary>
        /// <returns>The current value.</returns>
        /// <param name="phase">Phase.</param>
        /// <param name="retu">Receives the raw value from the IC.</param>
        public override double GetI(int phase, ref uint retu)
        {
            try
            {
                double dRetV = 0;          /* Return value  */
                int addr = I_ADDR[phase];

                if (addr < 0) return 0.0;
                if (GetRegister(addr, ref retu) == false)
                {
                    return 0;
                }
                dRetV = retu * GetISCALE();
                return dRetV;
            }
            catch
            {
                throw;
            }
        }// End GetI() ********************************************************

        /// <summary>
        /// Gets the scaling factor for the VRMS calculation (Square root of the
        /// corresponding register.)
        /// </summary>
        /// <returns>The VSC ale.</returns>
        public override double GetVSCALE()
        {
            int addr = VSCALE_ADDR;
            if (addr < 0) return VSCALE;

            uint srcData = 0;
            GetRegister(addr, ref srcData);
            VSCALE = srcData / 8388608.0;
            return VSCALE;
        }// End GetVSCALE() ------------------------------------------------------------

        /// <summary>
        /// Gets the (Vrms) for the specified phase.
        /// </summary>
        /// <returns>The V.</returns>
        /// <param name="phase">Phase.</param>
        /// <param name="retu">Receives the raw value from the IC.</param>
        public override double GetV(int phase, ref uint retu)
        {
            try
            {
                double dRetV = 0;          /* Return value  */
                int addr = V_ADDR[phase];
                if (addr < 0) return 0.0;

                if (GetRegister(addr, ref retu) == false)
                {
                    return 0;
                }
                dRetV = retu * GetVSCALE();
                return dRetV;
            }
            catch
            {
                throw;
            }
        }// End GetV() ------------------------------------------------------------

        /// <summary>
        /// Gets Pscale.
        /// </summary>
        /// <returns>The PS cale.</returns>
        public override double GetPSCALE()
        {
            return GetVSCALE() * GetISCALE() * 8388608.0;
        }// End GetPSCALE() ------------------------------------------------------------

        /// <summary>
        /// Gets the active power for the specified phase.
        /// </summary>
        /// <returns>The P.</returns>
        /// <param name="phase">Phase.</param>
        /// <param name="retu">Receives the raw value from the IC.</param>
        public override double GetP(int phase, ref uint retu)
        {
            try
            {
                double dRetV = 0;          /* Return value  */
                int addr = P_ADDR[phase];
                if (addr < 0) return 0.0;

                if (GetRegister(addr, ref retu) == false)
                {
                    return 0.0;
                }
                dRetV = (int)SignExtend24(retu) * GetPSCALE();
                return dRetV;
            }
            catch
            {
                throw;
            }
        }// End GetP() ------------------------------------------------------------

        /// <summary>
        /// Gets the reactive power for the specified phase
        /// </summary>
        /// <returns>The S.</returns>
        /// <param name="phase">Phase.</param>
        /// <param name="retu">Receives the raw value from the IC.</param>
        public override double GetQ(int phase, ref uint retu)
        {
            try
            {
                double dRetV = 0;          /* Return value  */
                int addr = Q_ADDR[phase];
                if (addr < 0) return 0.0;

                if (GetRegister(addr, ref retu) == false)
                {
                    return 0.0;
                }
                dRetV = (int)SignExtend24(retu) * GetPSCALE();
                return dRetV;
            }
            catch
            {
                throw;
            }
        }// End GetQ() ------------------------------------------------------------

        /// <summary>
        /// Gets the apparent power for the specified phase
        /// </summary>
        /// <returns>The P.</returns>
        /// <param name="phase">Phase.</param>
        /// <param name="retu">Receives the raw value from the IC.</param>
        public override double GetS(int phase, ref uint retu)
        {
            try
            {
                double dRetV = 0;          /* Return value  */
                int addr = S_ADDR[phase];
                if (addr < 0) return 0.0;

                if (GetRegister(addr, ref retu) == false)
                {
                    return 0.0;
                }
                dRetV = (int)SignExtend24(retu) * GetPSCALE();
                return dRetV;
            }
            catch
            {
                throw;
            }
        }// End GetS() ------------------------------------------------------------

        /// <summary>
        /// Gets Escale.
        /// </summary>
        public override double GetESCALE()
        {
            UInt64 escale64 = 0;
            int addr = ESCALE_ADDR;
            if (addr < 0) return ESCALE;

            uint srcData = 0;
            GetRegister(ESCALE_ADDR, ref srcData);
            escale64 = srcData;
            escale64 <<= 32;
            GetRegister(ESCALE_ADDR + 1, ref srcData);
            escale64 += (uint)srcData;
            ESCALE = escale64;

            return 1.0 / ESCALE;
        }// End GetESCALE() ------------------------------------------------------------

        /// <summary>
        /// Gets the Cf scale.
        /// </summary>
        public override double GetCFSCALE()
        {
            CFSCALE = Math.Pow(2, -16);
            return CFSCALE;
        }// End GetCFSCALE() ------------------------------------------------------------

        /// <summary>
        /// Gets the CF value for the specified phase.
        /// </summary>
        /// <returns>The C.</returns>
        /// <param name="phase">Phase.</param>
        /// <param name="retu">Receives the raw value from the IC.</param>
        public override double GetCF(int phase, ref uint retu)
        {
            try
            {
                double dRetV = 0;          /* Return value  */
                int addr = CF_ADDR[phase];
                if (addr < 0) return 0.0;

                if (GetRegister(addr, ref retu) == false)
                {
                    return 0.0;
                }

                dRetV = (double)retu * GetCFSCALE();
                return dRetV;
            }
            catch
            {
                throw;
            }
        }// End GetCF() ------------------------------------------------------------

        /// <summary>
        /// Gets the Power Factor scale.
        /// </summary>
        public override double GetPFSCALE()
        {
            PFSCALE = 2.384185791015625E-7;
            return PFSCALE;
        }// End GetPFSCALE() ------------------------------------------------------------

        /// <summary>
        /// Gets the PowerFactor.
        /// </summary>
        /// <returns>The P.</returns>
        /// <param name="phase">Phase.</param>
        /// <param name="retu">Receives the raw value from the IC.</param>
        public override double GetPF(int phase, ref uint retu)
        {
            try
            {
                double dRetV = 0;          /* Return value  */
                int addr = PF_ADDR[phase];
                if (addr < 0) return 0.0;

                if (GetRegister(addr, ref retu) == false)
                {
                    return 0.0;
                }
                dRetV = (int)SignExtend24(retu) * GetPFSCALE();
                return dRetV;
            }
            catch
            {
                throw;
            }
        }// End GetPF() ------------------------------------------------------------

        /// <summary>
        /// Gets the Line frequency scale.
        /// </summary>
        public override double GetLFSCALE()
        {
            LFSCALE = Math.Pow(2, -16);
            return LFSCALE;
        }// End GetLFSCALE() ------------------------------------------------------------

        /// <summary>
        /// Gets the line frequency.
        /// </summary>
        /// <returns>The P.</returns>
        /// <param name="retu">Receives the raw value from the IC.</param>
        public override double GetLF(ref uint retu)
        {
            try
            {
                double dRetV = 0;          /* Return value  */
                int addr = LF_ADDR;
                if (addr < 0) return 0.0;

                if (GetRegister(addr, ref retu) == false)
                {
                    return 0.0;
                }
                dRetV = SignExtend24(retu) * GetLFSCALE();
                return dRetV;
            }
            catch
            {
                throw;
            }
        }// End GetLF() ------------------------------------------------------------

    }// End class EMC_DEVICE_SPI_6610_LMU
    #endregion

    #region EMC_DEVICE_SPI_6610_LMU_0X40
    public class EMC_DEVICE_SPI_6610_LMU_0x40 : EMC_DEVICE_SPI_6610_LMU
    {

        /// <summary>
        /// initializes the Address structure of the conection based on device information
        /// </summary>   
        protected override void InitAddresses()
        {
            WordSize = 1;
            num_of_measurements = 3;
            name_of_measurements[0] = "A";
            name_of_measurements[1] = "B";
            name_of_measurements[2] = "A+B";

            COMMAND_ADDR = 0x0;

            SetID("Voltix 78M6610 LMU");

            LFSCALE = Math.Pow(2, -16);
            TSCALE = 1;

            CFSCALE = Math.Pow(2, -16);
            PFSCALE = 2.384185791015625E-7;
            PHSCALE = 1;

            #region ADDRESSES AND SCALES
            VSCALE_ADDR = 0x88;
            ISCALE_ADDR = 0x89;
            PSCALE_ADDR = 0x8A;
            ESCALE_ADDR = 0x8E;
            LF_ADDR = 0x39;
            T_ADDR = 0x38;

            /* A, B, A+B */
            V_ADDR[0] = 0x0C;
            V_ADDR[1] = 0x0D;
            V_ADDR[2] = 0x12;
            I_ADDR[0] = 0x18;
            I_ADDR[1] = 0x19;
            I_ADDR[2] = -1;
            P_ADDR[0] = 0x24;
            P_ADDR[1] = 0x25;
            P_ADDR[2] = 0x3E;
            Q_ADDR[0] = 0x28;
            Q_ADDR[1] = 0x29;
            Q_ADDR[2] = 0x3F;
            S_ADDR[0] = 0x26;
            S_ADDR[1] = 0x27;
            S_ADDR[2] = 0x40;
            PF_ADDR[0] = 0x36;
            PF_ADDR[1] = 0x37;
            PF_ADDR[2] = 0x41;
            CF_ADDR[0] = 0x22;
            CF_ADDR[1] = 0x23;
            CF_ADDR[2] = -1;
            EPP_ADDR[0] = 0x3A;
            EPN_ADDR[0] = 0x3C;
            EPP_ADDR[1] = 0x3B;
            EPN_ADDR[1] = 0x3D;
            EQP_ADDR[0] = 0x9E;
            EQN_ADDR[0] = 0xA1;
            EQP_ADDR[1] = 0xA4;
            EQN_ADDR[1] = 0xA7;
            ES_ADDR[0] = 0xAA;
            ES_ADDR[1] = 0xAD;
            #endregion
            VRMStarget_ADDR = 103 * WordSize;
            IRMStarget_ADDR = 110 * WordSize;

        } // End InitAddresses() **************************************************************

    }// End class EMC_DEVICE_SPI_6610_LMU_0x40
     #endregion

}
