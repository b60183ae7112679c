/*
 * Drives a single-channel power supply over a serial line with a CLI register map, and adds a
 * streaming mode in which the device sends fixed-size frames on its own. SetConnectionState
 * switches between query and graph mode by writing three control bytes and then draining input for
 * 1 s; Connect and ToggleAutoReport both go through it. In graph mode, bytes pile up in
 * myAutoQueue. ReadExistingLineAuto asks CheckAutoResponse for a complete frame, checked by a 0x68
 * header and a CRC-8 from CalculateCRC8 and crc8, and then decodes the fields. UpdateFlash writes
 * to the command register.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Reflection;

using MELLENEX;

namespace WELRATRA
{
    public class EMC_DEVICE_CLI_PSU_DELTA : EMC_DEVICE_CLI_6610
    {
        public EMC_DEVICE_CLI_PSU_DELTA ()
            : base()
        {
            // Marks the device as able to auto-report; the SetConnectionState override below does
            // not consult this flag.
            myProtocol = "CLI";
			supports_auto_reporting = true;
		}

        protected override void InitAddresses()
        {
            // With a word size of 1, every address equals its register index, so LF_ADDR is 62.
            // Changing WordSize rescales all addresses together.
            WordSize = 0x01;
            COMMAND_ADDR = 0x0 * WordSize;
            CONTROL_ADDR = 0x2 * WordSize;

            TSCALE = 0.01;
            LFSCALE = 1;
            PFSCALE = 0.001;
            VSCALE = 0.01;
            ISCALE = 0.001;
            PSCALE = 0.001;
            ESCALE = 1;

            IGAIN_ADDR = (17) * WordSize;
            VGAIN_ADDR = (18) * WordSize;
            XYCOMP_ADDR = (23) * WordSize;
            RCOMP_ADDR = (24) * WordSize;
            ISCALE_ADDR = (25) * WordSize;
            VSCALE_ADDR = (26) * WordSize;
            PSCALE_ADDR = (27) * WordSize;

            num_of_measurements = 1;
			name_of_measurements[0] = "Line";


            LF_ADDR = (62) * WordSize;
            T_ADDR = (53) * WordSize;
            XT_ADDR = (54) * WordSize;
            V_ADDR[0] = (57) * WordSize;
            I_ADDR[0] = (58) * WordSize;
            P_ADDR[0] = (59) * WordSize;
            P_ADDR[1] = (63) * WordSize;
            Q_ADDR[0] = (60) * WordSize;
            S_ADDR[0] = (61) * WordSize;

            FV_ADDR[0] = (65) * WordSize;
            FI_ADDR[0] = (66) * WordSize;
            FP_ADDR[0] = (67) * WordSize;
            FQ_ADDR[0] = (68) * WordSize;
            FS_ADDR[0] = (69) * WordSize;
            HV_ADDR[0] = (70) * WordSize;
            HI_ADDR[0] = (71) * WordSize;
            HP_ADDR[0] = (72) * WordSize;
            HQ_ADDR[0] = (73) * WordSize;
            HS_ADDR[0] = (74) * WordSize;

            PF_ADDR[0] = (64) * WordSize;

            DCV_ADDR[0] = (55) * WordSize;
            DCI_ADDR[0] = (56) * WordSize;


            IAVGtarget_ADDR = (37) * WordSize;
            VAVGtarget_ADDR = (38) * WordSize;
            IRMStarget_ADDR = (39) * WordSize;
            VRMStarget_ADDR = (40) * WordSize;
            Ptarget_ADDR = (41) * WordSize;

            // CTtarget_ADDR shares register 53 with T_ADDR, and XTtarget_ADDR shares 54 with
            // XT_ADDR.
            CTtarget_ADDR = (53) * WordSize;
            XTtarget_ADDR = (54) * WordSize;
        }

        public override double GetTSCALE() { return (TSCALE); }
        public override double GetLFSCALE() { return (LFSCALE); }
        public override double GetCFSCALE() { return (CFSCALE); }
        public override double GetVSCALE() { return (VSCALE); }
        public override double GetISCALE() { return (ISCALE); }
        public override double GetPSCALE() { return (PSCALE); }

        /// <summary>
        /// Returns 0 when XT_ADDR is negative or the read fails. Otherwise the register goes
        /// through SignExtend24 and is scaled by 0.01, so a result of 2550 gives 25.5.
        /// </summary>
        public override double GetXT()
        {
            try
            {
                UInt32 data = 0;
                double xt = 0;

                int ldata = XT_ADDR;

                if (ldata < 0) return (0);
                if (!GetRegister(ldata, ref data)) return (0);
                xt = (int)(SignExtend24(data)) * 0.01;

                return (xt);
            }
            catch { throw; }
        }
        

        /// <summary>
        /// All nine slots are filled in order, so the null loop only matters if an entry is
        /// removed.
        /// </summary>
        public override Widget_EMC[] GetWidgets()
        {
            Widget_EMC[] wew = new Widget_EMC[9];

            int i;

            for (i = 0; i < wew.Length; ++i) wew[i] = null;
            i = 0;

            wew[i++] = new Widget_CLI();
            wew[i++] = new Widget_Direct();
            wew[i++] = new Widget_6610_Command();
            wew[i++] = new Widget_6610_PSU3_Control();
            wew[i++] = new Widget_6610_PSU3_Scaling();
            wew[i++] = new Widget_6610_PSU3_Calibration();
            wew[i++] = new Widget_DC();
            wew[i++] = new Widget_Delta_Auto();
            wew[i++] = new Widget_SerialPortMonitor();
            return (wew);
        }


        /// <summary>
        /// Works like the base Connect, except that after state detection it forces query mode,
        /// which writes the mode bytes and drains input for another second.
        /// </summary>
        public override void Connect()
        {
            if (myConnection == null)
            {
                myConnection = new SerialConnection();
                ((SerialPort)myConnection).ReadTimeout = 1;
                myConnection.Opened += new EventHandler(myiOpened);

                ((SerialPort)myConnection).DataReceived += new SerialDataReceivedEventHandler(serialDataReceived);
                myConnection.SetID(myID);
            }

            try
            {
                myConnection.Connect();
            }
            catch { myConnection.Disconnect(); }

            myID = GetType().ToString() + ":" + myConnection.GetPortName();

            DetermineConnectionState();
            // Has no effect when the port failed to open, since SetConnectionState returns 0 on a
            // closed port.
            SetConnectionState(QUERY_ENABLED);
        }


        /// <summary>
        /// Toggle Auto reporting
        /// </summary>
        public override void ToggleAutoReport()
        {
            // Locks the same object as SetConnectionState; C# locks are reentrant, so the nested
            // lock does not block. Any state other than query, including UNKNOWN, toggles to
            // query, and exceptions are swallowed.
            lock (this)
            {
                try
                {
                    if ((myConnection == null) || (!myConnection.IsOpen))
                        return;

                    if (GetConnectionState() == QUERY_ENABLED)
                        SetConnectionState(GRAPH_ENABLED);
                    else
                        SetConnectionState(QUERY_ENABLED);
                }
                catch { }
            }
        }


        /// <summary>
        /// Set the connection state, switching auto reporting on or off
        /// </summary>
        /// <param name="lConnectionState"></param>
        public override int SetConnectionState(int lConnectionState)
        {
            // Without an open port, nothing is written and the stored state is left alone; 0 is
            // returned.
            if (myConnection == null) return (0);
            if (!myConnection.IsOpen) return (0);

            lock (this)
            {
                if (lConnectionState == GRAPH_ENABLED)
                {
                    // Graph mode sends 0x1A, 0x19, CR; query mode sends the same bytes in the
                    // opposite order.
                    myConnection.Write("" + ((char)0x1a));
                    myConnection.Write("" + ((char)0x19));
                    myConnection.Write("" + ((char)0x0d));

                    DateTime StartTime = DateTime.Now;
                    DateTime CurTime;

                    // Busy-waits 1 s while draining both queues, so bytes arriving during the
                    // switch are dropped. The state field still holds the old value during this
                    // loop, so ProcessByte keeps routing incoming bytes by the old state until the
                    // assignment after it.
                    while ((CurTime = DateTime.Now).Subtract(StartTime).TotalMilliseconds < 1000)
                    {
                        try
                        {
                            ClearConnection();
                            ClearConnectionAuto();
                        }
                        catch { }
                    }

                    myConnectionState = lConnectionState;
                    return (myConnectionState);
                }

                if (lConnectionState == QUERY_ENABLED)
                {
                    myConnection.Write("" + ((char)0x19));
                    myConnection.Write("" + ((char)0x1a));
                    myConnection.Write("" + ((char)0x0d));

                    DateTime StartTime = DateTime.Now;
                    DateTime CurTime;

                    while ((CurTime = DateTime.Now).Subtract(StartTime).TotalMilliseconds < 1000)
                    {
                        try
                        {
                            ClearConnection();
                            ClearConnectionAuto();
                        }
                        catch { }
                    }

                    myConnectionState = lConnectionState;
                    return (myConnectionState);

                }

                // Any other state value is stored without sending anything.
                myConnectionState = lConnectionState;
                return (myConnectionState);
            }
        }

        /// <summary>
        /// Basic read existing line
        /// </summary>
        /// <returns></returns>
        public override string ReadExistingLineAuto()
        {
            // The decoded values are discarded; only the text line is returned.
            double VRMS = 0, IRMS = 0, ActivePower = 0, XT = 0, Frequency = 0;

            return (ReadExistingLineAuto(ref VRMS, ref IRMS, ref ActivePower, ref XT, ref Frequency));
        }

        /// <summary>
        /// Read Auto reporting data
        /// </summary>
        /// <returns></returns>
        public virtual string ReadExistingLineAuto(ref double VRMS, ref double IRMS, ref double ActivePower, ref double XT, ref double Frequency)
        {
            byte b = 0;
            uint StatusWord = 0;

            // Outputs are zeroed first, so they read 0 whenever no complete frame is parsed.
            ActivePower = 0;
            VRMS = 0;
            IRMS = 0;
            Frequency = 0;
            XT = 0;

            string res = "";

            // Check for a response
            int ResponseLen = CheckAutoResponse(myAutoQueue);

            // Drop one byte of an invalid response so parsing can resynchronise
            if (ResponseLen < 0)
                myAutoQueue.Dequeue();

            // Read the response
            if (ResponseLen > 0)
            {
                // A frame is 12 bytes: header, voltage (2 bytes big-endian, ×0.01), current (2,
                // ×0.001), power (3, ×0.001), XT (2, signed, ×0.01), frequency (1 byte, unscaled)
                // and CRC. Each byte's hex is appended to res as it is dequeued, so the line
                // starts with 24 hex digits.
                if (ResponseLen == 12)
                {
                    // read whole response
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());

                    StatusWord = (uint)(b & 0xFF);
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord <<= 8;
                    StatusWord |= (byte)b;
                    // Example: bytes 0x5A 0x3C give 23100, so VRMS is 231.0.
                    VRMS = (ushort)StatusWord * 0.01;

                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord = (uint)(b & 0xFF);
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord <<= 8;
                    StatusWord |= (byte)b;
                    IRMS = (ushort)StatusWord * 0.001;


                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord = (uint)(b & 0xFF);
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord <<= 8;
                    StatusWord |= (byte)b;
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord <<= 8;
                    StatusWord |= (byte)b;
                    // The three bytes assemble big-endian, for example 0x00 0x03 0xE8 to 1000,
                    // before SignExtend24 and the 0.001 scale.
                    ActivePower = (int)(SignExtend24(StatusWord)) * 0.001;



                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord = (uint)(b & 0xFF);
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord <<= 8;
                    StatusWord |= (byte)b;
                    // The Int16 cast makes XT signed: 0xFF9C becomes -100, giving -1.0.
                    XT = (Int16)StatusWord * 0.01;

                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord = (uint)(b & 0xFF);
                    Frequency = (ushort)(StatusWord);


                    // The last byte is the CRC and appears only as hex.
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    // The decoded values follow, comma-separated and formatted with the current
                    // culture.
                    res += String.Format(",{0}", VRMS);
                    res += String.Format(",{0}", IRMS);
                    res += String.Format(",{0}", ActivePower);
                    res += String.Format(",{0}", XT);
                    res += String.Format(",{0}", Frequency);

                    res += "\r\n";
                }
                else
                {
                    // Reached only if an override of CheckAutoResponse reports another length;
                    // those bytes are emitted as hex only.
                    for (int i = 0; i < ResponseLen; ++i)
                        res += String.Format("{0:X2}", myAutoQueue.Dequeue());

                    res += "\r\n";
                }
            }

            return (res);
        }


        /// <summary>
        /// Look for complete delta Response in Auto Queue 
        /// </summary>
        /// <param name="lqueue"></param>
        /// <returns>Length of valid response, 0 otherwise</returns>
        protected virtual int CheckAutoResponse(Queue<byte> lqueue)
        {

            // With fewer than 12 queued bytes, 0 is returned and nothing is consumed.
            if (lqueue.Count < 12)
                return (0);
            try
            {
                // Bytes are copied with ElementAt, so the frame stays queued until
                // ReadExistingLineAuto dequeues it; the thirteenth element is never used.
                byte[] data = new byte[12 + 1];

                for (int i = 0; i < 12; ++i)
                {
                    data[i] = lqueue.ElementAt(i);
                }
                // A wrong header or a bad CRC gives -1 and the caller drops one byte, so parsing
                // slides forward one byte per call until a valid frame lines up.
                if (data[0] != 0x68) return (-1);

                if (CheckDeltaCRC(data, 12))
                    return (12);
                else
                    return (-1);
            }
            catch { return (0); }
        }

        /// <summary>
        /// 	/// crc command buffer (to see if its valid)
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="cmd_len"></param>
        /// <returns></returns>
        public virtual bool CheckDeltaCRC(byte[] cmd, int cmd_len)
        {
            // A zero length gives false without logging, avoiding an index of -1 below.
            if (cmd_len == 0)
                return (false);

            // The CRC covers every byte but the last and is compared with the last byte; on a
            // mismatch the whole buffer is logged as hex into last_error_text.
            byte crc = CalculateCRC8(cmd, cmd_len - 1);

            if (crc != cmd[cmd_len - 1])
            {
				last_error_exc = null;
				last_error_time = DateTime.Now;
				last_error_text = MethodBase.GetCurrentMethod().Name + ":CRC8 Mismatch 0x";
                for (int i=0; i<cmd_len; i++) {
                    last_error_text += String.Format ("{0,2:X2}", cmd[i]);
                }

                return (false);
            }
            else
                return (true);
        }


        /// <summary>
        /// Calculate CRC 8 for entire buffer 
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="cmd_len"></param>
        /// <returns></returns>
        public virtual byte CalculateCRC8(byte[] cmd, int cmd_len)
        {
            return (CalculateCRC8(cmd, 0, cmd_len));
        }

        /// <summary>
        /// Calculate crc 8 for part of buffer 
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="offset"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public virtual byte CalculateCRC8(byte[] cmd, int offset, int len)
        {
            // Starts from 0 and folds in len bytes beginning at offset.
            byte inCrc = 0;
            for (int i = 0; i < len; ++i)
            {
                inCrc = crc8(inCrc, cmd[i + offset]);
            }
            return (inCrc);
        }

        /// <summary>
        /// One step of an MSB-first CRC-8 with polynomial 0x07 and no reflection; the byte shifts
        /// drop the top bit. Example: crc8(0, 0x01) shifts the bit up to 0x80, then shifts it out
        /// and XORs to give 0x07.
        /// </summary>
        protected byte crc8(byte inCrc, byte inData)
        {
            byte data;
            int i;

            data = (byte)(inCrc ^ inData);
            for (i = 0; i < 8; i++)
            {
                if ((data & 0x80) != 0)
                {
                    data <<= 1;
                    data ^= 0x07;
                }
                else
                {
                    data <<= 1;
                }
            }
            return (data);
        }


        /// <summary>
        /// Update the flash
        /// </summary>
        public override bool UpdateFlash(bool CE) { return (UpdateFlash()); }

        /// <summary>
        /// Read-modify-write of the command register: the low byte is kept and 0xACC200 is ORed in,
        /// so a read of 0x000012 writes 0xACC212. Returns false when the port is closed, when the
        /// read fails or when anything throws.
        /// </summary>
        public override bool UpdateFlash()
        {
            try
            {
                UInt32 data = 0;

                if (IsOpen)
                {
                    if (GetRegister(COMMAND_ADDR, ref data))
                        return (SetRegister(COMMAND_ADDR, ((data & 0xFF) | (0xACC200))));
                    else
                        return (false);
                }
                else
                    return (false);
            }
            catch { return (false); }

        }
    }
}
