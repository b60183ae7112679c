/*
 * Implements a framed, checksummed command protocol on top of EMC_DEVICE_COM. Each request starts
 * with MASTER_HEADER and its own length byte and ends with a checksum that makes all bytes sum to
 * zero modulo 256. The reply is either a single status byte or an ACK_DATA frame whose second byte
 * gives its length. Register reads and writes of 8, 16 and 24 bits put SET_ADDRESS, a
 * little-endian address and the matching READ or WRITE opcode into one frame. Flash and
 * calibration commands are built from those writes, partly through COMMAND_ADDR, while
 * auto-reported frames are taken separately from myAutoQueue.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace WELRATRA
{
	/**
	* Provides an EMC_DEVICE_COM that implements the SSI protocol.
	* Methods not applicable to the SSI protocol are carefully overridden and
	* SHOULD NEVER CALL THE MOTHER CLASS!
	*/
	public class EMC_DEVICE_SSI : EMC_DEVICE_COM
	{
		#region CONSTRUCTOR
		/// <summary>
		/// WordSize 3 is the multiplier the flash methods apply to addresses, so register 254
		/// becomes address 762. Only the 8, 16 and 24-bit register widths are enabled, and flash
		/// access is 16-bit only.
		/// </summary>
		public EMC_DEVICE_SSI()
		{
			this.myProtocol = "SSI";
			WordSize = 3;
			COMMAND_ADDR = 0x00;
			AllowGetRegister8 = true;
			AllowGetRegister16 = true;
			AllowGetRegister24 = true;
			AllowGetRegister32 = false;
			AllowGetRegister64 = false;
			AllowGetRegisterD = false;
			AllowSetRegister8 = true;
			AllowSetRegister16 = true;
			AllowSetRegister24 = true;
			AllowSetRegister32 = false;
			AllowSetRegister64 = false;
			AllowSetRegisterD = false;
			// Auto Reporting Capability
			this.supports_auto_reporting = true;
			// Bootloader mode
			this.supports_bootloader = true;
			AllowGetFlash16 = true;
			AllowGetFlash32 = false;
			AllowSetFlash16 = true;
			AllowSetFlash32 = false;

			InitAddresses();
		}
		#endregion

		public enum dataMode
		{
			DISCONNECTED,       // connected but inactive mode
			AUTOREPORT,         // auto-reporting mode (unsolicited information to host)
			COMMAND			    // command mode (answers only)
		};

		#region SSI DEFINES
		/// <summary>
		/// Opcodes and reply codes. MASTER_HEADER and ACK_DATA share one value: requests start with
		/// the former and data-bearing replies with the latter. GetResponse treats any other first
		/// byte as a complete one-byte reply.
		/// </summary>
		private const byte CLEAR_ADDR = 0xA0;
		private const byte SET_ADDR_LOW = 0xA1;
		private const byte SET_ADDR_HI = 0xA2;
		private const byte SET_ADDRESS = 0xA3;
		private const byte DISCONNECT_TARGET = 0xC0;
		private const byte SELECT_TARGET_15 = 0xCF;
		private const byte WRITE_8 = 0xD1;
		private const byte WRITE_16 = 0xD2;
		private const byte WRITE_24 = 0xD3;
		private const byte READ_8 = 0xE1;
		private const byte READ_16 = 0xE2;
		private const byte READ_24 = 0xE3;

		private const byte MASTER_HEADER = 0xAA;
		private const byte ACK_DATA = 0xAA;
		private const byte AUTOREPORT_HEADER = 0xAE;
		private const byte ACK_NO_DATA = 0xAD;
		private const byte NACK = 0xB0;
		private const byte NOT_CMD = 0xBC;
		private const byte BAD_CHECKSUM = 0xBD;
		private const byte BUFFER_OVERFLOW = 0xBF;
		private const byte COMM_TIMEOUT = 0x55;
		private const byte PORT_ERROR = 0x5A;
		private const byte ACCESS_CMD = 0xAC;
		#endregion

		public override Widget_EMC GetProtocolWidget()
		{
			return new Widget_SSI();
		}

		#region SSI COMMAND FUNCTIONS
		/// <summary>
		/// Each access command writes 0xACC000 ORed with a code in bits 8..11 to COMMAND_ADDR as a
		/// 24-bit value; here 0x0200 gives 0xACC200. A negative COMMAND_ADDR makes the command
		/// return false without sending, and exceptions also become false.
		/// </summary>
		virtual public bool AccessCommandSaveCalibration()
		{
			int addr;

			addr = this.COMMAND_ADDR;
			if (addr < 0)
				return false;

			try
			{
				UInt32 data = 0x00;
				data = data | 0xACC000;
				data = data | 0x0200;
				return SetRegister24(addr, data);
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Page 1 selects 0x0100, giving 0xACC100, and any other page sends 0xACC000. After a
		/// successful write it rereads COMMAND_ADDR, with no limit on the number of reads, until
		/// the bits of 0xACC000 read back clear. A failed read returns false.
		/// </summary>
		virtual public bool AccessCommandEraseCalibration(
		  int page) // 0, 1, ...
		{
			int addr;
			addr = this.COMMAND_ADDR;
			if (addr < 0)
				return false;
			try
			{
				UInt32 data = 0x00;
				data = data | 0xACC000;
				data = data | (page == 1 ? 0x0100u : 0x0000u);
				if (SetRegister24(addr, data))
				{
					while ((data & 0xACC000) != 0)
					{
						if (!GetRegister24(addr, ref data))
						{
							return false;
						}
					}
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}
		virtual public bool AccessCommandFlashWrite()
		{
			int addr;

			addr = this.COMMAND_ADDR;
			if (addr < 0)
				return false;
			try
			{
				UInt32 data = 0x00;
				data = data | 0xACC000;
				data = data | 0x0700;
				return SetRegister24(addr, data);
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Writes 0xACC000 | 0x0E00 = 0xACCE00. It returns true unless COMMAND_ADDR is negative or
		/// the write throws, because the write's own boolean result is not consulted.
		/// </summary>
		virtual public bool AccessCommandRunCode()
		{
			int addr;
			addr = this.COMMAND_ADDR;
			if (addr < 0)
				return false;
			try
			{
				UInt32 data = 0x00;
				data = data | 0xACC000;
				data = data | 0x0E00;
				try
				{
					SetRegister24(addr, data);
				}
				catch
				{
					return false;
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region SSI OVERRIDES

		/**
		* Set Flash16 for the SSI protocol.  The address register occupies the first three bytes of
		* the data.  The next two bytes are used to write data.  ACCESS_CMD must be then written to the command register.
		*/
		public override bool SetFlash16(int addr, ushort data)
		{
			if (AllowSetFlash16)
			{
				try
				{
					// Loads addr + 0x1000 into register 254 and the value into register 255,
					// scaled by WordSize to addresses 762 and 765, then issues the flash-write
					// command; for addr 0x20, register 254 receives 0x1020. Each step must succeed
					// before the next one is sent.
					if (!SetRegister24(254 * this.WordSize, (UInt32)(addr + 0x1000)))	// Load the address
					{
						return false;
					}
					if (!SetRegister24(255 * this.WordSize, (UInt32)data))	// Load the value
					{
						return false;
					}
					if (!AccessCommandFlashWrite())	// Issue the Write
					{
						return false;
					}
					return true;
				}
				catch
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/**
		* Get Flash16 for the SSI protocol.  The address register occupies the first three bytes of
		* the data.  Since we can only download into the analog section, 0x1000 is automatically added
		* to the requested address.
		* Reading from this three byte address provides the two-byte response required by Flash16.
		*/
		public override bool GetFlash16(int addr, ref ushort data)
		{
			UInt32 tdata;
			if (AllowGetFlash16)
			{
				try
				{
					tdata = 0;
					// Reads 16 bits at (addr + 0x1000) * WordSize, so the flash address itself is
					// scaled; addr 2 reads address 0x3006.
					if (!GetRegister16((addr + 0x1000) * this.WordSize, ref tdata))
					{
						return false;
					}
					data = (ushort)tdata;

					return true;
				}
				catch
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// The request is AA 07 A3 lo hi E3 cs, and only the low 16 address bits are sent. A valid
		/// reply is ACK_DATA with length 6, the value in bytes 2..4 least significant first, then
		/// the checksum, so AA 06 56 34 12 cs yields 0x123456. data is assigned before the checksum
		/// is checked, so it may change even when false is returned.
		/// </summary>
		public override bool GetRegister24(
		  int addr,
		  ref UInt32 data)
		{
			byte[] cmd = new byte[256];
			int cmd_len = 7;

			cmd[0] = MASTER_HEADER;
			cmd[1] = (byte)cmd_len;
			cmd[2] = SET_ADDRESS;
			cmd[3] = (byte)(addr & 0xFF);
			cmd[4] = (byte)((addr >> 8) & 0xFF);
			cmd[5] = (byte)READ_24;
			cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

			try
			{
				if (SendCommandGetResponse(ref cmd, ref cmd_len) == false)
					return false;

				if ((cmd[0] == (byte)ACK_DATA) && (cmd_len == 6))
				{
					data = 0x00;
					data = data | cmd[4];
					data = data << 8;
					data = data | cmd[3];
					data = data << 8;
					data = data | cmd[2];
					return CheckCheckSum(cmd, cmd_len);
				}
				else
				{ // no data returned
					return false;
				}
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Same request with READ_16. The reply must be five bytes, with the value in bytes 2 and
		/// 3, low byte first.
		/// </summary>
		public override bool GetRegister16(
		  int addr,
		  ref UInt32 data)
		{
			byte[] cmd = new byte[256];
			int cmd_len = 7;

			cmd[0] = MASTER_HEADER;
			cmd[1] = (byte)cmd_len;
			cmd[2] = SET_ADDRESS;
			cmd[3] = (byte)(addr & 0xFF);
			cmd[4] = (byte)((addr >> 8) & 0xFF);
			cmd[5] = (byte)READ_16;
			cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

			try
			{
				if (SendCommandGetResponse(ref cmd, ref cmd_len) == false)
					return false;

				if ((cmd[0] == (byte)ACK_DATA) && (cmd_len == 5))
				{
					data = 0x00;
					data = data | cmd[3];
					data = data << 8;
					data = data | cmd[2];
					return CheckCheckSum(cmd, cmd_len);
				}
				else
				{ // no data returned
					return false;
				}
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// With READ_8 the reply must be four bytes, with the value alone in byte 2.
		/// </summary>
		public override bool GetRegister8(
		  int addr,
		  ref UInt32 data)
		{
			byte[] cmd = new byte[256];
			int cmd_len = 7;

			cmd[0] = MASTER_HEADER;
			cmd[1] = (byte)cmd_len;
			cmd[2] = SET_ADDRESS;
			cmd[3] = (byte)(addr & 0xFF);
			cmd[4] = (byte)((addr >> 8) & 0xFF);
			cmd[5] = (byte)READ_8;
			cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

			try
			{
				if (SendCommandGetResponse(ref cmd, ref cmd_len) == false)
					return false;

				if ((cmd[0] == (byte)ACK_DATA) && (cmd_len == 4))
				{
					data = 0x00;
					data = data | (cmd[2]);
					return CheckCheckSum(cmd, cmd_len);
				}
				else
				{ // no data returned
					return false;
				}
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// A ten-byte request carrying the address and three data bytes, low byte first, so
		/// 0x123456 is sent as 56 34 12. Only a one-byte ACK_NO_DATA reply counts as success; any
		/// other reply, including an error code, gives false.
		/// </summary>
		public override bool SetRegister24(
		  int addr,
		  UInt32 data)
		{
			byte[] cmd = new byte[256];
			int cmd_len = 10;

			cmd[0] = MASTER_HEADER;
			cmd[1] = (byte)cmd_len;
			cmd[2] = SET_ADDRESS;
			cmd[3] = (byte)(addr & 0xFF);
			cmd[4] = (byte)((addr >> 8) & 0xFF);
			cmd[5] = (byte)WRITE_24;
			cmd[6] = (byte)(data & 0xFF);
			cmd[7] = (byte)((data >> 8) & 0xFF);
			cmd[8] = (byte)((data >> 16) & 0xFF);
			cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

			try
			{
				if (SendCommandGetResponse(ref cmd, ref cmd_len) == false)
					return false;
				// Expected response is an ACK_NO_DATA
				if ((cmd[0] == (byte)ACK_NO_DATA) && (cmd_len == 1))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Nine-byte form of the same write with two data bytes; bits above 15 of data are dropped.
		/// </summary>
		public override bool SetRegister16(
		  int addr,
		  UInt32 data)
		{
			byte[] cmd = new byte[256];
			int cmd_len = 9;

			cmd[0] = MASTER_HEADER;
			cmd[1] = (byte)cmd_len;
			cmd[2] = SET_ADDRESS;
			cmd[3] = (byte)(addr & 0xFF);
			cmd[4] = (byte)((addr >> 8) & 0xFF);
			cmd[5] = (byte)WRITE_16;
			cmd[6] = (byte)(data & 0xFF);
			cmd[7] = (byte)((data >> 8) & 0xFF);
			cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

			try
			{
				if (SendCommandGetResponse(ref cmd, ref cmd_len) == false)
					return false;
				// Expected response is an ACK_NO_DATA
				if ((cmd[0] == (byte)ACK_NO_DATA) && (cmd_len == 1))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Eight-byte form with a single data byte, the low eight bits of data.
		/// </summary>
		public override bool SetRegister8(
		  int addr,
		  UInt32 data)
		{
			byte[] cmd = new byte[256];
			int cmd_len = 8;

			cmd[0] = MASTER_HEADER;
			cmd[1] = (byte)cmd_len;
			cmd[2] = (byte)SET_ADDRESS;
			cmd[3] = (byte)(addr & 0xFF);
			cmd[4] = (byte)((addr >> 8) & 0xFF);
			cmd[5] = (byte)WRITE_8;
			cmd[6] = (byte)(data & 0xFF);
			cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

			try
			{
				if (SendCommandGetResponse(ref cmd, ref cmd_len) == false)
					return false;
				// Expected response is an ACK_NO_DATA
				if ((cmd[0] == (byte)ACK_NO_DATA) && (cmd_len == 1))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region SSI ADDITIONAL METHODS
		/// <summary>
		/// Sends only SET_ADDRESS and the two address bytes, with no read or write opcode, and
		/// expects ACK_NO_DATA.
		/// </summary>
		virtual public bool SetAddress(UInt32 addr)
		{
			byte[] cmd = new byte[256];
			int cmd_len = 6;

			cmd[0] = MASTER_HEADER;
			cmd[1] = (byte)cmd_len;
			cmd[2] = SET_ADDRESS;
			cmd[3] = (byte)(addr & 0xFF);
			cmd[4] = (byte)((addr >> 8) & 0xFF);
			cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

			try
			{
				if (SendCommandGetResponse(ref cmd, ref cmd_len) == false)
					return false;
				// Expected response is an ACK_NO_DATA
				if ((cmd[0] == (byte)ACK_NO_DATA) && (cmd_len == 1))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Four-byte request AA 04 C0 cs, expecting ACK_NO_DATA.
		/// </summary>
		virtual public bool DisconnectTarget()
		{
			byte[] cmd = new byte[256];
			int cmd_len = 4;

			cmd[0] = MASTER_HEADER;
			cmd[1] = (byte)cmd_len;
			cmd[2] = DISCONNECT_TARGET;
			cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);

			try
			{
				if (SendCommandGetResponse(ref cmd, ref cmd_len) == false)
					return false;
				// Expected response is an ACK_NO_DATA
				if ((cmd[0] == (byte)ACK_NO_DATA) && (cmd_len == 1))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}

		virtual public bool SetTarget(byte address)
		{
			byte[] cmd = new byte[256];
			int cmd_len = 4;

			// Targets 0..14 are folded into the opcode as DISCONNECT_TARGET plus the address, so
			// target 3 is sent as 0xC3 and target 0 as DISCONNECT_TARGET itself. Targets 15 and
			// above use SELECT_TARGET_15 followed by the address byte in a five-byte frame.
			if (address < 15)
			{
				cmd_len = 4;
				cmd[0] = MASTER_HEADER;
				cmd[1] = (byte)cmd_len;
				cmd[2] = (byte)(DISCONNECT_TARGET + address);
				cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
			}
			else
			{
				cmd_len = 5;
				cmd[0] = MASTER_HEADER;
				cmd[1] = (byte)cmd_len;
				cmd[2] = SELECT_TARGET_15;
				cmd[3] = (byte)address;
				cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
			}

			try
			{
				if (SendCommandGetResponse(ref cmd, ref cmd_len) == false)
					return false;
				// Expected response is an ACK_NO_DATA
				if ((cmd[0] == (byte)ACK_NO_DATA) && (cmd_len == 1))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}

		/**
		* Disconnects any targets attached to the target bus.
		* Attempts to find a target on the bus by selecting the
		* addresses 1 to 4 in turn.  If none answers, the scan is
		* repeated once before the bus is disconnected again.
		*/
		virtual public int ScanTarget()
		{
			int mode = 0;

			try
			{
				DisconnectTarget();

				// Tries targets 1 to 4, and after a full miss resets j and tries them once more,
				// for at most eight SetTarget calls. The first target to acknowledge is returned
				// and recorded in myID as type, port name and SSI plus its number. A second miss
				// disconnects and returns -1.
				byte j = 1;
				while (!SetTarget(j))
				{
					j++;
					if (j > 4)
					{
						if (mode == 0)
						{
							mode = 1;
							j = 1;
						}
						else
						{
							DisconnectTarget();
							return -1;
						}
					}
				}
				if (j > 0)
				{
					myID = this.GetType().ToString() + ":" + myConnection.GetPortName() + ":SSI" + j;
				}
				return j;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Sums the bytes modulo 256 and negates the sum, so request plus checksum sums to zero. AA
		/// 04 C0 sums to 0x16E, whose low byte 0x6E gives checksum 0x92. A zero sum gives a zero
		/// checksum.
		/// </summary>
		virtual public byte CalculateCheckSum(
		  byte[] cmd,
		  int cmd_len)
		{
			byte result = 0x00;

			for (int i = 0; i < cmd_len; i++)
				result = (byte)(result + cmd[i]);

			result = (byte)((256 - result) % 256);

			return result;
		}

		/// <summary>
		/// Recomputes the checksum over all bytes but the last and compares it with the last byte;
		/// an empty frame fails.
		/// </summary>
		virtual public bool CheckCheckSum(
		  byte[] cmd,
		  int cmd_len)
		{
			if (cmd_len == 0)
				return false;

			byte cs = CalculateCheckSum(cmd, cmd_len - 1);
			if (cs != cmd[cmd_len - 1])
				return false;

			return true;
		}

		/// <summary>
		/// Applies the same rule, writing the checksum into the last byte in place; an empty frame
		/// returns false.
		/// </summary>
		virtual public bool CreateCheckSum(
		  byte[] cmd,
		  int cmd_len)
		{
			if (cmd_len == 0)
				return false;

			cmd[cmd_len - 1] = CalculateCheckSum(cmd, cmd_len - 1);
			return true;
		}
		#endregion

		#region COM PORT OVERRIDE

		/// <summary>
		/// Returns false without writing when there is no connection or it is closed. Otherwise
		/// ClearConnection runs before the frame is written, and a thrown exception also gives
		/// false.
		/// </summary>
		override public bool SendCommand(
		  byte[] cmd,
		  int cmd_len)
		{
			if (myConnection == null)
				return false;

			if (IsOpen == false)
				return false;

			try
			{
				ClearConnection();
				Write(cmd, cmd_len);
				return true;
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Reads one byte at a time. Any first byte other than ACK_DATA is a complete one-byte
		/// reply and returns true, covering ACK_NO_DATA and the error codes alike. After ACK_DATA
		/// the second byte is the total length and bytes 2 up to it are read, so AA 06 needs four
		/// more bytes. A short read or a length below 2 gives false.
		/// </summary>
		override public bool GetResponse(
		  ref byte[] rsp,
		  ref int rsp_len)
		{
			if (myConnection == null)
			{
				rsp_len = 0;
				return false;
			}

			if (IsOpen == false)
			{
				rsp_len = 0;
				return false;
			}

			try
			{
				rsp_len = 0;

				// Read Header
				rsp_len = Read(rsp, 0, 1);
				if (rsp_len != 1)
					return false;

				if (rsp[0] != (byte)ACK_DATA)
					return true;	// Single byte response, no data follows.

				// Read Character Count
				rsp_len = rsp_len + Read(rsp, 1, 1);
				if (rsp_len != 2)
					return false;

				for (int j = 2; j < rsp[1]; j++)
				{
					rsp_len = rsp_len + Read(rsp, j, 1);
				}

				if (rsp_len != rsp[1])
					return false;

			}
			catch
			{
				return false;
			}

			return true;
		}

		#endregion

		#region METHODS
		/// <summary>
		/// Treats the low 24 bits as a binary fraction: each pass adds the lowest bit and halves,
		/// so after 24 passes bit 23 weighs 1/2 and bit 0 weighs 2^-24. 0x800000 gives 0.5 and
		/// 0x400000 gives 0.25, and bits above 23 are ignored.
		/// </summary>
		public double ToUFP(UInt32 uval)
		{
			double result = 0;
			for (int i = 0; i < 24; i++)
			{
				if ((uval & 0x01) == 0x01)
				{
					result++;
				}
				result = result / 2;
				uval = uval >> 1;
			}
			return result;
		}
		/// <summary>
		/// Reads the low 24 bits as a signed fraction: the shift makes bit 22 the half bit, and a
		/// set bit 23 subtracts 1. 0x400000 gives 0.5, 0xC00000 gives 0.5 - 1 = -0.5, and 0x800000
		/// gives -1.0.
		/// </summary>
		public double ToSFP(UInt32 uval)
		{
			double result;
			result = ToUFP(uval << 1);

			if ((uval & 0x800000) != 0)
			{ // Take the 2's complement of the result in this case
				result = result - 1.0;
			}

			return result;
		}
		/// <summary>
		/// Sign-extends the low 24 bits: 0xFFFFFE becomes 16777214 - 16777216 = -2, while 0x7FFFFF
		/// stays 8388607.
		/// </summary>
		public Int32 ToInt24(UInt32 uval)
		{
			Int32 result = 0;
			uval &= 0x00FFFFFF;
			result = (Int32)uval;
			if ((uval & 0x800000) != 0)
			{
				result -= (0x1000000);
			}
			return result;
		}
		/**
		* Non-Blocking Read Existing String
		* Assumes an appropriate EndOfLine delimiter, which is automatically appended.
		* If the previously received string has been read, subsequent calls return "".
		*/
		public override string ReadExistingLineAuto()
		{
			// Drops bytes from the front of myAutoQueue one at a time until it starts with a valid
			// frame or holds too little to judge; the loop ends because an empty queue reports 0.
			// A complete frame is then removed and returned as two-digit hex bytes, each followed
			// by a comma, then CRLF, so AE 04 12 3C gives AE,04,12,3C, and CRLF. An incomplete
			// frame stays queued and an empty string is returned.
			int response_len = CheckAutoResponse(myAutoQueue);

			while (response_len < 0)
			{
				// Bad Response Encountered, clear out the first character
				myAutoQueue.Dequeue();

				// Check Again
				response_len = CheckAutoResponse(myAutoQueue);
			}

			string response = "";

			if (response_len > 0)
			{
				for (int i = 0; i < response_len; i++)
				{
					response += string.Format("{0:X2},", myAutoQueue.Dequeue());
				}
				response += "\r\n";
			}
			return response;
		}

		/** 
		* Returns a value of -1 if the beginning of the queue has an incorrect format
		* Returns 0 if the lqueue is empty or incomplete
		* 
		* Otherwise returns the length of a properly formatted response.
		*/
		protected virtual int CheckAutoResponse(Queue<byte> lqueue)
		{
			// A frame must start with AUTOREPORT_HEADER, and its second byte gives the total
			// length including header, length byte and checksum. Until that many bytes are queued
			// the answer is 0 and nothing is removed.
			if (lqueue.Count == 0)
				return 0;

			byte b = lqueue.ElementAt(0);
			if (b != AUTOREPORT_HEADER)
			{
				return -1;
			}
			else if (lqueue.Count < 2)
			{
				return 0;
			}

			byte resplen = lqueue.ElementAt(1);
			if (lqueue.Count < resplen)
			{
				return 0;
			}

			try
			{
				byte[] temp = new byte[resplen];
				for (int i = 0; i < resplen; i++)
				{
					temp[i] = lqueue.ElementAt(i);
				}
				// The frame is copied without dequeuing and checked with the same zero-sum rule as
				// replies. A length of 0 or 1 always fails here and yields -1, so the caller
				// discards the header byte.
				if (CheckCheckSum(temp, resplen) == false)
				{
					return -1;
				}
				else
				{
					return resplen;
				}
			}
			catch
			{
				return 0;
			}
		}
		#endregion
	}
}
