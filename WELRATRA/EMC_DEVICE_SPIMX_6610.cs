/*
 * Drives a device with 24-bit registers over an SPI-style connection. Direct register access sends
 * a short frame whose first two bytes carry the address and a read/write flag. Most measurement
 * getters look up a per-phase address, read it through that path and scale the raw word. Paged and
 * flash access use a second frame format led by 0x03, preceded where callers ask for it by the
 * fixed sequence from UnlockFPI. The word at page 74, address 0 supplies the flash-busy and
 * SPI-error bits polled by FlashBusy, MassErase, SPIERR and the voting read. The shared CRC8
 * instance and the CRCmode flag govern the checksum byte on both write paths.
 */
using System;
using MELLENEX;
namespace WELRATRA
{
/// <summary>
/// Supports FPI Unlock, FPI Lock 
/// Flash Get, Set , Safe functions
/// </summary>
    public class EMC_DEVICE_SPIMX_6610 : EMC_DEVICE_SPIMX
    {
        /// <summary>
        /// Nine bytes written verbatim by UnlockFPI, with no header or CRC. FPI_LOCK below keeps
        /// the same first three bytes, zeroes the last six, and is sent the same way by LockFPI.
        /// </summary>
        protected byte[] FPI_UNLOCK = { 0x07, 0xF9, 0xE6, 0xBD, 0x8E, 0x16, 0x2F, 0x59, 0x26 };
        protected byte[] FPI_LOCK = { 0x07, 0xF9, 0xE6, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        public int SYSSTAT_ADDR = 4736;

        /// <summary>
        /// Polynomial and seed are passed once to the CRC8 instance in the constructor. Every CRC
        /// byte in this class comes from that instance, so changing either value alters all of
        /// them.
        /// </summary>
        private ushort poly = 305;
        private byte seed = 255;
        private CRC8 myCRC8;
        /// <summary>
        /// When true, SetRegister24 and SetPagedRegister append a CRC8 byte covering the whole
        /// frame. GetRegister24 adds its CRC byte whatever this flag holds, and paged reads never
        /// add one.
        /// </summary>
        public bool CRCmode;

        /// <summary>
        /// Masks for the 24-bit word read from page 74, address 0: SPIERR tests bit 23 and
        /// FlashBusy tests bit 18.
        /// </summary>
        public const uint SPI_ERR = 1 << 23;

        public const uint FLASH_BUSY = 1 << 18;

        public const uint STOP = 1 << 17;

        public const uint FPI_MODE = 1 << 19;
          
        public const uint SPICRC_EN = 1 << 21;

        /// <summary>
        /// CRC on writes starts disabled. The 24-bit access flags are enabled because GetRegister
        /// and SetRegister below forward straight to the 24-bit forms.
        /// </summary>
        public EMC_DEVICE_SPIMX_6610()
        {
            CRCmode = false;
            COMMAND_ADDR = 0;
            myProtocol = "SPI";
            AllowGetRegister24 = true;
            AllowSetRegister24 = true;

            myCRC8 = new CRC8(poly, seed);
            
        }

        /// <summary>
        /// Builds a ten-slot array in which only the first slot holds a widget, a Widget_Direct.
        /// The other nine stay null, so a caller walking the array meets null entries.
        /// </summary>
        public override Widget_EMC[] GetWidgets()
        {
            int i = 0;
            Widget_EMC[] retu = new Widget_EMC[10];
            for (i=0;i<retu.Length;i++)
                retu[i]=null;
            i=0;

            retu[i++] = new Widget_Direct();
            return retu;
        }

        /// <summary>
        /// Unpacks register 1 into fields: bits 16..23 are the app type, bits 12..15 are added to
        /// 2000 for the year, bits 8..11 give the week, and the nibbles at bits 4..7 and 0..3 form
        /// a two-digit day. For example 0x0A5312 gives app type 10, year 2005, week 3 and day 12,
        /// printed as App Type 10 : Released on 3,12,2005. A closed device gets the fixed text
        /// instead.
        /// </summary>
        public override string GetDeviceInfo()
        {
            if (IsOpen)
            {
                uint retu = 0;
                GetRegister(1, ref retu);
                int apptype = (int)((retu >> 16) & 0xFF);
                int year = 2000+(int)((retu >> 12) & 0x0f);
                int week = (int)((retu >> 8) & 0x0f);
                int day = 10 * (int)((retu >> 4) & 0x0f) 
                               + (int)((retu >> 0) & 0x0f);

                return String.Format("App Type {0} : Released on {1},{2},{3}", apptype, week, day, year);
            }
            return "Device not Connected";
        }

        public override bool GetRegister(int address, ref uint data)
        {
            return GetRegister24(address, ref data);
        }

        /// <summary>
        /// Exchanges five bytes and takes the value from the last three received. Returns false
        /// without a connection or when ReadWrite reports a negative result.
        /// </summary>
        public override bool GetRegister24(int address, ref uint data)
        {
            if (myConnection == null)
                return false;
            try
            {
                uint count = 5;
                byte[] temp = new byte[256];
                byte[] retu = new byte[256];
                // Address bits 6 and 7 go into bits 2..3 of the first byte, whose bit 0 is set.
                // Bits 0..5 go into bits 2..7 of the second byte, and higher bits are dropped;
                // address 70 gives 0x05, 0x18.
                temp[0] = (byte)((((address >> 6) & 3) << 2) + 1);
                temp[1] = (byte)(address << 2);
                // A CRC8 over those two header bytes fills the third byte on every read.
                temp[2] = myCRC8.CalculateCRC8(temp, 0, 2);
                if (myConnection.ReadWrite(temp, ref retu, count) < 0)
                    return false;
                // The last three bytes of the exchange hold the value, most significant first.
                data = 0;
                data += (uint)retu[count - 3] << 16;
                data += (uint)retu[count - 2] << 8;
                data += (uint)retu[count - 1];
                return true;
            }
            catch
            {
                throw;
            }
        }

        public override bool SetRegister(int address, uint data)
        {
            return SetRegister24(address, data);
        }

        /// <summary>
        /// Sends the two-byte address header, three data bytes most significant first and, in CRC
        /// mode, a CRC8 byte. Nothing is read back, so true only means Write did not report a
        /// negative result. Address 70 with data 0x123456 sends 05 1A 12 34 56.
        /// </summary>
        public override bool SetRegister24(int address, uint data)
        {
            if (myConnection == null)
                return false;
            try
            {
                uint count = 5;
                byte[] temp = new byte[256];
                temp[0] = (byte)((((address >> 6) & 3) << 2) + 1);
                // The +2 sets bit 1 of the second byte, which the read frame in GetRegister24
                // leaves clear.
                temp[1] = (byte)((address << 2) + 2);
                temp[2] = (byte)((data >> 16) & 0xFF);
                temp[3] = (byte)((data >> 8) & 0xFF);
                temp[4] = (byte)((data >> 0) & 0xFF);
                if (CRCmode)
                {
                    // count becomes 6, so the CRC lands at index 5 and covers indexes 0..4.
                    count++;
                    temp[count - 1] = myCRC8.CalculateCRC8(temp, 0, (int)count - 1);
                }
                if (myConnection.Write(temp, count) < 0)
                    return false;
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A negative address marks the quantity as absent. That case and a failed read both return
        /// 0, which cannot be told apart from a real zero reading. The raw word is sign-extended
        /// from 24 bits before scaling.
        /// </summary>
        public override double GetT()
        {
            uint retu = 0;
            int address = T_ADDR;
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetTSCALE();
        }

        /// <summary>
        /// Same pattern indexed by phase, with the raw word also handed back through retu. Here the
        /// word is scaled as unsigned, while P, Q, S, EPP, EPN, EP, PF, the F- and H-prefixed power
        /// getters and the DC getters sign-extend it first. A phase outside I_ADDR's range throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override double GetI(int phase, ref uint retu)
        {
            int address = I_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return retu * GetISCALE();
        }

        public override double GetV(int phase, ref uint retu)
        {
            int address = V_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return retu * GetVSCALE();
        }

        public override double GetP(int phase, ref uint retu)
        {
            int address = P_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetPSCALE();
        }

        public override double GetQ(int phase, ref uint retu)
        {
            int address = Q_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetPSCALE();
        }

        public override double GetS(int phase, ref uint retu)
        {
            int address = S_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetPSCALE();
        }

        public override double GetEPP(int phase, ref uint retu)
        {
            int address = EPP_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetESCALE();
        }

        public override double GetEPN(int phase, ref uint retu)
        {
            int address = EPN_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetESCALE();
        }

        public override double GetEP(int phase, ref uint retu)
        {
            int address = EP_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetESCALE();
        }

        /// <summary>
        /// EQP, EQN and ES are scaled without sign extension, unlike EPP, EPN and EP above, though
        /// all six use GetESCALE.
        /// </summary>
        public override double GetEQP(int phase, ref uint retu)
        {
            int address = EQP_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return retu * GetESCALE();
        }

        public override double GetEQN(int phase, ref uint retu)
        {
            int address = EQN_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return retu * GetESCALE();
        }

        public override double GetES(int phase, ref uint retu)
        {
            int address = ES_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return retu * GetESCALE();
        }

        public override double GetPF(int phase, ref uint retu)
        {
            int address = PF_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetPFSCALE();
        }

        /// <summary>
        /// Besides GetT, this is the only getter that uses a single address instead of a per-phase
        /// table.
        /// </summary>
        public override double GetLF(ref uint retu)
        {
            int address = LF_ADDR;
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return retu * GetLFSCALE();
        }

        public override double GetCF(int phase, ref uint retu)
        {
            int address = CF_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return retu * GetCFSCALE();
        }

        /// <summary>
        /// The F- and H-prefixed getters reuse the scale of their plain counterparts: GetISCALE,
        /// GetVSCALE and GetPSCALE.
        /// </summary>
        public override double GetFI(int phase, ref uint retu)
        {
            int address = FI_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return retu * GetISCALE();
        }

        public override double GetFV(int phase, ref uint retu)
        {
            int address = FV_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return retu * GetVSCALE();
        }

        public override double GetFP(int phase, ref uint retu)
        {
            int address = FP_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetPSCALE();
        }

        public override double GetFQ(int phase, ref uint retu)
        {
            int address = FQ_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetPSCALE();
        }

        public override double GetFS(int phase, ref uint retu)
        {
            int address = FS_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetPSCALE();
        }

        public override double GetHI(int phase, ref uint retu)
        {
            int address = HI_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return retu * GetISCALE();
        }

        public override double GetHV(int phase, ref uint retu)
        {
            int address = HV_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return retu * GetVSCALE();
        }

        public override double GetHP(int phase, ref uint retu)
        {
            int address = HP_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetPSCALE();
        }

        public override double GetHQ(int phase, ref uint retu)
        {
            int address = HQ_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetPSCALE();
        }

        public override double GetHS(int phase, ref uint retu)
        {
            int address = HS_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetPSCALE();
        }

        public override double GetDCV(int phase, ref uint retu)
        {
            int address = DCV_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetDCVSCALE();
        }

        public override double GetDCI(int phase, ref uint retu)
        {
            int address = DCI_ADDR[phase];
            if (address < 0 || !GetRegister(address, ref retu))
                return 0;
            return (int)SignExtend24(retu) * GetDCISCALE();
        }

      /// <summary>
      /// Call to Unlock FPI
      /// </summary>
        public void UnlockFPI()
        {
            if (myConnection == null)
                return;
            try
            {
                byte[] temp = new byte[FPI_UNLOCK.Length + 1];
                uint count = (uint)FPI_UNLOCK.Length;
                for (int i = 0; i < FPI_UNLOCK.Length; i++)
                {
                    temp[i] = FPI_UNLOCK[i];
                }
                myConnection.Write(temp, count);
                // Frames written here, by LockFPI, SetPagedRegister and ForceSPIERR are followed
                // by DummyWrite(4), while paged reads use DummyWrite(3).
                DummyWrite(4);
            }
            catch
            {
                throw;
            }
        }
       /// <summary>
       /// Call to Lock FPI
       /// </summary> 
        public void LockFPI()
        {
            if (myConnection == null)
                return;
            try
            {
                byte[] temp = new byte[FPI_LOCK.Length + 1];
                uint count = (uint)FPI_LOCK.Length;
                for (int i = 0; i < FPI_LOCK.Length; i++)
                {
                    temp[i] = FPI_LOCK[i];
                }
                myConnection.Write(temp, count);
                DummyWrite(4);
            }
            catch
            {
                throw;
            }
        }
       /// <summary>
       /// Call to read the status of flash programming
       /// </summary> 
        public bool FlashBusy()
        {
            // Sends the unlock sequence before every status read, so a polling loop such as the
            // one in MassErase repeats it on each pass.
            try
            {
                UnlockFPI();
               
                // Preset to the busy bit. With no connection, GetPagedRegister returns without
                // touching retu, so the method reports busy.
                uint retu = FLASH_BUSY;
                GetPagedRegister(74, 0, ref retu);
                if ((retu & FLASH_BUSY) != 0) return true;
                return false;
            }
            catch { throw; }
        }

        /// <summary>
        /// Call to Mass erase flash
        /// </summary>
        /// <returns></returns>
        public bool MassErase()
        {
            try
            {
                // Writes 0x570000 to page 74, address 1, then polls FlashBusy with no delay. The
                // 101st busy result returns false, so the limit counts status reads, not time.
                // Without a connection every poll reports busy and the method returns false.
                UnlockFPI();
                SetPagedRegister(74, 1, 0x570000);
                int count = 0;
                while (FlashBusy())
                {
                  count++;
                  if (count > 100) return false;
                }
                return true;
            }
            catch { throw; }
        }
       
        /// <summary>
        /// Splits a flat address at 64 words per page: address 200 becomes page 3, address 8.
        /// </summary>
        public bool GetFlash(int addr, ref uint data)
        {
            try
            {
                return GetFlash(addr / 64, addr % 64, ref data);
            }
            catch
            {
                throw;
            }
        }
       
        public bool GetFlash(int page, int addr, ref uint data)
        {
            try
            {
                // Both values wrap modulo 64, so page 70 is read as page 6. For non-negative input
                // pages therefore stay below 64 and always use two-byte words. No unlock is sent
                // here.
                return GetPagedRegister(page % 64, addr % 64, ref data);
            }
            catch
            {
                throw;
            }
        }

        public bool SetFlash(int addr, uint data)
        {
            try
            {
                return SetFlash(addr/64,addr%64,data);
            }
            catch
            {
                throw;
            }
        }

        public bool SetFlash(int page, int addr, uint data)
        {
            try
            {
                // Keeps only the low 16 bits, matching the two-byte word that a page below 64
                // uses; 0x123456 is written as 0x3456.
                data &= 0x00FFFF;
                return SetPagedRegister(page % 64, addr % 64, data);
            }
            catch
            {
                throw;
            }
        }

           

        /// <summary>
        /// The Safe forms send the unlock sequence first, while the plain GetFlash and SetFlash
        /// leave that to the caller.
        /// </summary>
        public bool GetFlashSafe(int addr, ref uint data)
        {
            try
            {
                UnlockFPI();
                return GetFlash(addr, ref data);
            }
            catch { throw; }
        }

        public bool SetFlashSafe(int addr, uint data)
        {
            try
            {
                UnlockFPI();
                return SetFlash(addr, data);
            }
            catch { throw;}
        }

        public bool GetFlashSafe(int page, int addr, ref uint data)
        {
            try
            {
                UnlockFPI();
                return GetFlash(page, addr, ref data);
            }
            catch { throw; }
        }

        public bool SetFlashSafe(int page, int addr, uint data)
        {
            try
            {
                UnlockFPI();
                return SetFlash(page, addr, data);
            }
            catch { throw; }
        }

        /// <summary>
        /// Splits at 64 like GetFlash, but the page-taking form passes page and address to
        /// GetPagedVote without wrapping them modulo 64.
        /// </summary>
        public bool GetFlashVote(int addr, ref uint data)
        {
            try
            {
                return GetFlashVote(addr / 64, addr % 64, ref data);
            }
            catch
            { throw; }
        }
       
        public bool GetFlashVote(int page, int addr, ref uint data)
        {
            return GetPagedVote(page, addr, ref data);
        }


        public bool GetPagedVote(int addr, ref uint data)
        {
            return GetPagedVote(addr / 64, addr % 64, ref data);
        }

        /// <summary>
        /// Reads the same word three times, each after its own unlock, until all three agree and
        /// SPIERR reports no error. The seeds 0, 1 and 2 differ, so the loop runs at least once.
        /// The 101st pass returns false, and data is written only on success. Each pass costs three
        /// reads plus the status read and four unlocks in all.
        /// </summary>
        public bool GetPagedVote(int page, int addr, ref uint data)
        {
            uint[] temp = new uint[3];
            temp[0] = 0;
            temp[1] = 1;
            temp[2] = 2;
            if (myConnection == null)
                return false;
            int count = 0;
            try
            {
                while ((temp[0] != temp[1]) || (temp[0] != temp[2]))
                {
                    count++;
                    if (count > 100) return false;
                    UnlockFPI();
                    GetPagedRegister(page, addr, ref temp[0]);
                    UnlockFPI();
                    GetPagedRegister(page, addr, ref temp[1]);
                    UnlockFPI();
                    GetPagedRegister(page, addr, ref temp[2]);
                    if (SPIERR())
                    {
                        // On an SPI error the three values are reset so they differ again,
                        // discarding even matching reads and forcing another pass.
                        temp[0] = 0;
                        temp[1] = 1;
                        temp[2] = 2;
                    }

                }
                data = temp[0];

                return true;
                
            }
            catch { throw; }

        }
        //Fetch paged register
        public virtual bool GetPagedRegister(int page, int address, ref uint data)
        {
            // Sends 0x03, a page byte and address << 2, then reads two or three data bytes, most
            // significant first, as GetWordWidth picks. It returns true whenever a connection
            // exists. No CRC byte is sent, whatever CRCmode holds.
            if (myConnection == null)
                return false;
            try
            {
                uint count = 3;
                byte[] temp = new byte[256];
                uint data_len = 3;
                byte[] retu = new byte[256];
                temp[0] = 0x03; //Read Command
                // Pages 64..75 get bit 7 set, so page 74 is sent as 0xCA. This range must match
                // GetWordWidth, which gives these pages three-byte words.
                if((page <= 75) && (page >= 64))
                    temp[1] = (byte)((0x80) + page); // Serialio paged access
                else
                    temp[1] = (byte)(0x00 + page); // Non - Serialio paged access
                // Only addresses 0..63 fit after the shift; address 5 becomes 0x14.
                temp[2] = (byte)(address << 2); //address
                if (GetWordWidth(page) == 2)
                {
                    data_len = 2;
                    myConnection.ReadWrite(temp, count, ref retu, data_len);
                    DummyWrite(3);
                    data = 0;
                    data += (uint)retu[0] << 8;
                    data += (uint)retu[1];

                    return true;
                }

                data_len = 3;
                myConnection.ReadWrite(temp, count, ref retu, data_len);
                DummyWrite(3);
                data = 0;
                data += (uint)retu[0] << 16;
                data += (uint)retu[1] << 8;
                data += (uint)retu[2];

                return true;

            }
            catch
            {
                throw;
            }
        }

        //Set paged register
        public virtual bool SetPagedRegister(int page, int address, uint data)
        {
            // Uses the read header with bit 1 of the third byte set, then two or three data bytes
            // by page width and, in CRC mode, a CRC8 byte over everything before it. The MassErase
            // write of 0x570000 to page 74, address 1 sends 03 CA 06 57 00 00. It returns true
            // whenever a connection exists.
            if (myConnection == null)
                return false;
            try
            {
                uint count = 3;
                byte[] temp = new byte[256];
                temp[0] = 0x03;//Write Command
                if ((page <= 75) && (page >= 64))
                    temp[1] = (byte)((0x80) + page); // Serialio paged access
                else
                    temp[1] = (byte)(0x00 + page); // Non - Serialio paged access
                temp[2] = (byte)((address << 2) + 2); //address and set the auto-crc bit
                if (GetWordWidth(page) == 2)
                {
                    count += 2;
                    temp[3] = (byte)((data >> 8) & 0xFF);
                    temp[4] = (byte)((data >> 0) & 0xFF);
                }
                else
                {
                    count += 3;
                    temp[3] = (byte)((data >> 16) & 0xFF);
                    temp[4] = (byte)((data >> 8) & 0xFF);
                    temp[5] = (byte)((data >> 0) & 0xFF);
                }

                if (CRCmode)
                {
                    count++;
                    temp[count - 1] = myCRC8.CalculateCRC8(temp, 0, (int)count - 1);
                }
                myConnection.Write(temp, count);
                DummyWrite(4);

                return true;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Pages 64..75 hold three-byte words, and every other page, including negative ones, holds
        /// two-byte words.
        /// </summary>
        private int GetWordWidth(int page)
        {
            if ((page > 75) || (page < 64))
                return 2;
            return 3;
        }

       /// <summary>
       /// Check the SPI CRC Error bit in the Chip Status register
       /// </summary>
       /// <returns>True when error</returns>
        public bool SPIERR()
        {
            // Unlocks, reads page 74, address 0 and tests bit 23. With no connection retu stays 0,
            // so no error is reported.
            try
            {
                uint retu = 0;
                UnlockFPI();
                GetPagedRegister(74, 0, ref retu);
                if ((retu & SPI_ERR) != 0) return true;
                return false;
            }
            catch { throw; }
        }


        /// <summary>
        /// WARNING !!Only for test purposes.
        /// Writes all ones to register 0 to force an SPI error.
        /// </summary>
        /// <returns></returns>
        public bool ForceSPIERR()
        {
            if (myConnection == null)
                return false;
            try
            {
                // Five raw bytes, with no CRC byte whatever CRCmode holds and no unlock sent
                // first.
                uint count = 5;
                byte[] temp = new byte[256];
                temp[0] = 0x01;//Write Command
                temp[1] = (byte)(0x00);//address is 0
                temp[2] = (byte)0xFF;
                temp[3] = (byte)0xFF;
                temp[4] = (byte)0xFF;

                myConnection.Write(temp, count);
                DummyWrite(4);

                return true;
            }
            catch
            {
                throw;
            }
        }

    }
}
