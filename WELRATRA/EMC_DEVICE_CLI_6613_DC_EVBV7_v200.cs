/*
 * Describes a single-channel device that talks through the CLI base class and reports DC support.
 * InitAddresses fills only slot 0 of each address array plus the temperature and line-frequency
 * registers. Each of the four control overrides writes one fixed value through SetRegister32:
 * register 0xF2 for the energy accumulators, or register 0xF1 with 0x01, 0x03 or 0x00 for min/max
 * mode.
 */
namespace WELRATRA
{ 
    public class EMC_DEVICE_CLI_6613_DC_EVBV7_v200 : EMC_DEVICE_CLI
    {
        public EMC_DEVICE_CLI_6613_DC_EVBV7_v200()
            : base()
        {
            supports_dc = true;
        }

        protected override void InitAddresses()
        {
            // Only index 0 of each address array is set below, which matches this count of one.
            num_of_measurements = 1;

            T_ADDR = 0x20;
            LF_ADDR = 0x1;

            V_ADDR[0] = 0x26;
            I_ADDR[0] = 0x2A;
            P_ADDR[0] = 0x27;
            Q_ADDR[0] = 0x2B;
            S_ADDR[0] = 0x2C;
            PF_ADDR[0] = 0x2D;
            EP_ADDR[0] = 0x28;

            DCV_ADDR[0] = 0x06;
            DCI_ADDR[0] = 0x0A;

            MIN_V_ADDR[0] = 0x30;
            MIN_I_ADDR[0] = 0x34;
            MIN_P_ADDR[0] = 0x32;
            MAX_V_ADDR[0] = 0x31;
            MAX_I_ADDR[0] = 0x35;
            MAX_P_ADDR[0] = 0x33;
        }

        // Clear Accumulators and restart accumulation
        public override bool ClearEnergyAccumulators()
        {
            return SetRegister32(0xF2, 0x01);
        }

        // Start min max mode
        public override bool StartMinMax()
        {
            return SetRegister32(0xF1, 0x01);
        }

        // Reset min max values
        public override bool ResetMinMax()
        {
            return SetRegister32(0xF1, 0x03);
        }

        // Stop min max mode
        public override bool StopMinMax()
        {
            return SetRegister32(0xF1, 0x00);
        }
    }
}
