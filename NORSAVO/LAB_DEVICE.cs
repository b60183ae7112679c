/*
 * Defines the common instrument interface as virtual methods that throw "Function Not Supported"
 * until a device class overrides them, so callers can treat every instrument alike and only
 * supported calls succeed. Most getters and setters come in pairs: the form without a phase
 * forwards to phase 0, so a device that overrides only the phase form gets both. The class also
 * builds a settings form and turns the widgets a device offers into tab pages bound to that
 * device. It relays the open notification to event listeners and then to the form.
 */
using System;

namespace NORSAVO
{
    public class LAB_DEVICE : MELLENEX.MELLENEX_CLASS
    {
        public int response_delay_max = 1000;
        public bool supports_error = false;

        /// <summary>
        /// Returned as they are by GetErrorText, GetErrorExc and GetErrorTime. This class never
        /// assigns them, so until a derived class does, the text and exception are null and the
        /// time is DateTime.MinValue.
        /// </summary>
        protected string last_error_text;
        protected Exception last_error_exc = null;
        protected DateTime last_error_time = new DateTime();

        /// <summary>
        /// Builds the default settings form and gives it this device. SCPI_DEVICE and TP0412A
        /// replace it with their own form types and repeat the Disposed hookup themselves; an
        /// override that skips it loses that hookup.
        /// </summary>
        protected override void CreateForm()
        {
            myForm = new FORM_LAB_DEVICE();
            ((FORM_LAB_DEVICE)myForm).SetDevice(this);
            myForm.Disposed += new EventHandler(myForm_Disposed);
        }

        /// <summary>
        /// Returns null by default, which GetTabPages takes to mean the device has no widgets.
        /// Device classes override it to list one widget per tab.
        /// </summary>
        public virtual Widget_LAB[] GetWidgets()
        {
            return null;
        }

        /// <summary>
        /// Wraps each widget from GetWidgets in its own tab page bound to this device, keeping
        /// indexes aligned: widgets [w0, null, w2] give pages [p0, null, p2], so callers must skip
        /// null entries. A null widget array gives a null result, not an empty array.
        /// </summary>
        public virtual tabPage_LAB[] GetTabPages()
        {
            Widget_LAB[] newWidgets = null;

            // The assignment inside the test calls GetWidgets once and keeps that array for the
            // loop.
            if ((newWidgets = GetWidgets()) != null)
            {
                tabPage_LAB[] newTabPages = new tabPage_LAB[newWidgets.Length];

                for (int i = 0; i < newWidgets.Length; i++)
                {
                    if (newWidgets[i] != null)
                    {
                        newTabPages[i] = new tabPage_LAB();
                        newTabPages[i].AddWidget(newWidgets[i]);
                        newTabPages[i].SetDevice(this);
                    }
                    else
                    {
                        newTabPages[i] = null;
                    }
                }

                return newTabPages;
            }

            return null;
        }

        /// <summary>
        /// False by default; SCPI_DEVICE reports its connection's state instead.
        /// </summary>
        public virtual bool IsOpen
        {
            get { return false; }
        }

        /// <summary>
        /// Raised only through myiOpened, which always passes this device as the sender, whatever
        /// sender it was given.
        /// </summary>
        public event EventHandler iOpened;

        /// <summary>
        /// Raises iOpened first and then tells the form the device is open, so listeners see the
        /// event before the form does.
        /// </summary>
        protected virtual void myiOpened(object sender, EventArgs e)
        {
            if (this.iOpened != null)
            {
                this.iOpened(this, e);
            }

            // Skipped unless the form is a FORM_LAB_DEVICE, so a device without one still raises iOpened.
            if (myForm is FORM_LAB_DEVICE)
            {
                ((FORM_LAB_DEVICE)myForm).myDeviceOpened();
            }
        }

        public virtual string GetErrorText()
        {
            return last_error_text;
        }

        public virtual Exception GetErrorExc()
        {
            return last_error_exc;
        }

        public virtual DateTime GetErrorTime()
        {
            return last_error_time;
        }

        /// <summary>
        /// All four Connect overloads throw by default, and each device class overrides only the
        /// ones that suit its link.
        /// </summary>
        public virtual void Connect(string PortName, int Baud)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void Connect(string PortName)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void Connect(int Baud)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void Connect()
        {
            throw new System.Exception("Function Not Supported");
        }

        /// <summary>
        /// Only tells an existing form that the device closed. SCPI_DEVICE.Disconnect closes its
        /// connection first and then calls this base, which keeps the form in step.
        /// </summary>
        public virtual void Disconnect()
        {
            if (myForm is FORM_LAB_DEVICE)
            {
                ((FORM_LAB_DEVICE)myForm).myDeviceClosed();
            }
        }

        /// <summary>
        /// This text differs from SCPI_DEVICE's "DISCONNECTED", so code that compares status text
        /// must allow for both.
        /// </summary>
        public virtual string GetConnectionStatus()
        {
            return "No Connection";
        }

        /// <summary>
        /// SetOUTPUT(bool), SetLF, SetT and SetVoltRangeAuto(bool) throw directly instead of
        /// forwarding to phase 0. Overriding only the phase form, where one exists, therefore does
        /// not make the single-argument call work.
        /// </summary>
        public virtual void SetOUTPUT(bool state)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetOUTPUT(int phase, bool state)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetLF(double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        /// <summary>
        /// Takes a double. TP0412A adds SetT(int), which is a separate overload, so calling SetT
        /// with a double on that device still ends here and throws.
        /// </summary>
        public virtual void SetT(double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        /// <summary>
        /// Forwards to phase 0, so SetV(230.0) becomes SetV(0, 230.0) and a single-phase device
        /// only needs to override the phase form.
        /// </summary>
        public virtual void SetV(double lval)
        {
            SetV(0, lval);
        }

        /// <summary>
        /// Phase 0 is the one the single-argument forms use; nothing here checks which other phase
        /// numbers are valid.
        /// </summary>
        public virtual void SetV(int phase, double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetI(double lval)
        {
            SetI(0, lval);
        }

        public virtual void SetI(int phase, double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetCF(double lval)
        {
            SetCF(0, lval);
        }

        public virtual void SetCF(int phase, double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetP(double lval)
        {
            SetP(0, lval);
        }

        public virtual void SetP(int phase, double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetQ(double lval)
        {
            SetQ(0, lval);
        }

        public virtual void SetQ(int phase, double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetS(double lval)
        {
            SetS(0, lval);
        }

        public virtual void SetS(int phase, double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetPF(double lval)
        {
            SetPF(0, lval);
        }

        public virtual void SetPF(int phase, double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        /// <summary>
        /// Limit and range setters use the same phase-0 forwarding as the measurement setters
        /// above.
        /// </summary>
        public virtual void SetCurrLimit(double lval)
        {
            SetCurrLimit(0, lval);
        }

        public virtual void SetCurrLimit(int phase, double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetVoltLimit(double lval)
        {
            SetVoltLimit(0, lval);
        }

        public virtual void SetVoltLimit(int phase, double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetVoltRange(double lval)
        {
            SetVoltRange(0, lval);
        }

        public virtual void SetVoltRange(int phase, double lval)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetVoltRangeAuto(bool state)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void SetVoltRangeAuto(int phase, bool state)
        {
            throw new System.Exception("Function Not Supported");
        }

        /// <summary>
        /// Each getter pair below forwards the same way: GetOUTPUT() returns GetOUTPUT(0), and the
        /// phase form throws until it is overridden.
        /// </summary>
        public virtual bool GetOUTPUT()
        {
            return GetOUTPUT(0);
        }

        public virtual bool GetOUTPUT(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetLF()
        {
            return GetLF(0);
        }

        public virtual double GetLF(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetT()
        {
            return GetT(0);
        }

        public virtual double GetT(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetPF()
        {
            return GetPF(0);
        }

        public virtual double GetPF(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetV()
        {
            return GetV(0);
        }

        public virtual double GetV(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetI()
        {
            return GetI(0);
        }

        public virtual double GetI(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetCF()
        {
            return GetCF(0);
        }

        public virtual double GetCF(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetP()
        {
            return GetP(0);
        }

        public virtual double GetP(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetQ()
        {
            return GetQ(0);
        }

        public virtual double GetQ(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetS()
        {
            return GetS(0);
        }

        public virtual double GetS(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        /// <summary>
        /// The E-prefixed getters follow the same pattern and have no matching Supports method.
        /// </summary>
        public virtual double GetEV()
        {
            return GetEV(0);
        }

        public virtual double GetEV(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetEI()
        {
            return GetEI(0);
        }

        public virtual double GetEI(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetEP()
        {
            return GetEP(0);
        }

        public virtual double GetEP(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetEQ()
        {
            return GetEQ(0);
        }

        public virtual double GetEQ(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetES()
        {
            return GetES(0);
        }

        public virtual double GetES(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetCurrLimit()
        {
            return GetCurrLimit(0);
        }

        public virtual double GetCurrLimit(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetVoltLimit()
        {
            return GetVoltLimit(0);
        }

        public virtual double GetVoltLimit(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual double GetVoltRange()
        {
            return GetVoltRange(0);
        }

        public virtual double GetVoltRange(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        /// <summary>
        /// Unlike SetVoltRangeAuto(bool), this getter does forward to phase 0.
        /// </summary>
        public virtual bool GetVoltRangeAuto()
        {
            return GetVoltRangeAuto(0);
        }

        public virtual bool GetVoltRangeAuto(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        /// <summary>
        /// These return false by default and are not tied to the getters: overriding GetV does not
        /// make SupportsGetV true. A device must override both so that a caller who checks first
        /// gets the right answer.
        /// </summary>
        public virtual bool SupportsGetV() { return false; }

        public virtual bool SupportsGetI() { return false; }

        public virtual bool SupportsGetLF() { return false; }

        public virtual bool SupportsGetP() { return false; }

        public virtual bool SupportsGetQ() { return false; }

        public virtual bool SupportsGetS() { return false; }

        public virtual bool SupportsGetPF() { return false; }

        public virtual bool SupportsGetCF() { return false; }

        /// <summary>
        /// Harmonic and distortion readings return a string rather than a double, so the format of
        /// the text comes from whichever device override produces it.
        /// </summary>
        public virtual string GetATHD()
        {
            return GetATHD(0);
        }

        public virtual string GetATHD(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual string GetVTHD()
        {
            return GetVTHD(0);
        }

        public virtual string GetVTHD(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual string GetIHarm()
        {
            return GetIHarm(0);
        }

        public virtual string GetIHarm(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual string GetIHarmPhase()
        {
            return GetIHarmPhase(0);
        }

        public virtual string GetIHarmPhase(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual string GetVHarm()
        {
            return GetVHarm(0);
        }

        public virtual string GetVHarm(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual string GetPHarm()
        {
            return GetPHarm(0);
        }

        public virtual string GetPHarm(int phase)
        {
            throw new System.Exception("Function Not Supported");
        }


        /// <summary>
        /// Config methods take no phase and have no forwarding form; each one throws until a device
        /// overrides it.
        /// </summary>
        public virtual void ConfigV()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigI()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigP()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigQ()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigS()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigLF()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigPF()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigATHD()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigVTHD()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigIHarm()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigIHarmPhase()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigVHarm()
        {
            throw new System.Exception("Function Not Supported");
        }

        public virtual void ConfigPHarm()
        {
            throw new System.Exception("Function Not Supported");
        }
    }
}
