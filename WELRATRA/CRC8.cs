/*
 * Computes an 8-bit CRC bit by bit, most significant bit first, from a configurable polynomial and
 * starting value. A buffer is checked by requiring that the CRC over the data plus its trailing
 * CRC byte comes out zero.
 */
using System.Windows.Forms;
using MELLENEX;

namespace WELRATRA
{
    public class CRC8
    {
        private ushort poly;
        private byte seed;

        public CRC8()
        {
        SetPoly(0x1);
        SetSeed(0x00);
        }

        public CRC8(ushort lpoly)
        {
        SetPoly(lpoly);
        SetSeed(0x00);
        }

        public CRC8(ushort lpoly, byte seed)
        {
            SetPoly(lpoly);
            SetSeed(seed);
        }
        public void SetPoly(ushort p)
        {
            poly = p;
        }
        public void SetSeed(byte inCrc)
        {
            seed = inCrc;
        }


        public virtual byte CalculateCRC8(byte[] cmd, int cmd_len)
        {
            return CalculateCRC8(cmd, 0, cmd_len);
        }

        /// <summary>
        /// Starts from the seed on every call and folds len bytes beginning at offset through crc8,
        /// so offset+len must stay within cmd.
        /// </summary>
        public virtual byte CalculateCRC8(byte[] cmd, int offset, int len)
        {

            int i;
            byte c;

            c = seed;  //reset
            for (i = 0; i < len; i++)
            {
                c = crc8(c, cmd[i+offset]);
            }

            return c;
        }

        protected byte crc8(byte inCrc, byte inData)
        {
            int i;
            byte data;

            data = inCrc;
            data ^= inData;
            for (i = 0; i < 8; i++)
            {
                if ((data & 0x80) != 0)
                {
                    data <<= 1;
                    // Only the low byte of poly takes part; bits above 0xFF are dropped by the
                    // cast.
                    data ^= (byte)poly;
                }
                else
                {
                    data <<= 1;
                }
            }
            return data;
        }


        public virtual bool CheckCRC8(byte[] cmd, int cmd_len)
        {
            // An empty buffer counts as invalid.
            if (cmd_len == 0)
                return false;

            byte crc = this.CalculateCRC8(cmd,cmd_len);
            if (crc != 0)
                return false;

            return true;
        }
    }

}
