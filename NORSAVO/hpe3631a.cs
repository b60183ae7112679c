/*
 * Driver for a three-output supply at address 5 whose default output number is 6, which maps to
 * the P6V channel. Setting a voltage narrows in steps: SetV(voltage) uses the default output,
 * SetV(output, voltage) adds a current value, and the three-argument form sends a single APPL
 * command.
 */
using System;
using System.Windows.Forms;

namespace NORSAVO
{
    public class HPE3631A : SCPI_DEVICE
    {
        private int WhichOutput;

        protected override void InitializeCommon()
        {
            myAddr = 5;
            WhichOutput = 6;
        }

        public override void SetDefaults()
        {
        }

        /// <summary>
        /// Returns false instead of throwing when the send fails.
        /// </summary>
        public bool SetDisplayText(string lText)
        {
            try
            {
                myConnection.SendCommand(String.Format("DISP:WIND:TEXT:DATA {0}",lText));
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override void SetV(double lvoltage)
        {
            SetV(WhichOutput, lvoltage);
        }

        /// <summary>
        /// Output 6 gets a current of 5 and any other output gets 1, so SetV(25, 12) sends "APPL
        /// P25V, 12, 1".
        /// </summary>
        public override void SetV(int lOutput, double lvoltage)
        {
            double lcurrent;
            if (lOutput == 6)
            {
                lcurrent = 5;
            }
            else
            {
                lcurrent = 1;
            }
            this.SetV(lOutput, lvoltage, lcurrent);
        }

        public void SetV(int lOutput, double lvoltage, double lcurrent)
        {
            try
            {
                string lOut;
                // Only 25 and 6 map to their own channels; every other number selects N25V.
                switch (lOutput)
                {
                    case 25: lOut = "P25V"; break;
                    case 6: lOut = "P6V"; break;
                    default: lOut = "N25V"; break;
                }
                this.myConnection.SendCommand(String.Format(System.Globalization.CultureInfo.InvariantCulture, "APPL {0}, {1}, {2}", lOut, lvoltage, lcurrent));
            }
            catch
            {
                throw;
            }
        }
    }
}
