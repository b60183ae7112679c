/*
 * Reads and writes one register of the device by its address (hex): raw through the hex box, or
 * as a scaled value through the decimal box, with GetRegister and SetRegister.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace WELRATRA
{
  public class Widget_Direct : Widget_EMC
  {
    protected TextBox textBoxAddress;
    protected TextBox textBoxHex;
    protected TextBox textBoxDecimal;
    protected Label labelStatus;

    public Widget_Direct()
    {
      // Rows 0 to 2 hold Address, Hex and Decimal; the address row has no buttons, and its value
      // is shared by all four operations.
      textBoxAddress = AddBox("Address", 0);
      textBoxHex = AddBox("Hex", 1);
      textBoxDecimal = AddBox("Decimal", 2);
      // The column number picks the x position 192 + 81 * column, so Read sits at 192 and Write at
      // 273 on the hex row (row 1) and on the decimal row (row 2).
      AddButton("buttonReadHex", "Read", 1, new EventHandler(buttonReadHex_Click), 0);
      AddButton("buttonWriteHex", "Write", 1, new EventHandler(buttonWriteHex_Click), 1);
      AddButton("buttonReadDecimal", "Read", 2, new EventHandler(buttonReadDecimal_Click), 0);
      AddButton("buttonWriteDecimal", "Write", 2, new EventHandler(buttonWriteDecimal_Click), 1);
      labelStatus = new Label();
      labelStatus.Name = "labelStatus";
      labelStatus.Location = new Point(3, 90);
      labelStatus.Size = new Size(400, 20);
      Controls.Add(labelStatus);
      Size = new Size(410, 115);
      Name = "Direct";
    }

    /// <summary>
    /// Adds a label and a box on one row and returns the box, named "textBox" plus the label text.
    /// </summary>
    private TextBox AddBox(string name, int row)
    {
      Label label = new Label();
      label.Text = name;
      label.Location = new Point(3, 6 + 28 * row);
      label.Size = new Size(60, 20);
      TextBox box = new TextBox();
      box.Name = "textBox" + name;
      box.Location = new Point(66, 3 + 28 * row);
      box.Size = new Size(120, 20);
      Controls.Add(label);
      Controls.Add(box);
      return box;
    }

    private void AddButton(string name, string text, int row, EventHandler click, int column)
    {
      Button button = new Button();
      button.Name = name;
      button.Text = text;
      button.Location = new Point(192 + 81 * column, 2 + 28 * row);
      button.Click += click;
      Controls.Add(button);
    }

    /// <summary>
    /// The address is read as hex without a prefix, with surrounding spaces removed: "1A" gives 26,
    /// while "0x1A" or an empty box throws. An eight-digit value with the top bit set, such as
    /// "FFFFFFFF", comes out negative (-1).
    /// </summary>
    private int Address()
    {
      return int.Parse(textBoxAddress.Text.Trim(), NumberStyles.HexNumber);
    }

    private void Show(bool ok)
    {
      labelStatus.Text = ok ? "OK" : "Failed";
    }

    /// <summary>
    /// Reads the typed input; malformed input shows "Input Data Format Error" and nothing is sent.
    /// </summary>
    private bool Parse(Action parse)
    {
      // Any exception thrown in the lambda counts as bad input, including one from Address; the
      // caller then skips the device call. Locals assigned before the throw keep their new values.
      try
      {
        parse();
        return true;
      }
      catch
      {
        labelStatus.Text = "Input Data Format Error";
        return false;
      }
    }

    /// <summary>
    /// The four accesses; Widget_CE reads and writes CE RAM through the same page.
    /// </summary>
    protected virtual bool ReadHex(int address, ref uint data)
    {
      return myDevice.GetRegister(address, ref data);
    }

    protected virtual bool WriteHex(int address, uint data)
    {
      return myDevice.SetRegister(address, data);
    }

    protected virtual bool ReadDecimal(int address, ref double data)
    {
      return myDevice.GetRegister(address, ref data);
    }

    protected virtual bool WriteDecimal(int address, double data)
    {
      return myDevice.SetRegister(address, data);
    }

    private void buttonReadHex_Click(object sender, EventArgs e)
    {
      uint data = 0;
      int address = 0;
      if (!Parse(() => address = Address()))
        return;
      // The result is shown even when the read fails, so the hex box then holds whatever ReadHex
      // left in data (0 if it was never set), next to "Failed".
      bool ok = ReadHex(address, ref data);
      // "{0:X}" gives uppercase hex with no prefix or padding (255 shows as "FF"), the same form
      // that Write parses back.
      textBoxHex.Text = string.Format("{0:X}", data);
      Show(ok);
    }

    private void buttonWriteHex_Click(object sender, EventArgs e)
    {
      int address = 0;
      uint data = 0;
      // Both the address and the data are parsed before anything is written, so a bad value in
      // either box means nothing is sent; hex data wider than 32 bits overflows and is caught as a
      // format error.
      if (Parse(() => { address = Address(); data = uint.Parse(textBoxHex.Text.Trim(), NumberStyles.HexNumber); }))
        Show(WriteHex(address, data));
    }

    private void buttonReadDecimal_Click(object sender, EventArgs e)
    {
      double data = 0;
      int address = 0;
      if (!Parse(() => address = Address()))
        return;
      bool ok = ReadDecimal(address, ref data);
      // The value is formatted, and later parsed by Write, in the current culture, so the text
      // shown round-trips on the same machine.
      textBoxDecimal.Text = string.Format("{0}", data);
      Show(ok);
    }

    private void buttonWriteDecimal_Click(object sender, EventArgs e)
    {
      int address = 0;
      double data = 0;
      if (Parse(() => { address = Address(); data = double.Parse(textBoxDecimal.Text.Trim()); }))
        Show(WriteDecimal(address, data));
    }
  }
}
