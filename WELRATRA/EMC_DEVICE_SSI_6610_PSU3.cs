/*
 * Defines the register map, widget list and automatic-response decoding for two 6610-family
 * variants built on EMC_DEVICE_SSI_6610_PSU. InitAddresses turns word indexes into byte addresses
 * by multiplying by WordSize (3), and the accessors here use the same scheme. SetConnectionState
 * starts or stops accumulation by writing the command register, then reads the state back.
 * ReadExistingLineAuto drops bytes from myAutoQueue until CheckAutoResponse reports a complete
 * frame at the head, then dequeues that frame and decodes its three-byte little-endian fields.
 * EMC_DEVICE_SSI_6610_SOLBELIO keeps the same addresses but uses a shorter four-field frame, fewer
 * widgets and a 9600-baud connect.
 */
namespace WELRATRA
{
	/**
	 * @class EMC_DEVICE_SSI_6610_PSU3
	 * @brief This class specifically establishes the registers for the 6610-PSU3 device
	 *
	 * @date $Date$
	 * @version $Revision$
	 *
	 * $Id$
	 */
    using System;

    /// <summary>
    /// The accessors and address table rely on WordSize holding the 3 that InitAddresses assigns.
    /// </summary>
    public class EMC_DEVICE_SSI_6610_PSU3 : EMC_DEVICE_SSI_6610_PSU
    {
        //serial port monitor must always be the last one in the list
        public override Widget_EMC[] GetWidgets()
        {
            int ii = 0;

            // Twelve slots are allocated but only ten are filled below, so the last two entries
            // are null.
            Widget_EMC[] widgets = new Widget_EMC[12];
            for (ii = 0; ii < widgets.Length; ii++)
                widgets[ii] = null;

            ii = 0;
            //register specific controls
            widgets[ii++] = new Widget_SSI();
            widgets[ii++] = new Widget_Direct();

            //controls with specific formatting
            widgets[ii++] = new Widget_6610_Command();
            widgets[ii++] = new Widget_6610_PSU3_Control();
            widgets[ii++] = new Widget_6610_PSU3_Scaling();
            widgets[ii++] = new Widget_6610_PSU3_Calibration();
            widgets[ii++] = new Widget_6610_PSU3_Measurement();
            widgets[ii++] = new Widget_Fundamentals();
            widgets[ii++] = new Widget_Energies();

            //serial port monitor must always be the last one in the list
            widgets[ii++] = new Widget_SerialPortMonitor();

            return widgets;
        }

        /**
         * @brief Get the number of cycles that one accumulation spans.
         *
         * @return the number of cycles that one accumulation takes (lower limit is 1)
         */
        public uint GetAccCyc()
        {
            uint temp = 0;
            // Word 32 times WordSize 3 gives byte address 96. temp starts at 0, so 0 is returned
            // unless GetRegister writes to it.
            GetRegister(32 * WordSize, ref temp);

            return temp;
        }

        /**
         * @brief Set the number of cycles that one accumulation spans.
         *
         * @param AccCyc - the number of cycles that one accumulation takes (lower limit is 1)
         */
        public void SetAccCyc(uint AccCyc)
        {
            // No range check is made here, so a value of 0 is written as given.
            SetRegister(32 * WordSize, AccCyc);
        }

        /**
         * @brief Get the number of samples that one accumulation spans.
         *
         * @return the number of samples that one accumulation takes (lower limit is 1)
         */
        public uint GetAccSmpl()
        {
            uint temp = 0;
            // Same scheme as GetAccCyc: word 33 is byte address 99.
            GetRegister(33 * WordSize, ref temp);

            return temp;
        }

        /**
         * @brief Set the number of samples that one accumulation spans.
         *
         * @param AccSmpl - the number of samples that one accumulation spans (lower limit is 1)
         */
        public void SetAccSmpl(uint AccSmpl)
        {
            SetRegister(33 * WordSize, AccSmpl);
        }

        /**
         * @brief Get the number of cycles that one calibration averages over.
         *
         * @return the number of cycles that one calibration averages over (lower limit is 1)
         */
        public uint GetCalCyc()
        {
            uint temp = 0;
            // Word 34 is byte address 102.
            GetRegister(34 * WordSize, ref temp);

            return temp;
        }

        /**
         * @brief Set the number of cycles that one calibration averages over.
         *
         * @param CalCyc - the number of cycles that one calibration spans (lower limit is 1)
         */
        public void SetCalCyc(uint CalCyc)
        {
            SetRegister(34 * WordSize, CalCyc);
        }

        /**
         * @brief Get the number of calibration iterations.
         *
         * @return the number of calibration iterations (lower limit is 1)
         */
        public uint GetCalItr()
        {
            uint temp = 0;
            // Word 35 is byte address 105.
            GetRegister(35 * WordSize, ref temp);

            return temp;
        }

        /**
         * @brief Set the number of calibration iterations.
         *
         * @param CalItr - the number of calibration iterations (lower limit is 1)
         */
        public void SetCalItr(uint CalItr)
        {
            SetRegister(35 * WordSize, CalItr);
        }

        /// <summary>
        /// Only the Accumulating and Idle requests touch the device. Any other state is stored as
        /// given, with no register write.
        /// </summary>
        public override int SetConnectionState(int lConnectionState)
        {
            /**
             * Initiating an automated measurement (i.e., setting the connection to
             * EMCConfig.CONNECTION_STATE_Accumulating) writes the command bits
             * 0xAE0000 together with the start bit (Bit 0) to the Command register.
             */
            if ((lConnectionState == EMCConfig.CONNECTION_STATE_Accumulating))
            {
                // The cached state is dropped to Idle before the write and then replaced by what
                // DetermineConnectionState reports. The returned value therefore reflects the
                // device, not the request.
                myConnectionState = EMCConfig.CONNECTION_STATE_Idle;
                SetRegister24(COMMAND_ADDR, 0xAE0001u);
                myConnectionState = DetermineConnectionState();
                return myConnectionState;
            }
            else if (lConnectionState == EMCConfig.CONNECTION_STATE_Idle)
            {
                myConnectionState = EMCConfig.CONNECTION_STATE_Idle;
                // If the first write reports failure it is repeated once. The second result is not
                // checked, and the state is re-read either way.
                if (!SetRegister24(COMMAND_ADDR, 0xAE0000u)) //try all bits except the EMC start bit
                    SetRegister24(COMMAND_ADDR, 0xAE0000u);
                myConnectionState = DetermineConnectionState();
                return myConnectionState;
            }

            //still here, so easy change
            myConnectionState = lConnectionState;
            return myConnectionState;
        }

        public override bool ClearEnergyAccumulators()
        {
            uint temp = 0;
            // Address 0x0 is COMMAND_ADDR as InitAddresses sets it. temp stays 0 if nothing is
            // read, in which case 0xEC0000 is written.
            GetRegister(0x0, ref temp);
            // Keeps the low 16 bits of the command register and replaces bits 16 to 23 with 0xEC.
            // For example, a read of 0xAE0001 becomes 0xEC0001 before being written back.
            temp = (temp & 0x0000FFFF) | (0xEC0000); //ESN|DPS| C1|C2|C3|C4
            return SetRegister(0x0, temp);
        }

        /**
         * @brief Read latest values from EMC auto response queue.
         *
         * @return string of read values
         */
        public override string ReadExistingLineAuto()
        {
            double CT = 0;
            double LF = 0;
            double VAVG = 0;
            double IAVG = 0;
            double VRMS = 0;
            double IRMS = 0;
            double P = 0;
            double Q = 0;
            double S = 0;
            double PF = 0;
            // All ten outputs are throwaway locals, and only the returned text is kept. The call
            // dispatches to the most derived override, so a SOLBELIO instance uses its 15-byte
            // decoder.
            return ReadExistingLineAuto(ref CT, ref LF, ref VAVG, ref IAVG, ref VRMS, ref IRMS, ref P, ref Q, ref S, ref PF);
        }

        /**
         * @brief Read latest values from EMC auto response queue.
         *
         * @param CT Cycle time
         * @param LF Line Frequency
         * @param VAVG DC Voltage
         * @param IAVG DC Current
         * @param VRMS RMS Voltage
         * @param IRMS RMS Current
         * @param P Real Power
         * @param Q Reactive Power
         * @param S Apparent power
         * @param PF Powerfactor
         *
         * @return string of read values
         */
        public virtual string ReadExistingLineAuto(ref double CT, ref double LF, ref double VAVG, ref double IAVG, ref double VRMS, ref double IRMS, ref double P, ref double Q, ref double S, ref double PF)
        {
            byte temp = 0;
            UInt32 result = 0;

            int checkResponse = CheckAutoResponse(myAutoQueue);
            // Each negative result means the head byte cannot start a valid frame, so one byte is
            // dropped and the check repeats, resynchronising on a later 0xAE. The loop stops on an
            // empty queue or an incomplete frame (both 0), or on a whole valid frame (its size).
            while (checkResponse < 0)
            {
                myAutoQueue.Dequeue();
                checkResponse = CheckAutoResponse(myAutoQueue);
            }

            // An empty string is returned when no complete frame is waiting. Bytes of a partial
            // frame stay queued for the next call.
            string fresult = "";
            if (checkResponse > 0)
            {
                // A 33-byte frame is 2 header bytes, ten 3-byte fields and one final byte: 2 + 30
                // + 1 = 33.
                if (checkResponse == 33)
                {
                    //Part Number
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());

                    //Length
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());

                    // Each field is three bytes, least significant first. Through the inline
                    // assignment to temp, each byte is both appended as hex and ORed into result.
                    // Bytes 0x10, 0x27, 0x00 give result 0x002710 = 10000.
                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    // CT, VAVG, IAVG, P, Q, S and PF pass through SignExtend24 and an int cast
                    // before scaling. LF, VRMS and IRMS are scaled straight from the unsigned
                    // value.
                    CT = (int)SignExtend24(result) * GetTSCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    // If GetLFSCALE yields the 0.01 set in InitAddresses, a raw 5000 gives 50.
                    LF = result * GetLFSCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    VAVG = (int)SignExtend24(result) * GetVSCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    IAVG = (int)SignExtend24(result) * GetISCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    // With a scale of 0.001, the raw 10000 from the example above gives a VRMS of
                    // 10.
                    VRMS = result * GetVSCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    IRMS = result * GetISCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    P = (int)SignExtend24(result) * GetPSCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    Q = (int)SignExtend24(result) * GetPSCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    S = (int)SignExtend24(result) * GetPSCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    PF = (int)SignExtend24(result) * GetPFSCALE();

                    // The last frame byte appears in the hex text but is not decoded.
                    // CheckAutoResponse has already run the whole frame through CheckCheckSum.
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());

                    // The hex dump of all 33 bytes is followed by the ten scaled values, comma
                    // separated. They are formatted with the current culture, so the decimal
                    // separator depends on locale.
                    fresult += string.Format(",{0}", CT);
                    fresult += string.Format(",{0}", LF);
                    fresult += string.Format(",{0}", VAVG);
                    fresult += string.Format(",{0}", IAVG);
                    fresult += string.Format(",{0}", VRMS);
                    fresult += string.Format(",{0}", IRMS);
                    fresult += string.Format(",{0}", P);
                    fresult += string.Format(",{0}", Q);
                    fresult += string.Format(",{0}", S);
                    fresult += string.Format(",{0}", PF);
                    fresult += "\r\n";
                }
                else
                {
                    // Any other valid size is not decoded. The whole frame is dequeued and emitted
                    // as hex, so the queue still advances past it.
                    for (int idx = 0; idx < checkResponse; idx++)
                    {
                        fresult += string.Format("{0:X2}", myAutoQueue.Dequeue());
                    }
                    fresult += "\r\n";
                }
            }

            return fresult;
        }

        /**
         * @brief Determine validity of an automated EMC response.
         *
         * @param lqueue queue containing latest EMC responses
         *
         * @return
         *      >0 Valid (size of the response)
         *      0 Not fully received
         *      -1 Invalid or partially invalid
         */
        override protected int CheckAutoResponse(System.Collections.Generic.Queue<byte> lqueue)
        {
            // Inspects the queue without removing anything, so the caller must dequeue exactly the
            // returned number of bytes.
            if (lqueue.Count == 0)
                return 0;
            byte rsp = System.Linq.Enumerable.ElementAt(lqueue, 0);
            // A wrong first byte returns -1 even when only one byte has arrived. This is what lets
            // the caller discard noise one byte at a time.
            if (rsp != 0xAE)
                return -1;

            if (lqueue.Count < 2)
                return 0;
            // The length byte counts the whole frame, headers included, because both the wait and
            // the copy below start at index 0. A value of 33 waits until 33 bytes are queued.
            byte PayLoadSize = System.Linq.Enumerable.ElementAt(lqueue, 1);

            if (lqueue.Count < PayLoadSize)
                return 0;

            try
            {
                // ElementAt walks the queue from the front for each index, copying the frame into
                // an array for CheckCheckSum.
                byte[] data = new byte[(int)PayLoadSize];
                for (int ii = 0; ii < PayLoadSize; ii++)
                {
                    data[ii] = System.Linq.Enumerable.ElementAt(lqueue, ii);
                }

                if (CheckCheckSum(data, (int)PayLoadSize) == true)
                    return PayLoadSize;
                else
                    return -1;
            }
            catch
            {
                // Any exception while copying or checking is treated as not yet received, so the
                // caller waits instead of discarding.
                return 0;
            }
        }
        public override double GetESCALE()
        {
            try
            {
                // A negative address means this scale has no register, so the cached ESCALE is
                // returned.
                if (ESCALE_ADDR < 0)
                    return ESCALE;
                uint temp = 0;
                uint therm = 0;
                double val = 0;
                // The first word is the fractional part in units of 2^-24, and the next word is
                // the integer part. For example, therm 2 with temp 0x800000 gives 2.5.
                GetRegister(ESCALE_ADDR, ref temp);
                GetRegister(ESCALE_ADDR + WordSize, ref therm);
                val = therm + ((double)temp / (1 << 24));
                // With SPS 6250 and val 2.5, this is 2.5 * 667 * 62.5 / 22,500,000 ≈ 0.004632,
                // which is also cached in ESCALE.
                ESCALE = (val * 667 * 62.5) / (SPS * 60 * 60);
                return ESCALE;
            }
            catch
            {
                // A failed read returns 1 and leaves the cached ESCALE unchanged.
                return 1;
            }
        }
        /// <summary>
        /// In the code shown, only GetESCALE reads this. Changing it rescales every later
        /// energy-scale calculation.
        /// </summary>
        public int SPS = 6250;
        protected override void InitAddresses()
        {
            // WordSize must be assigned first, because every address below is a word index
            // multiplied by it. With 3, word 57 is byte address 171.
            WordSize = 3;
            TSCALE = 0.01;
            LFSCALE = 0.01;
            PFSCALE = 0.001;
            CFSCALE = 0.001;
            VSCALE = 0.001;
            ISCALE = 7.8125e-6;
            PSCALE = 0.001;
            XTSCALE = 0.0001;

            // COMMAND_ADDR is 0, the same register ClearEnergyAccumulators reads and writes at
            // 0x0.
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

            // Two measurement slots are named. P_ADDR is the only per-measurement array given a
            // second entry, at word 63 for the Average slot. The other arrays fill index 0 only.
            num_of_measurements = 2;
            name_of_measurements[0] = "Line";
            name_of_measurements[1] = "Average";

            T_ADDR = 53 * WordSize;
            XT_ADDR = 54 * WordSize;

            DCV_ADDR[0] = 55 * WordSize;
            DCI_ADDR[0] = 56 * WordSize;

            V_ADDR[0] = 57 * WordSize;
            I_ADDR[0] = 58 * WordSize;

            P_ADDR[0] = 59 * WordSize;
            Q_ADDR[0] = 60 * WordSize;
            S_ADDR[0] = 61 * WordSize;
            LF_ADDR = 62 * WordSize;
            P_ADDR[1] = 63 * WordSize;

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

            ESP_ADDR[0] = 81 * WordSize;
            ESN_ADDR[0] = 82 * WordSize;
            ES_ADDR[0] = 83 * WordSize;

            IAVGtarget_ADDR = 37 * WordSize;
            VAVGtarget_ADDR = 38 * WordSize;
            IRMStarget_ADDR = 39 * WordSize;
            VRMStarget_ADDR = 40 * WordSize;
            Ptarget_ADDR = 41 * WordSize;
            // T_ADDR and CTtarget_ADDR share word 53, and XT_ADDR and XTtarget_ADDR share word 54.
            CTtarget_ADDR = 53 * WordSize;
            XTtarget_ADDR = 54 * WordSize;
        }
    }


    /// <summary>
    /// Inherits the 6610-PSU3 behaviour and register map, but has its own scales, widget list,
    /// connect sequence and auto-response layout.
    /// </summary>
    public class EMC_DEVICE_SSI_6610_SOLBELIO : EMC_DEVICE_SSI_6610_PSU3
    {
        public override void Connect()
        {
            // Connects through the baud-only overload at 9600, then requests Idle. The inherited
            // SetConnectionState writes 0xAE0000 to the command register, leaving the start bit
            // clear.
            Connect(9600);
            SetConnectionState(EMCConfig.CONNECTION_STATE_Idle);
        }
        protected override void InitAddresses()
        {
            // The addresses match the parent. Only ISCALE differs in value (1e-3 instead of
            // 7.8125e-6); VSCALE and PSCALE equal the parent's values as written.
            WordSize = 3;
            TSCALE = 0.01;
            LFSCALE = 0.01;
            PFSCALE = 0.001;
            CFSCALE = 0.001;
            VSCALE = 1e-3;
            ISCALE = 1e-3;
            PSCALE = 1e-3;
            XTSCALE = 0.0001;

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

            num_of_measurements = 2;
            name_of_measurements[0] = "Line";
            name_of_measurements[1] = "Average";

            T_ADDR = 53 * WordSize;
            XT_ADDR = 54 * WordSize;

            DCV_ADDR[0] = 55 * WordSize;
            DCI_ADDR[0] = 56 * WordSize;

            V_ADDR[0] = 57 * WordSize;
            I_ADDR[0] = 58 * WordSize;

            P_ADDR[0] = 59 * WordSize;
            Q_ADDR[0] = 60 * WordSize;
            S_ADDR[0] = 61 * WordSize;
            LF_ADDR = 62 * WordSize;
            P_ADDR[1] = 63 * WordSize;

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

            ESP_ADDR[0] = 81 * WordSize;
            ESN_ADDR[0] = 82 * WordSize;
            ES_ADDR[0] = 83 * WordSize;

            IAVGtarget_ADDR = 37 * WordSize;
            VAVGtarget_ADDR = 38 * WordSize;
            IRMStarget_ADDR = 39 * WordSize;
            VRMStarget_ADDR = 40 * WordSize;
            Ptarget_ADDR = 41 * WordSize;
            CTtarget_ADDR = 53 * WordSize;
            XTtarget_ADDR = 54 * WordSize;
        }

        //serial port monitor must always be the last one in the list
        public override Widget_EMC[] GetWidgets()
        {
            int ii = 0;

            // Eight widgets fill this twelve-slot array, without Fundamentals and Energies, so the
            // last four entries are null.
            Widget_EMC[] widgets = new Widget_EMC[12];
            for (ii = 0; ii < widgets.Length; ii++)
                widgets[ii] = null;

            ii = 0;
            //register specific controls
            widgets[ii++] = new Widget_SSI();
            widgets[ii++] = new Widget_Direct();

            //controls with specific formatting
            widgets[ii++] = new Widget_6610_Command();
            widgets[ii++] = new Widget_6610_PSU3_Control();
            widgets[ii++] = new Widget_6610_PSU3_Scaling();
            widgets[ii++] = new Widget_6610_PSU3_Calibration();
            widgets[ii++] = new Widget_6610_PSU3_Measurement();

            //serial port monitor must always be the last one in the list
            widgets[ii++] = new Widget_SerialPortMonitor();

            return widgets;
        }
        /// <summary>
        /// Only VRMS, IRMS, P and LF are decoded. The other six ref arguments keep whatever the
        /// caller passed in.
        /// </summary>
        public override string ReadExistingLineAuto(ref double CT, ref double LF, ref double VAVG, ref double IAVG, ref double VRMS, ref double IRMS, ref double P, ref double Q, ref double S, ref double PF)
        {
            byte temp = 0;
            UInt32 result = 0;

            int checkResponse = CheckAutoResponse(myAutoQueue);
            while (checkResponse < 0)
            {
                myAutoQueue.Dequeue();
                checkResponse = CheckAutoResponse(myAutoQueue);
            }

            string fresult = "";
            if (checkResponse > 0)
            {
                // A 15-byte frame is 2 header bytes, four 3-byte fields and one final byte: 2 + 12
                // + 1 = 15. The framing check, resync loop and fallback hex dump work as in the
                // parent.
                if (checkResponse == 15)
                {
                    //Part Number
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());

                    //Length
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    // If GetVSCALE yields the 1e-3 set in InitAddresses, a raw 230000 gives 230.
                    VRMS = result * GetVSCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    IRMS = result * GetISCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    // P alone passes through SignExtend24 and an int cast. VRMS, IRMS and LF are
                    // scaled as unsigned.
                    P = (int)SignExtend24(result) * GetPSCALE();

                    result = 0;
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 0);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 1);

                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());
                    result |= (uint)(((uint)temp & 0x000000FF) << 8 * 2);
                    LF = result * GetLFSCALE();

                    // The final byte is shown as hex only; the checksum was already checked by
                    // CheckAutoResponse.
                    fresult += string.Format("{0:X2}", temp = myAutoQueue.Dequeue());

                    // Values are written in frame order: VRMS, IRMS, P, LF.
                    fresult += string.Format(",{0}", VRMS);
                    fresult += string.Format(",{0}", IRMS);
                    fresult += string.Format(",{0}", P);
                    fresult += string.Format(",{0}", LF);
                    fresult += "\r\n";
                }
                else
                {
                    for (int idx = 0; idx < checkResponse; idx++)
                    {
                        fresult += string.Format("{0:X2}", myAutoQueue.Dequeue());
                    }
                    fresult += "\r\n";
                }
            }

            return fresult;
        }
    }
}
