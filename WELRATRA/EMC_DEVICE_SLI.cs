/*
 * Speaks a binary, SLIP-framed register protocol over the link that EMC_DEVICE_COM provides. A
 * frame holds a start byte, the device address, a command, a big-endian register address, optional
 * data, a CRC-8 and an end byte. EncodeSLIP escapes the frame, and SendCommandGetResponse carries
 * out the exchange. GetResponse reads a reply whose second byte gives its length, and CheckCRC8
 * validates it with the crc8 routine. Only the 32-bit register calls are enabled; GetRegister and
 * SetRegister forward to them.
 */
using System.Linq;

namespace WELRATRA
{
    /// <summary>
    /// Subclass of EMC_DEVICE containing SLI specific commands
    /// </summary>
    public class EMC_DEVICE_SLI : EMC_DEVICE_COM
    {
        // SLI Specific monitor defines
        private const byte CMD_CNTRL_BYTE_START_END = (byte)0xC0;
        /// <summary>
        /// These are the standard SLIP escape values: a data byte equal to START_END or ESC is sent
        /// as ESC followed by ESC_START_END or ESC_ESC.
        /// </summary>
        private const byte CMD_CNTRL_BYTE_ESC = (byte)0xDB;
        private const byte CMD_CNTRL_BYTE_ESC_START_END = (byte)0xDC;
        private const byte CMD_CNTRL_BYTE_ESC_ESC = (byte)0xDD;
        private const byte CMD_CNTRL_BYTE_ACK = (byte)0x00;
        private const byte CMD_CNTRL_BYTE_NAK = (byte)0x80;
        private const byte DEVICE_ID_BROADCAST = (byte)0xFF;
        private const byte CMD_OFFSET_START = (byte)0x00;        //START_END
        private const byte CMD_OFFSET_DEV_ADDR = (byte)0x01;     //DEVICE ADDRESS
        private const byte CMD_OFFSET_DATA = (byte)0x02;         //DATA	
        private const byte CMD_TYPE_HELLO = (byte)0x00;

        private const byte MAX_RETRY_CNT = (byte)1;
        private const byte CHAR_CR = (byte)13;
        private const byte CHAR_LF = (byte)10;
        private const byte CHAR_PROMPT = (byte)62;
        private const byte COMMAND_READ = (byte)0x10;
        private const byte COMMAND_WRITE = (byte)0x11;
        private const byte COMMAND_BLOCK_READ = (byte)0x20;
        private const byte COMMAND_BLOCK_WRITE = (byte)0x21;
        private const byte CMD_SUCCESS = (byte)0x00;
        private const byte CMD_FAILED_INV_CMD = (byte)0x80;
        private const byte CMD_FAILED_INV_DATA_LEN = (byte)0x81;
        private const byte CMD_FAILED_READ_ONLY = (byte)0x82;
        private const byte CMD_FAILED_RESERVED = (byte)0x83;
        private const byte CMD_FAILED_INV_ADDR = (byte)0x84;
        private const byte CMD_TYPE_CLI_MODE = (byte)0x00;
        private const byte CMD_TYPE_READ = (byte)0x10; 
        private const byte CMD_TYPE_WRITE = (byte)0x11; 
        private const byte CMD_TYPE_BLOCK_READ = (byte)0x20; 
        private const byte CMD_TYPE_BLOCK_WRITE = (byte)0x21;
        private const byte CMD_TYPE_DEVICE_INFO = (byte)0x30;
        private const byte CMD_TYPE_BOOTLOADER = (byte)0x40;

        /// <summary>
        /// InitAddresses is virtual and is called from here, so a subclass override runs before
        /// that subclass's own constructor body. Anything that body assigns afterwards replaces
        /// what the override set.
        /// </summary>
        public EMC_DEVICE_SLI()
            : base()
        {
            device_address = 0;
            AllowGetRegister8 = false; AllowGetRegister16 = false; AllowGetRegister24 = false;
            AllowGetRegister32 = true; AllowGetRegister64 = false; AllowGetRegisterD = false;
            AllowSetRegister8 = false; AllowSetRegister16 = false; AllowSetRegister24 = false;
            AllowSetRegister32 = true; AllowSetRegister64 = false; AllowSetRegisterD = false;
            supports_auto_reporting = false;
            supports_bootloader = false;
            AllowGetFlash16 = false;
            AllowGetFlash32 = false;
            AllowSetFlash16 = false;
            AllowSetFlash32 = false;

            //the init step sets all parameters and addresses
            InitAddresses();
        }

        /// <summary>
        /// gets registers from a device, and returns a bool on status
        /// </summary>
        /// <param name="addr">register address</param>
        /// <param name="data">register value</param>
        public override bool GetRegister(int addr, ref uint data)
        {
            return GetRegister32(addr, ref data);
        }

        public override bool GetRegister32(int addr, ref uint data)
        {
            byte[] cmd = new byte[256];
            int idx = 0;

            cmd[idx++] = CMD_CNTRL_BYTE_START_END;
            cmd[idx++] = (byte)device_address;
            cmd[idx++] = COMMAND_READ;
            cmd[idx++] = (byte)((addr >> 8) & 0xFF);
            cmd[idx++] = (byte)((addr >> 0) & 0xFF);
            // The CRC covers the three bytes from index 2 (the command and both address bytes),
            // not the start byte or the device address.
            cmd[idx++] = CalculateCRC8(cmd, 2, 3);
            cmd[idx++] = CMD_CNTRL_BYTE_START_END;

            if (!EncodeSLIP(cmd, ref idx)) { return false; }

            try
            {
                // cmd and idx are passed by reference; afterwards the code reads them as the reply
                // frame.
                if (!SendCommandGetResponse(ref cmd, ref idx)) { return false; }

                // A read reply must be exactly 6 bytes. Bytes 2 to 4 carry the value and byte 5
                // carries the CRC.
                if (cmd[0] == CMD_CNTRL_BYTE_START_END && idx == 6)
                {
                    // The value is assembled least significant byte first from three bytes, so the
                    // top byte is always 0. E.g. cmd[2]=0x10, cmd[3]=0x27, cmd[4]=0x00 gives
                    // 0x002710 = 10000.
                    data = 0;
                    data |= cmd[4]; data = data << 8;
                    data |= cmd[3]; data = data << 8;
                    data |= cmd[2];

                    // data is written before the CRC check, so a false result may still leave the
                    // caller's variable changed. This CRC spans bytes 0 to 4 of the reply.
                    return CheckCRC8(cmd, idx);
                }
                
                return false;
            }
            catch { return false; }
        }

        public override bool SetRegister(int addr, uint data)
        {
            return SetRegister32(addr, data);
        }

        public override bool SetRegister32(int addr, uint data)
        {
            byte[] cmd = new byte[256];
            int idx = 0;

            cmd[idx++] = CMD_CNTRL_BYTE_START_END;
            cmd[idx++] = (byte)device_address;
            cmd[idx++] = COMMAND_WRITE;
            cmd[idx++] = (byte)((addr >> 8) & 0xFF);
            cmd[idx++] = (byte)((addr >> 0) & 0xFF);
            cmd[idx++] = (byte)((data >> 24) & 0xFF);
            cmd[idx++] = (byte)((data >> 16) & 0xFF);
            cmd[idx++] = (byte)((data >> 8) & 0xFF);
            cmd[idx++] = (byte)((data >> 0) & 0xFF);
            // The CRC covers the seven bytes from index 2: the command, the two address bytes and
            // the four data bytes, which are sent most significant first.
            cmd[idx++] = CalculateCRC8(cmd, 2, 7);
            cmd[idx++] = CMD_CNTRL_BYTE_START_END;

            if (!EncodeSLIP(cmd, ref idx)) { return false; }

            try
            {
                if (!SendCommandGetResponse(ref cmd, ref idx)) { return false; }

                // Success depends only on the exchange; the reply's contents are not examined.
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Takes in a byte string and encodes it for SLIP transmission.
        /// If the transmit fails, returns false.
        /// </summary>
        public virtual bool EncodeSLIP(byte[] cmd, ref int cmd_len)
        {
            int cmd_idx = 0;
            int shift_idx = 0;

            try
            {
                // Escaping starts at index 2, so the start byte and device address pass through
                // untouched. It stops before the last byte, so the end marker stays unescaped.
                // cmd_len grows inside the loop, and the loop bound follows it.
                for (cmd_idx = 2; cmd_idx < cmd_len - 1; cmd_idx++)
                {
                    if (cmd[cmd_idx] == CMD_CNTRL_BYTE_START_END ||
                        cmd[cmd_idx] == CMD_CNTRL_BYTE_ESC)
                    {
                        // The tail, including the end byte, moves right by one to open a slot
                        // after this byte. cmd needs room at index cmd_len, or the write throws
                        // and the method returns false.
                        shift_idx = cmd_len;
                        while (shift_idx > cmd_idx)
                        {
                            cmd[shift_idx] = cmd[shift_idx - 1];
                            shift_idx--;
                        }

                        // ESC is tested first. Once a byte has become ESC, the START_END test
                        // below cannot match, so each byte is rewritten only once. E.g.
                        // [C0,01,10,00,C0,crc,C0] becomes [C0,01,10,00,DB,DC,crc,C0], and the
                        // length grows from 7 to 8.
                        if (cmd[cmd_idx] == CMD_CNTRL_BYTE_ESC)
                        {
                            cmd[cmd_idx] = CMD_CNTRL_BYTE_ESC;
                            cmd[cmd_idx + 1] = CMD_CNTRL_BYTE_ESC_ESC;
                        }
                        if (cmd[cmd_idx] == CMD_CNTRL_BYTE_START_END)
                        {
                            cmd[cmd_idx] = CMD_CNTRL_BYTE_ESC;
                            cmd[cmd_idx + 1] = CMD_CNTRL_BYTE_ESC_START_END;
                        }

                        // This skips the inserted second byte so it is not scanned again.
                        cmd_idx++;
                        cmd_len++;
                    }
                }

                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Calculate the crc8 checksum
        /// </summary>
        public virtual byte CalculateCRC8(byte[] cmd, int cmd_len)
        {
            return CalculateCRC8(cmd, 0, cmd_len);
        }

        public virtual byte CalculateCRC8(byte[] cmd, int offset, int len)
        {
            byte crc = 0x00;
            for (int idx = 0; idx < len; idx++)
            {
                crc = crc8(crc, cmd[idx + offset]);
            }

            return crc;
        }

        protected byte crc8(byte inCrc, byte inData)
        {
            // Bitwise CRC-8 with polynomial 0x07, most significant bit first. The data byte is
            // XORed in, then eight shift steps follow, each XORing in 0x07 when the top bit was
            // set. E.g. crc8(0, 0x01) shifts 0x01 up to 0x80 in seven steps, and the eighth step
            // gives 0x00 ^ 0x07 = 0x07.
            byte crc = (byte)((ushort)inCrc ^ (ushort)inData);

            for (int i = 0; i < 8; i++)
            {
                if ((crc & (byte)0x80) != 0)
                {
                    crc <<= 1;
                    crc ^= 0x07;
                }
                else
                {
                    crc <<= 1;
                }
            }

            return crc;
        }

        /// <summary>
        /// Return the result of the crc check
        /// </summary>
        public virtual bool CheckCRC8(byte[] cmd, int cmd_len)
        {
            // The last byte holds the CRC of every byte before it; an empty buffer fails the
            // check.
            byte crc;

            if (cmd_len == 0) { return false; }

            crc = CalculateCRC8(cmd, cmd_len - 1);

            if (crc != cmd[cmd_len - 1]) { return false; }
            
            return true;
        }

        /// <summary>
        /// Sets the crc into the last crc slot
        /// </summary>
        public virtual bool CreateCRC8(byte[] cmd, int cmd_len)
        {
            if (cmd_len == 0) { return false; }

            cmd[cmd_len - 1] = CalculateCRC8(cmd, cmd_len - 1);
            return true;
        }

        public override bool SendCommand(byte[] cmd, int cmd_len)
        {
            // Check if circuit interface is open
            if (!IsOpen) { return false; }

            try
            {
                // ClearConnection runs before every write, and an exception from either call is
                // returned as false.
                ClearConnection();

                Write(cmd, cmd_len);

                return true;
            }
            catch { return false; }
        }
 
        public override bool GetResponse(ref byte[] rsp, ref int rsp_len)
        {
            // Check if circuit interface is open
            if (!IsOpen) { return false; }

            try
            {
                rsp_len = 0;

                // start byte
                if (Read(rsp, rsp_len, 1) < 1) { return false; }
                rsp_len++;

                if (rsp[0] != CMD_CNTRL_BYTE_START_END) { return false; }

                if (Read(rsp, rsp_len, 1) < 1) { return false; }
                rsp_len++;

                // The second byte is taken as the length of the whole frame, counting the start
                // and length bytes. A value of 6 makes the loop read indices 2 to 5, and a value
                // of 2 or less reads nothing more. Bytes are stored as received, without SLIP
                // decoding, and the 256-byte buffers used above can hold the largest length of
                // 255.
                rsp_len = rsp[1];

                int idx;
                for (idx = 2; idx < rsp_len; idx++)
                {
                    Read(rsp, idx, 1);
                }

                return true;
            }
            catch { return false; }
        }
    }
}
