/*
 * Device profile for a branch monitor with seven branches, three phases and a total. The
 * constructor sets capability flags. InitAddresses names the channels and fills per-channel
 * register address tables. GetWidgets lists the widgets for its tabs. The min/max methods drive
 * one control register.
 */
using System.Windows.Forms;

namespace WELRATRA
{
  public class EMC_DEVICE_DALLATIA_BM : EMC_DEVICE_CLI
  {
    public EMC_DEVICE_DALLATIA_BM()
    {
      this.supports_bootloader = false;
      this.supports_auto_reporting = false;
      this.supports_minmax = true;
    }
    protected override void InitAddresses()
    {
      this.SetID("Kestrel 78M6618 Dallatia Branch Monitor");
      this.num_of_measurements = 11;
      this.name_of_measurements[0] = "Branch 1";
      this.name_of_measurements[1] = "Branch 2";
      this.name_of_measurements[2] = "Branch 3";
      this.name_of_measurements[3] = "Branch 4";
      this.name_of_measurements[4] = "Branch 5";
      this.name_of_measurements[5] = "Branch 6";
      this.name_of_measurements[6] = "Branch 7";
      this.name_of_measurements[7] = "Phase A";
      this.name_of_measurements[8] = "Phase B";
      this.name_of_measurements[9] = "Phase C";
      this.name_of_measurements[10] = "Total";

      this.T_ADDR = 0x0500;
      this.LF_ADDR = 0x0502;

      // Each branch uses a block of 8 registers starting at 16; for i = 2 that gives P = 32 up to
      // CF = 38. Min/max blocks of 12 start at 112, so i = 0 gives 112 to 119 and i = 1 gives 124
      // to 131.
      for (int i = 0; i < 7; i++)
      {
        this.P_ADDR[i] = 16 + 8 * i;
        this.EP_ADDR[i] = 17 + 8 * i;
        this.I_ADDR[i] = 18 + 8 * i;
        this.Q_ADDR[i] = 19 + 8 * i;
        this.S_ADDR[i] = 20 + 8 * i;
        this.PF_ADDR[i] = 21 + 8 * i;
        this.CF_ADDR[i] = 22 + 8 * i;

        this.MIN_P_ADDR[i] = 128 - 16 + 12 * i;
        this.MAX_P_ADDR[i] = 129 - 16 + 12 * i;
        this.MIN_I_ADDR[i] = 130 - 16 + 12 * i;
        this.MAX_I_ADDR[i] = 131 - 16 + 12 * i;
        this.MIN_Q_ADDR[i] = 132 - 16 + 12 * i;
        this.MAX_Q_ADDR[i] = 133 - 16 + 12 * i;
        this.MIN_S_ADDR[i] = 134 - 16 + 12 * i;
        this.MAX_S_ADDR[i] = 135 - 16 + 12 * i;
      }

      // The phase channels 7 to 9 get only voltage addresses: V = 7, 8, 9 and min/max pairs 96/97,
      // 98/99, 100/101.
      for (int i = 0; i < 3; i++)
      {
        this.V_ADDR[7 + i] = 7 + i;

        this.MIN_V_ADDR[7 + i] = 96 + 2 * i;
        this.MAX_V_ADDR[7 + i] = 97 + 2 * i;
      }

      // The total channel uses the block for index 8, giving P = 80 up to CF = 86; addresses 72 to
      // 78 are not assigned.
      this.P_ADDR[10] = 16 + 8 * 8;
      this.EP_ADDR[10] = 17 + 8 * 8;
      this.I_ADDR[10] = 18 + 8 * 8;
      this.Q_ADDR[10] = 19 + 8 * 8;
      this.S_ADDR[10] = 20 + 8 * 8;
      this.PF_ADDR[10] = 21 + 8 * 8;
      this.CF_ADDR[10] = 22 + 8 * 8;
    }
    public override Widget_EMC[] GetWidgets()
    {
      // Only the first six slots are filled and the last three stay null; tabPage_EMC.AddWidget
      // accepts null and then reports itself as not viewable.
      Widget_EMC[] lWidgets = new Widget_EMC[9];

      int i;
      for (i = 0; i < lWidgets.Length; i++)
      {
        lWidgets[i] = null;
      }

      i = 0;
      lWidgets[i++] = new Widget_DALLATIA_CONFIG();
      lWidgets[i++] = new Widget_Powers();
      lWidgets[i++] = new Widget_DALLATIA_CALIBRATE();
      lWidgets[i++] = new Widget_CLI();
      lWidgets[i++] = new Widget_Direct();
      lWidgets[i++] = new Widget_SerialPortMonitor();
      return lWidgets;
    }
    /// <summary>
    /// All three methods write a different 32-bit value to register 532 and return the
    /// SetRegister32 result unchanged.
    /// </summary>
    public override bool StartMinMax()
    {
      return this.SetRegister32(532, 0x00000008);
    }
    public override bool ResetMinMax()
    {
      return this.SetRegister32(532, 0x00000010);
    }
    public override bool StopMinMax()
    {
      return this.SetRegister32(532, 0x00000000);
    }
  }
}
