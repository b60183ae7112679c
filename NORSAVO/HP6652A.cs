namespace NORSAVO
{
    /// <summary>
    /// Power supply driver at address 5. It sends commands through the connection directly.
    /// </summary>
    public class HP6652A : SCPI_DEVICE
    {
        protected override void InitializeCommon()
        {
            this.myAddr = 5;
        }

        public override void SetDefaults()
        {
            base.StarRST();
        }

        /// <summary>
        /// Switches between the normal display and text mode. Returns false instead of throwing.
        /// </summary>
        public bool SetDisplayMode(bool normal)
        {
            try
            {
                if (normal)
                {
                    this.myConnection.SendCommand("DISP:MODE NORM");
                }
                else
                {
                    this.myConnection.SendCommand("DISP:MODE TEXT");
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the text and then switches straight back to normal mode, so the text may appear
        /// only briefly. A quote inside lText is doubled within the quoted argument.
        /// </summary>
        public bool SetDisplayText(string lText)
        {
            try
            {
                this.myConnection.SendCommand("DISP ON");
                this.myConnection.SendCommand("DISP:MODE TEXT");
                this.myConnection.SendCommand(string.Format("DISP:TEXT \"{0}\"", lText.Replace("\"", "\"\"")));
                this.myConnection.SendCommand("DISP:MODE NORM");
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// phase is ignored, as the supply has one output. The value is formatted with the invariant
        /// culture, so the decimal separator is a point.
        /// </summary>
        public override void SetI(int phase, double lValue)
        {
            try
            {
                this.myConnection.SendCommand(string.Format(System.Globalization.CultureInfo.InvariantCulture, "CURR {0}", lValue));
            }
            catch
            {
                throw;
            }
        }

        public override void SetV(int phase, double lValue)
        {
            try
            {
                this.myConnection.SendCommand(string.Format(System.Globalization.CultureInfo.InvariantCulture, "VOLT {0}", lValue));
            }
            catch
            {
                throw;
            }
        }
    }
}
