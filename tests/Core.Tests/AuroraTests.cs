using System.IO;
using System.Net.Sockets;
using System.Threading;
using BusinessModels;
using Common;
using DeviceStandIn;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// The shell's (Aurora) jobs where they run through Core.
    /// </summary>
    public class AuroraTests
    {
        [Fact]
        public void ConnectsByIpLoadsProductAndDisconnects()
        {
            using var device = new LoopbackDevice();
            using (var seed = new TcpClient("127.0.0.1", device.CommandPort))
            {
                new StreamWriter(seed.GetStream()) { AutoFlush = true }.WriteLine("NUMSETTINGS 1");
                new StreamReader(seed.GetStream()).ReadLine();
            }
            DeviceManagers.DeviceAddresses.DevicePort = device.CommandPort;
            using var manager = new BusinessManager(true);
            var liveValues = new ManualResetEventSlim();
            bool closed = false, disconnected = false;
            manager.LiveValuesReceivedChanged += (s, e) => liveValues.Set();
            manager.ProjectChangedEvent += (s, e) => closed |= e.ProjectStatus == EProjectStatus.Closed;
            manager.DeviceDisconnected += (s, e) => disconnected = true;

            // what the shell's connect-by-IP dialog builds for a BMA 360 Dante at an address
            var unit = new CVTableDevice { IPAddress = "127.0.0.1" };
            unit.IDNode.Type = (uint)EDataType.eDante;
            Assert.Equal(EErrorCode.NoError, manager.ConnectToDevice(unit, true));

            // the live values load the product's plug-in (its kernel names the product)
            Assert.True(liveValues.Wait(60000));
            Assert.True(manager.IsConnected());
            Assert.Equal(EDeviceTypes.BMA360Dante, manager.KrnlManager.CurrentDeviceType);

            // disconnecting tells the shell the link is gone and closes the device's project, which
            // drops the plug-in
            manager.DisconnectFromDevice();
            Assert.False(manager.IsConnected());
            Assert.True(disconnected);
            Assert.True(closed);

            // a Kanab unit as USB discovery lists it goes to the Kanab handler, which finds no
            // such unit plugged in here (it is not refused as an incompatible device)
            using (var usb = new BusinessManager(true))
            {
                var kanab = new CVTableDevice { Name = "Versa", DevicePath = "hid-none", USBDevice = true };
                kanab.IDNode.Type = (uint)EDeviceTypes.Kanab;
                Assert.Equal(EErrorCode.kEHNoDeviceFound, usb.ConnectToDevice(kanab, false));
            }
        }
    }
}
