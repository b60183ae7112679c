/*
 * The link of an instrument: a direct serial line, or a Prologix or IOtech GPIB adapter on a
 * serial port. The link type, port, baud rate and address are kept here; Connect asks for the
 * missing ones in a DeviceConnectionWindow and then opens the chosen link.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace MELLENEX
{
    /// <summary>
    /// Holds the chosen link type, port name, baud rate and address, and turns them into a live
    /// link on Connect. The send and receive methods call that link directly. myLink stays null
    /// until Connect gets past its checks, so call them only after a successful Connect.
    /// </summary>
    public class DeviceConnection
    {
        /// <summary>
        /// Matched by position and by exact string. Entries 0 and 1 select the two GPIB adapters in
        /// CreateLink. Entry 2 is the plain serial line, which HasAddress treats as having no
        /// address. Any other string given to SetPortType builds a plain SerialConnection but still
        /// counts as addressed.
        /// </summary>
        public string[] allTypeStr = { "PROLOGIX USB2GPIB", "IOTECH Micro488A", "SERIAL" };
        /// <summary>
        /// allBaudStr and allBaudInt are parallel: one index gives both the label and its rate. For
        /// example, index 7 is "38400" and 38400, so a window can show one array and store the
        /// matching value of the other.
        /// </summary>
        public string[] allBaudStr = { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
        public int[] allBaudInt = { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
        public string[] allPortStr;
        /// <summary>
        /// Copied onto the link at each SendCommandGetResponse, so a change here applies from the
        /// next query on.
        /// </summary>
        public int response_delay;

        protected string myID;
        protected Form myForm;
        protected SerialConnection myLink;
        protected string SelectedPortType;
        protected string SelectedPortName;
        protected int SelectedBaudRate;
        protected int myAddress;

        /// <summary>
        /// An empty port type or port name, or a zero baud rate, marks that setting as not yet
        /// chosen. That is what makes Connect open the dialog.
        /// </summary>
        public DeviceConnection()
        {
            myID = GetType().ToString();
            myForm = null;
            myLink = null;
            allPortStr = null;
            SelectedPortType = "";
            SelectedPortName = "";
            SelectedBaudRate = 0;
            myAddress = 0;
            response_delay = 100;
        }

        public virtual void SetID(string lID)
        { myID = lID; }
        public void SetPortType(string ltype)
        { SelectedPortType = ltype; }
        public string GetPortType()
        { return SelectedPortType; }
        public void SetPortName(string lname)
        { SelectedPortName = lname; }
        public string GetPortName()
        { return SelectedPortName; }
        public void SetBaudRate(int lBaud)
        { SelectedBaudRate = lBaud; }
        public int GetBaudRate()
        { return SelectedBaudRate; }

        /// <summary>
        /// Only the GPIB adapters address an instrument.
        /// </summary>
        public bool HasAddress()
        { return SelectedPortType != allTypeStr[2]; }
        public int GetAddress()
        { return myAddress; }
        /// <summary>
        /// Before Connect the address is only stored, and Connect hands it to the new link. Once a
        /// link exists, the address is also forwarded to it at once.
        /// </summary>
        public void SetAddress(int laddr)
        {
            myAddress = laddr;
            if (myLink != null)
                myLink.SetAddress(laddr);
        }

        /// <summary>
        /// False both when no link has been created yet and when an existing link reports itself
        /// closed.
        /// </summary>
        public bool IsOpen
        { get { return (myLink != null) && myLink.IsOpen; } }

        protected virtual void CreateForm()
        {
            myForm = new DeviceConnectionWindow();
            myForm.Disposed += new EventHandler(myForm_Disposed);
            myForm.Text = myID;
        }
        /// <summary>
        /// Clearing the reference lets the next Connect build a new window instead of touching a
        /// disposed one.
        /// </summary>
        protected void myForm_Disposed(object sender, EventArgs e)
        { myForm = null; }

        /// <summary>
        /// The link that the port type names.
        /// </summary>
        protected virtual SerialConnection CreateLink()
        {
            if (SelectedPortType == allTypeStr[0])
                return new PROLOGIX_USB2GPIB();
            if (SelectedPortType == allTypeStr[1])
                return new IOTECH_Micro488A_COM2GPIB();
            return new SerialConnection();
        }

        /// <summary>
        /// Does nothing if the link is already open. If the type, port or baud rate is missing, it
        /// passes itself to a DeviceConnectionWindow. It then checks the same three settings again,
        /// and returns without opening anything if any is still unset.
        /// </summary>
        public void Connect()
        {
            if (IsOpen)
                return;
            if ((SelectedPortType == "") || (SelectedPortName == "") || (SelectedBaudRate == 0))
            {
                CreateForm();
                if (myForm != null)
                    ((DeviceConnectionWindow)myForm).Connect(this);
            }
            if ((SelectedPortType == "") || (SelectedPortName == "") || (SelectedBaudRate == 0))
                return;

            // A new link is built on every Connect that reaches this point, so a port type changed
            // between connections takes effect. ID and address are set before the port opens.
            myLink = CreateLink();
            myLink.SetID(myID);
            myLink.SetAddress(myAddress);
            myLink.Connect(SelectedPortName, SelectedBaudRate);
        }

        /// <summary>
        /// myLink is kept after disconnecting, so IsOpen then follows the link's own state.
        /// </summary>
        public void Disconnect()
        {
            if (IsOpen)
                myLink.Disconnect();
        }

        public string GetConnectionStatus()
        {
            if (!IsOpen)
                return "DISCONNECTED";
            // The port type string prefixes the link's status. For example, a plain serial link
            // gives "SERIAL:" followed by whatever the link reports.
            return SelectedPortType + ":" + myLink.GetConnectionStatus();
        }

        public void SendCommand(string command)
        { myLink.SendCommand(command); }
        public string GetResponse()
        { return myLink.GetResponse(); }
        public string SendCommandGetResponse(string command)
        {
            myLink.response_delay = response_delay;
            return myLink.SendCommandGetResponse(command);
        }
        /// <summary>
        /// Each reply is trimmed and parsed with the invariant culture, so "1.5E+00\r\n" gives 1.5
        /// whatever the PC's locale. A reply that is not a number throws FormatException.
        /// </summary>
        public double SendCommandGetDouble(string command)
        { return double.Parse(SendCommandGetResponse(command).Trim(), CultureInfo.InvariantCulture); }
        public int SendCommandGetInt(string command)
        { return int.Parse(SendCommandGetResponse(command).Trim(), CultureInfo.InvariantCulture); }
        public UInt32 SendCommandGetUInt32(string command)
        { return UInt32.Parse(SendCommandGetResponse(command).Trim(), CultureInfo.InvariantCulture); }
    }
}
