/*
 * Fills the register-address tables and scale constants for three measurement channels named A, B
 * and A+B, and supplies a list of five widgets. It also adds a bulk read over the inherited
 * connection that packs a register count and address into a two-byte command and unpacks the reply
 * into 24-bit values. InitAddresses is an override, so the base class decides when these tables
 * are filled.
 */
using MELLENEX;

namespace WELRATRA
{
    public class EMC_DEVICE_SPI_6615_PMD : EMC_DEVICE_SPI_6610_LMU
    {
        protected override void InitAddresses() 
        {
            num_of_measurements = 1;
            name_of_measurements[0] = "A";
            name_of_measurements[1] = "B";
            name_of_measurements[2] = "A+B";
            COMMAND_ADDR = 0;
            SetID("MAXIM 78M6615");
            LFSCALE = 1.5258789062500000e-5;
            TSCALE = 1.000000000000000;
            CFSCALE = 1.5258789062500000e-5;
            PFSCALE = 2.3841857910156250E-07;
            PHSCALE = 1;
            VSCALE_ADDR = 131;
            ISCALE_ADDR = 132;
            PSCALE_ADDR = 133;
            ESCALE_ADDR = 137;
            LF_ADDR = 109;
            T_ADDR = 105;
            V_ADDR[0] = 43;
            V_ADDR[1] = 44;
            V_ADDR[2] = 49;
            I_ADDR[0] = 62;
            I_ADDR[1] = 63;
            // -1 sits in the A+B slot for current, and again for CF, where the other per-channel
            // tables all get a register number.
            I_ADDR[2] = -1;
            P_ADDR[0] = 75;
            P_ADDR[1] = 76;
            P_ADDR[2] = 77;
            Q_ADDR[0] = 81;
            Q_ADDR[1] = 82;
            Q_ADDR[2] = 83;
            S_ADDR[0] = 78;
            S_ADDR[1] = 79;
            S_ADDR[2] = 80;
            PF_ADDR[0] = 101;
            PF_ADDR[1] = 102;
            PF_ADDR[2] = 103;
            CF_ADDR[0] = 139;
            CF_ADDR[1] = 140;
            CF_ADDR[2] = -1;
            // Energy addresses are given in hex and fill only the A and B slots, index 0 and 1; no
            // A+B slot is set here.
            EPP_ADDR[0] = 0x8F;
            EPN_ADDR[0] = 0x92;
            EPP_ADDR[1] = 0x95;
            EPN_ADDR[1] = 0x98;
            EQP_ADDR[0] = 0x9B;
            EQN_ADDR[0] = 0x9E;
            EQP_ADDR[1] = 0xA1;
            EQN_ADDR[1] = 0xA4;
            ES_ADDR[0] = 0xA7;
            ES_ADDR[1] = 0xAA;

            // These two are multiplied by WordSize, while every other address above is a plain
            // register number.
            VRMStarget_ADDR = 38*WordSize;
            IRMStarget_ADDR = 60*WordSize;
        }

        public override Widget_EMC[] GetWidgets()
        {
            // Ten slots, five filled: slots 5 to 9 stay null, so callers must skip nulls.
            Widget_EMC[] retu = new Widget_EMC[10];
            int i = 0;
            for (i = 0; i < retu.Length; i++)
                retu[i] = null;
            i = 0;

            retu[i++] = new Widget_Direct();
            retu[i++] = new Widget_Powers();
            retu[i++] = new Widget_6610_LMU_Register_Scaling();
            retu[i++] = new Widget_PMD_hirate();
            retu[i++] = new Widget_6610_LMU_Calibration();
            
            return retu;
        }

        public bool GetRegisters(int address, ref uint[] data)
        {
            try
            {
                if (data == null)
                    return false;
                if (data.Length < 1)
                    return false;
                // The count goes into the top four bits of the first command byte, so at most 15
                // registers fit; 16 or more returns false.
                if (data.Length < 16)
                {
                    if (myConnection == null)
                        return false;
                    try
                    {
                        uint count = 0;
                        byte[] temp = new byte[256];
                        uint data_len = (uint)(3 * data.Length);
                        byte[] retu = new byte[256];
                        // Example: address 130 and 2 registers gives 2<<4 = 32, plus (130>>6)&3 =
                        // 2 shifted to 8, plus 1, for 41 (0x29); the next byte keeps the low six
                        // address bits, since 130<<2 truncates to 8.
                        temp[count++] = (byte)((data.Length << 4) + (((address >> 6) & 3) << 2) + 1);
                        temp[count++] = (byte)(address << 2);
                        // With CRC mode on, the read is refused before anything is sent.
                        if (CRCmode)
                            return false;
                        myConnection.ReadWrite(temp, count, ref retu, data_len);
                        DummyWrite(3);
                        // Each register comes back as three bytes, most significant first: 0x01,
                        // 0x02, 0x03 gives 0x010203.
                        for (int i = 0; i < data.Length; i++)
                        {
                            data[i] = 0;
                            data[i] += (uint)retu[i * 3] << 16;
                            data[i] += (uint)retu[i * 3 + 1] << 8;
                            data[i] += (uint)retu[i * 3 + 2];
                        }
                        return true;
                    }
                    catch
                    {
                        // Rethrown to the outer catch, which turns any failure into false.
                        throw;
                    }
                }
                else
                    return false;
            }
            catch { return false; }
        }
    }
}
