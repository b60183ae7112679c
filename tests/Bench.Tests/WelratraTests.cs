/*
 * Runs the WELRATRA device windows end to end. Most tests build a Cable from a script name, a
 * number and seeded register values. They open a device's form on cable.Port through Dialogs,
 * drive named tabs and controls, and assert the text those controls show. The SPI tests connect
 * through an adapter chooser instead, answered by OpenSpi. The no-adapter test sets
 * SPICHIP_DEVICES to 0 and then puts it back to 2, the two adapters OpenSpi expects.
 * WriteAndReadBack, CheckRegisters and WaitFor hold the shared round-trip and polling steps, and
 * most device tests end by choosing connection option 1 to disconnect before closing the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELRATRA;
using Xunit;

namespace Bench.Tests
{
    /// <summary>
    /// Subclass of MAXQ whose only addition is the Window property, which exposes the inherited
    /// myForm field so a test can inspect the form that a replayed script left behind.
    /// </summary>
    public class RecordedMaxq : MAXQ
    {
        public Form Window { get { return myForm; } }
    }

    public class WelratraTests
    {
        [Fact]
        public void ScriptCapturedFromOneDeviceRunsOnAnother()
        {
            // Goes in the temp directory so the recorder and the player share one path; the file
            // is written by the first object and read by the second.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "maxq_capture.cs");
            RecordedMaxq recorder = new RecordedMaxq();
            // The script file must be opened before Show and Hide so that both calls are captured,
            // and it must be closed before the player reads it.
            recorder.OpenScriptFile(file);
            recorder.Show();
            recorder.Hide();
            recorder.CloseScriptFile();

            RecordedMaxq player = new RecordedMaxq();
            // The chosen path is set before RunScript asks for a file, so the player replays
            // exactly what the recorder wrote.
            Dialogs.ChooseFile(file);
            player.RunScript();
            Assert.NotNull(player.Window);
            // The recording ended with Hide, so after replay the window must exist but must not be
            // visible.
            Assert.False(player.Window.Visible);
        }

        [Fact]
        public void CliDeviceAnswersItsTerminalDirectPageAndMonitor()
        {
            // The seed puts 5A14 at register 39, which the Direct page reads back below.
            using (Cable cable = new Cable("cli.py", 111, "--values", Cable.Values(")39 5A14")))
            {
                EMC_DEVICE_CLI_SIMPLE device = new EMC_DEVICE_CLI_SIMPLE();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Assert.True(device.IsOpen);

                // Each page is fetched by its tab caption before any of its controls are touched;
                // later steps on the same page reuse the returned control.
                Control cli = Dialogs.Tab(form, "CLI");
                Dialogs.Click(cli, "buttonInfo");
                Assert.Contains("STAND-IN CLI DEVICE", Dialogs.Text(cli, "textBoxInfo"));

                Control direct = Dialogs.Tab(form, "Direct");
                Dialogs.Type(direct, "textBoxAddress", "39");
                Dialogs.Click(direct, "buttonReadHex");
                // Reading address 39 must return the seeded value exactly as given.
                Assert.Equal("5A14", Dialogs.Text(direct, "textBoxHex"));
                WriteAndReadBack(direct, "40", "Decimal", "-1.25");
                // The G makes the address invalid hex, so the write is expected to be refused with
                // a format error in labelStatus rather than sent.
                Dialogs.Type(direct, "textBoxAddress", "07G0");
                Dialogs.Click(direct, "buttonWriteDecimal");
                Assert.Equal("Input Data Format Error", Dialogs.Text(direct, "labelStatus"));

                Control monitor = Dialogs.Tab(form, "Monitor");
                string log = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cli_monitor.txt");
                // File.Delete does not throw when the file is absent, and clearing the file first
                // means the TX and RX checks below only match lines logged in this run.
                System.IO.File.Delete(log);
                Dialogs.ChooseFile(log);
                Dialogs.Click(monitor, "buttonLogFile");
                // Logging starts and the pause button is pressed before the Info exchange, yet
                // both the TX and RX lines of that exchange are still expected in the file.
                Dialogs.Click(monitor, "buttonLogPause");
                Dialogs.Tab(form, "CLI");
                Dialogs.Click(cli, "buttonInfo");
                Dialogs.Tab(form, "Monitor");
                // The UI is pumped once before the second buttonLogFile click so that the exchange
                // is written before the file is read.
                Dialogs.Pump(1);
                Dialogs.Click(monitor, "buttonLogFile");
                Assert.Contains("TX:I", System.IO.File.ReadAllText(log));
                Assert.Contains("RX:I", System.IO.File.ReadAllText(log));

                // Option 1 of the connection control disconnects, so IsOpen must turn false before
                // the form is closed.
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
                // The seeded bytes 01 02 03 appear after the part name in the info text.
                Assert.Contains("78M6631+PPM 01 02 03", Dialogs.Text(info, "textBoxInfo"));

                Control direct = Dialogs.Tab(form, "Direct");
                // Address 520 is written and read back twice, once through the hex box and once
                // through the decimal box.
                WriteAndReadBack(direct, "520", "Hex", "ABCDEF");
                WriteAndReadBack(direct, "520", "Decimal", "12345678");

                Control powers = Dialogs.Tab(form, "Power");
                Dialogs.Click(powers, "buttonMeasure");
                // 230 matches the seeded 0x38270 = 230000 divided by 1000.
                Assert.Equal("230", powers.Controls.Find("textBoxGetV", true)[0].Text);

                Control fundamentals = Dialogs.Tab(form, "Fundamentals");
                Dialogs.Click(fundamentals, "buttonMeasure");
                // 229.5 matches 0x3807C = 229500 divided by 1000, in the first cell of the
                // readings grid.
                Assert.Equal("229.5", ((DataGridView)fundamentals.Controls.Find("gridReadings", true)[0]).Rows[0].Cells[0].Value);

                Control sai = Dialogs.Tab(form, "SAI");
                Dialogs.Click(sai, "buttonGetVersion");
                Assert.Equal("PASS : Version = 0x 01 02 03 ", Dialogs.Text(sai, "textBoxResponse"));
                Dialogs.Click(sai, "buttonSaveEEPROM");
                Assert.Equal("PASS", Dialogs.Text(sai, "textBoxResponse"));

                // The monitor keeps the sent bytes; CR/LF pairs are removed because a long line
                // may be wrapped across several monitor lines.
                Assert.Contains("TX:0xA5 64 00 F7", device.ReadExistingMonitor().Replace("\r\n", ""));

                // The boot loader button stays disabled until its warning box is checked, so the
                // click below only works after the check.
                Assert.False(sai.Controls.Find("buttonBootLoader", true)[0].Enabled);
                ((CheckBox)sai.Controls.Find("checkBoxBootLoaderWarning", true)[0]).Checked = true;
                Dialogs.Click(sai, "buttonBootLoader");
                Assert.Equal("OK", Dialogs.Text(sai, "textBoxResponse"));
                // The record's last byte is FF, while the Intel HEX checksum of 01 00 00 00 01 is
                // FE (the sum 02, negated), so the record is expected to be refused.
                Assert.False(device.SendHexRecord(":0100000001FF"));
                Control loader = Dialogs.Tab(form, "Boot Loader");
                ((CheckBox)loader.Controls.Find("checkBoxWarning", true)[0]).Checked = true;
                // The file offered to the loader holds a data record with its correct FE checksum
                // followed by the Intel HEX end-of-file record.
                Dialogs.ChooseFile(Cable.Values(":0100000001FE", ":00000001FF"));
                Dialogs.Click(loader, "buttonLoad");
                // Loading finishes only while the UI thread keeps pumping messages, so the loop
                // pumps for up to five seconds and the assertion then reports whatever status was
                // last shown.
                DateTime end = DateTime.Now.AddSeconds(5);
                while (DateTime.Now < end && !Dialogs.Text(loader, "labelStatus").Contains("Finished"))
                    Application.DoEvents();
                Assert.Equal("Bootloader Finished Downloading Firmware Image", Dialogs.Text(loader, "labelStatus"));
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }
    
        [Fact]
        public void SsiDeviceSelectsItsTargetAndStreamsItsReports()
        {
            // --auto-words 9 chooses the seeded word 9 (03840C) as the one streamed once
            // auto-reporting is on.
            using (Cable cable = new Cable("ssi.py", 113, "--values", Cable.Values("1 005312", "9 03840C", "17 038270"), "--auto-words", "9"))
            {
                EMC_DEVICE_SSI_6610_PSU device = new EMC_DEVICE_SSI_6610_PSU();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Assert.True(device.IsOpen);

                Control ssi = Dialogs.Tab(form, "SSI");
                Dialogs.Type(ssi, "hextBoxSetDeviceAddress", "5");
                Dialogs.Click(ssi, "buttonSetTarget");
                // No target 5 answers, so selection fails and the response names the address in
                // 0x05 form; target 1 succeeds next.
                Assert.Equal("FAIL: Device 0x05 not found", Dialogs.Text(ssi, "textBoxResponse"));
                Dialogs.Type(ssi, "hextBoxSetDeviceAddress", "1");
                Dialogs.Click(ssi, "buttonSetTarget");
                Assert.Equal("PASS: Device 0x01 selected", Dialogs.Text(ssi, "textBoxResponse"));

                Control info = Dialogs.Tab(form, "Device");
                Dialogs.Click(info, "buttonRefresh");
                Assert.Contains("Released 3,12,2005", Dialogs.Text(info, "textBoxInfo"));

                Control direct = Dialogs.Tab(form, "Direct");
                Dialogs.Type(direct, "textBoxAddress", "1B");
                Dialogs.Click(direct, "buttonReadHex");
                // The Direct page drops leading zeros, so the seeded 03840C reads as 3840C.
                Assert.Equal("3840C", Dialogs.Text(direct, "textBoxHex"));

                Control command = Dialogs.Tab(form, "Command Register");
                Dialogs.Type(command, "hextBoxSetCommand", "ACC000");
                Dialogs.Click(command, "buttonSetCommand");
                Assert.Equal("Write OK", Dialogs.Text(command, "textBoxResponse"));

                Control powers = Dialogs.Tab(form, "Power");
                Dialogs.Click(powers, "buttonMeasure");
                // 230.412 is 0x3840C = 230412 divided by 1000.
                Assert.Equal("230.412", powers.Controls.Find("textBoxGetV", true)[0].Text);

                Control fundamentals = Dialogs.Tab(form, "Fundamentals");
                Dialogs.Click(fundamentals, "buttonMeasure");
                // 230 is the seeded 0x38270 = 230000 divided by 1000.
                Assert.Equal("230", ((DataGridView)fundamentals.Controls.Find("gridReadings", true)[0]).Rows[0].Cells[0].Value);

                Control calibration = Dialogs.Tab(form, "Widget_6610_PSU_Calibration");
                Dialogs.Click(calibration, "buttonSaveCal");
                // Only the tail of the response is checked, because its start varies.
                Assert.EndsWith(": Save Successful", Dialogs.Text(calibration, "textBoxResponse"));

                Control auto = Dialogs.Tab(form, "Auto-Reporting");
                Dialogs.Click(auto, "buttonAutoReportingOn");
                Assert.Equal("OK", Dialogs.Text(auto, "textBoxResponse"));
                DateTime end = DateTime.Now.AddSeconds(3);
                // The streamed bytes 0C,84,03 are the seeded 03840C with the low byte first; the
                // loop pumps for up to three seconds until they arrive.
                while (DateTime.Now < end && !Dialogs.Text(auto, "textBoxAutoData").Contains("AE,06,0C,84,03,"))
                    Application.DoEvents();
                Assert.Contains("AE,06,0C,84,03,", Dialogs.Text(auto, "textBoxAutoData"));
                Dialogs.Click(auto, "buttonAutoReportingOff");
                Assert.Equal("OK", Dialogs.Text(auto, "textBoxResponse"));

                // The monitor text must contain this exact command frame, after CR/LF pairs are
                // removed so wrapped lines join.
                Assert.Contains("TX:0xAA 0A A3 00 00 D3 30 00 00 A6", device.ReadExistingMonitor().Replace("\r\n", ""));
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }
    
        [Fact]
        public void SpiDeviceConnectsThroughTheChosenAdapterAndKeepsItsRegisters()
        {
            EMC_DEVICE_SPI_6610 device = new EMC_DEVICE_SPI_6610();
            // OpenSpi connects through the second adapter, and CheckRegisters expects 3840C at
            // register 2B.
            Form form = OpenSpi(device);
            CheckRegisters(Dialogs.Tab(form, "Direct"), "3840C");
            Dialogs.Connection(form, 1);
            form.Close();
        }

        [Fact]
        public void SpiLmuShowsTheLineFrequencyInHertz()
        {
            EMC_DEVICE_SPI_6610_LMU device = new EMC_DEVICE_SPI_6610_LMU();
            Form form = OpenSpi(device);
            Control direct = Dialogs.Tab(form, "Direct");
            // Register 6D is written first so that the Power page's measurement has a known value
            // to read.
            Dialogs.Type(direct, "textBoxAddress", "6D");
            Dialogs.Type(direct, "textBoxHex", "320000");
            Dialogs.Click(direct, "buttonWriteHex");
            Control powers = Dialogs.Tab(form, "Power");
            Dialogs.Click(powers, "buttonMeasure");
            // 0x320000 is 3276800, which is 50 × 65536, so the assertion expects the raw value
            // divided by 2^16.
            Assert.Equal("50", Dialogs.Text(powers, "textBoxGetLF"));
            Dialogs.Connection(form, 1);
            form.Close();
        }

        [Fact]
        public void PmdReadsARegisterBlockInOneTransfer()
        {
            EMC_DEVICE_SPI_6615_PMD device = new EMC_DEVICE_SPI_6615_PMD();
            Form form = OpenSpi(device);
            Control block = Dialogs.Tab(form, "Block Read");
            Dialogs.Type(block, "textBoxAddress", "2A");
            ((NumericUpDown)block.Controls.Find("numericUpDownCount", true)[0]).Value = 2;
            Dialogs.Click(block, "buttonRead");
            // Unlike the Direct page, the list keeps six hex digits, as 000000 and 03840C show.
            Assert.Equal(new[] { "2A: 000000", "2B: 03840C" }, ((ListBox)block.Controls.Find("listBoxValues", true)[0]).Items.Cast<string>());
            Dialogs.Connection(form, 1);
            form.Close();
        }

        [Fact]
        public void SpiDevicesWithoutAnAdapterNeitherConnectNorRead()
        {
            // With no adapters reported, the finally block restores 2 even when an assertion
            // throws, so later OpenSpi calls still see their two adapters.
            Environment.SetEnvironmentVariable("SPICHIP_DEVICES", "0");
            try
            {
                EMC_DEVICE_SPI_6610 device = new EMC_DEVICE_SPI_6610();
                device.Show();
                // Show has just opened the device's window, so it is taken as the newest entry in
                // Application.OpenForms.
                Form form = Application.OpenForms[Application.OpenForms.Count - 1];
                // Connecting with no adapter must throw this exact message instead of opening.
                Assert.Equal("No SPI Devices Detected!", Assert.Throws<Exception>(() => Dialogs.Connection(form, 0)).Message);
                Control direct = Dialogs.Tab(form, "Direct");
                Dialogs.Type(direct, "textBoxAddress", "2B");
                Dialogs.Click(direct, "buttonReadHex");
                // A read while unconnected yields 0 rather than an error.
                Assert.Equal("0", Dialogs.Text(direct, "textBoxHex"));
                form.Close();

                EMC_DEVICE_SPIMX_6610 board = new EMC_DEVICE_SPIMX_6610();
                board.Show();
                // The SPIMX board also fails to open here, but without the exception the SPI
                // device raised.
                Dialogs.Connection(Application.OpenForms[Application.OpenForms.Count - 1], 0);
                Assert.False(board.IsOpen);
                Application.OpenForms[Application.OpenForms.Count - 1].Close();
            }
            finally
            {
                Environment.SetEnvironmentVariable("SPICHIP_DEVICES", "2");
            }
        }

        /// <summary>
        /// Shows an FTDI SPI device's window and connects it, choosing the second of the two
        /// adapters the stand-in reports.
        /// </summary>
        private static Form OpenSpi(EMC_DEVICE_SPI device)
        {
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
            return form;
        }

        [Fact]
        public void SpimxDeviceReadsAndWritesThroughTheUsbBoard()
        {
            EMC_DEVICE_SPIMX_6610 device = new EMC_DEVICE_SPIMX_6610();
            device.Show();
            Form form = Application.OpenForms[Application.OpenForms.Count - 1];
            Dialogs.Connection(form, 0);
            // Only the start of the status is fixed; anything after it is ignored.
            Assert.StartsWith("CONNECTED:MAXQ622 stand-in", device.GetConnectionStatus());
            CheckRegisters(Dialogs.Tab(form, "Direct"), "3840C");
            Dialogs.Connection(form, 1);
            form.Close();
        }

        /// <summary>
        /// Writes a value at an address through a register page (Direct or CE) in its hex or
        /// decimal box, clears the box and reads the value back.
        /// </summary>
        private static void WriteAndReadBack(Control page, string address, string box, string value)
        {
            // Typing an address first picks the register that both the write and the following
            // read use.
            Dialogs.Type(page, "textBoxAddress", address);
            Dialogs.Type(page, "textBox" + box, value);
            Dialogs.Click(page, "buttonWrite" + box);
            // Clearing the box before reading means the assertion can only pass on the value that
            // was read, not on text left over from typing.
            Dialogs.Type(page, "textBox" + box, "");
            Dialogs.Click(page, "buttonRead" + box);
            Assert.Equal(value, Dialogs.Text(page, "textBox" + box));
        }

        /// <summary>
        /// Reads register 2B and expects the seeded value, then round-trips 123456 at register 10
        /// through the hex box.
        /// </summary>
        private static void CheckRegisters(Control direct, string seeded)
        {
            Dialogs.Type(direct, "textBoxAddress", "2B");
            Dialogs.Click(direct, "buttonReadHex");
            Assert.Equal(seeded, Dialogs.Text(direct, "textBoxHex"));
            WriteAndReadBack(direct, "10", "Hex", "123456");
        }
    
        [Fact]
        public void PpmScalingPageKeepsTheRatioBeingTyped()
        {
            using (Cable cable = new Cable("cli.py", 122))
            {
                EMC_DEVICE_CLI_78630_PPM device = new EMC_DEVICE_CLI_78630_PPM();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Control scaling = Dialogs.Tab(form, "Scaling");
                TextBox ratio = (TextBox)scaling.Controls.Find("textBoxVoltageRatio", true)[0];
                // Focus is taken first so the ratio box counts as being edited while its text
                // changes.
                Assert.True(ratio.Focus());
                ratio.Text = "";
                // An empty ratio gives NA for the full-scale value, and the box must stay empty
                // instead of being refilled.
                Assert.Equal("NA", Dialogs.Text(scaling, "textBoxFSV"));
                Assert.Equal("", ratio.Text);
                ratio.Text = "2000";
                // Typing 2000 is expected to give a full-scale value of 500.
                Assert.Equal("500", Dialogs.Text(scaling, "textBoxFSV"));
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }

        [Fact]
        public void CliDeviceWritesCeRamAndRoutesTheRealTimeMonitor()
        {
            // Seeds I/O RAM 0x2002 with 01 and 0x2004 with 02.
            using (Cable cable = new Cable("cli.py", 114, "--values", Cable.Values("RI2002 01", "RI2004 02")))
            {
                EMC_DEVICE_CLI_78M6534 device = new EMC_DEVICE_CLI_78M6534();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);

                Control ce = Dialogs.Tab(form, "CE");
                // The CE page shares the Direct page's box names, so WriteAndReadBack works on it
                // unchanged.
                WriteAndReadBack(ce, "1F", "Hex", "C0DE");
                WriteAndReadBack(ce, "22", "Decimal", "-12.375");

                Control rtm = Dialogs.Tab(form, "RTM");
                Dialogs.Click(rtm, "buttonEnableRTM");
                ((NumericUpDown)rtm.Controls.Find("numericUpDownRTM1", true)[0]).Value = 0x123;
                Dialogs.Click(rtm, "buttonRTM1");
                byte value = 0;
                Assert.True(device.GetIORAM(0x2002, ref value));
                // Seeded as 01, register 0x2002 is expected to read 09 once RTM has been enabled.
                Assert.Equal(0x09, value);
                Assert.True(device.GetIORAM(0x2063, ref value));
                Assert.Equal(0x23, value);
                Assert.True(device.GetIORAM(0x2062, ref value));
                Assert.Equal(0x01, value);
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }

        [Fact]
        public void MotorDeviceKeepsItsNominalValues()
        {
            using (Cable cable = new Cable("sai.py", 115))
            {
                EMC_DEVICE_SAI_MAX78638_MD_SDK20 device = new EMC_DEVICE_SAI_MAX78638_MD_SDK20();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Control motor = Dialogs.Tab(form, "Motor Configuration");
                Dialogs.Type(motor, "textBoxVNom", "230");
                // Set, clear, then Get proves the 230 came back from the device and not from the
                // box.
                Dialogs.Click(motor, "buttonSetVNom");
                Dialogs.Type(motor, "textBoxVNom", "");
                Dialogs.Click(motor, "buttonGet");
                Assert.Equal("230", Dialogs.Text(motor, "textBoxVNom"));
                Dialogs.Type(motor, "textBoxVNom", "");
                Dialogs.Click(motor, "buttonSetVNom");
                // Setting from an empty box must fail with the format error instead of sending.
                Assert.Equal("Input Data Format Error", Dialogs.Text(motor, "labelStatus"));
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }
    
        [Theory]
        [InlineData(typeof(EMC_DEVICE_CLI_PSU_DELTA), "delta", "5A14", "230.6", 116)]
        [InlineData(typeof(EMC_DEVICE_CLI_PSU_LORVEZA), "lorveza", "38400", "230.4", 117)]
        public void PsuDecodesItsAutoReportsWithItsScales(Type type, string frames, string voltage, string shown, int port)
        {
            using (Cable cable = new Cable("cli.py", port, "--auto", frames, "--values",
                Cable.Values(")39 " + voltage, ")3A 3E8", ")3B 2710", ")36 9C4", ")3E 32")))
            {
                // The cast works for both rows only because the LORVEZA type can be assigned to
                // EMC_DEVICE_CLI_PSU_DELTA; otherwise it throws InvalidCastException.
                EMC_DEVICE_CLI_PSU_DELTA device = (EMC_DEVICE_CLI_PSU_DELTA)Activator.CreateInstance(type);
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Control auto = Dialogs.Tab(form, "Auto-Reporting");
                Dialogs.Click(auto, "buttonAutoReportingOn");
                Assert.Equal("OK", Dialogs.Text(auto, "textBoxResponse"));
                // Raw 0x5A14 = 23060 gives 230.6 (divide by 100) and 0x38400 = 230400 gives 230.4
                // (divide by 1000), so each type applies its own voltage scale to the same
                // register.
                Assert.Equal(shown, WaitFor(auto, "textBoxVRMS"));
                // The current 0x3E8 = 1000 shows as 1, the power 0x2710 = 10000 shows as 10, and
                // the frequency 0x32 shows as 50.
                Assert.Equal("1", Dialogs.Text(auto, "textBoxIRMS"));
                Assert.Equal("10", Dialogs.Text(auto, "textBoxP"));
                Assert.Equal("50", Dialogs.Text(auto, "textBoxLF"));
                Dialogs.Click(auto, "buttonAutoReportingOff");
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }

        [Fact]
        public void Psu3ShowsItsMeasurementsAndBlkDecodesItsReports()
        {
            // Two targets answer, and the single cable serves PSU3 first and then BLK, so PSU3
            // must be disconnected before BLK opens.
            using (Cable cable = new Cable("ssi.py", 117, "--targets", "1,2", "--values", Cable.Values("57 03840C", "53 0009C4", "75 000064", "11 000001"),
                "--auto-words", "53,53,57,57,57,57,57,57,57"))
            {
                EMC_DEVICE_SSI_6610_PSU3 psu3 = new EMC_DEVICE_SSI_6610_PSU3();
                Form form = Dialogs.OpenAndConnect(psu3, cable.Port);
                Control measurement = Dialogs.Tab(form, "Measurement");
                Dialogs.Click(measurement, "buttonMeasure");
                // 0x3840C = 230412, shown divided by 1000.
                Assert.Equal("230.412", Dialogs.Text(measurement, "textBoxGetV"));
                Control energy = Dialogs.Tab(form, "Energy");
                Dialogs.Click(energy, "buttonMeasure");
                // The expected energy text comes from the device's own GetEPP(0), so the assertion
                // does not fix the scale; NotEqual then makes sure a nonzero reading arrived.
                Assert.Equal(string.Format("{0}", psu3.GetEPP(0)), Dialogs.Text(energy, "textBoxGetEPP"));
                Assert.NotEqual("0", Dialogs.Text(energy, "textBoxGetEPP"));
                Dialogs.Connection(form, 1);
                form.Close();

                EMC_DEVICE_SSI_6610_BLK blk = new EMC_DEVICE_SSI_6610_BLK();
                form = Dialogs.OpenAndConnect(blk, cable.Port);
                Control auto = Dialogs.Tab(form, "Auto-Reporting");
                Dialogs.Click(auto, "buttonAutoReportingOn");
                // The expected text is built with the same {0} formatting from the raw word and
                // BLK's VSCALE.
                Assert.Equal(string.Format("{0}", 0x3840C * blk.GetVSCALE()), WaitFor(auto, "textBoxVRMS"));
                Dialogs.Click(auto, "buttonAutoReportingOff");
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }

        [Fact]
        public void LmuCalibratesSavesAndKeepsItsMinMax()
        {
            // Seeds 113 with 0x64 (100) and 119 with 0xC8 (200), the min and max read back below.
            using (Cable cable = new Cable("ssi.py", 118, "--values", Cable.Values("113 000064", "119 0000C8")))
            {
                EMC_DEVICE_SSI_6610_LMU device = new EMC_DEVICE_SSI_6610_LMU();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Control calibration = Dialogs.Tab(form, "Calibration");
                Dialogs.Click(calibration, "buttonCalibrate");
                Assert.Contains("Calibration Completed 0x000000", Dialogs.Text(calibration, "textBoxResponse"));
                Dialogs.Click(calibration, "buttonSaveCal");
                Assert.EndsWith(": Save Successful", Dialogs.Text(calibration, "textBoxResponse"));

                Control minmax = Dialogs.Tab(form, "Min/Max");
                Dialogs.Type(minmax, "textBoxAddr1", "2B");
                Dialogs.Click(minmax, "buttonSet1");
                ((ComboBox)minmax.Controls.Find("comboBoxScale1", true)[0]).SelectedIndex = 0;
                Dialogs.Click(minmax, "buttonGetAllMinMax");
                Assert.Equal("100", Dialogs.Text(minmax, "textBoxMin1"));
                Assert.Equal("200", Dialogs.Text(minmax, "textBoxMax1"));
                // Reading all min/max values must leave the chosen address in place.
                Assert.Equal("2B", Dialogs.Text(minmax, "textBoxAddr1"));
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }

        [Fact]
        public void DallatiaCalibratePageSendsItsCommandsAndTargets()
        {
            using (Cable cable = new Cable("cli.py", 119))
            {
                EMC_DEVICE_DALLATIA_BM device = new EMC_DEVICE_DALLATIA_BM();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Control calibrate = Dialogs.Tab(form, "Calibrate");
                Dialogs.Click(calibrate, "buttonCalTemp");
                Assert.Contains("OK", Dialogs.Text(calibrate, "textBoxInfo"));
                Dialogs.Type(calibrate, "textBoxTemp", "25.5");
                // 25.5 is set, the box cleared and the value read back, so the result comes from
                // the device.
                Dialogs.Click(calibrate, "buttonSetTemp");
                Dialogs.Type(calibrate, "textBoxTemp", "");
                Dialogs.Click(calibrate, "buttonGetTemp");
                Assert.Equal("25.5", Dialogs.Text(calibrate, "textBoxTemp"));
                // The Power page must build a control named myLoads_10.
                Assert.NotEmpty(Dialogs.Tab(form, "Power").Controls.Find("myLoads_10", true));
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }

        /// <summary>
        /// The text of a box that the page fills from the report stream, once it is there.
        /// </summary>
        private static string WaitFor(Control page, string box)
        {
            // Waits up to three seconds for the box to exist rather than for its text, then reads
            // whatever text it holds; if the box never appears, Dialogs.Text is still called.
            DateTime end = DateTime.Now.AddSeconds(3);
            while (DateTime.Now < end && page.Controls.Find(box, true).Length == 0)
                Application.DoEvents();
            return Dialogs.Text(page, box);
        }
    
        [Fact]
        public void VelledexDecodesTheSaiReportStream()
        {
            using (Cable cable = new Cable("sai.py", 122, "--values", Cable.Values("0500 E8036400E600020032")))
            {
                EMC_DEVICE_SAI_6613_PSU_DC_VELLEDEX_SOLLEVIA device = new EMC_DEVICE_SAI_6613_PSU_DC_VELLEDEX_SOLLEVIA();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Control auto = Dialogs.Tab(form, "Auto-Reporting");
                // The seed at 0500 supplies the report, which must show 230 volts and a power of
                // 100.
                Dialogs.Click(auto, "buttonAutoReportingOn");
                Assert.Equal("230", WaitFor(auto, "textBoxVRMS"));
                Assert.Equal("100", Dialogs.Text(auto, "textBoxP"));
                Dialogs.Click(auto, "buttonAutoReportingOff");
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }

        [Fact]
        public void Crc8MatchesItsCheckValue()
        {
            // 123456789 is the conventional CRC check input; 0xF7 is the value this polynomial and
            // initial value must produce over all nine bytes.
            byte[] check = System.Text.Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(0xF7, new CRC8(0x131, 0xFF).CalculateCRC8(check, 0, check.Length));
        }
    }
}
