/*
 * Sets up an eight-measurement CLI device whose registers come in blocks of eight per measurement.
 * Its outlet relays share one bitmask register at 0x0288, where a clear bit means on.
 */
namespace WELRATRA
{
    public class EMC_DEVICE_CLI_6618_PDU_FLEX : EMC_DEVICE_CLI
    {
        public EMC_DEVICE_CLI_6618_PDU_FLEX()
            : base()
        {
            inter_character_delay = 5;      // Need a little delay between characters
        }

        protected override void InitAddresses()
        {
            num_of_measurements = 8;

            // Set addresses
            T_ADDR  = 0 ;
            LF_ADDR = 1;

            // Six voltage registers, at 7 through 12.
            for (int idx = 0; idx < 6; idx++)
            {
                V_ADDR[idx] = (07 + idx);
            }

            for (int idx = 0; idx < num_of_measurements; idx++)
            {
                P_ADDR[idx] = 16 + (8 * idx);
                EP_ADDR[idx] = 17 + (8 * idx);
                I_ADDR[idx] = 18 + (8 * idx);
                Q_ADDR[idx] = 19 + (8 * idx);
                S_ADDR[idx] = 20 + (8 * idx);
                PF_ADDR[idx] = 21 + (8 * idx);
                CF_ADDR[idx] = 22 + (8 * idx);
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
                // A clear bit reads as on, so phase 3 tests mask 0x08. A failed register read
                // reports off.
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
                // Read-modify-write keeps the other outlets' bits; turning phase 2 on ANDs the
                // register with 0xFB.
                if (on) { data &= (uint)(0xFF ^ (1 << phase)); }
                else { data |= (uint)(1 << phase); }
                return SetRegister(0x0288, data);
            }
            catch { throw; }
        }
    }
}
