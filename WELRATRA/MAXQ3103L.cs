using System;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using System.IO.Ports;

namespace WELRATRA
{
    public class MAXQ3103L
    {
        protected MELLENEX.SerialConnection myConnection;
        protected MAXQ3103L_Form myForm;
        protected CRC16 myCRC;
        protected StreamWriter myStream;
        protected string myID;
        protected bool myStream_is_a_script;
        protected MELLENEX.MAXIM_UTIL myUtil;

        protected byte[] TxMessageDat;
        protected byte[] RxMessageDat;
        protected int TxMessageLen;
        protected int RxMessageLen;

        public int addr_SCALE_V0;
        public int addr_SCALE_I0;
        public int addr_SCALE_E0;
        public int addr_SCALE_P0;
        public int addr_QUANT_V0;
        public int addr_QUANT_I0;

        public uint data_SCALE_V0;
        public uint data_SCALE_I0;
        public uint data_SCALE_E0;
        public uint data_SCALE_P0;
        public uint data_QUANT_V0;
        public uint data_QUANT_I0;

        public uint mV;
        public uint mI;
        public uint mP;
        public uint mQ;
        public uint mS;
        public uint mPF;
        public uint mPh;
        public uint mQh;
        public uint mSh;
        public uint mFREQ;
        public uint mDV;
        public uint mDI;
        public uint mT;
        public uint mSTATUS;

        public int readRetries;
        public int writeRetries;
        public uint[] rData;


        /// <summary>
        /// The MAXQ3103LOpened event is simply connected to
        /// the SerialPort.Opened event.
        /// </summary>
        public event System.EventHandler MAXQ3103LOpened;

        
        /// <summary>
        /// Default constructor - defines CRC parameters and streaming object.
        /// </summary>
        public MAXQ3103L()
        {
            myForm = null;
            myConnection = null;
            myCRC = new CRC16(0xA001); // polynomial used by MAXQ3103L
            myStream = null;
            myID = "myMAXQ3103L";
            myUtil = null;
            myStream_is_a_script = false;
            addr_SCALE_V0 = 0x048;
            addr_SCALE_I0 = 0x049;
            addr_QUANT_V0 = 0x04A;
            addr_QUANT_I0 = 0x04B;
            addr_SCALE_E0 = 0x0C3;
            addr_SCALE_P0 = 0x0C3;
            rData = new uint[256];

            TxMessageDat = new byte[256];
            RxMessageDat = new byte[256];
            readRetries = 20;
            writeRetries = 10;
        }


        /// <summary>
        /// Reports that a connection to the MAXQ3103L has been established.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                if (myConnection != null)
                {
                    return myConnection.IsOpen;
                }
                return false;
            }
        }


        /// <summary>
        /// The IObserver that is notified when the 3103 hardware becomes
        /// connected and disconnected.
        /// </summary>
        protected void myOpened(object sender, System.EventArgs e)
        {
            // notify our subscribers
            if (IsOpen)
            {
                if (this.MAXQ3103LOpened != null)
                {
                    MAXQ3103LOpened(this, e);
                }
            }

            // if there's a form, update it
            if (myForm != null)
            {
                myForm.myDeviceOpened();
            }
        }


        /// <summary>
        /// Connect to all hardware.
        /// </summary>
        public void Connect(string PortName, int Baud)
        {
            if (myStream != null)
            {
                myStream.Write(myID + String.Format(".Connect(\"{0}\",{1});\n", PortName, Baud));
            }

            // default
            if (myConnection == null)
            {
                myConnection = new MELLENEX.SerialConnection();
                myConnection.Opened += new System.EventHandler(this.myOpened);
                myConnection.SetID(myID);
            }
            myConnection.Connect(PortName, Baud);
        }


        /// <summary>
        /// Connect to all hardware.
        /// </summary>
        public void Connect(string PortName)
        {
            if (myStream != null)
            {
                myStream.Write(myID + String.Format(".Connect(\"{0}\");\n", PortName));
            }

            // default
            if (myConnection == null)
            {
                myConnection = new MELLENEX.SerialConnection();
                myConnection.Opened += new System.EventHandler(this.myOpened);
                myConnection.SetID(myID);
            }
            myConnection.Connect(PortName);
        }


        /// <summary>
        /// Connect to all hardware with default port name.
        /// </summary>
        public void Connect(int Baud)
        {
            if (myStream != null)
            {
                myStream.Write(myID + String.Format(".Connect({0});\n", Baud));
            }

            // default
            if (myConnection == null)
            {
                myConnection = new MELLENEX.SerialConnection();
                myConnection.Opened += new System.EventHandler(this.myOpened);
                myConnection.SetID(myID);
            }
            myConnection.Connect(Baud);
        }


        /// <summary>
        /// Connect to all hardware with a default baud rate.
        /// </summary>
        public void Connect()
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".Connect();\n");
            }

            // default
            if (myConnection == null)
            {
                myConnection = new MELLENEX.SerialConnection();
                myConnection.Opened += new System.EventHandler(this.myOpened);
                myConnection.SetID(myID);
            }
            myConnection.Connect();
        }


        /// <summary>
        /// Disconnect from all hardware.
        /// </summary>
        public void Disconnect()
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".Disconnect();\n");
            }

            if (myConnection != null)
            {
                myConnection.Disconnect();
            }
            if (myForm != null)
            {
                myForm.myDeviceClosed();
            }
        }


        /// <summary>
        /// Return the global ID string of this instance.
        /// </summary>
        public string GetID()
        {
            return myID;
        }


        /// <summary>
        /// Allow changing the global ID string of this instance.
        /// </summary>
        public void SetID(string lID)
        {
            myID = lID;
            if (myConnection != null)
            {
                myConnection.SetID(myID);
            }
        }


        /// <summary>
        /// Method for selecting filename of captured log - use this before "Show()".
        /// "I" Facility does not require the hardware to be connected.
        /// </summary>
        public void OpenOutputFile()
        {
            SaveFileDialog fd = new SaveFileDialog();
            fd.CheckFileExists = false;
            fd.CheckPathExists = true;
            fd.AutoUpgradeEnabled = true;
            fd.DereferenceLinks = true;
            fd.Filter = "*|*";
            fd.Title = myID + ": Log File";
            if ((fd.ShowDialog() == DialogResult.OK) && (fd.FileName != ""))
            {
                OpenOutputFile(fd.FileName);
            }
        }


        /// <summary>
        /// Open a log file to record user actions
        /// </summary>
        public void OpenOutputFile(string filename)
        {
            CloseOutputFile();
            myStream = new System.IO.StreamWriter(filename);
            myStream.AutoFlush = true;
            myStream_is_a_script = false;
        }


        /// <summary>
        /// Close the log file
        /// </summary>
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


        /// <summary>
        /// Method for selecting filename of script capture - use this before "Show()".
        /// "I" Facility does not require the hardware to be connected.
        /// </summary>
        public void OpenScriptFile()
        {
            SaveFileDialog fd = new SaveFileDialog();
            fd.CheckFileExists = false;
            fd.CheckPathExists = true;
            fd.AutoUpgradeEnabled = true;
            fd.DereferenceLinks = true;
            fd.Filter = "*|*";
            fd.Title = myID + ": Script File to Create";
            if ((fd.ShowDialog() == DialogResult.OK) && (fd.FileName != ""))
            {
                OpenScriptFile(fd.FileName);
            }
        }


        /// <summary>
        /// Open a log file to record user actions as a script
        /// </summary>
        public void OpenScriptFile(string filename)
        {
            CloseScriptFile();
            myStream = new System.IO.StreamWriter(filename);
            myStream.AutoFlush = true;
            myStream_is_a_script = true;
            myStream.Write("public class IxraTor\n");
            myStream.Write("{\n");
            myStream.Write(String.Format("\tpublic static void RunScript(WELRATRA.MAXQ3103L {0})\n", GetID()));
            myStream.Write("\t{\n");
        }


        /// <summary>
        /// Close the script file
        /// </summary>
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


        /// <summary>
        /// Method for selecting script file to execute
        /// "I" Facility does not require the hardware to be connected.
        /// </summary>
        public void RunScript()
        {
            if (myUtil == null)
            {
                myUtil = new MELLENEX.MAXIM_UTIL();
            }

            try
            {
                myUtil.RunScript(this);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Display the control panel for this device
        /// </summary>
        public void Show()
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".Show();\n");
            }

            if (myForm == null)
            {   // create
                myForm = new MAXQ3103L_Form(this);
                myForm.Disposed += new System.EventHandler(this.myForm_Disposed);
            }
            // show
            myForm.Show();
        }


        /// <summary>
        /// Display the control panel for this device as a modal popup.
        /// </summary>
        public void ShowDialog()
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".ShowDialog();\n");
            }

            if (myForm == null)
            {   // create
                myForm = new MAXQ3103L_Form(this);
                myForm.Disposed += new System.EventHandler(this.myForm_Disposed);
            }
            // show
            myForm.ShowDialog();
        }


        /// <summary>
        /// Remove control panel (if showing) from display
        /// </summary>
        public void Hide()
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".Hide();\n");
            }

            if (myForm != null)
            {
                myForm.Hide();
            }
        }


        /// <summary>
        /// Event handler that is called when the form for this device is closed
        /// </summary>
        protected void myForm_Disposed(object sender, System.EventArgs e)
        {
            myForm = null;
        }


        public double GetDCV()
        {
            uint data=0;
            return GetDCV(ref data);
        }


        /// <summary>
        /// Calculate the DC line-to-line voltage given the 
        ///  VDCRMS Sample Value Register: 232
        /// </summary>
        public double GetDCV(ref uint reg_data)
        {
            int cnt;
            int raw;
            double dcval = 0;

            if (myStream != null)
            {
                myStream.Write(myID + ".GetDCV();\n");
            }

            for (cnt = 0; cnt < 10; cnt++)
            {
                getRegister4(232, ref reg_data);
                
                raw = (int)reg_data;
                dcval = (double)raw;
                dcval = dcval / 6400;
                if (dcval != 0) return dcval;
            }

            return dcval;
        }


        public double GetDCI()
        {
            return GetDCI(0);
        }


        public double GetDCI(int source)
        {
            uint data = 0;
            return GetDCI(source, ref data);
        }


        /// <summary>
        /// Calculate the DC line-to-line current given the 
        ///  IDCRMS Sample Value Register: 228
        /// </summary>
        public double GetDCI(int source, ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + String.Format(".GetDCI({0});\n", source));
            }

            int cnt;
            int raw;
            double dcval = 0;

            for (cnt = 0; cnt < 2; cnt++)
            {
                // get DC calibrated Current

                if (source == 0)
                {
                    getRegister4(230, ref reg_data);
                }
                if (source == 1)
                {
                    getRegister4(228, ref reg_data);
                }

                raw = (int)reg_data;
                dcval = (double)raw;
                dcval = dcval / 256000;
                if (dcval != 0) return dcval;
            }

            return dcval;
        }


        public double GetV()
        {
            uint data = 0;
            return GetV(ref data);
        }


        /// <summary>
        /// Calculate the RMS rms voltage given the Command and Offset:
        ///  Command                                    Offset
        ///  233 = Sample Value Effective Voltage by
        ///        Sampling, Channel V3 (Line 1-2)      0       
        /// </summary>
        public double GetV(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetV();\n");
            }

            int cnt;
            double voltageval = 0;

            for (cnt = 0; cnt < 2; cnt++)
            {
                // get calibrated Voltage
                getRegister4(233, ref reg_data);
                voltageval = (double)reg_data;
                voltageval = voltageval / 6400;
                if (voltageval != 0) return voltageval;
            }

            return voltageval;
        }


        public double GetI()
        {
            uint data = 0;
            return GetI(0, ref data);
        }


        public double GetI(int source)
        {
            uint data = 0;
            return GetI(source, ref data);
        }


        /// <summary>
        /// Calculate the RMS rms current given the Command and Offset:
        ///  Command                                    Offset
        ///  231 =Sample Value Effective Amps by
        ///       Sampling, Channel I3 (Line 1-2)       0        
        /// </summary>
        public double GetI(int source, ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + String.Format(".GetI({0});\n", source));
            }

            int cnt;
            double currentval = 0;

            for (cnt = 0; cnt < 2; cnt++)
            {
                // get calibrated Current
                if (source == 0) getRegister4(231, ref reg_data);
                if (source == 1) getRegister4(229, ref reg_data);
                currentval = (double)reg_data;
                currentval = currentval / 256000;       // 32.0 * 8000.0
                if (currentval != 0) return currentval;
            }
            return currentval;
        }


        public double GetP()
        {
            uint data = 0;
            return GetP(ref data);
        }


        /// <summary>
        /// Calculate the real power given the Command and Offset:
        ///  Command                                  Offset
        ///  236 = Sample Value Mean Watts Sampling     0
        /// </summary>
        public double GetP(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetP();\n");
            }

            double pwrval = 0;

            // get calibrated Power
            getRegister4(236, ref reg_data);
            pwrval = (double)reg_data;
            if ((reg_data & 0x80000000) != 0) pwrval -= 4294967296.0;
            pwrval = pwrval / 128000;
            return pwrval;
        }


        public double GetQ()
        {
            uint data = 0;
            return GetQ(ref data);
        }


        /// <summary>
        /// Calculate the reactive power given the Command and Offset:
        ///  Command                                   Offset
        ///  237 = Sample Value Mean VARs Sampling       0
        /// </summary>
        public double GetQ(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetQ();\n");
            }

            double pwrval = 0;

            // get calibrated VARs
            getRegister4(237, ref reg_data);
            pwrval = (double)reg_data;
            if ((reg_data & 0x80000000) != 0) pwrval -= 4294967296.0;
            pwrval = pwrval / 128000;
            return pwrval;
        }


        public double GetS()
        {
            uint data = 0;
            return GetS(ref data);
        }


        /// <summary>
        /// Calculate the apparent power given the Command and Offset:
        ///  Command                                    Offset
        ///  238 = Sample Value Average Volt-amperes     0
        /// </summary>
        public double GetS(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetS();\n");
            }

            double pwrval = 0;

            // get calibrated VA
            getRegister4(238, ref reg_data);
            pwrval = (double)reg_data;
            if ((reg_data & 0x80000000) != 0) pwrval -= 4294967296.0;
            pwrval = pwrval / 128000;
            return pwrval;
        }


        public double GetEP()
        {
            uint data = 0;
            return GetEP(ref data);
        }


        /// <summary>
        /// Calculate the energy active given the Command and Offset:
        ///  Command                                    Offset
        /// ACTIVE ENERGY COUNTERS
        ///  244 = Energy Active Import Energy           0
        /// </summary>
        public double GetEP(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetEP();\n");
            }

            double value = 0;

            // get Energy
            getRegister4(244, ref reg_data);
            value = (double)reg_data;       // counts
            // no conversion on EP register 
            return value;
        }


        public double GetEQ()
        {
            uint data = 0;
            return GetEQ(ref data);
        }


        /// <summary>
        /// Calculate the energy active given the Command and Offset:
        ///  Command                                    Offset
        /// REACTIVE ENERGY COUNTERS
        ///  246 = Energy Reactive Import Energy (W3)       0
        /// </summary>
        public double GetEQ(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetEQ();\n");
            }

            double value = 0;

            // get Energy
            getRegister4(246, ref reg_data);
            value = (double)reg_data;       // counts
            // no conversion on EQ register 3103L only
            return value;
        }


        public double GetES()
        {
            uint data = 0;
            return GetES(ref data);
        }


        /// <summary>
        /// Calculate the energy active given the Command and Offset:
        ///  Command                                    Offset
        /// REACTIVE ENERGY COUNTERS
        ///  247 = Energy Reactive Import Energy (W2)        0
        /// </summary>
        public double GetES(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetES();\n");
            }

            double value = 0;

            // get Energy
            getRegister4(247, ref reg_data);
            value = (double)reg_data;       // counts
            // no conversion on ES register 3103L only
            return value;
        }


        public double GetPF()
        {
            uint data = 0;
            return GetPF(ref data);
        }


        /// <summary>
        /// Calculate the PF given the Command and Offset:
        ///  Command                                    Offset
        ///  239 = Sample Value Power Factor             0
        /// </summary>
        public double GetPF(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetPF();\n");
            }

            double pFactor = 0;

            // get PF
            getRegister4(239, ref reg_data);
            pFactor = (double)reg_data;
            if (reg_data > 0x7FFF) pFactor -= 65536.0;
            pFactor = pFactor / 0x7FFF;
            return pFactor;
        }


        public double GetFrequency()
        {
            return GetLF();
        }


        public double GetLF()
        {
            uint data = 0;
            return GetLF(ref data);
        }


        public double GetFrequency(ref uint reg_data)
        {
            return GetLF(ref reg_data);
        }


        /// <summary>
        /// Calculate the line frequency given the Command and Offset:
        ///  Command                                    Offset
        ///  LOW FREQUENCY REGISTERS
        ///   23 = Frequency (Hz)                        0
        /// </summary>
        public double GetLF(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetLF();\n");
            }

            double frequency = 0;

            // get Frequency
            getRegister4(23, ref reg_data);
            frequency = (double)reg_data;
            // divide by 100
            frequency = frequency / 100.0;
            return frequency;
        }


        public double GetHDV()
        {
            uint data = 0;
            return GetHDV(ref data);
        }


        /// <summary>
        /// Calculate the voltage harmonic distortion given the Command and Offset:
        ///  Command                                    Offset
        ///  HIGH FREQUENCY REGISTERS
        ///   15 = harmonic distortion                   byte[2] Measured Voltage is a fraction of the fundamental 
        ///                                               voltage in rms = reg_data/255.0
        /// </summary>
        public double GetHDV(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetHDV();\n");
            }

            double distortion = 0;

            // get Harmonic Distortion - 3rd register byte is the Voltage
            getRegister4(15, ref reg_data);

            reg_data = (reg_data >> 16) & 0x000000FFU;
            distortion = (double)reg_data;
            distortion = distortion / 255.0;

            return distortion;
        }


        public double GetHDI()
        {
            uint data = 0;
            return GetHDI(ref data);
        }


        /// <summary>
        /// Calculate the current harmonic distortion given the Command and Offset:
        ///  Command                                    Offset
        ///  HIGH FREQUENCY REGISTERS
        ///   61 = harmonic distortion                   byte[3] Measured Current is a fraction of the fundamental 
        ///                                               current in rms = reg_data/255.0
        /// </summary>
        public double GetHDI(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetHDI();\n");
            }

            double distortion = 0;

            // get Harmonic Distortion - 4th register byte is the Current
            getRegister4(61, ref reg_data);

            reg_data = (reg_data >> 24) & 0x000000FFU;
            distortion = (double)reg_data;
            distortion = distortion / 255.0;

            return distortion;
        }


        public double GetT()
        {
            return GetTemperature();
        }


        public double GetTemperature()
        {
            uint data = 0;
            return GetTemperature(ref data);
        }


        /// <summary>
        /// Calculate the temperature given the Command and Offset:
        ///  Command                                    Offset
        ///  HIGH FREQUENCY REGISTERS
        ///   61 = temperature                           (byte[0] | byte[1] &lt;&lt; 8) / 256
        /// </summary>
        public double GetTemperature(ref uint reg_data)
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetTemperature();\n");
            }

            double temperature = 0;

            // get Temperature - lower two register bytes
            getRegister4(61, ref reg_data);

            reg_data = reg_data & 0x0000FFFFU;
            temperature = (double)reg_data;
            temperature = temperature / 256.0;

            return temperature;
        }


        public bool GetMetrologyData()
        {
            if (myStream != null)
            {
                myStream.Write(myID + ".GetMetrologyData();\n");
            }

            try
            {
                if (!getMetrology())
                {
                    return false;
                }
            }
            catch 
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Method to get one MAXQ3103L register
        /// </summary>
        public bool GetRegister(int address, ref int data)
        {
            uint d = 0;
            bool result = getRegister4(address, ref d);
            data = (int)d;
            if (myStream != null)
            {
                myStream.Write(myID + String.Format(".GetRegister({0},{1});\n", address, data));
            }
            return result;
        }


        /// <summary>
        /// Method to set one MAXQ3103L register
        /// </summary>
        public bool SetRegister(int address, int data)
        {
            uint d = (uint)data;
            bool result = setRegister4(address, d);
            if (myStream != null)
            {
                myStream.Write(myID + String.Format(".SetRegister({0},{1});\n", address, data));
            }
            return result;
        }


        /// <summary>
        /// Method to get one MAXQ3103L register
        /// </summary>
        public bool GetRegister(int address, ref uint data)
        {
            bool result = getRegister4(address, ref data);
            if (myStream != null)
            {
                myStream.Write(myID + String.Format(".GetRegister({0},{1});\n", address, data));
            }
            return result;
        }


        /// <summary>
        /// Method to set one MAXQ3103L register
        /// </summary>
        public bool SetRegister(int address, uint data)
        {
            bool result = setRegister4(address, data);
            if (myStream != null)
            {
                myStream.Write(myID + String.Format(".SetRegister({0},{1});\n", address, data));
            }
            return result;
        }


        /// <summary>
        /// Low level method to send a message
        /// </summary>
        protected void send_message()
        {
            if ((myConnection != null) && myConnection.IsOpen)
            {
                myConnection.ClearConnection();
                myConnection.Write(TxMessageDat, 0, TxMessageLen);
            }
        }


        /// <summary>
        /// Low level method to recv a message
        /// </summary>
        protected int recv_message()
        {
            if (myConnection != null)
            {
                if (myConnection.IsOpen)
                {
                    int index = 0;
                    for (index = 0; index < RxMessageLen; index++)
                    {
                        try
                        {
                            RxMessageDat[index] = (byte)myConnection.ReadByte();
                        }
                        catch
                        {
                            break;
                        }
                    }
                    return index;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// Low level method to add a checksum to Tx Message
        /// </summary>
        protected void addCRCtoTxMessage()
        {
            ushort ck = myCRC.ComputeChecksum(TxMessageDat, (TxMessageLen - 2));
            TxMessageDat[TxMessageLen - 2] = (byte)(ck & 0xFF);
            TxMessageDat[TxMessageLen - 1] = (byte)((ck >> 8) & 0xFF);
        }


        /// <summary>
        /// Low level method to check the checksum on a Rx Message
        /// </summary>
        protected bool chkCRConRxMessage(int len)
        {
            if (len < 2)
            {
                return false;
            }
            ushort ck = myCRC.ComputeChecksum(RxMessageDat, (len - 2));
            if (RxMessageDat[len - 2] != (byte)(ck & 0xFF))
            {
                return false;
            }
            if (RxMessageDat[len - 1] != (byte)((ck >> 8) & 0xFF))
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Get Metrology Data
        /// </summary>
        protected bool getMetrology()
        {
            int loop;
            int len;

            // prepare Tx Messages
            TxMessageLen = 8;
            TxMessageDat[0] = 0x5A;
            TxMessageDat[1] = 0x00;
            TxMessageDat[2] = 0x00;
            TxMessageDat[3] = 0x00;
            TxMessageDat[4] = 0x00;
            TxMessageDat[5] = 0x00;
            addCRCtoTxMessage();

            loop = 0;
            for (; ; )
            {
                loop++;
                if (loop > readRetries) return false;

                // send message
                send_message();

                // prepare Rx Message
                RxMessageLen = 36;

                // recv Message
                len = recv_message();
                // extract message acknowledge - if message is Ack then try again
                if (len == 8)
                {
                    if (RxMessageDat[0] == 0x34) continue;
                }
                // check for message length
                if (RxMessageLen != len)
                {
                    return false;
                }
                // check CRC
                if (!chkCRConRxMessage(RxMessageLen))
                {
                    continue;
                }
                // check for message type returned
                if (RxMessageDat[0] != TxMessageDat[0])
                {
                    continue;
                }
                // passed all tests -- exit loop
                break;
            }
            // extract data
            mV = convertBytes2(RxMessageDat, 1);
            mI = convertBytes2(RxMessageDat, 3);
            mP = convertBytes3(RxMessageDat, 5);
            mQ = convertBytes3(RxMessageDat, 8);
            mS = convertBytes3(RxMessageDat, 11);
            mPF = convertBytes1(RxMessageDat, 14);
            mPh = convertBytes4(RxMessageDat, 15);
            mQh = convertBytes4(RxMessageDat, 19);
            mSh = convertBytes4(RxMessageDat, 23);
            mFREQ = convertBytes2(RxMessageDat, 27);
            mDV = convertBytes1(RxMessageDat, 29);
            mDI = convertBytes1(RxMessageDat, 30);
            mT = convertBytes1(RxMessageDat, 31);
            mSTATUS = convertBytes2(RxMessageDat, 32);
            return true;
        }


        /// <summary>
        /// Get Command
        /// </summary>
        protected bool getRegister4(int address, ref uint data)
        {
            int loop;
            int len;

            // prepare Tx Messages
            TxMessageLen = 8;
            TxMessageDat[0] = 0x64;
            TxMessageDat[1] = (byte)address;
            TxMessageDat[2] = 0x00;
            TxMessageDat[3] = 0x00;
            TxMessageDat[4] = 0x00;
            TxMessageDat[5] = 0x00;
            addCRCtoTxMessage();

            loop = 0;
            for (; ; )
            {
                if (loop > readRetries) return false;
                loop++;

                // send message
                send_message();

                // prepare Rx Message
                RxMessageLen = 8;

                // recv Message
                len = recv_message();
                // check for message length
                if (RxMessageLen != len)
                {
                    continue;
                }
                // check CRC 
                if (!chkCRConRxMessage(RxMessageLen))
                {
                    continue;
                }
                // check for message type returned
                if (RxMessageDat[0] != TxMessageDat[0])
                {
                    continue;
                }
                if (RxMessageDat[1] != TxMessageDat[1])
                {
                    continue;
                }
                // passed all tests -- exit loop
                break;
            }
            // extract data
            data = convertBytes4(RxMessageDat, 2);
            rData[address] = data;
            return true;
        }


        /// <summary>
        /// Set Command
        /// </summary>
        protected bool setRegister4(int address, uint data)
        {
            int loop;
            int len;

            // prepare Tx Messages
            TxMessageLen = 8;
            TxMessageDat[0] = 0x54;
            TxMessageDat[1] = (byte)address;
            TxMessageDat[2] = (byte)((data) & 0xFF);
            TxMessageDat[3] = (byte)((data >> 8) & 0xFF);
            TxMessageDat[4] = (byte)((data >> 16) & 0xFF);
            TxMessageDat[5] = (byte)((data >> 24) & 0xFF);
            addCRCtoTxMessage();

            loop = 0;
            for (; ; )
            {
                if (loop > this.writeRetries) return false;
                loop++;

                // send message
                send_message();

                // prepare Rx Message
                RxMessageLen = 8;

                // recv Message
                len = recv_message();
                // check for message length
                if (RxMessageLen != len)
                {
                    continue;
                }
                // check CRC
                if (!chkCRConRxMessage(RxMessageLen))
                {
                    continue;
                }
                // check for message type returned
                if (RxMessageDat[0] != TxMessageDat[0])
                {
                    continue;
                }
                if (RxMessageDat[1] != TxMessageDat[1])
                {
                    continue;
                }
                if (data != convertBytes4(RxMessageDat, 2))
                {
                    continue;
                }
                // passed all tests -- exit loop
                break;
            }
            rData[address] = data;
            return true;
        }


        public bool dumpI2Cparameters()
        {
            // prepare Tx Messages
            TxMessageLen = 8;
            TxMessageDat[0] = 0xA5;
            TxMessageDat[1] = 0x00;
            TxMessageDat[2] = 0x00;
            TxMessageDat[3] = 0x00;
            TxMessageDat[4] = 0x00;
            TxMessageDat[5] = 0x00;

            addCRCtoTxMessage();
            send_message();

            return true;
        }


        public bool resetI2Cparameters()
        {
            // prepare Tx Messages
            TxMessageLen = 8;
            TxMessageDat[0] = 0xA6;
            TxMessageDat[1] = 0x00;
            TxMessageDat[2] = 0x00;
            TxMessageDat[3] = 0x00;
            TxMessageDat[4] = 0x00;
            TxMessageDat[5] = 0x00;

            addCRCtoTxMessage();
            send_message();

            return true;
        }


        /// <summary>
        /// Low level method to convert buffer bytes into 8-byte integer
        /// </summary>
        protected ulong convertBytes8(byte[] buf, int index)
        {
            ulong msg;

            msg = (ulong)buf[index + 0];
            msg += (ulong)buf[index + 1] << 8;
            msg += (ulong)buf[index + 2] << 16;
            msg += (ulong)buf[index + 3] << 24;
            msg += (ulong)buf[index + 4] << 32;
            msg += (ulong)buf[index + 5] << 40;
            msg += (ulong)buf[index + 6] << 48;
            msg += (ulong)buf[index + 7] << 56;

            return msg;
        }


        /// <summary>
        /// Low level method to convert buffer bytes into 4-byte integer
        /// </summary>
        protected uint convertBytes4(byte[] buf, int index)
        {
            uint msg;

            msg = (uint)buf[index + 0];
            msg += (uint)buf[index + 1] << 8;
            msg += (uint)buf[index + 2] << 16;
            msg += (uint)buf[index + 3] << 24;

            return msg;
        }


        /// <summary>
        /// Low level method to convert buffer bytes into 3-byte integer
        /// </summary>
        protected uint convertBytes3(byte[] buf, int index)
        {
            uint msg;

            msg = (uint)buf[index + 0];
            msg += (uint)buf[index + 1] << 8;
            msg += (uint)buf[index + 2] << 16;

            return msg;
        }


        /// <summary>
        /// Low level method to convert buffer bytes into 2-byte integer
        /// </summary>
        protected uint convertBytes2(byte[] buf, int index)
        {
            uint msg;

            msg = (uint)buf[index + 0];
            msg += (uint)buf[index + 1] << 8;

            return msg;
        }


        /// <summary>
        /// Low level method to convert buffer bytes into 1-byte integer
        /// </summary>
        protected uint convertBytes1(byte[] buf, int index)
        {
            uint msg;

            msg = (uint)buf[index + 0];

            return msg;
        }


        /// <summary>
        /// User L1: routines to convert between 4-byte integer
        /// and floating-point MAXQ3103L_REG(ADDR_SCALE_V0)ration gains 
        /// </summary>
        public double gain_2_double(uint ugain)
        {
            uint exponent = (ugain >> 24) & 0xFFU;
            double dgain;

            dgain =  ((double)(ugain & 0x0FFFFFFU));
            for (uint i = exponent; i > 0; i--)
            {
                dgain /= 2.0;
            }
            
            return dgain;
        }


        public uint double_2_gain(double dgain)
        {
            double dtemp = dgain;
            if (dtemp < 0)
                dtemp = -dtemp;
            
            if (dtemp == 0) 
                return ((uint) 0x1000000U);

            //
            // initial exponent is "1", since the radix is right after
            // the first mantissa bit.
            uint exponent = 1;
            dtemp *= 2.0;

            if (dtemp > 16777215.0)
            {
                return ((uint) 0x1FFFFFFU);
            }

            while (dtemp < 8388608.0)
            {
                exponent++;
                dtemp *= 2.0;
            }

            if (exponent > 255)
            {
                throw new Exception(String.Format("Exponent too big! gain: {0} exp: {1} man: {2}", dgain, exponent, dtemp));
            }

            uint mantissa = (uint)dtemp;
            uint ugain = (mantissa & 0x0FFFFFFU) |
                (((exponent))<<24 & 0xFF000000U);

            return (uint) ugain;
        }


        /// <summary>
        /// User L1: routines to convert between 4-byte integer
        /// and floating-point MAXQ3103L_REG(ADDR_SCALE_I0)ration offsets 
        /// </summary>

        public double lin_2_double(uint ulin)
        {
            uint exponent = (ulin >> 24) & 0xFFU;
            double dlin;

            dlin = (double)(ulin & 0x0FFFFFFU);
            if (dlin >= 8388608.0)
            {
                dlin -= 16777216.0;
            }
            for (uint i = exponent; i > 0; i--)
            {
                dlin *= 2.0;
            }

            return dlin;
        }


        double abs(double val)
        {
            if (val < 0) val = -val;
            return val;
        }

        public uint double_2_lin(double dlin)
        {
            double dtemp = dlin;
            
            if (dtemp == 0) 
                return ((uint) 0x1000000U);

            //
            // initial exponent is "0", since the radix is right after
            // the last mantissa bit.
            uint exponent = 0;

            while ((abs(dtemp) > 8388606.0))
            {
                dtemp /= 2.0;
                exponent++;
            }

            if (exponent > 255)
            {
                throw new Exception(String.Format("Exponent too big! gain: {0} exp: {1} man: {2}", dlin, exponent, dtemp));
            }

            uint mantissa = 0;
            if (dtemp >= 0)
            {
                mantissa = (uint)dtemp;
            }
            else
            {
                mantissa = (uint)(0x1000000 - (uint)abs(dtemp));
            }
            uint ugain = (mantissa & 0x0FFFFFFU) |
                (((exponent) << 24) & 0xFF000000U);

            return (uint) ugain;
        }
    }
}
