/*
 * Extends the Delta PSU driver for a device whose auto-report frames start with the ASCII bytes D,
 * S, E and end in a subtractive 8-bit checksum instead of a CRC. InitAddresses replaces the
 * register map with a single-measurement layout plus control, DC and calibration-target registers,
 * and GetWidgets supplies PSU3 panels. ReadExistingLineAuto calls the overriding
 * CheckAutoResponse, which peeks at 12 queued bytes. It then dequeues a valid frame and decodes
 * its little-endian fields, using PMBus LINEAR11 through PMBUS16_2_DOUBLE and the scale getters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Reflection;

using MELLENEX;

namespace WELRATRA
{
    public class EMC_DEVICE_CLI_PSU_LORVEZA : EMC_DEVICE_CLI_PSU_DELTA
    {
        protected override void InitAddresses()
        {
            WordSize = 0x01;
            COMMAND_ADDR = 0x0 * WordSize;
            // Unlike the map in EMC_DEVICE_CLI_PSU_DELTA_OLD, this one also sets CONTROL_ADDR, as
            // register 2.
            CONTROL_ADDR = 0x2 * WordSize;

            TSCALE = 0.01;
            LFSCALE = 1;
            PFSCALE = 0.001;
            VSCALE = 0.001;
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

            // Only one measurement is named, and the address tables get only slot 0, apart from
            // P_ADDR[1] at register 63.
            num_of_measurements = 1;
			name_of_measurements[0] = "Line";


            LF_ADDR = (62) * WordSize;
            // T_ADDR and XT_ADDR share registers 53 and 54 with CTtarget_ADDR and XTtarget_ADDR
            // below, so access through either name reaches the same register.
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

            CTtarget_ADDR = (53) * WordSize;
            XTtarget_ADDR = (54) * WordSize;
        }

        public override Widget_EMC[] GetWidgets()
        {
            // Twelve slots are allocated but only nine are filled, so slots 9 to 11 stay null
            // after the clearing loop.
            Widget_EMC[] wew = new Widget_EMC[12];

            int i;

            for (i = 0; i < wew.Length; ++i) wew[i] = null;
            i = 0;

            wew[i++] = new Widget_CLI();
            wew[i++] = new Widget_Direct();
            wew[i++] = new Widget_6610_Command();
            wew[i++] = new Widget_6610_PSU3_Control();
            wew[i++] = new Widget_6610_PSU3_Scaling();
            wew[i++] = new Widget_6610_PSU3_Measurement();
            wew[i++] = new Widget_6610_PSU3_Calibration();
            wew[i++] = new Widget_LorveZa_Auto();
            wew[i++] = new Widget_SerialPortMonitor();
            return (wew);
        }






        /// <summary>
        /// Basic read existing line
        /// </summary>
        /// <returns></returns>
        public override string ReadExistingLineAuto()
        {
            // The decoded values land in these locals and are discarded; only the text line is
            // returned.
            double VRMS = 0, IRMS = 0, ActivePower = 0, XT = 0, Frequency = 0;

            return (ReadExistingLineAuto(ref VRMS, ref IRMS, ref ActivePower, ref XT, ref Frequency));
        }

        /// <summary>
        /// Read Auto reporting data
        /// </summary>
        /// <returns></returns>
        public override string ReadExistingLineAuto(ref double VRMS, ref double IRMS, ref double ActivePower, ref double XT, ref double Frequency)
        {
            byte b = 0;
            uint StatusWord = 0;

            // Zeroing first means that a call finding no complete frame gives all zeros and an
            // empty string.
            ActivePower = 0;
            VRMS = 0;
            IRMS = 0;
            Frequency = 0;
            XT = 0;

            string res = "";

            // Check for a response
            int ResponseLen = CheckAutoResponse(myAutoQueue);
            if (ResponseLen < 0)
                myAutoQueue.Dequeue();

            // Read the response
            if (ResponseLen > 0)
            {
                // Layout: bytes 0-2 are 'D', 'S', 'E', 3-4 voltage, 5-6 current, 7-8 active power,
                // byte 9 XT, byte 10 frequency and byte 11 the checksum. Two-byte fields are
                // little-endian, unlike the big-endian frame in EMC_DEVICE_CLI_PSU_DELTA_OLD.
                if (ResponseLen == 12)
                {
                    // read whole response
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());

                    // The first byte of each pair is the low byte: 0x10 then 0xD2 gives 0xD210,
                    // which PMBUS16_2_DOUBLE decodes to 8.25 before scaling.
                    StatusWord = (uint)(b & 0xFF);
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord |= ((uint)b << 8);
                    VRMS = PMBUS16_2_DOUBLE(StatusWord) * GetVSCALE();

                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord = (uint)(b & 0xFF);
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord |= ((uint)b << 8);
                    IRMS = PMBUS16_2_DOUBLE(StatusWord) * GetISCALE();


                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord = (uint)(b & 0xFF);
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord |= ((uint)b << 8);
                    ActivePower = PMBUS16_2_DOUBLE(StatusWord) * GetPSCALE();



                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord = (uint)(b & 0xFF);
                    // XT is a single unsigned byte times 0.001, so it ranges from 0 to 0.255.
                    XT = (ushort)(StatusWord) * 0.001;

                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    StatusWord = (uint)(b & 0xFF);
                    // Frequency is one raw byte times GetLFSCALE().
                    Frequency = ((ushort)(StatusWord)) * GetLFSCALE();


                    // Byte 11 is the checksum that CheckAutoResponse already verified, so it is
                    // only logged.
                    res += String.Format("{0:X2}", b = myAutoQueue.Dequeue());
                    res += String.Format(",{0}", VRMS);
                    res += String.Format(",{0}", IRMS);
                    res += String.Format(",{0}", ActivePower);
                    res += String.Format(",{0}", XT);
                    res += String.Format(",{0}", Frequency);

                    res += "\r\n";
                }
                else
                {
                    for (int i = 0; i < ResponseLen; ++i)
                        res += String.Format("{0:X2}", myAutoQueue.Dequeue());

                    res += "\r\n";
                }
            }

            return (res);
        }


        /// <summary>
        /// Look for complete Lorveza Response in Auto Queue 
        /// </summary>
        /// <param name="lqueue"></param>
        /// <returns>Length of valid response, 0 otherwise</returns>
        protected override int CheckAutoResponse(Queue<byte> lqueue)
        {

            // Fewer than 12 bytes returns 0 without consuming anything, so the caller waits for
            // more data.
            if (lqueue.Count < 12)
                return (0);
            try
            {
                byte[] data = new byte[12 + 1];

                for (int i = 0; i < 12; ++i)
                {
                    data[i] = lqueue.ElementAt(i);
                }
                // Any header mismatch or bad checksum returns -1, and the caller then drops one
                // byte so the next call tests a window shifted by one.
                if (data[0] != 'D') return (-1);
                if (data[1] != 'S') return (-1);
                if (data[2] != 'E') return (-1);

                if (CheckLorveZaCHK(data, 12))
                    return (12);
                else
                    return (-1);
            }
            catch { return (0); }
        }

        /// <summary>
        /// 	/// check sum command buffer (to see if its valid)
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="cmd_len"></param>
        /// <returns></returns>
        public virtual bool CheckLorveZaCHK(byte[] cmd, int cmd_len)
        {
            // A zero length is rejected; a mismatch stores a hex dump of the buffer in
            // last_error_text and returns false. Bytes 0 to cmd_len-2 are checked against the last
            // byte.
            if (cmd_len == 0)
                return (false);

            byte crc = CalculateCHK8(cmd, cmd_len - 1);

            if (crc != cmd[cmd_len - 1])
            {
				last_error_exc = null;
				last_error_time = DateTime.Now;
				last_error_text = MethodBase.GetCurrentMethod().Name + ":CHK8 Mismatch 0x";
                for (int i=0; i<cmd_len; i++) {
                    last_error_text += String.Format ("{0,2:X2}", cmd[i]);
                }

                return (false);
            }
            else
                return (true);
        }


        /// <summary>
        /// Calculate check sum for entire buffer 
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="cmd_len"></param>
        /// <returns></returns>
        public virtual byte CalculateCHK8(byte[] cmd, int cmd_len)
        {
            return (CalculateCHK8(cmd, 0, cmd_len));
        }

        /// <summary>
        /// Calculate check sum for part of buffer 
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="offset"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public virtual byte CalculateCHK8(byte[] cmd, int offset, int len)
        {
            // Starts at 0, so an empty range gives 0.
            byte inCHK = 0;
            for (int i = 0; i < len; ++i)
            {
                inCHK = CHK8(inCHK, cmd[i + offset]);
            }
            return (inCHK);
        }

        protected byte CHK8(byte inChk, byte inData)
        {
            byte data;

            // Subtracting each byte from the running value, with byte wraparound, makes the
            // checksum the negated byte sum mod 256. For 'D', 'S', 'E' the sum is 0x44 + 0x53 +
            // 0x45 = 0xDC, giving 0x24, so a valid frame's 12 bytes sum to 0 mod 256.
            data = (byte)(inChk - inData);
            return (data);
        }



        public double PMBUS16_2_DOUBLE(uint ldata)
        {
            double val = 0;

            // The top five bits are a signed exponent (16-31 map to -16..-1) and the low eleven a
            // signed mantissa (1024-2047 map to -1024..-1), giving mant * 2^exp. For 0xD210, exp
            // 26 becomes -6 and mant is 0x210 = 528, so the value is 528 / 64 = 8.25.
            int exp = (int)(ldata & 0xF800) >> 11; 
            if (exp > 15) exp -= 32;
            int mant = (int)(ldata & 0x7FF);
            if (mant > 1023) mant -= 2048;

            val = mant;

            // Repeated doubling or halving applies 2^exp exactly, taking at most 16 steps since
            // exp lies in -16..15.
            if (exp >= 0)
            {
                while (exp != 0)
                {
                    val *= 2;
                    --exp;
                }
            }
            else
            {
                while (exp != 0)
                {
                    val /= 2;
                    ++exp;
                }
            }

            return (val);
        }

    }
}
