/*
 * Lets a user view and change four reference parameters and an event count held in device
 * registers. Set helpers parse a text box, turn volts into a raw count by dividing by the device's
 * voltage scale, and write it to a register. Get helpers read the same register, multiply back and
 * round to four places. Each Set button then reads back, so the box shows what the register now
 * holds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MELLENEX;

namespace WELRATRA
{
   /// <summary>
   /// Summary description for Widget_6610_SAG_SagSin.
   /// </summary>
   public partial class Widget_6610_SAG_SagSin : WELRATRA.Widget_EMC
   {
      public Widget_6610_SAG_SagSin()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
         // Set after InitializeComponent so it replaces the Name that the designer code assigns.
         this.Name = "Sag Sine";
      }

      #region Methods and buttons

      void SetPk()
      {
         uint ulVal = 0x00;
         // The cast truncates toward zero: with a scale of 0.01, 1.2345 volts becomes 123.45 and
         // is stored as 123, which reads back as 1.23. Text that is not a number makes Convert
         // throw before any register is written.
         ulVal = (uint)(Convert.ToDouble(textBoxPk.Text)/myDevice.GetVSCALE());
         // Decimal 372 is the same register as 0x174 read by GetPk; the other pairs match the same
         // way (375/0x177, 378/0x17A, 381/0x17D).
         myDevice.SetRegister(372, ulVal );
      }

      void GetPk()
      {
         uint ulVal = 0x00;
         myDevice.GetRegister(0x174, ref ulVal);
         textBoxPk.Text = Math.Round((ulVal * myDevice.GetVSCALE()), 4).ToString();
      }

      void SetOff()
      {
         uint ulVal = 0x00;
         ulVal = (uint)(Convert.ToDouble(textBoxOff.Text)/myDevice.GetVSCALE());
         myDevice.SetRegister(375, ulVal);
      }

      void GetOff()
      {
         uint ulVal = 0x00;
         myDevice.GetRegister(0x177, ref ulVal);
         textBoxOff.Text = Math.Round((ulVal*myDevice.GetVSCALE()), 4).ToString();
      }

      void SetSafe()
      {
         uint ulVal = 0x00;
         ulVal = (uint)(Convert.ToDouble(textBoxSafe.Text)/myDevice.GetVSCALE());
         myDevice.SetRegister(378, ulVal);
      }

      void GetSafe()
      {
         uint ulVal= 0x00;
         myDevice.GetRegister(0x17A, ref ulVal);
         textBoxSafe.Text = Math.Round((ulVal*myDevice.GetVSCALE()), 4).ToString();
      }

      void SetSample()
      {
         uint ulVal = 0;
         // The sample count is written as a plain integer with no voltage scaling.
         ulVal = Convert.ToUInt32(textBoxSample.Text);
         myDevice.SetRegister(381, ulVal);
      }

      void GetSample()
      {
         uint ulVal = 0;
         myDevice.GetRegister(0x17D, ref ulVal);
         textBoxSample.Text = ulVal.ToString();
      }

      void ResetEvents()
      {
         uint ulVal = 0x00;
         // Writing zero to register 384 clears the count that GetEvents reads from that same
         // register.
         myDevice.SetRegister(384, ulVal);
      }

      void GetEvents()
      {
         uint ulVal = 0x00;
         myDevice.GetRegister(384, ref ulVal);
         textBoxEvents.Text = ulVal.ToString();
      }

      #endregion

      private void buttonSetPk_Click(object sender, System.EventArgs e)
      {
         SetPk();
         GetPk();
      }

      private void buttonGetPk_Click(object sender, System.EventArgs e)
      {
         GetPk();
      }

      private void buttonSetOff_Click(object sender, System.EventArgs e)
      {
         SetOff();
         GetOff();
      }

      private void buttonGetOff_Click(object sender, System.EventArgs e)
      {
         GetOff();
      }

      private void buttonSetSafe_Click(object sender, System.EventArgs e)
      {
         SetSafe();
         GetSafe();
      }

      private void buttonGetSafe_Click(object sender, System.EventArgs e)
      {
         GetSafe();
      }

      private void buttonSetSample_Click(object sender, System.EventArgs e)
      {
         SetSample();
         GetSample();
      }

      private void buttonGetSample_Click(object sender, System.EventArgs e)
      {
         GetSample();
      }

      private void buttonSetReference_Click(object sender, System.EventArgs e)
      {
         // All four writes run before any read-back, so if a later field fails to parse, the
         // earlier fields have already been written.
         SetPk();
         SetOff();
         SetSafe();
         SetSample();

         GetPk();
         GetOff();
         GetSafe();
         GetSample();
      }

      private void buttonGetReference_Click(object sender, System.EventArgs e)
      {
         GetPk();
         GetOff();
         GetSafe();
         GetSample();
      }

      private void buttonResetEvent_Click(object sender, System.EventArgs e)
      {
         ResetEvents();
         GetEvents();
      }

      private void buttonGetEvent_Click(object sender, System.EventArgs e)
      {
         GetEvents();
      }
   }
}
