/*
 * Specialises the Chroma driver for a 6310 DC load with its own ID and a wider set of load
 * commands: currents, powers, resistances, slew rates, RLC and inrush circuit values, DC-rectified
 * sync, timing and system modes. Each setter builds one SCPI command into a local message string
 * and passes it to SendCommand; each getter sends a FETC query and parses the reply with
 * SendCommandGetDouble. Every override sends the same command text as Chroma except SetV, which
 * sends VOLT:DC in place of VOLT. SetDefaults keeps the Chroma order of reset, identification and
 * header off.
 */
namespace NORSAVO
{
    public class Chroma6310 : Chroma
    {
        protected override void InitializeCommon()
        {
            this.myAddr = 8;
            // myAddr keeps Chroma's 8; only the myID text changes.
            myID = "CHROMA 6310 DC Load";
        }
        public override void SystemHeader(bool OnOff)
        {
            this.SendCommand(string.Format("SYSTEM:HEADER {0}", OnOff ? "ON" : "OFF"));
        }
        /// <summary>
        /// Same steps as Chroma.SetDefaults; the reset still precedes the header command, and
        /// SystemHeader resolves to this class's override.
        /// </summary>
        public override void SetDefaults()
        {
            this.StarRST();
            this.SetID(this.StarIDN());
            this.SystemHeader(false);
        }
        public override void SetOUTPUT(bool OnOff)
        {
            this.SendCommand(string.Format("LOAD {0}", OnOff ? "ON" : "OFF"));
        }
        public override void SetABAMode(bool OnOff)
        {
            this.SendCommand(string.Format("ABA {0}", OnOff ? "ON" : "OFF"));
        }
        public override void SetMode(int Mode)
        {
            this.SendCommand(string.Format("MODE {0}", Mode));
        }
        public override void SetShortCircuitSimulation(bool OnOff)
        {
            this.SendCommand(string.Format("SCIR {0}", OnOff ? "ON" : "OFF"));
        }
        public override void SetI(double Current)
        {
            string message=(string.Format("CURR {0}", Current));
            this.SendCommand(message);
        }
        /// <summary>
        /// Sends CURR:DC, the DC-specific counterpart of the plain CURR sent by SetI.
        /// </summary>
        public void SetIDC(double Current)
        {
            string message = (string.Format("CURR:DC {0}", Current));
            this.SendCommand(message);
        }
        /// <summary>
        /// The fall rate here and the rise rate in SetIRise go out as given with no range check, so
        /// the instrument decides whether they are accepted.
        /// </summary>
        public void SetIFall(double FallRate)
        {
            string message = (string.Format("CURR:FALL {0}", FallRate));
            this.SendCommand(message);
        }
        public void SetIRise(double RiseRate)
        {
            string message = (string.Format("CURR:RISE {0}", RiseRate));
            this.SendCommand(message);
        }
        /// <summary>
        /// CURR:HIGH sets the RMS current ceiling named for AC CC mode, while SetIrmsMax_AC_CR
        /// below uses CURR:MAX.
        /// </summary>
        public void SetIrmsMAX_AC_CC(double IrmsMAX)
        {
            string message = (string.Format("CURR:HIGH {0}", IrmsMAX));
            this.SendCommand(message);
        }
        public void SetIrmsMax_AC_CR(double IrmsMAX)
        {
            string message = (string.Format("CURR:MAX {0}", IrmsMAX));
            this.SendCommand(message);
        }
        /// <summary>
        /// The DC peak limit is CURR:MAX:DC while the AC peak limit below is CURR:PEAK:MAX, so the
        /// two commands do not share a pattern.
        /// </summary>
        public void SetIpeakMax_DC(double IpeakMAX)
        {
            string message = (string.Format("CURR:MAX:DC {0}", IpeakMAX));
            this.SendCommand(message);
        }
        public void SetIpeakMax_AC(double IpeakMAX)
        {
            string message = (string.Format("CURR:PEAK:MAX {0}", IpeakMAX));
            this.SendCommand(message);
        }
        public override void SetP(double Power)
        {
            string message = (string.Format("POW {0}", Power));
            this.SendCommand(message);
        }
        public void SetPDC(double Power)
        {
            string message = (string.Format("POW:DC {0}", Power));
            this.SendCommand(message);
        }
        /// <summary>
        /// POW:HIGH sets the upper power limit, separate from the POW setpoint sent by SetP.
        /// </summary>
        public void SetPmax(double PMax)
        {
            string message = (string.Format("POW:HIGH {0}", PMax));
            this.SendCommand(message);
        }
        /// <summary>
        /// RES and RES:DC pair the same way as CURR and CURR:DC.
        /// </summary>
        public void SetR(double Resistance)
        {
            string message = (string.Format("RES {0}", Resistance));
            this.SendCommand(message);
        }
        public void SetRDC(double Resistance)
        {
            string message = (string.Format("RES:DC {0}", Resistance));
            this.SendCommand(message);
        }
        public void SetResRise(double ResRise)
        {
            string message = (string.Format("RES:RISE {0}", ResRise));
            this.SendCommand(message);
        }
        public void SetResFall(double ResFall)
        {
            string message = (string.Format("RES:FALL {0}", ResFall));
            this.SendCommand(message);
        }
        /// <summary>
        /// Overrides Chroma's VOLT with VOLT:DC, so a call through a Chroma reference to this
        /// object also sends VOLT:DC.
        /// </summary>
        public override void SetV(double Voltage)
        {
            string message = (string.Format("VOLT:DC {0}", Voltage));
            this.SendCommand(message);
        }
        public override void SetCF(double CrestFactor)
        {
            string message = (string.Format("CFAC {0}", CrestFactor));
            this.SendCommand(message);
        }
        public override void SetPF(double PowerFactor)
        {
            string message = (string.Format("PFAC {0}", PowerFactor));
            this.SendCommand(message);
        }
        /// <summary>
        /// The RLC setters load one circuit parameter each: C, Ls, Rl and Rs go to RLC:CAP, RLC:LS,
        /// RLC:RL and RLC:RS, with RLC:POW and RLC:PFAC completing the group.
        /// </summary>
        public void SetC_RLC(double C)
        {
            string message = (string.Format("RLC:CAP {0}", C));
            this.SendCommand(message);
        }
        public void SetLs_RLC(double Ls)
        {
            string message = (string.Format("RLC:LS {0}", Ls));
            this.SendCommand(message);
        }
        public void SetRl_RLC(double Rl)
        {
            string message = (string.Format("RLC:RL {0}", Rl));
            this.SendCommand(message);
        }
        public void SetRs_RLC(double Rs)
        {
            string message = (string.Format("RLC:RS {0}", Rs));
            this.SendCommand(message);
        }
        public void SetP_RLC(double Power)
        {
            string message = (string.Format("RLC:POW {0}", Power));
            this.SendCommand(message);
        }
        public void SetPF_RLC(double PowerFactor)
        {
            string message = (string.Format("RLC:PFAC {0}", PowerFactor));
            this.SendCommand(message);
        }
        /// <summary>
        /// The inrush setters mirror the RLC group under the INR prefix but have no power or
        /// power-factor entries.
        /// </summary>
        public void SetC_InRush(double C)
        {
            string message = (string.Format("INR:CAP {0}", C));
            this.SendCommand(message);
        }
        public void SetLs_InRush(double Ls)
        {
            string message = (string.Format("INR:LS {0}", Ls));
            this.SendCommand(message);
        }
        public void SetRl_InRush(double Rl)
        {
            string message = (string.Format("INR:RL {0}", Rl));
            this.SendCommand(message);
        }
        public void SetRs_InRush(double Rs)
        {
            string message = (string.Format("INR:RS {0}", Rs));
            this.SendCommand(message);
        }
        /// <summary>
        /// Paired with SetFreq_DCrectified, which sends FREQ:DC.
        /// </summary>
        public void SetSyncMode_DCrectified(bool OnOff)
        {
            this.SendCommand(string.Format("SYNC:DC {0}", OnOff ? "ON" : "OFF"));
        }
        public void SetFreq_DCrectified(double Frequency)
        {
            string message = (string.Format("FREQ:DC {0}", Frequency));
            this.SendCommand(message);
        }
        /// <summary>
        /// Mode is sent as a bare integer, so which numbers are valid is left to the instrument;
        /// SetTimeout and SetCutoffVoltage fill in the rest of the TIME commands.
        /// </summary>
        public void SetTimeMode(int Mode)
        {
            string message = (string.Format("TIME:MODE {0}", Mode));
            this.SendCommand(message);
        }
        public void SetTimeout(double Timeout)
        {
            string message = (string.Format("TIME:TOUT {0}", Timeout));
            this.SendCommand(message);
        }
        public void SetCutoffVoltage(double Vcut)
        {
            string message = (string.Format("TIME:VCUT {0}", Vcut));
            this.SendCommand(message);
        }
        public void SetDefaultRecall(bool OnOff)
        {
            this.SendCommand(string.Format("SYST:DEF:RECA {0}", OnOff ? "ON" : "OFF"));
        }
        /// <summary>
        /// SetACDC, SetCFPF and SetPriority each send an integer mode code under SYST:SET, and none
        /// of the codes is checked here.
        /// </summary>
        public void SetACDC(int Mode)
        {
            string message = (string.Format("SYST:SET:MODE {0}", Mode));
            this.SendCommand(message);
        }
        public void SetCFPF(int Mode)
        {
            string message = (string.Format("SYST:SET:CFPF:MODE {0}", Mode));
            this.SendCommand(message);
        }
        public void SetPriority(int Mode)
        {
            string message = (string.Format("SYST:SET:CFPF:PRIO {0}", Mode));
            this.SendCommand(message);
        }

        public override double GetI()
        {
            return SendCommandGetDouble(string.Format("FETC:CURR?"));
        }
        /// <summary>
        /// GetImax and GetPmax read the maximum amplitude, AMPL:MAX, rather than the present value.
        /// </summary>
        public double GetImax()
        {
            return SendCommandGetDouble(string.Format("FETC:CURR:AMPL:MAX?"));
        }
        public override double GetCF()
        {
            return SendCommandGetDouble(string.Format("FETC:CURR:CRES?"));
        }
        /// <summary>
        /// The negative and positive current peaks come from separate queries, so the two values
        /// come from two different fetches.
        /// </summary>
        public double GetIpeakN()
        {
            return SendCommandGetDouble(string.Format("FETC:CURR:PEAK:NEG?"));
        }
        public double GetIpeakP()
        {
            return SendCommandGetDouble(string.Format("FETC:CURR:PEAK:POS?"));
        }
        public override double GetLF()
        {
            return SendCommandGetDouble(string.Format("FETC:FREQ?"));
        }
        public override double GetP()
        {
            return SendCommandGetDouble(string.Format("FETC:POW?"));
        }
        public double GetPmax()
        {
            return SendCommandGetDouble(string.Format("FETC:POW:AMPL:MAX?"));
        }
        public override double GetS()
        {
            return SendCommandGetDouble(string.Format("FETC:POW:APP?"));
        }
        /// <summary>
        /// Sends the same query as Chroma.GetPF, which this class does not override.
        /// </summary>
        public double GetPFAC()
        {
            return SendCommandGetDouble(string.Format("FETC:POW:PFAC?"));
        }
        public override double GetQ()
        {
            return SendCommandGetDouble(string.Format("FETC:POW:REAC?"));
        }
        /// <summary>
        /// Reads FETC:VOLT? while SetV writes VOLT:DC, so setting and reading use different command
        /// roots.
        /// </summary>
        public override double GetV()
        {
            return SendCommandGetDouble(string.Format("FETC:VOLT?"));
        }
    }
}
