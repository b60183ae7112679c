using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Linq;
using System.Reflection;

namespace WELRATRA
{
    /// <summary>
    ///  handles communication with various EMC devices 
    /// </summary>
    public class EMC_DEVICE_SAI : EMC_DEVICE_COM
    {

        /*
         *  private constants for this protocol
         */
        protected const byte START_CODE = 0xA5;
        /// <summary>
        /// Reply frames start with one of these header bytes, followed by a length byte L, L data
        /// bytes and a checksum, so every reply is L + 3 bytes long; AUTO_PMBUS_CODE has the same
        /// value as START_CODE.
        /// </summary>
        protected const byte FAULT_CODE = 0xA0;
        protected const byte ACKNO_CODE = 0xAA;
        protected const byte AUTO_FULL_CODE = 0xA4;
        protected const byte AUTO_PMBUS_CODE = 0xA5;

        /// <summary>
        /// Command codes go in the second frame byte; in multidrop mode each is OR-ed with 0x80,
        /// and the plain register reads below send 0x00 there, the value of READ_XRAM_CMD.
        /// </summary>
        protected const byte READ_XRAM_CMD = 0x00;
        protected const byte WRITE_XRAM_CMD = 0x10;
        protected const byte READ_FLASH_CMD = 0x20;
        protected const byte WRITE_FLASH_CMD = 0x30;
        protected const byte READ_EEPROM_CMD = 0x40;
        protected const byte WRITE_EEPROM_CMD = 0x50;
        protected const byte READ_DEV_ADDR_CMD = 0xE0;
        protected const byte WRITE_DEV_ADDR_CMD = 0xE1;
        protected const byte RESET_CMD = 0x62;
        protected const byte PAYLOAD_CMD = 0x63;
        protected const byte VER_CMD = 0x64;
        protected const byte BOOTLOADER_CMD = 0x65;
        protected const byte FLASH_CMD = 0x66;
        protected const byte REPEAT_CMD = 0x67;
        protected const byte CAL_CMD = 0x68;
        protected const byte ACCUM_CMD = 0x69;
        protected const byte AUTO_CMD = 0x6A;
        protected const byte CLEAR_ACCUM_CMD = 0x6B;
        protected const byte SAVE_EEPROM_CMD = 0x6C;
        protected const byte RESTORE_EEPROM_CMD = 0x6D;
        protected const byte MINMAX_CMD = 0x6E;
        protected const byte RELAY_CMD = 0x6F;

        // value of data field in auto reporting of configuration
        public const int AUTOREPORT_PMBUS = 4;

        // used for serial interface only
        // accumulate input data and pass to device monitor
        // once complete commands are received
        protected Queue<byte> serial_scratch;



        /// <summary>
        /// Sets the protocol name and the capability flags inherited from EMC_DEVICE_COM: binary
        /// framing, bootloader and auto-report support, and every register width from 8 to 64 bits
        /// plus the D variants allowed for both get and set.
        /// </summary>
        public EMC_DEVICE_SAI()
        {
            // list of supported commands
            myProtocol = "SAI";
            serial_scratch = new Queue<byte>();
            // 1500 is the normal reply wait; Calibrate raises it to 60000 for its own exchange and
            // puts the value it found back afterwards.
            response_delay_max = 1500;  // use shorter delay for SAI
            supports_bootloader = true;
            supports_auto_reporting = true;
            protocol_is_text_based = false;
            AllowGetRegister8 = true;
            AllowGetRegister16 = true;
            AllowGetRegister24 = true;
            AllowGetRegister32 = true;
            AllowGetRegister64 = true;
            AllowGetRegisterD = true;
            AllowSetRegister8 = true;
            AllowSetRegister16 = true;
            AllowSetRegister24 = true;
            AllowSetRegister32 = true;
            AllowSetRegister64 = true;
            AllowSetRegisterD = true;

        }

        // return a copy of the widget so it can be accessed externally
        public override Widget_EMC GetProtocolWidget()
        {
            // Each call constructs a new Widget_SAI, so callers get a fresh instance rather than a
            // shared one.
            return new Widget_SAI();
        }


        // common functions
        public override bool GetResponse(ref byte[] cmd, ref int cmd_len)
        {
            // this version filters non-framing codes and other response types
            if (!IsOpen) return false;
            // Reads exactly one reply frame: header byte, length byte L, then L + 1 more bytes. An
            // acknowledge to a 32-bit read arrives as AA 04 d0 d1 d2 d3 CS, so packet_length = 4 +
            // 3 = 7. The checksum is not verified here; callers check it with CheckCheckSum.
            try
            {
                int packet_length = 0;
                byte[] rdata = new byte[2];

                // Read returns the count of bytes obtained; anything other than 1 is treated as a
                // failure and recorded in the last_error fields.
                if(Read(rdata, 0, 1) != 1)
                {
                    last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name + ":failed to get a valid response";
                    last_error_exc = null;
                    last_error_time = DateTime.Now;
                    return false;
                }
                packet_length = 1;
                // Only acknowledge and fault headers are accepted here; any other first byte goes
                // to the else branch, which discards what is waiting on the connection.
                if ((rdata[0] == ACKNO_CODE) || (rdata[0] == FAULT_CODE))
                {
                    if(Read(rdata, 1, 1) != 1)
                    {
                        last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name + ":Got ACK, failed to get a packet length";
                        last_error_exc = null;
                        last_error_time = DateTime.Now;
                        return false;
                    }

                    // The second byte counts only the data bytes, so the header, the length byte
                    // itself and the trailing checksum add 3; the largest possible frame is 255 +
                    // 3 = 258 bytes.
                    packet_length = rdata[1] + 3;
                    byte[] rxdata = new byte[packet_length];
                    rxdata[0] = rdata[0];
                    rxdata[1] = rdata[1];
                    // Bytes are read one at a time so that a short read is caught at the position
                    // where it happened and reported with the expected total length.
                    for (int i = 2; i < packet_length; i++)
                    {
                        if (Read(rxdata, i, 1) != 1)
                        {
                            last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                                String.Format(": Read failed before getting full packet length of {0}", packet_length);
                            last_error_exc = null;
                            last_error_time = DateTime.Now;
                            return false;
                        }

                    }


                    // A fault frame is still returned with true so the caller can inspect it; only
                    // the error text is filled in, as NACK followed by the whole frame in hex.
                    if (rxdata[0] == FAULT_CODE)
                    {
                        last_error_exc = null;
                        last_error_time = DateTime.Now;
                        last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name + ":NACK 0x";
                        for (int i = 0; i < packet_length; i++)
                        {
                            last_error_text += String.Format("{0,2:X2}", rxdata[i]);
                        }
                    }
                    // cmd is replaced by the new array, so the caller's request buffer is not
                    // reused for the reply and cmd_len now describes the reply.
                    cmd = rxdata;
                    cmd_len = packet_length;
                    return true;

                }
                else
                {
                    last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                        String.Format(":Unknown Header Byte 0x{0,2:X2}", rdata[0]);
                    last_error_exc = null;
                    last_error_time = DateTime.Now;
                    // An unexpected header means the stream is out of step, so the connection
                    // buffer is cleared to drop whatever follows before the next request.
                    ClearConnection();
                    return false;
                }
            }
            catch (Exception exc)
            {
                // Exceptions raised while reading are stored in last_error_exc with the method
                // name, so every failure path of this method ends in false rather than a throw.
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                        ":Exception:" + exc.Message;
                last_error_exc = exc;
                last_error_time = DateTime.Now;
                return false;

            }
        }

        /// <summary>
        /// Returns an empty string when the port is closed; otherwise the version bytes in hex
        /// after a fixed model prefix, or the prefix alone when GetVersion produced no bytes.
        /// </summary>
        public override string GetDeviceInfo()
        {
            string retstring = "";
            if (IsOpen)
            {
                GetVersion(ref retstring);
                retstring = "78M6631+PPM " + retstring;
            }
            return retstring;

        }
        /// <summary>
        /// Get Data Functions
        /// </summary>
        public override double GetT(ref uint retu)
        {
            // Reads a signed 16-bit temperature offset: the masked word is cast to short, so
            // 0xFFF6 becomes -10, and with a scale of 0.1 the result is 22.0 - 1.0 = 21.0. A
            // negative T_ADDR means the register is absent and 0 is returned; a failed read also
            // returns 0, so a 0 alone does not show an error.
            try
            {
                double retd = 0;
                int addr = T_ADDR;
                if (addr < 0) return 0;
                if (!GetRegister16(addr, ref retu)) return 0;
                retu &= 0xFFFF;
                short tempu = (short)retu;
                retd = (22.0 + (tempu * GetTSCALE()));
                return retd;
            }
            catch
            {
                // The catch only rethrows, so exceptions from the register read reach the caller
                // unchanged; every Get measurement method in this class uses the same pattern.
                throw;
            }
        }

        /// <summary>
        /// Unlike the signed readings, the 16-bit line frequency word is scaled as unsigned, so
        /// 0xFFFF gives 65535 times the scale rather than -1 times it.
        /// </summary>
        public override double GetLF(ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = LF_ADDR;
                if (addr < 0) return 0;
                if (!GetRegister16(addr, ref retu)) return 0;
                retu &= 0xFFFF;
                retd = retu * GetLFSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// phase indexes CF_ADDR directly, so a phase outside the array throws
        /// IndexOutOfRangeException, which the catch passes on; a negative entry marks the value as
        /// unavailable for that phase.
        /// </summary>
        public override double GetCF(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = CF_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister16(addr, ref retu)) return 0;
                retu &= 0xFFFF;
                // The cast to short makes the top bit of the 16-bit word a sign, so 0x8000 scales
                // as -32768 and 0x7FFF as 32767.
                retd = (short)retu * GetCFSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same signed 16-bit read-and-scale pattern as GetCF, using PF_ADDR and GetPFSCALE; retu
        /// keeps the raw masked word for the caller.
        /// </summary>
        public override double GetPF(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = PF_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister16(addr, ref retu)) return 0;
                retu &= 0xFFFF;
                retd = (short)retu * GetPFSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Phase angle: a signed 16-bit word from PH_ADDR times GetPHSCALE, with 0 returned for a
        /// missing register or a failed read.
        /// </summary>
        public override double GetPH(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = PH_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister16(addr, ref retu)) return 0;
                retu &= 0xFFFF;
                retd = (short)retu * GetPHSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 32-bit readings are reinterpreted as signed int before scaling, so 0xFFFFFFFF gives -1
        /// times GetVSCALE, while retu returns the unconverted word.
        /// </summary>
        public override double GetV(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = V_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetVSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Current uses the same signed 32-bit conversion as GetV, scaled by GetISCALE instead.
        /// </summary>
        public override double GetI(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = I_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetISCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Active power: signed 32-bit word from P_ADDR times GetPSCALE.
        /// </summary>
        public override double GetP(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = P_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetPSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reactive power shares GetPSCALE with active and apparent power, so a change to that
        /// scale affects GetP, GetQ, GetS and their F and H variants together.
        /// </summary>
        public override double GetQ(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = Q_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetPSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Apparent power is read as a signed 32-bit word from S_ADDR; the register value is used
        /// as stored, not computed here from P and Q.
        /// </summary>
        public override double GetS(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = S_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetPSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The F-prefixed readings follow the plain ones but take their addresses from the FV_ADDR
        /// to FS_ADDR tables, keeping the same scale per quantity.
        /// </summary>
        public override double GetFV(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = FV_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetVSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Signed 32-bit word from FI_ADDR scaled by GetISCALE, returning 0 when the phase has no
        /// such register.
        /// </summary>
        public override double GetFI(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = FI_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetISCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Signed 32-bit word from FP_ADDR scaled by GetPSCALE.
        /// </summary>
        public override double GetFP(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = FP_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetPSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Signed 32-bit word from FQ_ADDR, also scaled by GetPSCALE.
        /// </summary>
        public override double GetFQ(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = FQ_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetPSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Signed 32-bit word from FS_ADDR scaled by GetPSCALE; retu carries the raw word whether
        /// or not the scale is applied.
        /// </summary>
        public override double GetFS(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = FS_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetPSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// The H-prefixed readings mirror the F ones with the HV_ADDR to HS_ADDR tables: voltage
        /// uses GetVSCALE, current GetISCALE and the three power quantities GetPSCALE.
        /// </summary>
        public override double GetHV(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = HV_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetVSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Signed 32-bit word from HI_ADDR scaled by GetISCALE.
        /// </summary>
        public override double GetHI(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = HI_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetISCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Signed 32-bit word from HP_ADDR scaled by GetPSCALE.
        /// </summary>
        public override double GetHP(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = HP_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetPSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Signed 32-bit word from HQ_ADDR scaled by GetPSCALE.
        /// </summary>
        public override double GetHQ(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = HQ_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetPSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Signed 32-bit word from HS_ADDR scaled by GetPSCALE.
        /// </summary>
        public override double GetHS(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = HS_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetPSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Combines the two 32-bit active energy accumulators as EPN minus EPP. The raw difference
        /// uses unchecked uint subtraction, so EPP = 5 and EPN = 3 give retu = 0xFFFFFFFE, which
        /// GetES reads back as -2; the double result is computed separately from the scaled values.
        /// A failed read shows up only as a 0 on that side of the difference.
        /// </summary>
        public override double GetEP(int phase, ref uint retu)
        {
            try
            {
                uint epp = 0, epnn = 0;
                double retepp = GetEPP(phase, ref epp);
                double retepn = GetEPN(phase, ref epnn);
                retu = (epnn - epp);
                return (retepn - retepp);
            }
            catch
            {
                throw;
            }
        }

        // Get EP (result is 64-bit)
        public virtual double GetEP(int phase, ref ulong retu)
        {
            // 64-bit variant: retu is the wrapping ulong difference of the full raw accumulators,
            // while the returned double is the difference of their scaled upper 32 bits as
            // produced by the ulong GetEPP and GetEPN.
            try
            {
                ulong epp = 0, epnn = 0;
                double retepp = GetEPP(phase, ref epp);
                double retepn = GetEPN(phase, ref epnn);
                retu = (epnn - epp);
                return (retepn - retepp);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reactive energy from the EQN and EQP accumulators, with the same wrapping uint
        /// difference for retu and scaled double difference as GetEP.
        /// </summary>
        public override double GetEQ(int phase, ref uint retu)
        {
            try
            {
                uint eqp = 0, eqn = 0;
                double reteqp = GetEQP(phase, ref eqp);
                double reteqn = GetEQN(phase, ref eqn);
                retu = (eqn - eqp);
                return (reteqn - reteqp);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Apparent energy as the vector sum of the combined active and reactive energies. For the
        /// raw value each word is first cast to int, so a wrapped difference counts as negative
        /// before squaring: ep = 0xFFFFFFFD (-3) and eq = 4 give retu = 5. The squares are taken in
        /// double so large 32-bit values do not overflow int.
        /// </summary>
        public override double GetES(int phase, ref uint retu)
        {
            try
            {
                uint ep = 0, eq = 0;
                double epd = GetEP(phase, ref ep);
                double eqd = GetEQ(phase, ref eq);
                retu = (uint)Math.Sqrt((double)(int)ep * (int)ep + (double)(int)eq * (int)eq);
                return Math.Sqrt(epd * epd + eqd * eqd);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// GetESP and GetESN both return the same vector-sum value from GetES; neither reads a
        /// separate positive or negative apparent-energy register.
        /// </summary>
        public override double GetESP(int phase, ref uint retu)
        {
            try
            {
                return GetES(phase, ref retu);
            }
            catch
            {
                throw;
            }
        }

        public override double GetESN(int phase, ref uint retu)
        {
            try
            {
                return GetES(phase, ref retu);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the positive active energy accumulator as an unsigned 32-bit word; data is copied
        /// to retu only after a successful read, so on failure retu keeps whatever the caller
        /// passed in.
        /// </summary>
        public override double GetEPP(int phase, ref uint retu)
        {
            try
            {
                uint data = 0;
                double retd = 0;
                int addr = EPP_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref data)) return 0;
                retd = data * GetESCALE();
                retu = data;
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the accumulator as a 64-bit word and scales only its upper 32 bits: a raw
        /// 0x0000000500000001 gives 5 times GetESCALE, the low word being left out of the double
        /// while energy still holds all 64 bits.
        /// </summary>
        public virtual double GetEPP(int phase, ref ulong energy)
        {
            try
            {
                double retd = 0;
                int addr = EPP_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister64(addr, ref energy)) return 0;
                retd = (energy >> 32) * GetESCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Negative active energy counterpart of the uint GetEPP, read from EPN_ADDR with the same
        /// unsigned scaling.
        /// </summary>
        public override double GetEPN(int phase, ref uint retu)
        {
            try
            {
                uint data = 0;
                double retd = 0;
                int addr = EPN_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref data)) return 0;
                retd = data * GetESCALE();
                retu = data;
                return retd;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 64-bit negative active energy; energy is filled by GetRegister64 itself, which writes
        /// the decoded bytes before its checksum test, so a 0 result can come with energy already
        /// changed.
        /// </summary>
        public virtual double GetEPN(int phase, ref ulong energy)
        {
            try
            {
                double retd = 0;
                int addr = EPN_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister64(addr, ref energy)) return 0;
                retd = (energy >> 32) * GetESCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 64-bit reactive energy: EQN minus EQP with wrapping ulong arithmetic for retu and the
        /// scaled upper words for the double.
        /// </summary>
        public virtual double GetEQ(int phase, ref ulong retu)
        {
            try
            {
                ulong eqp = 0, eqn = 0;
                double reteqp = GetEQP(phase, ref eqp);
                double reteqn = GetEQN(phase, ref eqn);
                retu = (eqn - eqp);
                return (reteqn - reteqp);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Positive reactive energy accumulator, unsigned 32-bit, scaled by GetESCALE like the
        /// active accumulators.
        /// </summary>
        public override double GetEQP(int phase, ref uint retu)
        {
            try
            {
                uint data = 0;
                double retd = 0;
                int addr = EQP_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref data)) return 0;
                retd = data * GetESCALE();
                retu = data;
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 64-bit positive reactive energy; only the upper 32 bits enter the scaled result.
        /// </summary>
        public virtual double GetEQP(int phase, ref ulong energy)
        {
            try
            {
                double retd = 0;
                int addr = EQP_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister64(addr, ref energy)) return 0;
                retd = (energy >> 32) * GetESCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Negative reactive energy accumulator, unsigned 32-bit from EQN_ADDR.
        /// </summary>
        public override double GetEQN(int phase, ref uint retu)
        {
            try
            {
                uint data = 0;
                double retd = 0;
                int addr = EQN_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref data)) return 0;
                retd = data * GetESCALE();
                retu = data;
                return retd;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 64-bit negative reactive energy, scaled from the upper 32 bits like the other ulong
        /// energy reads.
        /// </summary>
        public virtual double GetEQN(int phase, ref ulong energy)
        {
            try
            {
                double retd = 0;
                int addr = EQN_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister64(addr, ref energy)) return 0;
                retd = (energy >> 32) * GetESCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// DC voltage: signed 32-bit word scaled by its own GetDCVSCALE rather than GetVSCALE.
        /// </summary>
        public override double GetDCV(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = DCV_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetDCVSCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// DC current: signed 32-bit word scaled by GetDCISCALE.
        /// </summary>
        public override double GetDCI(int phase, ref uint retu)
        {
            try
            {
                double retd = 0;
                int addr = DCI_ADDR[phase];
                if (addr < 0) return 0;
                if (!GetRegister32(addr, ref retu)) return 0;
                retd = (int)retu * GetDCISCALE();
                return retd;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The generic register read maps to the 32-bit form; data is only assigned after a
        /// successful read, and any exception becomes false.
        /// </summary>
        public override bool GetRegister(int addr, ref uint data)
        {
            try
            {
                uint retu = 0;
                if (!GetRegister32(addr, ref retu)) return false;
                data = retu;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Interprets the 32-bit word in the device's float layout through SAI_Float_to_Double, so
        /// a register holding 0x3F800000 yields 1.0.
        /// </summary>
        public override bool GetRegister(int addr, ref double data)
        {
            try
            {
                uint retu = 0;
                if (!GetRegister32(addr, ref retu)) return false;
                data = SAI_Float_to_Double(retu);
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Builds a read request and retries up to retries_allowed times when no reply, or a reply
        /// of the wrong shape, comes back. Without multi_point the frame is A5 00 03 AH AL 08 CS:
        /// the length byte 0x03 (two address bytes plus the count) overwrites index 2, so
        /// device_address is only carried in multidrop frames, where it sits between the command
        /// and length bytes. The register address is sent big-endian and cut to 16 bits.
        /// </summary>
        public override bool GetRegister64(int addr, ref ulong data)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // header (3 bytes) + 5 bytes of parameters + checksum
                    // add an extra byte if using multidrop
                    int cmd_len = 7 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(multi_point ? 0x80 : 0x00);  // make it a read
                    cmd[2] = (byte)device_address;
                    //packet size
                    cmd[2 + (multi_point ? 1 : 0)] = 0x03;
                    cmd[3 + (multi_point ? 1 : 0)] = (byte)((addr >> 8) & 0xFF);
                    cmd[4 + (multi_point ? 1 : 0)] = (byte)((addr >> 0) & 0xFF);
                    cmd[5 + (multi_point ? 1 : 0)] = (byte)8;  // always 8 bytes, 64-bit read
                    // The checksum covers every byte before it, including the multidrop address
                    // when present.
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        // An 8-byte read is acknowledged as AA 08 d7..d0 CS, 11 bytes in all; a
                        // fault frame or any other length counts as a failed attempt and the loop
                        // tries again.
                        if (cmd[0] == ACKNO_CODE && cmd_len == 11)
                        {
                            data = 0; // to be compliant with unit16_t
                            // Bytes arrive most significant first; each is OR-ed in and the total
                            // shifted left 8 bits, so data bytes 00 00 00 01 00 00 00 02 give
                            // 0x0000000100000002.
                            data |= cmd[2];
                            data <<= 8;
                            data |= cmd[3];
                            data <<= 8;
                            data |= cmd[4];
                            data <<= 8;
                            data |= cmd[5];
                            data <<= 8;
                            data |= cmd[6];
                            data <<= 8;
                            data |= cmd[7];
                            data <<= 8;
                            data |= cmd[8];
                            data <<= 8;
                            data |= cmd[9];

                            // A checksum mismatch ends the call here with false rather than going
                            // round the loop again, and data already holds the decoded but
                            // unverified bytes.
                            return CheckCheckSum(cmd, cmd_len);
                            // interprete responce
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                // Exceptions are recorded in the last_error fields and reported as false instead
                // of propagating to the caller.
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                        ":Exception:" + exc.Message;
                last_error_exc = exc;
                last_error_time = DateTime.Now;
                return false;
            }

        }

        /// <summary>
        /// Same request as GetRegister64 with a count of 4; the 7-byte reply AA 04 12 34 56 78 CS
        /// assembles to 0x12345678.
        /// </summary>
        public override bool GetRegister32(int addr, ref uint data)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // header (3 bytes) + 5 bytes of parameters + checksum
                    // add an extra byte if using multidrop
                    int cmd_len = 7 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(multi_point ? 0x80 : 0x00);  // make it a read
                    cmd[2] = (byte)device_address;
                    //packet size
                    cmd[2 + (multi_point ? 1 : 0)] = 0x03;
                    cmd[3 + (multi_point ? 1 : 0)] = (byte)((addr >> 8) & 0xFF);
                    cmd[4 + (multi_point ? 1 : 0)] = (byte)((addr >> 0) & 0xFF);
                    cmd[5 + (multi_point ? 1 : 0)] = (byte)4;  // always 4 bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        // Only the exact 7-byte acknowledge is decoded; data is written before the
                        // checksum test, so a false result can still have changed it.
                        if (cmd[0] == ACKNO_CODE && cmd_len == 7)
                        {
                            data = 0; // to be compliant with unit16_t
                            data |= cmd[2];
                            data <<= 8;
                            data |= cmd[3];
                            data <<= 8;
                            data |= cmd[4];
                            data <<= 8;
                            data |= cmd[5];
                            return CheckCheckSum(cmd, cmd_len);
                            // interprete responce
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                        ":Exception:" + exc.Message;
                last_error_exc = exc;
                last_error_time = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        /// Count 3, expecting a 6-byte reply; the three data bytes fill the low 24 bits and the top
        /// byte of data stays 0, so no sign extension happens here.
        /// </summary>
        public override bool GetRegister24(int addr, ref uint data)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // header (3 bytes) + 5 bytes of parameters + checksum
                    // add an extra byte if using multidrop
                    int cmd_len = 7 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(multi_point ? 0x80 : 0x00);  // make it a read
                    cmd[2] = (byte)device_address;
                    //packet size
                    cmd[2 + (multi_point ? 1 : 0)] = 0x03;
                    cmd[3 + (multi_point ? 1 : 0)] = (byte)((addr >> 8) & 0xFF);
                    cmd[4 + (multi_point ? 1 : 0)] = (byte)((addr >> 0) & 0xFF);
                    cmd[5 + (multi_point ? 1 : 0)] = (byte)3;  // always 3 bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd_len == 6)
                        {
                            data = 0; // to be compliant with unit16_t
                            data |= cmd[2];
                            data <<= 8;
                            data |= cmd[3];
                            data <<= 8;
                            data |= cmd[4];
                            return CheckCheckSum(cmd, cmd_len);
                            // interprete responce
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                        ":Exception:" + exc.Message;
                last_error_exc = exc;
                last_error_time = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        /// Count 2 with a 5-byte reply; callers such as GetT mask and cast the result themselves
        /// when the value is signed.
        /// </summary>
        public override bool GetRegister16(int addr, ref uint data)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // header (3 bytes) + 5 bytes of parameters + checksum
                    // add an extra byte if using multidrop
                    int cmd_len = 7 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(multi_point ? 0x80 : 0x00);  // make it a read
                    cmd[2] = (byte)device_address;
                    //packet size
                    cmd[2 + (multi_point ? 1 : 0)] = 0x03;
                    cmd[3 + (multi_point ? 1 : 0)] = (byte)((addr >> 8) & 0xFF);
                    cmd[4 + (multi_point ? 1 : 0)] = (byte)((addr >> 0) & 0xFF);
                    cmd[5 + (multi_point ? 1 : 0)] = (byte)2;  // always 2 bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd_len == 5)
                        {
                            data = 0; // to be compliant with unit16_t
                            data |= cmd[2];
                            data <<= 8;
                            data |= cmd[3];
                            return CheckCheckSum(cmd, cmd_len);
                            // interprete responce
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                        ":Exception:" + exc.Message;
                last_error_exc = exc;
                last_error_time = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        /// Count 1 with a 4-byte reply AA 01 dd CS; data becomes dd in its low byte.
        /// </summary>
        public override bool GetRegister8(int addr, ref uint data)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // header (3 bytes) + 5 bytes of parameters + checksum
                    // add an extra byte if using multidrop
                    int cmd_len = 7 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(multi_point ? 0x80 : 0x00);  // make it a read
                    cmd[2] = (byte)device_address;
                    //packet size
                    cmd[2 + (multi_point ? 1 : 0)] = 0x03;
                    cmd[3 + (multi_point ? 1 : 0)] = (byte)((addr >> 8) & 0xFF);
                    cmd[4 + (multi_point ? 1 : 0)] = (byte)((addr >> 0) & 0xFF);
                    cmd[5 + (multi_point ? 1 : 0)] = (byte)1;  // always 1 bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd_len == 4)
                        {
                            data = 0; // to be compliant with unit16_t
                            data |= cmd[2];
                            return CheckCheckSum(cmd, cmd_len);
                            // interprete responce
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                        ":Exception:" + exc.Message;
                last_error_exc = exc;
                last_error_time = DateTime.Now;
                return false;
            }
        }

        // same as set_register (old protocol)
        public override bool SetRegister(int address, double ddata)
        {
            // Encodes the double in the device float layout and writes it as a 32-bit word, so 1.0
            // is sent as 0x3F800000.
            uint udata = SAI_Double_to_Float(ddata);
            return SetRegister32(address, udata);
        }
        /// <summary>
        /// Write request: command byte WRITE_XRAM_CMD (0x10, or 0x90 in multidrop), length 0x0B
        /// counting two address bytes, the count byte and eight data bytes, then the value most
        /// significant byte first. Success needs the 3-byte empty acknowledge AA 00 CS with a valid
        /// checksum; other replies are retried up to retries_allowed times.
        /// </summary>
        public override bool SetRegister64(int addr, ulong data)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // header (3 bytes) + 5 bytes of parameters + checksum
                    int cmd_len = 15 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)((WRITE_XRAM_CMD) | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    //packet size
                    cmd[2 + (multi_point ? 1 : 0)] = 0x0B;
                    cmd[3 + (multi_point ? 1 : 0)] = (byte)((addr >> 8) & 0xFF);
                    cmd[4 + (multi_point ? 1 : 0)] = (byte)((addr >> 0) & 0xFF);
                    cmd[5 + (multi_point ? 1 : 0)] = (byte)8; // always 8 bytes for 64-bit
                    cmd[6 + (multi_point ? 1 : 0)] = (byte)((data >> 56) & 0xFF);
                    cmd[7 + (multi_point ? 1 : 0)] = (byte)((data >> 48) & 0xFF);
                    cmd[8 + (multi_point ? 1 : 0)] = (byte)((data >> 40) & 0xFF);
                    cmd[9 + (multi_point ? 1 : 0)] = (byte)((data >> 32) & 0xFF);
                    cmd[10 + (multi_point ? 1 : 0)] = (byte)((data >> 24) & 0xFF);
                    cmd[11 + (multi_point ? 1 : 0)] = (byte)((data >> 16) & 0xFF);
                    cmd[12 + (multi_point ? 1 : 0)] = (byte)((data >> 8) & 0xFF);
                    cmd[13 + (multi_point ? 1 : 0)] = (byte)((data >> 0) & 0xFF);
                    // cmd_len - 1 is the last slot, so the checksum lands after the data in both
                    // the single and the multidrop layout.
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        // An acknowledge that carries data, or a fault frame, is not taken as
                        // confirmation of a write.
                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                            // interprete responce
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                        ":Exception:" + exc.Message;
                last_error_exc = exc;
                last_error_time = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        /// Same write layout with length 0x07 and four data bytes: writing 0x12345678 to 0x0102
        /// without multidrop sends A5 10 07 01 02 04 12 34 56 78 CS.
        /// </summary>
        public override bool SetRegister32(int addr, uint data)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // header (3 bytes) + 5 bytes of parameters + checksum
                    int cmd_len = 11 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)((WRITE_XRAM_CMD) | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    //packet size
                    cmd[2 + (multi_point ? 1 : 0)] = 0x07;
                    cmd[3 + (multi_point ? 1 : 0)] = (byte)((addr >> 8) & 0xFF);
                    cmd[4 + (multi_point ? 1 : 0)] = (byte)((addr >> 0) & 0xFF);
                    cmd[5 + (multi_point ? 1 : 0)] = (byte)4; // always 4 bytes for 32-bit
                    cmd[6 + (multi_point ? 1 : 0)] = (byte)((data >> 24) & 0xFF);
                    cmd[7 + (multi_point ? 1 : 0)] = (byte)((data >> 16) & 0xFF);
                    cmd[8 + (multi_point ? 1 : 0)] = (byte)((data >> 8) & 0xFF);
                    cmd[9 + (multi_point ? 1 : 0)] = (byte)((data >> 0) & 0xFF);
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                            // interprete responce
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                        ":Exception:" + exc.Message;
                last_error_exc = exc;
                last_error_time = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        /// Length 0x06 with three data bytes; bits of data above bit 23 are not sent.
        /// </summary>
        public override bool SetRegister24(int addr, uint data)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // header (3 bytes) + 5 bytes of parameters + checksum
                    int cmd_len = 10 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)((WRITE_XRAM_CMD) | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    //packet size
                    cmd[2 + (multi_point ? 1 : 0)] = 0x06;
                    cmd[3 + (multi_point ? 1 : 0)] = (byte)((addr >> 8) & 0xFF);
                    cmd[4 + (multi_point ? 1 : 0)] = (byte)((addr >> 0) & 0xFF);
                    cmd[5 + (multi_point ? 1 : 0)] = (byte)3; // always 3 bytes for 24-bit
                    cmd[6 + (multi_point ? 1 : 0)] = (byte)((data >> 16) & 0xFF);
                    cmd[7 + (multi_point ? 1 : 0)] = (byte)((data >> 8) & 0xFF);
                    cmd[8 + (multi_point ? 1 : 0)] = (byte)((data >> 0) & 0xFF);
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                            // interprete responce
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                        ":Exception:" + exc.Message;
                last_error_exc = exc;
                last_error_time = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        /// Length 0x05 with two data bytes; only the low 16 bits of data reach the device.
        /// </summary>
        public override bool SetRegister16(int addr, uint data)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // header (3 bytes) + 5 bytes of parameters + checksum
                    int cmd_len = 9 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)((WRITE_XRAM_CMD) | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    //packet size
                    cmd[2 + (multi_point ? 1 : 0)] = 0x05;
                    cmd[3 + (multi_point ? 1 : 0)] = (byte)((addr >> 8) & 0xFF);
                    cmd[4 + (multi_point ? 1 : 0)] = (byte)((addr >> 0) & 0xFF);
                    cmd[5 + (multi_point ? 1 : 0)] = (byte)2; // always 2 bytes
                    cmd[6 + (multi_point ? 1 : 0)] = (byte)((data >> 8) & 0xFF);
                    cmd[7 + (multi_point ? 1 : 0)] = (byte)((data >> 0) & 0xFF);
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                            // interprete responce
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                    ":Exception:" + exc.Message;
                last_error_exc = exc;
                last_error_time = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        /// Length 0x04 with a single data byte, the low 8 bits of data.
        /// </summary>
        public override bool SetRegister8(int addr, uint data)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // header (3 bytes) + 5 bytes of parameters + checksum
                    int cmd_len = 8 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)((WRITE_XRAM_CMD) | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    //packet size
                    cmd[2 + (multi_point ? 1 : 0)] = 0x04;
                    cmd[3 + (multi_point ? 1 : 0)] = (byte)((addr >> 8) & 0xFF);
                    cmd[4 + (multi_point ? 1 : 0)] = (byte)((addr >> 0) & 0xFF);
                    cmd[5 + (multi_point ? 1 : 0)] = (byte)1; // always 1 byte
                    cmd[6 + (multi_point ? 1 : 0)] = (byte)((data >> 0) & 0xFF);
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                            // interprete responce
                        }
                    }
                }
                return false;
            }
            catch (Exception exc)
            {
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                    ":Exception:" + exc.Message;
                last_error_exc = exc;
                last_error_time = DateTime.Now;
                return false;
            }
        }

        /// <summary>
        /// Sums the first cmd_len bytes with byte wraparound and returns the two's complement, so
        /// all bytes of a frame including the checksum add to 0 modulo 256. For A5 62 00: 0xA5 +
        /// 0x62 = 0x107, kept as 0x07, and 256 - 7 = 0xF9; a zero sum gives 256 % 256 = 0.
        /// </summary>
        public virtual byte CalculateCheckSum(byte[] cmd, int cmd_len)
        {
            byte checksum = 0;
            for(int i=0; i<cmd_len; i++)
            {
                checksum += cmd[i];
            }
            checksum = (byte)((256 - checksum) % 256);
            return checksum;
        }

        // check the checksum byte (cmd_len number of bytes)
        public virtual bool CheckCheckSum(byte[] cmd, int cmd_len)
        {
            // Recomputes the checksum over all but the last byte and compares it with the last
            // byte; on mismatch the whole frame is written in hex to last_error_text. The receive
            // parsers call this too, so a corrupt frame seen by ProcessByte also overwrites the
            // last error.
            if (cmd_len == 0) return false;
            byte checksum = 0;
            checksum = CalculateCheckSum(cmd, cmd_len - 1);
            if (checksum != cmd[cmd_len - 1])
            {
                last_error_exc = null;
                last_error_time = DateTime.Now;
                last_error_text = (new System.Diagnostics.StackTrace()).GetFrame(0).GetMethod().Name +
                    ":Checksum Mismatch 0x";
                for(int i=0; i<cmd_len; i++)
                {
                    last_error_text += String.Format("{0,2:X2}", cmd[i]);
                }
                return false;
            }
            return true;
        }

        // write the checksum byte (cmd_len number of bytes)
        public virtual bool CreateCheckSum(byte[] cmd, int cmd_len)
        {
            // Fills the last byte of a frame of cmd_len bytes in place; a length of 0 is refused
            // because there is no slot to write.
            if (cmd_len == 0) return false;
            cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
            return true;
        }

        public virtual bool SetAutoReporting(bool auto)
        {
            // Defaults to the PMBus-linear form, so enabling through this overload sends data
            // value 3.
            return SetAutoReporting(auto, true);
        }

        /// <summary>
        /// Sends AUTO_CMD with one data byte: 0 turns auto reporting off, 1 turns on full reports
        /// and 3 PMBus-linear reports; pmbus_linear is ignored when auto is false.
        /// </summary>
        public virtual bool SetAutoReporting(bool auto, bool pmbus_linear)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // One-data-byte frame: A5 6A 01 dd CS without multidrop, where the length at
                    // cmd_len - 3 replaces the address at index 2; with multidrop the address
                    // stays at index 2 and the length moves to index 3.
                    int cmd_len = 5 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(AUTO_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 3] = 0x01; // 1 data bytes
                    cmd[cmd_len - 2] = (byte)(auto? (pmbus_linear ? 3 : 1) : 0);
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    // The reply is accepted only as the 3-byte empty acknowledge; anything else
                    // sends the command again until retries_allowed is used up.
                    if (SendCommandGetResponse(ref cmd, ref cmd_len) &&
                        cmd[0] == ACKNO_CODE &&
                        cmd[1] == 0x00 && cmd_len == 3)
                    {
                        return CheckCheckSum(cmd, cmd_len);
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Zero-data frame A5 62 00 CS, the length 0 at cmd_len - 2 taking the address slot when
        /// not multidrop; true only after a checksum-valid empty acknowledge.
        /// </summary>
        public virtual bool ResetDevice()
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    int cmd_len = 4 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(RESET_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 2] = 0x00; // 0 data bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    if (SendCommandGetResponse(ref cmd, ref cmd_len) &&
                        cmd[0] == ACKNO_CODE &&
                        cmd[1] == 0x00 && cmd_len == 3)
                    {
                        return CheckCheckSum(cmd, cmd_len);
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public override bool UpdateFlash()
        {
            // Issues the flash command twice, first with data byte 1 (CE false) and then with 0
            // (CE true); the && skips the second when the first fails.
            return (UpdateFlash(false) && UpdateFlash(true));
        }

        /// <summary>
        /// Sends FLASH_CMD with a single data byte, 0 when CE is true and 1 when it is false.
        /// </summary>
        public override bool UpdateFlash(bool CE)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    int cmd_len = 5 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(FLASH_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 3] = 0x01; // 1 data bytes
                    cmd[cmd_len - 2] = (byte)(CE ? 0x00 : 0x01);
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    if (SendCommandGetResponse(ref cmd, ref cmd_len) &&
                        cmd[0] == ACKNO_CODE &&
                        cmd[1] == 0x00 && cmd_len == 3)
                    {
                        return CheckCheckSum(cmd, cmd_len);
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        // get the version as a hex string
        public virtual bool GetVersion(ref string sversion)
        {
            // The 256-byte buffer fits the longest version the length byte can describe, 255
            // bytes, plus the 0 the byte overload writes after it. Each byte becomes two hex
            // digits and a space, so 01 02 gives "01 02 " with a trailing space; rxlength stays 0
            // when no acknowledge arrived, giving an empty string.
            byte[] rxdata = new byte[256];
            rxdata[0] = 0;
            int rxlength = 0;
            bool retb = GetVersion(ref rxdata, ref rxlength);
            sversion = "";
            for (int i = 0; i < rxlength; i++)
            {
                sversion += String.Format("{0:X2} ", rxdata[i]);
            }
            return retb;
        }

        /// <summary>
        /// Sends VER_CMD with no data and copies the reply's data bytes into version. vlength comes
        /// from the reply's length byte and version[vlength] is set to 0, so the caller's array
        /// must hold at least vlength + 1 bytes or the resulting IndexOutOfRangeException ends the
        /// call with false.
        /// </summary>
        public virtual bool GetVersion(ref byte[] version, ref int vlength)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    int cmd_len = 4 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(VER_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 2] = 0x00; // 0 data bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    // Any acknowledge of 4 or more bytes is accepted because the version length is
                    // not known in advance.
                    if (SendCommandGetResponse(ref cmd, ref cmd_len) && 
                        cmd[0] == ACKNO_CODE &&
                        cmd_len >= 4)
                    {
                        // got an ACK
                        vlength = cmd[1];
                        for (int i = 0; i < vlength; i++)
                        {
                            version[i] = cmd[i + 2];
                        }
                        version[vlength] = 0;

                        return CheckCheckSum(cmd, cmd_len);
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public virtual bool GetDeviceAddress(ref byte address)
        {
            // address is zeroed first, so callers see 0 whenever the query fails, except after a
            // reply with a bad checksum, where the reported byte is left in address.
            address = 0;  // clear the address to be returned by default
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // This frame is always 5 bytes with no multidrop flag: A5 E0 addr 00 CS, so
                    // the current device_address always sits in byte 2 and the length in byte 3.
                    int cmd_len = 5;
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = READ_DEV_ADDR_CMD; // no special flag for multidrop
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 2] = 0x00; // 0 data bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    // The reply AA 01 addr CS carries the address as its single data byte.
                    if (SendCommandGetResponse(ref cmd, ref cmd_len) &&
                        cmd[0] == ACKNO_CODE &&
                        cmd_len == 4)
                    {
                        // got an ACK
                        address = cmd[2];
                        return CheckCheckSum(cmd, cmd_len);
                    }
                }
                address = 0;
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends A5 E1 FF 01 addr CS with 0xFF in the address slot regardless of device_address,
        /// and updates device_address only after a valid empty acknowledge, so later frames switch
        /// to the new address only once the device confirmed it.
        /// </summary>
        public virtual bool SetDeviceAddress(byte address)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    int cmd_len = 6;
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = WRITE_DEV_ADDR_CMD; // no special flag for multidrop
                    cmd[2] = 0xFF;
                    cmd[cmd_len - 3] = 0x01; // 1 data byte
                    cmd[cmd_len - 2] = address; // 1 data byte
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    if (SendCommandGetResponse(ref cmd, ref cmd_len) &&
                        cmd[0] == ACKNO_CODE && cmd[1] == 0x00 &&  // check for ACK and zero length
                        cmd_len == 3)
                    {
                        bool retb = CheckCheckSum(cmd, cmd_len);
                        if (retb)
                        {
                            device_address = address;
                        }
                        return retb;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends CAL_CMD with the low 16 bits of cal_data, most significant first: 0x12345 goes out
        /// as 23 45. The reply wait is raised to 60000 for the exchange and default_delay is
        /// restored on every exit path, including exceptions.
        /// </summary>
        public virtual bool Calibrate(uint cal_data)
        {
            int default_delay = response_delay_max;
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    int cmd_len = 6 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(CAL_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 4] = 0x02; // 2 data byte
                    cmd[cmd_len - 3] = (byte)((cal_data >> 8) & 0xFF);
                    cmd[cmd_len - 2] = (byte)((cal_data >> 0) & 0xFF);
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    // Set inside the loop before each send, so every retry also gets the long
                    // wait.
                    response_delay_max = 60000; // increase max to 60 seconds
                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        // Unlike most commands here, a reply that is not the empty acknowledge
                        // returns false at once; only a missing reply leads to another attempt.
                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            response_delay_max = default_delay;
                            return CheckCheckSum(cmd, cmd_len);
                        }
                        else
                        {
                            response_delay_max = default_delay;
                            return false;
                        }
                    
                    }
                }
                response_delay_max = default_delay;
                return false;
            }
            catch
            {
                response_delay_max = default_delay;
                return false;
            }
        }

        /// <summary>
        /// Passes control unchanged as the single data byte of MINMAX_CMD; what its values select
        /// is decided by the device.
        /// </summary>
        public virtual bool MinMaxControl(byte control)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    int cmd_len = 5 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(MINMAX_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 3] = 0x01; // 1 data byte
                    cmd[cmd_len - 2] = control;
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                        }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same one-byte frame with ACCUM_CMD; control is sent as is, and true means only that the
        /// device acknowledged it with a valid checksum.
        /// </summary>
        public virtual bool SetAccumInterval(byte control)
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    int cmd_len = 5 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(ACCUM_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 3] = 0x01; // 1 data byte
                    cmd[cmd_len - 2] = control;
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                        }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Zero-data SAVE_EEPROM_CMD frame, retried until a checksum-valid empty acknowledge
        /// arrives or retries_allowed attempts are used.
        /// </summary>
        public virtual bool SaveEEPROM()
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    int cmd_len = 4 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(SAVE_EEPROM_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 2] = 0x00; // 0 data bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                        }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Zero-data RESTORE_EEPROM_CMD frame, handled exactly like SaveEEPROM.
        /// </summary>
        public virtual bool RestoreEEPROM()
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    int cmd_len = 4 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(RESTORE_EEPROM_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 2] = 0x00; // 0 data bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                        }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Zero-data CLEAR_ACCUM_CMD request; true only on a verified empty acknowledge.
        /// </summary>
        public override bool ClearEnergyAccumulators()
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    int cmd_len = 4 + (multi_point ? 1 : 0);
                    byte[] cmd = new byte[cmd_len];
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(CLEAR_ACCUM_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 2] = 0x00; // 0 data bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                        }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public virtual bool InvokeBootLoader()
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++) 
                {
                    // The buffer is 256 bytes but only the first cmd_len are filled and
                    // checksummed, and cmd_len, not the array length, is what goes to
                    // SendCommandGetResponse with it.
                    byte[] cmd = new byte[256];
                    int cmd_len = 4 + (multi_point ? 1 : 0);
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(BOOTLOADER_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 2] = 0x00; // 0 data bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                        }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public override bool RelayControl()
        {
            try
            {
                for (int retry = 0; retry < retries_allowed; retry++)
                {
                    // Zero-data RELAY_CMD request with the same oversized buffer pattern as
                    // InvokeBootLoader; no relay state is sent or returned.
                    byte[] cmd = new byte[256];
                    int cmd_len = 4 + (multi_point ? 1 : 0);
                    cmd[0] = START_CODE;
                    cmd[1] = (byte)(RELAY_CMD | (multi_point ? 0x80 : 0x00));
                    cmd[2] = (byte)device_address;
                    cmd[cmd_len - 2] = 0x00; // 0 data bytes
                    cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
                    if (SendCommandGetResponse(ref cmd, ref cmd_len))
                    {

                        if (cmd[0] == ACKNO_CODE && cmd[1] == 0x00 && cmd_len == 3)
                        {
                            return CheckCheckSum(cmd, cmd_len);
                        }
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /*
         *  Utility functions 
         */

        // convert a 32-bit SAI-style float into a double (ARM floats)
        public double SAI_Float_to_Double(uint udata)
        {
            // Decodes sign, 8-bit exponent and 23-bit mantissa with an implied leading 1
            // (0x800000), then scales the integer mantissa by 2 to the power exponent - 127 - 23
            // through repeated doubling or halving. 0x3F800000 gives 8388608 / 2^23 = 1.0, and
            // 0xC0000000 gives -8388608 / 2^22 = -2.0.
            double retval;
            int tempi = (int)(udata & 0x7FFFFF) | 0x800000;
            if ((udata & 0x80000000) != 0)
            {
                tempi = -tempi;
            }

            // The mask clears the sign bit before the shift, so the arithmetic shift of the int
            // cannot bring in ones and exp is 0 to 255.
            int exp = ((int)udata & 0x7F800000) >> 23;
            exp -= 127;
            exp -= 23;
            if (exp < 0)
            {
                exp = -exp;
                retval = tempi;
                // Halving or doubling a double is exact in this range, so the loops give the same
                // value as a single power-of-two multiply.
                for (int i = 0; i < exp; i++)
                {
                    retval /= 2.0;
                }
            }
            else
            {
                retval = tempi;
                for (int i = 0; i < exp; i++)
                {
                    retval *= 2.0;
                }
            }
            return retval;
        }

        // convert a double into a SAI-style float
        public uint SAI_Double_to_Float(double ddata)
        {
            // Encodes by scaling the magnitude into [2^23, 2^24) while tracking the exponent, then
            // storing the integer part's low 23 bits with a biased exponent. 1.0 needs 23
            // doublings to reach 8388608, so exp ends at 0, biased to 127, giving 0x3F800000; 2^24
            // is halved once to exp 24, giving 0x4B800000. Bits below the 23rd are truncated, not
            // rounded.
            uint retval = 0;
            int exp = 23;
            uint mantisa = 0;
            bool sign = false;
            if (ddata < 0)
            {
                sign = true;
                ddata = -ddata;
            }

            // Small values, 0 included, go through the doubling loop; 0 never grows, so it runs
            // until exp drops below -127 and the method returns 0.
            if (ddata <= 8388608.0 - 1)
            {
                while (ddata <= 8388608.0 - 1)
                {
                    ddata *= 2.0;
                    exp--;
                    if (exp < -127) return 0;
                }
                mantisa = (uint)ddata;
            }
            else
            {
                // Large values are halved until below 2^24; an exponent beyond 128 returns 0
                // rather than an infinity.
                exp = 23;
                while (ddata >= 16777216)
                {
                    ddata /= 2.0;
                    exp++;
                    if (exp > 128)
                        return 0;
                }
                mantisa = (uint)ddata;
                mantisa &= 0x7FFFFF;
            }
            // The bias of 127 matches the 127 subtracted in SAI_Float_to_Double, so a value
            // encoded here decodes to the same power of two there.
            exp += 127;
            retval |= (uint)(sign ? 0x80000000 : 0);
            retval |= (uint)exp << 23;
            retval |= mantisa & 0x7FFFFF;
            return retval;
        }
        /// <summary>
        /// Called with each received byte. First it logs the byte in hex to myMonitorQueue, then
        /// appends it to serial_scratch and strips as many complete frames from the front as are
        /// available: acknowledge and fault frames go to myReadQueue, auto reports to myAutoQueue,
        /// and bytes that start no known frame are dropped one at a time. An incomplete frame stays
        /// in serial_scratch until later bytes complete it.
        /// </summary>
        protected override void ProcessByte(byte ldata)
        {
            string clog;
            
            try {
                /*
                 * update monitor every time data is received
                 */
                bool lockTaken = false;
                try { 
                    Monitor.Enter(myMonitorQueue, ref lockTaken);
                    // monitorRxHeader is cleared after use, so only the first byte after it was
                    // set starts a new RX: line in the monitor text.
                    clog =  (monitorRxHeader) ? "\r\nRX:0x" : "";
                    monitorRxHeader = false;
                    clog += String.Format("{0,2:X2} ", ldata);
                    foreach (char charm in clog)
                    {
                        myMonitorQueue.Enqueue(charm);
                    }
                    // The monitor text is not trimmed but dropped entirely once it passes 1024
                    // characters.
                    if (myMonitorQueue.Count > 1024)
                    {
                        myMonitorQueue.Clear();
                    }
                
                    }
                finally { if(lockTaken) { Monitor.Exit(myMonitorQueue); } }
            }
            catch { }

            /* 
             * attempt to parse data
             */
            try
            {
                int cmdLen = 0;
                bool lockTaken;
                byte data_byte;
                // The byte is queued before parsing, so done starts false and the loop runs at
                // least once.
                serial_scratch.Enqueue(ldata);
                bool done = (serial_scratch.Count == 0) ? true : false;
                while (!done)
                {
                    data_byte = serial_scratch.Peek();
                   
                    // Only in connection state 1 are the ASCII bytes P, R and F forwarded to the
                    // read queue unparsed; in other states they reach the final else and are
                    // discarded.
                    if (GetConnectionState() == 1)
                    {
                        // check for ASCII prompts and ASCII echo
                        while(!done && ((data_byte == (byte)'P') || (data_byte == (byte)'R') || (data_byte == (byte)'F')))
                        {
                            lockTaken = false;
                            try { Monitor.Enter(myReadQueue, ref lockTaken); myReadQueue.Enqueue(serial_scratch.Dequeue()); }
                            finally { if (lockTaken) { Monitor.Exit(myReadQueue); } }
                            done = (serial_scratch.Count == 0) ? true : false;
                            if(!done)
                            {
                                data_byte = serial_scratch.Peek();
                            }
                            else
                            {
                                data_byte = 0;
                            }
                        }
                    }
                    // For each frame type a positive length means a complete frame with a valid
                    // checksum, moved whole; -1 means the checksum failed, so one byte is dropped
                    // and parsing resumes at the next to find a frame start again; 0 means more
                    // bytes are needed.
                    if (data_byte == ACKNO_CODE)
                    {
                        /**********************************/
                        // check for ack responses
                        /**********************************/
                        cmdLen = CheckAckResponse(serial_scratch);
                        // test to see if a response was found
                        if (cmdLen > 0)
                        {
                            // response was found
                            lockTaken = false;
                            try {
                                // The whole frame is moved while the myReadQueue lock is held, so
                                // no other holder of that lock sees part of a frame.
                                Monitor.Enter(myReadQueue, ref lockTaken);
                                for (int i = 0; i < cmdLen; i++)
                                {
                                    myReadQueue.Enqueue(serial_scratch.Dequeue());
                                }
                            }
                            finally { if (lockTaken) { Monitor.Exit(myReadQueue); } }
                            done = (serial_scratch.Count == 0) ? true : false;
                            // good valid response, so this must be a serial device
                            base.SetConnectionState(CONNECTION_COMM);

                        }
                        else if (cmdLen < 0)
                        {
                            // serious error, remove a byte
                            // response was not found
                            serial_scratch.Dequeue();
                            done = (serial_scratch.Count == 0) ? true : false;
                        }
                        else
                        {
                            // incomplete command, so exit
                            done = true;
                        }
                    }
                    else if (data_byte == FAULT_CODE)
                    {
                        /**********************************/
                        // check for response errors
                        /**********************************/
                        cmdLen = CheckErrorResponse(serial_scratch);
                        // test to see if a response was found
                        if (cmdLen > 0)
                        {
                            // response was found
                            lockTaken = false;
                            try {
                                Monitor.Enter(myReadQueue, ref lockTaken);
                                for (int i = 0; i < cmdLen; i++)
                                {
                                    myReadQueue.Enqueue(serial_scratch.Dequeue());
                                }
                            }
                            finally { if (lockTaken) { Monitor.Exit(myReadQueue); } }
                            done = (serial_scratch.Count == 0) ? true : false;
                            // good valid response, so this must be a serial device
                            base.SetConnectionState(CONNECTION_COMM);
                        }
                        else if (cmdLen < 0)
                        {
                            // serious error, remove a byte
                            // response was not found
                            serial_scratch.Dequeue();
                            done = (serial_scratch.Count == 0) ? true : false;
                        }
                        else
                        {
                            // incomplete command, so exit
                            done = true;
                        }
                    }
                    else if ((data_byte == AUTO_FULL_CODE) || (data_byte == AUTO_PMBUS_CODE))
                    {
                        /**********************************/
                        // check for auto responses
                        /**********************************/
                        if (data_byte == AUTO_FULL_CODE)
                        {
                            // The connection state changes as soon as an auto header byte is seen,
                            // before the frame is known to be complete or valid.
                            base.SetConnectionState(CONNECTION_AUTO);
                        }
                        if (data_byte == AUTO_PMBUS_CODE)
                        {
                            base.SetConnectionState(CONNECTION_AUTO_PMBUS);
                        }
                        cmdLen = CheckAutoResponse(serial_scratch);
                        // test to see if a response was found
                        if (cmdLen > 0)
                        {
                            // response was found
                            if ((myAutoQueue.Count + cmdLen) > MaxAutoQueueLength)
                            {
                                // When the new frame would push myAutoQueue past
                                // MaxAutoQueueLength, the same number of its oldest bytes are
                                // removed before the frame is added.
                                for (int i = 0; i < cmdLen; i++)
                                {
                                    myAutoQueue.Dequeue();
                                }
                            }
                            for (int i = 0; i < cmdLen; i++)
                            {
                                myAutoQueue.Enqueue(serial_scratch.Dequeue());
                            }
                            done = (serial_scratch.Count == 0) ? true : false;
                        }
                        else if (cmdLen < 0)
                        {
                            // serious error, remove a byte
                            // response was not found
                            serial_scratch.Dequeue();
                            done = (serial_scratch.Count == 0) ? true : false;
                        }
                        else
                        {
                            // incomplete command, so exit
                            done = true;
                        }
                    }
                    else // remove unsupported bytes
                    {
                        // Bytes that start no known frame are dropped, which also skips any gap
                        // between frames.
                        serial_scratch.Dequeue();
                        done = (serial_scratch.Count == 0) ? true : false;
                    }

                }

            }
            catch {
                    }
        }

        /// <summary>
        /// Examines the front of lqueue without removing anything and returns the frame length L +
        /// 3 when a complete frame with a valid checksum is present, 0 when fewer bytes have
        /// arrived, and -1 when the checksum fails. AA 02 12 34 0E returns 5.
        /// </summary>
        protected int CheckAckResponse(Queue<byte> lqueue)
        {
            if (lqueue.Count < 3) return 0;

            // 259 bytes hold the longest frame: 255 data bytes plus header, length and checksum.
            byte[] cmd = new byte[256 + 3];
            cmd[0] = lqueue.ElementAt(0);
            cmd[1] = lqueue.ElementAt(1);
            // check for complete packet
            if (lqueue.Count < ((cmd[1]) + 3)) return 0;
            for (int i = 2; i < ((cmd[1]) + 3); i++)
            {
                cmd[i] = lqueue.ElementAt(i);
            }
            // A failed checksum also writes last_error_text through CheckCheckSum.
            if (CheckCheckSum(cmd, (cmd[1]) + 3))
            {
                return ((cmd[1]) + 3);
                // new data packet, so clear from queue
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Same length and checksum test as CheckAckResponse, but virtual, and any exception is
        /// reported as 0, the incomplete result.
        /// </summary>
        virtual protected int CheckAutoResponse(Queue<byte> lqueue)
        {
            if (lqueue.Count < 3) return 0;
            try
            {
                byte[] cmd = new byte[256 + 3];
                cmd[0] = lqueue.ElementAt(0);
                cmd[1] = lqueue.ElementAt(1);
                // check for complete packet
                if (lqueue.Count < ((cmd[1]) + 3)) return 0;
                for (int i = 2; i < ((cmd[1]) + 3); i++)
                {
                    cmd[i] = lqueue.ElementAt(i);
                }
                if (CheckCheckSum(cmd, (cmd[1]) + 3))
                {
                    return ((cmd[1]) + 3);
                    // new data packet, so clear from queue
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Fault frames share the length-byte layout, so this test is identical to
        /// CheckAckResponse.
        /// </summary>
        protected int CheckErrorResponse(Queue<byte> lqueue)
        {
            if (lqueue.Count < 3) return 0;

            byte[] cmd = new byte[256 + 3];
            cmd[0] = lqueue.ElementAt(0);
            cmd[1] = lqueue.ElementAt(1);
            // check for complete packet
            if (lqueue.Count < ((cmd[1]) + 3)) return 0;
            for (int i = 2; i < ((cmd[1]) + 3); i++)
            {
                cmd[i] = lqueue.ElementAt(i);
            }
            if (CheckCheckSum(cmd, (cmd[1]) + 3))
            {
                return ((cmd[1]) + 3);
                // new data packet, so clear from queue
            }
            else
            {
                return -1;
            }
        }

        // returns autoresponse from SAI device
        public override string ReadExistingLineAuto()
        {
            // Returns the frame at the front of myAutoQueue as continuous uppercase hex ending in
            // CR LF, so A4 01 05 56 becomes A4010556 and a line break. When the front is
            // incomplete or fails its checksum, nothing is removed and an empty string is
            // returned.
            string retstring = "";
            int cmdLen = CheckAutoResponse(myAutoQueue);
            // test to see if a response was found
            if (cmdLen > 0)
            {
                // response was found
                for (int i = 0; i < cmdLen; i++)
                {
                    retstring += String.Format("{0:X2}", myAutoQueue.Dequeue());
                }
                retstring += "\r\n";
            }
            return retstring;
        }

        // called to try and set the device state specifically
        public override int SetConnectionState(int lConnectionState)
        {
            // Changes the device's reporting mode before recording the new state: the two auto
            // states are recorded only if the device acknowledged the enable command, and states
            // other than COMM are recorded without contacting the device. For CONNECTION_COMM a
            // successful disable leaves the recorded state as it is, to be set elsewhere such as
            // by ProcessByte when it parses an acknowledge, while a failed one is retried once
            // after 200 and the state is recorded whatever the second attempt returns.
            int initial_state = GetConnectionState();
            if (lConnectionState == CONNECTION_AUTO)
            {
                // enable auto reporting
                if (SetAutoReporting(true, false))
                {
                    return base.SetConnectionState(lConnectionState);
                }
                else
                {
                    // failed, note this can't tell if it was locked
                }
            }
            else if (lConnectionState == CONNECTION_AUTO_PMBUS)
            {
                // enable auto reporting
                if (SetAutoReporting(true, true))
                {
                    return base.SetConnectionState(lConnectionState);
                }
                else
                {
                    // failed, note this can't tell if it was locked
                }
            }
            else if (lConnectionState == CONNECTION_COMM)
            {
                // disable auto reporting
                if (!SetAutoReporting(false))
                {
                    //failed, try again
                    Thread.Sleep(200);
                    SetAutoReporting(false);
                    return base.SetConnectionState(lConnectionState);
                }
            }
            else
            {
                return base.SetConnectionState(lConnectionState);
            }
            // Reached after a failed auto enable or a successful first disable; the state is
            // reported as this call left it.
            return GetConnectionState();
        }

        // call to automatically determine whether a device responded on the port
        public override int DetermineConnectionState()
        {
            // Detects whether the device is streaming auto reports. It waits 500 ms while holding
            // the lock on this, resets the state to CONNECTION_UNKNOWN, then calls
            // CheckConnectionForData repeatedly for up to 1000 ms, stopping early once the state
            // becomes CONNECTION_AUTO or CONNECTION_AUTO_PMBUS, which ProcessByte sets when an
            // auto header arrives. Both receive buffers are then cleared.
            lock (this)
            {
                DateTime dstrt;
                TimeSpan dtime;
                dstrt = DateTime.Now;
                // The delay is a busy loop rather than a sleep, and the lock on this is held
                // throughout it.
                do
                {
                    dtime = DateTime.Now.Subtract(dstrt);
                }
                while (dtime.TotalMilliseconds < 500) ;
                // sleep
                myConnectionState = CONNECTION_UNKNOWN;
                dstrt = DateTime.Now;
                while ((DateTime.Now.Subtract(dstrt).TotalMilliseconds) < 1000)
                {
                    try
                    {
                        // Exceptions from polling are ignored so a read error does not end the
                        // detection window early.
                        CheckConnectionForData();
                    }
                    catch
                    {
                    }
                    if ((myConnectionState == CONNECTION_AUTO) || 
                        (myConnectionState == CONNECTION_AUTO_PMBUS))
                    {
                        break;
                    }
                }
                try
                {
                    // The buffers are cleared before returning so bytes captured during detection
                    // are not read as replies to the next request.
                    ClearConnection();
                    ClearConnectionAuto();
                }
                catch { }
                if ((myConnectionState == CONNECTION_AUTO) ||
                    (myConnectionState == CONNECTION_AUTO_PMBUS))
                {
                    return myConnectionState;
                }
                // No auto report within the window falls back to CONNECTION_COMM, so a silent or
                // absent device also yields CONNECTION_COMM.
                myConnectionState = CONNECTION_COMM;
                return myConnectionState;
            }
        }

    }


}
