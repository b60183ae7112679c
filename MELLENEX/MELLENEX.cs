/*
 * Wraps the program's hardware links: an SPI bridge driven through an FTCSPI object, a serial port
 * base class with line-based command and response helpers, two serial subclasses that frame text
 * commands for instrument adapters, a P/Invoke SPI wrapper over USBConverterDLL.dll, and a loader
 * that runs a C# script through CS-Script. SerialConnection owns the port settings and raises
 * Opened after a successful Open. The serial subclasses override I_AM_Opened to send their setup
 * commands at that point, and override SendCommand and GetResponse for their own framing, so the
 * base SendCommandGetResponse works for each of them. The SPI wrappers need their Connect to
 * succeed before reads and writes. The file also holds the generated resource accessor and an
 * SCPIConnection whose form creation does nothing.
 */
namespace MELLENEX
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Text;
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.IO;
    using System.IO.Ports;
    using System.Diagnostics;
    using CSScriptLibrary;
		/// <summary>
		/// Thin wrapper over an FTCSPI instance that is created on the first Connect and kept
		/// afterwards; every transfer method forwards straight to it, so calling them before
		/// Connect dereferences a null myDLL and throws NullReferenceException.
		/// </summary>
		public class FTDI_2232D
        {
            /// <summary>
            /// Label returned by GetID; defaults to "FTDI_2232D" and can be replaced through SetID.
            /// </summary>
            public string myID;
            protected FTCSPI myDLL;
            byte[] lDllVersion;
            public FTDI_2232D()
            {
                myDLL = null;
                myID = "FTDI_2232D";
                lDllVersion = new byte[256];
            }
            public string GetID()
            { return myID; }
            public void SetID(string lID)
            { myID = lID; }
            public string GetDllID()
            { return myDLL.GetDllID(); }
            public string GetDeviceID()
            { return myDLL.GetDeviceID(); }
            /// <summary>
            /// Checks myDLL for null before asking it, so this can be read before any Connect
            /// without throwing.
            /// </summary>
            public bool IsOpen { get { return (myDLL != null) && myDLL.IsOpen; } }
            /// <summary>
            /// Uses the fast initialisation path of InitDevice.
            /// </summary>
            public void Connect()
            { Connect(true); }
            /// <summary>
            /// Reuses an existing FTCSPI object, and returns without touching the device if it is
            /// already open. Otherwise it counts devices, opens, initialises with the fast flag and
            /// then drives the GPIO low and high to power-cycle the target.
            /// </summary>
            public void Connect(bool fast)
            {
                try
                {
                    if (myDLL == null) { myDLL = new FTCSPI(); }
                    if (!myDLL.IsOpen)
                    {
                        uint devnum = myDLL.GetNumDevices();
                        // Throws before Open when no device is found; myDLL stays created but
                        // closed, so a later Connect starts again from the device count.
                        if (devnum == 0)
                        { throw new Exception("No SPI Devices Detected!"); }
                        myDLL.Open();
                        myDLL.InitDevice(fast);

                        // Toggle SPI device b/c some SPI devices don't recover 
                        // well from random power-cycles
                        myDLL.SetGPIO(false, false, true, true);    // Low (power off)
                        // The two 100 ms waits give the low and then the high GPIO state time to
                        // take effect, adding about 200 ms to each fresh connection.
                        System.Threading.Thread.Sleep(100);
                        myDLL.SetGPIO(false, true, true, true);	// High (power on)
                        System.Threading.Thread.Sleep(100);

                    }
                }
                catch { throw; }
            }
            /// <summary>
            /// Same open, init and power-cycle sequence as Connect(bool), except that freq is
            /// passed unchanged to InitDevice instead of the fast flag.
            /// </summary>
            public void Connect(double freq)
            {
                try
                {
                    if (myDLL == null) { myDLL = new FTCSPI(); }
                    if (!myDLL.IsOpen)
                    {
                        uint devnum = myDLL.GetNumDevices();
                        if (devnum == 0)
                        { throw new Exception("No SPI Devices Detected!"); }
                        myDLL.Open();
                        myDLL.InitDevice(freq);

                        // Toggle SPI device b/c some SPI devices don't recover 
                        // well from random power-cycles
                        myDLL.SetGPIO(false, false, true, true);    // Low (power off)
                        System.Threading.Thread.Sleep(100);
                        myDLL.SetGPIO(false, true, true, true);	// High (power on)
                        System.Threading.Thread.Sleep(100);

                    }
                }
                catch { throw; }
            }
            /// <summary>
            /// Requires a prior Connect, since myDLL is null until then.
            /// </summary>
            public void Disconnect()
            {
                try { myDLL.Close(); }
                catch { throw; }
            }
            /// <summary>
            /// Returns the byte count reported by FTCSPI.Read; rbuf is passed by ref, so the callee
            /// may hand back a different array.
            /// </summary>
            public uint Read(ref byte[] rbuf, uint rcnt)
            {
                try
                {
                    uint bytesread = myDLL.Read(ref rbuf, rcnt);
                    return bytesread;
                }
                catch { throw; }
            }
            /// <summary>
            /// Uses chip select 0.
            /// </summary>
            public uint Write(byte[] tbuf, uint tcnt)
            {
                try
                {
                    return Write(0, tbuf, tcnt);
                }
                catch { throw; }
            }
            /// <summary>
            /// The cs value is forwarded unchanged to FTCSPI.Write, and its byte count is returned.
            /// </summary>
            public uint Write(uint cs, byte[] tbuf, uint tcnt)
            {
                try
                {
                    uint byteswritten = myDLL.Write(cs, tbuf, tcnt);
                    return byteswritten;
                }
                catch { throw; }
            }
            /// <summary>
            /// Performs a single FTCSPI.Transaction that sends tcnt bytes from tbuf and reads rcnt
            /// bytes into rbuf, returning whatever count Transaction reports.
            /// </summary>
            public uint ReadWrite(uint cs, byte[] tbuf, uint tcnt, ref byte[] rbuf, uint rcnt)
            {
                try
                {
                    return myDLL.Transaction(cs, tbuf, tcnt, ref rbuf, rcnt);
                }
                catch { throw; }
            }
            /// <summary>
            /// Defaults the chip select to 0.
            /// </summary>
            public uint ReadWrite(byte[] tbuf, uint tcnt, ref byte[] rbuf, uint rcnt)
            {
                try
                {
                    return ReadWrite(0, tbuf, tcnt, ref rbuf, rcnt);
                }
                catch { throw; }
            }
        }

        /// <summary>
        /// A Serial Connection to the DUT
        /// </summary>
        public class SerialConnection : SerialPort
        {
            /// <summary>
            /// Zero means no rate chosen yet; Connect treats 0 as the cue to show the settings
            /// window.
            /// </summary>
            protected int SelectedBaudRate;
            /// <summary>
            /// Raised after Connect opens the port, and again by the window's Dispose handler if
            /// the port is open at that time. The constructor subscribes I_AM_Opened, which gives
            /// subclasses the place to send adapter setup.
            /// </summary>
            public event EventHandler Opened;
            /// <summary>
            /// Null until CreateForm runs, and reset to null when the window is disposed, so the
            /// next Connect that needs it builds a new one.
            /// </summary>
            protected Form myForm;
            /// <summary>
            /// Parallel to allBaudInt: the same index gives the same rate as text and as a number,
            /// ten entries from 300 to 115200.
            /// </summary>
            public string[] allBaudStr = { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            public int[] allBaudInt = { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

            public string myID;
            /// <summary>
            /// Instrument address that the subclasses put into their command strings; this class
            /// only stores it.
            /// </summary>
            protected int myAddress = 0;
            /// <summary>
            /// Appended to each command by SendCommand. It is separate from NewLine, which ReadLine
            /// uses to split replies, so commands end with CR LF while replies are split at LF.
            /// </summary>
            public string eol;
            /// <summary>
            /// Milliseconds slept between sending and reading in SendCommandGetResponse; the
            /// subclasses set their own values of 100 and 10.
            /// </summary>
            public int response_delay;

            public string[] allPortStr;
            /// <summary>
            /// Empty string means no port chosen yet.
            /// </summary>
            protected string SelectedPortName;

            /// <summary>
            /// Fixes framing at 8 data bits, no parity, two stop bits, no handshake, DTR and RTS
            /// asserted and a 100 ms read timeout. Port name and baud stay unset so that Connect
            /// decides them. InitializeCommon is called last, and an override of it runs before the
            /// derived class's constructor body.
            /// </summary>
            public SerialConnection()
            {
                // SerialPort raises DataReceived on a secondary thread; the base handler is empty,
                // so a subclass overrides serialDataReceived to react to incoming bytes.
                base.DataReceived += new SerialDataReceivedEventHandler(serialDataReceived);
                myForm = null;
                myID = this.GetType().ToString();
                allPortStr = null;
                SelectedPortName = "";
                SelectedBaudRate = 0;
                base.NewLine = "\n";
                base.DataBits = 8;
                base.Handshake = Handshake.None;
                base.DtrEnable = true;
                base.Handshake = Handshake.None;
                base.Parity = Parity.None;
                base.RtsEnable = true;
                base.StopBits = StopBits.Two;
                // ReadLine throws TimeoutException when no full line arrives within 100 ms; the
                // subclasses' retry loops count these exceptions.
                base.ReadTimeout = 100;

                eol = "\r\n";
                response_delay = 100;

                Opened += new EventHandler(I_AM_Opened);

                InitializeCommon();

            }

            public virtual string GetID()
            { return myID; }
            public virtual void SetID(string lID)
            { myID = lID; }
            /// <summary>
            /// Empty hook called once from the constructor.
            /// </summary>
            protected virtual void InitializeCommon()
            {
            }
            /// <summary>
            /// Builds the settings window only once while myForm is non-null, titles it with GetID,
            /// and hooks its disposal so myForm is cleared afterwards.
            /// </summary>
            protected virtual void CreateForm()
            {
                if (myForm == null)
                {
                    myForm = new SerialConnectionWindow(this);
                    myForm.Disposed += new System.EventHandler(myConnectWindow_Dispose);
                    myForm.Text = GetID();
                }
            }
            public virtual void serialDataReceived(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Base reaction to opening: discard any bytes left over in the driver buffers.
            /// </summary>
            protected virtual void I_AM_Opened(object sender, EventArgs e)
            { ClearConnection(); }
            /// <summary>
            /// Empties both driver buffers; SerialPort throws InvalidOperationException here if the
            /// port is closed.
            /// </summary>
            public virtual void ClearConnection()
            {

                DiscardOutBuffer();
                DiscardInBuffer();
            }
            /// <summary>
            /// These setters only change the Selected values; they affect the port on the next
            /// Connect, not an open port.
            /// </summary>
            public void SetPortName(string ltype)
            { SelectedPortName = ltype; }
            public void SetBaudRate(int lBaud)
            { SelectedBaudRate = lBaud; }
            public string GetPortName()
            { return SelectedPortName; }
            public int GetBaudRate()
            { return SelectedBaudRate; }
            /// <summary>
            /// Does nothing when the port is already open. It stores the arguments, and if either
            /// is missing ("" or 0) it shows the settings window modally with this object. It opens
            /// the port only if both values are set afterwards, then raises Opened.
            /// </summary>
            public virtual void Connect(string lPortName, int lBaudRate)
            {
                try
                {
                    if (!IsOpen)
                    {
                        SelectedPortName = lPortName;
                        SelectedBaudRate = lBaudRate;

                        // Example: Connect("COM3", 0) leaves the baud at 0, so the window is
                        // shown; if the baud is still 0 when it closes, the port stays closed and
                        // no exception is thrown.
                        if ((SelectedPortName == "") || (SelectedBaudRate == 0))
                        {
                            CreateForm();
                            myForm.ShowDialog();
                        }

                        if ((SelectedPortName != "") && (SelectedBaudRate != 0))
                        {
                            PortName = SelectedPortName;
                            BaudRate = SelectedBaudRate;
                            Open();
                        }

                        // Opened fires only when Open actually succeeded; subscribers then send
                        // their setup commands.
                        if ((IsOpen) && (Opened != null))
                        { Opened(this, EventArgs.Empty); }
                    }
                }
                catch { throw; }
            }
            /// <summary>
            /// A value that is not supplied is passed as "" or 0, which makes Connect ask for it
            /// through the window.
            /// </summary>
            public virtual void Connect()
            { Connect("", 0); }
            public virtual void Connect(int lBaudRate)
            { Connect("", lBaudRate); }
            public virtual void Connect(string lPortName)
            { Connect(lPortName, 0); }
            /// <summary>
            /// Closes only when open, so repeated calls do not throw.
            /// </summary>
            public virtual void Disconnect()
            { if (IsOpen) { Close(); } }
            /// <summary>
            /// Returns, for example, "CONNECTED:COM3:9600" or "DISCONNECTED". It reports the
            /// Selected values, which match the port after Connect has opened it.
            /// </summary>
            public virtual string GetConnectionStatus()
            {

                string strSend = "";
                if (IsOpen)
                {
                    strSend += "CONNECTED";
                    strSend += ":" + GetPortName();
                    strSend += ":" + GetBaudRate();
                }
                else
                { strSend += "DISCONNECTED"; }

                return strSend;
            }
            /// <summary>
            /// Clears the form reference; if the port is open by now, it also raises Opened so the
            /// setup hook runs.
            /// </summary>
            protected virtual void myConnectWindow_Dispose(object sender, System.EventArgs e)
            {
                myForm = null;
                if ((IsOpen) && (Opened != null)) { Opened(this, EventArgs.Empty); }
            }
            public virtual void SetAddress(int laddr)
            { myAddress = laddr; }
            public virtual int GetAddress()
            { return myAddress; }
            /// <summary>
            /// Writes straight to BaseStream, bypassing the port's text encoding.
            /// </summary>
            public virtual void WriteByte(byte value)
            { BaseStream.WriteByte(value); }
            public virtual void Flush()
            { BaseStream.Flush(); }
            /// <summary>
            /// Appends eol, then flushes the stream so the command leaves before any reply is
            /// awaited.
            /// </summary>
            public virtual void SendCommand(string command)
            {
                try { Write(command + eol); BaseStream.Flush(); }
                catch { throw; }
            }
            /// <summary>
            /// Reads one line up to NewLine; times out after ReadTimeout.
            /// </summary>
            public virtual string GetResponse()
            { try { return ReadLine(); } catch { throw; } }
            /// <summary>
            /// Sends the command, waits response_delay, then reads. SendCommand and GetResponse are
            /// virtual, so a subclass's framing and retry logic apply here. With the base defaults
            /// this is a 100 ms wait followed by a read of up to 100 ms.
            /// </summary>
            public virtual string SendCommandGetResponse(string command)
            {
                try { SendCommand(command); }
                catch { throw; }
                Thread.Sleep(response_delay);
                try { return GetResponse(); }
                catch { throw; }
            }
        }
        /// <summary>
        /// Serial subclass that wraps each instrument command in OUTPUT or ENTER text that carries
        /// the stored address, and sends "@@" and then "@" right after the port opens.
        /// </summary>
        public class IOTECH_Micro488A_COM2GPIB : SerialConnection
        {
            /// <summary>
            /// Holds the most recently built command text; each method overwrites it before
            /// writing.
            /// </summary>
            private string plusplusCommand;

            private byte[] plusplusBuffer;
            private byte[] responseBuffer;
            /// <summary>
            /// Sets the ID and a 100 ms response delay; the port settings come from the base
            /// constructor.
            /// </summary>
            public IOTECH_Micro488A_COM2GPIB()
            {
                plusplusBuffer = new byte[256];
                plusplusBuffer[0] = (byte)'+';
                plusplusBuffer[1] = (byte)'+';
                responseBuffer = new byte[256];

                myID = "IOTECH Micro488A";
                response_delay = 100;
            }
            /// <summary>
            /// Defaults the baud to 115200 when only a port name is given.
            /// </summary>
            public override void Connect(string PortName)
            { Connect(PortName, 115200); }
            /// <summary>
            /// Passes only the baud, so the port name is still asked for through the settings
            /// window.
            /// </summary>
            public override void Connect()
            { Connect(115200); }
            /// <summary>
            /// Sends "@@", waits 500 ms, then runs ClearConnection, which sends "@" and empties the
            /// buffers.
            /// </summary>
            protected override void I_AM_Opened(object sender, EventArgs e)
            {
                Reset();

                Thread.Sleep(500);

                ClearConnection();
            }
            /// <summary>
            /// Writes the "@" text first and then runs the base discard, so both buffers are
            /// emptied after that text is sent.
            /// </summary>
            public override void ClearConnection()
            {
                At();
                base.ClearConnection();
            }
            /// <summary>
            /// Replaces plain writes with Output, so every command is addressed to GetAddress; eol
            /// is added inside Output.
            /// </summary>
            public override void SendCommand(string command)
            {
                try
                { Output(command); }
                catch { throw; }
            }
            /// <summary>
            /// Replies are fetched with Enter, which asks for them explicitly before reading.
            /// </summary>
            public override string GetResponse()
            { try { return Enter(); } catch { throw; } }
            /// <summary>
            /// Writes "@" with no eol; when the port is closed nothing is sent.
            /// </summary>
            public void At()
            {
                plusplusCommand = string.Format("@");
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                }
            }
            /// <summary>
            /// Writes "@@" with no eol, only when the port is open.
            /// </summary>
            public void Reset()
            {
                plusplusCommand = string.Format("@@");
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                }
            }
            /// <summary>
            /// Writes "ABORT" plus eol, only when the port is open.
            /// </summary>
            public void Abort()
            {
                plusplusCommand = string.Format("ABORT" + eol);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                }
            }
            /// <summary>
            /// Writes "COMMENT;" followed by the text and eol, only when the port is open.
            /// </summary>
            public void Comment(string lcomment)
            {
                plusplusCommand = string.Format("COMMENT;" + lcomment + eol);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                }
            }
            /// <summary>
            /// Example: address 5 with eol "\r\n" sends "ENTER05;EOI\r\n". It then retries
            /// ReadLine; each attempt can time out after ReadTimeout, and after 10 failures it
            /// sends "@" and rethrows the last exception, so it waits up to about one second. A
            /// closed port returns "" without writing anything.
            /// </summary>
            public string Enter()
            {
                plusplusCommand = string.Format("ENTER{0:00};EOI", GetAddress()) + eol;

                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    int i = 0;

                    do
                    {
                        try { return ReadLine(); }
                        catch
                        {
                            i++;
                            // The counter only rises on failed reads; the first complete line
                            // returns at once.
                            if (i >= 10)
                            {
                                At();
                                throw;
                            }

                        }

                    } while (true);


                }
                else return "";
            }
            /// <summary>
            /// Writes "LOCAL" plus eol, only when the port is open.
            /// </summary>
            public void Local()
            {
                plusplusCommand = string.Format("LOCAL" + eol);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                }
            }
            /// <summary>
            /// Example: address 12 and "*IDN?" produce "OUTPUT12;*IDN?\r\n". The command is a
            /// format argument, so braces in it are sent as they are.
            /// </summary>
            public void Output(string lcommand)
            {
                plusplusCommand = string.Format("OUTPUT{0:00};{1}", GetAddress(), lcommand) + eol;
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                }
            }
        }
        /// <summary>
        /// Holds a script path and runs that script through CS-Script.
        /// </summary>
        public class IXRATOR
        {
            /// <summary>
            /// Empty when built with the parameterless constructor.
            /// </summary>
            private string file;

            public IXRATOR()
            {
                file = "";
            }
            /// <summary>
            /// Resolves the path against the current directory at construction, so later directory
            /// changes do not move it.
            /// </summary>
            public IXRATOR(string file)
            {
                this.file = Path.GetFullPath(file);
            }
            /// <summary>
            /// Loads and compiles the script file on every call, takes the static method delegate
            /// that GetStaticMethod returns, and invokes it with lobj as its only argument,
            /// discarding the result.
            /// </summary>
            public void Run(object lobj)
            {
                var script = CSScript.Load(this.file);
                MethodDelegate RunScript = script.GetStaticMethod();
                RunScript(lobj);
            }
            /// <summary>
            /// Example: a file "C:\scripts\Test.cs" gives "Test"; an instance built with no path
            /// gives "".
            /// </summary>
            public override string ToString()
            { return Path.GetFileNameWithoutExtension(file); }
        }

        /// <summary>
        /// Exposes the public members to COM clients through an automatically generated dual
        /// interface.
        /// </summary>
        [ClassInterface(ClassInterfaceType.AutoDual)]
        public class MAXQ622_SPI : MELLENEX_CLASS
        {
            /// <summary>
            /// Backing flag for IsOpen: Connect sets it true only at the end of a fully successful
            /// sequence, and Disconnect clears it.
            /// </summary>
            public bool connected;
            #region MAXQ622EvKit DLL API
            /// <summary>
            /// Status codes of the native library; the transfer methods here report any failure,
            /// including a nonzero transfer result, as ARGERROR.
            /// </summary>
            public const int SUCCESS = 0;
            public const int ARGERROR = -1;          // arg error
            public const int FEATURE_NA = -2;         // The feature is not available
            public const int NOTCONNECTED = -3;       // Not connected
            public const int COMMERROR = -4;          // Read or write error
            public const int TIMEOUT = -5;      // Communication timed out

            public const int WRITE_ERROR = -6;        // Write error
            public const int READ_ERROR = -7;        // Read error

            public const int SPI_INDEX_ERROR = -8;        // SPI Index Error
            public const int SPI_ZERO_BYTE_ERROR = -9;        // Zero Bytes to Communicate Error
            public const int SPI_FREQUENCY_ERROR = -10;
            public const int SPI_MODE_ERROR = -11;
            public const int SPI_PIN_ERROR = -12;

            public const int I2C_MODE_ERROR = -13;    // I2C Mode Setting Error
            public const int I2C_ZERO_BYTE_ERROR = -14;   // I2C Zero Bytes Error
            public const int I2C_ADDR_ERROR = -15;// I2C address error

            public const int GPIO_INVALID_PIN_ERROR = -16;
            public const int GPIO_PIN_BUSY_ERROR = -17;
            public const int GPIO_INVALID_PORT_ERROR = -18;

            /// <summary>
            /// SPI block numbers; the transfer calls below all use block 0.
            /// </summary>
            public const int SPI0_HW = 0;
            public const int SPI1_HW = 1;         // make it easy to extend

            // SPI Modes
            public const int SPI_MODE0 = 0;
            public const int SPI_MODE1 = 1;
            public const int SPI_MODE2 = 2;
            public const int SPI_MODE3 = 3;


            // SPI CS Polarity
            public const int SPI_CS_ACTIVE_HIGH = 1;
            public const int SPI_CS_ACTIVE_LOW = 0;

            /// <summary>
            /// Returns a board number as IntPtr; Connect treats a negative value as no board and
            /// subtracts 1 to get the index, so 1 becomes index 0.
            /// </summary>
            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr TargetBoardConnect();

            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardDisconnect();

            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardDeviceReset(int index);

            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardDeviceID(int index, ref IntPtr boardId);

            /// <summary>
            /// The caller supplies the buffers the library fills: this class passes one byte each
            /// for major and minor and 64 bytes each for the date and product strings.
            /// </summary>
            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardDeviceFirmwareVersion(int index, byte[] major, byte[] minor, byte[] buildDate, byte[] product);

            /// <summary>
            /// The frequency is passed by ref as IntPtr, so the library can write a value back into
            /// it.
            /// </summary>
            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardSPISetSCLKFrequency(int index, IntPtr SPI_index, ref IntPtr frequency);

            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardSPISetMode(int index, IntPtr SPI_index, int mode);

            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardWritePort(int index, int port, int val);

            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardReadPort(int index, int port);

            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardSetPinDirection(int index, int pin, int direction, int init);

            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardSetPortDirection(int index, int port, int direction, int pullup);

            /// <summary>
            /// A single full-duplex call that writes nBytes from Wdata while reading into Rdata.
            /// Callers cast their counts to ushort, which keeps only the low 16 bits, so 65536
            /// becomes 0.
            /// </summary>
            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardSPITransfer(int index, int SPI_index, uint CS_pins,
                                   UInt16 nBytes, byte[] Wdata, byte[] Rdata);

            /// <summary>
            /// Connect passes the literal 0 as the SPI index, which binds to this int overload
            /// because C# has no implicit conversion from int to IntPtr.
            /// </summary>
            [DllImport("USBConverterDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int TargetBoardSPISetMode(int index, int SPI_idx, int mode);

            #endregion MAXQ622EvKit DLL API
            /// <summary>
            /// Stays -1 until Connect succeeds in getting a board; all four transfer methods return
            /// ARGERROR while it is negative.
            /// </summary>
            public int boardIndex = -1;

            public MAXQ622_SPI() { }

            /// <summary>
            /// Reads the firmware information; a nonzero result sets IsOpen to false, which runs
            /// Disconnect, and returns "DISCONNECTED". Otherwise it returns the product text, a
            /// version part and the build date; for example, major 2 and minor 5 give " Firmware
            /// version: 2.5 " in the middle.
            /// </summary>
            public string GetStatus()
            {
                byte[] major = new byte[1], minor = new byte[1];
                byte[] buildDate = new byte[64];
                byte[] product = new byte[64];
                char[] trim = { '\0' };
                int error;
                error = MAXQ622_SPI.TargetBoardDeviceFirmwareVersion(this.boardIndex, major, minor, buildDate, product);
                if (error != 0)
                {
                    this.IsOpen = false;
                    return "DISCONNECTED";
                }
                else
                {
                    // Decodes the whole 64-byte buffer; TrimEnd then strips only the trailing NUL
                    // characters.
                    string buildDateString = Encoding.UTF8.GetString(buildDate);
                    string productString = Encoding.UTF8.GetString(product);
                    string versionStr = String.Format(" Firmware version: {0}.{1} ", major[0], minor[0]);


                    // trim the '\0' 
                    string returnVal = productString.TrimEnd(trim) + versionStr + buildDateString.TrimEnd(trim);

                    // return the string
                    return returnVal;
                }
            }
            /// <summary>
            /// The getter reports the connected flag. Assigning false runs Disconnect, and
            /// assigning true runs Connect() only when not already connected.
            /// </summary>
            public bool IsOpen
            {
                get
                { return connected; }
                set
                {
                    if (!value)
                    {
                        this.Disconnect();
                    }
                    else if (value)
                    {
                        if (!IsOpen)
                        {
                            this.Connect();
                        }
                    }
                }
            }
            /// <summary>
            /// Uses a clock value of 1000 and SPI mode 0, both passed unchanged to the library.
            /// </summary>
            public void Connect()
            { Connect(1000, 0); }
            /// <summary>
            /// Connects to the next available board, derives boardIndex, reads the board ID and
            /// firmware information, then sets the clock and mode of SPI block 0. Any failure sets
            /// IsOpen to false, which runs Disconnect, and returns with connected still false;
            /// boardIndex keeps whatever value it had already been given.
            /// </summary>
            public void Connect(int spiClkFreq, int spiMode)
            {

                IntPtr val;
                int kk;
                val = TargetBoardConnect(); /* get the next one available !*/
                kk = val.ToInt32();
                if (kk < 0)
                { this.IsOpen = false; return; }
                this.boardIndex = val.ToInt32() - 1;
                IntPtr boardId = new IntPtr();
                IntPtr index = new IntPtr(0);
                // Any nonzero ID result counts as a failure here, while the clock and mode calls
                // below fail only on a negative result.
                if ((kk = MAXQ622_SPI.TargetBoardDeviceID(boardIndex, ref boardId)) != 0)
                {
                    this.IsOpen = false; return;
                }

                byte[] major = new byte[1], minor = new byte[1];
                byte[] buildDate = new byte[64];
                byte[] product = new byte[64];
                char[] trim = { '\0' };
                MAXQ622_SPI.TargetBoardDeviceFirmwareVersion(this.boardIndex, major, minor, buildDate, product);
                string buildDateString = Encoding.UTF8.GetString(buildDate);
                string productString = Encoding.UTF8.GetString(product);
                string versionStr = String.Format(" Firmware version: {0}.{1} ", major[0], minor[0]);
                string releaseStr = productString.TrimEnd(trim) + versionStr + buildDateString.TrimEnd(trim);

                index = new IntPtr(0);
                IntPtr freq = new IntPtr(spiClkFreq);
                kk = MAXQ622_SPI.TargetBoardSPISetSCLKFrequency(this.boardIndex, index, ref freq);
                if (kk < 0)
                { this.IsOpen = false; return; }

                // The literal 0 selects the int overload of TargetBoardSPISetMode.
                kk = MAXQ622_SPI.TargetBoardSPISetMode(this.boardIndex, 0, spiMode);
                if (kk < 0)
                { this.IsOpen = false; return; }

                // Set only after every step has passed, so IsOpen is never true after a partial
                // setup.
                connected = true;

            }
            /// <summary>
            /// Clears the flag before calling the library, so IsOpen reads false even if the native
            /// call throws; such an exception is discarded.
            /// </summary>
            public void Disconnect()
            {
                connected = false;
                try
                { MAXQ622_SPI.TargetBoardDisconnect(); }
                catch { }
            }


            /// <summary>
            /// SPI clocks data both ways, so it sends rcnt zero bytes from a fresh array and the
            /// library fills rbuf, which must hold at least rcnt bytes. Returns rcnt on success and
            /// ARGERROR on any failure.
            /// </summary>
            public int Read(ref byte[] rbuf, uint rcnt)
            {
                if (!this.IsOpen) return MAXQ622_SPI.ARGERROR;
                if (this.boardIndex < 0) return MAXQ622_SPI.ARGERROR;
                byte[] tbuf = new byte[rcnt];
                int SPI_ret;
                // Uses SPI block 0 and the same CS_pins value as every other transfer in this
                // class.
                SPI_ret = MAXQ622_SPI.TargetBoardSPITransfer(this.boardIndex, 0, 0x00030000,
                    (ushort)rcnt, tbuf, rbuf);
                if (SPI_ret != 0) return MAXQ622_SPI.ARGERROR;
                return (int)rcnt;
            }
            /// <summary>
            /// The bytes received during the write go into a local buffer that is dropped
            /// afterwards.
            /// </summary>
            public int Write(byte[] tbuf, uint tcnt)
            {
                if (!this.IsOpen) return MAXQ622_SPI.ARGERROR;
                if (this.boardIndex < 0) return MAXQ622_SPI.ARGERROR;
                byte[] rbuf = new byte[tcnt];
                int SPI_ret;
                SPI_ret = MAXQ622_SPI.TargetBoardSPITransfer(this.boardIndex, 0, 0x00030000,
                    (ushort)tcnt, tbuf, rbuf);
                if (SPI_ret != 0) return MAXQ622_SPI.ARGERROR;
                return (int)tcnt;
            }
            /// <summary>
            /// Runs a single transfer of tcnt + rcnt bytes, so both buffers must be at least that
            /// long; for example, tcnt 2 and rcnt 4 need six bytes in each, otherwise ARGERROR is
            /// returned before any transfer.
            /// </summary>
            public int ReadWrite(byte[] tbuf, uint tcnt, ref byte[] rbuf, uint rcnt)
            {
                if (!this.IsOpen) return MAXQ622_SPI.ARGERROR;
                if (this.boardIndex < 0) return MAXQ622_SPI.ARGERROR;
                uint cnt = (uint)(rcnt + tcnt);
                if(cnt > rbuf.Length)return MAXQ622_SPI.ARGERROR;
                if(cnt > tbuf.Length)return MAXQ622_SPI.ARGERROR;
                int SPI_ret;
                SPI_ret = MAXQ622_SPI.TargetBoardSPITransfer(this.boardIndex, 0, 0x00030000,
                    (ushort)cnt, tbuf, rbuf);
                if (SPI_ret != 0) return MAXQ622_SPI.ARGERROR;
                return (int)cnt;
            }

            /// <summary>
            /// Exchanges cnt bytes in a single transfer; both buffers must hold at least cnt bytes.
            /// </summary>
            public int ReadWrite(byte[] tbuf,  ref byte[] rbuf, uint cnt)
            {
                if (!this.IsOpen) return MAXQ622_SPI.ARGERROR;
                if (this.boardIndex < 0) return MAXQ622_SPI.ARGERROR;
                if(cnt > rbuf.Length)return MAXQ622_SPI.ARGERROR;
                if(cnt > tbuf.Length)return MAXQ622_SPI.ARGERROR;
                int SPI_ret;
                SPI_ret = MAXQ622_SPI.TargetBoardSPITransfer(this.boardIndex, 0, 0x00030000,
                    (ushort)cnt, tbuf, rbuf);
                if (SPI_ret != 0) return MAXQ622_SPI.ARGERROR;
                return (int)cnt;
            }
        }
        /// <summary>
        /// Serial subclass that configures its adapter with "++" text commands and addresses
        /// instruments with ++addr. Each PlusPlus method returns 0 when it wrote its text and -1
        /// when the port was closed and nothing was sent.
        /// </summary>
        public class PROLOGIX_USB2GPIB : SerialConnection
        {
            // Devices must be connected via GPIB in the same order as the address number
            // Example:  Address #0 would be the top of the GPIB cable connection queue

            private string plusplusCommand;
            /// <summary>
            /// Last requested ++mode value, sent again each time the port opens.
            /// </summary>
            private bool mode;
            /// <summary>
            /// When false, GetResponse sends "++read eoi" before each ReadLine to request the
            /// reply.
            /// </summary>
            private bool auto;
            /// <summary>
            /// Character code 10, sent as its decimal value by PlusPlusEotChar.
            /// </summary>
            private char eot;



            /// <summary>
            /// Uses a 10 ms response delay, shorter than the base class's.
            /// </summary>
            public PROLOGIX_USB2GPIB()
            {
                myID = "PROLOGIX_USB2GPIB";
                response_delay = 10;
                mode = true;
                auto = false;
                eot = (char)10;

            }
            public override void Connect(string PortName)
            { Connect(PortName, 115200); }
            public override void Connect()
            { Connect(115200); }
            /// <summary>
            /// Sends, in order: mode, auto, ifc, a 300 ms pause, eoi on, eos 2, eot_enable on,
            /// eot_char, eot_enable off, a 500 ms read timeout and a read request, then another 300
            /// ms pause. The final ClearConnection discards any text returned during setup before
            /// the first real command.
            /// </summary>
            protected override void I_AM_Opened(object sender, EventArgs e)
            {
                PlusPlusMode(mode);
                PlusPlusAuto(auto);
                PlusPlusIfc();
                Thread.Sleep(300);
                PlusPlusEoi(true);
                PlusPlusEos(2);
                PlusPlusEotEnable(true);
                PlusPlusEotChar(eot);
                PlusPlusEotEnable(false);
                PlusPlusReadTimeout(500);
                PlusPlusReadEoi();
                Thread.Sleep(300);

                ClearConnection();
            }

            /// <summary>
            /// Tries up to 10 times; when auto is false, each attempt sends the read request again
            /// before ReadLine. The exception from the tenth failure is rethrown.
            /// </summary>
            public override string GetResponse()
            {
                int i = 0;
                while (true)
                {
                    try
                    {
                        if (!auto) PlusPlusReadEoi();
                        return ReadLine();
                    }

                    catch
                    {
                        i++;
                        if (i >= 10) { throw; }

                    }
                }
            }
            /// <summary>
            /// Updates the mode field even when the port is closed; for example, true becomes
            /// "++mode 1\r\n".
            /// </summary>
            public int PlusPlusMode(bool lmode)
            {
                mode = lmode;
                plusplusCommand = string.Format("++mode {0}" + eol, (mode == true) ? 1 : 0);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// The field changes even when the port is closed, so GetResponse's behaviour follows
            /// it at once.
            /// </summary>
            public int PlusPlusAuto(bool lauto)
            {
                auto = lauto;
                plusplusCommand = string.Format("++auto {0}" + eol, (auto == true) ? 1 : 0);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// Sends ++addr before storing the value; when the port is closed, only the stored
            /// address changes.
            /// </summary>
            public override void SetAddress(int laddr)
            {
                PlusPlusAddr(laddr);
                base.SetAddress(laddr);
            }
            /// <summary>
            /// Example: 9 becomes "++addr 9\r\n".
            /// </summary>
            public int PlusPlusAddr(int laddr)
            {
                plusplusCommand = string.Format("++addr {0}" + eol, laddr);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// Sends "++loc".
            /// </summary>
            public int PlusPlusLoc()
            {
                plusplusCommand = string.Format("++loc" + eol);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// Sends "++ifc"; the open sequence pauses 300 ms after it.
            /// </summary>
            public int PlusPlusIfc()
            {
                plusplusCommand = string.Format("++ifc" + eol);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// Sends "++rst".
            /// </summary>
            public int PlusPlusRst()
            {
                plusplusCommand = string.Format("++rst" + eol);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// The parameter shadows the mode field, so this call leaves the field unchanged.
            /// </summary>
            public int PlusPlusEoi(bool mode)
            {
                plusplusCommand = string.Format("++eoi {0}" + eol, (mode == true) ? 1 : 0);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// The integer is sent as given; the open sequence uses 2, giving "++eos 2".
            /// </summary>
            public int PlusPlusEos(int mode)
            {
                plusplusCommand = string.Format("++eos {0}" + eol, mode);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// Sends 1 or 0 for the flag; the open sequence turns it on and then off around the
            /// eot_char command.
            /// </summary>
            public int PlusPlusEotEnable(bool mode)
            {
                plusplusCommand = string.Format("++eot_enable {0}" + eol, (mode == true) ? 1 : 0);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// Sends the character as its decimal code, so '\n' gives "++eot_char 10", and stores
            /// it in eot even when the port is closed.
            /// </summary>
            public int PlusPlusEotChar(char eot_char)
            {
                plusplusCommand = string.Format("++eot_char {0}" + eol, (int)eot_char);
                eot = eot_char;
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            public int PlusPlusRead()
            {
                plusplusCommand = string.Format("++read" + eol);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// Example: 10 gives "++read 10\r\n".
            /// </summary>
            public int PlusPlusRead(int leol)
            {
                plusplusCommand = string.Format("++read {0}", leol) + eol;
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// Also sent by GetResponse before each read attempt when auto is off.
            /// </summary>
            public int PlusPlusReadEoi()
            {
                plusplusCommand = string.Format("++read eoi" + eol);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }
            /// <summary>
            /// Clamps the value to 1 to 3000, so 5000 sends 3000, 0 sends 1 and 500 stays 500.
            /// </summary>
            public int PlusPlusReadTimeout(int timeout)
            {
                plusplusCommand = string.Format("++read_tmo_ms {0}" + eol, timeout > 3000 ? 3000 : timeout < 1 ? 1 : timeout);
                if (IsOpen)
                {
                    Write(plusplusCommand);
                    BaseStream.Flush();
                    return 0;
                }
                return -1;
            }


        }

    namespace Properties
    {
        /// <summary>
        /// Generated accessor for the assembly's embedded resources.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        internal class Resources
        {

            /// <summary>
            /// Created on first access to ResourceManager and then reused.
            /// </summary>
            private static global::System.Resources.ResourceManager resourceMan;

            private static global::System.Globalization.CultureInfo resourceCulture;

            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            internal Resources()
            {
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Resources.ResourceManager ResourceManager
            {
                get
                {
                    if (object.ReferenceEquals(resourceMan, null))
                    {
                        // The base name must match the embedded resource name in this assembly.
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MELLENEX.Properties.Resources", typeof(Resources).Assembly);
                        resourceMan = temp;
                    }
                    return resourceMan;
                }
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Globalization.CultureInfo Culture
            {
                get
                {
                    return resourceCulture;
                }
                set
                {
                    resourceCulture = value;
                }
            }
        }
    }
}
namespace MELLENEX
{
    /// <summary>
    /// Overrides CreateForm with an empty body, so calls to it from this class build no window.
    /// </summary>
    public class SCPIConnection : DeviceConnection
    {
        public SCPIConnection() { }
        protected override void CreateForm()
        { }
    }
}
