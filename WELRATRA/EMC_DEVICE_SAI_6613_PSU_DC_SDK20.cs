/*
 * Adapts the 6613 PSU SAI device to a single-channel variant that adds DC voltage and current
 * readings. The constructor enables bootloader, auto-reporting and DC support. InitAddresses
 * replaces the register map and scale factors with this board's values.
 */
namespace WELRATRA
{
    // SAI class specifically for the reference designs:
    //      WELREVEX 78M6613+PSU+DC v1.0
    public class EMC_DEVICE_SAI_6613_PSU_DC_SDK20 : EMC_DEVICE_SAI_6613_PSU_SDK20
    {
        public EMC_DEVICE_SAI_6613_PSU_DC_SDK20()
            : base()
        {
            // These are assigned after base() returns, so they replace whatever the inherited
            // constructors set for the same flags.
            supports_bootloader = true;
            supports_auto_reporting = true;
            supports_dc = true;
        }

        protected override void InitAddresses()
        {
            SetID("WELREVEX 78M6613+PSU+DC V100");

            // Set length of arrays
            num_of_measurements = 1;

            // Set addresses
            // Temperature
            T_ADDR = 0x500;
            LF_ADDR = 0x502;

            // Vrms
            V_ADDR[0] = 0x508;
            
            // Irms			
            I_ADDR[0] = 0x504;	
            
            // Watts
            P_ADDR[0] = 0x50C;        

            // VoltAmpere Var
            Q_ADDR[0] = 0x514;
            // Apparent power at 0x510 sits between watts (0x50C) and var (0x514).
            S_ADDR[0] = 0x510;
            PF_ADDR[0] = 0x538;            
            CF_ADDR[0] = 0x53A;
            PH_ADDR[0] = 0x53C;

            // Accumulated Watthours
            EPP_ADDR[0] = 0x518;
            EQP_ADDR[0] = 0x528;
            EPN_ADDR[0] = 0x520;
            EQN_ADDR[0] = 0x530;

            // DCV, DCI
            DCV_ADDR[0] = 0x548;
            // In this map DC current comes before DC voltage: DCI at 0x544, DCV at 0x548.
            DCI_ADDR[0] = 0x544;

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
