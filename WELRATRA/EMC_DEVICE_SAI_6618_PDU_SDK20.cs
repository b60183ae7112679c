/*
 * Maps an eight-branch device that uses the SAI base class. The constructor enables the bootloader
 * and disables auto reporting. InitAddresses names the branches, computes every per-branch
 * register address in one loop and sets the scale factors.
 */
namespace WELRATRA
{
    // SAI class specifically for the reference designs:
    //      WELREVEX 78M6618 PDU v1.0
    public class EMC_DEVICE_SAI_6618_PDU_SDK20 : EMC_DEVICE_SAI
    {
        public EMC_DEVICE_SAI_6618_PDU_SDK20()
            : base()
        {
            supports_bootloader = true;
            supports_auto_reporting = false;
        }

        protected override void InitAddresses()
        {
            SetID("WELREVEX 78M6618 PDU1 SDK2.0 GUI");
            
            // Set length of arrays
            num_of_measurements = 8;

            // Set measurement names
            name_of_measurements[0] = "Branch 0";
            name_of_measurements[1] = "Branch 1";
            name_of_measurements[2] = "Branch 2";
            name_of_measurements[3] = "Branch 3";
            name_of_measurements[4] = "Branch 4";
            name_of_measurements[5] = "Branch 5";
            name_of_measurements[6] = "Branch 6";
            name_of_measurements[7] = "Branch 7";        

            // Set addresses
            T_ADDR  = 0x500;
            LF_ADDR = 0x502;
            
            // Every branch reads one shared voltage register, 0x524, which sits right after the
            // eight current slots (0x504 to 0x520). Each other address is a base plus a stride: 4
            // for instantaneous values, 8 for energies, and 2 for PF, CF and phase. For idx 3 this
            // gives I 0x510, P 0x534, EPP 0x5A0 and PF 0x68E. The blocks follow one another
            // without gaps, e.g. EPP ends where EPN begins at 0x5C8.
            for (int idx = 0; idx < 8; idx++)
            {
                V_ADDR[idx] = 0x524;
                I_ADDR[idx] = 0x504 + 4*idx;
                P_ADDR[idx] = 0x528 + 4*idx;
                Q_ADDR[idx] = 0x568 + 4*idx;
                S_ADDR[idx] = 0x548 + 4*idx;
                PF_ADDR[idx] = 0x688 + 2*idx;
                CF_ADDR[idx] = 0x698 + 2*idx;
                PH_ADDR[idx] = 0x6A8 + 2*idx;
                EPP_ADDR[idx] = 0x588 + 8*idx;
                EQP_ADDR[idx] = 0x608 + 8*idx;
                EPN_ADDR[idx] = 0x5C8 + 8*idx;
                EQN_ADDR[idx] = 0x648 + 8*idx;
            }

            // Metering Scale Factors
            ISCALE = 0.001;
            VSCALE = 0.001;
            PSCALE = 0.001;
            ESCALE = 0.001;
            TSCALE = 0.1;
            LFSCALE = 0.01;
            PFSCALE = 0.001;
            CFSCALE = 0.01;
            PHSCALE = 0.1;
        }
    }
}
