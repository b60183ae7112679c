/*
 * Base control for device pages. SetDevice stores the device in myDevice, and derived widgets read
 * it from there. It starts null, so each widget must cope with having no device yet.
 */
using System.Windows.Forms;

namespace NORSAVO
{
    public class Widget_LAB : UserControl
    {
        protected LAB_DEVICE myDevice;
        private System.ComponentModel.IContainer components = null;

        public Widget_LAB()
        {
            myDevice = null;
            InitializeComponent();
        }

        public virtual void SetDevice(LAB_DEVICE lDevice)
        {
            myDevice = lDevice;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Widget_LAB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Widget_LAB";
            this.Size = new System.Drawing.Size(149, 133);
            this.ResumeLayout(false);
        }
    }
}
