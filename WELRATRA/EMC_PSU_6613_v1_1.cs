/*
 * Maps the CLI device onto three address slots. Slots 0 and 1 point at the same registers, and
 * slot 2 points at a lower set starting at 0x6. The DC voltage and current entries reuse slot 2's
 * voltage and current registers, and the constructor adds nothing to the base.
 */
namespace WELRATRA
{
    /// <summary>
    /// This class can control the 6613+PSU v1.1 ref design
    /// </summary>
    public class EMC_PSU_6613_v1_1 : EMC_DEVICE_CLI
    {
        protected override void InitAddresses()
        {
            T_ADDR = 0x20;
            LF_ADDR = 0x1;

            V_ADDR[0] = 0x26;
            I_ADDR[0] = 0x2A;
            P_ADDR[0] = 0x27;
            Q_ADDR[0] = 0x2B;
            S_ADDR[0] = 0x2C;
            PF_ADDR[0] = 0x2D;
            EP_ADDR[0] = 0x28;
            // EQ and ES use the same register as EP in each slot, so all three energy readings
            // come from one address.
            EQ_ADDR[0] = 0x28;
            ES_ADDR[0] = 0x28;
            V_ADDR[1] = 0x26;
            I_ADDR[1] = 0x2A;
            P_ADDR[1] = 0x27;
            Q_ADDR[1] = 0x2B;
            S_ADDR[1] = 0x2C;
            PF_ADDR[1] = 0x2D;
            EP_ADDR[1] = 0x28;
            EQ_ADDR[1] = 0x28;
            ES_ADDR[1] = 0x28;
            V_ADDR[2] = 0x6;
            I_ADDR[2] = 0xA;
            P_ADDR[2] = 0x7;
            Q_ADDR[2] = 0xB;
            S_ADDR[2] = 0xC;
            PF_ADDR[2] = 0xD;
            EP_ADDR[2] = 0x8;
            EQ_ADDR[2] = 0x8;
            ES_ADDR[2] = 0x8;
            DCV_ADDR[0] = 0x6;
            DCI_ADDR[0] = 0xA;
        }

        public EMC_PSU_6613_v1_1()
            : base()
        {

        }
    }
}
