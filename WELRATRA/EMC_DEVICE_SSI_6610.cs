/*
 * Loads code into an SSI_6610 device through a byte-command code loader and reads scaled
 * measurements from its 24-bit registers. CodeLoaderInit erases both calibration areas and writes
 * the built-in image word by word from flash word 0xf00, verifying each word by reading it back,
 * then starts the code. It reports failure through last_error_time and last_error_text instead of
 * throwing. The CodeLoader methods use a small protocol in which an 'A' command sets a 16-bit
 * address and each step must be answered with 0x2E. Each measurement getter looks up a register
 * address and returns 0 when that address is negative or the read fails; otherwise it multiplies
 * the register word by the matching scale, and for quantities that can be negative it passes the
 * word through SignExtend24 first.
 */
using System;
using MELLENEX;

namespace WELRATRA
{
    public class EMC_DEVICE_SSI_6610 : EMC_DEVICE_SSI
    {
        /// <summary>
        /// Program words that CodeLoaderInit writes to consecutive flash words: entry i goes to
        /// 0xf00 + i, so the array length decides how far past 0xf00 the image reaches.
        /// </summary>
        private static ushort[] image = new ushort[]
        {
            16267, 4096, 1, 65346, 17024, 53249, 16531, 16267, 260, 0,
            17004, 53294, 12048, 10496, 64832, 64960, 65344, 16624, 16217, 16255,
            53313, 11280, 5147, 53330, 11280, 5176, 53317, 11280, 5146, 53335,
            11280, 5153, 53315, 11280, 5130, 53338, 11280, 5126, 53261, 11280,
            5603, 53281, 3852, 0, 16238, 33010, 11280, 6138, 3851, 10496,
            16626, 16238, 16883, 3851, 16232, 16267, 59904, 149, 33267, 61497,
            10258, 53891, 20736, 3851, 16238, 33010, 8193, 16626, 12081, 16232,
            16267, 44288, 99, 53891, 20992, 16225, 29440, 45312, 11283, 6106,
            3851, 16225, 45312, 16213, 3851, 64641, 16217, 64705, 61496, 53864,
            37379, 53504, 9760, 6140, 53864, 20736, 64512, 55296, 8192, 34035,
            10244, 65092, 17651, 64512, 16267, 42330, 165, 53895, 20992, 64512,
            16255, 12081, 16255, 61448, 10259, 64512, 53882, 10513, 65153, 20736,
            53864, 37378, 37123, 53251, 9744, 16880, 17137, 33008, 10240, 5619,
            65152, 16624, 33265, 61496, 16881, 61448, 53503, 9744, 64512, 64705,
            53250, 8193, 64640, 55296, 8192, 10256, 45584, 45073, 61456, 10272,
            64512
        };

        public bool CodeLoaderInit()
        {
            try
            {
                ushort ret = 0;
                int i = 0;
                // Both calibration erases must succeed before any image word is written; if either
                // one fails, no image word is written.
                if (!AccessCommandEraseCalibration(0))
                {
                    this.last_error_time = DateTime.Now;
                    this.last_error_text = string.Format("AccessCommandEraseCalibration(0) Failed!");

                    return false;
                }
                if (!AccessCommandEraseCalibration(1))
                {
                    this.last_error_time = DateTime.Now;
                    this.last_error_text = string.Format("AccessCommandEraseCalibration(1) Failed!");

                    return false;
                }
                for (i = 0; i < EMC_DEVICE_SSI_6610.image.GetLength(0); i++)
                {
                    // The write and the read-back are checked separately, so last_error_text names
                    // which step failed and at which address. The loop stops at the first bad word
                    // and leaves the later words unwritten.
                    if (!SetFlash16(0xf00 + i, EMC_DEVICE_SSI_6610.image[i]))
                    {
                        this.last_error_time = DateTime.Now;
                        this.last_error_text = string.Format("SetFlash16({0},{1} Failed!", 0xf00+ i, EMC_DEVICE_SSI_6610.image[i]);

                        return false;
                    }
                    // Only the value read back into ret is compared with the image word; that
                    // comparison decides whether the word counts as verified.
                    GetFlash16(0xf00 + i, ref ret);
                    if (ret != EMC_DEVICE_SSI_6610.image[i])
                    {                        
                        this.last_error_time = DateTime.Now;
                        this.last_error_text = string.Format("Verify Failed @ {0}", 0xf00 + i);
                        return false;
                    }
                }
                // The loaded code is started only after every image word has been written and
                // verified.
                if (!AccessCommandRunCode())
                {
                    this.last_error_time = DateTime.Now;
                    this.last_error_text = "AccessCommandRunCode() Failed!";

                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, for example from the transport, becomes a false return, and its
                // message is kept in last_error_text.
                this.last_error_time = DateTime.Now;
                this.last_error_text = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Two steps, each of which must be acknowledged. First 'A' sends the address, low byte
        /// then high byte. Then 'W' sends the data word in the same order. For addr 0x0F05 and data
        /// 0x1234 the bytes are 'A',0x05,0x0F and then 'W',0x34,0x12. Only the low 16 bits of addr
        /// are sent, and 'W' is not sent unless the address step is acknowledged.
        /// </summary>
        public bool CodeLoaderSetFlash(int addr, ushort data)
        {
            int ndx = 0;
            // Only the first three bytes are filled; ndx counts them and is passed to Write as the
            // length, so the rest of the buffer is never sent.
            byte[] ibuf = new byte[12];

            
            ndx = 0;
            ibuf[ndx++] = (byte)'A';
            ibuf[ndx++] = (byte)((addr & 0xff));
            ibuf[ndx++] = (byte)((addr>>8) & 0xff);
            this.Write(ibuf, ndx);
            // Any reply other than 0x2E counts as failure.
            if (this.ReadByte() != 0x2E)
            {
                return false;
            }

            ndx = 0;
            ibuf[ndx++] = (byte)'W';
            ibuf[ndx++] = (byte)((data & 0xff));
            ibuf[ndx++] = (byte)((data >> 8) & 0xff);
            this.Write(ibuf, ndx);
            if (this.ReadByte() != 0x2E)
            {
                return false;
            }

            return true;    }
        /// <summary>
        /// Sets the address as CodeLoaderSetFlash does, then sends 'R' and reads the word low byte
        /// first, followed by a closing 0x2E. A failed acknowledge returns 0, which a caller cannot
        /// tell apart from a stored zero.
        /// </summary>
        public ushort CodeLoaderGetFlash(int addr)
        {
            int ndx = 0;
            byte[] ibuf = new byte[12];


            ndx = 0;
            ibuf[ndx++] = (byte)'A';
            ibuf[ndx++] = (byte)((addr & 0xff));
            ibuf[ndx++] = (byte)((addr >> 8) & 0xff);
            this.Write(ibuf, ndx);
            if (this.ReadByte() != 0x2E)
            {
                return 0;
            }

            ushort rv = 0;
            ndx = 0;
            ibuf[ndx++] = (byte)'R';
            this.Write(ibuf, ndx);
            // The low byte comes first: replies 0x34 and then 0x12 give 0x34 + 0x12*256 = 0x1234.
            rv = (ushort)this.ReadByte();
            rv += (ushort)(this.ReadByte()*256);

            // The word read is discarded unless the closing acknowledge arrives.
            if (this.ReadByte() != 0x2E)
            {
                return 0;
            }

            return rv;
        }
        /// <summary>
        /// Sets the address and then sends 'E' for the flash page at that address; both steps must
        /// be answered with 0x2E.
        /// </summary>
        public bool CodeLoaderEraseFlashPage(int addr)
        {
            int ndx = 0;
            byte[] ibuf = new byte[12];

            ndx = 0;
            ibuf[ndx++] = (byte)'A';
            ibuf[ndx++] = (byte)((addr & 0xff));
            ibuf[ndx++] = (byte)((addr >> 8) & 0xff);
            this.Write(ibuf, ndx);
            if (this.ReadByte() != 0x2E)
            {
                return false;
            }

            ndx = 0;
            ibuf[ndx++] = (byte)'E';
            this.Write(ibuf, ndx);

            if (this.ReadByte() != 0x2E)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Sends the single byte 'Z' and reads no reply, so it always returns true and says nothing
        /// about whether the device reset.
        /// </summary>
        public bool CodeLoaderReset()
        {
            int ndx = 0;
            byte[] ibuf = new byte[12];

            ndx = 0;
            ibuf[ndx++] = (byte)'Z';
            this.Write(ibuf, ndx);
            // no response...

            return true;
        }
       /// <summary>
       /// Registers on this device are 24 bits wide, so the generic accessors all route to the
       /// 24-bit variants.
       /// </summary>
       public override bool GetRegister(int addr, ref uint data)
        {
            return this.GetRegister24(addr, ref data);
        }
        public override bool SetRegister(int addr, uint data)
        {
            return this.SetRegister24(addr, data);
        }
        /// <summary>
        /// The cast keeps the bit pattern, so -1 reaches SetRegister24 as 0xFFFFFFFF.
        /// </summary>
        public override bool SetRegister(int addr, int data)
        {
            return this.SetRegister24(addr, (uint)data);
        }
        /// <summary>
        /// Reads the register at XT_ADDR, treats it as signed through SignExtend24 and the int
        /// cast, and multiplies by GetXTSCALE(). A negative XT_ADDR marks the reading as absent and
        /// gives 0.
        /// </summary>
        public override double GetXT()
        {
            try
            {
                uint data = 0;
                double Value = 0;
                int reg = this.XT_ADDR;
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref data))
                {
                    return 0;
                }
                // With a scale of 0.001, a word that SignExtend24 turns into -2500 gives -2.5.
                Value = ((int)(SignExtend24(data)) * GetXTSCALE());

                return Value;
            }
            catch
            {
                // Only an unmapped address and a failed read become 0; exceptions from the
                // register read reach the caller unchanged.
                throw;
            }
        }
        /// <summary>
        /// Works like GetXT for T_ADDR and GetTSCALE(); with a scale of 0.001, a signed value of
        /// 25000 reads as 25.0.
        /// </summary>
        public override double GetT()
        {
            try
            {
                uint data = 0;
                double Value = 0;
                int reg = this.T_ADDR;
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref data))
                {
                    return 0;
                }
                Value = ((int)(SignExtend24(data)) * GetTSCALE());

                return Value;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// retu receives the raw register word, so the caller gets both the raw and the scaled
        /// value. When I_ADDR[phase] is negative, the method returns 0 and leaves retu untouched.
        /// </summary>
        public override double GetI(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.I_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                // Current is scaled as an unsigned word, without SignExtend24, so a word at or
                // above 0x800000 stays a large positive value.
                Value = ((retu) * GetISCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Voltage works like GetI: the unsigned raw word times GetVSCALE(), or 0 for an unmapped
        /// phase or a failed read.
        /// </summary>
        public override double GetV(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.V_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((retu) * GetVSCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Active power is signed: the raw word goes through SignExtend24 before GetPSCALE() is
        /// applied. With a scale of 0.005, a value of -2000 reads as -10.0.
        /// </summary>
        public override double GetP(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.P_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetPSCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Reactive power uses the same signed conversion and the same GetPSCALE() as GetP.
        /// </summary>
        public override double GetQ(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.Q_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetPSCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Apparent power also uses the signed conversion and GetPSCALE(), so GetP, GetQ and GetS
        /// share one scale.
        /// </summary>
        public override double GetS(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.S_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetPSCALE());

                return Value;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The energy getters all use GetESCALE(); GetEPP, GetEPN and GetEP convert the word as
        /// signed.
        /// </summary>
        public override double GetEPP(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.EPP_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetESCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Signed like GetEPP, read from EPN_ADDR.
        /// </summary>
        public override double GetEPN(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.EPN_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetESCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Signed like GetEPP, read from EP_ADDR.
        /// </summary>
        public override double GetEP(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.EP_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetESCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Unlike GetEP, the EQP, EQN and ES readings scale the raw word as unsigned with
        /// GetESCALE().
        /// </summary>
        public override double GetEQP(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.EQP_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((retu) * GetESCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Unsigned like GetEQP, read from EQN_ADDR.
        /// </summary>
        public override double GetEQN(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.EQN_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((retu) * GetESCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Unsigned like GetEQP, read from ES_ADDR.
        /// </summary>
        public override double GetES(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.ES_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((retu) * GetESCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Power factor is signed and uses its own GetPFSCALE(); with 0.001, a signed value of -950
        /// gives -0.95.
        /// </summary>
        public override double GetPF(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.PF_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetPFSCALE());
                return Value;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Line frequency has a single register, so there is no phase argument. The word is
        /// unsigned and scaled by GetLFSCALE().
        /// </summary>
        public override double GetLF(ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.LF_ADDR;
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }
                Value = ((retu) * GetLFSCALE());

                return Value;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The unsigned word times GetCFSCALE().
        /// </summary>
        public override double GetCF(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.CF_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((retu) * GetCFSCALE());

                return Value;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The fundamental readings reuse the main scales: FI uses GetISCALE() and FV uses
        /// GetVSCALE(), and both are unsigned.
        /// </summary>
        public override double GetFI(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.FI_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((retu) * GetISCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Unsigned voltage reading from FV_ADDR, scaled like GetV.
        /// </summary>
        public override double GetFV(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.FV_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((retu) * GetVSCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// FP, FQ and FS are signed and scaled by GetPSCALE(), like the totals in GetP, GetQ and
        /// GetS.
        /// </summary>
        public override double GetFP(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.FP_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetPSCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        public override double GetFQ(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.FQ_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetPSCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        public override double GetFS(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.FS_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetPSCALE());

                return Value;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The harmonic readings mirror the fundamental ones: HI and HV are unsigned and use the
        /// current and voltage scales.
        /// </summary>
        public override double GetHI(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.HI_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((retu) * GetISCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        public override double GetHV(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.HV_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((retu) * GetVSCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// HP, HQ and HS are signed and scaled by GetPSCALE().
        /// </summary>
        public override double GetHP(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.HP_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetPSCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        public override double GetHQ(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.HQ_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetPSCALE());

                return Value;
            }
            catch
            {
                throw;
            }
        }
        public override double GetHS(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.HS_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetPSCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// DC voltage and current are signed and have their own scales, GetDCVSCALE() and
        /// GetDCISCALE().
        /// </summary>
        public override double GetDCV(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.DCV_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetDCVSCALE());

                return Value;
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Signed like GetDCV, scaled by GetDCISCALE().
        /// </summary>
        public override double GetDCI(int phase, ref uint retu)
        {
            try
            {
                double Value = 0;
                int reg = this.DCI_ADDR[phase];
                if (reg < 0)
                {
                    return 0;
                }
                if (!this.GetRegister(reg, ref retu))
                {
                    return 0;
                }

                Value = ((int)(SignExtend24(retu)) * GetDCISCALE());

                return Value;
            }
            catch
            {
                throw;
            }
        }
    }
}
