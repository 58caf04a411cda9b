using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Common;
using DeviceManagers;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using DeviceStandIn;
using Xunit;

namespace Core.Tests
{
    public class DeviceManagersTests
    {
        /// <summary>A device command of a given payload type, as the handlers queue them.</summary>
        private sealed class Cmd : CCmdBase
        {
            private readonly Constants.EPayloadType payloadType;

            public Cmd(Constants.EPayloadType payloadType)
            {
                this.payloadType = payloadType;
            }

            public override Constants.EPayloadType PayloadType => payloadType;
        }

        /// <summary>Reaches the queue the way a device handler does (its protected calls).</summary>
        private sealed class Scheduler : CommandSchedulerBase
        {
            public void Queue(ICmd cmd) => QueueCommand(this, cmd);

            public void Clear() => ClearCommands();
        }

        [Fact]
        public void SchedulesDeviceCommandsByPriority()
        {
            using var scheduler = new Scheduler();
            var first = new Cmd(Constants.EPayloadType.SetValue);
            var normal = new Cmd(Constants.EPayloadType.SetValue);
            var status = new Cmd(Constants.EPayloadType.StatusPayload);
            var dropped = new Cmd(Constants.EPayloadType.SetValue);
            var received = new List<ICmd>();
            var allIn = new ManualResetEventSlim();
            scheduler.CommandReceived += (s, e) =>
            {
                received.Add(e.Cmd);
                if (e.Cmd == first)
                {
                    // Queued while the first is being handled: the status payload overtakes.
                    scheduler.Queue(normal);
                    scheduler.Queue(status);
                }
                else if (e.Cmd == normal)
                {
                    scheduler.Queue(dropped);
                    scheduler.Clear();
                    allIn.Set();
                }
            };

            scheduler.Queue(first);

            Assert.True(allIn.Wait(5000));
            Thread.Sleep(200);
            Assert.Equal(new ICmd[] { first, status, normal }, received);
        }

        [Fact]
        public void DiscoversDeviceAndListsIt()
        {
            // The unit's own discovery packet, as the v9 translator writes it.
            var unit = new CVTableDevice { Name = "Zalviro-StandIn", SerialNumber = "SN0042", MacAddress = "00:11:22:33:44:66", IPAddress = "127.0.0.1" };
            new EPATimp2RoomR_V9.EPAT2DM().CreateXmlCommand(new CDiscoveryCmd { VTable = new CVTable { VTableDevice = new[] { unit } } }, out List<byte[]> packets);
            using var device = new LoopbackDevice { Announcement = packets[0] };
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                DeviceAddresses.DiscoverListenPort = (ushort)((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            DeviceAddresses.DiscoverAddress = IPAddress.Loopback;
            DeviceAddresses.DiscoverSendPort = (ushort)device.DiscoveryPort;

            using var agent = new DeviceManagers.Timp.DiscoveryAgent(false);
            var arrived = new ManualResetEventSlim();
            agent.DeviceChanged += (s, e) => arrived.Set();
            agent.Start();

            Assert.True(arrived.Wait(5000));
            CVTableDevice listed = Assert.Single(agent.GetFoundDevices());
            Assert.Equal("Zalviro-StandIn", listed.Name);
            Assert.Equal("SN0042", listed.SerialNumber);
            Assert.True(listed.IsAvailable);
        }

            private static CMeter Meter(uint objectId)
        {
            return new CMeter { LocationID = new CLocationID { IDNode = new[] { new CIDNode { ObjectID = objectId, Type = 7 } } } };
        }

        [Fact]
        public void ManagesMeterSubscriptions()
        {
            using var meters = new DeviceManagers.Timp.MeterManager();
            var sent = new List<CMeterCmd>();
            meters.SendMeter += cmd => sent.Add(cmd);
            CMeter a = Meter(1), b = Meter(2);

            meters.HandleCommand(new CMeterCmd { Enable = 1, Meter = new[] { a } });
            meters.HandleCommand(new CMeterCmd { Enable = 1, Meter = new[] { b } });
            meters.HandleCommand(new CMeterCmd { Enable = 0, Meter = new[] { Meter(1) } });
            Assert.True(meters.AnyMeterTypesRunning);
            meters.HandleCommand(new CMeterCmd { Enable = 0, Meter = new[] { Meter(2) } });

            Assert.False(meters.AnyMeterTypesRunning);
            Assert.Equal(4, sent.Count);
            // An add goes to the device with every meter subscribed; a remove with the ones dropped.
            Assert.Equal(new[] { a, b }, sent[1].Meter);
            Assert.Equal(1u, sent[2].Meter[0].LocationID.IDNode[0].ObjectID);
            Assert.Equal(0, sent[3].Enable);
        }
    }
}
