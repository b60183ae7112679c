/*
 * Handles the events of a debug panel that reads and writes 16-bit flash words and a 32-bit
 * register on myDevice, and runs erase, save and run-code commands when that device is an
 * EMC_DEVICE_SSI_6610_LMU. Paired hexadecimal and decimal text boxes mirror each other as the user
 * types. Each TextChanged handler acts only while its own box holds focus, so the text it writes
 * into the partner box does not convert back and overwrite the user's entry. Button handlers parse
 * the entered values, call the device and report the outcome in textBoxResponse. Double-clicking a
 * read-side box copies its values into the matching write-side boxes.
 */
using System;
using System.Windows.Forms;
using MELLENEX;

namespace WELRATRA
{
    public partial class Widget_6610_Command_Debug : Widget_EMC
    {

        /// <summary>
        /// Mirrors the decimal read address into the hex box with at least four digits, e.g. "300"
        /// becomes "0x012C" and 70000 becomes "0x11170". Empty, non-numeric, negative or
        /// over-UInt32 text shows "NA" instead.
        /// </summary>
        protected void textBoxGetAddr_TextChanged(object sender, EventArgs e)
        {
            // Without this guard, the hex box's own handler writing here would trigger a
            // conversion back into the box the user is editing.
            if (textBoxGetAddr.ContainsFocus)
            {
                uint i;

                try
                {
                    i = Convert.ToUInt32(textBoxGetAddr.Text);
                }
                catch (FormatException)
                {
                    hextBoxGetAddr.Text = "NA";
                    return;
                }
                catch (OverflowException)
                {
                    hextBoxGetAddr.Text = "NA";
                    return;
                }

                hextBoxGetAddr.Text = string.Format("0x{0,4:X4}", i);
             }
        }

        /// <summary>
        /// Base-16 parsing accepts an optional "0x" prefix, so text produced by the decimal
        /// handler, such as "0x012C", parses back to "300".
        /// </summary>
        protected void hextBoxGetAddr_TextChanged(object sender, EventArgs e)
        {
            if (hextBoxGetAddr.ContainsFocus)
            {
                uint i;

                try
                {
                    i = Convert.ToUInt32(hextBoxGetAddr.Text, 16);
                }
                catch (FormatException)
                {
                    textBoxGetAddr.Text = "NA";
                    return;
                }
                catch (OverflowException)
                {
                    textBoxGetAddr.Text = "NA";
                    return;
                }

                textBoxGetAddr.Text = string.Format("{0}", i);
            }
        }

        /// <summary>
        /// Same decimal-to-hex mirroring as for the read address, applied to the write address
        /// pair.
        /// </summary>
        protected void textBoxSetAddr_TextChanged(object sender, EventArgs e)
        {
            if (textBoxSetAddr.ContainsFocus)
            {
                uint i;

                try
                {
                    i = Convert.ToUInt32(textBoxSetAddr.Text);
                }
                catch (FormatException)
                {
                    hextBoxSetAddr.Text = "NA";
                    return;
                }
                catch (OverflowException)
                {
                    hextBoxSetAddr.Text = "NA";
                    return;
                }

                hextBoxSetAddr.Text = string.Format("0x{0,4:X4}", i);
            }
        }

        /// <summary>
        /// Same hex-to-decimal mirroring as for the read address, applied to the write address
        /// pair.
        /// </summary>
        protected void hextBoxSetAddr_TextChanged(object sender, EventArgs e)
        {
            if (hextBoxSetAddr.ContainsFocus)
            {
                uint i;

                try
                {
                    i = Convert.ToUInt32(hextBoxSetAddr.Text, 16);
                }
                catch (FormatException)
                {
                    textBoxSetAddr.Text = "NA";
                    return;
                }
                catch (OverflowException)
                {
                    textBoxSetAddr.Text = "NA";
                    return;
                }

                textBoxSetAddr.Text = string.Format("{0}", i);
            }
        }

        /// <summary>
        /// Reads one 16-bit flash word. Only the hex address box is parsed, so an "NA" or invalid
        /// hex entry stops with an "Address Exception" message and the data boxes keep their old
        /// values.
        /// </summary>
        private void buttonGetFlash16_Click(object sender, EventArgs e)
        {
            uint i = 0;
            ushort j = 0;

            try
            {
                i = Convert.ToUInt32(hextBoxGetAddr.Text, 16);
            }
            catch (Exception ex)
            {
                textBoxResponse.Text = "Address Exception: " + ex.Message;
                return;
            }

            try
            {
                // The address is cast to int for the device call, and j receives the word through
                // the ref parameter.
                if (myDevice.GetFlash16((int)i, ref j))
                {
                    hextBoxGetDataU64.Text = string.Format("0x{0,4:X4}", j);
                    textBoxGetDataU64.Text = string.Format("{0}", j);
                    textBoxResponse.Text = "Read OK";

                }
                else
                {
                    // On a failed or throwing read, both data boxes are emptied so that no stale
                    // value from an earlier read stays on screen.
                    hextBoxGetDataU64.Text = "";
                    textBoxGetDataU64.Text = "";
                    textBoxResponse.Text = "Read Failed";
                }
            }
            catch (Exception ex)
            {
                hextBoxGetDataU64.Text = "";
                textBoxGetDataU64.Text = "";
                textBoxResponse.Text = "Read Exception: " + ex.Message;
            }
        }

        /// <summary>
        /// Writes one 16-bit flash word, taking the address from the hex box and the data from the
        /// decimal box.
        /// </summary>
        private void buttonSetFlash16_Click(object sender, EventArgs e)
        {
            uint i = 0;
            ushort j = 0;

            try
            {
                i = Convert.ToUInt32(hextBoxSetAddr.Text, 16);
            }
            catch (Exception ex)
            {
                textBoxResponse.Text = "Address Exception: " + ex.Message;
                return;
            }

            try
            {
                // Parsed as UInt16 even though the data boxes mirror 64-bit values, so a decimal
                // entry of "70000" throws OverflowException and is reported as a "Data Exception"
                // without any device call.
                j = Convert.ToUInt16(textBoxSetDataU64.Text);
            }
            catch (Exception ex)
            {
                textBoxResponse.Text = "Data Exception: " + ex.Message;
                return;
            }

            try
            {
                if (myDevice.SetFlash16((int)i, j))
                {
                    textBoxResponse.Text = "Write OK";
                }
                else
                {
                    textBoxResponse.Text = "Write Failed";
                }
            }
            catch (Exception ex)
            {
                textBoxResponse.Text = "Write Exception: " + ex.Message;
            }

        }
        /// <summary>
        /// Converts hex data to decimal as a 64-bit value. The bare catch turns both format and
        /// overflow errors into "NA".
        /// </summary>
        private void hextBoxSetDataU64_TextChanged(object sender, EventArgs e)
        {
            if (hextBoxSetDataU64.ContainsFocus)
            {
                try
                {
                    UInt64 i = Convert.ToUInt64(hextBoxSetDataU64.Text, 16);
                    textBoxSetDataU64.Text = string.Format("{0}", i);
                }
                catch
                {
                    textBoxSetDataU64.Text = "NA";
                }

            }
        }

        /// <summary>
        /// Converts decimal data to hex padded to at least four digits, e.g. "4660" becomes
        /// "0x1234".
        /// </summary>
        private void textBoxSetDataU64_TextChanged(object sender, EventArgs e)
        {
            if (textBoxSetDataU64.ContainsFocus)
            {
                try
                {
                    UInt64 i = Convert.ToUInt64(textBoxSetDataU64.Text);
                    hextBoxSetDataU64.Text = string.Format("0x{0,4:X4}", i);
                }
                catch
                {
                    hextBoxSetDataU64.Text = "NA";
                }
            }

        }

        /// <summary>
        /// The first assignment goes to an unfocused box, so its handler does nothing. The second
        /// lands in the focused box and reruns its conversion, so the hex box ends up derived from
        /// the copied decimal text; a copied "NA" therefore also turns the hex box into "NA".
        /// </summary>
        protected void textBoxGetAddr_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                hextBoxGetAddr.Text = hextBoxSetAddr.Text;
                textBoxGetAddr.Text = textBoxSetAddr.Text;
            }
            catch
            { }
        }

        /// <summary>
        /// Here the hex assignment hits the focused box and recomputes the decimal box, which the
        /// next line then overwrites with the copied decimal text.
        /// </summary>
        protected void hextBoxGetAddr_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                hextBoxGetAddr.Text = hextBoxSetAddr.Text;
                textBoxGetAddr.Text = textBoxSetAddr.Text;
            }
            catch
            { }
        }

        private void hextBoxGetDataU64_DoubleClick(object sender, EventArgs e)
        {
            CopyGetDataToSetData();
        }

        private void textBoxGetDataU64_DoubleClick(object sender, EventArgs e)
        {
            CopyGetDataToSetData();
        }

        /// <summary>
        /// Copies the last read values into the write boxes. Focus sits on a read-only read box, so
        /// neither write box's TextChanged converts, and both texts are copied as they are,
        /// including empty text after a failed read.
        /// </summary>
        protected void CopyGetDataToSetData() 
        {
            try
            {
                hextBoxSetDataU64.Text = hextBoxGetDataU64.Text;
                textBoxSetDataU64.Text = textBoxGetDataU64.Text;
            }
            catch
            { }

        }

        /// <summary>
        /// Acts only when myDevice is the 6610 LMU type; for any other device nothing runs and
        /// textBoxResponse keeps its previous text.
        /// </summary>
        private void buttonAccessEraseCalibration0_Click(object sender, EventArgs e)
        {
            try
            {
                if (myDevice is EMC_DEVICE_SSI_6610_LMU)
                {
                    if (((EMC_DEVICE_SSI_6610_LMU)myDevice).AccessCommandEraseCalibration(0))
                        textBoxResponse.Text = "Pass";
                    else
                        textBoxResponse.Text = "Fail";
                }
            }
            catch (Exception ex)
            {
                textBoxResponse.Text = "Exception: " + ex.Message;
            }
        }

        /// <summary>
        /// Same as page 0 but passes 1 as the page argument.
        /// </summary>
        private void buttonAccessEraseCalibration1_Click(object sender, EventArgs e)
        {
            try
            {
                if (myDevice is EMC_DEVICE_SSI_6610_LMU)
                {
                    if (((EMC_DEVICE_SSI_6610_LMU)myDevice).AccessCommandEraseCalibration(1))
                        textBoxResponse.Text = "Pass";
                    else
                        textBoxResponse.Text = "Fail";
                }
            }
            catch (Exception ex)
            {
                textBoxResponse.Text = "Exception: " + ex.Message;
            }
        }

        /// <summary>
        /// Same type check and Pass/Fail reporting, calling the save-calibration access command.
        /// </summary>
        private void buttonAccessSaveCalibration_Click(object sender, EventArgs e)
        {
            try
            {
                if (myDevice is EMC_DEVICE_SSI_6610_LMU)
                {
                    if (((EMC_DEVICE_SSI_6610_LMU)myDevice).AccessCommandSaveCalibration())
                        textBoxResponse.Text = "Pass";
                    else
                        textBoxResponse.Text = "Fail";
                }
            }
            catch (Exception ex)
            {
                textBoxResponse.Text = "Exception: " + ex.Message;
            }

        }

        /// <summary>
        /// Same type check and Pass/Fail reporting, calling the run-code access command.
        /// </summary>
        private void buttonAccessRunCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (myDevice is EMC_DEVICE_SSI_6610_LMU)
                {
                    if (((EMC_DEVICE_SSI_6610_LMU)myDevice).AccessCommandRunCode())
                        textBoxResponse.Text = "Pass";
                    else
                        textBoxResponse.Text = "Fail";
                }
            }
            catch (Exception ex)
            {
                textBoxResponse.Text = "Exception: " + ex.Message;
            }

        }

        private void checkBoxWarning_CheckedChanged(object sender, EventArgs e)
        {
            // One chained assignment gives all seven flash and access buttons the check box state.
            // The command-register Get and Set buttons are not in the chain and stay enabled
            // whatever the check box shows.
            buttonAccessEraseCalibration0.Enabled =
            buttonAccessEraseCalibration1.Enabled =
            buttonAccessRunCode.Enabled =
            buttonAccessSaveCalibration.Enabled =
            buttonGetFlash16.Enabled =
            buttonSetFlash16.Enabled =
            buttonUpdateFirmware.Enabled = checkBoxWarning.Checked;
        }

        /// <summary>
        /// Writes the register at index 0, since i is never changed. Only the hex box is parsed as
        /// UInt32, so a decimal entry above UInt32 range mirrors into hex text that fails here as a
        /// "Data Exception".
        /// </summary>
        private void buttonSetCommand_Click(object sender, EventArgs e)
        {
            uint i = 0;
            uint j = 0;

            try
            {
                j = Convert.ToUInt32(hextBoxSetCommand.Text, 16);
            }
            catch (Exception ex)
            {
                textBoxResponse.Text = "Data Exception: " + ex.Message;
                return;
            }

            try
            {
                if (myDevice.SetRegister((int)i, j))
                {
                    textBoxResponse.Text = "Write OK";
                }
                else
                {
                    textBoxResponse.Text = "Write Failed";
                }
            }
            catch (Exception ex)
            {
                textBoxResponse.Text = "Write Exception: " + ex.Message;
            }

        }

        /// <summary>
        /// Reads register 0 and shows it as eight hex digits, e.g. 255 becomes "0x000000FF",
        /// alongside its decimal form.
        /// </summary>
        private void buttonGetCommand_Click(object sender, EventArgs e)
        {
            uint i = 0;
            uint j = 0;

            try
            {
                if (myDevice.GetRegister((int)i, ref j))
                {
                    hextBoxGetCommand.Text = string.Format("0x{0,8:X8}", j);
                    textBoxGetCommand.Text = string.Format("{0}", j);
                    textBoxResponse.Text = "Read OK";

                }
                else
                {
                    // On a failed or throwing read, both boxes are emptied so that no stale value
                    // from an earlier read stays on screen.
                    hextBoxGetCommand.Text = "";
                    textBoxGetCommand.Text = "";
                    textBoxResponse.Text = "Read Failed";
                }
            }
            catch (Exception ex)
            {
                hextBoxGetCommand.Text = "";
                textBoxGetCommand.Text = "";
                textBoxResponse.Text = "Read Exception: " + ex.Message;
            }
        }

        /// <summary>
        /// Hex-to-decimal mirroring for the register value, using a 64-bit parse, with "NA" on any
        /// error.
        /// </summary>
        private void hextBoxSetCommand_TextChanged(object sender, EventArgs e)
        {
            if (hextBoxSetCommand.ContainsFocus)
            {
                try
                {
                    UInt64 i = Convert.ToUInt64(hextBoxSetCommand.Text, 16);
                    textBoxSetCommand.Text = string.Format("{0}", i);
                }
                catch
                {
                    textBoxSetCommand.Text = "NA";
                }

            }
        }

        /// <summary>
        /// Decimal-to-hex mirroring pads to only four digits, unlike the eight shown on reads, e.g.
        /// "255" becomes "0x00FF".
        /// </summary>
        private void textBoxSetCommand_TextChanged(object sender, EventArgs e)
        {
            if (textBoxSetCommand.ContainsFocus)
            {
                try
                {
                    UInt64 i = Convert.ToUInt64(textBoxSetCommand.Text);
                    hextBoxSetCommand.Text = string.Format("0x{0,4:X4}", i);
                }
                catch
                {
                    hextBoxSetCommand.Text = "NA";
                }
            }

        }

        /// <summary>
        /// Copies the last register read into the write boxes without conversion, because the
        /// focused box is a read-only read box.
        /// </summary>
        protected void CopyGetDataToSetCommand() 
        {
            try
            {
                hextBoxSetCommand.Text = hextBoxGetCommand.Text;
                textBoxSetCommand.Text = textBoxGetCommand.Text;
            }
            catch
            { }
        }

       /// <summary>
       /// Double-clicking the hex read value copies the register pair to the write side.
       /// </summary>
       private void hextBoxGetCommand_DoubleClick(object sender, EventArgs e)
       {
          CopyGetDataToSetCommand();
       }

       /// <summary>
       /// Double-clicking the decimal read value does the same copy.
       /// </summary>
       private void textBoxGetCommand_DoubleClick(object sender, EventArgs e)
       {
          CopyGetDataToSetCommand();
       }

    }

}
