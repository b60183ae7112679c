/*
 * Talks to a device through a text command line on the serial connection inherited from
 * EMC_DEVICE_COM. Each command is written, echoed back by the device, and answered with data lines
 * that end at a '>' prompt. Register commands are built from a prefix (')', ']' or 'RI'), a hex
 * address and a suffix: '$' reads hex, '?' reads decimal, '=' writes. The reply is split on '\n',
 * its first line is checked against the command and its second line is parsed. The ')' register
 * methods go through SendCommandGetResponse, while the rest write whole strings and scan replies
 * themselves, each exchange under lock(this). The per-phase getters and the RTM helpers are built
 * on top of these register and IORAM calls.
 */
using System;
using System.IO.Ports;

namespace WELRATRA
{
    /// <summary>
    /// CLI protocol variant of EMC_DEVICE_COM; the ')' register overrides, the ']' CE methods and
    /// the 'RI' IORAM methods differ only in command prefix and reply handling.
    /// </summary>
    public class EMC_DEVICE_CLI : EMC_DEVICE_COM
    {
        //RTM Addresses
        private int CE2_ADDR = 0x2002;
        private int TMUX_ADDR = 0x20AA;
        private int CONFIG0_ADDR = 0x2004;
        /// <summary>
        /// RTM0H_ADDR and RTM0L_ADDR are the high and low byte registers of the first RTM slot;
        /// SelectRTM adds 2*RTM to each to reach later slots.
        /// </summary>
        private int RTM0H_ADDR = 0x2060;
        private int RTM0L_ADDR = 0x2061;

        /// <summary>
        /// Marks the protocol as text based and enables only the 32-bit and D register flags, which
        /// match the overrides this class provides: GetRegister32/SetRegister32 and the double
        /// GetRegister/SetRegister.
        /// </summary>
        public EMC_DEVICE_CLI()
        {

            myProtocol = "CLI";

            protocol_is_text_based = true;

            AllowGetRegister8 = false;
            AllowGetRegister16 = false;
            AllowGetRegister32 = true;
            AllowGetRegister64 = false;
            AllowGetRegisterD = true;

            AllowSetRegister8 = false;
            AllowSetRegister16 = false;
            AllowSetRegister32 = true;
            AllowSetRegister64 = false;
            AllowSetRegisterD = true;
        }

        /// <summary>
        /// Returns a new Widget_CLI on every call, so callers get a fresh widget rather than a
        /// shared one.
        /// </summary>
        public override Widget_EMC GetProtocolWidget()
        {
            return new Widget_CLI();
        }

        /// <summary>
        /// Passes 38400 to the base class Connect(int) overload.
        /// </summary>
        public override void Connect()
        {
            Connect(38400);
        }

        /// <summary>
        /// Sends cmd one character at a time and collects the device's reply, including the echoed
        /// command, up to and including the '&gt;' prompt. Returns "" if the port is closed, and
        /// the partial echo if the echo diverges.
        /// </summary>
        public override string SendCommandGetResponse(string cmd)
        {
            string output = "";
            int v = 0;
            char c = 'a';
            int timeout_counter = 0;

            lock (this)
            {
                try
                {
                    // When the port is closed nothing is sent, the lock is released and the method
                    // falls through to return "".
                    if (IsOpen)// is port open?
                    {
                        AddTxLog(cmd);

                        // Clears the connection before sending so that leftover input is not
                        // mistaken for the echo or reply.
                        ClearConnection();

                        //Echo back the command
                        foreach (char s in cmd)
                        {
                            // Writes one byte and reads one byte back, so the echo is checked in
                            // lockstep; a mismatch stops here and returns only the characters that
                            // matched so far.
                            WriteByte_NoLog((byte)s);

                            c = (char)ReadChar();

                            if (c != s)
                            {
                                return output;
                            }

                            output += c;
                        }

                        //get data until terminating char (>)
                        while (true)
                        {
                            try
                            {
                                // A negative ReadChar result is turned into a TimeoutException so
                                // it goes through the same counting path as a real read timeout.
                                v = ReadChar();
                                if (v < 0)
                                {
                                    throw new TimeoutException();
                                }
                                c = (char)v;

                                output += c;

                                // The '>' is appended before returning, so every full reply ends
                                // with '>'.
                                if (c == '>')
                                {  // if get end prompt, quit reading
                                    return output;
                                }
                            }
                            catch (TimeoutException)
                            {
                                // timeout_counter is never reset within one call, so timeouts add
                                // up over the whole reply; the 11th one is rethrown to the caller.
                                timeout_counter++;// if repeatedly getting timeouts then give up
                                if (timeout_counter > 10)
                                {
                                    throw;
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }// endwhile loop read from port
                    }// endif port open
                }
                catch
                {
                    throw;
                }
            }// endlock

            // Reached only when IsOpen was false.
            return "";
        }

        /// <summary>
        /// Still waits for the '&gt;' prompt via SendCommandGetResponse and only discards the text;
        /// read exceptions still reach the caller.
        /// </summary>
        public virtual void SendCommandNoResponse(string cmd)
        {
            SendCommandGetResponse(cmd);
        }

        /// <summary>
        /// Reads a register as hex with ")addr$". Makes up to retries_allowed + 1 attempts, because
        /// error_count runs from 0 through retries_allowed inclusive, and returns false without
        /// sending if the port is closed.
        /// </summary>
        public override bool GetRegister32(int address, ref UInt32 data)
        {
            bool ret_val = false;
            int error_count = 0;
            string PARSE_ADDRESS;
            string[] parts;
            string reg_response;

            if (!IsOpen) { return false; }

            // {0,0:X0} gives uppercase hex with no padding, so address 0x2002 becomes ")2002$"
            // followed by myEOL.
            PARSE_ADDRESS = String.Format("){0,0:X0}$", address) + myEOL;
            reg_response = "";

            while (!ret_val && error_count <= retries_allowed)
            {
                try
                {
                    reg_response = SendCommandGetResponse(PARSE_ADDRESS);

                    // A reply with no '\n', such as "" from a closed port, gives one element, so
                    // parts[1] throws; the catch below counts that as a failed attempt.
                    parts = reg_response.Split('\n');

                    parts[0] = parts[0].Trim();
                    parts[1] = parts[1].Trim();

                    // The first line must repeat the command. If it doesn't, a bare myEOL is sent
                    // and read through its prompt before the next attempt.
                    if (parts[0] != PARSE_ADDRESS.Trim())
                    {
                        ret_val = false;
                        error_count++;
                        SendCommandNoResponse(myEOL);
                        continue;
                    }
                    // Parses the second line as hex, e.g. "1A3F" gives 6719. Unparsable text or a
                    // value above 0xFFFFFFFF throws, which the catch below counts as a failed
                    // attempt.
                    data = Convert.ToUInt32(parts[1], 16);
                    ret_val = true;
                }
                catch
                {
                    ret_val = false;
                    error_count++;
                }
            }

            return ret_val;
        }

        /// <summary>
        /// Writes a 32-bit register with ")addr=data", both values in hex. Only the echo line is
        /// checked, and the retries work as in GetRegister32.
        /// </summary>
        public override bool SetRegister32(int address, UInt32 data)
        {
            bool ret_val = false;
            int error_count = 0;
            string PARSE_ADDRESS;
            string[] parts;
            string reg_response;

            if (!IsOpen) { return false; }

            // address 0x2002 with data 255 gives ")2002=FF" plus myEOL.
            PARSE_ADDRESS = String.Format("){0,0:X0}={1,0:X0}", address, data) + myEOL;
            reg_response = "";

            while (!ret_val && error_count <= retries_allowed)
            {
                try
                {
                    reg_response = SendCommandGetResponse(PARSE_ADDRESS);

                    parts = reg_response.Split('\n');

                    parts[0] = parts[0].Trim();

                    // Only the first line is inspected, so a reply that carries just the echo and
                    // the prompt still counts as success.
                    if (parts[0] != PARSE_ADDRESS.Trim())
                    {
                        ret_val = false;
                        error_count++;
                        SendCommandNoResponse(myEOL);
                        continue;
                    }
                    ret_val = true;
                }
                catch
                {
                    ret_val = false;
                    error_count++;
                }
            }
            return ret_val;
        }

        /// <summary>
        /// Reads a register as a decimal number with ")addr?". There is no IsOpen check here; on a
        /// closed port SendCommandGetResponse returns "", parts[1] throws, and every attempt fails
        /// until false is returned.
        /// </summary>
        public override bool GetRegister(int address, ref double data)
        {
            bool ret_val = false;
            int error_count = 0;
            string PARSE_ADDRESS;
            string[] parts;
            string reg_response;

            PARSE_ADDRESS = String.Format("){0,0:X0}?", address) + myEOL;
            reg_response = "";

            while (!ret_val && error_count <= retries_allowed)
            {
                try
                {
                    reg_response = SendCommandGetResponse(PARSE_ADDRESS);

                    parts = reg_response.Split('\n');

                    parts[0] = parts[0].Trim();
                    parts[1] = parts[1].Trim();

                    if (parts[0] != PARSE_ADDRESS.Trim())
                    {
                        ret_val = false;
                        error_count++;
                        SendCommandNoResponse(myEOL);
                        continue;
                    }
                    data = Convert.ToDouble(parts[1]);
                    ret_val = true;
                }
                catch
                {
                    ret_val = false;
                    error_count++;
                }
            }

            return ret_val;
        }

        /// <summary>
        /// Writes a decimal value with ")addr=" followed by a signed number. Success only requires
        /// the first reply line to equal the command.
        /// </summary>
        public override bool SetRegister(int address, double data)
        {
            bool ret_val = false;
            int error_count = 0;
            string SET_DESIRED;
            string[] parts;
            string reg_response;

            SET_DESIRED = "";
            reg_response = "";

            // Negative values carry their own '-'. Non-negative values get an explicit '+', so 2.5
            // at address 0x10 becomes ")10=+2.5" and -0.25 becomes ")10=-0.25". 0.### rounds to at
            // most three decimals, so 1.23456 is sent as 1.235.
            if (data < 0)
            {
                SET_DESIRED = String.Format("){0:X0}={1:0.###}", address, data) + myEOL;
            }
            else
            {
                SET_DESIRED = String.Format("){0:X0}=+{1:0.###}", address, data) + myEOL;
            }

            if (!IsOpen) { return false; }

            while (!ret_val && error_count <= retries_allowed)
            {
                try
                {
                    reg_response = SendCommandGetResponse(SET_DESIRED);

                    parts = reg_response.Split('\n');

                    parts[0] = parts[0].Trim();

                    if (parts[0] != SET_DESIRED.Trim())
                    {
                        ret_val = false;
                        error_count++;
                        SendCommandNoResponse(myEOL);
                        continue;
                    }
                    ret_val = true;
                }
                catch
                {
                    ret_val = false;
                    error_count++;
                }
            }
            return ret_val;
        }

        //NOTE :: No change detection, FW handles that...and for a reason!
        //NOTE :: FW only saves if change was detected...and for a reason!
        //NOTE :: User MUST call me before doing anything else.
        public virtual bool SaveFlashParameters()
        {
            // Runs in the order disable CE, save CE, save CPU, enable CE, and stops at the first
            // step that returns false. If a save step fails, EnableCE is not called in this
            // method.
            if (!DisableCE()) { return false; } //no retry, exit if error received
            if (!SaveFlashCE()) { return false; } //no retry, exit if error received
            if (!SaveFlashCPU()) { return false; } //no retry, exit if error received
            if (!EnableCE()) { return false; } //no retry, exit if error received

            return true;
        }

        //NOTE :: No change detection, FW handles that...and for a reason!
        //NOTE :: FW only saves if change was detected...and for a reason!
        //NOTE :: User must ensure CE is enabled, then save CPU
        public virtual bool SaveFlashCE()
        {
            // Sends "]U" and counts the attempt as successful unless a read throws or the echoed
            // first line differs. The loop structure is shared by SaveFlashCPU, DisableCE,
            // EnableCE, GetCE(uint), SetCE(uint) and GetIORAM.
            bool ret_val = false;
            int error_count = 0;
            string SAVE_CE = "]U" + myEOL;
            string reg_response;
            int i;
            string[] parts;

            reg_response = "";

            if (!IsOpen) { return false; }

            lock (this)
            {
                // The whole retry loop runs under lock(this), the same monitor
                // SendCommandGetResponse uses, so no other command can interleave between
                // attempts.
                while (!ret_val && error_count <= retries_allowed) //retry while < retries allowed and not ret_val
                {
                    // Each attempt starts out as success and is cleared on failure. error_count
                    // rises on every attempt, so at most retries_allowed + 1 attempts are made.
                    ret_val = true; //if we exit while loop it will be success
                    error_count++;

                    reg_response = "";

                    ClearConnection();
                    // Write sends the whole command at once, unlike SendCommandGetResponse, which
                    // sends byte by byte, so the echo is only checked after the prompt arrives.
                    Write(SAVE_CE);

                    // Exactly one character is appended per iteration, so reg_response[i] is
                    // always the character just read.
                    for (i = 0; i < 255; i++) //count limiter to prevent stuck loop
                    {
                        try //read data
                        {
                            reg_response += (char)ReadChar();
                        }
                        catch //read data timeout = comm timeout
                        {
                            ret_val = false;
                            break;
                        }

                        if (reg_response[i] == '>')
                        {
                            parts = reg_response.Split('\n');

                            parts[0] = parts[0].Trim();
                            parts[1] = parts[1].Trim();

                            // The echoed first line must equal the command without its line
                            // ending, here "]U".
                            if (parts[0] != SAVE_CE.Trim())
                            {
                                ret_val = false;
                                break;
                            }
                            break;
                        }
                    }
                }
            }//endlock

            return ret_val;
        }

        //NOTE :: No change detection, FW handles that...and for a reason!
        //NOTE :: FW only saves if change was detected...and for a reason!
        public virtual bool SaveFlashCPU()
        {
            bool ret_val = false;
            int error_count = 0;
            // Same flow as SaveFlashCE, but sends ")U" and checks that echo instead.
            string SAVE_CPU = ")U" + myEOL;
            string reg_response;
            int i;
            string[] parts;

            reg_response = "";

            if (!IsOpen) { return false; }

            lock (this)
            {
                while (!ret_val && error_count <= retries_allowed) //retry while < retries allowed and not ret_val
                {
                    ret_val = true; //if we exit while loop it will be success
                    error_count++;

                    reg_response = "";

                    ClearConnection();
                    Write(SAVE_CPU);

                    for (i = 0; i < 255; i++) //count limiter to prevent stuck loop
                    {
                        try //read data
                        {
                            reg_response += (char)ReadChar();
                        }
                        catch //read data timeout = comm timeout
                        {
                            ret_val = false;
                            break;
                        }

                        if (reg_response[i] == '>')
                        {
                            parts = reg_response.Split('\n');

                            parts[0] = parts[0].Trim();
                            parts[1] = parts[1].Trim();

                            if (parts[0] != SAVE_CPU.Trim())
                            {
                                ret_val = false;
                                break;
                            }
                            break;
                        }
                    }
                }
            }//endlock

            return ret_val;
        }

        /// <summary>
        /// Sends "CE0" with the same retry, read and echo-check flow as SaveFlashCE.
        /// SaveFlashParameters calls this first.
        /// </summary>
        public virtual bool DisableCE()
        {
            bool ret_val = false;
            int error_count = 0;
            string DISABLE_CE = "CE0" + myEOL;
            string reg_response;
            int i;
            string[] parts;

            reg_response = "";

            if (!IsOpen) { return false; }

            lock (this)
            {
                while (!ret_val && error_count <= retries_allowed) //retry while < retries allowed and not ret_val
                {
                    ret_val = true; //if we exit while loop it will be success
                    error_count++;

                    reg_response = "";

                    ClearConnection();
                    Write(DISABLE_CE);

                    for (i = 0; i < 255; i++) //count limiter to prevent stuck loop
                    {
                        try //read data
                        {
                            reg_response += (char)ReadChar();
                        }
                        catch //read data timeout = comm timeout
                        {
                            ret_val = false;
                            break;
                        }

                        if (reg_response[i] == '>')
                        {
                            parts = reg_response.Split('\n');

                            parts[0] = parts[0].Trim();
                            parts[1] = parts[1].Trim();

                            if (parts[0] != DISABLE_CE.Trim())
                            {
                                ret_val = false;
                                break;
                            }
                            break;
                        }
                    }
                }
            }//endlock

            return ret_val;
        }

        /// <summary>
        /// Sends "CE1" with the same flow as DisableCE. SaveFlashParameters calls this last, after
        /// both saves succeed.
        /// </summary>
        public virtual bool EnableCE()
        {
            bool ret_val = false;
            int error_count = 0;
            string ENABLE_CE = "CE1" + myEOL;
            string reg_response;
            int i;
            string[] parts;

            reg_response = "";

            if (!IsOpen) { return false; }
            lock (this)
            {
                while (!ret_val && error_count <= retries_allowed) //retry while < retries allowed and not ret_val
                {
                    ret_val = true; //if we exit while loop it will be success
                    error_count++;

                    reg_response = "";

                    ClearConnection();
                    Write(ENABLE_CE);

                    for (i = 0; i < 255; i++) //count limiter to prevent stuck loop
                    {
                        try //read data
                        {
                            reg_response += (char)ReadChar();
                        }
                        catch //read data timeout = comm timeout
                        {
                            ret_val = false;
                            break;
                        }

                        if (reg_response[i] == '>')
                        {
                            parts = reg_response.Split('\n');

                            parts[0] = parts[0].Trim();
                            parts[1] = parts[1].Trim();

                            if (parts[0] != ENABLE_CE.Trim())
                            {
                                ret_val = false;
                                break;
                            }
                            break;
                        }
                    }
                }
            }//endlock

            return ret_val;
        }

        /// <summary>
        /// Reads a CE value as hex with "]addr$", using the read loop from SaveFlashCE.
        /// </summary>
        public virtual bool GetCE(int address, ref UInt32 data)
        {
            bool ret_val = false;
            int error_count = 0;
            string PARSE_ADDRESS;
            string reg_response;
            int i;
            string[] parts;

            PARSE_ADDRESS = String.Format("]{0,0:X0}$", address) + myEOL;
            reg_response = "";

            if (!IsOpen) { return false; }

            lock (this)
            {
                while (!ret_val && error_count <= retries_allowed) //retry while < retries allowed and not ret_val
                {
                    ret_val = true; //if we exit while loop it will be success
                    error_count++;

                    reg_response = "";

                    ClearConnection();
                    Write(PARSE_ADDRESS);

                    for (i = 0; i < 255; i++) //count limiter to prevent stuck loop
                    {
                        try //read data
                        {
                            reg_response += (char)ReadChar();
                        }
                        catch //read data timeout = comm timeout
                        {
                            ret_val = false;
                            break;
                        }

                        if (reg_response[i] == '>')
                        {
                            parts = reg_response.Split('\n');

                            parts[0] = parts[0].Trim();
                            parts[1] = parts[1].Trim();

                            // An echo mismatch marks the attempt failed but does not stop parsing:
                            // the second line is still converted and stored in data before the
                            // loop breaks.
                            if (parts[0] != PARSE_ADDRESS.Trim())//if echo does not match
                            {
                                ret_val = false;
                            }

                            try
                            {
                                // A parse failure also fails the attempt. Either way the character
                                // loop ends here and the retry loop decides whether to try again.
                                data = Convert.ToUInt32(parts[1], 16);
                                break;
                            }
                            catch
                            {
                                ret_val = false;
                                break;
                            }
                        }
                    }
                }
            }//endlock
            return ret_val;
        }

        /// <summary>
        /// Reads as uint and casts to int. In the default unchecked context, 0xFFFFFFFF comes back
        /// as -1.
        /// </summary>
        public virtual bool GetCE(int address, ref int data)
        {
            UInt32 ret_val = 0;
            bool ret_result = GetCE(address, ref ret_val);
            data = (int)ret_val;
            return ret_result;
        }

        /// <summary>
        /// The cast keeps the bit pattern, so -1 is sent as "FFFFFFFF".
        /// </summary>
        public virtual bool SetCE(int address, int data)
        {
            return SetCE(address, (UInt32)data);
        }

        /// <summary>
        /// Writes a CE value with "]addr=data", both in hex. Fails an attempt on a read exception
        /// or an echo mismatch, and rethrows any exception from ClearConnection or Write.
        /// </summary>
        public virtual bool SetCE(int address, UInt32 data)
        {
            bool ret_val = false;
            int error_count = 0;
            // address 0x10 with data 0x1F gives "]10=1F" plus myEOL.
            string SET_DESIRED = String.Format("]{0,0:X0}={1,0:X0}", address, data) + myEOL;
            string reg_response;
            int i;
            string[] parts;

            reg_response = "";

            if (!IsOpen) { return false; }

            lock (this)
            {
                while (!ret_val && error_count <= retries_allowed) //retry while < retries allowed and not ret_val
                {
                    ret_val = true; //if we exit while loop it will be success
                    error_count++;

                    reg_response = "";

                    try
                    {
                        ClearConnection();
                        Write(SET_DESIRED);
                    }
                    catch
                    {
                        throw;
                    }

                    for (i = 0; i < 255; i++) //count limiter to prevent stuck loop
                    {
                        try //read data
                        {
                            reg_response += (char)ReadChar();
                        }
                        catch //read data timeout = comm timeout
                        {
                            ret_val = false;
                            break;
                        }

                        try
                        {
                            if (reg_response[i] == '>')
                            {
                                parts = reg_response.Split('\n');

                                parts[0] = parts[0].Trim();
                                parts[1] = parts[1].Trim();

                                // A mismatch clears ret_val, so the outer loop retries while
                                // attempts remain.
                                if (parts[0] != SET_DESIRED.Trim())
                                {
                                    ret_val = false;
                                }
                                break;
                            }
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
            }
            return ret_val;
        }

        /// <summary>
        /// Reads a CE value as a decimal with "]addr?". Makes a single attempt of at most 100
        /// characters, and every exception propagates.
        /// </summary>
        public virtual bool GetCE(int address, ref double data)
        {
            bool ret_val = false;
            string PARSE_ADDRESS;

            PARSE_ADDRESS = String.Format("]{0,0:X0}?", address) + myEOL;

            string reg_response = "";
            int i;
            string[] parts;
            double dtemp;

            lock (this)
            {
                if (IsOpen)// is port open?
                {
                    ClearConnection();
                    Write(PARSE_ADDRESS);

                    for (i = 0; i < 100; i++)
                    {
                        try
                        {
                            reg_response += (char)ReadChar();

                            if (reg_response[i] == '>')
                            {
                                parts = reg_response.Split('\n');

                                parts[1] = parts[1].Trim();

                                // A second line of exactly "+-1" is returned as false, and data is
                                // left unchanged.
                                if (parts[1] == "+-1")
                                { return false; }

                                dtemp = Convert.ToDouble(parts[1]);
                                data = dtemp;

                                ret_val = true;
                                break;
                            }
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
            }//endlock

            return ret_val;
        }

        /// <summary>
        /// Writes a decimal CE value, using the same explicit '+' for non-negative values as
        /// SetRegister. Succeeds as soon as '&gt;' arrives, with no echo check and no retry.
        /// </summary>
        public virtual bool SetCE(int address, double data)
        {
            bool ret_val = false;
            string PARSE_ADDRESS;

            if (data < 0)
                PARSE_ADDRESS = String.Format("]{0,0:X0}={1,0:0.###}", address, data) + myEOL;
            else
                PARSE_ADDRESS = String.Format("]{0,0:X0}=+{1,0:0.###}", address, data) + myEOL;

            string reg_response = "";

            lock (this)
            {
                if (IsOpen)// is port open?
                {
                    ClearConnection();
                    Write(PARSE_ADDRESS);

                    for (int i = 0; i < 100; i++)
                    {
                        try
                        {
                            reg_response += (char)ReadChar();

                            // Success depends only on seeing the prompt within 100 characters;
                            // otherwise false is returned.
                            if (reg_response[i] == '>')
                            {
                                ret_val = true;
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                }
            }//endlock
            return ret_val;
        }

        /// <summary>
        /// Writes one IORAM byte with "RIaddr=data" in hex, e.g. "RI20AA=14". Single attempt;
        /// returns true once '&gt;' is read.
        /// </summary>
        public virtual bool SetIORAM(int address, byte data)
        {
            bool ret_val = false;
            string SET_DESIRED = String.Format("RI{0,0:X0}={1,0:X0}", address, data) + myEOL;

            string reg_response = "";

            lock (this)
            {
                if (IsOpen)// is port open?
                {
                    ClearConnection();
                    Write(SET_DESIRED);

                    for (int i = 0; i < 100; i++)
                    {
                        try
                        {
                            reg_response += (char)ReadChar();

                            if (reg_response[i] == '>')
                            {
                                ret_val = true;
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                }            
            }//endlock
            return ret_val;
        }

        /// <summary>
        /// Reads one IORAM byte as hex with "RIaddr$", using the retry and echo loop from
        /// GetCE(uint).
        /// </summary>
        public virtual bool GetIORAM(int address, ref byte data)
        {
            bool ret_val = false;
            int error_count = 0;
            string PARSE_ADDRESS;
            string reg_response;
            int i;
            string[] parts;

            PARSE_ADDRESS = String.Format("RI{0,0:X0}$", address) + myEOL;
            reg_response = "";

            if (!IsOpen) { return false; }

            lock (this)
            {
                while (!ret_val && error_count <= retries_allowed) //retry while < retries allowed and not ret_val
                {
                    ret_val = true; //if we exit while loop it will be success
                    error_count++;

                    reg_response = "";

                    ClearConnection();
                    Write(PARSE_ADDRESS);

                    for (i = 0; i < 255; i++) //count limiter to prevent stuck loop
                    {
                        try //read data
                        {
                            reg_response += (char)ReadChar();
                        }
                        catch //read data timeout = comm timeout
                        {
                            ret_val = false;
                            break;
                        }

                        if (reg_response[i] == '>')
                        {
                            parts = reg_response.Split('\n');

                            parts[0] = parts[0].Trim();
                            parts[1] = parts[1].Trim();

                            if (parts[0] != PARSE_ADDRESS.Trim())//if echo does not match
                            {
                                ret_val = false;
                            }

                            try
                            {
                                // Convert.ToByte with base 16 rejects values above FF, so a wider
                                // reply fails the attempt.
                                data = Convert.ToByte(parts[1], 16);
                                break;
                            }
                            catch
                            {
                                ret_val = false;
                                break;
                            }
                        }
                    }
                }
            }//endlock
            return ret_val;
        }

        /// <summary>
        /// Reads the T_ADDR register as a decimal and returns it plus 22, so a register value of
        /// 3.5 returns 25.5. Returns 0 if T_ADDR is negative or GetRegister fails.
        /// </summary>
        public override double GetT()
        {
            // GetRegister already catches its own errors, so this loop only retries exceptions
            // thrown outside it. After retries_allowed attempts, one final attempt lets its
            // exception reach the caller.
            for (int j = 0; j < retries_allowed; j++)
            {
                try
                {
                    double t = 0;

                    int addr = T_ADDR;
                    if (addr < 0) { return 0; }

                    if (!this.GetRegister(addr, ref t)) { return 0; }

                    return 22 + t;
                }
                catch
                {
                    continue;
                }
            }
            try
            {
                double t = 0;

                int addr = T_ADDR;
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref t)) { return 0; }

                return 22 + t;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same read as GetT, but a single attempt with no retry loop; retu is not read or written.
        /// </summary>
        public override double GetT(ref uint retu)
        {
            try
            {
                double t = 0;

                int addr = T_ADDR;
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref t)) { return 0; }
                return 22 + t;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up V_ADDR[phase] and reads it as a decimal. A negative entry or a failed read
        /// returns 0. GetI, GetP, GetQ, GetS, GetPF, GetDCV, GetDCI and GetCF follow the same
        /// pattern with their own tables.
        /// </summary>
        public override double GetV(int phase)
        {
            for (int j = 0; j < retries_allowed; j++)
            {
                try
                {
                    double v = 0;

                    // A phase outside the table throws on every pass. The loop uses up its retries
                    // and the final attempt rethrows the IndexOutOfRangeException.
                    int addr = V_ADDR[phase];
                    if (addr < 0) { return 0; }

                    if (!this.GetRegister(addr, ref v)) { return 0; }

                    return v;
                }
                catch
                {
                    continue;
                }
            }
            try
            {
                double v = 0;

                int addr = V_ADDR[phase];
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref v)) { return 0; }

                return v;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same retry pattern as GetV, using I_ADDR.
        /// </summary>
        public override double GetI(int phase)
        {
            for (int j = 0; j < retries_allowed; j++)
            {
                try
                {
                    double i = 0;

                    int addr = I_ADDR[phase];
                    if (addr < 0) { return 0; }


                    if (!this.GetRegister(addr, ref i)) { return 0; }

                    return i;
                }
                catch
                {
                    continue;
                }
            }

            try
            {
                double i = 0;

                int addr = I_ADDR[phase];
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref i)) { return 0; }

                return i;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same retry pattern as GetV, using P_ADDR.
        /// </summary>
        public override double GetP(int phase)
        {

            for (int j = 0; j < retries_allowed; j++)
            {
                try
                {
                    double p = 0;

                    int addr = P_ADDR[phase];
                    if (addr < 0) { return 0; }


                    if (!this.GetRegister(addr, ref p)) { return 0; }

                    return p;
                }
                catch
                {
                    continue;
                }
            }
            try
            {
                double p = 0;

                int addr = P_ADDR[phase];
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref p)) { return 0; }

                return p;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same retry pattern as GetV, using Q_ADDR.
        /// </summary>
        public override double GetQ(int phase)
        {

            for (int j = 0; j < retries_allowed; j++)
            {
                try
                {
                    double q = 0;

                    int addr = Q_ADDR[phase];
                    if (addr < 0) { return 0; }


                    if (!this.GetRegister(addr, ref q)) { return 0; }

                    return q;
                }
                catch
                {
                    continue;
                }
            }
            try
            {
                double q = 0;

                int addr = Q_ADDR[phase];
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref q)) { return 0; }

                return q;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same retry pattern as GetV, using S_ADDR.
        /// </summary>
        public override double GetS(int phase)
        {

            for (int j = 0; j < retries_allowed; j++)
            {
                try
                {
                    double s = 0;

                    int addr = S_ADDR[phase];
                    if (addr < 0) { return 0; }


                    if (!this.GetRegister(addr, ref s)) { return 0; }

                    return s;
                }
                catch
                {
                    continue;
                }
            }
            try
            {
                double s = 0;

                int addr = S_ADDR[phase];
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref s)) { return 0; }

                return s;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same retry pattern as GetV, using PF_ADDR.
        /// </summary>
        public override double GetPF(int phase)
        {

            for (int j = 0; j < retries_allowed; j++)
            {
                try
                {
                    double pf = 0;

                    int addr = PF_ADDR[phase];
                    if (addr < 0) { return 0; }


                    if (!this.GetRegister(addr, ref pf)) { return 0; }
                    else
                        return pf;
                }
                catch
                {
                    continue;
                }
            }
            try
            {
                double pf = 0;

                int addr = PF_ADDR[phase];
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref pf)) { return 0; }

                return pf;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same retry pattern as GetV, using DC_V_ADDR's counterpart DCV_ADDR.
        /// </summary>
        public override double GetDCV(int phase)
        {

            for (int j = 0; j < retries_allowed; j++)
            {
                try
                {
                    double dcv = 0;

                    int addr = DCV_ADDR[phase];
                    if (addr < 0) { return 0; }


                    if (!this.GetRegister(addr, ref dcv)) { return 0; }

                    return dcv;
                }
                catch
                {
                    continue;
                }
            }
            try
            {
                double dcv = 0;

                int addr = DCV_ADDR[phase];
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref dcv)) { return 0; }

                return dcv;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same retry pattern as GetV, using DCI_ADDR.
        /// </summary>
        public override double GetDCI(int phase)
        {

            for (int j = 0; j < retries_allowed; j++)
            {
                try
                {
                    double dci = 0;

                    int addr = DCI_ADDR[phase];
                    if (addr < 0) { return 0; }


                    if (!this.GetRegister(addr, ref dci)) { return 0; }

                    return dci;
                }
                catch
                {
                    continue;
                }
            }
            try
            {
                double dci = 0;

                int addr = DCI_ADDR[phase];
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref dci)) { return 0; }

                return dci;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same retry pattern as GetV, using EP_ADDR, but with a sign adjustment before returning.
        /// </summary>
        public override double GetEP(int phase)
        {

            for (int j = 0; j < retries_allowed; j++)
            {
                try
                {
                    double ep = 0;

                    int addr = EP_ADDR[phase];
                    if (addr < 0) { return 0; }


                    if (!this.GetRegister(addr, ref ep)) { return 0; }

                    // Values above 500000 have 1000000 subtracted, so a reading of 999998 returns
                    // -2 and 500000 itself is returned unchanged. The final attempt below applies
                    // the same rule.
                    if (ep > 500000) ep = ep - 1000000;

                    return ep;
                }
                catch
                {
                    continue;
                }
            }
            try
            {
                double DCV = 0;

                int addr = EP_ADDR[phase];
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref DCV)) { return 0; }

                if (DCV > 500000) DCV = DCV - 1000000;

                return DCV;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same retry pattern as GetV, using CF_ADDR.
        /// </summary>
        public override double GetCF(int phase)
        {

            for (int j = 0; j < retries_allowed; j++)
            {
                try
                {
                    double cf = 0;

                    int addr = CF_ADDR[phase];
                    if (addr < 0) { return 0; }


                    if (!this.GetRegister(addr, ref cf)) { return 0; }
                    else
                        return cf;
                }
                catch
                {
                    continue;
                }
            }
            try
            {
                double cf = 0;

                int addr = CF_ADDR[phase];
                if (addr < 0) { return 0; }

                if (!this.GetRegister(addr, ref cf)) { return 0; }

                return cf;
            }
            catch
            {
                throw;
            }
        }

        //single byte 0x1A - toggle mode
        public virtual void ToggleAutoReport()
        {
            lock (this)
            {
                if (myConnection == null) { return; }

                // myConnection is cast to SerialPort here, and nothing is written when it is null
                // or closed.
                if (!((SerialPort)myConnection).IsOpen) { return; }

                // Any exception from the write is swallowed, so callers get no signal that the
                // toggle failed.
                try
                {
                    ((SerialPort)myConnection).Write(((char)0x1A).ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Stores and returns the requested state. A non-zero state that differs from the current
        /// one sends the toggle byte first; 1→2 toggles, 2→2 does not, and 1→0 only stores 0.
        /// </summary>
        public override int SetConnectionState(int lConnectionState)
        {
            lock (this)
            {
                if (lConnectionState != 0)
                {
                    if (myConnectionState != lConnectionState)
                    {

                        ToggleAutoReport(); //toggle mode
                        DateTime dt = DateTime.Now;
                        // For one second after the toggle, clears both the normal and the
                        // auto-report buffers in a busy loop, ignoring errors, so output from the
                        // mode change is discarded.
                        while (DateTime.Now.Subtract(dt).TotalMilliseconds < 1000)
                        {
                            try
                            {
                                ClearConnection();
                                ClearConnectionAuto();
                            }
                            catch
                            {

                            }
                        }
                    }
                }
                myConnectionState = lConnectionState;
                return myConnectionState;
            }
        }

        /// <summary>
        /// Enables RTM in three read-modify-write steps on IORAM and stops at the first failed
        /// call. Writes already made are not undone, and any exception becomes false.
        /// </summary>
        public virtual bool EnableRTM()
        {
            Byte Value = 0;

            try
            {
                // OR-ing 0x08 into the byte read back keeps every other bit of CE2 as it was.
                if (!GetIORAM(CE2_ADDR, ref Value)) { return false; }

                //Enable RTM[1:0]
                Value |= 0x08;

                if (!SetIORAM(CE2_ADDR, Value)) { return false; }

                //Configure MUX bits
                Value = 0x14;
                // TMUX is written outright with 0x14 and is not read first.
                if (!SetIORAM(TMUX_ADDR, Value)) { return false; }

                //Configure ADC bits
                if (!GetIORAM(CONFIG0_ADDR, ref Value)) { return false; }

                // Sets the 0x10 bit of CONFIG0 and keeps the rest.
                Value |= 0x10;

                if (!SetIORAM(CONFIG0_ADDR, Value)) { return false; }
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// 0xF7 is the complement of 0x08, so this clears exactly the bit EnableRTM sets. The TMUX
        /// and CONFIG0 changes are not reverted.
        /// </summary>
        public virtual bool DisableRTM()
        {
            Byte Value = 0;

            try
            {
                if (!GetIORAM(CE2_ADDR, ref Value)) { return false; }

                //Disable RTM[1:0]
                Value &= 0xF7;

                if (!SetIORAM(CE2_ADDR, Value)) { return false; }
            }
            catch { return false; }

            return true;
        }

        /// <summary>
        /// Splits address into bytes and writes them to the slot's register pair. For RTM 1 and
        /// address 0x1234, 0x34 goes to 0x2063 and then 0x12 goes to 0x2062.
        /// </summary>
        public virtual bool SelectRTM(int RTM, int address)
        {
            Byte Value = 0;

            try
            {
                //Set low
                Value = (Byte)(address & 0xFF);
                // The low byte is written before the high byte; if the low write fails, the high
                // byte is not written.
                if (!SetIORAM(RTM0L_ADDR + (2 * RTM), Value)) { return false; }

                //Set high
                Value = (Byte)((address >> 8) & 0xFF);
                if (!SetIORAM(RTM0H_ADDR + (2 * RTM), Value)) { return false; }
            }
            catch { return false; }

            return true;
        }
    }
}
