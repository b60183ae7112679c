using System;
using MELLENEX;
using NORSAVO;
using Xunit;

namespace Bench.Tests
{
    public class NorsavoTests
    {
        private static DeviceConnection Link(int type, Cable cable, int baud)
        {
            DeviceConnection connection = new DeviceConnection();
            connection.SetPortType(connection.allTypeStr[type]);
            connection.SetPortName(cable.Port);
            connection.SetBaudRate(baud);
            return connection;
        }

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
                device.Connect(Link(type, cable, 38400));
                device.Connect();
                Assert.True(device.IsOpen);
                Assert.Equal(link == "serial" ? "OTHER" : "FLUKE,6100A,1,2", device.StarIDN());
                device.SendCommand("VOLT 12.5");
                Assert.Equal(12.5, device.SendCommandGetDouble("VOLT?"));
                device.Disconnect();
                Assert.False(device.IsOpen);
            }
        }
    }
}
