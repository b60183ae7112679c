/*
 * Binds the AP1 variant of the 6610 device to its register map. The constructor runs the
 * overridden InitAddresses, which fills the base class fields with the addresses of the scale
 * factors, command, line frequency, temperature, direct, fundamental and harmonic readings, and
 * power factor. Unlike the PSU_DC and PSU_X variants, it sets no fixed scale values or measurement
 * names.
 */
using WELRATRA;

namespace WELRATRA
{
    public class EMC_DEVICE_SSI_6610_PSU_AP1 : EMC_DEVICE_SSI_6610
    {
        //************************************************
        // CTOR
        //************************************************
        public EMC_DEVICE_SSI_6610_PSU_AP1() {
            // Runs at construction so the map is in place before any reading; the indexed writes
            // below need the base class address arrays to exist already.
            InitAddresses();
        }
        //************************************************
        // INIT ADDRESSES. AP1
        //************************************************
        protected override void InitAddresses() {
        // Scale factors are given here as register addresses three apart, not as the constants the
        // sibling variants use.
        this.ISCALE_ADDR        =       285;
        this.VSCALE_ADDR        =       288;
        this.PSCALE_ADDR        =       291;
        this.PFSCALE_ADDR       =       294;
        this.LFSCALE_ADDR       =       297;
        this.TSCALE_ADDR        =       300;


        this.COMMAND_ADDR   =           0;
        this.LF_ADDR        =           42;
        this.T_ADDR         =           18;

        this.V_ADDR[0]      =           27;
        this.I_ADDR[0]      =           30;
        this.P_ADDR[0]      =           33;
        this.P_ADDR[1]      =           36;
        this.Q_ADDR[0]      =           24;
        this.S_ADDR[0]      =           21;

        this.FV_ADDR[0]     =           51;
        this.FI_ADDR[0]     =           54;
        this.FP_ADDR[0]     =           57;
        this.FQ_ADDR[0]     =           60;
        this.FS_ADDR[0]     =           63;

        this.HV_ADDR[0]     =           66;
        this.HI_ADDR[0]     =           69;
        this.HP_ADDR[0]     =           72;
        this.HQ_ADDR[0]     =           75;
        this.HS_ADDR[0]     =           0;

        this.PF_ADDR[0]     =           39;
        }
    }
} // WELRATRA.
