/*
 * Power analyzer driver on top of the shared text-command base, at address 2, with a fixed ID that
 * SetDefaults replaces with whatever StarIDN returns. Each Config method clears the instrument's
 * item preset and enables a single item, on element 1 or in the harmonics list. The Get methods
 * then read the enabled values back with one shared query, so the matching Config call has to come
 * first. Scalar items are parsed as a double, and harmonics items come back as the raw reply
 * string.
 */
using System.Windows.Forms;

namespace NORSAVO
{
    public class Yokogawa210 : SCPI_DEVICE
    {
        protected override void InitializeCommon()
        {
            myAddr = 2;
            myID = "YOKOGAWA 210";
        }

        /// <summary>
        /// Turns the instrument's response headers on or off; SetDefaults turns them off so that
        /// replies carry only the values and no header text in front of them.
        /// </summary>
        public void SystemHeader(bool OnOff)
        {
            string lCom = string.Format("SYSTEM:HEADER {0}", (OnOff ? "ON" : "OFF"));
            this.SendCommand(lCom);
        }

        /// <summary>
        /// The reset comes first so that it cannot undo the ID query and the header setting that
        /// follow it.
        /// </summary>
        public override void SetDefaults()
        {
            this.StarRST();
            this.SetID(this.StarIDN());
            this.SystemHeader(false);
        }
        /// <summary>
        /// All seven scalar getters send the same MEAS:VAL? query, so the value returned is the
        /// item enabled by the most recent Config call, as with ConfigV before GetV, and not one
        /// picked by the method name.
        /// </summary>
        public override double GetV()
        {
            string lCom = string.Format("MEAS:VAL?");
            return this.SendCommandGetDouble(lCom);
        }

        public override double GetI()
        {
            string lCom = string.Format("MEAS:VAL?");
            return this.SendCommandGetDouble(lCom);
        }

        public override double GetP()
        {
            string lCom = string.Format("MEAS:VAL?");
            return this.SendCommandGetDouble(lCom);
        }

        public override double GetQ()
        {
            string lCom = string.Format("MEAS:VAL?");
            return this.SendCommandGetDouble(lCom);
        }

        public override double GetS()
        {
            string lCom = string.Format("MEAS:VAL?");
            return this.SendCommandGetDouble(lCom);
        }

        public override double GetLF()
        {
            string lCom = string.Format("MEAS:VAL?");
            return this.SendCommandGetDouble(lCom);
        }

        public override double GetPF()
        {
            string lCom = string.Format("MEAS:VAL?");
            return this.SendCommandGetDouble(lCom);
        }

        /// <summary>
        /// The harmonics getters share one query and return the unparsed reply; its content depends
        /// on the preceding harmonics Config call and on the order chosen with SetHarmOrder.
        /// </summary>
        public override string GetATHD()
        {
            string lCom = string.Format("MEAS:HARM:VAL?");
            return this.SendCommandGetResponse(lCom);
        }

        public override string GetVTHD()
        {
            string lCom = string.Format("MEAS:HARM:VAL?");
            return this.SendCommandGetResponse(lCom);
        }

        public override string GetIHarm()
        {
            string lCom = string.Format("MEAS:HARM:VAL?");
            return this.SendCommandGetResponse(lCom);
        }

        public override string GetIHarmPhase()
        {
            string lCom = string.Format("MEAS:HARM:VAL?");
            return this.SendCommandGetResponse(lCom);
        }

        public override string GetVHarm()
        {
            string lCom = string.Format("MEAS:HARM:VAL?");
            return this.SendCommandGetResponse(lCom);
        }

        public override string GetPHarm()
        {
            string lCom = string.Format("MEAS:HARM:VAL?");
            return this.SendCommandGetResponse(lCom);
        }

        /// <summary>
        /// Both commands go on one line separated by a semicolon: the preset clear removes every
        /// enabled item first, which leaves only element 1's voltage on.
        /// </summary>
        public override void ConfigV()
        {
            string lCom = string.Format("MEASURE:ITEM:PRESET CLEAR;V:ELEMENT1 ON");
            this.SendCommand(lCom);
        }

        public override void ConfigI()
        {
            string lCom = string.Format("MEASURE:ITEM:PRESET CLEAR;A:ELEMENT1 ON");
            this.SendCommand(lCom);
        }

        public override void ConfigP()
        {
            string lCom = string.Format("MEASURE:ITEM:PRESET CLEAR;W:ELEMENT1 ON");
            this.SendCommand(lCom);
        }

        public override void ConfigQ()
        {
            string lCom = string.Format("MEASURE:ITEM:PRESET CLEAR;VAR:ELEMENT1 ON");
            this.SendCommand(lCom);
        }

        public override void ConfigS()
        {
            string lCom = string.Format("MEASURE:ITEM:PRESET CLEAR;VA:ELEMENT1 ON");
            this.SendCommand(lCom);
        }

        public override void ConfigLF()
        {
            string lCom = string.Format("MEASURE:ITEM:PRESET CLEAR;VHZ:ELEMENT1 ON");
            this.SendCommand(lCom);
        }

        public override void ConfigPF()
        {
            string lCom = string.Format("MEASURE:ITEM:PRESET CLEAR;PF:ELEMENT1 ON");
            this.SendCommand(lCom);
        }

        public override void ConfigATHD()
        {
            string lCom = string.Format("MEASURE:HARMONICS:ITEM:PRESET CLEAR;ATHD ON");
            this.SendCommand(lCom);
        }

        public override void ConfigVTHD()
        {
            string lCom = string.Format("MEASURE:HARMONICS:ITEM:PRESET CLEAR;VTHD ON");
            this.SendCommand(lCom);
        }

        public override void ConfigIHarm()
        {
            string lCom = string.Format("MEASURE:HARMONICS:ITEM:PRESET CLEAR;A ON");
            this.SendCommand(lCom);
        }

        public override void ConfigIHarmPhase()
        {
            string lCom = string.Format("MEASURE:HARMONICS:ITEM:PRESET CLEAR;ADEG ON");
            this.SendCommand(lCom);
        }

        /// <summary>
        /// The order uses default double formatting, so 5 is sent as "HARMONICS:DISPLAY:ORDER 5".
        /// </summary>
        public virtual void SetHarmOrder(double order)
        {
            string lCom = string.Format("HARMONICS:DISPLAY:ORDER {0}", order);
            this.SendCommand(lCom);
        }

        public override void ConfigVHarm()
        {
            string lCom = string.Format("MEASURE:HARMONICS:ITEM:PRESET CLEAR;V ON");
            this.SendCommand(lCom);
        }

        public override void ConfigPHarm()
        {
            string lCom = string.Format("MEASURE:HARMONICS:ITEM:PRESET CLEAR;W ON");
            this.SendCommand(lCom);
        }

        /// <summary>
        /// This sends HARM:STAT with 1 or 0, switching harmonic measurement on or off rather than
        /// driving an output.
        /// </summary>
        public override void SetOUTPUT(bool state)
        {
            string lCom = string.Format("HARM:STAT {0}", state ? 1 : 0);
            this.SendCommand(lCom);
        }
    }
}
