/*
 * Multimeter driver at address 22 that builds its own MELLENEX connection and asks the instrument
 * for its identity once the connection is open. SetMode sends FUNC followed by a mode keyword, and
 * each SetMode wrapper supplies one fixed keyword. The Get overrides switch to their mode and then
 * read a response.
 */
using System.Windows.Forms;

using MELLENEX;

namespace NORSAVO
{
    public class HP3458A : SCPI_DEVICE
    {
        protected override void InitializeCommon()
        {
            myAddr = 22;
        }

        /// <summary>
        /// Creates the connection, gives it the current ID and selects the first entry of its port
        /// type list; if the device is not open yet, GetID returns the base ID here.
        /// </summary>
        protected override void CreateConnection()
        {
            myConnection = new MELLENEX.DeviceConnection();
            myConnection.SetID(this.GetID());
            myConnection.SetPortType(myConnection.allTypeStr[0]);
        }

        public virtual void Beep()
        {
            this.SendCommand("BEEP");
        }

        /// <summary>
        /// Asks the meter with ID? only while the port is open; otherwise it returns the stored ID.
        /// </summary>
        public override string GetID()
        {
            if (this.IsOpen)
            {
                return this.SendCommandGetResponse("ID?");
            }
            else
            {
                return base.GetID();
            }
        }

        public void SetMode(string mode)
        {
            this.SendCommand("FUNC " + mode);
        }

        public void SetModeACDCI()
        {
            this.SetMode("ACDCI");
        }

        public void SetModeACDCV()
        {
            this.SetMode("ACDCV");
        }

        public void SetModeACI()
        {
            this.SetMode("ACI");
        }

        public void SetModeACV()
        {
            this.SetMode("ACV");
        }

        public void SetModeDCI()
        {
            this.SetMode("DCI");
        }

        public void SetModeDCV()
        {
            this.SetMode("DCV");
        }

        public void SetModeFREQ()
        {
            this.SetMode("FREQ");
        }

        public override void SetDefaults()
        {
            this.SendCommand("PRESET NORM");
        }

        public override double GetV()
        {
            this.SetModeACDCV();
            return double.Parse(this.GetResponse(), System.Globalization.CultureInfo.InvariantCulture);
        }

        public override double GetI()
        {
            this.SetModeACDCI();
            return double.Parse(this.GetResponse(), System.Globalization.CultureInfo.InvariantCulture);
        }

        public override double GetLF()
        {
            this.SetModeFREQ();
            return double.Parse(this.GetResponse(), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
