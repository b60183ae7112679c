/*
 * A user control that reads measurements from an EMC_DEVICE for one selected phase and shows each
 * value in a read-only text box. SetDevice binds a device, sizes the phase selector from
 * num_of_measurements and reruns the ValueChanged handler, so each Get button is enabled only if
 * the device reports support for the current phase. Each click handler reads the selector's
 * current value, calls the matching device getter and writes the result formatted with "{0}".
 * Binding null disables every button and pins the selector to phase 0.
 */
using System;
using System.Windows.Forms;

namespace WELRATRA
{
    public partial class Widget_Metrology : UserControl
    {
        /// <summary>
        /// Device shared by all handlers. It can be null after SetDevice(null), and then only the
        /// disabled buttons keep the click handlers from using it.
        /// </summary>
        private EMC_DEVICE myDevice;

        public Widget_Metrology()
        {
            InitializeComponent();
            // The parameterless constructor binds a fresh device, so the control starts with
            // buttons enabled according to that device's support.
            this.myDevice = new EMC_DEVICE();
            this.SetDevice(this.myDevice);
        }

        public Widget_Metrology(EMC_DEVICE lDevice)
        {
            InitializeComponent();
            this.SetDevice(lDevice);
        }

        public void SetDevice(EMC_DEVICE lDevice)
        {
            this.myDevice = lDevice;

            if (myDevice != null)
            {
                // Value is reset before Maximum is set, so the selector starts at phase 0 for each
                // new device. For example, num_of_measurements = 4 allows phases 0 to 3.
                this.numericUpDownPhase.Value = 0;
                this.numericUpDownPhase.Maximum = (decimal)(myDevice.num_of_measurements - 1);

                // Setting Value to 0 raises ValueChanged only if the value actually changed, so
                // the handler is called directly to refresh the buttons for the new device.
                this.numericUpDownPhase_ValueChanged(this, EventArgs.Empty);
                this.buttonGetAll.Enabled = true;
            }
            else
            {
                // With Maximum 0 and the default Minimum of 0, the selector can only show phase 0.
                this.numericUpDownPhase.Maximum = 0;
                this.buttonGetV.Enabled = false;
                this.buttonGetI.Enabled = false;
                this.buttonGetP.Enabled = false;
                this.buttonGetQ.Enabled = false;
                this.buttonGetS.Enabled = false;
                this.buttonGetLF.Enabled = false;
                this.buttonGetPH.Enabled = false;
                this.buttonGetCF.Enabled = false;
                this.buttonGetPF.Enabled = false;
                this.buttonGetAll.Enabled = false;
            }
        }

        private void numericUpDownPhase_ValueChanged(object sender, EventArgs e)
        {
            // Without a device, the buttons keep the disabled state set by SetDevice.
            if (myDevice != null)
            {
                // The decimal value is cast to int. This selector is not configured with decimal
                // places, so it holds whole phase numbers.
                this.buttonGetV.Enabled = myDevice.SupportsGetV((int)this.numericUpDownPhase.Value);
                this.buttonGetI.Enabled = myDevice.SupportsGetI((int)this.numericUpDownPhase.Value);
                this.buttonGetP.Enabled = myDevice.SupportsGetP((int)this.numericUpDownPhase.Value);
                this.buttonGetQ.Enabled = myDevice.SupportsGetQ((int)this.numericUpDownPhase.Value);
                this.buttonGetS.Enabled = myDevice.SupportsGetS((int)this.numericUpDownPhase.Value);
                this.buttonGetLF.Enabled = myDevice.SupportsGetLF((int)this.numericUpDownPhase.Value);
                this.buttonGetPH.Enabled = myDevice.SupportsGetPH((int)this.numericUpDownPhase.Value);
                this.buttonGetCF.Enabled = myDevice.SupportsGetCF((int)this.numericUpDownPhase.Value);
                this.buttonGetPF.Enabled = myDevice.SupportsGetPF((int)this.numericUpDownPhase.Value);
            }
        }

        /// <summary>
        /// LF takes no phase argument, so the value it shows does not depend on the selected phase.
        /// </summary>
        private void buttonGetLF_Click(object sender, EventArgs e)
        {
            textBoxGetLF.Text = String.Format("{0}", myDevice.GetLF());
        }

        private void buttonGetPF_Click(object sender, EventArgs e)
        {
            textBoxGetPF.Text = String.Format("{0}", myDevice.GetPF((int)this.numericUpDownPhase.Value));
        }

        private void buttonGetCF_Click(object sender, EventArgs e)
        {
            textBoxGetCF.Text = String.Format("{0}", myDevice.GetCF((int)this.numericUpDownPhase.Value));
        }

        private void buttonGetPH_Click(object sender, EventArgs e)
        {
            textBoxGetPH.Text = String.Format("{0}", myDevice.GetPH((int)this.numericUpDownPhase.Value));
        }

        private void buttonGetV_Click(object sender, EventArgs e)
        {
            textBoxGetV.Text = String.Format("{0}", myDevice.GetV((int)this.numericUpDownPhase.Value));
        }

        private void buttonGetI_Click(object sender, EventArgs e)
        {
            textBoxGetI.Text = String.Format("{0}", myDevice.GetI((int)this.numericUpDownPhase.Value));
        }

        private void buttonGetP_Click(object sender, EventArgs e)
        {
            textBoxGetP.Text = String.Format("{0}", myDevice.GetP((int)this.numericUpDownPhase.Value));
        }

        private void buttonGetQ_Click(object sender, EventArgs e)
        {
            textBoxGetQ.Text = String.Format("{0}", myDevice.GetQ((int)this.numericUpDownPhase.Value));
        }

        private void buttonGetS_Click(object sender, EventArgs e)
        {
            textBoxGetS.Text = String.Format("{0}", myDevice.GetS((int)this.numericUpDownPhase.Value));
        }

        /// <summary>
        /// Refreshes all nine boxes for the current phase. This button's Enabled state depends only
        /// on whether a device is bound, not on the per-phase Supports checks that gate the
        /// individual buttons.
        /// </summary>
        private void buttonGetAll_Click(object sender, EventArgs e)
        {
            textBoxGetLF.Text = String.Format("{0}", myDevice.GetLF());
            textBoxGetPF.Text = String.Format("{0}", myDevice.GetPF((int)this.numericUpDownPhase.Value));
            textBoxGetCF.Text = String.Format("{0}", myDevice.GetCF((int)this.numericUpDownPhase.Value));
            textBoxGetPH.Text = String.Format("{0}", myDevice.GetPH((int)this.numericUpDownPhase.Value));
            textBoxGetV.Text = String.Format("{0}", myDevice.GetV((int)this.numericUpDownPhase.Value));
            textBoxGetI.Text = String.Format("{0}", myDevice.GetI((int)this.numericUpDownPhase.Value));
            textBoxGetP.Text = String.Format("{0}", myDevice.GetP((int)this.numericUpDownPhase.Value));
            textBoxGetQ.Text = String.Format("{0}", myDevice.GetQ((int)this.numericUpDownPhase.Value));
            textBoxGetS.Text = String.Format("{0}", myDevice.GetS((int)this.numericUpDownPhase.Value));
        }
    }
}
