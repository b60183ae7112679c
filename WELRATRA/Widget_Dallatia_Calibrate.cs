/*
 * A panel that calibrates and configures a measuring device through the myDevice object it
 * inherits from Widget_EMC. The Calibration group turns ticked channel checkboxes into a bit mask.
 * It sends that mask in hex as an "MCC" text command through SendCommandGetResponse and shows the
 * raw reply in textBoxInfo. The Calibration Targets and Scaling groups pair each text box with a
 * Get method and a Set method. Get reads a double register named in Hyperion_Registers and prints
 * it into the box; Set parses the box and writes the register back. The text boxes and checkboxes
 * are the only state, so each value box holds the user's input, the device's value and any error
 * message in turn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELRATRA
{
    /// <summary>
    /// User control with three group boxes: scaling registers (groupBox4), calibration target
    /// registers (groupBox2) and calibration commands (groupBox5). InitializeComponent builds and
    /// wires them. Every handler reaches the device through the inherited myDevice member.
    /// </summary>
    public class Widget_DALLATIA_CALIBRATE:Widget_EMC
    {
        /// <summary>
        /// Component container released in Dispose when it is non-null; InitializeComponent does
        /// not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only multiline box that shows the device's reply to the last calibration command,
        /// or "Error" when the send threw.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.Button buttonCalTemp;
        /// <summary>
        /// The voltage checkboxes add 1, 2 and 4 to the mask that buttonCalV_Click sends with
        /// "MCC.02.".
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxVoltageA;
        private System.Windows.Forms.CheckBox checkBoxVoltageB;
        private System.Windows.Forms.Button buttonCalV;
        private System.Windows.Forms.CheckBox checkBoxVoltageC;
        /// <summary>
        /// Counts as mask 7 and, while ticked, clears and disables the three single voltage
        /// checkboxes, so the mask is either 7 or a mix of the singles.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAllVoltages;
        private System.Windows.Forms.Button buttonCalPhase;
        private System.Windows.Forms.Button buttonCalI;
        /// <summary>
        /// The seven phase channel checkboxes add 1, 2, 4, 8, 16, 32 and 64 to the mask sent with
        /// "MCC.08.".
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxPhase1;
        private System.Windows.Forms.CheckBox checkBoxPhase2;
        private System.Windows.Forms.CheckBox checkBoxPhase3;
        private System.Windows.Forms.CheckBox checkBoxPhase4;
        private System.Windows.Forms.CheckBox checkBoxPhase5;
        private System.Windows.Forms.CheckBox checkBoxPhase6;
        private System.Windows.Forms.CheckBox checkBoxPhase7;
        /// <summary>
        /// Counts as mask 127 for phases; while ticked, the seven phase channel boxes are cleared
        /// and disabled.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAllPhases;
        /// <summary>
        /// Counts as mask 127 for currents; the checkboxCurrent1..7 fields below add 1 to 64 to the
        /// mask sent with "MCC.04.".
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAllCurrents;
        private System.Windows.Forms.CheckBox checkBoxCurrent7;
        private System.Windows.Forms.CheckBox checkBoxCurrent6;
        private System.Windows.Forms.CheckBox checkBoxCurrent5;
        private System.Windows.Forms.CheckBox checkBoxCurrent4;
        private System.Windows.Forms.CheckBox checkBoxCurrent3;
        private System.Windows.Forms.CheckBox checkBoxCurrent2;
        private System.Windows.Forms.CheckBox checkBoxCurrent1;
        /// <summary>
        /// groupBox5 holds the calibration command controls and groupBox2 the calibration target
        /// rows.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonSetVoltage;
        /// <summary>
        /// Target voltage box: the text that SetVTarget parses, and the place where GetVTarget or
        /// an error message writes its result.
        /// </summary>
        protected System.Windows.Forms.TextBox textBoxVoltage;
        private System.Windows.Forms.Button buttonGetVoltage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonSetPhase;
        protected System.Windows.Forms.TextBox textBoxPhase;
        private System.Windows.Forms.Button buttonGetPhase;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSetTemp;
        protected System.Windows.Forms.TextBox textBoxTemp;
        private System.Windows.Forms.Button buttonGetTemp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonSetCurrent;
        protected System.Windows.Forms.TextBox textBoxCurrent;
        private System.Windows.Forms.Button buttonGetCurrent;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Holds the Scaling rows: six voltage maxima and seven current maxima, each with a text
        /// box and Set and Get buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonSetVmaxVa;
        protected System.Windows.Forms.TextBox textBoxVmaxVa;
        private System.Windows.Forms.Button buttonGetVmaxVa;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button buttonSetImaxI1;
        protected System.Windows.Forms.TextBox textBoxImaxI1;
        private System.Windows.Forms.Button buttonGetImaxI1;
        /// <summary>
        /// Get All and Set All for the four calibration targets, wired to
        /// buttonGetAllCalTargets_Click and buttonSetAllCalTargets_Click.
        /// </summary>
        private System.Windows.Forms.Button buttonGetAllCalTargets;
        private System.Windows.Forms.Button buttonSetAllCalTargets;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button buttonSetVmaxVca;
        protected System.Windows.Forms.TextBox textBoxVmaxVca;
        private System.Windows.Forms.Button buttonGetVmaxVca;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button buttonSetVmaxVbc;
        protected System.Windows.Forms.TextBox textBoxVmaxVbc;
        private System.Windows.Forms.Button buttonGetVmaxVbc;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button buttonSetVmaxVab;
        protected System.Windows.Forms.TextBox textBoxVmaxVab;
        private System.Windows.Forms.Button buttonGetVmaxVab;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button buttonSetVmaxVc;
        protected System.Windows.Forms.TextBox textBoxVmaxVc;
        private System.Windows.Forms.Button buttonGetVmaxVc;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonSetVmaxVb;
        protected System.Windows.Forms.TextBox textBoxVmaxVb;
        private System.Windows.Forms.Button buttonGetVmaxVb;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button buttonSetImaxI7;
        protected System.Windows.Forms.TextBox textBoxImaxI7;
        private System.Windows.Forms.Button buttonGetImaxI7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button buttonSetImaxI6;
        protected System.Windows.Forms.TextBox textBoxImaxI6;
        private System.Windows.Forms.Button buttonGetImaxI6;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button buttonSetImaxI5;
        protected System.Windows.Forms.TextBox textBoxImaxI5;
        private System.Windows.Forms.Button buttonGetImaxI5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button buttonSetImaxI4;
        protected System.Windows.Forms.TextBox textBoxImaxI4;
        private System.Windows.Forms.Button buttonGetImaxI4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button buttonSetImaxI3;
        protected System.Windows.Forms.TextBox textBoxImaxI3;
        private System.Windows.Forms.Button buttonGetImaxI3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button buttonSetImaxI2;
        protected System.Windows.Forms.TextBox textBoxImaxI2;
        private System.Windows.Forms.Button buttonGetImaxI2;
        /// <summary>
        /// Get All and Set All for the thirteen scaling registers.
        /// </summary>
        private System.Windows.Forms.Button buttonGetAllScaling;
        private System.Windows.Forms.Button buttonSetAllScaling;


        /// <summary>
        /// Builds the controls, then renames the control.
        /// </summary>
        public Widget_DALLATIA_CALIBRATE()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, because InitializeComponent sets Name to the class
            // name and would otherwise overwrite "Calibrate".
            this.Name = "Calibrate";
        }

        //*********************
        // Calibration Section
        //*********************

        private void buttonCalTemp_Click_1(object sender, EventArgs e)
        {
            // Does nothing without a device. Otherwise it sends one fixed command with no
            // parameters chosen from the UI and shows the reply.
            if(this.myDevice != null)
            {
                try
                {
                    textBoxInfo.Text = "";
                    // Refresh paints the empty box at once. The send below blocks the UI thread
                    // until it returns, so without the repaint the previous reply would stay on
                    // screen during the wait.
                    textBoxInfo.Refresh();
                    // The device's end-of-line text, myEOL, is appended so the device sees a
                    // complete command. Any exception from the send is shown as "Error" instead of
                    // the reply.
                    textBoxInfo.Text = myDevice.SendCommandGetResponse("MCC.10.3F" + myDevice.myEOL);
                }
                catch
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxInfo.Text = String.Format("Error");
                }             
            }
        }

        private void buttonCalV_Click(object sender, EventArgs e)
        {
            if(this.myDevice != null)
            {
                try
                {
                    // Create local variable 
                    int Chan1 = 0;
                    int Chan2 = 0;
                    int Chan3 = 0;
                    int ChanAll = 0;
                    // Sum collects the mask. With nothing ticked it stays 0 and "MCC.02.0" is
                    // still sent.
                    int Sum = 0;

                    // Check which boxes are checked - store a value for each checkbox checked
                    if(checkBoxVoltageA.Checked)
                    {
                        // Each channel owns one bit, so the sum equals a bitwise OR: A and C
                        // ticked gives 1 + 4 = 5.
                        Chan1 = 1;
                    }
                    if(checkBoxVoltageB.Checked)
                    {
                        Chan2 = 2;
                    }
                    if(checkBoxVoltageC.Checked)
                    {
                        Chan3 = 4;
                    }
                    if(checkBoxAllVoltages.Checked)
                    {
                        // 7 is the A, B and C bits together. checkBoxAllVoltages_CheckedChanged
                        // clears those three when All is ticked, so the sum is exactly 7, not 7
                        // plus single bits.
                        ChanAll = 7;
                    }
                    // Add the values together
                    Sum = Chan1 + Chan2 + Chan3 + ChanAll;

                    // convert values to hex to be sent with command and send the command   
                    string Value0, CommandString;
                    // A mask of 0 to 9 is one hex digit, the same as its decimal digit. Example: A
                    // and B give 3, sent as "MCC.02.3".
                    if(Sum <= 9)
                    {
                        // A one-digit hex string already has length 1, so the padding leaves it as
                        // it is.
                        Value0 = Sum.ToString("X").PadLeft(1, '0');
                        CommandString = "MCC.02." + Value0;
                        textBoxInfo.Text = "";
                        textBoxInfo.Refresh();
                        textBoxInfo.Text = myDevice.SendCommandGetResponse(CommandString + myDevice.myEOL);
                        // Resetting Sum makes the following Sum > 9 test false, so at most one
                        // command is sent per click.
                        Sum = 0;
                    }

                    // send command for 2 digit numbers
                    if(Sum > 9)
                    {
                        // Format "X" gives uppercase hex with no leading zeros.
                        Value0 = Sum.ToString("X");
                        CommandString = "MCC.02." + Value0;
                        textBoxInfo.Text = "";
                        textBoxInfo.Refresh();
                        textBoxInfo.Text = myDevice.SendCommandGetResponse(CommandString + myDevice.myEOL);
                        Sum = 0;
                    }
                }
                catch
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxInfo.Text = String.Format("Error");
                }
            }
        }

        /// <summary>
        /// Keeps "All Voltages" and the single voltage boxes from being selected together, which
        /// holds the mask at 7 or at a mix of single bits.
        /// </summary>
        private void checkBoxAllVoltages_CheckedChanged(object sender, EventArgs e)
        // checkbox for all voltages
        {
            // if all voltages is checked - no individual checkbox controls are available
            if(checkBoxAllVoltages.Checked)
            {
                // Clears before disabling so no single box stays ticked while it cannot be
                // changed. The single boxes have no CheckedChanged handler, so clearing them
                // starts nothing else.
                checkBoxVoltageA.Checked = false;
                checkBoxVoltageB.Checked = false;
                checkBoxVoltageC.Checked = false;

                // Disabled boxes can't be ticked while All is on.
                checkBoxVoltageA.Enabled = false;
                checkBoxVoltageB.Enabled = false;
                checkBoxVoltageC.Enabled = false;
            }
            // if all voltages are unchecked - individual checkbox controls are available
            else if(!checkBoxAllVoltages.Checked)
            {
                // Unticking All enables the boxes again but leaves them unticked; the user must
                // pick channels again.
                checkBoxVoltageA.Enabled = true;
                checkBoxVoltageB.Enabled = true;
                checkBoxVoltageC.Enabled = true;
            }

        }

        /// <summary>
        /// Same mask logic as buttonCalV_Click but over seven phase channels, sent as
        /// "MCC.08.&lt;hex mask&gt;". Nothing is sent without a device.
        /// </summary>
        private void buttonCalPhase_Click(object sender, EventArgs e)
        {
            if(this.myDevice != null)
            {
                try
                {
                    // Create local variable 
                    int Chan1 = 0;
                    int Chan2 = 0;
                    int Chan3 = 0;
                    int Chan4 = 0;
                    int Chan5 = 0;
                    int Chan6 = 0;
                    int Chan7 = 0;
                    int ChanAll = 0;
                    // With every box unticked Sum stays 0 and "MCC.08.0" is sent.
                    int Sum = 0;

                    // Check which boxes are checked - store a value for each checkbox checked
                    if(checkBoxPhase1.Checked)
                    {
                        Chan1 = 1;
                    }
                    if(checkBoxPhase2.Checked)
                    {
                        Chan2 = 2;
                    }
                    if(checkBoxPhase3.Checked)
                    {
                        Chan3 = 4;
                    }
                    if(checkBoxPhase4.Checked)
                    {
                        // Bit values double per channel, so channel n adds 2^(n-1): channel 4 adds
                        // 8.
                        Chan4 = 8;
                    }
                    if(checkBoxPhase5.Checked)
                    {
                        Chan5 = 16;
                    }
                    if(checkBoxPhase6.Checked)
                    {
                        Chan6 = 32;
                    }
                    if(checkBoxPhase7.Checked)
                    {
                        Chan7 = 64;
                    }
                    if(checkBoxAllPhases.Checked)
                    {
                        // 127 = 1 + 2 + 4 + 8 + 16 + 32 + 64, every channel bit. The All handler
                        // clears the singles, so the sum never exceeds 127.
                        ChanAll = 127;
                    }
                    // Add the values together
                    Sum = Chan1 + Chan2 + Chan3 + Chan4 + Chan5 + Chan6 + Chan7 + ChanAll;

                    // convert values to hex to be sent with command
                    string Value0, CommandString;
                    // Masks 0 to 9 come out as one digit. Example: channels 1 and 4 give 1 + 8 =
                    // 9, sent as "MCC.08.9".
                    if(Sum <= 9)
                    {
                        Value0 = Sum.ToString("X").PadLeft(1, '0');
                        CommandString = "MCC.08." + Value0;
                        textBoxInfo.Text = "";
                        textBoxInfo.Refresh();
                        textBoxInfo.Text = myDevice.SendCommandGetResponse(CommandString + myDevice.myEOL);
                        Sum = 0;
                    }

                    // send command for two digit numbers
                    if(Sum > 9)
                    {
                        // Larger masks use one or two uppercase hex digits. Channels 2 and 4 give
                        // 10 and send "A"; channels 5 and 7 give 80 and send "50"; All gives 127
                        // and sends "7F".
                        Value0 = Sum.ToString("X");
                        CommandString = "MCC.08." + Value0;
                        textBoxInfo.Text = "";
                        textBoxInfo.Refresh();
                        textBoxInfo.Text = myDevice.SendCommandGetResponse(CommandString + myDevice.myEOL);
                        // Reset like the first branch; neither branch reads Sum again.
                        Sum = 0;
                    }
                }
                catch
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxInfo.Text = String.Format("Error");
                }
            }
        }

        /// <summary>
        /// Ticking All clears and locks the seven phase channel boxes; unticking All unlocks them
        /// again.
        /// </summary>
        private void checkBoxAllPhases_CheckedChanged(object sender, EventArgs e)
        {
            // if all Pahsese is checked so no others are available
            if(checkBoxAllPhases.Checked)
            {
                // Cleared first so the mask built in buttonCalPhase_Click can only be 127 while
                // All is ticked.
                checkBoxPhase1.Checked = false;
                checkBoxPhase2.Checked = false;
                checkBoxPhase3.Checked = false;
                checkBoxPhase4.Checked = false;
                checkBoxPhase5.Checked = false;
                checkBoxPhase6.Checked = false;
                checkBoxPhase7.Checked = false;

                // Locked so the user can't add single channels to the All mask.
                checkBoxPhase1.Enabled = false;
                checkBoxPhase2.Enabled = false;
                checkBoxPhase3.Enabled = false;
                checkBoxPhase4.Enabled = false;
                checkBoxPhase5.Enabled = false;
                checkBoxPhase6.Enabled = false;
                checkBoxPhase7.Enabled = false;
            }
            // if all Pahsese is unchecked 
            else if(!checkBoxAllPhases.Checked)
            {
                // Unlocked but still unticked after All is cleared.
                checkBoxPhase1.Enabled = true;
                checkBoxPhase2.Enabled = true;
                checkBoxPhase3.Enabled = true;
                checkBoxPhase4.Enabled = true;
                checkBoxPhase5.Enabled = true;
                checkBoxPhase6.Enabled = true;
                checkBoxPhase7.Enabled = true;
            }
        }

        /// <summary>
        /// Current-channel version of the mask command, sent as "MCC.04.&lt;hex mask&gt;". The
        /// bits, hex formatting and empty-selection result of 0 match buttonCalPhase_Click.
        /// </summary>
        private void buttonCalI_Click(object sender, EventArgs e)
        {
            if(this.myDevice != null)
            {
                try
                {
                    // Create local variable 
                    int Chan1 = 0;
                    int Chan2 = 0;
                    int Chan3 = 0;
                    int Chan4 = 0;
                    int Chan5 = 0;
                    int Chan6 = 0;
                    int Chan7 = 0;
                    int ChanAll = 0;
                    int Sum = 0;

                    // Check which boxes are checked - store a value for each checkbox checked
                    if(checkBoxCurrent1.Checked)
                    {
                        Chan1 = 1;
                    }
                    if(checkBoxCurrent2.Checked)
                    {
                        Chan2 = 2;
                    }
                    if(checkBoxCurrent3.Checked)
                    {
                        Chan3 = 4;
                    }
                    if(checkBoxCurrent4.Checked)
                    {
                        Chan4 = 8;
                    }
                    if(checkBoxCurrent5.Checked)
                    {
                        Chan5 = 16;
                    }
                    if(checkBoxCurrent6.Checked)
                    {
                        Chan6 = 32;
                    }
                    if(checkBoxCurrent7.Checked)
                    {
                        Chan7 = 64;
                    }
                    if(checkBoxAllCurrents.Checked)
                    {
                        // All currents: 127, the sum of the seven channel bits. Reached alone
                        // because the All handler clears the singles.
                        ChanAll = 127;
                    }
                    // Add the values together 
                    Sum = Chan1 + Chan2 + Chan3 + Chan4 + Chan5 + Chan6 + Chan7 + ChanAll;

                    // convert values to hex to be sent with command
                    string Value0, CommandString;
                    if(Sum <= 9)
                    {
                        // Example: currents 1 and 3 give 1 + 4 = 5, sent as "MCC.04.5".
                        Value0 = Sum.ToString("X").PadLeft(1, '0');
                        CommandString = "MCC.04." + Value0;
                        textBoxInfo.Text = "";
                        textBoxInfo.Refresh();
                        textBoxInfo.Text = myDevice.SendCommandGetResponse(CommandString + myDevice.myEOL);
                        Sum = 0;
                    }

                    //send command for two digit numbers
                    if(Sum > 9)
                    {
                        // Example: currents 1, 2 and 7 give 1 + 2 + 64 = 67, sent as "MCC.04.43".
                        Value0 = Sum.ToString("X");
                        CommandString = "MCC.04." + Value0;
                        textBoxInfo.Text = "";
                        textBoxInfo.Refresh();
                        textBoxInfo.Text = myDevice.SendCommandGetResponse(CommandString + myDevice.myEOL);
                        // Reset so no second command follows the first.
                        Sum = 0;
                    }
                }
                catch
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxInfo.Text = String.Format("Error");
                }

            }
        }

        // current checkbox all or not all
        private void checkBoxAllCurrents_CheckedChanged(object sender, EventArgs e)
        {
            // if all currents checked so no others available
            if(checkBoxAllCurrents.Checked)
            {
                // Clearing keeps the current mask at exactly 127 while All is ticked.
                checkBoxCurrent1.Checked = false;
                checkBoxCurrent2.Checked = false;
                checkBoxCurrent3.Checked = false;
                checkBoxCurrent4.Checked = false;
                checkBoxCurrent5.Checked = false;
                checkBoxCurrent6.Checked = false;
                checkBoxCurrent7.Checked = false;

                // Locked while All is ticked.
                checkBoxCurrent1.Enabled = false;
                checkBoxCurrent2.Enabled = false;
                checkBoxCurrent3.Enabled = false;
                checkBoxCurrent4.Enabled = false;
                checkBoxCurrent5.Enabled = false;
                checkBoxCurrent6.Enabled = false;
                checkBoxCurrent7.Enabled = false;
            }
            else if(!checkBoxAllCurrents.Checked)
            {
                // Unlocked again after All is unticked; no box is ticked until the user picks one.
                checkBoxCurrent1.Enabled = true;
                checkBoxCurrent2.Enabled = true;
                checkBoxCurrent3.Enabled = true;
                checkBoxCurrent4.Enabled = true;
                checkBoxCurrent5.Enabled = true;
                checkBoxCurrent6.Enabled = true;
                checkBoxCurrent7.Enabled = true;
            }
        }

        //*********************
        // Calibration Targets
        //*********************

        private void buttonSetTemp_Click(object sender, EventArgs e)
        {
            // The box text before the write is kept so the handler can tell afterwards whether
            // SetTempTarget wrote an error message into the box.
            string previousText = this.textBoxTemp.Text;
            // On success the box is not touched; on a parse or write failure it is replaced with
            // "Data Error", "Write Failed" or "Write Exception".
            this.SetTempTarget();
            // Unchanged text means no error was written, so the value is read back and shown in
            // the device's own format. Example: "25.0" is written, then shown as "25". After an
            // error the message stays visible and no read is made.
            if(this.textBoxTemp.Text == previousText)
                this.GetTempTarget();
        }

        private void buttonGetTemp_Click(object sender, EventArgs e)
        {
            // Reads the temperature target into textBoxTemp.
            this.GetTempTarget();
        }

        private void buttonSetVoltage_Click(object sender, EventArgs e)
        {
            // Same readback rule as buttonSetTemp_Click, here for the voltage target.
            string previousText = this.textBoxVoltage.Text;
            this.SetVTarget();
            if(this.textBoxVoltage.Text == previousText)
                this.GetVTarget();
        }

        private void buttonGetVoltage_Click(object sender, EventArgs e)
        {
            // Reads the voltage target into textBoxVoltage.
            this.GetVTarget();
        }

        private void buttonSetCurrent_Click(object sender, EventArgs e)
        {
            // Same readback rule as buttonSetTemp_Click, here for the current target.
            string previousText = this.textBoxCurrent.Text;
            this.SetITarget();
            if(this.textBoxCurrent.Text == previousText)
                this.GetITarget();
        }

        private void buttonGetCurrent_Click(object sender, EventArgs e)
        {
            // Reads the current target into textBoxCurrent.
            this.GetITarget();
        }

        private void buttonSetPhase_Click(object sender, EventArgs e)
        {
            // Same readback rule as buttonSetTemp_Click, here for the phase target.
            string previousText = this.textBoxPhase.Text;
            this.SetPhaseTarget();
            if(this.textBoxPhase.Text == previousText)
                this.GetPhaseTarget();
        }

        private void buttonGetPhase_Click(object sender, EventArgs e)
        {
            // Reads the phase target into textBoxPhase.
            this.GetPhaseTarget();
        }

        /// <summary>
        /// Reads the temperature target register into textBoxTemp. A false return shows "Read
        /// Failed" and an exception shows "Read Exception". There is no myDevice null check here;
        /// any exception from the call is caught and shown as "Read Exception".
        /// </summary>
        private void GetTempTarget()
        {
            // Start value for the ref argument; it is displayed only when GetRegister returns
            // true.
            double T = 0;

            try
            {
                // The Hyperion_Registers member is cast to UInt16 because GetRegister takes the
                // register number as that type. It fills T and reports success as a bool.
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_CAL_TARGET_TEMP, ref T))
                {
                    textBoxTemp.Text = String.Format("{0}", T);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxTemp.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxTemp.Text = String.Format("Read Exception");
            }
        }

        /// <summary>
        /// Parses textBoxTemp and writes it to the temperature target register. It reports problems
        /// only by replacing the box text, which buttonSetTemp_Click checks afterwards.
        /// </summary>
        private void SetTempTarget()
        {
            double T = 0;
            try
            {
                // Uses the current culture. An empty box or text such as "Read Failed" throws and
                // ends in "Data Error". A decimal separator from another culture may throw too, or
                // parse to a different number.
                T = Convert.ToDouble(textBoxTemp.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxTemp.Text = String.Format("Data Error");
                // Returning here stops the bad input from reaching the device; the placeholder 0
                // in T is never written.
                return;
            }
            try
            {
                // A false return from SetRegister shows "Write Failed". On success the typed text
                // is left as it is.
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_CAL_TARGET_TEMP, T) == false)
                    this.textBoxTemp.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxTemp.Text = String.Format("Write Exception");
            }
        }

        /// <summary>
        /// Voltage target version of GetTempTarget, showing the register value, "Read Failed" or
        /// "Read Exception" in textBoxVoltage.
        /// </summary>
        private void GetVTarget()
        {
            double U = 0;

            try
            {
                // Reads the AFE_CAL_TARGET_VRMS register.
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_CAL_TARGET_VRMS, ref U))
                {
                    textBoxVoltage.Text = String.Format("{0}", U);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxVoltage.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxVoltage.Text = String.Format("Read Exception");
            }
        }

        /// <summary>
        /// Voltage target version of SetTempTarget: parse textBoxVoltage, stop on "Data Error",
        /// then write AFE_CAL_TARGET_VRMS.
        /// </summary>
        private void SetVTarget()
        {
            double U = 0;
            try
            {
                // Same culture-dependent parse as SetTempTarget; anything that isn't a number
                // becomes "Data Error".
                U = Convert.ToDouble(textBoxVoltage.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVoltage.Text = String.Format("Data Error");
                return;
            }
            try
            {
                // A false return shows "Write Failed"; success leaves the text for
                // buttonSetVoltage_Click to compare.
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_CAL_TARGET_VRMS, U) == false)
                    this.textBoxVoltage.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVoltage.Text = String.Format("Write Exception");
            }
        }

        /// <summary>
        /// Phase target version of GetTempTarget, filling textBoxPhase from AFE_CAL_TARGET_PHASE.
        /// </summary>
        private void GetPhaseTarget()
        {
            double F = 0;

            try
            {
                // True means F holds the register value to display.
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_CAL_TARGET_PHASE, ref F))
                {
                    textBoxPhase.Text = String.Format("{0}", F);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxPhase.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxPhase.Text = String.Format("Read Exception");
            }
        }

        /// <summary>
        /// Phase target version of SetTempTarget, writing textBoxPhase into AFE_CAL_TARGET_PHASE.
        /// </summary>
        private void SetPhaseTarget()
        {
            double F = 0;
            try
            {
                F = Convert.ToDouble(textBoxPhase.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxPhase.Text = String.Format("Data Error");
                // Stops before the write when the text is not a number.
                return;
            }
            try
            {
                // A false return shows "Write Failed"; success leaves the typed text unchanged.
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_CAL_TARGET_PHASE, F) == false)
                    this.textBoxPhase.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxPhase.Text = String.Format("Write Exception");
            }
        }

        /// <summary>
        /// Current target version of GetTempTarget, filling textBoxCurrent from
        /// AFE_CAL_TARGET_IRMS.
        /// </summary>
        private void GetITarget()
        {
            double I = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_CAL_TARGET_IRMS, ref I))
                {
                    textBoxCurrent.Text = String.Format("{0}", I);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxCurrent.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxCurrent.Text = String.Format("Read Exception");
            }
        }

        /// <summary>
        /// Current target version of SetTempTarget, writing textBoxCurrent into
        /// AFE_CAL_TARGET_IRMS.
        /// </summary>
        private void SetITarget()
        {
            double I = 0;
            try
            {
                I = Convert.ToDouble(textBoxCurrent.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxCurrent.Text = String.Format("Data Error");
                // Stops before the write when the text is not a number.
                return;
            }
            try
            {
                // A false return shows "Write Failed"; success leaves the typed text unchanged.
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_CAL_TARGET_IRMS, I) == false)
                    this.textBoxCurrent.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxCurrent.Text = String.Format("Write Exception");
            }
        }

        /// <summary>
        /// Writes the four targets one after another. A failure in one doesn't stop the others, and
        /// nothing is read back, so boxes show either the typed text or their own error message.
        /// </summary>
        private void buttonSetAllCalTargets_Click(object sender, EventArgs e)
        {
            // Each Set catches its own parse and write errors, so later writes in this sequence
            // still run.
            this.SetTempTarget();
            this.SetVTarget();
            this.SetITarget();
            this.SetPhaseTarget();
        }

        /// <summary>
        /// Reads all four targets in a fixed order; each box gets its value or its own read error
        /// message.
        /// </summary>
        private void buttonGetAllCalTargets_Click(object sender, EventArgs e)
        {
            this.GetTempTarget();
            this.GetVTarget();
            this.GetITarget();
            this.GetPhaseTarget();
        }

        //****************
        // Scaling Section
        //****************

        //***********************************
        // Voltage and Current Scaling Update
        //***********************************


        private void GetVmaxVa()
        {
            // Reads the Va voltage maximum register into textBoxVmaxVa, with the same "Read
            // Failed" and "Read Exception" texts as the target readers.
            double U = 0;

            try
            {
                // Register AFE_SCALE_VMAX_VA; a true return means U holds the value.
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VA, ref U))
                {
                    // Current-culture format, matching the parse in SetVmaxVa.
                    textBoxVmaxVa.Text = String.Format("{0}", U);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxVmaxVa.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxVmaxVa.Text = String.Format("Read Exception");
            }
        }

        private void SetVmaxVa()
        {
            // SetVmaxVa parses textBoxVmaxVa and writes AFE_SCALE_VMAX_VA. An error only changes
            // the box text, and buttonSetVmaxVa_Click then overwrites that text by reading back.
            double U = 0;
            try
            {
                // Empty or non-numeric text throws here and becomes "Data Error".
                U = Convert.ToDouble(textBoxVmaxVa.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVa.Text = String.Format("Data Error");
                return;
            }
            try
            {
                // A false return shows "Write Failed" until the readback that follows in the click
                // handler.
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VA, U) == false)
                    this.textBoxVmaxVa.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVa.Text = String.Format("Write Exception");
            }
        }

        private void GetVmaxVb()
        {
            // Vb version of GetVmaxVa, reading AFE_SCALE_VMAX_VB into textBoxVmaxVb.
            double U = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VB, ref U))
                {
                    textBoxVmaxVb.Text = String.Format("{0}", U);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxVmaxVb.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxVmaxVb.Text = String.Format("Read Exception");
            }
        }

        private void SetVmaxVb()
        {
            // Vb version of SetVmaxVa: parse textBoxVmaxVb, then write AFE_SCALE_VMAX_VB.
            double U = 0;
            try
            {
                U = Convert.ToDouble(textBoxVmaxVb.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVb.Text = String.Format("Data Error");
                return;
            }
            try
            {
                // A false return shows "Write Failed".
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VB, U) == false)
                    this.textBoxVmaxVb.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVb.Text = String.Format("Write Exception");
            }
        }

        private void GetVmaxVc()
        {
            // Vc version of GetVmaxVa, reading AFE_SCALE_VMAX_VC into textBoxVmaxVc.
            double U = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VC, ref U))
                {
                    textBoxVmaxVc.Text = String.Format("{0}", U);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxVmaxVc.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxVmaxVc.Text = String.Format("Read Exception");
            }
        }

        private void SetVmaxVc()
        {
            // Vc version of SetVmaxVa: parse textBoxVmaxVc, then write AFE_SCALE_VMAX_VC.
            double U = 0;
            try
            {
                U = Convert.ToDouble(textBoxVmaxVc.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVc.Text = String.Format("Data Error");
                return;
            }
            try
            {
                // A false return shows "Write Failed".
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VC, U) == false)
                    this.textBoxVmaxVc.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVc.Text = String.Format("Write Exception");
            }
        }

        private void GetVmaxVab()
        {
            // Vab version of GetVmaxVa, reading AFE_SCALE_VMAX_VAB into textBoxVmaxVab.
            double U = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VAB, ref U))
                {
                    textBoxVmaxVab.Text = String.Format("{0}", U);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxVmaxVab.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxVmaxVab.Text = String.Format("Read Exception");
            }
        }

        private void SetVmaxVab()
        {
            // Vab version of SetVmaxVa: parse textBoxVmaxVab, then write AFE_SCALE_VMAX_VAB.
            double U = 0;
            try
            {
                U = Convert.ToDouble(textBoxVmaxVab.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVab.Text = String.Format("Data Error");
                return;
            }
            try
            {
                // A false return shows "Write Failed".
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VAB, U) == false)
                    this.textBoxVmaxVab.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVab.Text = String.Format("Write Exception");
            }
        }

        private void GetVmaxVbc()
        {
            // Vbc version of GetVmaxVa, reading AFE_SCALE_VMAX_VBC into textBoxVmaxVbc.
            double U = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VBC, ref U))
                {
                    textBoxVmaxVbc.Text = String.Format("{0}", U);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxVmaxVbc.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxVmaxVbc.Text = String.Format("Read Exception");
            }
        }

        private void SetVmaxVbc()
        {
            // Vbc version of SetVmaxVa: parse textBoxVmaxVbc, then write AFE_SCALE_VMAX_VBC.
            double U = 0;
            try
            {
                U = Convert.ToDouble(textBoxVmaxVbc.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVbc.Text = String.Format("Data Error");
                return;
            }
            try
            {
                // A false return shows "Write Failed".
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VBC, U) == false)
                    this.textBoxVmaxVbc.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVbc.Text = String.Format("Write Exception");
            }
        }

        private void GetVmaxVca()
        {
            // Vca version of GetVmaxVa, reading AFE_SCALE_VMAX_VCA into textBoxVmaxVca.
            double U = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VCA, ref U))
                {
                    textBoxVmaxVca.Text = String.Format("{0}", U);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxVmaxVca.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxVmaxVca.Text = String.Format("Read Exception");
            }
        }

        private void SetVmaxVca()
        {
            // Vca version of SetVmaxVa: parse textBoxVmaxVca, then write AFE_SCALE_VMAX_VCA.
            double U = 0;
            try
            {
                U = Convert.ToDouble(textBoxVmaxVca.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVca.Text = String.Format("Data Error");
                return;
            }
            try
            {
                // A false return shows "Write Failed".
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_VMAX_VCA, U) == false)
                    this.textBoxVmaxVca.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxVmaxVca.Text = String.Format("Write Exception");
            }
        }

        private void GetImaxI1()
        {
            // Reads the I1 current maximum register into textBoxImaxI1; the seven current readers
            // differ only in register and box.
            double I = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I1, ref I))
                {
                    textBoxImaxI1.Text = String.Format("{0}", I);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxImaxI1.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxImaxI1.Text = String.Format("Read Exception");
            }
        }


        private void SetImaxI1()
        {
            // Parses textBoxImaxI1 and writes AFE_SCALE_IMAX_I1. Bad text gives "Data Error" and
            // no write; a false return gives "Write Failed".
            double I = 0;
            try
            {
                // Empty or non-numeric text throws here.
                I = Convert.ToDouble(textBoxImaxI1.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI1.Text = String.Format("Data Error");
                return;
            }
            try
            {
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I1, I) == false)
                    this.textBoxImaxI1.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI1.Text = String.Format("Write Exception");
            }
        }

        private void GetImaxI2()
        {
            // I2 version of GetImaxI1, reading AFE_SCALE_IMAX_I2.
            double I = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I2, ref I))
                {
                    textBoxImaxI2.Text = String.Format("{0}", I);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxImaxI2.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxImaxI2.Text = String.Format("Read Exception");
            }
        }

        private void SetImaxI2()
        {
            // I2 version of SetImaxI1, writing AFE_SCALE_IMAX_I2.
            double I = 0;
            try
            {
                I = Convert.ToDouble(textBoxImaxI2.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI2.Text = String.Format("Data Error");
                return;
            }
            try
            {
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I2, I) == false)
                    this.textBoxImaxI2.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI2.Text = String.Format("Write Exception");
            }
        }

        private void GetImaxI3()
        {
            // I3 version of GetImaxI1, reading AFE_SCALE_IMAX_I3.
            double I = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I3, ref I))
                {
                    textBoxImaxI3.Text = String.Format("{0}", I);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxImaxI3.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxImaxI3.Text = String.Format("Read Exception");
            }
        }


        private void SetImaxI3()
        {
            // I3 version of SetImaxI1, writing AFE_SCALE_IMAX_I3.
            double I = 0;
            try
            {
                I = Convert.ToDouble(textBoxImaxI3.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI3.Text = String.Format("Data Error");
                return;
            }
            try
            {
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I3, I) == false)
                    this.textBoxImaxI3.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI3.Text = String.Format("Write Exception");
            }
        }

        private void GetImaxI4()
        {
            // I4 version of GetImaxI1, reading AFE_SCALE_IMAX_I4.
            double I = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I4, ref I))
                {
                    textBoxImaxI4.Text = String.Format("{0}", I);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxImaxI4.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxImaxI4.Text = String.Format("Read Exception");
            }
        }

        private void SetImaxI4()
        {
            // I4 version of SetImaxI1, writing AFE_SCALE_IMAX_I4.
            double I = 0;
            try
            {
                I = Convert.ToDouble(textBoxImaxI4.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI4.Text = String.Format("Data Error");
                return;
            }
            try
            {
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I4, I) == false)
                    this.textBoxImaxI4.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI4.Text = String.Format("Write Exception");
            }
        }

        private void GetImaxI5()
        {
            // I5 version of GetImaxI1, reading AFE_SCALE_IMAX_I5.
            double I = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I5, ref I))
                {
                    textBoxImaxI5.Text = String.Format("{0}", I);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxImaxI5.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxImaxI5.Text = String.Format("Read Exception");
            }
        }


        private void SetImaxI5()
        {
            // I5 version of SetImaxI1, writing AFE_SCALE_IMAX_I5.
            double I = 0;
            try
            {
                I = Convert.ToDouble(textBoxImaxI5.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI5.Text = String.Format("Data Error");
                return;
            }
            try
            {
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I5, I) == false)
                    this.textBoxImaxI5.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI5.Text = String.Format("Write Exception");
            }
        }

        private void GetImaxI6()
        {
            // I6 version of GetImaxI1, reading AFE_SCALE_IMAX_I6.
            double I = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I6, ref I))
                {
                    textBoxImaxI6.Text = String.Format("{0}", I);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxImaxI6.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxImaxI6.Text = String.Format("Read Exception");
            }
        }

        private void SetImaxI6()
        {
            // I6 version of SetImaxI1, writing AFE_SCALE_IMAX_I6.
            double I = 0;
            try
            {
                I = Convert.ToDouble(textBoxImaxI6.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI6.Text = String.Format("Data Error");
                return;
            }
            try
            {
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I6, I) == false)
                    this.textBoxImaxI6.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI6.Text = String.Format("Write Exception");
            }
        }

        private void GetImaxI7()
        {
            // I7 version of GetImaxI1, reading AFE_SCALE_IMAX_I7.
            double I = 0;

            try
            {
                if(myDevice.GetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I7, ref I))
                {
                    textBoxImaxI7.Text = String.Format("{0}", I);
                }
                else
                {
                    // ReSharper disable once RedundantStringFormatCall
                    textBoxImaxI7.Text = String.Format("Read Failed");
                }
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                textBoxImaxI7.Text = String.Format("Read Exception");
            }
        }

        private void SetImaxI7()
        {
            // I7 version of SetImaxI1, writing AFE_SCALE_IMAX_I7.
            double I = 0;
            try
            {
                I = Convert.ToDouble(textBoxImaxI7.Text);
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI7.Text = String.Format("Data Error");
                return;
            }
            try
            {
                if(myDevice.SetRegister((UInt16)Hyperion_Registers.AFE_SCALE_IMAX_I7, I) == false)
                    this.textBoxImaxI7.Text = "Write Failed";
            }
            catch
            {
                // ReSharper disable once RedundantStringFormatCall
                this.textBoxImaxI7.Text = String.Format("Write Exception");
            }
        }


        private void buttonSetVmaxVa_Click(object sender, EventArgs e)
        {
            // The scaling Set buttons read back after every write, unlike the target buttons,
            // which read back only when no error text appeared.
            this.SetVmaxVa();
            // Always runs, so a "Data Error" or "Write Failed" from the line above is replaced by
            // the register value or a read error. Example: typing "abc" ends showing the device's
            // current Va value.
            this.GetVmaxVa();
        }

        private void buttonGetVmaxVa_Click(object sender, EventArgs e)
        {
            // Reads Va without writing.
            this.GetVmaxVa();
        }

        private void buttonSetVmaxVb_Click(object sender, EventArgs e)
        {
            this.SetVmaxVb();
            // Write then read back, the same as Va.
            this.GetVmaxVb();
        }

        private void buttonGetVmaxVb_Click(object sender, EventArgs e)
        {
            this.GetVmaxVb();
        }

        private void buttonSetVmaxVc_Click(object sender, EventArgs e)
        {
            this.SetVmaxVc();
            // Write then read back, the same as Va.
            this.GetVmaxVc();
        }

        private void buttonGetVmaxVc_Click(object sender, EventArgs e)
        {
            this.GetVmaxVc();
        }

        private void buttonSetVmaxVab_Click(object sender, EventArgs e)
        {
            this.SetVmaxVab();
            // Write then read back, the same as Va.
            this.GetVmaxVab();
        }

        private void buttonGetVmaxVab_Click(object sender, EventArgs e)
        {
            this.GetVmaxVab();
        }

        private void buttonSetVmaxVbc_Click(object sender, EventArgs e)
        {
            this.SetVmaxVbc();
            // Write then read back, the same as Va.
            this.GetVmaxVbc();
        }

        private void buttonGetVmaxVbc_Click(object sender, EventArgs e)
        {
            this.GetVmaxVbc();
        }

        private void buttonSetVmaxVca_Click(object sender, EventArgs e)
        {
            this.SetVmaxVca();
            // Write then read back, the same as Va.
            this.GetVmaxVca();
        }

        private void buttonGetVmaxVca_Click(object sender, EventArgs e)
        {
            this.GetVmaxVca();
        }

        private void buttonSetImaxI1_Click(object sender, EventArgs e)
        {
            this.SetImaxI1();
            // Write then read back; the shown text is what the device returns, not what was typed.
            this.GetImaxI1();
        }

        private void buttonGetImaxI1_Click(object sender, EventArgs e)
        {
            this.GetImaxI1();
        }

        private void buttonSetImaxI2_Click(object sender, EventArgs e)
        {
            this.SetImaxI2();
            // Write then read back, the same as I1.
            this.GetImaxI2();
        }

        private void buttonGetImaxI2_Click(object sender, EventArgs e)
        {
            this.GetImaxI2();
        }

        private void buttonSetImaxI3_Click(object sender, EventArgs e)
        {
            this.SetImaxI3();
            // Write then read back, the same as I1.
            this.GetImaxI3();
        }

        private void buttonGetImaxI3_Click(object sender, EventArgs e)
        {
            this.GetImaxI3();
        }

        private void buttonSetImaxI4_Click(object sender, EventArgs e)
        {
            this.SetImaxI4();
            // Write then read back, the same as I1.
            this.GetImaxI4();
        }

        private void buttonGetImaxI4_Click(object sender, EventArgs e)
        {
            this.GetImaxI4();
        }

        private void buttonSetImaxI5_Click(object sender, EventArgs e)
        {
            this.SetImaxI5();
            // Write then read back, the same as I1.
            this.GetImaxI5();
        }

        private void buttonGetImaxI5_Click(object sender, EventArgs e)
        {
            this.GetImaxI5();
        }

        private void buttonSetImaxI6_Click(object sender, EventArgs e)
        {
            this.SetImaxI6();
            // Write then read back, the same as I1.
            this.GetImaxI6();
        }

        private void buttonGetImaxI6_Click(object sender, EventArgs e)
        {
            this.GetImaxI6();
        }

        private void buttonSetImaxI7_Click(object sender, EventArgs e)
        {
            this.SetImaxI7();
            // Write then read back, the same as I1.
            this.GetImaxI7();
        }

        private void buttonGetImaxI7_Click(object sender, EventArgs e)
        {
            this.GetImaxI7();
        }

        private void buttonSetAllScaling_Click(object sender, EventArgs e)
        {
            // Every write runs before any read, so each register is written from the text typed by
            // the user. Reading in between would replace the typed values with device values
            // before they were sent.
            this.SetVmaxVa();
            this.SetVmaxVb();
            this.SetVmaxVc();
            this.SetVmaxVab();
            this.SetVmaxVbc();
            this.SetVmaxVca();
            this.SetImaxI1();
            this.SetImaxI2();
            this.SetImaxI3();
            this.SetImaxI4();
            this.SetImaxI5();
            this.SetImaxI6();
            this.SetImaxI7();

            // The reads then overwrite every box, including any Set error message, with the device
            // value or a read error.
            this.GetVmaxVa();
            this.GetVmaxVb();
            this.GetVmaxVc();
            this.GetVmaxVab();
            this.GetVmaxVbc();
            this.GetVmaxVca();
            this.GetImaxI1();
            this.GetImaxI2();
            this.GetImaxI3();
            this.GetImaxI4();
            this.GetImaxI5();
            this.GetImaxI6();
            this.GetImaxI7();
        }

        private void buttonGetAllScaling_Click(object sender, EventArgs e)
        {
            // Reads all thirteen scaling registers in the same order as the Set All sequence.
            this.GetVmaxVa();
            this.GetVmaxVb();
            this.GetVmaxVc();
            this.GetVmaxVab();
            this.GetVmaxVbc();
            this.GetVmaxVca();
            this.GetImaxI1();
            this.GetImaxI2();
            this.GetImaxI3();
            this.GetImaxI4();
            this.GetImaxI5();
            this.GetImaxI6();
            this.GetImaxI7();
        }
       
        /// <summary>
        /// Standard control disposal: components is released only on an explicit Dispose call
        /// (disposing true), and the base class always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null test skips the release when no container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Lets the base control release its own resources, including the child controls added
            // in InitializeComponent.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every control, sets its position and text, and attaches the Click and
        /// CheckedChanged handlers. Only the three All checkboxes get a CheckedChanged handler.
        /// Layout is suspended while the group boxes are filled and resumed at the end. Each value
        /// box starts at "0", and textBoxInfo is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.buttonCalTemp = new System.Windows.Forms.Button();
            this.checkBoxVoltageA = new System.Windows.Forms.CheckBox();
            this.checkBoxVoltageB = new System.Windows.Forms.CheckBox();
            this.buttonCalV = new System.Windows.Forms.Button();
            this.checkBoxVoltageC = new System.Windows.Forms.CheckBox();
            this.checkBoxAllVoltages = new System.Windows.Forms.CheckBox();
            this.buttonCalPhase = new System.Windows.Forms.Button();
            this.buttonCalI = new System.Windows.Forms.Button();
            this.checkBoxPhase1 = new System.Windows.Forms.CheckBox();
            this.checkBoxPhase2 = new System.Windows.Forms.CheckBox();
            this.checkBoxPhase3 = new System.Windows.Forms.CheckBox();
            this.checkBoxPhase4 = new System.Windows.Forms.CheckBox();
            this.checkBoxPhase5 = new System.Windows.Forms.CheckBox();
            this.checkBoxPhase6 = new System.Windows.Forms.CheckBox();
            this.checkBoxPhase7 = new System.Windows.Forms.CheckBox();
            this.checkBoxAllPhases = new System.Windows.Forms.CheckBox();
            this.checkBoxAllCurrents = new System.Windows.Forms.CheckBox();
            this.checkBoxCurrent7 = new System.Windows.Forms.CheckBox();
            this.checkBoxCurrent6 = new System.Windows.Forms.CheckBox();
            this.checkBoxCurrent5 = new System.Windows.Forms.CheckBox();
            this.checkBoxCurrent4 = new System.Windows.Forms.CheckBox();
            this.checkBoxCurrent3 = new System.Windows.Forms.CheckBox();
            this.checkBoxCurrent2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCurrent1 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonGetAllCalTargets = new System.Windows.Forms.Button();
            this.buttonSetAllCalTargets = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonSetVoltage = new System.Windows.Forms.Button();
            this.textBoxVoltage = new System.Windows.Forms.TextBox();
            this.buttonSetCurrent = new System.Windows.Forms.Button();
            this.buttonGetVoltage = new System.Windows.Forms.Button();
            this.textBoxCurrent = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonGetCurrent = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSetPhase = new System.Windows.Forms.Button();
            this.textBoxPhase = new System.Windows.Forms.TextBox();
            this.buttonGetPhase = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonSetTemp = new System.Windows.Forms.Button();
            this.textBoxTemp = new System.Windows.Forms.TextBox();
            this.buttonGetTemp = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonGetAllScaling = new System.Windows.Forms.Button();
            this.buttonSetAllScaling = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonSetVmaxVca = new System.Windows.Forms.Button();
            this.textBoxVmaxVca = new System.Windows.Forms.TextBox();
            this.buttonGetVmaxVca = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.buttonSetVmaxVbc = new System.Windows.Forms.Button();
            this.textBoxVmaxVbc = new System.Windows.Forms.TextBox();
            this.buttonGetVmaxVbc = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonSetVmaxVab = new System.Windows.Forms.Button();
            this.textBoxVmaxVab = new System.Windows.Forms.TextBox();
            this.buttonGetVmaxVab = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.buttonSetVmaxVc = new System.Windows.Forms.Button();
            this.textBoxVmaxVc = new System.Windows.Forms.TextBox();
            this.buttonGetVmaxVc = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonSetVmaxVb = new System.Windows.Forms.Button();
            this.textBoxVmaxVb = new System.Windows.Forms.TextBox();
            this.buttonGetVmaxVb = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.buttonSetImaxI7 = new System.Windows.Forms.Button();
            this.textBoxImaxI7 = new System.Windows.Forms.TextBox();
            this.buttonGetImaxI7 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.buttonSetImaxI6 = new System.Windows.Forms.Button();
            this.textBoxImaxI6 = new System.Windows.Forms.TextBox();
            this.buttonGetImaxI6 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.buttonSetImaxI5 = new System.Windows.Forms.Button();
            this.textBoxImaxI5 = new System.Windows.Forms.TextBox();
            this.buttonGetImaxI5 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.buttonSetImaxI4 = new System.Windows.Forms.Button();
            this.textBoxImaxI4 = new System.Windows.Forms.TextBox();
            this.buttonGetImaxI4 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.buttonSetImaxI3 = new System.Windows.Forms.Button();
            this.textBoxImaxI3 = new System.Windows.Forms.TextBox();
            this.buttonGetImaxI3 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.buttonSetImaxI2 = new System.Windows.Forms.Button();
            this.textBoxImaxI2 = new System.Windows.Forms.TextBox();
            this.buttonGetImaxI2 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonSetVmaxVa = new System.Windows.Forms.Button();
            this.textBoxVmaxVa = new System.Windows.Forms.TextBox();
            this.buttonGetVmaxVa = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonSetImaxI1 = new System.Windows.Forms.Button();
            this.textBoxImaxI1 = new System.Windows.Forms.TextBox();
            this.buttonGetImaxI1 = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.Location = new System.Drawing.Point(153, 206);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ReadOnly = true;
            this.textBoxInfo.Size = new System.Drawing.Size(620, 106);
            this.textBoxInfo.TabIndex = 1;
            // 
            // buttonCalTemp
            // 
            this.buttonCalTemp.Location = new System.Drawing.Point(7, 34);
            this.buttonCalTemp.Name = "buttonCalTemp";
            this.buttonCalTemp.Size = new System.Drawing.Size(140, 23);
            this.buttonCalTemp.TabIndex = 2;
            this.buttonCalTemp.Text = "Calibrate Temperature";
            this.buttonCalTemp.UseVisualStyleBackColor = true;
            this.buttonCalTemp.Click += new System.EventHandler(this.buttonCalTemp_Click_1);
            // 
            // checkBoxVoltageA
            // 
            this.checkBoxVoltageA.AutoSize = true;
            this.checkBoxVoltageA.Location = new System.Drawing.Point(155, 74);
            this.checkBoxVoltageA.Name = "checkBoxVoltageA";
            this.checkBoxVoltageA.Size = new System.Drawing.Size(72, 17);
            this.checkBoxVoltageA.TabIndex = 4;
            this.checkBoxVoltageA.Text = "Voltage A";
            this.checkBoxVoltageA.UseVisualStyleBackColor = true;
            // 
            // checkBoxVoltageB
            // 
            this.checkBoxVoltageB.AutoSize = true;
            this.checkBoxVoltageB.Location = new System.Drawing.Point(233, 74);
            this.checkBoxVoltageB.Name = "checkBoxVoltageB";
            this.checkBoxVoltageB.Size = new System.Drawing.Size(72, 17);
            this.checkBoxVoltageB.TabIndex = 5;
            this.checkBoxVoltageB.Text = "Voltage B";
            this.checkBoxVoltageB.UseVisualStyleBackColor = true;
            // 
            // buttonCalV
            // 
            this.buttonCalV.Location = new System.Drawing.Point(7, 70);
            this.buttonCalV.Name = "buttonCalV";
            this.buttonCalV.Size = new System.Drawing.Size(140, 23);
            this.buttonCalV.TabIndex = 6;
            this.buttonCalV.Text = "Calibrate Voltage";
            this.buttonCalV.UseVisualStyleBackColor = true;
            this.buttonCalV.Click += new System.EventHandler(this.buttonCalV_Click);
            // 
            // checkBoxVoltageC
            // 
            this.checkBoxVoltageC.AutoSize = true;
            this.checkBoxVoltageC.Location = new System.Drawing.Point(311, 74);
            this.checkBoxVoltageC.Name = "checkBoxVoltageC";
            this.checkBoxVoltageC.Size = new System.Drawing.Size(72, 17);
            this.checkBoxVoltageC.TabIndex = 7;
            this.checkBoxVoltageC.Text = "Voltage C";
            this.checkBoxVoltageC.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllVoltages
            // 
            this.checkBoxAllVoltages.AutoSize = true;
            this.checkBoxAllVoltages.Location = new System.Drawing.Point(389, 74);
            this.checkBoxAllVoltages.Name = "checkBoxAllVoltages";
            this.checkBoxAllVoltages.Size = new System.Drawing.Size(81, 17);
            this.checkBoxAllVoltages.TabIndex = 8;
            this.checkBoxAllVoltages.Text = "All Voltages";
            this.checkBoxAllVoltages.UseVisualStyleBackColor = true;
            this.checkBoxAllVoltages.CheckedChanged += new System.EventHandler(this.checkBoxAllVoltages_CheckedChanged);
            // 
            // buttonCalPhase
            // 
            this.buttonCalPhase.Location = new System.Drawing.Point(7, 146);
            this.buttonCalPhase.Name = "buttonCalPhase";
            this.buttonCalPhase.Size = new System.Drawing.Size(140, 23);
            this.buttonCalPhase.TabIndex = 9;
            this.buttonCalPhase.Text = "Calibrate Phase";
            this.buttonCalPhase.UseVisualStyleBackColor = true;
            this.buttonCalPhase.Click += new System.EventHandler(this.buttonCalPhase_Click);
            // 
            // buttonCalI
            // 
            this.buttonCalI.Location = new System.Drawing.Point(6, 108);
            this.buttonCalI.Name = "buttonCalI";
            this.buttonCalI.Size = new System.Drawing.Size(140, 23);
            this.buttonCalI.TabIndex = 10;
            this.buttonCalI.Text = "Calibrate Current";
            this.buttonCalI.UseVisualStyleBackColor = true;
            this.buttonCalI.Click += new System.EventHandler(this.buttonCalI_Click);
            // 
            // checkBoxPhase1
            // 
            this.checkBoxPhase1.AutoSize = true;
            this.checkBoxPhase1.Location = new System.Drawing.Point(155, 150);
            this.checkBoxPhase1.Name = "checkBoxPhase1";
            this.checkBoxPhase1.Size = new System.Drawing.Size(74, 17);
            this.checkBoxPhase1.TabIndex = 11;
            this.checkBoxPhase1.Text = "Channel 1";
            this.checkBoxPhase1.UseVisualStyleBackColor = true;
            // 
            // checkBoxPhase2
            // 
            this.checkBoxPhase2.AutoSize = true;
            this.checkBoxPhase2.Location = new System.Drawing.Point(231, 150);
            this.checkBoxPhase2.Name = "checkBoxPhase2";
            this.checkBoxPhase2.Size = new System.Drawing.Size(74, 17);
            this.checkBoxPhase2.TabIndex = 12;
            this.checkBoxPhase2.Text = "Channel 2";
            this.checkBoxPhase2.UseVisualStyleBackColor = true;
            // 
            // checkBoxPhase3
            // 
            this.checkBoxPhase3.AutoSize = true;
            this.checkBoxPhase3.Location = new System.Drawing.Point(309, 150);
            this.checkBoxPhase3.Name = "checkBoxPhase3";
            this.checkBoxPhase3.Size = new System.Drawing.Size(74, 17);
            this.checkBoxPhase3.TabIndex = 13;
            this.checkBoxPhase3.Text = "Channel 3";
            this.checkBoxPhase3.UseVisualStyleBackColor = true;
            // 
            // checkBoxPhase4
            // 
            this.checkBoxPhase4.AutoSize = true;
            this.checkBoxPhase4.Location = new System.Drawing.Point(387, 150);
            this.checkBoxPhase4.Name = "checkBoxPhase4";
            this.checkBoxPhase4.Size = new System.Drawing.Size(74, 17);
            this.checkBoxPhase4.TabIndex = 14;
            this.checkBoxPhase4.Text = "Channel 4";
            this.checkBoxPhase4.UseVisualStyleBackColor = true;
            // 
            // checkBoxPhase5
            // 
            this.checkBoxPhase5.AutoSize = true;
            this.checkBoxPhase5.Location = new System.Drawing.Point(465, 150);
            this.checkBoxPhase5.Name = "checkBoxPhase5";
            this.checkBoxPhase5.Size = new System.Drawing.Size(74, 17);
            this.checkBoxPhase5.TabIndex = 15;
            this.checkBoxPhase5.Text = "Channel 5";
            this.checkBoxPhase5.UseVisualStyleBackColor = true;
            // 
            // checkBoxPhase6
            // 
            this.checkBoxPhase6.AutoSize = true;
            this.checkBoxPhase6.Location = new System.Drawing.Point(543, 150);
            this.checkBoxPhase6.Name = "checkBoxPhase6";
            this.checkBoxPhase6.Size = new System.Drawing.Size(74, 17);
            this.checkBoxPhase6.TabIndex = 16;
            this.checkBoxPhase6.Text = "Channel 6";
            this.checkBoxPhase6.UseVisualStyleBackColor = true;
            // 
            // checkBoxPhase7
            // 
            this.checkBoxPhase7.AutoSize = true;
            this.checkBoxPhase7.Location = new System.Drawing.Point(621, 150);
            this.checkBoxPhase7.Name = "checkBoxPhase7";
            this.checkBoxPhase7.Size = new System.Drawing.Size(74, 17);
            this.checkBoxPhase7.TabIndex = 17;
            this.checkBoxPhase7.Text = "Channel 7";
            this.checkBoxPhase7.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllPhases
            // 
            this.checkBoxAllPhases.AutoSize = true;
            this.checkBoxAllPhases.Location = new System.Drawing.Point(703, 150);
            this.checkBoxAllPhases.Name = "checkBoxAllPhases";
            this.checkBoxAllPhases.Size = new System.Drawing.Size(84, 17);
            this.checkBoxAllPhases.TabIndex = 19;
            this.checkBoxAllPhases.Text = "All Channels";
            this.checkBoxAllPhases.UseVisualStyleBackColor = true;
            this.checkBoxAllPhases.CheckedChanged += new System.EventHandler(this.checkBoxAllPhases_CheckedChanged);
            // 
            // checkBoxAllCurrents
            // 
            this.checkBoxAllCurrents.AutoSize = true;
            this.checkBoxAllCurrents.Location = new System.Drawing.Point(703, 112);
            this.checkBoxAllCurrents.Name = "checkBoxAllCurrents";
            this.checkBoxAllCurrents.Size = new System.Drawing.Size(84, 17);
            this.checkBoxAllCurrents.TabIndex = 28;
            this.checkBoxAllCurrents.Text = "All Channels";
            this.checkBoxAllCurrents.UseVisualStyleBackColor = true;
            this.checkBoxAllCurrents.CheckedChanged += new System.EventHandler(this.checkBoxAllCurrents_CheckedChanged);
            // 
            // checkBoxCurrent7
            // 
            this.checkBoxCurrent7.AutoSize = true;
            this.checkBoxCurrent7.Location = new System.Drawing.Point(623, 112);
            this.checkBoxCurrent7.Name = "checkBoxCurrent7";
            this.checkBoxCurrent7.Size = new System.Drawing.Size(74, 17);
            this.checkBoxCurrent7.TabIndex = 26;
            this.checkBoxCurrent7.Text = "Channel 7";
            this.checkBoxCurrent7.UseVisualStyleBackColor = true;
            // 
            // checkBoxCurrent6
            // 
            this.checkBoxCurrent6.AutoSize = true;
            this.checkBoxCurrent6.Location = new System.Drawing.Point(545, 112);
            this.checkBoxCurrent6.Name = "checkBoxCurrent6";
            this.checkBoxCurrent6.Size = new System.Drawing.Size(74, 17);
            this.checkBoxCurrent6.TabIndex = 25;
            this.checkBoxCurrent6.Text = "Channel 6";
            this.checkBoxCurrent6.UseVisualStyleBackColor = true;
            // 
            // checkBoxCurrent5
            // 
            this.checkBoxCurrent5.AutoSize = true;
            this.checkBoxCurrent5.Location = new System.Drawing.Point(467, 112);
            this.checkBoxCurrent5.Name = "checkBoxCurrent5";
            this.checkBoxCurrent5.Size = new System.Drawing.Size(74, 17);
            this.checkBoxCurrent5.TabIndex = 24;
            this.checkBoxCurrent5.Text = "Channel 5";
            this.checkBoxCurrent5.UseVisualStyleBackColor = true;
            // 
            // checkBoxCurrent4
            // 
            this.checkBoxCurrent4.AutoSize = true;
            this.checkBoxCurrent4.Location = new System.Drawing.Point(389, 112);
            this.checkBoxCurrent4.Name = "checkBoxCurrent4";
            this.checkBoxCurrent4.Size = new System.Drawing.Size(74, 17);
            this.checkBoxCurrent4.TabIndex = 23;
            this.checkBoxCurrent4.Text = "Channel 4";
            this.checkBoxCurrent4.UseVisualStyleBackColor = true;
            // 
            // checkBoxCurrent3
            // 
            this.checkBoxCurrent3.AutoSize = true;
            this.checkBoxCurrent3.Location = new System.Drawing.Point(311, 112);
            this.checkBoxCurrent3.Name = "checkBoxCurrent3";
            this.checkBoxCurrent3.Size = new System.Drawing.Size(74, 17);
            this.checkBoxCurrent3.TabIndex = 22;
            this.checkBoxCurrent3.Text = "Channel 3";
            this.checkBoxCurrent3.UseVisualStyleBackColor = true;
            // 
            // checkBoxCurrent2
            // 
            this.checkBoxCurrent2.AutoSize = true;
            this.checkBoxCurrent2.Location = new System.Drawing.Point(233, 112);
            this.checkBoxCurrent2.Name = "checkBoxCurrent2";
            this.checkBoxCurrent2.Size = new System.Drawing.Size(74, 17);
            this.checkBoxCurrent2.TabIndex = 21;
            this.checkBoxCurrent2.Text = "Channel 2";
            this.checkBoxCurrent2.UseVisualStyleBackColor = true;
            // 
            // checkBoxCurrent1
            // 
            this.checkBoxCurrent1.AutoSize = true;
            this.checkBoxCurrent1.Location = new System.Drawing.Point(155, 112);
            this.checkBoxCurrent1.Name = "checkBoxCurrent1";
            this.checkBoxCurrent1.Size = new System.Drawing.Size(74, 17);
            this.checkBoxCurrent1.TabIndex = 20;
            this.checkBoxCurrent1.Text = "Channel 1";
            this.checkBoxCurrent1.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.checkBoxVoltageA);
            this.groupBox5.Controls.Add(this.checkBoxAllCurrents);
            this.groupBox5.Controls.Add(this.textBoxInfo);
            this.groupBox5.Controls.Add(this.buttonCalTemp);
            this.groupBox5.Controls.Add(this.checkBoxVoltageB);
            this.groupBox5.Controls.Add(this.checkBoxCurrent7);
            this.groupBox5.Controls.Add(this.buttonCalV);
            this.groupBox5.Controls.Add(this.checkBoxCurrent6);
            this.groupBox5.Controls.Add(this.checkBoxVoltageC);
            this.groupBox5.Controls.Add(this.checkBoxCurrent5);
            this.groupBox5.Controls.Add(this.checkBoxAllVoltages);
            this.groupBox5.Controls.Add(this.checkBoxCurrent4);
            this.groupBox5.Controls.Add(this.buttonCalPhase);
            this.groupBox5.Controls.Add(this.checkBoxCurrent3);
            this.groupBox5.Controls.Add(this.buttonCalI);
            this.groupBox5.Controls.Add(this.checkBoxCurrent2);
            this.groupBox5.Controls.Add(this.checkBoxPhase1);
            this.groupBox5.Controls.Add(this.checkBoxCurrent1);
            this.groupBox5.Controls.Add(this.checkBoxPhase2);
            this.groupBox5.Controls.Add(this.checkBoxAllPhases);
            this.groupBox5.Controls.Add(this.checkBoxPhase3);
            this.groupBox5.Controls.Add(this.checkBoxPhase4);
            this.groupBox5.Controls.Add(this.checkBoxPhase7);
            this.groupBox5.Controls.Add(this.checkBoxPhase5);
            this.groupBox5.Controls.Add(this.checkBoxPhase6);
            this.groupBox5.Location = new System.Drawing.Point(350, 257);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(791, 317);
            this.groupBox5.TabIndex = 165;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Calibration";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(7, 204);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(135, 20);
            this.label9.TabIndex = 168;
            this.label9.Text = "Calibration Status";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonGetAllCalTargets);
            this.groupBox2.Controls.Add(this.buttonSetAllCalTargets);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.buttonSetVoltage);
            this.groupBox2.Controls.Add(this.textBoxVoltage);
            this.groupBox2.Controls.Add(this.buttonSetCurrent);
            this.groupBox2.Controls.Add(this.buttonGetVoltage);
            this.groupBox2.Controls.Add(this.textBoxCurrent);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.buttonGetCurrent);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.buttonSetPhase);
            this.groupBox2.Controls.Add(this.textBoxPhase);
            this.groupBox2.Controls.Add(this.buttonGetPhase);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.buttonSetTemp);
            this.groupBox2.Controls.Add(this.textBoxTemp);
            this.groupBox2.Controls.Add(this.buttonGetTemp);
            this.groupBox2.Location = new System.Drawing.Point(0, 257);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(341, 239);
            this.groupBox2.TabIndex = 167;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Calibration Targets";
            // 
            // buttonGetAllCalTargets
            // 
            this.buttonGetAllCalTargets.Location = new System.Drawing.Point(172, 180);
            this.buttonGetAllCalTargets.Name = "buttonGetAllCalTargets";
            this.buttonGetAllCalTargets.Size = new System.Drawing.Size(158, 23);
            this.buttonGetAllCalTargets.TabIndex = 161;
            this.buttonGetAllCalTargets.Text = "Get All";
            this.buttonGetAllCalTargets.UseVisualStyleBackColor = true;
            this.buttonGetAllCalTargets.Click += new System.EventHandler(this.buttonGetAllCalTargets_Click);
            // 
            // buttonSetAllCalTargets
            // 
            this.buttonSetAllCalTargets.Location = new System.Drawing.Point(7, 180);
            this.buttonSetAllCalTargets.Name = "buttonSetAllCalTargets";
            this.buttonSetAllCalTargets.Size = new System.Drawing.Size(159, 23);
            this.buttonSetAllCalTargets.TabIndex = 160;
            this.buttonSetAllCalTargets.Text = "Set All";
            this.buttonSetAllCalTargets.UseVisualStyleBackColor = true;
            this.buttonSetAllCalTargets.Click += new System.EventHandler(this.buttonSetAllCalTargets_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 106);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 159;
            this.label7.Text = "Current";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 77);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 154;
            this.label5.Text = "Voltage";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(280, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 153;
            this.label6.Text = "Volts ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(280, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 158;
            this.label8.Text = "Amps ";
            // 
            // buttonSetVoltage
            // 
            this.buttonSetVoltage.Location = new System.Drawing.Point(78, 72);
            this.buttonSetVoltage.Name = "buttonSetVoltage";
            this.buttonSetVoltage.Size = new System.Drawing.Size(55, 23);
            this.buttonSetVoltage.TabIndex = 7;
            this.buttonSetVoltage.Text = "Set";
            this.buttonSetVoltage.UseVisualStyleBackColor = true;
            this.buttonSetVoltage.Click += new System.EventHandler(this.buttonSetVoltage_Click);
            // 
            // textBoxVoltage
            // 
            this.textBoxVoltage.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVoltage.Location = new System.Drawing.Point(198, 73);
            this.textBoxVoltage.Name = "textBoxVoltage";
            this.textBoxVoltage.Size = new System.Drawing.Size(79, 20);
            this.textBoxVoltage.TabIndex = 9;
            this.textBoxVoltage.Text = "0";
            this.textBoxVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonSetCurrent
            // 
            this.buttonSetCurrent.Location = new System.Drawing.Point(78, 101);
            this.buttonSetCurrent.Name = "buttonSetCurrent";
            this.buttonSetCurrent.Size = new System.Drawing.Size(55, 23);
            this.buttonSetCurrent.TabIndex = 155;
            this.buttonSetCurrent.Text = "Set";
            this.buttonSetCurrent.UseVisualStyleBackColor = true;
            this.buttonSetCurrent.Click += new System.EventHandler(this.buttonSetCurrent_Click);
            // 
            // buttonGetVoltage
            // 
            this.buttonGetVoltage.Location = new System.Drawing.Point(139, 72);
            this.buttonGetVoltage.Name = "buttonGetVoltage";
            this.buttonGetVoltage.Size = new System.Drawing.Size(55, 23);
            this.buttonGetVoltage.TabIndex = 8;
            this.buttonGetVoltage.Text = "Get";
            this.buttonGetVoltage.UseVisualStyleBackColor = true;
            this.buttonGetVoltage.Click += new System.EventHandler(this.buttonGetVoltage_Click);
            // 
            // textBoxCurrent
            // 
            this.textBoxCurrent.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCurrent.Location = new System.Drawing.Point(198, 102);
            this.textBoxCurrent.Name = "textBoxCurrent";
            this.textBoxCurrent.Size = new System.Drawing.Size(79, 20);
            this.textBoxCurrent.TabIndex = 157;
            this.textBoxCurrent.Text = "0";
            this.textBoxCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 135);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 149;
            this.label3.Text = "Phase";
            // 
            // buttonGetCurrent
            // 
            this.buttonGetCurrent.Location = new System.Drawing.Point(139, 101);
            this.buttonGetCurrent.Name = "buttonGetCurrent";
            this.buttonGetCurrent.Size = new System.Drawing.Size(55, 23);
            this.buttonGetCurrent.TabIndex = 156;
            this.buttonGetCurrent.Text = "Get";
            this.buttonGetCurrent.UseVisualStyleBackColor = true;
            this.buttonGetCurrent.Click += new System.EventHandler(this.buttonGetCurrent_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(280, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 148;
            this.label4.Text = "Degrees ";
            // 
            // buttonSetPhase
            // 
            this.buttonSetPhase.Location = new System.Drawing.Point(78, 130);
            this.buttonSetPhase.Name = "buttonSetPhase";
            this.buttonSetPhase.Size = new System.Drawing.Size(55, 23);
            this.buttonSetPhase.TabIndex = 10;
            this.buttonSetPhase.Text = "Set";
            this.buttonSetPhase.UseVisualStyleBackColor = true;
            this.buttonSetPhase.Click += new System.EventHandler(this.buttonSetPhase_Click);
            // 
            // textBoxPhase
            // 
            this.textBoxPhase.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPhase.Location = new System.Drawing.Point(198, 131);
            this.textBoxPhase.Name = "textBoxPhase";
            this.textBoxPhase.Size = new System.Drawing.Size(79, 20);
            this.textBoxPhase.TabIndex = 12;
            this.textBoxPhase.Text = "0";
            this.textBoxPhase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetPhase
            // 
            this.buttonGetPhase.Location = new System.Drawing.Point(139, 130);
            this.buttonGetPhase.Name = "buttonGetPhase";
            this.buttonGetPhase.Size = new System.Drawing.Size(55, 23);
            this.buttonGetPhase.TabIndex = 11;
            this.buttonGetPhase.Text = "Get";
            this.buttonGetPhase.UseVisualStyleBackColor = true;
            this.buttonGetPhase.Click += new System.EventHandler(this.buttonGetPhase_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 49);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 144;
            this.label2.Text = "Temperature";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(280, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 143;
            this.label1.Text = "° C ";
            // 
            // buttonSetTemp
            // 
            this.buttonSetTemp.Location = new System.Drawing.Point(78, 44);
            this.buttonSetTemp.Name = "buttonSetTemp";
            this.buttonSetTemp.Size = new System.Drawing.Size(55, 23);
            this.buttonSetTemp.TabIndex = 13;
            this.buttonSetTemp.Text = "Set";
            this.buttonSetTemp.UseVisualStyleBackColor = true;
            this.buttonSetTemp.Click += new System.EventHandler(this.buttonSetTemp_Click);
            // 
            // textBoxTemp
            // 
            this.textBoxTemp.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTemp.Location = new System.Drawing.Point(198, 45);
            this.textBoxTemp.Name = "textBoxTemp";
            this.textBoxTemp.Size = new System.Drawing.Size(79, 20);
            this.textBoxTemp.TabIndex = 15;
            this.textBoxTemp.Text = "0";
            this.textBoxTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetTemp
            // 
            this.buttonGetTemp.Location = new System.Drawing.Point(139, 44);
            this.buttonGetTemp.Name = "buttonGetTemp";
            this.buttonGetTemp.Size = new System.Drawing.Size(55, 23);
            this.buttonGetTemp.TabIndex = 14;
            this.buttonGetTemp.Text = "Get";
            this.buttonGetTemp.UseVisualStyleBackColor = true;
            this.buttonGetTemp.Click += new System.EventHandler(this.buttonGetTemp_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonGetAllScaling);
            this.groupBox4.Controls.Add(this.buttonSetAllScaling);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.buttonSetVmaxVca);
            this.groupBox4.Controls.Add(this.textBoxVmaxVca);
            this.groupBox4.Controls.Add(this.buttonGetVmaxVca);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.buttonSetVmaxVbc);
            this.groupBox4.Controls.Add(this.textBoxVmaxVbc);
            this.groupBox4.Controls.Add(this.buttonGetVmaxVbc);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.buttonSetVmaxVab);
            this.groupBox4.Controls.Add(this.textBoxVmaxVab);
            this.groupBox4.Controls.Add(this.buttonGetVmaxVab);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.buttonSetVmaxVc);
            this.groupBox4.Controls.Add(this.textBoxVmaxVc);
            this.groupBox4.Controls.Add(this.buttonGetVmaxVc);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.buttonSetVmaxVb);
            this.groupBox4.Controls.Add(this.textBoxVmaxVb);
            this.groupBox4.Controls.Add(this.buttonGetVmaxVb);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.buttonSetImaxI7);
            this.groupBox4.Controls.Add(this.textBoxImaxI7);
            this.groupBox4.Controls.Add(this.buttonGetImaxI7);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.buttonSetImaxI6);
            this.groupBox4.Controls.Add(this.textBoxImaxI6);
            this.groupBox4.Controls.Add(this.buttonGetImaxI6);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.buttonSetImaxI5);
            this.groupBox4.Controls.Add(this.textBoxImaxI5);
            this.groupBox4.Controls.Add(this.buttonGetImaxI5);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.buttonSetImaxI4);
            this.groupBox4.Controls.Add(this.textBoxImaxI4);
            this.groupBox4.Controls.Add(this.buttonGetImaxI4);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.buttonSetImaxI3);
            this.groupBox4.Controls.Add(this.textBoxImaxI3);
            this.groupBox4.Controls.Add(this.buttonGetImaxI3);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.buttonSetImaxI2);
            this.groupBox4.Controls.Add(this.textBoxImaxI2);
            this.groupBox4.Controls.Add(this.buttonGetImaxI2);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.buttonSetVmaxVa);
            this.groupBox4.Controls.Add(this.textBoxVmaxVa);
            this.groupBox4.Controls.Add(this.buttonGetVmaxVa);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.buttonSetImaxI1);
            this.groupBox4.Controls.Add(this.textBoxImaxI1);
            this.groupBox4.Controls.Add(this.buttonGetImaxI1);
            this.groupBox4.Location = new System.Drawing.Point(7, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(865, 239);
            this.groupBox4.TabIndex = 168;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Scaling";
            // 
            // buttonGetAllScaling
            // 
            this.buttonGetAllScaling.Location = new System.Drawing.Point(434, 199);
            this.buttonGetAllScaling.Name = "buttonGetAllScaling";
            this.buttonGetAllScaling.Size = new System.Drawing.Size(421, 23);
            this.buttonGetAllScaling.TabIndex = 219;
            this.buttonGetAllScaling.Text = "Get All";
            this.buttonGetAllScaling.UseVisualStyleBackColor = true;
            this.buttonGetAllScaling.Click += new System.EventHandler(this.buttonGetAllScaling_Click);
            // 
            // buttonSetAllScaling
            // 
            this.buttonSetAllScaling.Location = new System.Drawing.Point(7, 199);
            this.buttonSetAllScaling.Name = "buttonSetAllScaling";
            this.buttonSetAllScaling.Size = new System.Drawing.Size(421, 23);
            this.buttonSetAllScaling.TabIndex = 218;
            this.buttonSetAllScaling.Text = "Set All";
            this.buttonSetAllScaling.UseVisualStyleBackColor = true;
            this.buttonSetAllScaling.Click += new System.EventHandler(this.buttonSetAllScaling_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(713, 45);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(26, 13);
            this.label18.TabIndex = 217;
            this.label18.Text = "Vca";
            // 
            // buttonSetVmaxVca
            // 
            this.buttonSetVmaxVca.Location = new System.Drawing.Point(617, 68);
            this.buttonSetVmaxVca.Name = "buttonSetVmaxVca";
            this.buttonSetVmaxVca.Size = new System.Drawing.Size(55, 23);
            this.buttonSetVmaxVca.TabIndex = 214;
            this.buttonSetVmaxVca.Text = "Set";
            this.buttonSetVmaxVca.UseVisualStyleBackColor = true;
            this.buttonSetVmaxVca.Click += new System.EventHandler(this.buttonSetVmaxVca_Click);
            // 
            // textBoxVmaxVca
            // 
            this.textBoxVmaxVca.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVmaxVca.Location = new System.Drawing.Point(617, 42);
            this.textBoxVmaxVca.Name = "textBoxVmaxVca";
            this.textBoxVmaxVca.Size = new System.Drawing.Size(94, 20);
            this.textBoxVmaxVca.TabIndex = 216;
            this.textBoxVmaxVca.Text = "0";
            this.textBoxVmaxVca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetVmaxVca
            // 
            this.buttonGetVmaxVca.Location = new System.Drawing.Point(678, 68);
            this.buttonGetVmaxVca.Name = "buttonGetVmaxVca";
            this.buttonGetVmaxVca.Size = new System.Drawing.Size(55, 23);
            this.buttonGetVmaxVca.TabIndex = 215;
            this.buttonGetVmaxVca.Text = "Get";
            this.buttonGetVmaxVca.UseVisualStyleBackColor = true;
            this.buttonGetVmaxVca.Click += new System.EventHandler(this.buttonGetVmaxVca_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(591, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 13);
            this.label17.TabIndex = 213;
            this.label17.Text = "Vbc";
            // 
            // buttonSetVmaxVbc
            // 
            this.buttonSetVmaxVbc.Location = new System.Drawing.Point(495, 68);
            this.buttonSetVmaxVbc.Name = "buttonSetVmaxVbc";
            this.buttonSetVmaxVbc.Size = new System.Drawing.Size(55, 23);
            this.buttonSetVmaxVbc.TabIndex = 210;
            this.buttonSetVmaxVbc.Text = "Set";
            this.buttonSetVmaxVbc.UseVisualStyleBackColor = true;
            this.buttonSetVmaxVbc.Click += new System.EventHandler(this.buttonSetVmaxVbc_Click);
            // 
            // textBoxVmaxVbc
            // 
            this.textBoxVmaxVbc.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVmaxVbc.Location = new System.Drawing.Point(495, 42);
            this.textBoxVmaxVbc.Name = "textBoxVmaxVbc";
            this.textBoxVmaxVbc.Size = new System.Drawing.Size(94, 20);
            this.textBoxVmaxVbc.TabIndex = 212;
            this.textBoxVmaxVbc.Text = "0";
            this.textBoxVmaxVbc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetVmaxVbc
            // 
            this.buttonGetVmaxVbc.Location = new System.Drawing.Point(556, 68);
            this.buttonGetVmaxVbc.Name = "buttonGetVmaxVbc";
            this.buttonGetVmaxVbc.Size = new System.Drawing.Size(55, 23);
            this.buttonGetVmaxVbc.TabIndex = 211;
            this.buttonGetVmaxVbc.Text = "Get";
            this.buttonGetVmaxVbc.UseVisualStyleBackColor = true;
            this.buttonGetVmaxVbc.Click += new System.EventHandler(this.buttonGetVmaxVbc_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(469, 45);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 13);
            this.label16.TabIndex = 209;
            this.label16.Text = "Vab";
            // 
            // buttonSetVmaxVab
            // 
            this.buttonSetVmaxVab.Location = new System.Drawing.Point(373, 68);
            this.buttonSetVmaxVab.Name = "buttonSetVmaxVab";
            this.buttonSetVmaxVab.Size = new System.Drawing.Size(55, 23);
            this.buttonSetVmaxVab.TabIndex = 206;
            this.buttonSetVmaxVab.Text = "Set";
            this.buttonSetVmaxVab.UseVisualStyleBackColor = true;
            this.buttonSetVmaxVab.Click += new System.EventHandler(this.buttonSetVmaxVab_Click);
            // 
            // textBoxVmaxVab
            // 
            this.textBoxVmaxVab.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVmaxVab.Location = new System.Drawing.Point(373, 42);
            this.textBoxVmaxVab.Name = "textBoxVmaxVab";
            this.textBoxVmaxVab.Size = new System.Drawing.Size(94, 20);
            this.textBoxVmaxVab.TabIndex = 208;
            this.textBoxVmaxVab.Text = "0";
            this.textBoxVmaxVab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetVmaxVab
            // 
            this.buttonGetVmaxVab.Location = new System.Drawing.Point(434, 68);
            this.buttonGetVmaxVab.Name = "buttonGetVmaxVab";
            this.buttonGetVmaxVab.Size = new System.Drawing.Size(55, 23);
            this.buttonGetVmaxVab.TabIndex = 207;
            this.buttonGetVmaxVab.Text = "Get";
            this.buttonGetVmaxVab.UseVisualStyleBackColor = true;
            this.buttonGetVmaxVab.Click += new System.EventHandler(this.buttonGetVmaxVab_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(347, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 13);
            this.label15.TabIndex = 205;
            this.label15.Text = "Vc";
            // 
            // buttonSetVmaxVc
            // 
            this.buttonSetVmaxVc.Location = new System.Drawing.Point(251, 68);
            this.buttonSetVmaxVc.Name = "buttonSetVmaxVc";
            this.buttonSetVmaxVc.Size = new System.Drawing.Size(55, 23);
            this.buttonSetVmaxVc.TabIndex = 202;
            this.buttonSetVmaxVc.Text = "Set";
            this.buttonSetVmaxVc.UseVisualStyleBackColor = true;
            this.buttonSetVmaxVc.Click += new System.EventHandler(this.buttonSetVmaxVc_Click);
            // 
            // textBoxVmaxVc
            // 
            this.textBoxVmaxVc.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVmaxVc.Location = new System.Drawing.Point(251, 42);
            this.textBoxVmaxVc.Name = "textBoxVmaxVc";
            this.textBoxVmaxVc.Size = new System.Drawing.Size(94, 20);
            this.textBoxVmaxVc.TabIndex = 204;
            this.textBoxVmaxVc.Text = "0";
            this.textBoxVmaxVc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetVmaxVc
            // 
            this.buttonGetVmaxVc.Location = new System.Drawing.Point(312, 68);
            this.buttonGetVmaxVc.Name = "buttonGetVmaxVc";
            this.buttonGetVmaxVc.Size = new System.Drawing.Size(55, 23);
            this.buttonGetVmaxVc.TabIndex = 203;
            this.buttonGetVmaxVc.Text = "Get";
            this.buttonGetVmaxVc.UseVisualStyleBackColor = true;
            this.buttonGetVmaxVc.Click += new System.EventHandler(this.buttonGetVmaxVc_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(225, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 13);
            this.label14.TabIndex = 201;
            this.label14.Text = "Vb";
            // 
            // buttonSetVmaxVb
            // 
            this.buttonSetVmaxVb.Location = new System.Drawing.Point(129, 68);
            this.buttonSetVmaxVb.Name = "buttonSetVmaxVb";
            this.buttonSetVmaxVb.Size = new System.Drawing.Size(55, 23);
            this.buttonSetVmaxVb.TabIndex = 198;
            this.buttonSetVmaxVb.Text = "Set";
            this.buttonSetVmaxVb.UseVisualStyleBackColor = true;
            this.buttonSetVmaxVb.Click += new System.EventHandler(this.buttonSetVmaxVb_Click);
            // 
            // textBoxVmaxVb
            // 
            this.textBoxVmaxVb.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVmaxVb.Location = new System.Drawing.Point(129, 42);
            this.textBoxVmaxVb.Name = "textBoxVmaxVb";
            this.textBoxVmaxVb.Size = new System.Drawing.Size(94, 20);
            this.textBoxVmaxVb.TabIndex = 200;
            this.textBoxVmaxVb.Text = "0";
            this.textBoxVmaxVb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetVmaxVb
            // 
            this.buttonGetVmaxVb.Location = new System.Drawing.Point(190, 68);
            this.buttonGetVmaxVb.Name = "buttonGetVmaxVb";
            this.buttonGetVmaxVb.Size = new System.Drawing.Size(55, 23);
            this.buttonGetVmaxVb.TabIndex = 199;
            this.buttonGetVmaxVb.Text = "Get";
            this.buttonGetVmaxVb.UseVisualStyleBackColor = true;
            this.buttonGetVmaxVb.Click += new System.EventHandler(this.buttonGetVmaxVb_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(839, 138);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(16, 13);
            this.label24.TabIndex = 193;
            this.label24.Text = "I7";
            // 
            // buttonSetImaxI7
            // 
            this.buttonSetImaxI7.Location = new System.Drawing.Point(739, 160);
            this.buttonSetImaxI7.Name = "buttonSetImaxI7";
            this.buttonSetImaxI7.Size = new System.Drawing.Size(55, 23);
            this.buttonSetImaxI7.TabIndex = 190;
            this.buttonSetImaxI7.Text = "Set";
            this.buttonSetImaxI7.UseVisualStyleBackColor = true;
            this.buttonSetImaxI7.Click += new System.EventHandler(this.buttonSetImaxI7_Click);
            // 
            // textBoxImaxI7
            // 
            this.textBoxImaxI7.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxImaxI7.Location = new System.Drawing.Point(739, 135);
            this.textBoxImaxI7.Name = "textBoxImaxI7";
            this.textBoxImaxI7.Size = new System.Drawing.Size(94, 20);
            this.textBoxImaxI7.TabIndex = 192;
            this.textBoxImaxI7.Text = "0";
            this.textBoxImaxI7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetImaxI7
            // 
            this.buttonGetImaxI7.Location = new System.Drawing.Point(800, 160);
            this.buttonGetImaxI7.Name = "buttonGetImaxI7";
            this.buttonGetImaxI7.Size = new System.Drawing.Size(55, 23);
            this.buttonGetImaxI7.TabIndex = 191;
            this.buttonGetImaxI7.Text = "Get";
            this.buttonGetImaxI7.UseVisualStyleBackColor = true;
            this.buttonGetImaxI7.Click += new System.EventHandler(this.buttonGetImaxI7_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(717, 137);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(16, 13);
            this.label23.TabIndex = 189;
            this.label23.Text = "I6";
            // 
            // buttonSetImaxI6
            // 
            this.buttonSetImaxI6.Location = new System.Drawing.Point(617, 159);
            this.buttonSetImaxI6.Name = "buttonSetImaxI6";
            this.buttonSetImaxI6.Size = new System.Drawing.Size(55, 23);
            this.buttonSetImaxI6.TabIndex = 186;
            this.buttonSetImaxI6.Text = "Set";
            this.buttonSetImaxI6.UseVisualStyleBackColor = true;
            this.buttonSetImaxI6.Click += new System.EventHandler(this.buttonSetImaxI6_Click);
            // 
            // textBoxImaxI6
            // 
            this.textBoxImaxI6.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxImaxI6.Location = new System.Drawing.Point(617, 134);
            this.textBoxImaxI6.Name = "textBoxImaxI6";
            this.textBoxImaxI6.Size = new System.Drawing.Size(94, 20);
            this.textBoxImaxI6.TabIndex = 188;
            this.textBoxImaxI6.Text = "0";
            this.textBoxImaxI6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetImaxI6
            // 
            this.buttonGetImaxI6.Location = new System.Drawing.Point(678, 159);
            this.buttonGetImaxI6.Name = "buttonGetImaxI6";
            this.buttonGetImaxI6.Size = new System.Drawing.Size(55, 23);
            this.buttonGetImaxI6.TabIndex = 187;
            this.buttonGetImaxI6.Text = "Get";
            this.buttonGetImaxI6.UseVisualStyleBackColor = true;
            this.buttonGetImaxI6.Click += new System.EventHandler(this.buttonGetImaxI6_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(595, 138);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 13);
            this.label22.TabIndex = 185;
            this.label22.Text = "I5";
            // 
            // buttonSetImaxI5
            // 
            this.buttonSetImaxI5.Location = new System.Drawing.Point(495, 160);
            this.buttonSetImaxI5.Name = "buttonSetImaxI5";
            this.buttonSetImaxI5.Size = new System.Drawing.Size(55, 23);
            this.buttonSetImaxI5.TabIndex = 182;
            this.buttonSetImaxI5.Text = "Set";
            this.buttonSetImaxI5.UseVisualStyleBackColor = true;
            this.buttonSetImaxI5.Click += new System.EventHandler(this.buttonSetImaxI5_Click);
            // 
            // textBoxImaxI5
            // 
            this.textBoxImaxI5.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxImaxI5.Location = new System.Drawing.Point(495, 135);
            this.textBoxImaxI5.Name = "textBoxImaxI5";
            this.textBoxImaxI5.Size = new System.Drawing.Size(94, 20);
            this.textBoxImaxI5.TabIndex = 184;
            this.textBoxImaxI5.Text = "0";
            this.textBoxImaxI5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetImaxI5
            // 
            this.buttonGetImaxI5.Location = new System.Drawing.Point(556, 160);
            this.buttonGetImaxI5.Name = "buttonGetImaxI5";
            this.buttonGetImaxI5.Size = new System.Drawing.Size(55, 23);
            this.buttonGetImaxI5.TabIndex = 183;
            this.buttonGetImaxI5.Text = "Get";
            this.buttonGetImaxI5.UseVisualStyleBackColor = true;
            this.buttonGetImaxI5.Click += new System.EventHandler(this.buttonGetImaxI5_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(473, 138);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(16, 13);
            this.label21.TabIndex = 181;
            this.label21.Text = "I4";
            // 
            // buttonSetImaxI4
            // 
            this.buttonSetImaxI4.Location = new System.Drawing.Point(373, 160);
            this.buttonSetImaxI4.Name = "buttonSetImaxI4";
            this.buttonSetImaxI4.Size = new System.Drawing.Size(55, 23);
            this.buttonSetImaxI4.TabIndex = 178;
            this.buttonSetImaxI4.Text = "Set";
            this.buttonSetImaxI4.UseVisualStyleBackColor = true;
            this.buttonSetImaxI4.Click += new System.EventHandler(this.buttonSetImaxI4_Click);
            // 
            // textBoxImaxI4
            // 
            this.textBoxImaxI4.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxImaxI4.Location = new System.Drawing.Point(373, 135);
            this.textBoxImaxI4.Name = "textBoxImaxI4";
            this.textBoxImaxI4.Size = new System.Drawing.Size(94, 20);
            this.textBoxImaxI4.TabIndex = 180;
            this.textBoxImaxI4.Text = "0";
            this.textBoxImaxI4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetImaxI4
            // 
            this.buttonGetImaxI4.Location = new System.Drawing.Point(434, 160);
            this.buttonGetImaxI4.Name = "buttonGetImaxI4";
            this.buttonGetImaxI4.Size = new System.Drawing.Size(55, 23);
            this.buttonGetImaxI4.TabIndex = 179;
            this.buttonGetImaxI4.Text = "Get";
            this.buttonGetImaxI4.UseVisualStyleBackColor = true;
            this.buttonGetImaxI4.Click += new System.EventHandler(this.buttonGetImaxI4_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(351, 138);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(16, 13);
            this.label20.TabIndex = 177;
            this.label20.Text = "I3";
            // 
            // buttonSetImaxI3
            // 
            this.buttonSetImaxI3.Location = new System.Drawing.Point(251, 160);
            this.buttonSetImaxI3.Name = "buttonSetImaxI3";
            this.buttonSetImaxI3.Size = new System.Drawing.Size(55, 23);
            this.buttonSetImaxI3.TabIndex = 174;
            this.buttonSetImaxI3.Text = "Set";
            this.buttonSetImaxI3.UseVisualStyleBackColor = true;
            this.buttonSetImaxI3.Click += new System.EventHandler(this.buttonSetImaxI3_Click);
            // 
            // textBoxImaxI3
            // 
            this.textBoxImaxI3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxImaxI3.Location = new System.Drawing.Point(251, 135);
            this.textBoxImaxI3.Name = "textBoxImaxI3";
            this.textBoxImaxI3.Size = new System.Drawing.Size(94, 20);
            this.textBoxImaxI3.TabIndex = 176;
            this.textBoxImaxI3.Text = "0";
            this.textBoxImaxI3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetImaxI3
            // 
            this.buttonGetImaxI3.Location = new System.Drawing.Point(312, 160);
            this.buttonGetImaxI3.Name = "buttonGetImaxI3";
            this.buttonGetImaxI3.Size = new System.Drawing.Size(55, 23);
            this.buttonGetImaxI3.TabIndex = 175;
            this.buttonGetImaxI3.Text = "Get";
            this.buttonGetImaxI3.UseVisualStyleBackColor = true;
            this.buttonGetImaxI3.Click += new System.EventHandler(this.buttonGetImaxI3_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(229, 138);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(16, 13);
            this.label19.TabIndex = 173;
            this.label19.Text = "I2";
            // 
            // buttonSetImaxI2
            // 
            this.buttonSetImaxI2.Location = new System.Drawing.Point(129, 160);
            this.buttonSetImaxI2.Name = "buttonSetImaxI2";
            this.buttonSetImaxI2.Size = new System.Drawing.Size(55, 23);
            this.buttonSetImaxI2.TabIndex = 170;
            this.buttonSetImaxI2.Text = "Set";
            this.buttonSetImaxI2.UseVisualStyleBackColor = true;
            this.buttonSetImaxI2.Click += new System.EventHandler(this.buttonSetImaxI2_Click);
            // 
            // textBoxImaxI2
            // 
            this.textBoxImaxI2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxImaxI2.Location = new System.Drawing.Point(129, 135);
            this.textBoxImaxI2.Name = "textBoxImaxI2";
            this.textBoxImaxI2.Size = new System.Drawing.Size(94, 20);
            this.textBoxImaxI2.TabIndex = 172;
            this.textBoxImaxI2.Text = "0";
            this.textBoxImaxI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetImaxI2
            // 
            this.buttonGetImaxI2.Location = new System.Drawing.Point(190, 160);
            this.buttonGetImaxI2.Name = "buttonGetImaxI2";
            this.buttonGetImaxI2.Size = new System.Drawing.Size(55, 23);
            this.buttonGetImaxI2.TabIndex = 171;
            this.buttonGetImaxI2.Text = "Get";
            this.buttonGetImaxI2.UseVisualStyleBackColor = true;
            this.buttonGetImaxI2.Click += new System.EventHandler(this.buttonGetImaxI2_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 24);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 154;
            this.label10.Text = "VMAX: Vrms";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(103, 45);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 13);
            this.label11.TabIndex = 153;
            this.label11.Text = "Va";
            // 
            // buttonSetVmaxVa
            // 
            this.buttonSetVmaxVa.Location = new System.Drawing.Point(7, 68);
            this.buttonSetVmaxVa.Name = "buttonSetVmaxVa";
            this.buttonSetVmaxVa.Size = new System.Drawing.Size(55, 23);
            this.buttonSetVmaxVa.TabIndex = 7;
            this.buttonSetVmaxVa.Text = "Set";
            this.buttonSetVmaxVa.UseVisualStyleBackColor = true;
            this.buttonSetVmaxVa.Click += new System.EventHandler(this.buttonSetVmaxVa_Click);
            // 
            // textBoxVmaxVa
            // 
            this.textBoxVmaxVa.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxVmaxVa.Location = new System.Drawing.Point(7, 42);
            this.textBoxVmaxVa.Name = "textBoxVmaxVa";
            this.textBoxVmaxVa.Size = new System.Drawing.Size(94, 20);
            this.textBoxVmaxVa.TabIndex = 9;
            this.textBoxVmaxVa.Text = "0";
            this.textBoxVmaxVa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetVmaxVa
            // 
            this.buttonGetVmaxVa.Location = new System.Drawing.Point(68, 68);
            this.buttonGetVmaxVa.Name = "buttonGetVmaxVa";
            this.buttonGetVmaxVa.Size = new System.Drawing.Size(55, 23);
            this.buttonGetVmaxVa.TabIndex = 8;
            this.buttonGetVmaxVa.Text = "Get";
            this.buttonGetVmaxVa.UseVisualStyleBackColor = true;
            this.buttonGetVmaxVa.Click += new System.EventHandler(this.buttonGetVmaxVa_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 113);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 149;
            this.label12.Text = "IMAX: Irms";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(107, 138);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(16, 13);
            this.label13.TabIndex = 148;
            this.label13.Text = "I1";
            // 
            // buttonSetImaxI1
            // 
            this.buttonSetImaxI1.Location = new System.Drawing.Point(7, 160);
            this.buttonSetImaxI1.Name = "buttonSetImaxI1";
            this.buttonSetImaxI1.Size = new System.Drawing.Size(55, 23);
            this.buttonSetImaxI1.TabIndex = 10;
            this.buttonSetImaxI1.Text = "Set";
            this.buttonSetImaxI1.UseVisualStyleBackColor = true;
            this.buttonSetImaxI1.Click += new System.EventHandler(this.buttonSetImaxI1_Click);
            // 
            // textBoxImaxI1
            // 
            this.textBoxImaxI1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxImaxI1.Location = new System.Drawing.Point(7, 135);
            this.textBoxImaxI1.Name = "textBoxImaxI1";
            this.textBoxImaxI1.Size = new System.Drawing.Size(94, 20);
            this.textBoxImaxI1.TabIndex = 12;
            this.textBoxImaxI1.Text = "0";
            this.textBoxImaxI1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonGetImaxI1
            // 
            this.buttonGetImaxI1.Location = new System.Drawing.Point(68, 160);
            this.buttonGetImaxI1.Name = "buttonGetImaxI1";
            this.buttonGetImaxI1.Size = new System.Drawing.Size(55, 23);
            this.buttonGetImaxI1.TabIndex = 11;
            this.buttonGetImaxI1.Text = "Get";
            this.buttonGetImaxI1.UseVisualStyleBackColor = true;
            this.buttonGetImaxI1.Click += new System.EventHandler(this.buttonGetImaxI1_Click);
            // 
            // Widget_DALLATIA_CALIBRATE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Name = "Widget_DALLATIA_CALIBRATE";
            this.Size = new System.Drawing.Size(1159, 587);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
