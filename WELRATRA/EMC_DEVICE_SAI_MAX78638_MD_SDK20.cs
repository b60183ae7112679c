/*
 * Defines a three-channel device (ID string "MAXIM MAX78638 MD SDK2.0") on top of EMC_DEVICE_SAI.
 * The constructor sets capability flags, and InitAddresses fills the base class's per-channel
 * register address tables and scale factors. GetWidgets lists the UI panels for this device, and
 * GetDeviceInfo builds a label from the device version while the device is open. Three Set/Get
 * pairs read and write 32-bit nominal-value registers at addresses held in public fields.
 */
using System;

namespace WELRATRA
{
    public class EMC_DEVICE_SAI_MAX78638_MD_SDK20 : EMC_DEVICE_SAI
    {
        /// <summary>
        /// Register addresses used by the SetVNom/GetVNom, SetINom/GetINom and SetFNom/GetFNom
        /// pairs; InitAddresses does not fill them.
        /// </summary>
        public int VNOM_ADDR;
        public int INOM_ADDR;
        public int FNOM_ADDR;

        public EMC_DEVICE_SAI_MAX78638_MD_SDK20()
        {
            this.supports_bootloader = true;
            this.supports_auto_reporting = false;
        }

        protected override void InitAddresses()
        {
            SetID("MAXIM MAX78638 MD SDK2.0");
            num_of_measurements = 3;
            name_of_measurements[0] = "A";
            name_of_measurements[1] = "B";
            name_of_measurements[2] = "C";

            int i;
            // Every register address below is offset by 0x40 from its table value.
            int ofs = 0x40;
            T_ADDR = ofs + 0x500;
            LF_ADDR = ofs + 0x502;
            for (i = 0; i < 3; i++)
            {
                // Channels A, B and C are indexed 0 to 2. Four-byte quantities step by 4, so
                // V_ADDR[1] = 0x40 + 0x510 + 4 = 0x554.
                V_ADDR[i] = ofs + 0x510 + 4 * i;
                I_ADDR[i] = ofs + 0x504 + 4 * i;
                P_ADDR[i] = ofs + 0x51C + 4 * i;
                Q_ADDR[i] = ofs + 0x534 + 4 * i;
                S_ADDR[i] = ofs + 0x528 + 4 * i;
                // These per-channel values step by 2, so PF_ADDR[2] = 0x40 + 0x5A0 + 4 = 0x5E4.
                PF_ADDR[i] = ofs + 0x5A0 + 2 * i;
                CF_ADDR[i] = ofs + 0x5A6 + 2 * i;
                PH_ADDR[i] = ofs + 0x5AC + 2 * i;
                // Energy registers step by 8, so EPP_ADDR[2] = 0x40 + 0x540 + 16 = 0x590.
                EPP_ADDR[i] = ofs + 0x540 + 8 * i;
                EQP_ADDR[i] = ofs + 0x570 + 8 * i;
                EPN_ADDR[i] = ofs + 0x558 + 8 * i;
                EQN_ADDR[i] = ofs + 0x588 + 8 * i;
                FI_ADDR[i] = ofs + 0x606 + 4 * i;
                FV_ADDR[i] = ofs + 0x612 + 4 * i;
                FP_ADDR[i] = ofs + 0x61E + 4 * i;
                FQ_ADDR[i] = ofs + 0x62A + 4 * i;
                HI_ADDR[i] = ofs + 0x636 + 4 * i;
                HV_ADDR[i] = ofs + 0x642 + 4 * i;
                HP_ADDR[i] = ofs + 0x64E + 4 * i;
                HQ_ADDR[i] = ofs + 0x65A + 4 * i;
            }
            ISCALE = 1.0e-3;
            VSCALE = 1.0e-3;
            PSCALE = 1.0e-3;
            ESCALE = 1.0e-3;
            TSCALE = 1.0e-1;
            LFSCALE = 1.0e-2;
            PFSCALE = 1.0e-3;
            CFSCALE = 1.0e-2;
            PHSCALE = 1.0e-1;
        }

        //********************************************   
        public override Widget_EMC[] GetWidgets()
        {
            // The array has 16 slots but only 15 widgets are added, so the last slot stays null
            // and callers must skip null entries.
            Widget_EMC[] wid = new Widget_EMC[16];
            int i;
            for (i = 0; i < wid.Length; i++)
                wid[i] = null;
            byte idx = 0;
            wid[idx++] = new Widget_Device();                   // Device
            wid[idx++] = new Widget_Direct();                   // Direct Reg
            wid[idx++] = new Widget_Powers();                   // Powers
            wid[idx++] = new Widget_Fundamentals();             // Fundamentals
            wid[idx++] = new Widget_Energies();                 // Energies
            wid[idx++] = new Widget_SAI();                      // MAX78638 Configuration
            wid[idx++] = new Widget_78638_Motor_Config();       // MOTOR Configuration
            wid[idx++] = new Widget_78638_Motor_Outputs();      // Motor Outputs
            wid[idx++] = new Widget_78638_Motor_Alarms();       // Motor Alarms
            wid[idx++] = new Widget_78638_MPU_Alarm_Threshold(); // Alarm Threshold
            wid[idx++] = new Widget_78638_MPU_Alarm_Common();   // MPU Alarm Common
            wid[idx++] = new Widget_78638_Wear_Factors();       // Wear Factors
            wid[idx++] = new Widget_78638_Wear_Params();        // Wear Parameters
            wid[idx++] = new Widget_BootLoader();               // Boot Loader
            wid[idx++] = new Widget_SerialPortMonitor();        // Comm Log
            return wid;
        }
        //***********************************************************   
        public override string GetDeviceInfo()
        {
            string vers = "";
            // Returns an empty string when the device is not open, so no version query is
            // attempted.
            if (IsOpen == true)
            {
                GetVersion(ref vers);
                vers = "MAX78638 Motor Diagnostics " + vers;
            }
            return vers;
        }
        public virtual void SetVNom(double lval)
        {
            // Casting to UInt32 drops the fraction, so 230.7 is written as 230.
            base.SetRegister32(VNOM_ADDR, (UInt32)(lval));
        }
        //---------------------------------------------------------------------
        public virtual double GetVNom()
        {
            UInt32 xval = 0;
            base.GetRegister32(VNOM_ADDR, ref xval);
            // The register holds an integer, so the returned double never has a fractional part.
            return xval;
        }
        //---------------------------------------------------------------------
        public virtual void SetINom(double lval)
        {
            base.SetRegister32(INOM_ADDR, (UInt32)(lval));
        }
        //---------------------------------------------------------------------
        public virtual double GetINom()
        {
            UInt32 xval = 0;
            base.GetRegister32(INOM_ADDR, ref xval);
            return xval;
        }
        //---------------------------------------------------------------------

        public virtual void SetFNom(double lval)
        {
            base.SetRegister32(FNOM_ADDR, (UInt32)(lval));
        }
        //---------------------------------------------------------------------
        public virtual double GetFNom()
        {
            UInt32 xval = 0;
            base.GetRegister32(FNOM_ADDR, ref xval);
            return xval;
        }
    }
}
