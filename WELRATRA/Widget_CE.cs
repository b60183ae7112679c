/*
 * Reads and writes one word of the CE RAM of a CLI device by its address, raw in hex or as a
 * decimal value, through GetCE and SetCE: the page of Widget_Direct on CE RAM.
 */
namespace WELRATRA
{
  public class Widget_CE : Widget_Direct
  {
    public Widget_CE()
    {
      Name = "CE";
    }

    protected override bool ReadHex(int address, ref uint data)
    {
      return ((EMC_DEVICE_CLI)myDevice).GetCE(address, ref data);
    }

    protected override bool WriteHex(int address, uint data)
    {
      return ((EMC_DEVICE_CLI)myDevice).SetCE(address, data);
    }

    protected override bool ReadDecimal(int address, ref double data)
    {
      return ((EMC_DEVICE_CLI)myDevice).GetCE(address, ref data);
    }

    protected override bool WriteDecimal(int address, double data)
    {
      return ((EMC_DEVICE_CLI)myDevice).SetCE(address, data);
    }
  }
}
