/*
 * Exercises the MELLENEX base layer: running a compiled script through IXRATOR, device start-up
 * through overridable hooks, picking a link class from a connection type, the connection dialog,
 * and the start window that lists and opens every device class. Counter, CountingDevice and
 * LinkChooser are small subclasses that count calls or expose protected members for the asserts.
 * The dialog test and the start-window test show real forms and close them, and all tests in the
 * assembly run one after another.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using MELLENEX;
using Xunit;

namespace Bench.Tests
{
    /// <summary>
    /// Counter is public because the script compiled at run time takes it as a parameter and is
    /// built against the loaded assemblies.
    /// </summary>
    public class Counter
    {
        public int Value;
    }

    public class CountingDevice : MELLENEX_CLASS
    {
        public int Initialized;
        public int FormsCreated;
        public Form Window { get { return myForm; } }
        /// <summary>
        /// The test expects this hook to have run once by the time the constructor returns, and
        /// GetID to return the myID set here.
        /// </summary>
        protected override void InitializeCommon() { Initialized++; myID = "counting"; }
        /// <summary>
        /// Counting here lets the test check that a second Show reuses the form instead of building
        /// another.
        /// </summary>
        protected override void CreateForm() { FormsCreated++; base.CreateForm(); }
    }

    public class LinkChooser : DeviceConnection
    {
        /// <summary>
        /// SetPortType comes first because CreateLink is expected to build its link from the type
        /// currently set.
        /// </summary>
        public SerialConnection Link(string type) { SetPortType(type); return CreateLink(); }
    }

    public class MellenexTests
    {
        [Fact]
        public void ScriptRunByIxratorChangesTheObject()
        {
            string file = Path.Combine(Path.GetTempPath(), "ixrator_test.cs");
            // The script's only public static method takes the Counter and adds 41, so the
            // starting value 1 must become 42.
            File.WriteAllText(file, "public class IxraTor { public static void RunScript(Bench.Tests.Counter c) { c.Value += 41; } }");
            Counter counter = new Counter { Value = 1 };
            new IXRATOR(file).Run(counter);
            Assert.Equal(42, counter.Value);
        }

        [Fact]
        public void DeviceInitializesThroughOverrideAndShowsOneForm()
        {
            CountingDevice device = new CountingDevice();
            Assert.Equal(1, device.Initialized);
            Assert.Equal("counting", device.GetID());
            device.Show();
            device.Show();
            Assert.Equal(1, device.FormsCreated);
            device.Window.Dispose();
            // After the window is disposed the device is expected to drop its reference, so Window
            // reads null.
            Assert.Null(device.Window);
        }

        [Fact]
        public void ConnectionChoosesLinkFromItsType()
        {
            LinkChooser chooser = new LinkChooser();
            // Index 0 of allTypeStr yields the Prologix link, 1 the IOtech link and 2 a plain
            // SerialConnection; HasAddress reflects the type of the latest Link call, true for the
            // first and false for the serial one.
            Assert.IsType<PROLOGIX_USB2GPIB>(chooser.Link(chooser.allTypeStr[0]));
            Assert.True(chooser.HasAddress());
            Assert.IsType<IOTECH_Micro488A_COM2GPIB>(chooser.Link(chooser.allTypeStr[1]));
            Assert.IsType<SerialConnection>(chooser.Link(chooser.allTypeStr[2]));
            Assert.False(chooser.HasAddress());
        }

        [Fact]
        public void DialogShowsPresetSettingsLocked()
        {
            DeviceConnection connection = new DeviceConnection();
            connection.SetPortType(connection.allTypeStr[1]);
            connection.SetPortName("/dev/ttyS9");
            connection.SetBaudRate(9600);
            connection.SetAddress(7);
            DeviceConnectionWindow window = new DeviceConnectionWindow();
            string shown = null;
            // The timer is started before Connect so that, once the window is up, it can record
            // the three combo texts and press Connect to close it; without that click the Connect
            // call at the end would not return.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                shown = window.Controls["comboBoxType"].Text + "|" + window.Controls["comboBoxPort"].Text + "|" + window.Controls["comboBoxBaud"].Text;
                ((Button)window.Controls["buttonConnect"]).PerformClick();
            };
            timer.Start();
            window.Connect(connection);
            // The expected string is type, port and baud joined by "|", proving the preset values
            // were shown rather than defaults.
            Assert.Equal(connection.allTypeStr[1] + "|/dev/ttyS9|9600", shown);
            Assert.Equal(9600, connection.GetBaudRate());
            Assert.Equal(connection.allTypeStr[1], connection.GetPortType());
            Assert.Equal(7, connection.GetAddress());
        }
    
        [Fact]
        public void StartListsTheDeviceClassesAndOpensTheirWindows()
        {
            MainForm main = new MainForm();
            main.Show();
            ListBox list = main.Controls.OfType<ListBox>().First();
            string[] names = list.Items.Cast<string>().ToArray();
            Assert.Contains("MELLENEX.MAXQ622_SPI", names);
            Assert.Contains("NORSAVO.ALL_CHROMAS", names);
            Assert.Contains("WELRATRA.EMC_DEVICE_CLI_SIMPLE", names);
            // Only concrete device classes are listed; the MELLENEX_CLASS base itself must be
            // absent.
            Assert.DoesNotContain("MELLENEX.MELLENEX_CLASS", names);

            // The count is taken before the click so the new device window is expected at index
            // before, titled with the selected class name.
            int before = Application.OpenForms.Count;
            list.SelectedItem = "MELLENEX.MAXQ622_SPI";
            main.Controls.OfType<Button>().First().PerformClick();
            Assert.Equal(before + 1, Application.OpenForms.Count);
            Assert.Equal("MELLENEX.MAXQ622_SPI", Application.OpenForms[before].Text);

            foreach (string name in names)
            {
                // Every listed class is created by reflection from MainForm's assembly and shown,
                // so each one needs a public parameterless constructor and a window that opens
                // without a connection.
                MELLENEX_CLASS device = (MELLENEX_CLASS)Activator.CreateInstance(typeof(MainForm).Assembly.GetType(name));
                device.Show();
            }
            // Index 0 is closed repeatedly because each Close removes the form from OpenForms and
            // shifts the rest down.
            while (Application.OpenForms.Count > 0)
                Application.OpenForms[0].Close();
        }
    }
}
