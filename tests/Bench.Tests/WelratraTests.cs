using System;
using System.Linq;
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
    
        [Fact]
        public void SaiDeviceShowsItsReadingsAndMaintenanceAnswers()
        {
            using (Cable cable = new Cable("sai.py", 112, "--values",
                Cable.Values("0000 010203", "0510 00038270", "0616 0003807C")))
            {
                EMC_DEVICE_SAI_6631_IND3P_SDK20 device = new EMC_DEVICE_SAI_6631_IND3P_SDK20();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Assert.True(device.IsOpen);

                Control info = Dialogs.Tab(form, "Device");
                Dialogs.Click(info, "buttonRefresh");
                Assert.Contains("78M6631+PPM 01 02 03", Dialogs.Text(info, "textBoxInfo"));

                Control direct = Dialogs.Tab(form, "Direct");
                Dialogs.Type(direct, "textBoxAddress", "520");
                Dialogs.Type(direct, "textBoxHex", "ABCDEF");
                Dialogs.Click(direct, "buttonWriteHex");
                Dialogs.Type(direct, "textBoxHex", "");
                Dialogs.Click(direct, "buttonReadHex");
                Assert.Equal("ABCDEF", Dialogs.Text(direct, "textBoxHex"));

                Control powers = Dialogs.Tab(form, "Power");
                Dialogs.Click(powers, "buttonMeasure");
                Assert.Equal("230", powers.Controls.Find("textBoxGetV", true)[0].Text);

                Control fundamentals = Dialogs.Tab(form, "Fundamentals");
                Dialogs.Click(fundamentals, "buttonMeasure");
                Assert.Equal("229.5", ((DataGridView)fundamentals.Controls["gridReadings"]).Rows[0].Cells[0].Value);

                Control sai = Dialogs.Tab(form, "SAI");
                Dialogs.Click(sai, "buttonGetVersion");
                Assert.Equal("PASS : Version = 0x 01 02 03 ", Dialogs.Text(sai, "textBoxResponse"));
                Dialogs.Click(sai, "buttonSaveEEPROM");
                Assert.Equal("PASS", Dialogs.Text(sai, "textBoxResponse"));

                Assert.Contains("TX:0xA5 64 00 F7", device.ReadExistingMonitor().Replace("\r\n", ""));

                Assert.True(Dialogs.Tab(form, "Boot Loader").Controls["checkBoxWarning"].Enabled);
                Dialogs.Tab(form, "SAI");
                Dialogs.Click(sai, "buttonBootLoader");
                Assert.Equal("OK", Dialogs.Text(sai, "textBoxResponse"));
                Assert.Equal(1, device.SetConnectionState(1));
                Assert.True(device.SendHexRecord(":0100000001FE"));
                Assert.False(device.SendHexRecord(":0100000001FF"));
                Assert.True(device.SendHexRecord(":00000001FF"));
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }
    
        [Fact]
        public void SsiDeviceSelectsItsTargetAndStreamsItsReports()
        {
            using (Cable cable = new Cable("ssi.py", 113, "--values", Cable.Values("1 005312", "9 03840C", "17 038270"), "--auto-words", "9"))
            {
                EMC_DEVICE_SSI_6610_PSU device = new EMC_DEVICE_SSI_6610_PSU();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Assert.True(device.IsOpen);

                Control ssi = Dialogs.Tab(form, "SSI");
                Dialogs.Type(ssi, "hextBoxSetDeviceAddress", "1");
                Dialogs.Click(ssi, "buttonSetTarget");
                Assert.Equal("PASS: Device 0x01 selected", Dialogs.Text(ssi, "textBoxResponse"));

                Control info = Dialogs.Tab(form, "Device");
                Dialogs.Click(info, "buttonRefresh");
                Assert.Contains("Released 3,12,2005", Dialogs.Text(info, "textBoxInfo"));

                Control direct = Dialogs.Tab(form, "Direct");
                Dialogs.Type(direct, "textBoxAddress", "1B");
                Dialogs.Click(direct, "buttonReadHex");
                Assert.Equal("3840C", Dialogs.Text(direct, "textBoxHex"));

                Control command = Dialogs.Tab(form, "Command Register");
                Dialogs.Type(command, "hextBoxSetCommand", "ACC000");
                Dialogs.Click(command, "buttonSetCommand");
                Assert.Equal("Write OK", Dialogs.Text(command, "textBoxResponse"));

                Control powers = Dialogs.Tab(form, "Power");
                Dialogs.Click(powers, "buttonMeasure");
                Assert.Equal("230.412", powers.Controls.Find("textBoxGetV", true)[0].Text);

                Control fundamentals = Dialogs.Tab(form, "Fundamentals");
                Dialogs.Click(fundamentals, "buttonMeasure");
                Assert.Equal("230", ((DataGridView)fundamentals.Controls["gridReadings"]).Rows[0].Cells[0].Value);

                Control calibration = Dialogs.Tab(form, "Widget_6610_PSU_Calibration");
                Dialogs.Click(calibration, "buttonSaveCal");
                Assert.EndsWith(": Save Successful", Dialogs.Text(calibration, "textBoxResponse"));

                Control auto = Dialogs.Tab(form, "Auto-Reporting");
                Dialogs.Click(auto, "buttonAutoReportingOn");
                Assert.Equal("OK", Dialogs.Text(auto, "textBoxResponse"));
                DateTime end = DateTime.Now.AddSeconds(3);
                while (DateTime.Now < end && !Dialogs.Text(auto, "textBoxAutoData").Contains("AE,06,0C,84,03,"))
                    Application.DoEvents();
                Assert.Contains("AE,06,0C,84,03,", Dialogs.Text(auto, "textBoxAutoData"));
                Dialogs.Click(auto, "buttonAutoReportingOff");
                Assert.Equal("OK", Dialogs.Text(auto, "textBoxResponse"));

                Assert.Contains("TX:0xAA 0A A3 00 00 D3 30 00 00 A6", device.ReadExistingMonitor().Replace("\r\n", ""));
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }
    
        [Fact]
        public void SpiDeviceConnectsThroughTheChosenAdapterAndKeepsItsRegisters()
        {
            EMC_DEVICE_SPI_6610 device = new EMC_DEVICE_SPI_6610();
            device.Show();
            Form form = Application.OpenForms[Application.OpenForms.Count - 1];
            Dialogs.Answer<MELLENEX.FTCSPI_Form>(chooser =>
            {
                Assert.Equal(new[] { "Stand-in SPI A", "Stand-in SPI B" }, ((ListBox)chooser.Controls["listBoxDevices"]).Items.Cast<string>());
                ((ListBox)chooser.Controls["listBoxDevices"]).SelectedIndex = 1;
                Dialogs.Click(chooser, "buttonOpen");
            });
            Dialogs.Connection(form, 0);
            Assert.True(device.IsOpen);
            CheckRegisters(Dialogs.Tab(form, "Direct"), "3840C");
            Dialogs.Connection(form, 1);
            form.Close();
        }

        [Fact]
        public void SpimxDeviceReadsAndWritesThroughTheUsbBoard()
        {
            EMC_DEVICE_SPIMX_6610 device = new EMC_DEVICE_SPIMX_6610();
            device.Connect();
            Assert.StartsWith("CONNECTED:MAXQ622 stand-in", device.GetConnectionStatus());
            uint value = 0;
            Assert.True(device.GetRegister(43, ref value));
            Assert.Equal(0x3840Cu, value);
            Assert.True(device.SetRegister(0x10, 0xABCDEFu));
            Assert.True(device.GetRegister(0x10, ref value));
            Assert.Equal(0xABCDEFu, value);
            device.Disconnect();
        }

        private static void CheckRegisters(Control direct, string seeded)
        {
            Dialogs.Type(direct, "textBoxAddress", "2B");
            Dialogs.Click(direct, "buttonReadHex");
            Assert.Equal(seeded, Dialogs.Text(direct, "textBoxHex"));
            Dialogs.Type(direct, "textBoxAddress", "10");
            Dialogs.Type(direct, "textBoxHex", "123456");
            Dialogs.Click(direct, "buttonWriteHex");
            Dialogs.Type(direct, "textBoxHex", "");
            Dialogs.Click(direct, "buttonReadHex");
            Assert.Equal("123456", Dialogs.Text(direct, "textBoxHex"));
        }
    }
}
