using System;
using System.Linq;
using System.Windows.Forms;

namespace WELRATRA
{
    /// <summary>
    /// Subclass of 6613 SAI implementation for PSU SDK 2.0 devices
    /// Implements difference from standard addresses systems
    /// </summary>

    public class EMC_DEVICE_SAI_6613_PSU_SDK20 : EMC_DEVICE_SAI
    {

        #region Constructors

        /// <summary>
        /// Class Constructor specifying actual Device Type
        /// </summary>
        public EMC_DEVICE_SAI_6613_PSU_SDK20()
        {
            supports_bootloader = true;
            supports_auto_reporting = true;
        }


        /// <summary>
        /// Init Address Array
        /// Fill in T_ADDR, LF_ADDR, V_ADDR[i], I_ADDR[i], P_ADDR[i], EPP_ADDR[i], EQP_ADDR[i], EPN_ADDR[i], and EQN_ADDR[i] arrays 
        /// Call SetID("...");
        /// Define Scales
        /// 
        /// </summary>
        protected override void InitAddresses()
        {
            SetID("Contoso 78M6613 PSU SDK2.0");
            num_of_measurements = 1;

            T_ADDR = 0x500; /* 1280 Decimal */
            LF_ADDR = 0x502; /* 1282 Decimal */
            V_ADDR[0] = 0x508; /* 1288 Decimal */
            I_ADDR[0] = 0x504; /* 1284 Decimal */
            P_ADDR[0] = 0x50C; /* 1292 Decimal */    /* Signed */
            Q_ADDR[0] = 0x514; /* 1300 Decimal */    /* Signed */
            S_ADDR[0] = 0x510; /* 1296 Decimal */    
            PF_ADDR[0] = 0x538; /* 1336 Decimal */   /* Signed */
            CF_ADDR[0] = 0x53A; /* 1338 Decimal */  /* Unsigned */
            PH_ADDR[0] = 0x53C; /* 1340 Decimal */  /* Signed */

            EPP_ADDR[0] = 0x518; /* 1304 Decimal */
            EQP_ADDR[0] = 0x528; /* 1320 Decimal */     /* Signed VArh */
            EPN_ADDR[0] = 0x520; /* 1312 Decimal */
            EQN_ADDR[0] = 0x530; /* 1328 Decimal */ 

            ISCALE = 0.001;
            VSCALE = 0.001;
            PSCALE = 0.001;
            ESCALE = 0.001;
            TSCALE = 0.1;
            LFSCALE = 0.01;
            PFSCALE = 0.001;
            CFSCALE = 0.01;
            PHSCALE = 0.01;

        }


        #endregion //Constructors

        /// <summary>
        /// Relay control is not supported by this device type; records the error and returns false.
        /// </summary>
        /// <returns>always false</returns>
        public override bool RelayControl()
        {
            last_error_text = String.Format("Relay Control Not Supported in {0}", this.GetType().ToString());
            last_error_exc = null;
            last_error_time = DateTime.Now;
            return false;
        }


    }; /* EMC_DEVICE_SAI_6613_PSU_SDK20 */
}
