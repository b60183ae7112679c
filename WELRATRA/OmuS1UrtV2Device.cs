/*
 * Fills the inherited register-address tables for one board variant and sets its identifier
 * string. InitAddresses gives each channel index a register number for voltage, current, active,
 * reactive and apparent power, power factor and energy. InitializeCommon only assigns myID.
 */
namespace WELRATRA
{
    public class OmuS1UrtV2Device : EMC_DEVICE_CLI
    {
        protected override void InitAddresses()
        {
            // T_ADDR and LF_ADDR are single registers, not indexed per channel like the arrays
            // below.
            T_ADDR = 0;
            LF_ADDR = 1;

            V_ADDR[0] = 6;
            I_ADDR[0] = 131;
            P_ADDR[0] = 128;
            Q_ADDR[0] = 132;
            S_ADDR[0] = 133;
            PF_ADDR[0] = 13;
            // EP, EQ and ES share one register number at every index here.
            EP_ADDR[0] = 129;
            EQ_ADDR[0] = 129;
            ES_ADDR[0] = 129;

            V_ADDR[1] = 6;
            I_ADDR[1] = 10;
            P_ADDR[1] = 7;
            Q_ADDR[1] = 11;
            S_ADDR[1] = 12;
            PF_ADDR[1] = 13;
            EP_ADDR[1] = 8;
            EQ_ADDR[1] = 8;
            ES_ADDR[1] = 8;

            V_ADDR[2] = 38;
            I_ADDR[2] = 42;
            P_ADDR[2] = 39;
            Q_ADDR[2] = 43;
            S_ADDR[2] = 44;
            PF_ADDR[2] = 45;
            EP_ADDR[2] = 40;
            EQ_ADDR[2] = 40;
            ES_ADDR[2] = 40;

            V_ADDR[3] = 70;
            I_ADDR[3] = 74;
            P_ADDR[3] = 71;
            Q_ADDR[3] = 75;
            S_ADDR[3] = 76;
            PF_ADDR[3] = 77;
            EP_ADDR[3] = 72;
            EQ_ADDR[3] = 72;
            ES_ADDR[3] = 72;

            V_ADDR[4] = 102;
            I_ADDR[4] = 106;
            P_ADDR[4] = 103;
            Q_ADDR[4] = 107;
            S_ADDR[4] = 108;
            PF_ADDR[4] = 109;
            EP_ADDR[4] = 104;
            EQ_ADDR[4] = 104;
            ES_ADDR[4] = 104;
        }

        protected override void InitializeCommon()
        {
            myID = "OMU_S1_URT_V2_20";
        }
    }
}
