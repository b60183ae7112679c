using System;
using System.Linq;
using System.Windows.Forms;


namespace NORSAVO
{
    public partial class SCPI_DEVICE_FORM : Form
    {
        protected SCPI_DEVICE myDevice;

        /// <summary>
        /// Default constructor for a SCPI_DEVICE_FORM, creates the form without a device.
        /// </summary>
        /// <remarks>
        /// Calls the InitializeComponent() method, sets the myDevice member
        /// variable to null and calls SetDevice(null).
        /// </remarks>
        public SCPI_DEVICE_FORM()
        {
            myDevice = null;
            InitializeComponent();
            // InitializeComponent must run before SetDevice because SetDevice touches tabControl1
            // and the status item; with a null device nothing is touched and the designer caption
            // "SCPI Device" stays.
            SetDevice(null);
        }

        //===================
        /// <summary>
        /// Initializes the device's SCPI_DEVICE form with the given device 
        /// </summary>
        /// <param name="lDevice">
        /// The given SCPI_DEVICE
        /// </param>
        //===================
        public SCPI_DEVICE_FORM(SCPI_DEVICE lDevice)
        {
            myDevice = lDevice;
            InitializeComponent();
            // Same order rule as the default constructor: the controls must exist before SetDevice
            // reads the device state into them.
            SetDevice(lDevice);
        }

        /// <summary>
        /// Sets the myDevice member variable to the given device.
        /// </summary>
        /// <remarks>
        /// Also updates the window's text property and if the
        /// device is connected, calls the myDeviceOpened() method,
        /// otherwise the myDeviceClosed() method.
        /// </remarks>
        /// <param name="lDevice">
        /// The new device to set for this SCPI_DEVICE.
        /// </param>
        public virtual void SetDevice(SCPI_DEVICE lDevice)
        {
            // A null device leaves the form's controls as they were, including tab visibility from
            // a previous device.
            myDevice = lDevice;
            if (myDevice != null)
            {
                if (myDevice.IsOpen) myDeviceOpened();
                else myDeviceClosed();

                // The caption is set only after the open or closed handler has run, so if GetID
                // throws here the tab visibility and status text are already updated but the
                // caption keeps its previous value.
                this.Text = myDevice.GetID();
            }
        }

        
        /// <summary>
        /// Controls what happens when the corresponding device has been
        /// opened. </summary> 
        /// <remarks>
        /// Makes the tab control for all of the commands visible to the user 
        /// and reads the current status of the device's connection. The 
        /// address selector is also updated to the device's address. 
        /// </remarks>
        public void myDeviceOpened()
        {
            //Display the tab control with the commands 
            tabControl1.Visible = true;
            //get and display the current status of the connection
            statusToolStripMenuItem.Text = myDevice.GetConnectionStatus();
            // NumericUpDown throws ArgumentOutOfRangeException if the address is outside 0 to 255
            // (the designer range), and this call is not wrapped in a try, so an out-of-range
            // address from the device propagates out of connect or SetDevice.
            numericUpDownAddr.Value = myDevice.GetAddress();
        }

        /// <summary>
        /// Controls what happens when the corresponding device has been
        /// closed.
        /// </summary>
        /// <remarks>
        /// Makes the tab control with the commands invisible to the user.
        /// Reads the current status of the device's connection and displays
        /// the resulting string.
        /// </remarks>
        public void myDeviceClosed()
        {
            //make the tab control invisible to the user
            tabControl1.Visible = false;
            //get and display the conection status
            statusToolStripMenuItem.Text = myDevice.GetConnectionStatus();
        }

        /// <summary>
        /// Connects to the corresponding device and shows the tabs that present
        /// commands to interact with the device.
        /// </summary>
        /// <remarks>
        /// Checks the device afterwards to determine whether or
        /// not the device has been succesfully connected to. 
        /// </remarks>
        protected void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Connect is only attempted when a device is set and not already open; a second click
            // while open does nothing.
            if ((myDevice != null) && !myDevice.IsOpen)
            {
                // Any exception from Connect is not caught here and leaves the form unchanged; the
                // tabs are shown only if IsOpen is true afterwards.
                myDevice.Connect();
                //get and display the current status of the connection
                if (myDevice.IsOpen)
                    myDeviceOpened();
            }
        }

        /// <summary>
        /// Disconnects from the corresponding device.
        /// </summary>
        protected void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((myDevice != null) && myDevice.IsOpen)
            {
                // As with connect, the tabs are hidden only if the device reports closed after
                // Disconnect returns.
                myDevice.Disconnect();
                //get and display the current status of the connection
                if (!myDevice.IsOpen)
                   myDeviceClosed();
            }
        }

        /// <summary>
        /// Sends a given command to the device.
        /// </summary>
        /// <remarks>
        /// Being under the tab with Text Commands, it allows to send specific
        /// values or other commands from a text box.
        /// </remarks>
        private void buttonSendCommand_Click(object sender, EventArgs e)
        {
            try{
                // The old response is cleared before sending so a stale reply never sits next to a
                // new command, even when sending fails.
                textBoxResponse.Text = "";
                myDevice.SendCommand(textBoxCommand.Text);
            }catch(Exception ex) {
                // Failures only update the exceptions label; it is never cleared on success, so an
                // old message can remain after a later call works.
                labelException.Text = ex.Message;
            }
        }

        /// <summary>
        /// Sends a given command and prints any response given 
        /// by the device within the text box. 
        /// </summary>
        /// <remarks>
        /// Being under the Text Commands tab, it can be used to 
        /// send any command and the device's response to the given
        /// command will be printed in the designated text box. 
        /// </remarks>
        private void buttonSendCommandGetResponse_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means that if the call throws, the box stays empty rather than
                // showing the previous reply.
                textBoxResponse.Text = "";
                textBoxResponse.Text = myDevice.SendCommandGetResponse(textBoxCommand.Text);
            }
            catch (Exception ex)
            {
                labelException.Text = ex.Message;
            }
        }


        /// <summary>
        /// Reads a pending response from the device and displays it
        /// in the response text box.
        /// </summary>
        /// <remarks>
        /// Being under the Text Commands tab, it over writes any possible previous 
        /// response shown in the text box.
        /// </remarks>
        private void buttonGetResponse_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxResponse.Text = "";
                // Overwrites any earlier reply; a failed read leaves the box empty.
                textBoxResponse.Text = myDevice.GetResponse();
            }
            catch (Exception ex)
            {
                labelException.Text = ex.Message;
            }
        }


        /// <summary>
        /// Sets the device's addres.
        /// </summary>
        private void buttonAddr_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast cannot lose data because the control only holds whole numbers from 0 to
                // 255, for example 18 becomes 18.
                myDevice.SetAddress((int)numericUpDownAddr.Value);
            }
            catch (Exception ex)
            {
                labelException.Text = ex.Message;
            }
        }

        /// <summary>
        /// Sets an ID for the device from the textbox.
        /// </summary>
        /// <remarks>
        /// Under the Text Commands tab.
        /// </remarks>
        private void buttonSetID_Click(object sender, EventArgs e)
        {
            try
            {
                // The text box contents are passed as is, including an empty string.
                myDevice.SetID(textBoxSetID.Text); 
            }
            catch (Exception ex)
            {
                labelException.Text = ex.Message;
            }
        }


        /// <summary>
        /// Retrieves the device's ID and prints the ID within a textbox. 
        /// </summary>
        private void buttonGetID_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxGetID.Text = myDevice.GetID(); 
            }
            catch (Exception ex)
            {
                labelException.Text = ex.Message;
            }
        }

        /// <summary>
        /// Sets default settings for te device.
        /// </summary>
        /// <remarks>
        /// Under the Abstract Commands tab.
        /// </remarks>
        private void buttonDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                myDevice.SetDefaults();
            }
            catch (Exception ex)
            {
                labelException.Text = ex.Message;
            }
        }

        private void SCPI_DEVICE_FORM_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends a reset command to the device.
        /// </summary>
        private void buttonRST_Click(object sender, EventArgs e)
        {
            try
            {
                myDevice.StarRST();
            }
            catch (Exception ex)
            {
                labelException.Text = ex.Message;
            }
        }


        /// <summary>
        /// Prints information about the device within the textbox.
        /// </summary>
        private void buttonIDN_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so a failed query leaves the box empty instead of showing the
                // previous identity string.
                textBoxIDN.Text = "";
                textBoxIDN.Text = myDevice.StarIDN();
            }
            catch (Exception ex)
            {
                labelException.Text = ex.Message;
            }
        }
    }
}
