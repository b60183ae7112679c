using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORSAVO
{
    public partial class Widget_Chroma63803 : Widget_LAB
    {
        /// <summary>
        /// The instrument wrapper is created with the field, so it exists before
        /// InitializeComponent and the connection check in the constructor; SetDevice replaces it
        /// with the Chroma63803 it is given.
        /// </summary>
        private Chroma63803 myChroma63803 = new Chroma63803();

        public Widget_Chroma63803()
        {
            // InitializeComponent has to run first, because ShowConnectionStatus below writes to
            // labelConnectionStatus and the panels, which stay null until it creates them.
            InitializeComponent();
            // Replaces the Name "Widget_Chroma63803" that InitializeComponent assigns, so later
            // reads of Name get this display text instead.
            this.Name = "Chroma 63803 - AC/DC Load";
            // VisibleChanged fires when the control is hidden as well as when it is shown, so the
            // status is read again on both.
            this.VisibleChanged += new EventHandler(Widget_Chroma63803_VisibleChanged);
            // At this point the device is the one made by the field initializer, not one passed in
            // by SetDevice, so the panels reflect whatever that new object reports.
            ShowConnectionStatus();
        }

        private void Widget_Chroma63803_VisibleChanged(object sender, EventArgs e)
        {
            // Refreshing here picks up a link that was made while the control was hidden, so the
            // panels are enabled before the user can click anything.
            ShowConnectionStatus();
        }

        /// <summary>
        /// Read when the control is created, given a device or shown, so a link made later
        /// enables the panels once the page is shown again.
        /// </summary>
        private void ShowConnectionStatus()
        {
            // Only the exact string "DISCONNECTED" counts as offline; any other status string
            // returned by GetConnectionStatus is treated as connected.
            if (myChroma63803.GetConnectionStatus() == "DISCONNECTED")
            {
                labelConnectionStatus.Text = "- Disconnected";
                labelConnectionStatus.ForeColor = Color.Red;

                // Disabling a panel also disables every control inside it, so none of the Get,
                // Set, Measure or Reset buttons can be clicked while disconnected.
                panel1.Enabled = false;
                panel6.Enabled = false;
                panel7.Enabled = false;
            }
            else
            {
                labelConnectionStatus.Text = "- Connected";
                labelConnectionStatus.ForeColor = Color.Green;
                panel1.Enabled = true;
                panel6.Enabled = true;
                panel7.Enabled = true;
            }
        }

        public override void SetDevice(LAB_DEVICE lDevice)
        {
            if (myChroma63803 != null)
            {
                // The base class receives every device it is given, even one that is not a
                // Chroma63803.
                base.SetDevice(lDevice);
                // Only a Chroma63803 replaces the stored device; any other type leaves the
                // previous one in place, and the status below is still refreshed from it.
                if (lDevice is Chroma63803)
                {
                    myChroma63803 = (Chroma63803)lDevice;
                }
                ShowConnectionStatus();
            }
            else
            {
                // This branch runs only when the field is already null, so it leaves the field
                // null and skips both base.SetDevice and the status refresh.
                myChroma63803 = null;
            }
        }

        private void buttonMeasure_Click(object sender, EventArgs e)
        {
            Measure();
        }

        private void buttonMoreMeasurements_Click(object sender, EventArgs e)
        {
            ToggleMoreMeasure();
        }

        /// <summary>
        /// Fills the read-only boxes one getter at a time, in voltage, frequency, current and power
        /// order, using each result's ToString. An exception from any getter leaves this method at
        /// that point, so boxes further down keep their old text.
        /// </summary>
        private void Measure()
        {
            textBoxGetV.Text = myChroma63803.GetV().ToString();
            textBoxGetVDC.Text = myChroma63803.GetVDC().ToString();
            textBoxGetMaxV.Text = myChroma63803.GetVmax().ToString();
            textBoxGetOverV.Text = myChroma63803.GetVOver().ToString();
            textBoxGetUnderV.Text = myChroma63803.GetVUnder().ToString();
            textBoxGetTHDV.Text = myChroma63803.GetTHDV().ToString();

            textBoxGetLF.Text = myChroma63803.GetLF().ToString();

            textBoxGetI.Text = myChroma63803.GetI().ToString();
            textBoxGetIpkP.Text = myChroma63803.GetIpeakP().ToString();
            textBoxGetIpkN.Text = myChroma63803.GetIpeakN().ToString();
            textBoxGetCF.Text = myChroma63803.GetCF().ToString();

            textBoxGetP.Text = myChroma63803.GetP().ToString();
            textBoxGetMaxP.Text = myChroma63803.GetPmax().ToString();
            textBoxGetQ.Text = myChroma63803.GetQ().ToString();
            textBoxGetS.Text = myChroma63803.GetS().ToString();
            textBoxGetPF.Text = myChroma63803.GetPF().ToString();

            // Enabled doubles as the "extra group shown" flag, which ToggleMoreMeasure always sets
            // together with Visible. While the group is hidden, the seven extra values are not
            // requested and their boxes are cleared, so old figures do not reappear when the group
            // is shown again.
            if (groupBoxMoreMeas.Enabled)
            {
                // GetLoadR is the same getter that GetResistanceMode uses to fill the AC
                // Resistance box on the settings tab.
                textBoxGetR.Text = myChroma63803.GetLoadR().ToString();
                textBoxGetC.Text = myChroma63803.GetLoadC_RLC().ToString();
                textBoxGetLs.Text = myChroma63803.GetLoadLs_RLC().ToString();
                textBoxGetRL.Text = myChroma63803.GetLoadRl_RLC().ToString();
                textBoxGetRs.Text = myChroma63803.GetLoadRs_RLC().ToString();

                textBoxGetHoldupTime.Text = myChroma63803.GetHoldupTime().ToString();
                textBoxGetTransferTime.Text = myChroma63803.GetTransferTime().ToString();
            }
            else
            {
                textBoxGetR.Text = "";
                textBoxGetC.Text = "";
                textBoxGetLs.Text = "";
                textBoxGetRL.Text = "";
                textBoxGetRs.Text = "";

                textBoxGetHoldupTime.Text = "";
                textBoxGetTransferTime.Text = "";
            }
        }

        /// <summary>
        /// Visible and Enabled always change together, so only Enabled is tested here and in
        /// Measure. InitializeComponent leaves the group enabled and visible, so the first click
        /// hides it.
        /// </summary>
        private void ToggleMoreMeasure()
        {
            if (groupBoxMoreMeas.Enabled)
            {
                groupBoxMoreMeas.Visible = false;
                groupBoxMoreMeas.Enabled = false;
                buttonMoreMeasurements.Text = "Show More Measurements";
            }
            else
            {
                groupBoxMoreMeas.Visible = true;
                groupBoxMoreMeas.Enabled = true;
                buttonMoreMeasurements.Text = "Hide More Measurements";
            }
        }

        private void buttonResetProtection_Click(object sender, EventArgs e)
        {
            ResetProtection();
        }

        private void buttonGetLoad_Click(object sender, EventArgs e)
        {
            GetLoadSetting();
        }

        private void buttonSetLoad_Click(object sender, EventArgs e)
        {
            SetLoadSetting();
        }

        private void ResetProtection()
        {
            // Sends the reset with no read-back. Any exception from the device call propagates out
            // of the click handler.
            myChroma63803.SetResetProtection();
        }

        /// <summary>
        /// The reverse of SetLoadSetting. Each read checks one radio button of a pair, and because
        /// each pair shares its own group box, checking one button clears the other.
        /// </summary>
        private void GetLoadSetting()
        {
            if (myChroma63803.GetOUTPUT())
            {
                radioButtonLoadON.Checked = true;
            }
            else
            {
                radioButtonLoadOFF.Checked = true;
            }

            if (myChroma63803.GetABAMode())
            {
                radioButtonABAON.Checked = true;
            }
            else
            {
                radioButtonABAOFF.Checked = true;
            }

            // Each branch calls GetMode again instead of keeping one result, so the mode may be
            // read up to eight times. For example, "RECT" fails the CURR, POW, VOLT, RES and RLC
            // tests and matches on the sixth call. A string that matches none of the eight leaves
            // the mode buttons as they were.
            if (myChroma63803.GetMode() == "CURR")
            {
                radioButtonModeCC.Checked = true;
            }
            else if (myChroma63803.GetMode() == "POW")
            {
                radioButtonModeCP.Checked = true;
            }
            else if (myChroma63803.GetMode() == "VOLT")
            {
                radioButtonModeCV.Checked = true;
            }
            else if (myChroma63803.GetMode() == "RES")
            {
                radioButtonModeCR.Checked = true;
            }
            else if (myChroma63803.GetMode() == "RLC")
            {
                radioButtonModeRLC.Checked = true;
            }
            else if (myChroma63803.GetMode() == "RECT")
            {
                radioButtonModeRect.Checked = true;
            }
            else if (myChroma63803.GetMode() == "RLCPOW")
            {
                radioButtonModeRLCPOW.Checked = true;
            }
            else if (myChroma63803.GetMode() == "INRUSH")
            {
                radioButtonModeInrush.Checked = true;
            }

            if (myChroma63803.GetShortCircuitSimulation())
            {
                radioButtonShortCircuitON.Checked = true;
            }
            else
            {
                radioButtonShortCircuitOFF.Checked = true;
            }
        }

        /// <summary>
        /// A command is sent for a group only when one of its buttons is checked.
        /// InitializeComponent checks none of them, so a group the user has not picked, and that
        /// GetLoadSetting has not filled, is left untouched on the device.
        /// </summary>
        private void SetLoadSetting()
        {
            if (radioButtonLoadON.Checked)
            {
                myChroma63803.SetOUTPUT(true);
            }
            else if (radioButtonLoadOFF.Checked)
            {
                myChroma63803.SetOUTPUT(false);
            }

            if (radioButtonABAON.Checked)
            {
                myChroma63803.SetABAMode(true);
            }
            else if (radioButtonABAOFF.Checked)
            {
                myChroma63803.SetABAMode(false);
            }

            // The mode codes are CC 0, CP 1, CV 2, CR 3, RLC 4, RLC Power 5, Inrush 6 and Rect 7.
            // GetLoadSetting tests the strings in a different order (RECT before RLCPOW and
            // INRUSH), so when adding a mode, keep the two methods matched by meaning, not by
            // position.
            if (radioButtonModeCC.Checked)
            {
                myChroma63803.SetMode(0);
            }
            else if (radioButtonModeCP.Checked)
            {
                myChroma63803.SetMode(1);
            }
            else if (radioButtonModeCV.Checked)
            {
                myChroma63803.SetMode(2);
            }
            else if (radioButtonModeCR.Checked)
            {
                myChroma63803.SetMode(3);
            }
            else if (radioButtonModeRLC.Checked)
            {
                myChroma63803.SetMode(4);
            }
            else if (radioButtonModeRLCPOW.Checked)
            {
                myChroma63803.SetMode(5);
            }
            else if (radioButtonModeInrush.Checked)
            {
                myChroma63803.SetMode(6);
            }
            else if (radioButtonModeRect.Checked)
            {
                myChroma63803.SetMode(7);
            }

            if (radioButtonShortCircuitON.Checked)
            {
                myChroma63803.SetShortCircuitSimulation(true);
            }
            else if (radioButtonShortCircuitOFF.Checked)
            {
                myChroma63803.SetShortCircuitSimulation(false);
            }
        }

        private void buttonGetMode_Click(object sender, EventArgs e)
        {
            // Reads all eight tabs whichever one is selected, so every tab is refreshed in one
            // click. An exception in one getter stops the readers that come after it.
            GetVoltageMode();
            GetCurrentMode();
            GetPowerMode();
            GetResistanceMode();
            GetRLCMode();
            GetInrushMode();
            GetDCRectMode();
            GetTimeMode();
        }

        private void buttonSetMode_Click(object sender, EventArgs e)
        {
            // SelectedIndex is the tab's position in tabControlSubsystem.Controls as added in
            // InitializeComponent: Voltage 0, Current 1, Power 2, Resistance 3, RLC 4, Inrush 5,
            // DC Rectified 6, Timing 7. It is not the TabPage.TabIndex values (0, 4, 5 and so on),
            // so reordering the tabs changes which setter runs.
            if (tabControlSubsystem.SelectedIndex == 0)
            {
                SetVoltageMode();
            }
            else if (tabControlSubsystem.SelectedIndex == 1)
            {
                SetCurrentMode();
            }
            else if (tabControlSubsystem.SelectedIndex == 2)
            {
                SetPowerMode();
            }
            else if (tabControlSubsystem.SelectedIndex == 3)
            {
                SetResistanceMode();
            }
            else if (tabControlSubsystem.SelectedIndex == 4)
            {
                SetRLCMode();
            }
            else if (tabControlSubsystem.SelectedIndex == 5)
            {
                SetInrushMode();
            }
            else if (tabControlSubsystem.SelectedIndex == 6)
            {
                SetDCRectMode();
            }
            else if (tabControlSubsystem.SelectedIndex == 7)
            {
                SetTimeMode();
            }
        }

        private void GetVoltageMode()
        {
            textBoxVoltLoadVDC.Text = myChroma63803.GetLoadVDC().ToString();
        }

        private void GetCurrentMode()
        {
            textBoxCurrACCurr.Text = myChroma63803.GetLoadIAC().ToString();
            textBoxCurrDCCurr.Text = myChroma63803.GetLoadIDC().ToString();
            textBoxCurrFallSR.Text = myChroma63803.GetLoadIFall().ToString();
            textBoxCurrRiseSR.Text = myChroma63803.GetLoadIRise().ToString();
            // The Maximum Current box is read through GetLoadIpeakMax_AC, and SetCurrentMode
            // writes it back through SetLoadIpeakMax_AC.
            textBoxCurrMaxCurr.Text = myChroma63803.GetLoadIpeakMax_AC().ToString();
            textBoxCurrCF.Text = myChroma63803.GetLoadCF().ToString();
        }

        private void GetPowerMode()
        {
            textBoxPowACPow.Text = myChroma63803.GetLoadPAC().ToString();
            textBoxPowDCPow.Text = myChroma63803.GetLoadPDC().ToString();
            // The Max Power box is read through GetLoadPhigh, while SetPowerMode writes the same
            // box through SetLoadPmax.
            textBoxPowMaxPow.Text = myChroma63803.GetLoadPhigh().ToString();
            textBoxPowPF.Text = myChroma63803.GetLoadPF().ToString();
        }

        private void GetResistanceMode()
        {
            // The same getter fills textBoxGetR in Measure when the extra measurements are shown.
            textBoxResACRes.Text = myChroma63803.GetLoadR().ToString();
            textBoxResDCRes.Text = myChroma63803.GetLoadRDC().ToString();
            textBoxResFallSR.Text = myChroma63803.GetLoadResFall().ToString();
            textBoxResRiseSR.Text = myChroma63803.GetLoadResRise().ToString();
        }

        private void GetRLCMode()
        {
            textBoxRLC_C.Text = myChroma63803.GetLoadC_RLC().ToString();
            textBoxRLC_Ls.Text = myChroma63803.GetLoadLs_RLC().ToString();
            textBoxRLC_RL.Text = myChroma63803.GetLoadRl_RLC().ToString();
            textBoxRLC_Rs.Text = myChroma63803.GetLoadRs_RLC().ToString();
            textBoxRLC_Pow.Text = myChroma63803.GetLoadP_RLC().ToString();
            textBoxRLC_PF.Text = myChroma63803.GetLoadPF_RLC().ToString();
        }

        private void GetInrushMode()
        {
            textBoxInrushC.Text = myChroma63803.GetLoadC_InRush().ToString();
            textBoxInrushLs.Text = myChroma63803.GetLoadLs_InRush().ToString();
            textBoxInrushRL.Text = myChroma63803.GetLoadRl_InRush().ToString();
            textBoxInrushRs.Text = myChroma63803.GetLoadRs_InRush().ToString();
            textBoxInrushPhase.Text = myChroma63803.GetLoadPhase_InRush().ToString();
        }

        private void GetDCRectMode()
        {
            // True checks the SYNC On button and false checks Off, the same mapping SetDCRectMode
            // uses when writing.
            if (myChroma63803.GetLoadSyncMode_DCrectified())
            {
                radioButtonDCRectSYNCON.Checked = true;
            }
            else
            {
                radioButtonDCRectSYNCOFF.Checked = true;
            }

            textBoxDCRectFreq.Text = myChroma63803.GetLoadFreq_DCrectified().ToString();
        }

        private void GetTimeMode()
        {
            // The time mode read back is matched as 0=Off, 1=Hold, 2=Transfer, as SetTimeMode
            // writes it. Any other value leaves the radio buttons unchanged.
            if (myChroma63803.GetLoadTimeMode() == 0)
            {
                radioButtonTimeOFF.Checked = true;
            }
            else if (myChroma63803.GetLoadTimeMode() == 1)
            {
                radioButtonTimeHold.Checked = true;
            }
            else if (myChroma63803.GetLoadTimeMode() == 2)
            {
                radioButtonTimeTransfer.Checked = true;
            }

            // GetLoadTimeMode may be called up to three times above; the timeout and cutoff
            // voltage are read afterwards whatever mode matched.
            textBoxTimeTimeout.Text = myChroma63803.GetLoadTimeout().ToString();
            textBoxTimeCuttoffV.Text = myChroma63803.GetLoadCutoffVoltage().ToString();
        }

        private void SetVoltageMode()
        {
            if (textBoxVoltLoadVDC.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadV(Convert.ToDouble(textBoxVoltLoadVDC.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Load DC Voltage'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Fields are sent top to bottom: AC current, DC current, fall slew rate, rise slew rate,
        /// maximum current, crest factor. For example, with AC "2.5" and DC "abc", SetLoadIAC(2.5)
        /// is sent, the DC error box appears, and the four fields after it are not sent.
        /// </summary>
        private void SetCurrentMode()
        {
            if (textBoxCurrACCurr.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadIAC(Convert.ToDouble(textBoxCurrACCurr.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Load AC Current'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    // Returning here keeps later fields from being sent after a failure; values
                    // already written to the device stay applied.
                    return;
                }
            }

            if (textBoxCurrDCCurr.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadIDC(Convert.ToDouble(textBoxCurrDCCurr.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Load DC Current'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxCurrFallSR.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadIFall(Convert.ToDouble(textBoxCurrFallSR.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Current Fall SR'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxCurrRiseSR.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadIRise(Convert.ToDouble(textBoxCurrRiseSR.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Current Rise SR'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxCurrMaxCurr.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadIpeakMax_AC(Convert.ToDouble(textBoxCurrMaxCurr.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Maximum Current'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxCurrCF.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadCF(Convert.ToDouble(textBoxCurrCF.Text));
                }
                catch
                {
                    // No return is needed because this is the last field.
                    System.Windows.Forms.MessageBox.Show("Error setting 'Crest Factor'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Follows the same order-and-stop rule as SetCurrentMode: AC power, DC power, max power,
        /// then PF. An empty box is skipped without stopping the ones after it.
        /// </summary>
        private void SetPowerMode()
        {
            if (textBoxPowACPow.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadPAC(Convert.ToDouble(textBoxPowACPow.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Load AC Power'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxPowDCPow.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadPDC(Convert.ToDouble(textBoxPowDCPow.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Load DC Power'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxPowMaxPow.Text != string.Empty)
            {
                try
                {
                    // The Max Power box goes through SetLoadPmax, although GetPowerMode fills it
                    // from GetLoadPhigh.
                    myChroma63803.SetLoadPmax(Convert.ToDouble(textBoxPowMaxPow.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Load Max Power'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxPowPF.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadPF(Convert.ToDouble(textBoxPowPF.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Load PF'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Sends AC resistance, DC resistance, fall slew rate and rise slew rate in that order,
        /// skipping empty boxes. The first field that fails to parse or send ends the method.
        /// </summary>
        private void SetResistanceMode()
        {
            if (textBoxResACRes.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadR(Convert.ToDouble(textBoxResACRes.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'AC Resistance'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxResDCRes.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadRDC(Convert.ToDouble(textBoxResDCRes.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'DC Resistance'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxResFallSR.Text != string.Empty)
            {
                try
                {
                    // The slew-rate boxes are parsed as plain numbers; no unit conversion happens
                    // here.
                    myChroma63803.SetLoadResFall(Convert.ToDouble(textBoxResFallSR.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'R Fall SR'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxResRiseSR.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadResRise(Convert.ToDouble(textBoxResRiseSR.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'R Rise SR'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Sends C, Ls, RL, Rs, Power and PF in that order. For example, with C blank and Ls "x", C
        /// is skipped, the Ls error box appears, and nothing is sent to the device.
        /// </summary>
        private void SetRLCMode()
        {
            if (textBoxRLC_C.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadC_RLC(Convert.ToDouble(textBoxRLC_C.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'C'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxRLC_Ls.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadLs_RLC(Convert.ToDouble(textBoxRLC_Ls.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Ls'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxRLC_RL.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadRl_RLC(Convert.ToDouble(textBoxRLC_RL.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'RL'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxRLC_Rs.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadRs_RLC(Convert.ToDouble(textBoxRLC_Rs.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Rs'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxRLC_Pow.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadP_RLC(Convert.ToDouble(textBoxRLC_Pow.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Power'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxRLC_PF.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadPF_RLC(Convert.ToDouble(textBoxRLC_PF.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'PF'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Sends C, Ls, RL, Rs and Phase for the inrush mode. These use the _InRush setters,
        /// separate from the RLC tab's, so the two tabs hold independent values.
        /// </summary>
        private void SetInrushMode()
        {
            if (textBoxInrushC.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadC_InRush(Convert.ToDouble(textBoxInrushC.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'C'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxInrushLs.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadLs_InRush(Convert.ToDouble(textBoxInrushLs.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Ls'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxInrushRL.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadRl_InRush(Convert.ToDouble(textBoxInrushRL.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'RL'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxInrushRs.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadRs_InRush(Convert.ToDouble(textBoxInrushRs.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Rs'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            if (textBoxInrushPhase.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadPhase_InRush(Convert.ToDouble(textBoxInrushPhase.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Phase'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// The sync setting is sent before the frequency and is skipped when neither radio button
        /// is checked. A later frequency failure does not undo a sync change already sent.
        /// </summary>
        private void SetDCRectMode()
        {
            if (radioButtonDCRectSYNCON.Checked)
            {
                myChroma63803.SetLoadSyncMode_DCrectified(true);
            }
            else if (radioButtonDCRectSYNCOFF.Checked)
            {
                myChroma63803.SetLoadSyncMode_DCrectified(false);
            }

            if (textBoxDCRectFreq.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadFreq_DCrectified(Convert.ToDouble(textBoxDCRectFreq.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Frequency'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Uses codes 0 Off, 1 Hold, 2 Transfer, matching GetTimeMode. When no button is checked,
        /// no mode is sent, but the timeout and cutoff boxes are still processed.
        /// </summary>
        private void SetTimeMode()
        {
            if (radioButtonTimeOFF.Checked)
            {
                myChroma63803.SetLoadTimeMode(0);
            }
            else if (radioButtonTimeHold.Checked)
            {
                myChroma63803.SetLoadTimeMode(1);
            }
            else if (radioButtonTimeTransfer.Checked)
            {
                myChroma63803.SetLoadTimeMode(2);
            }

            if (textBoxTimeTimeout.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadTimeout(Convert.ToDouble(textBoxTimeTimeout.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Timeout'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                    // A timeout failure returns before the cutoff voltage is sent.
                    return;
                }
            }

            if (textBoxTimeCuttoffV.Text != string.Empty)
            {
                try
                {
                    myChroma63803.SetLoadCutoffVoltage(Convert.ToDouble(textBoxTimeCuttoffV.Text));
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error setting 'Cutoff Voltage'", "Error", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }
    }
}
