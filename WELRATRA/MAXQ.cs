/*
 * Drives a measurement device over a serial link using a text command protocol, and can record
 * each call as C# source. Low-level methods build a command from a prefix character, a hex address
 * and a suffix. They write it, read characters until a '>' prompt, and parse the line after the
 * echoed command. High-level getters look up a per-phase address from tables that a subclass fills
 * in InitAddresses, then read that address twice: once with the '$' command parsed as hex and once
 * with the '?' command parsed as a double. Most public calls first write a line such as
 * myID.Method(args); to myStream when a log is open, so a log bracketed by OpenScriptFile and
 * CloseScriptFile forms a class with a RunScript method. The connection, form and log stream are
 * created lazily and shared by all methods; commands on a closed or absent connection return
 * without sending anything.
 */
using System;
using System.IO.Ports;
using MELLENEX;
using System.Windows.Forms;

namespace WELRATRA
{
    /// <summary>
    /// Base device class. Subclasses supply register addresses by overriding InitAddresses, may add
    /// setup in InitializeCommon, and may build their own window in CreateForm.
    /// </summary>
    public class MAXQ
    {
        /// <summary>
        /// Created by the first Connect call and reused afterwards. Until then it is null, which
        /// every command method treats as not connected.
        /// </summary>
        protected SerialConnection myConnection;    // serial port
        protected Form myForm;                      // user interface
        /// <summary>
        /// Shared log target for every logging method; null means logging is off. AutoFlush is set
        /// when it is opened, so each logged call reaches the file as soon as it is written.
        /// </summary>
        protected System.IO.StreamWriter myStream;  // output capture stream
        /// <summary>
        /// Set by OpenScriptFile. CloseScriptFile checks it to decide whether to write the closing
        /// braces of the generated class.
        /// </summary>
        protected bool myStream_is_a_script;           // is this stream a script
        /// <summary>
        /// Created lazily by RunScript and kept for later runs.
        /// </summary>
        protected WELREVEX_UTIL myUtil;                // used to run scripts
        /// <summary>
        /// Prefixes every logged statement and becomes the parameter name of the generated
        /// RunScript method, so it must be a valid C# identifier while a script is recorded. It is
        /// also passed to the serial connection.
        /// </summary>
        protected string myID;                      // identity of this class - used in scripting

        /// <summary>
        /// Raised from mySerialConnectionOpened, with this instance as sender, after the serial
        /// connection reports that it opened.
        /// </summary>
        public event EventHandler iOpened;


        /// <summary>
        /// Appended to every register and CE command when it is written. GetRegister keeps it off
        /// cmd_code so that cmd_code can be compared directly with the echoed first reply line
        /// after Trim strips the line-end characters.
        /// </summary>
        public string myEOL;	// chars at end of each command line
        /// <summary>
        /// Used only by the GetRegister overloads. A read is attempted up to retries_allowed + 1
        /// times, so the default of 20 gives 21 attempts.
        /// </summary>
        public int retries_allowed;              // # of optional retries for comm errors

        /// <summary>
        /// Like the per-phase tables below, this stays 0 unless a subclass sets it in
        /// InitAddresses.
        /// </summary>
        protected int LF_ADDR;     // Register address for Line Frequency

        protected int T_ADDR;       // Register address for Temperature

        /// <summary>
        /// Each table holds one address per phase, indexed 0 to 15 by the phase argument of the
        /// matching GetX method. An index outside that range throws from the array access.
        /// </summary>
        protected int[] V_ADDR = new int[16];       // Register address for Voltage
        protected int[] I_ADDR = new int[16];       // Register address for Current
        protected int[] P_ADDR = new int[16];       // Register address for Real Power
        protected int[] Q_ADDR = new int[16];       // Register address for Reactive Power
        protected int[] S_ADDR = new int[16];       // Register address for Apparent Power
        protected int[] PF_ADDR = new int[16];      // Register address for Power Factor
        protected int[] EI_ADDR = new int[16];      // Register address for RMS current frequency
        protected int[] EV_ADDR = new int[16];      // Register address for RMS voltage frequency
        protected int[] EP_ADDR = new int[16];      // Register address for Active power frequency
        protected int[] EQ_ADDR = new int[16];      // Register address for Reactive power frequency
        protected int[] ES_ADDR = new int[16];      // Register address for Apparent power frequency
        protected int[] HV_ADDR = new int[16];      // Register address for RMS Voltage Harmonics
        protected int[] HI_ADDR = new int[16];      // Register address for RMS Current Harmonics
        protected int[] HP_ADDR = new int[16];      // Register address for Active Power Harmonics
        protected int[] HQ_ADDR = new int[16];      // Register address for Reactive Power Harmonics
        protected int[] HS_ADDR = new int[16];      // Register address for Apparent Power Harmonics
        protected int[] FV_ADDR = new int[16];      // Register address for Fundemental Voltage Component
        protected int[] FI_ADDR = new int[16];      // Register address for Fundemental Current Component
        protected int[] FP_ADDR = new int[16];      // Register address for Active Fundemental Power Component
        protected int[] FQ_ADDR = new int[16];      // Register address for Reactive Fundemental Power Component
        protected int[] FS_ADDR = new int[16];      // Register address for Apparent Fundemental Power Component

        public int response_delay;	// # of 5ms delays between writes and reads

        /// <summary>
        /// Sets defaults, clears the address tables, then calls the virtual InitAddresses and
        /// InitializeCommon. These run inside the base constructor, so an override executes before
        /// the derived constructor body. It can use derived field initializers but not anything
        /// that body assigns.
        /// </summary>
        public MAXQ()
        {
            myForm = null;
            myConnection = null;
            myStream = null;
            myStream_is_a_script = false;
            myUtil = null;
            myID = "myDevice";
            myEOL = "\r";			// WELREVEX DLL standard end of line - carriage return
            response_delay = 10;	// Delay time allotted between writing and reading serial
            retries_allowed = 20;   // # of optional retries for comm errors

            // Initialize Address Locations
            T_ADDR = 0;
            LF_ADDR = 0;

            // Zeroes every table, so any address InitAddresses does not set reads register 0.
            for (int i = 0; i < 16; i++)
            {
                V_ADDR[i] = 0;
                I_ADDR[i] = 0;
                P_ADDR[i] = 0;
                Q_ADDR[i] = 0;
                S_ADDR[i] = 0;
                PF_ADDR[i] = 0;
                EI_ADDR[i] = 0;
                EV_ADDR[i] = 0;
                EP_ADDR[i] = 0;
                EQ_ADDR[i] = 0;
                ES_ADDR[i] = 0;
                FI_ADDR[i] = 0;
                FV_ADDR[i] = 0;
                FP_ADDR[i] = 0;
                FQ_ADDR[i] = 0;
                FS_ADDR[i] = 0;
                HI_ADDR[i] = 0;
                HV_ADDR[i] = 0;
                HP_ADDR[i] = 0;
                HQ_ADDR[i] = 0;
                HS_ADDR[i] = 0;
            }

            // Must come after the zeroing loop; otherwise the loop would overwrite the addresses a
            // subclass sets here.
            InitAddresses();
            InitializeCommon();
        }

        /// <summary>
        /// Hook for subclasses to fill LF_ADDR, T_ADDR and the per-phase tables. The base leaves
        /// them all at 0.
        /// </summary>
        protected virtual void InitAddresses()
        {
        }

        /// <summary>
        /// Hook for subclass setup that runs after the addresses are set; empty in the base.
        /// </summary>
        protected virtual void InitializeCommon()
        {
        }

        /// <summary>
        /// Builds a blank window on the first Show or ShowDialog. The Disposed handler lets a
        /// closed and disposed form be replaced by a new one on the next call.
        /// </summary>
        protected virtual void CreateForm()
        {
            myForm = new Form();
            myForm.Disposed += new EventHandler(myForm_Disposed);
        }

        /// <summary>
        /// True only when a connection object exists and reports itself open. This is the same test
        /// the command methods make before writing.
        /// </summary>
        public virtual bool IsOpen
        {
            get
            {
                return myConnection != null && myConnection.IsOpen;
            }
        }
        /// <summary>
        /// Relays the connection's Opened event as iOpened. It checks IsOpen first, so the event
        /// fires only when the link reports open and only when something has subscribed.
        /// </summary>
        protected virtual void mySerialConnectionOpened(object sender, EventArgs e)
        {
            if (IsOpen && iOpened != null)
                iOpened(this, e);
        }
        /// <summary>
        /// Each Connect overload logs itself, creates the connection once with the Opened handler
        /// and the current ID, then forwards its arguments. Subscribing only at creation keeps
        /// repeated Connect calls from attaching the handler more than once, which would raise
        /// iOpened several times per open.
        /// </summary>
        public virtual void Connect(string PortName, int Baud)
        {
            if (myStream != null)		// log this to the output file
                myStream.Write(myID + String.Format(".Connect(\"{0}\",{1});\n", PortName, Baud));

            if (myConnection == null)
            {
                myConnection = new SerialConnection();
                myConnection.Opened += new EventHandler(mySerialConnectionOpened);
                myConnection.SetID(myID);
            }
            myConnection.Connect(PortName, Baud);
        }
        /// <summary>
        /// Same flow as the two-argument overload, but the baud rate is not passed on.
        /// </summary>
        public virtual void Connect(string PortName)
        {
            if (myStream != null)
                myStream.Write(myID + String.Format(".Connect(\"{0}\");\n", PortName));
            if (myConnection == null)
            {
                myConnection = new SerialConnection();
                myConnection.Opened += new EventHandler(mySerialConnectionOpened);
                myConnection.SetID(myID);
            }
            myConnection.Connect(PortName);
        }

        /// <summary>
        /// Same flow, but the port name is not passed on.
        /// </summary>
        public virtual void Connect(int Baud)
        {
            if (myStream != null)
                myStream.Write(myID + String.Format(".Connect({0});\n", Baud));
            if (myConnection == null)
            {
                myConnection = new SerialConnection();
                myConnection.Opened += new EventHandler(mySerialConnectionOpened);
                myConnection.SetID(myID);
            }
            myConnection.Connect(Baud);
        }

        /// <summary>
        /// Same flow with no arguments; port and rate are left to SerialConnection's own Connect().
        /// </summary>
        public virtual void Connect()
        {
            if (myStream != null)
                myStream.Write(myID + ".Connect();\n");

            if (myConnection == null)
            {
                myConnection = new SerialConnection();
                myConnection.Opened += new EventHandler(mySerialConnectionOpened);
                myConnection.SetID(myID);
            }
            myConnection.Connect();
        }

        /// <summary>
        /// Logs, then closes the link if one was ever created. The connection object is kept, so a
        /// later Connect reuses it with its handler still attached.
        /// </summary>
        public virtual void Disconnect()
        {
            if (myStream != null)
                myStream.Write(myID + ".Disconnect();\n");
            if (myConnection != null)
                myConnection.Disconnect();
        }
        public virtual string GetID()
        {
            return myID;
        }

        /// <summary>
        /// Changes the log prefix at once and forwards the ID to an existing connection; a
        /// connection created later gets it in Connect. A script header already written by
        /// OpenScriptFile keeps the old name, so set the ID before recording starts.
        /// </summary>
        public virtual void SetID(string lID)
        {
            myID = lID;
            if (myConnection != null)
                myConnection.SetID(myID);
        }

        /// <summary>
        /// Lets the user pick a log file. The call itself is logged to whatever stream is open
        /// before the dialog, and the string overload then replaces that stream with the chosen
        /// file. Cancel or an empty name leaves the current log open.
        /// </summary>
        public virtual void OpenOutputFile()
        {
            if (myStream != null)
                myStream.Write(myID + ".OpenOutputFile();\n");

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.CheckFileExists = false;
            dlg.CheckPathExists = true;
            dlg.AutoUpgradeEnabled = true;
            dlg.DereferenceLinks = true;
            // The log is written as C# statements, hence the .cs filter.
            dlg.Filter = "C#|*.cs";
            dlg.Title = myID + ": " + "Log File";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName != "")
                    this.OpenOutputFile(dlg.FileName);
            }
        }
        /// <summary>
        /// Closes any open log first so only one file is written at a time. It then opens filename,
        /// overwriting an existing file, and records this call as the file's first statement. No
        /// script header is written here.
        /// </summary>
        public virtual void OpenOutputFile(string filename)
        {
            // open the logging stream
            if (myStream != null)
                myStream.Close();
            myStream = new System.IO.StreamWriter(filename);
            // Flushes after every Write, so the log holds every call made so far even if the
            // program stops mid-session.
            myStream.AutoFlush = true;
            if (myStream != null)
                myStream.Write(myID + ".OpenOutputFile(\"" + filename + "\");\n");
        }

        /// <summary>
        /// Logs its own call, then closes and releases the stream. myStream becomes null, so later
        /// calls stop logging; with no log open the method only sets myStream to null.
        /// </summary>
        public virtual void CloseOutputFile()
        {
            if (myStream != null)
                myStream.Write(myID + ".CloseOutputFile();\n");
            // close the output stream
            if (myStream != null)
            {
                myStream.Close();
                myStream.Dispose();
            }
            myStream = null;
        }
        /// <summary>
        /// Dialog front end for OpenScriptFile(string). The call itself is not logged, and Cancel
        /// or an empty name leaves everything unchanged.
        /// </summary>
        public virtual void OpenScriptFile()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.CheckFileExists = false;
            dlg.CheckPathExists = true;
            dlg.AutoUpgradeEnabled = true;
            dlg.DereferenceLinks = true;
            dlg.Filter = "*|*";
            dlg.Title = myID + ": " + "Script File";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName != "")
                    this.OpenScriptFile(dlg.FileName);
            }
            return;
        }
        /// <summary>
        /// Starts recording a script. It replaces any open stream, marks the new one as a script,
        /// and writes a class header whose RunScript method takes this device's runtime type, with
        /// myID as the parameter name. Every logged call after this lands inside that method body
        /// until CloseScriptFile closes it.
        /// </summary>
        public virtual void OpenScriptFile(string filename)
        {
            // open the logging stream
            if (myStream != null)
                myStream.Close();
            myStream = new System.IO.StreamWriter(filename);
            myStream.AutoFlush = true;
            myStream_is_a_script = true;
            myStream.Write("using WELRATRA;\n");
            myStream.Write("public class IxraTor\n");
            myStream.Write("{\n");
            // Example: a MAXQ with the default ID writes public static void
            // RunScript(WELRATRA.MAXQ myDevice), so logged lines such as myDevice.GetV(); refer to
            // that parameter.
            myStream.Write(String.Format("\tpublic static void RunScript({0} {1})\n", GetType().FullName, GetID()));
            myStream.Write("\t{\n");
        }
        /// <summary>
        /// Writes the closing braces of the method and class when the stream was opened as a
        /// script, then closes the stream and stops logging. With no stream open it only clears
        /// myStream.
        /// </summary>
        public virtual void CloseScriptFile()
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
        /// Hands this device to WELREVEX_UTIL, creating that object on first use.
        /// </summary>
        public virtual void RunScript()
        {
            if (myUtil == null)
                myUtil = new WELREVEX_UTIL();
            try
            {
                // Any exception from this call is caught and discarded, so a failed run simply
                // returns to the caller.
                myUtil.RunScript(this);
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Logs the call, creates the form if none exists, and shows it modeless so the caller
        /// continues at once.
        /// </summary>
        public virtual void Show()
        {
            if (myStream != null)
                myStream.Write(myID + ".Show();\n");

            if (myForm == null)
                CreateForm();

            myForm.Show();
        }
        /// <summary>
        /// Modal form of Show; it returns only when the window closes.
        /// </summary>
        public virtual void ShowDialog()
        {
            if (myStream != null)
                myStream.Write(myID + ".ShowDialog();\n");

            if (myForm == null)
                CreateForm();

            myForm.ShowDialog();
        }
        /// <summary>
        /// Hides without disposing, so a later Show displays the same form again.
        /// </summary>
        public virtual void Hide()
        {
            if (myStream != null)
                myStream.Write(myID + ".Hide();\n");

            if (myForm != null)
                myForm.Hide();
        }

        /// <summary>
        /// Clearing the field makes Show and ShowDialog build a new form rather than reuse the
        /// disposed one, which Windows Forms cannot show.
        /// </summary>
        protected virtual void myForm_Disposed(object sender, EventArgs e)
        {
            myForm = null;
        }

        //*************************
        // Low-Level Chip Commands:
        //*************************

        public void SendString(string cmd)
        {
            // Writes cmd exactly as given, adding no end of line and not waiting for a reply.
            // Quotes are doubled so the logged verbatim string stays valid C#: a cmd of a"b logs
            // as .SendString(@"a""b");
            try
            {
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + String.Format(".SendString(@\"{0}\");\n", cmd.Replace("\"", "\"\"")));

                // When the link is closed nothing is sent and no error is raised, but the call has
                // already been logged.
                if (myConnection != null && myConnection.IsOpen)
                {
                    // Send the command, don't wait for a response
                    myConnection.ClearConnection();
                    myConnection.Write(cmd);
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sends cmd as given, then reads and discards characters until the '&gt;' prompt arrives.
        /// </summary>
        public void SendCommandNoResponse(string cmd)
        {
            char ch = 'a';
            try
            {
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + String.Format(".SendCommandNoResponse(@\"{0}\");\n", cmd.Replace("\"", "\"\"")));

                if (myConnection != null && myConnection.IsOpen)
                {
                    // Send the command
                    myConnection.ClearConnection();
                    myConnection.Write(cmd);

                    // Wait for a response
                    try
                    {
                        // The loop has no count limit, so it ends only on the prompt or when
                        // ReadChar throws; that exception propagates to the caller.
                        while (true)
                        {
                            ch = (char)myConnection.ReadChar();
                            if (ch == '>')
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sends cmd as given and returns every character received before the '&gt;' prompt,
        /// without the prompt itself. Returns an empty string when not connected.
        /// </summary>
        public string SendCommandGetResponse(string cmd)
        {
            string response = "";
            char ch = 'a';
            int Timeout_Counter = 0;

            try
            {
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + String.Format(".SendCommandGetResponse(@\"{0}\");\n", cmd.Replace("\"", "\"\"")));

                if (myConnection != null && myConnection.IsOpen)
                {
                    myConnection.ClearConnection();
                    myConnection.Write(cmd);

                    while (true)
                    {
                        try
                        {
                            ch = (char)myConnection.ReadChar();

                            if (ch == '>')
                                break;

                            response += ch;
                        }
                        catch (System.TimeoutException)
                        {
                            // TimeoutException from ReadChar is counted and the read retried. The
                            // counter is never reset inside the call, so the 201st timeout across
                            // the whole reply is rethrown; any other exception propagates at once.
                            Timeout_Counter++;

                            if (Timeout_Counter > 200)
                                throw;
                        }
                        catch (System.Exception)
                        {
                            throw;
                        }
                    }
                    return response;
                }
            }
            catch
            {
                throw;
            }
            // Reached only when there is no open connection.
            return "";
        }

        /// <summary>
        /// Reads a register as raw hex using the ')' prefix and '$' suffix. Each attempt writes the
        /// command and reads up to 255 characters looking for '&gt;'. The reply must have at least
        /// two lines, the first must equal the command, and the second must parse as hex. A failed
        /// read or check ends the attempt and starts another. data changes only when a reply passes
        /// every check.
        /// </summary>
        public virtual bool GetRegister(int address, ref uint data)
        {
            bool rslt = false;
            int count = 0;

            // X0 prints the address in uppercase hex with no padding, so address 26 gives )1A$.
            // myEOL is added at write time so this string can be compared with the echo.
            String cmd_code = String.Format("){0,0:X0}$", address);

            try
            {
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + String.Format(".GetRegister(0x{0,3:X3}/*{1}*/,\t0x{2,8:X8}/*{3}*/);\n",
                                        address, address, data, data));
            }
            catch
            {
                throw;
            }

            // Returns false without any attempt when there is no open link. This check comes after
            // the logging, so the call is logged either way.
            if (myConnection == null || myConnection.IsOpen == false)
                return false;

            string response_string = "";
            try
            {
                // With the default retries_allowed of 20, count is 0 to 20 at each test, which
                // allows at most 21 attempts.
                while ((rslt == false) && count <= retries_allowed)
                {
                    // Every failure path below sets it back to false, which keeps the outer loop
                    // going.
                    rslt = true;		// optimistic initialization
                    count++;
                    response_string = "";

                    // Send the command
                    myConnection.ClearConnection();
                    myConnection.Write(cmd_code + myEOL);

                    // Wait for a response
                    int lcv;
                    for (lcv = 0; lcv < 255; lcv++)
                    {
                        try
                        {
                            // A failed read abandons only this attempt; the outer loop then
                            // resends the command.
                            response_string += (char)myConnection.ReadChar();
                        }
                        catch
                        {
                            rslt = false;
                            break;
                        }
                        // lcv is the index of the character just appended, since one character is
                        // added per pass.
                        if (response_string[lcv] == '>')
                        {
                            // If the response was received, make sure it's correct
                            string[] fields = response_string.Split('\n');
                            if (fields.Length < 2)
                            {
                                rslt = false;
                                break;
                            }
                            fields[0] = fields[0].Trim();
                            fields[1] = fields[1].Trim();
                            if (fields[0] != cmd_code)
                            {
                                rslt = false;
                                break;
                            }

                            try
                            {
                                // Text that is not hex, or a value wider than 32 bits, throws
                                // here; the catch below turns that into another attempt.
                                data = System.Convert.ToUInt32(fields[1], 16);
                                break; // doesn't break for " +\n+/-1"
                            }
                            catch	//For "\n+/-1" value
                            {
                                rslt = false;
                                break;
                            }
                        }
                    }
                }
                // rslt is false here only if every attempt failed.
                return rslt;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Signed wrapper that reads through the uint overload and casts, so 0xFFFFFFFF comes back
        /// as -1. Because ldata starts at 0, data is set to 0 when the read fails, whereas the uint
        /// overload leaves it alone.
        /// </summary>
        public bool GetRegister(int address, ref int data)
        {
            uint ldata = 0;
            bool retv = GetRegister(address, ref ldata);
            data = (int)ldata;
            return retv;
        }

        /// <summary>
        /// Writes ) then the address and value in hex, and returns true once '&gt;' arrives. There
        /// is no retry and no check of the reply text, and an exception from ReadChar propagates to
        /// the caller.
        /// </summary>
        public virtual bool SetRegister(int address, uint data)
        {
            bool rslt = false;
            String cmd_code; ;

            // Address 26 with data 255 gives )1A=FF followed by myEOL.
            cmd_code = String.Format("){0,0:X0}={1,0:X0}", address, data) + myEOL;
            string response = "";

            try
            {
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + String.Format(".SetRegister(0x{0,3:X3}/*{1}*/,\t0x{2,8:X8}/*{3}*/);\n",
                                                address, address, data, data));

                if (myConnection != null && myConnection.IsOpen)
                {
                    myConnection.ClearConnection();
                    myConnection.Write(cmd_code);

                    // Wait for a response
                    int lcv;
                    // If 100 characters arrive without a '>', rslt stays false.
                    for (lcv = 0; lcv < 100; lcv++)
                    {
                        response += (char)myConnection.ReadChar();
                        if (response[lcv] == '>')
                        {
                            rslt = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return rslt;
        }
        public virtual bool GetRegister(int address, ref double data)
        {
            bool rslt = false;
            int count = 0;

            String cmd_code = String.Format("){0,0:X0}?", address);

            try
            {
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + String.Format(".GetRegister(0x{0,3:X3}/*{1}*/,\t ref data);\n", address, address));
            }
            catch
            {
                throw;
            }

            if (myConnection == null || myConnection.IsOpen == false)
                return false;

            string response_string = "";
            try
            {
                // Same retry bound as the uint overload: at most retries_allowed + 1 attempts.
                while ((rslt == false) && count <= retries_allowed)
                {
                    rslt = true;		// optimistic initialization
                    count++;
                    response_string = "";

                    // Send the command
                    myConnection.ClearConnection();
                    myConnection.Write(cmd_code + myEOL);

                    // Wait for a response
                    int lcv;
                    for (lcv = 0; lcv < 255; lcv++)
                    {
                        try
                        {
                            response_string += (char)myConnection.ReadChar();
                        }
                        catch
                        {
                            rslt = false;
                            break;
                        }
                        if (response_string[lcv] == '>')
                        {
                            // If the response was received, make sure it's correct
                            string[] fields = response_string.Split('\n');
                            if (fields.Length < 2)
                            {
                                rslt = false;
                                break;
                            }
                            fields[0] = fields[0].Trim();
                            fields[1] = fields[1].Trim();
                            if (fields[0] != cmd_code)
                            {
                                rslt = false;
                                break;
                            }

                            try
                            {
                                // Text that is not a number throws here and leads to another
                                // attempt.
                                data = System.Convert.ToDouble(fields[1]);
                                break;
                            }
                            catch	//For "\n+/-1" value
                            {
                                rslt = false;
                                break;
                            }
                        }
                    }
                }
                return rslt;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Writes the value with at most three decimals and an explicit sign, and returns true once
        /// '&gt;' arrives within 100 characters. Address 32 with 1.5 gives )20=+1.5; with -0.25 it
        /// gives )20=-0.25; and 1.23456 is rounded to +1.235.
        /// </summary>
        public virtual bool SetRegister(int address, double data)
        {
            bool rslt = false;
            String cmd_code;

            // 0.0f is widened to double for the comparison, so zero counts as non-negative and is
            // sent as +0. Negative values already carry their own minus sign from the format.
            if (data < 0.0f)
                cmd_code = String.Format("){0,0:X0}={1:0.###}", address, data) + myEOL;
            else
                cmd_code = String.Format("){0,0:X0}=+{1:0.###}", address, data) + myEOL;

            string response = "";

            try
            {
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + String.Format(".SetRegister(0x{0,3:X3}/*{1}*/,\t{2});\n",
                                                        address, address, data));
                if (myConnection != null && myConnection.IsOpen)
                {
                    myConnection.ClearConnection();
                    myConnection.Write(cmd_code);

                    // Wait for a response
                    int lcv;
                    for (lcv = 0; lcv < 100; lcv++)
                    {
                        try
                        {
                            response += (char)myConnection.ReadChar();
                            if (response[lcv] == '>')
                            {
                                return true;
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            // Reached when not connected or when 100 characters pass without a '>'.
            return rslt;
        }

        /// <summary>
        /// Reads a CE location with the ']' prefix and '$' suffix in a single attempt, without
        /// retries. The second reply line is parsed as hex unless it is exactly +-1, which returns
        /// false. A line that is not hex throws to the caller.
        /// </summary>
        public virtual bool GetCE(int address, ref uint data)
        {
            bool rslt = false;
            // Unlike GetRegister, myEOL is part of cmd_code here, because the command is never
            // compared with the reply.
            String cmd_code = String.Format("]{0,0:X0}$", address) + myEOL;
            string response = "";

            try
            {
                // As in GetRegister, the logged value is data as it is on entry, not the value
                // read.
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + String.Format(".GetCE(0x{0,3:X3}/*{1}*/,\t0x{2,8:X8}/*{3}*/);\n",
                        address, address, data, data));

                if (myConnection != null && myConnection.IsOpen)
                {
                    myConnection.ClearConnection();
                    myConnection.Write(cmd_code);

                    // Wait for a response
                    int lcv;
                    // At most 100 characters are read; if none of them is '>', the method returns
                    // false.
                    for (lcv = 0; lcv < 100; lcv++)
                    {
                        try
                        {
                            response += (char)myConnection.ReadChar();
                            if (response[lcv] == '>')
                            {
                                // Only the second line is examined; the first line is not checked
                                // against the command.
                                string[] fields = response.Split('\n');
                                if (fields.Length < 2)
                                {
                                    return false;
                                }
                                fields[1] = fields[1].Trim();
                                // +-1 is the one reply text treated as no value; anything else
                                // goes to the hex parser.
                                if (fields[1] == "+-1")
                                {
                                    return false;
                                }
                                data = System.Convert.ToUInt32(fields[1], 16);
                                return true;
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return rslt;
        }

        /// <summary>
        /// Signed wrapper like GetRegister(int, ref int): it casts the raw value, and data becomes
        /// 0 when the read fails.
        /// </summary>
        public bool GetCE(int address, ref int data)
        {
            uint ldata = 0;
            bool retv = GetCE(address, ref ldata);
            data = (int)ldata;
            return retv;
        }

        /// <summary>
        /// CE counterpart of SetRegister(int, uint). For 26 and 255 it writes ]1A=FF plus myEOL and
        /// returns true once '&gt;' arrives within 100 characters.
        /// </summary>
        public virtual bool SetCE(int address, uint data)
        {
            bool rslt = false;
            String cmd_code; ;

            cmd_code = String.Format("]{0,0:X0}={1,0:X0}", address, data) + myEOL;
            string response = "";

            try
            {
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + String.Format(".SetCE(0x{0,3:X3}/*{1}*/,\t0x{2,8:X8}/*{3}*/);\n",
                                                    address, address, data, data));
                if (myConnection != null && myConnection.IsOpen)
                {
                    myConnection.ClearConnection();
                    myConnection.Write(cmd_code);

                    // Wait for a response
                    int lcv;
                    for (lcv = 0; lcv < 100; lcv++)
                    {
                        try
                        {
                            response += (char)myConnection.ReadChar();
                            if (response[lcv] == '>')
                            {
                                rslt = true;
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return rslt;
        }
        public virtual bool GetCE(int address, ref double data)
        {
            bool rslt = false;
            String cmd_code = String.Format("]{0,0:X0}?", address) + myEOL;
            string response = "";

            try
            {
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + String.Format(".GetCE(0x{0,3:X3}/*{1}*/,\t{2});\n",
                                                    address, address, data));
                if (myConnection != null && myConnection.IsOpen)
                {
                    myConnection.ClearConnection();
                    myConnection.Write(cmd_code);

                    // Wait for a response
                    int lcv;
                    for (lcv = 0; lcv < 100; lcv++)
                    {
                        try
                        {
                            response += (char)myConnection.ReadChar();
                            if (response[lcv] == '>')
                            {
                                string[] fields = response.Split('\n');
                                if (fields.Length < 2)
                                {
                                    return false;
                                }
                                fields[1] = fields[1].Trim();
                                if (fields[1] == "+-1")
                                {
                                    return false;
                                }
                                data = System.Convert.ToDouble(fields[1]);
                                return true;
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return rslt;
        }
        /// <summary>
        /// Same sign and rounding rule as SetRegister(int, double), but with the ']' prefix:
        /// address 32 with 1.5 gives ]20=+1.5, and the call returns true once '&gt;' arrives.
        /// </summary>
        public virtual bool SetCE(int address, double data)
        {
            bool rslt = false;
            String cmd_code = String.Format((data < 0.0f) ? "]{0,0:X0}={1:0.###}" : "]{0,0:X0}=+{1:0.###}", address, data) + myEOL;
            string response = "";
            try
            {
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + String.Format(".SetCE(0x{0,3:X3}/*{1}*/,\t{2});\n",
                                                        address, address, data));
                if (myConnection != null && myConnection.IsOpen)
                {
                    myConnection.ClearConnection();
                    myConnection.Write(cmd_code);
                    // Wait for a response
                    int lcv;
                    for (lcv = 0; lcv < 100; lcv++)
                    {
                        try
                        {
                            response += (char)myConnection.ReadChar();
                            if (response[lcv] == '>')
                            {
                                return true;
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return rslt;
        }


        // High-Level Convenience Commands
        public virtual double GetLF()
        {
            // The parameterless convenience reads return only the decimal value; the ref uint
            // overloads also hand back the raw hex from the '$' read.
            uint ldata = 0;
            return GetLF(ref ldata);
        }
        /// <summary>
        /// Reads LF_ADDR twice: first the raw hex into retu, then the decimal form, which is what
        /// is returned. If either read fails the result is 0.0, which the caller cannot tell apart
        /// from a genuine zero reading.
        /// </summary>
        public virtual double GetLF(ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = LF_ADDR;

                // This line is written before the two reads, and each of those logs its own
                // GetRegister line as well.
                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetLF();\n");

                // The raw read runs first, so when it fails the decimal command is never sent.
                if (!GetRegister(addr, ref retu))
                    return 0.0f;

                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not retu, because retu is uint
                return databuf;
            }
            catch
            {
                throw;
            }

        }

        public virtual double GetT()
        {
            uint ldata = 0;
            return GetT(ref ldata);
        }
        /// <summary>
        /// Same two-step read as GetLF, at T_ADDR; only the decimal form is returned.
        /// </summary>
        public virtual double GetT(ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = T_ADDR;

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetT();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The overloads without a phase, including the one taking only reg_data, all read phase 0.
        /// </summary>
        public virtual double GetPF()
        {
            uint ldata = 0; ;
            return GetPF(0, ref ldata);
        }
        public virtual double GetPF(int phase)
        {
            uint ldata = 0; ;
            return GetPF(phase, ref ldata);
        }
        public virtual double GetPF(ref uint reg_data)
        {
            return GetPF(0, ref reg_data);
        }
        /// <summary>
        /// Looks up PF_ADDR[phase] and performs the two-step read. The logged line omits the phase,
        /// so it reads as the phase-0 form GetPF().
        /// </summary>
        public virtual double GetPF(int phase, ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                // A phase outside 0 to 15 throws IndexOutOfRangeException here, before anything is
                // logged or sent; the catch below rethrows it.
                int addr = PF_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetPF();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;

                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Discards the raw value; use an overload with ref uint to keep it.
        /// </summary>
        public virtual double GetV()
        {
            uint ldata = 0;
            return GetV(0, ref ldata);
        }
        public virtual double GetV(int phase)
        {
            uint ldata = 0;
            return GetV(phase, ref ldata);
        }
        public virtual double GetV(ref uint reg_data)
        {
            return GetV(0, ref reg_data);
        }
        /// <summary>
        /// Two-step read at V_ADDR[phase]: the '$' reply fills retu and the '?' reply is returned.
        /// </summary>
        public virtual double GetV(int phase, ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = V_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetV();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not retu, because retu is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetI()
        {
            uint ldata = 0;
            return GetI(0, ref ldata);
        }
        public virtual double GetI(int phase)
        {
            uint ldata = 0;
            return GetI(phase, ref ldata);
        }
        public virtual double GetI(ref uint reg_data)
        {
            return GetI(0, ref reg_data);
        }
        /// <summary>
        /// Same sequence using I_ADDR. If only the second read fails, retu already holds the raw
        /// value even though 0.0 is returned.
        /// </summary>
        public virtual double GetI(int phase, ref uint retu)
        {
            try
            {
                double databuf = 0.0f;
                int addr = I_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetI();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not retu, because retu is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetP()
        {
            uint ldata = 0;
            return GetP(0, ref ldata);
        }
        public virtual double GetP(int phase)
        {
            uint ldata = 0;
            return GetP(phase, ref ldata);
        }
        public virtual double GetP(ref uint reg_data)
        {
            return GetP(0, ref reg_data);
        }
        /// <summary>
        /// Reads P_ADDR[phase]. Each call makes two serial reads, each with its own retry budget,
        /// so with the default setting one call can make at most 42 attempts.
        /// </summary>
        public virtual double GetP(int phase, ref uint retu)
        {
            try
            {
                double databuf = 0.0f;
                int addr = P_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetP();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetQ()
        {
            uint ldata = 0;
            return GetQ(0, ref ldata);
        }

        public virtual double GetQ(int phase)
        {
            uint ldata = 0;
            return GetQ(phase, ref ldata);
        }
        public virtual double GetQ(ref uint reg_data)
        {
            return GetQ(0, ref reg_data);
        }
        /// <summary>
        /// Reads Q_ADDR[phase]. No scaling is applied here; the decimal reply is returned as the
        /// device formats it.
        /// </summary>
        public virtual double GetQ(int phase, ref uint retu)
        {
            try
            {
                double databuf = 0.0f;
                int addr = Q_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetQ();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetS()
        {
            uint ldata = 0;
            return GetS(0, ref ldata);
        }
        public virtual double GetS(int phase)
        {
            uint ldata = 0;
            return GetS(phase, ref ldata);
        }
        public virtual double GetS(ref uint reg_data)
        {
            return GetS(0, ref reg_data);
        }
        /// <summary>
        /// Reads S_ADDR[phase] the same way. It is a separate device read and is not computed from
        /// GetP or GetQ.
        /// </summary>
        public virtual double GetS(int phase, ref uint retu)
        {
            try
            {
                double databuf = 0.0f;
                int addr = S_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetS();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetHV()
        {
            uint ldata = 0;
            return GetHV(0, ref ldata);
        }
        public virtual double GetHV(int phase)
        {
            uint ldata = 0;
            return GetHV(phase, ref ldata);
        }
        public virtual double GetHV(ref uint reg_data)
        {
            return GetHV(0, ref reg_data);
        }
        /// <summary>
        /// Harmonic voltage read at HV_ADDR[phase] using the same two-step pattern; a zero return
        /// can mean failure.
        /// </summary>
        public virtual double GetHV(int phase, ref uint retu)
        {
            try
            {
                double databuf = 0.0f;
                int addr = HV_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetHV();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetHI()
        {
            uint ldata = 0;
            return GetHI(0, ref ldata);
        }
        public virtual double GetHI(int phase)
        {
            uint ldata = 0;
            return GetHI(phase, ref ldata);
        }
        public virtual double GetHI(ref uint reg_data)
        {
            return GetHI(0, ref reg_data);
        }
        /// <summary>
        /// Harmonic current read at HI_ADDR[phase]; retu receives the '$' reply first.
        /// </summary>
        public virtual double GetHI(int phase, ref uint retu)
        {
            try
            {
                double databuf = 0.0f;
                int addr = HI_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetHI();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetHP()
        {
            uint ldata = 0;
            return GetHP(0, ref ldata);
        }
        public virtual double GetHP(int phase)
        {
            uint ldata = 0;
            return GetHP(phase, ref ldata);
        }
        public virtual double GetHP(ref uint reg_data)
        {
            return GetHP(0, ref reg_data);
        }
        /// <summary>
        /// Reads HP_ADDR[phase]; the phase is not included in the logged line.
        /// </summary>
        public virtual double GetHP(int phase, ref uint retu)
        {
            try
            {
                double databuf = 0.0f;
                int addr = HP_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetHP();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetHQ()
        {
            uint ldata = 0;
            return GetHQ(0, ref ldata);
        }
        public virtual double GetHQ(int phase)
        {
            uint ldata = 0;
            return GetHQ(phase, ref ldata);
        }
        public virtual double GetHQ(ref uint reg_data)
        {
            return GetHQ(0, ref reg_data);
        }
        /// <summary>
        /// Reads HQ_ADDR[phase]; an unset table entry reads register 0.
        /// </summary>
        public virtual double GetHQ(int phase, ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = HQ_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetHQ();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetHS()
        {
            uint ldata = 0;
            return GetHS(0, ref ldata);
        }
        public virtual double GetHS(int phase)
        {
            uint ldata = 0;
            return GetHS(phase, ref ldata);
        }
        public virtual double GetHS(ref uint reg_data)
        {
            return GetHS(0, ref reg_data);
        }
        /// <summary>
        /// Reads HS_ADDR[phase]; it returns 0.0 without sending the decimal command when the raw
        /// read fails.
        /// </summary>
        public virtual double GetHS(int phase, ref uint retu)
        {
            try
            {
                double databuf = 0.0f;
                int addr = HS_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetHS();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetFV()
        {
            uint ldata = 0;
            return GetFV(0, ref ldata);
        }
        public virtual double GetFV(int phase)
        {
            uint ldata = 0;
            return GetFV(phase, ref ldata);
        }
        public virtual double GetFV(ref uint reg_data)
        {
            return GetFV(0, ref reg_data);
        }
        /// <summary>
        /// Reads FV_ADDR[phase] using the same raw-then-decimal sequence.
        /// </summary>
        public virtual double GetFV(int phase, ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = FV_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetFV();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetFI()
        {
            uint ldata = 0;
            return GetFI(0, ref ldata);
        }
        public virtual double GetFI(int phase)
        {
            uint ldata = 0;
            return GetFI(phase, ref ldata);
        }
        public virtual double GetFI(ref uint reg_data)
        {
            return GetFI(0, ref reg_data);
        }
        /// <summary>
        /// Reads FI_ADDR[phase]; an out-of-range phase throws before logging.
        /// </summary>
        public virtual double GetFI(int phase, ref uint retu)
        {
            try
            {
                double databuf = 0.0f;
                int addr = FI_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetFI();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetFP()
        {
            uint ldata = 0;
            return GetFP(0, ref ldata);
        }
        public virtual double GetFP(int phase)
        {
            uint ldata = 0;
            return GetFP(phase, ref ldata);
        }
        public virtual double GetFP(ref uint reg_data)
        {
            return GetFP(0, ref reg_data);
        }
        /// <summary>
        /// Reads FP_ADDR[phase]; the raw value is returned through retu for callers that want it.
        /// </summary>
        public virtual double GetFP(int phase, ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = FP_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetFP();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetFQ()
        {
            uint ldata = 0;
            return GetFQ(0, ref ldata);
        }
        public virtual double GetFQ(int phase)
        {
            uint ldata = 0;
            return GetFQ(phase, ref ldata);
        }
        public virtual double GetFQ(ref uint reg_data)
        {
            return GetFQ(0, ref reg_data);
        }
        /// <summary>
        /// Reads FQ_ADDR[phase] using the same two-step pattern.
        /// </summary>
        public virtual double GetFQ(int phase, ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = FQ_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetFQ();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
            }

        public virtual double GetFS()
        {
            uint ldata = 0;
            return GetFS(0, ref ldata);
        }
        public virtual double GetFS(int phase)
        {
            uint ldata = 0;
            return GetFS(phase, ref ldata);
        }
        public virtual double GetFS(ref uint reg_data)
        {
            return GetFS(0, ref reg_data);
        }
        /// <summary>
        /// Reads FS_ADDR[phase]; either failed read gives 0.0.
        /// </summary>
        public virtual double GetFS(int phase, ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = FS_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetFS();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetEV()
        {
            uint ldata = 0;
            return GetEV(0, ref ldata);
        }
        public virtual double GetEV(int phase)
        {
            uint ldata = 0;
            return GetEV(phase, ref ldata);
        }
        public virtual double GetEV(ref uint reg_data)
        {
            return GetEV(0, ref reg_data);
        }
        /// <summary>
        /// Reads EV_ADDR[phase]; only the decimal reply is returned.
        /// </summary>
        public virtual double GetEV(int phase, ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = EV_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetEV();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetEI()
        {
            uint ldata = 0;
            return GetEI(0, ref ldata);
        }
        public virtual double GetEI(int phase)
        {
            uint ldata = 0;
            return GetEI(phase, ref ldata);
        }
        public virtual double GetEI(ref uint reg_data)
        {
            return GetEI(0, ref reg_data);
        }
        /// <summary>
        /// Reads EI_ADDR[phase] using the same sequence as the other phase getters.
        /// </summary>
        public virtual double GetEI(int phase, ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = EI_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetEI();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetEP()
        {
            uint ldata = 0;
            return GetEP(0, ref ldata);
        }
        public virtual double GetEP(int phase)
        {
            uint ldata = 0;
            return GetEP(phase, ref ldata);
        }
        public virtual double GetEP(ref uint reg_data)
        {
            return GetEP(0, ref reg_data);
        }
        /// <summary>
        /// Reads EP_ADDR[phase]; the logged line omits the phase, as in every getter here.
        /// </summary>
        public virtual double GetEP(int phase, ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = EP_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetEP();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetEQ()
        {
            uint ldata = 0;
            return GetEQ(0, ref ldata);
        }
        public virtual double GetEQ(int phase)
        {
            uint ldata = 0;
            return GetEQ(phase, ref ldata);
        }
        public virtual double GetEQ(ref uint reg_data)
        {
            return GetEQ(0, ref reg_data);
        }
        /// <summary>
        /// Reads EQ_ADDR[phase]; the raw hex goes to retu and the decimal value is returned.
        /// </summary>
        public virtual double GetEQ(int phase, ref uint retu)
        { 
            try
            {
                double databuf = 0.0f;
                int addr = EQ_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetEQ();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }

        public virtual double GetES()
        {
            uint ldata = 0;
            return GetES(0, ref ldata);
        }
        public virtual double GetES(int phase)
        {
            uint ldata = 0;
            return GetES(phase, ref ldata);
        }
        public virtual double GetES(ref uint reg_data)
        {
            return GetES(0, ref reg_data);
        }
        /// <summary>
        /// Reads ES_ADDR[phase]. Like every other getter, it depends on InitAddresses having set
        /// the entry, or it reads register 0.
        /// </summary>
        public virtual double GetES(int phase, ref uint retu)
        {
            try
            {
                double databuf = 0.0f;
                int addr = ES_ADDR[phase];

                if (myStream != null)            // log the command to the output file
                    myStream.Write(myID + ".GetES();\n");

                if (!GetRegister(addr, ref retu))
                    return 0.0f;
                if (!GetRegister(addr, ref databuf))
                    return 0.0f;
                // Important to return data buffer not data, because data is uint
                return databuf;
            }
            catch
            {
                throw;
            }
        }
    }
}
