/*
 * Maps the generic SCPI_DEVICE members onto SCPI text commands for a Chroma instrument. Each
 * setter formats one command string and hands it to SendCommand, and each getter sends a query and
 * parses the reply with SendCommandGetDouble, SendCommandGetInt or SendCommandGetResponse. On/off
 * settings are sent as ON or OFF, and the matching integer queries become a bool through
 * Convert.ToBoolean. SetDefaults resets the instrument, stores its *IDN? answer with SetID and
 * turns response headers off. The Supports overrides report true for the eight readings GetV,
 * GetI, GetLF, GetP, GetQ, GetS, GetPF and GetCF.
 */
using System;

namespace NORSAVO
{
    public class Chroma : SCPI_DEVICE
    {
        protected override void InitializeCommon()
        {
            // Sets myAddr to 8 and myID to CHROMA; the subclasses override this to give their own
            // ID.
            this.myAddr = 8;
            myID = "CHROMA";
        }

        public override void SetOUTPUT(bool OnOff)
        {
            this.SendCommand(string.Format("LOAD {0}", OnOff ? "ON" : "OFF")); 
        }


        public override bool GetOUTPUT()
        {
            // LOAD? is read as an integer, and Convert.ToBoolean gives true for any nonzero reply,
            // so 1 means the load is on and 0 means off.
            return Convert.ToBoolean(SendCommandGetInt(string.Format("LOAD?")));
        }



        public override void SetDefaults()
        {
            // The reset comes first so that the header setting sent after it is not undone by it;
            // the StarIDN reply is kept with SetID.
            this.StarRST();
            this.SetID(this.StarIDN());
            this.SystemHeader(false);
        }

        public virtual void SystemHeader(bool OnOff)
        {
            this.SendCommand(string.Format("SYSTEM:HEADER {0}", OnOff ? "ON" : "OFF"));
        }

        public override bool SupportsGetV()
        {
            return true;
        }
        public override bool SupportsGetI()
        {
            return true;
        }
        public override bool SupportsGetLF()
        {
            return true;
        }
        public override bool SupportsGetP()
        {
            return true;
        }
        public override bool SupportsGetQ()
        {
            return true;
        }
        public override bool SupportsGetS()
        {
            return true;
        }
        public override bool SupportsGetPF()
        {
            return true;
        }
        public override bool SupportsGetCF()
        {
            return true;
        }

        /// <summary>
        /// Like the other setters in this class, the number is formatted by string.Format with the
        /// thread's current culture.
        /// </summary>
        public override void SetV(double Voltage)
        {
            this.SendCommand(string.Format("VOLT {0}", Voltage));
        }

        public override void SetVoltLimit(double V_limit)
        {
            this.SendCommand(string.Format("VOLT:LIM {0}", V_limit));
        }
        public override void SetVoltRange(double V_range)
        {
            this.SendCommand(string.Format("VOLT:RANG {0}", V_range));
        }
        public override void SetVoltRangeAuto(bool OnOff)
        {
            this.SendCommand(string.Format("VOLT:RANG:AUTO {0}", OnOff ? "ON" : "OFF"));
        }
        public virtual void SetVExternalProgram(bool OnOff)
        {
            this.SendCommand(string.Format("VOLT:EPR {0}", OnOff ? "ON" : "OFF"));
        }
        public override void SetI(double Current)
        {
            this.SendCommand(string.Format("CURR {0}", Current));
        }
        public override void SetCurrLimit(double I_limit)
        {
            this.SendCommand(string.Format("CURR:LIM {0}", I_limit));
        }
        public override void SetP(double Power)
        {
            this.SendCommand(string.Format("POW {0}", Power));
        }
        public override void SetLF(double Freq)
        {
            this.SendCommand(string.Format("FREQ {0}", Freq));
        }
        public override void SetPF(double PowerFactor)
        {
            this.SendCommand(string.Format("PFAC {0}", PowerFactor));
        }
        public override void SetCF(double CrestFactor)
        {
            this.SendCommand(string.Format("CFAC {0}", CrestFactor));
        }
        public virtual void SetCFDC(double CrestFactor)
        {
            this.SendCommand(string.Format("CFAC:DC {0}", CrestFactor));
        }

        public override double GetV()
        {
            return SendCommandGetDouble(string.Format("FETC:VOLT?"));
        }
        public override double GetVoltLimit()
        {
            return SendCommandGetDouble(string.Format("VOLT:LIM?"));
        }
        public override double GetVoltRange()
        {
            return SendCommandGetDouble(string.Format("VOLT:RANG?"));
        }
        public override bool GetVoltRangeAuto()
        {
            return Convert.ToBoolean(SendCommandGetInt(string.Format("VOLT:RANG:AUTO?")));
        }
        public virtual bool GetVExternalProgram()
        {
            string Answer=SendCommandGetResponse(string.Format("VOLT:EPR?"));
            // Removes the character at index 2 before comparing: "ON" followed by one more
            // character becomes "ON" and gives true, while "OFF" becomes "OF" and gives false; a
            // reply shorter than three characters makes Remove throw ArgumentOutOfRangeException.
            Answer = Answer.Remove(2,1);
            if (Answer == "ON")
                return true;
            else
                return false;
        }
        public override double GetI()
        {
            return SendCommandGetDouble(string.Format("FETC:CURR?"));
        }
        public override double GetCurrLimit()
        {
            return SendCommandGetDouble(string.Format("CURR:LIM?"));
        }
        public override double GetP()
        {
            return SendCommandGetDouble(string.Format("FETC:POW?"));
        }
        public override double GetS()
        {
            return SendCommandGetDouble(string.Format("FETC:POW:APP?"));
        }
        public override double GetQ()
        {
            return SendCommandGetDouble(string.Format("FETC:POW:REAC?"));
        }
        /// <summary>
        /// phase is not used; every phase returns the single FETC:FREQ? reading.
        /// </summary>
        public override double GetLF(int phase) { return this.GetLF(); }
        public override double GetLF()
        {
            return SendCommandGetDouble(string.Format("FETC:FREQ?"));
        }
        public override double GetPF()
        {
            return SendCommandGetDouble(string.Format("FETC:POW:PFAC?"));
        }
        public override double GetCF()
        {
            // The crest factor is read from the current measurement, FETC:CURR:CRES?, the same
            // query Chroma6310 uses.
            return SendCommandGetDouble(string.Format("FETC:CURR:CRES?"));
        }


        public virtual void SetABAMode(bool OnOff)
        {
            this.SendCommand(string.Format("ABA {0}", OnOff ? "ON" : "OFF"));
        }
        public virtual void SetMode(int Mode)
        {
            this.SendCommand(string.Format("MODE {0}", Mode));
        }
        public virtual void SetShortCircuitSimulation(bool OnOff)
        {
            this.SendCommand(string.Format("SCIR {0}", OnOff ? "ON" : "OFF"));
        }

        public virtual bool GetABAMode()
        {
            return Convert.ToBoolean(SendCommandGetInt(string.Format("ABA?")));
        }
        public virtual string GetMode()
        {
            // Returns the raw MODE? reply as text, while SetMode sends an integer.
            return SendCommandGetResponse(string.Format("MODE?"));
        }
        public virtual bool GetShortCircuitSimulation()
        {
            return Convert.ToBoolean(SendCommandGetInt(string.Format("SCIR?")));
        }
    }
}
