namespace WELRATRA
{
    public class S1DcUrtV1Device : EMC_DEVICE_CLI
    {
        protected override void InitAddresses()
        {
            T_ADDR = 32;
            LF_ADDR = 1;

            V_ADDR[0] = 38;
            I_ADDR[0] = 42;
            P_ADDR[0] = 39;
            Q_ADDR[0] = 43;
            S_ADDR[0] = 44;
            PF_ADDR[0] = 45;
            EP_ADDR[0] = 40;
            EQ_ADDR[0] = 40;
            ES_ADDR[0] = 40;

            V_ADDR[1] = 38;
            I_ADDR[1] = 42;
            P_ADDR[1] = 39;
            Q_ADDR[1] = 43;
            S_ADDR[1] = 44;
            PF_ADDR[1] = 45;
            EP_ADDR[1] = 40;
            EQ_ADDR[1] = 40;
            ES_ADDR[1] = 40;

            V_ADDR[2] = 6;
            I_ADDR[2] = 10;
            P_ADDR[2] = 7;
            Q_ADDR[2] = 11;
            S_ADDR[2] = 12;
            PF_ADDR[2] = 13;
            EP_ADDR[2] = 8;
            EQ_ADDR[2] = 8;
            ES_ADDR[2] = 8;

            DCV_ADDR[0] = 6;
            DCI_ADDR[0] = 10;
        }

        protected override void InitializeCommon()
        {
        }
    }
}
