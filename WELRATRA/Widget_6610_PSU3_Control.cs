/*
 * A WinForms panel for reading and writing one 32-bit device register, shown as hexadecimal text,
 * decimal text and 24 check boxes, one per bit from 0 through 23. Every path goes through the
 * shared udata field and the device's GetRegister and SetRegister calls at addr. A read, from the
 * Get button or from a visibility change, fills the Get text boxes and calls CheckBoxUpdates to
 * redraw the check boxes. A user click on a box makes CheckBoxChange rebuild the value from all
 * boxes and write it straight to the device. The Set text boxes mirror each other and are written
 * only by the Set button.
 */
using System;
using System.Windows.Forms;

namespace WELRATRA
{
    public class Widget_6610_PSU3_Control : Widget_EMC
    {
        /// <summary>
        /// Register address used for every read and write; it starts at 0x06 and is replaced by the
        /// device's CONTROL_ADDR once SetDevice receives a non-null device.
        /// </summary>
        int addr = 0x06;

        /// <summary>
        /// Working copy of the register value, shared by every handler: reads fill it, Set-box
        /// edits overwrite it while typing, and CheckBoxChange rebuilds it from the boxes.
        /// </summary>
        private UInt32 udata;
        /// <summary>
        /// True only while CheckBoxUpdates is changing boxes in code, so the CheckedChanged events
        /// that this raises do not rebuild the value and write it back to the device.
        /// </summary>
        private bool updatingBoxes = false;
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private CheckBox checkBoxarrst;
        private CheckBox checkBoxctempu;
        private CheckBox checkBoxxtempu;
        private CheckBox checkBoxfreq;
        private CheckBox checkBoxchop;
        private CheckBox checkBoxlock;
        private CheckBox checkBoxar;
        private CheckBox checkBoxtc;
        private CheckBox checkBoxautorelay;
        private CheckBox checkBoxhpfv;
        private CheckBox checkBoxhpfi;
        private GroupBox groupBox3;
        protected System.Windows.Forms.TextBox textBox3;
        protected System.Windows.Forms.TextBox hextBoxGetCommand;
        protected Label label12;
        protected System.Windows.Forms.TextBox textBox5;
        protected System.Windows.Forms.TextBox textBoxGetCommand;
        private Button buttonGetCommand;
        protected Label label13;
        protected Label label14;
        protected Label label15;
        private GroupBox groupBox2;
        protected System.Windows.Forms.TextBox textBox1;
        protected System.Windows.Forms.TextBox textBoxSetCommand;
        protected Label label9;
        protected System.Windows.Forms.TextBox textBox2;
        protected System.Windows.Forms.TextBox hextBoxSetCommand;
        private Button buttonSetCommand;
        protected Label label8;
        protected Label label10;
        protected Label label11;
        private Label label3;
        private System.Windows.Forms.TextBox textBoxResponse;
        private CheckBox checkBoxacdcv;
        private CheckBox checkBoxacdci;
        private CheckBox checkBoxPSHIFT;
        private CheckBox checkBox14;
        private CheckBox checkBox15;
        private CheckBox checkBox23;
        private CheckBox checkBox22;
        private CheckBox checkBox21;
        private CheckBox checkBox20;
        private CheckBox checkBox19;
        private CheckBox checkBox18;
        private CheckBox checkBox17;
        private CheckBox checkBox16;

        /// <summary>
        /// InitializeComponent assigns the designer name, so the Name set after it is the one that
        /// remains.
        /// </summary>
        public Widget_6610_PSU3_Control()
        {
            InitializeComponent();
            this.Name = "Control Register";
        }
        /// <summary>
        /// The base call runs first so that myDevice is already set when the address is copied;
        /// with a null device, addr keeps its previous value.
        /// </summary>
        public override void SetDevice(EMC_DEVICE lDevice)
        {
            base.SetDevice(lDevice);
            if (myDevice != null)
            {
                addr = myDevice.CONTROL_ADDR;
            }
        }

        /// <summary>
        /// VisibleChanged fires both when the panel is shown and when it is hidden, so either
        /// change can trigger a register read.
        /// </summary>
        private void Widget_6610_PSU3_Control_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // The && chain stops before GetRegister when there is no device or it is not open;
                // any failure or exception leaves the boxes unchanged with no message.
                if (myDevice != null && myDevice.IsOpen == true && myDevice.GetRegister(addr, ref udata) == true)
                {
                    // Pads to eight hex digits, so 42 is shown as 0x0000002A.
                    hextBoxGetCommand.Text = String.Format("0x{0,8:X8}", udata);
                    textBoxGetCommand.Text = String.Format("{0}", udata);
                    CheckBoxUpdates(udata);
                    textBoxResponse.Text = "Read OK";
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only the hex box is parsed, but typing in the decimal box updates the hex box, so either
        /// entry reaches the device.
        /// </summary>
        private void buttonSetCommand_Click(object sender, EventArgs e)
        {
            try {
                // The base-16 Convert call also accepts a leading 0x, so "0x2A" and "2A" both give
                // 42; text that does not parse, or does not fit in 32 bits, stops here before any
                // write.
                udata = Convert.ToUInt32(hextBoxSetCommand.Text, 16);}
            catch (Exception exp) {
                textBoxResponse.Text = "Data Exception: " + exp.Message;
                return;
            }
            try
            {
                if (myDevice.SetRegister(addr, udata) == true)
                {
                    textBoxResponse.Text = "Write OK";
                    // The check boxes are redrawn only after the device reports success; the Get
                    // boxes are not refreshed by this path.
                    CheckBoxUpdates(udata);
                }
                else
                    textBoxResponse.Text = "Write Failed";
            }
            catch (Exception exp)
            {

                textBoxResponse.Text = "Write Exception: " + exp.Message;
            }
        }
        /// <summary>
        /// Unlike the visibility read, this path clears both Get boxes on failure or exception so
        /// that no stale value stays on screen.
        /// </summary>
        private void buttonGetCommand_Click(object sender, EventArgs e)
        {
            try
            {
                if (myDevice.GetRegister(addr, ref udata) == true)
                {
                    hextBoxGetCommand.Text = String.Format("0x{0,8:X8}", udata);
                    textBoxGetCommand.Text = String.Format("{0}", udata);
                    CheckBoxUpdates(udata);
                    textBoxResponse.Text = "Read OK";
                }
                else
                {
                    hextBoxGetCommand.Text = "";
                    textBoxGetCommand.Text = "";
                    textBoxResponse.Text = "Read Failed";
                }
            }
            catch (Exception exp)
            {
                hextBoxGetCommand.Text = "";
                textBoxGetCommand.Text = "";
                textBoxResponse.Text = "Read Exception: " + exp.Message;
            }
        }

        /// <summary>
        /// The ContainsFocus check lets only the box the user is typing in drive its partner; when
        /// this handler writes the decimal box, that box lacks focus, so the two handlers do not
        /// echo each other.
        /// </summary>
        private void hextBoxSetCommand_TextChanged(object sender, EventArgs e)
        {
            if (hextBoxSetCommand.ContainsFocus == true)
            {
                try
                {
                    // Every keystroke that parses also overwrites the shared udata, before any Set
                    // click.
                    udata = Convert.ToUInt32(hextBoxSetCommand.Text, 16);
                    textBoxSetCommand.Text = String.Format("{0}", udata);
                }
                catch (Exception)
                {
                    // Partial or invalid input, such as an empty box, shows NA in the decimal box
                    // instead of a number.
                    textBoxSetCommand.Text = "NA";
                }
            }
        }

        private void textBoxSetCommand_TextChanged(object sender, EventArgs e)
        {
            if (textBoxSetCommand.ContainsFocus == true)
            {
                try
                {
                    udata = Convert.ToUInt32(textBoxSetCommand.Text);
                    // X4 is only a minimum width, so 42 is shown as 0x002A and 70000 as 0x11170.
                    hextBoxSetCommand.Text = String.Format("0x{0,4:X4}", udata);
                }
                catch (Exception)
                {
                    hextBoxSetCommand.Text = "NA";
                }
            }
        }

        /// <summary>
        /// Copies the last read value into the Set boxes without writing it; the Set boxes do not
        /// have focus here, so their TextChanged handlers do not convert again.
        /// </summary>
        protected void CopyGetDataToSetCommand()
        {
            try
            {
                hextBoxSetCommand.Text = hextBoxGetCommand.Text;
                textBoxSetCommand.Text = textBoxGetCommand.Text;
            }
            catch (Exception) { }
        }

        private void hextBoxGetCommand_DoubleClick(object sender, EventArgs e)
        {
            CopyGetDataToSetCommand();
        }

        private void textBoxGetCommand_DoubleClick(object sender, EventArgs e)
        {
            CopyGetDataToSetCommand();
        }

        /// <summary>
        /// Sets each box's Checked state from its bit and its text from that state, so the labels
        /// always describe the value just given. Bits 24 to 31 of ldata have no box and are
        /// ignored.
        /// </summary>
        public void CheckBoxUpdates(UInt32 ldata)
        {
            // The guard is set first because every Checked change below raises CheckedChanged,
            // which calls CheckBoxChange. Without it, each box change would write a partly updated
            // value back to the device. The finally block clears it even if a UI call throws.
            updatingBoxes = true;
            try {
            if ((ldata & 0x00000001) != 0)
            {
                checkBoxhpfv.Checked = true; checkBoxhpfv.Text = "Voltage HPF ON";
            }
            else
            {
                checkBoxhpfv.Checked = false; checkBoxhpfv.Text = "Voltage HPF OFF";
            }

            if ((ldata & 0x00000002) != 0)
            {
                checkBoxhpfi.Checked = true; checkBoxhpfi.Text = "Current HPF ON";
            }
            else
            {
                checkBoxhpfi.Checked = false; checkBoxhpfi.Text = "Current HPF OFF";
            }

            if ((ldata & 0x00000004) != 0)
            {
                checkBoxautorelay.Checked = true; checkBoxautorelay.Text = "Autonomous Relay ON";
            }
            else
            {
                checkBoxautorelay.Checked = false; checkBoxautorelay.Text = "Autonomous Relay OFF";
            }

            if ((ldata & 0x00000008) != 0)
            {
                checkBoxar.Checked = true; checkBoxar.Text = "Auto Reporting ON";
            }
            else
            {
                checkBoxar.Checked = false; checkBoxar.Text = "Auto Reporting OFF";
            }

            if ((ldata & 0x00000010) != 0)
            {
                checkBoxtc.Checked = true; checkBoxtc.Text = "Temperature Compensation ON";
            }
            else
            {
                checkBoxtc.Checked = false; checkBoxtc.Text = "Temperature Compensation OFF";
            }

            // Bit 5 and bits 18 to 23 carry no description; their text shows only the raw bit, 1
            // or 0.
            if ((ldata & 0x00000020) != 0)
            {
                checkBoxlock.Checked = true; checkBoxlock.Text = "1";
            }
            else
            {
                checkBoxlock.Checked = false; checkBoxlock.Text = "0";
            }

            // For bits 6, 7, 8 and 10 the sense is reversed: a set bit is labeled OFF and a clear
            // bit ON.
            if ((ldata & 0x00000040) != 0)
            {
                checkBoxfreq.Checked = true; checkBoxfreq.Text = "Frequency Update OFF";
            }
            else
            {
                checkBoxfreq.Checked = false; checkBoxfreq.Text = "Frequency Update ON";
            }

            if ((ldata & 0x00000080) != 0)
            {
                checkBoxchop.Checked = true; checkBoxchop.Text = "ADC Mux Chopping OFF";
            }
            else
            {
                checkBoxchop.Checked = false; checkBoxchop.Text = "ADC Mux Chopping ON";
            }

            if ((ldata & 0x00000100) != 0)
            {
                checkBoxxtempu.Checked = true; checkBoxxtempu.Text = "Ext Temperature Update OFF";
            }
            else
            {
                checkBoxxtempu.Checked = false; checkBoxxtempu.Text = "Ext Temperature Update ON";
            }

            if ((ldata & 0x00000200) != 0)
            {
                checkBoxarrst.Checked = true; checkBoxarrst.Text = "Auto Reporting mode on Reset ON";
            }
            else
            {
                checkBoxarrst.Checked = false; checkBoxarrst.Text = "Auto Reporting mode on Reset OFF";
            }

            if ((ldata & 0x00000400) != 0)
            {
                checkBoxctempu.Checked = true; checkBoxctempu.Text = "Chip Temperature Update OFF";
            }
            else
            {
                checkBoxctempu.Checked = false; checkBoxctempu.Text = "Chip Temperature Update ON";
            }

            if ((ldata & 0x00000800) != 0)
            {
                // Bit 11 is labeled as an eight-bit left shift of PSCALE, a factor of 256, when
                // set.
                checkBoxPSHIFT.Checked = true; checkBoxPSHIFT.Text = "PSCALE = PSCALE << 8";
            }
            else
            {
                checkBoxPSHIFT.Checked = false; checkBoxPSHIFT.Text = "PSCALE = PSCALE";
            }

            if ((ldata & 0x00001000) != 0)
            {
                checkBoxacdcv.Checked = true; checkBoxacdcv.Text = "Automated Voltage HPF control ON";
            }
            else
            {
                checkBoxacdcv.Checked = false; checkBoxacdcv.Text = "Automated Voltage HPF control OFF";
            }

            if ((ldata & 0x00002000) != 0)
            {
                checkBoxacdci.Checked = true; checkBoxacdci.Text = "Automated Current HPF control ON";
            }
            else
            {
                checkBoxacdci.Checked = false; checkBoxacdci.Text = "Automated Current HPF control OFF";
            }

            if ((ldata & 0x00004000) != 0)
            {
                checkBox14.Checked = true; checkBox14.Text = "Voltage Polarity Swapped (V = AVN-AVP)";
            }
            else
            {
                checkBox14.Checked = false; checkBox14.Text = "Voltage Polarity Normal (V = AVP-AVN)";
            }

            if ((ldata & 0x00008000) != 0)
            {
                checkBox15.Checked = true; checkBox15.Text = "Current Polarity Swapped (I = AIN-AIP)";
            }
            else
            {
                checkBox15.Checked = false; checkBox15.Text = "Current Polarity Normal (I = AIP-AIN)";
            }

            if ((ldata & 0x00010000) != 0)
            {
                checkBox16.Checked = true; checkBox16.Text = "XT Polarity Swapped (XT = -XT)";
            }
            else
            {
                checkBox16.Checked = false; checkBox16.Text = "XT Polarity Normal (XT = XT)";
            }

            if ((ldata & 0x00020000) != 0)
            {
                checkBox17.Checked = true; checkBox17.Text = "P = MAX(P,0)";
            }
            else
            {
                checkBox17.Checked = false; checkBox17.Text = "P = P";
            }
            if ((ldata & 0x00040000) != 0)
            {
                checkBox18.Checked = true; checkBox18.Text = "1";
            }
            else
            {
                checkBox18.Checked = false; checkBox18.Text = "0";
            }
            if ((ldata & 0x00080000) != 0)
            {
                checkBox19.Checked = true; checkBox19.Text = "1";
            }
            else
            {
                checkBox19.Checked = false; checkBox19.Text = "0";
            }
            if ((ldata & 0x00100000) != 0)
            {
                checkBox20.Checked = true; checkBox20.Text = "1";
            }
            else
            {
                checkBox20.Checked = false; checkBox20.Text = "0";
            }
            if ((ldata & 0x00200000) != 0)
            {
                checkBox21.Checked = true; checkBox21.Text = "1";
            }
            else
            {
                checkBox21.Checked = false; checkBox21.Text = "0";
            }
            if ((ldata & 0x00400000) != 0)
            {
                checkBox22.Checked = true; checkBox22.Text = "1";
            }
            else
            {
                checkBox22.Checked = false; checkBox22.Text = "0";
            }
            if ((ldata & 0x00800000) != 0)
            {
                checkBox23.Checked = true; checkBox23.Text = "1";
            }
            else
            {
                checkBox23.Checked = false; checkBox23.Text = "0";
            }
            } finally { updatingBoxes = false; }
        }

        /// <summary>
        /// Rebuilds the whole value from the boxes instead of toggling one bit, so every bit
        /// matches its box after the call. While CheckBoxUpdates is running, it returns the current
        /// udata at once and does nothing else.
        /// </summary>
        public UInt32 CheckBoxChange()
        {
            if (updatingBoxes)
                return udata;
            // Starting from zero means unchecked boxes clear their bits, and bits 24 to 31, which
            // have no box, always end up zero. For example, with only the Voltage HPF and
            // Temperature Compensation boxes checked, the value is 0x00000001 | 0x00000010 =
            // 0x00000011, which is 17.
            udata = 0;

            if (checkBoxhpfv.Checked == true)
            {
                udata |= 0x00000001;
            }

            if (checkBoxhpfi.Checked == true)
            {
                udata |= 0x00000002;
            }

            if (checkBoxautorelay.Checked == true)
            {
                udata |= 0x00000004;
            }

            if (checkBoxar.Checked == true)
            {
                udata |= 0x00000008;
            }

            if (checkBoxtc.Checked == true)
            {
                udata |= 0x00000010;
            }

            if (checkBoxlock.Checked == true)
            {
                udata |= 0x00000020;
            }

            if (checkBoxfreq.Checked == true)
            {
                udata |= 0x00000040;
            }

            if (checkBoxchop.Checked == true)
            {
                udata |= 0x00000080;
            }

            if (checkBoxxtempu.Checked == true)
            {
                udata |= 0x00000100;
            }

            if (checkBoxarrst.Checked == true)
            {
                udata |= 0x00000200;
            }

            if (checkBoxctempu.Checked == true)
            {
                udata |= 0x00000400;
            }

            if (checkBoxPSHIFT.Checked == true)
            {
                udata |= 0x00000800;
            }

            if (checkBoxacdcv.Checked == true)
            {
                udata |= 0x00001000;
            }

            if (checkBoxacdci.Checked == true)
            {
                udata |= 0x00002000;
            }

            if (checkBox14.Checked == true)
            {
                udata |= 0x00004000;
            }

            if (checkBox15.Checked == true)
            {
                udata |= 0x00008000;
            }

            if (checkBox16.Checked == true)
            {
                udata |= 0x00010000;
            }

            if (checkBox17.Checked == true)
            {
                udata |= 0x00020000;
            }

            if (checkBox18.Checked == true)
            {
                udata |= 0x00040000;
            }

            if (checkBox19.Checked == true)
            {
                udata |= 0x00080000;
            }

            if (checkBox20.Checked == true)
            {
                udata |= 0x00100000;
            }

            if (checkBox21.Checked == true)
            {
                udata |= 0x00200000;
            }

            if (checkBox22.Checked == true)
            {
                udata |= 0x00400000;
            }

            if (checkBox23.Checked == true)
            {
                udata |= 0x00800000;
            }

            // With no device, the rebuilt value stays in udata and nothing is written.
            if (myDevice != null)
            {
                if (myDevice.SetRegister(addr, udata) == true)
                {
                    hextBoxGetCommand.Text = String.Format("0x{0,8:X8}", udata);
                    textBoxGetCommand.Text = String.Format("{0}", udata);
                    // Refreshes the box labels for the written value; the Checked values already
                    // match, so only the text changes.
                    CheckBoxUpdates(udata);
                }
                else
                    textBoxResponse.Text = "Write Failed";
            }
            return udata;
        }

        /// <summary>
        /// Shared by the boxes for bits 16 to 23; like every handler below, it only calls
        /// CheckBoxChange, so which handler a box uses makes no difference to the result.
        /// </summary>
        private void checkBoxAny_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxhpfv_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxhpfi_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxautorelay_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxar_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxtc_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxlock_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxfreq_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxchop_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxxtempu_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        /// <summary>
        /// Wired to the box for bit 9 in InitializeComponent.
        /// </summary>
        private void checkBoxunused9_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxctempu_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxacdci_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBoxacdcv_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        /// <summary>
        /// Wired to the box for bit 11 in InitializeComponent.
        /// </summary>
        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        private void checkBox15_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxChange();
        }

        /// <summary>
        /// Frees the designer component container, if there is one, before the base class releases
        /// the control's own resources.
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
        /// Creates and lays out the controls and connects their events: each bit box's
        /// CheckedChanged calls CheckBoxChange through one of the handlers above, the Get boxes
        /// copy their values on double-click, the Set boxes mirror each other on TextChanged, and
        /// VisibleChanged starts a read. The address boxes show fixed text set here and are not
        /// updated from addr.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBoxPSHIFT = new System.Windows.Forms.CheckBox();
            this.checkBoxacdcv = new System.Windows.Forms.CheckBox();
            this.checkBoxacdci = new System.Windows.Forms.CheckBox();
            this.checkBoxarrst = new System.Windows.Forms.CheckBox();
            this.checkBoxctempu = new System.Windows.Forms.CheckBox();
            this.checkBoxxtempu = new System.Windows.Forms.CheckBox();
            this.checkBoxfreq = new System.Windows.Forms.CheckBox();
            this.checkBoxchop = new System.Windows.Forms.CheckBox();
            this.checkBoxlock = new System.Windows.Forms.CheckBox();
            this.checkBoxar = new System.Windows.Forms.CheckBox();
            this.checkBoxtc = new System.Windows.Forms.CheckBox();
            this.checkBoxautorelay = new System.Windows.Forms.CheckBox();
            this.checkBoxhpfv = new System.Windows.Forms.CheckBox();
            this.checkBoxhpfi = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.hextBoxGetCommand = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBoxGetCommand = new System.Windows.Forms.TextBox();
            this.buttonGetCommand = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBoxSetCommand = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.hextBoxSetCommand = new System.Windows.Forms.TextBox();
            this.buttonSetCommand = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxResponse = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // groupBox1
            this.groupBox1.Controls.Add(this.checkBox23);
            this.groupBox1.Controls.Add(this.checkBox22);
            this.groupBox1.Controls.Add(this.checkBox21);
            this.groupBox1.Controls.Add(this.checkBox20);
            this.groupBox1.Controls.Add(this.checkBox19);
            this.groupBox1.Controls.Add(this.checkBox18);
            this.groupBox1.Controls.Add(this.checkBox17);
            this.groupBox1.Controls.Add(this.checkBox16);
            this.groupBox1.Controls.Add(this.checkBox14);
            this.groupBox1.Controls.Add(this.checkBox15);
            this.groupBox1.Controls.Add(this.checkBoxPSHIFT);
            this.groupBox1.Controls.Add(this.checkBoxacdcv);
            this.groupBox1.Controls.Add(this.checkBoxacdci);
            this.groupBox1.Controls.Add(this.checkBoxarrst);
            this.groupBox1.Controls.Add(this.checkBoxctempu);
            this.groupBox1.Controls.Add(this.checkBoxxtempu);
            this.groupBox1.Controls.Add(this.checkBoxfreq);
            this.groupBox1.Controls.Add(this.checkBoxchop);
            this.groupBox1.Controls.Add(this.checkBoxlock);
            this.groupBox1.Controls.Add(this.checkBoxar);
            this.groupBox1.Controls.Add(this.checkBoxtc);
            this.groupBox1.Controls.Add(this.checkBoxautorelay);
            this.groupBox1.Controls.Add(this.checkBoxhpfv);
            this.groupBox1.Controls.Add(this.checkBoxhpfi);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 309);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Control Bits";
            // checkBox23
            this.checkBox23.AutoSize = true;
            this.checkBox23.Location = new System.Drawing.Point(258, 19);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(15, 14);
            this.checkBox23.TabIndex = 35;
            this.checkBox23.UseVisualStyleBackColor = true;
            this.checkBox23.CheckedChanged += new System.EventHandler(this.checkBoxAny_CheckedChanged);
            // checkBox22
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(258, 43);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(15, 14);
            this.checkBox22.TabIndex = 34;
            this.checkBox22.UseVisualStyleBackColor = true;
            this.checkBox22.CheckedChanged += new System.EventHandler(this.checkBoxAny_CheckedChanged);
            // checkBox21
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(258, 68);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(15, 14);
            this.checkBox21.TabIndex = 33;
            this.checkBox21.UseVisualStyleBackColor = true;
            this.checkBox21.CheckedChanged += new System.EventHandler(this.checkBoxAny_CheckedChanged);
            // checkBox20
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(258, 92);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(15, 14);
            this.checkBox20.TabIndex = 32;
            this.checkBox20.UseVisualStyleBackColor = true;
            this.checkBox20.CheckedChanged += new System.EventHandler(this.checkBoxAny_CheckedChanged);
            // checkBox19
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(258, 117);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(15, 14);
            this.checkBox19.TabIndex = 31;
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox19.CheckedChanged += new System.EventHandler(this.checkBoxAny_CheckedChanged);
            // checkBox18
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(258, 141);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(15, 14);
            this.checkBox18.TabIndex = 30;
            this.checkBox18.UseVisualStyleBackColor = true;
            this.checkBox18.CheckedChanged += new System.EventHandler(this.checkBoxAny_CheckedChanged);
            // checkBox17
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(258, 165);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(15, 14);
            this.checkBox17.TabIndex = 29;
            this.checkBox17.UseVisualStyleBackColor = true;
            this.checkBox17.CheckedChanged += new System.EventHandler(this.checkBoxAny_CheckedChanged);
            // checkBox16
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(258, 190);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(15, 14);
            this.checkBox16.TabIndex = 28;
            this.checkBox16.UseVisualStyleBackColor = true;
            this.checkBox16.CheckedChanged += new System.EventHandler(this.checkBoxAny_CheckedChanged);
            // checkBox14
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(258, 234);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(15, 14);
            this.checkBox14.TabIndex = 27;
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
            // checkBox15
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(258, 210);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(15, 14);
            this.checkBox15.TabIndex = 26;
            this.checkBox15.UseVisualStyleBackColor = true;
            this.checkBox15.CheckedChanged += new System.EventHandler(this.checkBox15_CheckedChanged);
            // checkBoxPSHIFT
            this.checkBoxPSHIFT.AutoSize = true;
            this.checkBoxPSHIFT.Location = new System.Drawing.Point(6, 19);
            this.checkBoxPSHIFT.Name = "checkBoxPSHIFT";
            this.checkBoxPSHIFT.Size = new System.Drawing.Size(15, 14);
            this.checkBoxPSHIFT.TabIndex = 25;
            this.checkBoxPSHIFT.UseVisualStyleBackColor = true;
            this.checkBoxPSHIFT.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // checkBoxacdcv
            this.checkBoxacdcv.AutoSize = true;
            this.checkBoxacdcv.Location = new System.Drawing.Point(258, 283);
            this.checkBoxacdcv.Name = "checkBoxacdcv";
            this.checkBoxacdcv.Size = new System.Drawing.Size(15, 14);
            this.checkBoxacdcv.TabIndex = 24;
            this.checkBoxacdcv.UseVisualStyleBackColor = true;
            this.checkBoxacdcv.CheckedChanged += new System.EventHandler(this.checkBoxacdcv_CheckedChanged);
            // checkBoxacdci
            this.checkBoxacdci.AutoSize = true;
            this.checkBoxacdci.Location = new System.Drawing.Point(258, 259);
            this.checkBoxacdci.Name = "checkBoxacdci";
            this.checkBoxacdci.Size = new System.Drawing.Size(15, 14);
            this.checkBoxacdci.TabIndex = 23;
            this.checkBoxacdci.UseVisualStyleBackColor = true;
            this.checkBoxacdci.CheckedChanged += new System.EventHandler(this.checkBoxacdci_CheckedChanged);
            // checkBoxarrst
            this.checkBoxarrst.AutoSize = true;
            this.checkBoxarrst.Location = new System.Drawing.Point(6, 69);
            this.checkBoxarrst.Name = "checkBoxarrst";
            this.checkBoxarrst.Size = new System.Drawing.Size(15, 14);
            this.checkBoxarrst.TabIndex = 22;
            this.checkBoxarrst.UseVisualStyleBackColor = true;
            this.checkBoxarrst.CheckedChanged += new System.EventHandler(this.checkBoxunused9_CheckedChanged);
            // checkBoxctempu
            this.checkBoxctempu.AutoSize = true;
            this.checkBoxctempu.Location = new System.Drawing.Point(6, 45);
            this.checkBoxctempu.Name = "checkBoxctempu";
            this.checkBoxctempu.Size = new System.Drawing.Size(15, 14);
            this.checkBoxctempu.TabIndex = 21;
            this.checkBoxctempu.UseVisualStyleBackColor = true;
            this.checkBoxctempu.CheckedChanged += new System.EventHandler(this.checkBoxctempu_CheckedChanged);
            // checkBoxxtempu
            this.checkBoxxtempu.AutoSize = true;
            this.checkBoxxtempu.Location = new System.Drawing.Point(6, 93);
            this.checkBoxxtempu.Name = "checkBoxxtempu";
            this.checkBoxxtempu.Size = new System.Drawing.Size(15, 14);
            this.checkBoxxtempu.TabIndex = 20;
            this.checkBoxxtempu.UseVisualStyleBackColor = true;
            this.checkBoxxtempu.CheckedChanged += new System.EventHandler(this.checkBoxxtempu_CheckedChanged);
            // checkBoxfreq
            this.checkBoxfreq.AutoSize = true;
            this.checkBoxfreq.Location = new System.Drawing.Point(6, 141);
            this.checkBoxfreq.Name = "checkBoxfreq";
            this.checkBoxfreq.Size = new System.Drawing.Size(15, 14);
            this.checkBoxfreq.TabIndex = 19;
            this.checkBoxfreq.UseVisualStyleBackColor = true;
            this.checkBoxfreq.CheckedChanged += new System.EventHandler(this.checkBoxfreq_CheckedChanged);
            // checkBoxchop
            this.checkBoxchop.AutoSize = true;
            this.checkBoxchop.Location = new System.Drawing.Point(6, 117);
            this.checkBoxchop.Name = "checkBoxchop";
            this.checkBoxchop.Size = new System.Drawing.Size(15, 14);
            this.checkBoxchop.TabIndex = 18;
            this.checkBoxchop.UseVisualStyleBackColor = true;
            this.checkBoxchop.CheckedChanged += new System.EventHandler(this.checkBoxchop_CheckedChanged);
            // checkBoxlock
            this.checkBoxlock.AutoSize = true;
            this.checkBoxlock.Location = new System.Drawing.Point(6, 165);
            this.checkBoxlock.Name = "checkBoxlock";
            this.checkBoxlock.Size = new System.Drawing.Size(15, 14);
            this.checkBoxlock.TabIndex = 17;
            this.checkBoxlock.UseVisualStyleBackColor = true;
            this.checkBoxlock.CheckedChanged += new System.EventHandler(this.checkBoxlock_CheckedChanged);
            // checkBoxar
            this.checkBoxar.AutoSize = true;
            this.checkBoxar.Location = new System.Drawing.Point(6, 213);
            this.checkBoxar.Name = "checkBoxar";
            this.checkBoxar.Size = new System.Drawing.Size(15, 14);
            this.checkBoxar.TabIndex = 16;
            this.checkBoxar.UseVisualStyleBackColor = true;
            this.checkBoxar.CheckedChanged += new System.EventHandler(this.checkBoxar_CheckedChanged);
            // checkBoxtc
            this.checkBoxtc.AutoSize = true;
            this.checkBoxtc.Location = new System.Drawing.Point(6, 189);
            this.checkBoxtc.Name = "checkBoxtc";
            this.checkBoxtc.Size = new System.Drawing.Size(15, 14);
            this.checkBoxtc.TabIndex = 15;
            this.checkBoxtc.UseVisualStyleBackColor = true;
            this.checkBoxtc.CheckedChanged += new System.EventHandler(this.checkBoxtc_CheckedChanged);
            // checkBoxautorelay
            this.checkBoxautorelay.AutoSize = true;
            this.checkBoxautorelay.Location = new System.Drawing.Point(6, 237);
            this.checkBoxautorelay.Name = "checkBoxautorelay";
            this.checkBoxautorelay.Size = new System.Drawing.Size(15, 14);
            this.checkBoxautorelay.TabIndex = 14;
            this.checkBoxautorelay.UseVisualStyleBackColor = true;
            this.checkBoxautorelay.CheckedChanged += new System.EventHandler(this.checkBoxautorelay_CheckedChanged);
            // checkBoxhpfv
            this.checkBoxhpfv.AutoSize = true;
            this.checkBoxhpfv.Location = new System.Drawing.Point(6, 285);
            this.checkBoxhpfv.Name = "checkBoxhpfv";
            this.checkBoxhpfv.Size = new System.Drawing.Size(15, 14);
            this.checkBoxhpfv.TabIndex = 13;
            this.checkBoxhpfv.UseVisualStyleBackColor = true;
            this.checkBoxhpfv.CheckedChanged += new System.EventHandler(this.checkBoxhpfv_CheckedChanged);
            // checkBoxhpfi
            this.checkBoxhpfi.AutoSize = true;
            this.checkBoxhpfi.Location = new System.Drawing.Point(6, 261);
            this.checkBoxhpfi.Name = "checkBoxhpfi";
            this.checkBoxhpfi.Size = new System.Drawing.Size(15, 14);
            this.checkBoxhpfi.TabIndex = 12;
            this.checkBoxhpfi.UseVisualStyleBackColor = true;
            this.checkBoxhpfi.CheckedChanged += new System.EventHandler(this.checkBoxhpfi_CheckedChanged);
            // groupBox3
            this.groupBox3.Controls.Add(this.textBox3);
            this.groupBox3.Controls.Add(this.hextBoxGetCommand);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBox5);
            this.groupBox3.Controls.Add(this.textBoxGetCommand);
            this.groupBox3.Controls.Add(this.buttonGetCommand);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Location = new System.Drawing.Point(515, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(369, 112);
            this.groupBox3.TabIndex = 1004;
            this.groupBox3.TabStop = false;
            // textBox3
            this.textBox3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(92, 32);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(52, 20);
            this.textBox3.TabIndex = 1;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "0x06";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // hextBoxGetCommand
            this.hextBoxGetCommand.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hextBoxGetCommand.Location = new System.Drawing.Point(148, 32);
            this.hextBoxGetCommand.Name = "hextBoxGetCommand";
            this.hextBoxGetCommand.ReadOnly = true;
            this.hextBoxGetCommand.Size = new System.Drawing.Size(213, 20);
            this.hextBoxGetCommand.TabIndex = 2;
            this.hextBoxGetCommand.TabStop = false;
            this.hextBoxGetCommand.Text = "0";
            this.hextBoxGetCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hextBoxGetCommand.DoubleClick += new System.EventHandler(this.hextBoxGetCommand_DoubleClick);
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(103, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 152;
            this.label12.Text = "ADDR";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // textBox5
            this.textBox5.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox5.Location = new System.Drawing.Point(92, 58);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(52, 20);
            this.textBox5.TabIndex = 3;
            this.textBox5.TabStop = false;
            this.textBox5.Text = "6";
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // textBoxGetCommand
            this.textBoxGetCommand.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGetCommand.Location = new System.Drawing.Point(148, 58);
            this.textBoxGetCommand.Name = "textBoxGetCommand";
            this.textBoxGetCommand.ReadOnly = true;
            this.textBoxGetCommand.Size = new System.Drawing.Size(213, 20);
            this.textBoxGetCommand.TabIndex = 4;
            this.textBoxGetCommand.TabStop = false;
            this.textBoxGetCommand.Text = "0";
            this.textBoxGetCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGetCommand.DoubleClick += new System.EventHandler(this.textBoxGetCommand_DoubleClick);
            // buttonGetCommand
            this.buttonGetCommand.Location = new System.Drawing.Point(6, 84);
            this.buttonGetCommand.Name = "buttonGetCommand";
            this.buttonGetCommand.Size = new System.Drawing.Size(357, 23);
            this.buttonGetCommand.TabIndex = 1;
            this.buttonGetCommand.Text = "Get Control Register";
            this.buttonGetCommand.UseVisualStyleBackColor = true;
            this.buttonGetCommand.Click += new System.EventHandler(this.buttonGetCommand_Click);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(258, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 13);
            this.label13.TabIndex = 149;
            this.label13.Text = "DATA";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 141;
            this.label14.Text = "Hexadecimal";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(43, 61);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(45, 13);
            this.label15.TabIndex = 142;
            this.label15.Text = "Decimal";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // groupBox2
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.textBoxSetCommand);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.hextBoxSetCommand);
            this.groupBox2.Controls.Add(this.buttonSetCommand);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new System.Drawing.Point(515, 177);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(369, 112);
            this.groupBox2.TabIndex = 1005;
            this.groupBox2.TabStop = false;
            // textBox1
            this.textBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(92, 32);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(52, 20);
            this.textBox1.TabIndex = 5;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "0x06";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // textBoxSetCommand
            this.textBoxSetCommand.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSetCommand.Location = new System.Drawing.Point(150, 58);
            this.textBoxSetCommand.Name = "textBoxSetCommand";
            this.textBoxSetCommand.Size = new System.Drawing.Size(213, 20);
            this.textBoxSetCommand.TabIndex = 3;
            this.textBoxSetCommand.Text = "0";
            this.textBoxSetCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSetCommand.TextChanged += new System.EventHandler(this.textBoxSetCommand_TextChanged);
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(103, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 152;
            this.label9.Text = "ADDR";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // textBox2
            this.textBox2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(92, 58);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(52, 20);
            this.textBox2.TabIndex = 150;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "6";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // hextBoxSetCommand
            this.hextBoxSetCommand.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hextBoxSetCommand.Location = new System.Drawing.Point(150, 32);
            this.hextBoxSetCommand.Name = "hextBoxSetCommand";
            this.hextBoxSetCommand.Size = new System.Drawing.Size(213, 20);
            this.hextBoxSetCommand.TabIndex = 2;
            this.hextBoxSetCommand.Text = "0";
            this.hextBoxSetCommand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hextBoxSetCommand.TextChanged += new System.EventHandler(this.hextBoxSetCommand_TextChanged);
            // buttonSetCommand
            this.buttonSetCommand.Location = new System.Drawing.Point(6, 84);
            this.buttonSetCommand.Name = "buttonSetCommand";
            this.buttonSetCommand.Size = new System.Drawing.Size(357, 23);
            this.buttonSetCommand.TabIndex = 4;
            this.buttonSetCommand.Text = "Set Control Register";
            this.buttonSetCommand.UseVisualStyleBackColor = true;
            this.buttonSetCommand.Click += new System.EventHandler(this.buttonSetCommand_Click);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(258, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 149;
            this.label8.Text = "DATA";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 13);
            this.label10.TabIndex = 141;
            this.label10.Text = "Hexadecimal";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(43, 61);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 142;
            this.label11.Text = "Decimal";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(512, 298);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 1003;
            this.label3.Text = "RESPONSE";
            // textBoxResponse
            this.textBoxResponse.Enabled = false;
            this.textBoxResponse.Location = new System.Drawing.Point(584, 295);
            this.textBoxResponse.Name = "textBoxResponse";
            this.textBoxResponse.Size = new System.Drawing.Size(294, 20);
            this.textBoxResponse.TabIndex = 1004;
            // Widget_6610_PSU3_Control
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxResponse);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Widget_6610_PSU3_Control";
            this.Size = new System.Drawing.Size(956, 324);
            this.VisibleChanged += new System.EventHandler(this.Widget_6610_PSU3_Control_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
