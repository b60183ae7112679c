/*
 * A WinForms user control that provides a panel of buttons for sending commands to an
 * EMC_DEVICE_SAI held in the inherited myDevice field. SetDevice assigns that field and enables
 * the auto-reporting and boot-loader buttons according to the device's supports_ flags. Each
 * command button clears the response box, hex-parses any input text, calls one method on the
 * device and writes PASS or OK, or FAIL with the device's error text, into textBoxResponse. Radio
 * buttons and check boxes hold the extra arguments: they fill the min/max code, choose the CE and
 * linear options, and gate multi-point addressing and the boot loader. When myDevice is null or of
 * another type, most command handlers leave the response empty.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion


namespace WELRATRA
{
    /// <summary>
    /// Widget_EMC supplies the myDevice field and the SetDevice method overridden here. Every
    /// device command is issued only after checking that myDevice is an EMC_DEVICE_SAI.
    /// </summary>
    public class Widget_SAI : Widget_EMC
    {
        /// <summary>
        /// Container for designer components. Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonCAL;
        private System.Windows.Forms.Button buttonGetVersion;
        private System.Windows.Forms.Button buttonReadAddress;
        private System.Windows.Forms.Button buttonWriteAddress;
        private System.Windows.Forms.Button buttonSaveEEPROM;
        private System.Windows.Forms.Button buttonRestoreEEPROM;
        private System.Windows.Forms.Button buttonClearAccumulators;
        private System.Windows.Forms.Button buttonAccum;
        private System.Windows.Forms.Button buttonUpdateFlash;
        private System.Windows.Forms.Button buttonMinMax;
        private System.Windows.Forms.Button buttonResetDevice;
        private System.Windows.Forms.Button buttonAutoReportingOn;
        private System.Windows.Forms.Button buttonAutoReportingOff;
        /// <summary>
        /// AutoCheck is off for this control, so it acts as an on/off toggle through
        /// radioButtonFlashCE_Click. Its state is the flag passed to UpdateFlash.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonFlashCE;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Hex text for the calibration argument, parsed as a 32-bit unsigned value. The designer
        /// default "0101" gives 257.
        /// </summary>
        private System.Windows.Forms.TextBox hextBoxCALdata;
        /// <summary>
        /// Hex text for the device address. Each valid edit is copied to myDevice.device_address,
        /// and the read and write handlers parse it again.
        /// </summary>
        private System.Windows.Forms.TextBox hextBoxSetDeviceAddress;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Disabled output box where the handlers write their result. It is cleared first so that a
        /// stale PASS from the previous command does not remain.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxResponse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioButtonMinMaxStart;
        private System.Windows.Forms.RadioButton radioButtonMinMaxStop;
        private System.Windows.Forms.RadioButton radioButtonMinMaxReset;
        /// <summary>
        /// Disabled, so the user cannot type here. The three min/max radio buttons write "00", "01"
        /// or "02" into it, and buttonMinMax parses that text.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxMinMax;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxAccumInterval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButtonAutoFull;
        private System.Windows.Forms.RadioButton radioButtonAutoLinear;
        private System.Windows.Forms.CheckBox checkBoxMultiPoint;
        private System.Windows.Forms.Button buttonBootLoader;
        private System.Windows.Forms.Button buttonRelayControl;
        /// <summary>
        /// Must be checked before the boot-loader button is enabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxBootLoaderWarning;

        public Widget_SAI()
        {
            // InitializeComponent sets Name to "Widget_SAICommands". The assignment that follows
            // runs afterwards and leaves the name "SAI".
            InitializeComponent();

            // Widget Name
            this.Name = "SAI";

            // Not Set a Target Device yet
            myDevice = null;
 
        }

        //------------------
        public override void SetDevice(EMC_DEVICE lDevice)
        {
            // Device Handling
            myDevice = lDevice;

            // Try to Match the Widget to the Device
            if (myDevice != null)
            {
                // Can Only Configure the Device Options if the Device Type is Supported
                if (myDevice is EMC_DEVICE_SAI)
                {
                    // Both auto-reporting buttons follow the device's supports_auto_reporting
                    // flag. The boot-loader button also needs the warning box checked, so changing
                    // devices cannot enable it without that acknowledgement.
                    buttonAutoReportingOn.Enabled = ((EMC_DEVICE_SAI)myDevice).supports_auto_reporting;
                    buttonAutoReportingOff.Enabled = ((EMC_DEVICE_SAI)myDevice).supports_auto_reporting;
                    buttonBootLoader.Enabled = ((EMC_DEVICE_SAI)myDevice).supports_bootloader && checkBoxBootLoaderWarning.Checked;
                }
                else
                {
                    // A device of another type cannot run these commands, so the three
                    // capability-gated buttons are turned off. The other command buttons keep
                    // their state.
                    buttonAutoReportingOn.Enabled = false;
                    buttonAutoReportingOff.Enabled = false;
                    buttonBootLoader.Enabled = false;
                }
            }
            else	// No Device Available
            {
                buttonAutoReportingOn.Enabled = false;
                buttonAutoReportingOff.Enabled = false;
                buttonBootLoader.Enabled = false;
            }
        }

        private void Widget_SAICommands_Load(object sender, EventArgs e)
        {
        }

        private void buttonCAL_Click(object sender, EventArgs e)
        {
            // Clearing the box and then calling Refresh repaints it at once, so the empty response
            // is visible while the synchronous device call below runs on the UI thread.
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            uint data = 0;

            try
            {
                // Parses as base 16, so "0101" becomes 0x101 = 257. Empty text, non-hex digits or
                // values above 0xFFFFFFFF throw, and the handler reports a format error without
                // touching the device.
                data = Convert.ToUInt32(hextBoxCALdata.Text, 16);
            }
            catch
            {
                textBoxResponse.Text = "Input Data Format Error";
                return;
            }
            // Issue a Cal Command to SAI Device
            if (myDevice != null)
            {
                // Calibrate is reached only through the EMC_DEVICE_SAI cast. Any other device type
                // falls through and leaves the response blank.
                if (myDevice is EMC_DEVICE_SAI)
                {
                    // The full 32-bit value is passed on; no range check is made here beyond what
                    // the parse enforces.
                    if (((EMC_DEVICE_SAI)myDevice).Calibrate(data))
                    {
                        textBoxResponse.Text = String.Format("PASS");
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void buttonGetVersion_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            string v = "";

            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    // GetVersion returns the version text through v. On success that text is shown
                    // after the "0x " prefix.
                    if (((EMC_DEVICE_SAI)myDevice).GetVersion(ref v))
                    {
                        textBoxResponse.Text = String.Format("PASS : Version = 0x {0}", v);
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void buttonReadAddress_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            byte read_data = 0;

            // A query is refused unless a device exists and its multi_point flag is set. That flag
            // is written by checkBoxMultiPoint_CheckedChanged.
            if (myDevice != null && myDevice.multi_point)
            {

                try
                {
                    // The parsed value is discarded. This call only rejects text that is not a hex
                    // byte, such as "1G" or "100", before the device is queried.
                    Convert.ToByte(hextBoxSetDeviceAddress.Text, 16);
                }
                catch
                {
                    textBoxResponse.Text = "Input Data Format Error";
                    return;
                }
                if (myDevice != null)
                {
                    if (myDevice is EMC_DEVICE_SAI)
                    {
                        // read_data receives the reply but is not displayed; success is reported
                        // only as the device existing.
                        if (((EMC_DEVICE_SAI)myDevice).GetDeviceAddress(ref read_data))
                        {
                            textBoxResponse.Text = String.Format("PASS: Device Exists");
                        }
                        else
                        {
                            textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                        }
                    }
                }
            }
            else
            {
                textBoxResponse.Text = String.Format("FAIL: May Only Query Device in Multi-Point Mode");
            }
        }

        private void buttonWriteAddress_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            // Uses the same gate as the query: a device must exist and be in multi-point mode.
            if (myDevice != null && myDevice.multi_point)
            {
                byte SetDeviceAddress = 0;
                try
                {
                    // Accepts one hex byte from 00 to FF. "100" (256) overflows and is reported as
                    // a format error.
                    SetDeviceAddress = Convert.ToByte(hextBoxSetDeviceAddress.Text, 16);
                }
                catch
                {
                    textBoxResponse.Text = "Input Data Format Error";
                    return;
                }
                if (myDevice != null)
                {
                    if (myDevice is EMC_DEVICE_SAI)
                    {
                        if (((EMC_DEVICE_SAI)myDevice).SetDeviceAddress((byte)(SetDeviceAddress & 0xFF)))
                        {
                            textBoxResponse.Text = String.Format("PASS : Device Address Set");
                        }
                        else
                        {
                            textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                        }
                    }
                }
            }
            else
            {
                textBoxResponse.Text = String.Format("FAIL: May Only Set Device Address in Multi-Point Mode");
            }
        }

        private void buttonSaveEEPROM_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            // This handler, and the restore, clear, reset and relay handlers, use a parameterless
            // device call, so the result depends only on the device's return value.
            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    if (((EMC_DEVICE_SAI)myDevice).SaveEEPROM())
                    {
                        textBoxResponse.Text = String.Format("PASS");
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void buttonRestoreEEPROM_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    if (((EMC_DEVICE_SAI)myDevice).RestoreEEPROM())
                    {
                        textBoxResponse.Text = String.Format("PASS");
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void buttonClearAccumulators_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    if (((EMC_DEVICE_SAI)myDevice).ClearEnergyAccumulators())
                    {
                        textBoxResponse.Text = String.Format("PASS");
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void buttonResetDevice_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    if (((EMC_DEVICE_SAI)myDevice).ResetDevice())
                    {
                        textBoxResponse.Text = String.Format("PASS");
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void buttonMinMax_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            byte data = 0;

            try
            {
                // The text comes from the radio buttons, so normally it is "01" for start, "00"
                // for stop or "02" for reset. Parse failures are still caught.
                data = Convert.ToByte(textBoxMinMax.Text, 16);
            }
            catch
            {
                textBoxResponse.Text = "Input Data Format Error";
                return;
            }
            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    if (((EMC_DEVICE_SAI)myDevice).MinMaxControl(data))
                    {
                        textBoxResponse.Text = String.Format("PASS");
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void buttonUpdateFlash_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    // Passes the CE toggle state. It starts false and flips on each click of
                    // radioButtonFlashCE.
                    if (((EMC_DEVICE_SAI)myDevice).UpdateFlash(radioButtonFlashCE.Checked))
                    {
                        textBoxResponse.Text = "OK";
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void buttonAccum_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            byte data = 0;

            try
            {
                // One hex byte giving the interval, labelled as cycles: "0A" gives 10 and "FF"
                // gives 255.
                data = Convert.ToByte(textBoxAccumInterval.Text, 16);
            }
            catch
            {
                textBoxResponse.Text = "Input Data Format Error";
                return;
            }
            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    if (((EMC_DEVICE_SAI)myDevice).SetAccumInterval(data))
                    {
                        textBoxResponse.Text = String.Format("PASS");
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void buttonAutoReportingOff_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    // Turning reporting off passes no format argument, unlike the handler that
                    // turns it on.
                    if (((EMC_DEVICE_SAI)myDevice).SetAutoReporting(false))
                    {
                        textBoxResponse.Text = "OK";
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void buttonAutoReportingOn_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    // The second argument is true for PMBus Linear, which the designer checks by
                    // default, and false for Full Mode.
                    if (((EMC_DEVICE_SAI)myDevice).SetAutoReporting(true, radioButtonAutoLinear.Checked))
                    {
                        textBoxResponse.Text = "OK";
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void radioButtonFlashCE_Click(object sender, EventArgs e)
        {
            // With AutoCheck off, a click does not change Checked by itself. Flipping it here
            // makes repeated clicks toggle the option on and off.
            radioButtonFlashCE.Checked = !radioButtonFlashCE.Checked;
        }

        private void radioButtonMinMaxStart_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the other two raises their CheckedChanged, but their guards skip the body
            // because they are now unchecked, so there is no feedback loop. Start writes code 01.
            if (radioButtonMinMaxStart.Checked == true)
            {
                radioButtonMinMaxStop.Checked = false;
                radioButtonMinMaxReset.Checked = false;
                textBoxMinMax.Text = "01";
            }
        }

        private void radioButtonMinMaxStop_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMinMaxStop.Checked == true)
            {
                // Stop maps to min/max code 00.
                radioButtonMinMaxStart.Checked = false;
                radioButtonMinMaxReset.Checked = false;
                textBoxMinMax.Text = "00";
            }

        }

        private void radioButtonMinMaxReset_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMinMaxReset.Checked == true)
            {
                // Reset maps to min/max code 02.
                radioButtonMinMaxStop.Checked = false;
                radioButtonMinMaxStart.Checked = false;
                textBoxMinMax.Text = "02";
            }
        }

        private void radioButtonAutoFull_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAutoFull.Checked)
            {
                // Keeps the two report-format options exclusive. The guard in the partner handler
                // stops the unchecking from cascading back.
                radioButtonAutoLinear.Checked = false;
            }
        }

        private void radioButtonAutoLinear_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAutoLinear.Checked)
            {
                radioButtonAutoFull.Checked = false;
            }
        }

        private void checkBoxMultiPoint_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is copied only when the box changes, so a device passed to SetDevice later
            // keeps whatever multi_point value it already had.
            if (myDevice != null)
                myDevice.multi_point = checkBoxMultiPoint.Checked;
            if (checkBoxMultiPoint.Checked == true)
            {
                // The designer disables the address buttons, and they become usable only while the
                // box is checked. Their handlers test multi_point again.
                buttonReadAddress.Enabled = true;
                buttonWriteAddress.Enabled = true;
            }
            else
            {
                buttonReadAddress.Enabled = false;
                buttonWriteAddress.Enabled = false;
            }
        }

        private void hextBoxSetDeviceAddress_TextChanged(object sender, EventArgs e)
        {
            // The designer attaches this handler after setting the default text "01", so that
            // default is not copied to a device until the text is edited.
            byte SetDeviceAddress = 0;
            try
            {
                // Typing "1" and then "1F" stores 0x01 and then 0x1F. Invalid text, or a
                // NullReferenceException when myDevice is null, is swallowed and leaves the
                // previous device_address unchanged.
                SetDeviceAddress = Convert.ToByte(hextBoxSetDeviceAddress.Text, 16);
                myDevice.device_address = SetDeviceAddress;
            }
            catch
            {
            }
        }

        private void buttonBootLoader_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    // The button is enabled only while the warning box is checked, so this call
                    // follows that acknowledgement.
                    if (((EMC_DEVICE_SAI)myDevice).InvokeBootLoader())
                    {
                        textBoxResponse.Text = "OK";
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void buttonRelayControl_Click(object sender, EventArgs e)
        {
            textBoxResponse.Text = "";
            textBoxResponse.Refresh();

            if (myDevice != null)
            {
                if (myDevice is EMC_DEVICE_SAI)
                {
                    // RelayControl takes no argument, so this command carries no state from the
                    // panel.
                    if (((EMC_DEVICE_SAI)myDevice).RelayControl())
                    {
                        textBoxResponse.Text = String.Format("PASS");
                    }
                    else
                    {
                        textBoxResponse.Text = String.Format("FAIL:" + myDevice.GetErrorText());
                    }
                }
            }
        }

        private void checkBoxBootLoaderWarning_CheckedChanged(object sender, EventArgs e)
        {
            // Here the button follows only the checkbox. SetDevice is where the checkbox is
            // combined with the device's supports_bootloader flag.
            if(checkBoxBootLoaderWarning.Checked == true)
            {
                buttonBootLoader.Enabled = true;
            }
            else
            {
                buttonBootLoader.Enabled = false;
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true and the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the inherited control is released even when components is
            // null.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCAL = new System.Windows.Forms.Button();
            this.buttonGetVersion = new System.Windows.Forms.Button();
            this.buttonReadAddress = new System.Windows.Forms.Button();
            this.buttonWriteAddress = new System.Windows.Forms.Button();
            this.buttonSaveEEPROM = new System.Windows.Forms.Button();
            this.buttonRestoreEEPROM = new System.Windows.Forms.Button();
            this.buttonClearAccumulators = new System.Windows.Forms.Button();
            this.buttonAccum = new System.Windows.Forms.Button();
            this.buttonUpdateFlash = new System.Windows.Forms.Button();
            this.buttonMinMax = new System.Windows.Forms.Button();
            this.buttonResetDevice = new System.Windows.Forms.Button();
            this.buttonAutoReportingOn = new System.Windows.Forms.Button();
            this.buttonAutoReportingOff = new System.Windows.Forms.Button();
            this.radioButtonFlashCE = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.hextBoxCALdata = new System.Windows.Forms.TextBox();
            this.hextBoxSetDeviceAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxResponse = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonMinMaxStart = new System.Windows.Forms.RadioButton();
            this.radioButtonMinMaxStop = new System.Windows.Forms.RadioButton();
            this.radioButtonMinMaxReset = new System.Windows.Forms.RadioButton();
            this.textBoxMinMax = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxAccumInterval = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonAutoFull = new System.Windows.Forms.RadioButton();
            this.radioButtonAutoLinear = new System.Windows.Forms.RadioButton();
            this.checkBoxMultiPoint = new System.Windows.Forms.CheckBox();
            this.buttonBootLoader = new System.Windows.Forms.Button();
            this.buttonRelayControl = new System.Windows.Forms.Button();
            this.checkBoxBootLoaderWarning = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // buttonCAL
            // 
            this.buttonCAL.Location = new System.Drawing.Point(153, 61);
            this.buttonCAL.Name = "buttonCAL";
            this.buttonCAL.Size = new System.Drawing.Size(144, 23);
            this.buttonCAL.TabIndex = 0;
            this.buttonCAL.Text = "Calibrate";
            this.buttonCAL.UseVisualStyleBackColor = true;
            this.buttonCAL.Click += new System.EventHandler(this.buttonCAL_Click);
            // 
            // buttonGetVersion
            // 
            this.buttonGetVersion.Location = new System.Drawing.Point(153, 32);
            this.buttonGetVersion.Name = "buttonGetVersion";
            this.buttonGetVersion.Size = new System.Drawing.Size(144, 23);
            this.buttonGetVersion.TabIndex = 1;
            this.buttonGetVersion.Text = "Get Version";
            this.buttonGetVersion.UseVisualStyleBackColor = true;
            this.buttonGetVersion.Click += new System.EventHandler(this.buttonGetVersion_Click);
            // 
            // buttonReadAddress
            // 
            this.buttonReadAddress.Enabled = false;
            this.buttonReadAddress.Location = new System.Drawing.Point(5, 3);
            this.buttonReadAddress.Name = "buttonReadAddress";
            this.buttonReadAddress.Size = new System.Drawing.Size(144, 23);
            this.buttonReadAddress.TabIndex = 2;
            this.buttonReadAddress.Text = "Query Device Address";
            this.buttonReadAddress.UseVisualStyleBackColor = true;
            this.buttonReadAddress.Click += new System.EventHandler(this.buttonReadAddress_Click);
            // 
            // buttonWriteAddress
            // 
            this.buttonWriteAddress.Enabled = false;
            this.buttonWriteAddress.Location = new System.Drawing.Point(153, 3);
            this.buttonWriteAddress.Name = "buttonWriteAddress";
            this.buttonWriteAddress.Size = new System.Drawing.Size(144, 23);
            this.buttonWriteAddress.TabIndex = 3;
            this.buttonWriteAddress.Text = "Write Device Address";
            this.buttonWriteAddress.UseVisualStyleBackColor = true;
            this.buttonWriteAddress.Click += new System.EventHandler(this.buttonWriteAddress_Click);
            // 
            // buttonSaveEEPROM
            // 
            this.buttonSaveEEPROM.Location = new System.Drawing.Point(5, 230);
            this.buttonSaveEEPROM.Name = "buttonSaveEEPROM";
            this.buttonSaveEEPROM.Size = new System.Drawing.Size(144, 23);
            this.buttonSaveEEPROM.TabIndex = 4;
            this.buttonSaveEEPROM.Text = "Save EEPROM";
            this.buttonSaveEEPROM.UseVisualStyleBackColor = true;
            this.buttonSaveEEPROM.Click += new System.EventHandler(this.buttonSaveEEPROM_Click);
            // 
            // buttonRestoreEEPROM
            // 
            this.buttonRestoreEEPROM.Location = new System.Drawing.Point(153, 231);
            this.buttonRestoreEEPROM.Name = "buttonRestoreEEPROM";
            this.buttonRestoreEEPROM.Size = new System.Drawing.Size(144, 23);
            this.buttonRestoreEEPROM.TabIndex = 5;
            this.buttonRestoreEEPROM.Text = "Restore EEPROM";
            this.buttonRestoreEEPROM.UseVisualStyleBackColor = true;
            this.buttonRestoreEEPROM.Click += new System.EventHandler(this.buttonRestoreEEPROM_Click);
            // 
            // buttonClearAccumulators
            // 
            this.buttonClearAccumulators.Location = new System.Drawing.Point(153, 119);
            this.buttonClearAccumulators.Name = "buttonClearAccumulators";
            this.buttonClearAccumulators.Size = new System.Drawing.Size(144, 23);
            this.buttonClearAccumulators.TabIndex = 6;
            this.buttonClearAccumulators.Text = "Clear Accumulators";
            this.buttonClearAccumulators.UseVisualStyleBackColor = true;
            this.buttonClearAccumulators.Click += new System.EventHandler(this.buttonClearAccumulators_Click);
            // 
            // buttonAccum
            // 
            this.buttonAccum.Location = new System.Drawing.Point(153, 148);
            this.buttonAccum.Name = "buttonAccum";
            this.buttonAccum.Size = new System.Drawing.Size(144, 23);
            this.buttonAccum.TabIndex = 7;
            this.buttonAccum.Text = "Accumulation Interval";
            this.buttonAccum.UseVisualStyleBackColor = true;
            this.buttonAccum.Click += new System.EventHandler(this.buttonAccum_Click);
            // 
            // buttonUpdateFlash
            // 
            this.buttonUpdateFlash.Location = new System.Drawing.Point(153, 90);
            this.buttonUpdateFlash.Name = "buttonUpdateFlash";
            this.buttonUpdateFlash.Size = new System.Drawing.Size(144, 23);
            this.buttonUpdateFlash.TabIndex = 8;
            this.buttonUpdateFlash.Text = "Update Flash Parameters";
            this.buttonUpdateFlash.UseVisualStyleBackColor = true;
            this.buttonUpdateFlash.Click += new System.EventHandler(this.buttonUpdateFlash_Click);
            // 
            // buttonMinMax
            // 
            this.buttonMinMax.Location = new System.Drawing.Point(153, 177);
            this.buttonMinMax.Name = "buttonMinMax";
            this.buttonMinMax.Size = new System.Drawing.Size(144, 23);
            this.buttonMinMax.TabIndex = 9;
            this.buttonMinMax.Text = "Min Max Control";
            this.buttonMinMax.UseVisualStyleBackColor = true;
            this.buttonMinMax.Click += new System.EventHandler(this.buttonMinMax_Click);
            // 
            // buttonResetDevice
            // 
            this.buttonResetDevice.Location = new System.Drawing.Point(5, 288);
            this.buttonResetDevice.Name = "buttonResetDevice";
            this.buttonResetDevice.Size = new System.Drawing.Size(144, 23);
            this.buttonResetDevice.TabIndex = 10;
            this.buttonResetDevice.Text = "Watchdog Reset";
            this.buttonResetDevice.UseVisualStyleBackColor = true;
            this.buttonResetDevice.Click += new System.EventHandler(this.buttonResetDevice_Click);
            // 
            // buttonAutoReportingOn
            // 
            this.buttonAutoReportingOn.Location = new System.Drawing.Point(5, 259);
            this.buttonAutoReportingOn.Name = "buttonAutoReportingOn";
            this.buttonAutoReportingOn.Size = new System.Drawing.Size(144, 23);
            this.buttonAutoReportingOn.TabIndex = 11;
            this.buttonAutoReportingOn.Text = "Auto Reporting On";
            this.buttonAutoReportingOn.UseVisualStyleBackColor = true;
            this.buttonAutoReportingOn.Click += new System.EventHandler(this.buttonAutoReportingOn_Click);
            // 
            // buttonAutoReportingOff
            // 
            this.buttonAutoReportingOff.Location = new System.Drawing.Point(153, 259);
            this.buttonAutoReportingOff.Name = "buttonAutoReportingOff";
            this.buttonAutoReportingOff.Size = new System.Drawing.Size(144, 23);
            this.buttonAutoReportingOff.TabIndex = 12;
            this.buttonAutoReportingOff.Text = "Auto Reporting Off";
            this.buttonAutoReportingOff.UseVisualStyleBackColor = true;
            this.buttonAutoReportingOff.Click += new System.EventHandler(this.buttonAutoReportingOff_Click);
            // 
            // radioButtonFlashCE
            // 
            this.radioButtonFlashCE.AutoCheck = false;
            this.radioButtonFlashCE.AutoSize = true;
            this.radioButtonFlashCE.Location = new System.Drawing.Point(304, 95);
            this.radioButtonFlashCE.Name = "radioButtonFlashCE";
            this.radioButtonFlashCE.Size = new System.Drawing.Size(39, 17);
            this.radioButtonFlashCE.TabIndex = 13;
            this.radioButtonFlashCE.TabStop = true;
            this.radioButtonFlashCE.Text = "CE";
            this.radioButtonFlashCE.UseVisualStyleBackColor = true;
            this.radioButtonFlashCE.Click += new System.EventHandler(this.radioButtonFlashCE_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(304, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "0x";
            // 
            // hextBoxCALdata
            // 
            this.hextBoxCALdata.Location = new System.Drawing.Point(320, 63);
            this.hextBoxCALdata.Name = "hextBoxCALdata";
            this.hextBoxCALdata.Size = new System.Drawing.Size(43, 20);
            this.hextBoxCALdata.TabIndex = 27;
            this.hextBoxCALdata.Text = "0101";
            // 
            // hextBoxSetDeviceAddress
            // 
            this.hextBoxSetDeviceAddress.Location = new System.Drawing.Point(557, 6);
            this.hextBoxSetDeviceAddress.Name = "hextBoxSetDeviceAddress";
            this.hextBoxSetDeviceAddress.Size = new System.Drawing.Size(26, 20);
            this.hextBoxSetDeviceAddress.TabIndex = 33;
            this.hextBoxSetDeviceAddress.Text = "01";
            this.hextBoxSetDeviceAddress.TextChanged += new System.EventHandler(this.hextBoxSetDeviceAddress_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(449, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "Device Adddress = 0x";
            // 
            // textBoxResponse
            // 
            this.textBoxResponse.Enabled = false;
            this.textBoxResponse.Location = new System.Drawing.Point(78, 317);
            this.textBoxResponse.Name = "textBoxResponse";
            this.textBoxResponse.Size = new System.Drawing.Size(795, 20);
            this.textBoxResponse.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 320);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "RESPONSE";
            // 
            // radioButtonMinMaxStart
            // 
            this.radioButtonMinMaxStart.AutoSize = true;
            this.radioButtonMinMaxStart.Location = new System.Drawing.Point(305, 183);
            this.radioButtonMinMaxStart.Name = "radioButtonMinMaxStart";
            this.radioButtonMinMaxStart.Size = new System.Drawing.Size(47, 17);
            this.radioButtonMinMaxStart.TabIndex = 40;
            this.radioButtonMinMaxStart.Text = "Start";
            this.radioButtonMinMaxStart.UseVisualStyleBackColor = true;
            this.radioButtonMinMaxStart.CheckedChanged += new System.EventHandler(this.radioButtonMinMaxStart_CheckedChanged);
            // 
            // radioButtonMinMaxStop
            // 
            this.radioButtonMinMaxStop.AutoSize = true;
            this.radioButtonMinMaxStop.Location = new System.Drawing.Point(358, 183);
            this.radioButtonMinMaxStop.Name = "radioButtonMinMaxStop";
            this.radioButtonMinMaxStop.Size = new System.Drawing.Size(47, 17);
            this.radioButtonMinMaxStop.TabIndex = 42;
            this.radioButtonMinMaxStop.Text = "Stop";
            this.radioButtonMinMaxStop.UseVisualStyleBackColor = true;
            this.radioButtonMinMaxStop.CheckedChanged += new System.EventHandler(this.radioButtonMinMaxStop_CheckedChanged);
            // 
            // radioButtonMinMaxReset
            // 
            this.radioButtonMinMaxReset.AutoSize = true;
            this.radioButtonMinMaxReset.Location = new System.Drawing.Point(411, 183);
            this.radioButtonMinMaxReset.Name = "radioButtonMinMaxReset";
            this.radioButtonMinMaxReset.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radioButtonMinMaxReset.Size = new System.Drawing.Size(53, 17);
            this.radioButtonMinMaxReset.TabIndex = 43;
            this.radioButtonMinMaxReset.Text = "Reset";
            this.radioButtonMinMaxReset.UseVisualStyleBackColor = true;
            this.radioButtonMinMaxReset.CheckedChanged += new System.EventHandler(this.radioButtonMinMaxReset_CheckedChanged);
            // 
            // textBoxMinMax
            // 
            this.textBoxMinMax.Enabled = false;
            this.textBoxMinMax.Location = new System.Drawing.Point(534, 182);
            this.textBoxMinMax.Name = "textBoxMinMax";
            this.textBoxMinMax.Size = new System.Drawing.Size(26, 20);
            this.textBoxMinMax.TabIndex = 45;
            this.textBoxMinMax.Text = "01";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(483, 185);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Data = 0x";
            // 
            // textBoxAccumInterval
            // 
            this.textBoxAccumInterval.Location = new System.Drawing.Point(321, 150);
            this.textBoxAccumInterval.Name = "textBoxAccumInterval";
            this.textBoxAccumInterval.Size = new System.Drawing.Size(26, 20);
            this.textBoxAccumInterval.TabIndex = 47;
            this.textBoxAccumInterval.Text = "01";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(347, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 46;
            this.label4.Text = "Cycles";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(304, 153);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 13);
            this.label5.TabIndex = 48;
            this.label5.Text = "0x";
            // 
            // radioButtonAutoFull
            // 
            this.radioButtonAutoFull.AutoSize = true;
            this.radioButtonAutoFull.Location = new System.Drawing.Point(305, 262);
            this.radioButtonAutoFull.Name = "radioButtonAutoFull";
            this.radioButtonAutoFull.Size = new System.Drawing.Size(71, 17);
            this.radioButtonAutoFull.TabIndex = 49;
            this.radioButtonAutoFull.Text = "Full Mode";
            this.radioButtonAutoFull.UseVisualStyleBackColor = true;
            this.radioButtonAutoFull.CheckedChanged += new System.EventHandler(this.radioButtonAutoFull_CheckedChanged);
            // 
            // radioButtonAutoLinear
            // 
            this.radioButtonAutoLinear.AutoSize = true;
            this.radioButtonAutoLinear.Checked = true;
            this.radioButtonAutoLinear.Location = new System.Drawing.Point(382, 262);
            this.radioButtonAutoLinear.Name = "radioButtonAutoLinear";
            this.radioButtonAutoLinear.Size = new System.Drawing.Size(91, 17);
            this.radioButtonAutoLinear.TabIndex = 50;
            this.radioButtonAutoLinear.TabStop = true;
            this.radioButtonAutoLinear.Text = "PMBus Linear";
            this.radioButtonAutoLinear.UseVisualStyleBackColor = true;
            this.radioButtonAutoLinear.CheckedChanged += new System.EventHandler(this.radioButtonAutoLinear_CheckedChanged);
            // 
            // checkBoxMultiPoint
            // 
            this.checkBoxMultiPoint.AutoSize = true;
            this.checkBoxMultiPoint.Location = new System.Drawing.Point(307, 8);
            this.checkBoxMultiPoint.Name = "checkBoxMultiPoint";
            this.checkBoxMultiPoint.Size = new System.Drawing.Size(105, 17);
            this.checkBoxMultiPoint.TabIndex = 51;
            this.checkBoxMultiPoint.Text = "Multi-Point Mode";
            this.checkBoxMultiPoint.UseVisualStyleBackColor = true;
            this.checkBoxMultiPoint.CheckedChanged += new System.EventHandler(this.checkBoxMultiPoint_CheckedChanged);
            // 
            // buttonBootLoader
            // 
            this.buttonBootLoader.Enabled = false;
            this.buttonBootLoader.Location = new System.Drawing.Point(153, 288);
            this.buttonBootLoader.Name = "buttonBootLoader";
            this.buttonBootLoader.Size = new System.Drawing.Size(144, 23);
            this.buttonBootLoader.TabIndex = 52;
            this.buttonBootLoader.Text = "Invoke Boot Loader Mode";
            this.buttonBootLoader.UseVisualStyleBackColor = true;
            this.buttonBootLoader.Click += new System.EventHandler(this.buttonBootLoader_Click);
            // 
            // buttonRelayControl
            // 
            this.buttonRelayControl.Location = new System.Drawing.Point(153, 204);
            this.buttonRelayControl.Name = "buttonRelayControl";
            this.buttonRelayControl.Size = new System.Drawing.Size(144, 23);
            this.buttonRelayControl.TabIndex = 53;
            this.buttonRelayControl.Text = "Relay Control";
            this.buttonRelayControl.UseVisualStyleBackColor = true;
            this.buttonRelayControl.Click += new System.EventHandler(this.buttonRelayControl_Click);
            // 
            // checkBoxBootLoaderWarning
            // 
            this.checkBoxBootLoaderWarning.AutoSize = true;
            this.checkBoxBootLoaderWarning.Location = new System.Drawing.Point(307, 293);
            this.checkBoxBootLoaderWarning.Name = "checkBoxBootLoaderWarning";
            this.checkBoxBootLoaderWarning.Size = new System.Drawing.Size(566, 17);
            this.checkBoxBootLoaderWarning.TabIndex = 54;
            this.checkBoxBootLoaderWarning.Text = "I understand that invoking the bootloader mode will cause the device to enter boot" +
    "loader mode upon the next reset";
            this.checkBoxBootLoaderWarning.UseVisualStyleBackColor = true;
            this.checkBoxBootLoaderWarning.CheckedChanged += new System.EventHandler(this.checkBoxBootLoaderWarning_CheckedChanged);
            // 
            // Widget_SAI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxBootLoaderWarning);
            this.Controls.Add(this.buttonRelayControl);
            this.Controls.Add(this.buttonBootLoader);
            this.Controls.Add(this.checkBoxMultiPoint);
            this.Controls.Add(this.radioButtonAutoLinear);
            this.Controls.Add(this.radioButtonAutoFull);
            this.Controls.Add(this.textBoxAccumInterval);
            this.Controls.Add(this.hextBoxSetDeviceAddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxMinMax);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButtonMinMaxReset);
            this.Controls.Add(this.radioButtonMinMaxStop);
            this.Controls.Add(this.radioButtonMinMaxStart);
            this.Controls.Add(this.textBoxResponse);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.hextBoxCALdata);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.radioButtonFlashCE);
            this.Controls.Add(this.buttonAutoReportingOff);
            this.Controls.Add(this.buttonAutoReportingOn);
            this.Controls.Add(this.buttonResetDevice);
            this.Controls.Add(this.buttonMinMax);
            this.Controls.Add(this.buttonUpdateFlash);
            this.Controls.Add(this.buttonAccum);
            this.Controls.Add(this.buttonClearAccumulators);
            this.Controls.Add(this.buttonRestoreEEPROM);
            this.Controls.Add(this.buttonSaveEEPROM);
            this.Controls.Add(this.buttonWriteAddress);
            this.Controls.Add(this.buttonReadAddress);
            this.Controls.Add(this.buttonGetVersion);
            this.Controls.Add(this.buttonCAL);
            this.Name = "Widget_SAICommands";
            this.Size = new System.Drawing.Size(899, 343);
            this.Load += new System.EventHandler(this.Widget_SAICommands_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
