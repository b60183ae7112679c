/*
 * The calibration and scale registers of the Dallatia (Hyperion) branch monitor that
 * Widget_DALLATIA_CALIBRATE reads and writes, in the order it uses them. The sources name them but
 * do not give their numbers (see README).
 */
namespace WELRATRA
{
    public enum Hyperion_Registers
    {
        AFE_CAL_TARGET_TEMP,
        AFE_CAL_TARGET_VRMS,
        AFE_CAL_TARGET_PHASE,
        AFE_CAL_TARGET_IRMS,
        AFE_SCALE_VMAX_VA,
        AFE_SCALE_VMAX_VB,
        AFE_SCALE_VMAX_VC,
        AFE_SCALE_VMAX_VAB,
        AFE_SCALE_VMAX_VBC,
        AFE_SCALE_VMAX_VCA,
        AFE_SCALE_IMAX_I1,
        AFE_SCALE_IMAX_I2,
        AFE_SCALE_IMAX_I3,
        AFE_SCALE_IMAX_I4,
        AFE_SCALE_IMAX_I5,
        AFE_SCALE_IMAX_I6,
        AFE_SCALE_IMAX_I7
    }
}
