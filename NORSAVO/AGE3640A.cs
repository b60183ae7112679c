/*
 * Drives an SCPI_DEVICE at address 5 that is set with APPL commands, formatted with the invariant
 * culture so 12.5 is sent as "12.5" on any locale. SetDefaults sends SYST:REM before calling
 * SetV(0).
 */
namespace NORSAVO
{
    public class AGE3640A : SCPI_DEVICE
    {
        public AGE3640A():base()
        {
            // Runs after base(), so 5 replaces any address the base constructor set.
            this.myAddr = 5;
        }
     
        public override void SetDefaults()
        {
            this.SendCommand("SYST:REM");
            this.SetV(0);
        }
          public bool SetDisplayText(string lText)
        {
            return true;
        }
        public override void SetV(int phase, double lValue)
        {
            try
            {
                this.myConnection.SendCommand(string.Format(System.Globalization.CultureInfo.InvariantCulture, "APPL {0}, DEF", lValue));
            }
            catch
            {
                throw;
            }
        }
        public void SetV(double lvoltage, double lcurrent)
        {
            try
            {
                this.myConnection.SendCommand(string.Format(System.Globalization.CultureInfo.InvariantCulture, "APPL {0}, {1}", lvoltage, lcurrent));
            }
            catch
            {
                throw;
            }
        }
    }
}
