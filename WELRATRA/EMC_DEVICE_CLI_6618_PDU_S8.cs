/*
 * Eight-measurement CLI layout in which all measurements share voltage register 7 and the EQ and
 * ES registers 76 and 77. Relays use the same clear-bit-means-on mask at 0x0288 as the FLEX
 * layout.
 */
namespace WELRATRA
{
    public class EMC_DEVICE_CLI_6618_PDU_S8 : EMC_DEVICE_CLI
    {
        protected override void InitAddresses()
        {
            num_of_measurements = 8;

            T_ADDR = 0x00;

            for (int idx = 0; idx < 8; idx++)
            {
                V_ADDR[idx] = 07;
                // Stride of 8 from P at 8: measurement 1 gets P 16, EP 17, I 19, Q 20, S 21 and PF
                // 22.
                I_ADDR[idx] = 11 + (8 * idx);
                P_ADDR[idx] = 08 + (8 * idx);
                Q_ADDR[idx] = 12 + (8 * idx);
                S_ADDR[idx] = 13 + (8 * idx);
                PF_ADDR[idx] = 14 + (8 * idx);
                EP_ADDR[idx] = 09 + (8 * idx);
                EQ_ADDR[idx] = 76;
                ES_ADDR[idx] = 77;
            }
        }

        protected override void InitializeCommon()
        {
        }

        public override bool GetRelay(int phase)
        {
            uint data = 0;

            try
            {
                if (!GetRegister(0x0288, ref data)) { return false; }
                data &= (uint)(1 << phase);
                if (data == 0) { return true; }
                else { return false; }
            }
            catch { throw; }
        }

        public override bool SetRelay(int phase, bool on)
        {
            uint data = 0;

            try
            {
                if (!GetRegister(0x0288, ref data)) { return false; }
                // Example: phase 5 on ANDs with 0xDF and off ORs in 0x20; a failed read returns
                // false without writing.
                if (on) { data &= (uint)(0xFF ^ (1 << phase)); }
                else { data |= (uint)(1 << phase); }
                return SetRegister(0x0288, data);
            }
            catch { throw; }
        }
    }
}
