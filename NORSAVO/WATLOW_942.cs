/*
 * Gives WATLOW_DEVICE an InitializeCommon that sets nothing.
 */
namespace NORSAVO
{
    public class WATLOW_942 : WATLOW_DEVICE
    {
        protected override void InitializeCommon()
        {
            
        }
    }
}
