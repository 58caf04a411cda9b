using System.Linq;
using System.Threading;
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
            DeviceManagers.DeviceAddresses.DevicePort = device.CommandPort;
            using var handler = new DeviceManagers.BMA360Dante.BMA360DanteDeviceHandler();
            var connected = new ManualResetEventSlim();
            handler.DeviceConnected += (s, e) => connected.Set();
            handler.ConnectToDevice(new CVTableDevice { IPAddress = "127.0.0.1" }, true);
            Assert.True(connected.Wait(5000));

            // What the admin page's Restore defaults and Restart send, once the user confirms.
            Assert.Equal(EErrorCode.NoError, handler.SendCommand(new CSystemDefaultCmd()));
            Assert.Equal(EErrorCode.NoError, handler.SendCommand(new CSystemResetCmd()));

            WaitFor(() => device.Received.Contains("RESET"));
            Assert.Equal(new[] { "DEFAULT", "RESET" }, device.Received.Where(l => l == "DEFAULT" || l == "RESET"));
            handler.DisconnectFromDevice();
        }
    }
}
