/*
 * Defines a base for energy-measurement devices that turns raw register reads into scaled
 * electrical quantities and offers a string, char and byte command channel. Each quantity
 * (voltage, current, power, factors, energies, harmonics, fundamentals, DC, min/max) has a
 * per-phase register address table that starts at -1, meaning absent, and a subclass fills these
 * in InitAddresses, which the constructor calls last. A reading flows from Get<X>(phase, ref raw)
 * to GetRegister and then GetRegister32, and most quantities multiply the raw value by a scale
 * getter that refreshes its cached field from the device when a scale address is set. In this base
 * the transport and register primitives return false or an empty reply, so subclasses override
 * SendCommand(byte[]), GetResponse(ref byte[]), GetRegister32/64 and SetRegister32/64 to reach
 * hardware. SendCommandGetResponse locks the instance so each command and its reply stay paired.
 */
using System;
using System.Windows.Forms;
using MELLENEX;
namespace WELRATRA
{
	/// <summary>
	/// Base class for an EMC device
	/// </summary>
	public class EMC_DEVICE:MELLENEX_CLASS
	{
		/// <summary>
		/// Creation time of the instance; the constructor stamps it again with the time the
		/// constructor body runs.
		/// </summary>
		private DateTime startup				=	DateTime.Now;
		/// <summary>
		/// Line terminator, a single carriage return by default; the constructor resets it to the
		/// same value.
		/// </summary>
		public string myEOL						=	"\r";
		public int response_delay				=	10;
		public int response_delay_max			=	1000;
		public int retries_allowed				=	10;
		/// <summary>
		/// Every SupportsGet&lt;X&gt;(phase) returns false for phase &gt;= this value, so it caps
		/// which of the 16 per-phase slots are reported as available; the Get&lt;X&gt;(phase)
		/// readers do not consult it.
		/// </summary>
		public int num_of_measurements			=	1;			// = 1 for 1CH, 2 for 2CH, 3 for 3CH (split and 3P3W)
		/// <summary>
		/// Display names for the 16 phase slots; the constructor fills them as "Measurement 0"
		/// through "Measurement 15".
		/// </summary>
		public string[] name_of_measurements	=	new string[16];
		public int WordSize			=	1;				// 1=8-bit, 2=16-bit, 3=24-bit, 4=32-bit, 8=64-bit
		public string myProtocol	=	"";
		public bool multi_point		=	false;
		public int device_address	=	-1;
		public int COMMAND_ADDR		=	-1;
		/// <summary>
		/// These four flags are the entire result of the base SetFlash16/32 and GetFlash16/32
		/// methods, which return the flag without touching the device or the data argument.
		/// </summary>
		public bool AllowGetFlash16		=	false;
		public bool AllowGetFlash32		=	false;
		public bool AllowSetFlash16		=	false;
		public bool AllowSetFlash32		=	false;
		public bool AllowGetRegister8	=	false;
		public bool AllowGetRegister16	=	false;
		public bool AllowGetRegister24	=	false;
		public bool AllowGetRegister32	=	false;
		public bool AllowGetRegister64	=	false;
		public bool AllowGetRegisterD	=	false;
		public bool AllowSetRegister8	=	false;
		public bool AllowSetRegister16	=	false;
		public bool AllowSetRegister24	=	false;
		public bool AllowSetRegister32	=	false;
		public bool AllowSetRegister64	=	false;
		public bool AllowSetRegisterD	=	false;
		/// <summary>
		/// Cached scale factors. Each Get&lt;X&gt;SCALE that has an address returns the cached
		/// value when its address is negative or the register read fails, and otherwise replaces
		/// the cache with the register value, so these fields can change as a side effect of
		/// ordinary metric reads.
		/// </summary>
		public double ISCALE	=	1.0;		// rms scale factor (applies to I,V,VG,IG others)
		public double VSCALE	=	1.0;		// rms scale factor (applies to I,V,VG,IG others)
		public double PSCALE	=	1.0;		// pwr scale factor (applies to P,PBB others)
		public double ESCALE	=	1.0;		// energy scale factor (applies to EPP others)
		public double TSCALE	=	1.0;		// time scale factor (applies to EPP others)
		public double XTSCALE	=	1.0;		// expanded time scale factor (applies to EPP others)
		public double LFSCALE	=	1.0;		// LF scale factor (applies to LF only)
		public double PFSCALE	=	1.0;		// PF scale factor (applies to PF only)
		public double CFSCALE	=	1.0;		// CF scale factor (applies to CF only)
		public double PHSCALE	=	1.0;		// PH scale factor (applies to PH only)
		/// <summary>
		/// Register addresses of the scale factors; -1 keeps the scale local, while any value &gt;=
		/// 0 makes the getters read the device and SetVSCALE, SetISCALE and SetPSCALE write it.
		/// </summary>
		public int ISCALE_ADDR=-1;
		public int VSCALE_ADDR=-1;
		public int PSCALE_ADDR=-1;
		public int ESCALE_ADDR=-1;
		public int TSCALE_ADDR=-1;
		public int LFSCALE_ADDR=-1;
		public int PFSCALE_ADDR=-1;
		public int CFSCALE_ADDR=-1;
		public int PHSCALE_ADDR=-1;
		/// <summary>
		/// Capability flags default to false and the constructor resets them; a subclass can set
		/// them in its InitAddresses override, which runs after that reset.
		/// </summary>
		public bool supports_error=false;
		public bool supports_dc=false;
		public bool supports_minmax=false;
		/// <summary>
		/// Error state written only by SendCommandGetResponse(string) and read back through
		/// GetErrorText, GetErrorExc and GetErrorTime.
		/// </summary>
		protected string last_error_text="No Error";
		protected Exception last_error_exc=null;
		protected DateTime last_error_time=DateTime.Now;
		// metrics:
		public int RCOMP_ADDR=-1;		// Temperature Compensation
		public int XYCOMP_ADDR=-1;		// XY Compensation (Gain and Phase)
		public int VGAIN_ADDR=-1;		// VRMS Gain
		public int IGAIN_ADDR=-1;		// IRMS Gain
		// Updates flash cells
		public int CONTROL_ADDR=-1;
		/// <summary>
		/// One line-frequency address for the whole device rather than a per-phase table, so every
		/// phase shares this register.
		/// </summary>
		protected int LF_ADDR=-1;
		protected int T_ADDR=-1;			// Period
		protected int XT_ADDR=-1;		// Period
		// Multi-Metrics:
		protected int[] V_ADDR	=	new int[16];				// Metrics 1-16: Rms Voltages
		protected int[] I_ADDR	=	new int[16];				// Metrics 1-16: Rms Currents
		protected int[] P_ADDR	=	new int[16];				// Metrics 1-16: Ap Power
		protected int[] Q_ADDR	=	new int[16];				// Metrics 1-16: Reactive Power
		protected int[] S_ADDR	=	new int[16];				// Metrics 1-16: Apparent Power
		protected int[] PF_ADDR	=	new int[16];				// Metrics 1-16: Power Factors
		protected int[] CF_ADDR	=	new int[16];				// Metrics 1-16: Crest Factors
		protected int[] PH_ADDR	=	new int[16];				// Metrics 1-16: Phase Angles
		// Multi-Energy-Signed:
		protected int[]	EI_ADDR	=	new int[16];				// Metrics 1-16: Signed Energy
		protected int[]	EV_ADDR	=	new int[16];				// Metrics 1-16: Signed Voltage*Time
		protected int[]	EP_ADDR	=	new int[16];				// Metrics 1-16: Signed Energy
		protected int[]	EQ_ADDR	=	new int[16];				// Metrics 1-16: Signed Energy
		protected int[]	ES_ADDR	=	new int[16];				// Metrics 1-16: Signed Energy
		// Multi-Energy-Positive:
		protected int[]	EPP_ADDR	=	new int[16];				// Metrics 1-16: Signed Energy
		protected int[]	EQP_ADDR	=	new int[16];				// Metrics 1-16: Signed Energy
		protected int[]	ESP_ADDR	=	new int[16];				// Metrics 1-16: Signed Energy
		// Multi-Energy-Negative:
		protected int[]	EPN_ADDR	=	new int[16];				// Metrics 1-16: Signed Energy
		protected int[]	EQN_ADDR	=	new int[16];				// Metrics 1-16: Signed Energy
		protected int[]	ESN_ADDR	=	new int[16];				// Metrics 1-16: Signed Energy
		// Multi-Harmonics:
		protected int[] HV_ADDR	=	new int[16];				// Metrics 1-16: Voltage
		protected int[] HI_ADDR	=	new int[16];				// Metrics 1-16: Current
		protected int[] HP_ADDR	=	new int[16];				// Metrics 1-16: Active Power
		protected int[] HQ_ADDR	=	new int[16];				// Metrics 1-16: Reactive Power
		protected int[] HS_ADDR	=	new int[16];				// Metrics 1-16: Apparent Power
		// Multi-Fundamentals:
		protected int[] FV_ADDR	=	new int[16];				// Metrics 1-16: Voltage
		protected int[] FI_ADDR	=	new int[16];				// Metrics 1-16: Current
		protected int[] FP_ADDR	=	new int[16];				// Metrics 1-16: Active Power
		protected int[] FQ_ADDR	=	new int[16];				// Metrics 1-16: Reactive Power
		protected int[] FS_ADDR	=	new int[16];				// Metrics 1-16: Apparent Power
		// Multi-DC (through ChipSIM):
		protected int[] DCV_ADDR	=	new int[16];		// Metrics 1-16: Voltages (through)
		protected int[] DCI_ADDR	=	new int[16];		// Metrics 1-16: Currents (through)
		// Multi-Min:
		protected int[] MIN_V_ADDR	=	new int[16];				// Metrics 1-16: Rms Voltages
		protected int[] MIN_I_ADDR	=	new int[16];				// Metrics 1-16: Rms Currents
		protected int[] MIN_P_ADDR	=	new int[16];				// Metrics 1-16: Ap Power
		protected int[] MIN_Q_ADDR	=	new int[16];				// Metrics 1-16: Reactive Power
		protected int[] MIN_S_ADDR	=	new int[16];				// Metrics 1-16: Apparent Power
		// Multi-Max:
		protected int[] MAX_V_ADDR	=	new int[16];				// Metrics 1-16: Rms Voltages
		protected int[] MAX_I_ADDR	=	new int[16];				// Metrics 1-16: Rms Currents
		protected int[] MAX_P_ADDR	=	new int[16];				// Metrics 1-16: Ap Power
		protected int[] MAX_Q_ADDR	=	new int[16];				// Metrics 1-16: Reactive Power
		protected int[] MAX_S_ADDR	=	new int[16];				// Metrics 1-16: Apparent Power

		//
		// DSP inputs
		//
		public int IAVGtarget_ADDR	=	-1;					// IAVG target input to DSP for AutoTune
		public int VAVGtarget_ADDR	=	-1;					// VAVG target input to DSP for AutoTune
		public int IRMStarget_ADDR	=	-1;					// IRMS target input to DSP for AutoTune
		public int VRMStarget_ADDR	=	-1;					// VRMS target input to DSP for AutoTune
		public int Ptarget_ADDR		=	-1;					// P target input to DSP for AutoTune
		public int CTtarget_ADDR	=	-1;					// Fundamental Period target input to DSP for AutoTune
		public int XTtarget_ADDR	=	-1;					// Nominal Period target (50Hz, 60Hz) input to DSP for AutoTune

		// Constructors:	Make sure base class is default initialized...
		public EMC_DEVICE()
		{
			myProtocol	=	"";
			multi_point	=	false;
			device_address	=	-1;
			last_error_text="No Error";
			last_error_exc=null;
			last_error_time=DateTime.Now;
			startup				=	DateTime.Now;
			// Assigning null inside the class drops every handler subscribed to iOpened for this
			// instance.
			iOpened				=	null;
			myEOL= "\r";
			response_delay=10;
			response_delay_max=1000;
			retries_allowed=10;
			WordSize	=	1;				// 8-bit, 16-bit, 24-bit, 32-bit, 64-bit
			COMMAND_ADDR	=	-1;
			ISCALE		=	1.0;		// rms scale factor (applies to I,V,VG,IG others)
			VSCALE		=	1.0;		// rms scale factor (applies to I,V,VG,IG others)
			PSCALE		=	1.0;		// pwr scale factor (applies to P,PBB others)
			ESCALE		=	1.0;		// energy scale factor (applies to EPP others)
			TSCALE		=	1.0;		// time scale factor (applies to EPP others)
			XTSCALE		=	1.0;		// expanded time scale factor (applies to EPP others)
			LFSCALE		=	1.0;		// LF scale factor (applies to LF only)
			PFSCALE		=	1.0;		// PF scale factor (applies to PF only)
			CFSCALE		=	1.0;		// CF scale factor (applies to CF only)
			PHSCALE		=	1.0;		// PH scale factor (applies to PH only)
			ISCALE_ADDR=-1;
			VSCALE_ADDR=-1;
			PSCALE_ADDR=-1;
			ESCALE_ADDR=-1;
			TSCALE_ADDR=-1;
			LFSCALE_ADDR=-1;
			PFSCALE_ADDR=-1;
			CFSCALE_ADDR=-1;
			PHSCALE_ADDR=-1;
			supports_error	=	false;
			supports_dc		=	false;
			supports_minmax	=	false;
			AllowGetFlash16		=	false;
			AllowGetFlash32		=	false;
			AllowSetFlash16		=	false;
			AllowSetFlash32		=	false;
			AllowGetRegister8	=	false;
			AllowGetRegister16	=	false;
			AllowGetRegister24	=	false;
			AllowGetRegister32	=	false;
			AllowGetRegister64	=	false;
			AllowGetRegisterD	=	false;
			AllowSetRegister8	=	false;
			AllowSetRegister16	=	false;
			AllowSetRegister24	=	false;
			AllowSetRegister32	=	false;
			AllowSetRegister64	=	false;
			AllowSetRegisterD	=	false;
			num_of_measurements		=	1;			// = 1 for 1CH, 2 for 2CH, 3 for 3CH (split and 3P3W)
			name_of_measurements	=	new string[16];
			T_ADDR		=	-1;
			LF_ADDR		=	-1;
			// Multi-Metrics:
			for(int k=0;k<16;k++)
			{
				name_of_measurements[k] =	"Measurement "+k;
				V_ADDR[k]	=	-1;				// Metrics 1-16: Rms Voltages
				I_ADDR[k]	=	-1;				// Metrics 1-16: Rms Currents
				P_ADDR[k]	=	-1;				// Metrics 1-16: Ap Power
				Q_ADDR[k]	=	-1;				// Metrics 1-16: Reactive Power
				S_ADDR[k]	=	-1;				// Metrics 1-16: Apparent Power
				PF_ADDR[k]	=	-1;				// Metrics 1-16: Power Factors
				CF_ADDR[k]	=	-1;				// Metrics 1-16: Crest Factors
				PH_ADDR[k]	=	-1;				// Metrics 1-16: Phase Angles
				// Multi-Energy-Signed:
				EI_ADDR[k]	=	-1;
				EV_ADDR[k]	=	-1;
				EP_ADDR[k]	=	-1;
				EQ_ADDR[k]	=	-1;
				ES_ADDR[k]	=	-1;
				// Multi-Energy-Positive:
				EPP_ADDR[k]	=	-1;
				EQP_ADDR[k]	=	-1;
				ESP_ADDR[k]	=	-1;
				// Multi-Energy-Negative:
				EPN_ADDR[k]	=	-1;
				EQN_ADDR[k]	=	-1;
				ESN_ADDR[k]	=	-1;
				FI_ADDR[k]	=	-1;
				FV_ADDR[k]	=	-1;
				FP_ADDR[k]	=	-1;
				FQ_ADDR[k]	=	-1;
				FS_ADDR[k]	=	-1;
				HI_ADDR[k]	=	-1;
				HV_ADDR[k]	=	-1;
				HP_ADDR[k]	=	-1;
				HQ_ADDR[k]	=	-1;
				HS_ADDR[k]	=	-1;
				// Multi-DC (through ChipSIM):
				DCV_ADDR[k]		=	-1;					// Metrics 1-16: DC Voltages
				DCI_ADDR[k]		=	-1;					// Metrics 1-16: DC Currents
				// Multi-Min:
				MIN_V_ADDR[k]	=	-1;				// Metrics 1-16: Rms Voltages
				MIN_I_ADDR[k]	=	-1;				// Metrics 1-16: Rms Currents
				MIN_P_ADDR[k]	=	-1;				// Metrics 1-16: Ap Power
				MIN_Q_ADDR[k]	=	-1;				// Metrics 1-16: Reactive Power
				MIN_S_ADDR[k]	=	-1;				// Metrics 1-16: Apparent Power
				// Multi-Max:
				MAX_V_ADDR[k]	=	-1;				// Metrics 1-16: Rms Voltages
				MAX_I_ADDR[k]	=	-1;				// Metrics 1-16: Rms Currents
				MAX_P_ADDR[k]	=	-1;				// Metrics 1-16: Ap Power
				MAX_Q_ADDR[k]	=	-1;				// Metrics 1-16: Reactive Power
				MAX_S_ADDR[k]	=	-1;				// Metrics 1-16: Apparent Power
			}
			// Called after all defaults are in place so an override can set any address, scale or
			// flag without a later step resetting it.
			InitAddresses();
		}

		/// <summary>
		/// Empty hook for subclasses to assign register addresses; with the base version every
		/// SupportsGet call returns false and every metric getter returns 0.0.
		/// </summary>
		protected virtual void InitAddresses()
		{
		}

		/// <summary>
		/// Subclasses override this to describe the device; the base returns a fixed unknown-device
		/// label.
		/// </summary>
		public virtual string GetDeviceInfo()
		{
			return("Unknown EMC Device");
		}

		/// <summary>
		/// Builds the device form, binds it to this instance, and subscribes myForm_Disposed to the
		/// form's Disposed event so that handler runs when the form is disposed.
		/// </summary>
		protected override void CreateForm()
		{
			myForm			=	new FORM_EMC_DEVICE();
			((FORM_EMC_DEVICE) myForm).SetDevice(this);
			myForm.Disposed +=	new EventHandler(this.myForm_Disposed);
		}

		/// <summary>
		/// The base supplies no widgets; a null here makes GetTabPages return null as well.
		/// </summary>
		public virtual Widget_EMC[] GetWidgets()
		{
			return(null);
		}

		/// <summary>
		/// Wraps each widget in its own tabPage_EMC bound to this device, keeping positions aligned
		/// with the widget array: widgets {A, null, B} become pages {page(A), null, page(B)}.
		/// Returns null when GetWidgets does.
		/// </summary>
		public virtual tabPage_EMC[] GetTabPages()
		{
			Widget_EMC[] w;
			// The assignment inside the test calls GetWidgets only once, so an override that
			// builds new widgets per call is not run twice.
			if((w=GetWidgets())!=null)
			{
				tabPage_EMC[] t=new tabPage_EMC[w.Length];
				for(int count=0;count<w.Length;count++)
				{
					// A null widget leaves a null page at the same index instead of shifting later
					// pages down, so callers must skip nulls.
					if(w[count]!=null)
					{
						t[count]=new tabPage_EMC();
						t[count].AddWidget(w[count]);
						t[count].SetDevice(this);
					}
					else
					{
						t[count]=null;
					}
				}
				return(t);
			}
			else
			{
				return(null);
			}
		}

		/// <summary>
		/// The base device has no protocol-specific widget.
		/// </summary>
		public virtual Widget_EMC GetProtocolWidget()
		{
			return(null);
		}

		/// <summary>
		/// The base always reports closed; devices with a transport override this.
		/// </summary>
		public virtual bool IsOpen
		{
			get
			{
				return(false);
			}
		}

		/// <summary>
		/// Raised by myiOpened with this device as sender.
		/// </summary>
		public event EventHandler iOpened;
		/// <summary>
		/// Raises iOpened with this device as sender, replacing the incoming sender, then tells an
		/// existing form that the device opened. An override should call the base to keep both
		/// notifications.
		/// </summary>
		protected virtual void myiOpened(object sender,EventArgs e)
		{
			if(iOpened!=null)
			{
				iOpened(this,e);
			}
			if(myForm!=null)
			{
				((FORM_EMC_DEVICE) myForm).myDeviceOpened();
			}
		}
		/// <summary>
		/// The Connect overloads are empty in the base, so without an override the device stays
		/// disconnected and no error is reported.
		/// </summary>
		public virtual void Connect(string PortName, int Baud){}
		public virtual void Connect(string PortName){}
		public virtual void Connect(int Baud){}
		public virtual void Connect(){}
		/// <summary>
		/// In the base this only tells the form the device closed; an override that closes a port
		/// should still call the base so the form shows the closed state.
		/// </summary>
		public virtual void Disconnect()
		{
			if(myForm!=null)
			{
				((FORM_EMC_DEVICE) myForm).myDeviceClosed();
			}
		}
		/// <summary>
		/// Fixed status text in the base.
		/// </summary>
		public virtual string GetConnectionStatus()
		{
			return("No Connection");
		}

		/// <summary>
		/// An empty string succeeds without sending. Otherwise the text passes to the char overload
		/// and then the byte overload, so only the byte overload needs overriding. A null string
		/// throws NullReferenceException at ToCharArray, because null is not equal to "".
		/// </summary>
		public virtual bool SendCommand(string cmd)
		{
			if(cmd=="")
			{
				return(true);
			}
			char[] c=cmd.ToCharArray();
			return(SendCommand(c,cmd.Length));
		}
		/// <summary>
		/// Validates len before copying: 0 is a successful no-op, a negative length fails. Each
		/// char keeps only its low 8 bits, so 'A' (0x41) stays 0x41 while U+20AC becomes 0xAC. A
		/// len larger than cmd.Length throws IndexOutOfRangeException.
		/// </summary>
		public virtual bool SendCommand(char[] cmd,int len)
		{
			if(len==0)
			{
				return(true);
			}
			else if(len<0)
			{
				return(false);
			}
			byte[] b=new byte[len];
			for(int count=0;count<len;count++)
			{
				b[count]=(byte) cmd[count];
			}
			return(SendCommand(b,len));
		}
		/// <summary>
		/// Base byte sender: length 0 succeeds and every other length returns false, so all three
		/// SendCommand overloads report failure for a non-empty command until this method is
		/// overridden.
		/// </summary>
		public virtual bool SendCommand(byte[] cmd,int len)
		{
			if(len==0)
			{
				return(true);
			}
			else if(len<0)
			{
				return(false);
			}
			else
			{
				return(false);
			}
		}

		/// <summary>
		/// Reads through the char overload into a 256-char buffer and builds a string of exactly
		/// len characters; failure yields "". With the base byte reader len stays 0, so the result
		/// is "" unless a reader overload is overridden.
		/// </summary>
		public virtual string GetResponse()
		{
			int len=0;
			char[] cmd=new char[256];
			if(GetResponse(ref cmd,ref len))
			{
				// Only the first len characters form the string; any leftover buffer content is
				// ignored.
				return(new string(cmd,0,len));
			}
			else
			{
				return("");
			}
		}
		/// <summary>
		/// Pulls bytes through the byte overload into a fresh 256-byte buffer, then widens each
		/// byte to a char, so 0x41 gives 'A' and 0xE9 gives U+00E9. On failure cmd is untouched and
		/// len holds whatever the byte reader left.
		/// </summary>
		public virtual bool GetResponse(ref char[] cmd,ref int len)
		{
			byte[] b=new byte[256];
			if(!GetResponse(ref b,ref len))
			{
				return(false);
			}
			// The caller's array is replaced only when too small, so callers must use the returned
			// reference; a larger array is kept and characters past len keep their old content.
			if(cmd.Length<len)
			{
				cmd=new char[len];
			}
			for(int count=0;count<len;count++)
			{
				cmd[count]=(char) b[count];
			}
			return(true);
		}
		/// <summary>
		/// Base reader reports success with an empty reply by setting len to 0; the buffer is not
		/// touched.
		/// </summary>
		public virtual bool GetResponse(ref byte[] cmd,ref int len)
		{
			len=0;
			return(true);
		}

		/// <summary>
		/// Holds lock(this) across send and read so two threads using these methods cannot
		/// interleave one command with another's reply; other code locking the same instance joins
		/// that ordering. A failed send returns "" without reading.
		/// </summary>
		public virtual string SendCommandGetResponse(string cmd)
		{
			try
			{
				lock(this)
				{
					if(SendCommand(cmd))
					{
						return(GetResponse());
					}
					else
					{
						return("");
					}
				}
			}
			catch(Exception ex)
			{
				// The exception, its message and the time are kept for GetErrorText, GetErrorExc
				// and GetErrorTime; callers otherwise cannot tell an error from an empty reply.
				last_error_text=ex.Message;
				last_error_exc=ex;
				last_error_time=DateTime.Now;
				return("");
			}
		}
		/// <summary>
		/// Same pairing under lock(this), but cmd and len carry the request in and the reply out:
		/// after success cmd may be a new array and len is the reply length. Exceptions become
		/// false and the last_error fields are not updated.
		/// </summary>
		public virtual bool SendCommandGetResponse(ref char[] cmd,ref int len)
		{
			try
			{
				lock(this)
				{
					if(SendCommand(cmd,len))
					{
						return(GetResponse(ref cmd,ref len));
					}
					else
					{
						return(false);
					}
				}
			}
			catch
			{
				return(false);
			}
		}
		/// <summary>
		/// Byte form of the exchange, reusing the buffer and len for the reply; the base reader
		/// leaves the buffer as it is and sets len to 0. Exceptions become false without being
		/// recorded.
		/// </summary>
		public virtual bool SendCommandGetResponse(ref byte[] cmd,ref int len)
		{
			try
			{
				lock(this)
				{
					if(SendCommand(cmd,len))
					{
						return(GetResponse(ref cmd,ref len));
					}
					else
					{
						return(false);
					}
				}
			}
			catch
			{
				return(false);
			}
		}

		/// <summary>
		/// Flash writers and readers in the base only report whether the matching Allow flag is
		/// set; no data is sent and a ref argument keeps its incoming value.
		/// </summary>
		public virtual bool SetFlash32(int addr,uint data)
		{
			if(AllowSetFlash32)
			{
				return(true);
			}
			else
			{
				return(false);
			}
		}
		public virtual bool SetFlash16(int addr,ushort data)
		{
			if(AllowSetFlash16)
			{
				return(true);
			}
			else
			{
				return(false);
			}
		}
		public virtual bool GetFlash32(int addr,ref uint data)
		{
			if(AllowGetFlash32)
			{
				return(true);
			}
			else
			{
				return(false);
			}
		}
		public virtual bool GetFlash16(int addr,ref ushort data)
		{
			if(AllowGetFlash16)
			{
				return(true);
			}
			else
			{
				return(false);
			}
		}

		/// <summary>
		/// Reads 32 bits through GetRegister32 and widens them as unsigned, so 0xFFFFFFFF gives
		/// 4294967295.0 and the result is never negative. data is assigned even when the read
		/// fails, taking whatever tdata holds, 0 if the override left it alone.
		/// </summary>
		public virtual bool GetRegister(int address,ref double data)
		{
			uint tdata=0;
			bool ret=GetRegister32(address, ref tdata);
			data = (double)tdata;
			return ret;
		}
		public virtual bool GetRegister(int address,ref uint data)
		{
			return GetRegister32(address, ref data);
		}
		/// <summary>
		/// Reinterprets the 32 raw bits as signed: 0xFFFFFFFF gives -1 and 0x80000000 gives
		/// -2147483648. Like the double overload it writes data even on failure.
		/// </summary>
		public virtual bool GetRegister(int address,ref int data)
		{
			uint tdata=0;
			bool ret=GetRegister32(address, ref tdata);
			data = unchecked((int) tdata);
			return ret;
		}
		/// <summary>
		/// 64-bit counterpart using an unchecked cast, so 0xFFFFFFFFFFFFFFFF becomes -1; data is
		/// written even on failure.
		/// </summary>
		public virtual bool GetRegister(int address,ref long data)
		{
			ulong tdata=0;
			bool ret=GetRegister64(address, ref tdata);
			data = unchecked((long) tdata);
			return ret;
		}
		public virtual bool GetRegister(int address,ref ulong data)
		{
			return GetRegister64(address, ref data);
		}
		/// <summary>
		/// Width-specific readers all fail in the base. The GetRegister overloads reach only
		/// GetRegister32 and GetRegister64, so those two are the overrides the metric getters
		/// depend on; the 24, 16 and 8 bit readers are reached only by direct calls.
		/// </summary>
		public virtual bool GetRegister64(int addr,ref ulong data)
		{
			return(false);
		}
		public virtual bool GetRegister32(int addr,ref uint data)
		{
			return(false);
		}
		public virtual bool GetRegister24(int addr,ref uint data)
		{
			return(false);
		}
		public virtual bool GetRegister16(int addr,ref uint data)
		{
			return(false);
		}
		public virtual bool GetRegister8(int addr,ref uint data)
		{
			return(false);
		}

		/// <summary>
		/// Writers mirror the readers: the uint and int overloads go to SetRegister32, the ulong
		/// overload to SetRegister64.
		/// </summary>
		public virtual bool SetRegister(int address,uint data)
		{
			return SetRegister32(address, data);
		}
		/// <summary>
		/// The unchecked cast keeps the bit pattern, so -1 is written as 0xFFFFFFFF.
		/// </summary>
		public virtual bool SetRegister(int address,int data)
		{
			return SetRegister32(address, unchecked((uint)data));
		}
		public virtual bool SetRegister(int address,ulong data)
		{
			return SetRegister64(address, data);
		}
		/// <summary>
		/// The base has no double write path and returns false for every value.
		/// </summary>
		public virtual bool SetRegister(int address,double data)
		{
			return(false);
		}
		public virtual bool SetRegister64(int addr,ulong data)
		{
			return(false);
		}
		public virtual bool SetRegister32(int addr,uint data)
		{
			return(false);
		}
		public virtual bool SetRegister24(int addr,uint data)
		{
			return(false);
		}
		public virtual bool SetRegister16(int addr,uint data)
		{
			return(false);
		}
		public virtual bool SetRegister8(int addr,uint data)
		{
			return(false);
		}

// computation

		public virtual double GetLFSCALE()
		{
			// Refresh-or-cache rule shared by the scale getters that have an address: a negative
			// address or a failed read returns the cached field, otherwise the register value
			// replaces the cache and is returned. A register holding 100 makes LFSCALE 100.0.
			int a=LFSCALE_ADDR;
			if(a<0) {return LFSCALE;}
			uint ltscale=0;
			// The read goes through the uint overload, so a scale taken from the device is a whole
			// number from 0 to 4294967295.
			if(!GetRegister(LFSCALE_ADDR,ref ltscale)) {return LFSCALE;}
			this.LFSCALE=ltscale;
			return(LFSCALE);
		}

		/// <summary>
		/// Only the phase bound and LF_ADDR matter; every phase below num_of_measurements reports
		/// the same single register.
		/// </summary>
		public virtual bool SupportsGetLF(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=LF_ADDR;
			if(a<0) {return(false);}
			return(true);
		}

		/// <summary>
		/// Convenience form that discards the raw register value.
		/// </summary>
		public virtual double GetLF()
		{
			uint	lRetu	=	0;
			return(this.GetLF(ref lRetu));
		}

		/// <summary>
		/// Returns raw * GetLFSCALE(), or 0.0 when LF_ADDR is negative or the read fails; retu
		/// receives the raw register so callers can show both. Raw 5000 with a cached scale of 0.01
		/// gives 50.0. The catch only rethrows, so transport exceptions reach the caller unchanged.
		/// </summary>
		public virtual double GetLF(ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=LF_ADDR;
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				// The scale is fetched after the value, so with LFSCALE_ADDR set each call costs a
				// second register read.
				lRetd=retu*GetLFSCALE();
				return(lRetd);
			}
			catch {throw;}
		}	

		/// <summary>
		/// No address is kept for XTSCALE, so this returns the cached field only.
		/// </summary>
		public virtual double GetXTSCALE()
		{
			return(XTSCALE);
		}
		/// <summary>
		/// Same refresh-or-cache rule, converting the unsigned register value to double.
		/// </summary>
		public virtual double GetTSCALE()
		{
			int a=TSCALE_ADDR;
			if(a<0) {return TSCALE;}
			uint tscale=0;
			if(!GetRegister(TSCALE_ADDR,ref tscale)) {return TSCALE;}
			this.TSCALE=(double)tscale;
			return(TSCALE);
		}

		/// <summary>
		/// The period register is device-wide, so there is no phase argument.
		/// </summary>
		public virtual bool SupportsGetT()
		{
			int addr=T_ADDR;
			if(addr<0) {return(false);}
			return(true);
		}

		public virtual double GetT()
		{
			uint lRetu=0;
			return(this.GetT(ref lRetu));
		}

		/// <summary>
		/// Checks SupportsGetT, which a subclass may override, before the address test; the result
		/// then follows GetLF: raw * GetTSCALE(), or 0.0 when there is no address or the read
		/// fails.
		/// </summary>
		public virtual double GetT(ref uint retu)
		{
			try
			{
				if(!SupportsGetT()) {return(0.0);}
				double lRetd=0.0;
				int addr=T_ADDR;
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetTSCALE();
				return(lRetd);
			}
			catch {throw;}
		}	

		/// <summary>
		/// Reads the period with the cached XTSCALE: raw * XTSCALE, or 0.0 when XT_ADDR is negative
		/// or the read fails. No raw value is passed back.
		/// </summary>
		public virtual double GetXT()
		{
			try
			{
				uint retu=0;
				double lRetd=0;
				int addr=XT_ADDR;
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetXTSCALE();
				return(lRetd);
			}
			catch {throw;}
		}	

		/// <summary>
		/// Power-factor scale, using the same refresh-or-cache rule.
		/// </summary>
		public virtual double GetPFSCALE()
		{
			int a=PFSCALE_ADDR;
			if(a<0) {return PFSCALE;}
			uint ltscale=0;
			if(!GetRegister(PFSCALE_ADDR,ref ltscale)) {return PFSCALE;}
			this.PFSCALE=ltscale;
			return(PFSCALE);
		}
		/// <summary>
		/// Availability test shared in shape by the metric families: false when phase &gt;=
		/// num_of_measurements or the slot's address is negative. A negative phase is not caught
		/// and the array access throws IndexOutOfRangeException.
		/// </summary>
		public virtual bool SupportsGetPF(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=PF_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		/// <summary>
		/// The parameterless and ref-only overloads read phase 0; the (int, ref uint) overload does
		/// the work.
		/// </summary>
		public virtual double GetPF()
		{
			uint lRetu=0;
			return(this.GetPF(0,ref lRetu));
		}
		public virtual double GetPF(int phase)
		{
			uint lRetu=0;
			return(this.GetPF(phase,ref lRetu));
		}
		public virtual double GetPF(ref uint reg_data)
		{
			return(this.GetPF(0,ref reg_data));
		}
		/// <summary>
		/// Per-phase scaled read shared in shape by the V, I, P, Q, S, CF, PH, H and F families: a
		/// negative address or failed read gives 0.0, otherwise raw * scale. It does not consult
		/// num_of_measurements, so any phase 0 to 15 with an address is read; other indexes throw
		/// and the catch passes the exception on.
		/// </summary>
		public virtual double GetPF(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=PF_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetPFSCALE();
				return(lRetd);
			}
			catch {throw;}
		}

		/// <summary>
		/// Crest-factor scale, refreshed the same way as the other scales.
		/// </summary>
		public virtual double GetCFSCALE()
		{
			int a=CFSCALE_ADDR;
			if(a<0) {return CFSCALE;}
			uint ltscale=0;
			if(!GetRegister(CFSCALE_ADDR,ref ltscale)) {return CFSCALE;}
			this.CFSCALE=ltscale;
			return(CFSCALE);
		}
		public virtual bool SupportsGetCF(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=CF_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetCF()
		{
			uint lRetu=0;
			return(this.GetCF(0,ref lRetu));
		}
		public virtual double GetCF(int phase)
		{
			uint lRetu=0;
			return(this.GetCF(phase,ref lRetu));
		}
		public virtual double GetCF(ref uint reg_data)
		{
			return(this.GetCF(0,ref reg_data));
		}
		/// <summary>
		/// Scaled by GetCFSCALE with the same 0.0 rules as GetPF.
		/// </summary>
		public virtual double GetCF(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=CF_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetCFSCALE();
				return(lRetd);
			}
			catch {throw;}
		}

		/// <summary>
		/// Phase-angle scale, refreshed the same way.
		/// </summary>
		public virtual double GetPHSCALE()
		{
			int a=PHSCALE_ADDR;
			if(a<0) {return PHSCALE;}
			uint ltscale=0;
			if(!GetRegister(PHSCALE_ADDR,ref ltscale)) {return PHSCALE;}
			this.PHSCALE=ltscale;
			return(PHSCALE);
		}
		public virtual bool SupportsGetPH(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=PH_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetPH()
		{
			uint lRetu=0;
			return(this.GetPH(0,ref lRetu));
		}
		public virtual double GetPH(int phase)
		{
			uint lRetu=0;
			return(this.GetPH(phase,ref lRetu));
		}
		public virtual double GetPH(ref uint reg_data)
		{
			return(this.GetPH(0,ref reg_data));
		}
		/// <summary>
		/// Phase angles use PHSCALE; raw 900 with a cached scale of 0.1 returns 90.0.
		/// </summary>
		public virtual double GetPH(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=PH_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetPHSCALE();
				return(lRetd);
			}
			catch {throw;}
		}

		/// <summary>
		/// Updates the cached VSCALE first, then writes the device only when VSCALE_ADDR is set;
		/// the write's result is ignored.
		/// </summary>
		public virtual void SetVSCALE(double lSCALE)
		{
			int a=VSCALE_ADDR;
			this.VSCALE=lSCALE;
			if(a<0) {return;}
			// The uint cast truncates toward zero, so 12.9 is sent as 12 while the cache keeps
			// 12.9; the next GetVSCALE replaces the cache with whatever the register then holds.
			SetRegister(VSCALE_ADDR,(uint)lSCALE);
		}
		/// <summary>
		/// Refresh-or-cache rule, reading through the local copy of the address.
		/// </summary>
		public virtual double GetVSCALE()
		{
			int a=VSCALE_ADDR;
			if(a<0) {return VSCALE;}
			uint ltscale=0;
			if(!GetRegister(a,ref ltscale)) {return VSCALE;}
			this.VSCALE=ltscale;
			return(VSCALE);
		}
		public virtual bool SupportsGetV(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=V_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetV()
		{
			uint lRetu=0;
			return(this.GetV(0,ref lRetu));
		}
		public virtual double GetV(int phase)
		{
			uint lRetu=0;
			return(this.GetV(phase,ref lRetu));
		}
		public virtual double GetV(ref uint reg_data)
		{
			return(this.GetV(0,ref reg_data));
		}
		/// <summary>
		/// Voltage is raw * GetVSCALE(). Raw 23000 with a cached VSCALE of 0.01 and no scale
		/// address gives 230.0; with VSCALE_ADDR set the scale is re-read on every call.
		/// </summary>
		public virtual double GetV(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=V_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetVSCALE();
				return(lRetd);
			}
			catch {throw;}
		}	

		/// <summary>
		/// Same local-then-device pattern as SetVSCALE, including the truncating write.
		/// </summary>
		public virtual void SetISCALE(double lSCALE)
		{
			int a=ISCALE_ADDR;
			this.ISCALE=lSCALE;
			if(a<0) {return;}
			SetRegister(ISCALE_ADDR,(uint)lSCALE);
		}
		public virtual double GetISCALE()
		{
			int a=ISCALE_ADDR;
			if(a<0) {return ISCALE;}
			uint ltscale=0;
			if(!GetRegister(ISCALE_ADDR,ref ltscale)) {return ISCALE;}
			this.ISCALE=ltscale;
			return(ISCALE);
		}
		public virtual bool SupportsGetI(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=I_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetI()
		{
			uint lRetu=0;
			return(this.GetI(0,ref lRetu));
		}
		public virtual double GetI(int phase)
		{
			uint lRetu=0;
			return(this.GetI(phase,ref lRetu));
		}
		public virtual double GetI(ref uint reg_data)
		{
			return(this.GetI(0,ref reg_data));
		}
		/// <summary>
		/// Current is raw * GetISCALE(), with 0.0 for a missing address or failed read.
		/// </summary>
		public virtual double GetI(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=I_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetISCALE();
				return(lRetd);
			}
			catch {throw;}
		}

		/// <summary>
		/// PSCALE is shared by P, Q, S and the harmonic and fundamental power readings, so changing
		/// it rescales all of them.
		/// </summary>
		public virtual void SetPSCALE(double lSCALE)
		{
			int a=PSCALE_ADDR;
			this.PSCALE=lSCALE;
			if(a<0) {return;}
			SetRegister(PSCALE_ADDR,(uint)lSCALE);
		}
		public virtual double GetPSCALE()
		{
			int a=PSCALE_ADDR;
			if(a<0) {return PSCALE;}
			uint ltscale=0;
			if(!GetRegister(PSCALE_ADDR,ref ltscale)) {return PSCALE;}
			this.PSCALE=ltscale;
			return(PSCALE);
		}
		public virtual bool SupportsGetP(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=P_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetP()
		{
			uint lRetu=0;
			return(this.GetP(0,ref lRetu));
		}
		public virtual double GetP(int phase)
		{
			uint lRetu=0;
			return(this.GetP(phase,ref lRetu));
		}
		public virtual double GetP(ref uint reg_data)
		{
			return(this.GetP(0,ref reg_data));
		}
		/// <summary>
		/// Active power is raw * GetPSCALE().
		/// </summary>
		public virtual double GetP(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=P_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetPSCALE();
				return(lRetd);
			}
			catch {throw;}
		}
		public virtual bool SupportsGetQ(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=Q_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetQ()
		{
			uint lRetu=0;
			return(this.GetQ(0,ref lRetu));
		}
		public virtual double GetQ(int phase)
		{
			uint lRetu=0;
			return(this.GetQ(phase,ref lRetu));
		}
		public virtual double GetQ(ref uint reg_data)
		{
			return(this.GetQ(0,ref reg_data));
		}
		public virtual double GetQ(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=Q_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				// Reactive power uses the active-power scale.
				lRetd=retu*GetPSCALE();
				return(lRetd);
			}
			catch {throw;}
		}
		public virtual bool SupportsGetS(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=S_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetS()
		{
			uint lRetu=0;
			return(this.GetS(0,ref lRetu));
		}
		public virtual double GetS(int phase)
		{
			uint lRetu=0;
			return(this.GetS(phase,ref lRetu));
		}
		public virtual double GetS(ref uint reg_data)
		{
			return(this.GetS(0,ref reg_data));
		}
		public virtual double GetS(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=S_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				// Apparent power also uses PSCALE.
				lRetd=retu*GetPSCALE();
				return(lRetd);
			}
			catch {throw;}
		}

		/// <summary>
		/// Harmonic readings reuse the RMS scales: HV with VSCALE, HI with ISCALE, and HP, HQ and
		/// HS with PSCALE.
		/// </summary>
		public virtual bool SupportsGetHV(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=HV_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetHV()
		{
			uint lRetu=0;
			return(this.GetHV(0,ref lRetu));
		}
		public virtual double GetHV(int phase)
		{
			uint lRetu=0;
			return(this.GetHV(phase,ref lRetu));
		}
		public virtual double GetHV(ref uint reg_data)
		{
			return(this.GetHV(0,ref reg_data));
		}
		/// <summary>
		/// Same result rules as GetV, scaled by GetVSCALE.
		/// </summary>
		public virtual double GetHV(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=HV_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetVSCALE();
				return(lRetd);
			}
			catch {throw;}
		}

		public virtual bool SupportsGetHI(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=HI_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetHI()
		{
			uint lRetu=0;
			return(this.GetHI(0,ref lRetu));
		}
		public virtual double GetHI(int phase)
		{
			uint lRetu=0;
			return(this.GetHI(phase,ref lRetu));
		}
		public virtual double GetHI(ref uint reg_data)
		{
			return(this.GetHI(0,ref reg_data));
		}
		/// <summary>
		/// Scaled by GetISCALE like the RMS current.
		/// </summary>
		public virtual double GetHI(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=HI_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetISCALE();
				return(lRetd);
			}
			catch {throw;}
		}
		public virtual bool SupportsGetHP(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=HP_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetHP()
		{
			uint lRetu=0;
			return(this.GetHP(0,ref lRetu));
		}
		public virtual double GetHP(int phase)
		{
			uint lRetu=0;
			return(this.GetHP(phase,ref lRetu));
		}
		public virtual double GetHP(ref uint reg_data)
		{
			return(this.GetHP(0,ref reg_data));
		}
		/// <summary>
		/// Harmonic power family, scaled by GetPSCALE like P.
		/// </summary>
		public virtual double GetHP(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=HP_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetPSCALE();
				return(lRetd);
			}
			catch {throw;}
		}
		public virtual bool SupportsGetHQ(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=HQ_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetHQ()
		{
			uint lRetu=0;
			return(this.GetHQ(0,ref lRetu));
		}
		public virtual double GetHQ(int phase)
		{
			uint lRetu=0;
			return(this.GetHQ(phase,ref lRetu));
		}
		public virtual double GetHQ(ref uint reg_data)
		{
			return(this.GetHQ(0,ref reg_data));
		}
		public virtual double GetHQ(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=HQ_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetPSCALE();
				return(lRetd);
			}
			catch {throw;}
		}
		public virtual bool SupportsGetHS(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=HS_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetHS()
		{
			uint lRetu=0;
			return(this.GetHS(0,ref lRetu));
		}
		public virtual double GetHS(int phase)
		{
			uint lRetu=0;
			return(this.GetHS(phase,ref lRetu));
		}
		public virtual double GetHS(ref uint reg_data)
		{
			return(this.GetHS(0,ref reg_data));
		}
		public virtual double GetHS(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=HS_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetPSCALE();
				return(lRetd);
			}
			catch {throw;}
		}

		/// <summary>
		/// Fundamental readings follow the harmonic mapping: FV with VSCALE, FI with ISCALE, and
		/// FP, FQ and FS with PSCALE.
		/// </summary>
		public virtual bool SupportsGetFV(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=FV_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetFV()
		{
			uint lRetu=0;
			return(this.GetFV(0,ref lRetu));
		}
		public virtual double GetFV(int phase)
		{
			uint lRetu=0;
			return(this.GetFV(phase,ref lRetu));
		}
		public virtual double GetFV(ref uint reg_data)
		{
			return(this.GetFV(0,ref reg_data));
		}
		/// <summary>
		/// Same as GetHV but through FV_ADDR.
		/// </summary>
		public virtual double GetFV(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=FV_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetVSCALE();
				return(lRetd);
			}
			catch {throw;}
		}

		public virtual bool SupportsGetFI(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=FI_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetFI()
		{
			uint lRetu=0;
			return(this.GetFI(0,ref lRetu));
		}
		public virtual double GetFI(int phase)
		{
			uint lRetu=0;
			return(this.GetFI(phase,ref lRetu));
		}
		public virtual double GetFI(ref uint reg_data)
		{
			return(this.GetFI(0,ref reg_data));
		}
		public virtual double GetFI(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=FI_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetISCALE();
				return(lRetd);
			}
			catch {throw;}
		}
		public virtual bool SupportsGetFP(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=FP_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetFP()
		{
			uint lRetu=0;
			return(this.GetFP(0,ref lRetu));
		}
		public virtual double GetFP(int phase)
		{
			uint lRetu=0;
			return(this.GetFP(phase,ref lRetu));
		}
		public virtual double GetFP(ref uint reg_data)
		{
			return(this.GetFP(0,ref reg_data));
		}
		public virtual double GetFP(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=FP_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetPSCALE();
				return(lRetd);
			}
			catch {throw;}
		}
		public virtual bool SupportsGetFQ(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=FQ_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetFQ()
		{
			uint lRetu=0;
			return(this.GetFQ(0,ref lRetu));
		}
		public virtual double GetFQ(int phase)
		{
			uint lRetu=0;
			return(this.GetFQ(phase,ref lRetu));
		}
		public virtual double GetFQ(ref uint reg_data)
		{
			return(this.GetFQ(0,ref reg_data));
		}
		public virtual double GetFQ(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=FQ_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetPSCALE();
				return(lRetd);
			}
			catch {throw;}
		}
		public virtual bool SupportsGetFS(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=FS_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetFS()
		{
			uint lRetu=0;
			return(this.GetFS(0,ref lRetu));
		}
		public virtual double GetFS(int phase)
		{
			uint lRetu=0;
			return(this.GetFS(phase,ref lRetu));
		}
		public virtual double GetFS(ref uint reg_data)
		{
			return(this.GetFS(0,ref reg_data));
		}
		public virtual double GetFS(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=FS_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				lRetd=retu*GetPSCALE();
				return(lRetd);
			}
			catch {throw;}
		}

		/// <summary>
		/// The energy availability tests wrap the check in try, so a negative phase returns false
		/// instead of throwing as the metric tests do.
		/// </summary>
		public virtual bool SupportsGetEV(int phase)
		{
			try
			{
				if(phase>=num_of_measurements) {return(false);}
				int a=EV_ADDR[phase];
				if(a<0) {return(false);}
				return(true);
			}
			catch {return(false);}
		}
		public virtual double GetEV()
		{
			uint lRetu=0;
			return(this.GetEV(0,ref lRetu));
		}
		public virtual double GetEV(int phase)
		{
			uint lRetu=0;
			return(this.GetEV(phase,ref lRetu));
		}
		public virtual double GetEV(ref uint reg_data)
		{
			return(this.GetEV(0,ref reg_data));
		}
		/// <summary>
		/// Unscaled read pattern used by the energy, DC and min/max getters: the register is read
		/// into retu as the raw value, then read again through GetRegister(double), which calls
		/// GetRegister32 and converts as unsigned. Raw 1234 returns 1234.0. Each call performs two
		/// register reads.
		/// </summary>
		public virtual double GetEV(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=EV_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				// This second read is what the method returns; the first read's value is only
				// passed back through retu.
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

		public virtual bool SupportsGetEI(int phase)
		{
			try
			{
				if(phase>=num_of_measurements) {return(false);}
				int a=EI_ADDR[phase];
				if(a<0) {return(false);}
				return(true);
			}
			catch {return(false);}
		}
		public virtual double GetEI()
		{
			uint lRetu=0;
			return(this.GetEI(0,ref lRetu));
		}
		public virtual double GetEI(int phase)
		{
			uint lRetu=0;
			return(this.GetEI(phase,ref lRetu));
		}
		public virtual double GetEI(ref uint reg_data)
		{
			return(this.GetEI(0,ref reg_data));
		}
		/// <summary>
		/// Same two-read, unscaled pattern as GetEV.
		/// </summary>
		public virtual double GetEI(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=EI_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

		public virtual void SetESCALE(double lESCALE)
		{
			this.ESCALE=lESCALE;
		}
		/// <summary>
		/// Refresh-or-cache rule for the energy scale.
		/// </summary>
		public virtual double GetESCALE()
		{
			int a=ESCALE_ADDR;
			if(a<0) {return ESCALE;}
			uint ltscale=0;
			if(!GetRegister(ESCALE_ADDR,ref ltscale)) {return ESCALE;}
			this.ESCALE=ltscale;
			return(ESCALE);
		}
		public virtual bool SupportsGetEP(int phase)
		{
			try
			{
				if(phase>=num_of_measurements) {return(false);}
				int a=EP_ADDR[phase];
				if(a<0) {return(false);}
				return(true);
			}
			catch {return(false);}
		}
		public virtual double GetEP()
		{
			uint lRetu=0;
			return(this.GetEP(0,ref lRetu));
		}
		public virtual double GetEP(int phase)
		{
			uint lRetu=0;
			return(this.GetEP(phase,ref lRetu));
		}
		public virtual double GetEP(ref uint reg_data)
		{
			return(this.GetEP(0,ref reg_data));
		}
		/// <summary>
		/// Signed active energy, returned unscaled from the second raw read.
		/// </summary>
		public virtual double GetEP(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=EP_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	
		public virtual bool SupportsGetEQ(int phase)
		{
			try
			{
				if(phase>=num_of_measurements) {return(false);}
				int a=EQ_ADDR[phase];
				if(a<0) {return(false);}
				return(true);
			}
			catch {return(false);}
		}
		public virtual double GetEQ()
		{
			uint lRetu=0;
			return(this.GetEQ(0,ref lRetu));
		}
		public virtual double GetEQ(int phase)
		{
			uint lRetu=0;
			return(this.GetEQ(phase,ref lRetu));
		}
		public virtual double GetEQ(ref uint reg_data)
		{
			return(this.GetEQ(0,ref reg_data));
		}
		public virtual double GetEQ(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=EQ_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	
		public virtual bool SupportsGetES(int phase)
		{
			try
			{
				if(phase>=num_of_measurements) {return(false);}
				int a=ES_ADDR[phase];
				if(a<0) {return(false);}
				return(true);
			}
			catch {return(false);}
		}
		public virtual double GetES()
		{
			uint lRetu=0;
			return(this.GetES(0,ref lRetu));
		}
		public virtual double GetES(int phase)
		{
			uint lRetu=0;
			return(this.GetES(phase,ref lRetu));
		}
		public virtual double GetES(ref uint reg_data)
		{
			return(this.GetES(0,ref reg_data));
		}
		public virtual double GetES(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=ES_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

		/// <summary>
		/// Positive-direction energies follow the signed pattern through the EPP, EQP and ESP
		/// tables.
		/// </summary>
		public virtual bool SupportsGetEPP(int phase)
		{
			try
			{
				if(phase>=num_of_measurements) {return(false);}
				int a=EPP_ADDR[phase];
				if(a<0) {return(false);}
				return(true);
			}
			catch {return(false);}
		}
		public virtual double GetEPP()
		{
			uint lRetu=0;
			return(this.GetEPP(0,ref lRetu));
		}
		public virtual double GetEPP(int phase)
		{
			uint lRetu=0;
			return(this.GetEPP(phase,ref lRetu));
		}
		public virtual double GetEPP(ref uint reg_data)
		{
			return(this.GetEPP(0,ref reg_data));
		}
		public virtual double GetEPP(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=EPP_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	
		public virtual bool SupportsGetEQP(int phase)
		{
			try
			{
				if(phase>=num_of_measurements) {return(false);}
				int a=EQP_ADDR[phase];
				if(a<0) {return(false);}
				return(true);
			}
			catch {return(false);}
		}
		public virtual double GetEQP()
		{
			uint lRetu=0;
			return(this.GetEQP(0,ref lRetu));
		}
		public virtual double GetEQP(int phase)
		{
			uint lRetu=0;
			return(this.GetEQP(phase,ref lRetu));
		}
		public virtual double GetEQP(ref uint reg_data)
		{
			return(this.GetEQP(0,ref reg_data));
		}
		public virtual double GetEQP(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=EQP_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	
		public virtual bool SupportsGetESP(int phase)
		{
			try
			{
				if(phase>=num_of_measurements) {return(false);}
				int a=ESP_ADDR[phase];
				if(a<0) {return(false);}
				return(true);
			}
			catch {return(false);}
		}
		public virtual double GetESP()
		{
			uint lRetu=0;
			return(this.GetESP(0,ref lRetu));
		}
		public virtual double GetESP(int phase)
		{
			uint lRetu=0;
			return(this.GetESP(phase,ref lRetu));
		}
		public virtual double GetESP(ref uint reg_data)
		{
			return(this.GetESP(0,ref reg_data));
		}
		public virtual double GetESP(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=ESP_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

		/// <summary>
		/// Negative-direction energies follow the same pattern through the EPN, EQN and ESN tables.
		/// </summary>
		public virtual bool SupportsGetEPN(int phase)
		{
			try
			{
				if(phase>=num_of_measurements) {return(false);}
				int a=EPN_ADDR[phase];
				if(a<0) {return(false);}
				return(true);
			}
			catch {return(false);}
		}
		public virtual double GetEPN()
		{
			uint lRetu=0;
			return(this.GetEPN(0,ref lRetu));
		}
		public virtual double GetEPN(int phase)
		{
			uint lRetu=0;
			return(this.GetEPN(phase,ref lRetu));
		}
		public virtual double GetEPN(ref uint reg_data)
		{
			return(this.GetEPN(0,ref reg_data));
		}
		public virtual double GetEPN(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=EPN_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	
		public virtual bool SupportsGetEQN(int phase)
		{
			try
			{
				if(phase>=num_of_measurements) {return(false);}
				int a=EQN_ADDR[phase];
				if(a<0) {return(false);}
				return(true);
			}
			catch {return(false);}
		}
		public virtual double GetEQN()
		{
			uint lRetu=0;
			return(this.GetEQN(0,ref lRetu));
		}
		public virtual double GetEQN(int phase)
		{
			uint lRetu=0;
			return(this.GetEQN(phase,ref lRetu));
		}
		public virtual double GetEQN(ref uint reg_data)
		{
			return(this.GetEQN(0,ref reg_data));
		}
		public virtual double GetEQN(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=EQN_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	
		public virtual bool SupportsGetESN(int phase)
		{
			try
			{
				if(phase>=num_of_measurements) {return(false);}
				int a=ESN_ADDR[phase];
				if(a<0) {return(false);}
				return(true);
			}
			catch {return(false);}
		}
		public virtual double GetESN()
		{
			uint lRetu=0;
			return(this.GetESN(0,ref lRetu));
		}
		public virtual double GetESN(int phase)
		{
			uint lRetu=0;
			return(this.GetESN(phase,ref lRetu));
		}
		public virtual double GetESN(ref uint reg_data)
		{
			return(this.GetESN(0,ref reg_data));
		}
		public virtual double GetESN(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=ESN_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

// DC
		public virtual double GetDCVSCALE()
		{
			// The DC voltage scale is the RMS voltage scale, including its device refresh.
			return GetVSCALE();
		}
		/// <summary>
		/// Like the metric tests, the DC tests have no try, so a negative phase throws.
		/// </summary>
		public virtual bool SupportsGetDCV(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=DCV_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		/// <summary>
		/// Goes through GetDCV(int) rather than straight to the ref overload; the result is the
		/// same phase-0 read.
		/// </summary>
		public virtual double GetDCV()
		{
			return(this.GetDCV(0));
		}
		public virtual double GetDCV(int phase)
		{
			uint lRetu=0;
			return(this.GetDCV(phase,ref lRetu));
		}
		public virtual double GetDCV(ref uint reg_data)
		{
			return(this.GetDCV(0,ref reg_data));
		}
		/// <summary>
		/// Raw DC voltage as a double, using the same two-read unscaled pattern as the energies.
		/// </summary>
		public virtual double GetDCV(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=DCV_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

		/// <summary>
		/// The DC current scale is the RMS current scale.
		/// </summary>
		public virtual double GetDCISCALE()
		{
			return GetISCALE();
		}
		public virtual bool SupportsGetDCI(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=DCI_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetDCI()
		{
			return(this.GetDCI(0));
		}
		public virtual double GetDCI(int phase)
		{
			uint lRetu=0;
			return(this.GetDCI(phase,ref lRetu));
		}
		public virtual double GetDCI(ref uint reg_data)
		{
			return(this.GetDCI(0,ref reg_data));
		}
		/// <summary>
		/// Raw DC current as a double, same unscaled pattern as GetDCV.
		/// </summary>
		public virtual double GetDCI(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=DCI_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

// Min/Max
		public virtual bool SupportsGetMinV(int phase)
		{
			// Min and max tests follow the metric rule: phase below num_of_measurements and
			// address >= 0.
			if(phase>=num_of_measurements) {return(false);}
			int a=MIN_V_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetMinV()
		{
			uint lRetu=0;
			return(this.GetMinV(0,ref lRetu));
		}
		public virtual double GetMinV(int phase)
		{
			uint lRetu=0;
			return(this.GetMinV(phase,ref lRetu));
		}
		public virtual double GetMinV(ref uint reg_data)
		{
			return(this.GetMinV(0,ref reg_data));
		}
		/// <summary>
		/// Minimum voltage, unscaled, using the same two-read pattern as GetEV.
		/// </summary>
		public virtual double GetMinV(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=MIN_V_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

		public virtual bool SupportsGetMinI(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=MIN_I_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetMinI()
		{
			uint lRetu=0;
			return(this.GetMinI(0,ref lRetu));
		}
		public virtual double GetMinI(int phase)
		{
			uint lRetu=0;
			return(this.GetMinI(phase,ref lRetu));
		}
		public virtual double GetMinI(ref uint reg_data)
		{
			return(this.GetMinI(0,ref reg_data));
		}
		public virtual double GetMinI(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=MIN_I_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

		public virtual bool SupportsGetMinP(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=MIN_P_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetMinP()
		{
			uint lRetu=0;
			return(this.GetMinP(0,ref lRetu));
		}
		public virtual double GetMinP(int phase)
		{
			uint lRetu=0;
			return(this.GetMinP(phase,ref lRetu));
		}
		public virtual double GetMinP(ref uint reg_data)
		{
			return(this.GetMinP(0,ref reg_data));
		}
		public virtual double GetMinP(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=MIN_P_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

		public virtual bool SupportsGetMaxV(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=MAX_V_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetMaxV()
		{
			uint lRetu=0;
			return(this.GetMaxV(0,ref lRetu));
		}
		public virtual double GetMaxV(int phase)
		{
			uint lRetu=0;
			return(this.GetMaxV(phase,ref lRetu));
		}
		public virtual double GetMaxV(ref uint reg_data)
		{
			return(this.GetMaxV(0,ref reg_data));
		}
		/// <summary>
		/// Maximum readings mirror the minimum ones, unscaled.
		/// </summary>
		public virtual double GetMaxV(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=MAX_V_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	
		public virtual bool SupportsGetMaxI(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=MAX_I_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetMaxI()
		{
			uint lRetu=0;
			return(this.GetMaxI(0,ref lRetu));
		}
		public virtual double GetMaxI(int phase)
		{
			uint lRetu=0;
			return(this.GetMaxI(phase,ref lRetu));
		}
		public virtual double GetMaxI(ref uint reg_data)
		{
			return(this.GetMaxI(0,ref reg_data));
		}
		public virtual double GetMaxI(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=MAX_I_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

		public virtual bool SupportsGetMaxP(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=MAX_P_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetMaxP()
		{
			uint lRetu=0;
			return(this.GetMaxP(0,ref lRetu));
		}
		public virtual double GetMaxP(int phase)
		{
			uint lRetu=0;
			return(this.GetMaxP(phase,ref lRetu));
		}
		public virtual double GetMaxP(ref uint reg_data)
		{
			return(this.GetMaxP(0,ref reg_data));
		}
		public virtual double GetMaxP(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=MAX_P_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

		public virtual bool SupportsGetMaxQ(int phase)
		{
			if(phase>=num_of_measurements) {return(false);}
			int a=MAX_Q_ADDR[phase];
			if(a<0) {return(false);}
			return(true);
		}
		public virtual double GetMaxQ()
		{
			uint lRetu=0;
			return(this.GetMaxQ(0,ref lRetu));
		}
		public virtual double GetMaxQ(int phase)
		{
			uint lRetu=0;
			return(this.GetMaxQ(phase,ref lRetu));
		}
		public virtual double GetMaxQ(ref uint reg_data)
		{
			return(this.GetMaxQ(0,ref reg_data));
		}
		public virtual double GetMaxQ(int phase,ref uint retu)
		{
			try
			{
				double lRetd=0.0;
				int addr=MAX_Q_ADDR[phase];
				if(addr<0) {return(0.0);}
				if(!GetRegister(addr,ref retu))
				{
					return(0.0);
				}
				if(!GetRegister(addr,ref lRetd))
				{
					return(0.0);
				}
				return(lRetd);
			}
			catch {throw;}
		}	

// Device/Channel Controls

		public virtual bool StartMinMax()
		{
			// Min/max and energy controls return false in the base, meaning the action was not
			// performed; devices that support them override these.
			return(false);
		}
		public virtual bool ResetMinMax()
		{
			return(false);
		}
		public virtual bool StopMinMax()
		{
			return(false);
		}
		public virtual bool ClearEnergyAccumulators()
		{
			return(false);
		}
		/// <summary>
		/// Relay controls also fail in the base.
		/// </summary>
		public virtual bool RelayControl()
		{
			return(false);
		}
		/// <summary>
		/// The base reports every relay off for any phase.
		/// </summary>
		public virtual bool GetRelay(int phase)
		{
			return(false);
		}
		public virtual bool SetRelay(int phase,bool on)
		{
			return(false);
		}

		/// <summary>
		/// Error getters return what SendCommandGetResponse(string) last stored; until an error
		/// occurs the text is "No Error" and the time is the construction time.
		/// </summary>
		public virtual string GetErrorText()
		{
			return(last_error_text);
		}
		public virtual Exception GetErrorExc()
		{
			return(last_error_exc);
		}
		public virtual DateTime GetErrorTime()
		{
			return(last_error_time);
		}

		/// <summary>
		/// Treats bit 23 as the sign of a 24-bit value and copies it into the top byte: 0x00800000
		/// becomes 0xFF800000 (-8388608 as int) and 0x00FFFFFF becomes 0xFFFFFFFF (-1), while
		/// 0x007FFFFF is returned unchanged. Any input at or above 0x00800000 gets the top byte
		/// set, including values with higher bits already set.
		/// </summary>
		public uint SignExtend24(uint retu)
		{
			if (retu >= 0x00800000)
				return retu |= 0xFF000000;
			else 
				return retu;
		}

		/// <summary>
		/// The parameterless update passes false for CE.
		/// </summary>
		public virtual bool UpdateFlash()
		{
			return(UpdateFlash(false));
		}
		/// <summary>
		/// The base flash update does nothing and reports failure.
		/// </summary>
		public virtual bool UpdateFlash(bool CE)
		{
			return(false);
		}
	}
}
