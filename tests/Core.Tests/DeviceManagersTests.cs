/*
 * Drives the device layer against loopback units on local ports. The tests cover the command
 * scheduler's priority and clearing, UDP discovery across product families, login and command
 * exchange for BMA 360, Timp, CP2 and Zalviro units, and firmware installs with the reconnect that
 * follows. They also cover EPA and line translation, meter subscriptions and tarball unpacking.
 * Most tests first point the static DeviceAddresses ports and addresses at their own device, then
 * build a handler, manager or CommManager that reads them on connect. Because those values are
 * shared statics, the tests depend on xUnit running one class's methods one after another.
 * WaitForPacket and Meter are shared helpers that several tests lean on.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Common;
using DeviceManagers;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using DeviceStandIn;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using Xunit;
using EpaPayloadType = EPATimpProtocol_V8.Constants.EPayloadType;

namespace Core.Tests
{
    /// <summary>
    /// The tests write the process-wide DeviceAddresses values and, in one case, the current
    /// culture. Each test sets what it needs before it connects, and the culture test restores the
    /// culture in a finally block.
    /// </summary>
    public class DeviceManagersTests
    {
        /// <summary>A device command of a given payload type, as the handlers queue them.</summary>
        private sealed class Cmd : CCmdBase
        {
            /// <summary>
            /// Fixed at construction and reported through PayloadType, which is what the scheduler
            /// ranks by: in the priority test a StatusPayload command overtakes SetValue commands
            /// queued before it.
            /// </summary>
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
            /// <summary>
            /// QueueCommand and ClearCommands are protected on the base, so this subclass exposes
            /// them. The scheduler passes itself as the sender, the way a handler passes itself.
            /// </summary>
            public void Queue(ICmd cmd) => QueueCommand(this, cmd);

            public void Clear() => ClearCommands();
        }

        [Fact]
        public void SchedulesDeviceCommandsByPriority()
        {
            // The handler below queues more commands from inside CommandReceived, so the test
            // waits on allIn for that chain to finish instead of checking right after the first
            // Queue.
            using var scheduler = new Scheduler();
            var first = new Cmd(Constants.EPayloadType.SetValue);
            var normal = new Cmd(Constants.EPayloadType.SetValue);
            var status = new Cmd(Constants.EPayloadType.StatusPayload);
            // Queued and then cleared before it can be handled, so it must never reach received.
            var dropped = new Cmd(Constants.EPayloadType.SetValue);
            var received = new List<ICmd>();
            var allIn = new ManualResetEventSlim();
            // Trace: first is delivered and queues normal, then status. status is delivered next
            // although it was queued later. normal is then delivered, queues dropped, clears the
            // queue and signals. The expected order is first, status, normal.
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
                    // Clear runs right after dropped is queued, so it must also remove what is
                    // still pending, not only older entries.
                    scheduler.Queue(dropped);
                    scheduler.Clear();
                    allIn.Set();
                }
            };

            scheduler.Queue(first);

            Assert.True(allIn.Wait(5000));
            // Gives a dropped command that was wrongly kept time to arrive before the list is
            // compared. Without the pause the assertion could pass ahead of a late delivery.
            Thread.Sleep(200);
            // Compares in order and by the same command objects, so both the priority overtake and
            // the cleared entry are checked at once.
            Assert.Equal(new ICmd[] { first, status, normal }, received);
        }

        [Fact]
        public void DiscoversDeviceAndListsIt()
        {
            // The loopback device answers the BMA 360 discovery query with this name and serial,
            // which the assertions below read back.
            using var device = new LoopbackDevice(name: "BMA360-StandIn", serial: "SN0042");
            // Binding to port 0 makes the OS pick a free UDP port. The port is read and the socket
            // released so the discovery agent can bind that number for answers.
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                DeviceAddresses.DiscoverListenPort = (ushort)((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            // The query goes to loopback at the device's discovery port, not to the network's
            // discovery address.
            DeviceAddresses.DiscoverAddress = IPAddress.Loopback;
            DeviceAddresses.DiscoverSendPort = (ushort)device.DiscoveryPort;

            using var agent = new DeviceManagers.BMA360Dante.DiscoveryAgent();
            var arrived = new ManualResetEventSlim();
            // The first DeviceChanged is taken as the sign that the answer has been processed. The
            // list is then read once and must hold exactly one entry.
            agent.DeviceChanged += (s, e) => arrived.Set();
            agent.Start();

            Assert.True(arrived.Wait(5000));
            CVTableDevice listed = Assert.Single(agent.GetFoundDevices());
            Assert.Equal("BMA360-StandIn", listed.Name);
            Assert.Equal("SN0042", listed.SerialNumber);
            Assert.Equal("127.0.0.1", listed.IPAddress);
            Assert.True(listed.IsAvailable);
        }

        [Fact]
        public void DiscoversTwoFamiliesTogether()
        {
            // One stand-in answers the BMA 360 query and, as two CP2 units (TIMP-016, TIMP-027) and a
            // Zalviro unit, the packet queries; no packet answer names the unit's address.
            var zalviro = new CVTableDevice { Name = "Zalviro-StandIn", SerialNumber = "SN0043", MacAddress = "00:11:22:33:44:66", Version = "9.1.0.0", IDNode = new CIDNode { Type = (uint)Constants.EDataType.eZalviroGen3 } };
            // The V9 translator turns a discovery command carrying the Zalviro entry into XML
            // packets. Only packets[0] goes into the announcements.
            var v9 = new EPATimp2RoomR_V9.EPAT2DM();
            v9.CreateXmlCommand(new CDiscoveryCmd { VTable = new CVTable { VTableDevice = new[] { zalviro } } }, out List<byte[]> packets);
            var disc = new EPATimpProtocol_V8.CDISCCmd();
            disc.DISC.DISC_ST = new string('0', 32);
            disc.DISC.DISC_LEV = 1;
            // DISC_PV is a comma list: serial, model, MAC, version, name and two further fields,
            // as the unit announces itself.
            disc.DISC.DISC_PV = "SN1001,TIMP-016,00:11:22:33:44:77,8.6.11.0,Room A,1,1";
            // DISC_PVL is reset after every change to DISC_PV. The same disc object is reused for
            // Room B and for the locate replies, so a stale length would describe the previous
            // line.
            disc.DISC.DISC_PVL = disc.DISC.DISC_PV.Length;
            string payload = string.Empty;
            // The payload string is passed by ref and overwritten with disc's serialized form. The
            // same variable is reused for each frame built below.
            disc.GetEPACommandPayload(ref payload);
            // Wraps the payload in a DISCCmd frame with Status 1 and takes its bytes. cp2 is
            // reassigned later by the locate callback.
            byte[] cp2 = new EPATimp2RoomR_V9.CommPacketStruct { CommandType = (uint)EpaPayloadType.DISCCmd, PayloadData = payload, Status = 1 }.GetDataStream();
            disc.DISC.DISC_PV = "SN1002,TIMP-027,00:11:22:33:44:88,8.6.11.0,Room B,1,1";
            disc.DISC.DISC_PVL = disc.DISC.DISC_PV.Length;
            disc.GetEPACommandPayload(ref payload);
            byte[] cp2027 = new EPATimp2RoomR_V9.CommPacketStruct { CommandType = (uint)EpaPayloadType.DISCCmd, PayloadData = payload, Status = 1 }.GetDataStream();
            // One device announces all three packets, so a single discovery answer yields the
            // Zalviro unit and both CP2 units. Together with the BMA answer that makes four.
            using var device = new LoopbackDevice { Announcements = new[] { packets[0], cp2, cp2027 } };
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                DeviceAddresses.DiscoverListenPort = (ushort)((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            DeviceAddresses.DiscoverAddress = IPAddress.Loopback;
            DeviceAddresses.DiscoverSendPort = (ushort)device.DiscoveryPort;
            // A second manager, designer, is created further down. This one holds the found list
            // and the connections.
            using var manager = new BusinessModels.BusinessManager(true);

            // HomeVM's order: the product filter's ticks, then the start-up discovery.
            manager.StartDiscoveringDevices(EDeviceTypes.Timp);
            manager.StartDiscoveringDevices(EDeviceTypes.Zalviro);
            manager.StartDiscoveringDevices(EDeviceTypes.Kanab | EDeviceTypes.BMA360Dante);

            // Polls for up to 15 s until all four entries are listed. That is one BMA 360, two CP2
            // and one Zalviro.
            Assert.True(SpinWait.SpinUntil(() => manager.GetFoundDevices(EDeviceTypes.All).Count() == 4, 15000));
            // The connection list takes each unit with its address and product (ConnectionModel.AppendDiscoveredDevice).
            Assert.Equal(new[] { ("BMA360-StandIn", "127.0.0.1", EProduct.BMA360Dante), ("Room A", "127.0.0.1", EProduct.CP2), ("Room B", "127.0.0.1", EProduct.CP2), ("Zalviro-StandIn", "127.0.0.1", EProduct.Zalviro) },
                manager.GetFoundDevices(EDeviceTypes.All).Select(d => (d.Name, d.IPAddress, Common.Helpers.AdminUtils.DeviceTypeToProductType(d.IDNode.Type))).OrderBy(d => d.Name));

            // The list's Locate on a found unit (VTableDeviceModel.LocateState): an identify command
            // through discovery to the unit's family (from its IDNode, as the view model derives it).
            // The unit then announces itself with its LED: a CP2 in its discovery line's 8th field,
            // a Zalviro in its LocateLED, which the found unit's toggle shows.
            device.AnswerDiscoveryPacket = data =>
            {
                // Parses whatever reaches the device's discovery port. The manager's own DISC
                // queries skip both branches and just get the current announcements back.
                var frame = new EPATimp2RoomR_V9.CommPacketStruct(data);
                if (frame.CommandType == (uint)EpaPayloadType.EPCmd)
                {
                    var locate = new EPATimpProtocol_V8.CEPCmd();
                    locate.SetEPACommandPayload(frame.PayloadData);
                    disc.DISC.DISC_PV = $"SN1001,TIMP-016,00:11:22:33:44:77,8.6.11.0,{locate.EP.EP_GN},1,1,{locate.EP.EP_PV}";
                    disc.DISC.DISC_PVL = disc.DISC.DISC_PV.Length;
                    disc.GetEPACommandPayload(ref payload);
                    // Reassigns the captured cp2, so every later announcement carries the rebuilt
                    // Room A line until the next locate.
                    cp2 = new EPATimp2RoomR_V9.CommPacketStruct { CommandType = (uint)EpaPayloadType.DISCCmd, PayloadData = payload, Status = 1 }.GetDataStream();
                }
                else if (frame.CommandType != (uint)EpaPayloadType.DISCCmd && new EPATimp2RoomR_V9.EPAT2DM().CreateCmdFromXmlCmd(data, out ICmd cmd, out string _) && cmd is CIdentifyCmd identify)
                {
                    // Any non-zero Enable lights the LED. The Zalviro packets are then rebuilt so
                    // the next announcement reports it.
                    zalviro.LocateLED = identify.Enable != 0;
                    new EPATimp2RoomR_V9.EPAT2DM().CreateXmlCommand(new CDiscoveryCmd { VTable = new CVTable { VTableDevice = new[] { zalviro } } }, out packets);
                }
                // The assignment expression yields the new array, so the callback both stores the
                // announcements and returns them as the answer.
                return device.Announcements = new[] { packets[0], cp2, cp2027 };
            };
            // Room A is picked by name from the Timp list, and the Zalviro is the only entry in
            // its family.
            foreach (CVTableDevice found in new[] { manager.GetFoundDevices(EDeviceTypes.Timp).Single(d => d.Name == "Room A"), manager.GetFoundDevices(EDeviceTypes.Zalviro).Single() })
            {
                // The family comes from the found unit's IDNode type, so each identify goes
                // through the matching discovery.
                EDeviceTypes family = BusinessModels.BusinessManager.GetDeviceTypeFromDataType(found.IDNode.Type);
                manager.SendCommandThroughDiscovery(family, new CIdentifyCmd { Enable = 1, SerialNumber = found.SerialNumber, IPAddress = found.IPAddress, Name = found.Name });
                // Polls the manager's own found entry, which changes only when the next
                // announcement reports the LED. The unit's name is the failure message.
                Assert.True(SpinWait.SpinUntil(() => found.LocateLED, 5000), found.Name);
                manager.SendCommandThroughDiscovery(family, new CIdentifyCmd { Enable = 0, SerialNumber = found.SerialNumber, IPAddress = found.IPAddress, Name = found.Name });
                Assert.True(SpinWait.SpinUntil(() => !found.LocateLED, 5000), found.Name);
            }
            // Room B's line (cp2027) is never rebuilt, so its LED must still be off. This shows
            // the manager keeps the two CP2 entries apart.
            Assert.False(manager.GetFoundDevices(EDeviceTypes.Timp).Single(d => d.Name == "Room B").LocateLED);

            // A connect from the list reaches a CP2 unit (the TIMP-027, as a TIMP-016): it logs in, reads the unit's tables and asks for its project.
            using (var unit = new CP2Tests.TimpUnit())
            {
                var ended = new ManualResetEventSlim();
                // LimitedConnection marks the end of the connect sequence against this unit, after
                // which its received frames are complete enough to check.
                manager.LimitedConnection += (s, e) => ended.Set();
                Assert.Equal(EErrorCode.NoError, manager.ConnectToDevice(manager.GetFoundDevices(EDeviceTypes.Timp).Single(d => d.Name == "Room B"), true));
                Assert.True(ended.Wait(30000));
                // Decodes the file name of each FILETX frame in the order the unit received them.
                var asked = unit.Frames.Where(f => f.CommandType == (uint)EpaPayloadType.FILETXCmd).Select(f => { var c = new EPATimpProtocol_V8.CFILETXCmd(); c.SetEPACommandPayload(f.PayloadData); return c.FILETX.FILETX_FN; });
                // Login comes first: no table is requested before the AUTH frame.
                Assert.Equal((uint)EpaPayloadType.AUTHCmd, unit.Frames.First().CommandType);
                Assert.Equal(new[] { "vboxtable.txt", "network.txt", "PLinkDevices.txt", "swcon_dir.txt" }, asked.Take(4));
                manager.DisconnectFromDevice();
            }
            // A pause between the closed CP2 session and the Zalviro connect that follows on the
            // same manager.
            Thread.Sleep(1000);

            // and the Zalviro unit, which answers the login, the table request and, with its design holding Room and Owner, the project and live file requests in XML packets.
            using var designer = new BusinessModels.BusinessManager(true);
            designer.CreateNewProject(EDeviceTypes.Zalviro, new CVersion { Major = 1, Minor = 2 }, "Zalviro room");
            // Two empty properties with object indexes 0 and 1. Owner, at index 1, is the one
            // edited later.
            var held = new[] { "Room", "Owner" }.Select((n, i) => new CUserDefinedProjectProperty { Name = n, PropertyValue = "", ObjectIndex = (uint)i }).ToArray();
            // Written at the design kernel's stack location through a set-value-object-property
            // command.
            designer.SendCommand(CommandHelpers.CreateStackSetValueObjectPropertyCmd(designer.KrnlManager.GetKernel().StackLocationID, nameof(CKernel.UserDefinedProjectProperty), held, 2));
            CConfig designed = designer.KrnlManager.GetActiveConfig();
            // A routing group named Talkers, which the taken design must keep by name.
            designer.SendCommand(new CAddGroupCmd { Name = "Talkers", RoomLocationID = designed.RoomLocationID, FVDimensions = new[] { new CFVDimension { X = 40, Y = 40 } } });
            // Allocates a camera on the design's Zalviro device with an empty gating group
            // location. Its presets are renamed further down.
            designer.SendCommand(new CAllocateCameraCmd { DeviceLocationID = new CLocationID(designer.KrnlManager.GetZalviroDeviceProps().Single().LocationID), Name = "Camera 1", GatingGroupStackLocationID = new CLocationID() });
            var gzipped = new MemoryStream();
            // Disposing the gzip stream writes its trailer and closes the memory stream. ToArray
            // still returns the bytes afterwards.
            using (var zip = new GZipOutputStream(gzipped)) zip.Write(designer.KernelToBytes(designer.KrnlManager));
            byte[] design = gzipped.ToArray();
            // Filled from the device's answer callback while the test polls it, hence the
            // concurrent queue.
            var received = new System.Collections.Concurrent.ConcurrentQueue<ICmd>();
            using var zalviroUnit = new LoopbackDevice
            {
                AnswerPacket = data =>
                {
                    v9.CreateCmdFromXmlCmd(data, out ICmd cmd, out string _);
                    received.Enqueue(cmd);
                    // Chooses the reply by command type: a successful connect, a table with the
                    // Zalviro entry, the design as the project file, or the same bytes as the live
                    // file. Any other command gets no answer.
                    ICmd reply = cmd is CConnectCmd ? new CConnectCmd { SuccessStatus = true } : cmd is CVTableCmd ? new CVTableCmd { SuccessStatus = true, VTable = new CVTable { VTableDevice = new[] { zalviro } } }
                        : cmd is CGetSystemFileCmd ? new CGetSystemFileCmd { BinaryFilename = "Zalviro room.tgz", BinaryBlobData = design, BinaryBlobDataLength = (uint)design.Length }
                        : cmd is CGetLiveValuesCmd ? new CGetLiveValuesCmd { BinaryFilename = "live_all.tgz", BinaryBlobData = design, BinaryBlobDataLength = (uint)design.Length } : null;
                    // Returns only the first packet, or null when nothing should be sent or
                    // serialization fails.
                    return reply != null && v9.CreateXmlCommand(reply, out List<byte[]> answer) ? answer[0] : null;
                }
            };
            // Points connects at this device's command port. The found Zalviro entry already
            // carries 127.0.0.1.
            DeviceAddresses.DevicePort = zalviroUnit.CommandPort;
            Assert.Equal(EErrorCode.NoError, manager.ConnectToDevice(manager.GetFoundDevices(EDeviceTypes.Zalviro).Single(), true));
            Assert.True(SpinWait.SpinUntil(() => received.Any(c => c is CGetSystemFileCmd), 15000));
            // The unit must see connect, table request and project request in that order.
            // c?.GetType() leaves null for a packet that did not parse.
            Assert.Equal(new[] { typeof(CConnectCmd), typeof(CVTableCmd), typeof(CGetSystemFileCmd) }, received.Take(3).Select(c => c?.GetType()));
            // The design taken on connect: Owner renamed and its value edited at its stack address, as the project page sends them (KernelModel), one undo step each.
            Assert.True(SpinWait.SpinUntil(() => manager.LiveValuesReceived, 15000));
            CKernel taken = manager.KrnlManager.GetKernel();
            // it keeps the design's routing groups, its gating group with its mics and the channels' flow-view places
            CConfig takenConfig = manager.KrnlManager.GetActiveConfig();
            // Compares by group name, by the gating group's mic list and by how many channels
            // carry flow-view places, against the design it was built from.
            Assert.Equal(designed.Groups.Select(g => g.Name), takenConfig.Groups.Select(g => g.Name));
            Assert.Equal(designed.GatingGroups.Single().MicLocationIDs, Assert.Single(takenConfig.GatingGroups).MicLocationIDs);
            Assert.Equal(BusinessModels.KernelManager.GetAllChannelsFromConfig(designed).Count(c => c.FVDimensions.Length > 0), BusinessModels.KernelManager.GetAllChannelsFromConfig(takenConfig).Count(c => c.FVDimensions.Length > 0));
            (string, string)[] Properties() => taken.UserDefinedProjectProperty.Select(p => (p.Name, p.PropertyValue)).ToArray();
            // Always edits element [1], Owner, addressed by its stack location and a property ID,
            // with an empty first argument.
            void Edit(uint propertyID, string value) => manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand(string.Empty, taken.UserDefinedProjectProperty[1].StackLocationID, propertyID, value));
            // Recording is switched on only now, after the design has been taken, so the undo
            // count below starts with the two edits.
            manager.HistoryManager.IsStopped = false;
            Edit(CUserDefinedProjectProperty.NamePropertyID, "Tenant");
            Edit(CUserDefinedProjectProperty.PropertyValuePropertyID, "Facilities");
            Assert.Equal(new[] { ("Room", ""), ("Tenant", "Facilities") }, Properties());
            // One undoable action per edit gives 2.
            Assert.Equal(2, manager.HistoryManager.ActionManager.EnumUndoableActions().Count());
            // Trace: the first undo restores the value, giving ("Tenant", ""). The second restores
            // the name, giving ("Owner", ""). Two redos bring back ("Tenant", "Facilities").
            Assert.True(manager.HistoryManager.Undo());
            Assert.Equal(new[] { ("Room", ""), ("Tenant", "") }, Properties());
            Assert.True(manager.HistoryManager.Undo());
            Assert.Equal(new[] { ("Room", ""), ("Owner", "") }, Properties());
            Assert.True(manager.HistoryManager.Redo() && manager.HistoryManager.Redo());
            Assert.Equal(new[] { ("Room", ""), ("Tenant", "Facilities") }, Properties());
            // The design's "Camera 1": preset 4 renamed as the preset list sends it (its room address) shows in the list
            // (the configuration's camera) and on the unit camera, one undo step.
            CCameraProps tkUnit = manager.KrnlManager.GetZalviroDeviceProps().Single().CameraProps;
            CCamera tkListed = Assert.Single(manager.KrnlManager.GetActiveConfig().Camera);
            // An empty LocationID with the preset's RoomLocationID addresses the preset by its
            // room address, as the preset list does.
            manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(), RoomLocationID = tkListed.CameraPreset[4].RoomLocationID, PropertyID = CCameraPreset.NamePropertyID, ObjectData = "Door" });
            // One command must rename preset 4 both in the configuration's camera and in the
            // Zalviro device's camera properties.
            Assert.Equal(("Door", "Door"), (tkListed.CameraPreset[4].Name, tkUnit.CameraPreset[4].Name));
            Assert.True(manager.HistoryManager.Undo());
            // Undo returns both to the design's empty name, and redo renames both again.
            Assert.Equal(("", ""), (tkListed.CameraPreset[4].Name, tkUnit.CameraPreset[4].Name));
            Assert.True(manager.HistoryManager.Redo());
            Assert.Equal(("Door", "Door"), (tkListed.CameraPreset[4].Name, tkUnit.CameraPreset[4].Name));
            // The taken design's bytes (what the Load tab pushes) read back as its own project, under the version the design was saved with.
            Assert.True(PelreTix.C1Packet.TarredXmlToObject(manager.KernelToBytes(manager.KrnlManager), out object tkRead, out int _));
            // Two empty Kernel roots that ToXml fills by ref. The trees are then compared as
            // strings.
            System.Xml.Linq.XElement tkPushedXml = new("Kernel"), tkTakenXml = new("Kernel");
            Assert.True(((CFileContainerCmd)tkRead).Kernel.ToXml(ref tkPushedXml) && taken.ToXml(ref tkTakenXml));
            Assert.Equal(tkTakenXml.ToString(), tkPushedXml.ToString());
            // The kernel must keep version 1.2, the one the design was created with.
            Assert.Equal(new CVersion { Major = 1, Minor = 2 }, ((CFileContainerCmd)tkRead).Kernel.CurrentVersion);
            manager.DisconnectFromDevice();
        }

        [Fact]
        public void ConnectsToDeviceSendsCommandAndDisconnects()
        {
            using var device = new LoopbackDevice();
            // A default loopback device that speaks the line protocol, such as "MUTE 1 V 1".
            DeviceManagers.DeviceAddresses.DevicePort = device.CommandPort;
            var unit = new CVTableDevice { Name = device.Name, IPAddress = "127.0.0.1", UserName = "admin", Password = "secret", IDNode = new CIDNode { Type = (uint)Constants.EDataType.eDante } };

            // BusinessManager's CommandManager drives the handlers through one CommManager.
            using var comm = new CommunicationManager.CommManager();
            var connected = new ManualResetEventSlim();
            var answered = new ManualResetEventSlim();
            var disconnected = new List<EDisconnectReason>();
            CSetValueCmd answer = null;
            comm.DeviceConnected += (s, e) => connected.Set();
            comm.DeviceDisconnected += (s, e) => disconnected.Add(e.Reason);
            comm.CommandReceived += (s, e) =>
            {
                // Only a mute set-value that is not flagged Boomeranged counts as the unit's
                // answer.
                if (e.Cmd is CSetValueCmd set && set.PropertyID == CChannelBase.MutePropertyID && !set.Boomeranged)
                {
                    answer = set;
                    answered.Set();
                }
            };

            Assert.Equal(EErrorCode.NoError, comm.ConnectToDevice(unit, true));
            Assert.True(connected.Wait(5000));
            // A fresh CBMA360Dante's microphone has the location the translator maps to channel 1,
            // as the translation test shows with the same "MUTE 1 V 1" line.
            CBMA360DanteMicrophone mic = new CBMA360Dante().BMA360DanteDeviceProps.BMA360DanteMicrophone;
            Assert.Equal(EErrorCode.NoError, comm.SendCommand(new CSetValueCmd { LocationID = new CLocationID(mic.LocationID), PropertyID = CChannelBase.MutePropertyID, ObjectData = (byte)1 }));
            Assert.True(answered.Wait(5000));
            // The unit's echoed line is read back as a mute of 1.
            Assert.Equal(1, Convert.ToInt32(answer.ObjectData));
            // Received holds the lines as text without their line ending.
            Assert.Contains("MUTE 1 V 1", device.Received);

            // A normal disconnect must end the link and report Normal through DeviceDisconnected.
            comm.DisconnectFromDevice(EDisconnectReason.Normal);
            Assert.False(comm.IsConnected);
            Assert.Contains(EDisconnectReason.Normal, disconnected);

            // Nothing listens on this port: the attempt ends in a failed initial connect.
            using (var probe = new TcpListener(IPAddress.Loopback, 0))
            {
                probe.Start();
                DeviceManagers.DeviceAddresses.DevicePort = ((IPEndPoint)probe.LocalEndpoint).Port;
            }
            var failed = new ManualResetEventSlim();
            // Added next to the earlier handler, which keeps collecting reasons. This one waits
            // only for InitialConnectFailed.
            comm.DeviceDisconnected += (s, e) => { if (e.Reason == EDisconnectReason.InitialConnectFailed) failed.Set(); };
            // The return value is not checked: the failure arrives later through the event.
            comm.ConnectToDevice(unit, true);
            Assert.True(failed.Wait(5000));
        }

        /// <summary>Waits until the unit has received a packet of the given EPA command type.</summary>
        private static EPATimp2RoomR_V9.CommPacketStruct WaitForPacket(LoopbackDevice device, EpaPayloadType type)
        {
            // Up to 500 passes of 10 ms, about 5 s. Each pass reparses the whole list and returns
            // the earliest frame of the type, so later frames of that type are never returned.
            for (int i = 0; i < 500; i++)
            {
                foreach (byte[] chunk in device.ReceivedPackets)
                {
                    var frame = new EPATimp2RoomR_V9.CommPacketStruct(chunk);
                    if (frame.CommandType == (uint)type)
                    {
                        return frame;
                    }
                }
                Thread.Sleep(10);
            }
            // Thrown after the last pass, so a test fails with the missing type named instead of
            // hanging.
            throw new TimeoutException($"no {type} packet");
        }

        [Fact]
        public void ConnectsToTimpUnitAndSendsCommand()
        {
            // A Timp unit talks EPA packets: it answers the login with the AUTH packet back, marked
            // done when the user and password are the ones it knows.
            using var device = new LoopbackDevice
            {
                AnswerPacket = data =>
                {
                    var frame = new EPATimp2RoomR_V9.CommPacketStruct(data);
                    if (frame.CommandType != (uint)EpaPayloadType.AUTHCmd)
                    {
                        // Any frame other than AUTH gets no answer.
                        return null;
                    }
                    var auth = new EPATimpProtocol_V8.CAUTHCmd();
                    auth.SetEPACommandPayload(frame.PayloadData);
                    // The AUTH payload carries user and password joined by a comma. A match marks
                    // the echoed frame done with 1; anything else is marked 0.
                    frame.Status = auth.AUTH.AUTH_PV == "admin,secret" ? 1u : 0u;
                    return frame.GetDataStream();
                }
            };
            DeviceManagers.DeviceAddresses.DevicePort = device.CommandPort;
            // Name and version are what the handler sends on to the unit. The name reappears in
            // FILETX_BXN and EP_GN.
            var unit = new CVTableDevice { Name = "Room A", IPAddress = "127.0.0.1", UserName = "admin", Password = "secret", Version = "8.6.11.0" };

            using var handler = new DeviceManagers.Timp.TimpDeviceHandler();
            var disconnected = new List<EDisconnectReason>();
            handler.DeviceDisconnected += (s, e) => disconnected.Add(e.Reason);
            Assert.Equal(EErrorCode.NoError, handler.ConnectToDevice(unit, true));

            // Logged in, the handler goes on to fetch the unit's VBox table.
            var filetx = new EPATimpProtocol_V8.CFILETXCmd();
            // Waits for the table request that the handler sends once the login has been accepted.
            filetx.SetEPACommandPayload(WaitForPacket(device, EpaPayloadType.FILETXCmd).PayloadData);
            Assert.Equal("vboxtable.txt", filetx.FILETX.FILETX_FN);
            // FILETX_BXN carries the unit's name.
            Assert.Equal("Room A", filetx.FILETX.FILETX_BXN);

            // A command to the unit goes out as its EPA packet: locate on.
            Assert.Equal(EErrorCode.NoError, handler.SendCommand(new CIdentifyCmd { Name = "Room A", Enable = 1 }));
            var locate = new EPATimpProtocol_V8.CEPCmd();
            locate.SetEPACommandPayload(WaitForPacket(device, EpaPayloadType.EPCmd).PayloadData);
            Assert.Equal("Room A", locate.EP.EP_GN);
            // An Enable of 1 goes out as the value "1", with the unit's name as the group name.
            Assert.Equal("1", locate.EP.EP_PV);

            handler.DisconnectFromDevice();
            Assert.False(handler.IsConnected);
            Assert.Contains(EDisconnectReason.Normal, disconnected);

            // The unit refuses a wrong password: the handler ends the session.
            unit.Password = "wrong";
            using var second = new DeviceManagers.Timp.TimpDeviceHandler();
            var refused = new ManualResetEventSlim();
            second.DeviceDisconnected += (s, e) => { if (e.Reason == EDisconnectReason.FailedAuthentication) refused.Set(); };
            // Returns NoError because the refusal arrives only after the AUTH answer, as a
            // FailedAuthentication disconnect.
            Assert.Equal(EErrorCode.NoError, second.ConnectToDevice(unit, true));
            Assert.True(refused.Wait(5000));
        }

        [Fact]
        public void ReportsTimpSendQueueEmptyOnlyOnceDrained()
        {
            using var device = new LoopbackDevice();
            DeviceManagers.DeviceAddresses.DevicePort = device.CommandPort;
            using var connection = new DeviceManagers.Timp.TcpConnection { Address = "127.0.0.1" };
            var connected = new ManualResetEventSlim();
            connection.DeviceConnected += (s, e) => connected.Set();
            // Empty before any connect, as nothing has been queued.
            Assert.True(connection.SendQueueEmpty);
            Assert.True(connection.Connect());
            Assert.True(connected.Wait(5000));

            // The link writes one buffer each 50 ms: twenty queued leave some pending, then none.
            for (int i = 0; i < 20; i++)
            {
                connection.SendCommand(new byte[] { 1, 2, 3 });
            }
            Assert.False(connection.SendQueueEmpty);
            Assert.True(SpinWait.SpinUntil(() => connection.SendQueueEmpty, 5000));
        }

        [Fact]
        public void KeepsTimpLinkWhenConnectedAgain()
        {
            // A connect to a unit the link is already connected to (the Zalviro handler's
            // reconnect after a firmware reset) replaces the earlier client; the link stays up.
            using var device = new LoopbackDevice();
            DeviceManagers.DeviceAddresses.DevicePort = device.CommandPort;
            using var connection = new DeviceManagers.Timp.TcpConnection { Address = "127.0.0.1" };
            // A semaphore counts each DeviceConnected. A reset event would stay set after the
            // first and let the second wait pass without a second event.
            var connected = new SemaphoreSlim(0);
            var disconnected = new List<EDisconnectReason>();
            connection.DeviceConnected += (s, e) => connected.Release();
            connection.DeviceDisconnected += (s, e) => disconnected.Add(e.Reason);
            Assert.True(connection.Connect());
            Assert.True(connected.Wait(5000));
            // The second connect goes to the same address while the link is up and must raise
            // DeviceConnected again.
            Assert.True(connection.Connect());
            Assert.True(connected.Wait(5000));

            connection.SendCommand(Encoding.ASCII.GetBytes("MUTE 1 V 1" + Environment.NewLine));
            Assert.True(SpinWait.SpinUntil(() => device.Received.Contains("MUTE 1 V 1"), 5000));
            // Replacing the client must not raise any disconnect, and the link must still report
            // Connected.
            Assert.Empty(disconnected);
            Assert.True(connection.Connected);
        }

        [Fact]
        public void KeepsAPointInDeviceTextUnderACommaLanguage()
        {
            // French chosen, the screen thread, and the handler threads its connects start, write and read numbers with a comma.
            CultureInfo screen = CultureInfo.CurrentCulture;
            // The current culture is process-visible state for this thread, so it is restored in
            // the finally block even when an assertion fails.
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                // A BMA 360 Dante whose one page of settings holds its mic's gain of -7.5: the connect reads it into the project.
                using var device = new LoopbackDevice();
                // A separate client primes the device. Reading one reply per line keeps the
                // exchange in step, so both lines are taken before the socket closes.
                using (var seed = new TcpClient("127.0.0.1", device.CommandPort))
                {
                    var (writer, reader) = (new StreamWriter(seed.GetStream()) { AutoFlush = true }, new StreamReader(seed.GetStream()));
                    foreach (string line in new[] { "NUMSETTINGS 1", "GAIN 1 V -7.5" }) { writer.WriteLine(line); reader.ReadLine(); }
                }
                DeviceAddresses.DevicePort = device.CommandPort;
                using var manager = new BusinessModels.BusinessManager(true);
                var liveValues = new ManualResetEventSlim();
                manager.CommandReceived += (s, e) => { if (e.Cmd is CGetLiveValuesCmd && !e.Cmd.Boomeranged) liveValues.Set(); };
                // Only an address and the Dante data type are given. The connect reads the
                // settings the device was primed with.
                Assert.Equal(EErrorCode.NoError, manager.ConnectToDevice(new CVTableDevice { IPAddress = "127.0.0.1", IDNode = new CIDNode { Type = (uint)Constants.EDataType.eDante } }, true));
                // Waits for the unit's live values, not the manager's own echo, before reading the
                // project.
                Assert.True(liveValues.Wait(60000));
                CBMA360DanteMicrophone mic = manager.KrnlManager.GetActiveConfig().BMA360DanteMicrophones[0];
                // Under fr-FR the comma is the decimal separator, so "-7.5" must be read with the
                // invariant point to give -7.5 here.
                Assert.Equal(-7.5m, mic.Gain);
                // Its strip's gain of -6.5 reaches the unit with a point.
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(mic.LocationID), PropertyID = CChannelBase.GainPropertyID, ObjectData = -6.5m }));
                // The poll's result is not asserted. The next line checks the last GAIN line the
                // device took.
                SpinWait.SpinUntil(() => device.Received.Count(l => l.StartsWith("GAIN ")) == 2, 5000);
                Assert.Equal("GAIN 1 V -6.5", device.Received.Last(l => l.StartsWith("GAIN ")));
                manager.DisconnectFromDevice();

                // A CP2 unit that answers a value it is sent with -7.5, the value it took. Connected, it is pushed (as the Load tab pushes it)
                // a design with its mic placed as "Lectern", which the program then holds as the connected project.
                using var designer = new BusinessModels.BusinessManager(true);
                designer.CreateNewProject(EDeviceTypes.Timp, new CVersion { Major = 1, Minor = 2 }, "Board room");
                designer.SendCommand(new CAddDeviceCmd { Type = (uint)Constants.EDataType.Tim120, Name = "Room A" });
                // The first microphone of the only Tim120 device, which is then allocated to the
                // room as Lectern.
                CMicrophone placed = ((CTimp120DeviceProps)designer.KrnlManager.GetTimpDevicePropsByStackOrder().Single()).Microphones[0];
                designer.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(placed.LocationID), RoomLocationID = designer.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Lectern" });
                using var unit = new CP2Tests.TimpUnit();
                // The unit's own answer is kept so every non-EP packet is still handled by it.
                Func<byte[], byte[]> answer = unit.Device.AnswerPacket;
                unit.Device.AnswerPacket = data =>
                {
                    var frame = new EPATimp2RoomR_V9.CommPacketStruct(data);
                    if (frame.CommandType != (uint)EpaPayloadType.EPCmd) return answer(data);
                    var ep = new EPATimpProtocol_V8.CEPCmd();
                    ep.SetEPACommandPayload(frame.PayloadData);
                    (ep.EP.EP_PV, ep.EP.EP_PVL) = ("-7.5", 4);
                    string payload = string.Empty;
                    ep.GetEPACommandPayload(ref payload);
                    // Copies the received frame, swaps in the new payload and marks it done with
                    // Status 1.
                    return new EPATimp2RoomR_V9.CommPacketStruct(frame) { PayloadData = payload, Status = 1 }.GetDataStream();
                };
                var ended = new ManualResetEventSlim();
                var pushed = new ManualResetEventSlim();
                manager.LimitedConnection += (s, e) => ended.Set();
                // The push counts as done when SetSystemFile progress reaches 100 percent.
                manager.Progress += (s, e) => { if (e.ProgressReason == Constants.EPayloadType.SetSystemFile && e.PercentComplete == 100) pushed.Set(); };
                Assert.Equal(EErrorCode.NoError, manager.ConnectToDevice(new CVTableDevice { Name = "Room A", IPAddress = "127.0.0.1", UserName = "admin", Password = "secret", Version = "8.6.11.0", SerialNumber = "SN1001", IDNode = new CIDNode { Type = (uint)Constants.EDataType.eCP2Small } }, true));
                Assert.True(ended.Wait(30000));
                // The design's bytes are made by the connected manager from the designer's kernel
                // manager.
                byte[] design = manager.KernelToBytes(designer.KrnlManager);
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetSystemFileCmd { Name = "*", BinaryFilename = "Board room.pccp2", BinaryBlobDataLength = (uint)design.Length, BinaryBlobData = design }));
                Assert.True(pushed.Wait(30000));
                // The connected manager then holds the pushed design, so its Lectern channel is
                // found by the designer's location ID.
                manager.KrnlManager.TakeProject(designer.KrnlManager.GetKernel());
                var lectern = (CMicrophone)manager.KrnlManager.GetAllocatedChannel(placed.LocationID);
                // Its strip's gain of -6.5 reaches the unit with a point, and the unit's -7.5 lands in the project.
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(lectern.LocationID), RoomLocationID = new CLocationID(lectern.RoomLocationID), PropertyID = CChannelBase.GainPropertyID, ObjectData = -6.5m }));
                var sent = new EPATimpProtocol_V8.CEPCmd();
                sent.SetEPACommandPayload(WaitForPacket(unit.Device, EpaPayloadType.EPCmd).PayloadData);
                // The EP is addressed by the allocated name, Lectern, and carries the value with a
                // point.
                Assert.Equal(("Lectern", "-6.5"), (sent.EP.EP_GN, sent.EP.EP_PV));
                // The unit's -7.5 reply must land in the project's channel. The poll is followed
                // by the real check.
                SpinWait.SpinUntil(() => lectern.Gain == -7.5m, 5000);
                Assert.Equal(-7.5m, lectern.Gain);
                manager.DisconnectFromDevice();
            }
            finally
            {
                CultureInfo.CurrentCulture = screen;
            }
        }

        [Fact]
        public void SafetyMutesHuddleUnit()
        {
            // The Timp handler's translator (a Huddle talks EPA packets through the Timp handler),
            // holding the open Huddle project as the handler does once connected.
            var translator = new RenroNor.EPAT2RoomR();
            // The shared static manager is used here, so the project is closed rather than the
            // manager disposed.
            var manager = BusinessModels.BusinessManager.Manager;
            Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.Huddle, new CVersion { Major = 8 }, "Huddle room"));
            CLocationID stackLocation = manager.KrnlManager.GetStackLocationID();
            // The translator keeps the kernel reference it is given here. The mic and stack
            // location are also read before the project is closed.
            translator.Kernel = manager.KrnlManager.GetKernel();
            CHuddleMicrophone mic = manager.KrnlManager.GetActiveConfig().HuddleMicrophone[0];
            manager.CloseProject();

            // What the safety mute button sends (BusinessManager.SendSafetyMute): the stack's safety mute on.
            var mute = new CSetValueCmd { StackLocationID = stackLocation, PropertyID = CStackSettings.SafetyMutePropertyID, ObjectData = (byte)1 };
            // Converted against an empty table. The out bool is not used.
            Assert.True(translator.ConvertToEPA(mute, out List<byte[]> packets, new CVTable(), out bool _));

            // One STACK packet: the stack device's SYSTEM block (1), safety mute parameter (1), on.
            var frame = new EPATimp2RoomR_V9.CommPacketStruct(Assert.Single(packets));
            // A STACK frame, unlike the EP frames used for channels.
            Assert.Equal((uint)EpaPayloadType.STACKCmd, frame.CommandType);
            var stack = new EPADravetroProtocol_V8.CSTACKCmd();
            stack.SetEPACommandPayload(frame.PayloadData);
            Assert.Equal(1u, stack.STACK.STACK_BN);
            Assert.Equal(1u, stack.STACK.STACK_PN);
            Assert.Equal("1", stack.STACK.STACK_PV);

            // A Huddle mic's gain from its strip (ChannelBaseModel.SetValue): one EP packet to the mic's name, its level block's fine gain.
            Assert.True(translator.ConvertToEPA(CommandHelpers.PropertyToSetValueCommand(string.Empty, mic.LocationID, mic.RoomLocationID, CChannelBase.GainPropertyID, -6.5m), out packets, new CVTable(), out bool _));
            var gain = new EPATimpProtocol_V8.CEPCmd();
            gain.SetEPACommandPayload(new EPATimp2RoomR_V9.CommPacketStruct(Assert.Single(packets)).PayloadData);
            // The mic's name, Mic1, is the group name. Block and parameter are both 1, and the
            // value keeps its point.
            Assert.Equal(("Mic1", 1u, 1u, "-6.5"), (gain.EP.EP_GN, gain.EP.EP_BN, gain.EP.EP_PN, gain.EP.EP_PV));
        }

        [Fact]
        public void InstallsZalviroFirmware()
        {
            // An answer callback returning null keeps the unit silent: no login reply and no
            // firmware reply.
            using var device = new LoopbackDevice { AnswerPacket = data => null };
            DeviceManagers.DeviceAddresses.DevicePort = device.CommandPort;
            // A per-run file name, so parallel or repeated runs do not share the package.
            string file = Path.Combine(Path.GetTempPath(), $"Zalviro-Firmware-{Guid.NewGuid():N}.bin");
            File.WriteAllText(file, "ZALVIRO-FIRMWARE-IMAGE");
            using var handler = new DeviceManagers.Timp.ZalviroDeviceHandler();
            Assert.Equal(EErrorCode.NoError, handler.ConnectToDevice(new CVTableDevice { Name = "Zalviro", IPAddress = "127.0.0.1", UserName = "admin", Password = "secret", Version = "9.1.0.0" }, true));
            // Waits up to 5 s for the first packet, so the connection is up before the firmware
            // commands.
            for (int i = 0; i < 500 && device.ReceivedPackets.IsEmpty; i++) Thread.Sleep(10);

            // A package that is gone is refused with an error code.
            Assert.Equal(EErrorCode.FirmwareFileNotFound, handler.SendCommand(new CFirmwareUpdateCmd { BinaryFilename = file + ".gone", Version = "2.0" }));

            // What the firmware page's Update sends with the chosen package.
            Assert.Equal(EErrorCode.NoError, handler.SendCommand(new CFirmwareUpdateCmd { BinaryFilename = file, Version = "2.0" }));

            // The package goes out in the unit's XML firmware command.
            string image = Convert.ToBase64String(File.ReadAllBytes(file));
            // Joins every received packet, so an image split across packets still matches.
            string Sent() => string.Concat(device.ReceivedPackets.Select(p => Encoding.ASCII.GetString(p)));
            // Polls up to 5 s for the whole image before the assertions.
            for (int i = 0; i < 500 && !Sent().Contains(image); i++) Thread.Sleep(10);
            Assert.Contains("CFirmwareUpdateCmd", Sent());
            Assert.Contains(image, Sent());
            handler.DisconnectFromDevice();
            File.Delete(file);
        }

        [Fact]
        public void ReconnectsToZalviroAfterFirmwareReset()
        {
            // A Zalviro unit that takes the login and has no project yet; sent a firmware package,
            // it restarts and is found again by discovery.
            var v9 = new EPATimp2RoomR_V9.EPAT2DM();
            var unit = new CVTableDevice { Name = "Zalviro", SerialNumber = "SN0043", MacAddress = "00:11:22:33:44:66", Version = "9.1.0.0", IDNode = new CIDNode { Type = (uint)Constants.EDataType.eZalviroGen3 } };
            v9.CreateXmlCommand(new CDiscoveryCmd { VTable = new CVTable { VTableDevice = new[] { unit } } }, out List<byte[]> announcement);
            // Only the first firmware packet triggers the reset reply. Packets after the restart
            // are parsed normally.
            bool restarted = false;
            using var device = new LoopbackDevice
            {
                Announcements = announcement.ToArray(),
                AnswerPacket = data =>
                {
                    if (!restarted && Encoding.ASCII.GetString(data).Contains("CFirmwareUpdateCmd"))
                    {
                        restarted = true;
                        // The reset is answered as an XML system-reset command, whose first packet
                        // is the reply.
                        v9.CreateXmlCommand(new CSystemResetCmd(), out List<byte[]> reset);
                        return reset[0];
                    }
                    v9.CreateCmdFromXmlCmd(data, out ICmd cmd, out string _);
                    // The login succeeds and the table lists the same unit. An empty project file
                    // reply means the unit holds no project.
                    ICmd reply = cmd is CConnectCmd ? new CConnectCmd { SuccessStatus = true } : cmd is CVTableCmd ? new CVTableCmd { SuccessStatus = true, VTable = new CVTable { VTableDevice = new[] { unit } } }
                        : cmd is CGetSystemFileCmd ? new CGetSystemFileCmd() : null;
                    return reply != null && v9.CreateXmlCommand(reply, out List<byte[]> answer) ? answer[0] : null;
                }
            };
            DeviceAddresses.DevicePort = device.CommandPort;
            DeviceAddresses.DiscoverAddress = IPAddress.Loopback;
            DeviceAddresses.DiscoverSendPort = (ushort)device.DiscoveryPort;
            string file = Path.Combine(Path.GetTempPath(), $"Zalviro-Firmware-{Guid.NewGuid():N}.bin");
            File.WriteAllText(file, "ZALVIRO-FIRMWARE-IMAGE");
            using var handler = new DeviceManagers.Timp.ZalviroDeviceHandler();
            var ready = new ManualResetEventSlim();
            var resetting = new ManualResetEventSlim();
            var rebooted = new ManualResetEventSlim();
            var disconnected = new List<EDisconnectReason>();
            // LimitedConnection signals that the connect sequence is over and the firmware can be
            // sent.
            handler.LimitedConnection += (s, e) => ready.Set();
            // A SystemReset progress report marks that the unit's reset answer has been seen.
            handler.Progress += (s, e) => { if (e.ProgressReason == Constants.EPayloadType.SystemReset) resetting.Set(); };
            handler.DeviceDisconnected += (s, e) => disconnected.Add(e.Reason);
            Assert.Equal(EErrorCode.NoError, handler.ConnectToDevice(new CVTableDevice { Name = "Zalviro", IPAddress = "127.0.0.1", UserName = "admin", Password = "secret", Version = "9.1.0.0" }, true));
            Assert.True(ready.Wait(10000));

            // The firmware page's Update, with a callback for the unit's return.
            handler.RebootCompletedAction = d => rebooted.Set();
            Assert.Equal(EErrorCode.NoError, handler.SendCommand(new CFirmwareUpdateCmd { BinaryFilename = file, Version = "2.0" }));
            Assert.True(resetting.Wait(5000));
            // Discovery is started so the unit's announcement can be found again after the reset.
            handler.StartDiscoveringDevices();

            // The unit back on the network: the handler connects to it again.
            Assert.True(SpinWait.SpinUntil(() => rebooted.IsSet || disconnected.Count > 0, 10000));
            Assert.Empty(disconnected);
            Assert.True(rebooted.IsSet);
            Assert.True(handler.IsConnected);
            handler.DisconnectFromDevice();
            File.Delete(file);
        }

        [Fact]
        public void ReadsTimpUnitsLiveStackValues()
        {
            // The Timp handler's translator.
            var translator = new RenroNor.EPAT2RoomR();
            using var manager = new BusinessModels.BusinessManager(true);
            Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.Timp, new CVersion { Major = 8 }));
            // The first subroom of the first physical room. Its names are written into the room
            // table so the row matches the project.
            CSubroom room = manager.KrnlManager.GetKernel().PhysicalRooms[0].Subrooms[0];
            translator.Kernel = manager.KrnlManager.GetKernel();
            // An empty table, as no unit has been listed.
            translator.VTable = new CVTable();

            // The unit's live values as the handler unpacks them: its stack table rows are (block,
            // parameter) of the stack device: safety mute, time zone by number and name, NTP server,
            // admin user, and the unit's master flag, which the model does not keep.
            string dir = Path.Combine(Path.GetTempPath(), "m005-live-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The file name carries the unit's name in brackets. Each table sits between its START
            // and END lines with a header row.
            File.WriteAllLines(Path.Combine(dir, "[Room A]values.txt"), new[] {
                "STACK CONFIGURATION TABLE - START", "Block,Parameter,Value", "1,1,1", "1,2,0", "5,1,-5", "5,3,ntp.example", "5,6,Europe/Berlin", "9,1,admin", "STACK CONFIGURATION TABLE - END",
                "ROOM CONFIGURATION ACTIVE TABLE - START", "Row,Room,Configuration,Active", $"1,{room.Name},{room.Configurations[0].Name},1", "ROOM CONFIGURATION ACTIVE TABLE - END" });
            try
            {
                Assert.True(translator.TranslateLiveValues(dir));
            }
            finally
            {
                // Removes the directory even when the translation throws.
                Directory.Delete(dir, true);
            }

            // The values land in the kernel given to the translator, which is the manager's
            // kernel.
            CStackSettings stack = translator.Kernel.StackSettings;
            Assert.True(stack.SafetyMute);
            Assert.Equal("ntp.example", stack.NTPServer1);
            Assert.Equal("Europe/Berlin", stack.TimeZone);
            Assert.Equal("admin", stack.UserName);
        }

        [Fact]
        public void TranslatesCommandsToWireBytesAndBack()
        {
            var translator = new DeviceManagers.BMA360Dante.CommandTranslator();
            CBMA360DanteMicrophone mic = new CBMA360Dante().BMA360DanteDeviceProps.BMA360DanteMicrophone;
            var mute = new CSetValueCmd { LocationID = new CLocationID(mic.LocationID), PropertyID = CChannelBase.MutePropertyID, ObjectData = (byte)1 };

            Assert.Equal(EErrorCode.NoError, translator.TranslateCommand(mute, out List<byte[]> wire));
            // A single line ending in Environment.NewLine, so the expected text follows the
            // platform's line ending.
            Assert.Equal("MUTE 1 V 1" + Environment.NewLine, Encoding.ASCII.GetString(Assert.Single(wire)));

            // The unit confirms by sending the line back: it reads as the same set-value.
            Assert.Equal(EErrorCode.NoError, translator.TranslateCommand(wire[0], out List<ICmd> back));
            var reply = Assert.IsType<CSetValueCmd>(Assert.Single(back));
            Assert.Equal(mic.LocationID, reply.LocationID);
            Assert.Equal(CChannelBase.MutePropertyID, reply.PropertyID);
            Assert.Equal(1, Convert.ToInt32(reply.ObjectData));
            // A bare talker-height line (its keys name a beam zone next) is no command.
            Assert.Equal(EErrorCode.NoError, translator.TranslateCommand(Encoding.ASCII.GetBytes("TLKHEIGHT" + Environment.NewLine), out List<ICmd> none));
            Assert.Empty(none);

            // A USB unit: the same kind of line, answered in a zero-padded HID input report.
            var usb = new DeviceManagers.Torvito.CommandTranslator();
            CCTKBeamFormingMicrophone usbMic = new CKanab().CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone;
            var usbMute = new CSetValueCmd { LocationID = new CLocationID(usbMic.LocationID), PropertyID = (uint)EDeviceProperty.Mute, ObjectData = (byte)1 };
            Assert.Equal(EErrorCode.NoError, usb.TranslateCommand(usbMute, out byte[] line));
            // The USB line starts with "#H0" and has no line ending.
            Assert.Equal("#H0 MUTE 1 V 1", Encoding.ASCII.GetString(line));
            // A 59-byte report holds the line at its start, and the rest stays zero. The
            // translator must read past the padding and get the same set-value.
            byte[] report = new byte[59];
            line.CopyTo(report, 0);
            Assert.Equal(EErrorCode.NoError, usb.TranslateCommand(report, out List<ICmd> usbBack));
            var usbReply = Assert.IsType<CSetValueCmd>(Assert.Single(usbBack));
            Assert.Equal(usbMic.LocationID, usbReply.LocationID);
            Assert.Equal((uint)EDeviceProperty.Mute, usbReply.PropertyID);
            Assert.Equal(1, Convert.ToInt32(usbReply.ObjectData));
        }

        [Fact]
        public void SendsKanabProjectFiltersToDevice()
        {
            // A new USB (Kanab) project, saved as the plug-in does: its microphone has a high and a low pass.
            string file = Path.Combine(Path.GetTempPath(), $"kanab-{Guid.NewGuid():N}.prj");
            // The manager is disposed before the file is read, so the saved project is read on its
            // own.
            using (var manager = new BusinessModels.BusinessManager(true))
            {
                Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.Kanab, new CVersion { Major = 1 }));
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, new CVersion { Major = 1 }));
            }
            Assert.True(PelreTix.C1Packet.ZippedXmlToObject(file, out object project));
            File.Delete(file);

            // The push's command list (no HID unit stands in, so it is read as the push reads it) in wire lines.
            var handler = new DeviceManagers.Torvito.KanabDeviceHandler();
            // The private method that builds the push's command list is reached by reflection and
            // given the read kernel.
            var list = (List<ICmd>)typeof(DeviceManagers.Torvito.KanabDeviceHandler).GetMethod("GetSetCommandsList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(handler, new object[] { ((CFileContainerCmd)project).Kernel });
            var usb = new DeviceManagers.Torvito.CommandTranslator();
            // Commands that fail to translate become null entries, which Contains then ignores.
            var lines = list.Select(c => usb.TranslateCommand(c, out byte[] line) == EErrorCode.NoError ? Encoding.ASCII.GetString(line) : null).ToList();
            Assert.Contains("#H0 FILTERS 1 V 1 1 3 80", lines);
            Assert.Contains("#H0 FILTERS 1 V 2 1 2 5400", lines);
            Assert.Contains("#H0 FILTERS 1 V 3 0 0", lines);
        }

        [Fact]
        public void SendsEditedKanabChannelFilterToDevice()
        {
            // The filter editor changes a filter of the project's microphone and sends it to the
            // unit as a set-value object; the handler makes the unit's FILTERS line of it.
            using var manager = new BusinessModels.BusinessManager(true);
            Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.Kanab, new CVersion { Major = 1 }));
            // The first filter of the project's first beamforming microphone is changed in place.
            CFilter filter = manager.KrnlManager.GetActiveConfig().CTKBeamformingMicrophones[0].Filter[0];
            var handler = new DeviceManagers.Torvito.KanabDeviceHandler();
            var send = typeof(DeviceManagers.Torvito.KanabDeviceHandler).GetMethod("HandleSetValueObjectFilterCommand", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Its high pass as the project holds it, then made a PEQ. No HID unit stands in: a
            // line made for the unit is refused only for want of one (nothing made reads NoError).
            foreach (EFilterType type in new[] { (EFilterType)filter.FilterType, EFilterType.Peq })
            {
                filter.FilterType = (byte)type;
                // NotConnected is expected, because a line for the unit can only be refused for
                // want of one.
                Assert.Equal(EErrorCode.NotConnected, (EErrorCode)send.Invoke(handler, new object[] { new CSetValueObjectCmd { ObjectData = filter } }));
            }
            // A template applied to the speaker sends the whole channel as a set-value object.
            CCTKSpeakerOutput speaker = manager.KrnlManager.GetActiveConfig().CTKSpeakerOutput[0];
            // The object handler takes the whole speaker channel with its own location and room
            // location.
            var sendObject = typeof(DeviceManagers.Torvito.KanabDeviceHandler).GetMethod("HandleSetValueObjectCommand", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.Equal(EErrorCode.NotConnected, (EErrorCode)sendObject.Invoke(handler, new object[] { new CSetValueObjectCmd { ObjectData = speaker, LocationID = speaker.LocationID, RoomLocationID = speaker.RoomLocationID } }));
        }

            /// <summary>
            /// Builds a new meter with one IDNode carrying the object ID and type 7. Each call
            /// gives a new object, so equal IDs do not share a reference.
            /// </summary>
            private static CMeter Meter(uint objectId)
        {
            return new CMeter { LocationID = new CLocationID { IDNode = new[] { new CIDNode { ObjectID = objectId, Type = 7 } } } };
        }

        [Fact]
        public void ManagesMeterSubscriptions()
        {
            // SendMeter reports each command the manager sends to the device, collected in sent.
            using var meters = new DeviceManagers.Timp.MeterManager();
            var sent = new List<CMeterCmd>();
            meters.SendMeter += cmd => sent.Add(cmd);
            CMeter a = Meter(1), b = Meter(2);

            meters.HandleCommand(new CMeterCmd { Enable = 1, Meter = new[] { a } });
            meters.HandleCommand(new CMeterCmd { Enable = 1, Meter = new[] { b } });
            // The removes pass fresh meters, so the manager has to match them by content, not by
            // reference.
            meters.HandleCommand(new CMeterCmd { Enable = 0, Meter = new[] { Meter(1) } });
            // One meter is still subscribed after the first remove.
            Assert.True(meters.AnyMeterTypesRunning);
            meters.HandleCommand(new CMeterCmd { Enable = 0, Meter = new[] { Meter(2) } });

            Assert.False(meters.AnyMeterTypesRunning);
            // Four sends: two adds and two removes.
            Assert.Equal(4, sent.Count);
            // An add goes to the device with every meter subscribed; a remove with the ones dropped.
            Assert.Equal(new[] { a, b }, sent[1].Meter);
            Assert.Equal(2u, sent[1].Count);
            // The first remove carries only object 1, and the last one has Enable 0.
            Assert.Equal(1u, sent[2].Meter[0].LocationID.IDNode[0].ObjectID);
            Assert.Equal(0, sent[3].Enable);

            // A BMA 360 unit: while a subscription stands, its meters are polled and their levels come back.
            using var device = new LoopbackDevice { Meters = "METERS -20 -21 -22 -23 -24 -25 -26 -27 -28 -29 0 1 0 0 0 0" };
            DeviceManagers.DeviceAddresses.DevicePort = device.CommandPort;
            using var handler = new DeviceManagers.BMA360Dante.BMA360DanteDeviceHandler();
            var connected = new ManualResetEventSlim();
            var levels = new ManualResetEventSlim();
            CMeterCmd reading = null;
            handler.DeviceConnected += (s, e) => connected.Set();
            handler.CommandReceived += (s, e) => { if (e.Cmd is CMeterCmd m) { reading = m; levels.Set(); } };
            // The return value is not checked. The connect is awaited through DeviceConnected.
            handler.ConnectToDevice(new CVTableDevice { IPAddress = "127.0.0.1" }, true);
            Assert.True(connected.Wait(5000));
            CBMA360DanteMicrophone mic = new CBMA360Dante().BMA360DanteDeviceProps.BMA360DanteMicrophone;
            // A subscription on the mic's pre-gain meter starts the polling.
            Assert.Equal(EErrorCode.NoError, handler.SendCommand(new CMeterCmd { Enable = 1, Meter = new[] { new CMeter(mic.PreGainMeter) } }));
            Assert.True(levels.Wait(5000));
            Assert.Equal(mic.PreGainMeter.LocationID, reading.Meter[0].LocationID);
            Assert.Equal(-20m, reading.Meter[0].Level);
            // Meter[9] is the tenth value, -29.
            Assert.Equal(-29m, reading.Meter[9].Level);
            // The subscription is dropped before the disconnect.
            handler.SendCommand(new CMeterCmd { Enable = 0, Meter = new[] { new CMeter(mic.PreGainMeter) } });
            handler.DisconnectFromDevice();
        }

        [Fact]
        public void UnpacksDeviceTarball()
        {
            string dir = Path.Combine(Path.GetTempPath(), "m005-tgz-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                byte[] content = Encoding.UTF8.GetBytes("<Root Version=\"9\" />");
                // Tar over gzip over the file. Disposing closes all three, so the archive is
                // complete before it is unpacked.
                using (var tgz = new TarOutputStream(new GZipOutputStream(File.Create(Path.Combine(dir, "live.tgz"))), Encoding.UTF8))
                {
                    TarEntry entry = TarEntry.CreateTarEntry("project/live.xml");
                    // The size is set before PutNextEntry, since the tar header carries it.
                    entry.Size = content.Length;
                    tgz.PutNextEntry(entry);
                    tgz.Write(content, 0, content.Length);
                    tgz.CloseEntry();
                }

                // Unpacks live.tgz inside dir.
                Assert.True(DeviceManagers.Timp.ZalviroDeviceHandler.DecompressTranslatedFiles(dir, "live.tgz"));
                // The entry's "project" folder is recreated, and the bytes come back unchanged.
                Assert.Equal(content, File.ReadAllBytes(Path.Combine(dir, "project", "live.xml")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
