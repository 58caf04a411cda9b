using System.Linq;
using System.Net.Sockets;
using System.Threading;
using BusinessModels;
using Common;
using DmsProtocol_V1;
using DeviceStandIn;
using Xunit;

namespace Core.Tests
{
    public class BMA360DanteTests
    {
        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Thread.Sleep(25);
            }
        }

        [Fact]
        public void RestartsDeviceOrRestoresFactoryDefaults()
        {
            using var device = new LoopbackDevice();
            using (var seed = new TcpClient("127.0.0.1", device.CommandPort))
            {
                // The unit holds one page of settings, which the program reads once it connects.
                new StreamWriter(seed.GetStream()) { AutoFlush = true }.WriteLine("NUMSETTINGS 1");
                new StreamReader(seed.GetStream()).ReadLine();
            }
            DeviceManagers.DeviceAddresses.DevicePort = device.CommandPort;
            using var manager = new BusinessManager(true);
            var liveValues = new ManualResetEventSlim();
            manager.CommandReceived += (s, e) => { if (e.Cmd is CGetLiveValuesCmd) liveValues.Set(); };
            var unit = new CVTableDevice { IPAddress = "127.0.0.1", IDNode = new CIDNode { Type = (uint)DmsProtocol_V1.Constants.EDataType.eDante } };
            Assert.Equal(EErrorCode.NoError, manager.ConnectToDevice(unit, true));
            Assert.True(liveValues.Wait(5000));

            // What the admin page's Restore defaults and Restart send, once the user confirms.
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSystemDefaultCmd()));
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSystemResetCmd()));

            WaitFor(() => device.Received.Contains("RESET"));
            Assert.Equal(new[] { "DEFAULT", "RESET" }, device.Received.Where(l => l == "DEFAULT" || l == "RESET"));
            manager.DisconnectFromDevice();
        }
    }
}
