/*
 * Drives a measurement device over an FTDI_2232D connection by reading and writing 32-bit
 * registers, and scales selected registers into voltage, current, power and power-factor readings.
 * Register traffic goes through getRegister4 and setRegister4, which build command frames in
 * shared buffers, so Connect must have created myConnection before any reading or writing. When a
 * stream is open, most device calls write a line naming themselves with myID. That stream is a
 * plain log, or a script whose header and closing braces wrap those lines. A companion form is
 * created lazily, told when the device opens and closes, and forgotten when it is disposed.
 */
using MELLENEX;
using System;
using System.IO;
using System.Windows.Forms;

namespace WELRATRA
{
	public class MAXQ3103_V2_22
	{
		protected FTDI_2232D      myConnection;
		protected MAXQ3103_V2_22_Form myForm;
		protected StreamWriter    myStream;
		protected MAXIM_UTIL      myUtil;
		/// <summary>
		/// Decides whether closing the stream first appends the two closing braces that finish a
		/// generated script.
		/// </summary>
		protected bool            myStream_is_a_script;
		protected string          myID;

		public event EventHandler iOpened;
		/// <summary>
		/// These buffers are shared by every register call, so each call overwrites what the
		/// previous one left.
		/// </summary>
		protected byte[]          TxMessageDat;
		protected byte[]          RxMessageDat;
		protected uint            TxMessageLen;
		protected uint            RxMessageLen;


		public MAXQ3103_V2_22()
		{
			myForm                = null;
			myConnection          = null;
			myStream              = null;
			myUtil                = null;
			myID                  = "myMAXQ3103_V2_22";
			myStream_is_a_script  = false;

			TxMessageDat          = new byte[256];
			RxMessageDat          = new byte[256];
			// The starting lengths match a register read: two command bytes go out and four data
			// bytes come back.
			TxMessageLen          = 2;
			RxMessageLen          = 4;

		}

		public bool IsOpen
		{
			get
			{
				if (myConnection != null && myConnection.IsOpen)
					return true;
				return false;
			}
		}
		
		protected void myConnectionOpened(Object sender, EventArgs e)
		{
			// iOpened is raised only if the connection reports itself open, but the form is told
			// either way.
			if (IsOpen && iOpened != null)
				iOpened(this, e);

			if (myForm != null)
				myForm.myDeviceOpened();
		}

		public void Connect()
		{
			// The log line is written before connecting, so it is recorded even if Connect throws.
			if (myStream != null)
				myStream.Write(myID + ".Connect();\n");

			if (myConnection == null)
				myConnection = new FTDI_2232D();

			myConnection.SetID(myID);
			myConnection.Connect();
			myConnectionOpened(this, new EventArgs());
		}

		public void Disconnect()
		{
			if (myStream != null)
				myStream.Write(myID + ".Disconnect();\n");

			if (myConnection != null)
				myConnection.Disconnect();

			if (myForm != null)
				myForm.myDeviceClosed();
		}

		public string GetID()
		{
			return myID;
		}

		public void SetID(string lID)
		{
			// Later log lines use the new name, and an existing connection is renamed to match.
			myID = lID;

			if (myConnection != null)
				myConnection.SetID(myID);
		}


		public void OpenOutputFile()
		{
			SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

			SaveFileDialog1.CheckFileExists    = false;
			SaveFileDialog1.CheckPathExists    = true;
			SaveFileDialog1.AutoUpgradeEnabled = true;
			SaveFileDialog1.DereferenceLinks   = true;
			SaveFileDialog1.Filter             = "*|*";
			SaveFileDialog1.Title              = myID + ": Log File";

			// Cancelling or choosing an empty name leaves the current stream untouched.
			if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
				if (SaveFileDialog1.FileName != "")
					OpenOutputFile(SaveFileDialog1.FileName);
		}

		public void OpenOutputFile(string filename)
		{
			// Any open stream is closed first, with a script trailer if it is a script. AutoFlush
			// makes each logged line reach the file immediately.
			CloseOutputFile();
			myStream = new StreamWriter(filename);
			myStream.AutoFlush = true;
			myStream_is_a_script = false;
		}

		public void CloseOutputFile()
		{
			if (myStream != null)
			{
				if (myStream_is_a_script)
				{
					myStream.WriteLine("\t}");
					myStream.WriteLine("}");
				}
				myStream.Close();
				myStream.Dispose();
			}
			myStream = null;
		}



		public void OpenScriptFile()
		{
			SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

			SaveFileDialog1.CheckFileExists    = false;
			SaveFileDialog1.CheckPathExists    = true;
			SaveFileDialog1.AutoUpgradeEnabled = true;
			SaveFileDialog1.DereferenceLinks   = true;
			SaveFileDialog1.Filter             = "*|*";
			SaveFileDialog1.Title              = myID + ": Output Script File";

			if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
				if (SaveFileDialog1.FileName != "")
					OpenScriptFile(SaveFileDialog1.FileName);
		}

		public void OpenScriptFile(string filename)
		{
			CloseScriptFile();
			myStream = new StreamWriter(filename);
			myStream.AutoFlush = true;
			myStream_is_a_script = true;

			// The header wraps later logged lines in a static RunScript method whose parameter is
			// named after the current ID, so lines of the form "ID.Call();" refer to it.
			myStream.Write("using MAXQ3103;\n");
			myStream.Write("public class IxraTor\n");
			myStream.Write("{\n");
			myStream.Write(String.Format("\tpublic static void RunScript(MAXQ3103.MAXQ3103_V2_22 {0})\n", GetID()));
			myStream.Write("\t{\n");
		}

		public void CloseScriptFile()
		{
			if (myStream != null)
			{
				if (myStream_is_a_script)
				{
					myStream.Write("\t}\n");
					myStream.Write("}\n");
				}
				myStream.Close();
				myStream.Dispose();
			}
			myStream = null;
		}

		public void RunScript()
		{
			if (myUtil == null)
				myUtil = new MAXIM_UTIL();

			// Any exception from the script run is swallowed, so a failing script gives no sign.
			try
			{
				myUtil.RunScript(this);
			}
			catch
			{
			}
		}

		public void Show()
		{
			if (myStream != null)
				myStream.Write(myID + ".Show();\n");

			// The form is built once and reused, and the Disposed handler clears it so the next
			// Show builds a fresh one.
			if (myForm == null)
			{
				myForm = new MAXQ3103_V2_22_Form(this);
				myForm.Disposed += new EventHandler(myForm_Disposed);
			}

			myForm.Show();
		}

		public void ShowDialog()
		{
			if (myStream != null)
				myStream.Write(myID + ".ShowDialog();\n");

			if (myForm == null)
			{
				myForm = new MAXQ3103_V2_22_Form(this);
				myForm.Disposed += new EventHandler(myForm_Disposed);
			}

			myForm.ShowDialog();
		}

		public void Hide()
		{
			if (myStream != null)
				myStream.Write(myID + ".Hide();\n");

			if (myForm != null)
				myForm.Hide();
		}

		protected void myForm_Disposed(object sender, EventArgs e)
		{
			myForm = null;
		}

		public double GetV()
		{
			uint reg_data = 0;
			return GetV(ref reg_data);
		}

		public double GetV(ref uint reg_data)
		{
			if (myStream != null)
				myStream.Write(myID + ".GetV();\n");

			getRegister4(0x3A4, ref reg_data);			
			// The raw unsigned value is divided by 0x1900 (6400), e.g. 1,536,000 gives 240.0.
			return ((double)(reg_data))/(double)0x1900;
		}
		
		public double GetI(int source)
		{
			uint reg_data = 0;
			return GetI(source, ref reg_data);
		}

		public double GetI(int source, ref uint reg_data)
		{
			if (myStream != null)
				myStream.Write(myID + String.Format(".GetI({0});\n", source));


			// Source 0 reads 0x39C and source 1 reads 0x394. Any other source reads nothing, and
			// the caller's reg_data is scaled as given.
			if (source == 0)
				getRegister4(0x39C, ref reg_data);
			if (source == 1)
				getRegister4(0x394, ref reg_data);
			
			// 0x3E800 is 256000, so a raw 1,280,000 gives 5.0.
			return ((double)(reg_data))/(double)0x3E800;
		}

		public double GetP()
		{
			uint reg_data = 0;
			return GetP(ref reg_data);
		}

		public double GetP(ref uint reg_data)
		{
			if (myStream != null)
				myStream.Write(myID + ".GetP();\n");

			getRegister4(0x3B0, ref reg_data);
			long lreg_data;

			// The register is read as a signed 32-bit value, e.g. 0xFFFFFF00 minus 2^32 gives
			// -256. The sign is then flipped, so -256 gives +0.002.
			if ((reg_data & 0x80000000) != 0)
				lreg_data = (long)((double)reg_data - 0x100000000);
			else
				lreg_data = (long)(double)reg_data;

			return -(double)(lreg_data)/(double)128000;
		}

		public double GetQ()
		{
			uint reg_data = 0;
			return GetQ(ref reg_data);
		}

		public double GetQ(ref uint reg_data)
		{
			if (myStream != null)
				myStream.Write(myID + ".GetQ();\n");

			getRegister4(0x3B4, ref reg_data);
			long lreg_data;

			if ((reg_data & 0x80000000) != 0)
				lreg_data = (long)((double)reg_data - 0x100000000);
			else
				lreg_data = (long)(double)reg_data;

			// The sign is flipped here as in GetP, but GetS below keeps it.
			return -(double)(lreg_data)/(double)128000;
		}

		public double GetS()
		{
			uint reg_data = 0;
			return GetS(ref reg_data);
		}

		public double GetS(ref uint reg_data)
		{
			if (myStream != null)
				myStream.Write(myID + ".GetS();\n");

			getRegister4(0x3B8, ref reg_data);
			long lreg_data;

			if ((reg_data & 0x80000000) != 0)
				lreg_data = (long)((double)reg_data - 0x100000000);
			else
				lreg_data = (long)(double)reg_data;

			return (double)(lreg_data)/(double)128000;
		}

		public double GetPF()
		{
			uint reg_data = 0;
			return GetPF(ref reg_data);
		}

		public double GetPF(ref uint reg_data)
		{
			if (myStream != null)
				myStream.Write(myID + ".GetPF();\n");

			getRegister4(0x3BC, ref reg_data);
			long lreg_data;

			if ((reg_data & 0x80000000) != 0)
				lreg_data = (long)((double)reg_data - 0x100000000);
			else
				lreg_data = (long)(double)reg_data;

			// The result is scaled by 1e-5, so a raw 95000 gives 0.95.
			return (double)(lreg_data)*1e-05;
		}
	
		public bool GetRegister(int address, ref uint data)
		{
			// The log line is written after the read so it can carry the value read, with the
			// address and the data each shown in hex and in decimal. If the read throws, nothing
			// is logged.
			bool res = getRegister4(address, ref data);
			if (myStream != null)
				myStream.Write(myID + String.Format(".GetRegister(0x{0,3:X3}/*{1}*/,\t0x{2,8:X8}/*{3}*/);\n", address, address, data, data));
			return res;
		}

		public bool SetRegister(int address, uint data)
		{
			bool res = setRegister4(address, data);
			if (myStream != null)
				myStream.Write(myID + String.Format(".SetRegister(0x{0,3:X3}/*{1}*/,\t0x{2,8:X8}/*{3}*/);\n", address, address, data, data));
			return res;

		}

		protected bool getRegister1(int address, ref ulong data)
		{
			return true;
		}

		protected bool getRegister2(int address, ref ulong data)
		{
			return true;
		}

		
		protected bool getRegister4(int address, ref uint data)
		{
			bool StartFlagfound = false;

			TxMessageLen       = 2;
			// The first byte is 0x20 combined with bits 8 to 11 of the address, and the second is
			// its low byte, e.g. 0x3A4 is sent as 0x23 0xA4.
			TxMessageDat[0]    = (byte)(0x20 | ((address >> 8) & 0x0F));
			TxMessageDat[1]    = (byte)(address & 0xFF);

			RxMessageLen       = 4;
			data               = 0;

			if (myConnection.ReadWrite(TxMessageDat, TxMessageLen, ref RxMessageDat, 1) < 1)
				throw new System.Exception("No Data Recieved: Expected 1 byte");

			// Bytes before the 0x41 start flag are discarded. The search ends only when the flag
			// appears or a read returns nothing, which throws.
			if ((StartFlagfound == false) && (RxMessageDat[0] == 0x41))
				StartFlagfound       = true;

			while (RxMessageLen>0)
			{
				if (myConnection.Read(ref RxMessageDat, 1) < 1)
					throw new System.Exception("No Data Recieved: Expected 1 byte");

				if (StartFlagfound == true)
				{
					RxMessageLen--;
					// Each byte enters at the top and shifts down, so the first byte received ends
					// lowest. For example, 0x00 0x19 0x00 0x00 gives 0x00001900.
					data     =  data>>8;
					data     =  data | ((UInt32)RxMessageDat[0]<<24);

					//Done with message--exit loop. 
					if (RxMessageLen==0)
						return true;
				}
				else
				{
					//No Start flag found yet. Start flag will be 0x41
					//so continue looking. 
					if (RxMessageDat[0] == 0x41)
						StartFlagfound       = true;
				}
			}// while (RxMessageLen>0)
			return true;
		}

		protected bool setRegister1(int address, ulong data)
		{
			return true;
		}

		protected bool setRegister2(int address, ulong data)
		{
			return true;
		}

		protected bool setRegister4(int address, uint data)
		{
			TxMessageLen          = 6;
			// The write command uses prefix 0xA0, followed by the address and then the four data
			// bytes, lowest first.
			TxMessageDat[0]       = (byte)(0xA0 | ((address >> 8) & 0x0F));
			TxMessageDat[1]       = (byte)(address & 0xFF);
			TxMessageDat[2]       = (byte)((data & 0x0FF));
			TxMessageDat[3]       = (byte)((data>>8) & 0x0FF);
			TxMessageDat[4]       = (byte)((data>>16) & 0x0FF);
			TxMessageDat[5]       = (byte)((data>>24) & 0x0FF);
			TxMessageDat[6]       = 0;
			TxMessageDat[7]       = 0;

			RxMessageLen          = 0x02;
			// Exactly two reply bytes are required, but their contents are not checked.
			if (myConnection.ReadWrite(TxMessageDat, TxMessageLen, ref RxMessageDat, RxMessageLen) != RxMessageLen)
				throw new System.Exception("No Data Recieved: Expected 2 bytes");
			return true;	
		}

		public double  gain_2_double(uint ugain)
		{
			// The low 24 bits are the mantissa and the top byte counts halvings. For example,
			// 0x01C00000 is 0xC00000 (12,582,912) halved once, giving 6,291,456.
			double dgain   = (ugain & 0x00FFFFFF);
		   
			if (dgain < 0)
				throw new System.Exception(string.Format("negative gain! ugain: {0,8:X8} dgain: {0}", ugain, dgain));
						   
			ugain = (ugain>>24) & 0x00FF;
			while (ugain>0)
			{
				dgain = dgain/2;
				ugain--;
			}

			return dgain;
		}

		public uint double_2_gain(double dgain)
		{
		  double       fman;
		  uint         uexp=0, uman=0;


		  fman = dgain;

		  // Zero or negative input returns 1, which is mantissa 1 with exponent 0. Input above
		  // 2^24-1 returns the largest plain mantissa.
		  if (fman <= 0)
			return 1;

		  if (fman > (16777215))//2^24-1
			  return 0xFFFFFF;
	 
		  // The value is doubled until it reaches 0x800000, counting the doublings as the
		  // exponent. For example, 0.75 needs 24 doublings to reach 12,582,912, giving 0x18C00000.
		  // A value needing more than 255 doublings throws.
		  while (fman < 0x800000)
		  {
			 uexp++;
			 fman = fman*2;
			 if (uexp > 0x000000FF)
				 throw new System.Exception(string.Format("gain too big! gain: {0} exp: {1} man: {2}", dgain, uexp, fman));
		  }

		  // The cast drops any fraction left after scaling.
		  uman = (uint)(fman);
		  
		  return ((uman & 0x00FFFFFF)|((uexp<<24)&0xFF000000));
		}

	}
}
