namespace WELRATRA
{
	/**
	 * @class EMC_DEVICE_SPIMX
	 * @brief This class connects to EMC Devices over SPI
	 *
	 * @date $Date$
	 * @version $Revision$
	 *
	 * $Id$
	 */
    using System;
    using MELLENEX;
    public class EMC_DEVICE_SPIMX : EMC_DEVICE
    {
        public EMC_DEVICE_SPIMX()
        {

        }
        protected SPIConnection myConnection = null;
        public override void Connect(string PortName, int Baud)
        {
            Connect();
        }
        public override void Connect(string PortName)
        {
            Connect();
        }
        public override void Connect(int Baud)
        {
            Connect();
        }
        public override void Connect()
        {
            if (myConnection == null)
                myConnection = new SPIConnection();
            try
            {
                if (!myConnection.IsOpen)
                    myConnection.Connect();
            }
            catch
            {
                throw;
            }
        }
        public override void Disconnect()
        {
            if (myConnection != null)
            {
                myConnection.Disconnect();
                myConnection = null;
            }
        }

        public override bool IsOpen
        {
            get
            {
                if (myConnection != null && myConnection.IsOpen)
                    return true;
                return false;
            }
        }

        /**
         * @brief Get the status of SSI communications.
         *
         * @return the status of SSI communications
         */
        public override string GetConnectionStatus()
        {
            if (myConnection != null && IsOpen)
                return string.Format("CONNECTED:{0}", myConnection.GetStatus());
            return "DISCONNECTED";
        }

        /**
         * @brief Simple API function to perform SPI dummy transaction
         * @details Dummy write function, sends one 0xFF byte, discards response.
         * Full duplex protocol requires that a response is always sent along with a transaction.
         *
         * @return: None
         */
        public void DummyWrite(uint cs)
        {
            if (myConnection == null) return;
            try
            {
                uint regSize = 1;
                Byte[] dataIn = new Byte[regSize];
                dataIn[0] = 0xFF;

                myConnection.Write(cs, dataIn, regSize);
            }
            catch
            {
                throw;
            }
        }
    }
}
