/*
 * Maps a two-measurement device that uses the SAI base class onto its register map. InitAddresses
 * sets the ID string, turns off auto reporting, DC and min/max support, sets a scale factor for
 * each quantity and fills the address arrays. The constructor adds nothing to the base.
 */
namespace WELRATRA
{
    // SAI class specifically for the reference designs:
    //      WELREVEX 78M6613 HPL v2.0
    public class EMC_DEVICE_SAI_6613_HPL_SDK20 : EMC_DEVICE_SAI
    {

        public EMC_DEVICE_SAI_6613_HPL_SDK20()
            : base()
        {
        }

        protected override void InitAddresses()
        {
            SetID("WELREVEX 78M6613 HPL SDK2.0");

            // Set versions
            supports_auto_reporting = false;
            supports_dc = false;
            supports_minmax = false;

            // Metering Scale Factors
            ISCALE = 0.001;
            VSCALE = 0.001;
            PSCALE = 0.001;
            ESCALE = 0.001;
            TSCALE = 0.1;
            LFSCALE = 0.01;
            PFSCALE = 0.001;
            CFSCALE = 0.01;
            PHSCALE = 0.01;

            // Indices 0 and 1 sit in the 0x5xx block. Several arrays below also get an index 2
            // entry, mostly in the 0x4xx range.
            num_of_measurements = 0x2;

            T_ADDR  = 0x500;
            LF_ADDR = 0x502;

            // Per-channel instantaneous values are four addresses apart, e.g. I_ADDR 0x504 then
            // 0x508.
            I_ADDR[0] = 0x504;
            I_ADDR[1] = 0x508;
            I_ADDR[2] = 0x430;

            V_ADDR[0] = 0x50C;
            V_ADDR[1] = 0x510;
            V_ADDR[2] = 0x514;

            P_ADDR[0] = 0x518;
            P_ADDR[1] = 0x51C;
            P_ADDR[2] = 0x434;

            S_ADDR[0] = 0x520;
            S_ADDR[1] = 0x524;
            S_ADDR[2] = 0x438;

            Q_ADDR[0] = 0x528;
            Q_ADDR[1] = 0x52C;
            Q_ADDR[2] = 0x43C;

            // Energy entries for indices 0 and 1 are eight addresses apart (0x530, 0x538), but the
            // index 2 entries step by four (0x440, 0x444, 0x448, 0x44C).
            EPP_ADDR[0] = 0x530;
            EPP_ADDR[1] = 0x538;
            EPP_ADDR[2] = 0x440;

            EPN_ADDR[0] = 0x540;
            EPN_ADDR[1] = 0x548;
            EPN_ADDR[2] = 0x444;

            EQP_ADDR[0] = 0x550;
            EQP_ADDR[1] = 0x558;
            EQP_ADDR[2] = 0x448;

            EQN_ADDR[0] = 0x560;
            EQN_ADDR[1] = 0x568;
            EQN_ADDR[2] = 0x44C;

            // Power factor, CF and phase entries are two addresses apart and exist only for
            // indices 0 and 1.
            PF_ADDR[0] = 0x570;
            PF_ADDR[1] = 0x572;

            CF_ADDR[0] = 0x574;
            CF_ADDR[1] = 0x576;

            PH_ADDR[0] = 0x578;
            PH_ADDR[1] = 0x57A;

            // Auto Report Entries
            MIN_V_ADDR[0] = 0x22E;
            // Min and max entries step by four per channel. The blocks run in the order V, I, P,
            // S, Q, with each quantity's minimums placed just before its maximums, e.g. MIN_V at
            // 0x22E and 0x232, then MAX_V at 0x236 and 0x23A.
            MIN_V_ADDR[1] = 0x232;

            MIN_I_ADDR[0] = 0x23E;
            MIN_I_ADDR[1] = 0x242;

            MIN_P_ADDR[0] = 0x24E;
            MIN_P_ADDR[1] = 0x252;

            MIN_Q_ADDR[0] = 0x26E;
            MIN_Q_ADDR[1] = 0x272;

            MIN_S_ADDR[0] = 0x25E;
            MIN_S_ADDR[1] = 0x262;

            MAX_V_ADDR[0] = 0x236;
            MAX_V_ADDR[1] = 0x23A;

            MAX_I_ADDR[0] = 0x246;
            MAX_I_ADDR[1] = 0x24A;

            MAX_P_ADDR[0] = 0x256;
            MAX_P_ADDR[1] = 0x25A;

            MAX_Q_ADDR[0] = 0x276;
            MAX_Q_ADDR[1] = 0x27A;

            MAX_S_ADDR[0] = 0x266;
            MAX_S_ADDR[1] = 0x26A;
        }
    }
}
