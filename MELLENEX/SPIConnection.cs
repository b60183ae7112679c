/*
 * The SPI link of the SPIMX devices: the MAXQ622 USB board, with a write that names the chip
 * select the bytes go out on.
 */
namespace MELLENEX
{
    public class SPIConnection : MAXQ622_SPI
    {
        public int Write(uint cs, byte[] tbuf, uint tcnt)
        {
            if (!this.IsOpen) return MAXQ622_SPI.ARGERROR;
            if (this.boardIndex < 0) return MAXQ622_SPI.ARGERROR;
            byte[] rbuf = new byte[tcnt];
            if (MAXQ622_SPI.TargetBoardSPITransfer(this.boardIndex, 0, cs, (ushort)tcnt, tbuf, rbuf) != 0)
                return MAXQ622_SPI.ARGERROR;
            return (int)tcnt;
        }
    }
}
