/*
 * Sends short commands to an instrument at address 2. RL1 selects remote operation, AA1 or AA0
 * sets auto range, and the AA? reply is read as an integer. The catch blocks rethrow every error
 * unchanged.
 */
namespace NORSAVO
{
    public class Weco2350 : SCPI_DEVICE
    {
        protected override void InitializeCommon()
        {
            this.myAddr = 2;
            this.myID = "myWECO2350";
        }

        public void RemoteOperation()
        {
            this.SendCommand("RL1");
        }

        public void SetAutoRange(bool auto)
        {
            string cmd = string.Format("AA{0}", auto ? 1 : 0);
            try
            {
                this.SendCommand(cmd);
            }
            catch
            {
                throw;
            }
        }

        public bool GetAutoRange()
        {
            string cmd = "AA?";
            try
            {
                // Only a reply of exactly 1 gives true. 0, 2 or any other integer gives false.
                if (this.SendCommandGetInt(cmd) == 1)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                throw;
            }
        }
    }
}
