/*
 * Describes a three-measurement metering device to its inherited base class. It marks the device
 * as bootloader-capable without auto reporting, fills the inherited per-measurement register
 * address tables with fixed strides, sets the scale constants, and builds the fixed list of eight
 * widgets for the device.
 */
using System.Windows.Forms;
using MELLENEX;

namespace WELRATRA
{
    public class EMC_DEVICE_SAI_6631_IND3P_SDK20 : EMC_DEVICE_SAI
    {
        public EMC_DEVICE_SAI_6631_IND3P_SDK20() //Constructor
            : base()

        {
            this.supports_bootloader = true;
            this.supports_auto_reporting = false;

        }

        //Description      : This initiate addresses using in this class.
        //Arguments        : none.
        //Return value     : none.
        protected override void InitAddresses()
        {
            SetID("MAXIM 78M6631 IND3P SDK2.0");

            num_of_measurements = 3;

            name_of_measurements[0] = "A";
            name_of_measurements[1] = "B";
            name_of_measurements[2] = "C";

            T_ADDR = 0x500;
            LF_ADDR = 0x502;

            // Each index is one of the three measurements A, B and C, so every address table gets
            // three entries.
            for (int i = 0; i < 3; i++)
            {
                // A 4-byte stride gives the three voltage addresses 0x510, 0x514 and 0x518.
                V_ADDR[i] =  0x510 + i * 4;

                I_ADDR[i] =  0x504 + i * 4;

                P_ADDR[i] =  0x51C + i * 4;

                Q_ADDR[i] =  0x534 + i * 4; 
                S_ADDR[i] =  0x528 + i * 4;

                // These tables use a 2-byte stride, so PF takes 0x5A0, 0x5A2 and 0x5A4, ending
                // just before CF begins at 0x5A6.
                PF_ADDR[i] =  0x5A0 + i * 2;
                CF_ADDR[i] =  0x5A6 + i * 2;
                PH_ADDR[i] =  0x5AC + i * 2;

                // Energies use an 8-byte stride, so EPP takes 0x540, 0x548 and 0x550, just below
                // EPN at 0x558.
                EPP_ADDR[i] =  0x540 + i * 8; 
                EQP_ADDR[i] =  0x570 + i * 8;

                EPN_ADDR[i] =  0x558 + i * 8; 
                EQN_ADDR[i] =  0x588 + i * 8;

                FI_ADDR[i] =  0x60A + i * 4;
                FV_ADDR[i] =  0x616 + i * 4;
                FP_ADDR[i] =  0x622 + i * 4;
                FQ_ADDR[i] =  0x62E + i * 4;
                HI_ADDR[i] =  0x63A + i * 4;
                HV_ADDR[i] =  0x646 + i * 4;
                HP_ADDR[i] =  0x652 + i * 4;
                HQ_ADDR[i] =  0x65E + i * 4;
            }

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

        public override Widget_EMC[] GetWidgets()
        {
            // The size must match the number of assignments below, or the next idx++ writes past
            // index 7 and throws IndexOutOfRangeException.
            Widget_EMC[] widgets = new Widget_EMC[8];

            for (int i = 0; i < widgets.Length; i++)
            {
                widgets[i] = null;
            }

            byte idx = 0;

            widgets[idx++] = new Widget_Device();

            widgets[idx++] = new Widget_Direct();

            widgets[idx++] = new Widget_Powers();

            widgets[idx++] = new Widget_Fundamentals();

            widgets[idx++] = new Widget_Energies();

            widgets[idx++] = new Widget_SAI();
            widgets[idx++] = new Widget_BootLoader();
            widgets[idx++] = new Widget_SerialPortMonitor();

            return widgets;

        }
    }
}
