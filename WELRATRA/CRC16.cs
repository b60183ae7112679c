using System;
using System.Text;

namespace WELRATRA
{
    public class CRC16
    {
        /// <summary>
        /// CRC modulo 2 table
        /// </summary>
        private ushort[] table = new ushort[256];

        /// <summary>
        /// Default constructor sets the reflected CRC-16 polynomial 0xA001
        /// </summary>
        public CRC16() { this.SetPoly(0xA001); }

        /// <summary>
        /// Constructor sets user CRC polynomial
        /// </summary>
        /// <param name="poly">the 16bit polynomial</param>
        public CRC16(ushort poly) { this.SetPoly(poly); }

        /// <summary>
        /// Set CRC polynomial
        /// </summary>
        /// <param name="polynomial">the CRC polynomial</param>
        public void SetPoly(ushort polynomial)
        {
            //generate CRC modulo 2 table
            //LSB first
            ushort value, temp;
            ushort coeff = 0;
            while (coeff < this.table.Length)
            {
                value = 0;
                temp = coeff;
                for (byte i = 0; i < 8; ++i)
                {
                    if (((value ^ temp) & 0x0001) != 0)
                    {
                        value = (ushort)((value >> 1) ^ polynomial);
                    }
                    else
                    {
                        value >>= 1;
                    }
                    temp >>= 1;
                }
                this.table[coeff] = value;
                ++coeff;
            }
        }

        /// <summary>
        /// Calculates a CRC-16 Checksum on a byte array
        /// </summary>
        /// <param name="bytes">bytes to operate on</param>
        /// <param name="len">number of bytes to use in CRC calculation</param>
        /// <returns>checksum</returns>
        public ushort ComputeChecksum(byte[] bytes, int len)
        {
            ushort crc = 0;
            for (int i = 0; i < len; ++i)
            {
                byte index = (byte)(crc ^ bytes[i]);
                crc = (ushort)((crc >> 8) ^ table[index]);
            }
            return crc;
        }

        /// <summary>
        /// Calculate CRC and return bytes
        /// </summary>
        public byte[] ComputeChecksumBytes(byte[] bytes, int len)
        {
            ushort crc = ComputeChecksum(bytes, len);
            return BitConverter.GetBytes(crc);
        }
    }
}
