/*
 * Configures a 6610 PSU board variant that uses three-byte words, and decodes the 12-byte frames
 * it sends on its own. InitAddresses sets the scale factors and maps each register as a word index
 * times WordSize. ReadExistingLineAuto asks CheckAutoResponse whether the first 12 queued bytes
 * form a frame that starts with 'D','S','E' and has a valid checksum. If so, it dequeues them and
 * turns the 16-bit fields into doubles with PMBUS16_2_DOUBLE; invalid data is dropped one byte at
 * a time as hex. Each call returns one text line, or an empty string while fewer than 12 bytes
 * wait in myAutoQueue.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Web;
//
// Basic pattern of all devices. Create a device for auto-discovery.
//
//
//  Class to deal with communication generic 6610 LorveZa PSU supply Boards
//
//
namespace WELRATRA
{
    /// <summary>
    /// Takes register access from EMC_DEVICE_SSI_6610_PSU3 and supplies its own address map, widget
    /// list and auto-frame decoding.
    /// </summary>
    public class EMC_DEVICE_SSI_6610_PSU_LORVEZA : EMC_DEVICE_SSI_6610_PSU3
    {

     // Decode and Set Scaling protocol details.
     protected override void InitAddresses()
     {
         // Word size is used to scale addresses of data stored in SSI memory.
         WordSize = 3;

         // Scaling on a per device basis.
         TSCALE = 0.01;                                                                // Temeperature scaling in degC

         LFSCALE = 1;                                                        // Line freqeucncy scaling
         PFSCALE = 0.001;                                                      // Power Factor scaling
         CFSCALE = 0.001;                                                      // CF factor scaling

         VSCALE = 0.001;                                                           // RMS Voltage scaling in mV
         ISCALE = 0.001;                                                           // RMS Current was scaled in mA but we just use it as mA.
         PSCALE = 0.001;                                                           // Power scaling

         ESCALE = 1;                                                 // Energy Scaling

         // SSI_COMMAND_CODES that are mostly device dependent.

         COMMAND_ADDR = 0 * WordSize;

         // Each address is a word index times WordSize, so CONTROL_ADDR at word 2 becomes byte
         // address 6.
         CONTROL_ADDR = 2 * WordSize;

         // Special to LorveZa PSU Board
         ISCALE_ADDR = 25 * WordSize;
         VSCALE_ADDR = 26 * WordSize;
         PSCALE_ADDR = 27 * WordSize;
         ESCALE_ADDR = 10 * WordSize;
         IGAIN_ADDR  = 17 * WordSize;
         VGAIN_ADDR  = 18 * WordSize;
         XYCOMP_ADDR = 23 * WordSize;                                           // 12 bit voltage and current compensation factors. 4 of each.
         RCOMP_ADDR  = 24 * WordSize;                                           // 12 bit rcomp compensation factor




         // Locate all the different Measurements made by this IC.
         num_of_measurements = 2;
         // Slot 0, Line, uses every [0] address below; slot 1, Average, only gets P_ADDR[1].
         name_of_measurements[0] = "Line";
         name_of_measurements[1] = "Average";

         // Generic over all devices.
         T_ADDR = 53 * WordSize;
         XT_ADDR = 54 * WordSize;

         // Line voltage.
         DCV_ADDR[0]  = 55 * WordSize;
         DCI_ADDR[0]  = 56 * WordSize;
         V_ADDR[0]  = 57 * WordSize;
         I_ADDR[0]  = 58 * WordSize;
         P_ADDR[0]  = 59 * WordSize;
         Q_ADDR[0]  = 60 * WordSize;
         S_ADDR[0]  = 61 * WordSize;
         LF_ADDR    = 62 * WordSize;
         PF_ADDR[0] = 64 * WordSize;
         FV_ADDR[0] = 65 * WordSize;
         FI_ADDR[0] = 66 * WordSize;
         FP_ADDR[0] = 67 * WordSize;
         FQ_ADDR[0] = 68 * WordSize;
         FS_ADDR[0] = 69 * WordSize;
         HV_ADDR[0] = 70 * WordSize;
         HI_ADDR[0] = 71 * WordSize;
         HP_ADDR[0] = 72 * WordSize;
         HQ_ADDR[0] = 73 * WordSize;
         HS_ADDR[0] = 74 * WordSize;
         EPP_ADDR[0] = 75 * WordSize;
         EPN_ADDR[0] = 76 * WordSize;
         EP_ADDR[0] = 77 * WordSize;
         EQP_ADDR[0] = 78 * WordSize;
         EQN_ADDR[0] = 79 * WordSize;
         EQ_ADDR[0] = 80 * WordSize;
         ESP_ADDR[0]= 81 * WordSize;
         ESN_ADDR[0]= 82 * WordSize;
         ES_ADDR[0] = 83 * WordSize;

         // Average power.
         P_ADDR[1] = 63 * WordSize;

         // Memory locations for external commands. Allows API to work on many ICs.
         IAVGtarget_ADDR = 37 * WordSize;
         VAVGtarget_ADDR = 38 * WordSize;
         IRMStarget_ADDR = 39 * WordSize;
         VRMStarget_ADDR = 40 * WordSize;
         Ptarget_ADDR = 41 * WordSize;
         // These two reuse words 53 and 54, the same byte addresses 159 and 162 as T_ADDR and
         // XT_ADDR.
         CTtarget_ADDR = 53 * WordSize;
         XTtarget_ADDR = 54 * WordSize;

     }

     public override Widget_EMC[] GetWidgets()
        {

            // Ten widgets are added, so slots 10 and 11 stay null.
            Widget_EMC[] widgets = new Widget_EMC[12];

            // Ensure List is empty.
            for (int s = 0; s < widgets.Length; s++)
            {
                widgets[s] = null;
            }

            int index = 0;
            widgets[index++] = new Widget_SSI();
            widgets[index++] = new Widget_Direct();
            widgets[index++] = new Widget_6610_Command();
            widgets[index++] = new Widget_6610_PSU3_Control();
            widgets[index++] = new Widget_6610_PSU3_Scaling();
            widgets[index++] = new Widget_6610_PSU3_Calibration();
            widgets[index++] = new Widget_Powers();
            widgets[index++] = new Widget_DC();
        widgets[index++] = new Widget_LorveZa_Auto();
            widgets[index++] = new Widget_SerialPortMonitor();

            return (widgets);
        }


        /// <summary>
        /// // reads in the response in the buffer.
        /// </summary>
        /// <returns>Returns a Disp buffered line of measurement data</returns>
        /// 
        public override string ReadExistingLineAuto()
        {
            double ActivePower = 0;
            double ActivePowerAvg = 0;
            double VRMS = 0;
            double IRMS = 0;
            double Frequency = 0;
            // The decoded values land in locals and are discarded; only the text line is returned.
            return ReadExistingLineAuto(ref ActivePower, ref ActivePowerAvg, ref VRMS, ref IRMS, ref Frequency);
        }

        public string ReadExistingLineAuto(ref double VRMS, ref double IRMS, ref double ActivePower,ref double XT, ref double Frequency)
        {
            byte data_in;
            UInt32 data;
            ActivePower = 0;
            VRMS = 0;
            IRMS = 0;
            Frequency = 0;
            XT = 0;

            string buf = "";

            // if there is some data available categorize it            

            int response_len =  CheckAutoResponse(myAutoQueue);
            // Only 0, meaning not enough data, skips work; -1 falls to the default case so bad
            // bytes get flushed.
            if (response_len != 0)
            {
                switch (response_len)
                {
                    case 12:                                         // Full Response
                  
                        // The first three dequeues are the D, S, E header and only go into the hex
                        // text; the fourth is the VRMS low byte, kept in data_in for the next
                        // step.
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));
     

                        data = (UInt32)((byte)data_in);

                        // MSB
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));
                        // The high byte is shifted over the low one, so bytes E8 then D3 give
                        // 0xD3E8.
                        data |= ((UInt32)(byte)data_in) << 8;
                        VRMS = PMBUS16_2_DOUBLE(data);

                        // LSB
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));
                        data = (UInt32)((byte)data_in);

                        // MSB
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));
                        data |= ((UInt32)(byte)data_in) << 8;
                        IRMS =PMBUS16_2_DOUBLE(data);

                        // LSB
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));
                        data = (UInt32)((byte)data_in);

                        // MSB
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));
                        data |= ((UInt32)(byte)data_in) << 8;
                        ActivePower = PMBUS16_2_DOUBLE(data);




                        // XT.
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));
                        data = (UInt32)data_in;
                        // XT comes from a single byte, so it ranges from 0 to 0.255.
                        XT = (UInt16)data * 0.001;
                        // FREQ.
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));
                        data = (UInt32)data_in;
                        // Frequency is also a single byte, multiplied by whatever GetLFSCALE
                        // returns.
                        Frequency = (UInt16)data * GetLFSCALE();

                        // Checksum
                        buf += string.Format("{0:X2}", (data_in = (myAutoQueue.Dequeue())));

                        // Add Data to Buffer in ASCII form.
                        buf += string.Format(",{0}", VRMS);
                        buf += string.Format(",{0}", IRMS);
                        buf += string.Format(",{0}", ActivePower);
                        buf += string.Format(",{0}", XT);
                        buf += string.Format(",{0}", Frequency);
                        // After 24 hex digits the line carries VRMS, IRMS, ActivePower, XT and
                        // Frequency as comma-separated decimals, ended by CR LF.
                        buf += "\r\n";
                        break;
      

                        // lost data just receover in hex.
                    default:                                               

                        // For an invalid frame response_len is -1, so Math.Abs makes this drop one
                        // byte; the 12-byte window then slides forward by one and the next call
                        // can resynchronise on a later 'D'.
                        for (int i = 0; i < Math.Abs(response_len); i++)
                        {
                            buf += string.Format("{0:X2}", myAutoQueue.Dequeue());
                        }
                        buf += "\r\n";
                        break;
                }
            }
            return buf;
        }

        protected override int CheckAutoResponse(Queue<byte> lqueue)
        {
            // Returns 0 so the caller waits for a complete 12-byte frame rather than judging a
            // partial one.
            if (lqueue.Count < 12)                                           // minimum length of command.
            {
                return 0;
            }

            // See if it is a full response.

            try
            {
                // ElementAt only peeks, so the queue stays intact until ReadExistingLineAuto
                // dequeues; the 13th array slot is never filled or read.
                byte[] pcmd = new byte[13];
                for (int i = 0; i < 12; i++)
                {
                    pcmd[i] = lqueue.ElementAt(i);

                }

                if (pcmd[0] != 'D')                               // Validate Command.
                    return -1;
                if (pcmd[1] != 'S')                               // Validate Command.
                    return -1;
                if (pcmd[2] != 'E')                               // Validate Command.
                    return -1;

               
                // The checksum covers bytes 0 to 10 and is compared with byte 11.
                if (CheckLorveZaCHK(pcmd, 12))                         // Validate LorveZa Check Sum.
                    return 12;

                return -1;
            }
            catch
            {
                // Any exception while peeking is reported as not enough data, so nothing is
                // consumed.
                return 0;
            }
        }

      /// <summary>
      /// Treats the last of cmd_len bytes as the checksum of the ones before it; a zero length
      /// fails at once. On a mismatch it records the method name and a hex dump of all cmd_len
      /// bytes in the last_error fields and returns false instead of throwing.
      /// </summary>
      public virtual bool CheckLorveZaCHK(byte[] cmd, int cmd_len)
        {
            if (cmd_len == 0) return false;
            byte chk = CalculateCHK8(cmd, cmd_len - 1);
            if (chk != cmd[cmd_len - 1])
            {

                // Error Log Errors
                last_error_exc =  null;
                last_error_time = System.DateTime.Now;
                last_error_text = System.Reflection.MethodBase.GetCurrentMethod().Name + ":CHK8 Mismatch 0x";
                for (int i = 0; i < cmd_len; i++)
                {
                    last_error_text += string.Format("{0,2:X2}", cmd[i]);
                }
                return false;                               // fail
            }
            return true;                                    // OK
        }

        public virtual byte CalculateCHK8(byte[] cmd, int cmd_len)
        {
            // Checksums from the start of the array.
            return CalculateCHK8(cmd, 0, cmd_len);
        }

        /// <summary>
        /// Folds each byte into a running value through CHK8, starting at 0; for the header bytes
        /// 0x44, 0x53, 0x45 the result is 0x24, the two's complement of their sum 0xDC.
        /// </summary>
        public virtual byte CalculateCHK8(byte[] cmd, int offset, int len)
        {
            byte chk;
            chk = 0;
            for (int i = 0; i < len; i++)
            {
                chk = CHK8(chk, cmd[i + offset]);
            }
            return chk;
        }

        protected byte CHK8(byte inChk, byte inData)
        {
            byte outChk;
            // The byte cast wraps the subtraction modulo 256, so 0x00 minus 0x44 gives 0xBC; a
            // valid frame's bytes therefore sum to 0 modulo 256.
            outChk = (byte)(inChk - inData);
            return (outChk);
        }

        /// <summary>
        /// Decodes the PMBus linear format: a five-bit signed exponent N in bits 15 to 11 and an
        /// eleven-bit signed mantissa Y in bits 10 to 0, with value Y times 2 to the N. For 0xD3E8,
        /// N is 26 minus 32, which is -6, and Y is 1000, giving 1000 / 64 = 15.625.
        /// </summary>
        public double PMBUS16_2_DOUBLE(UInt32 ldata)
        {
            double val = 0;
            int N = ((int)(ldata & 0xF800) >> 11);
            // The exponent ends up between -16 and 15.
            if (N > 15) N -= 32;
            int Y = (int)(ldata & 0x7FF);
            // The mantissa ends up between -1024 and 1023.
            if (Y > 1023) Y -= 2048;
            val = Y;
            //
            // Calculate all the M values.
            //
            for (; N < 0; N++)
            {
               
            
               val /= 2.0;

        }
            // Instead of calling Math.Pow, the power of two is applied by halving for a negative N
            // and doubling for a positive N, one step per unit.
            for (; N > 0; N--)
            {
                val *= 2.0;
            }
          
            return (val);
        }
    }
}
