/*
 * A Watlow temperature controller on a serial line, in the controller's own ASCII protocol:
 * "? <param>" reads a parameter and "= <param> <value>" writes one, each line ended by CR. The unit
 * brackets its work with XOFF and XON, which the line's XON/XOFF handshake takes out.
 */
using System;
using System.Globalization;
using System.IO.Ports;

namespace NORSAVO
{
    public class WATLOW_DEVICE : MELLENEX.MELLENEX_CLASS
    {
        public MELLENEX.SerialConnection myConnection = null;
        /// <summary>
        /// The parameter read as the temperature, and the one written as the set point.
        /// </summary>
        public string temperature_param = "C1";
        public string setpoint_param = "SP1";

        protected override void CreateForm()
        {
            myForm = new WATLOW_DEVICE_FORM(this);
            myForm.Text = GetID();
            myForm.Disposed += new EventHandler(myForm_Disposed);
        }

        public virtual bool IsOpen
        {
            get { return (myConnection != null) && myConnection.IsOpen; }
        }

        public virtual void Connect()
        {
            if (myConnection == null)
            {
                myConnection = new MELLENEX.SerialConnection();
                myConnection.SetID(GetID());
                myConnection.StopBits = StopBits.One;
                myConnection.Handshake = Handshake.XOnXOff;
                myConnection.NewLine = "\r";
                myConnection.eol = "\r";
                myConnection.ReadTimeout = 1000;
            }
            myConnection.Connect(myConnection.GetPortName(), myConnection.GetBaudRate());
        }

        public virtual void Disconnect()
        {
            if (myConnection != null)
                myConnection.Disconnect();
        }

        protected double Read(string param)
        {
            myConnection.DiscardInBuffer();
            string reply = myConnection.SendCommandGetResponse("? " + param);
            return double.Parse(reply.Trim('\x11', '\x13', '\r', '\n', ' '), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes the set point and returns what the controller then reports for it.
        /// </summary>
        public virtual double SetT(double t)
        {
            myConnection.SendCommand(string.Format(CultureInfo.InvariantCulture, "= {0} {1}", setpoint_param, t));
            return Read(setpoint_param);
        }

        public virtual double GetT()
        {
            return Read(temperature_param);
        }
    }
}
