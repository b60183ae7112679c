/*
 * Reads and drives an energy-metering chip over a serial text protocol and maps this variant's
 * registers in hex. GetT writes control registers through SetRegister, polls one register through
 * GetRegister until it reads 0x0B, then reads NMAX and M and computes t from them. GetRegister
 * sends ")" plus the hex address and myEOL, collects characters up to the '>' prompt, checks that
 * the first line echoes the command and parses the second line as hex. A failed attempt is retried
 * while the attempt count stays within retries_allowed.
 */
using System;
using System.IO.Ports;

namespace WELRATRA
{
    public class OmuDevice : EMC_DEVICE_CLI
    {
        protected override void InitAddresses()
        {
            LF_ADDR = 0x1F;
            T_ADDR = 0x10;

            V_ADDR[0] = 0x21;
            V_ADDR[1] = 0x01;
            V_ADDR[2] = 0x11;
            // V_ADDR gets a fourth entry at index 3; the other quantities fill only indexes 0 to
            // 2.
            V_ADDR[3] = 0x20;

            I_ADDR[0] = 0x22;
            I_ADDR[1] = 0x02;
            I_ADDR[2] = 0x12;

            P_ADDR[0] = 0x23;
            P_ADDR[1] = 0x03;
            P_ADDR[2] = 0x13;

            Q_ADDR[0] = 0x25;
            Q_ADDR[1] = 0x05;
            Q_ADDR[2] = 0x15;

            S_ADDR[0] = 0x24;
            S_ADDR[1] = 0x04;
            S_ADDR[2] = 0x14;

            PF_ADDR[0] = 0x26;
            PF_ADDR[1] = 0x06;
            PF_ADDR[2] = 0x16;
        }

        public virtual double GetT(ref uint NMAX, ref uint M)
        {
            uint data = 0;
            double t = 0.0;

            try
            {
                SetRegister(0x027B, 0x0B); //EXEC SOFT-RESET

                SetRegister(0x0278, 0x1FFF); //Clear Transformer Test Result Registers
                SetRegister(0x0279, 0x4000); //Clear Transformer Test Result Registers

                SetRegister(0x027B, 0x040B); //EXEC Transformer Test

                // The loop ends when the register reads 0x0B. A failed read returns 0, as the
                // other getters do.
                while (data != 0x0B)
                {
                    if (!GetRegister(0x027B, ref data))
                    {
                        return 0.0;
                    }
                }

                if (!GetRegister(0x027C, ref NMAX) || !GetRegister(0x027D, ref M))
                {
                    return 0.0;
                }
            }
            catch
            {
                throw;
            }

            // The formula runs after the try block. Example: NMAX = 8 and M = 1 give 2048 * 1 / (1
            // + 1) = 1024. M = 0 with a nonzero NMAX gives 0.
            t = (2 * 1024.0f) * M / (((float)NMAX / 8.0) + M);

            return t;
        }

        public override bool GetRegister(int address, ref uint data)
        {
            bool ok = false;
            int count = 0;
            int i;
            string aString;
            string resultString = "";
            string[] answers;

            // X0 prints uppercase hex with no padding, so address 0x027B becomes ")27B"; the
            // device must echo this exact text.
            string tx_rx = String.Format("){0:X0}", address);

            if ((myConnection == null) || ((SerialPort) myConnection).IsOpen == false)
            {
                return false;
            }

            try
            {
                // count starts at 0 and the test is <=, so up to retries_allowed + 1 attempts are
                // made; ok is reset to true at the start of each one.
                while (!ok && count <= retries_allowed)
                {
                    ok = true;
                    count++;

                    resultString = "";
                    myConnection.ClearConnection();
                    ((SerialPort) myConnection).Write(tx_rx + myEOL);

                    for (i = 0; i < 255; i++)
                    {
                        try
                        {
                            resultString += (char) ((SerialPort) myConnection).ReadChar();
                        }
                        catch
                        {
                            ok = false;
                            break;
                        }

                        if (resultString[i] == '>')
                        {
                            answers = resultString.Split('\n');

                            if (answers.Length < 2)
                            {
                                ok = false;
                                break;
                            }

                            answers[0] = answers[0].Trim();
                            answers[1] = answers[1].Trim();

                            if (answers[0] != tx_rx)
                            {
                                ok = false;
                                break;
                            }

                            try
                            {
                                // Base 16 parsing turns "0B" into 11; text that is not hex fails
                                // the attempt.
                                data = Convert.ToUInt32(answers[1], 16);
                                break;
                            }
                            catch
                            {
                                ok = false;
                                break;
                            }
                        }
                    }

                    if (i >= 255)
                    {
                        ok = false;
                    }
                }

                return ok;
            }
            catch
            {
                throw;
            }
        }
    }
}
