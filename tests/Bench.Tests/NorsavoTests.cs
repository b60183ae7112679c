/*
 * Runs NORSAVO instruments against Python scripts started by Cable, each test on its own port
 * number so no two scripts share a device path. A device is connected either directly, with a
 * DeviceConnection built by Link, or through its window, with Dialogs answering the connection
 * dialog. The script answers from a values file whose lines read as address, command and reply, so
 * "18 *IDN? FIRST" answers *IDN? at address 18, as the readdressing test bears out; a "--link"
 * option names the adapter the script emulates. Several tests then read back through the device
 * object what was set through the window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MELLENEX;
using NORSAVO;
using Xunit;

namespace Bench.Tests
{
    public class NorsavoTests
    {
        /// <summary>
        /// type indexes allTypeStr: 0 is the Prologix link, 1 the IOtech link and 2 plain serial,
        /// the same order MellenexTests checks.
        /// </summary>
        private static DeviceConnection Link(int type, Cable cable, int baud)
        {
            DeviceConnection connection = new DeviceConnection();
            connection.SetPortType(connection.allTypeStr[type]);
            connection.SetPortName(cable.Port);
            connection.SetBaudRate(baud);
            return connection;
        }

        /// <summary>
        /// The three rows use ports 101, 102 and 103, so each starts its own script with the
        /// matching link emulation.
        /// </summary>
        [Theory]
        [InlineData(0, "prologix", 101)]
        [InlineData(1, "iotech", 102)]
        [InlineData(2, "serial", 103)]
        public void InstrumentAnswersOverEachLink(int type, string link, int port)
        {
            using (Cable cable = new Cable("scpi.py", port, "--link", link, "--values",
                Cable.Values("18 *IDN? FLUKE,6100A,1,2", "5 *IDN? OTHER")))
            {
                SCPI_DEVICE device = new SCPI_DEVICE();
                // The first Connect call only hands over the settings; the parameterless call
                // opens the link, as the IsOpen assert right after it shows.
                device.Connect(Link(type, cable, 38400));
                device.Connect();
                Assert.True(device.IsOpen);
                // Over the plain serial link the script answers with the address-5 entry, while
                // both GPIB adapters reach address 18.
                Assert.Equal(link == "serial" ? "OTHER" : "FLUKE,6100A,1,2", device.StarIDN());
                device.SendCommand("VOLT 12.5");
                // The script keeps the last value written by a command, so "VOLT 12.5" is read
                // back as 12.5 by "VOLT?".
                Assert.Equal(12.5, device.SendCommandGetDouble("VOLT?"));
                device.Disconnect();
                Assert.False(device.IsOpen);
            }
        }
    
        [Fact]
        public void FlukeSourcesTheVoltageItWasGiven()
        {
            // With "--addresses 18" and no values file, the answers depend only on what the test
            // sets, here the 230 given to SetV.
            using (Cable cable = new Cable("scpi.py", 104, "--link", "prologix", "--addresses", "18"))
            {
                Fluke6100A fluke = new Fluke6100A();
                fluke.Connect(Link(0, cable, 115200));
                fluke.Connect();
                fluke.SetV(230);
                Assert.Equal(230, fluke.GetV());
            }
        }

        [Fact]
        public void MultimeterReadsAfterChoosingItsFunction()
        {
            // Both seeded replies sit at address 22 under the ACDCV and FREQ commands, so GetV and
            // GetLF only get 1.25 and 50.01 if the meter issues the matching function command
            // before reading.
            using (Cable cable = new Cable("scpi.py", 105, "--link", "prologix", "--values", Cable.Values("22 ACDCV 1.25", "22 FREQ 50.01")))
            {
                HP3458A meter = new HP3458A();
                meter.Connect(Link(0, cable, 115200));
                meter.Connect();
                Assert.Equal(1.25, meter.GetV());
                Assert.Equal(50.01, meter.GetLF());
            }
        }

        [Fact]
        public void TemperatureUnitWindowSetsItsPointAndFlow()
        {
            using (Cable cable = new Cable("scpi.py", 106, "--link", "iotech", "--values", Cable.Values("9 ST 23")))
            {
                TP0412A unit = new TP0412A();
                // The window is connected through the dialog's type combo, so this path covers the
                // IOtech link as chosen by a user.
                Form form = Dialogs.OpenAndConnect(unit, cable.Port, "IOTECH Micro488A");
                ((NumericUpDown)form.Controls.Find("numericUpDownTemperature", true)[0]).Value = -40;
                Dialogs.Click(form, "buttonTemperature");
                Dialogs.Click(form, "buttonFlowOn");
                // GetT(true) is expected to return the -40 just set through the window, while
                // GetT() returns the 23 seeded for the ST command at address 9.
                Assert.Equal(-40, unit.GetT(true));
                Assert.Equal(23, unit.GetT());
                // After the Flow On button the script reports 1 for "RW?".
                Assert.Equal(1, unit.SendCommandGetInt("RW?"));
                Dialogs.Connection(form, 1);
                form.Close();
            }
        }

        [Fact]
        public void WatlowWindowSetsAndReadsTheChamber()
        {
            // watlow.py takes no "--link" and its values file seeds C1 with 21.5.
            using (Cable cable = new Cable("watlow.py", 107, "--values", Cable.Values("C1 21.5")))
            {
                WATLOW_942 chamber = new WATLOW_942();
                // No link type is passed, so OpenAndConnect answers the serial port dialog instead
                // of the instrument link dialog.
                Form form = Dialogs.OpenAndConnect(chamber, cable.Port);
                Assert.True(chamber.IsOpen);
                NumericUpDown reading = (NumericUpDown)form.Controls.Find("numericUpDownGetTemperature", true)[0];
                ((NumericUpDown)form.Controls.Find("numericUpDownTemperature", true)[0]).Value = 85;
                Dialogs.Click(form, "buttonTemperature");
                // Setting 85 is expected to update the reading box at once, before any read is
                // requested.
                Assert.Equal(85, reading.Value);
                Dialogs.Click(form, "buttonGetTemperature");
                // NumericUpDown.Value is a decimal, hence the 21.5m literal; the read replaces the
                // 85 with the seeded chamber value.
                Assert.Equal(21.5m, reading.Value);
                Dialogs.Connection(form, 1);
                Assert.False(chamber.IsOpen);
                form.Close();
            }
        }

        [Fact]
        public void ChromaSetSharesOneLinkAcrossItsPages()
        {
            using (Cable cable = new Cable("scpi.py", 108, "--link", "prologix", "--values",
                Cable.Values("10 FETC:VOLT:AC? 120.5", "8 FETC:VOLT:RMS? 229.9", "8 FETCH? THDV 1.5")))
            {
                // ALL_CHROMAS is shown directly rather than through OpenAndConnect, so its window
                // is found as the FORM_LAB_DEVICE whose myDevice is this object.
                ALL_CHROMAS chromas = new ALL_CHROMAS();
                chromas.Show();
                FORM_LAB_DEVICE form = null;
                foreach (Form open in Application.OpenForms)
                    if (open is FORM_LAB_DEVICE && ((FORM_LAB_DEVICE)open).myDevice == chromas)
                        form = (FORM_LAB_DEVICE)open;
                // The answer is armed before the menu click because the dialog opens inside that
                // click and the timer must already be running to fill it.
                Dialogs.Answer<DeviceConnectionWindow>(window =>
                {
                    Dialogs.Pick(window, "comboBoxPort", cable.Port);
                    Dialogs.Click(window, "buttonConnect");
                });
                ToolStripMenuItem connection = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
                connection.DropDownItems[0].PerformClick();
                // Menu item 1 carries the connection status text, which starts with the 6430's
                // name and its link type once connected.
                Assert.StartsWith("Chroma 6430: PROLOGIX", form.MainMenuStrip.Items[1].Text);

                TabControl tabs = (TabControl)form.Controls[0];
                // The tab order fixes the indexes used below: 1 measure, 2 AC source, 3 power
                // meter, 4 load.
                Assert.Equal(new[] { "Info", "Chroma - Measure", "Chroma 6430 - AC Source", "Chroma 66202 - Power Meter", "Chroma 63803 - AC/DC Load" },
                    tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
                tabs.SelectedIndex = 1;
                Control measure = tabs.TabPages[1].Controls[0];
                Dialogs.Click(measure, "buttonMeasure");
                // The measure page is expected to show the 120.5 seeded for "FETC:VOLT:AC?" at
                // address 10.
                Assert.Equal("120.5", measure.Controls.Find("textBoxV", true)[0].Text);

                tabs.SelectedIndex = 2;
                Control source = tabs.TabPages[2].Controls[0];
                ((NumericUpDown)source.Controls["numericUpDownV"]).Value = 115;
                Dialogs.Click(source, "buttonSetV");
                // The 115 set through the source page is read back through myChroma6430, showing
                // the pages and the device object drive one shared link.
                Assert.Equal(115, chromas.myChroma6430.SendCommandGetDouble("VOLT?"));

                tabs.SelectedIndex = 3;
                Control meter = tabs.TabPages[3].Controls[0];
                Dialogs.Click(meter, "buttonMeasure");
                Assert.Equal("229.9", meter.Controls.Find("textBoxV", true)[0].Text);
                // The THD text box name contains a space, "textBoxTHD V", and shows the 1.5 seeded
                // for "FETCH? THDV" at address 8.
                Assert.Equal("1.5", meter.Controls.Find("textBoxTHD V", true)[0].Text);

                tabs.SelectedIndex = 4;
                // DoEvents lets the load page react to being selected before its status label is
                // read.
                Application.DoEvents();
                Assert.Equal("- Connected", tabs.TabPages[4].Controls.Find("labelConnectionStatus", true)[0].Text);

                connection.DropDownItems[1].PerformClick();
                // After Disconnect the status text is expected to change to DISCONNECTED for the
                // same device name.
                Assert.StartsWith("Chroma 6430: DISCONNECTED", form.MainMenuStrip.Items[1].Text);
                form.Close();
            }
        }
    
        [Fact]
        public void SerialLabDeviceMonitorsItsLineAndUploadsFirmware()
        {
            // sai.py runs with no options, so every reply checked below comes from the script's
            // own behaviour.
            using (Cable cable = new Cable("sai.py", 109))
            {
                LAB_DEVICE_COM device = new LAB_DEVICE_COM();
                Form form = Dialogs.OpenAndConnect(device, cable.Port);
                Assert.True(device.IsOpen);
                Control monitor = Dialogs.Tab(form, "Monitor");
                string log = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lab_monitor.txt");
                System.IO.File.Delete(log);
                // The file dialog answer is armed before the Log File click, because that click
                // opens the Save dialog modally.
                Dialogs.ChooseFile(log);
                Dialogs.Click(monitor, "buttonLogFile");
                // The button text turns to "Close Log File" once logging has started, so the same
                // button later closes the log.
                Assert.Equal("Close Log File", Dialogs.Text(monitor, "buttonLogFile"));
                Dialogs.Click(monitor, "buttonLogPause");

                device.Write(new byte[] { 0xA5, 0x65, 0x00, 0xF6 }, 4);
                // Four bytes go out and the script is expected to answer with the single byte
                // 0xAA.
                Assert.Equal(0xAA, device.ReadByte());
                // Pumping for half a second lets the monitor's timers and events append both
                // directions to the text box in the "TX:0x.." and "RX:0x.." form.
                Dialogs.Pump(0.5);
                Assert.Contains("TX:0xA5 65 00 F6", Dialogs.Text(monitor, "textBoxLogData"));
                Assert.Contains("RX:0xAA", Dialogs.Text(monitor, "textBoxLogData"));
                string file = Cable.Values(":0100000001FE", ":0100000001FF");
                using (System.IO.StreamReader hex = new System.IO.StreamReader(file))
                {
                    // In Intel HEX the checksum of ":0100000001" is 0x100 minus (01+00+00+00+01),
                    // which is FE, so the second line's FF is wrong and the upload must return
                    // false. It runs on a task with a 20 s limit so that a stalled transfer fails
                    // the assert instead of hanging the test.
                    var upload = System.Threading.Tasks.Task.Run(() => device.SendBootLoaderFile(hex));
                    Assert.True(upload.Wait(20000));
                    Assert.False(upload.Result);
                }
                // The second file ends with ":00000001FF", the Intel HEX end-of-file record, and
                // this upload must return true.
                file = Cable.Values(":0100000001FE", ":00000001FF");
                using (System.IO.StreamReader hex = new System.IO.StreamReader(file))
                    Assert.True(device.SendBootLoaderFile(hex));
                Dialogs.Pump(0.5);
                // This second click closes the log file before the test reads it back from disk.
                Dialogs.Click(monitor, "buttonLogFile");
                string logged = System.IO.File.ReadAllText(log);
                Assert.Contains("TX:0xA5 65 00 F6", logged);
                // The file must hold the earlier TX line as well as RX traffic from the uploads.
                Assert.Contains("RX:0x50", logged);
                form.Close();
            }
        }
    
        [Fact]
        public void InstrumentWindowSendsQueriesAndReaddresses()
        {
            // Address 18 answers *IDN?, *ESE? and *SRE?, while address 5 answers only *IDN?, so
            // each *IDN? reply below shows which address is in use.
            using (Cable cable = new Cable("scpi.py", 120, "--link", "iotech", "--values",
                Cable.Values("18 *IDN? FIRST", "5 *IDN? SECOND", "18 *ESE? 32", "18 *SRE? 16")))
            {
                SCPI_DEVICE device = new SCPI_DEVICE();
                Form form = Dialogs.OpenAndConnect(device, cable.Port, "IOTECH Micro488A");
                Assert.True(device.IsOpen);
                Control scpi = Dialogs.Tab(form, "SCPI");
                Dialogs.Click(scpi, "buttonIDN");
                Assert.Equal("FIRST", Dialogs.Text(scpi, "textBoxIDN"));
                // StarESE and StarSRE are read on the same link the window opened, still at
                // address 18.
                Assert.Equal(32, device.StarESE());
                Assert.Equal(16, device.StarSRE());

                Control text = Dialogs.Tab(form, "Text Commands");
                Dialogs.Type(text, "textBoxCommand", "CURR 1.5");
                Dialogs.Click(text, "buttonSendCommand");
                Dialogs.Type(text, "textBoxCommand", "CURR?");
                // The value sent with "CURR 1.5" is read back as the text "1.5" by the query
                // button.
                Dialogs.Click(text, "buttonSendCommandGetResponse");
                Assert.Equal("1.5", Dialogs.Text(text, "textBoxResponse"));

                Control gpib = Dialogs.Tab(form, "GPIB Commands");
                ((NumericUpDown)gpib.Controls.Find("numericUpDownAddr", true)[0]).Value = 5;
                // After readdressing to 5, the next *IDN? from the SCPI tab must return SECOND
                // instead of FIRST.
                Dialogs.Click(gpib, "buttonAddr");
                // The scpi control found earlier is reused; Tab only brings its page to the front
                // again.
                Dialogs.Tab(form, "SCPI");
                Dialogs.Click(scpi, "buttonIDN");
                Assert.Equal("SECOND", Dialogs.Text(scpi, "textBoxIDN"));

                Dialogs.Tab(form, "GPIB Commands");
                ((NumericUpDown)gpib.Controls.Find("numericUpDownAddr", true)[0]).Value = 7;
                // Address 7 has no seeded line, so the *IDN? that follows gets no reply.
                Dialogs.Click(gpib, "buttonAddr");
                Dialogs.Tab(form, "SCPI");
                Dialogs.Click(scpi, "buttonIDN");
                Assert.Equal("", Dialogs.Text(scpi, "textBoxIDN"));
                // On that silent query the box is left empty and the window shows the timeout's
                // message in labelException rather than throwing out of the click.
                Assert.Equal("The operation has timed out.", Dialogs.Text(form, "labelException"));

                Dialogs.Connection(form, 1);
                Assert.False(device.IsOpen);
                form.Close();
            }
        }

        [Fact]
        public void FlukeWindowShowsItsPanelsOnceConnected()
        {
            using (Cable cable = new Cable("scpi.py", 121, "--link", "prologix", "--addresses", "18"))
            {
                Fluke6100A fluke = new Fluke6100A();
                Form form = Dialogs.OpenAndConnect(fluke, cable.Port, "PROLOGIX USB2GPIB");
                Assert.True(fluke.IsOpen);
                // groupBoxMain is expected to be visible only while the Fluke is connected and
                // hidden again after Disconnect.
                Assert.True(form.Controls.Find("groupBoxMain", true)[0].Visible);
                Dialogs.Connection(form, 1);
                Assert.False(form.Controls.Find("groupBoxMain", true)[0].Visible);
                form.Close();
            }
        }
    }
}
