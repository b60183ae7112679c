/*
 * Drives an AC source through the Chroma base class. It reads current, power, power factor and
 * voltage with FETC queries, switches and queries the output, clears output protection, and passes
 * any raw command through SendGet. GetQ and GetS are reported as unsupported.
 */
namespace NORSAVO
{
    using System.Collections.Generic;

    public class Chroma6430 : Chroma
    {
        protected bool myOutputState;

        protected override void InitializeCommon()
        {
            this.myAddr = 10;
            this.myID = "CHROMA 6430 AC Source";
        }

        public virtual void OutProtectionClear()
        {
            this.SendCommand("OUTP:PROT:CLEAR");
        }

        public virtual string SendGet(string myCommand)
        {
            return this.SendCommandGetResponse(myCommand);
        }

        public override bool SupportsGetQ()
        {
            return false;
        }

        public override bool SupportsGetS()
        {
            return false;
        }

        public override double GetI()
        {
            return this.SendCommandGetDouble("FETC:CURR:AC?");
        }

        public override double GetP()
        {
            return this.SendCommandGetDouble("FETC:POW:AC?");
        }

        public override double GetPF()
        {
            return this.SendCommandGetDouble("FETC:POW:AC:PFAC?");
        }

        public override double GetV()
        {
            return this.SendCommandGetDouble("FETC:VOLT:AC?");
        }

        public override bool GetOUTPUT()
        {
            string str = this.SendCommandGetResponse("OUTP?");
            int length = str.Length;
            // Keeps only the first two characters of the reply. "ON\n" becomes "ON" and gives
            // true, while "OFF" becomes "OF" and gives false. A reply shorter than two characters
            // makes Remove throw.
            str = str.Remove(2, length - 2);
            if (str == "ON")
            {
                return true;
            }
            return false;
        }

        public override void SetOUTPUT(bool OnOff)
        {
            this.SendCommand(string.Format("OUTP {0}", OnOff ? "ON" : "OFF"));
        }
    }
}
