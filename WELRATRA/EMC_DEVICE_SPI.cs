/*
 * Wraps an FTDI_2232D adapter as the SPI transport for an EMC_DEVICE. Every Connect overload
 * funnels into Connect(int Baud), which creates the adapter on first use and opens it only if it
 * is not already open. Disconnect closes and drops the adapter, so the next Connect builds a fresh
 * one. IsOpen, GetSPIID and GetConnectionStatus all treat a missing adapter as disconnected.
 */
using MELLENEX;

namespace WELRATRA
{
    public class EMC_DEVICE_SPI:EMC_DEVICE
    {
        protected FTDI_2232D myConnection;
        public EMC_DEVICE_SPI()
        {
            this.myConnection = null;
        }
        /// <summary>
        /// PortName is ignored; only the baud rate is passed on.
        /// </summary>
        public override void Connect(string PortName, int Baud)
        {
            Connect(Baud);
        }
        public override void Connect(string PortName)
        {
            Connect();
        }
        /// <summary>
        /// If the adapter is already open, the existing connection and its baud rate are kept, so a
        /// different Baud takes effect only after Disconnect. Exceptions from the adapter reach the
        /// caller unchanged.
        /// </summary>
        public override void Connect(int Baud)
        {
            if (myConnection == null)
            {
                myConnection = new FTDI_2232D();
            }
            try
            {
                if (!this.myConnection.IsOpen)
                {
                    this.myConnection.Connect(Baud);
                }
            }
            catch
            {
                throw;
            }
        }
        public override void Connect()
        {
            Connect(1000000);
        }
        /// <summary>
        /// false selects 50,000 instead of the default 1,000,000.
        /// </summary>
        public virtual void Connect(bool fast)
        {
            if (fast)
            {
                Connect(1000000);
            }
            else
            {
                Connect(50000);
            }

        }
        public override void Disconnect()
        {
            if (this.myConnection != null)
            {
                this.myConnection.Disconnect();
                // Clearing the field makes IsOpen report false and makes Connect create a new
                // adapter.
                this.myConnection = null;
            }
        }
        public override bool IsOpen
        {
            get
            {
                if ((myConnection != null) &&
                    (this.myConnection.IsOpen))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public virtual string GetSPIID()
        {
            if (this.myConnection == null)
            {
                return "";
            }
            else
            {
                return this.myConnection.GetDeviceID();
            }

        }
        /// <summary>
        /// Gives "CONNECTED:" followed by the adapter's device ID, or "DISCONNECTED" when no
        /// adapter is open.
        /// </summary>
        public override string GetConnectionStatus()
        {
            if ((this.myConnection != null) &&
                (this.IsOpen))
            {
                return string.Format("CONNECTED:{0}", this.GetSPIID());
            }
            else
            {
                return "DISCONNECTED";
            }
        }
        /// <summary>
        /// Sends one 0xFF byte on chip select cs, and does nothing when no adapter exists.
        /// </summary>
        public void DummyWrite(uint cs)
        {
            try
            {
                uint nbytes = 1;
                byte[] buff = new byte[1];

                if (this.myConnection == null)
                {
                    return;
                }

                buff[0] = 0xff;

                this.myConnection.Write(cs, buff, nbytes);

            }
            catch
            {
                throw;
            }
        }
    }
}
