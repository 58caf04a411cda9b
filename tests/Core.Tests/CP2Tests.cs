using System.Collections.Concurrent;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using BusinessModels;
using BusinessModels.Helpers;
using Common;
using Common.Helpers;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using DeviceStandIn;
using EPATimp2RoomR_V9;
using Xunit;
using EpaPayloadType = EPATimpProtocol_V8.Constants.EPayloadType;

namespace Core.Tests
{
    public class CP2Tests
    {
        private static readonly CVersion Version1 = new CVersion { Major = 1, Minor = 2 };

        [Fact]
        public void ShowsProductTabsForOfflineProject()
        {
            using var manager = new BusinessManager(true);
            Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.Timp, Version1, "Board room"));
            KernelManager kernel = manager.KrnlManager;

            // Offline: the plug-in lists no equipment, admin or load tab, only the project tabs.
            Assert.False(manager.IsConnected());
            // A CP2 (Timp) kernel: the stack and VoIP tabs edit its plain stack settings.
            Assert.Equal(EDeviceTypes.Timp, kernel.CurrentDeviceType);
            CStackSettings stack = kernel.GetKernel().StackSettings;
            // The stack page's clock and login edits and the VoIP page's port edit, as their models send them.
            manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand("", stack.StackLocationID, CStackSettings.NTPServer1PropertyID, "ntp.example"));
            manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand("", stack.StackLocationID, CStackSettings.UserNamePropertyID, "admin"));
            manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand("", stack.StackLocationID, CStackSettings.PasswordPropertyID, "secret"));
            manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand("", stack.VoipSettings.StackLocationID, CVoipSettings.StackUdpPortPropertyID, 5070u));
            Assert.Equal("ntp.example", stack.NTPServer1);
            Assert.Equal(5070u, stack.VoipSettings.StackUdpPort);
            // the stack page's 802.1X certificates and the VoIP page's CA and public certificates, as their models send them: each its own slot, one undo step each, Clear empties one
            manager.HistoryManager.IsStopped = false;
            CCertificate[] slots = { stack.DotOneX.CaCert, stack.DotOneX.ClientCert, stack.DotOneX.PrivateKey, stack.VoipSettings.Certificates[2], stack.VoipSettings.Certificates[1] };
            string[] names = { "ca.crt", "client.crt", "client.key", "sip-ca.crt", "sip.crt" };
            void SetCert(CCertificate slot, string name) => manager.SendCommand(new CSetValueObjectCmd { ObjectData = new CCertificate { Name = name, StackLocationID = new CLocationID(slot.StackLocationID) }, StackLocationID = new CLocationID(slot.StackLocationID), PropertyID = (uint)EDataType.Certificate });
            foreach (var (slot, name) in slots.Zip(names)) SetCert(slot, name);
            Assert.Equal(names, slots.Select(c => c.Name));
            manager.HistoryManager.Undo();
            Assert.Equal(names[..4].Append(""), slots.Select(c => c.Name));
            SetCert(slots[4], "sip.crt");
            SetCert(slots[0], "");
            Assert.Equal(names[1..].Prepend(""), slots.Select(c => c.Name));
            SetCert(slots[0], "ca.crt");
            // a VoIP port edit after a pick is a step of its own
            manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand("", stack.VoipSettings.StackLocationID, CVoipSettings.StackUdpPortPropertyID, 5080u));
            manager.HistoryManager.Undo();
            Assert.Equal((5070u, "ca.crt"), (stack.VoipSettings.StackUdpPort, slots[0].Name));
            // Flow, channel, matrix, gating and timer tabs read the active configuration.
            Assert.NotNull(kernel.GetActiveConfig());

            // the stack page's clock and login settings (the time zone is the new project's) are saved with the project
            string file = Path.Combine(Path.GetTempPath(), "cp2-stack-" + Guid.NewGuid().ToString("N") + ".cp2");
            try
            {
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Timp));
                CStackSettings reopened = manager.KrnlManager.GetKernel().StackSettings;
                Assert.Equal(new[] { "ntp.example", TimeZoneInfo.Local.Id, "admin", "secret" }, new[] { reopened.NTPServer1, reopened.TimeZone, reopened.UserName, reopened.Password });
                Assert.Equal(5070u, reopened.VoipSettings.StackUdpPort);
                Assert.Equal(names, new[] { reopened.DotOneX.CaCert, reopened.DotOneX.ClientCert, reopened.DotOneX.PrivateKey, reopened.VoipSettings.Certificates[2], reopened.VoipSettings.Certificates[1] }.Select(c => c.Name));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ComposesNewCP2ProjectFromOfferedDevices()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1, "Board room");
            KernelManager kernel = manager.KrnlManager;
            // A new CP2 project holds no device: the dialog's OK waits for one from its equipment list.
            Assert.Empty(kernel.GetTimpDevicePropsByStackOrder());

            // The equipment the dialog offers: one Timp model per EDevice TIMP_* value, added by its
            // props' data type under the next free device name.
            var offered = new CCP2DeviceProps[] { new CTimp128TDeviceProps(), new CTimp128DeviceProps(), new CTimp48VTDeviceProps(), new CTimp120DeviceProps() };
            foreach (var model in offered)
            {
                string name = NamingHelper.GetNextTimpDeviceName(model.DataType, kernel);
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddDeviceCmd { Type = (uint)model.DataType, Name = name }));
            }

            var devices = kernel.GetTimpDevicePropsByStackOrder().ToList();
            Assert.Equal(offered.Select(x => x.DataType).OrderBy(x => x), devices.Select(x => x.DataType).OrderBy(x => x));
            Assert.Equal(devices.Count, devices.Select(x => x.Name).Distinct().Count());
            // the channels come with the meters and filter list their strips read
            CMicrophone mic = devices.OfType<CTimp128DeviceProps>().Single().Microphones[0];
            Assert.NotNull(mic.PreGainMeter);
            Assert.Equal(mic.Filter, mic.Filters);
        }

        [Fact]
        public void OpensGPIOWindowOverProjectDevices()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });

            // The GPIO window lists each project device with the GPIO pins of its props.
            var device = Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder());
            Assert.NotEmpty(device.GPIOPin);
            // with a D20 on it: the window's device list attaches it to the device it lies under
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = device.LocationID, Type = (uint)EDataType.PPLINKD20, Name = "D20 1" }));
            Assert.True(device.LocationID.IsParentOf(Assert.Single(manager.KrnlManager.GetAllPlinkDeviceProps()).LocationID));
        }

        [Fact]
        public void FlagsCP2UnitAndPLinkFirmwareUpgrades()
        {
            // A CP2 unit of the connected stack with one P-Link, as its vtable lists them.
            var vtableDevice = new CVTableDevice { Name = "CP2 1", Version = "9.0.1", IDNode = new CIDNode { Type = (uint)EDataType.eCP2Small } };
            vtableDevice.VTablePlink = new[] { new CVTablePlink { Name = "BMA 1", Type = (uint)EDataType.DATATYPE_ILINK_80, Version = "1.0.0" } };
            var unit = new Device(vtableDevice);

            // The firmware check takes the CP2 files for a unit of the CP2 (Timp) family.
            Assert.Equal(EDeviceTypes.Timp, BusinessManager.GetDeviceTypeFromDataType((uint)unit.DataType));
            var plink = Assert.Single(unit.Plinks);
            Assert.Equal(EDataType.DATATYPE_ILINK_80, plink.DataType);

            // Unit and P-Link versions are each compared with the newest file of their kind.
            Assert.True(unit.Version.CompareVersion("9.2.0") < 0);
            Assert.False(plink.Version.CompareVersion("1.0.0") < 0);
        }
    
        private const string Vbox = "VBOX TABLE - START\nBOX DID,BOX LABEL,BOX MODEL,BOX SERIAL No,BOX VERSION,GLINK ORDER\n1001,Room A,TIMP-016,SN1001,8.6.11.0,1\nVBOX TABLE - END";
        private const string Network = "NETWORK TABLE - START\nINTERFACE,LINK_STATUS,MAC,IP,SUBNET_MASK,GATEWAY_IP\nETHERNET,1,00:11:22:33:44:55,127.0.0.2,255.0.0.0,127.0.0.1\nNETWORK TABLE - END";
        private const string PLinks = "PLINK TABLE - START\nBoxName,EPT,EPN,SerialNo\nD20 1,33,0,SN2001\nUSB 1,34,0,SN2002\nGPIO 1,35,0,SN2003\nBT 1,44,0,SN2004\nGPIO 2,35,1,SN2005\nD20 2,33,1,SN2006\nBMA 360 1,48,1,B360-0050\nBMA CT 1,45,1,BCT-0001\nPLINK TABLE - END\nPLINK TABLE - START\nBoxName,EPT,EPN\nPLINK TABLE - END";

        /// <summary>
        /// A CP2 unit "Room A" on the stand-in: it logs the program in, answers the connect's table
        /// requests (one unit with a D20, USB, GPIO and Bluetooth expander, the project file it holds,
        /// sent as two packets or more in one write) and acknowledges the chunks of a file it takes once it has
        /// the whole file (the FILERX sent back, done; all in one write). Every frame it reads is kept in Frames.
        /// </summary>
        internal sealed class TimpUnit : IDisposable
        {
            private readonly List<byte> pending = new List<byte>();
            private readonly List<byte> acknowledgements = new List<byte>();

            public TimpUnit()
            {
                Device = new LoopbackDevice { AnswerPacket = Answer };
                DeviceManagers.DeviceAddresses.DevicePort = Device.CommandPort;
            }

            public LoopbackDevice Device { get; }

            /// <summary>The project file the unit holds ("Board room.pccp2"); null for none.</summary>
            public byte[] Project { get; set; }

            public ConcurrentQueue<CommPacketStruct> Frames { get; } = new ConcurrentQueue<CommPacketStruct>();

            public IEnumerable<EPATimpProtocol_V8.CFILERX> FileChunks(uint fileType) => Frames.Where(f => f.CommandType == (uint)EpaPayloadType.FILERXCmd)
                .Select(f => { var c = new EPATimpProtocol_V8.CFILERXCmd(); c.SetEPACommandPayload(f.PayloadData); return c.FILERX; })
                .Where(c => c.FILERX_FT == fileType);

            /// <summary>A file as the unit took it (FILERX_PV drops the NULs at a chunk's ends: the PVL chars before the message).</summary>
            public byte[] ReceivedFile(uint fileType) => Encoding.Latin1.GetBytes(string.Concat(Frames.Where(f => f.CommandType == (uint)EpaPayloadType.FILERXCmd)
                .Select(f => { var c = new EPATimpProtocol_V8.CFILERXCmd(); c.SetEPACommandPayload(f.PayloadData); return (f.PayloadData, c.FILERX); })
                .Where(x => x.FILERX.FILERX_FT == fileType)
                .Select(x => x.PayloadData.Substring(x.PayloadData.Length - 4 - (int)x.FILERX.FILERX_MSGL - (int)x.FILERX.FILERX_PVL, (int)x.FILERX.FILERX_PVL))));

            public void Dispose() => Device.Dispose();

            private byte[] Answer(byte[] chunk)
            {
                var answers = new List<byte>();
                pending.AddRange(chunk);
                var head = new CommPacketStruct();
                byte[] data = pending.ToArray();
                while (data.Length >= head.MinimumPacketLength && head.GetTopPacketHeader(ref data, out int _) && head.FrameLength <= data.Length)
                {
                    var frame = new CommPacketStruct(data.Take((int)head.FrameLength).ToArray());
                    pending.RemoveRange(0, (int)head.FrameLength);
                    data = pending.ToArray();
                    Frames.Enqueue(frame);
                    answers.AddRange(Reply(frame));
                }
                return answers.Count > 0 ? answers.ToArray() : null;
            }

            private byte[] Reply(CommPacketStruct frame)
            {
                switch ((EpaPayloadType)frame.CommandType)
                {
                    case EpaPayloadType.AUTHCmd:
                        frame.Status = 1;
                        return frame.GetDataStream();
                    case EpaPayloadType.FILERXCmd:
                        // A chunk whose length is the size still to come is the file's last.
                        var chunk = new EPATimpProtocol_V8.CFILERXCmd();
                        chunk.SetEPACommandPayload(frame.PayloadData);
                        frame.Status = 1;
                        acknowledgements.AddRange(frame.GetDataStream());
                        if (chunk.FILERX.FILERX_FSIZE != chunk.FILERX.FILERX_PVL.ToString())
                        {
                            return Array.Empty<byte>();
                        }
                        byte[] acks = acknowledgements.ToArray();
                        acknowledgements.Clear();
                        return acks;
                    case EpaPayloadType.FILETXCmd:
                        var request = new EPATimpProtocol_V8.CFILETXCmd();
                        request.SetEPACommandPayload(frame.PayloadData);
                        string file = request.FILETX.FILETX_FN;
                        // The project file goes as two packets or more (each within the 4-digit PVL) in one write.
                        if (file == "Board room.pccp2" && Project != null)
                        {
                            string bytes = Encoding.Latin1.GetString(Project);
                            int count = Math.Max(2, (bytes.Length + 9998) / 9999);
                            string[] parts = bytes.Chunk((bytes.Length + count - 1) / count).Select(c => new string(c)).ToArray();
                            return parts.SelectMany((part, i) => FileTx(frame, request, file, part, i + 1, parts.Length)).ToArray();
                        }
                        return FileTx(frame, request, file == "network.txt" || file == "PLinkDevices.txt" ? "[Room A]" + file : file,
                            file == "vboxtable.txt" ? Vbox : file == "network.txt" ? Network : file == "PLinkDevices.txt" ? PLinks : file == "swcon_dir.txt" && Project != null ? "Board room.pccp2," + Project.Length : string.Empty, 0, 0);
                    default:
                        return Array.Empty<byte>();
                }
            }

            /// <summary>A packet of the file the request asks for: its name as sent, and its bytes (or part of them).</summary>
            private static byte[] FileTx(CommPacketStruct frame, EPATimpProtocol_V8.CFILETXCmd request, string name, string value, int seq, int maxSeq)
            {
                var reply = new EPATimpProtocol_V8.CFILETXCmd();
                reply.FILETX.FILETX_BXN = "Room A";
                reply.FILETX.FILETX_BXNL = reply.FILETX.FILETX_BXN.Length;
                reply.FILETX.FILETX_FT = request.FILETX.FILETX_FT;
                reply.FILETX.FILETX_FN = name;
                reply.FILETX.FILETX_FNL = reply.FILETX.FILETX_FN.Length;
                reply.FILETX.FILETX_SEQ = seq;
                reply.FILETX.FILETX_MAXSEQ = maxSeq;
                reply.FILETX.FILETX_PV = value;
                reply.FILETX.FILETX_PVL = reply.FILETX.FILETX_PV.Length;
                string payload = string.Empty;
                reply.GetEPACommandPayload(ref payload);
                return new CommPacketStruct(frame) { PayloadData = payload, Status = 1 }.GetDataStream();
            }
        }

        /// <summary>Connects the manager to the unit and, unless told not to, waits until the connect ends.</summary>
        private static void Connect(BusinessManager manager, bool untilEnd = true)
        {
            var connected = new ManualResetEventSlim();
            LimitedConnectionEventHandler ended = (s, e) => connected.Set();
            manager.LimitedConnection += ended;
            var unit = new CVTableDevice { Name = "Room A", IPAddress = "127.0.0.1", UserName = "admin", Password = "secret", Version = "8.6.11.0", SerialNumber = "SN1001" };
            unit.IDNode.Type = (uint)EDataType.eCP2Small;
            Assert.Equal(EErrorCode.NoError, manager.ConnectToDevice(unit, true));
            Assert.True(!untilEnd || connected.Wait(30000));
            manager.LimitedConnection -= ended;
        }

        [Fact]
        public void PushesProjectToConnectedUnit()
        {
            using var unit = new TimpUnit();
            using var manager = new BusinessManager(true);
            Connect(manager);
            // The Equipment and Load tabs list the stack the connect read, with the unit's D20, USB,
            // GPIO and Bluetooth expanders, which they read and follow as the unit's vtable P-Links (locate, changes).
            var listed = Assert.Single(manager.GetConnectedStackInformation().DeviceProps);
            Assert.Equal("SN1001", listed.SerialNumber);
            Assert.Equal(new[] { "SN2001", "SN2002", "SN2003", "SN2004", "SN2005", "SN2006", "B360-0050", "BCT-0001" }, listed.Plinks.Select(p => Assert.IsAssignableFrom<CVTablePlink>(p).SerialNumber));

            // The project the Load tab pushes (MarriageModel.TryPush): a CP2 project's file bytes.
            using var offline = new BusinessManager(true);
            offline.CreateNewProject(EDeviceTypes.Timp, Version1, "Board room");
            offline.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim120, Name = "Room A" });
            // with a D20, a USB, a GPIO and a Bluetooth expander on the unit, which the Load tab lists under it (MarriageConfigModel's P-Links)
            var device = Assert.Single(offline.KrnlManager.GetTimpDevicePropsByStackOrder());
            // the Load tab pairs the unit with the design's unit of its model (a TIMP-016 is a TIMP_120)
            Assert.Equal(listed.DeviceType, device.DataType.DataTypeToUnitType());
            foreach (var (type, name) in new[] { (EDataType.PPLINKD20, "D20 1"), (EDataType.PPLINKUSBEXP, "USB 1"), (EDataType.PPLINKGPIOEXP, "GPIO 1"), (EDataType.PPLINKBLUETOOTH, "BT 1"), (EDataType.PPLINKGPIOEXP, "GPIO 2"), (EDataType.PPLINKD20, "D20 2") })
            {
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAddSubDeviceCmd { ParentLocationID = device.LocationID, Type = (uint)type, Name = name }));
            }
            // each D20 given the serial picked on the Load tab (MarriageModel.SyncSerialNumbers), its first mic placed in the room
            var d20s = offline.KrnlManager.GetAttachedPLinkProps(device.LocationID).OfType<CD20DeviceProps>().ToArray();
            for (int i = 0; i < 2; i++)
            {
                d20s[i].SerialNumber = new[] { "SN2001", "SN2006" }[i];
                offline.SendCommand(new CAllocateAssetCmd { AssetLocationID = d20s[i].D20Microphone[0].LocationID, RoomLocationID = offline.KrnlManager.GetActiveConfig().RoomLocationID, Name = $"Handheld {i + 1}" });
            }
            // and the unit's first pin set to logic input (2) as the GPIO window sets it (GPIOPinModel)
            offline.SendCommand(CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, device.GPIOPin[0].LocationID, CGPIOPin.GPIOPinTypePropertyID, (ushort)2));
            // and one of the unit's mics placed in the room under a name of its own, its gain set
            CMicrophone mic = ((CTimp120DeviceProps)device).Microphones[0];
            offline.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(mic.LocationID), RoomLocationID = offline.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Lectern" });
            offline.SendCommand(new CSetValueCmd { RoomLocationID = new CLocationID(mic.RoomLocationID), PropertyID = CChannelBase.GainPropertyID, ObjectData = -5m });
            // and the second D20's placed mic routed in the matrix (CrosspointsManagerModel.AddUpdateCrosspoint) to the unit's first fader, placed too
            CFader fader = ((CTimp120DeviceProps)device).Faders[0];
            offline.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(fader.LocationID), RoomLocationID = offline.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Fader" });
            Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CMatrixCmd { RoomLocationID = offline.KrnlManager.GetActiveConfig().RoomLocationID, Crosspoint = new CCrosspoint { InputRoomLocationID = d20s[1].D20Microphone[0].RoomLocationID, OutputRoomLocationID = fader.RoomLocationID, CrosspointType = 1 } }));
            // and the mic routed to the unit's USB transmit, placed too
            CUsbTransmit usbOut = device.UsbTransmits[0];
            offline.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(usbOut.LocationID), RoomLocationID = offline.KrnlManager.GetActiveConfig().RoomLocationID, Name = "USB out" });
            Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CMatrixCmd { RoomLocationID = offline.KrnlManager.GetActiveConfig().RoomLocationID, Crosspoint = new CCrosspoint { InputRoomLocationID = mic.RoomLocationID, OutputRoomLocationID = usbOut.RoomLocationID, CrosspointType = 1 } }));
            // the unit and each GPIO expander given the serial picked on the Load tab (MarriageModel.SyncSerialNumbers)
            device.SerialNumber = "SN1001";
            var expanders = offline.KrnlManager.GetAttachedPLinkProps(device.LocationID).OfType<CGPIOExpanderDeviceProps>().ToArray();
            (expanders[0].SerialNumber, expanders[1].SerialNumber) = ("SN2003", "SN2005");
            // and the USB expander's first input and output and the Bluetooth expander's first input and its output placed
            // (ConfigModel.AllocateChannel), each expander given its serial, the USB input routed to the USB output
            var usb = offline.KrnlManager.GetAttachedPLinkProps(device.LocationID).OfType<CUSBExpanderDeviceProps>().Single();
            var bt = offline.KrnlManager.GetAttachedPLinkProps(device.LocationID).OfType<CBluetoothDeviceProps>().Single();
            (usb.SerialNumber, bt.SerialNumber) = ("SN2002", "SN2004");
            foreach (var (channel, name) in new (IChannel, string)[] { (usb.UsbReceiveExp[0], "USB in"), (usb.UsbTransmitExp[0], "USB out"), (bt.BluetoothReceive[0], "BT in"), (bt.BluetoothTransmit, "BT out"), (usb.UsbReceiveExp[1], "USB in 2"), (usb.UsbTransmitExp[1], "USB out 2"), (bt.BluetoothReceive[1], "BT in 2") })
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAllocateAssetCmd { AssetLocationID = channel.LocationID, RoomLocationID = offline.KrnlManager.GetActiveConfig().RoomLocationID, Name = name, Type = (uint)channel.DataType }));
            // and the Bluetooth output renamed in the flow view (NamingManager: property 0 at both addresses)
            Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CSetValueCmd { PropertyID = 0, LocationID = bt.BluetoothTransmit.LocationID, RoomLocationID = bt.BluetoothTransmit.RoomLocationID, ObjectData = "Far end", SuccessStatus = true }));
            // and each expander's second input routed apart: the USB one to the USB output 2, the Bluetooth one to the fader
            foreach (var (input, output) in new (IChannel, IChannel)[] { (usb.UsbReceiveExp[0], usb.UsbTransmitExp[0]), (usb.UsbReceiveExp[1], usb.UsbTransmitExp[1]), (bt.BluetoothReceive[1], fader) })
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CMatrixCmd { RoomLocationID = offline.KrnlManager.GetActiveConfig().RoomLocationID, Crosspoint = new CCrosspoint { InputRoomLocationID = input.RoomLocationID, OutputRoomLocationID = output.RoomLocationID, CrosspointType = 1 } }));
            // The naming dialogs (NamingModel) list the placed channels by their types, which ChannelHelpers names by these members.
            Assert.Equal(new[] { EDataType.MICROPHONE, EDataType.FADER, EDataType.USB_TX, EDataType.D20_MIC, EDataType.EXP_USB_RX, EDataType.EXP_USB_TX, EDataType.BLUETOOTH_RX, EDataType.BLUETOOTH_TX }.Order(), offline.KrnlManager.GetAllAllocatedChannels().Select(c => c.DataType).Distinct().Order());
            // and two macros, their commands stored as the macro editor and the recorder store them (wrapped in <Command>):
            // "Morning" sets the mic's gain, runs the macro "Evening" and runs the preset; "Evening" is recorded from a gain edit of the mic
            CSubroom room = offline.KrnlManager.GetFirstSubroom();
            string preset = room.Configurations[0].Name;
            foreach (string name in new[] { "Morning", "Evening" }) offline.SendCommand(new CAddMacroCmd { Macro = new CMacro { Name = name }, RoomLocationID = room.RoomLocationID });
            CCommand Line(CCmdBase cmd) { var xml = new XElement("Command"); cmd.ToXml(ref xml); return new CCommand { XmlString = xml.ToString() }; }
            // the gain line and a route line typed as the editor stores them (MacroModel.AddMacroCommand, GetAddCrossPointCmdCommand for
            // "set route Lectern Fader MUTE 0 Mute Off": its crosspoint alone), the preset's address given as their classification
            CLocationID presetAt = new CLocationID(room.Configurations[0].RoomLocationID);
            var route = new XElement("Command");
            new CCrosspoint { CrosspointType = (byte)CrosspointType.MUTE, InputRoomLocationID = mic.RoomLocationID, OutputRoomLocationID = fader.RoomLocationID, Mute = 0 }.ToXml(ref route);
            var usbRoute = new XElement("Command");  // and one from the placed USB expander input to its output
            new CCrosspoint { CrosspointType = (byte)CrosspointType.MUTE, InputRoomLocationID = usb.UsbReceiveExp[0].RoomLocationID, OutputRoomLocationID = usb.UsbTransmitExp[0].RoomLocationID, Mute = 0 }.ToXml(ref usbRoute);
            CCommand gainLine = Line(new CSetValueCmd { LocationID = new CLocationID(mic.LocationID), RoomLocationID = new CLocationID(mic.RoomLocationID), PropertyID = CChannelBase.GainPropertyID, ObjectData = -3m });
            gainLine.RoomLocationID = room.Configurations[0].RoomLocationID;
            offline.SendCommand(new CUpdateMacroCmd { MacroRoomLocationID = room.Macros[0].RoomLocationID, Commands = new[] { gainLine,
                Line(new CRunCmd { Name = "Evening" }), Line(new CRunCmd { Name = preset, CommandType = (uint)ERunCmdType.PRESET }), new CCommand { XmlString = route.ToString(), RoomLocationID = room.Configurations[0].RoomLocationID },
                new CCommand { XmlString = usbRoute.ToString(), RoomLocationID = room.Configurations[0].RoomLocationID } } });
            // the preset keeps its address, and a mic placed after the typing is placed under it
            Assert.True(room.Configurations[0].RoomLocationID.Equals(presetAt));
            CMicrophone podium = ((CTimp120DeviceProps)device).Microphones[1];
            Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(podium.LocationID), RoomLocationID = offline.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Podium" }));
            Assert.Equal(presetAt.IDNode, podium.RoomLocationID.IDNode.Take(presetAt.IDNode.Length));
            KernelManager designer = offline.KrnlManager;
            designer.InitMacroRecording(room.Macros[1]);
            offline.SendCommand(new CSetValueCmd { LocationID = new CLocationID(mic.LocationID), RoomLocationID = new CLocationID(mic.RoomLocationID), PropertyID = CChannelBase.GainPropertyID, ObjectData = -8m });
            designer.EndMacroRecording();
            // and a TIMP-128SRD and a TIMP-48VTD on the stack, each given its serial; in a second preset added from the preset bar,
            // one channel of each other kind the bar offers placed (standard mic, speaker output, Dante in, processing block, Dante out,
            // telco receive, output, telco transmit) and routed: standard mic -> speaker output and telco transmit, Dante in -> processing
            // block -> Dante out, telco receive -> output
            // (and a TIMP-48T, which has no VoIP but whose unit file the export gives VoIP port values)
            foreach (var (type, name, sn) in new[] { (EDataType.Tim128SRD, "Room B", "SN1002"), (EDataType.Tim48VTD, "Room C", "SN1003"), (EDataType.Tim48T, "Room D", "SN1004") })
            {
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAddDeviceCmd { Type = (uint)type, Name = name }));
                offline.KrnlManager.GetTimpDevicePropsByStackOrder().Single(d => d.DataType == type).SerialNumber = sn;
            }
            var (srd, vtd) = (offline.KrnlManager.GetTimpDevicePropsByStackOrder().Single(d => d.DataType == EDataType.Tim128SRD), offline.KrnlManager.GetTimpDevicePropsByStackOrder().Single(d => d.DataType == EDataType.Tim48VTD));
            IChannel[] others = { DevChannelHelper.GetStandardMicsFromCP2DeviceProps(srd)[0], DevChannelHelper.GetSpeakerOutputsFromCP2DeviceProps(vtd)[0], DevChannelHelper.GetDantePropsFromCP2DeviceProps(srd).DanteInputs[0],
                DevChannelHelper.GetProcessingBlocksFromCP2DeviceProps(srd)[0], DevChannelHelper.GetDantePropsFromCP2DeviceProps(srd).DanteOutputs[0],
                DevChannelHelper.GetTelcoPropsFromCP2DeviceProps(vtd).TelcoReceive, DevChannelHelper.GetOutputsFromCP2DeviceProps(vtd)[0], DevChannelHelper.GetTelcoPropsFromCP2DeviceProps(vtd).TelcoTransmit };
            Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAllocateRoomAssetCmd { Type = (ushort)EDataType.Configuration, RoomLocationID = room.RoomLocationID, Name = "Second" }));
            CLocationID second = offline.KrnlManager.GetConfig("Second").RoomLocationID;
            // (selected on the bar: PartitionManagerModel.SelectedConfig)
            foreach (CConfig config in offline.KrnlManager.GetAllConfig().ToList())
                offline.SendCommand(new CSetValueCmd { RoomLocationID = config.RoomLocationID, PropertyID = CConfig.IsActivePropertyID, ObjectData = config.RoomLocationID.Equals(second) });
            foreach (IChannel channel in others)
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAllocateAssetCmd { AssetLocationID = channel.LocationID, RoomLocationID = second, Name = channel.DataType.ToString(), Type = (uint)channel.DataType }));
            foreach (var (i, o) in new[] { (0, 1), (2, 3), (3, 4), (5, 6), (0, 7) })
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CMatrixCmd { RoomLocationID = second, Crosspoint = new CCrosspoint { InputRoomLocationID = others[i].RoomLocationID, OutputRoomLocationID = others[o].RoomLocationID, CrosspointType = 1 } }));
            // the placed telco receive and transmit of this never-saved design open on their strips: a gain set as the strips send it
            // (ChannelBaseModel.SetValue) is taken, and the meters the strips read stand at their floor (-99) on the channel's address
            var (telcoRx, telcoTx) = (designer.GetAllAllocatedChannels().OfType<CTelcoReceive>().Single(), designer.GetAllAllocatedChannels().OfType<CTelcoTransmit>().Single());
            foreach (IChannel channel in new IChannel[] { telcoRx, telcoTx })
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, channel.LocationID, channel.RoomLocationID, CChannelBase.GainPropertyID, -6m)));
            Assert.Equal((-6m, -6m, -99m, -99m, -99m, -99m), (telcoRx.Gain, telcoTx.Gain, telcoRx.PreGainMeter.Level, telcoRx.PostGainMeter.Level, telcoTx.PostGainMeter.Level, telcoTx.OutputMeter.Level));
            Assert.Equal(new[] { telcoRx.LocationID, telcoRx.LocationID, telcoTx.LocationID, telcoTx.LocationID }.Select(l => l.ToString()), new[] { telcoRx.PreGainMeter, telcoRx.PostGainMeter, telcoTx.PostGainMeter, telcoTx.OutputMeter }.Select(m => m.LocationID.ToString()));
            // and the unit's USB receive placed there too; "Morning" also sets gain and mute of it, of the USB expander's input 2, of the
            // Bluetooth input and of the telco receive, under the IDs the macro editor gives each kind (MacroCmdInfo.PropertyId)
            Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAllocateAssetCmd { AssetLocationID = device.UsbReceives[0].LocationID, RoomLocationID = second, Name = "USB rx", Type = (uint)device.UsbReceives[0].DataType }));
            var levels = new (IChannel, uint, uint)[] { (usb.UsbReceiveExp[1], CUsbReceive.Gain_PropertyID, CUsbReceive.Mute_PropertyID), (bt.BluetoothReceive[0], CBluetoothReceive.Gain_PropertyID, CBluetoothReceive.Mute_PropertyID),
                (device.UsbReceives[0], CUsbReceive.Gain_PropertyID, CUsbReceive.Mute_PropertyID), (others[5], CTelcoReceive.Gain_PropertyID, CTelcoReceive.Mute_PropertyID) };
            offline.SendCommand(new CUpdateMacroCmd { MacroRoomLocationID = room.Macros[0].RoomLocationID, Commands = room.Macros[0].Commands.Concat(levels.SelectMany(l => new[] { (l.Item2, (object)-2m), (l.Item3, (byte)1) }
                .Select(p => Line(new CSetValueCmd { LocationID = new CLocationID(l.Item1.LocationID), RoomLocationID = new CLocationID(l.Item1.RoomLocationID), PropertyID = p.Item1, ObjectData = p.Item2 })))).ToArray() });
            // and both presets cloned as the preset bar clones them (PartitionManagerModel.ExecuteCloneConfigCommand, then its CloneConfig event)
            foreach (string name in new[] { preset, "Second" })
            {
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAllocateRoomAssetCmd { Type = (ushort)EDataType.Configuration, RoomLocationID = room.RoomLocationID, Name = name + "_copy" }));
                CConfig copy = designer.GetConfig(name + "_copy"), filled = new CConfig(designer.GetConfig(name)) { Name = copy.Name, IsActive = copy.IsActive, ObjectIndex = copy.ObjectIndex };
                filled.RoomLocationID.SetValues(copy.RoomLocationID);
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CSetValueObjectCmd { RoomLocationID = copy.RoomLocationID, ObjectData = filled, PropertyID = (uint)copy.DataType }));
            }
            byte[] project = manager.KernelToBytes(offline.KrnlManager);
            // With a BMA 360 and a BMA CT P-Link too (added after the file pushed below is taken), which the unit reports by their
            // beamforming mics' endpoint types (48, 45), the Load tab pairs each of the unit's P-Links with the design's of its
            // type (MarriageModel.GetAlternativeConfigPLinkChoices), so it offers their serials and enables Push.
            foreach (var (type, name) in new[] { (EDataType.PPLINKBMA360, "BMA 360 1"), (EDataType.PPLINKBMACT, "BMA CT 1") })
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAddSubDeviceCmd { ParentLocationID = device.LocationID, Type = (uint)type, Name = name }));
            Assert.Equal(offline.KrnlManager.GetAttachedPLinkProps(device.LocationID).Select(p => p.DataType).Order(), listed.Plinks.Select(p => p.DataType).Order());
            // the BMA 360 row is offered its own P-Link's serial alone
            Assert.Equal("B360-0050", Assert.Single(listed.Plinks, p => p.DataType == EDataType.PPLINKBMA360).SerialNumber);
            File.Copy(Path.Combine("Data", "beams.txt"), "BMA360BeamDefinition.txt", true);
            var pushed = new ManualResetEventSlim();
            manager.Progress += (s, e) => { if (e.ProgressReason == EPayloadType.SetSystemFile && e.PercentComplete == 100) pushed.Set(); };
            // Pushed twice in one run: each push reaches the unit, the unit's replies to it logged as no command left untranslated.
            var logged = new System.Collections.Concurrent.ConcurrentQueue<string>();
            C1Logger.LogBroadcastEventHandler log = (level, message) => logged.Enqueue(message);
            C1Logger.Logger.Log.LogBroadcastEvent += log;
            for (int push = 0; push < 2; push++)
            {
                unit.Frames.Clear();
                pushed.Reset();
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetSystemFileCmd { Name = "*", BinaryFilename = "Board room.pccp2", BinaryBlobDataLength = (uint)project.Length, BinaryBlobData = project }));
                Assert.True(pushed.Wait(30000));
                // The last packet of the push is the DNLOAD that tells the unit to take the files.
                for (int i = 0; i < 500 && unit.Frames.LastOrDefault()?.CommandType != (uint)EpaPayloadType.DNLOADCmd; i++) Thread.Sleep(10);
                Assert.Equal((uint)EpaPayloadType.DNLOADCmd, unit.Frames.Last().CommandType);
            }
            C1Logger.Logger.Log.LogBroadcastEvent -= log;
            Assert.DoesNotContain(logged, m => m.Contains("not implemented for translation"));

            // The unit has the project file's own EPA export as config files, and the project file
            // as the zipped-XML file container the connect reads back (ProcessProjectFile).
            Assert.True(PelreTix.C1Packet.TarredXmlToObject(project, out object saved, out int _));
            var translator = new RenroNor.EPAT2RoomR { Kernel = ((CFileContainerCmd)saved).Kernel };
            translator.TranslateVboxData(Vbox);
            string folder = Path.Combine(Path.GetTempPath(), "cp2-push-" + Guid.NewGuid().ToString("N"));
            Assert.True(translator.CreateCSVFiles(folder));
            var received = unit.FileChunks(2).GroupBy(c => c.FILERX_FN).ToDictionary(g => g.Key, g => string.Concat(g.Select(c => c.FILERX_PV)));
            var exported = Directory.GetFiles(folder).ToDictionary(Path.GetFileName, f => Encoding.Latin1.GetString(File.ReadAllBytes(f)));
            Directory.Delete(folder, true);
            Assert.Equal(exported.OrderBy(x => x.Key), received.OrderBy(x => x.Key));
            // among them each D20 mic's allocation row, numbered by its D20 and naming its D20's serial
            Assert.Equal(new[] { "28,1,Handheld 1,SN2001", "28,2,Handheld 2,SN2006" }, received["GlobalAllocation.txt"].Split('\n').Where(r => r.StartsWith("28,")).Select(r => string.Join(",", r.Split(',').Take(4))));
            // and the preset's matrix row for the routed D20 mic, its input numbered as in its allocation row (2)
            string[] matrix = received[preset + "_MTCF"].Split('\n');
            Assert.Equal("2", matrix[Array.IndexOf(matrix, "EPTI,EPNI,EPTO,EPNO,CPE,CPAT,CPAV") + 1].Split(',')[1]);
            // each route with its kinds' endpoint types (D20_Microphone 28 -> Fader 10, Microphone 1 -> USB_Tx 15, USB_Expander_Rx 29 -> USB_Expander_Tx 30)
            // in the preset and in its clone
            foreach (string name in new[] { preset, preset + "_copy" })
                Assert.Equal(new[] { "28,2,10,1", "1,1,15,1", "29,1,30,1", "29,2,30,2", "42,2,10,1" }, received[name + "_MTCF"].Split('\n').SkipWhile(r => !r.StartsWith("EPTI,")).Skip(1).TakeWhile(r => r.Contains(',')).Select(r => string.Join(",", r.Split(',').Take(4))));
            // and the second preset's and its clone's, with the other kinds' endpoint types and numbers (SR_Microphone 24 -> Speaker 8,
            // Dante_Rx 25 -> Processing 9 -> Dante_Tx 26, Telco_Rx 3 -> Output 7, SR_Microphone -> Telco_Tx 4; the TIMP-128SRD's first channels 101, the TIMP-48VTD's 201)
            foreach (string name in new[] { "Second", "Second_copy" })
                Assert.Equal(new[] { "24,101,8,201", "25,101,9,101", "9,101,26,101", "3,201,7,201", "24,101,4,201" }, received[name + "_MTCF"].Split('\n').SkipWhile(r => !r.StartsWith("EPTI,")).Skip(1).TakeWhile(r => r.Contains(',')).Select(r => string.Join(",", r.Split(',').Take(4))));
            // among them each GPIO expander's pins as expander pins: its 12 logic inputs (EPT 31) and 12 outputs (EPT 32),
            // and the unit's first pin as its logic input (EPT 21, pin mode 1)
            Assert.Equal((2, 2), (received["GPIOTable"].Split("\n31,12,1,1,").Length - 1, received["GPIOTable"].Split("\n32,12,1,1,").Length - 1));
            Assert.Contains("\n21,1,1,1,1", received["GPIOTable"]);
            // and the allocation's expander pin rows name the expander's serial, not the unit's
            var pinRows = received["GlobalAllocation.txt"].Split('\n').Where(r => r.StartsWith("31,") || r.StartsWith("32,")).ToArray();
            Assert.NotEmpty(pinRows);
            Assert.All(pinRows, r => Assert.Contains(r.Split(',')[3], new[] { "SN2003", "SN2005" }));
            // and the USB expander's rows (its input 29, output 30, itself 34) name its serial, the Bluetooth expander's (42, 43, 44) its own
            var expanderRows = received["GlobalAllocation.txt"].Split('\n').Select(r => r.Split(',')).Where(r => new[] { "29", "30", "34", "42", "43", "44" }.Contains(r[0]));
            Assert.Equal(new[] { "29,1,SN2002", "29,2,SN2002", "30,1,SN2002", "30,2,SN2002", "34,1,SN2002", "42,1,SN2004", "42,2,SN2004", "43,1,SN2004", "44,1,SN2004" }, expanderRows.Select(r => r[0] + "," + r[1] + "," + r[3]));
            // and the renamed Bluetooth output's LEVEL label (parameter 7) under its new name
            Assert.Contains("43,1,1,7,Far end", received[preset + "_EPCF"].Split('\n').Select(l => l.Trim()));
            // each macro's file with its lines: the set-value as an EP line, the macro run as the MCCF line of the
            // file "Evening", the preset run as the EPCF line of the preset's endpoint file; the recorded edit
            string[] morning = received["Morning"].Split('\n').Select(l => l.Trim()).ToArray();
            Assert.Contains("EP,Lectern,1,1,-3", morning);
            Assert.Contains("MCCF,Evening", morning);
            Assert.Contains($"EPCF,{preset}_EPCF", morning);
            Assert.Contains("MT,Lectern,Fader,1,0,1", morning);
            Assert.Contains("MT,USB in,USB out,1,0,1", morning);
            Assert.True(received.ContainsKey(preset + "_EPCF"));
            Assert.Contains(received["Evening"].Split('\n'), l => l.Trim() == "EP,Lectern,1,1,-8");
            // The translator reads a preset run's EPCF back as the run of that preset (type 1).
            Assert.True(translator.ConvertToEPA(new CRunCmd { Name = preset, CommandType = (uint)ERunCmdType.PRESET }, out List<byte[]> presetRun, null, out bool _));
            Assert.True(translator.ConvertFromEpa(null, Assert.Single(presetRun), out ICmd readBack, out bool _));
            Assert.Equal((preset, 1u), (((CRunCmd)readBack).Name, ((CRunCmd)readBack).CommandType));
            // Live control's Run Macro (LiveControlModel.RunSelectedMacro) names a file the unit has.
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CRunCmd { Name = "Morning", CommandType = 0 }));
            Assert.True(SpinWait.SpinUntil(() => unit.Frames.Any(f => f.CommandType == (uint)EpaPayloadType.MCCFCmd), 5000));
            var run = new EPATimpProtocol_V8.CMCCFCmd();
            run.SetEPACommandPayload(unit.Frames.First(f => f.CommandType == (uint)EpaPayloadType.MCCFCmd).PayloadData);
            Assert.True(received.ContainsKey(run.MCCF.MCCF_PV));
            // The mic's filter edits as its filter view sends them (FilterModel.SendFilterCommand: a pass and a crossover filter,
            // no group) reach the unit addressed by the mic's endpoint type and number (Microphone 1, mic 1), not 0
            CFilter micFilter = ((IHaveFilters)mic).Filters[0];
            foreach (ICmd edit in new ICmd[] { new CPassFilterCmd { LocationID = new CLocationID(micFilter.LocationID), RoomLocationID = new CLocationID(micFilter.RoomLocationID), GroupName = string.Empty, Type = (uint)EFilterType.eFT_Pass12dB, Frequency = 1000m, Enable = 1 },
                new CCrossoverFilterCmd { LocationID = new CLocationID(micFilter.LocationID), RoomLocationID = new CLocationID(micFilter.RoomLocationID), GroupName = string.Empty, Type = (uint)EFilterType.HighPassCrossover, Frequency = 1000m, Enable = 1 } })
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(edit));
            Assert.True(SpinWait.SpinUntil(() => unit.Frames.Count(f => f.CommandType == (uint)EpaPayloadType.FILTERCmd) == 2, 5000));
            Assert.All(unit.Frames.Where(f => f.CommandType == (uint)EpaPayloadType.FILTERCmd), f => { var c = new EPATimpProtocol_V8.CFILTERCmd(); c.SetEPACommandPayload(f.PayloadData); Assert.Equal((1m, 1m, 1m), (c.FILTER.FILTER_EPT, c.FILTER.FILTER_EPN, c.FILTER.FILTER_FN)); });
            // "Morning" has one EP line for each of those gains and mutes, and a gain edit of each on its strip (ChannelBaseModel.Gain)
            // reaches the unit as an EP command naming the channel
            foreach (var (channel, _, _) in levels)
            {
                Assert.Equal(2, morning.Count(l => l.StartsWith($"EP,{channel.Name},1,")));
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(channel.LocationID), RoomLocationID = new CLocationID(channel.RoomLocationID), PropertyID = CChannelBase.GainPropertyID, ObjectData = -4m }));
                Assert.True(SpinWait.SpinUntil(() => unit.Frames.Any(f => { var ep = new EPATimpProtocol_V8.CEPCmd(); if (f.CommandType == (uint)EpaPayloadType.EPCmd) ep.SetEPACommandPayload(f.PayloadData); return (ep.EP.EP_GN, ep.EP.EP_PV) == (channel.Name, "-4"); }), 5000));
            }
            Assert.Equal("Board room.pccp2", unit.FileChunks(6).First().FILERX_FN);
            Assert.True(PelreTix.C1Packet.ZippedXmlToObject(unit.ReceivedFile(6), out object stored, out int _));
            XElement pushedXml = new XElement("Kernel"), storedXml = new XElement("Kernel");
            Assert.True(((CFileContainerCmd)saved).Kernel.ToXml(ref pushedXml) && ((CFileContainerCmd)stored).Kernel.ToXml(ref storedXml));
            Assert.Equal(pushedXml.ToString(), storedXml.ToString());

            // Connects (a second after the last, as a user reconnects) read back the project file
            // the unit holds, sent as two packets or more in one write: first the one pushed, then an old
            // project file. Each read-back is handed up as the connected project, the pushed one
            // as it was pushed (its units, channels, names and values) and the old one converted,
            // and the connect goes on to ask for the unit's live values.
            byte[] pushedFile = unit.ReceivedFile(6);
            // The design with a camera on its unit, taken as the connect takes it (CmdManager_LiveFileReady): preset 4
            // renamed as the preset list sends it shows in the list, the copy sharing no preset with the kernel it was copied from;
            // saved, read as the Load tab reads the file (MarriageModel.InitConfig) and pushed (TryPush), it sends the file's project.
            offline.SendCommand(new CAllocateCameraCmd { DeviceLocationID = new CLocationID(device.LocationID), Name = "Cam Front", GatingGroupStackLocationID = new CLocationID(device.LocationID) });
            manager.KrnlManager.TakeProject(offline.KrnlManager.GetKernel());
            CCamera tkListed = Assert.Single(manager.KrnlManager.GetActiveConfig().Camera);
            Assert.Empty(manager.KrnlManager.GetAllCameraPresets().Concat(manager.KrnlManager.GetAllAllocatedCameras().SelectMany(c => c.CameraPreset)).Intersect(offline.KrnlManager.GetAllCameraPresets(), ReferenceEqualityComparer.Instance));
            manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(), RoomLocationID = tkListed.CameraPreset[4].RoomLocationID, PropertyID = CCameraPreset.NamePropertyID, ObjectData = "Door" });
            Assert.Equal(("Door", ""), (tkListed.CameraPreset[4].Name, offline.KrnlManager.GetActiveConfig().Camera[0].CameraPreset[4].Name));
            string tkFile = Path.Combine(Path.GetTempPath(), "cp2-taken-" + Guid.NewGuid().ToString("N") + ".cp2");
            Assert.Equal((EErrorCode.VersionNumberInvalid, false), (manager.SaveProject(tkFile, new CVersion()), File.Exists(tkFile)));  // an all-zero version is refused
            Assert.Equal(EErrorCode.NoError, manager.SaveProject(tkFile, Version1));
            KernelManager tkLoaded = manager.GetKernelManager(tkFile, EDeviceTypes.Timp);
            byte[] tkBytes = manager.KernelToBytes(tkLoaded);
            Assert.NotEmpty(tkBytes);
            Assert.True(PelreTix.C1Packet.TarredXmlToObject(tkFile, out object tkOwn));
            File.Delete(tkFile);
            unit.Frames.Clear();
            pushed.Reset();
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetSystemFileCmd { Name = "*", BinaryFilename = "Board room.pccp2", BinaryBlobDataLength = (uint)tkBytes.Length, BinaryBlobData = tkBytes }));
            Assert.True(pushed.Wait(30000) && SpinWait.SpinUntil(() => unit.Frames.LastOrDefault()?.CommandType == (uint)EpaPayloadType.DNLOADCmd, 5000));
            Assert.True(PelreTix.C1Packet.ZippedXmlToObject(unit.ReceivedFile(6), out object tkStored, out int _));
            XElement tkStoredXml = new XElement("Kernel"), tkFileXml = new XElement("Kernel");
            Assert.True(((CFileContainerCmd)tkStored).Kernel.ToXml(ref tkStoredXml) && ((CFileContainerCmd)tkOwn).Kernel.ToXml(ref tkFileXml));
            Assert.Equal(tkFileXml.ToString(), tkStoredXml.ToString());
            var old = new CFileContainer();
            old.Kernel.Name = "Old project";
            var handedUp = new List<CKernel>();
            manager.CommandReceived += (s, e) => { if (e.Cmd is CFileContainerCmd file) handedUp.Add(file.Kernel); };
            bool AskedForLiveValues() => unit.Frames.Any(f => f.CommandType == (uint)EpaPayloadType.FILETXCmd && f.PayloadData.Contains("live_all.tgz"));
            foreach (byte[] held in new[] { pushedFile, PelreTix.C1Packet.PacketToByteArray(old.GetPacketData()) })
            {
                manager.DisconnectFromDevice();
                Thread.Sleep(1000);
                unit.Frames.Clear();
                unit.Project = held;
                Connect(manager, false);
                for (int i = 0; i < 3000 && !AskedForLiveValues(); i++) Thread.Sleep(10);
                Assert.True(AskedForLiveValues());
            }
            // A held file that is no project (no zip, no old project; a zip of plain text or of another
            // object's XML) ends the connect limited, as before.
            var reasons = new ConcurrentQueue<ELimitedConnection>();
            manager.LimitedConnection += (s, e) => reasons.Enqueue(e.Reason);
            var textZip = new MemoryStream();
            using (var zip = new System.IO.Compression.ZipArchive(textZip, System.IO.Compression.ZipArchiveMode.Create, true))
            using (var writer = new StreamWriter(zip.CreateEntry("Board room.pccp2").Open())) writer.Write("no project file");
            string other = "cp2-other-" + Guid.NewGuid().ToString("N");
            Assert.True(PelreTix.C1Packet.ObjectToZippedXml(translator.Kernel, other, Path.GetTempPath()));
            foreach (byte[] held in new[] { Encoding.Latin1.GetBytes("no project file"), textZip.ToArray(), File.ReadAllBytes(Path.Combine(Path.GetTempPath(), other)) })
            {
                reasons.Clear();
                manager.DisconnectFromDevice();
                Thread.Sleep(1000);
                unit.Project = held;
                Connect(manager, false);
                Assert.True(SpinWait.SpinUntil(() => reasons.Contains(ELimitedConnection.ErrorParsingStackXml), 30000));
            }
            File.Delete(Path.Combine(Path.GetTempPath(), other));
            Assert.True(SpinWait.SpinUntil(() => handedUp.Count == 2, 5000));
            XElement connectedXml = new XElement("Kernel");
            Assert.True(handedUp[0].ToXml(ref connectedXml));
            Assert.Equal(pushedXml.ToString(), connectedXml.ToString());
            var handedMic = (CMicrophone)handedUp[0].DeviceProperties.GetObject(mic.LocationID);
            Assert.Equal(("Lectern", -5m), (handedMic.Name, handedMic.Gain));
            Assert.Equal("Old project", handedUp[1].Name);
        }

        [Fact]
        public void UpdatesConnectedUnitsFirmware()
        {
            using var unit = new TimpUnit();
            using var manager = new BusinessManager(true);
            Connect(manager);
            // The firmware page offers the CP2 files to the unit the stack lists (TIMP-016: a model of the CP2 family)
            Assert.Contains(DeviceInfo.TranslateRoomRDeviceToModel(Assert.Single(manager.GetConnectedStackInformation().DeviceProps).DeviceType), DeviceInfo.TimpNRDeviceTypes);
            var finished = new List<EErrorCode>();
            var done = new ManualResetEventSlim();
            manager.FirmwareFinishedUpdate += (s, e) => { finished.Add(e.EErrorCode); done.Set(); };

            // A missing package is refused with an error code.
            Assert.Equal(EErrorCode.FirmwareFileNotFound, manager.SendCommand(new CFirmwareUpdateCmd { BinaryFilename = Path.Combine(Path.GetTempPath(), "no-such-firmware.zip") }));

            // What the firmware page's Update sends: a package of 20000 bytes, not all text.
            byte[] image = Enumerable.Range(0, 20000).Select(i => (byte)(i % 251 + 1)).ToArray();
            string file = Path.Combine(Path.GetTempPath(), $"CP2-Firmware-{Guid.NewGuid():N}.zip");
            File.WriteAllBytes(file, image);
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CFirmwareUpdateCmd { BinaryFilename = file, Version = "9.2.0" }));
            Assert.True(done.Wait(30000));
            File.Delete(file);

            // The unit took the package as firmware-bundle chunks and, once it had them all,
            // acknowledged them in one write: the update ended well, and the stack is reset onto
            // the new firmware.
            Assert.Equal(EErrorCode.NoError, Assert.Single(finished));
            Assert.Equal(image, Encoding.Latin1.GetBytes(string.Concat(unit.FileChunks(7).Select(c => c.FILERX_PV))));
            for (int i = 0; i < 500 && unit.Frames.Last().CommandType != (uint)EpaPayloadType.RESETCmd; i++) Thread.Sleep(10);
            Assert.Equal((uint)EpaPayloadType.RESETCmd, unit.Frames.Last().CommandType);
        }
    }
}
