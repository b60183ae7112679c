/*
 * Maps one SSI meter's readings to register addresses and turns raw register values into scaled
 * doubles. Temperature, line frequency and power factor are divided by a scale value read from a
 * second register on every call. Voltage, current and power readings are divided by the fixed
 * constants set in InitAddresses. Each getter passes the raw reading back through retu and returns
 * 0 when a register read fails, skipping any read that would follow.
 */
using System.Linq;
using System.IO.Ports;

namespace WELRATRA
{
    /// <summary>
    /// SSI device that reads its scale factors from scaler registers
    /// </summary>
    public class EMC_6610_APJP2BB30 : EMC_DEVICE_SSI
    {
        public EMC_6610_APJP2BB30()
            : base()
        {
        }

        /// <summary>
        /// Sets the fixed divisors and every address the getters use; the per-phase arrays get only
        /// index 0, plus a second power address in P_ADDR[1].
        /// </summary>
        protected override void InitAddresses()
        {
            // Example: a current register holding 12345 becomes 12345 / 10000.0 = 1.2345 in GetI.
            ISCALE = 10000.0;
            VSCALE = 1000.0;
            PSCALE = 1000.0;

            // Hacks for scaler registers
            ISCALE_ADDR  = 285;
            VSCALE_ADDR  = 288;
            PSCALE_ADDR  = 291;
            // GetPF, GetLF and GetT read these scale registers at call time instead of using a
            // constant divisor.
            PFSCALE_ADDR = 294;
            LFSCALE_ADDR = 297;
            TSCALE_ADDR  = 300;
            LF_ADDR = 42;
            T_ADDR  = 18;

			V_ADDR[0] = 27;
            I_ADDR[0] = 30;
            P_ADDR[0] = 33;
			P_ADDR[1] = 36;
            Q_ADDR[0] = 24;
            S_ADDR[0] = 21;
			FV_ADDR[0] = 51;
            FI_ADDR[0] = 54;
            FP_ADDR[0] = 57;
            FQ_ADDR[0] = 60;
            FS_ADDR[0] = 63;
			HV_ADDR[0] = 66;
            HI_ADDR[0] = 69;
            HP_ADDR[0] = 72;
            HQ_ADDR[0] = 75;
            HS_ADDR[0] = 0;
            PF_ADDR[0] = 39;
        }

        public override double GetT(ref uint retu)
        {
            try
            {
                int divisor = TSCALE_ADDR;
                int dividend = T_ADDR;
                uint rets = 0;
                double retval = 0.0;

                // The raw reading lands in retu even when the later scale read fails; a failed
                // reading returns 0.0 before the scale register is touched.
                if (!GetRegister24(dividend, ref retu)) { return 0.0; }
                int divid = ToInt24(retu);

                if (!GetRegister24(divisor, ref rets)) { return 0.0; }
                // Example: a reading of 2500 over a scale of 100 gives 25.0. A scale of 0 yields
                // infinity or NaN from double division, not an exception.
                retval = ((double)(divid) / (double)(rets));

                return retval;
            }
            catch { throw; }
        }

        public override double GetLF(ref uint retu)
        {
            try
            {
                int divisor = LFSCALE_ADDR;
                int dividend = LF_ADDR;
                uint rets = 0;
                double retval = 0.0;

                if (!GetRegister24(dividend, ref retu)) { return 0; }
                int divid = ToInt24(retu);

                if (!GetRegister24(divisor, ref rets)) { return 0; }
                retval = ((double)(divid) / (double)(rets));

                return retval;
            }
            catch { throw; }
        }

        public override double GetPF(int phase, ref uint retu)
        {
            try
            {
                int divisor = PFSCALE_ADDR;
                // Only PF_ADDR[0] is assigned in InitAddresses.
                int dividend = PF_ADDR[phase];
                uint rets = 0;
                double retval = 0.0;

                if (!GetRegister24(dividend, ref retu)) { return 0; }
                int divid = ToInt24(retu);
 
                if (!GetRegister24(divisor, ref rets)) { return 0; }
                retval = ((double)(divid) / (double)(rets));

                return retval;
            }
            catch { throw; }
        }

        public override double GetV(int phase, ref uint retu)
        {
            try
            {
                double da = 0.0;
                int curAddr = V_ADDR[phase];

                if (!GetRegister24(curAddr, ref retu)) { return 0; }
                // Unlike GetP and GetQ, the raw value is cast straight to int without ToInt24; for
                // example 230000 / 1000.0 = 230.0.
                da = ((double)(((int)retu) / ((double)VSCALE)));

                return da;
            }
            catch { throw; }
        }

        public override double GetI(int phase, ref uint retu)
        {
            try
            {
                double da = 0.0;
                int curAddr = I_ADDR[phase];

                if (!GetRegister24(curAddr, ref retu)) { return 0; }
                da = ((double)((int)retu / ((double)ISCALE)));

                return da;
            }
            catch { throw; }
        }

        public override double GetP(int phase, ref uint retu)
        {
            try
            {
                double da = 0.0;
                int curAddr = P_ADDR[phase];

                if (!GetRegister24(curAddr, ref retu)) { return 0; }
                // P and Q go through ToInt24 first and share PSCALE; for example 1500 / 1000.0 =
                // 1.5.
                da = ((double)(ToInt24(retu) / ((double)PSCALE)));

                return da;
            }
            catch { throw; }
        }

        public override double GetQ(int phase, ref uint retu)
        {
            try
            {
                double da = 0.0;
                int curAddr = Q_ADDR[phase];

                if (!GetRegister24(curAddr, ref retu)) { return 0; }
                da = ((double)(ToInt24(retu) / ((double)PSCALE)));

                return da;
            }
            catch { throw; }
        }

        public override double GetS(int phase, ref uint retu)
        {
            try
            {
                double da = 0.0;
                int curAddr = S_ADDR[phase];

                if (!GetRegister24(curAddr, ref retu)) { return 0; }
                // Apparent power also uses PSCALE, but with the plain int cast as in GetV and
                // GetI.
                da = ((double)((int)retu / ((double)PSCALE)));
                return da;
            }
            catch { throw; }
        }
    }
}
