namespace WELRATRA
{
    public class EMC_DEVICE_SPI_6631_HP : EMC_DEVICE_SPI
    {
        #region SPI HP commands
        const byte SPI_CMDOK = 0x80;
        const byte SPI_PENDING = 0x81;

        byte[] ackbuf;

        public EMC_DEVICE_SPI_6631_HP():base() 
        {
            ackbuf = new byte[256];
            myProtocol = "SPI_HP";
            supports_error = true;
            AllowGetRegister32 = true;
            AllowSetRegister32 = true;
        }


        #endregion

        protected override void InitAddresses()
        {
        }

        public bool GetRegister(int address, ref uint data, ref byte dataAddr, ref byte dataCksum)
        {
            return GetRegister32(address, ref data, ref dataAddr, ref dataCksum);
        }

        /// <summary>
        /// Gets a register from the DUT.  Command by command, SPI management code
        /// </summary>
        /// <param name="address">the input address to use for performing the _get_register command</param>
        /// <param name="data">the output data from the device</param>
        /// <param name="dataAddr">the address in the data that was returned</param>
        /// <param name="dataCksum">the checksum returned by the device for the data and data addr</param>
        /// <returns>true if success, otherwise failure</returns>
        public bool GetRegister32(int address, ref uint data, ref byte dataAddr, ref byte dataCksum)
        {
            if (null == myConnection)
            {
                last_error_text = "No Connection";
                return false;
            }

            try
            {

                uint cmd_len = 6;
                byte[] cmd_buf = new byte[256];
                cmd_buf[0] = SPI_CMDOK;
                cmd_buf[1] = 0x0F;
                cmd_buf[2] = 0;      // SPI_WRITE, 8b, 8b, 
                cmd_buf[3] = 24;     // #Write+  24 length
                cmd_buf[4] = (byte)(address & 0xFF);
                cmd_buf[cmd_len - 1] = CalculateCheckSum(cmd_buf, 3, 8);

                myConnection.Write(cmd_buf, cmd_len);
                DummyWrite(4);



                byte ack = 0;
                byte status;
                do
                {
                    status = GetAck();
                    ack = status;

                } while (SPI_PENDING == status);



                if (SPI_CMDOK != ack)
                    return false;

     
                cmd_len = 3;
                cmd_buf[0] = 0xC0;  //#Stop+
                cmd_buf[1] = 0x0F;
                cmd_buf[2] = 0;     // SPI_READ, 8b, 8b
                uint readLen = 6;   // Always 6 bytes for this architecture
                byte[] readBuf = new byte[256];

                myConnection.ReadWrite(cmd_buf, cmd_len, ref readBuf, readLen);
                DummyWrite(4);



                if (readBuf[5] != CalculateCheckSum(readBuf, 0, 4))
                    return false;

                if ((address & 0xFF) != readBuf[0])
                    return false;

              
                dataAddr =  readBuf[0];

                data = readBuf[1];
                data = data << 8;
                data = data | readBuf[2];
                data = data << 8;
                data = data | readBuf[3];
                data = data << 8;
                data = data | readBuf[4];

                dataCksum = readBuf[5];

            }
            catch
            {
                return false;
            }
            return true;
        }


        public bool SetRegister(int address, uint data, ref byte ackStatus)
        {
            return SetRegister32(address, data, ref ackStatus);
        }
		
        /// <summary>
        /// Sets a register to the DUT. Command by command, SPI management code
        /// </summary>
        /// <param name="address">the input address to use for performing the _set_register command</param>
        /// <param name="data">the input data use for performing the _set_register command</param>
        /// <param name="ackStatus">the aknowledge the device had to the request</param>
        /// <returns>true if success, otherwise failure</returns>
        public bool SetRegister32(int address, uint data, ref byte ackStatus)
        {
            if (null == myConnection)
            {
                last_error_text = "No Connection";
                return false;
            }

            try
            {

                uint len = 10;
                byte[] cmd_buf = new byte[256];
                cmd_buf[0] = SPI_CMDOK;
                cmd_buf[1] = (byte)0x0F;
                cmd_buf[2] = (byte)0;      // SPI_WRITE, 8b, 8b, 
                cmd_buf[3] = (byte)129;     // #Stop + write bit
                cmd_buf[4] = (byte)(address & 0xFF);
                cmd_buf[5] = (byte)((data >> 24) & 0xFF);
                cmd_buf[6] = (byte)((data >> 16) & 0xFF);
                cmd_buf[7] = (byte)((data >> 8) & 0xFF);
                cmd_buf[8] = (byte)((data >> 0) & 0xFF);

                cmd_buf[len - 1] = CalculateCheckSum(cmd_buf, 3, 8);

                myConnection.Write(cmd_buf, len);
                DummyWrite(4);

                ackStatus = GetAck();

                if (SPI_CMDOK != ackStatus)
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }

        public byte GetAck()
        {
            if (null == myConnection)
            {
                last_error_text = "No Connection";
                return 0;
            }

            uint cmd_len = 3;
            byte[] cmd_buf = new byte[256];
            cmd_buf[0] = 0xC0;  //#Stop+
            cmd_buf[1] = 0x0F;
            cmd_buf[2] = 0x10;      // SPI_READ, SPI_MGMT, 8b, 2b
            uint read_len = 2;
            ackbuf[0] = 0xFF;
            ackbuf[1] = 0xFF;



            int NumTriesAck = 0;

            do
            {
                try
                {
                    myConnection.ReadWrite(cmd_buf, cmd_len, ref ackbuf, read_len);
                    DummyWrite(4);

                    last_error_text = string.Format("ACK = 0x{0:X} 0x{1:X}", ackbuf[0], ackbuf[1]);

                    if ((((ackbuf[0] + ackbuf[1]) % 256) != 0) && (++NumTriesAck > retries_allowed))
                        return 0;

                }
                catch
                {
                    if (NumTriesAck > retries_allowed)
                        throw;

                    NumTriesAck++;
                }
            } while (((ackbuf[0] + ackbuf[1]) % 256) != 0);

            return ackbuf[0];
        }


        public virtual byte CalculateCheckSum(byte[] cmd, int cmd_start, int cmd_end)
        {
            byte chksum = 0;

            for (int Idx = cmd_start; Idx <= cmd_end; Idx++)
            {
                chksum += cmd[Idx];
            }
            chksum = (byte)((256 - chksum) % 256);

            return chksum;
        }
    }
}
