/*
 * Configures one variant of the 6610 device: it connects at 38400 baud, sets the register map as
 * byte offsets in 3-byte words, and sets the scale factors that turn raw counts into units. It
 * also decodes auto-reporting frames from myAutoQueue. CheckAutoResponse decides whether the front
 * of the queue holds a complete frame whose checksum matches, without removing anything.
 * ReadExistingLineAuto drops bytes until a frame can start, then removes that frame and renders it
 * as hex plus scaled values. Bytes of an incomplete frame stay in the queue for a later call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELLENEX;

namespace WELRATRA
{
    public class EMC_DEVICE_SSI_6610_BLK : EMC_DEVICE_SSI_6610_PSU3
    {

        public override void Connect()
        {

            //Baud Rate = 38400

            this.Connect(38400);
            // SetTarget(2) is sent only when the port actually opened, so a failed open issues no
            // command.
            if (this.IsOpen)
                SetTarget(2); //set ram devive to ram
        }


        protected override void InitAddresses()
        {

            // Registers are 3 bytes wide, so each address below is register index times 3; for
            // example register 57 becomes byte offset 171.
            WordSize = 3;

            COMMAND_ADDR = 0; //Halt is always 0

            TSCALE = 1e-3;
            XTSCALE = 1e-6;

            LFSCALE = 1e-3;
            PFSCALE = 1e-3;
            CFSCALE = 1e-3;

            VSCALE = 1e-3;
            // These factors multiply raw register counts when values are converted; ESCALE of 1
            // leaves energy counts unscaled.
            ISCALE = 7.8125e-6;
            PSCALE = 5e-3;
            ESCALE = 1;

            //REGISTERS

            COMMAND_ADDR = 0;

            CONTROL_ADDR = 2 * WordSize;

            ISCALE_ADDR = 25 * WordSize;
            VSCALE_ADDR = 26 * WordSize;
            PSCALE_ADDR = 27 * WordSize;
            ESCALE_ADDR = 10 * WordSize;


            IGAIN_ADDR = 17 * WordSize;
            VGAIN_ADDR = 18 * WordSize;

            XYCOMP_ADDR = 23 * WordSize;
            RCOMP_ADDR = 24 * WordSize;

            // Two measurement slots are named; slot 0 gets the full set of addresses below while
            // slot 1 only gets a power address.
            num_of_measurements = 2;
            name_of_measurements[0] = "Line";
            name_of_measurements[1] = "Average";

            //AVG MEASUREMENTS

            T_ADDR = (53) * WordSize;
            XT_ADDR = (54) * WordSize;

            DCV_ADDR[0] = (55) * WordSize;
            DCI_ADDR[0] = (56) * WordSize;

            V_ADDR[0] = (57) * WordSize;
            I_ADDR[0] = (58) * WordSize;

            P_ADDR[0] = (59) * WordSize;
            Q_ADDR[0] = (60) * WordSize;
            S_ADDR[0] = (61) * WordSize;

            LF_ADDR = (62) * WordSize;

            P_ADDR[1] = (63) * WordSize;

            PF_ADDR[0] = (64) * WordSize;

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

            EPP_ADDR[0] = (75) * WordSize;
            EPN_ADDR[0] = (76) * WordSize;
            EP_ADDR[0] = (77) * WordSize;

            EQP_ADDR[0] = (78) * WordSize;
            EQN_ADDR[0] = (79) * WordSize;
            EQ_ADDR[0] = (80) * WordSize;

            ESP_ADDR[0] = (81) * WordSize;
            ESN_ADDR[0] = (82) * WordSize;
            ES_ADDR[0] = (83) * WordSize;

            IAVGtarget_ADDR = (37) * WordSize;
            VAVGtarget_ADDR = (38) * WordSize;
            IRMStarget_ADDR = (39) * WordSize;
            VRMStarget_ADDR = (40) * WordSize;
            Ptarget_ADDR = (41) * WordSize;
            // These two targets use register indices 53 and 54, the same offsets as T_ADDR and
            // XT_ADDR.
            CTtarget_ADDR = (53) * WordSize;
            XTtarget_ADDR = (54) * WordSize;
        }


        public override Widget_EMC[] GetWidgets()
        {
            int noWidget = 0;
            // Twelve slots are allocated but only the first two are filled; the other ten stay
            // null.
            Widget_EMC[] widgets = new Widget_EMC[12];
            for (noWidget = 0; noWidget < widgets.Length; noWidget++)
                widgets[noWidget] = null;
            noWidget = 0;
            widgets[noWidget++] = new Widget_AutoReporting_6610_BLK();
            widgets[noWidget++] = new Widget_SerialPortMonitor();
            return widgets;
        }

        public override string ReadExistingLineAuto()
        {
            Double CTEMP = 0, XTEMP = 0, VRMS = 0, IRMS = 0, ActivePower = 0, ActivePowerAvg = 0, PF = 0, Frequency = 0, ActiveEnergy = 0;
            // Decodes into throwaway locals and returns only the text line.
            return ReadExistingLineAuto(ref CTEMP, ref XTEMP, ref VRMS, ref IRMS, ref ActivePower, ref ActivePowerAvg, ref PF, ref Frequency, ref ActiveEnergy);
        }


        public virtual string ReadExistingLineAuto(ref Double CTEMP, ref Double XTEMP, ref Double VRMS, ref Double IRMS, ref Double ActivePower, ref Double ActivePowerAvg, ref Double PF, ref Double Frequency, ref Double ActiveEnergy)
        {
            byte Byte0;
            uint rawVal;
            String s3 = "";

            // A negative result means the head byte cannot start a valid frame; the loop discards
            // one byte at a time and rechecks until a frame is found, more data is needed, or the
            // queue is empty, which yields 0.
            int len = CheckAutoResponse(myAutoQueue);

            while (len < 0)
            {
                myAutoQueue.Dequeue();
                len = CheckAutoResponse(myAutoQueue);
            }

            // With len 0 nothing is removed and an empty string is returned.
            if (len > 0)
            {
                ///all good read from queue
                if (len == 30)
                {

                    // A 30-byte frame is the address byte 0xae, the length byte, nine 3-byte
                    // readings, then one CRC byte: 2 + 27 + 1 = 30.
                    s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue());
                    s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue());

                    // Each reading is three bytes, least significant first: bytes 10 27 00 give
                    // rawVal 0x002710 = 10000. Temperatures, both powers and PF pass through
                    // SignExtend24 and a cast to Int32 before scaling, while VRMS, IRMS, Frequency
                    // and energy multiply the unsigned value directly.
                    rawVal = 0; s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= (Byte0 & 0xffu); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 8); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 16); CTEMP = (Int32)SignExtend24(rawVal) * GetTSCALE();
                    rawVal = 0; s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= (Byte0 & 0xffu); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 8); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 16); XTEMP = (Int32)SignExtend24(rawVal) * GetXTSCALE();
                    rawVal = 0; s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= (Byte0 & 0xffu); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 8); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 16); VRMS = rawVal * GetVSCALE();
                    rawVal = 0; s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= (Byte0 & 0xffu); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 8); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 16); IRMS = rawVal * GetISCALE();
                    rawVal = 0; s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= (Byte0 & 0xffu); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 8); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 16); ActivePower = (Int32)SignExtend24(rawVal) * GetPSCALE();
                    rawVal = 0; s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= (Byte0 & 0xffu); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 8); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 16); ActivePowerAvg = (Int32)SignExtend24(rawVal) * GetPSCALE();
                    rawVal = 0; s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= (Byte0 & 0xffu); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 8); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 16); PF = (Int32)SignExtend24(rawVal) * GetPFSCALE();
                    rawVal = 0; s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= (Byte0 & 0xffu); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 8); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 16); Frequency = rawVal * GetLFSCALE();
                    rawVal = 0; s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= (Byte0 & 0xffu); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 8); s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue()); rawVal |= ((Byte0 & 0xffu) << 16); ActiveEnergy = rawVal * GetESCALE();

                    // The CRC byte is shown in the hex text but not checked again here;
                    // CheckAutoResponse already validated the frame.
                    s3 += String.Format("{0:X2}", Byte0 = myAutoQueue.Dequeue());   //CRC



                    // After the hex dump of all 30 bytes, the scaled values follow comma-separated
                    // in frame order, and the line ends with CRLF.
                    s3 += String.Format(",{0}", CTEMP);
                    s3 += String.Format(",{0}", XTEMP);
                    s3 += String.Format(",{0}", VRMS);
                    s3 += String.Format(",{0}", IRMS);
                    s3 += String.Format(",{0}", ActivePower);
                    s3 += String.Format(",{0}", ActivePowerAvg);
                    s3 += String.Format(",{0}", PF);
                    s3 += String.Format(",{0}", Frequency);
                    s3 += String.Format(",{0}", ActiveEnergy);

                    s3 += "\r\n";

                }
                else
                {
                    // Frames of any other valid length are removed whole and returned only as hex.
                    for (int i = 0; i < len; i++)
                    {
                        s3 += String.Format("{0:X2}", myAutoQueue.Dequeue());
                    }
                    s3 += "\r\n";
                }
            }

            return s3;

        }


        protected override int CheckAutoResponse(Queue<byte> lqueue)
        {
            byte b0;

            // Returns 0 to wait, -1 to discard the head byte, or the frame length when a complete
            // frame with a good checksum is at the front.
            if (lqueue.Count == 0)
                return 0; //no response

            //chk first byte = address
            b0 = lqueue.ElementAt(0);
            if (b0 != 0xae)
                return -1; //wrong address


            //chk len is in queue
            if (lqueue.Count < 2) //expected len always 2
                return 0;

            // The second byte gives the whole frame length counted from the address byte, so the
            // frame is only examined once that many bytes have arrived.
            b0 = lqueue.ElementAt(1);
            if (lqueue.Count < b0)
                return 0;


            //chk good checksum
            try
            {
                byte[] m = new byte[b0];

                for (int i = 0; i < b0; i++)
                    m[i] = lqueue.ElementAt(i);

                // A complete frame whose checksum fails is reported as -1, so the caller drops its
                // first byte and resynchronises.
                if (CheckCheckSum(m, b0))
                    return b0;
                else
                    return -1;
            }
            catch
            {
                // Any exception while copying or checking is treated as not enough data, leaving
                // the queue untouched.
                return 0; //not enough data - fall out
            }


        }


        /// <summary>
        /// Returns the ESCALE field directly, which InitAddresses sets to 1.
        /// </summary>
        public override double GetESCALE()
        {
            return ESCALE;
        }

    }



}
