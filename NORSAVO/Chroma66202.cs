/*
 * Specialises the Chroma driver for a 66202 power meter. Voltage and current reads use the RMS and
 * DC forms of FETC, real power and energy have their own queries, and the class adds harmonic,
 * peak, THD, shunt, integration, averaging, inrush-trigger, filter and trigger controls. Setters
 * format a single command for SendCommand; getters parse replies as doubles or return the raw
 * text. The voltage range travels as tokens such as V300, which the two range methods convert to
 * and from numbers.
 */
namespace NORSAVO
{
    public class Chroma66202 : Chroma
    {
        protected override void InitializeCommon()
        {
            this.myAddr = 8;
            // myAddr stays 8 as in Chroma; only the ID text differs.
            myID = "CHROMA 66202 Power Meter";
        }

        public override double GetV()
        {
            // The RMS voltage replaces Chroma's plain FETC:VOLT?, and the DC component is read
            // separately by GetVDC.
            return SendCommandGetDouble(string.Format("FETC:VOLT:RMS?"));
        }
        public virtual double GetVDC()
        {
            return SendCommandGetDouble(string.Format("FETC:VOLT:DC?"));
        }
        public override double GetI()
        {
            return SendCommandGetDouble(string.Format("FETC:CURR:RMS?"));
        }
        public virtual double GetIDC()
        {
            return SendCommandGetDouble(string.Format("FETC:CURR:DC?"));
        }
        public override double GetP()
        {
            return SendCommandGetDouble(string.Format("FETC:POW:REAL?"));
        }
        /// <summary>
        /// Energy is read from FETC:POW:ENER?; Chroma itself has no GetEP.
        /// </summary>
        public override double GetEP()
        {
            return SendCommandGetDouble(string.Format("FETC:POW:ENER?"));
        }
        public virtual double GetHarmV(int Harmonic)
        {
            // The harmonic number is appended after a space, so Harmonic 3 sends
            // FETC:VOLT:HARM:ARR 3 and the reply is parsed as one double.
            return SendCommandGetDouble(string.Format("FETC:VOLT:HARM:ARR {0}",Harmonic));
        }
        public virtual double GetHarmI(int Harmonic)
        {
            return SendCommandGetDouble(string.Format("FETC:CURR:HARM:ARR {0}", Harmonic));
        }
        public override double GetVoltRange()
        {
            string Answer = SendCommandGetResponse(string.Format("VOLT:RANG?"));
            // Maps the range token back to volts: V500 gives 500, V300 gives 300, V150 gives 150,
            // and any other reply, including one with extra characters, gives 0.
            if (Answer == "V500")
            { return 500; }
            else if (Answer == "V300")
            {return 300;}
            else if (Answer == "V150")
            {return 150;}
            else { return 0; }
        }
        public override void SetVoltRange(double V_range)
        {
            // Prefixes V to the number, so 300 becomes VOLT:RANG V300, matching the tokens
            // GetVoltRange reads back; only 150, 300 and 500 map back to a number there.
            this.SendCommand(string.Format("VOLT:RANG V{0}", V_range));
        }
        public virtual double GetVPKP()
        {
            // The peak, THD and IS readings use the FETCH? form with a parameter rather than a
            // FETC path, and each returns one double.
            return SendCommandGetDouble(string.Format("FETCH? VPK+"));
        }
        public virtual double GetVPKN()
        {
            return SendCommandGetDouble(string.Format("FETCH? VPK-"));
        }
        public virtual double GetIPKP()
        {
            return SendCommandGetDouble(string.Format("FETCH? IPK+"));
        }
        public virtual double GetIPKN()
        {
            return SendCommandGetDouble(string.Format("FETCH? IPK-"));
        }
        public virtual double GetTHDV()
        {
            return SendCommandGetDouble(string.Format("FETCH? THDV"));
        }
        public virtual double GetTHDI()
        {
            return SendCommandGetDouble(string.Format("FETCH? THDI"));
        }
        public virtual double GetIS()
        {
            return SendCommandGetDouble(string.Format("FETCH? IS"));
        }
        public virtual string GetShunt()
        {
            // The shunt is handled as text in both directions, unlike the numeric CT ratio.
            return SendCommandGetResponse(string.Format("CURR:SHUN?"));
        }
        public virtual double GetCTRatio()
        {
            return SendCommandGetDouble(string.Format("CURR:RAT?"));
        }
        public virtual double GetPowIntegTime()
        {
            return SendCommandGetDouble(string.Format("POW:INT?"));
        }
        public virtual double GetEnergyMeasTime()
        {
            return SendCommandGetDouble(string.Format("ENER:TIME?"));
        }
        public virtual double GetWindowMeasureTime()
        {
            return SendCommandGetDouble(string.Format("MEAS:WIND?"));
        }
        public virtual double GetAverageMeasureAmount()
        {
            return SendCommandGetDouble(string.Format("MEAS:AVER?"));
        }
        public virtual double GetInrushLevel()
        {
            return SendCommandGetDouble(string.Format("CURR:INR:TRIG:LEV?"));
        }
        public virtual double GetInrushTime()
        {
            return SendCommandGetDouble(string.Format("CURR:INR:TRIG:TIME?"));
        }
        public virtual double GetInrushDelay()
        {
            return SendCommandGetDouble(string.Format("CURR:INR:TRIG:DEL?"));
        }
        public virtual string GetEnergyMode()
        {
            return SendCommandGetResponse(string.Format("ENER:MODE?"));
        }
        public virtual string GetMeasureMode()
        {
            return SendCommandGetResponse(string.Format("MEAS:MODE?"));
        }
        public virtual string GetTHDMode()
        {
            return SendCommandGetResponse(string.Format("THD:MODE?"));
        }
        public virtual double GetTHDOrder()
        {
            return SendCommandGetDouble(string.Format("THD:ORD?"));
        }
        public virtual string GetTriggerState()
        {
            return SendCommandGetResponse(string.Format("TRIG:STAT?"));
        }
        public virtual bool GetLPFonoff()
        {
            string Answer=SendCommandGetResponse(string.Format("FILT?"));
            // Only an exact ON reply gives true, and OFF or any other text, such as a numeric 1,
            // gives false; unlike Chroma.GetVExternalProgram, no character is removed first.
            if (Answer == "ON")
                return true;
            else
                return false;
        }
        public virtual string GetTriggerMode()
        {
            return SendCommandGetResponse(string.Format("TRIG:MODE?"));
        }

        public virtual void SetCurrentShunt(string CurrShunt)
        {
            this.SendCommand(string.Format("CURR:SHUN {0}", CurrShunt));
        }
        public virtual void SetLowPassFilter(bool OnOff)
        {
            this.SendCommand(string.Format("FILT {0}", OnOff ? "ON" : "OFF"));
        }
        public virtual void SetEnergyMode(string Mode)
        {
            this.SendCommand(string.Format("ENER:MODE {0}", Mode));
        }
        public virtual void SetCTRatio(double Ratio)
        {
            this.SendCommand(string.Format("CURR:RAT {0}", Ratio));
        }
        /// <summary>
        /// The integration and energy times are sent as integers, whereas the window time and
        /// averaging amount below accept doubles.
        /// </summary>
        public virtual void SetPowIntTime(int time)
        {
            this.SendCommand(string.Format("POW:INT {0}", time));
        }
        public virtual void SetEnergyMeasTime(int time)
        {
            this.SendCommand(string.Format("ENER:TIME {0}", time));
        }
        public virtual void SetMeasureMode(string Mode)
        {
            this.SendCommand(string.Format("MEAS:MODE {0}", Mode));
        }
        public virtual void SetWindowMeasTime(double time)
        {
            this.SendCommand(string.Format("MEAS:WIND {0}", time));
        }
        public virtual void SetAverageMeasAmt(double Amount)
        {
            this.SendCommand(string.Format("MEAS:AVER {0}", Amount));
        }
        public virtual void SetInrushLevel(double Level)
        {
            this.SendCommand(string.Format("CURR:INR:TRIG:LEV {0}", Level));
        }
        public virtual void SetInrushTime(double Time)
        {
            this.SendCommand(string.Format("CURR:INR:TRIG:TIME {0}", Time));
        }
        public virtual void SetInrushDelay(double Delay)
        {
            this.SendCommand(string.Format("CURR:INR:TRIG:DEL {0}", Delay));
        }
        /// <summary>
        /// Mode and state strings pass through unchanged, so the caller must supply the exact token
        /// the instrument expects.
        /// </summary>
        public virtual void SetTHDMode(string Mode)
        {
            this.SendCommand(string.Format("THD:MODE {0}", Mode));
        }
        public virtual void SetTHDOrder(int Order)
        {
            this.SendCommand(string.Format("THD:ORD {0}", Order));
        }
        public virtual void SetTrigState(string State)
        {
            // Writes with TRIG while GetTriggerState queries TRIG:STAT?, so the write and the read
            // use different command paths.
            this.SendCommand(string.Format("TRIG {0}", State));
        }
        public virtual void SetTrigMode(string Mode)
        {
            this.SendCommand(string.Format("TRIG:MODE {0}", Mode));
        }
    }
}
