/*
 * Drives a serial device for the EMC device windows. CheckConnectionForData drains bytes from the
 * port, both on the port's DataReceived event and before every read, and ProcessByte logs each
 * byte to a text monitor and files it by connection state. Connect opens the port, then
 * DetermineConnectionState listens for a second: a device that talks unprompted is taken as
 * auto-reporting, a silent one as interactive. Reads poll the read or auto queue until a byte
 * comes or a timeout passes, writes go to the port and are echoed into the monitor log, and
 * SendBootLoaderFile pushes an Intel HEX file record by record through SendHexRecord. The queues
 * are shared between the event thread and callers, so they are filled and read under locks on the
 * queue objects, and the port is drained under a lock on the connection.
 */
namespace WELRATRA
{
    using MELLENEX;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Serial device driver. Bytes read from the port are sorted by connection state: AUTOREPORT
    /// bytes go to myAutoQueue, INTERACTIVE and BOOTLOADER bytes go to myReadQueue, and every byte
    /// is also logged to myMonitorQueue.
    /// </summary>
    public class EMC_DEVICE_COM : EMC_DEVICE
    {
        /// <summary>
        /// Cap on myAutoQueue: ProcessByte drops the oldest bytes past it, so with 1000 the 1001st
        /// byte pushes out the first.
        /// </summary>
        public int MaxAutoQueueLength = 1000;
        /// <summary>
        /// Created on the first Connect and reused by later ones; until then it is null, which
        /// IsOpen and GetConnectionStatus treat as closed.
        /// </summary>
        protected SerialConnection myConnection = null;
        protected Queue<byte> myAutoQueue;
        protected Queue<byte> myReadQueue;
        /// <summary>
        /// Text log of the traffic, with TX and RX entries; ProcessByte and AddTxLog clear it whole
        /// once it passes 1024 characters, so readers see at most the latest stretch.
        /// </summary>
        protected Queue<char> myMonitorQueue;
        /// <summary>
        /// True when the next received byte must open a new RX: line; AddTxLog sets it after each
        /// TX entry and ProcessByte clears it after the first byte it logs.
        /// </summary>
        protected bool monitorRxHeader = true;
        /// <summary>
        /// Chooses where ProcessByte files each byte: DetermineConnectionState leaves it at 2 or 3,
        /// SendBootLoaderFile sets 1, and SetConnectionState can store other values.
        /// </summary>
        public int myConnectionState = 0;
        public const int UNKNOWN = 0;
        public const int BOOTLOADER = 1;
        public const int INTERACTIVE = 2;
        public const int AUTOREPORT = 3;
        /// <summary>
        /// The same states under the names the device classes use, and the PMBus auto-report
        /// state of the SAI devices.
        /// </summary>
        public const int CONNECTION_UNKNOWN = UNKNOWN;
        public const int CONNECTION_COMM = INTERACTIVE;
        public const int CONNECTION_AUTO = AUTOREPORT;
        public const int CONNECTION_AUTO_PMBUS = 4;
        public const int QUERY_ENABLED = INTERACTIVE;
        public const int GRAPH_ENABLED = AUTOREPORT;
        public static class ConnectionStates
        {
            /// <summary>
            /// OPEN here is 0, the state DetermineConnectionState sets while it listens, whereas
            /// ConnectionState.OPEN below is 2.
            /// </summary>
            public const int CONNECTION_STATE_OPEN = UNKNOWN;
            public const int CONNECTION_STATE_COMMAND = INTERACTIVE;
            public const int CONNECTION_STATE_AUTO = AUTOREPORT;
        }
        public static class EMCConfig
        {
            public const int CONNECTION_STATE_Idle = INTERACTIVE;
            public const int CONNECTION_STATE_Accumulating = AUTOREPORT;
        }
        public static class ConnectionState
        {
            public const int OPEN = INTERACTIVE;
        }
        /// <summary>
        /// Milliseconds slept after each written byte. Zero sends whole buffers in one port write;
        /// any other value sends byte by byte, with a flush and a sleep after each byte.
        /// </summary>
        public uint inter_character_delay = 0;
        /// <summary>
        /// Chooses how received bytes appear in the monitor log: as the character itself when true,
        /// as two hex digits and a space when false.
        /// </summary>
        public bool protocol_is_text_based = false;
        /// <summary>
        /// Gate used by SetConnectionState: without it, a request for BOOTLOADER leaves the state
        /// as it was. SendBootLoaderFile sets the state directly and is not gated.
        /// </summary>
        public bool supports_bootloader = false;
        /// <summary>
        /// Gate used by SetConnectionState for AUTOREPORT; DetermineConnectionState and ProcessByte
        /// reach state 3 without checking it.
        /// </summary>
        public bool supports_auto_reporting = false;

        /// <summary>
        /// The queues exist from construction, so the readers and ProcessByte can lock them before
        /// any Connect.
        /// </summary>
        public EMC_DEVICE_COM()
        {
            this.myReadQueue = new Queue<byte>();
            this.myAutoQueue = new Queue<byte>();
            this.myMonitorQueue = new Queue<char>();
        }

        /// <summary>
        /// Drains everything the port holds into ProcessByte. With the 1 ms ReadTimeout set in
        /// Connect, SerialPort.ReadByte throws TimeoutException once the port is empty, and the
        /// outer catch ends the drain there. That catch also hides every other error, so callers
        /// never see one. Does nothing while the port is closed.
        /// </summary>
        public void CheckConnectionForData()
        {
            SerialConnection cOM = null;
            try
            {
                if (this.IsOpen)
                {
                    int b;
                    bool lockTaken = false;
                    try
                    {
                        // Locks on the connection so that the DataReceived thread and a caller
                        // draining at the same time hand bytes to ProcessByte one at a time and in
                        // order.
                        Monitor.Enter(cOM = this.myConnection, ref lockTaken);
                        while ((b = ((SerialPort) this.myConnection).ReadByte()) >= 0)
                        {
                            this.ProcessByte((byte) b);
                        }
                    }
                    finally
                    {
                        // lockTaken is true only if Enter got the lock, so Exit runs only when the
                        // lock is held; cOM keeps the object that was locked even if the field is
                        // replaced meanwhile.
                        if (lockTaken)
                        {
                            Monitor.Exit(cOM);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Drains the port first so that bytes already received are filed and then thrown away with
        /// the rest of the read queue; a read that follows sees only replies to what is sent after.
        /// The auto and monitor queues are left as they are.
        /// </summary>
        public void ClearConnection()
        {
            try
            {
                this.CheckConnectionForData();
                bool lockTaken = false;
                Queue<byte> myReadQueue = this.myReadQueue;
                try
                {
                    Monitor.Enter(myReadQueue, ref lockTaken);
                    this.myReadQueue.Clear();
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(myReadQueue);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike the other clears, this lets exceptions reach the caller.
        /// </summary>
        public void ClearConnectionAuto()
        {
            this.CheckConnectionForData();
            lock (this.myAutoQueue)
            {
                this.myAutoQueue.Clear();
            }
        }

        /// <summary>
        /// Same drain-then-clear as ClearConnection, applied to the monitor log.
        /// </summary>
        public void ClearConnectionMonitor()
        {
            try
            {
                this.CheckConnectionForData();
                bool lockTaken = false;
                Queue<char> myMonitorQueue = this.myMonitorQueue;
                try
                {
                    Monitor.Enter(myMonitorQueue, ref lockTaken);
                    this.myMonitorQueue.Clear();
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(myMonitorQueue);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The four Connect overloads differ only in what they pass to SerialConnection.Connect. An
        /// open that throws is answered by Disconnect and not reported; the method then still
        /// renames the device and runs DetermineConnectionState, which sees no data on a closed
        /// port and settles on INTERACTIVE after about 1.5 s.
        /// </summary>
        public override void Connect()
        {
            if (this.myConnection == null)
            {
                this.myConnection = new SerialConnection();
                // A 1 ms timeout makes each drain in CheckConnectionForData end almost as soon as
                // the port runs dry.
                this.myConnection.ReadTimeout = 1;
                this.myConnection.Opened += new EventHandler(this.myiOpened);
                this.myConnection.DataReceived += new SerialDataReceivedEventHandler(this.serialDataReceived);
                // The connection takes the ID as it stands now; the myID rebuilt after the open
                // reaches it only through a later SetID.
                this.myConnection.SetID(this.myID);
            }
            try
            {
                this.myConnection.Connect();
            }
            catch (Exception)
            {
                this.myConnection.Disconnect();
            }
            // The ID becomes the runtime type name, a colon and the port, so a port named COM3
            // gives the full type name followed by :COM3.
            this.myID = base.GetType().ToString() + ":" + this.myConnection.GetPortName();
            this.DetermineConnectionState();
        }

        /// <summary>
        /// Same steps as Connect(), with the given baud rate passed on.
        /// </summary>
        public override void Connect(int Baud)
        {
            if (this.myConnection == null)
            {
                this.myConnection = new SerialConnection();
                this.myConnection.ReadTimeout = 1;
                this.myConnection.Opened += new EventHandler(this.myiOpened);
                this.myConnection.DataReceived += new SerialDataReceivedEventHandler(this.serialDataReceived);
                this.myConnection.SetID(this.myID);
            }
            try
            {
                this.myConnection.Connect(Baud);
            }
            catch (Exception)
            {
                this.myConnection.Disconnect();
            }
            this.myID = base.GetType().ToString() + ":" + this.myConnection.GetPortName();
            this.DetermineConnectionState();
        }

        /// <summary>
        /// Same steps as Connect(), on the named port; this catch takes every exception.
        /// </summary>
        public override void Connect(string PortName)
        {
            if (this.myConnection == null)
            {
                this.myConnection = new SerialConnection();
                this.myConnection.ReadTimeout = 1;
                this.myConnection.Opened += new EventHandler(this.myiOpened);
                this.myConnection.DataReceived += new SerialDataReceivedEventHandler(this.serialDataReceived);
                this.myConnection.SetID(this.myID);
            }
            try
            {
                this.myConnection.Connect(PortName);
            }
            catch
            {
                this.myConnection.Disconnect();
            }
            this.myID = base.GetType().ToString() + ":" + this.myConnection.GetPortName();
            this.DetermineConnectionState();
        }

        /// <summary>
        /// Same steps as Connect(), with both port name and baud rate passed on.
        /// </summary>
        public override void Connect(string PortName, int Baud)
        {
            if (this.myConnection == null)
            {
                this.myConnection = new SerialConnection();
                this.myConnection.ReadTimeout = 1;
                this.myConnection.Opened += new EventHandler(this.myiOpened);
                this.myConnection.DataReceived += new SerialDataReceivedEventHandler(this.serialDataReceived);
                this.myConnection.SetID(this.myID);
            }
            try
            {
                this.myConnection.Connect(PortName, Baud);
            }
            catch (Exception)
            {
                this.myConnection.Disconnect();
            }
            this.myID = base.GetType().ToString() + ":" + this.myConnection.GetPortName();
            this.DetermineConnectionState();
        }

        /// <summary>
        /// Works out how the device is talking. After a 500 ms busy wait it drops pending input and
        /// listens for up to 1000 ms in state 0; ProcessByte turns the first byte that arrives into
        /// AUTOREPORT, which ends the listening early. A device streaming readings gives 3 within
        /// milliseconds, while one that waits for commands gives 2 after the full second. Both
        /// queues are emptied before returning, so bytes heard while deciding are never read.
        /// </summary>
        public virtual int DetermineConnectionState()
        {
            int myConnectionState;
            bool lockTaken = false;
            try
            {
                // Locking on the device keeps two checks from interleaving; the lock is held for
                // the whole 1.5 s.
                Monitor.Enter(this, ref lockTaken);
                DateTime now = DateTime.Now;
                DateTime time2;
                do
                {
                    time2 = DateTime.Now;
                }
                while (time2.Subtract(now).TotalMilliseconds < 500.0);
                this.ClearConnection();
                // State 0 sends the next byte into ProcessByte's last branch, which sets 3 without
                // queueing that byte.
                this.myConnectionState = 0;
                now = DateTime.Now;
                while (DateTime.Now.Subtract(now).TotalMilliseconds < 1000.0)
                {
                    try
                    {
                        this.CheckConnectionForData();
                    }
                    catch
                    {
                    }
                    if (this.myConnectionState == 3)
                    {
                        break;
                    }
                }
                try
                {
                    this.ClearConnection();
                    this.ClearConnectionAuto();
                }
                catch
                {
                }
                if (this.myConnectionState == 3)
                {
                    myConnectionState = this.myConnectionState;
                }
                else
                {
                    // Silence, or a closed port, falls back to INTERACTIVE.
                    this.myConnectionState = 2;
                    myConnectionState = this.myConnectionState;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
            return myConnectionState;
        }

        public virtual int GetConnectionState()
        {
            return this.myConnectionState;
        }

        /// <summary>
        /// Before the first Connect there is no connection to ask, so a fixed text is returned.
        /// </summary>
        public override string GetConnectionStatus()
        {
            if (this.myConnection != null)
            {
                return this.myConnection.GetConnectionStatus();
            }
            return "DISCONNECTED";
        }

        public SerialConnection GetConnection()
        {
            try
            {
                return this.myConnection;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Ten slots, all of them null.
        /// </summary>
        public override Widget_EMC[] GetWidgets()
        {
            Widget_EMC[] widgetArray = new Widget_EMC[10];
            for (int i = 0; i < widgetArray.Length; i++)
            {
                widgetArray[i] = null;
            }
            return widgetArray;
        }

        /// <summary>
        /// Closes the port but keeps the connection object for the next Connect. The form is told
        /// through a cast to FORM_EMC_DEVICE, so a form of any other type makes this throw after
        /// the port is already closed.
        /// </summary>
        public override void Disconnect()
        {
            if (this.myConnection != null)
            {
                this.myConnection.Disconnect();
            }
            if (this.myForm != null)
            {
                ((FORM_EMC_DEVICE) this.myForm).myDeviceClosed();
            }
        }

        /// <summary>
        /// Waits up to response_delay_max ms for one byte from the read queue, draining the port on
        /// each pass. It returns the byte as 0 to 255, or -1 when the port is closed or nothing
        /// came in time. The wait is a busy poll, and errors inside a pass are ignored so the poll
        /// goes on. Bytes arrive in this queue only in state 1 or 2.
        /// </summary>
        public virtual int ReadByte()
        {
            if (!this.IsOpen)
            {
                return -1;
            }
            int value = -1;
            DateTime now = DateTime.Now;
            while (DateTime.Now.Subtract(now).TotalMilliseconds < this.response_delay_max)
            {
                try
                {
                    bool lockTaken = false;
                    this.CheckConnectionForData();
                    Queue<byte> myReadQueue = this.myReadQueue;
                    try
                    {
                        Monitor.Enter(myReadQueue, ref lockTaken);
                        if (this.myReadQueue.Count > 0)
                        {
                            value = this.myReadQueue.Dequeue();
                            break;
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(myReadQueue);
                        }
                    }
                }
                catch
                {
                }
            }
            return value;
        }

        /// <summary>
        /// Fills lbuf from offset with up to count bytes through ReadByte and returns how many it
        /// stored. It stops at the first timeout, so a missing byte costs a full
        /// response_delay_max, and it also stops once the number read reaches lbuf.Length.
        /// </summary>
        public virtual int Read(byte[] lbuf, int offset, int count)
        {
            int read = 0;
            for (read = 0; read < count; read++)
            {
                int value;
                if (read >= lbuf.Length)
                {
                    return read;
                }
                if ((value = this.ReadByte()) < 0)
                {
                    return read;
                }
                lbuf[offset + read] = (byte) value;
            }
            return read;
        }

        /// <summary>
        /// Same as ReadByte: one raw byte, not a decoded character.
        /// </summary>
        public virtual int ReadChar()
        {
            return this.ReadByte();
        }

        /// <summary>
        /// Auto-queue read that waits up to about one second. An empty queue makes Dequeue throw
        /// InvalidOperationException, the catch turns that into another pass, and the first Dequeue
        /// that succeeds leaves the loop; -1 means nothing came.
        /// </summary>
        public virtual int ReadByteAuto()
        {
            DateTime now = DateTime.Now;
            int value = -1;
            while (DateTime.Now.Subtract(now).Seconds < 1)
            {
                try
                {
                    this.CheckConnectionForData();
                    lock (this.myAutoQueue)
                    {
                        value = this.myAutoQueue.Dequeue();
                    }
                }
                catch
                {
                    continue;
                }
                break;
            }
            return value;
        }

        /// <summary>
        /// Like Read, but each byte comes from ReadByteAuto, so a gap costs about one second.
        /// </summary>
        public virtual int ReadAuto(byte[] lbuf, int offset, int count)
        {
            int read = 0;
            for (read = 0; read < count; read++)
            {
                int value;
                if (read >= lbuf.Length)
                {
                    return read;
                }
                if ((value = this.ReadByteAuto()) < 0)
                {
                    return read;
                }
                lbuf[offset + read] = (byte) value;
            }
            return read;
        }

        /// <summary>
        /// Takes only bytes already queued, after one read of the port, and never waits.
        /// </summary>
        public virtual int ReadExisting(byte[] lbuf, int offset, int count)
        {
            int read = 0;
            for (read = 0; read < count; read++)
            {
                int value;
                if (read >= lbuf.Length)
                {
                    return read;
                }
                if ((value = this.ReadExistingByte()) < 0)
                {
                    return read;
                }
                lbuf[offset + read] = (byte) value;
            }
            return read;
        }

        /// <summary>
        /// Like ReadExisting, for the auto queue; it returns at once with whatever is queued.
        /// </summary>
        public virtual int ReadExistingAuto(byte[] lbuf, int offset, int count)
        {
            int read = 0;
            for (read = 0; read < count; read++)
            {
                int value;
                if (read >= lbuf.Length)
                {
                    return read;
                }
                if ((value = this.ReadExistingByteAuto()) < 0)
                {
                    return read;
                }
                lbuf[offset + read] = (byte) value;
            }
            return read;
        }

        /// <summary>
        /// Drains the port only when the read queue is empty, then returns the head byte or -1. The
        /// read queue stays locked across the drain; Monitor locks are reentrant, so ProcessByte
        /// taking the same lock on this thread does not block.
        /// </summary>
        public virtual int ReadExistingByte()
        {
            try
            {
                bool lockTaken = false;
                Queue<byte> myReadQueue = this.myReadQueue;
                try
                {
                    Monitor.Enter(myReadQueue, ref lockTaken);
                    if (this.myReadQueue.Count == 0)
                    {
                        this.CheckConnectionForData();
                    }
                    if (this.myReadQueue.Count > 0)
                    {
                        return this.myReadQueue.Dequeue();
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(myReadQueue);
                    }
                }
            }
            catch
            {
            }
            return -1;
        }

        /// <summary>
        /// Reads myAutoQueue under its lock, like the read queue.
        /// </summary>
        public virtual int ReadExistingByteAuto()
        {
            try
            {
                // Count is read outside the lock only to decide whether to drain; the check inside
                // the lock decides what is returned.
                if (this.myAutoQueue.Count == 0)
                {
                    this.CheckConnectionForData();
                }
                lock (this.myAutoQueue)
                {
                    if (this.myAutoQueue.Count > 0)
                    {
                        return this.myAutoQueue.Dequeue();
                    }
                }
            }
            catch
            {
            }
            return -1;
        }

        /// <summary>
        /// Turns up to 256 queued auto bytes into one line of two-digit uppercase hex with no
        /// separators, so 0x01 and 0xAB give 01AB and a newline. When nothing is queued it returns
        /// the empty string, without a newline.
        /// </summary>
        public virtual string ReadExistingLineAuto()
        {
            int length;
            byte[] lbuf = new byte[256];
            string str = "";
            if ((length = this.ReadExistingAuto(lbuf, 0, 256)) > 0)
            {
                for (int i = 0; i < length; i++)
                {
                    str = str + string.Format("{0:X2}", lbuf[i]);
                }
                str = str + "\n";
            }
            return str;
        }

        /// <summary>
        /// Returns monitor text up to and including the first newline, or all of it when there is
        /// none; the rest stays for the next call. Entries begin with CR LF, so a call made at the
        /// start of an entry returns just that line break.
        /// </summary>
        public virtual string ReadExistingLineMonitor()
        {
            string str = "";
            this.CheckConnectionForData();
            try
            {
                bool lockTaken = false;
                Queue<char> myMonitorQueue = this.myMonitorQueue;
                try
                {
                    Monitor.Enter(myMonitorQueue, ref lockTaken);
                    while (this.myMonitorQueue.Count > 0)
                    {
                        char ch = this.myMonitorQueue.Dequeue();
                        str = str + ch;
                        if (ch == '\n')
                        {
                            break;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(myMonitorQueue);
                    }
                }
            }
            catch
            {
            }
            return str;
        }

        /// <summary>
        /// Takes the whole monitor log at once and leaves it empty.
        /// </summary>
        public virtual string ReadExistingMonitor()
        {
            string str = "";
            this.CheckConnectionForData();
            try
            {
                bool lockTaken = false;
                Queue<char> myMonitorQueue = this.myMonitorQueue;
                try
                {
                    Monitor.Enter(myMonitorQueue, ref lockTaken);
                    while (this.myMonitorQueue.Count > 0)
                    {
                        char ch;
                        str = str + (ch = this.myMonitorQueue.Dequeue()).ToString();
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(myMonitorQueue);
                    }
                }
            }
            catch
            {
            }
            return str;
        }

        /// <summary>
        /// Uploads a hex file one record at a time. The first record gets a 60000 ms reply timeout,
        /// later records 1000 ms. A rejected record restarts the upload from the start of the file;
        /// the tenth rejection ends it with false. The result is that of the last record.
        /// </summary>
        public virtual bool SendBootLoaderFile(StreamReader lfile)
        {
            if (lfile != null)
            {
                try
                {
                    if (lfile.BaseStream.CanRead)
                    {
                        // BOOTLOADER makes ProcessByte put the device's replies in the read queue,
                        // where SendHexRecord's ReadByte finds them; the state stays at 1
                        // afterwards.
                        this.myConnectionState = 1;
                        int sent = 0;
                        int restarts = 0;
                        // The upload always starts from the top of the file, whatever was read
                        // from it before.
                        lfile.BaseStream.Position = 0L;
                        bool accepted = false;
                        while (!lfile.EndOfStream)
                        {
                            string line = lfile.ReadLine();
                            if (sent == 0)
                            {
                                this.response_delay_max = 60000;
                            }
                            accepted = this.SendHexRecord(line);
                            // Reset after every record, so only the first record of each pass,
                            // restarted passes included, gets the long wait.
                            this.response_delay_max = 1000;
                            if (accepted)
                            {
                                sent++;
                            }
                            else
                            {
                                if (++restarts == 10)
                                {
                                    break;
                                }
                                sent = 0;
                                // Seeking the base stream alone is not enough: the StreamReader
                                // holds text it read ahead, and DiscardBufferedData drops it so
                                // the next ReadLine starts at the first record.
                                lfile.BaseStream.Position = 0L;
                                lfile.DiscardBufferedData();
                            }
                        }
                        // An empty file gives false, since no record was ever accepted.
                        return accepted;
                    }
                }
                catch
                {
                    // Any exception, including an empty line that SendHexRecord cannot index,
                    // restores the normal timeout and yields false.
                    this.response_delay_max = 1000;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks one Intel HEX record, colon, length, address, type, data and checksum, before
        /// sending it. Each field is parsed as hex and subtracted from a running byte sum, so a
        /// valid record ends with that sum equal to its checksum byte: for :00000001FF, 0 minus 1
        /// wraps to 0xFF, which matches. A malformed field returns false without touching the port.
        /// The line is sent as text, not as decoded bytes.
        /// </summary>
        public virtual bool SendHexRecord(string line)
        {
            int num;
            byte sum = 0;
            byte length = 0;
            byte checksum = 0;
            if (line[0] != ':')
            {
                return false;
            }
            try
            {
                length = Convert.ToByte(line.Substring(1, 2), 16);
                sum = (byte) (sum - length);
            }
            catch
            {
                return false;
            }
            // Colon 1, length 2, address 4, type 2, data 2 per byte and checksum 2 make 11 plus
            // twice the length, so a record with 16 data bytes must be exactly 43 characters long.
            if (line.Length != (11 + (length * 2)))
            {
                return false;
            }
            ushort address = 0;
            try
            {
                address = Convert.ToUInt16(line.Substring(3, 4), 16);
                sum = (byte) (sum - ((byte) (address & 0xff)));
                sum = (byte) (sum - ((byte) ((address >> 8) & 0xff)));
            }
            catch
            {
                return false;
            }
            byte type = 0;
            try
            {
                type = Convert.ToByte(line.Substring(7, 2), 16);
                sum = (byte) (sum - type);
            }
            catch
            {
                return false;
            }
            byte[] buffer = new byte[length];
            for (num = 0; num < length; num++)
            {
                try
                {
                    buffer[num] = Convert.ToByte(line.Substring(9 + (2 * num), 2), 16);
                    sum = (byte) (sum - buffer[num]);
                }
                catch
                {
                    return false;
                }
            }
            try
            {
                checksum = Convert.ToByte(line.Substring(9 + (2 * length), 2), 16);
                if (sum != checksum)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            // The reply byte decides the outcome: 70 sends the same record again, 0x52 rejects it,
            // 80 accepts it and any other value rejects it. ClearConnection before each send keeps
            // an old byte from being taken as this record's reply, and no reply within
            // response_delay_max gives false.
            num = 70;
            while (num == 70)
            {
                this.ClearConnection();
                this.Write(line);
                num = this.ReadByte();
                if (num < 0)
                {
                    this.response_delay_max = 1000;
                    return false;
                }
            }
            if (num == 0x52)
            {
                return false;
            }
            if (num == 80)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Refuses AUTOREPORT when supports_auto_reporting is false and BOOTLOADER when
        /// supports_bootloader is false, leaving the state unchanged; any other value, 4 included,
        /// is stored without a check. The return value is the state now in force, so a caller
        /// learns of a refusal by comparing it with the request.
        /// </summary>
        public virtual int SetConnectionState(int lConnectionState)
        {
            if (!(this.supports_auto_reporting || (lConnectionState != 3)))
            {
                return this.GetConnectionState();
            }
            if (!(this.supports_bootloader || (lConnectionState != 1)))
            {
                return this.GetConnectionState();
            }
            this.myConnectionState = lConnectionState;
            return this.GetConnectionState();
        }

        /// <summary>
        /// Keeps the connection's ID in step when a connection exists; a later Connect still
        /// replaces myID with the type name and port.
        /// </summary>
        public override void SetID(string lID)
        {
            this.myID = lID;
            if (this.myConnection != null)
            {
                this.myConnection.SetID(this.myID);
            }
        }

        /// <summary>
        /// Runs on the thread SerialPort raises DataReceived on, so bytes can be filed while a
        /// caller is reading; this is why the drain and the queues are locked.
        /// </summary>
        public virtual void serialDataReceived(object sender, EventArgs e)
        {
            this.CheckConnectionForData();
        }

        /// <summary>
        /// Files one received byte. It first goes to the monitor log; only the first byte after a
        /// TX entry carries the RX header, so a reply of 01 02 03 reads RX:0x01 02 03 on one line.
        /// The state then picks its queue: 3 the auto queue, 1 or 2 the read queue. Any other state
        /// is switched to 3 and the byte itself is dropped, which is how DetermineConnectionState
        /// detects a talking device.
        /// </summary>
        protected virtual void ProcessByte(byte ldata)
        {
            try
            {
                string item;
                bool lockTaken = false;
                Queue<char> myMonitorQueue = this.myMonitorQueue;
                try
                {
                    Monitor.Enter(myMonitorQueue, ref lockTaken);
                    if (this.protocol_is_text_based)
                    {
                        item = (this.monitorRxHeader ? "\r\nRX:" : "") + ((char) ldata);
                    }
                    else
                    {
                        item = (this.monitorRxHeader ? "\r\nRX:0x" : "") + string.Format("{0,2:X2} ", ldata);
                    }
                    this.monitorRxHeader = false;
                    foreach (char ch in item)
                    {
                        this.myMonitorQueue.Enqueue(ch);
                    }
                    // Past 1024 characters the whole log is dropped rather than trimmed, so a
                    // reader can lose up to that much text at once.
                    if (this.myMonitorQueue.Count > 0x400)
                    {
                        this.myMonitorQueue.Clear();
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(myMonitorQueue);
                    }
                }
            }
            catch
            {
            }
            if (this.myConnectionState == 3)
            {
                lock (this.myAutoQueue)
                {
                    this.myAutoQueue.Enqueue(ldata);
                    while (this.myAutoQueue.Count > this.MaxAutoQueueLength)
                    {
                        this.myAutoQueue.Dequeue();
                    }
                }
            }
            else if ((this.myConnectionState == 2) || (this.myConnectionState == 1))
            {
                bool lockTaken = false;
                Queue<byte> myReadQueue = this.myReadQueue;
                try
                {
                    Monitor.Enter(myReadQueue, ref lockTaken);
                    this.myReadQueue.Enqueue(ldata);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(myReadQueue);
                    }
                }
            }
            else
            {
                this.myConnectionState = 3;
            }
        }

        /// <summary>
        /// Writes the bytes of a command, such as an SAI frame, to the port.
        /// </summary>
        public override bool SendCommand(byte[] cmd, int len)
        {
            // Zero bytes count as sent without writing anything; a negative length fails.
            if (len == 0)
            {
                return true;
            }
            if (len < 0)
            {
                return false;
            }
            return this.Write(cmd, len);
        }

        /// <summary>
        /// Logs the byte as a TX entry, then writes it; returns false when the port is closed or
        /// the write throws.
        /// </summary>
        public virtual bool WriteByte(byte value)
        {
            try
            {
                if (!this.IsOpen)
                {
                    return false;
                }
                this.AddTxLog(value);
                return this.WriteByte_NoLog(value);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes and flushes one byte, then sleeps inter_character_delay ms, even when the byte is
        /// sent on its own.
        /// </summary>
        public virtual bool WriteByte_NoLog(byte value)
        {
            try
            {
                if (!this.IsOpen)
                {
                    return false;
                }
                this.myConnection.WriteByte(value);
                this.myConnection.Flush();
                this.Wait((int) this.inter_character_delay);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Logs the whole string as one TX entry before it is written, so the log shows it even
        /// when the write then fails.
        /// </summary>
        public virtual bool Write(string cmd)
        {
            try
            {
                if (!this.IsOpen)
                {
                    return false;
                }
                this.AddTxLog(cmd);
                return this.Write_NoLog(cmd);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public virtual bool Write_NoLog(string cmd)
        {
            try
            {
                if (!this.IsOpen)
                {
                    return false;
                }
                // With no delay the whole string goes through SerialPort.Write(string), which
                // encodes it with the port's Encoding; with a delay each char is cast to byte,
                // keeping only its low eight bits.
                if (this.inter_character_delay == 0)
                {
                    ((SerialPort) this.myConnection).Write(cmd);
                }
                else
                {
                    for (int i = 0; i < cmd.Length; i++)
                    {
                        this.myConnection.WriteByte((byte) cmd[i]);
                        this.myConnection.Flush();
                        this.Wait((int) this.inter_character_delay);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The array overloads without an offset start at index 0.
        /// </summary>
        public virtual bool Write(byte[] cmd, int cmd_len)
        {
            return this.Write(cmd, 0, cmd_len);
        }

        public virtual bool Write_NoLog(byte[] cmd, int cmd_len)
        {
            return this.Write_NoLog(cmd, 0, cmd_len);
        }

        /// <summary>
        /// Logs, then writes cmd_len bytes from offset; a range outside cmd throws inside the try
        /// and comes back as false.
        /// </summary>
        public virtual bool Write(byte[] cmd, int offset, int cmd_len)
        {
            try
            {
                if (!this.IsOpen)
                {
                    return false;
                }
                this.AddTxLog(cmd, offset, cmd_len);
                return this.Write_NoLog(cmd, offset, cmd_len);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public virtual bool Write_NoLog(byte[] cmd, int offset, int cmd_len)
        {
            try
            {
                if (!this.IsOpen)
                {
                    return false;
                }
                // One port write covers the whole range when there is no delay; otherwise bytes go
                // one at a time, so 20 bytes at a 5 ms delay take at least 100 ms.
                if (this.inter_character_delay == 0)
                {
                    ((SerialPort) this.myConnection).Write(cmd, offset, cmd_len);
                }
                else
                {
                    for (int i = 0; i < cmd_len; i++)
                    {
                        this.myConnection.WriteByte(cmd[offset + i]);
                        this.myConnection.Flush();
                        this.Wait((int) this.inter_character_delay);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds one TX entry, CR LF and TX: followed by the text, and sets monitorRxHeader so the
        /// next received byte opens a new RX line. Unlike the byte overloads, it logs even when the
        /// port is closed.
        /// </summary>
        public virtual bool AddTxLog(string llog)
        {
            bool logged;
            bool lockTaken = false;
            Queue<char> myMonitorQueue = this.myMonitorQueue;
            try
            {
                Monitor.Enter(myMonitorQueue, ref lockTaken);
                try
                {
                    string str = "\r\nTX:" + llog;
                    foreach (char ch in str)
                    {
                        this.myMonitorQueue.Enqueue(ch);
                    }
                    this.monitorRxHeader = true;
                    // Same 1024-character reset as in ProcessByte.
                    if (this.myMonitorQueue.Count > 1023)
                    {
                        this.myMonitorQueue.Clear();
                    }
                    logged = true;
                }
                catch
                {
                    logged = false;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(myMonitorQueue);
                }
            }
            return logged;
        }

        /// <summary>
        /// Logs one byte in the form 0x1F followed by a space; returns false without logging when
        /// the port is closed.
        /// </summary>
        public virtual bool AddTxLog(byte value)
        {
            try
            {
                if (!this.IsOpen)
                {
                    return false;
                }
                this.AddTxLog("0x" + string.Format("{0,2:X2} ", value));
                return true;
            }
            catch
            {
                return false;
            }
        }

        public virtual bool AddTxLog(byte[] cmd, int cmd_len)
        {
            return this.AddTxLog(cmd, 0, cmd_len);
        }

        /// <summary>
        /// Builds one entry for the whole range, so bytes 0x01 and 0xA0 give 0x01 A0 with a
        /// trailing space. An empty range still logs the bare 0x prefix.
        /// </summary>
        public virtual bool AddTxLog(byte[] cmd, int offset, int cmd_len)
        {
            try
            {
                if (!this.IsOpen)
                {
                    return false;
                }
                string str = "0x";
                for (int i = 0; i < cmd_len; i++)
                {
                    str = str + string.Format("{0,2:X2} ", cmd[offset + i]);
                }
                this.AddTxLog(str);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Open only when a connection exists and its port is open; a closed port makes the writes
        /// return false and the drains do nothing.
        /// </summary>
        public override bool IsOpen
        {
            get
            {
                return ((this.myConnection != null) && this.myConnection.IsOpen);
            }
        }
    }
}
