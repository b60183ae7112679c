/*
 * Provides an empty window for a Chroma66202 device. The constructor that takes a device stores
 * it, the parameterless one leaves it null, and the myDeviceOpened and myDeviceClosed hooks do
 * nothing.
 */
namespace NORSAVO
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Chroma66202_Form : Form
    {
        protected IContainer components;
        private Chroma66202 myDevice;

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose call and only if the container
            // exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x15f, 0x72);
            base.Name = "Chroma66202_Form";
            this.Text = "Chroma66202_Form";
            this.ResumeLayout(false);
        }

        public Chroma66202_Form()
        {
            this.InitializeComponent();
            this.myDevice = null;
        }

        public Chroma66202_Form(Chroma66202 lDevice)
        {
            this.InitializeComponent();
            this.myDevice = lDevice;
        }

        public void myDeviceClosed()
        {
        }

        public void myDeviceOpened()
        {
        }
    }
}
