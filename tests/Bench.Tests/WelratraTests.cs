using System;
using System.Windows.Forms;
using WELRATRA;
using Xunit;

namespace Bench.Tests
{
    public class WelratraTests
    {
        [Fact]
        public void CliDeviceAnswersItsTerminalDirectPageAndMonitor()
        {
            using (Cable cable = new Cable("cli.py", 111, "--values", Cable.Values(")39 5A14")))
            {
                EMC_DEVICE_CLI_SIMPLE device = new EMC_DEVICE_CLI_SIMPLE();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Assert.True(device.IsOpen);

                Control cli = Dialogs.Tab(form, "CLI");
                Dialogs.Click(cli, "buttonInfo");
                Assert.Contains("STAND-IN CLI DEVICE", Dialogs.Text(cli, "textBoxInfo"));

                Control direct = Dialogs.Tab(form, "Direct");
                Dialogs.Type(direct, "textBoxAddress", "39");
                Dialogs.Click(direct, "buttonReadHex");
                Assert.Equal("5A14", Dialogs.Text(direct, "textBoxHex"));
                Dialogs.Type(direct, "textBoxAddress", "40");
                Dialogs.Type(direct, "textBoxDecimal", "-1.25");
                Dialogs.Click(direct, "buttonWriteDecimal");
                Dialogs.Type(direct, "textBoxDecimal", "");
                Dialogs.Click(direct, "buttonReadDecimal");
                Assert.Equal("-1.25", Dialogs.Text(direct, "textBoxDecimal"));

                string monitor = device.ReadExistingMonitor();
                Assert.Contains("TX:)40?", monitor);
                Assert.Contains("RX:)40?", monitor);

                Dialogs.Connection(form, 1);
                Assert.False(device.IsOpen);
                form.Close();
            }
        }
    }
}
