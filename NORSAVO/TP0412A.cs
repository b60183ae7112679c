/*
 * Drives a temperature unit with short two-letter commands instead of the common set, on top of
 * SCPI_DEVICE's locked, addressed sends. Every operation retries up to ten times and swallows the
 * exceptions. A unit that never answers therefore produces no error: reads return 0 and writes
 * return silently.
 */
using System;
using System.Windows.Forms;

namespace NORSAVO
{
    public class TP0412A : SCPI_DEVICE
    {
        /// <summary>
        /// When called, replaces the SCPI_DEVICE defaults of address 18 and delay 10 with 9 and
        /// 100.
        /// </summary>
        protected override void InitializeCommon()
        {
            myAddr = 9;
            myResponseDelay = 100;
        }

        protected override void CreateForm()
        {
            myForm = new TP0412A_FORM(this);
            myForm.Disposed += new EventHandler(myForm_Disposed);
        }

        public override double GetT()
        {
            return GetT(false);
        }

        /// <summary>
        /// A true flag sends "SV" and a false one sends "ST", and GetT() always asks with false. A
        /// return of 0 may be a real reading or the result of ten failed tries.
        /// </summary>
        public double GetT(bool device)
        {
            int myRetries = 0;

            while (myRetries < 10)
            {
                string command;

                try
                {
                    command = "";

                    if (device)
                    {
                        command = string.Format("SV");
                    }
                    else
                    {
                        command = string.Format("ST");
                    }

                    return this.SendCommandGetInt(command);
                }
                catch
                {
                    // Only a failure advances the count; a success returns at once.
                    myRetries++;
                }
            }

            return 0;
        }

        /// <summary>
        /// An int overload, not an override of LAB_DEVICE.SetT(double), which still throws on this
        /// device. SetT(25) sends "RS25".
        /// </summary>
        public void SetT(int temperature)
        {
            int myRetries = 0;

            while (myRetries < 10)
            {
                string command;

                try
                {
                    command = string.Format("RS{0}", temperature);
                    SendCommand(command);
                    // Leaves the retry loop after the first send that does not throw.
                    break;
                }
                catch
                {
                    myRetries++;
                }
            }
        }

        /// <summary>
        /// The flag becomes 1 or 0, so SetFlow(true) sends "RW1"; SetStand and SetControl map their
        /// flags the same way.
        /// </summary>
        public void SetFlow(bool flow)
        {
            int myRetries = 0;

            while (myRetries < 10)
            {
                string command;

                try
                {
                    command = string.Format("RW{0}", flow ? 1 : 0);
                    SendCommand(command);
                    break;
                }
                catch
                {
                    myRetries++;
                }
            }
        }

        public void SetStand(bool up)
        {
            int myRetries = 0;

            while (myRetries < 10)
            {
                string command;

                try
                {
                    command = string.Format("RD{0}", up ? 1 : 0);
                    SendCommand(command);
                    break;
                }
                catch
                {
                    myRetries++;
                }
            }
        }

        public void SetControl(bool device)
        {
            int myRetries = 0;

            while (myRetries < 10)
            {
                string command;

                try
                {
                    command = string.Format("RC{0}", device ? 1 : 0);
                    SendCommand(command);
                    break;
                }
                catch
                {
                    myRetries++;
                }
            }
        }
    }
}
