/*
 * A WinForms user control that drives calibration of a measurement device entirely through
 * register reads and writes on myDevice. Each target quantity has a Get method and a Set method.
 * The Get method reads a register and multiplies the raw count by one of the device's scale
 * factors. The Set method divides the entered text by the same factor and writes the rounded count
 * back. The ticked checkboxes are OR'd into one command word, and the Calibrate and Save buttons
 * then poll the command register until it reports a result or time runs out. Two checkboxes mirror
 * bits 0x100 and 0x400 of the control register and gate the matching temperature Set buttons.
 * Showing the control refreshes every field through GetAll.
 */
using System;
using System.Windows.Forms;


namespace WELRATRA
{
    /// <summary>
    /// All device access in this control goes through myDevice, which comes from Widget_EMC, along
    /// with its register addresses and scale getters.
    /// </summary>
    public class Widget_6610_PSU3_Calibration : Widget_EMC
    {
        /// <summary>
        /// Never assigned by InitializeComponent, so it stays null and the guard in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button  buttonGetAll;
        private System.Windows.Forms.Button  buttonSaveCal;
        private System.Windows.Forms.TextBox textBoxResponse;
        private System.Windows.Forms.Button  buttonCalibrate;
        private System.Windows.Forms.CheckBox checkBoxCTU;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonGetCyc;
        private System.Windows.Forms.Label label7;
        protected System.Windows.Forms.TextBox textBoxCalCyc;
        private System.Windows.Forms.Button buttonSetCyc;
        private System.Windows.Forms.Button buttonGetCTtarget;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSetCTtarget;
        protected System.Windows.Forms.TextBox textBoxCTtarget;
        private System.Windows.Forms.CheckBox checkBoxctemp;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button buttonGetItr;
        protected System.Windows.Forms.TextBox textBoxCalItr;
        private System.Windows.Forms.Button buttonSetItr;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkBoxxtemp;
        protected System.Windows.Forms.TextBox textBoxXTtarget;
        private System.Windows.Forms.CheckBox checkBoxXTU;
        private System.Windows.Forms.Button buttonSetXTtarget;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button buttonGetXTtarget;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox checkBoxioffs;
        protected System.Windows.Forms.TextBox textBoxIAVGtarget;
        private System.Windows.Forms.Button buttonSetIAVGtarget;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button buttonGetIAVGtarget;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkBoxvoffs;
        protected System.Windows.Forms.TextBox textBoxVAVGtarget;
        private System.Windows.Forms.Button buttonSetVAVGtarget;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button buttonGetVAVGtarget;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxvrms;
        protected System.Windows.Forms.TextBox textBoxVRMStarget;
        private System.Windows.Forms.Button buttonSetVRMStarget;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button buttonGetVRMStarget;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox checkBoxpower;
        protected System.Windows.Forms.TextBox textBoxPtarget;
        private System.Windows.Forms.Button buttonSetPtarget;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button buttonGetPtarget;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox checkBoxirms;
        protected System.Windows.Forms.TextBox textBoxIRMStarget;
        private System.Windows.Forms.Button buttonSetIRMStarget;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button buttonGetIRMStarget;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox checkBoxrcomp;
        protected System.Windows.Forms.TextBox textBoxRtarget;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox checkBoxxy;
        protected System.Windows.Forms.TextBox textBoxXYtarget;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.GroupBox groupBox2;

        /// <summary>
        /// InitializeComponent sets Name to the class name, so the assignment after it must come
        /// second for "Calibration" to win.
        /// </summary>
        public Widget_6610_PSU3_Calibration()
        {
            InitializeComponent();
            this.Name = "Calibration";
   
        }
        /// <summary>
        /// Builds the calibration command word. 0x00CA0000 fills bits 16 to 23, and each ticked
        /// checkbox ORs in one of the low nine bits. For example, ticking chip temperature (0x001)
        /// and IRMS gain (0x010) gives 0x00CA0011. buttonCalibrate_Click writes this word to
        /// COMMAND_ADDR and then watches for the 0xCA byte to change.
        /// </summary>
        public uint CreateCalCommand()
        {
            uint command_value = 0x00CA0000;
            if (checkBoxctemp.Checked)
                command_value |= 0x001;
            if (checkBoxxtemp.Checked)
                command_value |= 0x002;
            if (checkBoxioffs.Checked)
                command_value |= 0x004;
            if (checkBoxvoffs.Checked)
                command_value |= 0x008;
            if (checkBoxirms.Checked)
                command_value |= 0x010;
            if (checkBoxvrms.Checked)
                command_value |= 0x020;
            if (checkBoxrcomp.Checked)
                command_value |= 0x040;
            if (checkBoxxy.Checked)
                command_value |= 0x080;
            if (checkBoxpower.Checked)
                command_value |= 0x100;
            return command_value;

        }


        /// <summary>
        /// Writes the command word, then blocks the UI thread polling the same register for up to
        /// ten seconds. The loop ends in one of three ways: when the 0xCA byte changes (completed),
        /// when a read returns false (read error), or when the deadline passes (timed out).
        /// </summary>
        private void buttonCalibrate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Start the calibration routine, takes quite a long time
                // can't do it via GUI since after the EMC calibrates
                // it won't accept configuration messages !!!
                uint current_response = 0;
                double timeout_in_secs = 10; // timeout
                if (myDevice.COMMAND_ADDR >= 0)
                    myDevice.SetRegister(myDevice.COMMAND_ADDR, CreateCalCommand());
                // Deadline computed once before the loop, so the ten seconds include every
                // register read.
                DateTime t = DateTime.Now.AddSeconds(timeout_in_secs);
                // wait for it to finish calibrating
                while (t > DateTime.Now)
                {
                    // GetRegister's boolean result is what separates a read error from a device
                    // still busy.
                    if (myDevice.GetRegister(myDevice.COMMAND_ADDR, ref current_response))
                    {
                        // While bits 16 to 23 still read 0xCA the device is treated as still
                        // calibrating. Any other value ends the wait and is shown in full. For
                        // example, a reply of 0x000011 displays as "Calibration Completed
                        // 0x000011", zero-padded to six hex digits.
                        if ((current_response & 0x00FF0000) == 0x00CA0000)
                        {
                            textBoxResponse.Text = DateTime.Now + ": Calibration in progress...";
                            // The loop never returns control to the message pump, so Refresh is
                            // needed to repaint the status text on each pass.
                            textBoxResponse.Refresh();
                        }
                        else
                        {
                            textBoxResponse.Text = DateTime.Now + string.Format(": Calibration Completed 0x{0,6:X6}", current_response);
                            textBoxResponse.Refresh();
                            return;

                        }
                    }
                    else
                    {
                        textBoxResponse.Text = DateTime.Now + ": Calibration Failed : Read Error";
                        textBoxResponse.Refresh();
                        return;
                    }
                }
    
                // Shows the last value read, which is still 0 if no read succeeded before the
                // deadline.
                textBoxResponse.Text = DateTime.Now + string.Format(": Calibration Timed Out 0x{0,6:X6}",current_response);
                textBoxResponse.Refresh();
                return;
            }
            catch
            {
                // Any exception from the device calls lands here; unlike the other status paths,
                // there is no Refresh.
                textBoxResponse.Text = DateTime.Now + ": Exception during Calibration!";

                return;

            }


        }

        /// <summary>
        /// Makes the IRMS and power gain options mutually exclusive. Ticking one clears the other,
        /// while unticking leaves the other alone. Clearing the other box raises its handler, but
        /// that handler only acts when its own box becomes checked, so the two handlers never loop.
        /// </summary>
        private void checkBoxirms_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxirms.Checked)
                checkBoxpower.Checked = false;
            
        }

        private void checkBoxpower_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxpower.Checked)
                checkBoxirms.Checked = false;

        }

        /// <summary>
        /// VisibleChanged fires both when the control is shown and when it is hidden, so every
        /// register is re-read on both transitions.
        /// </summary>
        private void Widget_6610_PSU3_Calibration_VisibleChanged(object sender, System.EventArgs e)
        {
            GetAll();
        }
        /// <summary>
        /// Reads the chip temperature calibration configuration
        /// and sets the widget.
        /// 
        /// The chip temperature calibration update mode can affect
        /// the state of the calibration widget since changing
        /// the target field while CTU active causes the target to be 
        /// overwritten.
        /// </summary>
        public void GetControl()
        {
            uint val = 0;
            try
            {
                // Short-circuit evaluation skips the read when CONTROL_ADDR is negative. The
                // Checked assignments below raise the CTU and XTU handlers, which update Enabled
                // states but return before writing because the checkboxes do not hold focus.
                // Exceptions are swallowed and leave the boxes unchanged.
                if ((myDevice.CONTROL_ADDR >= 0) && myDevice.GetRegister(myDevice.CONTROL_ADDR, ref val))
                {
                    // external temperature routine update enabled
                    if ((val & 0x100) != 0)
                     checkBoxXTU.Checked = true;
                    else
                        checkBoxXTU.Checked = false;
                    // chip temperature routine update enabled
                    if ((val & 0x400) != 0)
                        checkBoxCTU.Checked = true;
                    else
                        checkBoxCTU.Checked = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enabled states always follow the checkbox, whether the change came from the user or from
        /// GetControl. Set and calibrate for chip temperature are allowed only while CTU is
        /// checked.
        /// </summary>
        private void checkBoxCTU_CheckedChanged(object sender, System.EventArgs e)
        {
            buttonSetCTtarget.Enabled = checkBoxCTU.Checked;
            checkBoxctemp.Enabled = checkBoxCTU.Checked;
            uint  parameter_value = 0;
            // Only a change made while the checkbox has focus, meaning a user click, is written to
            // the device. Programmatic changes from GetControl stop here, so refreshing never
            // echoes a write back.
            if (!checkBoxCTU.ContainsFocus)
                return;
            if (myDevice.CONTROL_ADDR >= 0)
                try
                {
                    // Read the control register to set the enable bit for the chip temperature
                    // update monitoring routine
                    if (myDevice.GetRegister(myDevice.CONTROL_ADDR, ref parameter_value))
                    {
                        // Read-modify-write: both update bits are cleared and rebuilt from both
                        // checkboxes, and all other control bits are kept. For example, 0x0523
                        // with XTU unchecked and CTU checked becomes 0x0023, then 0x0423.
                        parameter_value &= (~0x100u & ~0x400u);
                        if (checkBoxXTU.Checked)
                            parameter_value |= 0x100;
                        if (checkBoxCTU.Checked)
                            parameter_value |= 0x400;

                        myDevice.SetRegister(myDevice.CONTROL_ADDR, parameter_value);
                    }
                }
                catch
                {
                    // After a failure the control register is re-read, so the checkboxes again
                    // show the device's actual bits.
                    textBoxResponse.Text = DateTime.Now + "    :Error!";
                    GetControl();
                }


        }

        /// <summary>
        /// Same pattern as the CTU handler for the external temperature bit. Here the address is
        /// not checked and exceptions are silently ignored.
        /// </summary>
        private void checkBoxXTU_CheckedChanged(object sender, System.EventArgs e)
        {
            buttonSetXTtarget.Enabled = checkBoxXTU.Checked;
            checkBoxxtemp.Enabled = checkBoxXTU.Checked;
            if (!checkBoxXTU.ContainsFocus)
                return;
            uint parameter_value = 0;
            try
            {
                // Read the control register to set the enable bit for the external temperature
                // update monitoring routine
                if (myDevice.GetRegister(myDevice.CONTROL_ADDR, ref parameter_value))
                {
                    // Same mask and rebuild as in checkBoxCTU_CheckedChanged, so either handler
                    // writes a consistent pair of update bits.
                    parameter_value &= (~0x100u & ~0x400u);
                    if (checkBoxXTU.Checked)
                        parameter_value |= 0x100;
                    if (checkBoxCTU.Checked)
                        parameter_value |= 0x400;


                    myDevice.SetRegister(myDevice.CONTROL_ADDR, parameter_value);
                }
            }
            catch
            {
            }


        }
        /// <summary>
        /// Cycles and iterations are available only when myDevice is an EMC_DEVICE_SSI_6610_PSU3;
        /// any other device shows "?".
        /// </summary>
        public void GetCycles()
        {

            if (myDevice is EMC_DEVICE_SSI_6610_PSU3)
                textBoxCalCyc.Text = ((EMC_DEVICE_SSI_6610_PSU3)myDevice).GetCalCyc().ToString();
            else
                textBoxCalCyc.Text = "?";
        }
        public void GetIterations()
        {            if (myDevice is EMC_DEVICE_SSI_6610_PSU3)
                textBoxCalItr.Text = ((EMC_DEVICE_SSI_6610_PSU3)myDevice).GetCalItr().ToString();
        else
            textBoxCalItr.Text = "?";
            
        }

        /// <summary>
        /// Convert.ToUInt32 throws on empty, non-numeric, negative or out-of-range text, and the
        /// catch reports that as "Error!" in the response box.
        /// </summary>
        public void SetCycles()
        {
            try
            {
                if (myDevice is EMC_DEVICE_SSI_6610_PSU3)
                {
                    uint val = Convert.ToUInt32(textBoxCalCyc.Text);
                    ((EMC_DEVICE_SSI_6610_PSU3)myDevice).SetCalCyc(val);
                }
                else
                    textBoxCalCyc.Text = "?";
            }
            catch
            {
                textBoxResponse.Text = DateTime.Now + "    :Error!";
            }
        }

        /// <summary>
        /// Same parsing and error handling as SetCycles, applied to the iteration count.
        /// </summary>
        public void SetIterations()
        {
            try
            {
                if (myDevice is EMC_DEVICE_SSI_6610_PSU3)
                {
                    uint val = Convert.ToUInt32(textBoxCalItr.Text);
                    ((EMC_DEVICE_SSI_6610_PSU3)myDevice).SetCalItr(val);
                }
                else
                    textBoxCalItr.Text = "?";
            }
            catch
            {
                textBoxResponse.Text = DateTime.Now + "    :Error!";
            }

        }

        private void buttonSetCyc_Click(object sender, System.EventArgs e)
        {
            SetCycles();
        }

        private void buttonGetCyc_Click(object sender, System.EventArgs e)
        {
            GetCycles();
        }

        private void buttonSetItr_Click(object sender, System.EventArgs e)
        {
            SetIterations();
        }

        private void buttonGetItr_Click(object sender, System.EventArgs e)
        {
            GetIterations();
        }

        /// <summary>
        /// Writes the save command 0x00ACC200 and polls for up to four seconds until the command
        /// register reads exactly 0.
        /// </summary>
        private void buttonSaveCal_Click(object sender, System.EventArgs e)
        {
            // Start the Save ro Non-Volatile calibration memory routine
            uint current_response;
            uint command_parameter = 0x00ACC200;
            myDevice.SetRegister(myDevice.COMMAND_ADDR, command_parameter);
            // wait for it to finish saving FLASH
            DateTime t = DateTime.Now.AddSeconds(4);
            // Seeded with a nonzero value so the loop cannot report success before a read has
            // returned 0. The result of GetRegister is ignored, so a failed read keeps the
            // previous value.
            current_response = 0x00FFFFFF;
            while (t > DateTime.Now)
            {
                myDevice.GetRegister(myDevice.COMMAND_ADDR, ref current_response);
                if (current_response == 0)
                {
                    textBoxResponse.Text = DateTime.Now + ": Save Successful";
                    return;
                }
            }
            // The failure message shows the last value read in unpadded hex, or FFFFFF if it never
            // changed.
            textBoxResponse.Text = DateTime.Now + ": Save Failed. Error: 0x" + String.Format("{0:X}", current_response);
        }

        /// <summary>
        /// Copies the IRMS target into the read-only XYCOMP box, so that row always shows the value
        /// it shares with IRMS.
        /// </summary>
        private void textBoxIRMStarget_TextChanged(object sender, System.EventArgs e)
        {
            textBoxXYtarget.Text = textBoxIRMStarget.Text;
        }

        /// <summary>
        /// Copies the VRMS target into the read-only RCOMP box in the same way.
        /// </summary>
        private void textBoxVRMStarget_TextChanged(object sender, System.EventArgs e)
        {
            textBoxRtarget.Text = textBoxVRMStarget.Text;
        }

        private void buttonGetIRMStarget_Click(object sender, System.EventArgs e)
        {
            GetIRMSTarget();
        }

        private void buttonGetPtarget_Click(object sender, System.EventArgs e)
        {
            GetPTarget();
        }

        private void buttonGetVRMStarget_Click(object sender, System.EventArgs e)
        {
            GetVRMSTarget();
        }

        private void buttonGetIAVGtarget_Click(object sender, System.EventArgs e)
        {
            GetIAVGTarget();
        }

        private void buttonGetVAVGtarget_Click(object sender, System.EventArgs e)
        {
            GetVAVGTarget();
        }

        private void buttonGetXTtarget_Click(object sender, System.EventArgs e)
        {
            GetXTTarget();
        }

        private void buttonGetCTtarget_Click(object sender, System.EventArgs e)
        {
            GetCTTarget();
        }

        /// <summary>
        /// The offset, power and temperature targets are read as signed: the raw word goes through
        /// SignExtend24 and an Int32 cast before being multiplied by its scale. The product is then
        /// rounded to four decimals for display.
        /// </summary>
        private void GetVAVGTarget()
        {
            uint val = 0;
            myDevice.GetRegister(myDevice.VAVGtarget_ADDR, ref val);
            textBoxVAVGtarget.Text = Math.Round((Int32)myDevice.SignExtend24(val) * myDevice.GetVSCALE(),4).ToString();
        }

        private void GetIAVGTarget()
        {
            uint val = 0;
            myDevice.GetRegister(myDevice.IAVGtarget_ADDR,ref val);
            textBoxIAVGtarget.Text = Math.Round((Int32)myDevice.SignExtend24(val) * myDevice.GetISCALE(),4).ToString();
        }


        /// <summary>
        /// The RMS targets are scaled straight from the unsigned register word, with no sign step.
        /// </summary>
        private void GetVRMSTarget()
        {
            uint val = 0;
            myDevice.GetRegister(myDevice.VRMStarget_ADDR, ref val);
            textBoxVRMStarget.Text = Math.Round(val * myDevice.GetVSCALE(),4).ToString();
        }

        private void GetIRMSTarget()
        {
            uint val = 0;
            myDevice.GetRegister(myDevice.IRMStarget_ADDR,ref val);
            textBoxIRMStarget.Text = Math.Round(val * myDevice.GetISCALE(),4).ToString();
        }

        private void GetPTarget()
        {
            uint val=0;

            myDevice.GetRegister(myDevice.Ptarget_ADDR, ref val);
            textBoxPtarget.Text = Math.Round((Int32)myDevice.SignExtend24(val) * myDevice.GetPSCALE(),4).ToString();
        }

        /// <summary>
        /// The chip and external temperature targets share GetTSCALE, so one scale change affects
        /// both.
        /// </summary>
        private void GetCTTarget()
        {
            uint val = 0;
            myDevice.GetRegister(myDevice.CTtarget_ADDR, ref val);
            textBoxCTtarget.Text = Math.Round((Int32)myDevice.SignExtend24(val) * myDevice.GetTSCALE(),4).ToString();
        }

        private void GetXTTarget()
        {
            uint val = 0;
            myDevice.GetRegister(myDevice.XTtarget_ADDR, ref val);
            textBoxXTtarget.Text = Math.Round((Int32)myDevice.SignExtend24(val) * myDevice.GetTSCALE(),4).ToString();
        }
        /// <summary>
        /// Disables the Get All button and labels it "busy..." while it reads all seven targets,
        /// cycles, iterations and finally the control bits. The button is re-enabled only after the
        /// last read.
        /// </summary>
        public  void GetAll()
        {
            buttonGetAll.Enabled = false;
            buttonGetAll.Text = "busy...";
            GetIRMSTarget();
            GetPTarget();
            GetVRMSTarget();
            GetIAVGTarget();
            GetVAVGTarget();
            GetXTTarget();
            GetCTTarget();
            GetCycles();
            GetIterations();
            // Runs last, so the checkbox handlers it triggers set the temperature Set buttons'
            // Enabled state from the current device bits.
            GetControl();
            buttonGetAll.Enabled = true;
            buttonGetAll.Text = "Get All";

        }

        private void buttonGetAll_Click(object sender, System.EventArgs e)
        {
            GetAll();
            
        }

        private void buttonSetIRMStarget_Click(object sender, System.EventArgs e)
        {
            SetIRMSTarget();
        }

        private void buttonSetPtarget_Click(object sender, System.EventArgs e)
        {
            SetPTarget();
        }

        private void buttonSetVRMStarget_Click(object sender, System.EventArgs e)
        {
            SetVRMSTarget();
        }

        private void buttonSetIAVGtarget_Click(object sender, System.EventArgs e)
        {
            SetIAVGTarget();
        }

        private void buttonSetVAVGtarget_Click(object sender, System.EventArgs e)
        {
            SetVAVGTarget();
        }

        private void buttonSetXTtarget_Click(object sender, System.EventArgs e)
        {
            SetXTTarget();
        }

        private void buttonSetCTtarget_Click(object sender, System.EventArgs e)
        {
            SetCTTarget();
        }

        /// <summary>
        /// Converts the entered value back to a register count by dividing by the scale. Math.Round
        /// defaults to rounding halves to even. The Int32 step before the uint cast turns negative
        /// values into two's-complement words; for example, -0.5 with a scale of 0.001 becomes
        /// -500, written as 0xFFFFFE0C.
        /// </summary>
        private void SetVAVGTarget()
        {
            uint val;

            try { val = (uint)((Int32)Math.Round(Convert.ToDouble(textBoxVAVGtarget.Text) / myDevice.GetVSCALE()));
                  myDevice.SetRegister(myDevice.VAVGtarget_ADDR, val);
                  }
            catch { textBoxResponse.Text = DateTime.Now + "    :Error!"; }
         }

        private void SetIAVGTarget()
        {
            uint val;

            try { val = (uint)((Int32)Math.Round(Convert.ToDouble(textBoxIAVGtarget.Text) / myDevice.GetISCALE()));
                  myDevice.SetRegister(myDevice.IAVGtarget_ADDR, val);
                 }
            catch { textBoxResponse.Text = DateTime.Now + "    :Error!"; }
}


        private void SetVRMSTarget()
        {
            uint val;

            try
            {
                // The double is cast directly to uint with no Int32 step, matching the unsigned
                // reading in GetVRMSTarget.
                val = (uint)Math.Round(Convert.ToDouble(textBoxVRMStarget.Text) / myDevice.GetVSCALE());
                myDevice.SetRegister(myDevice.VRMStarget_ADDR, val);
            }
            catch { textBoxResponse.Text = DateTime.Now + "    :Error!"; }
        }

        private void SetIRMSTarget()
        {
            uint val;

            try
            {
                val = (uint)Math.Round(Convert.ToDouble(textBoxIRMStarget.Text) / myDevice.GetISCALE());
                myDevice.SetRegister(myDevice.IRMStarget_ADDR, val);
            }
            catch { textBoxResponse.Text = DateTime.Now + "    :Error!"; }

        }

        private void SetPTarget()
        {
            uint val;

            try { val = (uint)((Int32)Math.Round(Convert.ToDouble(textBoxPtarget.Text) / myDevice.GetPSCALE()));
            myDevice.SetRegister(myDevice.Ptarget_ADDR, val);
                }
            catch { textBoxResponse.Text = DateTime.Now + "    :Error!"; }
}

        private void SetCTTarget()
        {
            uint val;
            try
            {
                val = (uint)((Int32)Math.Round(Convert.ToDouble(textBoxCTtarget.Text) / myDevice.GetTSCALE()));
                myDevice.SetRegister(myDevice.CTtarget_ADDR, val);
            }
            catch
            { textBoxResponse.Text = DateTime.Now + "    :Error!"; }

        }

        /// <summary>
        /// Same conversion as SetCTTarget, but on any exception the response box is left unchanged.
        /// </summary>
        private void SetXTTarget()
        {
            uint val;
            try
            {
                val = (uint)((Int32)Math.Round(Convert.ToDouble(textBoxXTtarget.Text) / myDevice.GetTSCALE()));
                myDevice.SetRegister(myDevice.XTtarget_ADDR, val);
            }
            catch
            { }

        }
        /// <summary>
        /// Subscribed to Load by InitializeComponent but does nothing; the first refresh comes from
        /// VisibleChanged.
        /// </summary>
        private void Widget_6610_PSU3_Calibration_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates and lays out every control and wires their event handlers, with layout suspended
        /// until all groups are filled. The chip and external temperature Set buttons and their
        /// calibrate checkboxes start disabled. The RCOMP and XYCOMP target boxes are read-only,
        /// and the response box is disabled so users cannot edit status text.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonGetAll = new System.Windows.Forms.Button();
            this.buttonSaveCal = new System.Windows.Forms.Button();
            this.textBoxResponse = new System.Windows.Forms.TextBox();
            this.buttonCalibrate = new System.Windows.Forms.Button();
            this.checkBoxCTU = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonGetCyc = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxCalCyc = new System.Windows.Forms.TextBox();
            this.buttonSetCyc = new System.Windows.Forms.Button();
            this.buttonGetCTtarget = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonSetCTtarget = new System.Windows.Forms.Button();
            this.textBoxCTtarget = new System.Windows.Forms.TextBox();
            this.checkBoxctemp = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.buttonGetItr = new System.Windows.Forms.Button();
            this.textBoxCalItr = new System.Windows.Forms.TextBox();
            this.buttonSetItr = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxxtemp = new System.Windows.Forms.CheckBox();
            this.textBoxXTtarget = new System.Windows.Forms.TextBox();
            this.checkBoxXTU = new System.Windows.Forms.CheckBox();
            this.buttonSetXTtarget = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.buttonGetXTtarget = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBoxioffs = new System.Windows.Forms.CheckBox();
            this.textBoxIAVGtarget = new System.Windows.Forms.TextBox();
            this.buttonSetIAVGtarget = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.buttonGetIAVGtarget = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBoxvoffs = new System.Windows.Forms.CheckBox();
            this.textBoxVAVGtarget = new System.Windows.Forms.TextBox();
            this.buttonSetVAVGtarget = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.buttonGetVAVGtarget = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxvrms = new System.Windows.Forms.CheckBox();
            this.textBoxVRMStarget = new System.Windows.Forms.TextBox();
            this.buttonSetVRMStarget = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.buttonGetVRMStarget = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkBoxpower = new System.Windows.Forms.CheckBox();
            this.textBoxPtarget = new System.Windows.Forms.TextBox();
            this.buttonSetPtarget = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.buttonGetPtarget = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.checkBoxirms = new System.Windows.Forms.CheckBox();
            this.textBoxIRMStarget = new System.Windows.Forms.TextBox();
            this.buttonSetIRMStarget = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.buttonGetIRMStarget = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkBoxrcomp = new System.Windows.Forms.CheckBox();
            this.textBoxRtarget = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkBoxxy = new System.Windows.Forms.CheckBox();
            this.textBoxXYtarget = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonGetAll
            // 
            this.buttonGetAll.Location = new System.Drawing.Point(392, 66);
            this.buttonGetAll.Name = "buttonGetAll";
            this.buttonGetAll.Size = new System.Drawing.Size(55, 25);
            this.buttonGetAll.TabIndex = 172;
            this.buttonGetAll.Text = "Get All";
            this.buttonGetAll.UseVisualStyleBackColor = true;
            this.buttonGetAll.Click += new System.EventHandler(this.buttonGetAll_Click);
            // 
            // buttonSaveCal
            // 
            this.buttonSaveCal.Location = new System.Drawing.Point(10, 37);
            this.buttonSaveCal.Name = "buttonSaveCal";
            this.buttonSaveCal.Size = new System.Drawing.Size(202, 23);
            this.buttonSaveCal.TabIndex = 177;
            this.buttonSaveCal.Text = "Save Calibration + Non-Volatile Memory";
            this.buttonSaveCal.UseVisualStyleBackColor = true;
            this.buttonSaveCal.Click += new System.EventHandler(this.buttonSaveCal_Click);
            // 
            // textBoxResponse
            // 
            this.textBoxResponse.Enabled = false;
            this.textBoxResponse.Location = new System.Drawing.Point(10, 69);
            this.textBoxResponse.Name = "textBoxResponse";
            this.textBoxResponse.Size = new System.Drawing.Size(376, 20);
            this.textBoxResponse.TabIndex = 178;
            // 
            // buttonCalibrate
            // 
            this.buttonCalibrate.Location = new System.Drawing.Point(10, 7);
            this.buttonCalibrate.Name = "buttonCalibrate";
            this.buttonCalibrate.Size = new System.Drawing.Size(202, 23);
            this.buttonCalibrate.TabIndex = 176;
            this.buttonCalibrate.Text = "Calibrate";
            this.buttonCalibrate.UseVisualStyleBackColor = true;
            this.buttonCalibrate.Click += new System.EventHandler(this.buttonCalibrate_Click);
            // 
            // checkBoxCTU
            // 
            this.checkBoxCTU.AutoSize = true;
            this.checkBoxCTU.Location = new System.Drawing.Point(565, 13);
            this.checkBoxCTU.Name = "checkBoxCTU";
            this.checkBoxCTU.Size = new System.Drawing.Size(178, 17);
            this.checkBoxCTU.TabIndex = 157;
            this.checkBoxCTU.Text = "Stop Chip Temperature Updates";
            this.checkBoxCTU.UseVisualStyleBackColor = true;
            this.checkBoxCTU.CheckedChanged += new System.EventHandler(this.checkBoxCTU_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(533, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 163;
            this.label8.Text = "Cycles";
            // 
            // buttonGetCyc
            // 
            this.buttonGetCyc.Location = new System.Drawing.Point(392, 7);
            this.buttonGetCyc.Name = "buttonGetCyc";
            this.buttonGetCyc.Size = new System.Drawing.Size(55, 23);
            this.buttonGetCyc.TabIndex = 17;
            this.buttonGetCyc.Text = "Get";
            this.buttonGetCyc.UseVisualStyleBackColor = true;
            this.buttonGetCyc.Click += new System.EventHandler(this.buttonGetCyc_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(253, 12);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 162;
            this.label7.Text = "CalCyc";
            // 
            // textBoxCalCyc
            // 
            this.textBoxCalCyc.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCalCyc.Location = new System.Drawing.Point(451, 9);
            this.textBoxCalCyc.Name = "textBoxCalCyc";
            this.textBoxCalCyc.Size = new System.Drawing.Size(79, 20);
            this.textBoxCalCyc.TabIndex = 18;
            this.textBoxCalCyc.Text = "0";
            this.textBoxCalCyc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonSetCyc
            // 
            this.buttonSetCyc.Location = new System.Drawing.Point(331, 7);
            this.buttonSetCyc.Name = "buttonSetCyc";
            this.buttonSetCyc.Size = new System.Drawing.Size(55, 23);
            this.buttonSetCyc.TabIndex = 16;
            this.buttonSetCyc.Text = "Set";
            this.buttonSetCyc.UseVisualStyleBackColor = true;
            this.buttonSetCyc.Click += new System.EventHandler(this.buttonSetCyc_Click);
            // 
            // buttonGetCTtarget
            // 
            this.buttonGetCTtarget.Location = new System.Drawing.Point(392, 8);
            this.buttonGetCTtarget.Name = "buttonGetCTtarget";
            this.buttonGetCTtarget.Size = new System.Drawing.Size(55, 23);
            this.buttonGetCTtarget.TabIndex = 155;
            this.buttonGetCTtarget.Text = "Get";
            this.buttonGetCTtarget.UseVisualStyleBackColor = true;
            this.buttonGetCTtarget.Click += new System.EventHandler(this.buttonGetCTtarget_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(189, 13);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(125, 13);
            this.label2.TabIndex = 144;
            this.label2.Text = "Chip Temperature Target";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(536, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 143;
            this.label1.Text = "mV";
            // 
            // buttonSetCTtarget
            // 
            this.buttonSetCTtarget.Enabled = false;
            this.buttonSetCTtarget.Location = new System.Drawing.Point(331, 8);
            this.buttonSetCTtarget.Name = "buttonSetCTtarget";
            this.buttonSetCTtarget.Size = new System.Drawing.Size(55, 23);
            this.buttonSetCTtarget.TabIndex = 13;
            this.buttonSetCTtarget.Text = "Set";
            this.buttonSetCTtarget.UseVisualStyleBackColor = true;
            this.buttonSetCTtarget.Click += new System.EventHandler(this.buttonSetCTtarget_Click);
            // 
            // textBoxCTtarget
            // 
            this.textBoxCTtarget.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCTtarget.Location = new System.Drawing.Point(451, 9);
            this.textBoxCTtarget.Name = "textBoxCTtarget";
            this.textBoxCTtarget.Size = new System.Drawing.Size(79, 20);
            this.textBoxCTtarget.TabIndex = 15;
            this.textBoxCTtarget.Text = "0";
            this.textBoxCTtarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkBoxctemp
            // 
            this.checkBoxctemp.AutoSize = true;
            this.checkBoxctemp.Enabled = false;
            this.checkBoxctemp.Location = new System.Drawing.Point(10, 14);
            this.checkBoxctemp.Name = "checkBoxctemp";
            this.checkBoxctemp.Size = new System.Drawing.Size(154, 17);
            this.checkBoxctemp.TabIndex = 7;
            this.checkBoxctemp.Text = "Calibrate Chip Temperature";
            this.checkBoxctemp.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(533, 43);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 13);
            this.label19.TabIndex = 173;
            this.label19.Text = "Iterations";
            // 
            // buttonGetItr
            // 
            this.buttonGetItr.Location = new System.Drawing.Point(392, 37);
            this.buttonGetItr.Name = "buttonGetItr";
            this.buttonGetItr.Size = new System.Drawing.Size(55, 23);
            this.buttonGetItr.TabIndex = 170;
            this.buttonGetItr.Text = "Get";
            this.buttonGetItr.UseVisualStyleBackColor = true;
            this.buttonGetItr.Click += new System.EventHandler(this.buttonGetItr_Click);
            // 
            // textBoxCalItr
            // 
            this.textBoxCalItr.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCalItr.Location = new System.Drawing.Point(451, 39);
            this.textBoxCalItr.Name = "textBoxCalItr";
            this.textBoxCalItr.Size = new System.Drawing.Size(79, 20);
            this.textBoxCalItr.TabIndex = 171;
            this.textBoxCalItr.Text = "0";
            this.textBoxCalItr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonSetItr
            // 
            this.buttonSetItr.Location = new System.Drawing.Point(331, 37);
            this.buttonSetItr.Name = "buttonSetItr";
            this.buttonSetItr.Size = new System.Drawing.Size(55, 23);
            this.buttonSetItr.TabIndex = 169;
            this.buttonSetItr.Text = "Set";
            this.buttonSetItr.UseVisualStyleBackColor = true;
            this.buttonSetItr.Click += new System.EventHandler(this.buttonSetItr_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(253, 42);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label20.Size = new System.Drawing.Size(31, 13);
            this.label20.TabIndex = 172;
            this.label20.Text = "CalItr";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.checkBoxctemp);
            this.groupBox3.Controls.Add(this.textBoxCTtarget);
            this.groupBox3.Controls.Add(this.checkBoxCTU);
            this.groupBox3.Controls.Add(this.buttonSetCTtarget);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.buttonGetCTtarget);
            this.groupBox3.Location = new System.Drawing.Point(3, 289);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(747, 34);
            this.groupBox3.TabIndex = 179;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Chip Temperature";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(538, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 13);
            this.label18.TabIndex = 158;
            this.label18.Text = "° C";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBoxxtemp);
            this.groupBox5.Controls.Add(this.textBoxXTtarget);
            this.groupBox5.Controls.Add(this.checkBoxXTU);
            this.groupBox5.Controls.Add(this.buttonSetXTtarget);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.buttonGetXTtarget);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Location = new System.Drawing.Point(3, 254);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(747, 34);
            this.groupBox5.TabIndex = 180;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Ext. Temperature";
            // 
            // checkBoxxtemp
            // 
            this.checkBoxxtemp.AutoSize = true;
            this.checkBoxxtemp.Enabled = false;
            this.checkBoxxtemp.Location = new System.Drawing.Point(10, 14);
            this.checkBoxxtemp.Name = "checkBoxxtemp";
            this.checkBoxxtemp.Size = new System.Drawing.Size(171, 17);
            this.checkBoxxtemp.TabIndex = 7;
            this.checkBoxxtemp.Text = "Calibrate External Temperature";
            this.checkBoxxtemp.UseVisualStyleBackColor = true;
            // 
            // textBoxXTtarget
            // 
            this.textBoxXTtarget.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxXTtarget.Location = new System.Drawing.Point(451, 9);
            this.textBoxXTtarget.Name = "textBoxXTtarget";
            this.textBoxXTtarget.Size = new System.Drawing.Size(79, 20);
            this.textBoxXTtarget.TabIndex = 15;
            this.textBoxXTtarget.Text = "0";
            this.textBoxXTtarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkBoxXTU
            // 
            this.checkBoxXTU.AutoSize = true;
            this.checkBoxXTU.Location = new System.Drawing.Point(565, 13);
            this.checkBoxXTU.Name = "checkBoxXTU";
            this.checkBoxXTU.Size = new System.Drawing.Size(175, 17);
            this.checkBoxXTU.TabIndex = 157;
            this.checkBoxXTU.Text = "Stop Ext. Temperature Updates";
            this.checkBoxXTU.UseVisualStyleBackColor = true;
            this.checkBoxXTU.CheckedChanged += new System.EventHandler(this.checkBoxXTU_CheckedChanged);
            // 
            // buttonSetXTtarget
            // 
            this.buttonSetXTtarget.Enabled = false;
            this.buttonSetXTtarget.Location = new System.Drawing.Point(331, 8);
            this.buttonSetXTtarget.Name = "buttonSetXTtarget";
            this.buttonSetXTtarget.Size = new System.Drawing.Size(55, 23);
            this.buttonSetXTtarget.TabIndex = 13;
            this.buttonSetXTtarget.Text = "Set";
            this.buttonSetXTtarget.UseVisualStyleBackColor = true;
            this.buttonSetXTtarget.Click += new System.EventHandler(this.buttonSetXTtarget_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(195, 13);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(119, 13);
            this.label17.TabIndex = 144;
            this.label17.Text = "Ext Temperature Target";
            // 
            // buttonGetXTtarget
            // 
            this.buttonGetXTtarget.Location = new System.Drawing.Point(392, 8);
            this.buttonGetXTtarget.Name = "buttonGetXTtarget";
            this.buttonGetXTtarget.Size = new System.Drawing.Size(55, 23);
            this.buttonGetXTtarget.TabIndex = 155;
            this.buttonGetXTtarget.Text = "Get";
            this.buttonGetXTtarget.UseVisualStyleBackColor = true;
            this.buttonGetXTtarget.Click += new System.EventHandler(this.buttonGetXTtarget_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBoxioffs);
            this.groupBox7.Controls.Add(this.textBoxIAVGtarget);
            this.groupBox7.Controls.Add(this.buttonSetIAVGtarget);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.buttonGetIAVGtarget);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Location = new System.Drawing.Point(3, 184);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(747, 34);
            this.groupBox7.TabIndex = 181;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Curent Offset";
            // 
            // checkBoxioffs
            // 
            this.checkBoxioffs.AutoSize = true;
            this.checkBoxioffs.Location = new System.Drawing.Point(10, 15);
            this.checkBoxioffs.Name = "checkBoxioffs";
            this.checkBoxioffs.Size = new System.Drawing.Size(153, 17);
            this.checkBoxioffs.TabIndex = 7;
            this.checkBoxioffs.Text = "Calibrate Current DC Offset";
            this.checkBoxioffs.UseVisualStyleBackColor = true;
            // 
            // textBoxIAVGtarget
            // 
            this.textBoxIAVGtarget.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIAVGtarget.Location = new System.Drawing.Point(451, 9);
            this.textBoxIAVGtarget.Name = "textBoxIAVGtarget";
            this.textBoxIAVGtarget.Size = new System.Drawing.Size(79, 20);
            this.textBoxIAVGtarget.TabIndex = 15;
            this.textBoxIAVGtarget.Text = "0";
            this.textBoxIAVGtarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonSetIAVGtarget
            // 
            this.buttonSetIAVGtarget.Location = new System.Drawing.Point(331, 8);
            this.buttonSetIAVGtarget.Name = "buttonSetIAVGtarget";
            this.buttonSetIAVGtarget.Size = new System.Drawing.Size(55, 23);
            this.buttonSetIAVGtarget.TabIndex = 13;
            this.buttonSetIAVGtarget.Text = "Set";
            this.buttonSetIAVGtarget.UseVisualStyleBackColor = true;
            this.buttonSetIAVGtarget.Click += new System.EventHandler(this.buttonSetIAVGtarget_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(248, 13);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label21.Size = new System.Drawing.Size(66, 13);
            this.label21.TabIndex = 144;
            this.label21.Text = "IAVG Target";
            // 
            // buttonGetIAVGtarget
            // 
            this.buttonGetIAVGtarget.Location = new System.Drawing.Point(392, 8);
            this.buttonGetIAVGtarget.Name = "buttonGetIAVGtarget";
            this.buttonGetIAVGtarget.Size = new System.Drawing.Size(55, 23);
            this.buttonGetIAVGtarget.TabIndex = 155;
            this.buttonGetIAVGtarget.Text = "Get";
            this.buttonGetIAVGtarget.UseVisualStyleBackColor = true;
            this.buttonGetIAVGtarget.Click += new System.EventHandler(this.buttonGetIAVGtarget_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(536, 13);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(33, 13);
            this.label22.TabIndex = 143;
            this.label22.Text = "Amps";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBoxvoffs);
            this.groupBox8.Controls.Add(this.textBoxVAVGtarget);
            this.groupBox8.Controls.Add(this.buttonSetVAVGtarget);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.buttonGetVAVGtarget);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Location = new System.Drawing.Point(3, 219);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(747, 34);
            this.groupBox8.TabIndex = 182;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Voltage Offset";
            // 
            // checkBoxvoffs
            // 
            this.checkBoxvoffs.AutoSize = true;
            this.checkBoxvoffs.Location = new System.Drawing.Point(10, 15);
            this.checkBoxvoffs.Name = "checkBoxvoffs";
            this.checkBoxvoffs.Size = new System.Drawing.Size(155, 17);
            this.checkBoxvoffs.TabIndex = 7;
            this.checkBoxvoffs.Text = "Calibrate Votlage DC Offset";
            this.checkBoxvoffs.UseVisualStyleBackColor = true;
            // 
            // textBoxVAVGtarget
            // 
            this.textBoxVAVGtarget.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVAVGtarget.Location = new System.Drawing.Point(451, 9);
            this.textBoxVAVGtarget.Name = "textBoxVAVGtarget";
            this.textBoxVAVGtarget.Size = new System.Drawing.Size(79, 20);
            this.textBoxVAVGtarget.TabIndex = 15;
            this.textBoxVAVGtarget.Text = "0";
            this.textBoxVAVGtarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonSetVAVGtarget
            // 
            this.buttonSetVAVGtarget.Location = new System.Drawing.Point(331, 8);
            this.buttonSetVAVGtarget.Name = "buttonSetVAVGtarget";
            this.buttonSetVAVGtarget.Size = new System.Drawing.Size(55, 23);
            this.buttonSetVAVGtarget.TabIndex = 13;
            this.buttonSetVAVGtarget.Text = "Set";
            this.buttonSetVAVGtarget.UseVisualStyleBackColor = true;
            this.buttonSetVAVGtarget.Click += new System.EventHandler(this.buttonSetVAVGtarget_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(248, 13);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label23.Size = new System.Drawing.Size(70, 13);
            this.label23.TabIndex = 144;
            this.label23.Text = "VAVG Target";
            // 
            // buttonGetVAVGtarget
            // 
            this.buttonGetVAVGtarget.Location = new System.Drawing.Point(392, 8);
            this.buttonGetVAVGtarget.Name = "buttonGetVAVGtarget";
            this.buttonGetVAVGtarget.Size = new System.Drawing.Size(55, 23);
            this.buttonGetVAVGtarget.TabIndex = 155;
            this.buttonGetVAVGtarget.Text = "Get";
            this.buttonGetVAVGtarget.UseVisualStyleBackColor = true;
            this.buttonGetVAVGtarget.Click += new System.EventHandler(this.buttonGetVAVGtarget_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(536, 13);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 13);
            this.label24.TabIndex = 143;
            this.label24.Text = "Volts";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxvrms);
            this.groupBox1.Controls.Add(this.textBoxVRMStarget);
            this.groupBox1.Controls.Add(this.buttonSetVRMStarget);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.buttonGetVRMStarget);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Location = new System.Drawing.Point(3, 149);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(747, 34);
            this.groupBox1.TabIndex = 184;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Voltage Gain";
            // 
            // checkBoxvrms
            // 
            this.checkBoxvrms.AutoSize = true;
            this.checkBoxvrms.Location = new System.Drawing.Point(10, 14);
            this.checkBoxvrms.Name = "checkBoxvrms";
            this.checkBoxvrms.Size = new System.Drawing.Size(131, 17);
            this.checkBoxvrms.TabIndex = 7;
            this.checkBoxvrms.Text = "Calibrate Votlage Gain";
            this.checkBoxvrms.UseVisualStyleBackColor = true;
            // 
            // textBoxVRMStarget
            // 
            this.textBoxVRMStarget.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVRMStarget.Location = new System.Drawing.Point(451, 9);
            this.textBoxVRMStarget.Name = "textBoxVRMStarget";
            this.textBoxVRMStarget.Size = new System.Drawing.Size(79, 20);
            this.textBoxVRMStarget.TabIndex = 15;
            this.textBoxVRMStarget.Text = "0";
            this.textBoxVRMStarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVRMStarget.TextChanged += new System.EventHandler(this.textBoxVRMStarget_TextChanged);
            // 
            // buttonSetVRMStarget
            // 
            this.buttonSetVRMStarget.Location = new System.Drawing.Point(331, 8);
            this.buttonSetVRMStarget.Name = "buttonSetVRMStarget";
            this.buttonSetVRMStarget.Size = new System.Drawing.Size(55, 23);
            this.buttonSetVRMStarget.TabIndex = 13;
            this.buttonSetVRMStarget.Text = "Set";
            this.buttonSetVRMStarget.UseVisualStyleBackColor = true;
            this.buttonSetVRMStarget.Click += new System.EventHandler(this.buttonSetVRMStarget_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(248, 13);
            this.label25.Name = "label25";
            this.label25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label25.Size = new System.Drawing.Size(72, 13);
            this.label25.TabIndex = 144;
            this.label25.Text = "VRMS Target";
            // 
            // buttonGetVRMStarget
            // 
            this.buttonGetVRMStarget.Location = new System.Drawing.Point(392, 8);
            this.buttonGetVRMStarget.Name = "buttonGetVRMStarget";
            this.buttonGetVRMStarget.Size = new System.Drawing.Size(55, 23);
            this.buttonGetVRMStarget.TabIndex = 155;
            this.buttonGetVRMStarget.Text = "Get";
            this.buttonGetVRMStarget.UseVisualStyleBackColor = true;
            this.buttonGetVRMStarget.Click += new System.EventHandler(this.buttonGetVRMStarget_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(536, 13);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 13);
            this.label26.TabIndex = 143;
            this.label26.Text = "Volts";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBoxpower);
            this.groupBox9.Controls.Add(this.textBoxPtarget);
            this.groupBox9.Controls.Add(this.buttonSetPtarget);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.buttonGetPtarget);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.checkBoxirms);
            this.groupBox9.Controls.Add(this.textBoxIRMStarget);
            this.groupBox9.Controls.Add(this.buttonSetIRMStarget);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.buttonGetIRMStarget);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Location = new System.Drawing.Point(3, 86);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(747, 62);
            this.groupBox9.TabIndex = 183;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Curent Gain";
            // 
            // checkBoxpower
            // 
            this.checkBoxpower.AutoSize = true;
            this.checkBoxpower.Location = new System.Drawing.Point(10, 40);
            this.checkBoxpower.Name = "checkBoxpower";
            this.checkBoxpower.Size = new System.Drawing.Size(220, 17);
            this.checkBoxpower.TabIndex = 161;
            this.checkBoxpower.Text = "Calibrate Current Gain using Power target";
            this.checkBoxpower.UseVisualStyleBackColor = true;
            this.checkBoxpower.CheckedChanged += new System.EventHandler(this.checkBoxpower_CheckedChanged);
            // 
            // textBoxPtarget
            // 
            this.textBoxPtarget.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPtarget.Location = new System.Drawing.Point(451, 38);
            this.textBoxPtarget.Name = "textBoxPtarget";
            this.textBoxPtarget.Size = new System.Drawing.Size(79, 20);
            this.textBoxPtarget.TabIndex = 157;
            this.textBoxPtarget.Text = "0";
            this.textBoxPtarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonSetPtarget
            // 
            this.buttonSetPtarget.Location = new System.Drawing.Point(331, 37);
            this.buttonSetPtarget.Name = "buttonSetPtarget";
            this.buttonSetPtarget.Size = new System.Drawing.Size(55, 23);
            this.buttonSetPtarget.TabIndex = 156;
            this.buttonSetPtarget.Text = "Set";
            this.buttonSetPtarget.UseVisualStyleBackColor = true;
            this.buttonSetPtarget.Click += new System.EventHandler(this.buttonSetPtarget_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(248, 42);
            this.label29.Name = "label29";
            this.label29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label29.Size = new System.Drawing.Size(71, 13);
            this.label29.TabIndex = 159;
            this.label29.Text = "Power Target";
            // 
            // buttonGetPtarget
            // 
            this.buttonGetPtarget.Location = new System.Drawing.Point(392, 37);
            this.buttonGetPtarget.Name = "buttonGetPtarget";
            this.buttonGetPtarget.Size = new System.Drawing.Size(55, 23);
            this.buttonGetPtarget.TabIndex = 160;
            this.buttonGetPtarget.Text = "Get";
            this.buttonGetPtarget.UseVisualStyleBackColor = true;
            this.buttonGetPtarget.Click += new System.EventHandler(this.buttonGetPtarget_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(536, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(35, 13);
            this.label30.TabIndex = 158;
            this.label30.Text = "Watts";
            // 
            // checkBoxirms
            // 
            this.checkBoxirms.AutoSize = true;
            this.checkBoxirms.Location = new System.Drawing.Point(10, 13);
            this.checkBoxirms.Name = "checkBoxirms";
            this.checkBoxirms.Size = new System.Drawing.Size(217, 17);
            this.checkBoxirms.TabIndex = 7;
            this.checkBoxirms.Text = "Calibrate Current Gain using IRMS target";
            this.checkBoxirms.UseVisualStyleBackColor = true;
            this.checkBoxirms.CheckedChanged += new System.EventHandler(this.checkBoxirms_CheckedChanged);
            // 
            // textBoxIRMStarget
            // 
            this.textBoxIRMStarget.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIRMStarget.Location = new System.Drawing.Point(451, 9);
            this.textBoxIRMStarget.Name = "textBoxIRMStarget";
            this.textBoxIRMStarget.Size = new System.Drawing.Size(79, 20);
            this.textBoxIRMStarget.TabIndex = 15;
            this.textBoxIRMStarget.Text = "0";
            this.textBoxIRMStarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxIRMStarget.TextChanged += new System.EventHandler(this.textBoxIRMStarget_TextChanged);
            // 
            // buttonSetIRMStarget
            // 
            this.buttonSetIRMStarget.Location = new System.Drawing.Point(331, 8);
            this.buttonSetIRMStarget.Name = "buttonSetIRMStarget";
            this.buttonSetIRMStarget.Size = new System.Drawing.Size(55, 23);
            this.buttonSetIRMStarget.TabIndex = 13;
            this.buttonSetIRMStarget.Text = "Set";
            this.buttonSetIRMStarget.UseVisualStyleBackColor = true;
            this.buttonSetIRMStarget.Click += new System.EventHandler(this.buttonSetIRMStarget_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(248, 13);
            this.label27.Name = "label27";
            this.label27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label27.Size = new System.Drawing.Size(68, 13);
            this.label27.TabIndex = 144;
            this.label27.Text = "IRMS Target";
            // 
            // buttonGetIRMStarget
            // 
            this.buttonGetIRMStarget.Location = new System.Drawing.Point(392, 8);
            this.buttonGetIRMStarget.Name = "buttonGetIRMStarget";
            this.buttonGetIRMStarget.Size = new System.Drawing.Size(55, 23);
            this.buttonGetIRMStarget.TabIndex = 155;
            this.buttonGetIRMStarget.Text = "Get";
            this.buttonGetIRMStarget.UseVisualStyleBackColor = true;
            this.buttonGetIRMStarget.Click += new System.EventHandler(this.buttonGetIRMStarget_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(536, 13);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(33, 13);
            this.label28.TabIndex = 143;
            this.label28.Text = "Amps";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBoxrcomp);
            this.groupBox10.Controls.Add(this.textBoxRtarget);
            this.groupBox10.Controls.Add(this.label31);
            this.groupBox10.Controls.Add(this.label32);
            this.groupBox10.Location = new System.Drawing.Point(3, 49);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(747, 34);
            this.groupBox10.TabIndex = 185;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "RCOMP";
            // 
            // checkBoxrcomp
            // 
            this.checkBoxrcomp.AutoSize = true;
            this.checkBoxrcomp.Location = new System.Drawing.Point(10, 14);
            this.checkBoxrcomp.Name = "checkBoxrcomp";
            this.checkBoxrcomp.Size = new System.Drawing.Size(178, 17);
            this.checkBoxrcomp.TabIndex = 7;
            this.checkBoxrcomp.Text = "Calibrate Resistor Compensation";
            this.checkBoxrcomp.UseVisualStyleBackColor = true;
            // 
            // textBoxRtarget
            // 
            this.textBoxRtarget.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRtarget.Location = new System.Drawing.Point(451, 9);
            this.textBoxRtarget.Name = "textBoxRtarget";
            this.textBoxRtarget.ReadOnly = true;
            this.textBoxRtarget.Size = new System.Drawing.Size(79, 20);
            this.textBoxRtarget.TabIndex = 15;
            this.textBoxRtarget.Text = "0";
            this.textBoxRtarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(248, 13);
            this.label31.Name = "label31";
            this.label31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label31.Size = new System.Drawing.Size(72, 13);
            this.label31.TabIndex = 144;
            this.label31.Text = "VRMS Target";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(536, 13);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(30, 13);
            this.label32.TabIndex = 143;
            this.label32.Text = "Volts";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkBoxxy);
            this.groupBox11.Controls.Add(this.textBoxXYtarget);
            this.groupBox11.Controls.Add(this.label33);
            this.groupBox11.Controls.Add(this.label34);
            this.groupBox11.Location = new System.Drawing.Point(3, 14);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(747, 34);
            this.groupBox11.TabIndex = 186;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "XYCOMP";
            // 
            // checkBoxxy
            // 
            this.checkBoxxy.AutoSize = true;
            this.checkBoxxy.Location = new System.Drawing.Point(10, 14);
            this.checkBoxxy.Name = "checkBoxxy";
            this.checkBoxxy.Size = new System.Drawing.Size(185, 17);
            this.checkBoxxy.TabIndex = 7;
            this.checkBoxxy.Text = "Calibrate Capacitor Compensation";
            this.checkBoxxy.UseVisualStyleBackColor = true;
            // 
            // textBoxXYtarget
            // 
            this.textBoxXYtarget.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxXYtarget.Location = new System.Drawing.Point(451, 9);
            this.textBoxXYtarget.Name = "textBoxXYtarget";
            this.textBoxXYtarget.ReadOnly = true;
            this.textBoxXYtarget.Size = new System.Drawing.Size(79, 20);
            this.textBoxXYtarget.TabIndex = 15;
            this.textBoxXYtarget.Text = "0";
            this.textBoxXYtarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(248, 13);
            this.label33.Name = "label33";
            this.label33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label33.Size = new System.Drawing.Size(68, 13);
            this.label33.TabIndex = 144;
            this.label33.Text = "IRMS Target";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(536, 13);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(33, 13);
            this.label34.TabIndex = 143;
            this.label34.Text = "Amps";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonGetCyc);
            this.groupBox2.Controls.Add(this.buttonSetCyc);
            this.groupBox2.Controls.Add(this.textBoxCalCyc);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.buttonSetItr);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBoxCalItr);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.buttonGetItr);
            this.groupBox2.Controls.Add(this.textBoxResponse);
            this.groupBox2.Controls.Add(this.buttonGetAll);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.buttonSaveCal);
            this.groupBox2.Controls.Add(this.buttonCalibrate);
            this.groupBox2.Location = new System.Drawing.Point(3, 325);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(747, 94);
            this.groupBox2.TabIndex = 187;
            this.groupBox2.TabStop = false;
            // 
            // Widget_6610_PSU3_Calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Name = "Widget_6610_PSU3_Calibration";
            this.Size = new System.Drawing.Size(760, 425);
            this.Load += new System.EventHandler(this.Widget_6610_PSU3_Calibration_Load);
            this.VisibleChanged += new System.EventHandler(this.Widget_6610_PSU3_Calibration_VisibleChanged);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
