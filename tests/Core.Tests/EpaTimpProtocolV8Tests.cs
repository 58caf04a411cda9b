/*
 * Tests the EPA protocol layer for Timp units at three levels: generated block classes that write
 * config lines, macro strings and command payloads and read payloads back; the EPAT2RoomR
 * translator, which turns model commands into CommPacketStruct frames and unit answers back into
 * commands; and the CSV export, compared with what a connected unit receives on a push. Helpers
 * build projects either in memory (RoomProject) or through a BusinessManager
 * (PlaceUnitMicrophone). Before the translator or property map can address a unit's props,
 * SetLocationID has to give them their location IDs. Most payload tests round-trip through
 * PayloadOfReportedLength.
 */
using System.Net.Sockets;
using BusinessModels;
using BusinessModels.Helpers;
using Common;
using DaldaVan;
using DeviceStandIn;
using DmsProtocol_V1;
using EPATimp2RoomR_V9;
using EPATimpProtocol_V8;
using RenroNor;
using Xunit;
using static DmsProtocol_V1.Constants;
using EpaPayloadType = EPATimpProtocol_V8.Constants.EPayloadType;

namespace Core.Tests
{
    /// <summary>
    /// The export tests copy BMA360BeamDefinition.txt into the working directory with overwrite on,
    /// so they do not depend on the order in which they run. Their temp folders carry a GUID and
    /// are deleted in finally blocks.
    /// </summary>
    public class EpaTimpProtocolV8Tests
    {
        [Fact]
        public void SubBlockParametersGiveConfigMacroAndPayload()
        {
            var level = new CTIMP013MicrophoneLEVEL();
            level.ID = 3;
            level.LEVEL_GAIN_FINE = 30m;     // clamped to 20
            level.LEVEL_MIN_GAIN = -100m;    // clamped to -65
            level.LEVEL_MAX_GAIN = 3.2m;     // not on a 0.5 step: kept at 20
            level.LEVEL_MUTE = 1;
            level.LEVEL_LABEL = "Podium";
            // Reading straight after setting shows the clamping happens in the setters, so
            // everything built below sees 20, -65 and 20 rather than the raw values.
            Assert.Equal(20m, level.LEVEL_GAIN_FINE);
            Assert.Equal(-65m, level.LEVEL_MIN_GAIN);
            Assert.Equal(20m, level.LEVEL_MAX_GAIN);

            string config = string.Empty;
            // The config is written into the ref string, so the caller starts it empty; each
            // parameter becomes one line ended by CRLF.
            level.GetEPAConfigString(ref config);
            // RemoveEmptyEntries drops the empty piece after the last CRLF, so the count is only
            // parameter lines: eight for this sub-block.
            string[] lines = config.Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(8, lines.Length);
            // The fields follow EPT,EPN,BN,PN,PV: ID 3 is the second field and the clamped gain is
            // parameter 1 with value 20. The Replace lets the check pass whether the decimal is
            // written as 20 or 20.000.
            Assert.Equal("1,3,1,1,20", lines[0].Replace(".000", ""));
            Assert.Equal("1,3,1,2,1", lines[1]);
            // The label is the eighth line but parameter 10, so parameter numbers are not
            // consecutive across the eight lines.
            Assert.Equal("1,3,1,10,Podium", lines[7]);

            string macro = string.Empty;
            // With 1 as the second argument the macro is "M,1".
            level.GetEPAMacroString("M", 1, 2, ref macro);
            Assert.Equal("M,1", macro);
            // With 2 the result is empty, and the ref string no longer holds the earlier "M,1", so
            // the call overwrites rather than appends.
            level.GetEPAMacroString("M", 2, 2, ref macro);
            Assert.Equal(string.Empty, macro);

            var back = new CTIMP013MicrophoneLEVEL();
            // The payload is read into a fresh block. The asserts therefore show that the clamped
            // gains, mute and label travel in the payload itself.
            back.SetEPACommandPayload(PayloadOfReportedLength(level));
            Assert.Equal(20m, back.LEVEL_GAIN_FINE);
            Assert.Equal(-65m, back.LEVEL_MIN_GAIN);
            Assert.Equal(1, back.LEVEL_MUTE);
            Assert.Equal("Podium", back.LEVEL_LABEL);
        }

        [Fact]
        public void BlockEmitsConfigOfAllItsSubBlocks()
        {
            var mic = new CTIMP013Microphone();
            mic.ID = 2;
            // The mute set on the block's own LEVEL instance shows up in its config, so the block
            // writes from the sub-block objects it holds.
            mic.TIMP013MicrophoneLEVEL.LEVEL_MUTE = 1;

            string config = string.Empty;
            mic.GetEPAConfigString(ref config);
            string[] lines = config.Split("\r\n", StringSplitOptions.RemoveEmptyEntries);

            // Block ID 2 is the first field of every line, sub-block lines included, so the block
            // passes its ID down when each sub-block writes.
            string prefix = "1,2,";
            Assert.All(lines, l => Assert.StartsWith(prefix, l));
            // Sub-block 1, parameter 2 carries the mute set to 1 above.
            Assert.Contains(prefix + "1,2,1", lines);
            // every sub-block of the microphone writes its lines: LEVEL is sub-block 1, and
            // the last (DELAY) adds its own sub-block number
            var subBlocks = lines.Select(l => l.Split(',')[2]).Distinct().ToList();
            // Counting distinct third fields gives 13. Adding or removing a sub-block that writes
            // lines changes this count.
            Assert.Equal(13, subBlocks.Count);
        }

        [Fact]
        public void EpCommandPayloadReadsBack()
        {
            var cmd = new CEPCmd();
            cmd.EP.EP_EPT = 1;
            cmd.EP.EP_EPN = 12;
            // EP_GNL and EP_PVL are set to the lengths of EP_GN and EP_PV: 4 for "Mics" and 2 for
            // "-6".
            cmd.EP.EP_GNL = 4;
            cmd.EP.EP_GN = "Mics";
            cmd.EP.EP_BN = 3;
            cmd.EP.EP_PN = 2;
            cmd.EP.EP_PVL = 2;
            cmd.EP.EP_PV = "-6";

            string type = string.Empty;
            cmd.GetEPACommandTypeString(ref type);
            // The type string is the EPCmd payload type's number as decimal text, the same number
            // later compared with a frame's CommandType.
            Assert.Equal(((int)EpaPayloadType.EPCmd).ToString(), type);

            string payload = string.Empty;
            cmd.GetEPACommandPayload(ref payload);
            var back = new CEPCmd();
            // Writing and reading must use the same field order, or the values would land in the
            // wrong EP fields.
            back.SetEPACommandPayload(payload);

            // Numeric EP fields read back as decimals, hence 12m, 3m and 2m.
            Assert.Equal(12m, back.EP.EP_EPN);
            Assert.Equal("Mics", back.EP.EP_GN);
            Assert.Equal(3m, back.EP.EP_BN);
            Assert.Equal(2m, back.EP.EP_PN);
            Assert.Equal("-6", back.EP.EP_PV);
            // EPEquals compares the read-back record with the original as a whole, beyond the five
            // fields asserted one by one.
            Assert.True(back.EPEquals(cmd.EP));
        }

        [Fact]
        public void VoipSystemSettingsAreValidOnlyOnceTheDefaultDscpTagsAreInRange()
        {
            var settings = new CVoipSettingsSYSTEM();
            // A fresh instance fails IsValid. Setting only the SIP and RTP DSCP tags to 24 and 46
            // makes it pass, so no other default holds it back.
            Assert.False(settings.IsValid());
            settings.SYSTEM_SIP_DSCP_PACKET_TAGGING = 24;
            settings.SYSTEM_RTP_DSCP_PACKET_TAGGING = 46;
            Assert.True(settings.IsValid());
        }

        /// <summary>The command payload a block writes, checked against the length it reports.</summary>
        private static string PayloadOfReportedLength(dynamic block)
        {
            string length = string.Empty;
            // block is dynamic, so these calls bind at run time; any block with
            // GetEPAPayloadLength and GetEPACommandPayload taking a ref string can be passed.
            block.GetEPAPayloadLength(ref length);
            string payload = string.Empty;
            block.GetEPACommandPayload(ref payload);
            // The reported length is decimal text and must equal the payload's character count.
            // The tests that set short labels, serials and versions rely on this to show the
            // length follows the text actually written.
            Assert.Equal(int.Parse(length), payload.Length);
            return payload;
        }

        /// <summary>A Timp unit's device props, addressed as the translator's property map addresses them.</summary>
        private static CTimp128VTDDeviceProps TimpDevice()
        {
            CTimp128TVD device = new CTimp128TVD();
            // The microphone array is set before SetLocationID, so the new microphone gets a
            // LocationID too.
            device.Timp128VTDDeviceProps.Microphones = new[] { new CMicrophone() };
            object props = device.Timp128VTDDeviceProps;
            device.SetLocationID(ref props);
            // The props held by the device are returned, not the local object reference, so the
            // caller sees what SetLocationID wrote.
            return device.Timp128VTDDeviceProps;
        }

        /// <summary>A project with one room and configuration holding the given microphones.</summary>
        private static CKernel RoomProject(params CMicrophone[] microphones)
        {
            // The room, subroom and configuration get IDs 1, 2 and 3.
            CAudioConfiguration config = new CAudioConfiguration { ID = 3, Name = "Config", IsActive = true, Microphones = microphones };
            CSubroom subroom = new CSubroom { ID = 2, IsActive = true, Configurations = new[] { config } };
            CPhysicalRoom room = new CPhysicalRoom { ID = 1, Subrooms = new[] { subroom } };
            CKernel kernel = new CKernel { Name = "Project", PhysicalRooms = new[] { room } };
            // SetLocationNodes, given an empty node array, assigns the RoomLocationIDs that
            // commands later take from the room objects. It must run before the kernel is handed
            // to a translator.
            kernel.SetLocationNodes(new CIDNode[0]);
            return kernel;
        }

        /// <summary>A Timp project whose unit's first microphone is placed in the configuration as "Podium".</summary>
        private static CMicrophone PlaceUnitMicrophone(BusinessManager manager)
        {
            // The project is made through the manager's own commands, so the unit's props come
            // from the kernel rather than being built by hand.
            manager.CreateNewProject(EDeviceTypes.Timp, new CVersion { Major = 1, Minor = 2 }, "Board room");
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            var unit = (CTimp128DeviceProps)Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder());
            // Microphones and Faders are replaced after the device was added, so SetLocationID
            // runs again to address the new channels.
            unit.Microphones = new[] { new CMicrophone() };
            unit.Faders = new[] { new CFader() };
            object props = unit;
            new CTimp128().SetLocationID(ref props);
            CMicrophone mic = unit.Microphones[0];
            // Allocation places the unit's microphone in the active configuration as "Podium". Its
            // RoomLocationID comes from the configuration the manager reports as active.
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(mic.LocationID), RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Podium" }));
            return mic;
        }

        [Fact]
        public void ConvertsModelCommandsToEpaPacketsAndBack()
        {
            // The room microphone is named as its group on the unit.
            var roomMic = new CMicrophone { ID = 4, Name = "Podium" };
            // The room microphone is in the kernel while the unit microphone is not. The command
            // combines the unit mic's LocationID with the room mic's RoomLocationID, and the
            // packet takes its group name from the room mic.
            var translator = new EPAT2RoomR { Kernel = RoomProject(roomMic) };
            CMicrophone unitMic = TimpDevice().Microphones[0];
            var gain = new CSetValueCmd
            {
                LocationID = new CLocationID(unitMic.LocationID),
                RoomLocationID = new CLocationID(roomMic.RoomLocationID),
                PropertyID = CMicrophone.Gain_PropertyID,
                ObjectData = -6m,
            };

            translator.ConvertToEPA(gain, out List<byte[]> packets, null, out _);
            // Assert.Single checks that exactly one packet was made and returns it;
            // CommPacketStruct parses it into a command type and a payload.
            var frame = new CommPacketStruct(Assert.Single(packets));
            Assert.Equal((uint)EpaPayloadType.EPCmd, frame.CommandType);
            var ep = new CEPCmd();
            ep.SetEPACommandPayload(frame.PayloadData);
            Assert.Equal("Podium", ep.EP.EP_GN);
            // Block 1 and the LEVEL gain parameter carry the edit, and the decimal -6 goes out as
            // the text "-6" without trailing zeros.
            Assert.Equal(1m, ep.EP.EP_BN);
            Assert.Equal(CTIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE_ParameterNumber, (uint)ep.EP.EP_PN);
            Assert.Equal("-6", ep.EP.EP_PV);

            // The filter command names a group but has no LocationID. It still becomes one
            // FILTERCmd packet, with 1000 and -3 written as text fields.
            var peq = new CPeqFilterCmd { GroupName = "Mics", RoomLocationID = new CLocationID(roomMic.RoomLocationID), Frequency = 1000, FilterGain = -3, Bandwidth = 1, Enable = 1 };
            Assert.True(translator.ConvertToEPA(peq, out packets, null, out _));
            frame = new CommPacketStruct(Assert.Single(packets));
            Assert.Equal((uint)EpaPayloadType.FILTERCmd, frame.CommandType);
            var filter = new CFILTERCmd();
            filter.SetEPACommandPayload(frame.PayloadData);
            Assert.Equal("Mics", filter.FILTER.FILTER_GN);
            Assert.Equal("1000", filter.FILTER.FILTER_FCY);
            Assert.Equal("-3", filter.FILTER.FILTER_GAIN);

            // The unit answers a login with the same AUTH packet, marked done: it reads back as the connect command, accepted.
            var connect = new CConnectCmd();
            connect.Connection.UserName = "admin";
            connect.Connection.Password = "secret";
            Assert.True(translator.ConvertToEPA(connect, out packets, null, out _));
            // The echoed AUTH frame is given Status 1, which the translator reads back as the
            // connect command with SuccessStatus set.
            var reply = new CommPacketStruct(Assert.Single(packets)) { Status = 1 };
            // ConvertFromEpa is given null for its first argument and works from the byte stream
            // alone; notSupported false means the payload type is handled.
            Assert.True(translator.ConvertFromEpa(null, reply.GetDataStream(), out ICmd back, out bool notSupported));
            Assert.False(notSupported);
            var accepted = Assert.IsType<CConnectCmd>(back);
            Assert.True(accepted.SuccessStatus);
            Assert.Equal("admin", accepted.Connection.UserName);
            Assert.Equal("secret", accepted.Connection.Password);

            // The unit's answer to the group's filter edit lands on the group of the active preset,
            // not on the same-named group of the inactive preset listed before it.
            CConfig[] presets = { new CAudioConfiguration { ID = 3, Name = "Preset 1" }, new CAudioConfiguration { ID = 4, Name = "Preset 2", IsActive = true } };
            var presetProject = new CKernel { Name = "Project", PhysicalRooms = new[] { new CPhysicalRoom { ID = 1, Subrooms = new[] { new CSubroom { ID = 2, IsActive = true, Configurations = presets } } } } };
            presetProject.SetLocationNodes(new CIDNode[0]);
            // Each preset gets its own "Mics" group with its own RoomLocationID. That is why the
            // last assert can tell which preset's group the answer reached.
            Assert.All(presets, p => Assert.True(p.SetRoomObjectByParent(p.RoomLocationID, new CGroup { Name = "Mics", Type = (uint)EDataType.eChannelMicrophone })));
            // The same translator is reused with a new kernel, so ConvertFromEpa resolves names
            // against whatever kernel is set at the time of the call.
            translator.Kernel = presetProject;
            // The FILTERCmd frame built above is reparsed and marked Status 1 to serve as the
            // unit's answer.
            Assert.True(translator.ConvertFromEpa(null, new CommPacketStruct(frame.GetDataStream()) { Status = 1 }.GetDataStream(), out ICmd edited, out _));
            Assert.Equal(presets[1].Groups[0].RoomLocationID, Assert.IsType<CPeqFilterCmd>(edited).RoomLocationID);
        }

        [Fact]
        public void SendsFeedbackEliminatorSetupToUnit()
        {
            // What the feedback eliminator dialog's Run Setup sends, for the channel's group.
            var translator = new EPAT2RoomR { Kernel = RoomProject() };
            // The command is sent with Query true and FEEDBACK_SETUP, yet FBE_FBEO reads back as
            // EFeedbackCommand.RunSetup, so the translator maps one member to the other.
            var setup = new CFeedbackControl { GroupName = "Mics", Query = true, FeedbackCommand = (byte)EFeedbackCommand.FEEDBACK_SETUP };

            Assert.True(translator.ConvertToEPA(setup, out List<byte[]> packets, null, out bool notSupported));
            Assert.False(notSupported);
            var frame = new CommPacketStruct(Assert.Single(packets));
            Assert.Equal((uint)EpaPayloadType.FBECmd, frame.CommandType);
            var fbe = new CFBECmd();
            fbe.SetEPACommandPayload(frame.PayloadData);
            Assert.Equal("Mics", fbe.FBE.FBE_GN);
            Assert.Equal((decimal)EFeedbackCommand.RunSetup, fbe.FBE.FBE_FBEO);
        }

        [Fact]
        public void RunsLiveControlMacroOnUnit()
        {
            // What the live control page's Run Macro sends: the unit runs the macro's file by name.
            var translator = new EPAT2RoomR { Kernel = RoomProject() };
            // The macro's name is the only value the test checks; it travels in MCCF_PV.
            var run = new CRunCmd { Name = "Morning", CommandType = 0 };

            Assert.True(translator.ConvertToEPA(run, out List<byte[]> packets, null, out bool notSupported));
            Assert.False(notSupported);
            var frame = new CommPacketStruct(Assert.Single(packets));
            Assert.Equal((uint)EpaPayloadType.MCCFCmd, frame.CommandType);
            var mccf = new CMCCFCmd();
            mccf.SetEPACommandPayload(frame.PayloadData);
            Assert.Equal("Morning", mccf.MCCF.MCCF_PV);
        }

        [Fact]
        public void SendsManualCameraControlAndRFScanToUnit()
        {
            // What the camera's manual control and the D20 page's RF scan send, for a CP2 unit's
            // camera and D20 expander.
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, new CVersion { Major = 1, Minor = 2 }, "Board room");
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            var unit = (CTimp128DeviceProps)Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder());
            // The D20 expander is added after the device exists, so SetLocationID runs again.
            unit.D20DeviceProps = new[] { new CD20DeviceProps() };
            object props = unit;
            new CTimp128().SetLocationID(ref props);
            // The translator's kernel is cloned after the new IDs were given, so the clone holds
            // them.
            var translator = new EPAT2RoomR { Kernel = manager.GetActiveProjectClone().Kernel };

            // The camera is found by the camera props' LocationID. The packet names the box by its
            // device name "Rack A", carries the command as the enum's byte in text, and carries
            // Number as the first value.
            Assert.True(translator.ConvertToEPA(new CManualCameraCmd { CameraControlEnum = (byte)ECameraCommand.ZoomTele, LocationID = unit.CameraProps.LocationID, Number = 3 }, out List<byte[]> packets, null, out _));
            var frame = new CommPacketStruct(Assert.Single(packets));
            Assert.Equal((uint)EpaPayloadType.VISCACmd, frame.CommandType);
            var visca = new CVISCACmd();
            visca.SetEPACommandPayload(frame.PayloadData);
            Assert.Equal(("Rack A", $"{(byte)ECameraCommand.ZoomTele}", "3"), (visca.VISCA.VISCA_BXN, visca.VISCA.VISCA_CMD, visca.VISCA.VISCA_V1));

            Assert.True(translator.ConvertToEPA(new CRFScanCmd { LocationID = unit.D20DeviceProps[0].LocationID, Enable = 1 }, out packets, null, out _));
            frame = new CommPacketStruct(Assert.Single(packets));
            Assert.Equal((uint)EpaPayloadType.RFSCANCmd, frame.CommandType);
            var scan = new CRFSCANCmd();
            scan.SetEPACommandPayload(frame.PayloadData);
            // The scan command sets only Enable and LocationID, yet the timeout field reads 75, a
            // value the translator supplies itself.
            Assert.Equal(75m, scan.RFSCAN.RFSCAN_TOV);
        }

        [Fact]
        public void ReadsDeviceFilesIntoModel()
        {
            var translator = new EPAT2RoomR();
            // TranslateVboxData fills translator.VTable from the CSV.
            Assert.True(translator.TranslateVboxData(File.ReadAllText(Path.Combine("Data", "EPATimpProtocolV8", "vbox.csv"))));
            // The network data is given with the label "Room A", and its values land on the unit
            // of that name.
            Assert.True(translator.TranslateNetworkInfoData("Room A", File.ReadAllText(Path.Combine("Data", "EPATimpProtocolV8", "network.csv"))));

            CVTableDevice[] units = translator.VTable.VTableDevice;
            // The two data rows become two units, in file order.
            Assert.Equal(2, units.Length);
            Assert.Equal("Room A", units[0].Name);
            Assert.Equal(1u, units[0].IDNode.ObjectID);
            Assert.Equal(60010u, units[0].IDNode.Type);
            Assert.Equal("SN1001", units[0].SerialNumber);
            Assert.Equal("8.6.11.0", units[0].Version);
            Assert.Equal(1, units[0].GLinkOrder);
            Assert.Equal(60022u, units[1].IDNode.Type);
            // The second unit's GLinkOrder is byte.MaxValue, and the export writes it back as 255
            // (see "HUD-001,SN1002,255" below).
            Assert.Equal(byte.MaxValue, units[1].GLinkOrder);

            // EthernetValues[0] is the unit's first port. Indexes 2 and 3 below cover a row after
            // an empty cell and a port whose link is down.
            CEthernetValues lan = units[0].EthernetValues[0];
            Assert.Equal(1, lan.LinkStatus);
            Assert.Equal("00:11:22:33:44:55", lan.MacAddress);
            Assert.Equal("127.0.0.2", lan.IPAddress);
            Assert.Equal("255.0.0.0", lan.SubnetMask);
            Assert.Equal("127.0.0.1", lan.Gateway);
            // an empty cell (the VoIP port has no MAC of its own) leaves the cells after it in their columns
            Assert.Equal(("127.0.0.3", "255.0.0.0"), (units[0].EthernetValues[2].IPAddress, units[0].EthernetValues[2].SubnetMask));
            // A port with LinkStatus 0 still gets its own entry.
            Assert.Equal(0, units[0].EthernetValues[3].LinkStatus);
        }

        [Fact]
        public void ExportsProjectAsEpaConfigFiles()
        {
            CKernel project = RoomProject();
            // VirtualDID on the stack settings is what the export writes as the STACK,7,2 line.
            project.StackSettings.VirtualDID = "Lobby";
            var translator = new EPAT2RoomR { Kernel = project };
            Assert.True(translator.TranslateVboxData(File.ReadAllText(Path.Combine("Data", "EPATimpProtocolV8", "vbox.csv"))));
            // The export takes along the beam definition the program keeps beside itself.
            File.Copy(Path.Combine("Data", "beams.txt"), "BMA360BeamDefinition.txt", true);
            // The GUID keeps runs apart, and the finally block removes the folder even when an
            // assert fails.
            string folder = Path.Combine(Path.GetTempPath(), "m008-csv-" + Guid.NewGuid().ToString("N"));
            try
            {
                // CreateCSVFiles writes every file into the folder and returns true. The asserts
                // read single files by name, several without an extension.
                Assert.True(translator.CreateCSVFiles(folder));

                // The stack file is named after the site (the project) and sets the site name and
                // the discovery ID and virtual ID.
                string[] stack = File.ReadAllLines(Path.Combine(folder, "Project"));
                Assert.Contains("STACK,6,8,Project", stack);
                Assert.Contains("STACK,7,1,Project", stack);
                Assert.Contains("STACK,7,2,Lobby", stack);
                string[] vbox = File.ReadAllLines(Path.Combine(folder, "vboxtable.txt"));
                // Each box goes back out under the box model it was read with.
                Assert.Contains(vbox, l => l.Contains("TIMP-016,SN1001,1,1,Room A"));
                Assert.Contains(vbox, l => l.Contains("HUD-001,SN1002,255,2,Room B"));
                // The room divider file has a row for the only configuration, by name, with its
                // second field empty.
                Assert.Contains("1,,Config,", File.ReadAllLines(Path.Combine(folder, "RoomDividerStateTable.txt")));
                Assert.True(File.Exists(Path.Combine(folder, "BMA360BeamDefinition.txt")));

                // A TIMP-128T and a TIMP-128TD design go out under their own box models (TIMP-012, TIMP-013), no product logged as unknown.
                var logged = new System.Collections.Concurrent.ConcurrentQueue<string>();
                // Log messages are gathered through the logger's broadcast event while the two
                // exports run.
                C1Logger.LogBroadcastEventHandler log = (level, message) => logged.Enqueue(message);
                C1Logger.Logger.Log.LogBroadcastEvent += log;
                // Each product gets a fresh manager and project, and both exports write into the
                // same folder as the export above.
                foreach (EDataType type in new[] { EDataType.Tim128T, EDataType.Tim128TD })
                {
                    using var manager = new BusinessManager(true);
                    manager.CreateNewProject(EDeviceTypes.Timp, new CVersion { Major = 1, Minor = 2 }, "Board room");
                    manager.SendCommand(new CAddDeviceCmd { Type = (uint)type, Name = "Rack A" });
                    var export = new EPAT2RoomR { Kernel = manager.GetActiveProjectClone().Kernel };
                    Assert.True(export.TranslateVboxData(File.ReadAllText(Path.Combine("Data", "EPATimpProtocolV8", "vbox.csv"))) && export.CreateCSVFiles(folder));
                }
                // The handler is detached before the check. A message starting "Product" and
                // containing "not implemented" marks a product the export could not handle.
                C1Logger.Logger.Log.LogBroadcastEvent -= log;
                Assert.DoesNotContain(logged, m => m.StartsWith("Product") && m.Contains("not implemented"));

                // A CP2 design with two routing groups, two placed mics and two placed outputs (ConfigModel.AllocateChannel) each
                // combined as the flow view combines channels (DraggingManager.RequestCombineChannelsToBecomeGroup), pushed to a
                // connected unit (MarriageModel.TryPush): the push writes each group's table with its members, as the export does.
                using var unit = new CP2Tests.TimpUnit();
                using var connection = new BusinessManager(true);
                var connected = new ManualResetEventSlim();
                connection.LimitedConnection += (s, e) => connected.Set();
                var box = new CVTableDevice { Name = "Room A", IPAddress = "127.0.0.1", UserName = "admin", Password = "secret", Version = "8.6.11.0", SerialNumber = "SN1001" };
                box.IDNode.Type = (uint)EDataType.eCP2Small;
                Assert.Equal(EErrorCode.NoError, connection.ConnectToDevice(box, true));
                // Wait returns false after 30 seconds, which fails the assert instead of hanging
                // the run.
                Assert.True(connected.Wait(30000));
                // The design is built in a separate offline manager, and only its kernel, as
                // bytes, is pushed through the connected one.
                using var offline = new BusinessManager(true);
                offline.CreateNewProject(EDeviceTypes.Timp, new CVersion { Major = 1, Minor = 2 }, "Board room");
                offline.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
                var device = (CCP2DeviceProps)Assert.Single(offline.KrnlManager.GetTimpDevicePropsByStackOrder());
                CConfig config = offline.KrnlManager.GetActiveConfig();
                // and, the unit given its serial, a BMA 360 P-Link given the serial picked on the Load tab, its mic and voice lift placed and its two speakers grouped
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAddSubDeviceCmd { ParentLocationID = device.LocationID, Type = (uint)EDataType.PPLINKBMA360, Name = "BMA 360" }));
                var bma360 = offline.KrnlManager.GetAttachedPLinkProps(device.LocationID).OfType<CBMA360DeviceProps>().Single();
                // and a BMA CT P-Link (BCT-0001), its mic and both speakers placed
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAddSubDeviceCmd { ParentLocationID = device.LocationID, Type = (uint)EDataType.PPLINKBMACT, Name = "BMA CT" }));
                var bmaCT = offline.KrnlManager.GetAttachedPLinkProps(device.LocationID).OfType<CBMACTDeviceProps>().Single();
                (device.SerialNumber, bma360.SerialNumber, bmaCT.SerialNumber) = ("SN1001", "B360-0050", "BCT-0001");
                foreach (IChannel channel in new IChannel[] { bma360.BMA360Microphone, bma360.VoiceLift[0], bmaCT.CTBeamFormingMicrophone, bmaCT.CTSpeakerOutput[0], bmaCT.CTSpeakerOutput[1] })
                    Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAllocateAssetCmd { AssetLocationID = channel.LocationID, RoomLocationID = config.RoomLocationID, Name = channel.DataType.ToString(), Type = (uint)channel.DataType }));
                // [..2] takes the first two members of each list: two unit mics, two unit outputs
                // and the BMA 360's first two speaker outputs.
                foreach (var (name, members) in new (string, IChannel[])[] { ("Mics", DevChannelHelper.GetMicsFromCP2DeviceProps(device)[..2]), ("Speakers", DevChannelHelper.GetOutputsFromCP2DeviceProps(device)[..2]), ("Ceiling", bma360.BMA360SpeakerOutput[..2]) })
                {
                    for (int i = 0; i < members.Length; i++)
                        Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAllocateAssetCmd { AssetLocationID = members[i].LocationID, RoomLocationID = config.RoomLocationID, Name = name + " " + i, Type = (uint)members[i].DataType }));
                    Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CAddGroupCmd { Name = name, RoomLocationID = config.RoomLocationID, Type = (uint)members[0].DataType, MemberRoomLocationIDs = members.Select(m => m.RoomLocationID).ToArray() }));
                }
                // the unit's first mic routed to the P-Link's second speaker
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CMatrixCmd { RoomLocationID = config.RoomLocationID, Crosspoint = new CCrosspoint { InputRoomLocationID = DevChannelHelper.GetMicsFromCP2DeviceProps(device)[0].RoomLocationID, OutputRoomLocationID = bma360.BMA360SpeakerOutput[1].RoomLocationID, CrosspointType = 1 } }));
                // and the unit's first mic routed to the BMA CT's second speaker
                Assert.Equal(EErrorCode.NoError, offline.SendCommand(new CMatrixCmd { RoomLocationID = config.RoomLocationID, Crosspoint = new CCrosspoint { InputRoomLocationID = DevChannelHelper.GetMicsFromCP2DeviceProps(device)[0].RoomLocationID, OutputRoomLocationID = offline.KrnlManager.GetAllocatedChannel(bmaCT.CTSpeakerOutput[1].LocationID).RoomLocationID, CrosspointType = 1 } }));
                // KernelToBytes serialises the offline project. The same bytes are pushed and
                // later unpacked with TarredXmlToObject for the expected export, so both sides
                // come from one design.
                byte[] design = connection.KernelToBytes(offline.KrnlManager);
                var pushed = new ManualResetEventSlim();
                // The handler fires once the SetSystemFile push reports 100 percent.
                connection.Progress += (s, e) => { if (e.ProgressReason == EPayloadType.SetSystemFile && e.PercentComplete == 100) pushed.Set(); };
                // The blob length is taken from the bytes themselves, so the length and the blob
                // always agree.
                Assert.Equal(EErrorCode.NoError, connection.SendCommand(new CSetSystemFileCmd { Name = "*", BinaryFilename = "Board room.pccp2", BinaryBlobDataLength = (uint)design.Length, BinaryBlobData = design }));
                // Besides the push completing, the test waits up to 5 seconds for the unit's last
                // frame to be a DNLOADCmd before it reads the file chunks.
                Assert.True(pushed.Wait(30000) && SpinWait.SpinUntil(() => unit.Frames.LastOrDefault()?.CommandType == (uint)EpaPayloadType.DNLOADCmd, 5000));
                // Grouping the chunks by file name and joining their PV pieces in order rebuilds
                // the text of each file the unit received.
                var received = unit.FileChunks(2).GroupBy(c => c.FILERX_FN).ToDictionary(g => g.Key, g => string.Concat(g.Select(c => c.FILERX_PV)));
                // the export of the pushed design for the unit's stack (its box alone)
                Assert.True(PelreTix.C1Packet.TarredXmlToObject(design, out object saved, out int _));
                var pushedProject = new EPAT2RoomR { Kernel = ((CFileContainerCmd)saved).Kernel };
                // Dropping the "Room B" line leaves a one-box table, matching the single unit of
                // the pushed design.
                Assert.True(pushedProject.TranslateVboxData(string.Join("\n", File.ReadLines(Path.Combine("Data", "EPATimpProtocolV8", "vbox.csv")).Where(l => !l.Contains("Room B")))));
                Assert.True(pushedProject.CreateCSVFiles(Path.Combine(folder, "push")));
                // Files are read as Latin-1 and both sides are ordered by name, so the unit must
                // have the same file names with the same contents as the local export.
                Assert.Equal(Directory.GetFiles(Path.Combine(folder, "push")).ToDictionary(Path.GetFileName, f => System.Text.Encoding.Latin1.GetString(File.ReadAllBytes(f))).OrderBy(x => x.Key), received.OrderBy(x => x.Key));
                // each group's table lists its members by endpoint type and number (Microphone 1, Output_Line 7), the P-Link's
                // speakers (Bma360_Speaker 49) each under its own number, in their group's and in each one's own file
                foreach (var (name, rows) in new[] { ("Mics", new[] { "1,1", "1,2" }), ("Speakers", new[] { "7,1", "7,2" }), ("Ceiling", new[] { "49,1", "49,2" }), ("Ceiling 0", new[] { "49,1" }), ("Ceiling 1", new[] { "49,2" }) })
                    Assert.Equal(rows, received[name].Split('\n').Select(r => r.Trim()).SkipWhile(r => r != "EPT,EPN").Skip(1).TakeWhile(r => r.Contains(',')));
                // the route goes out to the second speaker's number, and the P-Link's mic (48), speakers and voice lift (52) rows name its serial
                Assert.Contains("1,1,49,2,", received[config.Name + "_MTCF"]);
                // and so do the BMA CT's mic (45) and speakers (47), the route going to its second speaker's own number
                Assert.Contains("1,1,47,2,", received[config.Name + "_MTCF"]);
                // Rows are filtered by endpoint type, cut to type, number and the fourth field,
                // and sorted, so row order in the file does not matter.
                Assert.Equal(new[] { "45,1,BCT-0001", "47,1,BCT-0001", "47,2,BCT-0001", "48,1,B360-0050", "49,1,B360-0050", "49,2,B360-0050", "52,1,B360-0050" }, received["GlobalAllocation.txt"].Split('\n').Select(r => r.Split(',')).Where(r => r[0] is "45" or "47" or "48" or "49" or "52").Select(r => r[0] + "," + r[1] + "," + r[3]).Order());

                // A new Huddle design whose preset is cloned as the preset bar clones it, its unit given the serial of the connected HUD-001 unit (the stand-in's unit
                // answering its vbox table as a Huddle), pushed as the Load tab pushes (MarriageModel.TryPush): the push completes,
                // the unit takes the design's export, and beside the Huddle's mics (38) and speaker (41) its built-in CT-H mic goes
                // out as 50,1 naming the unit's serial, matched to its CT-H's record (not 50,0), and its two speakers (51) each under its own number;
                // both presets' rows name Mic1 38,1, Mic2 38,2 and Speaker1 41,1.
                using var hpUnit = new CP2Tests.TimpUnit();
                var hpAnswer = hpUnit.Device.AnswerPacket;
                // The original answer handler is wrapped: its answer is read as Latin-1, and its
                // vbox entry is rewritten to report a HUD-001 with serial HUD0001. A null answer
                // stays null.
                hpUnit.Device.AnswerPacket = d => hpAnswer(d) is byte[] a ? System.Text.Encoding.Latin1.GetBytes(System.Text.Encoding.Latin1.GetString(a).Replace("TIMP-016,SN1001", "HUD-001,HUD0001")) : null;
                using var hpConnection = new BusinessManager(true);
                var hpConnected = new ManualResetEventSlim();
                hpConnection.LimitedConnection += (s, e) => hpConnected.Set();
                var hpBox = new CVTableDevice { Name = "Room A", IPAddress = "127.0.0.1", UserName = "admin", Password = "secret", Version = "8.6.11.0", SerialNumber = "HUD0001" };
                hpBox.IDNode.Type = (uint)EDataType.ModelPTX60022;
                Assert.Equal(EErrorCode.NoError, hpConnection.ConnectToDevice(hpBox, true));
                Assert.True(hpConnected.Wait(30000));
                // Manager is taken from the static property rather than built with new. Its
                // project is closed once the design's bytes are taken.
                var hpOffline = BusinessManager.Manager;
                Assert.Equal(EErrorCode.NoError, hpOffline.CreateNewProject(EDeviceTypes.Huddle, new CVersion { Major = 8 }, "Huddle room"));
                // Assert.Single returns the only Huddle props; their serial is set to HUD0001, the
                // serial the rewritten answers report.
                Assert.Single(hpOffline.KrnlManager.GetHuddleDeviceProps()).SerialNumber = "HUD0001";
                // ClonePreset adds a second preset copied from the active one, and the EPCF files
                // of both are checked at the end.
                CConfig hpSource = hpOffline.KrnlManager.GetActiveConfig(), hpCopy = BusinessModelsTests.ClonePreset(hpOffline, hpSource);
                byte[] hpDesign = hpConnection.KernelToBytes(hpOffline.KrnlManager);
                hpOffline.CloseProject();
                var hpPushed = new ManualResetEventSlim();
                hpConnection.Progress += (s, e) => { if (e.ProgressReason == EPayloadType.SetSystemFile && e.PercentComplete == 100) hpPushed.Set(); };
                Assert.Equal(EErrorCode.NoError, hpConnection.SendCommand(new CSetSystemFileCmd { Name = "*", BinaryFilename = "Huddle room.hdl", BinaryBlobDataLength = (uint)hpDesign.Length, BinaryBlobData = hpDesign }));
                Assert.True(hpPushed.Wait(30000) && SpinWait.SpinUntil(() => hpUnit.Frames.LastOrDefault()?.CommandType == (uint)EpaPayloadType.DNLOADCmd, 5000));
                var hpReceived = hpUnit.FileChunks(2).GroupBy(c => c.FILERX_FN).ToDictionary(g => g.Key, g => string.Concat(g.Select(c => c.FILERX_PV)));
                Assert.True(PelreTix.C1Packet.TarredXmlToObject(hpDesign, out object hpSaved, out int _));
                var hpExport = new EPAT2RoomR { Kernel = ((CFileContainerCmd)hpSaved).Kernel };
                // The vbox table is given inline, with one HUD-001 row whose serial matches the
                // unit's rewritten answer.
                Assert.True(hpExport.TranslateVboxData("VBOX TABLE - START\nBOX DID,BOX LABEL,BOX MODEL,BOX SERIAL No,BOX VERSION,GLINK ORDER\n1001,Room A,HUD-001,HUD0001,8.6.11.0,1\nVBOX TABLE - END"));
                Assert.True(hpExport.CreateCSVFiles(Path.Combine(folder, "hp")));
                Assert.Equal(Directory.GetFiles(Path.Combine(folder, "hp")).ToDictionary(Path.GetFileName, f => System.Text.Encoding.Latin1.GetString(File.ReadAllBytes(f))).OrderBy(x => x.Key), hpReceived.OrderBy(x => x.Key));
                // The list patterns keep rows whose first fields are 38 with 1 or 2, 41 with 1, or
                // any 50 or 51, and each kept row is cut to its first four fields.
                Assert.Equal(new[] { "38,1,Mic1,", "38,2,Mic2,", "41,1,Speaker1,", "50,1,BMA_CTH,HUD0001", "51,1,BMA_CTH_Speaker1,HUD0001", "51,2,BMA_CTH_Speaker2,HUD0001" }, hpReceived["GlobalAllocation.txt"].Split('\n').Select(r => r.Trim().Split(',')).Where(r => r is ["38", "1" or "2", ..] or ["41", "1", ..] or ["50" or "51", ..]).Select(r => string.Join(",", r[..4])));
                foreach (string hpPreset in new[] { hpSource.Name, hpCopy.Name })
                    Assert.Subset(hpReceived[hpPreset + "_EPCF"].Split('\n').Select(r => r.Trim()).ToHashSet(), new HashSet<string> { "38,1,1,10,Mic1", "38,2,1,10,Mic2", "41,1,1,9,Speaker1" });
            }
            finally
            {
                // This runs even after a failed assert, removing the folder together with its push
                // and hp subfolders.
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void ExportsConfigDecimalsWithAPointUnderACommaDecimalCulture()
        {
            // A placed microphone's gain limits go out with a point under a German culture, each line
            // keeping its five fields (EPT,EPN,BN,PN,PV), and the thread's culture is put back.
            using var manager = new BusinessManager(true);
            PlaceUnitMicrophone(manager);
            var export = new EPAT2RoomR { Kernel = manager.GetActiveProjectClone().Kernel };
            Assert.True(export.TranslateVboxData(File.ReadAllText(Path.Combine("Data", "EPATimpProtocolV8", "vbox.csv"))));
            File.Copy(Path.Combine("Data", "beams.txt"), "BMA360BeamDefinition.txt", true);
            string folder = Path.Combine(Path.GetTempPath(), "m008-csv-" + Guid.NewGuid().ToString("N"));
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            // The current culture is saved, then set to German, where a comma is the decimal
            // separator. A number formatted with the thread culture would then add a field to the
            // comma-separated lines.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.True(export.CreateCSVFiles(folder));
                // Checked while still inside the try: the export returns with the culture the
                // caller had set.
                Assert.Equal("de-DE", System.Globalization.CultureInfo.CurrentCulture.Name);
                string[] lines = File.ReadAllLines(Path.Combine(folder, "Part_A_Preset_1_EPCF"));
                // Block 1, parameter 8 carries -65.0, written with a point and one decimal place.
                Assert.Contains("1,1,1,8,-65.0", lines);
                // A decimal comma in any of end point 1's lines would give more than five fields.
                Assert.All(lines.Where(l => l.StartsWith("1,1,")), l => Assert.Equal(5, l.Split(',').Length));
            }
            finally
            {
                // The culture is restored first, so later tests on this thread run under their
                // usual culture.
                System.Globalization.CultureInfo.CurrentCulture = culture;
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void EditsPlacedMicrophoneOnUnitAndBack()
        {
            // A unit's microphone placed in the configuration keeps its address on the unit.
            using var manager = new BusinessManager(true);
            CMicrophone mic = PlaceUnitMicrophone(manager);
            // IsParentOf confirms that the placed microphone's LocationID is still under the
            // unit's.
            Assert.True(manager.KrnlManager.GetTimpDevicePropsByStackOrder().Single().LocationID.IsParentOf(mic.LocationID));
            // and a BMA 360 P-Link's mic and two speakers placed beside it
            var unit = manager.KrnlManager.GetTimpDevicePropsByStackOrder().Single();
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = unit.LocationID, Type = (uint)EDataType.PPLINKBMA360, Name = "BMA 360" }));
            var bma360 = manager.KrnlManager.GetAttachedPLinkProps(unit.LocationID).OfType<CBMA360DeviceProps>().Single();
            IChannel[] plinkChannels = { bma360.BMA360Microphone, bma360.BMA360SpeakerOutput[0], bma360.BMA360SpeakerOutput[1] };
            foreach (IChannel channel in plinkChannels)
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = channel.LocationID, RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID, Name = channel.DataType.ToString(), Type = (uint)channel.DataType }));

            // Connected, the channel strip's and the naming dialog's edits go to the unit through
            // the Timp handler's translator, which holds the project; the unit (the stand-in)
            // answers each with the value it took, and that answer is what lands in the project.
            var translator = new EPAT2RoomR { Kernel = manager.GetActiveProjectClone().Kernel };
            // AnswerPacket echoes each frame with Status 1, so the answer carries exactly the
            // value that was sent.
            using var device = new LoopbackDevice { AnswerPacket = data => new CommPacketStruct(data) { Status = 1 }.GetDataStream() };
            // Packets are written raw to the device's command port, and the answer is read from
            // the same stream.
            using var link = new TcpClient("127.0.0.1", device.CommandPort);
            // The three edits are gain as a decimal, mute as a byte and the name as property 0,
            // each listed with the text it should carry in EP_PV.
            foreach (var (property, value, text) in new[] { (CMicrophone.Gain_PropertyID, (object)-6m, "-6"), (CMicrophone.Mute_PropertyID, (byte)1, "1"), (0u, "Lectern", "Lectern") })
            {
                var edit = new CSetValueCmd { LocationID = mic.LocationID, RoomLocationID = mic.RoomLocationID, PropertyID = property, ObjectData = value };
                Assert.True(translator.ConvertToEPA(edit, out List<byte[]> packets, null, out _));
                link.GetStream().Write(Assert.Single(packets));
                var answer = new byte[4096];
                // A single Read into a 4096-byte buffer is taken as the whole answer, and the
                // slice keeps only the bytes read.
                var frame = new CommPacketStruct(answer[..link.GetStream().Read(answer)]);
                var ep = new CEPCmd();
                ep.SetEPACommandPayload(frame.PayloadData);
                // The group name is still "Podium" even for the rename, since the packet is built
                // from the translator's clone, which has not been renamed.
                Assert.Equal(("Podium", text), (ep.EP.EP_GN, ep.EP.EP_PV));

                Assert.True(translator.ConvertFromEpa(null, frame.GetDataStream(), out ICmd back, out _));
                // Each answer is turned back into a command and sent through the manager, so only
                // values the unit answered reach the project.
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(back));
            }
            // After the loop, the placed microphone holds all three answered values.
            Assert.Equal((-6m, (byte)1, "Lectern"), (mic.Gain, mic.Mute, mic.Name));
            // The P-Link's mic and speakers take gain and mute as their strips send them (2 and 197): one EP each, naming the channel, to their LEVEL block's gain and mute.
            foreach (IChannel channel in plinkChannels.Select(c => manager.KrnlManager.GetAllocatedChannel(c.LocationID)))
                foreach (var (property, value, parameter) in new[] { (CChannelBase.GainPropertyID, (object)-7m, 1m), (CChannelBase.MutePropertyID, (byte)1, 2m) })
                {
                    // For each allocated P-Link channel, gain -7 and mute 1 each become one EP on
                    // block 1 with parameter 1 or 2, and EP_PV is the plain text "-7" or "1".
                    Assert.True(translator.ConvertToEPA(new CSetValueCmd { LocationID = channel.LocationID, RoomLocationID = channel.RoomLocationID, PropertyID = property, ObjectData = value }, out List<byte[]> packets, null, out _));
                    var ep = new CEPCmd();
                    ep.SetEPACommandPayload(new CommPacketStruct(Assert.Single(packets)).PayloadData);
                    Assert.Equal((channel.Name, 1m, parameter, $"{value}"), (ep.EP.EP_GN, ep.EP.EP_BN, ep.EP.EP_PN, ep.EP.EP_PV));
                }
            // and each takes a new name as the flow view sends it (property 0 at both addresses)
            foreach (var (channel, i) in plinkChannels.Select((c, i) => (manager.KrnlManager.GetAllocatedChannel(c.LocationID), i)))
                Assert.Equal((EErrorCode.NoError, $"Ceiling {i}"), (manager.SendCommand(new CSetValueCmd { PropertyID = 0, LocationID = channel.LocationID, RoomLocationID = channel.RoomLocationID, ObjectData = $"Ceiling {i}", SuccessStatus = true }), channel.Name));
        }

        [Fact]
        public void ExportsRoomChannelOfProjectAsEpaConfig()
        {
            // A Timp project whose unit's microphone the program allocates into the configuration.
            using var manager = new BusinessManager(true);
            CMicrophone mic = PlaceUnitMicrophone(manager);
            CConfig config = manager.KrnlManager.GetActiveConfig();
            // and the unit's fader placed beside it
            CFader fader = ((CTimp128DeviceProps)manager.KrnlManager.GetTimpDevicePropsByStackOrder().Single()).Faders[0];
            // The unit's first fader is placed as "Volume"; its gain and mute are set below and
            // expected under end point type 10.
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(fader.LocationID), RoomLocationID = config.RoomLocationID, Name = "Volume" }));
            // and the unit's first output placed, the mic routed to it in the matrix (CrosspointsManagerModel.AddUpdateCrosspoint)
            IChannel output = ((CTimp128DeviceProps)manager.KrnlManager.GetTimpDevicePropsByStackOrder().Single()).Outputs[0];
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(output.LocationID), RoomLocationID = config.RoomLocationID, Name = "Speakers" }));
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CMatrixCmd { RoomLocationID = config.RoomLocationID, Crosspoint = new CCrosspoint { InputRoomLocationID = mic.RoomLocationID, OutputRoomLocationID = output.RoomLocationID, CrosspointType = 1 } }));
            // This clone is taken before the gain, fader and mute edits, so it keeps the older
            // values that the live read has to overwrite.
            CKernel unread = manager.GetActiveProjectClone().Kernel;
            manager.SendCommand(new CSetValueCmd { LocationID = mic.LocationID, PropertyID = CMicrophone.Gain_PropertyID, ObjectData = -6m });
            manager.SendCommand(new CSetValueCmd { LocationID = fader.LocationID, PropertyID = CFader.Gain_PropertyID, ObjectData = -20m });
            manager.SendCommand(new CSetValueCmd { LocationID = fader.LocationID, PropertyID = CFader.Mute_PropertyID, ObjectData = (byte)1 });

            // The translator's clone is taken after the edits, so it sees -6, -20 and mute 1.
            var translator = new EPAT2RoomR { Kernel = manager.GetActiveProjectClone().Kernel };
            Assert.True(translator.TranslateVboxData(File.ReadAllText(Path.Combine("Data", "EPATimpProtocolV8", "vbox.csv"))));
            File.Copy(Path.Combine("Data", "beams.txt"), "BMA360BeamDefinition.txt", true);
            string folder = Path.Combine(Path.GetTempPath(), "m008-room-" + Guid.NewGuid().ToString("N"));
            try
            {
                Assert.True(translator.CreateCSVFiles(folder));
                // the unit's first microphone is end point 1 of the configuration's file
                string[] epcf = File.ReadAllLines(Path.Combine(folder, config.Name + "_EPCF"));
                // The mic's gain is parameter 1 of end point 1; the fader's gain and mute are
                // parameters 1 and 2 of type 10, number 1.
                Assert.Contains("1,1,1,1,-6", epcf);
                Assert.Contains("10,1,1,1,-20", epcf);
                Assert.Contains("10,1,1,2,1", epcf);
                // the configuration's matrix routes the mic to the output with their kinds' endpoint types (Microphone 1 -> Output_Line 7)
                string[] matrix = File.ReadAllLines(Path.Combine(folder, config.Name + "_MTCF"));
                // The row after the matrix header starts with input type and number, then output
                // type and number; Take(4) leaves out the crosspoint columns.
                Assert.Equal("1,1,7,1", string.Join(",", matrix[Array.IndexOf(matrix, "EPTI,EPNI,EPTO,EPNO,CPE,CPAT,CPAV") + 1].Split(',').Take(4)));
                // the unit's settings file sets its own settings by CBoxDevUNIT's numbers (SSH is 12)
                Assert.Contains("BOX,Rack A,1,12,0", File.ReadAllLines(Path.Combine(folder, "Rack A")));

                // Read back as the unit's live values (its end point table beside the stack and
                // room tables), they reach the placed microphone of the project as it was before.
                translator.Kernel = unread;
                Directory.CreateDirectory(Path.Combine(folder, "live"));
                // The live file holds a stack table and an active-room table naming the subroom
                // and configuration. These are followed by every EPCF line from the END POINT
                // header on, saved under the unit's bracketed name.
                File.WriteAllLines(Path.Combine(folder, "live", "[Rack A]values.txt"), new[] { "STACK CONFIGURATION TABLE - START", "Block,Parameter,Value", "1,1,0", "STACK CONFIGURATION TABLE - END",
                    "ROOM CONFIGURATION ACTIVE TABLE - START", "Row,Room,Configuration,Active", $"1,{unread.PhysicalRooms[0].Subrooms[0].Name},{config.Name},1", "ROOM CONFIGURATION ACTIVE TABLE - END" }.Concat(epcf.SkipWhile(l => !l.StartsWith("END POINT"))));
                // TranslateLiveValues reads the folder and writes the values into
                // translator.Kernel, the unread clone.
                Assert.True(translator.TranslateLiveValues(Path.Combine(folder, "live")));
                CConfig read = translator.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0];
                Assert.Equal(-6m, read.Microphones[0].Gain);
                Assert.Equal((-20m, (byte)1), (read.Faders[0].Gain, read.Faders[0].Mute));
            }
            finally
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void MapsModelPropertyToEpaAddress()
        {
            var map = new PropertyMap();
            // PropMap is filled by InitPropertyMapDictionary before any lookup.
            map.InitPropertyMapDictionary();
            CTimp128VTDDeviceProps unit = TimpDevice();

            // The key joins the type list from the microphone's LocationID, 0 and the model
            // property ID. The value is the block's IPID, sub-block 1 and the LEVEL gain parameter
            // number.
            var gain = Tuple.Create(map.GetTypeListFromLocationID(unit.Microphones[0].LocationID), 0u, CMicrophone.Gain_PropertyID);
            Assert.Equal(Tuple.Create((uint)CTIMP013Microphone.k_IPID, 1u, CTIMP013MicrophoneLEVEL.LEVEL_GAIN_FINE_ParameterNumber), map.PropMap[gain]);

            // The same property of the same kind of object maps by where the object sits: a serial port on a USB or a GPIO expander.
            unit.USBExpanderDeviceProps = new[] { new CUSBExpanderDeviceProps() };
            unit.GPIOExpanderDeviceProps = new[] { new CGPIOExpanderDeviceProps() };
            // The expanders are added after TimpDevice set the IDs, so SetLocationID runs again on
            // a new device object to address their serial ports.
            var device = new CTimp128TVD();
            object props = unit;
            device.SetLocationID(ref props);
            var usbBaud = Tuple.Create(map.GetTypeListFromLocationID(unit.USBExpanderDeviceProps[0].SerialPort.LocationID), 0u, CSerialPort.BaudRate_PropertyID);
            var gpioBaud = Tuple.Create(map.GetTypeListFromLocationID(unit.GPIOExpanderDeviceProps[0].SerialPort.LocationID), 0u, CSerialPort.BaudRate_PropertyID);
            Assert.Equal(Tuple.Create((uint)CTIMP013USB_Exp.k_IPID, 2u, CTIMP013USB_ExpSERIAL_PORT.SERIAL_PORT_BAUD_RATE_ParameterNumber), map.PropMap[usbBaud]);
            Assert.Equal(2u, map.PropMap[gpioBaud].Item2);
            // Both serial ports map to sub-block 2 but to different block IDs, which is what tells
            // the USB expander's port from the GPIO expander's.
            Assert.NotEqual(map.PropMap[usbBaud].Item1, map.PropMap[gpioBaud].Item1);
        }

        [Fact]
        public void D20MicrophoneLevelPayloadWithAShortLabelReadsBack()
        {
            var level = new CTIMP013D20Microphone_ExpLEVEL();
            level.LEVEL_LED = 2;
            level.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL = "Mic";
            var back = new CTIMP013D20Microphone_ExpLEVEL();
            // Only LED and label are set; the label must come back exactly, neither padded nor
            // cut, from a payload of the reported length.
            back.SetEPACommandPayload(PayloadOfReportedLength(level));
            Assert.Equal(2, back.LEVEL_LED);
            Assert.Equal("Mic", back.TIMP013D20Microphone_ExpLEVEL_LEVEL_LABEL);
        }

        [Fact]
        public void UsbExpanderVersionPayloadWithShortVersionsReadsBack()
        {
            var version = new CTIMP014USB_ExpVERSION();
            version.TIMP014USB_ExpVERSION_VERSION_MDO = "1.2";
            version.TIMP014USB_ExpVERSION_VERSION_APP = "3.4.5";
            version.TIMP014USB_ExpVERSION_VERSION_FPGA = "F6";
            var back = new CTIMP014USB_ExpVERSION();
            // The three versions have different lengths, and each must keep its own text after the
            // round trip.
            back.SetEPACommandPayload(PayloadOfReportedLength(version));
            Assert.Equal("1.2", back.TIMP014USB_ExpVERSION_VERSION_MDO);
            Assert.Equal("3.4.5", back.TIMP014USB_ExpVERSION_VERSION_APP);
            Assert.Equal("F6", back.TIMP014USB_ExpVERSION_VERSION_FPGA);
        }

        [Fact]
        public void GpioExpanderInputPayloadWithAShortSerialReadsBack()
        {
            var exp = new CTIMP017GPIO_Exp_InputEXP();
            exp.TIMP017GPIO_Exp_InputEXP_EXP_SN = "SN42";
            var back = new CTIMP017GPIO_Exp_InputEXP();
            // The serial is the only field set; the rest of the payload is the block's defaults.
            back.SetEPACommandPayload(PayloadOfReportedLength(exp));
            Assert.Equal("SN42", back.TIMP017GPIO_Exp_InputEXP_EXP_SN);
        }

        [Fact]
        public void ProcessingFilter9PayloadWithShortValuesReadsBack()
        {
            var filter = new CTIMP017ProcessingFILTER_9();
            filter.TIMP017ProcessingFILTER_9_FILTER_9_TYPE = 3;
            filter.TIMP017ProcessingFILTER_9_FILTER_9_FCY = "1000";
            filter.TIMP017ProcessingFILTER_9_FILTER_9_GAIN = "-3.5";
            filter.TIMP017ProcessingFILTER_9_FILTER_9_BW = "0.7";
            filter.TIMP017ProcessingFILTER_9_FILTER_9_ENABLE = 1;
            var back = new CTIMP017ProcessingFILTER_9();
            // TYPE and ENABLE are numbers, while FCY, GAIN and BW are text, so "-3.5" and "0.7"
            // come back as the same strings.
            back.SetEPACommandPayload(PayloadOfReportedLength(filter));
            Assert.Equal(3, back.TIMP017ProcessingFILTER_9_FILTER_9_TYPE);
            Assert.Equal("1000", back.TIMP017ProcessingFILTER_9_FILTER_9_FCY);
            Assert.Equal("-3.5", back.TIMP017ProcessingFILTER_9_FILTER_9_GAIN);
            // SLOPE is never set and reads back as an empty string, so an unset text field travels
            // as empty text.
            Assert.Equal("", back.TIMP017ProcessingFILTER_9_FILTER_9_SLOPE);
            Assert.Equal("0.7", back.TIMP017ProcessingFILTER_9_FILTER_9_BW);
            Assert.Equal(1, back.TIMP017ProcessingFILTER_9_FILTER_9_ENABLE);
        }

        [Fact]
        public void ProcessingFilter12PayloadWithShortValuesReadsBack()
        {
            var filter = new CTIMP014ProcessingFILTER_12();
            filter.TIMP014ProcessingFILTER_12_FILTER_12_TYPE = 3;
            filter.TIMP014ProcessingFILTER_12_FILTER_12_FCY = "1000";
            filter.TIMP014ProcessingFILTER_12_FILTER_12_GAIN = "-3.5";
            filter.TIMP014ProcessingFILTER_12_FILTER_12_BW = "0.7";
            filter.TIMP014ProcessingFILTER_12_FILTER_12_ENABLE = 1;
            var back = new CTIMP014ProcessingFILTER_12();
            // The same field set as filter 9, on the TIMP014 processing block.
            back.SetEPACommandPayload(PayloadOfReportedLength(filter));
            Assert.Equal(3, back.TIMP014ProcessingFILTER_12_FILTER_12_TYPE);
            Assert.Equal("1000", back.TIMP014ProcessingFILTER_12_FILTER_12_FCY);
            Assert.Equal("-3.5", back.TIMP014ProcessingFILTER_12_FILTER_12_GAIN);
            Assert.Equal("", back.TIMP014ProcessingFILTER_12_FILTER_12_SLOPE);
            Assert.Equal("0.7", back.TIMP014ProcessingFILTER_12_FILTER_12_BW);
            Assert.Equal(1, back.TIMP014ProcessingFILTER_12_FILTER_12_ENABLE);
        }

        [Fact]
        public void BluetoothExpanderLevelPayloadWithAShortLabelReadsBack()
        {
            var level = new CTIMP018Bluetooth_ExpLEVEL();
            level.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED = 1;
            level.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL = "Phone";
            var back = new CTIMP018Bluetooth_ExpLEVEL();
            back.SetEPACommandPayload(PayloadOfReportedLength(level));
            Assert.Equal(1, back.TIMP018Bluetooth_ExpLEVEL_LEVEL_LED);
            Assert.Equal("Phone", back.TIMP018Bluetooth_ExpLEVEL_LEVEL_LABEL);
        }

        [Fact]
        public void D20MicrophoneExpansionPayloadWithAShortSerialReadsBack()
        {
            var exp = new CTIMP018D20Microphone_ExpEXP();
            exp.TIMP018D20Microphone_ExpEXP_EXP_SN = "SN42";
            exp.TIMP018D20Microphone_ExpEXP_EXP_DISABLE = 1;
            var back = new CTIMP018D20Microphone_ExpEXP();
            // A numeric flag follows the short serial in the payload, and it still reads back as
            // 1.
            back.SetEPACommandPayload(PayloadOfReportedLength(exp));
            Assert.Equal("SN42", back.TIMP018D20Microphone_ExpEXP_EXP_SN);
            Assert.Equal(1, back.TIMP018D20Microphone_ExpEXP_EXP_DISABLE);
        }

        [Fact]
        public void GpioExpanderOutputPayloadWithAShortSerialReadsBack()
        {
            var exp = new CTIMP018GPIO_Exp_OutputEXP();
            exp.TIMP018GPIO_Exp_OutputEXP_EXP_SN = "G-17";
            var back = new CTIMP018GPIO_Exp_OutputEXP();
            // A serial with a dash reads back unchanged.
            back.SetEPACommandPayload(PayloadOfReportedLength(exp));
            Assert.Equal("G-17", back.TIMP018GPIO_Exp_OutputEXP_EXP_SN);
        }

        [Fact]
        public void UsbExpanderUnitPayloadWithShortTextsReadsBack()
        {
            var unit = new CTIMP014USB_ExpUNIT();
            unit.TIMP014USB_ExpUNIT_UNIT_MODEL = "USB-X";
            unit.TIMP014USB_ExpUNIT_UNIT_SN = "A1234";
            unit.TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER = "B7";
            var back = new CTIMP014USB_ExpUNIT();
            // Three text fields of different lengths must each keep their own text.
            back.SetEPACommandPayload(PayloadOfReportedLength(unit));
            Assert.Equal("USB-X", back.TIMP014USB_ExpUNIT_UNIT_MODEL);
            Assert.Equal("A1234", back.TIMP014USB_ExpUNIT_UNIT_SN);
            Assert.Equal("B7", back.TIMP014USB_ExpUNIT_UNIT_PCB_NUMBER);
        }

        [Fact]
        public void D20MicrophoneVersionPayloadWithAShortVersionReadsBack()
        {
            var version = new CTIMP013D20MicrophoneVERSION();
            version.VERSION_APP_TX = "1.2.3";
            var back = new CTIMP013D20MicrophoneVERSION();
            // Only the TX app version is set, and it reads back unchanged.
            back.SetEPACommandPayload(PayloadOfReportedLength(version));
            Assert.Equal("1.2.3", back.VERSION_APP_TX);
        }

        [Fact]
        public void ValueEqualBlocksAreFoundInAHashSet()
        {
            var unit = new CTIMP014USB_ExpUNIT { TIMP014USB_ExpUNIT_UNIT_SN = "S42" };
            // The copy constructor makes a separate object, and HashSet.Contains finds it only
            // when Equals and GetHashCode both go by the field values.
            Assert.Contains(new CTIMP014USB_ExpUNIT(unit), new HashSet<CTIMP014USB_ExpUNIT> { unit });
            var filter = new CTIMP017MicrophoneFILTER_4 { TIMP017MicrophoneFILTER_4_FILTER_4_GAIN = "6" };
            // The same check for a filter block, which differs from the default only in its gain
            // text.
            Assert.Contains(new CTIMP017MicrophoneFILTER_4(filter), new HashSet<CTIMP017MicrophoneFILTER_4> { filter });
            var version = new CTIMP013CT_Beamforming_MicVERSION { TIMP013CT_Beamforming_MicVERSION_VERSION_APP = "1.2.3" };
            // And for a version block, which differs only in its app version text.
            Assert.Contains(new CTIMP013CT_Beamforming_MicVERSION(version), new HashSet<CTIMP013CT_Beamforming_MicVERSION> { version });
        }

        [Fact]
        public void Bma360MicUnitPayloadWithShortTextsReadsBack()
        {
            var unit = new CTIMP017Bma360_MicUNIT();
            unit.TIMP017Bma360_MicUNIT_UNIT_MODEL = "BMA360";
            unit.TIMP017Bma360_MicUNIT_UNIT_SN = "S42";
            unit.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER = "P7";
            unit.TIMP017Bma360_MicUNIT_UNIT_SWITCH = 1;
            var back = new CTIMP017Bma360_MicUNIT();
            // Three texts and a numeric switch are set, and all four read back.
            back.SetEPACommandPayload(PayloadOfReportedLength(unit));
            Assert.Equal("BMA360", back.TIMP017Bma360_MicUNIT_UNIT_MODEL);
            Assert.Equal("S42", back.TIMP017Bma360_MicUNIT_UNIT_SN);
            Assert.Equal("P7", back.TIMP017Bma360_MicUNIT_UNIT_PCB_NUMBER);
            Assert.Equal(1, back.TIMP017Bma360_MicUNIT_UNIT_SWITCH);
        }

        [Fact]
        public void GpioPinPayloadWithAShortLabelReadsBack()
        {
            var pin = new CTIMP014GPIOPIN();
            pin.TIMP014GPIOPIN_PIN_MODE = 2;
            pin.TIMP014GPIOPIN_PIN_STATE = 1;
            pin.TIMP014GPIOPIN_PIN_LABEL = "Door";
            var back = new CTIMP014GPIOPIN();
            // Mode and state are numbers beside the label, and all three read back.
            back.SetEPACommandPayload(PayloadOfReportedLength(pin));
            Assert.Equal(2, back.TIMP014GPIOPIN_PIN_MODE);
            Assert.Equal(1, back.TIMP014GPIOPIN_PIN_STATE);
            Assert.Equal("Door", back.TIMP014GPIOPIN_PIN_LABEL);
        }

        [Fact]
        public void BeamformingMicFilter1PayloadWithShortValuesReadsBack()
        {
            var filter = new CTIMP017Beamforming_MicFILTER_1();
            filter.TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE = 3;
            filter.TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY = "1000";
            filter.TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN = "-3.5";
            filter.TIMP017Beamforming_MicFILTER_1_FILTER_1_BW = "0.7";
            filter.TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE = 1;
            var back = new CTIMP017Beamforming_MicFILTER_1();
            // The same filter round trip, on the beamforming mic's filter 1.
            back.SetEPACommandPayload(PayloadOfReportedLength(filter));
            Assert.Equal(3, back.TIMP017Beamforming_MicFILTER_1_FILTER_1_TYPE);
            Assert.Equal("1000", back.TIMP017Beamforming_MicFILTER_1_FILTER_1_FCY);
            Assert.Equal("-3.5", back.TIMP017Beamforming_MicFILTER_1_FILTER_1_GAIN);
            Assert.Equal("", back.TIMP017Beamforming_MicFILTER_1_FILTER_1_SLOPE);
            Assert.Equal("0.7", back.TIMP017Beamforming_MicFILTER_1_FILTER_1_BW);
            Assert.Equal(1, back.TIMP017Beamforming_MicFILTER_1_FILTER_1_ENABLE);
        }

        [Fact]
        public void Bma360MicFilter3PayloadWithShortValuesReadsBack()
        {
            var filter = new CTIMP017Bma360_MicFILTER_3();
            filter.TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE = 3;
            filter.TIMP017Bma360_MicFILTER_3_FILTER_3_FCY = "1000";
            filter.TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN = "-3.5";
            filter.TIMP017Bma360_MicFILTER_3_FILTER_3_BW = "0.7";
            filter.TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE = 1;
            var back = new CTIMP017Bma360_MicFILTER_3();
            // On the BMA 360 mic's filter 3.
            back.SetEPACommandPayload(PayloadOfReportedLength(filter));
            Assert.Equal(3, back.TIMP017Bma360_MicFILTER_3_FILTER_3_TYPE);
            Assert.Equal("1000", back.TIMP017Bma360_MicFILTER_3_FILTER_3_FCY);
            Assert.Equal("-3.5", back.TIMP017Bma360_MicFILTER_3_FILTER_3_GAIN);
            Assert.Equal("", back.TIMP017Bma360_MicFILTER_3_FILTER_3_SLOPE);
            Assert.Equal("0.7", back.TIMP017Bma360_MicFILTER_3_FILTER_3_BW);
            Assert.Equal(1, back.TIMP017Bma360_MicFILTER_3_FILTER_3_ENABLE);
        }

        [Fact]
        public void OutputLineFilter3PayloadWithShortValuesReadsBack()
        {
            var filter = new CTIMP017Output_LineFILTER_3();
            filter.TIMP017Output_LineFILTER_3_FILTER_3_TYPE = 3;
            filter.TIMP017Output_LineFILTER_3_FILTER_3_FCY = "1000";
            filter.TIMP017Output_LineFILTER_3_FILTER_3_GAIN = "-3.5";
            filter.TIMP017Output_LineFILTER_3_FILTER_3_BW = "0.7";
            filter.TIMP017Output_LineFILTER_3_FILTER_3_ENABLE = 1;
            var back = new CTIMP017Output_LineFILTER_3();
            // On the line output's filter 3.
            back.SetEPACommandPayload(PayloadOfReportedLength(filter));
            Assert.Equal(3, back.TIMP017Output_LineFILTER_3_FILTER_3_TYPE);
            Assert.Equal("1000", back.TIMP017Output_LineFILTER_3_FILTER_3_FCY);
            Assert.Equal("-3.5", back.TIMP017Output_LineFILTER_3_FILTER_3_GAIN);
            Assert.Equal("", back.TIMP017Output_LineFILTER_3_FILTER_3_SLOPE);
            Assert.Equal("0.7", back.TIMP017Output_LineFILTER_3_FILTER_3_BW);
            Assert.Equal(1, back.TIMP017Output_LineFILTER_3_FILTER_3_ENABLE);
        }

        [Fact]
        public void ProcessingFilter10PayloadWithShortValuesReadsBack()
        {
            var filter = new CTIMP017ProcessingFILTER_10();
            filter.TIMP017ProcessingFILTER_10_FILTER_10_TYPE = 3;
            filter.TIMP017ProcessingFILTER_10_FILTER_10_FCY = "1000";
            filter.TIMP017ProcessingFILTER_10_FILTER_10_GAIN = "-3.5";
            filter.TIMP017ProcessingFILTER_10_FILTER_10_BW = "0.7";
            filter.TIMP017ProcessingFILTER_10_FILTER_10_ENABLE = 1;
            var back = new CTIMP017ProcessingFILTER_10();
            // On processing filter 10.
            back.SetEPACommandPayload(PayloadOfReportedLength(filter));
            Assert.Equal(3, back.TIMP017ProcessingFILTER_10_FILTER_10_TYPE);
            Assert.Equal("1000", back.TIMP017ProcessingFILTER_10_FILTER_10_FCY);
            Assert.Equal("-3.5", back.TIMP017ProcessingFILTER_10_FILTER_10_GAIN);
            Assert.Equal("", back.TIMP017ProcessingFILTER_10_FILTER_10_SLOPE);
            Assert.Equal("0.7", back.TIMP017ProcessingFILTER_10_FILTER_10_BW);
            Assert.Equal(1, back.TIMP017ProcessingFILTER_10_FILTER_10_ENABLE);
        }

        [Fact]
        public void Bma360SpeakerExpansionPayloadWithAShortSerialReadsBack()
        {
            var exp = new CTIMP013Bma360_SpeakerEXP();
            exp.TIMP013Bma360_SpeakerEXP_EXP_SN = "SP42";
            var back = new CTIMP013Bma360_SpeakerEXP();
            // The speaker expansion's serial alone is set.
            back.SetEPACommandPayload(PayloadOfReportedLength(exp));
            Assert.Equal("SP42", back.TIMP013Bma360_SpeakerEXP_EXP_SN);
        }

        [Fact]
        public void ProcessingFilter2PayloadWithShortValuesReadsBack()
        {
            var filter = new CTIMP017ProcessingFILTER_2();
            filter.TIMP017ProcessingFILTER_2_FILTER_2_TYPE = 3;
            filter.TIMP017ProcessingFILTER_2_FILTER_2_FCY = "1000";
            filter.TIMP017ProcessingFILTER_2_FILTER_2_GAIN = "-3.5";
            filter.TIMP017ProcessingFILTER_2_FILTER_2_BW = "0.7";
            filter.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE = 1;
            var back = new CTIMP017ProcessingFILTER_2();
            // On processing filter 2.
            back.SetEPACommandPayload(PayloadOfReportedLength(filter));
            Assert.Equal(3, back.TIMP017ProcessingFILTER_2_FILTER_2_TYPE);
            Assert.Equal("1000", back.TIMP017ProcessingFILTER_2_FILTER_2_FCY);
            Assert.Equal("-3.5", back.TIMP017ProcessingFILTER_2_FILTER_2_GAIN);
            Assert.Equal("", back.TIMP017ProcessingFILTER_2_FILTER_2_SLOPE);
            Assert.Equal("0.7", back.TIMP017ProcessingFILTER_2_FILTER_2_BW);
            Assert.Equal(1, back.TIMP017ProcessingFILTER_2_FILTER_2_ENABLE);
        }

        [Fact]
        public void HudProcessingFilter11PayloadWithShortValuesReadsBack()
        {
            var filter = new CHUD001HProcessingFILTER_11();
            filter.HUD001HProcessingFILTER_11_FILTER_11_TYPE = 3;
            filter.HUD001HProcessingFILTER_11_FILTER_11_FCY = "1000";
            filter.HUD001HProcessingFILTER_11_FILTER_11_GAIN = "-3.5";
            filter.HUD001HProcessingFILTER_11_FILTER_11_BW = "0.7";
            filter.HUD001HProcessingFILTER_11_FILTER_11_ENABLE = 1;
            var back = new CHUD001HProcessingFILTER_11();
            // On the HUD001H processing filter 11.
            back.SetEPACommandPayload(PayloadOfReportedLength(filter));
            Assert.Equal(3, back.HUD001HProcessingFILTER_11_FILTER_11_TYPE);
            Assert.Equal("1000", back.HUD001HProcessingFILTER_11_FILTER_11_FCY);
            Assert.Equal("-3.5", back.HUD001HProcessingFILTER_11_FILTER_11_GAIN);
            Assert.Equal("", back.HUD001HProcessingFILTER_11_FILTER_11_SLOPE);
            Assert.Equal("0.7", back.HUD001HProcessingFILTER_11_FILTER_11_BW);
            Assert.Equal(1, back.HUD001HProcessingFILTER_11_FILTER_11_ENABLE);
        }

        [Fact]
        public void HudProcessingFilter15PayloadWithShortValuesReadsBack()
        {
            var filter = new CHUD001HProcessingFILTER_15();
            filter.HUD001HProcessingFILTER_15_FILTER_15_TYPE = 3;
            filter.HUD001HProcessingFILTER_15_FILTER_15_FCY = "1000";
            filter.HUD001HProcessingFILTER_15_FILTER_15_GAIN = "-3.5";
            filter.HUD001HProcessingFILTER_15_FILTER_15_BW = "0.7";
            filter.HUD001HProcessingFILTER_15_FILTER_15_ENABLE = 1;
            var back = new CHUD001HProcessingFILTER_15();
            // On the HUD001H processing filter 15.
            back.SetEPACommandPayload(PayloadOfReportedLength(filter));
            Assert.Equal(3, back.HUD001HProcessingFILTER_15_FILTER_15_TYPE);
            Assert.Equal("1000", back.HUD001HProcessingFILTER_15_FILTER_15_FCY);
            Assert.Equal("-3.5", back.HUD001HProcessingFILTER_15_FILTER_15_GAIN);
            Assert.Equal("", back.HUD001HProcessingFILTER_15_FILTER_15_SLOPE);
            Assert.Equal("0.7", back.HUD001HProcessingFILTER_15_FILTER_15_BW);
            Assert.Equal(1, back.HUD001HProcessingFILTER_15_FILTER_15_ENABLE);
        }

        [Fact]
        public void HudSpeakerLevelPayloadWithAShortLabelReadsBack()
        {
            var level = new CHUD001HSpeakerLEVEL();
            level.HUD001HSpeakerLEVEL_LEVEL_MUTE = 1;
            level.HUD001HSpeakerLEVEL_LEVEL_LABEL = "Ceiling";
            var back = new CHUD001HSpeakerLEVEL();
            back.SetEPACommandPayload(PayloadOfReportedLength(level));
            Assert.Equal(1, back.HUD001HSpeakerLEVEL_LEVEL_MUTE);
            // MIN_GAIN is never set, yet it reads back as -65, so the payload carries the block's
            // default for it.
            Assert.Equal(-65m, back.HUD001HSpeakerLEVEL_LEVEL_MIN_GAIN);
            Assert.Equal("Ceiling", back.HUD001HSpeakerLEVEL_LEVEL_LABEL);
        }

        [Fact]
        public void MicrophoneFilter3PayloadWithShortValuesReadsBack()
        {
            var filter = new CTIMP013MicrophoneFILTER_3();
            filter.FILTER_3_TYPE = 3;
            filter.FILTER_3_FCY = "1000";
            filter.FILTER_3_GAIN = "-3.5";
            filter.FILTER_3_BW = "0.7";
            filter.FILTER_3_ENABLE = 1;
            var back = new CTIMP013MicrophoneFILTER_3();
            back.SetEPACommandPayload(PayloadOfReportedLength(filter));
            Assert.Equal(3, back.FILTER_3_TYPE);
            Assert.Equal("1000", back.FILTER_3_FCY);
            Assert.Equal("-3.5", back.FILTER_3_GAIN);
            Assert.Equal("", back.FILTER_3_SLOPE);
            // On the TIMP013 microphone's filter 3, whose properties have no type prefix.
            Assert.Equal("0.7", back.FILTER_3_BW);
            Assert.Equal(1, back.FILTER_3_ENABLE);
        }

        [Fact]
        public void D20MicrophoneExpanderLevelPayloadWithAShortLabelReadsBack()
        {
            var level = new CTIMP014D20Microphone_ExpLEVEL();
            level.TIMP014D20Microphone_ExpLEVEL_LEVEL_LED = 2;
            level.TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL = "Mic";
            var back = new CTIMP014D20Microphone_ExpLEVEL();
            // Both LED and label read back.
            back.SetEPACommandPayload(PayloadOfReportedLength(level));
            Assert.Equal(2, back.TIMP014D20Microphone_ExpLEVEL_LEVEL_LED);
            Assert.Equal("Mic", back.TIMP014D20Microphone_ExpLEVEL_LEVEL_LABEL);
        }
    }
}
