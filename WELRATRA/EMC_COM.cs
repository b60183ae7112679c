/*
 * Wraps a serial port so that incoming bytes are gathered into a byte queue and outgoing bytes can
 * go straight to the underlying stream. The constructor fixes the line settings and subscribes two
 * handlers. Data arrival drains the port into myReadQueue under lock_read. The Opened handler
 * discards both driver buffers. WriteByte and Flush are virtual, so subclasses can replace the
 * transfer path.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;

namespace WELRATRA
{
    public class EMC_COM : SerialPort
    {
        public event EventHandler Opened;

        protected object lock_read = new object();
        protected object lock_write = new object();
        protected Queue<byte> myReadQueue;

        public EMC_COM()
        {

            NewLine = "\n";
            DataBits = 8;
            Handshake = Handshake.None;

            DtrEnable = true;
            Handshake = Handshake.None;
            Parity = Parity.None;
            RtsEnable = true;
            StopBits = StopBits.Two;

            // ReadTimeout is in milliseconds, so a blocking read gives up after 100 ms.
            ReadTimeout = 100;

            Opened += new EventHandler(serialPortOpened);
            DataReceived += new SerialDataReceivedEventHandler(serialDataReceived);

            myReadQueue = new Queue<byte>();
        }

        protected virtual void serialPortOpened(Object sender, EventArgs e)
        {
            ClearConnection();
        }

        public virtual void serialDataReceived(object sender, EventArgs e)
        {
            CheckConnectionForData();
        }
        public void CheckConnectionForData()
        {
            try
            {
                int readByte;
                // lock_read serialises drains. DataReceived is raised on a worker thread, and
                // CheckConnectionForData is also public, so both can run at once.
                lock (lock_read)
                {
                    // BytesToRead is checked first, so ReadByte is only called while data is
                    // buffered. A return of -1 from ReadByte also ends the loop.
                    while (BytesToRead > 0 && (readByte = ReadByte()) >= 0)
                    {
                        if (readByte < 256)
                        {
                            myReadQueue.Enqueue((byte)readByte);
                        }
                        else
                        {
                            throw (new Exception(string.Format("int=({0}) cannot be converted to a byte", readByte)));
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        public virtual void ClearConnection()
        {
            DiscardOutBuffer();
            DiscardInBuffer();
        }

        //overridable underlying transfer functions
        public virtual void WriteByte(byte value)
        {
            // Goes to BaseStream directly rather than through SerialPort's Write overloads.
            BaseStream.WriteByte(value);
        }
        public virtual void Flush()
        {
            BaseStream.Flush();
        }
    }
}
