#define DISABLE_CRC
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WELRATRA
{
    public class EMC_DEVICE_SPI_6610 : EMC_DEVICE_SPI
    {

        public const uint SPI_ERR   = 0x800000;
        public const uint FLASH_BUSY= 0x040000;
        public const uint STOP      = 0x020000;
        public const uint FPI_MODE  = 0x080000;
        public const uint SPICRC_EN = 0x200000;

        public int SYSSTAT_ADDR = 0x1280;    /* SYSSTAT register address                  */

        protected byte[] FPI_UNLOCK = {0x07, 0xF9, 0xE6, 0xBD, 0x8E, 0x16, 0x2F, 0x59, 0x26}; /* To begin any command sequence, the following key must be written to the BOOT register:  */
        protected byte[] FPI_LOCK   = {0x07, 0xF9, 0xE6, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00}; /*To end any command sequence, write any value other than the unlock value to the BOOT register.  */
        public CRC8 myCRC8;
        protected UInt16 poly=0x131;
        protected byte seed=0xff;
        public bool CRCmode;

        /// <summary>
        /// Constructor
        /// </summary>
        public EMC_DEVICE_SPI_6610()
            : base()
        {
            CRCmode = false;

            COMMAND_ADDR = 0x0;
            myProtocol = "SPI";
            AllowGetRegister24 = true;
            AllowSetRegister24 = true;
            myCRC8 = new CRC8(poly, seed);
        }// End Constructor() ********************************************************

        /// <summary>
        /// Unlocks the flash memory blocks protected by Password Protection
        /// </summary>
        public void UnlockFPI()
        {
            if (myConnection == null) return;
            try
            {
                byte[] data = new byte[FPI_UNLOCK.Length + 1];
                uint bytesToWrite = (uint)FPI_UNLOCK.Length;
                for (int i = 0; i < FPI_UNLOCK.Length; i++)
                {
                    data[i] = FPI_UNLOCK[i];
                }
                myConnection.Write(data, bytesToWrite);
                DummyWrite(4);
            }
            catch
            {
                throw;
            }
        }// End UnlockFPI() *********************************************************

        /// <summary>
        /// locks protected flash memory blocks
        /// </summary>
        public void LockFPI()
        {
            if (myConnection == null) return;
            try
            {
                byte[] data = new byte[FPI_LOCK.Length + 1];
                uint bytesToWrite = (uint)FPI_LOCK.Length;
                for (int i = 0; i < FPI_LOCK.Length; i++)
                {
                    data[i] = FPI_LOCK[i];
                }
                myConnection.Write(data, bytesToWrite);
                DummyWrite(4);
            }
            catch
            {
                throw;
            }
        }// End LockFPI() *********************************************************

        /// <summary>
        /// Queries the part to see if its flash is busy.
        /// </summary>
        /// <returns>true if the part indicates the flash is busy</returns>
        public bool FlashBusy()
        {
            try
            {
                UnlockFPI();

                uint flash_busy = FLASH_BUSY;
                GetPagedRegister(0x4a, 0, ref flash_busy);

                if((flash_busy & FLASH_BUSY) != 0) return true; /* Flash busy */
                return false; /* Flash idle */
            }
            catch
            {
                throw;
            }
        }// End FlashBusy() *************************************************

        /// <summary>
        /// Erase all flash memory blocks that are not protected by the
        /// FLSH_BLOCK[3:0] bits in Flash Block Protection Register (FPROT).
        /// </summary>
        /// <returns>True if successful</returns>
        public bool MassErase()
        {
            try
            {
                UnlockFPI();    /* Unlock FPI protection                    */
                SetPagedRegister(0x4A, 1, 0x570000);
                int loopCtr = 0;
                while (FlashBusy())
                {
                    ++loopCtr;
                    if (loopCtr > 100)
                    {
                        return false;
                    }
                }

                return true;

            }
            catch
            {
                throw;
            }
        } // End MassErase................................................................

#region Register Paged API Functions
        /// <summary>
        /// Gets a paged flash memory location.
        /// </summary>
        /// <returns>The flash memory.</returns>
        /// <param name="addr">The paged flash memory address. The upper bits are used as 
        /// the page address. The lower 6 bits are used as an address within the page:
        /// Addr[18] = 1
        /// Addr[17:12] = KEY=7
        /// Addr[11:6] = page
        /// Addr[5:0] = address
        /// </param>
        /// <param name="data">Data to return the flash contents.</param>
        public bool GetFlash(int addr, ref uint data)
        {
            try
            {
                return GetFlash(addr / 0x40, addr % 0x40, ref data);
            }
            catch
            {
                throw;
            }
        }// End GetFlash() ***********************************************************

        /// <summary>
        /// Gets a paged flash memory location.
        /// </summary>
        /// <returns>The flash memory.</returns>
        /// <param name="page">the page of the register</param>
        /// <param name="addr">the address within the address</param>
        /// <param name="data">Data to return the flash contents.</param>
        public bool GetFlash(int page, int addr, ref uint data)
        {
            try
            {
                return GetPagedRegister(page % 0x40, addr % 0x40, ref data);
            }
            catch
            {
                throw;
            }
        }// End GetFlash() ***********************************************************

        /// <summary>
        /// Sets a paged flash memory location.
        /// </summary>
        /// <returns><c>true</c>, if flash was set, <c>false</c> otherwise.</returns>
        /// <param name="addr">The paged flash memory address. The upper bits are used as 
        /// the page address. The lower 6 bits are used as an address within the page:
        /// Addr[18] = 1
        /// Addr[17:12] = KEY=7
        /// Addr[11:6] = page
        /// Addr[5:0] = address
        /// </param>
        /// <param name="data">Data.</param>
        public bool SetFlash(int addr, uint data)
        {
            try
            {
                return SetFlash(addr / 0x40, addr % 0x40, data);
            }
            catch
            {
                throw;
            }
        }// End SetFlash() ***********************************************************

        /// <summary>
        /// Sets a paged flash memory location.
        /// </summary>
        /// <returns><c>true</c>, if flash was set, <c>false</c> otherwise.</returns>
        /// <param name="page">Page.</param>
        /// <param name="addr">Address.</param>
        /// <param name="data">Data.</param>
        public bool SetFlash(int page, int addr, uint data)
        {
            try
            {
                data = data & 0xffff; // Only 2 bytes of data valid for flash memory

                return SetPagedRegister(page % 0x40, addr % 0x40, data);

            }
            catch
            {
                throw;
            }
        }// End SetFlash() ***********************************************************

        /// <summary>
        /// Gets a paged flash memory location using the appropriate safe update sequence.
        /// </summary>
        /// <returns>The flash memory.</returns>
        /// <param name="addr">The paged flash memory address. The upper bits are used as 
        /// the page address. The lower 6 bits are used as an address within the page:
        /// Addr[18] = 1
        /// Addr[17:12] = KEY=7
        /// Addr[11:6] = page
        /// Addr[5:0] = address
        /// </param>
        /// <param name="data">Data to return the flash contents.</param>
        public bool GetFlashSafe(int addr, ref uint data)
        {
            try
            {
                UnlockFPI();
                return GetFlash(addr, ref data);
            }
            catch
            {
                throw;
            }
        }// End GetFlashSafe() ********************************************************

        /// <summary>
        /// Sets a paged flash memory location.
        /// </summary>
        /// <returns><c>true</c>, if flash was set safe, <c>false</c> otherwise.</returns>
        /// <param name="addr">The paged flash memory address. The upper bits are used as 
        /// the page address. The lower 6 bits are used as an address within the page:
        /// Addr[18] = 1
        /// Addr[17:12] = KEY=7
        /// Addr[11:6] = page
        /// Addr[5:0] = address
        /// </param>
        /// <param name="data">Data.</param>
        /// 
        public bool SetFlashSafe(int addr, uint data)
        {
            try
            {
                UnlockFPI();
                return SetFlash(addr, data);

            }
            catch
            {
                throw;
            }
        }// End SetFlashSafe() *******************************************************

        /// <summary>
        /// Gets a paged flash memory location.
        /// </summary>
        /// <returns>The flash safe.</returns>
        /// <param name="page">Page.</param>
        /// <param name="addr">Address.</param>
        /// <param name="data">Data.</param>
        /// 
        public bool GetFlashSafe(int page, int addr, ref uint data)
        {
            try
            {
                UnlockFPI();

                return GetFlash(page, addr, ref data);
            }
            catch
            {
                throw;
            }
        }// End GetFlashSafe() ********************************************************

        /// <summary>
        /// Sets a paged flash memory location.
        /// </summary>
        /// <returns><c>true</c>, if flash safe was set, <c>false</c> otherwise.</returns>
        /// <param name="page">Page.</param>
        /// <param name="addr">Address.</param>
        /// <param name="data">Data.</param>
        /// 
        public bool SetFlashSafe(int page, int addr, uint data)
        {
            try
            {
                UnlockFPI();
                return SetFlash(page, addr, data);

            }
            catch
            {
                throw;
            }
        }// End SetFlashSafe() *******************************************************
#endregion

#region Vote function to read more reliable sensor data

        /// <summary>
        /// Gets the flash vote. (Read data 3 times and compare them. Do only update if all are same.)
        /// Important for sensor data readings to be sure not to have read errors.
        /// </summary>
        /// <param name="addr">Addr.</param>
        /// <param name="data">Data.</param>
        public bool GetFlashVote(int addr, ref uint data)
        {
            try
            {
                return GetFlashVote(addr / 0x40, addr % 0x40, ref data);
            }
            catch
            {
                throw;
            }
        }// End GetFlashVote() *******************************************************

        /// <summary>
        /// Gets a flash value </summary>
        /// <param name="page">Page.</param>
        /// <param name="addr">Addr.</param>
        /// <param name="data">Data.</param>
        public bool GetFlashVote(int page, int addr, ref uint data)
        {
            return GetPagedVote(page, addr, ref data);
        }// End GetFlashVote() *******************************************************

        /// <summary>
        /// Gets the paged vote. They use the same functionality in this Chip.
        /// </summary>
        /// <param name="addr">Address.</param>
        /// <param name="data">Data.</param>
        public bool GetPagedVote(int addr, ref uint data)
        {
            return GetPagedVote(addr / 0x40, addr % 0x40, ref data);
        }// End GetPagedVote() *******************************************************

        /// <summary>
        /// Gets the paged vote. They use the same functionality in this Chip.
        /// </summary>
        /// <param name="page">Page.</param>
        /// <param name="addr">Address.</param>
        /// <param name="data">Data.</param>
        public bool GetPagedVote(int page, int addr, ref uint data)
        {
            uint[] tempData = new uint[3] { 0, 1, 2 };
            int loopCtr = 0;
            try
            {
                while ((tempData[0] != tempData[1]) || (tempData[0] != tempData[2]))
                {
                    ++loopCtr;
                    if (loopCtr > 100)
                    {
                        return false;
                    }
                    UnlockFPI();
                    GetPagedRegister(page, addr, ref tempData[0]);
                    UnlockFPI();
                    GetPagedRegister(page, addr, ref tempData[1]);
                    UnlockFPI();
                    GetPagedRegister(page, addr, ref tempData[2]);
                    if (SPIERR())
                    {
                        tempData[0] = 0;
                        tempData[1] = 1;
                        tempData[2] = 2;
                    }
                }
                data = tempData[0];
                return true;
            }
            catch
            {
                throw;
            }
        }// End GetPagedVote() *******************************************************



#endregion


        /// <summary>
        /// Writes a paged register (different implementation than default paged write)
        /// </summary>
        public virtual bool SetPagedRegister(int page, int address, uint data)
        {
            uint bytesToWrite;
            byte[] myData;
            bool retV;
            if (myConnection == null) return false;
            try
            {
                bytesToWrite = 3;   /* write command+address + 2 bytes (16bit) of data */
                myData = new byte[256];
                myData[0] = 0x3;    /* paged w or r command */
                myData[1] = (byte)((((((page >= 0x40) && (page <= 0x4b)) ? 1 : 0) << 7)) + page);
                myData[2] = (byte)((address << 2) + 0x2);   /* write command + address         */
                if (GetWordWidth(page) == 2)
                {
                    /* 16 bit flash data */
                    bytesToWrite += 2;
                    myData[3] = (byte)((data >> 8)&0xff);   /* data MSB             */
                    myData[4] = (byte)(data & 0xff);        /* data LSB             */
                }
                else
                {
                    /* 24 bit flash data, typ, except for 4x page 3 bytes per word */
                    bytesToWrite += 3;
                    myData[3] = (byte)((data >> 16) & 0xff);/* data MSB             */
                    myData[4] = (byte)((data >> 8) & 0xff); /* data KMSB            */
                    myData[5] = (byte)(data & 0xff);        /* data LSB             */
                    /* 24 bit flash data...databits[24-31] not used */
                }

                #region CRC
                if (CRCmode == true)
                {
                    bytesToWrite += 1;
                    myData[bytesToWrite - 1] = myCRC8.CalculateCRC8(myData, 0, (int)bytesToWrite - 1);
                }
                #endregion
                myConnection.Write(myData, bytesToWrite);
                DummyWrite(4);
                retV = true;
            }
            catch
            {
                throw;
            }
            return retV;
        }// End SetPagedRegister() ------------------------------------------------------

        int GetWordWidth(int page)
        {
            if ((page > 0x4B) || (page < 0x40)) return 2;
            return 3;
        }

        /// <summary>
        /// Queries the part to see if an SPI CRC error is indicated.
        /// </summary>
        /// <returns>true if the part indicates an SPI CRC error</returns>
        public bool SPIERR()
        {
            try
            {
                uint status = 0;

                UnlockFPI();
                GetPagedRegister(0x4a, 0, ref status);

                if ((status & SPI_ERR) != 0x0)
                {
                    return true; /* SPI error */
                }

                return false; /* No SPI error */
            }
            catch
            {
                throw;
            }
        }// End SPIERR() -------------------------------------------------------------

        /// <summary>
        /// Read paged register (different implementation than default paged read)
        /// </summary>
        public virtual bool GetPagedRegister(int page, int address, ref uint data)
        {
            if (myConnection == null) return false;
            try
            {
                uint bytesToWrite = 3;
                byte[] myData = new byte[256];
                uint bytesToRead = 3;
                byte[] myMessage = new byte[256];

                myData[0] = 0x3;    /* paged w or r command */
                myData[1] = (byte)((((((page >= 0x40) && (page <= 0x4b)) ? 1 : 0) << 7)) + page);
                myData[2] = (byte)((address << 2));   /* read command + address         */

                if (GetWordWidth(page) == 2)
                {
                    bytesToRead = 2;    /*read 2 bytes of data (16bit)*/

                    myConnection.ReadWrite(myData, bytesToWrite, ref myMessage, bytesToRead);
                    DummyWrite(3);                                            //*** Do a dummy write to force toggle of chip Select on SPI line

                    data = 0;
                    data += (uint)(myMessage[0] << 8); /* HB       */
                    data += (uint)(myMessage[1]);      /* LB       */
                }
                else
                {
                    bytesToRead = 3;    /*read 3 bytes of data (24bit)*/

                    myConnection.ReadWrite(myData, bytesToWrite, ref myMessage, bytesToRead);
                    DummyWrite(3);                                            //*** Do a dummy write to force toggle of chip Select on SPI line

                    data = 0;
                    data += (uint)(myMessage[0] << 16); /* HB       */
                    data += (uint)(myMessage[1] << 8);  /* KHB      */
                    data += (uint)(myMessage[2]);       /* LB       */
                }

                return true;
            }
            catch
            {
                throw;
            }
        }// End GetPagedRegister() ------------------------------------------------------

        /// <summary>
        /// Forces an SPI error that fires the SPI_ERR bit in the SYSSTAT registe,
        /// for testing purpose only. 
        /// </summary>
        /// 
        public bool ForceSPIERR()
        {
            uint bytesToWrite;
            byte[] myData;
            bool retV;
            if (myConnection == null) return false;
            try
            {
                bytesToWrite = 5;   /* write command+address + 2 bytes (16bit) of data */
                myData = new byte[256];
                myData[0] = 0x1;    /* Global write command */
                myData[1] = 0x0;    /* Address 0x0 */
                myData[2] = 0xFF;
                myData[3] = 0xFF;
                myData[4] = 0xFF;
                myConnection.Write(myData, bytesToWrite);
                DummyWrite(4);                                            //*** Do a dummy write to force toggle of chip Select on SPI line

                retV = true;
            }
            catch
            {
                throw;
            }
            return retV;
        }// End ForceSPIERR() -------------------------------------------------------------

#region REGISTER READ WRITE FUNCTIONS
        /// <summary>
        /// Gets the GUI widgets that should be shown on the EMC form for this part.
        /// </summary>
        public override Widget_EMC[] GetWidgets()
        {
            int i = 0;
            Widget_EMC[] retW = new Widget_EMC[10];
            for (i = 0; i < retW.Length; i++)
            {
                retW[i] = null;
            }
            i = 0;
            retW[i] = new Widget_Direct();            i++;

            return retW;
        }// End GetWidgets() ---------------------------------------------------------

        /// <summary>
        /// Gets a 24-bit part register.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public override bool GetRegister(int address, ref uint data)
        {
            return (GetRegister24(address, ref data));
        }// End GetRegister() -------------------------------------------------------

        /// <summary>
        /// Read 24 bit data for SPI connection from up to 4096 registers
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public override bool GetRegister24(int address, ref uint data)
        {
            if (myConnection == null) return false;

            try
            {
                uint bytesToWrite = 0;
                byte[] myData = new byte[256];
                uint bytesToRead = 3;
                byte[] myMessage = new byte[256];

                myData[bytesToWrite++] = (byte)((((address >> 6) & 0x3) << 2) + 0x01);
                myData[bytesToWrite++] = (byte)((address & 0x3f) << 2);
                if (CRCmode == true)
                {
                    myData[bytesToWrite] = myCRC8.CalculateCRC8(myData, 0, (int)bytesToWrite);
                    myConnection.ReadWrite(myData, bytesToWrite + 1, ref myMessage, bytesToRead - 1);
                    DummyWrite(3);                                            //*** Do a dummy write to force toggle of chip Select on SPI line

                    data = 0;
                    data += (uint)(myMessage[0] << 8); /* MSB      */
                    data += (uint)(myMessage[1]);      /* LSB      */

                    myMessage[0] = 0;
                    myMessage[1] = 0;
                    myMessage[2] = 0;

                    myConnection.ReadWrite(myData, bytesToWrite, ref myMessage, bytesToRead);
                    DummyWrite(3);                                            //*** Do a dummy write to force toggle of chip Select on SPI line
                    data += (uint)(myMessage[0] << 16); /* less significant byte included in the CRC of the following 2 byte*/
                }
                else
                {
                    myConnection.ReadWrite(myData, bytesToWrite, ref myMessage, bytesToRead);
                    DummyWrite(3);                                            //*** Do a dummy write to force toggle of chip Select on SPI line

                    data = 0;
                    data += (uint)(myMessage[0] << 16);  /* MSB      */
                    data += (uint)(myMessage[1] << 8);   /* HB       */
                    data += (uint)(myMessage[2]);        /* LB       */
                }

                return true;

            }
            catch
            {
                throw;
            }
        }// End GetRegister24() -------------------------------------------------------

        /// <summary>
        /// Sets a 24-bit part register.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public override bool SetRegister(int address, uint data)
        {
            return (SetRegister24(address, data));
        }// End SetRegister() -------------------------------------------------------

        public override bool SetRegister24(int address, uint data)
        {
            uint bytesToWrite;
            byte[] myData;
            bool retV;
            if (myConnection == null) return false;
            try
            {
                bytesToWrite = 5;   /* write command+2 address bytes + 3 data bytes */
                myData = new byte[256];
                myData[0] = (byte)((((address >> 6) & 0x3) << 2) + 0x01);/* global write command */
                myData[1] = (byte)(((((address) & 0x3f) << 2)) + 0x2);   /* write command + address         */
                myData[2] = (byte)((data >> 16) & 0xff);            /* data MSB             */
                myData[3] = (byte)((data >> 8) & 0xff);             /* data HB              */
                myData[4] = (byte)(data & 0xff);                    /* data LB              */

                #region CRC
                if (CRCmode == true)
                {
                    bytesToWrite += 1;
                    myData[bytesToWrite - 1] = myCRC8.CalculateCRC8(myData, 0, (int)bytesToWrite - 1);
                }
                #endregion

                myConnection.Write(myData, bytesToWrite);
                DummyWrite(4);                                            //*** Do a dummy write to force toggle of chip Select on SPI line

                retV = true;
            }
            catch
            {
                throw;
            }
            return retV;
        }// End SetRegister24() ------------------------------------------------------
#endregion
    }
}
