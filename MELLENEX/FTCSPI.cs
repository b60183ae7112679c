/*
 * Wraps the SPI driver DLL for one adapter: it counts devices, opens the chosen one by name and
 * location ID, sets the clock divisor, and runs SPI writes, reads and write-then-read transfers.
 * Open fills the name and location ID fields through GetDeviceNameLocID, showing the selection
 * form when more than one device is found, and then stores the handle that every later call needs;
 * Close clears it. The start-condition, wait and pin-state structs built in the constructor are
 * passed by reference on each transfer, and the chip-select overloads work on a copy so the stored
 * defaults stay unchanged. Driver calls that set ftStatus leave the last status there, which
 * GetErrorCode turns into text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MELLENEX
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public partial class FTCSPI
	{
		#region "Constant Definitions"

		/// <summary>
		/// Label strings for display; no shown method reads them.
		/// </summary>
		protected const string Dll_Version_Label = "FT2232/FT4232 SPI DLL Version = ";
		protected const string Device_Name_Label = "Device Name = ";

		/// <summary>
		/// Status codes returned by every driver call. Only FTC_SUCCESS is tested directly; the
		/// rest are named only in ConvertError, and values 6 to 19 have no name here.
		/// </summary>
		protected const uint FTC_SUCCESS = 0;
		protected const uint FTC_INVALID_HANDLE = 1;
		protected const uint FTC_DEVICE_NOT_FOUND = 2;
		protected const uint FTC_DEVICE_NOT_OPENED = 3;
		protected const uint FTC_IO_ERROR = 4;
		protected const uint FTC_INSUFFICIENT_RESOURCES = 5;
		protected const uint FTC_FAILED_TO_COMPLETE_COMMAND = 20;
		protected const uint FTC_FAILED_TO_SYNCHRONIZE_DEVICE_MPSSE = 21;
		protected const uint FTC_INVALID_DEVICE_NAME_INDEX = 22;
		protected const uint FTC_NULL_DEVICE_NAME_BUFFER_POINTER = 23;
		protected const uint FTC_DEVICE_NAME_BUFFER_TOO_SMALL = 24;
		protected const uint FTC_INVALID_DEVICE_NAME = 25;
		protected const uint FTC_INVALID_LOCATION_ID = 26;
		protected const uint FTC_DEVICE_IN_USE = 27;
		protected const uint FTC_TOO_MANY_DEVICES = 28;
		protected const uint FTC_INVALID_CLOCK_DIVISOR = 29;
		protected const uint FTC_NULL_INPUT_BUFFER_POINTER = 30;
		protected const uint FTC_NULL_CHIP_SELECT_BUFFER_POINTER = 31;
		protected const uint FTC_NULL_INPUT_OUTPUT_BUFFER_POINTER = 32;
		protected const uint FTC_NULL_OUTPUT_PINS_BUFFER_POINTER = 33;
		protected const uint FTC_NULL_INITIAL_CONDITION_BUFFER_POINTER = 34;
		protected const uint FTC_NULL_WRITE_CONTROL_BUFFER_POINTER = 35;
		protected const uint FTC_NULL_WRITE_DATA_BUFFER_POINTER = 36;
		protected const uint FTC_NULL_WAIT_DATA_WRITE_BUFFER_POINTER = 37;
		protected const uint FTC_NULL_READ_DATA_BUFFER_POINTER = 38;
		protected const uint FTC_NULL_READ_CMDS_DATA_BUFFER_POINTER = 39;
		protected const uint FTC_INVALID_NUMBER_CONTROL_BITS = 40;
		protected const uint FTC_INVALID_NUMBER_CONTROL_BYTES = 41;
		protected const uint FTC_NUMBER_CONTROL_BYTES_TOO_SMALL = 42;
		protected const uint FTC_INVALID_NUMBER_WRITE_DATA_BITS = 43;
		protected const uint FTC_INVALID_NUMBER_WRITE_DATA_BYTES = 44;
		protected const uint FTC_NUMBER_WRITE_DATA_BYTES_TOO_SMALL = 45;
		protected const uint FTC_INVALID_NUMBER_READ_DATA_BITS = 46;
		protected const uint FTC_INVALID_INIT_CLOCK_PIN_STATE = 47;
		protected const uint FTC_INVALID_FT2232C_CHIP_SELECT_PIN = 48;
		protected const uint FTC_INVALID_FT2232C_DATA_WRITE_COMPLETE_PIN = 49;
		protected const uint FTC_DATA_WRITE_COMPLETE_TIMEOUT = 50;
		protected const uint FTC_INVALID_CONFIGURATION_HIGHER_GPIO_PIN = 51;
		protected const uint FTC_COMMAND_SEQUENCE_BUFFER_FULL = 52;
		protected const uint FTC_NO_COMMAND_SEQUENCE = 53;
		protected const uint FTC_NULL_DLL_VERSION_BUFFER_POINTER = 54;
		protected const uint FTC_DLL_VERSION_BUFFER_TOO_SMALL = 55;
		protected const uint FTC_NULL_LANGUAGE_CODE_BUFFER_POINTER = 56;
		protected const uint FTC_NULL_ERROR_MESSAGE_BUFFER_POINTER = 57;
		protected const uint FTC_ERROR_MESSAGE_BUFFER_TOO_SMALL = 58;
		protected const uint FTC_INVALID_LANGUAGE_CODE = 59;
		protected const uint FTC_INVALID_STATUS_CODE = 60;

		/// <summary>
		/// Buffer lengths for text the driver writes back. The constructor sizes each array with
		/// the same constant it later passes as the buffer size, so the size the driver is told
		/// always matches the real array length.
		/// </summary>
		protected const uint MAX_NUM_DEVICE_NAME_CHARS = 100;
		protected const uint MAX_NUM_CHANNEL_CHARS = 5;
		protected const uint MAX_NUM_DLL_VERSION_CHARS = 10;
		protected const uint MAX_NUM_ERROR_MESSAGE_CHARS = 100;
		protected const uint MAX_FREQ_93LC56_CLOCK_DIVISOR = 29;

		// Chip Select Pin Selection for SPI
		public const uint ADBUS3ChipSelect = 0;
		/// <summary>
		/// Values for the cs argument of Write, Read and Transaction; they go into ChipSelectPin of
		/// the start condition, and 0 (ADBUS3ChipSelect) is the default pin.
		/// </summary>
		public const uint ADBUS4GPIOL1 = 1;
		public const uint ADBUS5GPIOL2 = 2;
		public const uint ADBUS6GPIOL3 = 3;
		public const uint ADBUS7GPIOL4 = 4;

		/// <summary>
		/// ACBUS1GPIOH2 is the pin set as WaitDataWritePin in the constructor.
		/// </summary>
		protected const uint ADBUS2DataIn = 0;
		protected const uint ACBUS0GPIOH1 = 1;
		protected const uint ACBUS1GPIOH2 = 2;
		protected const uint ACBUS2GPIOH3 = 3;
		protected const uint ACBUS3GPIOH4 = 4;

		/// <summary>
		/// Fixed transfer buffer sizes; READ_CMDS_DATA_BUFFER_SIZE works out to 65535 * 2 + 1 =
		/// 131071 bytes.
		/// </summary>
		protected const int WRITE_CONTROL_BUFFER_SIZE = 256;
		protected const int WRITE_DATA_BUFFER_SIZE = (65536);
		protected const int READ_DATA_BUFFER_SIZE = (65536);
		protected const int READ_CMDS_DATA_BUFFER_SIZE = (65535 * 2 + 1);

		protected const uint SPIEWENCmdIndex = 0;
		protected const uint SPIEWDSCmdIndex = 1;
		protected const uint SPIERALCmdIndex = 2;

		protected const uint MAX_SPI_93LC56_CHIP_SIZE_IN_WORDS = 128;
		protected const uint NUM_93LC56B_CMD_CONTOL_BITS = 11;
		protected const uint NUM_93LC56B_CMD_CONTOL_BYTES = 2;
		protected const uint NUM_93LC56B_CMD_DATA_BITS = 16;
		protected const uint NUM_93LC56B_CMD_DATA_BYTES = 2;
		/// <summary>
		/// InitDevice(false) uses 960 and InitDevice(true) uses 5; with the formula in
		/// InitDevice(double), a divisor of 5 matches 1 MHz and 960 matches about 6.2 kHz.
		/// </summary>
		protected const uint DEFAULT_FDT2232D_CLOCK_DIVISOR = 960;
		protected const uint DEFAULT_FAST_CLOCK_DIVISOR = 5;
		#endregion

		#region "Data Members"

		/// <summary>
		/// Status of the last driver call that stored its result here; GetErrorCode reads it and
		/// then overwrites it with the status of the message lookup.
		/// </summary>
		private UInt32 ftStatus;
		private UInt32 numHiSpeedDevices;
		/// <summary>
		/// Location ID from the last successful GetDeviceNameLocID; Open passes it with
		/// hiSpeedDeviceName to SPI_OpenEx.
		/// </summary>
		private UInt32 locationID;

		private Byte[] byteHiSpeedDeviceName;
		private Byte[] byteHiSpeedDeviceChannel;
		private string hiSpeedDeviceName;

		/// <summary>
		/// Driver handle; IntPtr.Zero means closed, and IsOpen, Open and Close all decide on that
		/// value alone.
		/// </summary>
		private IntPtr ftHandle;

		/// <summary>
		/// Default chip-select and GPIO states that SetGPIO() pushes to the device; set once in the
		/// constructor.
		/// </summary>
		private FTC_CHIP_SELECT_PINS ChipSelectsDisableStates;
		private FTC_INIT_CONDITION WriteStartCondition;
		private FTC_WAIT_DATA_WRITE WaitDataWriteComplete;
		private FTC_HIGHER_OUTPUT_PINS HighPinsWriteActiveStates;
		private Byte[] WriteControlBuffer;
		private Byte[] WriteDataBuffer;
		private FTC_INIT_CONDITION ReadStartCondition;
		private Byte[] ReadWordData;
		private FTC_HIGHER_OUTPUT_PINS HighPinsReadActiveStates;
		private Byte[] ReadDataBuffer;
		private Byte[] ReadCmdSequenceDataBuffer;

		private Byte[] byteDllVersion;
		private string DllVersion;

		private Byte[] byteErrorMessage;
		private string ErrorMessage;
		FTC_INPUT_OUTPUT_PINS LowInputOutputPins;

		/// <summary>
		/// Selection dialog, made on first Open and set back to null when it is disposed, so a
		/// later Open builds a new one.
		/// </summary>
		private FTCSPI_Form myForm;
		public string myID;
		#endregion

		/// <summary>
		/// Sets every field to a known state without touching the driver, so no device is opened
		/// until Open is called.
		/// </summary>
		public FTCSPI()
		{
			myID = "FTCSPI";
			myForm = null;
			ftStatus = 0;
			numHiSpeedDevices = 0;
			locationID = 0;

			byteHiSpeedDeviceName = new Byte[MAX_NUM_DEVICE_NAME_CHARS];
			byteHiSpeedDeviceChannel = new Byte[MAX_NUM_CHANNEL_CHARS];

			hiSpeedDeviceName = null;

			ftHandle = IntPtr.Zero;

			WriteControlBuffer = new Byte[WRITE_CONTROL_BUFFER_SIZE];
			WriteDataBuffer = new Byte[WRITE_DATA_BUFFER_SIZE];
			ReadWordData = new Byte[MAX_SPI_93LC56_CHIP_SIZE_IN_WORDS];
			ReadDataBuffer = new Byte[READ_DATA_BUFFER_SIZE];
			ReadCmdSequenceDataBuffer = new Byte[READ_CMDS_DATA_BUFFER_SIZE];

			byteDllVersion = new Byte[MAX_NUM_DLL_VERSION_CHARS];
			DllVersion = "";

			byteErrorMessage = new Byte[MAX_NUM_ERROR_MESSAGE_CHARS];
			ErrorMessage = "";

			// ADBUS3 and ADBUS6/7 start high, ADBUS4/5 low; SetGPIO() sends exactly these states.
			ChipSelectsDisableStates.bADBUS3ChipSelectPinState = true;
			ChipSelectsDisableStates.bADBUS4GPIOL1PinState = false;
			ChipSelectsDisableStates.bADBUS5GPIOL2PinState = false;
			ChipSelectsDisableStates.bADBUS6GPIOL3PinState = true;
			ChipSelectsDisableStates.bADBUS7GPIOL4PinState = true;

			// All four low GPIO pins start with both flags true; both SetGPIO overloads send this
			// struct unchanged.
			LowInputOutputPins.bPin1InputOutputState = true;
			LowInputOutputPins.bPin1LowHighState = true;
			LowInputOutputPins.bPin2InputOutputState = true;
			LowInputOutputPins.bPin2LowHighState = true;
			LowInputOutputPins.bPin3InputOutputState = true;
			LowInputOutputPins.bPin3LowHighState = true;
			LowInputOutputPins.bPin4InputOutputState = true;
			LowInputOutputPins.bPin4LowHighState = true;

			// Reads and writes both start with clock and data low and chip-select state true on
			// ADBUS3; the cs overloads change only ChipSelectPin on a copy.
			ReadStartCondition.bClockPinState = false;
			ReadStartCondition.bDataOutPinState = false;
			ReadStartCondition.bChipSelectPinState = true;
			ReadStartCondition.ChipSelectPin = ADBUS3ChipSelect;

			WriteStartCondition.bClockPinState = false;
			WriteStartCondition.bDataOutPinState = false;
			WriteStartCondition.bChipSelectPinState = true;
			WriteStartCondition.ChipSelectPin = ADBUS3ChipSelect;

			HighPinsReadActiveStates.bPin1ActiveState = true;
			HighPinsReadActiveStates.bPin1State = false;
			HighPinsReadActiveStates.bPin2ActiveState = true;
			HighPinsReadActiveStates.bPin2State = false;
			HighPinsReadActiveStates.bPin3ActiveState = true;
			HighPinsReadActiveStates.bPin3State = false;
			HighPinsReadActiveStates.bPin4ActiveState = true;
			HighPinsReadActiveStates.bPin4State = false;

			HighPinsWriteActiveStates.bPin1ActiveState = true;
			HighPinsWriteActiveStates.bPin1State = false;
			HighPinsWriteActiveStates.bPin2ActiveState = true;
			HighPinsWriteActiveStates.bPin2State = false;
			HighPinsWriteActiveStates.bPin3ActiveState = true;
			HighPinsWriteActiveStates.bPin3State = false;
			HighPinsWriteActiveStates.bPin4ActiveState = true;
			HighPinsWriteActiveStates.bPin4State = false;

			// Waiting for write completion is off by default; the pin and timeout are stored for
			// the driver along with that flag.
			WaitDataWriteComplete.bWaitDataWriteComplete = false;
			WaitDataWriteComplete.DataWriteTimeoutmSecs = 1;
			WaitDataWriteComplete.bDataWriteCompleteState = false;
			WaitDataWriteComplete.WaitDataWritePin = ACBUS1GPIOH2;
		}
		/// <summary>
		/// Returns the device name, the same as GetDeviceID; null until GetDeviceNameLocID has
		/// succeeded.
		/// </summary>
		public string GetDllID()
		{
			return hiSpeedDeviceName;
		}
		public string GetDeviceID()
		{
			return hiSpeedDeviceName;
		}
		public string GetID()
		{
			return myID;
		}
		public void SetID(string lID)
		{
			myID = lID;
		}

		/// <summary>
		/// The prefix uses the failing status, then ftStatus is replaced by the lookup's own
		/// status, so a second call reports a different code. The text before the first NUL is
		/// kept, which needs the driver to have written a terminator; with none, IndexOf gives -1
		/// and Substring throws.
		/// </summary>
		public string GetErrorCode()
		{
			try
			{
				ErrorMessage = "Status Code(" + ftStatus.ToString() + ") - ";
				ftStatus = SPI_GetErrorCodeString("EN", ftStatus, byteErrorMessage, MAX_NUM_ERROR_MESSAGE_CHARS);
				ErrorMessage += System.Text.Encoding.ASCII.GetString(byteErrorMessage);
				ErrorMessage = ErrorMessage.Substring(0, ErrorMessage.IndexOf("\0"));

				return (ErrorMessage);
			}
			catch 
			{
				throw;
			}
		}
		protected String GetDllVersion()
		{
			try
			{
				// The version text is trimmed at the first NUL before the status is checked, so
				// the trimming runs even when the call failed.
				ftStatus = SPI_GetDllVersion(byteDllVersion, MAX_NUM_DLL_VERSION_CHARS);
				DllVersion = System.Text.Encoding.ASCII.GetString(byteDllVersion);
				DllVersion = DllVersion.Substring(0, DllVersion.IndexOf("\0"));

				if (ftStatus == FTC_SUCCESS)
					return (DllVersion);
				else
					throw (new Exception(GetErrorCode()));
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Stores the count in numHiSpeedDevices as well as returning it; a failing status becomes
		/// an exception carrying the error text.
		/// </summary>
		public uint GetNumDevices()
		{
			try
			{
				ftStatus = SPI_GetNumDevices(ref numHiSpeedDevices);

				if (ftStatus == FTC_SUCCESS)
					return (numHiSpeedDevices);
				else
					throw (new Exception(GetErrorCode()));
			}
			catch 
			{
				throw;
			}
		}
		/// <summary>
		/// dev_num is a zero-based index below the count from GetNumDevices. On success the name
		/// and locationID fields are replaced, and these are what Open later opens.
		/// </summary>
		public string GetDeviceNameLocID(uint dev_num)
		{
			try
			{
				ftStatus = SPI_GetDeviceNameLocID(dev_num, byteHiSpeedDeviceName, MAX_NUM_DEVICE_NAME_CHARS, ref locationID);

				if (ftStatus == FTC_SUCCESS)
				{
					hiSpeedDeviceName = System.Text.Encoding.ASCII.GetString(byteHiSpeedDeviceName);
					hiSpeedDeviceName = hiSpeedDeviceName.Substring(0, hiSpeedDeviceName.IndexOf("\0"));
					return (hiSpeedDeviceName);
				}
				else
					throw (new Exception(GetErrorCode()));
			}
			catch 
			{
				throw;
			}
		}

		public bool IsOpen
		{
			get
			{
				if (ftHandle == IntPtr.Zero)
					return(false);
				else
					return(true);
			}
		}

		/// <summary>
		/// Does nothing and returns true if a handle is already held. Otherwise it picks a device
		/// and opens it, and returns true or throws; it never returns false.
		/// </summary>
		public bool Open()
		{
			try
			{
				if (ftHandle == IntPtr.Zero)
				{
					// The Disposed handler sets myForm back to null, so a dialog that has been
					// closed and disposed is rebuilt here instead of reused.
					if (myForm == null)
					{
						myForm = new FTCSPI_Form(this);
						myForm.Disposed += new EventHandler(myForm_Dispose);
					}
					myForm.Text = GetID();

					// With 0 devices this throws; with 1 it takes index 0; with more it loads
					// index 0 as the default and shows the dialog modally, and whatever name and
					// location ID the fields hold when the dialog returns are what gets opened.
					uint numdevs = GetNumDevices();
					if (numdevs == 0)
						throw(new Exception("No Devices found"));
					else if(numdevs == 1)
						GetDeviceNameLocID(0);
					else
					{
						GetDeviceNameLocID(0);
						myForm.ShowDialog();
					}

					ftStatus = SPI_OpenEx(hiSpeedDeviceName, locationID, ref ftHandle);

					// Both a nonzero handle and success are needed; on any failure the handle is
					// cleared so IsOpen stays false before the exception is thrown.
					if ((ftHandle != IntPtr.Zero) && (ftStatus == FTC_SUCCESS))
					{
					}
					else
					{
						ftHandle = IntPtr.Zero;
						throw (new Exception(GetErrorCode()));
					}
				}
				return (true);
			}
			catch 
			{
				throw;
			}
		}
		protected void myForm_Dispose(object sender, EventArgs e)
		{
			myForm = null;
		}

		/// <summary>
		/// ftStatus is preset to success so closing an instance that was never opened returns true.
		/// </summary>
		public bool Close()
		{
			try
			{
				ftStatus = FTC_SUCCESS;
				if (ftHandle != IntPtr.Zero)
				{
					ftStatus = SPI_Close(ftHandle);
					// The handle is cleared before the status is checked, so after a failed close
					// the instance still counts as closed and a new Open can be tried.
					ftHandle = IntPtr.Zero;
				}

				if (ftStatus == FTC_SUCCESS)
					return (true);
				else
					throw (new Exception(GetErrorCode()));
			}
			catch 
			{
				throw;
			}
		}

		public bool InitDevice()
		{
			return(InitDevice(false));
		}

		/// <summary>
		/// Needs an open handle. Returns false instead of throwing on failure, and does not store
		/// the status, so GetErrorCode afterwards reports an earlier call's status.
		/// </summary>
		public bool InitDevice(bool fast)
		{

			try
			{
				uint clockDivisor = DEFAULT_FDT2232D_CLOCK_DIVISOR;
				if (fast) clockDivisor = DEFAULT_FAST_CLOCK_DIVISOR;

				if (SPI_InitDevice(ftHandle, clockDivisor) == FTC_SUCCESS)
				{
					return (true);
				}
				else
					return (false);
			}
			catch 
			{
				throw;
			}
		}
		public bool InitDevice(double freq)
		{
			try
			{
				// Divisor = 6,000,000 / freq - 1, truncated: 1 MHz gives 6 - 1 = 5, 100 kHz gives
				// 59, and 700 kHz gives 7.57, stored as 7, so the rate set is at or above the one
				// asked for.
				uint clockDivisor = (uint)(6000000.0 / freq - 1);
				if (SPI_InitDevice(ftHandle, clockDivisor) == FTC_SUCCESS)
					return (true);
				else
					return (false);
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Uses chip select 0, which is ADBUS3ChipSelect.
		/// </summary>
		public uint Read(ref byte[] rbuf, uint rbuf_len)
		{
			WriteControlBuffer[0] = 0;
			try
			{
				return (Read(0, ref rbuf, rbuf_len));
			}
			catch 
			{
				throw;
			}
		}
		/// <summary>
		/// A pure read: Transaction gets a control length of 0, so 0 control bits are sent; the
		/// byte count passed is still 1 and points at WriteControlBuffer, whose first byte is
		/// zeroed just before.
		/// </summary>
		public uint Read(uint cs, ref byte[] rbuf, uint rbuf_len)
		{
			WriteControlBuffer[0] = 0;
			try
			{
				return (Transaction(cs, WriteControlBuffer, 0, ref rbuf, rbuf_len));
			}
			catch 
			{
				throw;
			}
		}		
		/// <summary>
		/// The struct is copied, so setting ChipSelectPin here leaves WriteStartCondition's stored
		/// pin unchanged for other calls.
		/// </summary>
		public uint Write(uint cs, Byte[] tbuf, uint tbuf_len)
		{
			FTC_INIT_CONDITION wsc = this.WriteStartCondition;
			wsc.ChipSelectPin = cs;
			WriteControlBuffer[0] = 0;
			try
			{
				// All of tbuf goes out as control bits and no data phase is sent: for tbuf_len 3
				// that is 24 control bits and 3 control bytes; for 0 it is 0 bits with a byte
				// count of 1, since the count passed is at least 1.
				if ((ftStatus = SPI_Write(ftHandle,
					ref wsc,                             // pInitialCondition
					true, false,                         // bClockOutBitsMSBFirst,bClockOutBitsPosEdge
					8 * tbuf_len,                        // numControlBitsToWrite
					tbuf,                               // pWriteControlBuffer
					(uint)(tbuf_len > 0 ? tbuf_len : 1), // numControlBytesToWrite
					false,                               // bWriteDataBits
					0,                                   // numDataBitsToWrite
					tbuf,                             // pWriteDataBuffer
					0,                                   // numDataBytesToWrite
					ref this.WaitDataWriteComplete,      // pWaitDataWriteComplete
					ref this.HighPinsWriteActiveStates)  // pHighPinsWriteActiveStates

					) == FTC_SUCCESS)
				{
					// Returns the bit count, not bytes: 3 bytes give 24. A zero-length write that
					// succeeds also returns 0, the same value as a failure.
					return (tbuf_len * 8);
				}
				else
					return (0);
			}
			catch 
			{
				throw;
			}
        }
        /// <summary>
        /// Uses the stored WriteStartCondition by reference, so the chip select is whatever its
        /// ChipSelectPin holds, ADBUS3 as set in the constructor.
        /// </summary>
        public uint Write(Byte[] tbuf, uint tbuf_len)
        {
            WriteControlBuffer[0] = 0;
            try
            {
                if ((ftStatus = SPI_Write(ftHandle,
                    ref this.WriteStartCondition,       // pInitialCondition
                    true, false,                         // bClockOutBitsMSBFirst,bClockOutBitsPosEdge
                    8 * tbuf_len,                        // numControlBitsToWrite
                    tbuf,                               // pWriteControlBuffer
                    (uint)(tbuf_len > 0 ? tbuf_len : 1), // numControlBytesToWrite
                    false,                               // bWriteDataBits
                    0,                                   // numDataBitsToWrite
                    tbuf,                             // pWriteDataBuffer
                    0,                                   // numDataBytesToWrite
                    ref this.WaitDataWriteComplete,      // pWaitDataWriteComplete
                    ref this.HighPinsWriteActiveStates)  // pHighPinsWriteActiveStates

                    ) == FTC_SUCCESS)
                {
                    return (tbuf_len * 8);
                }
                else
                    return (0);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Writes tbuf as control bits, then clocks in 8 * rbuf_len bits into rbuf: tbuf_len 1 and
		/// rbuf_len 2 give 8 bits out and 16 in. rbuf must already hold rbuf_len bytes, since the
		/// driver writes into it; the array itself is not replaced.
		/// </summary>
		public uint Transaction(Byte[] tbuf, uint tbuf_len, ref Byte[] rbuf, uint rbuf_len)
		{
			uint bytesReturned;
			try
			{
				if ((ftStatus = SPI_Read(ftHandle,
					ref this.ReadStartCondition,         // pReadStartCondition
					true,                                // bClockOutControBitsMSBFirst
					false,                               // bClockOutControBitsPosEdge
					8 * tbuf_len,                       // numControlBitsToWrite
					tbuf,                               // pWriteControlBuffer
					(uint)(tbuf_len > 0 ? tbuf_len : 1), // numControlBytesToWrite
					true, false,                         // bClockInDataBitsMSBFirst,bClockInDataBitsPosEdge
					8 * rbuf_len,                        // numDataBitsToRead
					rbuf,                            // pReadDataBuffer
					out bytesReturned,                   // pnumDataBytesReturned
					ref this.HighPinsReadActiveStates    // pHighPinsReadActiveStates
					)) == FTC_SUCCESS)
				{
					// Returns the byte count the driver reports, or 0 on failure; the status stays
					// in ftStatus for GetErrorCode.
					return (bytesReturned);
				}
				else return (0);
			}
			catch 
			{
				throw;
			}
		}
		public uint Transaction(uint cs, Byte[] tbuf, uint tbuf_len, ref Byte[] rbuf, uint rbuf_len)
		{
			uint bytesReturned;
			// Copy of the stored read start condition so the chip select given here applies to
			// this transfer only.
			FTC_INIT_CONDITION rsc = this.ReadStartCondition;
			rsc.ChipSelectPin = cs; 

			try
			{
				if ((ftStatus = SPI_Read(ftHandle,
					ref rsc,         // pReadStartCondition
					true,                                // bClockOutControBitsMSBFirst
					false,                               // bClockOutControBitsPosEdge
					8 * tbuf_len,                       // numControlBitsToWrite
					tbuf,                               // pWriteControlBuffer
					(uint)(tbuf_len > 0 ? tbuf_len : 1), // numControlBytesToWrite
					true, false,                         // bClockInDataBitsMSBFirst,bClockInDataBitsPosEdge
					8 * rbuf_len,                        // numDataBitsToRead
					rbuf,                            // pReadDataBuffer
					out bytesReturned,                   // pnumDataBytesReturned
					ref this.HighPinsReadActiveStates    // pHighPinsReadActiveStates
					)) == FTC_SUCCESS)
				{
					return (bytesReturned);
				}
				else return (0);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Sends the constructor's chip-select and low-pin states unchanged; returns false instead
		/// of throwing on failure and does not update ftStatus.
		/// </summary>
		public bool SetGPIO()
		{
			try
			{
				if (SPI_SetGPIOs(ftHandle,
					ref ChipSelectsDisableStates,		// pChipSelectPinStates
					ref LowInputOutputPins) == FTC_SUCCESS)
				return true;
				else
					return false;
			}
			catch 
			{
				throw;
			}
		}
		/// <summary>
		/// Builds fresh chip-select states from the arguments, with ADBUS3 always true; the low
		/// GPIO pins come from the stored struct.
		/// </summary>
		public bool SetGPIO(bool AD4, bool AD5, bool AD6, bool AD7)
		{
			try
			{
				FTC_CHIP_SELECT_PINS CSP;
				CSP = new FTC_CHIP_SELECT_PINS();
				CSP.bADBUS3ChipSelectPinState = true;
				CSP.bADBUS4GPIOL1PinState = AD4;
				CSP.bADBUS5GPIOL2PinState = AD5;
				CSP.bADBUS6GPIOL3PinState = AD6;
				CSP.bADBUS7GPIOL4PinState = AD7;
				if (SPI_SetGPIOs(ftHandle,
					ref CSP,		// pChipSelectPinStates
					ref LowInputOutputPins) == FTC_SUCCESS)
					return true;
				else
					return false;
			}
			catch 
			{
				throw;
			}
		}


		/// <summary>
		/// Gives the constant's name for a status code; any value without a constant, such as 6,
		/// gives "Unknown Error".
		/// </summary>
		protected string ConvertError(UInt32 error_code)
		{

			switch (error_code)
			{
				case FTC_COMMAND_SEQUENCE_BUFFER_FULL: return("FTC_COMMAND_SEQUENCE_BUFFER_FULL");
				case FTC_DATA_WRITE_COMPLETE_TIMEOUT: return("FTC_DATA_WRITE_COMPLETE_TIMEOUT");
				case FTC_DEVICE_IN_USE: return("FTC_DEVICE_IN_USE");
				case FTC_DEVICE_NAME_BUFFER_TOO_SMALL: return("FTC_DEVICE_NAME_BUFFER_TOO_SMALL");
				case FTC_DEVICE_NOT_FOUND: return("FTC_DEVICE_NOT_FOUND");
				case FTC_DEVICE_NOT_OPENED: return("FTC_DEVICE_NOT_OPENED");
				case FTC_DLL_VERSION_BUFFER_TOO_SMALL: return("FTC_DLL_VERSION_BUFFER_TOO_SMALL");
				case FTC_ERROR_MESSAGE_BUFFER_TOO_SMALL: return("FTC_ERROR_MESSAGE_BUFFER_TOO_SMALL");
				case FTC_FAILED_TO_COMPLETE_COMMAND: return("FTC_FAILED_TO_COMPLETE_COMMAND");
				case FTC_FAILED_TO_SYNCHRONIZE_DEVICE_MPSSE: return("FTC_FAILED_TO_SYNCHRONIZE_DEVICE_MPSSE");
				case FTC_INSUFFICIENT_RESOURCES: return("FTC_INSUFFICIENT_RESOURCES");
				case FTC_INVALID_CLOCK_DIVISOR: return("FTC_INVALID_CLOCK_DIVISOR");
				case FTC_INVALID_CONFIGURATION_HIGHER_GPIO_PIN: return("FTC_INVALID_CONFIGURATION_HIGHER_GPIO_PIN");
				case FTC_INVALID_DEVICE_NAME: return("FTC_INVALID_DEVICE_NAME");
				case FTC_INVALID_DEVICE_NAME_INDEX: return("FTC_INVALID_DEVICE_NAME_INDEX");
				case FTC_INVALID_FT2232C_CHIP_SELECT_PIN: return("FTC_INVALID_FT2232C_CHIP_SELECT_PIN");
				case FTC_INVALID_FT2232C_DATA_WRITE_COMPLETE_PIN: return("FTC_INVALID_FT2232C_DATA_WRITE_COMPLETE_PIN");
				case FTC_INVALID_HANDLE: return("FTC_INVALID_HANDLE");
				case FTC_INVALID_INIT_CLOCK_PIN_STATE: return("FTC_INVALID_INIT_CLOCK_PIN_STATE");
				case FTC_INVALID_LANGUAGE_CODE: return("FTC_INVALID_LANGUAGE_CODE");
				case FTC_INVALID_LOCATION_ID: return("FTC_INVALID_LOCATION_ID");
				case FTC_INVALID_NUMBER_CONTROL_BITS: return("FTC_INVALID_NUMBER_CONTROL_BITS");
				case FTC_INVALID_NUMBER_CONTROL_BYTES: return("FTC_INVALID_NUMBER_CONTROL_BYTES");
				case FTC_INVALID_NUMBER_READ_DATA_BITS: return("FTC_INVALID_NUMBER_READ_DATA_BITS");
				case FTC_INVALID_NUMBER_WRITE_DATA_BITS: return("FTC_INVALID_NUMBER_WRITE_DATA_BITS");
				case FTC_INVALID_NUMBER_WRITE_DATA_BYTES: return("FTC_INVALID_NUMBER_WRITE_DATA_BYTES");
				case FTC_INVALID_STATUS_CODE: return("FTC_INVALID_STATUS_CODE");
				case FTC_IO_ERROR: return("FTC_IO_ERROR");
				case FTC_NO_COMMAND_SEQUENCE: return("FTC_NO_COMMAND_SEQUENCE");
				case FTC_NULL_CHIP_SELECT_BUFFER_POINTER: return("FTC_NULL_CHIP_SELECT_BUFFER_POINTER");
				case FTC_NULL_DEVICE_NAME_BUFFER_POINTER: return("FTC_NULL_DEVICE_NAME_BUFFER_POINTER");
				case FTC_NULL_DLL_VERSION_BUFFER_POINTER: return("FTC_NULL_DLL_VERSION_BUFFER_POINTER");
				case FTC_NULL_ERROR_MESSAGE_BUFFER_POINTER: return("FTC_NULL_ERROR_MESSAGE_BUFFER_POINTER");
				case FTC_NULL_INITIAL_CONDITION_BUFFER_POINTER: return("FTC_NULL_INITIAL_CONDITION_BUFFER_POINTER");
				case FTC_NULL_INPUT_BUFFER_POINTER: return("FTC_NULL_INPUT_BUFFER_POINTER");
				case FTC_NULL_INPUT_OUTPUT_BUFFER_POINTER: return("FTC_NULL_INPUT_OUTPUT_BUFFER_POINTER");
				case FTC_NULL_LANGUAGE_CODE_BUFFER_POINTER: return("FTC_NULL_LANGUAGE_CODE_BUFFER_POINTER");
				case FTC_NULL_OUTPUT_PINS_BUFFER_POINTER: return("FTC_NULL_OUTPUT_PINS_BUFFER_POINTER");
				case FTC_NULL_READ_CMDS_DATA_BUFFER_POINTER: return("FTC_NULL_READ_CMDS_DATA_BUFFER_POINTER");
				case FTC_NULL_READ_DATA_BUFFER_POINTER: return("FTC_NULL_READ_DATA_BUFFER_POINTER");
				case FTC_NULL_WAIT_DATA_WRITE_BUFFER_POINTER: return("FTC_NULL_WAIT_DATA_WRITE_BUFFER_POINTER");
				case FTC_NULL_WRITE_CONTROL_BUFFER_POINTER: return("FTC_NULL_WRITE_CONTROL_BUFFER_POINTER");
				case FTC_NULL_WRITE_DATA_BUFFER_POINTER: return("FTC_NULL_WRITE_DATA_BUFFER_POINTER");
				case FTC_NUMBER_CONTROL_BYTES_TOO_SMALL: return("FTC_NUMBER_CONTROL_BYTES_TOO_SMALL");
				case FTC_NUMBER_WRITE_DATA_BYTES_TOO_SMALL: return("FTC_NUMBER_WRITE_DATA_BYTES_TOO_SMALL");
				case FTC_SUCCESS: return("FTC_SUCCESS");
				case FTC_TOO_MANY_DEVICES: return("FTC_TOO_MANY_DEVICES");
				default: return("Unknown Error");
			}
		}
	}
}
