/*
 * Drives one metering chip over a text command line to read and write registers and flash and to
 * load code, and defines address and scale tables for two chip variants. Register reads and writes
 * of every width go through GetRegister32 or SetRegister32. GetRegister32 sends a command, reads
 * the reply up to a '>' prompt, checks the echo and parses a hex value. The CodeLoader methods use
 * a separate binary protocol: a letter byte plus up to two data bytes, answered by '.' or '!'.
 * Every exchange holds lock(this), so a request and its reply are never interleaved with another
 * one on the same object. Each measurement getter looks up an address in a per-phase table, reads
 * it and multiplies by a scale factor.
 */
using System;
using MELLENEX;

namespace WELRATRA
{
    /// <summary>
    /// Command-line device class that serves 24-bit and 16-bit register access and 16-bit flash
    /// access, all on top of one hex read routine.
    /// </summary>
    public class EMC_DEVICE_CLI_6610 : EMC_DEVICE_CLI
    {
        /// <summary>
        /// The capability flags turn off 32-bit register access and turn on 24-bit, 16-bit and
        /// flash access. InitAddresses is virtual, so a subclass override runs here before the
        /// subclass constructor body.
        /// </summary>
        public EMC_DEVICE_CLI_6610()
        {
            // The command register is register 0. Each AccessCommand method returns false if this
            // is negative.
            COMMAND_ADDR = 0;

            AllowGetRegister32 = false;
            AllowSetRegister32 = false;
            AllowGetRegister24 = true;
            AllowSetRegister24 = true;
            AllowGetRegister16 = true;
            AllowSetRegister16 = true;
            AllowSetFlash16 = true;
            AllowGetFlash16 = true;

            InitAddresses();
        }

        /// <summary>
        /// Plain reads take the 24-bit path, which in turn calls GetRegister32. All measurement
        /// getters below come through here.
        /// </summary>
        public override bool GetRegister(int address, ref uint data)
        {
            return GetRegister24(address, ref  data);
        }

        /// <summary>
        /// Sends one read command and retries until a reply parses or the retries run out. The hex
        /// value goes to data and the method returns true only if the last attempt succeeded. data
        /// is left unchanged unless a reply parses.
        /// </summary>
        public override bool GetRegister32(int address, ref uint data)
        {
            bool result = false;
            int retries = 0;
            // Builds ')' followed by the address in uppercase hex and the line ending. For
            // example, address 42 becomes ")2A".
            string cmd = string.Format("){0:X0}", address) + myEOL;
            string response = "";

            // A closed port returns false at once, without taking the lock or sending anything.
            if (!IsOpen)
                return false;

            lock (this) //mutex to ensure no request/response overlaps
            {
                try
                {
                    // retries starts at 0 and the test is <=, so the loop makes up to
                    // retries_allowed + 1 attempts. result is set true at the start of each
                    // attempt, and any failure below sets it false, which starts another attempt.
                    while (result == false && retries <= retries_allowed)
                    {
                        result = true;
                        retries++;
                        response = "";

                        // Stale input is cleared before each send, so the first line read back is
                        // the echo of this command and not leftover bytes.
                        ClearConnection();
                        Write(cmd);

                        int i;
                        // Reads at most 255 characters while waiting for the '>' prompt. Because
                        // response grows one character per pass, response[i] is always the
                        // character just read.
                        for (i = 0; i < 255; i++)
                        {
                            try
                            {
                                response += (char)ReadChar();
                            }
                            catch
                            {
                                // A read that throws ends this attempt and leaves result false, so
                                // the while loop retries.
                                result = false;
                                break; //done, Exit
                            }

                            if (response[i] == '>')
                            {
                                // Splits the reply at newlines. The first piece must be the echoed
                                // command and the second the value. For ")2A\r\n1234\r\n>", the
                                // trimmed pieces are ")2A" and "1234", so data becomes 0x1234.
                                string[] result2 = response.Split('\n'); //split echo and value
                                if (result2.Length < 2)
                                {
                                    result = false;
                                    break;
                                }
                                result2[0] = result2[0].Trim();
                                result2[1] = result2[1].Trim();
                                // The echo is checked against the trimmed command, so line-ending
                                // characters on either side do not cause a mismatch.
                                if (result2[0] != cmd.Trim())
                                {
                                    result = false;
                                    break;
                                }
                                try
                                {
                                    // The value is parsed as base-16 text. Text that is not hex,
                                    // or that is too large for 32 bits, throws and is counted as a
                                    // failed attempt.
                                    data = Convert.ToUInt32(result2[1], 16);
                                    break;
                                }
                                catch //conversion failed
                                {
                                    result = false;
                                    break; //failed
                                }
                            }
                        }
                        // If the loop ran to 255 without breaking, no prompt arrived, so the
                        // attempt fails.
                        if (i == 255) //no prompt received
                            result = false;
                    }

                    return result;
                }
                catch
                {
                    // Exceptions outside the per-character reads, such as from Write or
                    // ClearConnection, reach the caller rather than being retried.
                    throw;
                }
            }
        }

        public override bool GetRegister24(int addr, ref uint data)
        {
            // 24-bit reads return whatever GetRegister32 parsed, with no masking.
            return GetRegister32(addr, ref data);
        }
		
        public override bool SetRegister24(int addr, uint data)
        {
            // Masks to 24 bits before the write. For example, 0x12345678 is written as 0x345678.
            return SetRegister32(addr, data & 0x00FF_FFFFU);
        }

        /// <summary>
        /// Reads through GetRegister32 into a local variable and keeps only the low 16 bits. For
        /// example, 0xABCDEF gives 0xCDEF. data is overwritten even when the read fails.
        /// </summary>
        public override bool GetRegister16(int addr, ref uint data)
        {
            uint localValue = 0;
            bool retv = GetRegister32(addr, ref localValue);
            data = localValue & 0x0000_FFFFU;

            return retv;
        }

        public override bool SetRegister16(int addr, uint data)
        {
            // Masks to 16 bits before the write, so 0x12345 is written as 0x2345.
            return SetRegister32(addr, data & 0x0000_FFFFU);
        }

        /// <summary>
        /// Loads the built-in image into flash and starts it. It erases pages 0 and 1, writes each
        /// word at the flash address equal to its index, and reads it back. Any mismatch returns
        /// false before the run command is sent. Any exception also gives false.
        /// </summary>
        public bool CodeLoaderInit()
        {
            try
            {
                /* erase flash pages */
                AccessCommandEraseCalibration(0);   
                AccessCommandEraseCalibration(1);

                /* Program flash with code */
                int i;
                int len = image.GetLength(0);
                ushort retu = 0;

                for (i = 0; i < len; i++)
                {
                    // Each word is written with SetFlash16 and read back with GetFlash16. A
                    // read-back value that differs from the image stops the load, so the run
                    // command is sent only after every word matches.
                    SetFlash16(i, image[i]);
                    GetFlash16(i, ref retu);
                    if (retu != image[i])
                        return false;
                }

                // Sent only after the whole image has been written and checked.
                AccessCommandRunCode();

                return true; // we reach this state if successful
            }
            catch 
            {
                return false;
            }
        }

        /// <summary>
        /// Binary-protocol write: it sets the address with 'A', then writes the word with 'W'. Only
        /// the 'W' result is returned. Exceptions propagate.
        /// </summary>
        public bool CodeLoaderSetFlash(int addr, ushort data)
        {
            try
            {
                CodeLoaderA(addr);
                return CodeLoaderW(data);
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Binary-protocol read: it sets the address with 'A', then reads the word with 'R'. On an
        /// error reply the result is 0.
        /// </summary>
        public ushort CodeLoaderGetFlash(int addr)
        {
            try
            {
                CodeLoaderA(addr);
                return CodeLoaderR();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the address with 'A', then sends 'E' to erase. It returns true unless an exception
        /// occurs; the reply flags of both commands are ignored.
        /// </summary>
        public bool CodeLoaderEraseFlashPage(int addr)
        {
            try
            {
                CodeLoaderA(addr);
                CodeLoaderE();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends 'A' followed by the address as two bytes, low byte first. Returns true only on a
        /// '.' reply. A failed read, a '!' reply, any other byte, or a closed port gives false.
        /// </summary>
        public bool CodeLoaderA(int addr)
        {
            lock (this) //mutex to ensure no request/response overlaps
            {
                try
                {
                    int b;
                    byte[] cmd = new byte[3];
                    if (IsOpen )
                    {
                        try
                        {
                            ClearConnection();
                            cmd[0] = (byte)'A';
                            // Only the low 16 bits of addr are sent. For example, 0x1234 goes out
                            // as 'A', 0x34, 0x12.
                            cmd[1] = (byte)(addr % 0x100);
                            cmd[2] = (byte)(addr / 0x100);
                            Write(cmd, 3);
                        }
                        catch
                        {
                            throw;
                        }

                        try
                        {
                            // Exactly one reply byte is read. A negative value means the read
                            // failed.
                            b = ReadByte();
                            if (b < 0) //failed to read
                                return false;

                            if (b == '!') //error, no action required
                                return false;

                            if (b == '.') //done, Exit
                                return true;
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

            // Reached when the port is closed or when the reply byte is neither '.' nor '!'.
            return false;

        }

        /// <summary>
        /// Sends 'W' followed by the data word, low byte first. The reply handling is the same as
        /// in CodeLoaderA.
        /// </summary>
        public bool CodeLoaderW(int data)
        {
            lock (this) //mutex to ensure no request/response overlaps
            {
                try
                {
                    int b;
                    byte[] cmd = new byte[3];
                    if (IsOpen )
                    {
                        try
                        {
                            ClearConnection();
                            cmd[0] = (byte)'W';
                            // For example, data 0xBEEF is sent as 'W', 0xEF, 0xBE.
                            cmd[1] = (byte)(data % 0x100);
                            cmd[2] = (byte)(data / 0x100);
                            Write(cmd, 3);
                        }
                        catch
                        {
                            throw;
                        }

                        try
                        {
                            b = ReadByte();
                            if (b < 0) //failed to read
                                return false;

                            if (b == '!') //error, no action required
                                return false;

                            if (b == '.') //done, Exit
                                return true;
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

            return false;

        }

        /// <summary>
        /// Sends the single byte 'E' and waits for a '.' or '!' reply. Whatever address 'A' set
        /// last is the target.
        /// </summary>
        public bool CodeLoaderE()
        {
            lock (this) //mutex to ensure no request/response overlaps
            {
                try
                {
                    int b;
                    byte[] cmd = new byte[3];
                    if (IsOpen )
                    {
                        try
                        {
                            ClearConnection();
                            cmd[0] = (byte)'E';
                            // Only the first byte of the three-byte buffer is sent.
                            Write(cmd, 1);
                        }
                        catch
                        {
                            throw;
                        }

                        try
                        {
                            b = ReadByte();
                            if (b < 0) //failed to read
                                return false;

                            if (b == '!') //error, no action required
                                return false;

                            if (b == '.') //done, Exit
                                return true;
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

            return false;

        }

        /// <summary>
        /// Sends the single byte 'R' and reads two reply bytes, low byte first. It returns 0 on a
        /// failed read, a '!' byte, or a closed port.
        /// </summary>
        public ushort CodeLoaderR()
        {
            lock (this) //mutex to ensure no request/response overlaps
            {
                try
                {
                    int b1, b2;
                    byte[] cmd = new byte[3];
                    if (IsOpen )
                    {
                        try
                        {
                            ClearConnection();
                            cmd[0] = (byte)'R';
                            Write(cmd, 1);
                        }
                        catch
                        {
                            throw;
                        }

                        try
                        {
                            b1 = ReadByte();
                            if (b1 < 0) //failed to read
                                return 0;

                            if (b1 == '!') //error - failed
                                return 0;

                            b2 = ReadByte();
                            if (b2 < 0) //failed to read
                                return 0;

                            if (b2 == '!') //error - failed
                                return 0;

                            // Combines the two bytes. For example, b1 = 0x34 and b2 = 0x12 give
                            // 0x1234.
                            return (ushort)(b1 + b2 * 0x100);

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

            return 0;

        }

        /// <summary>
        /// Writes the key bits 0xACC000 OR'd with opcode 0x200, which is 0xACC200, to the command
        /// register through the 24-bit path. Any exception returns false.
        /// </summary>
        public virtual bool AccessCommandSaveCalibration()
        {
            int addr = COMMAND_ADDR;

            if (addr < 0)
                return false;

            try
            {
                uint data = 0;
                data |= 0xACC000; //key 1
                data |= 0x200; // opcode 

                return SetRegister24(addr, data);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Page 1 gives opcode 0x100, so the value written is 0xACC100. Any other page value gives
        /// opcode 0, so the value is 0xACC000.
        /// </summary>
        public virtual bool AccessCommandEraseCalibration(int page)
        {
            int addr = COMMAND_ADDR;

            if (addr < 0)
                return false;

            try
            {
                uint data = 0;
                data |= 0xACC000; //key 1
                data |= (uint)(page == 1 ? 0x100 : 0); // opcode 

                return SetRegister24(addr, data);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes 0xACC700 to the command register. SetFlash16 calls this after it has loaded the
        /// target address and data into registers 254 and 255.
        /// </summary>
        public virtual bool AccessCommandFlashWrite()
        {
            int addr = COMMAND_ADDR;

            if (addr < 0)
                return false;

            try
            {
                uint data = 0;
                data |= 0xACC000; //key 1
                data |= 0x700; // opcode 

                return SetRegister24(addr, data);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends a command that writes ACCE00 to the command register as text. It then reads
        /// characters until a '.' arrives and returns true. The loop ends only on '.' or when
        /// ReadChar throws, and that exception propagates.
        /// </summary>
        public virtual bool AccessCommandRunCode()
        {
            int chip_addr = COMMAND_ADDR;
            if (chip_addr < 0)
                return false;


            // The address here is formatted in decimal, while GetRegister32 uses hex. For the
            // default address 0 the text is ")0=ACCE00" either way.
            string command = string.Format("){0}=ACCE00", chip_addr) + myEOL;

            lock (this) //mutex to ensure no request/response overlaps
            {
                char findit = 'a';
                try
                {
                    if (IsOpen)
                    {
                        try
                        {
                            ClearConnection();
                            Write(command);
                        }
                        catch
                        {
                            throw;
                        }

                        while (true)
                        {
                            try
                            {
                                findit = (char)ReadChar();
                                if (findit == '.')
                                    return true; //m_connected is true; no exception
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
            }

            return false;

        }

        /// <summary>
        /// Writes one flash word in three steps, in order: the flash address goes to register 254,
        /// the data goes to register 255, then the flash-write command is issued. The first step
        /// that fails stops the sequence and returns false.
        /// </summary>
        public override bool SetFlash16(int addr, ushort data)
        {
            if (!AllowSetFlash16)
                return false;

            try
            {
                if (!SetRegister24(254, (uint)addr))
                    return false;
                if (!SetRegister24(255, data))
                    return false;
                if (!AccessCommandFlashWrite())
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads flash through the register map rather than through a flash command. It returns
        /// false if flash reads are disabled, the read fails, or an exception occurs.
        /// </summary>
        public override bool GetFlash16(int addr, ref ushort data)
        {
            if (!AllowGetFlash16)
                return false;

            bool retv = false;
            uint retd = 0;
            try
            {
                // Flash word n is read from register 0x1F00 + n. For example, flash address 3 is
                // register 0x1F03.
                retv = GetRegister16(0x1F00 + addr, ref retd);
                data = (ushort)(retd & 0x0000_FFFF);
            }
            catch
            {
                retv = false;
            }

            return retv;
        }

        /// <summary>
        /// Convenience overload that discards the raw register value.
        /// </summary>
        public override double GetT()
        {
            uint localValue = 0;
            return GetT(ref localValue);
        }

        /// <summary>
        /// The raw register value is returned through retu, so a caller can tell a reading of 0
        /// from the 0 returned on failure. A negative address or a failed read returns 0.
        /// Exceptions are rethrown.
        /// </summary>
        public override double GetT(ref uint retu)
        {

            try
            {
                double retValue = 0;
                int addr = T_ADDR;

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                // The raw value goes through SignExtend24 and an int cast before scaling, so the
                // reading can be negative.
                retValue = (int)SignExtend24(retu) * GetTSCALE();

                return retValue;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads XT_ADDR and scales by 1/67108864. For example, 1048576 after the cast gives
        /// 0.015625. A negative address or a failed read returns 0.
        /// </summary>
        public override double GetXT()
        {
            try
            {

                uint retu = 0;
                double retValue = 0;
                int addr = XT_ADDR;

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                retValue = (int)SignExtend24(retu) * (1.0 / 67108864.0);

                return retValue;
            }
            catch
            {
                throw;
            }
        }

        public override double GetLF()
        {
            uint localValue = 0;
            return GetLF(ref localValue);
        }

        /// <summary>
        /// Line-frequency reading. The raw value is scaled as unsigned with no sign extension.
        /// </summary>
        public override double GetLF(ref uint retu)
        {
            try
            {
                double retValue = 0;
                int addr = LF_ADDR;

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                retValue = retu * GetLFSCALE();

                return retValue;
            }
            catch
            {
                throw;
            }
        }

        public override double GetCF(int phase)
        {
            uint localValue = 0;
            return GetCF(phase, ref localValue);
        }

        /// <summary>
        /// phase indexes CF_ADDR directly. An index outside the array throws, and the exception is
        /// rethrown to the caller. A table entry of -1 makes the method return 0 without any I/O.
        /// </summary>
        public override double GetCF(int phase, ref uint retu)
        {
            try
            {
                double retValue = 0;
                int addr = CF_ADDR[phase];

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                retValue = retu * GetCFSCALE();

                return retValue;
            }
            catch
            {
                throw;
            }
        }

        public override double GetPF(int phase)
        {

            uint localValue = 0;
            return GetPF(phase, ref localValue);
        }

        /// <summary>
        /// Power factor is signed, so it uses SignExtend24 before the PF scale.
        /// </summary>
        public override double GetPF(int phase, ref uint retu)
        {
            try
            {
                double retValue = 0;
                int addr = PF_ADDR[phase];

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                retValue = (int)SignExtend24(retu) * GetPFSCALE();

                return retValue;
            }
            catch
            {
                throw;
            }
        }

        public override double GetV(int phase)
        {

            uint localValue = 0;
            return GetV(phase, ref localValue);
        }

        /// <summary>
        /// RMS voltage is treated as unsigned and multiplied by the V scale.
        /// </summary>
        public override double GetV(int phase, ref uint retu)
        {
            try
            {

                double retValue = 0;
                int addr = V_ADDR[phase];

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                retValue = retu * GetVSCALE();

                return retValue;
            }
            catch
            {
                throw;
            }
        }

        public override double GetI(int phase)
        {

            uint localValue = 0;
            return GetI(phase, ref localValue);
        }

        public override double GetI(int phase, ref uint retu)
        {
            try
            {

                double retValue = 0;
                int addr = I_ADDR[phase];

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                retValue = retu * GetISCALE();

                return retValue;
            }
            catch
            {
                throw;
            }
        }

        public override double GetP(int phase)
        {

            uint localValue = 0;
            return GetP(phase, ref localValue);
        }

        /// <summary>
        /// Active power is signed and uses the P scale.
        /// </summary>
        public override double GetP(int phase, ref uint retu)
        {
            try
            {
                double retValue = 0;
                int addr = P_ADDR[phase];

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                retValue = (int)SignExtend24(retu) * GetPSCALE();

                return retValue;
            }
            catch
            {
                throw;
            }
        }

        public override double GetQ(int phase)
        {

            uint localValue = 0;
            return GetQ(phase, ref localValue);
        }

        /// <summary>
        /// Reactive power is signed and also uses the P scale. No separate Q scale is involved.
        /// </summary>
        public override double GetQ(int phase, ref uint retu)
        {
            try
            {
                double retValue = 0;
                int addr = Q_ADDR[phase];

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                retValue = (int)SignExtend24(retu) * GetPSCALE();

                return retValue;
            }
            catch
            {
                throw;
            }
        }

        public override double GetS(int phase)
        {

            uint localValue = 0;
            return GetS(phase, ref localValue);

        }

        /// <summary>
        /// Apparent power is unsigned and uses the P scale.
        /// </summary>
        public override double GetS(int phase, ref uint retu)
        {
            try
            {
                double retValue = 0;
                int addr = S_ADDR[phase];

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                retValue = retu * GetPSCALE();

                return retValue;
            }
            catch
            {
                throw;
            }
        }

        public override double GetDCV(int phase)
        {
            uint localValue = 0;
            return GetDCV(phase, ref localValue);
        }

        /// <summary>
        /// DC voltage is signed and uses the same V scale as RMS voltage.
        /// </summary>
        public override double GetDCV(int phase, ref uint retu)
        {
            try
            {

                double retValue = 0;
                int addr = DCV_ADDR[phase];

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                retValue = (int)SignExtend24(retu) * GetVSCALE();

                return retValue;
            }
            catch
            {
                throw;
            }
        }

        public override double GetDCI(int phase)
        {
            uint localValue = 0;
            return GetDCI(phase, ref localValue);
        }

        public override double GetDCI(int phase, ref uint retu)
        {
            try
            {

                double retValue = 0;
                int addr = DCI_ADDR[phase];

                if (addr < 0)
                    return 0;

                if (!GetRegister(addr, ref retu))
                    return 0;

                retValue = (int)SignExtend24(retu) * GetISCALE();

                return retValue;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Word table that CodeLoaderInit writes to flash in order, so the index of each entry is
        /// its flash word address. Its length sets how many words are written and checked.
        /// </summary>
        private static ushort[] image = new ushort[]
{ 
	0x3F8B, 0x1000, 0x0001, 0xFF42, 0x4280, 0xD001, 0x4093, 0x3F8B, 0x0104, 0x0000, 
0x426C, 0xD02E, 0x2F10, 0x2900, 0xFD40, 0xFDC0, 0xFF40, 0x40F0, 0x3F59, 0x3F7F, 
0xD041, 0x2C10, 0x141B, 0xD052, 0x2C10, 0x1438, 0xD045, 0x2C10, 0x141A, 0xD057, 
0x2C10, 0x1421, 0xD043, 0x2C10, 0x140A, 0xD05A, 0x2C10, 0x1406, 0xD00D, 0x2C10, 
0x15E3, 0xD021, 0x0F0C, 0x0000, 0x3F6E, 0x80F2, 0x2C10, 0x17FA, 0x0F0B, 0x2900, 
0x40F2, 0x3F6E, 0x41F3, 0x0F0B, 0x3F68, 0x3F8B, 0xEA00, 0x0095, 0x81F3, 0xF039, 
0x2812, 0xD283, 0x5100, 0x0F0B, 0x3F6E, 0x80F2, 0x2001, 0x40F2, 0x2F31, 0x3F68, 
0x3F8B, 0xAD00, 0x0063, 0xD283, 0x5200, 0x3F61, 0x7300, 0xB100, 0x2C13, 0x17DA, 
0x0F0B, 0x3F61, 0xB100, 0x3F55, 0x0F0B, 0xFC81, 0x3F59, 0xFCC1, 0xF038, 0xD268, 
0x9203, 0xD100, 0x2620, 0x17FC, 0xD268, 0x5100, 0xFC00, 0xD800, 0x2000, 0x84F3, 
0x2804, 0xFE44, 0x44F3, 0xFC00, 0x3F8B, 0xA55A, 0x00A5, 0xD287, 0x5200, 0xFC00, 
0x3F7F, 0x2F31, 0x3F7F, 0xF008, 0x2813, 0xFC00, 0xD27A, 0x2911, 0xFE81, 0x5100, 
0xD268, 0x9202, 0x9103, 0xD003, 0x2610, 0x41F0, 0x42F1, 0x80F0, 0x2800, 0x15F3, 
0xFE80, 0x40F0, 0x81F1, 0xF038, 0x41F1, 0xF008, 0xD0FF, 0x2610, 0xFC00, 0xFCC1, 
0xD002, 0x2001, 0xFC80, 0xD800, 0x2000, 0x2810, 0xB210, 0xB011, 0xF010, 0x2820, 
0xFC00 };
    }

    /// <summary>
    /// Variant that uses the command-line access above with its own register map and unit scales.
    /// It also declares that it supports neither auto reporting nor the bootloader.
    /// </summary>
    public class EMC_DEVICE_CLI_6610_LMU_C612 : EMC_DEVICE_CLI_6610
    {
        public EMC_DEVICE_CLI_6610_LMU_C612()
        {
            // there is no boot loader for this version since it was produced before boot loader protocol was established
            supports_auto_reporting = false;
            supports_bootloader = false;
            // The base constructor's InitAddresses call already dispatches to the override, so the
            // tables are filled twice. An override therefore has to give the same result when it
            // runs again.
            InitAddresses();
        }

        /// <summary>
        /// Init address values based on the struct definition of the device.
        /// This implementation is specifically for 78M6610+LMU C6.12
        /// </summary>
        protected override void InitAddresses()
        {
            // we will be measuring A, B and A+B
            num_of_measurements = 3;
            // Index 2 holds the combined A+B figures, so the per-phase tables below use index 2
            // for the combined value.
            name_of_measurements[0] = "A";
            name_of_measurements[1] = "B";
            name_of_measurements[2] = "A+B";

            SetID("MAXIM 78M6610 LMU w/ CLI");
            // All scales are 1, so getters return raw register counts as doubles.
            LFSCALE = 1;    
            TSCALE = 1.0;    
            CFSCALE = 1;    
            VSCALE = 1;    
            ISCALE = 1;    
            PSCALE = 1;
	        ESCALE = 1;
	
	        COMMAND_ADDR = 0;
    	
            /* Base Quantities*/
	        LF_ADDR = 109;
	        T_ADDR  = 105;

            /* per-phase measurements */

            /*                    phase:  A    B    C */
            V_ADDR[0] = 43;                     /* RMS voltages */
            V_ADDR[1] = 44;
            V_ADDR[2] = 49;
            I_ADDR[0] = 62;                     /* RMS currents*/
            I_ADDR[1] = 63;
            // A -1 entry marks a quantity this variant lacks. GetI(2) and GetCF(2) return 0
            // without any I/O.
            I_ADDR[2] = -1;
            P_ADDR[0] = 75;                     /* active power */
            P_ADDR[1] = 76;
            P_ADDR[2] = 77;
            Q_ADDR[0] = 81;                     /* reactive power */
            Q_ADDR[1] = 82;
            Q_ADDR[2] = 83;
            S_ADDR[0] = 78;                     /* apparent power */
            S_ADDR[1] = 79;
            S_ADDR[2] = 80;
            PF_ADDR[0] = 101;                   /* power factor */
            PF_ADDR[1] = 102;
            PF_ADDR[2] = 103;
            CF_ADDR[0] = 139;                   /* line current frequency */
            CF_ADDR[1] = 140;
            CF_ADDR[2] = -1;

            /* energy */
            EPP_ADDR[0] = 143;                  /*+ active energy */
            // Each energy entry is three registers after the one before it.
            EPN_ADDR[0] = 146;                  /* - */
            EPP_ADDR[1] = 149;                  /*+ active energy */
            EPN_ADDR[1] = 152;                  /* - */

            EQP_ADDR[0] = 155;                  /*+ reactive energy */
            EQN_ADDR[0] = 158;                  /* - */
            EQP_ADDR[1] = 161;                  /*+ reactive energy */
            EQN_ADDR[1] = 164;                  /* - */

            ES_ADDR[0] =  167;                  /* apparent energy */
            ES_ADDR[1] = 170;                   /* apparent energy */
        }
    }

    /// <summary>
    /// For Use with 78M6630 PPM
    /// </summary>
    public class EMC_DEVICE_CLI_78630_PPM : EMC_DEVICE_CLI_6610_LMU_C612
    {
        /// <summary>
        /// Map for a second chip. WordSize is 1, so each address below is just its register index.
        /// Four measurement slots are used: three phases plus a total or average at index 3.
        /// </summary>
        protected override void InitAddresses()
        {
            WordSize = 1;

            num_of_measurements = 4;
            name_of_measurements[0] = "Phase A";
            name_of_measurements[1] = "Phase B";
            name_of_measurements[2] = "Phase C";
            name_of_measurements[3] = "Total/Avg";

            COMMAND_ADDR = 0;

            SetID("MAXIM MAX78630+PPM");
            // 2/131072 is 1/65536. For example, a raw line-frequency value of 3932160 gives 60.0.
            LFSCALE = (2.0 / 131072);
            // For example, a raw temperature value of 25600 gives 25.0.
            TSCALE = 1.0 / 1024; 
            CFSCALE = (2.0 / 131072);
            // 1/4194304 is 2 to the power -22, so a raw PF value of 4194304 after SignExtend24
            // gives 1.0.
            PFSCALE = 1.0 / 4194304.0; 
            PHSCALE = 1; 
            VSCALE = 7.950186729431152e-05; 
            ISCALE = 1.0 / 167772.16; 
            PSCALE = 0.003975093364715576; 

            // Energy registers for phase n start at 159 + 6n for positive and negative active
            // energy. Reactive energy follows from 177 in the same pattern.
            ESCALE_ADDR = 155 * WordSize;
            LF_ADDR = 128 * WordSize;           /* Line frequency */
            T_ADDR = 124 * WordSize;            /* Temperature */

            /*                  phase     A    B    C    Total/Avg */
            V_ADDR[0] = 48 * WordSize;  //VRMS
            V_ADDR[1] = 49 * WordSize;
            V_ADDR[2] = 50 * WordSize;
            V_ADDR[3] = 51 * WordSize;

            I_ADDR[0] = 71 * WordSize;  //IRMS
            I_ADDR[1] = 72 * WordSize;
            I_ADDR[2] = 73 * WordSize;
            I_ADDR[3] = 74 * WordSize;

            P_ADDR[0] = 95 * WordSize;//PMEAN
            P_ADDR[1] = 96 * WordSize;
            P_ADDR[2] = 97 * WordSize;
            // The total or average entries (index 3) for P, Q and S are 104 to 106, not placed
            // directly after the per-phase registers.
            P_ADDR[3] = 104 * WordSize;

            Q_ADDR[0] = 98 * WordSize;//QMEAN
            Q_ADDR[1] = 99 * WordSize;
            Q_ADDR[2] = 100 * WordSize;
            Q_ADDR[3] = 105 * WordSize;

            S_ADDR[0] = 101 * WordSize;//SMEAN
            S_ADDR[1] = 102 * WordSize;
            S_ADDR[2] = 103 * WordSize;
            S_ADDR[3] = 106 * WordSize;

            PF_ADDR[0] = 119 * WordSize;//PF
            PF_ADDR[1] = 120 * WordSize;
            PF_ADDR[2] = 121 * WordSize;
            PF_ADDR[3] = 122 * WordSize;

            /* Fundamental Voltage and Current*/

            FV_ADDR[0] = 52 * WordSize;            /* FVRMS */
            FV_ADDR[1] = 53 * WordSize;
            FV_ADDR[2] = 54 * WordSize;

            HV_ADDR[0] = 55 * WordSize;            /* HVRMS */
            HV_ADDR[1] = 56 * WordSize;          
            HV_ADDR[2] = 57 * WordSize;

            FI_ADDR[0] = 75 * WordSize;            /* FIRMS */
            FI_ADDR[1] = 76 * WordSize;
            FI_ADDR[2] = 77 * WordSize;

            HI_ADDR[0] = 78 * WordSize;            /* HIRMS */
            HI_ADDR[1] = 79 * WordSize;
            HI_ADDR[2] = 80 * WordSize;

            FP_ADDR[0] = 110 * WordSize;		        /* FMW (real power) */
            FP_ADDR[1] = 111 * WordSize;	
            FP_ADDR[2] = 112 * WordSize;

            HP_ADDR[0] = 113 * WordSize; 	            /* HMW */
            HP_ADDR[1] = 114 * WordSize;
            HP_ADDR[2] = 115 * WordSize;

            FQ_ADDR[0] = 83 * WordSize;	            /* FVAR (reactive power) */
            FQ_ADDR[1] = 84 * WordSize; 
            FQ_ADDR[2] = 85 * WordSize;

            HQ_ADDR[0] = 86 * WordSize; 	            /* HVAR */
            HQ_ADDR[1] = 87 * WordSize;
            HQ_ADDR[2] = 88 * WordSize;

            FS_ADDR[0] = 116 * WordSize; 	            /* FVA (apparent power) */
            FS_ADDR[1] = 117 * WordSize;
            FS_ADDR[2] = 118 * WordSize;

            EPP_ADDR[0] = 159 * WordSize; 	    /* positive active energy */
            EPN_ADDR[0] = 162 * WordSize;	    /* negative */
            EPP_ADDR[1] = 165 * WordSize; 	    /* positive active energy */
            EPN_ADDR[1] = 168 * WordSize;	    /* negative */
            EPP_ADDR[2] = 171 * WordSize; 	    /* positive active energy */
            EPN_ADDR[2] = 174 * WordSize;	    /* negative */

            EQP_ADDR[0] = 177 * WordSize;	    /* positive reactive energy */
            EQN_ADDR[0] = 180 * WordSize;	    /* negative */
            EQP_ADDR[1] = 183 * WordSize;	    /* positive reactive energy */
            EQN_ADDR[1] = 186 * WordSize;	    /* negative */
            EQP_ADDR[2] = 189 * WordSize;	    /* positive reactive energy */
            EQN_ADDR[2] = 192 * WordSize;	    /* negative */
        }

        /// <summary>
        /// Returns a 13-slot array in which only slots 0, 1, 2, 3, 6, 8 and 11 hold widgets. The
        /// other slots stay null.
        /// </summary>
        public override Widget_EMC[] GetWidgets()
        {
            Widget_EMC[] retv = new Widget_EMC[13];
            for (int i = 0; i < retv.Length; i++)
                retv[i] = null;

            retv[0] = new Widget_SSI();
            retv[1] = new Widget_Device();
            retv[2] = new Widget_6610_UserScaling();
            retv[3] = new Widget_6610_LMU_Register_Scaling();
            retv[6] = new Widget_Powers();
            retv[8] = new Widget_Fundamentals();
            retv[11] = new Widget_SerialPortMonitor();
            return retv;
        }

        /// <summary>
        /// Reads register 2 and turns it into release-date text. A closed port, a failed read and a
        /// value of 0 each return their own fixed message.
        /// </summary>
        public override string GetDeviceInfo()
        {
            {
                if (IsOpen)
                {
                    uint value = 0;
                    if (GetRegister(2 * WordSize, ref  value))
                    {
                        {
                            if (value == 0)
                                return "Invalid Date";

                            // Bits 12-15 give the year offset from 2000 and bits 8-11 the month.
                            // The day is two decimal digits, with tens in bits 4-7 and units in
                            // bits 0-3.
                            int year = (2000 + (int)((value >> 12) & 0xF));
                            int month = (int)((value >> 8) & 0xF);
                            int day = 10 * (int)((value >> 4) & 0xF) + (int)((value >> 0) & 0xF);
                            return ("Released " + month + "," + day + "," + year);
                        }
                    }
                    else
                        return "Read Failed!";
                }
                else
                    return "Device not Connected";
            }
        }

        /// <summary>
        /// These accessors override the base versions, so GetI, GetV, GetP and the other getters
        /// use the values set here.
        /// </summary>
        public override void SetISCALE(double lSCALE)
        {
            ISCALE = lSCALE;      
        }

        public override double GetISCALE()
        {
            return ISCALE;
        }

        public override void SetVSCALE(double lSCALE)
        {
            VSCALE = lSCALE;
        }

        public override double GetVSCALE()
        {
            return VSCALE;
        }

        public override double GetPSCALE()
        {
            return PSCALE;
        }

        public override void SetPSCALE(double lSCALE)
        {
            PSCALE = lSCALE;          
        }
    }
}
