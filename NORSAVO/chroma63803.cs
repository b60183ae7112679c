/*
 * AC/DC electronic load driver at address 8, built on the Chroma base. Every setter puts its
 * argument into one command header and sends it without reading a reply. Almost every getter sends
 * the matching header with a question mark and parses the reply as a double or an int. FETC
 * queries return values the load has measured, while the other queries read back programmed
 * settings.
 */
namespace NORSAVO
{
    public class Chroma63803 : Chroma
    {
        protected override void InitializeCommon()
        {
            myAddr = 8;
            myID = "CHROMA 63803 AC/DC Load";
        }

        #region Setter
        /// <summary>
        /// CURR sets the AC current, formatted with default double formatting, so 2.5 is sent as
        /// "CURR 2.5".
        /// </summary>
        public virtual void SetLoadIAC(double Current)
        {
            string lCom = string.Format("CURR {0}", Current);
            SendCommand(lCom);
        }

        /// <summary>
        /// The DC current uses the :DC subheader, and GetLoadIDC reads it back with CURR:DC?.
        /// </summary>
        public virtual void SetLoadIDC(double Current)
        {
            string lCom = string.Format("CURR:DC {0}", Current);
            SendCommand(lCom);
        }

        /// <summary>
        /// Switches the load on or off with LOAD ON or LOAD OFF; no other method in this class
        /// touches that state.
        /// </summary>
        public override void SetOUTPUT(bool OnOff)
        {
            string lCom = string.Format("LOAD {0}", OnOff ? "ON" : "OFF");
            SendCommand(lCom);
        }

        /// <summary>
        /// Fall and rise rates use CURR:FALL and CURR:RISE, and each is read back by the getter
        /// with the same header.
        /// </summary>
        public virtual void SetLoadIFall(double FallRate)
        {
            string lCom = string.Format("CURR:FALL {0}", FallRate);
            SendCommand(lCom);
        }

        public virtual void SetLoadIRise(double RiseRate)
        {
            string lCom = string.Format("CURR:RISE {0}", RiseRate);
            SendCommand(lCom);
        }

        /// <summary>
        /// The AC_CC and AC_CR variants differ only in their header, CURR:HIGH versus CURR:MAX, and
        /// each has a getter with the same header.
        /// </summary>
        public virtual void SetLoadIrmsMAX_AC_CC(double IrmsMAX)
        {
            string lCom = string.Format("CURR:HIGH {0}", IrmsMAX);
            SendCommand(lCom);
        }

        public virtual void SetLoadIrmsMax_AC_CR(double IrmsMAX)
        {
            string lCom = string.Format("CURR:MAX {0}", IrmsMAX);
            SendCommand(lCom);
        }

        /// <summary>
        /// Peak-current limits: the DC one uses CURR:MAX:DC and the AC one uses CURR:PEAK:MAX.
        /// </summary>
        public virtual void SetLoadIpeakMax_DC(double IpeakMAX)
        {
            string lCom = string.Format("CURR:MAX:DC {0}", IpeakMAX);
            SendCommand(lCom);
        }

        public virtual void SetLoadIpeakMax_AC(double IpeakMAX)
        {
            string lCom = string.Format("CURR:PEAK:MAX {0}", IpeakMAX);
            SendCommand(lCom);
        }

        /// <summary>
        /// CFAC takes the crest factor value, and GetLoadCF reads it back with CFAC?.
        /// </summary>
        public virtual void SetLoadCF(double CF)
        {
            string lCom = string.Format("CFAC {0}", CF);
            SendCommand(lCom);
        }


        /// <summary>
        /// AC and DC power use POW and POW:DC; the POW:HIGH value written by SetLoadPmax is read
        /// back by GetLoadPhigh.
        /// </summary>
        public virtual void SetLoadPAC(double Power)
        {
            string lCom = string.Format("POW {0}", Power);
            SendCommand(lCom);
        }

        public virtual void SetLoadPDC(double Power)
        {
            string lCom = string.Format("POW:DC {0}", Power);
            SendCommand(lCom);
        }

        public virtual void SetLoadPmax(double PMax)
        {
            string lCom = string.Format("POW:HIGH {0}", PMax);
            SendCommand(lCom);
        }

        public virtual void SetLoadPF(double PF)
        {
            string lCom = string.Format("PFAC {0}", PF);
            SendCommand(lCom);
        }

        /// <summary>
        /// Resistance is set for AC with RES and for DC with RES:DC, and the rise and fall rates
        /// that follow have their own headers.
        /// </summary>
        public virtual void SetLoadR(double Resistance)
        {
            string lCom = string.Format("RES {0}", Resistance);
            SendCommand(lCom);
        }

        public virtual void SetLoadRDC(double Resistance)
        {
            string lCom = string.Format("RES:DC {0}", Resistance);
            SendCommand(lCom);
        }

        public virtual void SetLoadResRise(double ResRise)
        {
            string lCom = string.Format("RES:RISE {0}", ResRise);
            SendCommand(lCom);
        }

        public virtual void SetLoadResFall(double ResFall)
        {
            string lCom = string.Format("RES:FALL {0}", ResFall);
            SendCommand(lCom);
        }

        /// <summary>
        /// Despite its name, this writes VOLT:DC, the header that GetLoadVDC queries.
        /// </summary>
        public virtual void SetLoadV(double Voltage)
        {
            string lCom = string.Format("VOLT:DC {0}", Voltage);
            SendCommand(lCom);
        }

        /// <summary>
        /// The RLC group sends each parameter under the RLC: prefix, and each has a getter with the
        /// same header.
        /// </summary>
        public virtual void SetLoadC_RLC(double C)
        {
            string lCom = string.Format("RLC:CAP {0}", C);
            SendCommand(lCom);
        }

        public virtual void SetLoadLs_RLC(double Ls)
        {
            string lCom = string.Format("RLC:LS {0}", Ls);
            SendCommand(lCom);
        }

        public virtual void SetLoadRl_RLC(double Rl)
        {
            string lCom = string.Format("RLC:RL {0}", Rl);
            SendCommand(lCom);
        }

        public virtual void SetLoadRs_RLC(double Rs)
        {
            string lCom = string.Format("RLC:RS {0}", Rs);
            SendCommand(lCom);
        }

        public virtual void SetLoadP_RLC(double Power)
        {
            string lCom = string.Format("RLC:POW {0}", Power);
            SendCommand(lCom);
        }

        public virtual void SetLoadPF_RLC(double PowerFactor)
        {
            string lCom = string.Format("RLC:PFAC {0}", PowerFactor);
            SendCommand(lCom);
        }

        /// <summary>
        /// The inrush group repeats the RLC parameters under INR: and adds a phase value through
        /// INR:PHAS.
        /// </summary>
        public virtual void SetLoadC_InRush(double C)
        {
            string lCom = string.Format("INR:CAP {0}", C);
            SendCommand(lCom);
        }

        public virtual void SetLoadLs_InRush(double Ls)
        {
            string lCom = string.Format("INR:LS {0}", Ls);
            SendCommand(lCom);
        }

        public virtual void SetLoadRl_InRush(double Rl)
        {
            string lCom = string.Format("INR:RL {0}", Rl);
            SendCommand(lCom);
        }

        public virtual void SetLoadRs_InRush(double Rs)
        {
            string lCom = string.Format("INR:RS {0}", Rs);
            SendCommand(lCom);
        }

        public virtual void SetLoadPhase_InRush(double Phase)
        {
            string lCom = string.Format("INR:PHAS {0}", Phase);
            SendCommand(lCom);
        }

        /// <summary>
        /// Sends ON or OFF; GetLoadSyncMode_DCrectified reads the setting back as an int and
        /// converts it to a bool.
        /// </summary>
        public virtual void SetLoadSyncMode_DCrectified(bool OnOff)
        {
            string lCom = string.Format("SYNC:DC {0}", OnOff ? "ON" : "OFF");
            SendCommand(lCom);
        }

        public virtual void SetLoadFreq_DCrectified(double Frequency)
        {
            string lCom = string.Format("FREQ:DC {0}", Frequency);
            SendCommand(lCom);
        }

        /// <summary>
        /// The mode is sent as a plain integer with no range check here, so the instrument alone
        /// decides which values it accepts.
        /// </summary>
        public virtual void SetLoadTimeMode(int Mode)
        {
            string lCom = string.Format("TIME:MODE {0}", Mode);
            SendCommand(lCom);
        }

        /// <summary>
        /// The timeout and the cutoff voltage live in the same TIME: subsystem as the time mode.
        /// </summary>
        public virtual void SetLoadTimeout(double Timeout)
        {
            string lCom = string.Format("TIME:TOUT {0}", Timeout);
            SendCommand(lCom);
        }

        public virtual void SetLoadCutoffVoltage(double Vcut)
        {
            string lCom = string.Format("TIME:VCUT {0}", Vcut);
            SendCommand(lCom);
        }

        public virtual void SetDefaultRecall(bool OnOff)
        {
            string lCom = string.Format("SYST:DEF:RECA {0}", OnOff ? "ON" : "OFF");
            SendCommand(lCom);
        }

        /// <summary>
        /// The SYST:SET mode integers are sent unchanged, and GetACDC, GetCFPF and GetPriority read
        /// the same values back.
        /// </summary>
        public virtual void SetACDC(int Mode)
        {
            string lCom = string.Format("SYST:SET:MODE {0}", Mode);
            SendCommand(lCom);
        }

        public virtual void SetCFPF(int Mode)
        {
            string lCom = string.Format("SYST:SET:CFPF:MODE {0}", Mode);
            SendCommand(lCom);
        }

        public virtual void SetPriority(int Mode)
        {
            string lCom = string.Format("SYST:SET:CFPF:PRIO {0}", Mode);
            SendCommand(lCom);
        }

        /// <summary>
        /// PROT:CLE takes no argument; the empty string passed to Format has no placeholder, so it
        /// is ignored and the literal is sent.
        /// </summary>
        public virtual void SetResetProtection()
        {
            string lCom = string.Format("PROT:CLE", "");
            SendCommand(lCom);
        }

        #endregion Setter

        #region Getter

        /// <summary>
        /// The getters pass the same unused empty string to Format, so each sends its literal
        /// query. FETC:CURR? returns the measured current, not the setpoint that GetLoadIAC reads.
        /// </summary>
        public override double GetI()
        {
            string lCom = string.Format("FETC:CURR?", "");
            return SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// The maximum amplitude and the negative and positive current peaks are fetched by
        /// separate queries, each parsed as one double.
        /// </summary>
        public virtual double GetImax()
        {
            string lCom = string.Format("FETC:CURR:AMPL:MAX?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetIpeakN()
        {
            string lCom = string.Format("FETC:CURR:PEAK:NEG?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetIpeakP()
        {
            string lCom = string.Format("FETC:CURR:PEAK:POS?", "");
            return SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// Returns the measured frequency from FETC:FREQ?.
        /// </summary>
        public override double GetLF()
        {
            string lCom = string.Format("FETC:FREQ?", "");
            return SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// The maximum power and voltage amplitudes, the DC voltage and the voltage THD are all
        /// fetched results parsed as doubles.
        /// </summary>
        public virtual double GetPmax()
        {
            string lCom = string.Format("FETC:POW:AMPL:MAX?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetVmax()
        {
            string lCom = string.Format("FETC:VOLT:AMPL:MAX?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetVDC()
        {
            string lCom = string.Format("FETC:VOLT:DC?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetTHDV()
        {
            string lCom = string.Format("FETC:VOLT:THD?", "");
            return SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// Over-voltage and under-voltage results come back as doubles, like every other fetch.
        /// </summary>
        public virtual double GetVOver()
        {
            string lCom = string.Format("FETC:VOLT:OVER?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetVUnder()
        {
            string lCom = string.Format("FETC:VOLT:UND?", "");
            return SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// Hold-up and transfer times come from the TIME: results of the fetch subsystem.
        /// </summary>
        public virtual double GetHoldupTime()
        {
            string lCom = string.Format("FETC:TIME:HOLD?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetTransferTime()
        {
            string lCom = string.Format("FETC:TIME:TRAN?", "");
            return SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// From here on, the queries read back programmed settings, each using its setter's header
        /// plus a question mark, so a value written by SetLoadIAC comes back from CURR?.
        /// </summary>
        public virtual double GetLoadIAC()
        {
            string lCom = string.Format("CURR?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadIDC()
        {
            string lCom = string.Format("CURR:DC?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadIFall()
        {
            string lCom = string.Format("CURR:FALL?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadIRise()
        {
            string lCom = string.Format("CURR:RISE?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadIrmsMAX_AC_CC()
        {
            string lCom = string.Format("CURR:HIGH?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadIrmsMax_AC_CR()
        {
            string lCom = string.Format("CURR:MAX?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadIpeakMax_DC()
        {
            string lCom = string.Format("CURR:MAX:DC?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadIpeakMax_AC()
        {
            string lCom = string.Format("CURR:PEAK:MAX?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadCF()
        {
            string lCom = string.Format("CFAC?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadPAC()
        {
            string lCom = string.Format("POW?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadPDC()
        {
            string lCom = string.Format("POW:DC?", "");
            return SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// POW:HIGH? returns what SetLoadPmax wrote; POW:LIM? has no setter in this class.
        /// </summary>
        public virtual double GetLoadPhigh()
        {
            string lCom = string.Format("POW:HIGH?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadPlim()
        {
            string lCom = string.Format("POW:LIM?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadPF()
        {
            string lCom = string.Format("PFAC?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadR()
        {
            string lCom = string.Format("RES?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadRDC()
        {
            string lCom = string.Format("RES:DC?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadResRise()
        {
            string lCom = string.Format("RES:RISE?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadResFall()
        {
            string lCom = string.Format("RES:FALL?", "");
            return SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// Reads VOLT:DC?, the same header that SetLoadV writes.
        /// </summary>
        public virtual double GetLoadVDC()
        {
            string lCom = string.Format("VOLT:DC?", "");
            return SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// The RLC and INR readbacks mirror their setters one to one.
        /// </summary>
        public virtual double GetLoadC_RLC()
        {
            string lCom = string.Format("RLC:CAP?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadLs_RLC()
        {
            string lCom = string.Format("RLC:LS?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadRl_RLC()
        {
            string lCom = string.Format("RLC:RL?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadRs_RLC()
        {
            string lCom = string.Format("RLC:RS?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadP_RLC()
        {
            string lCom = string.Format("RLC:POW?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadPF_RLC()
        {
            string lCom = string.Format("RLC:PFAC?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadC_InRush()
        {
            string lCom = string.Format("INR:CAP?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadLs_InRush()
        {
            string lCom = string.Format("INR:LS?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadRl_InRush()
        {
            string lCom = string.Format("INR:RL?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadRs_InRush()
        {
            string lCom = string.Format("INR:RS?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadPhase_InRush()
        {
            string lCom = string.Format("INR:PHAS?", "");
            return SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// Convert.ToBoolean maps 0 to false and any other int to true, so a reply of 1 gives true.
        /// </summary>
        public virtual bool GetLoadSyncMode_DCrectified()
        {
            string lCom = string.Format("SYNC:DC?", "");
            return System.Convert.ToBoolean(SendCommandGetInt(lCom));
        }

        public virtual double GetLoadFreq_DCrectified()
        {
            string lCom = string.Format("FREQ:DC?", "");
            return SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// The time mode is returned as an int, the same type it was set with.
        /// </summary>
        public virtual int GetLoadTimeMode()
        {
            string lCom = string.Format("TIME:MODE?", "");
            return SendCommandGetInt(lCom);
        }

        public virtual double GetLoadTimeout()
        {
            string lCom = string.Format("TIME:TOUT?", "");
            return SendCommandGetDouble(lCom);
        }

        public virtual double GetLoadCutoffVoltage()
        {
            string lCom = string.Format("TIME:VCUT?", "");
            return SendCommandGetDouble(lCom);
        }


        /// <summary>
        /// Mode readbacks are ints that match the values passed to SetACDC, SetCFPF and
        /// SetPriority.
        /// </summary>
        public virtual int GetACDC()
        {
            string lCom = string.Format("SYST:SET:MODE?", "");
            return SendCommandGetInt(lCom);
        }

        public virtual int GetCFPF()
        {
            string lCom = string.Format("SYST:SET:CFPF:MODE?", "");
            return SendCommandGetInt(lCom);
        }

        public virtual int GetPriority()
        {
            string lCom = string.Format("SYST:SET:CFPF:PRIO?", "");
            return SendCommandGetInt(lCom);
        }

        #endregion Getter

    }
}
