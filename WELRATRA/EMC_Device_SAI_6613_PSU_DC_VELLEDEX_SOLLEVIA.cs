/*
 * Drives a DC-capable, single-measurement device that can stream fixed 12-byte reports headed 0x55
 * 0xAA, using the parent class's register layout with DC additions. ProcessByte receives serial
 * bytes one at a time. It copies each byte to a hex monitor queue, then sorts the scratch queue:
 * acknowledge and error frames go to the read queue, valid reports go to the auto queue, and
 * unrecognised bytes are dropped one by one. SetAutoReporting sends the command that turns
 * streaming on or off. ReadExistingLineAuto later takes one report off the auto queue and decodes
 * it into power, voltage, current, frequency and an AC/DC flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELRATRA
{
    /// <summary>
    /// <para>Subclass of 6613 SAI implementation for DC capable PSU devices with automatic reporting</para>
    /// <para>Implements difference from standard addresses systems</para>
    /// </summary>
    public class EMC_DEVICE_SAI_6613_PSU_DC_VELLEDEX_SOLLEVIA : EMC_DEVICE_SAI_6613_PSU_SDK20
    {

        /// <summary>
        /// First header byte of an auto report; this value at the front of the scratch queue sends
        /// ProcessByte down the auto-report branch.
        /// </summary>
        private const byte AUTO_VELLEDEX_CODE_0 = 0x55;
        /// <summary>
        /// Second header byte; CheckAutoResponse rejects a candidate whose second byte differs, so
        /// a stray 0x55 costs only one dropped byte.
        /// </summary>
        private const byte AUTO_VELLEDEX_CODE_1 = 0xAA;

        #region Constructors

        /// <summary>
        /// Class Constructor specifying actual Device Type
        /// </summary>
        public EMC_DEVICE_SAI_6613_PSU_DC_VELLEDEX_SOLLEVIA()
        {
            supports_bootloader = true;
            supports_auto_reporting = true;
            // DC support is the one flag the parent constructor does not set; the two flags above
            // repeat the parent's values.
            supports_dc = true;
        }


        /// <summary>
        /// Init Address Array
        /// Fill in T_ADDR, LF_ADDR, V_ADDR[i], I_ADDR[i], P_ADDR[i], EPP_ADDR[i], EQP_ADDR[i], EPN_ADDR[i], and EQN_ADDR[i] arrays 
        /// Call SetID("...");
        /// Define Scales
        /// 
        /// </summary>
        protected override void InitAddresses()
        {
            SetID("Contoso 78M6613+PSU+DC w/ Velledex Auto-Reporting");
            num_of_measurements = 1;

            T_ADDR = 0x500; /* 1280 Decimal */
            LF_ADDR = 0x502; /* 1282 Decimal */
            V_ADDR[0] = 0x508; /* 1288 Decimal */
            I_ADDR[0] = 0x504; /* 1284 Decimal */
            P_ADDR[0] = 0x50C; /* 1292 Decimal */
            Q_ADDR[0] = 0x514; /* 1300 Decimal */
            S_ADDR[0] = 0x510; /* 1296 Decimal */

            PF_ADDR[0] = 0x538; /* 1336 Decimal */
            CF_ADDR[0] = 0x53A; /* 1338 Decimal */
            PH_ADDR[0] = 0x53C; /* 1340 Decimal */

            EPP_ADDR[0] = 0x518; /* 1304 Decimal */
            EQP_ADDR[0] = 0x528; /* 1320 Decimal */
            EPN_ADDR[0] = 0x520; /* 1312 Decimal */
            EQN_ADDR[0] = 0x530; /* 1328 Decimal */


            // The DC voltage and current registers are added to the parent's layout, both in
            // channel 0 since num_of_measurements is 1.
            DCV_ADDR[0] = 0x548; /* 1352 Decimal */
            DCI_ADDR[0] = 0x544; /* 1348 Decimal */

            ISCALE = 0.001;
            VSCALE = 0.001;
            PSCALE = 0.001;
            ESCALE = 0.001;
            TSCALE = 0.1;
            LFSCALE = 0.01;
            PFSCALE = 0.001;
            CFSCALE = 0.01;
            // The phase scale is 0.1 here against the parent's 0.01, so a raw phase of 250 reads
            // as 25.0 rather than 2.5.
            PHSCALE = 0.1;

        }


        #endregion //Constructors

        /// <summary>
        /// Create a Set of Widgets that this type offers
        /// </summary>
        /// <returns></returns>
        public override Widget_EMC[] GetWidgets()
        {
            // Ten slots with indices 3, 8 and 9 left null, so callers must skip null entries; slot
            // order is the order callers see.
            Widget_EMC[] wc = new Widget_EMC[10];
            for (int i = 0; i < wc.Length; i++)
            {
                wc[i] = null;
            }
            wc[0] = new Widget_Powers();
            wc[1] = new Widget_Energies();
            wc[2] = new Widget_DC();
            wc[4] = new Widget_Direct();
            wc[5] = new Widget_SAI();
            wc[6] = new Widget_Velledex_Auto();
            wc[7] = new Widget_SerialPortMonitor();

            return wc;
        }

        /// <summary>
        /// Control sending and reception of Automated Updates
        /// </summary>
        /// <param name="auto"></param>
        /// <returns></returns>
        public override bool SetAutoReporting(bool auto)
        {
            try
            {
                for (int i = 0; i < retries_allowed; i++)
                {
                    // The frame is 5 bytes, or 6 in multi-point mode, where bit 0x80 is also set
                    // on the command byte. The last three bytes are placed relative to the end, so
                    // in a 5-byte frame index 2 is overwritten with 1 and the device address only
                    // survives in the 6-byte frame. Enabling gives A5 6A 01 02 sum, or A5 EA addr
                    // 01 02 sum in multi-point mode.
                    byte[] wbdata = new Byte[5 + (multi_point ? 1 : 0)]; // Turn on Auto Updates
                    wbdata[0] = 0xA5;
                    wbdata[1] = (byte)((multi_point ? 0x80 : 0) | 0x6A);
                    wbdata[2] = (byte)device_address;
                    wbdata[wbdata.Length - 3] = 1;
                    wbdata[wbdata.Length - 2] = (byte)(auto ? 2 : 0);
                    wbdata[wbdata.Length - 1] = CalculateCheckSum(wbdata, wbdata.Length - 1);

                    // rc goes in as the frame length and comes back as the reply length. Success
                    // needs a 3-byte reply starting 0xAA 0x00; a reply of another shape triggers
                    // another attempt, up to retries_allowed. A checksum failure on a well-shaped
                    // reply returns false at once, without retrying.
                    int rc = wbdata.Length; // Should Return 3 Byte Response          
                    if (SendCommandGetResponse(ref wbdata, ref rc) && ((wbdata[0] == 0xAA) && ((wbdata[1] == 0) && (rc == 3))))
                    {
                        return CheckCheckSum(wbdata, rc);
                    }
                }
                return false;
            }
            catch (Exception)
            {
                // Any exception while building, sending or checking is reported as plain false.
                return false;
            }
        }


        /// <summary>
        /// Control sending and reception of Automated Updates
        /// </summary>
        /// <param name="auto"></param>
        /// <returns></returns>
        public override bool SetAutoReporting(bool auto, bool pmbus_linear)
        {
            // pmbus_linear is ignored; both overloads send the same frame.
            return SetAutoReporting(auto);
        }

        /// <summary>
        /// Add the stream monitor listing the bytes read and written
        /// </summary>

        protected override void ProcessByte(byte ldata)
        {
            // Log Monitor string
            try
            {
                // Monitor text is built under the queue's lock. The first byte after
                // monitorRxHeader is set starts a new "RX:0x" line, and later bytes append as "XX
                // ".
                lock (myMonitorQueue)
                {
                    String dbmsg = "";
                    if (monitorRxHeader)
                    {
                        dbmsg = "\r\nRX:0x";
                        monitorRxHeader = false;
                    }
                    dbmsg += String.Format("{0,2:X2} ", ldata);

                    foreach (char c in dbmsg)
                    {
                        myMonitorQueue.Enqueue(c);
                    }
                    // Once the monitor text passes 1024 characters, the whole queue is discarded
                    // rather than trimmed.
                    if (myMonitorQueue.Count > 1024)
                    {
                        myMonitorQueue.Clear();
                    }
                }
            }
            catch (Exception) { }

            // Process data
            try
            {
                int num_bytes = 0;
                byte a_data = 0;
                // serial_scratch holds bytes not yet formed into a complete frame; they stay there
                // across calls until a checker can decide on them.
                serial_scratch.Enqueue(ldata);	// Add the byte to the receive queue

                bool loop_control = (0 != serial_scratch.Count);
                while (loop_control)
                {
                    a_data = serial_scratch.Peek();
                    if (ConnectionStates.CONNECTION_STATE_OPEN == GetConnectionState())
                    {
                        // While the connection is open, front bytes 0x50, 0x52 and 0x46 pass one
                        // by one to the read queue without any frame check.
                        while (loop_control && ((a_data == 0x50) || (a_data == 0x52) || (a_data == 0x46)))
                        {
                            lock (myReadQueue)
                            {
                                myReadQueue.Enqueue(serial_scratch.Dequeue());
                            }
                            loop_control = (0 != serial_scratch.Count);
                            if (loop_control)
                            {
                                a_data = serial_scratch.Peek();
                            }
                            else
                            {
                                a_data = 0;
                            }
                        }
                    }

                    // Each frame branch follows its checker's three-way result. A positive count
                    // moves that many bytes out; a negative count drops only the front byte, so
                    // the scan resyncs on the next one; zero stops the loop until more bytes
                    // arrive.
                    if (a_data == 0xAA)
                    {  /* Acknowledge Response */
                        num_bytes = CheckAckResponse(serial_scratch);
                        if (num_bytes > 0)
                        {
                            lock (myReadQueue)
                            {
                                for (int i = 0; i < num_bytes; i++)
                                {
                                    myReadQueue.Enqueue(serial_scratch.Dequeue());
                                }
                            }
                            loop_control = (0 != serial_scratch.Count);
                            // A complete acknowledge or error frame puts the connection in command
                            // state; a complete auto report below switches it to auto state.
                            myConnectionState = ConnectionStates.CONNECTION_STATE_COMMAND;
                        }
                        else if (num_bytes < 0)
                        {
                            serial_scratch.Dequeue();
                            loop_control = (0 != serial_scratch.Count);
                        }
                        else
                        {
                            loop_control = false;
                        }
                    }
                    else if (a_data == 0xA0)
                    {  /* Error Response */
                        num_bytes = CheckErrorResponse(serial_scratch);
                        if (num_bytes > 0)
                        {
                            lock (myReadQueue)
                            {
                                for (int i = 0; i < num_bytes; i++)
                                {
                                    myReadQueue.Enqueue(serial_scratch.Dequeue());
                                }
                            }
                            loop_control = (0 != serial_scratch.Count);
                            myConnectionState = ConnectionStates.CONNECTION_STATE_COMMAND;
                        }
                        else if (num_bytes < 0)
                        {
                            serial_scratch.Dequeue();
                            loop_control = (0 != serial_scratch.Count);
                        }
                        else
                        {
                            loop_control = false;
                        }
                    }
                    else if (a_data == AUTO_VELLEDEX_CODE_0)
                    {  /* Automatic Response 0x55 0xAA ... */
                        // A 0x55 that fails the header or checksum test is dropped, so a following
                        // 0xAA is then tried as an acknowledge frame.
                        num_bytes = CheckAutoResponse(serial_scratch);
                        if (num_bytes > 0)
                        {
                            myConnectionState = ConnectionStates.CONNECTION_STATE_AUTO;
                            // If the new report would push the auto queue past MaxAutoQueueLength,
                            // the same number of oldest bytes is discarded first, so the newest
                            // reports are kept.
                            if ((myAutoQueue.Count + num_bytes) > MaxAutoQueueLength)
                            {
                                for (int i = 0; i < num_bytes; i++)
                                    myAutoQueue.Dequeue();
                            }
                            for (int i = 0; i < num_bytes; i++)
                            {
                                myAutoQueue.Enqueue(serial_scratch.Dequeue());
                            }
                            loop_control = (0 != serial_scratch.Count);
                        }
                        else if (num_bytes < 0)
                        {
                            serial_scratch.Dequeue();
                            loop_control = (0 != serial_scratch.Count);
                        }
                        else
                        {
                            loop_control = false;
                        }
                    }
                    else
                    {
                        // Any other front byte cannot start a known frame and is discarded.
                        serial_scratch.Dequeue();
                        loop_control = (0 != serial_scratch.Count);
                    }

                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Check the automatic report queue for a valid full report
        /// Returns size of auto report if header (0x55 0xAA) detected and checksum is valid
        /// Returns (-1) if header is wrong or checksum is invalid
        /// Returns (0) if no full message is detected
        /// </summary>
        /// <returns></returns>
        protected override int CheckAutoResponse(Queue<byte> lqueue)
        {
            // A report is a fixed 12 bytes: two header bytes, nine data bytes and a checksum. The
            // queue is only peeked, never changed, so the caller decides what to remove.
            const int size_of_response = 12;
            if (lqueue.Count < size_of_response)
            {
                // Fewer than 12 buffered bytes means the report is incomplete, not invalid.
                return 0;
            }
            try
            {
                byte[] la = new byte[size_of_response + 1];
                for (int i = 0; i < size_of_response; i++)
                {
                    // Load response queue into array
                    la[i] = lqueue.ElementAt<byte>(i);
                }
                if (la[0] != AUTO_VELLEDEX_CODE_0)
                { // 0x55
                    return -1;
                }

                if (la[1] != AUTO_VELLEDEX_CODE_1)
                { // 0xAA
                    return -1;
                }

                // Checksum byte 11 must equal the low eight bits of the sum of bytes 0 to 10,
                // header included.
                if (CheckVelledexCheckSum(la, size_of_response))
                {
                    return size_of_response;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Adds the first cmd_len bytes into a byte, so the sum wraps modulo 256: 0x55 + 0xAA =
        /// 0xFF, and adding 0x02 gives 0x01.
        /// </summary>
        public virtual byte CalculateVelledexCheckSum(byte[] cmd, int cmd_len)
        {
            byte checksum = 0;
            for (int i = 0; i < cmd_len; i++)
            {
                checksum += cmd[i];
            }
            return checksum;
        }

        /// <summary>
        /// Treats the last of cmd_len bytes as the checksum of those before it; an empty buffer
        /// fails. On mismatch the error text records the method name and a hex dump of all cmd_len
        /// bytes.
        /// </summary>
        public virtual bool CheckVelledexCheckSum(byte[] cmd, int cmd_len)
        {
            if (cmd_len == 0)
            {
                return false;
            }
            byte checksum = CalculateVelledexCheckSum(cmd, cmd_len - 1);
            if (checksum != cmd[cmd_len - 1])
            {
                last_error_exc = null;
                last_error_time = DateTime.Now;
                last_error_text = System.Reflection.MethodBase.GetCurrentMethod().Name + ":Checksum Mismatch 0x";
                for (int i = 0; i < cmd_len; i++)
                {
                    last_error_text += String.Format("{0,2:X2}", cmd[i]);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Decodes the values and discards them, returning only the text line.
        /// </summary>
        public override string ReadExistingLineAuto()
        {
            Double ActivePower = 0.0, ActivePowerAvg = 0.0, VRMS = 0.0, IRMS = 0.0, Frequency = 0.0;
            byte AcDc = 0;
            return ReadExistingLineAuto(ref ActivePower, ref ActivePowerAvg, ref VRMS, ref IRMS, ref Frequency, ref AcDc);
        }

        /// <summary>
        /// Outputs are zeroed first, so a call with no complete report leaves zeros and returns an
        /// empty string. A corrupt report at the front of the auto queue makes CheckAutoResponse
        /// return -1, and it is left in place.
        /// </summary>
        public virtual string ReadExistingLineAuto(ref Double ActivePower, ref Double ActivePowerAvg, ref Double VRMS, ref Double IRMS, ref Double Frequency, ref byte ACDC)
        {
            byte ldata = 0;
            uint udata = 0;


            ActivePower = 0.0;
            ActivePowerAvg = 0.0;
            VRMS = 0.0;
            IRMS = 0.0;
            Frequency = 0.0;
            ACDC = 0;

            String ret = "";

            int nb = CheckAutoResponse(this.myAutoQueue);
            if (nb > 0)
            {
                if (nb == 12)
                {
                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue());  /* 55 */
                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue());  /* AA */

                    // Fields are 16-bit little-endian: low byte first, then the high byte shifted
                    // by 8. Active power is signed in tenths, so bytes 2C 01 give 300 and 30.0,
                    // and FF FF give -1 and -0.1.
                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue());
                    udata = (uint)(ldata & 255);
                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue());
                    udata |= ((uint)ldata) << 8;
                    ActivePower = ((short)udata) * 0.1;

                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue());
                    udata = (uint)(ldata & 255);
                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue());
                    udata |= ((uint)ldata) << 8;
                    // Average power is signed at unit scale; voltage and current below are read
                    // unsigned, so FF FF gives 65535.
                    ActivePowerAvg = ((short)udata) * 1;

                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue());
                    udata = (uint)(ldata & 255);
                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue());
                    udata |= ((uint)ldata) << 8;
                    VRMS = ((ushort)(udata)) * 1;

                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue());
                    udata = (uint)(ldata & 255);
                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue());
                    udata |= ((uint)ldata) << 8;
                    IRMS = ((ushort)(udata)) * 1;

                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue());
                    // Byte 10 packs the AC/DC flag in its top two bits and the frequency in the
                    // low six. 0x32 gives flag 0 and 50; 0xB2 gives flag 0x80, and the nonzero
                    // flag forces the frequency to 0.
                    ACDC = (byte)(0xC0 & ldata);
                    Frequency = (0x3F & ldata) * 1;

                    if (ACDC != 0)
                    { /* DC Voltage does not have a Frequency */
                        Frequency = 0.0;
                    }

                    ret += String.Format("{0:X2}", ldata = myAutoQueue.Dequeue()); /* Checksum */
                    // The line holds the 24 raw hex digits, then the decoded values separated by
                    // commas with the flag in hex, ending in CRLF; doubles are formatted in the
                    // current culture.
                    ret += String.Format(",{0}", ActivePower);
                    ret += String.Format(",{0}", ActivePowerAvg);
                    ret += String.Format(",{0}", VRMS);
                    ret += String.Format(",{0}", IRMS);
                    ret += String.Format(",{0}", Frequency);
                    ret += String.Format(",{0:X2}", ACDC);
                    ret += "\r\n";
                }
                else
                {
                    // Reached only if an override of CheckAutoResponse reports a length other than
                    // 12; those bytes are emitted as raw hex without decoding.
                    for (int i = 0; i < nb; i++)
                    {
                        ret += String.Format("{0:X2}", myAutoQueue.Dequeue());
                    }
                    ret += "\r\n";
                }
            }
            return ret;
        }


    }; /* EMC_DEVICE_SAI_6613_PSU_DC_VELLEDEX */


}
