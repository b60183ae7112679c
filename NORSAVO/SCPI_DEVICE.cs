/*
 * Sends IEEE 488.2 common commands and device queries through a DeviceConnection that several
 * device objects may share. Each send locks the connection and first selects this device's
 * address, so commands from different devices on one link neither interleave nor reach the wrong
 * unit. A device either creates and opens its own connection through Connect(), or adopts another
 * one through the overloads that take a connection or a device.
 */
using System;

namespace NORSAVO
{
    public class SCPI_DEVICE : LAB_DEVICE
    {
        /// <summary>
        /// Copied into the connection's response_delay before each query; SendCommand and
        /// GetResponse leave it untouched.
        /// </summary>
        public uint myResponseDelay = 10;
        /// <summary>
        /// Default address, used until Connect or SetAddress changes it; TP0412A uses 9 instead.
        /// </summary>
        public int myAddr = 18;
        public MELLENEX.DeviceConnection myConnection = null;

        protected override void CreateForm()
        {
            myForm = new SCPI_DEVICE_FORM(this);
            myForm.Disposed += new EventHandler(myForm_Disposed);
        }

        protected virtual void CreateConnection()
        {
            myConnection = new MELLENEX.DeviceConnection();
            myConnection.SetID(this.GetID());
        }

        public override bool IsOpen
        {
            get
            {
                if (myConnection == null)
                    return false;
                return myConnection.IsOpen;
            }
        }

        /// <summary>
        /// Creates the connection only on first use. It pushes the current address, opens the
        /// connection, and then stores whatever address the connection reports, so myAddr follows
        /// the connection's value after opening.
        /// </summary>
        public override void Connect()
        {
            if (myConnection == null)
            {
                CreateConnection();
            }

            myConnection.SetAddress(GetAddress());
            myConnection.Connect();
            SetAddress(myConnection.GetAddress());
        }

        /// <summary>
        /// These overloads only store a reference and never open the link. Connect(SCPI_DEVICE)
        /// copies the other device's connection as it is now, so the result is null if that device
        /// has not connected yet.
        /// </summary>
        public void Connect(MELLENEX.DeviceConnection lDevice)
        {
            myConnection = lDevice;
        }

        public void Connect(SCPI_DEVICE lDevice)
        {
            myConnection = lDevice.myConnection;
        }

        public override void Disconnect()
        {
            myConnection.Disconnect();
            base.Disconnect();
        }

        public override string GetConnectionStatus()
        {
            if (myConnection != null)
            {
                return myConnection.GetConnectionStatus();
            }
            return "DISCONNECTED";
        }

        public MELLENEX.DeviceConnection GetConnection()
        {
            return myConnection;
        }

        public virtual void SetDefaults()
        {
        }

        public virtual void StarCLS()
        {
            SendCommand("*CLS");
        }

        public virtual int StarESE()
        {
            return this.SendCommandGetInt("*ESE?");
        }

        /// <summary>
        /// Numeric queries go through SendCommandGetInt, which also applies this device's response
        /// delay.
        /// </summary>
        public virtual int StarESR()
        {
            return this.SendCommandGetInt("*ESR?");
        }

        public virtual string StarIDN()
        {
            return SendCommandGetResponse("*IDN?");
        }

        public virtual void StarRST()
        {
            SendCommand("*RST");
        }

        public virtual int StarSRE()
        {
            return this.SendCommandGetInt("*SRE?");
        }

        public virtual int StarSTB()
        {
            return this.SendCommandGetInt("*STB?");
        }

        public virtual int StarTST()
        {
            return this.SendCommandGetInt("*TST?");
        }

        public virtual void StarSAV()
        {
            SendCommand(string.Format("*SAV"));
        }

        public virtual void StarSAV(int config)
        {
            // StarSAV(3) sends "*SAV 3", StarRCL(3) sends "*RCL 3", and the plain StarSAV() sends
            // "*SAV" alone.
            SendCommand(string.Format("*SAV {0}", config));
        }

        public virtual void StarRCL(int config)
        {
            SendCommand(string.Format("*RCL {0}", config));
        }

        public virtual void StarTRG()
        {
            SendCommand("*TRG");
        }

        public virtual int StarOPC()
        {
            return this.SendCommandGetInt("*OPC?");
        }

        public virtual void StarWAI()
        {
            SendCommand("*WAI");
        }

        /// <summary>
        /// Stores the address only when a connection exists. With none, the call does nothing and
        /// myAddr keeps its old value, so call it after Connect.
        /// </summary>
        public void SetAddress(int gpib_address)
        {
            if (myConnection != null)
            {
                myConnection.SetAddress(myAddr = gpib_address);
            }
        }

        /// <summary>
        /// Returns the stored address even when there is no connection.
        /// </summary>
        public int GetAddress()
        {
            return myAddr;
        }

        public virtual bool HasAddress()
        {
            if (myConnection != null)
            {
                return myConnection.HasAddress();
            }
            return false;
        }

        /// <summary>
        /// Every send and query needs a connection, because lock on a null myConnection throws
        /// ArgumentNullException. Setting the address inside the lock stops another device on the
        /// same connection from switching it between the address and the command.
        /// </summary>
        public virtual void SendCommand(string command)
        {
            try
            {
                lock (myConnection)
                {
                    myConnection.SetAddress(myAddr);
                    myConnection.SendCommand(command);
                }
            }
            catch
            {
                throw;
            }
        }

        public virtual string GetResponse()
        {
            try
            {
                lock (myConnection)
                {
                    myConnection.SetAddress(myAddr);
                    return myConnection.GetResponse();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Applies this device's response delay before asking, since a shared connection holds
        /// whatever delay the last device set.
        /// </summary>
        public virtual string SendCommandGetResponse(string command)
        {
            string lResponse = "";

            try
            {
                lock (myConnection)
                {
                    myConnection.SetAddress(myAddr);
                    myConnection.response_delay = (int)myResponseDelay;
                    lResponse = myConnection.SendCommandGetResponse(command);
                    lResponse = lResponse.Trim();
                    return lResponse;
                }
            }
            catch
            {
                throw;
            }
        }

        public virtual double SendCommandGetDouble(string myCommand)
        {
            try
            {
                lock (myConnection)
                {
                    myConnection.SetAddress(myAddr);
                    myConnection.response_delay = (int)myResponseDelay;
                    return myConnection.SendCommandGetDouble(myCommand);
                }
            }
            catch
            {
                throw;
            }
        }

        public virtual int SendCommandGetInt(string myCommand)
        {
            try
            {
                lock (myConnection)
                {
                    myConnection.SetAddress(myAddr);
                    myConnection.response_delay = (int)myResponseDelay;
                    return myConnection.SendCommandGetInt(myCommand);
                }
            }
            catch
            {
                throw;
            }
        }

        public virtual UInt32 SendCommandGetUInt32(string myCommand)
        {
            try
            {
                lock (myConnection)
                {
                    myConnection.SetAddress(myAddr);
                    myConnection.response_delay = (int)myResponseDelay;
                    return myConnection.SendCommandGetUInt32(myCommand);
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
