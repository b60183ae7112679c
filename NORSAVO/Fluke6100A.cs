/*
 * Drives a multi-phase electrical power source by sending SCPI text through the SendCommand and
 * SendCommandGetResponse calls it inherits from SCPI_DEVICE. The generic SetV, SetI and Get*
 * overrides map onto phase-specific query and set methods. Those methods build command strings,
 * parse replies with en-US rules and keep results in per-phase arrays indexed 0 to 4. Frequency,
 * range and harmonic changes first read the output and phase states, switch them off, send the
 * change and then restore what was read. State setters re-send until the read-back matches, and
 * range setters pick the smallest table range that holds a requested value. A second form class
 * shows a device through a single widget.
 */
using System;
using System.Windows.Forms;

namespace NORSAVO
{
	/***********************************************************/
	public class Fluke6100A : SCPI_DEVICE
	{
		/// <summary>
		/// Parallel voltage range tables: entry i in the string, low and high arrays describes the
		/// same range, e.g. index 2 is 5.6 to 78. The high values ascend, and
		/// SetSourcePhaseVoltageRange(int, double) relies on that order to stop at the smallest
		/// fitting range.
		/// </summary>
		public string[] allVoltageRangeStr = {"1, 16", "2.3, 33", "5.6, 78", "11, 168", "23, 336", "56, 1008"};
		public double[] allVoltageRangeLow = { 1.0, 2.3, 5.6, 11.0, 23, 56};
		public double[] allVoltageRangeHig = { 16.0, 33.0, 78.0, 168.0, 336.0, 1008};
		//
		public string[] allCurrentRangeStr = {"0.05, 0.25", "0.05, 0.5", "0.1, 1", "0.2, 2", "0.5, 5", 
																						 "1, 10", "2, 21", "8, 80"};
		/// <summary>
		/// Current counterparts of the voltage tables, with the same index pairing; indexes 0 and 1
		/// share low 0.05 and differ only in their high value.
		/// </summary>
		public double[] allCurrentRangeLow = { 0.05, 0.05, 0.1, 0.2, 0.5, 1.0, 2.0, 8.0};
		public double[] allCurrentRangeHig = { 0.25, 0.5, 1.0, 2.0, 5.0, 10.0, 21.0, 80.0};
		//
		protected bool myOutputState;
		/// <summary>
		/// When true, the voltage harmonic setters choose and apply a range from the requested
		/// amplitude before sending it; the current flag below does the same for current.
		/// </summary>
		public bool SourcePhaseVoltageRangeAutoBool;
		public bool SourcePhaseCurrentRangeAutoBool;
		//
		protected double[] SourcePhaseVoltageRangeMin;
		protected double[] SourcePhaseVoltageRangeMax;
		protected double[] SourcePhaseCurrentRangeMin;		
		protected double[] SourcePhaseCurrentRangeMax;
		/// <summary>
		/// The state caches are overwritten by each successful query in the matching getter and by
		/// the setters, so they hold whichever value was last read or requested.
		/// </summary>
		protected bool[]   SourcePhaseVoltageState;
		protected bool[]   SourcePhaseCurrentState;
		/// <summary>
		/// Fitted flags change only in InitializeCommon and GetSourcePhaseFitted.
		/// </summary>
		protected bool[]   SourcePhaseFitted;
		/***********************************************************/
		protected override void InitializeCommon()
		{
			// Sets all cached state to known defaults before any instrument traffic: output off,
			// every phase state off, every range bound 0, and only phase 1 marked fitted until
			// GetSourcePhaseFitted asks the instrument.
			myOutputState = false;
			//
			SourcePhaseVoltageRangeMin = new double[5];
			SourcePhaseVoltageRangeMax = new double[5];
			SourcePhaseCurrentRangeMin = new double[5];
			SourcePhaseCurrentRangeMax = new double[5];
			SourcePhaseVoltageState =	new bool[5];
			SourcePhaseCurrentState =	new bool[5];
			SourcePhaseFitted =	new bool[5];
			SourcePhaseFitted[0] = false;
			SourcePhaseFitted[1] = true;
			SourcePhaseFitted[2] = false;
			SourcePhaseFitted[3] = false;
			SourcePhaseFitted[4] = false;
			SourcePhaseVoltageState[0] = false;
			SourcePhaseCurrentState[0] = false;
			SourcePhaseVoltageState[1] = false;
			SourcePhaseCurrentState[1] = false;
			SourcePhaseVoltageState[2] = false;
			SourcePhaseCurrentState[2] = false;
			SourcePhaseVoltageState[3] = false;
			SourcePhaseCurrentState[3] = false;
			SourcePhaseVoltageState[4] = false;
			SourcePhaseCurrentState[4] = false;
			//
			SourcePhaseVoltageRangeMin[0] = 0.0;
			SourcePhaseVoltageRangeMax[0] = 0.0;
			SourcePhaseVoltageRangeMin[1] = 0.0;
			SourcePhaseVoltageRangeMax[1] = 0.0;
			SourcePhaseVoltageRangeMin[2] = 0.0;
			SourcePhaseVoltageRangeMax[2] = 0.0;
			SourcePhaseVoltageRangeMin[3] = 0.0;
			SourcePhaseVoltageRangeMax[3] = 0.0;
			SourcePhaseVoltageRangeMin[4] = 0.0;
			SourcePhaseVoltageRangeMax[4] = 0.0;
			SourcePhaseCurrentRangeMin[0] = 0.0;
			SourcePhaseCurrentRangeMax[0] = 0.0;			
			SourcePhaseCurrentRangeMin[1] = 0.0;
			SourcePhaseCurrentRangeMax[1] = 0.0;			
			SourcePhaseCurrentRangeMin[2] = 0.0;
			SourcePhaseCurrentRangeMax[2] = 0.0;			
			SourcePhaseCurrentRangeMin[3] = 0.0;
			SourcePhaseCurrentRangeMax[3] = 0.0;			
			SourcePhaseCurrentRangeMin[4] = 0.0;
			SourcePhaseCurrentRangeMax[4] = 0.0;
			//
			SourcePhaseCurrentRangeAutoBool = true;
			SourcePhaseVoltageRangeAutoBool = true;
			//
			myID = "myFluke6100A";
			myAddr = 18;
			myResponseDelay = 300;
		}
		/***********************************************************/
		protected override void CreateForm()
		{
			// The form receives this device, its Disposed event goes to myForm_Disposed, and it
			// takes myID as its name.
			myForm = new Fluke6100A_Form(this);
			myForm.Disposed += new System.EventHandler(this.myForm_Disposed);
			myForm.Name = myID;
			//
		}
		
		//*************************************************************
		//All Common methods for electrical SOURCE
		//*************************************************************
		public override void SetV(double lValue)
		{
			// The single-value overloads target phase 1, and the phase overloads target harmonic
			// 1, so SetV(5) becomes SetV(1, 1, 5).
			SetV(1, lValue);
		}

		public override void SetV(int phase, double lValue)
		{
			SetV(phase, 1, lValue);
		}

		public virtual void SetV(int phase, int harmonic, double lValue)
		{
			// If the first attempt throws, the same call is made once more; an exception from the
			// second attempt reaches the caller and the first one is dropped.
			try
			{
				SetSourcePhaseVoltageHarmonicsAmplitude(phase, harmonic, lValue);
			}
			catch(Exception e)
			{
				SetSourcePhaseVoltageHarmonicsAmplitude(phase, harmonic, lValue);
			}
		}

		public override void SetI(double lValue)
		{
			SetI(1, lValue);
		}

		public override void SetI(int phase, double lValue)
		{
			SetI(phase, 1, lValue);
		}

		public virtual void SetI(int phase, int harmonic, double lValue)
		{
			try
			{
				// Same single repeat on exception as the voltage path.
				SetSourcePhaseCurrentHarmonicsAmplitude(phase, harmonic, lValue);
			}
			catch(Exception e)
			{
				SetSourcePhaseCurrentHarmonicsAmplitude(phase, harmonic, lValue);
			}
		}

		public override double GetLF()
		{
			try
			{
				// The catch only rethrows, so any exception from the query reaches the caller
				// unchanged; the other getters below follow this pattern.
				return this.GetSourceFrequency();
			}
			catch(Exception e)
			{
				throw;
			}
		}

		public override double GetPF(int phase)
		{
			try
			{
				return this.GetSourcePowerFactor(phase);
			}
			catch(Exception e)
			{
				throw;
			}
		}

		public override double GetV()
		{
			// The parameterless getters read phase 1.
			return GetV(1);
		}

		public override double GetV(int phase)
		{
			try
			{ 
				// Phase 0 returns 0 without querying the instrument.
				return this.GetSourcePhaseVoltageAmplitude(phase);
			}
			catch(Exception e)
			{
				throw;
			}
		}

		public override double GetI()
		{
			return GetI(1);
		}

		public override double GetI(int phase)
		{
			try
			{ 
				return this.GetSourcePhaseCurrentAmplitude(phase);
			}
			catch(Exception e)
			{
				throw;
			}
		}

		public override double GetP()
		{
			return GetP(1);
		}

		public override double GetP(int phase)
		{
			try
			{ 
				// Real power per phase from the WATT query; phase 0 gives 0.
				return this.GetSourcePhasePowerWatt(phase);
			}
			catch(Exception e)
			{
				throw;
			}
		}

		public override double GetQ()
		{
			return GetQ(1);
		}

		public override double GetQ(int phase)
		{
			try
			{ 
				// Reactive power comes from the FRYZE? Q query.
				return this.GetSourcePhasePowerVAR(phase);
			}
			catch(Exception e)
			{
				throw;
			}
		}

		public override double GetS()
		{
			return GetS(1);
		}

		public override double GetS(int phase)
		{
			try
			{ 
				return this.GetSourcePhasePowerVA(phase);
			}
			catch(Exception e)
			{
				throw;
			}
		}

		public override void SetOUTPUT(bool state)
		{
			// Goes through the verifying setter, so this returns only once the instrument reports
			// the requested state.
			this.SetOutputState(state);
		}

		public override bool GetOUTPUT()
		{
			return this.GetOutputState();
		}

		//*************************************************************
		//All proprietary methods for electrical SOURCE
		//*************************************************************
		//OUTPut[:STATe]
		public void SetOutputState(bool state)
		{
			// Booleans are sent as 1 or 0, e.g. true gives "OUTP:STAT 1".
			string lCom = string.Format("OUTP:STAT {0}", (int)((state) ? 1 : 0));
			//
			try
			{//validate myOutputState
				// The state is read first, so no command is sent when the output already matches
				// the request.
				myOutputState = this.GetOUTPUT();
			}
			catch(Exception e)
			{
				throw;
			}
			// Repeats the command until the read-back matches. There is no retry limit, so an
			// instrument that never reaches the state blocks this call indefinitely. Read errors
			// inside the loop are passed to the caller.
			while(myOutputState != state)//until is verified 
			{
				SendCommand(lCom);
				try
				{
					myOutputState = this.GetOUTPUT();
				}
				catch(Exception e)
				{
					throw;
				}
			}
		}
		
		public bool GetOutputState()
		{
			// Any reply that parses as an integer other than 0 counts as on; a reply that is not
			// an integer makes int.Parse throw FormatException, which is rethrown.
			string lCom = string.Format("OUTP:STAT?");
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCom);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				//
				if(int.Parse(lResp, provider) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch(Exception e)
			{
				throw;
			}
		}
		//*RST
		public void StarReset()
		{
			// The cached flag is cleared before the reset, and the 2000 ms sleep holds the caller
			// before it can send the next command.
			myOutputState = false;
			string lCommand1 = string.Format("*RST");
			SendCommand(lCommand1);
			System.Threading.Thread.Sleep(2000);
		}
		//*IDN?
		public string StarIdentifier()
		{
			// Clears the cached output flag as well, although only the identification string is
			// queried.
			myOutputState = false;
			string lCom = string.Format("*IDN?");
			return this.SendCommandGetResponse(lCom);
		}
		//
		//OUTP:SENS ON|1|OFF|0
		public bool GetOutputSense()
		{
			// Same integer-to-bool conversion as GetOutputState: 0 is off, any other integer is
			// on.
			string lCommand = string.Format("OUTP:SENS?");
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				//
				if(int.Parse(lResp, provider) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch(Exception e)
			{
				throw;
			}
		}

		public void SetOutputSense(bool fourwire)
		{
			// Same read-then-repeat pattern as SetOutputState: lStateF starts as the opposite
			// value, the first query overwrites it, and the command is sent only while the
			// read-back differs from fourwire.
			string lCom = string.Format("OUTP:SENS {0}", (int)((fourwire) ? 1 : 0));
			//
			bool lStateF = !fourwire;
			try
			{//validate lStateF
				lStateF = this.GetOutputSense();
			}
			catch(Exception e)
			{
				throw;
			}
			while(lStateF != fourwire)//until is verified 
			{
				SendCommand(lCom);
				try
				{
					lStateF = this.GetOutputSense();
				}
				catch(Exception e)
				{
					throw;
				}
			}
		}
		//
		//OUTP:DEF ON|1|OFF|0
		public bool GetOutputDeferState()
		{
			string lCommand = string.Format("OUTP:DEF?");
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				//
				if(int.Parse(lResp, provider) == 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch(Exception e)
			{
				throw;
			}
		}

		public void SetOutputDeferState(bool defer)
		{
			// Defer mode uses the same verified read-then-repeat sequence as the sense and output
			// setters.
			string lCom = string.Format("OUTP:DEF {0}", (int)((defer) ? 1 : 0));
			//
			bool lStateD = !defer;
			try
			{//validate lStateD
				lStateD = this.GetOutputDeferState();
			}
			catch(Exception e)
			{
				throw;
			}
			while(lStateD != defer)//until is verified 
			{
				SendCommand(lCom);
				try
				{
					lStateD = this.GetOutputDeferState();
				}
				catch(Exception e)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// These two commands are sent once with nothing read back.
		/// </summary>
		public void SetOutputDeferActionApply()
		{
			string lCom = string.Format("OUTP:DEF:ACT:APPL");
			SendCommand(lCom);
		}

		public void SetOutputDeferActionUndo()
		{
			string lCom = string.Format("OUTP:DEF:ACT:UNDO");
			SendCommand(lCom);
		}


		//SOUR:FREQ frequency
		public double GetSourceFrequency()
		{
			string lCommand = string.Format("SOUR:FREQ?");
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			//Retrieve frequency value from the response and convert it to double
			System.Globalization.CultureInfo provider = null;

			try
			{
				// The reply is parsed with en-US rules, so "60.000" is read with the point as
				// decimal separator whatever the machine culture is.
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				//
				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}
		
		/// <summary>
		/// The output is forced off around the frequency write and then set back to the state read
		/// beforehand, e.g. an output that was on is off during the write and on again after.
		/// </summary>
		public void SetSourceFrequency(double frequency)
		{
			// Formatted with the invariant culture, so the decimal point matches the en-US replies.
			string lCommand = string.Format(System.Globalization.CultureInfo.InvariantCulture, "SOUR:FREQ {0}", frequency);
			//validate output state
			bool lStateOutput = GetOutputState();
			SetOutputState(false);// //0-off
			SendCommand(lCommand);
			SetOutputState(lStateOutput);
		}

		//SOUR:PHAS<phase>:FITT?
		public bool GetSourcePhaseFitted(int phase)
		{
			// Phase 0 answers false without a query and leaves SourcePhaseFitted[0] untouched.
			if(phase == 0)
			{
				return false;
			}
			string lCommand = string.Format("SOUR:PHAS{0}:FITT?", phase);
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			//Retrieve stat value and convert it to N state
			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				//
				if(int.Parse(lResp, provider) == 0)
				{
					SourcePhaseFitted[phase] = false;
				}
				else
				{
					SourcePhaseFitted[phase] = true;
				}
				//
				return SourcePhaseFitted[phase];
			}
			catch(Exception e)
			{
				throw;
			}
		}
		//
		//SOUR:PHAS<phase>:VOLT:STAT ON|1|OFF|0
		public void SetSourcePhaseVoltageState(int phase, bool on)
		{
			// The cache takes the requested value before the instrument confirms it; the
			// read-backs below then overwrite it through GetSourcePhaseVoltageState.
			SourcePhaseVoltageState[phase] = on;
			//
			string lCom = string.Format("SOUR:PHAS{0}:VOLT:STAT {1}", phase, ((on) ? 1 : 0));
			bool lStateS = !on;
			try
			{//validate SourcePhaseVoltageState
				lStateS = this.GetSourcePhaseVoltageState(phase);
			}
			catch(Exception e)
			{
				throw;
			}
			while(lStateS != on)//until is verified 
			{
				SendCommand(lCom);
				try
				{
					lStateS = this.GetSourcePhaseVoltageState(phase);
				}
				catch(Exception e)
				{
					throw;
				}
			}
		}
		//
		public bool GetSourcePhaseVoltageState(int phase)
		{
			if(phase == 0)
			{
				return false;
			}
			string lCommand = string.Format("SOUR:PHAS{0}:VOLT:STAT?", phase);
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			//Retrieve stat value and convert it to N state
			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				//
				if(int.Parse(lResp, provider) == 0)
				{
					// A reply of 0 means off and any other integer means on; the cache keeps the
					// parsed result.
					SourcePhaseVoltageState[phase] = false;
				}
				else
				{
					SourcePhaseVoltageState[phase] = true;
				}
				//
				return SourcePhaseVoltageState[phase];
			}
			catch(Exception e)
			{
				throw;
			}
		}
		//

		public double GetSourcePhaseVoltageRange(int phase, bool high)
		{
			if(phase == 0)
			{
				return 0;
			}
			// high selects which bound is asked for, e.g. phase 2 with high false sends
			// "SOUR:PHAS2:VOLT:RANG? LOW".
			string lCommand = string.Format("SOUR:PHAS{0}:VOLT:RANG? {1}", phase, ((high) ? "HIGH" : "LOW"));
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				//
				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}

		/// <summary>
		/// Returns false with nothing sent when value is negative or above the top high of 1008.
		/// Otherwise the loop stops at the first range whose high is not below value: 20 V passes
		/// 16 and stops at 33, giving 2.3 to 33; 0 V stops at index 0, giving 1 to 16; exactly 33
		/// also picks index 1 because equality stops the loop.
		/// </summary>
		public bool SetSourcePhaseVoltageRange(int phase, double value)
		{
			int i;
    
			// test max value
			if( value > allVoltageRangeHig[allVoltageRangeHig.Length-1])
				return(false);
			if(value < 0)
				return(false);
    
			// find next value up
			for(i = 0; i < allVoltageRangeHig.Length; i++)
			{
				if( !(value > allVoltageRangeHig[i]) )
					break;
			}
    
			// Because values above the last high were rejected, the loop always breaks with i
			// inside the tables.
			SetSourcePhaseVoltageRange(phase, allVoltageRangeLow[i], allVoltageRangeHig[i]);
			return(true);
		}
		
		//SOUR:PHAS<phase>:VOLT:RANG <min>,<max>
		public void SetSourcePhaseVoltageRange(int phase, double min, double max)
		{
			// Compares against the instrument's present bounds with exact double equality; HIGH is
			// queried first and LOW only when HIGH matches. If both match, nothing is sent and no
			// state is touched.
			if( max != this.GetSourcePhaseVoltageRange(phase, true) || 
					min != this.GetSourcePhaseVoltageRange(phase, false)) 
			{
				// Order matters: read the phase and output states, switch the phase off through
				// the verifying setter, send the new range, then restore the phase state and
				// finally the output state. The caches take the new bounds just before the send.
				bool lState = this.GetSourcePhaseVoltageState(phase);
				bool outputState = this.GetOutputState();
				this.SetSourcePhaseVoltageState(phase, false);
				// min and max are formatted with the invariant culture.
				string lCom = string.Format(System.Globalization.CultureInfo.InvariantCulture, "SOUR:PHAS{0}:VOLT:RANG {1},{2}", phase, min, max);
				SourcePhaseVoltageRangeMin[phase] = min;
				SourcePhaseVoltageRangeMax[phase] = max;
				SendCommand(lCom);
				//
				this.SetSourcePhaseVoltageState(phase, lState);
				this.SetOutputState(outputState);
			}
		}
		// SOUR:PHAS<phase>:VOLT:AMPL?
		public double GetSourcePhaseVoltageAmplitude(int phase)
		{
			if(phase == 0)
			{
				return 0;
			}
			string lCommand = string.Format("SOUR:PHAS{0}:VOLT:AMPL?", phase);
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}
		//
		//SOUR:PHAS<phase>:VOLT:MHAR:STAT ON|1|OFF|0
		public void SetSourcePhaseVoltageHarmonicsState(int phase, bool on)
		{
			// Sent once with no read-back.
			string lCom = string.Format("SOUR:PHAS{0}:VOLT:MHAR:STAT {1}", phase, ((on) ? 1 : 0));
			SendCommand(lCom);
		}
		//

		//SOUR:PHAS<phase>:VOLT:MHAR:CLE
		public void SetSourcePhaseVoltageHarmonicsClear(int phase)
		{
			// Unlike the state setter, the clear command is followed by StarOPC before returning.
			string lCom = string.Format("SOUR:PHAS{0}:VOLT:MHAR:CLE", phase);
			SendCommand(lCom);
			//special script
			this.StarOPC();
		}

		//SOUR:PHAS<phase>:VOLT:MHAR:HARM <harmonic>,<amplitude>,<phase_angle>
		public void SetSourcePhaseVoltageHarmonics(int phase, int harmonic, double amplitude, 
			                                         double phase_angle)
		{
			//Turn off voltage
			bool lCurrentState = this.GetSourcePhaseVoltageState(phase);
			// The phase is switched off through the verifying setter before any range or harmonic
			// change, and its earlier state is restored after the send.
			this.SetSourcePhaseVoltageState(phase, false);
			// With auto ranging, harmonic 0 sizes the range for twice the amplitude and harmonic 1
			// for the amplitude itself; other harmonics keep the present range. E.g. amplitude 10
			// at harmonic 0 asks for 20, giving 2.3 to 33, and at harmonic 1 asks for 10, giving 1
			// to 16. When the range setter returns false, no range command goes out and the
			// harmonic is still sent.
			if(this.SourcePhaseVoltageRangeAutoBool && harmonic == 0)
			{
				this.SetSourcePhaseVoltageRange(phase, 2.0 * amplitude);
			}
			if(this.SourcePhaseVoltageRangeAutoBool && harmonic == 1)
			{
				this.SetSourcePhaseVoltageRange(phase, amplitude);
			}
			//
			string lCommand = string.Format(System.Globalization.CultureInfo.InvariantCulture, "SOUR:PHAS{0}:VOLT:MHAR:HARM{1} {2},{3}", phase, harmonic, amplitude, phase_angle);
			// The harmonic number is appended to HARM and amplitude and angle follow as a comma
			// pair, e.g. phase 1, harmonic 1, 0 and 0 give "SOUR:PHAS1:VOLT:MHAR:HARM1 0,0".
			SendCommand(lCommand);
			//Return voltage previous state
			this.SetSourcePhaseVoltageState(phase, lCurrentState);
		}
		//
		//SOUR:PHAS<phase>:VOLT:MHAR:HARM<harmonic>:AMPL <amplitude>
		public void SetSourcePhaseVoltageHarmonicsAmplitude(int phase, int harmonic, double amplitude)
		{
			//validate phase voltage state
			bool lCurrentState = this.GetSourcePhaseVoltageState(phase);
			// Same switch-off and auto-range steps as SetSourcePhaseVoltageHarmonics, with only
			// the amplitude sent afterwards.
			this.SetSourcePhaseVoltageState(phase, false);//Turn off voltage
			if(this.SourcePhaseVoltageRangeAutoBool && harmonic == 0)
			{
				this.SetSourcePhaseVoltageRange(phase, 2.0 * amplitude);
			}
			if(this.SourcePhaseVoltageRangeAutoBool && harmonic == 1)
			{
				this.SetSourcePhaseVoltageRange(phase, amplitude);
			}
			//
			string lCommand = string.Format(System.Globalization.CultureInfo.InvariantCulture, "SOUR:PHAS{0}:VOLT:MHAR:HARM{1}:AMPL {2}", phase, harmonic, amplitude);
			SendCommand(lCommand);
			// The phase is switched back on only if it was on before; otherwise it is already off
			// and no further state command is needed.
			if(lCurrentState)
			{
				this.SetSourcePhaseVoltageState(phase, lCurrentState);
			}
		}
		//
		//SOUR:PHAS<phase>:VOLT:MHAR:HARM<harmonic>:PANG <phase_angle>
		public void SetSourcePhaseVoltageHarmonicsAngle(int phase, int harmonic, double phase_angle)
		{
			// Writes only the angle, without touching state or range; the value is read in
			// whatever unit the last UNIT:ANG command selected.
			string lCommand = 
				string.Format(System.Globalization.CultureInfo.InvariantCulture, "SOUR:PHAS{0}:VOLT:MHAR:HARM{1}:PANG {2}", phase, harmonic, phase_angle);
			SendCommand(lCommand);
		}


		//SOUR:PHAS<phase>:CURR:STAT ON|1|OFF|0
		public void SetSourcePhaseCurrentState(int phase, bool on)
		{
			// Unlike the voltage state setter, this sends once with no read-back, so the cache
			// keeps the requested value.
			SourcePhaseCurrentState[phase] = on;
			string lCom = string.Format("SOUR:PHAS{0}:CURR:STAT {1}", phase, ((on) ? 1 : 0));
			SendCommand(lCom);
		}

		//SOUR:PHAS<phase>:CURR:STAT?
		public bool GetSourcePhaseCurrentState(int phase)
		{
			if(phase == 0)
			{
				return false;
			}
			string lCommand = string.Format("SOUR:PHAS{0}:CURR:STAT?", phase);
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			//Retrieve stat value and convert it to N state
			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				//
				if(int.Parse(lResp, provider) == 0)
				{
					// Current state is parsed like voltage state: 0 is off and any other integer
					// is on.
					SourcePhaseCurrentState[phase] = false;
				}
				else
				{
					SourcePhaseCurrentState[phase] = true;
				}
				//
				return SourcePhaseCurrentState[phase];
			}
			catch(Exception e)
			{
				throw;
			}
		}

		//SOUR:PHAS<phase>:CURR:RANG? LOW,HIGH
		public double GetSourcePhaseCurrentRange(int phase, bool high)
		{
			if(phase == 0)
			{
				return 0;
			}
			// Current range bounds are queried like the voltage ones, e.g. high true sends
			// "SOUR:PHAS1:CURR:RANG? HIGH" for phase 1.
			string lCommand = string.Format("SOUR:PHAS{0}:CURR:RANG? {1}", phase, ((high) ? "HIGH" : "LOW"));
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				//
				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}

		/// <summary>
		/// Current version of the range search: 3 A passes 0.25, 0.5, 1 and 2 and stops at 5,
		/// giving 0.5 to 5; negative values or values above 80 return false with nothing sent.
		/// </summary>
		public bool SetSourcePhaseCurrentRange(int phase, double value)
		{
			int i;
    
			// test max value
			if( value > allCurrentRangeHig[allCurrentRangeHig.Length-1])
				return(false);
			if(value < 0)
				return(false);
    
			// find next value up
			for(i = 0; i < allCurrentRangeHig.Length; i++)
			{
				if( !(value > allCurrentRangeHig[i]) )
					break;
			}
    
			SetSourcePhaseCurrentRange(phase, allCurrentRangeLow[i], allCurrentRangeHig[i]);
			return(true);
		}
		
		//SOUR:PHAS<phase>:CURR:RANG <min>,<max>
		public void SetSourcePhaseCurrentRange(int phase, double min, double max)
		{
			// Same compare-then-change sequence as the voltage range setter, but the phase is
			// switched off and restored with the single-send current state setter.
			if( max != this.GetSourcePhaseCurrentRange(phase, true) || 
				min != this.GetSourcePhaseCurrentRange(phase, false)) 
			{
				bool lState = this.GetSourcePhaseCurrentState(phase);
				bool outputState = this.GetOutputState();
				this.SetSourcePhaseCurrentState(phase, false);
				string lCom = string.Format(System.Globalization.CultureInfo.InvariantCulture, "SOUR:PHAS{0}:CURR:RANG {1},{2}", phase, min, max);
				SourcePhaseCurrentRangeMin[phase] = min;
				SourcePhaseCurrentRangeMax[phase] = max;
				SendCommand(lCom);
				//
				this.SetSourcePhaseCurrentState(phase, lState);
				this.SetOutputState(outputState);
			}
		}

		// SOUR:PHAS<phase>:CURR:AMPL?
		public double GetSourcePhaseCurrentAmplitude(int phase)
		{
			if(phase == 0)
			{
				return 0;
			}
			string lCommand = string.Format("SOUR:PHAS{0}:CURR:AMPL?", phase);
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}
		//
		//SOUR:PHAS<phase>:CURR:MHAR:STAT ON|1|OFF|0
		public void SetSourcePhaseCurrentHarmonicsState(int phase, bool on)
		{
			string lCom = string.Format("SOUR:PHAS{0}:CURR:MHAR:STAT {1}", phase, ((on) ? 1 : 0));
			SendCommand(lCom);
		}
		//

		//SOUR:PHAS<phase>:CURR:MHAR:CLE
		public void SetSourcePhaseCurrentHarmonicsClear(int phase)
		{
			string lCom = string.Format("SOUR:PHAS{0}:CURR:MHAR:CLE", phase);
			SendCommand(lCom);
			//special script
			this.StarOPC();
		}

		//SOUR:PHAS<phase>:CURR:MHAR:HARM <harmonic>,<amplitude>,<phase_angle>
		public void SetSourcePhaseCurrentHarmonics(int phase, int harmonic, double amplitude, 
			double phase_angle)
		{
			//Turn off current
			bool lCurrentState = this.GetSourcePhaseCurrentState(phase);
			// Auto ranging for current follows the voltage rule: harmonic 0 uses twice the
			// amplitude and harmonic 1 the amplitude, so 3 A at harmonic 0 asks for 6 and picks 1
			// to 10.
			this.SetSourcePhaseCurrentState(phase, false);
			if(this.SourcePhaseCurrentRangeAutoBool && harmonic == 0)
			{
				this.SetSourcePhaseCurrentRange(phase, 2.0 * amplitude);
			}
			if(this.SourcePhaseCurrentRangeAutoBool && harmonic == 1)
			{
				this.SetSourcePhaseCurrentRange(phase, amplitude);
			}
			//
			string lCommand = string.Format(System.Globalization.CultureInfo.InvariantCulture, "SOUR:PHAS{0}:CURR:MHAR:HARM{1} {2},{3}", phase, harmonic, amplitude, phase_angle);
			SendCommand(lCommand);
			//Return current previous state
			this.SetSourcePhaseCurrentState(phase, lCurrentState);
		}
		//
		//SOUR:PHAS<phase>:CURR:MHAR:HARM<harmonic>:AMPL <amplitude>
		public void SetSourcePhaseCurrentHarmonicsAmplitude(int phase, int harmonic, double amplitude)
		{
			//Turn off current
			bool lCurrentState = this.GetSourcePhaseCurrentState(phase);
			// The saved current state is read before the phase is switched off and the range is
			// chosen.
			this.SetSourcePhaseCurrentState(phase, false);
			if(this.SourcePhaseCurrentRangeAutoBool && harmonic == 0)
			{
				this.SetSourcePhaseCurrentRange(phase, 2.0 * amplitude);
			}
			if(this.SourcePhaseCurrentRangeAutoBool && harmonic == 1)
			{
				this.SetSourcePhaseCurrentRange(phase, amplitude);
			}
			//
			string lCommand = string.Format(System.Globalization.CultureInfo.InvariantCulture, "SOUR:PHAS{0}:CURR:MHAR:HARM{1}:AMPL {2}", phase, harmonic, amplitude);
			SendCommand(lCommand);
			// The saved state is always re-sent, including off, because the current state setter
			// sends once without checking.
			this.SetSourcePhaseCurrentState(phase, lCurrentState);
		}
		//
		//SOUR:PHAS<phase>:CURR:MHAR:HARM<harmonic>:PANG <phase_angle>
		public void SetSourcePhaseCurrentHarmonicsAngle(int phase, int harmonic, double phase_angle)
		{
			string lCommand = 
				string.Format(System.Globalization.CultureInfo.InvariantCulture, "SOUR:PHAS{0}:CURR:MHAR:HARM{1}:PANG {2}", phase, harmonic, phase_angle);
			SendCommand(lCommand);
		}
		//SOUR:PHAS<phase>:CURR:MHAR:HARM<harmonic>:AMPL?
		public double GetSourcePhaseCurrentHarmonicsAmplitude(int phase, int harmonic)
		{
			// Phase 0 returns 0; other phases return the amplitude parsed from the reply to the
			// HARM AMPL query.
			if(phase == 0)
			{
				return 0;
			}
			string lCommand = 
				string.Format("SOUR:PHAS{0}:CURR:MHAR:HARM{1}:AMPL?", phase, harmonic);
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}
		//SOUR:PHAS<phase>:CURR:MHAR:HARM<harmonic>:PANG?
		public double GetSourcePhaseCurrentHarmonicsAngle(int phase, int harmonic)
		{
			// Returns the harmonic angle as parsed; its unit follows the last UNIT:ANG setting.
			if(phase == 0)
			{
				return 0;
			}
			string lCommand = 
				string.Format("SOUR:PHAS{0}:CURR:MHAR:HARM{1}:PANG?", phase, harmonic);
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}
		//SOUR:PHAS<phase>:CURR:MHAR:HARM<harmonic>:ALL? AMPL
		public double GetSourcePhaseCurrentHarmonicsAll(int phase, int harmonic)
		{
			if(phase == 0)
			{
				return 0;
			}
			// The reply to the ALL? AMPL query is read as one number with en-US rules.
			string lCommand = 
				string.Format("SOUR:PHAS{0}:CURR:MHAR:HARM{1}:ALL? AMPL", phase, harmonic);
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}

		//SOUR:PHAS<phase>:POW:WATT?
		public double GetSourcePhasePowerWatt(int phase)
		{
			if(phase == 0)
			{
				return 0;
			}
			string lCommand = string.Format("SOUR:PHAS{0}:POW:WATT?", phase);
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}
		//SOUR:PHAS<phase>:POW:FRYZe? Q
		public double GetSourcePhasePowerVAR(int phase)
		{
			if(phase == 0)
			{
				return 0;
			}
			// The command is sent as FRYZE? Q and its reply is parsed as one double.
			string lCommand = string.Format("SOUR:PHAS{0}:POW:FRYZE? Q", phase);
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}
		//SOUR:PHAS<phase>:POW:VA?
		public double GetSourcePhasePowerVA(int phase)
		{
			if(phase == 0)
			{
				return 0;
			}
			// Apparent power per phase; phase 0 gives 0 without a query.
			string lCommand = string.Format("SOUR:PHAS{0}:POW:VA?", phase);
			string lResp;
			try
			{
				lResp = SendCommandGetResponse(lCommand);		
			}
			catch(Exception e)
			{
				throw;
			}

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}

		//UNIT:ANG DEG|RAD
		public void SetUnitAngle(bool deg)
		{
			// true selects degrees, false radians.
			string lCom = string.Format("UNIT:ANG {0}", ((deg) ? "DEG" : "RAD"));
			SendCommand(lCom);
		}

		//UNIT:MHAR:CURR ABS|PFUN
		public void SetUnitMHarmonicsCurrent(bool abs)
		{
			// true selects ABS, false PFUN; the voltage setter below uses the same mapping.
			string lCom = string.Format("UNIT:MHAR:CURR {0}", ((abs) ? "ABS" : "PFUN"));
			SendCommand(lCom);
		}

		//UNIT:MHAR:VOLT ABS|PFUN
		public void SetUnitMHarmonicsVoltage(bool abs)
		{
			string lCom = string.Format("UNIT:MHAR:VOLT {0}", ((abs) ? "ABS" : "PFUN"));
			SendCommand(lCom);
		}

		//SOUR:PHAS<phase>:POW:PFAC?
		public double GetSourcePowerFactor(int phase)
		{
			// Unlike the other per-phase queries, phase 0 is not special-cased and is sent to the
			// instrument, and the send is outside any try block.
			string lCommand = string.Format("SOUR:PHAS{0}:POW:PFAC?", phase);
			string lResp = SendCommandGetResponse(lCommand);

			System.Globalization.CultureInfo provider = null;

			try
			{
				provider = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

				return double.Parse(lResp, provider);
			}
			catch(Exception e)
			{
				throw;
			}
		}


		/********************************/

		public override void SetDefaults()
		{
			try
			{
				// Auto ranging is switched on first so the zero-amplitude fundamentals written
				// below pick ranges: amplitude 0 at harmonic 1 selects the lowest ranges, 1 to 16
				// V and 0.05 to 0.25 A.
				this.SourcePhaseCurrentRangeAutoBool = true;
				this.SourcePhaseVoltageRangeAutoBool = true;
				//
				this.SetOutputState(false);
				//Turn off voltage
				this.SetSourceFrequency(60.0);
				// Angles in degrees and harmonic amplitudes as absolute values, as the amplitude
				// and angle writers then expect.
				this.SetUnitAngle(true);//deg
				this.SetUnitMHarmonicsCurrent(true);//absolute value
				this.SetUnitMHarmonicsVoltage(true);//absolute value
				//
				if(GetSourcePhaseFitted(1))
				{
					SetSourcePhaseVoltageHarmonicsClear(1);
					SetSourcePhaseVoltageHarmonics(1, 1, 0.0, 0.0);
					SetSourcePhaseVoltageHarmonicsState(1, true);
					SetSourcePhaseCurrentHarmonicsClear(1);
					SetSourcePhaseCurrentHarmonics(1, 1, 0.0, 0.0);
					SetSourcePhaseCurrentHarmonicsState(1, true);
				}
				if(GetSourcePhaseFitted(2))
				{
					SetSourcePhaseVoltageHarmonicsClear(2);
					SetSourcePhaseVoltageHarmonics(2, 1, 0.0, 0.0);
					SetSourcePhaseVoltageHarmonicsState(2, true);
					SetSourcePhaseCurrentHarmonicsClear(2);
					SetSourcePhaseCurrentHarmonics(2, 1, 0.0, 0.0);
					SetSourcePhaseCurrentHarmonicsState(2, true);
				}
				if(GetSourcePhaseFitted(3))
				{
					SetSourcePhaseVoltageHarmonicsClear(3);				
					SetSourcePhaseVoltageHarmonics(3, 1, 0.0, 0.0);
					SetSourcePhaseVoltageHarmonicsState(3, true);
					SetSourcePhaseCurrentHarmonicsClear(3);				
					SetSourcePhaseCurrentHarmonics(3, 1, 0.0, 0.0);
					SetSourcePhaseCurrentHarmonicsState(3, true);
				}
				//Turn on voltage
				this.SetOutputState(true);
			}
			catch(Exception e)
			{
				// Any failure stops the sequence where it occurred and reaches the caller, so
				// later phases and the final output-on step are skipped.
				throw;
			}
		}

		//
		public void SetSourcePhaseVoltageRangeAuto(bool auto)
		{
			// Only changes the flag; existing ranges stay as they are until the next harmonic
			// amplitude write.
			this.SourcePhaseVoltageRangeAutoBool = auto;
		}

		public void SetSourcePhaseCurrentRangeAuto(bool auto)
		{
			this.SourcePhaseCurrentRangeAutoBool = auto;
		}
	}

	/***********************************************************/
	public class Chroma6430_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// Disposed together with the form when it is not null.
		/// </summary>
		protected System.ComponentModel.IContainer components;
		
		/// <summary>
		/// The device this form shows; it stays null when the parameterless constructor is used.
		/// </summary>
		private Chroma6430 myDevice = null;

	/***********************************************************/
		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, and the base form is always
			// disposed afterwards.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	/***********************************************************/
		protected void InitializeComponent() 
		{
			//
			// Chroma6430_Form
			//
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(351, 114);
			this.Name = "Chroma6430_Form";
			this.Text = "Chroma6430_Form";
			this.ResumeLayout(false);
		}

	/***********************************************************/
		public Chroma6430_Form()
		{
			// Builds the layout with no device attached.
			InitializeComponent();
			//
			myDevice = null;
		}

	/***********************************************************/
		public Chroma6430_Form(Chroma6430 lDevice)
		{
			InitializeComponent();
			//
			myDevice = lDevice;
		}

		//*************************************************************
		public void myDeviceOpened()
		{
			
		}

		//*************************************************************
		public void myDeviceClosed()
		{
			
		}
		
		//*************************************************************
		public virtual Widget_LAB[] GetWidgets()
		{
			Widget_LAB[] widgets;
			widgets = new Widget_LAB[1];

			// Every slot is set to null first and slot 0 then gets a new Widget_Chroma6430, so
			// callers receive a one-element array.
			for(int i=0; i<widgets.Length; i++)
			{
				widgets[i] = null;
			}
			widgets[0] = new Widget_Chroma6430();
			//
			
			return widgets;
		}
	}

}
