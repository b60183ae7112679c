/*
 * Settings form bound to a Chroma6310. The parameterless constructor leaves the device null and
 * the open and closed hooks do nothing, so the form only shows an empty window of the designer's
 * size.
 */
using System.Windows.Forms;

namespace NORSAVO
{
    public class Chroma6310_Form : Form
    {
        protected System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stored by the constructor and never read within this form.
        /// </summary>
        private Chroma6310 myDevice;

        public Chroma6310_Form()
        {
            InitializeComponent();
            myDevice = null;
        }

        public Chroma6310_Form(Chroma6310 lDevice)
        {
            InitializeComponent();
            myDevice = lDevice;
        }

        public void myDeviceOpened()
        {
        }

        public void myDeviceClosed()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Chroma6310_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 114);
            this.Name = "Chroma6310_Form";
            this.Text = "Chroma6310_Form";
            this.ResumeLayout(false);
        }
    }
}
