using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MELLENEX
{
	public partial class FTCSPI
	{
		#region "Import DLL Functions"

		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		static private extern IntPtr LoadLibrary(String dllToLoad);
		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		static private extern IntPtr GetProcAddress(IntPtr hModule, String procedureName);
		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		static private extern bool FreeLibrary(IntPtr hModule);

		#region "SPI Device Functions"

		// FT_STATUS WINAPI SPI_GetDllVersion(LPBYTE pDllVersion,DWORD bufferSize, LPSTR language);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_GetDllVersion(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pDllVersion, uint buufferSize);

		// FT_STATUS WINAPI SPI_GetErrorCodeString(LPSTR language,FT_RESULT statusCode,LPBYTE pErrorMessage,
		//                                         DWORD bufferSize);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_GetErrorCodeString(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string language,
			uint statusCode,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pErrorMessage, uint bufferSize);

		// FT_STATUS WINAPI SPI_GetNumHiSpeedDevices(LPDWORD pNumHiSpeedDevices);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_GetNumHiSpeedDevices(ref uint NumHiSpeedDevices);

		// FT_STATUS WINAPI SPI_GetHiSpeedDeviceNameLocIDChannel(DWORD deviceNameIndex,LPBYTE pDeviceName,DWORD deviceNameBufferSize,
		//                                    LPDWORD pLocationID,LPBYTE pChannel,DWORD channelBufferSize,LPDWORD pHiSpeedDeviceType);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_GetHiSpeedDeviceNameLocIDChannel(uint deviceNameIndex,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pDeviceName,
			uint deviceNameBufferSize,
			ref uint locationID,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pChannel,
			uint channelBufferSize,
			ref uint hiSpeedDeviceType);

		// FT_STATUS WINAPI SPI_OpenHiSpeedDevice(LPSTR DeviceName,DWORD locationID,LPSTR channel, FT_HANDLE *pftHandle);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_OpenHiSpeedDevice(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string
			DeviceName,
			uint locationID,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string channel,
			ref IntPtr pftHandle);

		// FT_STATUS WINAPI SPI_GetHiSpeedDeviceType(FT_HANDLE ftHandle,DWORD* pHiSpeedDeviceType);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_GetHiSpeedDeviceType(IntPtr ftHandle, ref uint hiSpeedDeviceType);

		// FT_STATUS WINAPI SPI_Close(FT_HANDLE ftHandle);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_Close(IntPtr ftHandle);

		// FT_STATUS WINAPI SPI_CloseDevice(FT_HANDLE ftHandle, FTC_CLOSE_FINAL_STATE_PINS *pCloseFinalStatePinsData);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_CloseDevice(IntPtr ftHandle,
			ref FTC_CLOSE_FINAL_STATE_PINS pCloseFinalStatePinsData);

		// FT_STATUS WINAPI SPI_InitDevice(FT_HANDLE ftHandle, DWORD clockDivisor);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_InitDevice(IntPtr ftHandle, uint clockDivisor);

		// FT_STATUS WINAPI SPI_TurnOnDivideByFiveClockingHiSpeedDevice(FT_HANDLE ftHandle);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_TurnOnDivideByFiveClockingHiSpeedDevice(IntPtr ftHandle);

		// FT_STATUS WINAPI SPI_TurnOffDivideByFiveClockingHiSpeedDevice(FT_HANDLE ftHandle);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_TurnOffDivideByFiveClockingHiSpeedDevice(IntPtr ftHandle);

		// FT_STATUS WINAPI SPI_SetDeviceLatencyTimer(FT_HANDLE ftHandle, UCHAR timerValue);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_SetDeviceLatencyTimer(IntPtr ftHandle, byte timerValue);

		// FT_STATUS WINAPI SPI_GetDeviceLatencyTimer(FT_HANDLE ftHandle, PUCHAR timerValue);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_GetDeviceLatencyTimer(IntPtr ftHandle, ref byte timerValue);

		// FT_STATUS WINAPI SPI_GetHiSpeedDeviceClock(DWORD ClockDivisor, DWORD *clockFrequencyHz);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_GetHiSpeedDeviceClock(uint ClockDivisor, ref uint clockFrequencyHz);

		// FT_STATUS WINAPI SPI_GetClock(DWORD clockDivisor, DWORD *clockFrequencyHz);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_GetClock(uint clockDivisor, ref uint clockFrequencyHz);

		// FT_STATUS WINAPI SPI_SetClock(FT_HANDLE ftHandle, DWORD clockDivisor, DWORD *clockFrequencyHz);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_SetClock(IntPtr ftHandle, uint clockDivisor, ref uint clockFrequencyHz);

		// FT_STATUS WINAPI SPI_SetLoopback(FT_HANDLE ftHandle, BOOL bLoopBackState);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_SetLoopback(IntPtr ftHandle, bool bLoopBackState);

		// FT_STATUS WINAPI SPI_SetHiSpeedDeviceGPIOs(FT_HANDLE ftHandle, 
		//                               FTC_CHIP_SELECT_PINS *pChipSelectsDisableStates, 
		//                               FTH_INPUT_OUTPUT_PINS *pHighInputOutputPinsData);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_SetHiSpeedDeviceGPIOs(IntPtr ftHandle,
			ref FTC_CHIP_SELECT_PINS pChipSelectsDisableStates, ref FTH_INPUT_OUTPUT_PINS pHighInputOutputPinsData);

		// FT_STATUS WINAPI SPI_GetHiSpeedDeviceGPIOs(FT_HANDLE ftHandle, FTH_LOW_HIGH_PINS *pHighPinsInputData);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_GetHiSpeedDeviceGPIOs(IntPtr ftHandle, out FTH_LOW_HIGH_PINS pHighPinsInputData);

		// FT_STATUS WINAPI SPI_WriteHiSpeedDevice(FT_HANDLE ftHandle, FTC_INIT_CONDITION *pWriteStartCondition,
		//                                          bool bClockOutDataBitsMSBFirst, bool bClockOutDataBitsPosEdge, 
		//                                          DWORD numControlBitsToWrite, LPBYTE pWriteControlBuffer,
		//                                         DWORD numControlBytesToWrite, BOOL bWriteDataBits, 
		//                                         DWORD numDataBitsToWrite, LPBYTE pWriteDataBuffer,
		//                                         DWORD numDataBytesToWrite, FTC_WAIT_DATA_WRITE *pWaitDataWriteComplete,
		//                                         FTH_HIGHER_OUTPUT_PINS *pHighPinsWriteActiveStates);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_WriteHiSpeedDevice(IntPtr ftHandle, ref FTC_INIT_CONDITION pWriteStartCondition,
			bool bClockOutDataBitsMSBFirst, bool bClockOutDataBitsPosEdge, uint numControlBitsToWrite,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pWriteControlBuffer,
			uint numControlBytesToWrite, bool bWriteDataBits, uint numDataBitsToWrite,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pWriteDataBuffer,
			uint numDataBytesToWrite, ref FTC_WAIT_DATA_WRITE pWaitDataWriteComplete,
			ref FTH_HIGHER_OUTPUT_PINS pHighPinsWriteActiveStates);

		// FT_STATUS WINAPI SPI_ReadHiSpeedDevice(FT_HANDLE ftHandle, FTC_INIT_CONDITION *pReadStartCondition,
		//                                         bool bClockOutControBitsMSBFirst, bool bClockOutControBitsPosEdge, 
		//                                         DWORD numControlBitsToWrite, LPBYTE pWriteControlBuffer,
		//                                         DWORD numControlBytesToWrite, bool bClockInDataBitsMSBFirst,
		//                                         bool bClockInDataBitsPosEdge, DWORD numDataBitsToRead, LPBYTE pReadDataBuffer,
		//                                         DWORD *pnumDataBytesReturned, FTH_HIGHER_OUTPUT_PINS *pHighPinsReadActiveStates);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_ReadHiSpeedDevice(IntPtr ftHandle, ref FTC_INIT_CONDITION pReadStartCondition,
			bool bClockOutControBitsMSBFirst, bool bClockOutControBitsPosEdge, uint numControlBitsToWrite,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pWriteControlBuffer,
			uint numControlBytesToWrite, bool bClockInDataBitsMSBFirst, bool bClockInDataBitsPosEdge,
			uint numDataBitsToRead,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pReadDataBuffer,
			out uint pnumDataBytesReturned, ref FTH_HIGHER_OUTPUT_PINS pHighPinsReadActiveStates);

		// FT_STATUS WINAPI SPI_ClearDeviceCmdSequence(FT_HANDLE ftHandle);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_ClearDeviceCmdSequence(IntPtr ftHandle);

		// FT_STATUS WINAPI SPI_AddHiSpeedDeviceReadCmd(FT_HANDLE ftHandle, FTC_INIT_CONDITION *pReadStartCondition,
		//                                                        bool bClockOutControBitsMSBFirst, bool bClockOutControBitsPosEdge, 
		//                                                        DWORD numControlBitsToWrite, LPBYTE pWriteControlBuffer,
		//                                                       DWORD numControlBytesToWrite, bool bClockInDataBitsMSBFirst,
		//                                                       bool bClockInDataBitsPosEdge, DWORD numDataBitsToRead,
		//                                                       FTH_HIGHER_OUTPUT_PINS *pHighPinsReadActiveStates);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_AddHiSpeedDeviceReadCmd(IntPtr ftHandle, ref FTC_INIT_CONDITION pReadStartCondition,
			bool bClockOutControBitsMSBFirst, bool bClockOutControBitsPosEdge, uint numControlBitsToWrite,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pWriteControlBuffer,
			uint numControlBytesToWrite, bool bClockInDataBitsMSBFirst, bool bClockInDataBitsPosEdge,
			uint numDataBitsToRead, ref FTH_HIGHER_OUTPUT_PINS pHighPinsReadActiveStates);

		// FT_STATUS WINAPI SPI_ExecuteDeviceCmdSequence(FT_HANDLE ftHandle, LPBYTE pReadCmdSequenceDataBuffer,
		//                                                           DWORD *pnumDataBytesReturned);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_ExecuteDeviceCmdSequence(IntPtr ftHandle,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pReadCmdSequenceDataBuffer,
			out uint pnumDataBytesReturned);
		#endregion

		#region "SPI (93LC56A) Device Functions"

		// FT_STATUS WINAPI SPI_GetNumDevices(LPDWORD NumDevices);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_GetNumDevices(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)] ref uint
			NumDevices);

		// FT_STATUS WINAPI SPI_GetDeviceNameLocID(DWORD deviceNameIndex,LPBYTE pDeviceName,DWORD deviceNameBufferSize,
		//                                                  LPDWORD pLocationID);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_GetDeviceNameLocID(uint deviceNameIndex,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pDeviceName,
			uint deviceNameBufferSize, ref uint locationID);

		// FT_STATUS WINAPI SPI_Open(FT_HANDLE *pftHandle);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_Open(ref IntPtr pftHandle);

		// FT_STATUS WINAPI SPI_OpenEx(LPSTR DeviceName,DWORD locationID, FT_HANDLE *pftHandle);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_OpenEx(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string
			DeviceName,
			uint locationID, ref IntPtr pftHandle);

		// FT_STATUS WINAPI SPI_SetGPIOs(FT_HANDLE ftHandle,                                
		//                               FTC_CHIP_SELECT_PINS *pChipSelectsDisableStates, 
		//                               FTC_INPUT_OUTPUT_PINS *pLowInputOutputPinsData);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_SetGPIOs(IntPtr ftHandle, ref FTC_CHIP_SELECT_PINS pChipSelectsDisableStates,
			ref FTC_INPUT_OUTPUT_PINS pHighInputOutputPinsData);

		// FT_STATUS WINAPI SPI_Read(FT_HANDLE ftHandle,FTC_INIT_CONDITION *pReadStartCondition,
		//                           bool bClockOutControBitsMSBFirst,bool bClockOutControBitsPosEdge,DWORD numControlBitsToWrite,
		//                           LPBYTE pWriteControlBuffer, DWORD numControlBytesToWrite, bool bClockInDataBitsMSBFirst,
		//                           bool bClockInDataBitsPosEdge,DWORD numDataBitsToRead, LPBYTE pReadDataBuffer,
		//                           DWORD *pnumDataBytesReturned, FTC_HIGHER_OUTPUT_PINS *pHighPinsReadActiveStates);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_Read(IntPtr ftHandle, ref FTC_INIT_CONDITION pReadStartCondition,
			bool bClockOutControBitsMSBFirst, bool bClockOutControBitsPosEdge, uint numControlBitsToWrite,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pWriteControlBuffer,
			uint numControlBytesToWrite, bool bClockInDataBitsMSBFirst, bool bClockInDataBitsPosEdge,
			uint numDataBitsToRead,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pReadDataBuffer,
			out uint pnumDataBytesReturned, ref FTC_HIGHER_OUTPUT_PINS pHighPinsReadActiveStates);

		// FT_STATUS WINAPI SPI_Write(FT_HANDLE ftHandle, FTC_INIT_CONDITION *pWriteStartCondition,
		//                           bool bClockOutDataBitsMSBFirst,bool bClockOutDataBitsPosEdge, DWORD numControlBitsToWrite,
		//                           LPBYTE pWriteControlBuffer, DWORD numControlBytesToWrite, bool bWriteDataBits,
		//                           DWORD numDataBitsToWrite,LPBYTE pWriteDataBuffer, DWORD numDataBytesToWrite,
		//                           FTC_WAIT_DATA_WRITE *pWaitDataWriteComplete,
		//                           FTC_HIGHER_OUTPUT_PINS *pHighPinsWriteActiveStates);
		[System.Runtime.InteropServices.DllImport("ftcspi.dll", CallingConvention = CallingConvention.StdCall)]
		extern static uint SPI_Write(IntPtr ftHandle, ref FTC_INIT_CONDITION pWriteStartCondition,
			bool bClockOutDataBitsMSBFirst, bool bClockOutDataBitsPosEdge, uint numControlBitsToWrite,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pWriteControlBuffer,
			uint numControlBytesToWrite, bool bWriteDataBits, uint numDataBitsToWrite,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[]
			pWriteDataBuffer,
			uint numDataBytesToWrite, ref FTC_WAIT_DATA_WRITE pWaitDataWriteComplete,
			ref FTC_HIGHER_OUTPUT_PINS pHighPinsWriteActiveStates);

		#endregion

		#endregion

		#region "Structures"

		protected enum HI_SPEED_DEVICE_TYPES
		{
			FT2232H_DEVICE_TYPE = 1,
			FT4232H_DEVICE_TYPE = 2
		};

		public struct FTC_CHIP_SELECT_PINS
		{
			public bool bADBUS3ChipSelectPinState;
			public bool bADBUS4GPIOL1PinState;
			public bool bADBUS5GPIOL2PinState;
			public bool bADBUS6GPIOL3PinState;
			public bool bADBUS7GPIOL4PinState;
		};

		public struct FTC_CLOSE_FINAL_STATE_PINS
		{
			public bool bTCKPinState;
			public bool bTCKPinActiveState;
			public bool bTDIPinState;
			public bool bTDIPinActiveState;
			public bool bTMSPinState;
			public bool bTMSPinActiveState;
		};

		public struct FTC_INPUT_OUTPUT_PINS
		{
			public bool bPin1InputOutputState;
			public bool bPin1LowHighState;
			public bool bPin2InputOutputState;
			public bool bPin2LowHighState;
			public bool bPin3InputOutputState;
			public bool bPin3LowHighState;
			public bool bPin4InputOutputState;
			public bool bPin4LowHighState;
		};

		public struct FTC_LOW_HIGH_PINS
		{
			public bool bPin1LowHighState;
			public bool bPin2LowHighState;
			public bool bPin3LowHighState;
			public bool bPin4LowHighState;
		};

		public struct FTC_INIT_CONDITION
		{
			public bool bClockPinState;
			public bool bDataOutPinState;
			public bool bChipSelectPinState;
			public uint ChipSelectPin;
		};

		public struct FTC_HIGHER_OUTPUT_PINS
		{
			public bool bPin1State;
			public bool bPin1ActiveState;
			public bool bPin2State;
			public bool bPin2ActiveState;
			public bool bPin3State;
			public bool bPin3ActiveState;
			public bool bPin4State;
			public bool bPin4ActiveState;
		};

		public struct FTC_WAIT_DATA_WRITE
		{
			public bool bWaitDataWriteComplete;
			public uint WaitDataWritePin;
			public bool bDataWriteCompleteState;
			public uint DataWriteTimeoutmSecs;
		};

		public struct FTH_INPUT_OUTPUT_PINS
		{
			public bool bPin1InputOutputState;
			public bool bPin1LowHighState;
			public bool bPin2InputOutputState;
			public bool bPin2LowHighState;
			public bool bPin3InputOutputState;
			public bool bPin3LowHighState;
			public bool bPin4InputOutputState;
			public bool bPin4LowHighState;
			public bool bPin5InputOutputState;
			public bool bPin5LowHighState;
			public bool bPin6InputOutputState;
			public bool bPin6LowHighState;
			public bool bPin7InputOutputState;
			public bool bPin7LowHighState;
			public bool bPin8InputOutputState;
			public bool bPin8LowHighState;
		};

		public struct FTH_LOW_HIGH_PINS
		{
			public bool bPin1LowHighState;
			public bool bPin2LowHighState;
			public bool bPin3LowHighState;
			public bool bPin4LowHighState;
			public bool bPin5LowHighState;
			public bool bPin6LowHighState;
			public bool bPin7LowHighState;
			public bool bPin8LowHighState;
		};

		public struct FTH_HIGHER_OUTPUT_PINS
		{
			public bool bPin1State;
			public bool bPin1ActiveState;
			public bool bPin2State;
			public bool bPin2ActiveState;
			public bool bPin3State;
			public bool bPin3ActiveState;
			public bool bPin4State;
			public bool bPin4ActiveState;
			public bool bPin5State;
			public bool bPin5ActiveState;
			public bool bPin6State;
			public bool bPin6ActiveState;
			public bool bPin7State;
			public bool bPin7ActiveState;
			public bool bPin8State;
			public bool bPin8ActiveState;
		};
		#endregion
	}
}
