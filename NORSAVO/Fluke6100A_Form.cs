/*
 * Drives one source instrument from a WinForms window. Each control event checks that the held
 * Fluke6100A object exists and is open, then turns the control's value into a call on it for phase
 * 1. The settings group and tab pages stay hidden until a connection is open; myFlukeOpened and
 * myFlukeClosed switch them, and the constructors and Connection menu handlers call those two.
 * Errors from the two enable toggles are caught and shown with a timestamp in the exception label,
 * while the other handlers do not catch. The range combo boxes are filled from the instrument's
 * range string lists, and their indices pick values from matching low and high arrays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORSAVO
{
    public partial class Fluke6100A_Form : Form
    {
        /// <summary>
        /// Handlers that guard on this test both null and IsOpen, so those calls do not reach the
        /// instrument while it is absent or closed.
        /// </summary>
        public Fluke6100A myFluke;

        public Fluke6100A_Form()
        {
            // InitializeComponent sets control values and wires ValueChanged, so those handlers
            // can fire here; myFluke is still null at that point, so their guards make them do
            // nothing.
            InitializeComponent();
            myFluke = null;
            buttonOutputOPER.BackColor = Color.LightSlateGray;
            buttonOutputSTBY.BackColor = Color.DarkSeaGreen;
            this.groupBoxMain.Hide();
            this.tabControl1.Hide();
            if (myFluke != null)
            {
                foreach (string th in myFluke.allVoltageRangeStr) comboBoxVoltageRange.Items.Add(th);
                comboBoxVoltageRange.SelectedIndex = 4;
                foreach (string th in myFluke.allCurrentRangeStr) comboBoxCurrentRange.Items.Add(th);
                comboBoxCurrentRange.SelectedIndex = 4;
                checkBoxCurrentAutoRange.Checked = myFluke.SourcePhaseCurrentRangeAutoBool;
                checkBoxVoltageAutoRange.Checked = myFluke.SourcePhaseVoltageRangeAutoBool;
            }
        }

        public Fluke6100A_Form(Fluke6100A lFluke)
        {
            // As in the other constructor, myFluke is assigned only after the designer values are
            // set, so the handlers fired during InitializeComponent send nothing.
            InitializeComponent();
            myFluke = lFluke;
            buttonOutputOPER.BackColor = Color.LightSlateGray;
            buttonOutputSTBY.BackColor = Color.DarkSeaGreen;
            // An instrument that is already open shows the panels at once; otherwise they wait for
            // the Connect menu item.
            if (myFluke != null && myFluke.IsOpen)
            {
                myFlukeOpened();
            }
            else
            {
                this.groupBoxMain.Hide();
                this.tabControl1.Hide();
            }
            if (myFluke != null)
            {
                foreach (string th in myFluke.allVoltageRangeStr) comboBoxVoltageRange.Items.Add(th);
                // Setting SelectedIndex raises SelectedIndexChanged, so if the instrument is
                // already open the fifth range is sent to it here. Index 4 needs at least five
                // strings in the list, or the setter throws ArgumentOutOfRangeException.
                comboBoxVoltageRange.SelectedIndex = 4;
                foreach (string th in myFluke.allCurrentRangeStr) comboBoxCurrentRange.Items.Add(th);
                comboBoxCurrentRange.SelectedIndex = 4;
            }
        }

        /// <summary>
        /// Called by the constructor for an open instrument and by the Connect handler after a
        /// successful connection.
        /// </summary>
        public void myFlukeOpened()
        {
            this.groupBoxMain.Show();
            this.tabControl1.Show();
        }

        public void myFlukeClosed()
        {
            this.groupBoxMain.Hide();
            this.tabControl1.Hide();
        }

        public void updateAllFlukeData()
        { 
            
        }

        /// <summary>
        /// Overwrites the label, so only the most recent error message and its local time stay
        /// visible.
        /// </summary>
        protected void CatchException(Exception myException) {
            this.labelException.Text = String.Format("{0}:{1}", myException.Message, System.DateTime.Now);    
        }

        /// <summary>
        /// Toggles phase 1 voltage by reading its current state and writing the inverse. A read
        /// failure returns before any write, and the button text changes only after both calls
        /// succeed, so it shows the last state written.
        /// </summary>
        protected void buttonVoltageEnable_Click(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                bool curVoltageState;
                try
                {
                    curVoltageState = myFluke.GetSourcePhaseVoltageState(1);
                }
                catch (Exception myException)
                {
                    CatchException(myException);
                    return;
                }
                // The write is guarded as well; a failure here shows in the exception label and leaves
                // the output unchanged.
                curVoltageState = !(curVoltageState);
                try
                {
                    myFluke.SetSourcePhaseVoltageState(1, curVoltageState);
                }
                catch (Exception myException)
                {
                    CatchException(myException);
                    return;
                }
                if (curVoltageState)
                {
                    this.buttonVoltageEnable.Text = "Enabled";
                }
                else
                {
                    this.buttonVoltageEnable.Text = "Disabled";
                }
            }
        }

        /// <summary>
        /// Same read, invert and write sequence for phase 1 current; a failure at either step
        /// leaves the button text unchanged.
        /// </summary>
        protected void buttonCurrentEnable_Click(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                bool curCurrentState;
                try
                {
                    curCurrentState = myFluke.GetSourcePhaseCurrentState(1);
                }
                catch (Exception myException)
                {
                    CatchException(myException);
                    return;
                }
                curCurrentState = !(curCurrentState);
                try
                {
                    myFluke.SetSourcePhaseCurrentState(1, curCurrentState);
                }
                catch (Exception myException)
                {
                    CatchException(myException);
                    return;
                }
                if (curCurrentState)
                {
                    this.buttonCurrentEnable.Text = "Enabled";
                }
                else
                {
                    this.buttonCurrentEnable.Text = "Disabled";
                }
            }
        }

        /// <summary>
        /// Amplitude and phase go out together in one call, so a change to either control re-sends
        /// both current values, cast from decimal to double.
        /// </summary>
        protected void numericUpDownVoltageAmplitude_ValueChanged(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                myFluke.SetSourcePhaseVoltageHarmonics(1, 1, (double)(this.numericUpDownVoltageAmplitude.Value), (double)(this.numericUpDownVoltagePhase.Value));
            }
        }

        /// <summary>
        /// Current uses separate amplitude and angle setters, so only the changed value is sent.
        /// </summary>
        protected void numericUpDownCurrentAmplitude_ValueChanged(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                myFluke.SetSourcePhaseCurrentHarmonicsAmplitude(1, 1, (double)(this.numericUpDownCurrentAmplitude.Value));
            }
        }

        protected void numericUpDownVoltagePhase_ValueChanged(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                myFluke.SetSourcePhaseVoltageHarmonics(1, 1, (double)(this.numericUpDownVoltageAmplitude.Value), (double)(this.numericUpDownVoltagePhase.Value));
            }
        }

        protected void numericUpDownCurrentPhase_ValueChanged(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                myFluke.SetSourcePhaseCurrentHarmonicsAngle(1, 1, (double)(this.numericUpDownCurrentPhase.Value));
            }
        }

        /// <summary>
        /// IsOpen is checked again after Connect so the panels appear only if the connection
        /// actually opened.
        /// </summary>
        protected void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((myFluke != null) && (!(myFluke.IsOpen)))
            {
                myFluke.Connect();
                if (myFluke.IsOpen)
                {
                    myFlukeOpened();
                }
            }
        }

        /// <summary>
        /// The panels hide only after Disconnect returns; if it throws they stay visible.
        /// </summary>
        protected void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                myFluke.Disconnect();
                myFlukeClosed();
            }
        }

        /// <summary>
        /// The designer leaves this control at the NumericUpDown default limits of 0 to 100 with
        /// one decimal place, so the frequency sent stays in that range.
        /// </summary>
        protected void numericUpDownFrequency_ValueChanged(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                myFluke.SetSourceFrequency((double)(this.numericUpDownFrequency.Value));
            }
        }

        /// <summary>
        /// The colours mark the last requested state: the pressed button turns LightSlateGray and
        /// the other DarkSeaGreen. The constructors start with the colours this handler sets.
        /// </summary>
        protected void buttonOutputOPER_Click(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                myFluke.SetOutputState(true);
                buttonOutputOPER.BackColor = Color.LightSlateGray;
                buttonOutputSTBY.BackColor = Color.DarkSeaGreen;
            }
        }

        /// <summary>
        /// Mirror of the OPER handler, with the two colours swapped.
        /// </summary>
        protected void buttonOutputSTBY_Click(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                myFluke.SetOutputState(false);
                buttonOutputOPER.BackColor = Color.DarkSeaGreen;
                buttonOutputSTBY.BackColor = Color.LightSlateGray;
            }
        }

        /// <summary>
        /// SelectedIndex indexes the low and high arrays directly, so they must keep the same order
        /// as allVoltageRangeStr, from which the items were added.
        /// </summary>
        protected void comboBoxVoltageRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                myFluke.SetSourcePhaseVoltageRange(1, myFluke.allVoltageRangeLow[this.comboBoxVoltageRange.SelectedIndex], myFluke.allVoltageRangeHig[this.comboBoxVoltageRange.SelectedIndex]);
            }
        }

        /// <summary>
        /// Same index pairing for current: allCurrentRangeLow and allCurrentRangeHig must follow
        /// the order of allCurrentRangeStr.
        /// </summary>
        protected void comboBoxCurrentRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((myFluke != null) && (myFluke.IsOpen))
            {
                myFluke.SetSourcePhaseCurrentRange(1, myFluke.allCurrentRangeLow[this.comboBoxCurrentRange.SelectedIndex], myFluke.allCurrentRangeHig[this.comboBoxCurrentRange.SelectedIndex]);
            }
        }

        /// <summary>
        /// Auto-range disables the combo so a manual range cannot be picked meanwhile. Unchecking
        /// re-enables it but does not resend the selected range; that happens on the next selection
        /// change.
        /// </summary>
        protected void checkBoxVoltageAutoRange_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxVoltageAutoRange.Checked)
            {
                this.comboBoxVoltageRange.Enabled = false;
                this.myFluke.SetSourcePhaseVoltageRangeAuto(true);
            }
            else
            {
                this.comboBoxVoltageRange.Enabled = true;
                this.myFluke.SetSourcePhaseVoltageRangeAuto(false);
            }
        }

        protected void checkBoxCurrentAutoRange_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCurrentAutoRange.Checked)
            {
                this.comboBoxCurrentRange.Enabled = false;
                this.myFluke.SetSourcePhaseCurrentRangeAuto(true);
            }
            else
            {
                this.comboBoxCurrentRange.Enabled = true;
                this.myFluke.SetSourcePhaseCurrentRangeAuto(false);
            }
        }

        private void buttonIDN_Click(object sender, EventArgs e)
        {
            // The identification string is shown as returned.
            this.textBoxIDN.Text = myFluke.StarIDN();
        }

        private void buttonGetV_Click(object sender, EventArgs e)
        {
            this.textBoxGetV.Text = String.Format("{0}", myFluke.GetV());
        }

        private void buttonGetI_Click(object sender, EventArgs e)
        {
            this.textBoxGetI.Text = String.Format("{0}", myFluke.GetI());
        }

        private void buttonGetP_Click(object sender, EventArgs e)
        {
            this.textBoxGetP.Text = String.Format("{0}", myFluke.GetP());
        }
    }
}
