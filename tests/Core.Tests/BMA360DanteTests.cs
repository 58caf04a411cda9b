using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BusinessModels;
using Common;
using Common.Helpers;
using Common.Web;
using DmsProtocol_V1;
using DeviceStandIn;
using Xunit;

namespace Core.Tests
{
    public class BMA360DanteTests
    {
        private static void WaitFor(Func<bool> done, int tries = 200)
        {
            for (int i = 0; i < tries && !done(); i++)
            {
                Thread.Sleep(25);
            }
        }

        private static void Connect(BusinessManager manager, LoopbackDevice device)
        {
            using (var seed = new TcpClient("127.0.0.1", device.CommandPort))
            {
                // The unit holds one page of settings, which the program reads once it connects.
                new StreamWriter(seed.GetStream()) { AutoFlush = true }.WriteLine("NUMSETTINGS 1");
                new StreamReader(seed.GetStream()).ReadLine();
            }
            DeviceManagers.DeviceAddresses.DevicePort = device.CommandPort;
            var liveValues = new ManualResetEventSlim();
            manager.CommandReceived += (s, e) => { if (e.Cmd is CGetLiveValuesCmd && !e.Cmd.Boomeranged) liveValues.Set(); };
            var unit = new CVTableDevice { IPAddress = "127.0.0.1", IDNode = new CIDNode { Type = (uint)DmsProtocol_V1.Constants.EDataType.eDante } };
            Assert.Equal(EErrorCode.NoError, manager.ConnectToDevice(unit, true));
            Assert.True(liveValues.Wait(60000));
        }

        [Fact]
        public void RestartsDeviceOrRestoresFactoryDefaults()
        {
            using var device = new LoopbackDevice();
            using var manager = new BusinessManager(true);
            Connect(manager, device);

            // What the admin page's Restore defaults and Restart send, once the user confirms.
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSystemDefaultCmd()));
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSystemResetCmd()));

            WaitFor(() => device.Received.Contains("RESET"));
            Assert.Equal(new[] { "DEFAULT", "RESET" }, device.Received.Where(l => l == "DEFAULT" || l == "RESET"));
            manager.DisconnectFromDevice();
        }

        [Fact]
        public void SendsProjectFileToDevice()
        {
            // A new project, saved to a file as the plug-in's project dialog and Save do.
            using var manager = new BusinessManager(true);
            string file = Path.Combine(Path.GetTempPath(), $"bma360d-{Guid.NewGuid():N}.prj");
            Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.BMA360Dante, new CVersion { Major = 1 }));
            Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, new CVersion { Major = 1 }));
            manager.CloseProject();
            using var device = new LoopbackDevice();
            Connect(manager, device);

            var pushDone = new ManualResetEventSlim();
            manager.ProjectPushLiveValuesReadyEvent += (s, e) => pushDone.Set();
            // What the admin page's Send project does with the chosen file.
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetSystemFileCmd { Name = "*", BinaryFilename = file }));

            // The unit takes one line each 50 ms.
            WaitFor(() => device.Received.Contains("PUSH 0"), 800);
            var pushed = device.Received.SkipWhile(l => l != "PUSH 1").ToList();
            Assert.Contains("TXLABEL 13 SmartMix", pushed);
            Assert.Contains("RXLABEL 1 Speaker 1", pushed);
            Assert.Contains("BEAMXY 1 0 0", pushed);
            // The unit counts beam widths from one.
            Assert.Contains("BWIDTH 1 1", pushed);
            Assert.Contains("PUSH 0", pushed);
            Assert.True(pushDone.Wait(15000));
            manager.DisconnectFromDevice();
            File.Delete(file);
        }

        [Fact]
        public void SavesDeviceConfigurationToFile()
        {
            using var device = new LoopbackDevice();
            using (var seed = new TcpClient("127.0.0.1", device.CommandPort))
            {
                // The unit's microphone is named Podium: it sends that among its settings.
                new StreamWriter(seed.GetStream()) { AutoFlush = true }.WriteLine("TXLABEL 13 Podium");
                new StreamReader(seed.GetStream()).ReadLine();
            }
            using var manager = new BusinessManager(true);
            Connect(manager, device);
            string file = Path.Combine(Path.GetTempPath(), $"bma360d-{Guid.NewGuid():N}.prj");

            // What the admin page's Save configuration does with the chosen file.
            Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, new CVersion { Major = 1 }));

            Assert.True(PelreTix.C1Packet.ZippedXmlToObject(file, out object saved));
            File.Delete(file);
            CKernel kernel = ((CFileContainerCmd)saved).Kernel;
            CBMA360DanteMicrophone mic = new CBMA360Dante().BMA360DanteDeviceProps.BMA360DanteMicrophone;
            Assert.Equal("Podium", ((CBaseObject)kernel.DeviceProperties.GetObject(mic.LocationID)).GetValue(mic.LocationID, CChannelBase.NamePropertyID));
            manager.DisconnectFromDevice();
        }

        [Fact]
        public void NotifiesOfRequiredFirmwareUpgrade()
        {
            // Before any update list was downloaded, the check on entering the plug-in finds nothing.
            Assert.Empty(FileAccessHelper.GetUpdateData(Path.Combine(Path.GetTempPath(), $"bma360d-{Guid.NewGuid():N}.xml")).Files.File);

            // The local update list names the unit's firmware package and marks it required.
            UpdateData list = FileAccessHelper.GetUpdateData(Path.Combine("Data", "BMA360Dante", "local-cai-info.xml"));
            WebFile package = Assert.Single(list.Files.File, f => f.FileType == ExConstants.WEBSITETYPEFIRMWARE && f.CompatibleProductFamilies.Contains(EProductFamily.BMA360D));
            Assert.True(package.RequiredUpdateCheck);
            // A unit on 1.1 is behind the package, so the install is started; one on 1.3 is not.
            Assert.True(AdminUtils.CompareVersion("1.1.0", package.Version) < 0);
            Assert.False(AdminUtils.CompareVersion("1.3", package.Version) < 0);
        }

        [Fact]
        public void InstallsFirmwareOnDevice()
        {
            using var device = new LoopbackDevice();
            DeviceManagers.DeviceAddresses.TftpPort = device.TftpPort;
            using var manager = new BusinessManager(true);
            Connect(manager, device);
            var finished = new ManualResetEventSlim();
            EErrorCode result = EErrorCode.FirmwareUpdateFailed;
            manager.FirmwareFinishedUpdate += (s, e) => { result = e.EErrorCode; finished.Set(); };
            string file = Path.Combine(Path.GetTempPath(), $"BMA360D-Firmware-{Guid.NewGuid():N}.bin");
            byte[] image = Enumerable.Range(0, 1300).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(file, image);

            // What the firmware page's Update does with the chosen package.
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CFirmwareUpdateCmd { BinaryFilename = file }));

            Assert.True(finished.Wait(30000));
            Assert.Equal(EErrorCode.NoError, result);
            Assert.Equal(image, device.FirmwareFile);
            Assert.Equal(Path.GetFileName(file), device.FirmwareFileName);
            File.Delete(file);
        }

        [Fact]
        public void ReportsFirmwareUpdateStartedWithNoUnitConnected()
        {
            // The handler queues an update even with no unit connected; it ends as not connected.
            using var handler = new DeviceManagers.BMA360Dante.BMA360DanteDeviceHandler();
            var finished = new ManualResetEventSlim();
            EErrorCode result = EErrorCode.NoError;
            handler.FirmwareFinishedUpdate += (s, e) => { result = e.EErrorCode; finished.Set(); };
            string file = Path.Combine(Path.GetTempPath(), $"BMA360D-Firmware-{Guid.NewGuid():N}.bin");
            File.WriteAllBytes(file, new byte[1300]);

            Assert.Equal(EErrorCode.NoError, handler.SendCommand(new CFirmwareUpdateCmd { BinaryFilename = file }));

            Assert.True(finished.Wait(5000));
            Assert.Equal(EErrorCode.NotConnected, result);
            File.Delete(file);
        }

        [Fact]
        public void ChangesChannelSettingsLive()
        {
            using var device = new LoopbackDevice();
            using var manager = new BusinessManager(true);
            Connect(manager, device);
            // The channel page reads the unit's configuration and its subroom (the configuration's
            // address less its last node); the microphone strip edits the configuration's microphone.
            CConfig config = manager.KrnlManager.GetAllConfig().First();
            CLocationID subroom = new CLocationID(config.RoomLocationID);
            subroom.IDNode = subroom.IDNode.Take(subroom.IDNode.Length - 1).ToArray();
            Assert.NotNull(manager.KrnlManager.GetSubroom(subroom));
            CBMA360DanteMicrophone mic = Assert.Single(config.BMA360DanteMicrophones);
            // The AEC reference strip offers the speakers of the unit its channel belongs to.
            Assert.Equal(EErrorCode.NoError, manager.KrnlManager.GetParent(Assert.Single(config.BMA360DAECReference).LocationID, out object unit));
            Assert.All(((CBMA360DanteDeviceProps)unit).BMA360DanteSpeaker, s => Assert.NotNull(KernelManager.GetChannelFromConfig(config, s.LocationID)));

            // What the microphone channel's beam-width field and its first filter set to none send.
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueCmd { LocationID = mic.BFZone[0].LocationID, PropertyID = CBFZone.BeamWidthPropertyID, ObjectData = (byte)2 }));
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CClearFilterCmd { LocationID = new CLocationID(mic.Filter[0].LocationID) }));

            WaitFor(() => device.Received.Contains("FILTERS 1 V 1 0 0"));
            Assert.Contains("BWIDTH 1 3", device.Received);
            Assert.Contains("FILTERS 1 V 1 0 0", device.Received);

            // Templates saved from speaker 1 and from the microphone, applied as ApplyTemplateVM.Apply does
            // (in one transaction, closed by a bulk-operation stop): the first to speakers 3 and 2, the
            // second to the microphone (its AGC is no CBaseObject).
            manager.HistoryManager.IsStopped = false;
            var library = new CTemplateLibrary();
            void Apply(IChannel source, params IChannel[] targets)
            {
                var tid = new TemplateIdentifier(source.DataType, manager.KrnlManager.CurrentDeviceType);
                Assert.True(library.AddTemplate(source, tid.DeviceTypes, "Loud", ""));
                var transaction = manager.KrnlManager.GetNewTransaction();
                foreach (IChannel target in targets)
                {
                    var updated = (IChannel)Activator.CreateInstance(target.GetType(), target);
                    library.GetTemplate(tid, "Loud").ApplyTemplate((IRRoomRObj)updated);
                    Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueObjectCmd { ObjectData = updated, LocationID = new CLocationID(target.LocationID), RoomLocationID = new CLocationID(target.RoomLocationID), PropertyID = (uint)updated.DataType }));
                }
                manager.SendCommand(new CBulkOperationCmd { BulkOpMode = 0, ObjectData = transaction });
            }
            CBMA360DanteSpeakerOutput[] speakers = config.BMA360DanteSpeakers;
            decimal[] Gains() => new[] { config.BMA360DanteSpeakers[2].Gain, config.BMA360DanteSpeakers[1].Gain, config.BMA360DanteMicrophones[0].Gain };
            Apply(new CBMA360DanteSpeakerOutput(speakers[0]) { Gain = -9m }, speakers[2], speakers[1]);
            Apply(new CBMA360DanteMicrophone(mic) { Gain = -4m }, mic);
            WaitFor(() => device.Received.Contains("GAIN 1 V -4"));
            Assert.Equal(new[] { "GAIN 3 S -9", "GAIN 2 S -9", "GAIN 1 V -4" }, device.Received.Where(l => l.StartsWith("GAIN ")));
            Assert.Equal(new[] { -9m, -9m, -4m }, Gains());
            // each target's filters at its own channel
            Assert.Equal(new[] { "FILTERS 3 S 1 0 0", "FILTERS 3 S 2 0 0", "FILTERS 3 S 3 0 0", "FILTERS 3 S 4 0 0", "FILTERS 2 S 1 0 0", "FILTERS 2 S 2 0 0", "FILTERS 2 S 3 0 0", "FILTERS 2 S 4 0 0" }, device.Received.Where(l => l.StartsWith("FILTERS ") && l.Contains(" S ")));
            // One undo step for each template applied: the microphone's, then both speakers'; the unit
            // gets the old values' lines, and a next transaction opens.
            for (int step = 0; step < 2; step++)
            {
                Assert.True(manager.HistoryManager.CanUndo);
                Assert.True(manager.HistoryManager.Undo());
            }
            Assert.False(manager.HistoryManager.CanUndo);
            WaitFor(() => device.Received.Count(l => l.StartsWith("GAIN ")) == 6 && Gains().All(g => g == 0m), 2400);
            Assert.Equal(new[] { "GAIN 1 V 0.000", "GAIN 2 S 0.000", "GAIN 3 S 0.000" }, device.Received.Where(l => l.StartsWith("GAIN ")).Skip(3));
            Assert.Equal(new[] { 0m, 0m, 0m }, Gains());
            Assert.NotNull(manager.KrnlManager.GetNewTransaction());
            manager.DisconnectFromDevice();
        }

        [Fact]
        public void LocatesConnectedUnit()
        {
            using var device = new LoopbackDevice();
            using var manager = new BusinessManager(true);
            Connect(manager, device);
            var answered = new ManualResetEventSlim();
            CIdentifyCmd reply = null;
            manager.CommandReceived += (s, e) => { if (e.Cmd is CIdentifyCmd id && !id.Boomeranged) { reply = id; answered.Set(); } };

            // What the device page's Locate sends to the connected unit.
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CIdentifyCmd { Name = device.Name, Enable = 1, IPAddress = "127.0.0.1" }));

            WaitFor(() => device.Received.Contains($"LOCATE {device.Name} 1"));
            Assert.Contains($"LOCATE {device.Name} 1", device.Received);
            // The unit confirms with the same line, read back as the locate state.
            Assert.True(answered.Wait(15000));
            Assert.Equal(1, reply.Enable);
            manager.DisconnectFromDevice();
        }

        [Fact]
        public void ShowsDeviceInformation()
        {
            using var device = new LoopbackDevice(name: "Lobby", serial: "SN0777", version: "2.4.1");
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                DeviceManagers.DeviceAddresses.DiscoverListenPort = (ushort)((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            DeviceManagers.DeviceAddresses.DiscoverAddress = IPAddress.Loopback;
            DeviceManagers.DeviceAddresses.DiscoverSendPort = (ushort)device.DiscoveryPort;
            DeviceManagers.DeviceAddresses.DevicePort = device.CommandPort;
            using var manager = new BusinessManager(true);
            manager.StartDiscoveringDevices(EDeviceTypes.BMA360Dante);
            WaitFor(() => manager.GetFoundDevices(EDeviceTypes.BMA360Dante).Any());
            CVTableDevice found = Assert.Single(manager.GetFoundDevices(EDeviceTypes.BMA360Dante));
            manager.StopDiscoveringDevices(EDeviceTypes.BMA360Dante);

            // The unit picked in the connect dialog; the device page lists what GetConnectedDevice gives.
            Assert.Equal(EErrorCode.NoError, manager.ConnectToDevice(found, true));
            CVTableDevice shown = manager.GetConnectedDevice();
            Assert.Equal("Lobby", shown.Name);
            Assert.Equal("SN0777", shown.SerialNumber);
            Assert.Equal("2.4.1", shown.Version);
            Assert.Equal("127.0.0.1", shown.IPAddress);
            manager.DisconnectFromDevice();
        }

        [Fact]
        public void ConfigPayloadReadsOnPastARejectedElement()
        {
            var sent = new CConfig { Inputs = new[] { new CInput(), new CInput() }, Microphones = new[] { new CMicrophone() } };
            sent.Microphones[0].ChannelName = "Podium";
            Assert.True(sent.GetPayloadData(out PelreTix.C1Packet.SPayload payload));
            // The first input comes under another element type, so that input rejects it; the name
            // payload, ID, active flag and input count stand before it.
            int firstInput = (int)BitConverter.ToUInt32(payload.Payload, 2) + 4 + 1 + 4;
            BitConverter.GetBytes((ushort)DmsProtocol_V1.Constants.EDataType.Microphone).CopyTo(payload.Payload, firstInput);

            var read = new CConfig();
            Assert.False(read.SetPayloadData(payload));
            Assert.Equal(2, read.Inputs.Length);
            Assert.Equal("Podium", Assert.Single(read.Microphones).ChannelName);
        }

        [Fact]
        public void ConnectionIsValidOnlyOnceUserNameAndPasswordAreSet()
        {
            // A new connection keeps the empty user name and password, which their checks refuse.
            var connection = new CConnection();
            Assert.False(connection.IsValid());
            connection.UsrName = "admin";
            connection.Password = "secret";
            Assert.True(connection.IsValid());
        }

        [Fact]
        public void DelayReportsChangesAfterAShortPayload()
        {
            var delay = new CDelay();
            PelreTix.C1Packet.InitPayload(out PelreTix.C1Packet.SPayload shortPayload, 1025, 10);
            Assert.False(delay.SetPayloadData(shortPayload, false, false));

            var changed = new List<string>();
            delay.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            delay.Enable = 1;
            Assert.Contains("Enable", changed);
        }

        [Fact]
        public void Dialog360MicrophoneLoadsFromItsSerializedElement()
        {
            var microphone = new CDialog360Microphone(new CDialog360Microphone()) { ChannelName = "Table", Gain = 6 };
            var loaded = new CDialog360Microphone(microphone.Serialize());
            Assert.Equal("Table", loaded.ChannelName);
            Assert.Equal(6, loaded.Gain);
        }

        [Fact]
        public void DividerWithAnOutOfRangeSubroomIsNotValid()
        {
            var divider = new CDivider();
            Assert.True(divider.IsValid());
            // The file's entry reaches the sub-room list without the entry check, which stops at 4000000000.
            divider.FromXml(new System.Xml.Linq.XElement("Divider", new System.Xml.Linq.XAttribute("SubroomsToLeft_0", "4000000001")));
            Assert.False(divider.IsValid());
        }

        [Fact]
        public void LogicalComponentIsValidOnlyOnceItHasADanteConnector()
        {
            // A new component keeps connector number 0, below the check's minimum of 1.
            var component = new CLogicalComponent();
            Assert.False(component.IsValid());
            component.DanteConnectorNumber = 1;
            Assert.True(component.IsValid());
        }

        [Fact]
        public void ShowsLocateStateOfDiscoveredUnit()
        {
            using var hall = new LoopbackDevice("Hall-360", "SN0361", mac: "00:11:22:33:44:61") { Locating = true };
            using var annex = new LoopbackDevice("Annex-360", "SN0362", mac: "00:11:22:33:44:62");
            // The discovery group both units are in: each datagram the program sends reaches both,
            // and their answers go back to the program.
            using var group = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            int[] units = { hall.DiscoveryPort, annex.DiscoveryPort };
            _ = Task.Run(async () =>
            {
                IPEndPoint program = null;
                while (true)
                {
                    UdpReceiveResult got = await group.ReceiveAsync();
                    program = units.Contains(got.RemoteEndPoint.Port) ? program : got.RemoteEndPoint;
                    foreach (IPEndPoint to in units.Contains(got.RemoteEndPoint.Port) ? new[] { program } : units.Select(p => new IPEndPoint(IPAddress.Loopback, p)))
                    {
                        await group.SendAsync(got.Buffer, got.Buffer.Length, to);
                    }
                }
            });
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                DeviceManagers.DeviceAddresses.DiscoverListenPort = (ushort)((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            DeviceManagers.DeviceAddresses.DiscoverAddress = IPAddress.Loopback;
            DeviceManagers.DeviceAddresses.DiscoverSendPort = (ushort)((IPEndPoint)group.Client.LocalEndPoint).Port;
            using var manager = new BusinessManager(true);

            // The connect dialog's device list, which shows each unit's locate LED.
            manager.StartDiscoveringDevices(EDeviceTypes.BMA360Dante);
            // The unit reports its LED after each answer. A report handled before the unit's first
            // answer is done (a slow first run) is dropped; the next poll (10 s) brings it again.
            WaitFor(() => manager.GetFoundDevices(EDeviceTypes.BMA360Dante).Count() == 2 && manager.GetFoundDevices(EDeviceTypes.BMA360Dante).Any(d => d.LocateLED), 600);

            CVTableDevice unit = manager.GetFoundDevices(EDeviceTypes.BMA360Dante).Single(d => d.Name == "Hall-360");
            CVTableDevice other = manager.GetFoundDevices(EDeviceTypes.BMA360Dante).Single(d => d.Name == "Annex-360");
            Assert.True(unit.LocateLED);

            // The list's Locate on the found unit (VTableDeviceModel.LocateState): an identify
            // command through discovery to the unit's family; the unit it names answers with its LED
            // state, and only it.
            EDeviceTypes family = BusinessManager.GetDeviceTypeFromDataType(unit.IDNode.Type);
            manager.SendCommandThroughDiscovery(family, new CIdentifyCmd { Enable = 0, SerialNumber = unit.SerialNumber, IPAddress = unit.IPAddress, Name = unit.Name });
            WaitFor(() => !unit.LocateLED);
            Assert.False(hall.Locating);
            Assert.False(unit.LocateLED);
            manager.SendCommandThroughDiscovery(family, new CIdentifyCmd { Enable = 1, SerialNumber = unit.SerialNumber, IPAddress = unit.IPAddress, Name = unit.Name });
            WaitFor(() => unit.LocateLED);
            Assert.True(hall.Locating);
            Assert.True(unit.LocateLED);
            // The other unit's next answer (a LOCATE line would follow it within 100 ms) leaves it off.
            int queries = annex.DiscoveryQueries;
            WaitFor(() => annex.DiscoveryQueries > queries, 600);
            WaitFor(() => other.LocateLED, 40);
            Assert.False(annex.Locating);
            Assert.False(other.LocateLED);
            manager.SendCommandThroughDiscovery(family, new CIdentifyCmd { Enable = 0, SerialNumber = unit.SerialNumber, IPAddress = unit.IPAddress, Name = unit.Name });
            WaitFor(() => !unit.LocateLED);
            Assert.False(other.LocateLED);
            manager.StopDiscoveringDevices(EDeviceTypes.BMA360Dante);
        }
    }
}
