using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using BusinessModels;
using BusinessModels.Helpers;
using Common;
using Common.Helpers;
using MacroCommand.CommandComponents;
using MacroCommand.Helper;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using UpdateServer;
using Xunit;
using static CommonUI.BussinessLogic.FileAuditAlgorithms;

namespace Core.Tests
{
    public class BusinessModelsTests
    {
        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 400 && !done(); i++)
            {
                Thread.Sleep(25);
            }
        }

        [Fact]
        public void DownloadsUpdatesAndRefusesBadMd5()
        {
            string local = Path.Combine(Path.GetTempPath(), "biz-updates-" + Guid.NewGuid().ToString("N"));
            using var server = new LoopbackUpdateServer(Path.Combine("Data", "BusinessModels", "update"));
            ExConstants.WEBSITEURL = server.Url;
            AdminUtils.DataFolder = local;
            try
            {
                using var updates = new UpdateManager();
                updates.StartUpdatesAsync("cai-info.xml", new[] { ".bin" });
                WaitFor(() => updates.UpdateStatus == EWebUpdateStatus.Suspending || updates.UpdateStatus == EWebUpdateStatus.NoFilesFound);

                Assert.Equal(EWebUpdateStatus.Suspending, updates.UpdateStatus);
                Assert.Equal(new[] { "BMA360D-Firmware-V1.2.bin", "VersaUSB-Firmware-V2.0.bin" }, updates.WebFiles.Select(f => f.FileName));
                var good = updates.WebFiles.First();
                var bad = updates.WebFiles.Last();
                Assert.True(File.Exists(good.LocalFileName));
                Assert.Null(good.DowlnoadErrorString);
                Assert.False(File.Exists(bad.LocalFileName));
                Assert.Contains("can not be verified", bad.DowlnoadErrorString);
                Assert.Contains("cai-info.xml", server.Requests);
            }
            finally
            {
                if (Directory.Exists(local))
                {
                    Directory.Delete(local, true);
                }
            }
        }

        private static readonly CVersion Version1 = new CVersion { Major = 1, Minor = 2 };

        [Fact]
        public void CreatesSavesClosesAndOpensProject()
        {
            string file = Path.Combine(Path.GetTempPath(), "biz-project-" + Guid.NewGuid().ToString("N") + ".cp2");
            string kanabFile = Path.ChangeExtension(file, ".vt");
            string junkFile = Path.ChangeExtension(file, ".CP2");
            string danteFile = Path.ChangeExtension(file, ".bma");
            using var manager = new BusinessManager(true);
            try
            {
                Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.Timp, Version1, "Board room"));
                // a unit's output placed in the room and tagged "+S" (ConfigModel.UpdateOutputReferenceUsed)
                manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128 });
                COutput output = ((CTimp128DeviceProps)Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder())).Outputs[0];
                manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(output.LocationID), RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Speaker" });
                manager.SendCommand(new CSetValueCmd { RoomLocationID = new CLocationID(output.RoomLocationID), PropertyID = COutput.ReferenceUsedPropertyID, ObjectData = true });
                // a BMA CT P-Link's two speakers placed, the first tagged "+S": the preset bar's clone keeps each output's tag, and "+S" removed on the clone's unit output is the clone's alone, with Undo/Redo
                manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = manager.KrnlManager.GetTimpDevicePropsByStackOrder().Single().LocationID, Type = (uint)EDataType.PPLINKBMACT, Name = "BMA CT" });
                foreach (CBMACTSpeakerOutput cpSpeaker in manager.KrnlManager.GetAllPlinkDeviceProps().OfType<CBMACTDeviceProps>().Single().CTSpeakerOutput)
                    manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = cpSpeaker.LocationID, RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Ceiling", Type = (uint)cpSpeaker.DataType });
                bool[] CpTags(params CConfig[] configs) => configs.SelectMany(c => c.Outputs.Select(o => o.ReferenceUsed).Concat(c.CTSpeakerOutput.Select(o => o.ReferenceUsed))).ToArray();
                void CpTag(IChannel channel, bool used) => manager.SendCommand(new CSetValueCmd { RoomLocationID = new CLocationID(channel.RoomLocationID), PropertyID = COutput.ReferenceUsedPropertyID, ObjectData = used });
                CConfig cpSource = manager.KrnlManager.GetActiveConfig();
                CpTag(cpSource.CTSpeakerOutput[0], true);
                CConfig cpClone = ClonePreset(manager, cpSource);
                bool[] cpTagged = { true, true, false }, cpUntagged = { false, true, false };
                Assert.Equal(cpTagged.Concat(cpTagged), CpTags(cpSource, cpClone));
                manager.HistoryManager.IsStopped = false;
                CpTag(cpClone.Outputs[0], false);
                Assert.Equal(cpTagged.Concat(cpUntagged), CpTags(cpSource, cpClone));
                Assert.True(manager.HistoryManager.Undo() && CpTags(cpClone).SequenceEqual(cpTagged) && manager.HistoryManager.Redo());
                Assert.Equal(cpTagged.Concat(cpUntagged), CpTags(cpSource, cpClone));
                // two macros as the macro editor stores them (MacroCommandVM): one mutes the speaker and runs the other
                string Line(ICmd cmd) { XElement ele = new XElement("Command"); cmd.ToXml(ref ele, "", 0); return ele.ToString(); }
                string[] lines = { Line(new CSetValueCmd { RoomLocationID = new CLocationID(output.RoomLocationID), PropertyID = COutput.Mute_PropertyID, ObjectData = true }), Line(new CRunCmd { Name = "Morning" }) };
                CSubroom subroom = manager.KrnlManager.GetFirstSubroom();
                manager.SendCommand(new CAddMacroCmd { Macro = new CMacro { Name = "Morning" }, RoomLocationID = subroom.RoomLocationID });
                manager.SendCommand(new CAddMacroCmd { Macro = new CMacro { Name = "Lecture" }, RoomLocationID = subroom.RoomLocationID });
                manager.SendCommand(new CUpdateMacroCmd { Commands = lines.Select(x => new CCommand { XmlString = x }).ToArray(), MacroRoomLocationID = subroom.Macros[1].RoomLocationID });
                // three project properties, as the project page adds them (KernelModel.AddUserDefinedProjectProperty)
                CUserDefinedProjectProperty[] added = new[] { "Room", "Owner", "Floor" }.Select((n, i) => new CUserDefinedProjectProperty { Name = n, PropertyValue = "", ObjectIndex = (uint)i }).ToArray();
                manager.SendCommand(CommandHelpers.CreateStackSetValueObjectPropertyCmd(manager.KrnlManager.GetKernel().StackLocationID, nameof(CKernel.UserDefinedProjectProperty), added, 3));
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.False(manager.IsProjectOpen);

                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Timp));
                Assert.Equal("Board room", manager.GetActiveProjectClone().Kernel.Name);
                Assert.Equal("Part_A_Preset_1", manager.KrnlManager.GetActiveConfig().Name);
                Assert.True(Assert.Single(manager.KrnlManager.GetActiveConfig().Outputs).ReferenceUsed);
                Assert.Equal(cpTagged.Concat(cpUntagged), CpTags(manager.KrnlManager.GetConfig(cpSource.Name), manager.KrnlManager.GetConfig(cpClone.Name)));
                // the macros come back with their lines, also in the translator's copy of the kernel that the push reads (EPAT2RoomR.Kernel)
                foreach (CKernel kernel in new[] { manager.KrnlManager.GetKernel(), new RenroNor.EPAT2RoomR { Kernel = manager.KrnlManager.GetKernel() }.Kernel })
                {
                    CMacro[] macros = kernel.PhysicalRooms[0].Subrooms[0].Macros;
                    Assert.Equal(new[] { "Morning", "Lecture" }, macros.Select(m => m.Name));
                    Assert.Equal(lines, macros[1].Commands.Select(c => c.XmlString));
                }
                // after reopen a property renamed and another's value edited at their stack addresses (KernelModel) land, one undo step each, and are kept
                (string, string)[] Properties() => manager.KrnlManager.GetKernel().UserDefinedProjectProperty.Select(p => (p.Name, p.PropertyValue)).ToArray();
                void Edit(int index, uint propertyID, string value) => manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand(string.Empty, manager.KrnlManager.GetKernel().UserDefinedProjectProperty[index].StackLocationID, propertyID, value));
                manager.HistoryManager.IsStopped = false;
                Edit(2, CUserDefinedProjectProperty.NamePropertyID, "Level");
                Edit(1, CUserDefinedProjectProperty.PropertyValuePropertyID, "Facilities");
                (string, string)[] edited = { ("Room", ""), ("Owner", "Facilities"), ("Level", "") };
                Assert.Equal(edited, Properties());
                Assert.Equal(2, manager.HistoryManager.ActionManager.EnumUndoableActions().Count());
                Assert.True(manager.HistoryManager.Undo());
                Assert.Equal(new[] { ("Room", ""), ("Owner", ""), ("Level", "") }, Properties());
                Assert.True(manager.HistoryManager.Undo());
                Assert.Equal(new[] { ("Room", ""), ("Owner", ""), ("Floor", "") }, Properties());
                Assert.True(manager.HistoryManager.Redo() && manager.HistoryManager.Redo());
                Assert.Equal(edited, Properties());
                // the stack page's SNMP and SMTP fields, each sent to its object's own stack address (StackSettingsModel), land one undo step each; a 33-character community is ignored
                CStackSettings Stack() => manager.KrnlManager.GetKernel().StackSettings;
                (string, int, string, string) Fields() => (Stack().SNMPSettings.PublicCommunity, Stack().SNMPSettings.ManagerPort, Stack().SMTP.EmailGroup, Stack().SMTP.EmailRoute);
                void Page(CLocationID at, uint propertyID, object value) => manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand(string.Empty, at, propertyID, value));
                var (before, typed) = (Fields(), ("room", 1620, "av-team", "mail.example"));
                Page(Stack().SNMPSettings.StackLocationID, CSNMPSettings.PublicCommunityPropertyID, "room");
                Page(Stack().SNMPSettings.StackLocationID, CSNMPSettings.ManagerPortPropertyID, 1620);
                Page(Stack().SMTP.StackLocationID, CSMTP.EmailGroupPropertyID, "av-team");
                Page(Stack().SMTP.StackLocationID, CSMTP.EmailRoutePropertyID, "mail.example");
                Assert.Equal(typed, Fields());
                Assert.Equal(6, manager.HistoryManager.ActionManager.EnumUndoableActions().Count());
                Assert.True(manager.HistoryManager.Undo() && manager.HistoryManager.Undo() && manager.HistoryManager.Undo());
                Assert.Equal((typed.Item1, before.Item2, before.Item3, before.Item4), Fields());
                Assert.True(manager.HistoryManager.Redo() && manager.HistoryManager.Redo() && manager.HistoryManager.Redo());
                Page(Stack().SNMPSettings.StackLocationID, CSNMPSettings.PublicCommunityPropertyID, new string('c', 33));
                Assert.Equal(typed, Fields());
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Timp));
                Assert.Equal(edited, Properties());
                Assert.Equal(typed, Fields());
                manager.CloseProject();

                // a Kanab project is saved zipped, with its Kanab channels
                manager.CreateNewProject(EDeviceTypes.Kanab, Version1, "Huddle room");
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(kanabFile, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(kanabFile, EDeviceTypes.Kanab));
                CConfig kanabConfig = manager.KrnlManager.GetActiveConfig();
                Assert.Equal("USB Rx", Assert.Single(kanabConfig.UsbReceives).Name);
                Assert.Equal(2, kanabConfig.CTKSpeakerOutput.Length);
                manager.CloseProject();

                Assert.Equal(EErrorCode.FileNotFound, manager.OpenProject(file + ".missing", EDeviceTypes.Timp));
                Assert.False(manager.IsProjectOpen);
                // a saved project whose macro index is past the macro count is refused
                File.WriteAllText(junkFile, File.ReadAllText(file, System.Text.Encoding.Latin1).Replace("XmlArrayIndex=\"1\" Name=\"Lecture\"", "XmlArrayIndex=\"2\" Name=\"Lecture\""), System.Text.Encoding.Latin1);
                Assert.Equal(EErrorCode.OpenFailure, manager.OpenProject(junkFile, EDeviceTypes.Timp));
                // a file with a project extension that holds no project is refused, and a new project can follow
                File.WriteAllText(junkFile, new string('x', 1024));
                Assert.Equal(EErrorCode.OpenFailure, manager.OpenProject(junkFile, EDeviceTypes.Timp));
                Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.Timp, Version1));
                // a BMA 360 Dante project (saved zipped) with a speaker's index edited past the speaker count, and the Kanab zip cut short and
                // altered so its first block reads as a tar header of negative size, are refused with nothing left open; the good file opens after
                manager.CloseProject();
                manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(danteFile, Version1));
                manager.CloseProject();
                File.Copy(danteFile, junkFile, true);
                using (var zip = System.IO.Compression.ZipFile.Open(junkFile, System.IO.Compression.ZipArchiveMode.Update))
                using (Stream entry = zip.Entries.Single().Open())
                {
                    XDocument xml = XDocument.Load(entry);
                    xml.Descendants("BMA360DanteSpeakers").Single().Elements().Last().SetAttributeValue("XmlArrayIndex", 9);
                    entry.SetLength(0);
                    xml.Save(entry);
                }
                byte[] cut = File.ReadAllBytes(kanabFile).Take(1024).ToArray();
                Array.Fill(cut, (byte)0xFF, 124, 12);
                foreach ((byte[] damaged, EDeviceTypes family) in new[] { (File.ReadAllBytes(junkFile), EDeviceTypes.BMA360Dante), (cut, EDeviceTypes.Kanab) })
                {
                    File.WriteAllBytes(junkFile, damaged);
                    Assert.Equal(EErrorCode.OpenFailure, manager.OpenProject(junkFile, family));
                    Assert.False(manager.IsProjectOpen);
                }
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(danteFile, EDeviceTypes.BMA360Dante));
            }
            finally
            {
                File.Delete(file);
                File.Delete(kanabFile);
                File.Delete(danteFile);
                File.Delete(junkFile);
            }
        }

        [Fact]
        public void AppliesCommandsToOpenProject()
        {
            using var manager = new BusinessManager(true);
            Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1));
            KernelManager kernel = manager.KrnlManager;
            CConfig config = kernel.GetActiveConfig();
            var mic = config.BMA360DanteMicrophones[0];
            var speaker = config.BMA360DanteSpeakers[0];
            int crosspointEvents = 0, valueEvents = 0, deviceEvents = 0;
            kernel.CrosspointChangedEvent += (s, e) => crosspointEvents++;
            kernel.SetValueEvent += (s, e) => valueEvents++;
            // the devices page lists and drops a unit raised on the parent level (DeviceAllocationManagerModel)
            kernel.DevicesChangedEvent += (s, e) => deviceEvents += e.DeviceLevel == EDeviceLevel.EPARENT ? 1 : 0;

            manager.SendCommand(new CAddCrosspointCmd
            {
                RoomLocationID = config.RoomLocationID,
                Crosspoint = new CCrosspoint { InputRoomLocationID = mic.RoomLocationID, OutputRoomLocationID = speaker.RoomLocationID, CrosspointType = 1 }
            });
            manager.SendCommand(new CSetValueCmd { LocationID = speaker.LocationID, PropertyID = CChannelBase.GainPropertyID, ObjectData = -4m });
            manager.SendCommand(new CSetValueCmd { LocationID = mic.BFZone[1].LocationID, PropertyID = CBFZone.BeamWidthPropertyID, ObjectData = (byte)2 });
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack B" });
            var added = kernel.GetTimpDevicePropsByStackOrder().First();
            // a meter reading from the unit reaches the project's meter
            manager.SendCommand(new CMeterCmd { Meter = new[] { new CMeter(mic.PreGainMeter) { Level = -20m } } });
            Assert.Equal(-20m, mic.PreGainMeter.Level);

            var crosspoint = Assert.Single(config.Crosspoints);
            Assert.True(crosspoint.InputRoomLocationIDEquals(mic.RoomLocationID));
            Assert.True(crosspoint.OutputRoomLocationIDEquals(speaker.RoomLocationID));
            Assert.Equal(-4m, speaker.Gain);
            Assert.Equal((byte)2, mic.BFZone[1].BeamWidth);
            Assert.Equal("Rack A", added.Name);

            // two devices of one model have their own addresses: removing one leaves the other
            manager.SendCommand(new CRemoveDeviceCmd { LocationID = added.LocationID });
            Assert.Equal("Rack B", Assert.Single(kernel.GetTimpDevicePropsByStackOrder()).Name);
            Assert.Equal(1, crosspointEvents);
            Assert.Equal(2, valueEvents);
            Assert.Equal(3, deviceEvents);

            // saved, closed and reopened, the design's mic, speakers and AEC reference take the unit's readings at the same addresses
            CMeter[] Meters(CConfig c) => new[] { c.BMA360DanteMicrophones[0].PreGainMeter, c.BMA360DanteMicrophones[0].PostGainMeter, c.BMA360DanteMicrophones[0].PostProcessMeter, c.BMA360DanteMicrophones[0].ERLMeter, c.BMA360DanteMicrophones[0].ERLEMeter }
                .Concat(c.BMA360DanteSpeakers.Select(s => s.LevelOutMeter)).Append(c.BMA360DAECReference[0].PostGainMeter).ToArray();
            CMeter[] readings = Meters(config).Select((m, i) => new CMeter(m) { Level = -30m - i }).ToArray();
            string file = Path.Combine(Path.GetTempPath(), "biz-meters-" + Guid.NewGuid().ToString("N") + ".cp2");
            Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
            manager.CloseProject();
            Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.BMA360Dante));
            File.Delete(file);
            manager.SendCommand(new CMeterCmd { Meter = readings });
            Assert.Equal(readings.Select(r => r.Level), Meters(manager.KrnlManager.GetActiveConfig()).Select(m => m.Level));
        }

        [Fact]
        public void RoutesCrosspointInMatrix()
        {
            // the matrix view's crosspoint edits as CrosspointsManagerModel.AddUpdateCrosspoint sends them
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            manager.HistoryManager.IsStopped = false;
            KernelManager kernel = manager.KrnlManager;
            CConfig config = kernel.GetActiveConfig();
            var mic = config.BMA360DanteMicrophones[0];
            var speaker = config.BMA360DanteSpeakers[0];
            var changes = new System.Collections.Generic.List<ECrosspointChangeType>();
            kernel.CrosspointChangedEvent += (s, e) => changes.Add(e.ChangeType);
            CMatrixCmd Route(short type, decimal attenuation, byte mute, CChannelBase output = null) => new CMatrixCmd
            {
                RoomLocationID = config.RoomLocationID,
                Crosspoint = new CCrosspoint { InputRoomLocationID = mic.RoomLocationID, OutputRoomLocationID = (output ?? speaker).RoomLocationID, CrosspointType = type, Attenuation = attenuation, Mute = mute }
            };

            Assert.Equal(EErrorCode.NoError, manager.SendCommand(Route(1, 0, 0)));
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(Route(3, -6.5m, 1)));
            var crosspoint = Assert.Single(config.Crosspoints);
            Assert.Equal((short)3, crosspoint.CrosspointType);
            Assert.Equal(-6.5m, crosspoint.Attenuation);
            Assert.Equal((byte)1, crosspoint.Mute);
            // the new route undone and redone is routed again as last set
            Assert.True(manager.HistoryManager.Undo());
            Assert.Equal((short)-1, crosspoint.CrosspointType);
            Assert.True(manager.HistoryManager.Redo());
            Assert.Equal((short)3, crosspoint.CrosspointType);
            Assert.Equal(-6.5m, crosspoint.Attenuation);

            // clear all: the cleared crosspoint stays in the matrix with no route
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(Route(0, 0, 0)));
            Assert.Equal((short)0, Assert.Single(config.Crosspoints).CrosspointType);
            // the flow view draws a route for the new crosspoint only (its handler adds a route per Add)
            Assert.Equal(new[] { ECrosspointChangeType.Add, ECrosspointChangeType.Update, ECrosspointChangeType.Remove, ECrosspointChangeType.Add, ECrosspointChangeType.Update }, changes);

            // sync (MatrixMainModel.SyncCrosspoints) sends to several crosspoints from parallel
            // threads in one transaction: each reaches the project in turn, and all are set
            int handling = 0, overlaps = 0;
            kernel.CrosspointChangedEvent += (s, e) => { if (Interlocked.Increment(ref handling) > 1) Interlocked.Increment(ref overlaps); Thread.Sleep(20); Interlocked.Decrement(ref handling); };
            using (kernel.GetNewTransaction())
            {
                config.BMA360DanteSpeakers.AsParallel().ForAll(output => manager.SendCommand(Route(3, -6.5m, 1, output)));
            }
            Assert.Equal(0, overlaps);
            Assert.All(config.BMA360DanteSpeakers, output => Assert.Equal((short)3, Assert.Single(config.Crosspoints, c => c.OutputRoomLocationID.Equals(output.RoomLocationID)).CrosspointType));
            // the sync undone and redone sets its cells again
            Assert.True(manager.HistoryManager.Undo());
            Assert.All(config.Crosspoints, c => Assert.True(c.CrosspointType <= 0));
            Assert.True(manager.HistoryManager.Redo());
            Assert.All(config.BMA360DanteSpeakers, output => Assert.Equal((short)3, Assert.Single(config.Crosspoints, c => c.OutputRoomLocationID.Equals(output.RoomLocationID)).CrosspointType));
        }

        [Fact]
        public void AuditsRoutingPastCrosspointToUnlistedChannel()
        {
            // the file audit's routing graph (FileAuditPresetRule, FileAuditAECRule) of a design with a crosspoint to a channel not in the list handed over
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            CConfig config = manager.KrnlManager.GetActiveConfig();
            CLocationID mic = config.BMA360DanteMicrophones[0].RoomLocationID, speaker = config.BMA360DanteSpeakers[0].RoomLocationID, unlisted = config.BMA360DanteSpeakers[1].RoomLocationID;
            foreach (var (input, output) in new[] { (mic, unlisted), (mic, speaker), (speaker, mic) })
            {
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddCrosspointCmd { RoomLocationID = config.RoomLocationID, Crosspoint = new CCrosspoint { InputRoomLocationID = input, OutputRoomLocationID = output, CrosspointType = 1 } }));
            }

            DirectedGraphHelper.PrepareResources(KernelManager.GetAllChannelsFromConfig(config).Where(c => !c.RoomLocationID.Equals(unlisted)), config.Crosspoints, out var nodes);
            var micNode = nodes.Single(n => n.ID.Equals(mic));
            Assert.Equal(new[] { mic, speaker, mic }, Assert.Single(DirectedGraphHelper.FindCycles(micNode)).Select(n => n.ID));
            Assert.Equal(new[] { mic, speaker }, Assert.Single(DirectedGraphHelper.FindAllPathsBetweenTwoNodes(micNode, nodes.Single(n => n.ID.Equals(speaker)))).Select(n => n.ID));
        }

        [Fact]
        public void UndoesAndRedoesChangesAndTransactions()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            manager.HistoryManager.IsStopped = false;
            KernelManager kernel = manager.KrnlManager;
            var mic = kernel.GetActiveConfig().BMA360DanteMicrophones[0];
            CSetValueCmd Gain(CChannelBase channel, decimal gain) =>
                new CSetValueCmd { LocationID = channel.LocationID, PropertyID = CChannelBase.GainPropertyID, ObjectData = gain };

            manager.SendCommand(Gain(mic, -9m));
            Assert.True(manager.HistoryManager.Undo());
            Assert.Equal(0m, mic.Gain);
            Assert.True(manager.HistoryManager.Redo());
            Assert.Equal(-9m, mic.Gain);

            // a transaction of several changes is undone and redone as one step
            var speaker = kernel.GetActiveConfig().BMA360DanteSpeakers[0];
            using (kernel.GetNewTransaction())
            {
                manager.SendCommand(Gain(mic, -3m));
                manager.SendCommand(Gain(speaker, -2m));
            }
            manager.HistoryManager.Undo();
            Assert.Equal(-9m, mic.Gain);
            Assert.Equal(0m, speaker.Gain);
            manager.HistoryManager.Redo();
            Assert.Equal(-3m, mic.Gain);
            Assert.Equal(-2m, speaker.Gain);

            // on a new CP2 design, two project properties renamed in a row from their name boxes (KernelModel sends a
            // rename to the property's stack address alone) are two steps, undone and redone one by one
            manager.CloseProject();
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.HistoryManager.IsStopped = false;
            CKernel design = manager.KrnlManager.GetKernel();
            manager.SendCommand(CommandHelpers.CreateStackSetValueObjectPropertyCmd(design.StackLocationID, nameof(design.UserDefinedProjectProperty), new[] { new CUserDefinedProjectProperty { Name = "Room" }, new CUserDefinedProjectProperty { Name = "Owner", ObjectIndex = 1 } }, 2));
            manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand(string.Empty, design.UserDefinedProjectProperty[0].StackLocationID, CUserDefinedProjectProperty.NamePropertyID, "Meeting room"));
            manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand(string.Empty, design.UserDefinedProjectProperty[1].StackLocationID, CUserDefinedProjectProperty.NamePropertyID, "Contact"));
            foreach (var (undo, names) in new[] { (true, "Meeting room,Owner"), (true, "Room,Owner"), (false, "Meeting room,Owner"), (false, "Meeting room,Contact") })
            {
                Assert.True(undo ? manager.HistoryManager.Undo() : manager.HistoryManager.Redo());
                Assert.Equal(names, string.Join(",", design.UserDefinedProjectProperty.Select(p => p.Name)));
            }

            // Add property, then Add note (KernelModel sends each whole list to the kernel's stack address) are two steps;
            // two property adds then a delete after them stay one step; all undone and redone one by one with no throw
            void Send(string list, object value, int count) => manager.SendCommand(CommandHelpers.CreateStackSetValueObjectPropertyCmd(design.StackLocationID, list, value, (uint)count));
            void AddProperty(string name) => Send(nameof(design.UserDefinedProjectProperty), design.UserDefinedProjectProperty.Select(p => new CUserDefinedProjectProperty(p)).Append(new CUserDefinedProjectProperty { Name = name, ObjectIndex = (uint)design.UserDefinedProjectProperty.Length }).ToArray(), design.UserDefinedProjectProperty.Length + 1);
            AddProperty("Site");
            Send(nameof(design.ProjectNote), new[] { new CProjectNote { Note = "Kick-off" } }, 1);
            AddProperty("Floor");
            AddProperty("Phone");
            Send(nameof(design.UserDefinedProjectProperty), design.UserDefinedProjectProperty.Where(p => p.Name != "Floor").ToArray(), 4);
            foreach (var (undo, names, notes) in new[] { (true, "Meeting room,Contact,Site", 1), (true, "Meeting room,Contact,Site", 0), (true, "Meeting room,Contact", 0), (false, "Meeting room,Contact,Site", 0), (false, "Meeting room,Contact,Site", 1), (false, "Meeting room,Contact,Site,Phone", 1) })
            {
                Assert.True(undo ? manager.HistoryManager.Undo() : manager.HistoryManager.Redo());
                Assert.Equal((names, notes), (string.Join(",", design.UserDefinedProjectProperty.Select(p => p.Name)), design.ProjectNote.Length));
            }
        }

        [Fact]
        public void PlacingThenRemovingAChannelLeavesNothingToUndo()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128 });
            manager.HistoryManager.IsStopped = false;
            CTimp128DeviceProps unit = (CTimp128DeviceProps)Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder());
            CLocationID config = manager.KrnlManager.GetActiveConfig().RoomLocationID;

            // the channel is removed as the config page removes it (ConfigModel: its room address and the config's)
            manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(unit.Microphones[0].LocationID), RoomLocationID = config, Name = "Podium" });
            IChannel podium = Assert.Single(manager.KrnlManager.GetAllAllocatedChannels());
            manager.SendCommand(new CDeallocateAssetCmd { AssetRoomLocationID = podium.RoomLocationID, RoomLocationID = config });

            Assert.Empty(manager.KrnlManager.GetAllAllocatedChannels());
            Assert.False(manager.HistoryManager.CanUndo);
        }

        [Fact]
        public void PropertyEditsOfTwoRoomObjectsAreUndoneOneByOne()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            manager.HistoryManager.IsStopped = false;
            var mic = manager.KrnlManager.GetActiveConfig().BMA360DanteMicrophones[0];
            var speaker = manager.KrnlManager.GetActiveConfig().BMA360DanteSpeakers[0];
            var (micName, speakerName) = (mic.Name, speaker.Name);

            // the same property of two channels set in a row by their room addresses (ChannelBaseModel.SetValueObjectProperty)
            manager.SendCommand(CommandHelpers.CreateRoomSetValueObjectPropertyCmd(mic.RoomLocationID, "Name", "Podium"));
            manager.SendCommand(CommandHelpers.CreateRoomSetValueObjectPropertyCmd(speaker.RoomLocationID, "Name", "Ceiling"));

            foreach (var (undo, names) in new[] { (true, ("Podium", speakerName)), (true, (micName, speakerName)), (false, ("Podium", speakerName)), (false, ("Podium", "Ceiling")) })
            {
                Assert.True(undo ? manager.HistoryManager.Undo() : manager.HistoryManager.Redo());
                Assert.Equal(names, (mic.Name, speaker.Name));
            }
        }

        [Fact]
        public void RollsBackTransaction()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            manager.HistoryManager.IsStopped = false;
            KernelManager kernel = manager.KrnlManager;
            var mic = kernel.GetActiveConfig().BMA360DanteMicrophones[0];

            // a navigation that fails rolls its transaction back: the change is reverted, nothing
            // enters the history, and the next transaction can open
            var transaction = kernel.GetNewTransaction();
            manager.SendCommand(new CSetValueCmd { LocationID = mic.LocationID, PropertyID = CChannelBase.GainPropertyID, ObjectData = -5m });
            transaction.Rollback();
            Assert.Equal(0m, mic.Gain);
            Assert.False(manager.HistoryManager.CanUndo);
            Assert.NotNull(kernel.GetNewTransaction());
        }

        [Fact]
        public void RecordsMacroFromEdits()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            KernelManager kernel = manager.KrnlManager;
            var mic = kernel.GetActiveConfig().BMA360DanteMicrophones[0];
            var macro = new CMacro();

            kernel.InitMacroRecording(macro);
            Assert.IsType<MacroRecorderKernelManager>(manager.KrnlManager);
            // while recording, edits go to the recorder's copy of the project, not to the project
            manager.SendCommand(new CSetValueCmd { LocationID = mic.LocationID, PropertyID = CChannelBase.GainPropertyID, ObjectData = -6m });
            manager.SendCommand(new CSetValueCmd { LocationID = mic.LocationID, PropertyID = CChannelBase.GainPropertyID, ObjectData = -8m });
            kernel.EndMacroRecording();

            Assert.Same(kernel, manager.KrnlManager);
            Assert.Equal(0m, mic.Gain);
            // the run of edits is recorded into the macro as one set-value command on the microphone, with the last value
            CCommand command = Assert.Single(macro.Commands);
            Assert.Contains("-8", command.XmlString);

            // an undo that empties the recorder's history, then a new edit: that edit is recorded
            var macro2 = new CMacro();
            kernel.InitMacroRecording(macro2);
            manager.SendCommand(new CSetValueCmd { LocationID = mic.LocationID, PropertyID = CChannelBase.GainPropertyID, ObjectData = -6m });
            manager.HistoryManager.Undo();
            manager.SendCommand(new CSetValueCmd { LocationID = mic.LocationID, PropertyID = CChannelBase.GainPropertyID, ObjectData = -9m });
            kernel.EndMacroRecording();
            Assert.Contains("-9", Assert.Single(macro2.Commands).XmlString);
        }

        [Fact]
        public void ChecksWhichChannelCanRouteToWhich()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            KernelManager kernel = manager.KrnlManager;

            Assert.True(new CMicrophone().CanRouteTo(new COutput(), kernel));
            Assert.False(new CMicrophone().CanRouteTo(new CMicrophone(), kernel));
            // a Telco transmit and a Dante output have their kinds (the matrix lists them by kind)
            Assert.True(new CMicrophone().CanRouteTo(new CTelcoTransmit(), kernel));
            Assert.True(new CMicrophone().CanRouteTo(new CDanteOutput(), kernel));
        }

        [Fact]
        public void GivesDefaultNames()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            KernelManager kernel = manager.KrnlManager;
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128 });

            Assert.Equal("Part_A_Preset_2", NamingHelper.GetNextConfigName(kernel, "Part_A_Preset"));
            string first = Assert.Single(kernel.GetTimpDevicePropsByStackOrder()).Name;
            string next = NamingHelper.GetNextTimpDeviceName(EDataType.Tim128, kernel);
            Assert.NotEqual(first, next);

            // a new project's channels are named after their kind
            manager.CloseProject();
            manager.CreateNewProject(EDeviceTypes.Zalviro, Version1);
            Assert.Equal("Dante_Rx_01", manager.KrnlManager.GetActiveConfig().DanteInputs[0].Name);
            Assert.Equal("Dante_Tx_01", manager.KrnlManager.GetActiveConfig().DanteOutputs[0].Name);
        }

        [Fact]
        public void QueriesProjectModel()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Kanab, Version1);
            KernelManager kernel = manager.KrnlManager;
            CConfig config = kernel.GetActiveConfig();

            var channels = KernelManager.GetAllChannelsFromConfig(config).ToList();
            Assert.Contains(channels, c => c is CKUsbReceive);
            Assert.Contains(channels, c => c is CKBluetoothTransmit);
            Assert.Equal(7, kernel.GetAllAllocatedChannels().Count());
            Assert.Same(config, Assert.Single(kernel.GetAllConfig()));
            Assert.Same(config, kernel.GetConfig(config.RoomLocationID));
            // the Kanab channels sit in the configuration's room and are found by their room address
            CKUsbReceive usbReceive = Assert.Single(config.UsbReceives);
            Assert.Same(config, kernel.GetConfigFromRoomLocationID(usbReceive.RoomLocationID));
            Assert.Same(config, kernel.GetObjectConfig(usbReceive.RoomLocationID));
        }

        [Fact]
        public void LocateReplyWithoutProjectReadsAsIdentify()
        {
            // Before a project is loaded the unit's translator has no kernel; the unit's answer to
            // locating a mic listed in its table reads as that mic's identify command.
            var unit = new CVTableDevice { Name = "Room A", SerialNumber = "SN1001" };
            unit.VTablePlink = new[] { new CVTablePlink { Name = "BMA 1", SerialNumber = "SN2002", Type = (uint)EDataType.ePT_BMA2_MIC } };
            var reply = new EPATimpProtocol_V8.CEPCmd();
            reply.EP.EP_EPT = 13;
            reply.EP.EP_EPN = 101;
            reply.EP.EP_BN = 18;
            reply.EP.EP_PN = 3;
            reply.EP.EP_PV = "1";
            reply.EP.EP_PVL = reply.EP.EP_PV.Length;
            reply.EP.EP_GN = "BMA 1";
            reply.EP.EP_GNL = reply.EP.EP_GN.Length;
            string payload = string.Empty;
            reply.GetEPACommandPayload(ref payload);
            var frame = new EPATimp2RoomR_V9.CommPacketStruct { CommandType = (uint)EPATimpProtocol_V8.Constants.EPayloadType.EPCmd, PayloadData = payload, Status = 1 };

            Assert.True(new RenroNor.EPAT2RoomR().ConvertFromEpa(new CVTable { VTableDevice = new[] { unit } }, frame.GetDataStream(), out ICmd back, out bool notSupported));
            Assert.False(notSupported);
            var identify = Assert.IsType<CIdentifyCmd>(back);
            Assert.Equal("SN2002", identify.SerialNumber);
            Assert.Equal(1, identify.Enable);
        }

        [Fact]
        public void AppliesKanabDeviceCommandsToProject()
        {
            // A Kanab unit's lines, read as its handler reads them, carry device addresses; the
            // project's configuration channels take them.
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Kanab, Version1);
            CCTKBeamFormingMicrophone mic = manager.KrnlManager.GetActiveConfig().CTKBeamformingMicrophones[0];
            var usb = new DeviceManagers.Torvito.CommandTranslator();
            foreach (string line in new[] { "#H0 FILTERS 1 V 1 1 3 120", "#H0 MUTE 1 V 1" })
            {
                Assert.Equal(EErrorCode.NoError, usb.TranslateCommand(System.Text.Encoding.ASCII.GetBytes(line), out var commands));
                Assert.Equal(EErrorCode.NoError, manager.KrnlManager.HandleCommand(this, new CommandReceivedEventArgs(Assert.Single(commands))));
            }

            Assert.Equal(120m, mic.Filter[0].Frequency);
            Assert.Equal(1, Convert.ToInt32(mic.Mute));

            // the unit's meter lines (CTK mic and speakers, USB, Bluetooth) move the design's 13 meters, new and reopened; a word for a level throws nothing
            CMeter[] Meters(CConfig c) => new[] { c.CTKBeamformingMicrophones[0].PreGainMeter, c.CTKBeamformingMicrophones[0].PostGainMeter, c.CTKBeamformingMicrophones[0].PostProcessMeter, c.CTKBeamformingMicrophones[0].ERLMeter, c.CTKBeamformingMicrophones[0].ERLEMeter,
                c.CTKSpeakerOutput[0].PostGainMeter, c.CTKSpeakerOutput[1].PostGainMeter, c.UsbReceives[0].PreGainMeter, c.UsbReceives[0].PostGainMeter, c.UsbTransmits[0].PostGainMeter, c.BluetoothReceives[0].PreGainMeter, c.BluetoothReceives[0].PostGainMeter, c.BluetoothTransmits[0].PostGainMeter };
            string Levels(int from, int count) => string.Join(" ", Enumerable.Range(from, count).Select(i => -i));
            void Read(params string[] lines)
            {
                foreach (string line in lines)
                {
                    Assert.Equal(EErrorCode.NoError, usb.TranslateCommand(System.Text.Encoding.ASCII.GetBytes(line), out var commands));
                    commands.ForEach(command => manager.KrnlManager.HandleCommand(this, new CommandReceivedEventArgs(command)));
                }
            }
            string file = Path.Combine(Path.GetTempPath(), "biz-kanab-meters-" + Guid.NewGuid().ToString("N") + ".vt");
            foreach (int from in new[] { 10, 40 })
            {
                Read($"#H0 LVL 1 V 1 {Levels(from, 5)} 0", $"#H0 LVL 1 S 1 {Levels(from + 5, 2)} 0", $"#U0 LVL 1 U 1 {Levels(from + 7, 3)} 0", $"#B1 LVL 1 L 1 {Levels(from + 10, 3)} 0");
                Assert.Equal(Enumerable.Range(from, 13).Select(i => (decimal)-i), Meters(manager.KrnlManager.GetActiveConfig()).Select(m => m.Level));
                Read("#H0 LVL 1 V 1 x -1 -1 -1 -1 0", "#H0 LVL 1 S 1 x -1 0", "#U0 LVL 1 U 1 x -1 -1 0");
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Kanab));
            }
            File.Delete(file);
        }

        [Fact]
        public void StoresKanabMacroCommandWithoutChannel()
        {
            // The macro editor looks up the channel a stored line names; a Kanab default name
            // ("BT Rx") is split by the line, so the line names no channel.
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Kanab, Version1);
            var channels = manager.KrnlManager.GetAllAllocatedChannels().ToList();
            var processor = new MacroCommand.Processor { AllocatedChannels = channels, AllocatedGroups = new System.Collections.Generic.List<CGroup>(), AvailableMacros = new System.Collections.Generic.List<CMacro>() };
            processor.GenerateSuggestions(MacroCommand.SuggestionsHelper.SuggestionGenerator.SplitBySpaceAndComma("set " + channels[0].Name + " Mute On")).ToList();

            Assert.Null(manager.KrnlManager.GetAllocatedChannel(processor.MacroInfo.CLocationID));
            Assert.Same(channels[0], manager.KrnlManager.GetAllocatedChannel(channels[0].LocationID));
        }

        [Fact]
        public void AllocatesCameraToUnitAndEditsItsSettings()
        {
            // The camera assignment dialog's pick (a CP2 unit) allocates the dropped camera, as
            // AllocationManager sends it; the settings dialog renames it through its props.
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            KernelManager kernel = manager.KrnlManager;
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            var unit = (CTimp128DeviceProps)Assert.Single(kernel.GetTimpDevicePropsByStackOrder());

            // The gating group the dialog assigns is named by a device address (here the unit's).
            manager.SendCommand(new CAllocateCameraCmd { DeviceLocationID = new CLocationID(unit.LocationID), Name = "Camera 1", GatingGroupStackLocationID = new CLocationID(unit.LocationID) });

            Assert.True(kernel.IsDeviceAssociatedWithCamera(unit.LocationID));
            Assert.Equal("Camera 1", unit.CameraProps.Name);
            Assert.Single(kernel.GetActiveConfig().Camera);
            manager.SendCommand(new CSetValueCmd { LocationID = unit.CameraProps.LocationID, PropertyID = CCameraProps.NamePropertyID, ObjectData = "Podium cam" });
            Assert.Equal("Podium cam", unit.CameraProps.Name);

            // The configuration's camera carries the unit's presets, each at its own address,
            // which the truth table lists as its rows; a saved project keeps the camera allocated.
            CCameraPreset[] presets = kernel.GetCameraPresetsInConfig(kernel.GetActiveConfig()).ToArray();
            Assert.Equal(13, presets.Count(p => p.IsEnabled));
            Assert.Equal(13, presets.Select(p => p.RoomLocationID.ToString()).Distinct().Count());
            Assert.True(kernel.DoesPresetBelongToCamera(unit.CameraProps.LocationID, presets[12].LocationID));
            // A preset is renamed as the preset list sends it: by its room address alone.
            manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(), RoomLocationID = presets[2].RoomLocationID, PropertyID = CCameraPreset.NamePropertyID, ObjectData = "Lectern" });
            Assert.Equal("Lectern", unit.CameraProps.CameraPreset[2].Name);
            // A truth-table cell (a preset against a controller, here the unit) is stored on the configuration's camera.
            CCamera camera = kernel.GetActiveConfig().Camera[0];
            manager.SendCommand(new CAddTruthConfigCmd { CameraRoomLocationID = camera.RoomLocationID.CloneLocation(), TruthConfig = new CTruthConfig { CameraPresetRoomLocationID = presets[2].RoomLocationID, ControllerRoomLocationID = new CLocationID(unit.LocationID), TruthConfigState = 1 } });
            Assert.Single(camera.TruthConfig);
            // A second cell set On is stored at its own address (the table finds its cells by it);
            // Off, a delete by that address as TruthConfigManagerModel sends it, removes that cell only.
            manager.SendCommand(new CAddTruthConfigCmd { CameraRoomLocationID = camera.RoomLocationID.CloneLocation(), TruthConfig = new CTruthConfig { CameraPresetRoomLocationID = presets[3].RoomLocationID, ControllerRoomLocationID = new CLocationID(unit.LocationID), TruthConfigState = 2 } });
            Assert.Equal(new short[] { 1, 2 }, camera.TruthConfig.Select(t => t.TruthConfigState));
            Assert.NotEqual(camera.TruthConfig[0].RoomLocationID, camera.TruthConfig[1].RoomLocationID);
            manager.SendCommand(new CDeleteTruthConfigCmd { TruthConfigLocationID = camera.TruthConfig[1].RoomLocationID.CloneLocation(), CameraRoomLocationID = camera.RoomLocationID.CloneLocation() });
            Assert.Equal(presets[2].RoomLocationID, Assert.Single(camera.TruthConfig).CameraPresetRoomLocationID);
            var saved = new System.Xml.Linq.XElement("Root");
            Assert.True(unit.CameraProps.ToXml(ref saved));
            var reopened = new CCameraProps();
            Assert.True(reopened.FromXml(saved.Elements().Single()));
            Assert.True(reopened.IsAllocated);
            Assert.Equal("Podium cam", reopened.Name);
            Assert.Equal(unit.LocationID, reopened.GatingGroupStackLocationID);

            // A second preset renamed and a second cell set On; the saved design reopens with the
            // configuration's camera as CameraModel finds it, its presets and its truth cells.
            manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(), RoomLocationID = presets[3].RoomLocationID, PropertyID = CCameraPreset.NamePropertyID, ObjectData = "Door" });
            manager.SendCommand(new CAddTruthConfigCmd { CameraRoomLocationID = camera.RoomLocationID.CloneLocation(), TruthConfig = new CTruthConfig { CameraPresetRoomLocationID = presets[3].RoomLocationID, ControllerRoomLocationID = new CLocationID(unit.LocationID), TruthConfigState = 1 } });
            // A second unit's camera placed beside it has a room address of its own, where its preset and cell stay.
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack B" });
            var unitB = (CTimp128DeviceProps)kernel.GetTimpDevicePropsByStackOrder().Last();
            manager.SendCommand(new CAllocateCameraCmd { DeviceLocationID = new CLocationID(unitB.LocationID), Name = "Camera 2", GatingGroupStackLocationID = new CLocationID(unitB.LocationID) });
            CCamera cameraB = kernel.GetActiveConfig().Camera.Last();
            manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(), RoomLocationID = cameraB.CameraPreset[2].RoomLocationID, PropertyID = CCameraPreset.NamePropertyID, ObjectData = "Aisle" });
            manager.SendCommand(new CAddTruthConfigCmd { CameraRoomLocationID = cameraB.RoomLocationID.CloneLocation(), TruthConfig = new CTruthConfig { CameraPresetRoomLocationID = cameraB.CameraPreset[2].RoomLocationID, ControllerRoomLocationID = new CLocationID(unitB.LocationID), TruthConfigState = 1 } });
            Assert.Equal(new[] { 2, 1 }, kernel.GetActiveConfig().Camera.Select(c => c.TruthConfig.Length));
            // rm: Delete on a camera node, sent as DeallocationManager sends it (the unit's address with its size),
            // removes it in one undo step, on a Zalviro and on both CP2 units; undone (both CP2 removals), each camera
            // is back at its own room index with its settings, presets and cells, and Redo/Undo again keeps them.
            // The node's address alone (no size) removes nothing.
            manager.SendCommand(new CSetValueCmd { LocationID = unit.CameraProps.LocationID, PropertyID = CCameraProps.IPAddressPropertyID, ObjectData = "127.0.0.5" });
            manager.SendCommand(new CSetValueCmd { LocationID = unitB.CameraProps.LocationID, PropertyID = CCameraProps.DelayPropertyID, ObjectData = (ushort)7 });
            using var rmZalviro = new BusinessManager(true);
            rmZalviro.CreateNewProject(EDeviceTypes.Zalviro, Version1);
            rmZalviro.SendCommand(new CAllocateCameraCmd { DeviceLocationID = new CLocationID(rmZalviro.KrnlManager.GetZalviroDeviceProps().Single().LocationID), Name = "Camera 1", GatingGroupStackLocationID = new CLocationID() });
            foreach (BusinessManager rmManager in new[] { rmZalviro, manager })
            {
                KernelManager rmKernel = rmManager.KrnlManager;
                string rmCameras() => string.Join("|", rmKernel.GetAllAllocatedCameras().Select(p => (p.Name, p.GatingGroupStackLocationID, p.IPAddress, p.Delay) + string.Join(",", rmKernel.GetActiveConfig().Camera.Where(c => c.LocationID == p.Camera.LocationID)
                    .Select(c => (c.RoomLocationID, string.Join("/", c.CameraPreset.Select(x => x.Name)), string.Join("/", c.TruthConfig.Select(t => (t.CameraPresetRoomLocationID, t.TruthConfigState))))))));
                string rmBefore = rmCameras();
                CCameraProps[] rmProps = rmKernel.GetAllAllocatedCameras().ToArray();
                rmManager.HistoryManager.IsStopped = false;
                rmManager.SendCommand(new CDeAllocateCameraCmd { DeviceLocationID = new CLocationID { IDNode = rmProps[0].LocationID.IDNode.SkipLast(1).ToArray() } });
                Assert.Equal((rmBefore, 0), (rmCameras(), rmManager.HistoryManager.ActionManager.EnumUndoableActions().Count()));
                foreach (CCameraProps rmCamera in rmProps)
                    rmManager.SendCommand(new CDeAllocateCameraCmd { DeviceLocationID = rmCamera.LocationID.GetParentLocationID() });
                Assert.Equal((0, rmProps.Length), (rmKernel.GetAllAllocatedCameras().Count(), rmManager.HistoryManager.ActionManager.EnumUndoableActions().Count()));
                Assert.All(rmProps, _ => Assert.True(rmManager.HistoryManager.Undo()));
                Assert.Equal(rmBefore, rmCameras());
                Assert.All(rmProps, _ => Assert.True(rmManager.HistoryManager.Redo()));
                Assert.All(rmProps, _ => Assert.True(rmManager.HistoryManager.Undo()));
                Assert.Equal(rmBefore, rmCameras());
            }
            // a single removal undone puts the second unit's camera last again, where it was placed
            manager.SendCommand(new CDeAllocateCameraCmd { DeviceLocationID = unitB.CameraProps.LocationID.GetParentLocationID() });
            Assert.True(manager.HistoryManager.Undo());
            manager.HistoryManager.IsStopped = true;
            // The design is installed as the connect installs the unit's (TakeProject, BusinessManager.cs:1164):
            // the rest of this test runs on the copy. Both cameras stay allocated under their names and
            // gating groups, and a second camera on a unit is still refused.
            kernel.TakeProject(kernel.GetKernel());
            CCameraProps[] tkCameras = kernel.GetAllAllocatedCameras().ToArray();
            Assert.Equal(new[] { "Podium cam", "Camera 2" }, tkCameras.Select(c => c.Name));
            Assert.NotSame(unit.CameraProps, tkCameras[0]);
            Assert.Equal(new[] { unit.LocationID, unitB.LocationID }, tkCameras.Select(c => c.GatingGroupStackLocationID));
            manager.SendCommand(new CAllocateCameraCmd { DeviceLocationID = new CLocationID(unit.LocationID), Name = "Camera 3", GatingGroupStackLocationID = new CLocationID(unit.LocationID) });
            Assert.Equal(new[] { "Podium cam", "Camera 2" }, kernel.GetAllAllocatedCameras().Select(c => c.Name));
            string file = Path.Combine(Path.GetTempPath(), "biz-camera-" + Guid.NewGuid().ToString("N") + ".cp2");
            try
            {
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Timp));
                CCameraProps props = ((CTimp128DeviceProps)manager.KrnlManager.GetTimpDevicePropsByStackOrder().First()).CameraProps;
                CCamera reopenedCamera = Assert.Single(manager.KrnlManager.GetActiveConfig().Camera, c => c.LocationID == props.Camera.LocationID);
                Assert.Equal(new[] { "Lectern", "Aisle" }, manager.KrnlManager.GetActiveConfig().Camera.Select(c => c.CameraPreset[2].Name));
                Assert.Equal(new[] { 2, 1 }, manager.KrnlManager.GetActiveConfig().Camera.Select(c => c.TruthConfig.Length));
                Assert.Equal(new[] { "Lectern", "Door" }, reopenedCamera.CameraPreset.Skip(2).Take(2).Select(p => p.Name));
                Assert.Equal(new[] { presets[2].RoomLocationID, presets[3].RoomLocationID }, reopenedCamera.TruthConfig.Select(t => t.CameraPresetRoomLocationID));
                Assert.Equal(new short[] { 1, 1 }, reopenedCamera.TruthConfig.Select(t => t.TruthConfigState));
                // each cell keeps an address of its own, by which the table turns it Off
                manager.SendCommand(new CDeleteTruthConfigCmd { TruthConfigLocationID = reopenedCamera.TruthConfig[1].RoomLocationID.CloneLocation(), CameraRoomLocationID = reopenedCamera.RoomLocationID.CloneLocation() });
                Assert.Equal(presets[2].RoomLocationID, Assert.Single(reopenedCamera.TruthConfig).CameraPresetRoomLocationID);
                // a preset renamed after reopen, as the preset list sends it, shows in the configuration's camera
                manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(), RoomLocationID = reopenedCamera.CameraPreset[4].RoomLocationID, PropertyID = CCameraPreset.NamePropertyID, ObjectData = "Window" });
                Assert.Equal("Window", reopenedCamera.CameraPreset[4].Name);
                // a unit removed from the devices page (its camera left placed) saves and reopens
                manager.SendCommand(new CRemoveDeviceCmd { LocationID = new CLocationID(unit.LocationID) });
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Timp));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SchedulesEditsAndDeletesTimedEvents()
        {
            // The timed-event editor adds an event, then edits and deletes it by its stack address.
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            CStackSettings stack = manager.KrnlManager.GetKernel().StackSettings;
            manager.SendCommand(new CAddTimedEventCmd { TimedEvent = new CTimedEvent { Name = "Morning", EventType = 1 } });
            manager.SendCommand(new CAddTimedEventCmd { TimedEvent = new CTimedEvent { Name = "Noon", EventType = 1 } });

            manager.SendCommand(new CSetValueObjectPropertyCmd { StackLocationID = stack.TimedEvents[1].StackLocationID, PropertyName = "Name", ObjectData = "Evening" });
            Assert.Equal(new[] { "Morning", "Evening" }, stack.TimedEvents.Select(t => t.Name));
            manager.SendCommand(new CDeleteTimedEventCmd { StackLocationID = stack.TimedEvents[1].StackLocationID });
            Assert.Equal("Morning", Assert.Single(stack.TimedEvents).Name);
        }

        [Fact]
        public void AddsAndDeletesProjectPropertiesAndNotes()
        {
            // The project page's add and delete send the kernel's whole property or note list
            // as a stack object property (KernelModel).
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            CKernel kernel = manager.KrnlManager.GetKernel();

            manager.SendCommand(CommandHelpers.CreateStackSetValueObjectPropertyCmd(kernel.StackLocationID, nameof(kernel.UserDefinedProjectProperty), new[] { new CUserDefinedProjectProperty { Name = "Site", PropertyValue = "" } }, 1));
            manager.SendCommand(CommandHelpers.CreateStackSetValueObjectPropertyCmd(kernel.StackLocationID, nameof(kernel.ProjectNote), new[] { new CProjectNote { Note = "Check mics" } }, 1));
            Assert.Equal("Site", Assert.Single(kernel.UserDefinedProjectProperty).Name);
            Assert.Equal("Check mics", Assert.Single(kernel.ProjectNote).Note);

            manager.SendCommand(CommandHelpers.CreateStackSetValueObjectPropertyCmd(kernel.StackLocationID, nameof(kernel.ProjectNote), new CProjectNote[0], 0));
            Assert.Empty(kernel.ProjectNote);
        }

        [Fact]
        public void ManagesPresetsOfSubroom()
        {
            // The preset bar's commands as PartitionManagerModel sends them: add (clone target),
            // fill it with the copied preset, make it the subroom's default, delete it.
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            KernelManager kernel = manager.KrnlManager;
            CSubroom subroom = kernel.GetFirstSubroom();
            CConfig preset = kernel.GetActiveConfig();
            preset.Crosspoints = new[] { new CCrosspoint { CrosspointType = 1 } };
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            var mic = (CMicrophone)AllocateToDesign(manager, EAllocateResource.MIC_AEC, 0, 300);
            IChannel output = AllocateToDesign(manager, EAllocateResource.OUTPUT, 0, 400);
            manager.SendCommand(new CMatrixCmd { RoomLocationID = preset.RoomLocationID, Crosspoint = new CCrosspoint { InputRoomLocationID = mic.RoomLocationID, OutputRoomLocationID = output.RoomLocationID, CrosspointType = 1 } });
            // a routing group of the mic, the route's line, the unit's camera and a boundary box
            manager.SendCommand(new CAddGroupCmd { Name = "Mics", RoomLocationID = preset.RoomLocationID, Type = (uint)mic.DataType, MemberRoomLocationIDs = new[] { mic.RoomLocationID } });
            manager.SendCommand(new CAllocateFVLineCmd { FVLine = new CFVLine { RoomLocationID = preset.RoomLocationID, LeftRoomLocationID = mic.RoomLocationID, RightRoomLocationID = output.RoomLocationID } });
            CLocationID unit = kernel.GetTimpDevicePropsByStackOrder().Single().LocationID;
            manager.SendCommand(new CAllocateCameraCmd { DeviceLocationID = new CLocationID(unit), Name = "Camera 1", GatingGroupStackLocationID = new CLocationID(unit) });
            CreateBoundaryBox(manager);

            CConfig copy = ClonePreset(manager, preset);
            Assert.Equal(2, kernel.GetConfig(copy.RoomLocationID).Crosspoints.Length);
            // the copy keeps them and its mic's place; its group and line join the copy's mic, and its group is renamed there as GroupModel sends it
            Assert.Equal((1, 13, 1, 300m), (copy.Groups.Length, copy.Camera.Single().CameraPreset.Length, copy.ComponentBoxes.Count(b => copy.RoomLocationID.IsParentOf(b.RoomLocationID)), ((IChannel)copy.Microphones[0]).FVDimensions.Single().X));
            Assert.True(copy.Groups[0].MemberRoomLocationIDs.Single().Equals(copy.Microphones[0].RoomLocationID) && copy.FVLines.Single().LeftRoomLocationID.Equals(copy.Microphones[0].RoomLocationID));
            manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, copy.Groups[0].LocationID, copy.Groups[0].RoomLocationID, CGroup.NamePropertyID, "Copy mics"));
            // a gain set on the copy's mic (at its room address) stays on the copy
            CMicrophone copyMic = kernel.GetConfig(copy.RoomLocationID).Microphones[0];
            manager.SendCommand(new CSetValueCmd { RoomLocationID = copyMic.RoomLocationID, PropertyID = CMicrophone.Gain_PropertyID, ObjectData = -3m });
            Assert.Equal((-3m, 0m), (copyMic.Gain, mic.Gain));
            // as its strip sends them (unit and room address, ChannelBaseModel.SetValue), a gain and a mute stay on the copy, after reopening too
            var copyOut = (COutput)kernel.GetConfig(copy.RoomLocationID).Outputs[0];
            manager.SendCommand(CommandHelpers.PropertyToSetValueCommand("", copyMic.LocationID, copyMic.RoomLocationID, CChannelBase.GainPropertyID, -9m));
            manager.SendCommand(CommandHelpers.PropertyToSetValueCommand("", copyOut.LocationID, copyOut.RoomLocationID, CChannelBase.MutePropertyID, (byte)1));
            string file = Path.Combine(Path.GetTempPath(), "biz-clone-" + Guid.NewGuid().ToString("N") + ".cp2");
            Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
            manager.CloseProject();
            Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Timp));
            File.Delete(file);
            kernel = manager.KrnlManager;
            CConfig source = kernel.GetConfig(preset.Name), clone = kernel.GetConfig(copy.Name);
            Assert.Equal((-9m, 0m, (byte)1, (byte)0), (clone.Microphones[0].Gain, source.Microphones[0].Gain, clone.Outputs[0].Mute, source.Outputs[0].Mute));
            Assert.Equal(("Copy mics", "Mics"), (clone.Groups[0].Name, source.Groups[0].Name));
            subroom = kernel.GetFirstSubroom();
            // and the copy's route joins the copy's own mic, so the matrix shows it on the copy
            Assert.Contains(kernel.GetConfig(copy.RoomLocationID).Crosspoints, x => x.InputRoomLocationIDEquals(copyMic.RoomLocationID));
            manager.SendCommand(new CSetValueCmd { RoomLocationID = subroom.RoomLocationID, PropertyID = CSubroom.DefaultConfigIDPropertyID, ObjectData = kernel.GetConfig(copy.RoomLocationID).ObjectIndex });
            Assert.Equal(kernel.GetConfig(copy.RoomLocationID).ObjectIndex, (uint)subroom.DefaultConfigID);

            manager.SendCommand(new CDeallocateRoomAssetCmd { AssetLocationID = copy.RoomLocationID, RoomLocationID = subroom.RoomLocationID });
            Assert.Null(kernel.GetConfig(preset.Name + "_copy"));

            // a Zalviro preset's copy keeps its routing groups, signal generator and gating group, whose mics are the copy's own; a mic taken out of that gating group (ConfigModel) leaves the copy's only, after reopening too
            manager.CloseProject();
            manager.CreateNewProject(EDeviceTypes.Zalviro, Version1);
            kernel = manager.KrnlManager;
            manager.SendCommand(new CAllocateAssetCmd { Name = "Tone", AssetLocationID = kernel.GetZalviroDeviceProps().Single().SignalGenerator.LocationID, RoomLocationID = kernel.GetActiveConfig().RoomLocationID, FVDimensions = new[] { new CFVDimension { X = 300, Y = 200 } }, Type = (uint)EDataType.SignalGenerator });
            manager.SendCommand(new CAllocateCameraCmd { DeviceLocationID = new CLocationID(kernel.GetZalviroDeviceProps().Single().LocationID), Name = "Camera 1", GatingGroupStackLocationID = new CLocationID(), FVDimensions = new[] { new CFVDimension { X = 500, Y = 300 } } });
            copy = ClonePreset(manager, preset = kernel.GetActiveConfig());
            CGatingGroup gate = Assert.Single(copy.GatingGroups);
            Assert.Equal((3, 3, "Tone", 300m), (copy.Groups.Length, gate.MicLocationIDs.Count(m => copy.RoomLocationID.IsParentOf(m) && copy.GetRoomObject(m) is IChannel), copy.SignalGenerators.Single().Name, copy.SignalGenerators[0].FVDimensions.Single().X));
            manager.SendCommand(new CGatingGroupMembershipCmd { AddToList = false, GroupRoomLocationID = gate.RoomLocationID, MemberRoomLocationID = new[] { gate.MicLocationIDs[0] } });
            // with the copy made active (the preset bar), its signal generator dragged on the flow view (DraggingManager: by its room address) moves alone, one step
            foreach (CConfig config in new[] { preset, copy })
                manager.SendCommand(new CSetValueCmd { RoomLocationID = config.RoomLocationID, PropertyID = CConfig.IsActivePropertyID, ObjectData = config == copy });
            manager.HistoryManager.IsStopped = false;
            manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(copy.SignalGenerators[0].RoomLocationID), PropertyName = "FVDimensions", ObjectData = new[] { new CFVDimension { X = 610, Y = 200 } }, ObjectDataLength = 1 });
            Assert.Equal((1, 610m, 300m), (manager.HistoryManager.ActionManager.EnumUndoableActions().Count(), copy.SignalGenerators[0].FVDimensions[0].X, preset.SignalGenerators[0].FVDimensions[0].X));
            // and so does its camera (the clone's camera, as FVCameraModel finds it, by its room address), with Undo/Redo there
            manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(copy.Camera[0].RoomLocationID), PropertyName = "FVDimensions", ObjectData = new[] { new CFVDimension { X = 800, Y = 300 } }, ObjectDataLength = 1 });
            (int, decimal, decimal) Cameras() => (manager.HistoryManager.ActionManager.EnumUndoableActions().Count(), copy.Camera[0].FVDimensions[0].X, preset.Camera[0].FVDimensions[0].X);
            Assert.Equal((2, 800m, 500m), Cameras());
            manager.HistoryManager.Undo();
            Assert.Equal((1, 500m, 500m), Cameras());
            manager.HistoryManager.Redo();
            Assert.Equal((2, 800m, 500m), Cameras());
            manager.HistoryManager.IsStopped = true;
            Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
            manager.CloseProject();
            Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Zalviro));
            File.Delete(file);
            Assert.Equal((2, 3), (manager.KrnlManager.GetConfig(copy.Name).GatingGroups[0].MicLocationIDs.Length, manager.KrnlManager.GetConfig(preset.Name).GatingGroups[0].MicLocationIDs.Length));
            Assert.Equal((610m, 300m), (manager.KrnlManager.GetConfig(copy.Name).SignalGenerators[0].FVDimensions[0].X, manager.KrnlManager.GetConfig(preset.Name).SignalGenerators[0].FVDimensions[0].X));
            CCamera[] reopened = { manager.KrnlManager.GetConfig(copy.Name).Camera[0], manager.KrnlManager.GetConfig(preset.Name).Camera[0] };
            Assert.Equal((800m, 500m), (reopened[0].FVDimensions[0].X, reopened[1].FVDimensions[0].X));
            // a camera preset renamed as the preset list sends it (by its room address) shows in both presets' cameras
            manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(), RoomLocationID = reopened[1].CameraPreset[2].RoomLocationID, PropertyID = CCameraPreset.NamePropertyID, ObjectData = "Lectern" });
            Assert.Equal(("Lectern", "Lectern"), (reopened[0].CameraPreset[2].Name, reopened[1].CameraPreset[2].Name));
        }

        [Fact]
        public void SendsSafetyMuteToOpenProject()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);

            Assert.Equal(EErrorCode.NoError, manager.SendSafetyMute(true));
            Assert.True(manager.KrnlManager.GetSafetyMuteValue());
            manager.SendSafetyMute(false);
            Assert.False(manager.KrnlManager.GetSafetyMuteValue());
        }

        [Fact]
        public void ListsAllocatableResourcesAndRefusesPastLimit()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            KernelManager kernel = manager.KrnlManager;
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            var device = Assert.Single(kernel.GetTimpDevicePropsByStackOrder());

            var resources = kernel.GetAllocatableResourcesAvailable(EResourceBarMode.ShowAll).ToList();
            // the new device's channels are offered, then the camera
            Assert.Equal(12, resources.Count(r => r.AllocateResourceType == EAllocateResource.MIC_AEC));
            Assert.Contains(resources, r => r.HardwareAddressString == "Rack A :: Output_1");
            var camera = Assert.Single(resources, r => r.AllocateResourceType == EAllocateResource.Camera);
            Assert.False(camera.IsAllocated);

            // one Bluetooth p-link per device
            Assert.True(kernel.CanAllocatePLink(device.LocationID, EDataType.PPLINKBLUETOOTH));
            manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = device.LocationID, Type = (uint)EDataType.PPLINKBLUETOOTH, Name = "BT" });
            Assert.Single(device.BluetoothDeviceProps);
            Assert.False(kernel.CanAllocatePLink(device.LocationID, EDataType.PPLINKBLUETOOTH));
        }

        [Fact]
        public void GroupFilterCommandForGroupTheActivePresetLacksFindsNothing()
        {
            // a group's filter command, as the unit's commands reach the project, naming a group
            // the active preset has none of
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            var mic = (CMicrophone)AllocateToDesign(manager, EAllocateResource.MIC_AEC, 0, 300);
            EErrorCode Handle(ICmd command) => manager.KrnlManager.HandleCommand(this, new CommandReceivedEventArgs(command));

            Assert.Equal(EErrorCode.NotExisting, Handle(new CClearFilterCmd { GroupName = "Mics", RoomLocationID = new CLocationID(mic.Filter[0].RoomLocationID) }));
            Assert.Equal(EErrorCode.NotExisting, Handle(new CCrossoverFilterCmd { GroupName = "Mics", RoomLocationID = new CLocationID(mic.Filter[0].RoomLocationID), Type = (uint)EFilterType.HighPassCrossover, Frequency = 1000m, Enable = 1 }));
        }

        [Fact]
        public void InitialisesDefaultProject()
        {
            BusinessManager manager = BusinessManager.Manager;
            try
            {
                Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room"));
                Assert.StartsWith("Part_A_", manager.KrnlManager.GetActiveConfig().Name);
                var huddle = Assert.Single(manager.KrnlManager.GetHuddleDeviceProps());
                Assert.NotNull(Assert.Single(huddle.BMACTHDeviceProps).CTHBeamFormingMicrophone.PreGainMeter);
                // its channels come with the meters and filter list their strips read
                Assert.NotNull(huddle.HuddleSpeakerOutput[0].PreGainMeter);
                Assert.Equal(huddle.HuddleMicrophone[0].Filter, huddle.HuddleMicrophone[0].Filters);
                // the mixer block takes the sources on its left and the destinations on its right
                var mixer = Assert.Single(manager.KrnlManager.GetAllocatedMixerBlocks());
                Assert.Equal(13, mixer.LeftRoomLocationIDs.Length);
                Assert.Equal(10, mixer.RightRoomLocationIDs.Length);
                // the Huddle mics and the BMA CT-H mic are the gating group's members
                var gate = Assert.Single(manager.KrnlManager.GetAllocatedGatingGroups());
                Assert.Equal(huddle.HuddleMicrophone.Length + 1, gate.MicLocationIDs.Length);
            }
            finally
            {
                manager.CloseProject();
            }
        }

        [Fact]
        public void SavesAndReopensHuddleProject()
        {
            BusinessManager manager = BusinessManager.Manager;
            string file = Path.Combine(Path.GetTempPath(), "biz-huddle-" + Guid.NewGuid().ToString("N") + ".hdl");
            try
            {
                manager.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room");
                Assert.Equal(3, manager.GetActiveProjectClone().Kernel.DeviceProperties.HuddleDeviceProps[0].HuddleMicrophone.Length);
                var channels = manager.KrnlManager.GetAllAllocatedChannels().ToList();
                // the USB and Bluetooth strips' gain and mute (ChannelBaseModel.SetValue)
                foreach (IChannel strip in new IChannel[] { channels.OfType<CUsbTransmit>().First(), channels.OfType<CBluetoothTransmit>().First(), channels.OfType<CBluetoothReceive>().First() })
                {
                    manager.SendCommand(CommandHelpers.PropertyToSetValueCommand("", strip.LocationID, strip.RoomLocationID, CChannelBase.GainPropertyID, -6m));
                    manager.SendCommand(CommandHelpers.PropertyToSetValueCommand("", strip.LocationID, strip.RoomLocationID, CChannelBase.MutePropertyID, (byte)1));
                    Assert.Equal((-6m, (byte)1), ((decimal)((dynamic)strip).Gain, (byte)((dynamic)strip).Mute));
                }
                // a speaker output tagged "+S"
                var speaker = channels.OfType<CHuddleSpeakerOutput>().First();
                manager.SendCommand(new CSetValueCmd { RoomLocationID = new CLocationID(speaker.RoomLocationID), PropertyID = COutput.ReferenceUsedPropertyID, ObjectData = true });
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();

                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Huddle));
                var huddle = Assert.Single(manager.KrnlManager.GetHuddleDeviceProps());
                Assert.Equal("Mic1", huddle.HuddleMicrophone[0].Name);
                // the reopened channels carry the meters and filter list their strips read
                CConfig config = manager.KrnlManager.GetActiveConfig();
                Assert.Equal(config.HuddleMicrophones[0].Filter, config.HuddleMicrophones[0].Filters);
                Assert.NotNull(config.HuddleMicrophones[0].PreGainMeter);
                Assert.NotNull(config.CTHBeamformingMicrophones[0].PreGainMeter);
                Assert.NotNull(huddle.HuddleMicrophone[0].PreGainMeter);
                // the design's route from the aux receive to Speaker 1 is a matrix cell that clears (it sends only where CanRouteTo allows)
                CHuddleSpeakerOutput speaker1 = config.HuddleSpeakerOutput[0];
                CAuxReceive aux = config.AuxReceive[0];
                Func<CCrosspoint> toSpeaker = () => config.Crosspoints.Single(cp => cp.InputRoomLocationIDEquals(aux.RoomLocationID) && cp.OutputRoomLocationIDEquals(speaker1.RoomLocationID));
                Assert.True(aux.CanRouteTo(speaker1, manager.KrnlManager));
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CMatrixCmd { RoomLocationID = config.RoomLocationID, Crosspoint = new CCrosspoint(toSpeaker()) { CrosspointType = 0 } }));
                Assert.Equal((short)0, toSpeaker().CrosspointType);
                Assert.Equal(2, huddle.HuddleProcBlock.Length);
                Assert.Single(huddle.BMACTHDeviceProps);
                Assert.True(manager.KrnlManager.GetAllAllocatedChannels().OfType<CHuddleSpeakerOutput>().First().ReferenceUsed);
                // cths: the BMA CT-H's placed speakers keep their unit addresses (below the CT-H's) apart from their room
                // addresses (below the configuration's), and both after a further save and reopen
                CBMACTHSpeakerOutput[] cthsSpeakers = config.CTHSpeakerOutput;
                Assert.All(cthsSpeakers, s => Assert.True(huddle.BMACTHDeviceProps[0].LocationID.IsParentOf(s.LocationID) && config.RoomLocationID.IsParentOf(s.RoomLocationID)));
                string[] cthsAddresses = cthsSpeakers.SelectMany(s => new[] { s.LocationID, s.RoomLocationID }).Select(l => l.ToString()).ToArray();
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Huddle));
                Assert.Equal(cthsAddresses, manager.KrnlManager.GetActiveConfig().CTHSpeakerOutput.SelectMany(s => new[] { s.LocationID, s.RoomLocationID }).Select(l => l.ToString()));
                // a new Huddle design whose preset is cloned as the preset bar clones it, saved and reopened: each Huddle kind's channel keeps
                // its unit address (where the unit holds a channel of its kind) and its own room address, in source and clone; a rename of
                // the clone's Mic1 as the flow view sends it (property 0 at both addresses) renames the clone's Mic1 alone
                manager.CloseProject();
                manager.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room");
                string hkSource = manager.KrnlManager.GetActiveConfig().Name, hkClone = ClonePreset(manager, manager.KrnlManager.GetActiveConfig()).Name;
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Huddle));
                CHuddleDeviceProps hkUnit = Assert.Single(manager.KrnlManager.GetHuddleDeviceProps());
                foreach (CConfig hkPreset in new[] { hkSource, hkClone }.Select(n => manager.KrnlManager.GetConfig(n)))
                    foreach (IChannel hkChannel in new IChannel[] { hkPreset.HuddleMicrophone[0], hkPreset.HuddleLineInput[0], hkPreset.HuddleOutput[0], hkPreset.HuddleSpeakerOutput[0], hkPreset.HuddleProcBlock[0], hkPreset.AuxReceive[0], hkPreset.AuxTransmit[0] })
                    {
                        Assert.IsType(hkChannel.GetType(), hkUnit.GetObject(hkChannel.LocationID));
                        Assert.True(hkPreset.RoomLocationID.IsParentOf(hkChannel.RoomLocationID));
                        Assert.Same(hkChannel, hkPreset.GetRoomObject(hkChannel.RoomLocationID));
                    }
                IChannel hkMic = manager.KrnlManager.GetConfig(hkClone).HuddleMicrophone[0];
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueCmd { PropertyID = 0, LocationID = hkMic.LocationID, RoomLocationID = hkMic.RoomLocationID, ObjectData = "Guest", SuccessStatus = true }));
                Assert.Equal(("Guest", "Mic1", "Mic1"), (hkMic.Name, manager.KrnlManager.GetConfig(hkSource).HuddleMicrophone[0].Name, hkUnit.HuddleMicrophone[0].Name));
                // hs: "+S" on Output1, Speaker1 and BMA_CTH_Speaker1 of a new Huddle design as the flow view sends it, then the preset cloned:
                // each output of the clone takes the source's "+S" state; "+S" removed on the clone's Speaker1 changes the clone alone, with
                // Undo/Redo; both presets keep their own state through save and reopen
                manager.CloseProject();
                manager.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room");
                CConfig hsSource = manager.KrnlManager.GetActiveConfig();
                Action<IChannel, bool> hsTag = (o, on) => Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueCmd { RoomLocationID = new CLocationID(o.RoomLocationID), PropertyID = COutput.ReferenceUsedPropertyID, ObjectData = on }));
                Func<string, string> hsTagged = n => { CConfig c = manager.KrnlManager.GetConfig(n); return string.Join(" ", c.HuddleOutput.Cast<IChannel>().Concat(c.HuddleSpeakerOutput).Concat(c.CTHSpeakerOutput).Where(o => (bool)((dynamic)o).ReferenceUsed).Select(o => o.Name)); };
                foreach (IChannel hsOutput in new IChannel[] { hsSource.HuddleOutput[0], hsSource.HuddleSpeakerOutput[0], hsSource.CTHSpeakerOutput[0] })
                    hsTag(hsOutput, true);
                string hsClone = ClonePreset(manager, hsSource).Name, hsAll = "Output1 Speaker1 BMA_CTH_Speaker1", hsUntagged = "Output1 BMA_CTH_Speaker1";
                Assert.Equal((hsAll, hsAll), (hsTagged(hsSource.Name), hsTagged(hsClone)));
                manager.HistoryManager.IsStopped = false;
                hsTag(manager.KrnlManager.GetConfig(hsClone).HuddleSpeakerOutput[0], false);
                Assert.Equal((hsAll, hsUntagged), (hsTagged(hsSource.Name), hsTagged(hsClone)));
                Assert.True(manager.HistoryManager.Undo());
                Assert.Equal((hsAll, hsAll), (hsTagged(hsSource.Name), hsTagged(hsClone)));
                Assert.True(manager.HistoryManager.Redo());
                manager.HistoryManager.IsStopped = true;
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Huddle));
                Assert.Equal((hsAll, hsUntagged), (hsTagged(hsSource.Name), hsTagged(hsClone)));
            }
            finally
            {
                manager.CloseProject();
                File.Delete(file);
            }
        }

        [Fact]
        public void CreatesZalviroProject()
        {
            BusinessManager manager = BusinessManager.Manager;
            try
            {
                Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Zalviro room"));
                Assert.Single(manager.KrnlManager.GetZalviroDeviceProps());
                CConfig config = manager.KrnlManager.GetActiveConfig();
                Assert.StartsWith("Part_A_", config.Name);
                Assert.Equal(2, config.Faders.Length);
                Assert.Equal(2, config.DanteInputs.Length);
                // the mixer block takes the mic fader on its left, the speaker fader and the Dante outputs on its right
                var mixer = Assert.Single(manager.KrnlManager.GetAllocatedMixerBlocks());
                Assert.Equal(1, mixer.LeftRoomLocationIDs.Length);
                Assert.Equal(3, mixer.RightRoomLocationIDs.Length);
                // the BMA 360 mic is a mic: it joins the gating group and feeds the mic fader
                var bma360Mic = Assert.Single(manager.KrnlManager.GetAllAllocatedChannels().OfType<CBMA360Microphone>());
                Assert.Contains(bma360Mic.RoomLocationID, Assert.Single(manager.KrnlManager.GetAllocatedGatingGroups()).MicLocationIDs);
                CFader micFader = ((ZalviroKernelManager)manager.KrnlManager).GetMicControlFader();
                Assert.Contains(config.Crosspoints, cp => cp.InputRoomLocationIDEquals(bma360Mic.RoomLocationID) && cp.OutputRoomLocationIDEquals(micFader.RoomLocationID));
                // the BMA 360 channels give their own kinds, not the BMA CT ones (whose strips and routes take only the BMA CT classes)
                CBMA360SpeakerOutput speaker = config.BMA360Speakers[0];
                Assert.True(((IChannel)bma360Mic).CanRouteTo(micFader, manager.KrnlManager));
                Assert.NotEqual(new CBMACTSpeakerOutput().DataType, speaker.DataType);
                // each strip finds its channel's meters and sends it a gain
                Assert.NotNull(bma360Mic.PreGainMeter);
                Assert.NotNull(speaker.LevelOutMeter);
                Assert.NotNull(micFader.FaderLevelMeter);
                foreach (IChannel channel in new IChannel[] { bma360Mic, speaker, micFader })
                {
                    manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, channel.LocationID, channel.RoomLocationID, CChannelBase.GainPropertyID, -4m));
                    Assert.Equal(-4m, CBaseObject.GetObjectProperty(channel, "Gain"));
                }
                // the signal generator placed on the flow view joins the channels the channel tab lists, which leaves it out (no strip)
                var sigGen = manager.KrnlManager.GetAllocatableResourcesAvailable(EResourceBarMode.ShowAll).Single(r => r.AllocateResourceType == EAllocateResource.eSignalGens).ResourcesDetails.First().Key;
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { Name = "Signal generator", AssetLocationID = sigGen, RoomLocationID = config.RoomLocationID, FVDimensions = new[] { new CFVDimension { X = 300, Y = 200 } }, Type = (uint)EDataType.SignalGenerator }));
                Assert.Equal(EDataType.SignalGenerator, Assert.Single(config.SignalGenerators).DataType);
            }
            finally
            {
                manager.CloseProject();
            }
        }

        [Fact]
        public void SafetyMutesHuddleProject()
        {
            BusinessManager manager = BusinessManager.Manager;
            try
            {
                manager.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room");
                Assert.Equal(EErrorCode.NoError, manager.SendSafetyMute(true));
                Assert.True(manager.KrnlManager.GetSafetyMuteValue());
                manager.SendSafetyMute(false);
                Assert.False(manager.KrnlManager.GetSafetyMuteValue());
            }
            finally
            {
                manager.CloseProject();
            }
        }

        [Fact]
        public void SavesZalviroCopyLoadsAndUnmutesIt()
        {
            BusinessManager manager = BusinessManager.Manager;
            string file = Path.Combine(Path.GetTempPath(), "biz-zalviro-" + Guid.NewGuid().ToString("N") + ".360VDX");
            try
            {
                manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Zalviro room");
                // the stack page's clock and login edits
                CLocationID stack = manager.KrnlManager.GetKernel().ZalviroStackSettings.StackLocationID;
                manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand("", stack, CStackSettings.NTPServer1PropertyID, "ntp.example"));
                manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand("", stack, CStackSettings.UserNamePropertyID, "admin"));
                manager.SendCommand(CommandHelpers.PropertyToStackSetValueCommand("", stack, CStackSettings.PasswordPropertyID, "secret"));
                // the stack page's 802.1X certificates, each to its own slot as the page's model sends it
                CDotOneX dotOneX = manager.KrnlManager.GetKernel().ZalviroStackSettings.DotOneX;
                string[] names = { "ca.crt", "client.crt", "client.key" };
                foreach (var (slot, name) in dotOneX.Certificate.Zip(names))
                    manager.SendCommand(new CSetValueObjectCmd { ObjectData = new CCertificate { Name = name, StackLocationID = new CLocationID(slot.StackLocationID) }, StackLocationID = new CLocationID(slot.StackLocationID), PropertyID = (uint)EDataType.Certificate });
                Assert.Equal(names, dotOneX.Certificate.Select(c => c.Name));
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                // the copy is read into a kernel of its own, whose bytes go to the device
                KernelManager copy = manager.GetKernelManager(file, EDeviceTypes.Zalviro);
                Assert.Single(copy.GetZalviroDeviceProps());
                Assert.NotEmpty(manager.KernelToBytes(copy));
                manager.CloseProject();

                // the loaded project takes the safety mute on its Zalviro stack, and drops it
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Zalviro));
                // the stack's clock and login settings come back as saved (the time zone is the new project's)
                CStackSettings reopened = manager.KrnlManager.GetKernel().ZalviroStackSettings;
                Assert.Equal(new[] { "ntp.example", TimeZoneInfo.Local.Id, "admin", "secret" }, new[] { reopened.NTPServer1, reopened.TimeZone, reopened.UserName, reopened.Password });
                Assert.Equal(names, reopened.DotOneX.Certificate.Select(c => c.Name));
                // the mixer block keeps its place and members: easy mode finds the mic control fader
                Assert.Equal(6280m, Assert.Single(Assert.Single(manager.KrnlManager.GetAllocatedMixerBlocks()).FVDimensions).X);
                Assert.NotNull(((ZalviroKernelManager)manager.KrnlManager).GetMicControlFader());
                manager.SendSafetyMute(true);
                Assert.True(manager.KrnlManager.GetSafetyMuteValue());
                manager.SendSafetyMute(false);
                Assert.False(manager.KrnlManager.GetSafetyMuteValue());
            }
            finally
            {
                manager.CloseProject();
                File.Delete(file);
            }
        }

        [Fact]
        public void RaisesIdentifyWhileProjectOpen()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            CIdentifyCmd received = null;
            manager.IdentifyReceivedEvent += (s, e) => received = e.IdentifyCmd;

            manager.SendCommand(new CIdentifyCmd { Name = "Rack A", Query = true });

            Assert.Equal("Rack A", received?.Name);
        }

        [Fact]
        public void ComposesZalviroProjectWithExpander()
        {
            BusinessManager manager = BusinessManager.Manager;
            string file = Path.Combine(Path.GetTempPath(), "biz-zalviro-plinks-" + Guid.NewGuid().ToString("N") + ".360VDX");
            try
            {
                manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Zalviro room");
                var zalviro = Assert.Single(manager.KrnlManager.GetZalviroDeviceProps());
                // the compose dialog offers the expander by its props' data type
                EDataType analog = ((IPlinkDeviceProps)new CAnalogDeviceProps()).DataType;
                Assert.True(manager.KrnlManager.CanAllocatePLink(zalviro.LocationID, analog));

                // named as the dialog's device model names it (ZalviroDeviceModel.RequestAddingSubDevice)
                string name = NamingHelper.GetNextPLinkName(analog, zalviro.Name, manager.KrnlManager, true);
                // a unit name of 60 characters is cut so the P-Link's name keeps to 64
                Assert.True(NamingHelper.GetNextPLinkName(analog, new string('N', 60), manager.KrnlManager, true).Length <= 64);
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = zalviro.LocationID, Type = (uint)analog, Name = name }));
                var expander = Assert.Single(zalviro.AnalogDeviceProps);
                Assert.Equal(2, expander.AnalogIOs.Count(io => io.IsInput));
                Assert.Equal(name, expander.Name);
                // the dialog's device list attaches each P-Link to the device it lies under
                Assert.All(manager.KrnlManager.GetAllPlinkDeviceProps(), p => Assert.True(zalviro.LocationID.IsParentOf(p.LocationID)));

                // the Zalviro's mic takes its first BMA 360 speaker as its reference (the reference dialog, ConfigModel.UpdateMicReferenceLocationID)
                IChannel zalviroMic = manager.KrnlManager.GetAllAllocatedChannels().OfType<CBMA360Microphone>().Single();
                CLocationID speakerRoomID = manager.KrnlManager.GetAllAllocatedChannels().First(c => c.DataType == EDataType.CT2SpeakerOutput).RoomLocationID;
                manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(zalviroMic.RoomLocationID), PropertyName = "ReferenceLocationID", ObjectData = new CLocationID(speakerRoomID) });

                // the devices page takes a P-Link on the child level (DeviceAllocationManagerModel), and the
                // dialog's device model then places its channels (ZalviroDeviceModel.AllocateSubDeviceAssets):
                // a USB, a second analog, an HDMI and a BMA 360 P-Link, each channel at its own address
                var levels = new System.Collections.Generic.List<EDeviceLevel>();
                DevicesChangedEventHandler seen = (s, e) => levels.Add(e.DeviceLevel);
                manager.KrnlManager.DevicesChangedEvent += seen;
                foreach (EDataType type in new[] { EDataType.PPLINKUSBEXP, analog, EDataType.HDMIConfig, EDataType.PPLINKBMA360 })
                    Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = zalviro.LocationID, Type = (uint)type, Name = NamingHelper.GetNextPLinkName(type, zalviro.Name, manager.KrnlManager, true) }));
                manager.KrnlManager.DevicesChangedEvent -= seen;
                Assert.Equal(Enumerable.Repeat(EDeviceLevel.ECHILD, 4), levels);
                var channels = manager.KrnlManager.GetAllPlinkDeviceProps().SelectMany(DevChannelHelper.GetChannelsFromPLinkProps).Where(c => c is not CVoiceLift).ToList();
                Assert.Equal(new[] { 24, 8, 4, 1, 4 }, new[] { channels.Count(c => c is CUsbReceiveExp || c is CUsbTransmitExp), channels.Count(c => c is CAnalogIO), channels.Count(c => c is CHDMIInput || c is CHDMIOutput), channels.Count(c => c is CBMA360Microphone), channels.Count(c => c is CBMA360SpeakerOutput) });
                var addresses = channels.Select(c => c.LocationID.ToString()).ToList();
                Assert.Equal(addresses.Count, addresses.Distinct().Count());
                CLocationID room = manager.KrnlManager.GetActiveConfig().RoomLocationID;
                foreach (IChannel channel in channels)
                    Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = channel.LocationID, RoomLocationID = room, Name = channel.DataType + "_" + addresses.IndexOf(channel.LocationID.ToString()), Type = (uint)channel.DataType, IsAnalogInput = (channel as CAnalogIO)?.IsInput ?? false }));

                // the flow view tells a placed analog IO by its kind and direction (FVChannelModel), and redraws one the
                // channel page switches (AnalogIOModel.IsInput) when it reports IsInput (FVLazyChannelVM)
                CAnalogIO io = manager.KrnlManager.GetAllAllocatedChannels().OfType<CAnalogIO>().First(c => c.IsInput);
                var reported = new System.Collections.Generic.List<string>();
                io.PropertyChanged += (s, e) => reported.Add(e.PropertyName);
                manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, io.LocationID, io.RoomLocationID, CAnalogIO.IsInputPropertyID, false));
                Assert.Equal((EDataType.ANALOG_IO, false, true), (io.DataType, io.IsInput, reported.Contains(nameof(CAnalogIO.IsInput))));

                // the flow view's resource bar (ResourceBarModel.UpdateListResources) lists the design's resources,
                // each analog P-Link's USB channels as one placed resource
                string[] Resources() => manager.KrnlManager.GetAllocatableResourcesAvailable(EResourceBarMode.ShowAll).Select(r => r.HardwareAddressString + " " + r.IsAllocated).OrderBy(x => x).ToArray();
                Assert.All(zalviro.AnalogDeviceProps, a => Assert.Contains(a.Name + " :: USB_1 True", Resources()));

                // each placed channel has a room address of its own: a lookup by it finds that channel (a second
                // expander's analog channels, the BMA 360 P-Link's speakers beside the Zalviro's own)
                var allocated = manager.KrnlManager.GetAllAllocatedChannels().ToList();
                Assert.Equal(allocated.Count, allocated.Select(c => c.RoomLocationID.ToString()).Distinct().Count());
                Assert.All(allocated, c => Assert.Same(c, manager.KrnlManager.GetAllocatedChannelByRoomLocationID(c.RoomLocationID)));

                // the dialog's device model finds each new P-Link's placed channels by its props' channels
                // (ZalviroDeviceModel.CreateSubDeviceInitialAllocationCrosspoints, CreateChannelGrouping, AssignMicsToGatingGroup)
                IChannel[] Assets(IPlinkDeviceProps plink) => manager.KrnlManager.GetAllAllocatedChannels().Where(x => !(x as CBaseObject).IsOrphan() && DevChannelHelper.GetChannelsFromPLinkProps(plink).Any(c => c.LocationID.Equals(x.LocationID))).ToArray();
                foreach (IPlinkDeviceProps plink in manager.KrnlManager.GetAllPlinkDeviceProps())
                    Assert.Equal(DevChannelHelper.GetChannelsFromPLinkProps(plink).Count(c => c is not CVoiceLift), Assets(plink).Length);

                // a mic added beside a BMA 360 speaker in use as a reference takes it (ZalviroDeviceModel.AssignStandardReference
                // finds the speaker by its type and gives the P-Link's first new mic the speaker's room address)
                IChannel mic = Assets(manager.KrnlManager.GetAllPlinkDeviceProps().Single(p => p.DataType == EDataType.PPLINKBMA360)).First(manager.KrnlManager.IsAKindOfMic);
                Assert.IsType<CBMA360Microphone>(mic);
                Assert.True(KernelManager.GetReferenceLocationID(zalviroMic).Equals(speakerRoomID));
                manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(mic.RoomLocationID), PropertyName = "ReferenceLocationID", ObjectData = new CLocationID(speakerRoomID) });
                Assert.True(KernelManager.GetReferenceLocationID(mic).Equals(speakerRoomID));

                // the placed channels, a signal generator placed on the flow view among them, come back with the
                // saved design, each at its own room address and place, and both mics keep their reference
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { Name = "Signal generator", AssetLocationID = zalviro.SignalGenerator.LocationID, RoomLocationID = room, FVDimensions = new[] { new CFVDimension { X = 300, Y = 200 } }, Type = (uint)EDataType.SignalGenerator }));
                string[] Placed() => manager.KrnlManager.GetAllAllocatedChannels().Select(c => c.GetType().Name + " " + c.LocationID + " " + c.RoomLocationID + " " + c.FVDimensions.FirstOrDefault()?.X + " " + KernelManager.GetReferenceLocationID(c)).OrderBy(x => x).ToArray();
                // the flow view's drag writes its place by its room address (DraggingManager, ConfigModel.UpdateObjectFVDimensionByRoomLocation)
                CSignalGenerator Generator() => manager.KrnlManager.GetActiveConfig().SignalGenerators.Single();
                void Drag(int x) => Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(Generator().RoomLocationID), PropertyName = "FVDimensions", ObjectData = new[] { new CFVDimension { X = x, Y = 200 } }, ObjectDataLength = 1 }));
                void Reopen() { Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1)); manager.CloseProject(); Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Zalviro)); }
                Drag(310);
                string[] placed = Placed(), resources = Resources();
                Reopen();
                Assert.Equal(placed, Placed());
                // the BMA 360 P-Link's mic keeps its stack address under its P-Link beside its room address in the preset
                Assert.Single(manager.KrnlManager.GetAllAllocatedChannels().OfType<CBMA360Microphone>(), m => manager.KrnlManager.GetAllPlinkDeviceProps().Single(p => p.DataType == EDataType.PPLINKBMA360).LocationID.IsParentOf(m.LocationID) && room.IsParentOf(m.RoomLocationID));
                Assert.Equal(resources, Resources());
                Assert.Contains(placed, p => p.StartsWith(nameof(CSignalGenerator)) && p.Contains(" 310 "));
                Assert.Equal(2, placed.Count(p => p.EndsWith(" " + speakerRoomID)));
                // reopened, it keeps its name, is the unit's generator again, takes the dialog's value (StandaloneSignalGeneratorModel.SetValue) and a drag
                Assert.Equal("Signal generator", Generator().Name);
                Assert.Same(manager.KrnlManager.GetZalviroDeviceProps().Single().SignalGenerator, Generator());
                manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, Generator().LocationID, Generator().RoomLocationID, CSignalGenerator.EnablePropertyID, (byte)1));
                Drag(320);
                Reopen();
                Assert.Equal((1, 320m), ((int)Generator().Enable, Generator().FVDimensions[0].X));

                // the bar refreshes each entry in place from the new list (RefreshMasterListViewList; a new entry from itself):
                // the placed signal generator reads placed, a P-Link's USB entry reads free once its channels are deleted
                AllocatableResource[] Bar() => manager.KrnlManager.GetAllocatableResourcesAvailable(EResourceBarMode.ShowAll).Cast<AllocatableResource>().ToArray();
                Assert.True(Bar().Single(r => r.AllocateResourceType == EAllocateResource.eSignalGens).IsAllocated);
                var usb = Bar().First(r => r.AllocateResourceType == EAllocateResource.USBDownlevel && r.IsAllocated);
                usb.Update(usb);
                foreach (IChannel c in manager.KrnlManager.GetAllAllocatedChannels().Where(c => usb.ResourcesDetails.Keys.Any(k => k.Equals(c.LocationID))).ToList())
                    Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CDeallocateAssetCmd { AssetRoomLocationID = c.RoomLocationID, RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID }));
                usb.Update(Bar().Single(r => r.IDofDevice.Equals(usb.IDofDevice) && r.ResourcesDetails.Count == usb.ResourcesDetails.Count && r.HardwareAddressString == usb.HardwareAddressString));
                Assert.False(usb.IsAllocated);
            }
            finally
            {
                manager.CloseProject();
                File.Delete(file);
            }
        }

        [Fact]
        public void ListsAndLimitsHuddlePLinks()
        {
            BusinessManager manager = BusinessManager.Manager;
            try
            {
                manager.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room");
                var huddle = Assert.Single(manager.KrnlManager.GetAllGeneralDeviceProps());
                // the device list attaches the Huddle's own P-Links (found under its node) to its device model
                var plinks = manager.KrnlManager.GetAllPlinkDeviceProps().Where(p => p.LocationID.IDNode[0].Equals(huddle.LocationID.IDNode[0])).ToList();
                Assert.Contains(plinks, p => p.DataType == EDataType.DATATYPE_BMA_CT_H);
                // the compose dialog asks about the two kinds it offers a Huddle; each is there once already
                Assert.False(manager.KrnlManager.CanAllocatePLink(huddle.LocationID, EDataType.DATATYPE_BMA_CT_H));
                Assert.False(manager.KrnlManager.CanAllocatePLink(huddle.LocationID, EDataType.DATATYPE_BLUETOOTH));
                manager.CloseProject();
                // a Kanab is offered its Bluetooth: refused while it has one, added again once removed
                manager.CreateNewProject(EDeviceTypes.Kanab, Version1, "Kanab room");
                var kanab = manager.KrnlManager.GetKanabDeviceProps();
                var bluetooth = Assert.Single(manager.KrnlManager.GetAllPlinkDeviceProps(), p => p.DataType == EDataType.DATATYPE_K_BLUETOOTH);
                Assert.False(manager.KrnlManager.CanAllocatePLink(kanab.LocationID, EDataType.DATATYPE_K_BLUETOOTH));
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CRemoveSubDeviceCmd { LocationID = bluetooth.LocationID }));
                kanab.Status = 1;
                Assert.True(manager.KrnlManager.CanAllocatePLink(kanab.LocationID, EDataType.DATATYPE_K_BLUETOOTH));
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = kanab.LocationID, Type = (uint)EDataType.DATATYPE_K_BLUETOOTH, Name = NamingHelper.GetNextPLinkName(EDataType.DATATYPE_K_BLUETOOTH, kanab.Name, manager.KrnlManager, true) }));
                Assert.Contains(manager.KrnlManager.GetAllPlinkDeviceProps(), p => p.DataType == EDataType.DATATYPE_K_BLUETOOTH && p.LocationID.IDNode[0].Equals(kanab.LocationID.IDNode[0]));
            }
            finally
            {
                manager.CloseProject();
            }
        }

        [Fact]
        public void ComposesCP2ProjectWithPLink()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            KernelManager kernel = manager.KrnlManager;
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            var device = Assert.Single(kernel.GetTimpDevicePropsByStackOrder());

            // the compose dialog names the P-Links by its own spellings and offers them by their props' data types
            EDataType bma2 = ((IPlinkDeviceProps)new CBMA2DeviceProps()).DataType;
            Assert.Equal(EDataType.DATATYPE_ILINK_80, bma2);
            Assert.Equal(EDataType.DATATYPE_BMA_CT_HDMI, ((IPlinkDeviceProps)new CHDMIDeviceProps()).DataType);
            Assert.True(kernel.CanAllocatePLink(device.LocationID, bma2));
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = device.LocationID, Type = (uint)bma2, Name = "BMA 1" }));
            Assert.NotNull(Assert.Single(kernel.GetAllPlinkDeviceProps().OfType<CBMA2DeviceProps>()).BeamFormingMicrophone.PreGainMeter);
            // a BMA 360 is kept on its unit (its allocation matched the unit under other type names)
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = device.LocationID, Type = (uint)((IPlinkDeviceProps)new CBMA360DeviceProps()).DataType, Name = "BMA 2" }));
            Assert.Single(kernel.GetAllPlinkDeviceProps().OfType<CBMA360DeviceProps>());
            // the dialog's device list attaches each P-Link to the device it lies under
            Assert.All(kernel.GetAllPlinkDeviceProps(), p => Assert.True(device.LocationID.IsParentOf(p.LocationID)));
            // a D20 with its mic placed, removed on the devices page (DeviceAllocationManagerModel.RemoveSubDevice), is gone with its
            // mic freed, and back on undo; a removed unit (RemoveDevice) frees its placed channels, and is back with them on undo
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = device.LocationID, Type = (uint)EDataType.PPLINKD20, Name = "D20 1" }));
            CLocationID room = kernel.GetActiveConfig().RoomLocationID;
            IChannel unitMic = DevChannelHelper.GetChannelsFromCP2Props(device).OfType<CMicrophone>().First();
            foreach (IChannel channel in new[] { unitMic, DevChannelHelper.GetChannelsFromPLinkProps(Assert.Single(kernel.GetAllPlinkDeviceProps().OfType<CD20DeviceProps>())).OfType<CD20Microphone>().First() })
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = channel.LocationID, RoomLocationID = room, Name = "Handheld", Type = (uint)channel.DataType }));
            string[] Placed() => kernel.GetAllAllocatedChannels().Select(c => c.LocationID.ToString()).ToArray();
            string[] unitMicOnly = { unitMic.LocationID.ToString() }, bothPlaced = Placed();
            manager.HistoryManager.IsStopped = false;
            // the model's Core path: the kernel lookup, the props' placed channels freed (ConfigModel.Cleanup*Resources), the remove
            void Remove(CLocationID at, bool unit)
            {
                var transaction = kernel.GetNewTransaction();
                object found = kernel.GetKernel().GetObject(at);
                var own = (found is CCP2DeviceProps cp2 ? DevChannelHelper.GetChannelsFromCP2Props(cp2) : found is IPlinkDeviceProps plink ? DevChannelHelper.GetChannelsFromPLinkProps(plink) : new IChannel[0]).Select(c => c.LocationID).ToList();
                foreach (IChannel channel in kernel.GetAllAllocatedChannels().Where(x => own.Contains(x.LocationID)).ToList())
                    manager.SendCommand(new CDeallocateAssetCmd { AssetRoomLocationID = channel.RoomLocationID, RoomLocationID = room });
                foreach (IPlinkDeviceProps sub in (found as CCP2DeviceProps)?.GetCP2PlinkDeviceProps().ToList() ?? new())
                    Remove(sub.LocationID, false);
                manager.SendCommand(unit ? new CRemoveDeviceCmd { LocationID = at } : new CRemoveSubDeviceCmd { LocationID = at });
                manager.SendCommand(new CBulkOperationCmd { BulkOpMode = 0, ObjectData = transaction });
            }
            Remove(Assert.Single(kernel.GetAllPlinkDeviceProps().OfType<CD20DeviceProps>()).LocationID, false);
            Assert.Empty(kernel.GetAllPlinkDeviceProps().OfType<CD20DeviceProps>());
            Assert.Equal(unitMicOnly, Placed());
            Assert.True(manager.HistoryManager.Undo());
            Assert.True(device.LocationID.IsParentOf(Assert.Single(kernel.GetAllPlinkDeviceProps().OfType<CD20DeviceProps>()).LocationID));
            Remove(device.LocationID, true);
            Assert.Empty(kernel.GetAllTimpDeviceProps());
            Assert.Empty(Placed());
            Assert.True(manager.HistoryManager.Undo());
            Assert.Single(kernel.GetAllPlinkDeviceProps().OfType<CD20DeviceProps>());
            Assert.Equal(bothPlaced, Placed());
            // the D20's mic dropped from the bar (AllocationManager.SendCommandToAllocateChannel), deleted (ConfigModel.RemoveChannel) and
            // dropped again is placed, also once its placing is undone, and after save and reopen, where it stands at its D20's mic's address
            AllocatableResource Entry(EAllocateResource kind) => kernel.GetAllocatableResourcesAvailable(EResourceBarMode.ShowAll).Cast<AllocatableResource>().First(r => r.AllocateResourceType == kind);
            CLocationID[] Keys() => kernel.GetAllocatableResourcesAvailable(EResourceBarMode.ShowAll).Cast<AllocatableResource>().SelectMany(r => r.ResourcesDetails.Keys).ToArray();
            void Drop(CLocationID key) { if (kernel.GetKernel().DeviceProperties.GetObject(key) is IChannel found) manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = key, RoomLocationID = room, Name = found.DataType.ToString(), Type = (uint)found.DataType }); }
            IChannel[] PlacedAt(CLocationID key) => kernel.GetAllAllocatedChannels().Where(c => c.LocationID.Equals(key)).ToArray();
            void Delete(CLocationID key) => manager.SendCommand(new CDeallocateAssetCmd { AssetRoomLocationID = Assert.Single(PlacedAt(key)).RoomLocationID, RoomLocationID = room });
            // (placed: the bar still offers it at its address on its unit, and reads it placed there, once)
            bool IsPlaced(CLocationID key) => Keys().Any(k => k.Equals(key)) && PlacedAt(key).Length == 1;
            CLocationID d20 = Entry(EAllocateResource.D20MicUplevel).ResourcesDetails.Keys.First();
            Assert.True(IsPlaced(d20));
            Delete(d20);
            Assert.False(IsPlaced(d20));
            Drop(d20);
            Assert.True(IsPlaced(d20));
            Assert.True(manager.HistoryManager.Undo());
            Assert.False(IsPlaced(d20));
            Drop(d20);
            Assert.True(IsPlaced(d20));
            // each placed kind renamed as the flow view (NamingManager) and bulk naming send it, property 0 at its room address; kept after reopen below
            // and says its Name changed, which the naming dialog (NameableObjectModel) and the flow view's label refresh on
            void Rename(CLocationID key)
            {
                var (placed, raised) = (Assert.Single(PlacedAt(key)), new List<string>());
                placed.PropertyChanged += (_, e) => raised.Add(e.PropertyName);
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueCmd { PropertyID = 0, LocationID = key, RoomLocationID = placed.RoomLocationID, ObjectData = "Renamed " + key, SuccessStatus = true }));
                Assert.True(raised.Contains("Name"), placed.GetType().Name + " raised Name");
            }
            Rename(d20);
            Rename(unitMic.LocationID);
            // so is each other kind the bar offers a CP2 unit: the unit's USB receive and transmit, a USB expander's input and output,
            // a Bluetooth expander's receive and transmit, and what a TIMP-128SRD (standard mic, processing block, Dante in and out)
            // or a TIMP-48VTD (speaker output, telco receive and transmit) has: placed, deleted and dropped again, and after reopen below
            foreach (EDataType plink in new[] { EDataType.PPLINKUSBEXP, EDataType.PPLINKBLUETOOTH })
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = kernel.GetTimpDevicePropsByStackOrder().Single().LocationID, Type = (uint)plink, Name = plink.ToString() }));
            foreach (var (type, name) in new[] { (EDataType.Tim128SRD, "Rack B"), (EDataType.Tim48VTD, "Rack C") })
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddDeviceCmd { Type = (uint)type, Name = name }));
            CLocationID[] offered = kernel.GetTimpDevicePropsByStackOrder().SelectMany(d => DevChannelHelper.GetChannelsFromCP2Props(d)).Concat(kernel.GetAllPlinkDeviceProps().SelectMany(DevChannelHelper.GetChannelsFromPLinkProps))
                .Where(c => c is CUsbReceive or CUsbTransmit or CBluetoothReceive or CBluetoothTransmit or CTelcoReceive or CTelcoTransmit or CVoipReceive or CVoipTransmit && Keys().Any(k => k.Equals(c.LocationID))).GroupBy(c => c.GetType()).Select(g => g.First().LocationID).ToArray();
            Assert.Equal(8, offered.Length);
            CLocationID[] keys = new[] { EAllocateResource.STANDARD_MIC, EAllocateResource.SPEAKER_OUT, EAllocateResource.PROCESSING_BLOCK, EAllocateResource.DANTE_LINE_IN, EAllocateResource.DANTE_OUTPUT }
                .Select(kind => Entry(kind).ResourcesDetails.Keys.First()).Concat(offered).ToArray();
            keys = keys.Append(Entry(EAllocateResource.FADER).ResourcesDetails.Keys.First()).ToArray();  // and a fader
            keys = keys.Append(Entry(EAllocateResource.OUTPUT).ResourcesDetails.Keys.First()).ToArray();  // and the unit's output
            // and a BMA CT P-Link's mic and both speakers, offered at the P-Link's own channels' addresses
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = kernel.GetTimpDevicePropsByStackOrder().First().LocationID, Type = (uint)EDataType.PPLINKBMACT, Name = "BMA CT" }));
            CBMACTDeviceProps bmaCT = Assert.Single(kernel.GetAllPlinkDeviceProps().OfType<CBMACTDeviceProps>());
            string[] bmaCTAt = new[] { bmaCT.CTBeamFormingMicrophone.LocationID, bmaCT.CTSpeakerOutput[0].LocationID, bmaCT.CTSpeakerOutput[1].LocationID }.Select(k => k.ToString()).ToArray();
            CLocationID[] bmaCTKeys = kernel.GetAllocatableResourcesAvailable(EResourceBarMode.ShowAll).Cast<AllocatableResource>().Where(r => r.AllocateResourceType is EAllocateResource.BMACTMicUplevel or EAllocateResource.BMACTSpeakerDownLevel).SelectMany(r => r.ResourcesDetails.Keys).ToArray();
            Assert.Equal(bmaCTAt, bmaCTKeys.Select(k => k.ToString()));
            keys = keys.Concat(bmaCTKeys).ToArray();
            foreach (CLocationID key in keys)
            {
                Drop(key);
                Assert.True(IsPlaced(key), kernel.GetKernel().DeviceProperties.GetObject(key) + " placed");
                Delete(key);
                Assert.False(IsPlaced(key));
                Drop(key);
                Assert.True(IsPlaced(key), kernel.GetKernel().DeviceProperties.GetObject(key) + " placed again");
                Rename(key);
            }
            // a serial and a name typed in a BMA 360 and a BMA CT P-Link's window (BasePlinkDeviceModel: 108 and 0 at the P-Link's address) land there
            foreach (var (plink, serial) in new (IPlinkDeviceProps, string)[] { (kernel.GetAllPlinkDeviceProps().OfType<CBMA360DeviceProps>().Single(), "B360-0050"), (bmaCT, "BCT-0050") })
            {
                foreach (var (id, value) in new[] { (IPlinkDeviceProps.SerialNumberPropertyID, serial), (IPlinkDeviceProps.NamePropertyID, "Ceiling " + serial) })
                    Assert.Equal(EErrorCode.NoError, manager.SendCommand(CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, plink.LocationID, id, value)));
                Assert.Equal((serial, "Ceiling " + serial), (plink.SerialNumber, plink.Name));
            }
            string file = Path.Combine(Path.GetTempPath(), "biz-d20-" + Guid.NewGuid().ToString("N") + ".cp2");
            Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
            manager.CloseProject();
            Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Timp));
            File.Delete(file);
            (kernel, room) = (manager.KrnlManager, manager.KrnlManager.GetActiveConfig().RoomLocationID);
            Assert.Same(Assert.Single(kernel.GetAllPlinkDeviceProps().OfType<CD20DeviceProps>()).D20Microphone[0], kernel.GetKernel().DeviceProperties.GetObject(Assert.Single(kernel.GetActiveConfig().D20Microphones).LocationID));
            foreach (CLocationID key in keys.Append(d20))
            {
                Assert.True(IsPlaced(key), key + " placed after reopen");
                Assert.Equal("Renamed " + key, Assert.Single(PlacedAt(key)).Name);
                Delete(key);
                Drop(key);
                Assert.True(IsPlaced(key), key + " placed again after reopen");
            }
            Assert.Equal(bmaCTAt, bmaCTKeys.Select(k => k.ToString()));  // placed at their addresses on the P-Link throughout
        }

        [Fact]
        public void EditsGatingGroupMembersAndSettings()
        {
            // the gating group tab's membership and settings commands (GatingGroupDlgModel, GatingGroupPropModel)
            BusinessManager manager = BusinessManager.Manager;
            try
            {
                manager.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room");
                CGatingGroup gate = Assert.Single(manager.KrnlManager.GetAllocatedGatingGroups());
                CLocationID mic = gate.MicLocationIDs.First();
                int members = gate.MicLocationIDs.Length;

                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CGatingGroupMembershipCmd { AddToList = false, GroupRoomLocationID = gate.RoomLocationID, MemberRoomLocationID = new[] { mic } }));
                Assert.Equal(members - 1, gate.MicLocationIDs.Length);
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CGatingGroupMembershipCmd { AddToList = true, GroupRoomLocationID = gate.RoomLocationID, MemberRoomLocationID = new[] { mic } }));
                Assert.True(gate.MicLocationIDs.Last().Equals(mic));

                bool nom = !gate.NOM;
                manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(), RoomLocationID = gate.RoomLocationID, PropertyID = CGatingGroup.NOMPropertyID, ObjectData = nom });
                manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(), RoomLocationID = gate.RoomLocationID, PropertyID = CGatingGroup.DuckerAttenuationPropertyID, ObjectData = CGatingGroup.DuckerAttenuationMin });
                Assert.Equal(nom, gate.NOM);
                Assert.Equal(CGatingGroup.DuckerAttenuationMin, gate.DuckerAttenuation);
            }
            finally
            {
                manager.CloseProject();
            }
        }

        [Fact]
        public void RenamesObjectsInPlaceAndInBulk()
        {
            // NameableObjectModel.Name as the naming dialog, bulk naming and in-place rename send it:
            // a channel by its LocationID, a gating group by its StackLocationID
            uint name = (uint)NamingComponentProperty.NAMING_COMPONENT_PROP_NAME;
            BusinessManager manager = BusinessManager.Manager;
            try
            {
                manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
                var mic = manager.KrnlManager.GetActiveConfig().BMA360DanteMicrophones[0];
                manager.SendCommand(new CSetValueCmd { PropertyID = name, RoomLocationID = mic.RoomLocationID, LocationID = mic.LocationID, ObjectData = "Lectern 01" });
                Assert.Equal("Lectern 01", mic.Name);
                manager.CloseProject();

                manager.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room");
                CGatingGroup gate = Assert.Single(manager.KrnlManager.GetAllocatedGatingGroups());
                manager.SendCommand(new CSetValueCmd { PropertyID = name, RoomLocationID = gate.RoomLocationID, StackLocationID = gate.StackLocationID, ObjectData = "Table mics" });
                Assert.Equal("Table mics", gate.Name);
                // a Huddle channel keeps its name under its own property id (no CBaseObject)
                var huddleMic = manager.KrnlManager.GetAllAllocatedChannels().OfType<CHuddleMicrophone>().First();
                manager.SendCommand(new CSetValueCmd { PropertyID = name, RoomLocationID = huddleMic.RoomLocationID, LocationID = huddleMic.LocationID, ObjectData = "Table 01" });
                Assert.Equal("Table 01", huddleMic.Name);
                // renames of three different channels in a row, as the naming dialog sends them, undo one by one in reverse and
                // redo one by one, each channel taking its own name back
                manager.HistoryManager.IsStopped = false;
                IChannel[] renamed = { huddleMic, manager.KrnlManager.GetAllAllocatedChannels().OfType<CHuddleSpeakerOutput>().First(), manager.KrnlManager.GetAllAllocatedChannels().OfType<CHuddleLineInput>().First() };
                string[] before = renamed.Select(c => c.Name).ToArray(), after = { "Lectern68", "Ceiling68", "Line68" };
                for (int i = 0; i < 3; i++)
                    manager.SendCommand(new CSetValueCmd { PropertyID = name, RoomLocationID = renamed[i].RoomLocationID, LocationID = renamed[i].LocationID, ObjectData = after[i] });
                for (int i = 2; i >= 0; i--)
                {
                    Assert.True(manager.HistoryManager.Undo());
                    Assert.Equal(after.Take(i).Concat(before.Skip(i)), renamed.Select(c => c.Name));
                }
                for (int i = 1; i <= 3; i++)
                {
                    Assert.True(manager.HistoryManager.Redo());
                    Assert.Equal(after.Take(i).Concat(before.Skip(i)), renamed.Select(c => c.Name));
                }
                // two groups renamed in a row, as the naming dialog (StackLocationID) and the flow view (an empty LocationID) send
                // them, land by their room addresses and undo and redo one by one, each group taking its own name back
                CConfig huddle = manager.KrnlManager.GetActiveConfig();
                manager.SendCommand(new CAddGroupCmd { Name = "Back", RoomLocationID = huddle.RoomLocationID });
                manager.SendCommand(new CAddGroupCmd { Name = "Front", RoomLocationID = huddle.RoomLocationID });
                manager.SendCommand(new CSetValueCmd { PropertyID = name, RoomLocationID = huddle.Groups[0].RoomLocationID, StackLocationID = huddle.Groups[0].LocationID, ObjectData = "Back68" });
                manager.SendCommand(new CSetValueCmd { PropertyID = name, RoomLocationID = huddle.Groups[1].RoomLocationID, LocationID = new CLocationID(), ObjectData = "Front68" });
                foreach (var (undo, names) in new[] { (true, "Back68 Front"), (true, "Back Front"), (false, "Back68 Front"), (false, "Back68 Front68") })
                {
                    Assert.True(undo ? manager.HistoryManager.Undo() : manager.HistoryManager.Redo());
                    Assert.Equal(names, string.Join(" ", huddle.Groups.Select(g => g.Name)));
                }
                // a group renamed in place to another group's name is refused (FVNodeBaseVM.EditingName's check)
                Assert.Equal(EErrorCode.NAME_NOT_UNIQUE, NameValidation.ValidateChannelName(huddle, "Front68", "back68", false));
                manager.HistoryManager.IsStopped = true;
                // a mixer block renamed in place (NamingManager: an empty LocationID, its room address)
                CMixerBlock mixer = Assert.Single(manager.KrnlManager.GetAllocatedMixerBlocks());
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueCmd { PropertyID = name, RoomLocationID = mixer.RoomLocationID, LocationID = new CLocationID(), ObjectData = "Main mix", SuccessStatus = true }));
                Assert.Equal("Main mix", mixer.Name);
            }
            finally
            {
                manager.CloseProject();
            }
        }

        [Fact]
        public void CreatesMixerBlockAndSetsItsMembers()
        {
            // AllocationManager's mixer block drop, then ConfigModel.UpdateMixerBlockMembers' member commands
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            manager.HistoryManager.IsStopped = false;
            KernelManager kernel = manager.KrnlManager;
            CConfig config = kernel.GetActiveConfig();
            var mic = config.BMA360DanteMicrophones[0];
            var speaker = config.BMA360DanteSpeakers[0];
            int configNodes = config.RoomLocationID.IDNode.Length;

            // the block is placed at the configuration's own address object, as AllocationManager does
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateMixerBlockCmd
            {
                MixerBlock = new CMixerBlock { Name = "Mixer 1", RoomLocationID = config.RoomLocationID, FVDimensions = new[] { new CFVDimension { X = 300, Y = 200, Width = 120, Height = 160 } } }
            }));
            // Undo of the create removes the block, Redo makes it again
            manager.HistoryManager.Undo();
            Assert.Empty(kernel.GetAllocatedMixerBlocks());
            manager.HistoryManager.Redo();
            CMixerBlock block = Assert.Single(kernel.GetAllocatedMixerBlocks());
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = block.RoomLocationID, PropertyName = "LeftRoomLocationIDs", ObjectData = new[] { mic.RoomLocationID }, ObjectDataLength = 1 }));
            manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = block.RoomLocationID, PropertyName = "RightRoomLocationIDs", ObjectData = new[] { speaker.RoomLocationID }, ObjectDataLength = 1 });

            Assert.Equal("Mixer 1", block.Name);
            Assert.Equal(configNodes, config.RoomLocationID.IDNode.Length);
            Assert.True(Assert.Single(block.LeftRoomLocationIDs).Equals(mic.RoomLocationID));
            Assert.True(Assert.Single(block.RightRoomLocationIDs).Equals(speaker.RoomLocationID));
            // Create > Mixer block twice, named as AllocationManager.ExecuteAllocateMixerBlock names it: a block under a free name each time
            for (int i = 0; i < 2; i++)
                manager.SendCommand(new CAllocateMixerBlockCmd { MixerBlock = new CMixerBlock { Name = NamingHelper.GetDefaultObjectName(Common.Constants.MixerBlockSeedName,
                    EDataType.Components_MixerBlock, 1, NameValidation.GetAllUsedNames(kernel.GetKernel()).ToList()), RoomLocationID = config.RoomLocationID } });
            Assert.Equal(3, kernel.GetAllocatedMixerBlocks().Select(b => b.Name).Distinct().Count());
        }

        [Fact]
        public void MovesNodeOnFlowView()
        {
            // DraggingManager.EndMoving stores the node's place through ConfigModel.UpdateObjectFVDimensionByRoomLocation
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            var mic = manager.KrnlManager.GetActiveConfig().BMA360DanteMicrophones[0];

            manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(mic.RoomLocationID), PropertyName = "FVDimensions", ObjectData = new[] { new CFVDimension { X = 420, Y = 180 } }, ObjectDataLength = 1 });

            Assert.Equal(420m, mic.FVDimensions[0].X);
            Assert.Equal(180m, mic.FVDimensions[0].Y);
            // a CP2 channel keeps its place through IChannel (its class has no FVDimensions of its own)
            manager.CloseProject();
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            IChannel cp2Mic = AllocateToDesign(manager, EAllocateResource.MIC_AEC, 0, 300);
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(cp2Mic.RoomLocationID), PropertyName = "FVDimensions", ObjectData = new[] { new CFVDimension { X = 420, Y = 180 } }, ObjectDataLength = 1 }));
            Assert.Equal(420m, Assert.Single(cp2Mic.FVDimensions).X);
        }

        [Fact]
        public void AssignsMicToOutputReference()
        {
            // the standard reference dialog's assignment (ConfigModel.UpdateMicReferenceLocationID)
            BusinessManager manager = BusinessManager.Manager;
            try
            {
                manager.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room");
                var channels = manager.KrnlManager.GetAllAllocatedChannels().ToList();
                var mic = channels.OfType<CHuddleMicrophone>().First();
                var output = channels.OfType<CHuddleSpeakerOutput>().First();
                // the dialog lists the mics and outputs by the kinds they carry (the flow view's reference kinds)
                Assert.Contains(mic, manager.KrnlManager.GetAllocatedChannels(EDataType.HuddleMicrophone));
                Assert.Contains(output, manager.KrnlManager.GetAllocatedChannels(EDataType.HuddleSpeakerOutput));

                manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(mic.RoomLocationID), PropertyName = "ReferenceLocationID", ObjectData = new CLocationID(output.RoomLocationID) });
                Assert.True(mic.ReferenceLocationID.Equals(output.RoomLocationID));
                manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(mic.RoomLocationID), PropertyName = "ReferenceLocationID", ObjectData = new CLocationID() });
                Assert.False(mic.ReferenceLocationID.Equals(output.RoomLocationID));
                // the output's "+S" tag (ConfigModel.UpdateOutputReferenceUsed)
                manager.SendCommand(new CSetValueCmd { RoomLocationID = new CLocationID(output.RoomLocationID), PropertyID = COutput.ReferenceUsedPropertyID, ObjectData = true });
                Assert.True(output.ReferenceUsed);

                // the echo canceller dialog turns AEC off and push-to-talk on, each under the mic class's number (EchoCancellerModel.SetValue)
                void SwitchEchoCanceller(IHaveEchoCanceller channel)
                {
                    manager.SendCommand(CommandHelpers.PropertyToSetValueCommand("", channel.LocationID, channel.RoomLocationID, ModelWalker.GetPropertyId(channel.GetType(), channel, nameof(IHaveEchoCanceller.EchoCancelEnable)), (byte)0));
                    manager.SendCommand(CommandHelpers.PropertyToSetValueCommand("", channel.LocationID, channel.RoomLocationID, ModelWalker.GetPropertyId(channel.GetType(), channel, nameof(IHaveEchoCanceller.PushToTalkEnable)), true));
                    Assert.Equal((byte)0, channel.EchoCancelEnable);
                    Assert.Equal((byte)1, channel.PushToTalkEnable);
                }
                SwitchEchoCanceller(mic);
                manager.CloseProject();
                manager.CreateNewProject(EDeviceTypes.Timp, Version1);
                manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128 });
                CMicrophone cp2Mic = ((CTimp128DeviceProps)Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder())).Microphones[0];
                manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(cp2Mic.LocationID), RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Podium" });
                SwitchEchoCanceller(cp2Mic);

                // a Zalviro mic's reference is kept in the preset bar's clone, where it names the clone's own speaker, and in the design taken on connect (BusinessManager: a new CKernel of the unit's)
                manager.CloseProject();
                manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Zalviro room");
                CConfig preset = manager.KrnlManager.GetActiveConfig();
                IChannel Mic(CConfig config) => KernelManager.GetAllChannelsFromConfig(config).OfType<CBMA360Microphone>().Single();
                bool Referenced(CConfig config) => KernelManager.GetReferenceLocationID(Mic(config)).Equals(Speaker(config));
                manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(Mic(preset).RoomLocationID), PropertyName = "ReferenceLocationID", ObjectData = new CLocationID(Speaker(preset)) });
                CConfig copy = ClonePreset(manager, preset);
                Assert.True(Referenced(preset) && Referenced(copy));
                var gzipped = new MemoryStream();
                using (var zip = new ICSharpCode.SharpZipLib.GZip.GZipOutputStream(gzipped)) zip.Write(manager.KernelToBytes(manager.KrnlManager));
                byte[] design = gzipped.ToArray();
                var zalviro = new CVTableDevice { Name = "Zalviro", IPAddress = "127.0.0.1", Version = "9.1.0.0", IDNode = new CIDNode { Type = (uint)EDataType.eZalviroGen3 } };
                var v9 = new EPATimp2RoomR_V9.EPAT2DM();
                using var unit = new DeviceStandIn.LoopbackDevice
                {
                    AnswerPacket = data =>
                    {
                        v9.CreateCmdFromXmlCmd(data, out ICmd cmd, out string _);
                        ICmd reply = cmd is CConnectCmd ? new CConnectCmd { SuccessStatus = true } : cmd is CVTableCmd ? new CVTableCmd { SuccessStatus = true, VTable = new CVTable { VTableDevice = new[] { zalviro } } }
                            : cmd is CGetSystemFileCmd ? new CGetSystemFileCmd { BinaryFilename = "Zalviro room.tgz", BinaryBlobData = design, BinaryBlobDataLength = (uint)design.Length }
                            : cmd is CGetLiveValuesCmd ? new CGetLiveValuesCmd { BinaryFilename = "live_all.tgz", BinaryBlobData = design, BinaryBlobDataLength = (uint)design.Length } : null;
                        return reply != null && v9.CreateXmlCommand(reply, out System.Collections.Generic.List<byte[]> answer) ? answer[0] : null;
                    }
                };
                DeviceManagers.DeviceAddresses.DevicePort = unit.CommandPort;
                using var connected = new BusinessManager(true);
                Assert.Equal(EErrorCode.NoError, connected.ConnectToDevice(zalviro, true));
                Assert.True(SpinWait.SpinUntil(() => connected.LiveValuesReceived, 15000));
                Assert.True(Referenced(connected.KrnlManager.GetConfig(preset.Name)) && Referenced(connected.KrnlManager.GetConfig(copy.Name)));
                connected.DisconnectFromDevice();

                // CP2's Lectern, Podium and BMA CT P-Link mic and Huddle's mics keep their references after save and reopen, in source and clone,
                // and in the design a CP2 or Huddle unit hands back on connect (the file container as TimpDeviceHandler.PrepCommitProjectFiles zips it and ProcessProjectFile reads it)
                string file = Path.Combine(Path.GetTempPath(), "biz-micref-" + Guid.NewGuid().ToString("N"));
                foreach (EDeviceTypes family in new[] { EDeviceTypes.Timp, EDeviceTypes.Huddle })
                {
                    manager.CloseProject();
                    manager.CreateNewProject(family, Version1, "Room");
                    KernelManager kernel = manager.KrnlManager;
                    IChannel target = kernel.GetAllAllocatedChannels().OfType<CHuddleSpeakerOutput>().FirstOrDefault();
                    if (family == EDeviceTypes.Timp)
                    {
                        manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128 });
                        var tim = (CTimp128DeviceProps)kernel.GetTimpDevicePropsByStackOrder().Single();
                        manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = tim.LocationID, Type = (uint)EDataType.PPLINKBMACT, Name = "BMA CT" });
                        foreach ((IChannel asset, string name) in new (IChannel, string)[] { (tim.Microphones[0], "Lectern"), (tim.Microphones[1], "Podium"), (kernel.GetAllPlinkDeviceProps().OfType<CBMACTDeviceProps>().Single().CTBeamFormingMicrophone, "Ceiling") })
                            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(asset.LocationID), RoomLocationID = kernel.GetActiveConfig().RoomLocationID, Name = name, Type = (uint)asset.DataType }));
                        target = AllocateToDesign(manager, EAllocateResource.OUTPUT, 0, 900);
                    }
                    CConfig source = kernel.GetActiveConfig();
                    var mics = KernelManager.GetAllChannelsFromConfig(source).Where(c => KernelManager.GetReferenceLocationID(c) != null).ToList();
                    Assert.Equal(family == EDeviceTypes.Timp ? 3 : 4, mics.Count);
                    foreach (IChannel m in mics)
                        manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(m.RoomLocationID), PropertyName = "ReferenceLocationID", ObjectData = new CLocationID(target.RoomLocationID) });
                    string clone = ClonePreset(manager, source).Name;
                    int at = KernelManager.GetAllChannelsFromConfig(source).ToList().IndexOf(target);
                    void Kept(params CConfig[] configs)
                    {
                        foreach (var channels in configs.Select(c => KernelManager.GetAllChannelsFromConfig(c).ToList()))
                            Assert.Equal(mics.Count, channels.Count(c => KernelManager.GetReferenceLocationID(c)?.Equals(channels[at].RoomLocationID) == true));
                    }
                    Assert.True(PelreTix.C1Packet.TarredXmlToObject(manager.KernelToBytes(kernel), out object pushed, out int _) && PelreTix.C1Packet.ObjectToZippedXml(pushed, Path.GetFileName(file), Path.GetTempPath()));
                    Assert.True(PelreTix.C1Packet.ZippedXmlToObject(File.ReadAllBytes(file), out dynamic taken, out int _));
                    Kept(((CFileContainerCmd)taken).Kernel.PhysicalRooms.SelectMany(r => r.Subrooms).SelectMany(s => s.Configurations).ToArray());
                    Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                    manager.CloseProject();
                    Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, family));
                    Kept(manager.KrnlManager.GetConfig(source.Name), manager.KrnlManager.GetConfig(clone));
                }
                File.Delete(file);

                // a Zalviro with two analog P-Links: the dialog lists their IOs among the mics and ticks one to the speaker, history on; one step, shown assigned, kept in a clone and after reopen
                manager.CloseProject();
                manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Zalviro room");
                var unitProps = manager.KrnlManager.GetZalviroDeviceProps().Single();
                for (int i = 1; i <= 2; i++)
                    manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = unitProps.LocationID, Type = (uint)EDataType.ANALOG_IO, Name = "Analog " + i });
                foreach (CAnalogIO analog in unitProps.AnalogDeviceProps.SelectMany(a => a.AnalogIOs).ToList())
                    Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = analog.LocationID, RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID, Name = "AnalogIn_" + analog.ID, Type = (uint)analog.DataType, IsAnalogInput = analog.IsInput }));
                preset = manager.KrnlManager.GetActiveConfig();
                IChannel Io(CConfig config) => KernelManager.GetAllChannelsFromConfig(config).OfType<CAnalogIO>().First(c => c.IsInput);
                CLocationID Speaker(CConfig config) => KernelManager.GetAllChannelsFromConfig(config).First(c => c.DataType == EDataType.CT2SpeakerOutput).RoomLocationID;
                bool Ticked(CConfig config) => Speaker(config).Equals(KernelManager.GetReferenceLocationID(Io(config)));
                Assert.Contains(Io(preset), manager.KrnlManager.GetAllocatedChannels(EDataType.ANALOG_IO));
                manager.HistoryManager.IsStopped = false;
                manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(Io(preset).RoomLocationID), PropertyName = "ReferenceLocationID", ObjectData = new CLocationID(Speaker(preset)) });
                Assert.True(Ticked(preset));
                Assert.Single(KernelManager.GetAllChannelsFromConfig(preset).OfType<CAnalogIO>(), c => Speaker(preset).Equals(KernelManager.GetReferenceLocationID(c)));
                manager.HistoryManager.Undo();
                Assert.False(Ticked(preset));
                manager.HistoryManager.Redo();
                Assert.True(Ticked(preset) && Ticked(ClonePreset(manager, preset)));
                file = Path.Combine(Path.GetTempPath(), "biz-analog-reference-" + Guid.NewGuid().ToString("N") + ".360VDX");
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Zalviro));
                File.Delete(file);
                Assert.True(Ticked(manager.KrnlManager.GetConfig(preset.Name)) && Ticked(manager.KrnlManager.GetConfig(preset.Name + "_copy")));
                // unticked, its removal lands
                manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(Io(manager.KrnlManager.GetActiveConfig()).RoomLocationID), PropertyName = "ReferenceLocationID", ObjectData = new CLocationID() });
                Assert.False(Ticked(manager.KrnlManager.GetActiveConfig()));

                // "+S" in the preset bar's clone of a new Zalviro design (its outputs: two BMA 360 speakers, the first tagged by the default design, two Dante outputs,
                // an analog P-Link IO set as an output and tagged as the flow view does); removed on the clone alone, with Undo/Redo; each preset's own after reopen
                manager.CloseProject();
                manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Zalviro room");
                manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = manager.KrnlManager.GetZalviroDeviceProps().Single().LocationID, Type = (uint)EDataType.ANALOG_IO, Name = "Analog" });
                CAnalogIO zsIo = manager.KrnlManager.GetZalviroDeviceProps().Single().AnalogDeviceProps.Single().AnalogIOs[0];
                CConfig zsSource = manager.KrnlManager.GetActiveConfig();
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = zsIo.LocationID, RoomLocationID = zsSource.RoomLocationID, Name = "AnalogOut", Type = (uint)zsIo.DataType, IsAnalogInput = false }));
                void zsTag(IChannel output, bool value) => manager.SendCommand(new CSetValueCmd { RoomLocationID = new CLocationID(output.RoomLocationID), PropertyID = COutput.ReferenceUsedPropertyID, ObjectData = value });
                string zsTags(CConfig c) => string.Join(",", KernelManager.GetAllChannelsFromConfig(c).Select(ch => ch.GetType().GetProperty("ReferenceUsed")?.GetValue(ch)).OfType<bool>());
                zsTag(KernelManager.GetAllChannelsFromConfig(zsSource).OfType<CAnalogIO>().Single(c => !c.IsInput), true);
                CConfig zsClone = ClonePreset(manager, zsSource);
                Assert.Equal(("True,False,False,False,True", "True,False,False,False,True"), (zsTags(zsSource), zsTags(zsClone)));
                manager.HistoryManager.IsStopped = false;
                zsTag(KernelManager.GetAllChannelsFromConfig(zsClone).OfType<CBMA360SpeakerOutput>().First(), false);
                Assert.Equal(("True,False,False,False,True", "False,False,False,False,True"), (zsTags(zsSource), zsTags(zsClone)));
                manager.HistoryManager.Undo();
                Assert.Equal("True,False,False,False,True", zsTags(zsClone));
                manager.HistoryManager.Redo();
                file = Path.Combine(Path.GetTempPath(), "biz-output-reference-" + Guid.NewGuid().ToString("N") + ".360VDX");
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Zalviro));
                File.Delete(file);
                Assert.Equal(("True,False,False,False,True", "False,False,False,False,True"), (zsTags(manager.KrnlManager.GetConfig(zsSource.Name)), zsTags(manager.KrnlManager.GetConfig(zsClone.Name))));
            }
            finally
            {
                manager.CloseProject();
            }
        }

        [Fact]
        public void AssignsCustomReferenceToOutput()
        {
            // OutputReferenceManager.AddCustomReference: a device's reference slot taken for an output, placed in the preset;
            // the custom reference dialog then edits it by its room address
            BusinessManager manager = BusinessManager.Manager;
            string file = Path.Combine(Path.GetTempPath(), "biz-reference-" + Guid.NewGuid().ToString("N") + ".360VDX");
            try
            {
                manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Room");
                CConfig config = manager.KrnlManager.GetActiveConfig();
                var slot = manager.KrnlManager.GetZalviroDeviceProps().First().VirtualReferences[2];
                var channels = manager.KrnlManager.GetAllAllocatedChannels().ToList();
                var output = channels.OfType<CBMA360SpeakerOutput>().First();
                var mic = channels.OfType<CBMA360Microphone>().First();

                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateVirtualReferenceCmd { VirtualReference = new CVirtualReference
                {
                    Name = "Custom 3", LocationID = slot.LocationID, OutputLocationID = output.RoomLocationID, RoomLocationID = config.RoomLocationID, FVDimensions = new CFVDimension[0]
                } }));
                CVirtualReference reference = Assert.Single(config.VirturalReferences);
                Assert.True(reference.LocationID.Equals(slot.LocationID));
                // the dialog lists the mics by their kind and the outputs of the reference's unit (stack address node 0)
                Assert.Contains(mic, manager.KrnlManager.GetAllocatedChannels(EDataType.CT2BeamFormingMicrophone));
                Assert.Contains(manager.KrnlManager.GetAllocatedChannels(EDataType.DanteOutput), c => c.LocationID.IDNode[0].Equals(reference.LocationID.IDNode[0]));
                Assert.True(config.RoomLocationID.IsParentOf(reference.RoomLocationID));
                manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(reference.RoomLocationID), PropertyName = "ExclusionChannelLocationIDs", ObjectData = new[] { mic.RoomLocationID }, ObjectDataLength = 1 });
                Assert.True(Assert.Single(reference.ExclusionChannelLocationIDs).Equals(mic.RoomLocationID));

                // saved with the design and found again by its room address
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Zalviro));
                var reopened = Assert.IsType<CVirtualReference>(manager.KrnlManager.GetActiveConfig().GetRoomObject(reference.RoomLocationID));
                Assert.True(reopened.OutputLocationID.Equals(output.RoomLocationID));
                Assert.True(Assert.Single(reopened.ExclusionChannelLocationIDs).Equals(mic.RoomLocationID));
                // two references removed one after the other are two steps: jumping back in the history list to the first
                // (HistoryManager.MoveBack) restores both
                CConfig reopenedConfig = manager.KrnlManager.GetActiveConfig();
                manager.SendCommand(new CAllocateVirtualReferenceCmd { VirtualReference = new CVirtualReference { Name = "Custom 2", LocationID = manager.KrnlManager.GetZalviroDeviceProps().First().VirtualReferences[1].LocationID, OutputLocationID = output.RoomLocationID, RoomLocationID = reopenedConfig.RoomLocationID, FVDimensions = new CFVDimension[0] } });
                manager.HistoryManager.IsStopped = false;
                int steps = manager.HistoryManager.ActionManager.EnumUndoableActions().Count();
                foreach (CVirtualReference r in reopenedConfig.VirturalReferences.ToArray())
                    manager.SendCommand(new CDeallocateVirtualReferenceCmd { RoomLocationID = reopenedConfig.RoomLocationID, VirtualReference = r });
                manager.HistoryManager.MoveBack(manager.HistoryManager.ActionManager.EnumUndoableActions().ElementAt(steps));
                Assert.Equal(2, reopenedConfig.VirturalReferences.Length);
                manager.HistoryManager.IsStopped = true;

                // a new CP2 design: the free slot is one of the output's unit (GetNextAvailableCustomReference)
                manager.CloseProject();
                manager.CreateNewProject(EDeviceTypes.Timp, Version1);
                manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
                IChannel cp2Output = AllocateToDesign(manager, EAllocateResource.OUTPUT, 0, 900);
                CVirtualReference free = manager.KrnlManager.GetAllTimpDeviceProps().Single(d => d.LocationID.Equals(cp2Output.LocationID.GetParentLocationID())).VirtualReferences.First();
                config = manager.KrnlManager.GetActiveConfig();
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateVirtualReferenceCmd { VirtualReference = new CVirtualReference
                {
                    Name = "Custom 1", LocationID = free.LocationID, OutputLocationID = cp2Output.RoomLocationID, RoomLocationID = config.RoomLocationID, FVDimensions = new CFVDimension[0]
                } }));
                Assert.IsType<CVirtualReference>(config.GetObject(free.LocationID));
                Assert.True(cp2Output.LocationID.IDNode[0].Equals(free.LocationID.IDNode[0]));

                // a second reference on that output and one on a second output; each dialog's output pick and exclusions
                // (OutputCustomReferenceDialogVM, sent to its RoomLocationID) land on its own reference, one step each
                IChannel cp2Output2 = AllocateToDesign(manager, EAllocateResource.OUTPUT, 1, 1000);
                IChannel mic1 = AllocateToDesign(manager, EAllocateResource.MIC_AEC, 0, 300), mic2 = AllocateToDesign(manager, EAllocateResource.MIC_AEC, 1, 400);
                var slots = manager.KrnlManager.GetAllTimpDeviceProps().Single(d => d.LocationID.Equals(cp2Output.LocationID.GetParentLocationID())).VirtualReferences;
                manager.HistoryManager.IsStopped = false;
                foreach ((int index, IChannel on) in new[] { (1, cp2Output), (4, cp2Output2) })
                    Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateVirtualReferenceCmd { VirtualReference = new CVirtualReference
                    {
                        Name = "Custom " + index, LocationID = slots[index].LocationID, OutputLocationID = on.RoomLocationID, RoomLocationID = config.RoomLocationID, FVDimensions = new CFVDimension[0]
                    } }));
                manager.HistoryManager.Undo();
                Assert.Equal(2, config.VirturalReferences.Length);
                manager.HistoryManager.Redo();
                CVirtualReference[] refs = config.VirturalReferences;
                Assert.Equal(3, refs.Length);
                Assert.All(refs, r => Assert.Same(r, config.GetRoomObject(r.RoomLocationID)));
                foreach ((CVirtualReference r, IChannel to, IChannel left) in new[] { (refs[1], cp2Output2, mic1), (refs[2], cp2Output, mic2) })
                {
                    manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(r.RoomLocationID), PropertyName = "OutputLocationID", ObjectData = new CLocationID(to.RoomLocationID) });
                    manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(r.RoomLocationID), PropertyName = "ExclusionChannelLocationIDs", ObjectData = new[] { left.RoomLocationID }, ObjectDataLength = 1 });
                }
                void Kept(CConfig at, params (IChannel to, IChannel left)[] expected)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        var r = Assert.IsType<CVirtualReference>(at.GetRoomObject(refs[i].RoomLocationID));
                        Assert.True(r.OutputLocationID.Equals(expected[i].to.RoomLocationID));
                        Assert.Equal(expected[i].left?.RoomLocationID, r.ExclusionChannelLocationIDs.SingleOrDefault());
                    }
                }
                Kept(config, (cp2Output, null), (cp2Output2, mic1), (cp2Output, mic2));
                for (int i = 0; i < 4; i++) manager.HistoryManager.Undo();
                Kept(config, (cp2Output, null), (cp2Output, null), (cp2Output2, null));
                for (int i = 0; i < 4; i++) manager.HistoryManager.Redo();
                Kept(config, (cp2Output, null), (cp2Output2, mic1), (cp2Output, mic2));

                // kept after save and reopen
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Timp));
                Kept(manager.KrnlManager.GetActiveConfig(), (cp2Output, null), (cp2Output2, mic1), (cp2Output, mic2));

                // a BMA 360 P-Link's speaker placed there keeps its address on the P-Link beside its room address, reopened too
                KernelManager kernel = manager.KrnlManager;
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddSubDeviceCmd { ParentLocationID = kernel.GetAllTimpDeviceProps().Single().LocationID, Type = (uint)EDataType.PPLINKBMA360, Name = "BMA 360" }));
                var bma360 = kernel.GetAllPlinkDeviceProps().OfType<CBMA360DeviceProps>().Single();
                CBMA360SpeakerOutput speaker = bma360.BMA360SpeakerOutput[0];
                Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = speaker.LocationID, RoomLocationID = kernel.GetActiveConfig().RoomLocationID, Name = "Ceiling", Type = (uint)speaker.DataType }));
                Assert.True(speaker.LocationID.GetParentLocationID(1).Equals(bma360.LocationID) && kernel.GetActiveConfig().RoomLocationID.IsParentOf(speaker.RoomLocationID));
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Timp));
                Assert.True(Assert.IsType<CBMA360SpeakerOutput>(manager.KrnlManager.GetActiveConfig().GetObject(speaker.LocationID)).RoomLocationID.Equals(speaker.RoomLocationID));
            }
            finally
            {
                manager.CloseProject();
                File.Delete(file);
            }
        }

        [Fact]
        public void PastesCopiedChannelSettings()
        {
            // ChannelHelpers.Copy/Paste as the channel view's and the flow view's copy and paste run them
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            CConfig config = manager.KrnlManager.GetActiveConfig();
            var source = config.BMA360DanteSpeakers[0];
            var target = config.BMA360DanteSpeakers[1];
            string targetName = target.Name;
            manager.SendCommand(new CSetValueCmd { LocationID = source.LocationID, PropertyID = CChannelBase.GainPropertyID, ObjectData = -7m });

            var copied = new System.Xml.Linq.XElement("Channel");
            ((IChannel)source).ToXml(ref copied, "", 0);
            var pasted = (CChannelBase)Activator.CreateInstance(target.GetType(), target);
            CLocationID filterAddress = new CLocationID(target.Filter[1].LocationID);
            pasted.SetValues(target);
            pasted.FromXml(copied.Elements().First(), true);
            pasted.RoomLocationID = target.RoomLocationID.CloneLocation();
            pasted.LocationID = target.LocationID.CloneLocation();
            pasted.Name = targetName;
            manager.SendCommand(new CSetValueObjectCmd { ObjectData = pasted, LocationID = new CLocationID(target.LocationID), RoomLocationID = new CLocationID(target.RoomLocationID), PropertyID = (uint)pasted.DataType });

            Assert.Equal(-7m, target.Gain);
            Assert.Equal(targetName, target.Name);
            Assert.Equal(filterAddress, target.Filter[1].LocationID); // a filter edit lands on the target, not the source

            // onto a CP2 mic (a channel class of its own, no CChannelBase), in the flow view's bulk transaction: the copy
            // loads the settings, keeps its name and takes its own addresses back; one undo step
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            CMicrophone[] mics = ((CTimp128DeviceProps)Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder())).Microphones;
            foreach (int i in new[] { 0, 1 })
                manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(mics[i].LocationID), RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Mic_Rack A_0" + (i + 1) });
            mics[0].Gain = -7m;
            copied = new System.Xml.Linq.XElement("Channel");
            ((IChannel)mics[0]).ToXml(ref copied, "", 0);
            CLocationID gate = new CLocationID(mics[1].Gate.LocationID);
            manager.HistoryManager.IsStopped = false;
            var transaction = manager.KrnlManager.GetNewTransaction();
            var own = (IChannel)Activator.CreateInstance(mics[1].GetType(), mics[1]);
            ((IRRoomRObj)own).FromXml(copied.Elements().First(), "", true, true);
            mics[1].CopyPropertiesTo(own);
            ((dynamic)own).SetLocationNodes(mics[1].LocationID.IDNode, false);
            manager.SendCommand(new CSetValueObjectCmd { ObjectData = own, LocationID = new CLocationID(mics[1].LocationID), RoomLocationID = new CLocationID(mics[1].RoomLocationID), PropertyID = (uint)own.DataType });
            manager.SendCommand(new CBulkOperationCmd { BulkOpMode = 0, ObjectData = transaction });
            Assert.Equal(-7m, mics[1].Gain);
            Assert.Equal("Mic_Rack A_02", mics[1].Name);
            Assert.Equal(gate, mics[1].Gate.LocationID);
            Assert.Single(manager.HistoryManager.ActionManager.EnumUndoableActions());
            manager.HistoryManager.Undo();
            Assert.Equal(0m, mics[1].Gain);
            manager.HistoryManager.Redo();
            Assert.Equal(-7m, mics[1].Gain);
        }

        [Fact]
        public void SavesAndReopensGatingGroups()
        {
            BusinessManager manager = BusinessManager.Manager;
            string file = Path.Combine(Path.GetTempPath(), "biz-gating-" + Guid.NewGuid().ToString("N") + ".hdl");
            try
            {
                // the settings as GatingGroupPropertiesVM/Model send them (a member picked as last mic) and the flow view's move
                void Set(CGatingGroup g, int lastMic)
                {
                    foreach (var (id, value) in new (uint, object)[] { (CGatingGroup.MaxMicsPropertyID, (byte)2), (CGatingGroup.NOMPropertyID, false), (CGatingGroup.FirstMicPriorityEnablePropertyID, 0), (CGatingGroup.DuckerChairmanEnablePropertyID, 1), (CGatingGroup.DuckerAttenuationPropertyID, -50m) })
                        manager.SendCommand(new CSetValueCmd { LocationID = new CLocationID(), RoomLocationID = g.RoomLocationID, PropertyID = id, ObjectData = value });
                    manager.SendCommand(new CSetValueObjectPropertyCmd { LocationID = new CLocationID(), RoomLocationID = g.RoomLocationID, PropertyName = nameof(CGatingGroup.LastMicRoomLocationID), ObjectData = new CLocationID(g.MicLocationIDs[lastMic]) });
                    manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(g.RoomLocationID), PropertyName = "FVDimensions", ObjectData = new[] { new CFVDimension { X = 700, Y = 90 } }, ObjectDataLength = 1 });
                }
                void Kept(CGatingGroup g, int lastMic) => Assert.Equal(((byte)2, false, (byte)0, (byte)1, -50m, g.MicLocationIDs[lastMic], 700m), (g.MaxMics, g.NOM, g.FirstMicPriorityEnable, g.DuckerChairmanEnable, g.DuckerAttenuation, g.LastMicRoomLocationID, g.FVDimensions.Single().X));
                manager.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room");
                var saved = Assert.Single(manager.KrnlManager.GetAllocatedGatingGroups());
                int members = saved.MicLocationIDs.Length;
                Set(saved, 1);
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();

                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Huddle));
                var reopened = Assert.Single(manager.KrnlManager.GetAllocatedGatingGroups());
                Assert.Equal(saved.LocationID, reopened.LocationID);
                Assert.Equal(members, reopened.MicLocationIDs.Length);
                Kept(reopened, 1);
                manager.CloseProject();

                // a Zalviro camera placed in the gating group, taken out (Remove from gating group, Remove all cameras) and assigned
                // again (ExecuteAssignGatingGroup), each in its transaction with the command ConfigModel.UpdateCameraPropsGatingGroupLocationID builds
                manager.CreateNewProject(EDeviceTypes.Zalviro, Version1, "Zalviro room");
                CLocationID gate = Assert.Single(manager.KrnlManager.GetAllocatedGatingGroups()).StackLocationID, none = new CLocationID();
                CCameraProps Camera() => Assert.Single(manager.KrnlManager.GetZalviroDeviceProps()).CameraProps;
                manager.SendCommand(new CAllocateCameraCmd { DeviceLocationID = new CLocationID(Assert.Single(manager.KrnlManager.GetZalviroDeviceProps()).LocationID), Name = "Camera 1", GatingGroupStackLocationID = gate, FVDimensions = new[] { new CFVDimension { X = 500, Y = 300 } } });
                manager.HistoryManager.IsStopped = false;
                void Gate(CLocationID to)
                {
                    var transaction = manager.KrnlManager.GetNewTransaction();
                    manager.SendCommand(new CSetValueObjectPropertyCmd { LocationID = Camera().LocationID, PropertyName = "GatingGroupStackLocationID", ObjectData = new CLocationID(to) });
                    manager.SendCommand(new CBulkOperationCmd { BulkOpMode = 0, ObjectData = transaction });
                }
                foreach (CLocationID to in new[] { none, gate })
                {
                    Gate(to);
                    Assert.Equal(to, Camera().GatingGroupStackLocationID);
                    Assert.True(manager.HistoryManager.Undo());
                    Assert.Equal(to == gate ? none : gate, Camera().GatingGroupStackLocationID);
                    Assert.True(manager.HistoryManager.Redo());
                    Assert.Equal(to, Camera().GatingGroupStackLocationID);
                }
                manager.HistoryManager.IsStopped = true;
                // the group set and moved, the camera moved (LayoutManager: by its room address), then the preset cloned as the preset bar fills it
                CConfig preset = manager.KrnlManager.GetActiveConfig();
                Set(preset.GatingGroups[0], 2);
                manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(preset.Camera[0].RoomLocationID), PropertyName = "FVDimensions", ObjectData = new[] { new CFVDimension { X = 520, Y = 300 } }, ObjectDataLength = 1 });
                CConfig copy = ClonePreset(manager, preset);
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Zalviro));
                foreach (CConfig config in new[] { manager.KrnlManager.GetConfig(preset.Name), manager.KrnlManager.GetConfig(copy.Name) })
                {
                    Kept(config.GatingGroups[0], 2);
                    Assert.Equal(520m, config.Camera.Single().FVDimensions.Single().X);
                }
                Assert.Equal(gate, Camera().GatingGroupStackLocationID);
                Gate(none);
                Assert.Equal(none, Camera().GatingGroupStackLocationID);
            }
            finally
            {
                manager.CloseProject();
                File.Delete(file);
            }
        }

        /// <summary>
        /// A CP2 project with one device, and a channel of it allocated to the design as the flow
        /// view's drop does (CAllocateAssetCmd with the resource's device address and the drop
        /// position); returns the channel the canvas looks up from the kernel's report.
        /// </summary>
        private static IChannel AllocateToDesign(BusinessManager manager, EAllocateResource kind, int index, decimal x)
        {
            KernelManager kernel = manager.KrnlManager;
            CConfig config = kernel.GetActiveConfig();
            var resource = kernel.GetAllocatableResourcesAvailable(EResourceBarMode.ShowAll).Where(r => r.AllocateResourceType == kind).ElementAt(index);
            var asset = (IChannel)kernel.GetKernel().DeviceProperties.GetObject(resource.ResourcesDetails.First().Key);
            CLocationID reported = null;
            AssetChangedEventHandler added = (s, e) => reported = e.ObjectLocationID;
            kernel.AssetChangedEvent += added;
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd
            {
                Name = asset.Name,
                AssetLocationID = resource.ResourcesDetails.First().Key,
                RoomLocationID = config.RoomLocationID,
                FVDimensions = new[] { new CFVDimension { X = x, Y = 200 } },
                Type = (uint)asset.DataType
            }));
            kernel.AssetChangedEvent -= added;
            return Assert.IsAssignableFrom<IChannel>(config.GetObject(reported));
        }

        [Fact]
        public void LoadsSavedDesignForFlowView()
        {
            // what StartUpManager.Load reads of a reopened project: the allocated channels where
            // they were placed, the groups with their members, the crosspoints
            string file = Path.Combine(Path.GetTempPath(), "biz-design-" + Guid.NewGuid().ToString("N") + ".cp2");
            using var manager = new BusinessManager(true);
            try
            {
                manager.CreateNewProject(EDeviceTypes.Timp, Version1);
                manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
                IChannel mic = AllocateToDesign(manager, EAllocateResource.MIC_AEC, 0, 300);
                IChannel output = AllocateToDesign(manager, EAllocateResource.OUTPUT, 0, 900);
                CConfig config = manager.KrnlManager.GetActiveConfig();
                // a second unit's first mic, output and fader placed beside the first unit's: each at a room address of its own, its gain staying on it
                manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128T, Name = "Rack B" });
                var (rackA, rackB) = (manager.KrnlManager.GetTimpDevicePropsByStackOrder().OfType<CTimp128DeviceProps>().Single(), manager.KrnlManager.GetTimpDevicePropsByStackOrder().OfType<CTimp128TDeviceProps>().Single());
                IChannel[] pairs = { rackA.Microphones[0], rackA.Outputs[0], rackA.Faders[0], rackB.Microphones[0], rackB.Outputs[0], rackB.Faders[0] };
                foreach (IChannel channel in pairs.Where(c => c != mic && c != output))
                    Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(channel.LocationID), RoomLocationID = config.RoomLocationID, Name = "Pair " + Array.IndexOf(pairs, channel) }));
                foreach (IChannel channel in pairs)
                    manager.SendCommand(new CSetValueCmd { RoomLocationID = new CLocationID(channel.RoomLocationID), PropertyID = CChannelBase.GainPropertyID, ObjectData = -1m - Array.IndexOf(pairs, channel) });
                decimal[] Gains(CConfig placedIn) => pairs.Select(c => (decimal)((dynamic)placedIn.GetObject(c.RoomLocationID)).Gain).ToArray();
                Assert.Equal(new[] { -1m, -2m, -3m, -4m, -5m, -6m }, Gains(config));
                manager.SendCommand(new CAddGroupCmd { Name = "Mics", RoomLocationID = config.RoomLocationID, Type = (uint)mic.DataType, MemberRoomLocationIDs = new[] { mic.RoomLocationID } });
                manager.SendCommand(new CAddCrosspointCmd
                {
                    RoomLocationID = config.RoomLocationID,
                    Crosspoint = new CCrosspoint { InputRoomLocationID = mic.RoomLocationID, OutputRoomLocationID = output.RoomLocationID, CrosspointType = 1 }
                });
                // two routes' lines allocated as FVResourceInitializer.GetCFVLineToGenerateRoute allocates them (the grouped mic's from its
                // group), their elbows set as FlowRouteVM.UpdateCustomLineElbowToStack sets them (ConfigModel.UpdateFVLineElbow): one step each, Undo/Redo
                manager.HistoryManager.IsStopped = false;
                CFVLine Route(IChannel from, IChannel to, CLocationID fromGroup) { var line = new CFVLine { RoomLocationID = config.RoomLocationID, LeftRoomLocationID = from.RoomLocationID, RightRoomLocationID = to.RoomLocationID, LeftParentRoomLocationID = fromGroup, RightParentRoomLocationID = new CLocationID(), ElbowPositions = [] }; manager.SendCommand(new CAllocateFVLineCmd { FVLine = line }); return line; }
                void Elbows(CLocationID line, decimal x) => manager.SendCommand(new CSetValueObjectPropertyCmd { RoomLocationID = new CLocationID(line), PropertyName = nameof(CFVLine.ElbowPositions), ObjectData = new[] { new CFVPosition { X = x, Y = 40 } }, ObjectDataLength = 1 });
                void Bend(CFVLine line, decimal x)
                {
                    Elbows(line.RoomLocationID, x);
                    Assert.True(manager.HistoryManager.Undo());
                    Assert.Empty(line.ElbowPositions);
                    Assert.True(manager.HistoryManager.Redo());
                    Assert.Equal(x, Assert.Single(line.ElbowPositions).X);
                }
                CLocationID mics = manager.KrnlManager.GetAllocatedGroups().Single().RoomLocationID;
                var (micLine, rackBLine) = (Route(mic, output, mics), Route(pairs[3], pairs[4], new CLocationID()));
                CComponentBox box = CreateBoundaryBox(manager);
                Bend(micLine, 500m);
                Bend(rackBLine, 700m);
                // elbows sent to a room address below the configuration that holds no line change nothing and make no step: Undo takes back the second bend
                Elbows(RoomObjectTree.RoomAddress(config.RoomLocationID.IDNode, EDataType.FVLine, 9), 100m);
                Assert.True(manager.HistoryManager.Undo());
                Assert.Equal((500m, 0), (micLine.ElbowPositions[0].X, rackBLine.ElbowPositions.Length));
                Assert.True(manager.HistoryManager.Redo());
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();

                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Timp));
                KernelManager kernel = manager.KrnlManager;
                var channels = kernel.GetAllAllocatedChannelInActiveConfig().ToList();
                Assert.Equal(new[] { -1m, -2m, -3m, -4m, -5m, -6m }, Gains(kernel.GetActiveConfig()));
                IChannel placed = Assert.Single(channels, c => c.RoomLocationID.Equals(output.RoomLocationID));
                Assert.Equal(900m, Assert.Single(placed.FVDimensions).X);
                CGroup group = Assert.Single(kernel.GetAllocatedGroups());
                Assert.True(Assert.Single(group.MemberRoomLocationIDs).Equals(mic.RoomLocationID));
                Assert.Same(group, kernel.GetActiveConfig().GetRoomObject(group.RoomLocationID));
                // the reopened channels carry the meters and filter list their strips read
                var reopenedMic = Assert.IsType<CMicrophone>(Assert.Single(channels, c => c.RoomLocationID.Equals(mic.RoomLocationID)));
                Assert.Equal(reopenedMic.Filter, reopenedMic.Filters);
                Assert.Same(reopenedMic.LocationID, reopenedMic.PreGainMeter.LocationID);
                Assert.NotNull(kernel.GetTimpDevicePropsByStackOrder().OfType<CTimp128DeviceProps>().Single().Microphones[1].PreGainMeter);
                CCrosspoint crosspoint = Assert.Single(kernel.GetActiveConfig().Crosspoints);
                Assert.True(crosspoint.OutputRoomLocationIDEquals(output.RoomLocationID));
                var reopenedBox = Assert.IsType<CComponentBox>(kernel.GetActiveConfig().GetRoomObject(box.RoomLocationID));
                Assert.Equal(("Box", 120m), (reopenedBox.Name, Assert.Single(reopenedBox.FVDimensions).X));
                // each reopened route finds its line as GetCFVLineToGenerateRoute looks it up, with its own elbows, at its room address
                foreach (var (from, to, fromGroup, x) in new[] { (mic, output, mics, 500m), (pairs[3], pairs[4], new CLocationID(), 700m) })
                {
                    CFVLine line = Assert.Single(kernel.GetActiveConfig().FVLines, l => l.LeftRoomLocationID.Equals(from.RoomLocationID) && l.RightRoomLocationID.Equals(to.RoomLocationID)
                        && l.LeftParentRoomLocationID.Equals(fromGroup) && l.RightParentRoomLocationID.Equals(new CLocationID()));
                    Assert.Equal(x, Assert.Single(line.ElbowPositions).X);
                    Assert.Same(line, kernel.GetActiveConfig().GetRoomObject(line.RoomLocationID));
                }
                // a route drawn after reopening gets a room address of its own
                CFVLine drawn = Route(pairs[2], output, new CLocationID());
                Assert.Single(kernel.GetActiveConfig().FVLines, l => l.RoomLocationID.Equals(drawn.RoomLocationID));
            }
            finally
            {
                manager.CloseProject();
                File.Delete(file);
            }
        }

        /// <summary>
        /// A boundary box placed as the flow view's context menu creates it (AllocationManager's
        /// CAllocateBoundaryBoxCmd at the configuration's address); returns the box the canvas
        /// finds under the address the kernel reports.
        /// </summary>
        /// <summary>A preset cloned as the preset bar does it (PartitionManagerModel): a new preset added, then filled with a copy of the source.</summary>
        internal static CConfig ClonePreset(BusinessManager manager, CConfig source)
        {
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateRoomAssetCmd { Type = (ushort)EDataType.Configuration, RoomLocationID = manager.KrnlManager.GetFirstSubroom().RoomLocationID, Name = source.Name + "_copy" }));
            CConfig target = manager.KrnlManager.GetConfig(source.Name + "_copy");
            CConfig filled = new CConfig(source) { Name = target.Name, IsActive = target.IsActive, ObjectIndex = target.ObjectIndex };
            filled.RoomLocationID.SetValues(target.RoomLocationID);
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CSetValueObjectCmd { RoomLocationID = target.RoomLocationID, ObjectData = filled, PropertyID = (uint)target.DataType }));
            return target;
        }

        private static CComponentBox CreateBoundaryBox(BusinessManager manager)
        {
            CConfig config = manager.KrnlManager.GetActiveConfig();
            CLocationID reported = null;
            manager.KrnlManager.BoundaryBoxChangedEvent += (s, e) => reported = e.ObjectRoomLocationID;
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAllocateBoundaryBoxCmd
            {
                ComponentBox = new CComponentBox { Name = "Box", Color = "a5acb7", Opacity = 0.8m, RoomLocationID = config.RoomLocationID, FVDimensions = new[] { new CFVDimension { X = 120, Y = 80, Width = 200, Height = 200 } } }
            }));
            return Assert.IsType<CComponentBox>(config.GetRoomObject(reported));
        }

        [Fact]
        public void CreatesAndDeletesBoundaryBox()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            manager.HistoryManager.IsStopped = false;
            CConfig config = manager.KrnlManager.GetActiveConfig();

            CComponentBox box = CreateBoundaryBox(manager);
            Assert.Same(box, Assert.Single(config.ComponentBoxes));
            // Undo of the create removes the box, Redo makes it again
            manager.HistoryManager.Undo();
            Assert.Empty(config.ComponentBoxes);
            manager.HistoryManager.Redo();
            box = Assert.Single(config.ComponentBoxes);
            // the Delete key's removal (ConfigModel.RemoveBoundaryBox) finds the box by its room address
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CDeallocateBoundaryBoxCmd { ComponentBox = box, RoomLocationID = config.RoomLocationID }));
            Assert.Empty(config.ComponentBoxes);
            // Create boundary box twice, named as AllocationManager.ExecuteAllocateBoundaryBox names it: a box under a free name each time
            for (int i = 0; i < 2; i++)
                manager.SendCommand(new CAllocateBoundaryBoxCmd { ComponentBox = new CComponentBox { Name = NamingHelper.GetDefaultObjectName(Common.Constants.BoundaryBoxDefaultName,
                    EDataType.Components, 1, NameValidation.GetAllUsedNames(manager.KrnlManager.GetKernel()).ToList()), RoomLocationID = config.RoomLocationID } });
            Assert.Equal(2, config.ComponentBoxes.Select(b => b.Name).Distinct().Count());
        }

        [Fact]
        public void AllocatesDroppedResourceToDesign()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });

            IChannel mic = AllocateToDesign(manager, EAllocateResource.MIC_AEC, 0, 300);

            // the canvas finds the channel the kernel reports (a CMicrophone, no CChannelBase), placed where it was dropped
            Assert.Contains(manager.KrnlManager.GetAllAllocatedChannelInActiveConfig(), c => c.RoomLocationID.Equals(mic.RoomLocationID));
            Assert.Equal(300m, Assert.Single(mic.FVDimensions).X);
            Assert.DoesNotContain(manager.KrnlManager.GetAllocatableResourcesAvailable(EResourceBarMode.ShowAll),
                r => r.ResourcesDetails.Keys.Any(k => k.Equals(mic.LocationID)) && !r.IsAllocated);
        }

        [Fact]
        public void DeletesRouteAndDeallocatesChannel()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            KernelManager kernel = manager.KrnlManager;
            CConfig config = kernel.GetActiveConfig();
            IChannel mic = AllocateToDesign(manager, EAllocateResource.MIC_AEC, 0, 300);
            IChannel output = AllocateToDesign(manager, EAllocateResource.OUTPUT, 0, 900);
            manager.SendCommand(new CAddCrosspointCmd
            {
                RoomLocationID = config.RoomLocationID,
                Crosspoint = new CCrosspoint { InputRoomLocationID = mic.RoomLocationID, OutputRoomLocationID = output.RoomLocationID, CrosspointType = 1 }
            });
            var changes = new System.Collections.Generic.List<ECrosspointChangeType>();
            CLocationID removed = null;
            kernel.CrosspointChangedEvent += (s, e) => changes.Add(e.ChangeType);
            kernel.AssetChangedEvent += (s, e) => { if (e.ChangeType == EAssetChangeType.Removed) removed = e.ObjectLocationID; };

            // the route's delete (RouteManager: the crosspoint with type -1), then the channel's (the Delete key)
            manager.SendCommand(new CMatrixCmd
            {
                Crosspoint = new CCrosspoint(config.Crosspoints.Single()) { CrosspointType = -1 },
                MatrixCmdType = 1, // RemoveRoute (CommonUI's EMatrixCmdType)
                RoomLocationID = config.RoomLocationID
            });
            Assert.Equal(new[] { ECrosspointChangeType.Remove }, changes);
            // ConfigModel.RemoveChannel finds the channel's configuration by its device address
            Assert.Same(config, kernel.GetChannelConfig(mic.LocationID));
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CDeallocateAssetCmd { AssetRoomLocationID = mic.RoomLocationID, RoomLocationID = kernel.GetChannelConfig(mic.LocationID).RoomLocationID }));

            // the canvas takes off the node it finds under the reported room address
            Assert.True(mic.RoomLocationID.Equals(removed));
            Assert.DoesNotContain(kernel.GetAllAllocatedChannelInActiveConfig(), c => c.LocationID.Equals(mic.LocationID));
        }

        [Fact]
        public void RoutesDeletedRouteAgain()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            KernelManager kernel = manager.KrnlManager;
            CConfig config = kernel.GetActiveConfig();
            IChannel mic = AllocateToDesign(manager, EAllocateResource.MIC_AEC, 0, 300);
            IChannel output = AllocateToDesign(manager, EAllocateResource.OUTPUT, 0, 900);
            var changes = new System.Collections.Generic.List<ECrosspointChangeType>();
            kernel.CrosspointChangedEvent += (s, e) => changes.Add(e.ChangeType);
            CAddCrosspointCmd Route() => new CAddCrosspointCmd
            {
                RoomLocationID = config.RoomLocationID,
                Crosspoint = new CCrosspoint { InputRoomLocationID = mic.RoomLocationID, OutputRoomLocationID = output.RoomLocationID, CrosspointType = 1 }
            };

            manager.SendCommand(Route());
            manager.SendCommand(new CMatrixCmd
            {
                Crosspoint = new CCrosspoint(config.Crosspoints.Single()) { CrosspointType = -1 },
                MatrixCmdType = 1, // RemoveRoute (CommonUI's EMatrixCmdType)
                RoomLocationID = config.RoomLocationID
            });
            // routed again on the canvas: the kept crosspoint comes back as an added route
            manager.SendCommand(Route());

            Assert.Equal(new[] { ECrosspointChangeType.Add, ECrosspointChangeType.Remove, ECrosspointChangeType.Add }, changes);
            Assert.Equal((short)1, config.Crosspoints.Single().CrosspointType);
        }

        [Fact]
        public void GroupsChannelsAndReordersMembers()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            KernelManager kernel = manager.KrnlManager;
            CConfig config = kernel.GetActiveConfig();
            IChannel first = AllocateToDesign(manager, EAllocateResource.MIC_AEC, 0, 300);
            IChannel second = AllocateToDesign(manager, EAllocateResource.MIC_AEC, 1, 600);
            var groupChanges = new System.Collections.Generic.List<(CLocationID, EChangeType)>();
            kernel.GroupChangedEvent += (s, e) => groupChanges.Add((e.ObjectRoomLocationID, e.ChangeType));

            // combine two channels into a group (DraggingManager.RequestCombineChannelsToBecomeGroup, named as it names it)
            string CombinedName(IChannel target) => NamingHelper.GetDefaultObjectName(NamingHelper.GetPrefixGroupName(target.DataType.DataTypeToAllocateType()) + Common.Constants.GroupSeedName,
                EDataType.Group, 1, NameValidation.GetAllUsedNames(kernel.GetKernel()).ToList(), seedAlsoCheck: true);
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CAddGroupCmd
            {
                Name = CombinedName(first),
                RoomLocationID = config.RoomLocationID,
                Type = (uint)first.DataType,
                FVDimensions = new[] { new CFVDimension { X = 300, Y = 200 } },
                MemberRoomLocationIDs = new[] { first.RoomLocationID, second.RoomLocationID }
            }));
            var group = Assert.IsType<CGroup>(config.GetRoomObject(Assert.Single(groupChanges).Item1));
            // two outputs combined the same way make a second group under a free name
            IChannel[] outputs = { AllocateToDesign(manager, EAllocateResource.OUTPUT, 0, 900), AllocateToDesign(manager, EAllocateResource.OUTPUT, 1, 1200) };
            manager.SendCommand(new CAddGroupCmd { Name = CombinedName(outputs[0]), RoomLocationID = config.RoomLocationID, Type = (uint)outputs[0].DataType, MemberRoomLocationIDs = outputs.Select(o => o.RoomLocationID).ToArray() });
            Assert.Equal(2, config.Groups.Select(g => g.Name).Distinct().Count());
            string changed = null;
            group.PropertyChanged += (s, e) => changed = e.PropertyName;

            // move the second member up (FVLazyGroupVM.ReorderMember sends the swapped list)
            manager.SendCommand(new CAddGroupMembersCmd { GroupRoomLocationID = group.RoomLocationID, MemberRoomLocationIDs = new[] { second.RoomLocationID, first.RoomLocationID } });
            Assert.Equal(nameof(CGroup.MemberRoomLocationIDs), changed);
            Assert.True(group.MemberRoomLocationIDs[0].Equals(second.RoomLocationID));

            // take a member out, then ungroup
            manager.SendCommand(new CDeleteGroupMembersCmd { GroupRoomLocationID = group.RoomLocationID, MemberRoomLocationIDs = new[] { second.RoomLocationID } });
            Assert.True(Assert.Single(group.MemberRoomLocationIDs).Equals(first.RoomLocationID));
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CDeleteGroupCmd { GroupRoomLocationID = group.RoomLocationID, RoomLocationID = config.RoomLocationID }));
            Assert.Equal(EChangeType.Removed, groupChanges.Last().Item2);
            Assert.DoesNotContain(group, config.Groups);
        }

        [Fact]
        public void EditsChannelDspBlockThroughItsDialogInterface()
        {
            // a DSP block dialog finds its block through the channel's IHave* interface (the BMA 360
            // Dante mic's noise canceller) and sends the value as its model does
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            IChannel mic = manager.KrnlManager.GetActiveConfig().BMA360DanteMicrophones[0];
            CNoiseCancellation nc = Assert.IsAssignableFrom<IHaveNoiseCancellation>(mic).NoiseCancellation;

            manager.SendCommand(CommandHelpers.PropertyToSetValueCommand("", nc.LocationID, nc.RoomLocationID, CNoiseCancellation.NoiseCancellationLevelPropertyID, (byte)12));

            Assert.Equal((byte)12, nc.NoiseCancellationLevel);

            // a CP2 preset with a mic, cloned by the preset bar and the clone made active: a gate and an AGC edit on the clone's mic, as their dialogs send them, land on the clone alone, with Undo/Redo there; with the source active, on the source alone
            manager.CloseProject();
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.HistoryManager.IsStopped = false;
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128 });
            AllocateToDesign(manager, EAllocateResource.MIC_AEC, 0, 300);
            CConfig original = manager.KrnlManager.GetActiveConfig();
            CConfig[] presets = { original, manager.KrnlManager.GetConfig(ClonePreset(manager, original).RoomLocationID) };
            CMicrophone[] mics = presets.Select(p => p.Microphones[0]).ToArray();
            void Edit(int preset, decimal value)
            {
                manager.SendCommand(new CSetValueCmd { RoomLocationID = presets[1 - preset].RoomLocationID, PropertyID = CConfig.IsActivePropertyID, ObjectData = false });
                manager.SendCommand(new CSetValueCmd { RoomLocationID = presets[preset].RoomLocationID, PropertyID = CConfig.IsActivePropertyID, ObjectData = true });
                manager.SendCommand(CommandHelpers.PropertyToSetValueCommand("", mics[preset].Gate.LocationID, mics[preset].Gate.RoomLocationID, CGate.OffAttenuationPropertyID, value));
                manager.SendCommand(CommandHelpers.PropertyToSetValueCommand("", mics[preset].AGC.LocationID, mics[preset].AGC.RoomLocationID, CAutomaticGainControl.Target_PropertyID, -value));
            }
            (decimal, decimal, decimal, decimal) Values() => (mics[0].Gate.OffAttenuation, mics[0].AGC.Target, mics[1].Gate.OffAttenuation, mics[1].AGC.Target);
            var before = Values();
            Edit(1, 12m);
            Assert.Equal((before.Item1, before.Item2, 12m, -12m), Values());
            manager.HistoryManager.Undo();
            manager.HistoryManager.Undo();
            Assert.Equal(before, Values());
            manager.HistoryManager.Redo();
            manager.HistoryManager.Redo();
            Assert.Equal((before.Item1, before.Item2, 12m, -12m), Values());
            Edit(0, 15m);
            Assert.Equal((15m, -15m, 12m, -12m), Values());
            // a gate synced as a whole object (MicrophoneModel.SyncGate: a copy of the target's gate at its addresses) on the active clone lands on the clone alone, with Undo there
            Edit(1, 12m);
            manager.SendCommand(new CSetValueObjectCmd { ObjectData = new CGate(mics[1].Gate) { GateHold = 2m }, LocationID = new CLocationID(mics[1].Gate.LocationID), RoomLocationID = new CLocationID(mics[1].Gate.RoomLocationID), PropertyID = (uint)mics[1].Gate.DataType });
            Assert.Equal((CGate.GateHold_Default, 2m), (mics[0].Gate.GateHold, mics[1].Gate.GateHold));
            manager.HistoryManager.Undo();
            Assert.Equal((CGate.GateHold_Default, CGate.GateHold_Default), (mics[0].Gate.GateHold, mics[1].Gate.GateHold));
            // two mics combined into a group, the preset cloned and the clone active: the group strip's gain (ChannelBaseModel.SetValue: the group's name, the clone member's addresses) lands on the clone's members, with Undo there
            manager.CloseProject();
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.HistoryManager.IsStopped = false;
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128 });
            original = manager.KrnlManager.GetActiveConfig();
            IChannel[] members = { AllocateToDesign(manager, EAllocateResource.MIC_AEC, 0, 300), AllocateToDesign(manager, EAllocateResource.MIC_AEC, 1, 600) };
            manager.SendCommand(new CAddGroupCmd { Name = "Mics", RoomLocationID = original.RoomLocationID, Type = (uint)members[0].DataType, MemberRoomLocationIDs = members.Select(m => m.RoomLocationID).ToArray() });
            CConfig clone = manager.KrnlManager.GetConfig(ClonePreset(manager, original).RoomLocationID);
            foreach (CConfig config in new[] { original, clone })
                manager.SendCommand(new CSetValueCmd { RoomLocationID = config.RoomLocationID, PropertyID = CConfig.IsActivePropertyID, ObjectData = config == clone });
            mics = clone.Microphones.Concat(original.Microphones).ToArray();
            manager.SendCommand(CommandHelpers.PropertyToSetValueCommand("Mics", mics[0].LocationID, mics[0].RoomLocationID, CChannelBase.GainPropertyID, -5m));
            Assert.Equal(new[] { -5m, -5m, 0m, 0m }, mics.Select(m => m.Gain));
            manager.HistoryManager.Undo();
            Assert.All(mics, m => Assert.Equal(0m, m.Gain));
        }

        [Fact]
        public void SetsFilterTypePickedByItsName()
        {
            // the filter dialog lists the channel's filter kinds by description; the picked name maps
            // back to EFilterType and the pass filter command sets the channel's filter to it
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            CFilter filter = manager.KrnlManager.GetActiveConfig().BMA360DanteMicrophones[0].Filter[0];
            string picked = EBMA360DanteFilterType.HighPass.GetDescription();
            EFilterType type = EnumDescription.ValueOf<EFilterType>(picked);

            manager.SendCommand(new CPassFilterCmd { LocationID = new CLocationID(filter.LocationID), RoomLocationID = new CLocationID(filter.RoomLocationID), Type = (byte)type, Frequency = 1000m, Enable = 1 });

            Assert.Equal((byte)EFilterType.HighPass, filter.FilterType);
            Assert.Equal(1000m, filter.Frequency);
            Assert.Equal(EFilterType.None, EnumDescription.ValueOf<EFilterType>(EFilterType.Disabled.GetDescription()));
        }
        [Fact]
        public void SyncsChannelFilterToOtherSelectedChannels()
        {
            // a strip's filter sync: the selected channel's filter as XML over a copy of the other
            // channel's filter (its identity kept), sent as a set-value-object command
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            var speakers = manager.KrnlManager.GetActiveConfig().BMA360DanteSpeakers;
            CFilter source = speakers[0].Filter[0], target = speakers[1].Filter[0];
            CLocationID targetAddress = new CLocationID(target.LocationID);
            decimal oldFrequency = target.Frequency;
            manager.SendCommand(new CPeqFilterCmd { LocationID = new CLocationID(source.LocationID), RoomLocationID = new CLocationID(source.RoomLocationID), Frequency = 2500m, FilterGain = 3m, Bandwidth = 0.5m, Enable = 1 });

            EErrorCode Sync(dynamic from, dynamic to, BusinessManager through = null)
            {
                var element = new System.Xml.Linq.XElement("Block");
                from.ToXml(ref element);
                dynamic copy = Activator.CreateInstance(to.GetType(), to);
                copy.SetValues(to);
                copy.FromXml(element.Elements().First(), string.Empty, true, true);
                Common.ExtensionMethods.CopyPropertiesTo((object)to, (object)copy);
                return (through ?? manager).SendCommand(new CSetValueObjectCmd { ObjectData = copy, LocationID = new CLocationID(copy.LocationID), RoomLocationID = new CLocationID(copy.RoomLocationID), PropertyID = (uint)copy.DataType });
            }
            manager.HistoryManager.IsStopped = false;
            Sync(source, target);

            Assert.Equal((byte)EFilterType.PEQ, target.FilterType);
            Assert.Equal(2500m, target.Frequency);
            Assert.Equal(3m, target.FilterGain);
            Assert.Equal(targetAddress, target.LocationID);
            // undo gives the target its old values back (the live block took the new ones), redo the new
            manager.HistoryManager.Undo();
            Assert.Equal(oldFrequency, target.Frequency);
            manager.HistoryManager.Redo();
            Assert.Equal(2500m, target.Frequency);
            // a whole-filter set, then a value edit on that filter: one step, whose redo gives the edited value
            source.Frequency = 2000m;
            Sync(source, target);
            manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, target.LocationID, target.RoomLocationID, CFilter.Frequency_PropertyID, 3000m));
            manager.HistoryManager.Undo();
            Assert.Equal(2500m, target.Frequency);
            manager.HistoryManager.Redo();
            Assert.Equal((3000m, 3m), (target.Frequency, target.FilterGain));

            // a CP2 unit's microphones and outputs placed in the room: gate and delay go by their unit address
            manager.CloseProject();
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128 });
            var unit = (CTimp128DeviceProps)Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder());
            var placed = unit.Microphones.Take(2).Cast<IChannel>().Concat(unit.Outputs.Take(2)).Concat(unit.ProcBlocks.Take(2)).ToList();
            placed.ForEach(channel => manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(channel.LocationID), RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Placed " + placed.IndexOf(channel) }));
            CMicrophone mic = unit.Microphones[1];
            CLocationID gateAddress = new CLocationID(mic.Gate.LocationID);
            unit.Microphones[0].Gate.GateHold = 1.5m;
            unit.Outputs[0].Delay.DelayTime = 12m;
            Assert.Equal(EErrorCode.NoError, Sync(unit.Microphones[0].Gate, mic.Gate));
            Assert.Equal(EErrorCode.NoError, Sync(unit.Outputs[0].Delay, unit.Outputs[1].Delay));
            Assert.Equal(1.5m, mic.Gate.GateHold);
            Assert.Equal(gateAddress, mic.Gate.LocationID);
            Assert.Equal(12m, unit.Outputs[1].Delay.DelayTime);
            // a gate, compressor and limiter sync undone and redone
            unit.Microphones[0].Gate.GateHold = 2.5m;
            unit.Outputs[0].Compressor.Threshold = -12m;
            unit.Outputs[0].Limiter.Threshold = -6m;
            var (compressor, limiter) = (unit.Outputs[1].Compressor, unit.Outputs[1].Limiter);
            var old = (compressor.Threshold, limiter.Threshold);
            int stepsBefore = manager.HistoryManager.ActionManager.EnumUndoableActions().Count();
            Sync(unit.Outputs[0].Limiter, limiter);
            Sync(unit.Microphones[0].Gate, mic.Gate);
            Sync(unit.Outputs[0].Compressor, compressor);
            Assert.Equal(stepsBefore + 3, manager.HistoryManager.ActionManager.EnumUndoableActions().Count()); // one step a sync
            Assert.Equal((2.5m, -12m, -6m), (mic.Gate.GateHold, compressor.Threshold, limiter.Threshold));
            for (int step = 0; step < 3; step++)
                manager.HistoryManager.Undo();
            Assert.Equal((1.5m, old.Item1, old.Item2), (mic.Gate.GateHold, compressor.Threshold, limiter.Threshold));
            for (int step = 0; step < 3; step++)
                manager.HistoryManager.Redo();
            Assert.Equal((2.5m, -12m, -6m), (mic.Gate.GateHold, compressor.Threshold, limiter.Threshold));
            // a CP2 proc block's feedback eliminator, and a Huddle proc block's delay and compressor
            unit.ProcBlocks[0].FeedbackElimination.FeedbackGain = 4.5m;
            Assert.Equal(EErrorCode.NoError, Sync(unit.ProcBlocks[0].FeedbackElimination, unit.ProcBlocks[1].FeedbackElimination));
            Assert.Equal(4.5m, unit.ProcBlocks[1].FeedbackElimination.FeedbackGain);
            // a TIMP-48VTD's speaker outputs placed: the delay goes by its room address, in one undo step
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim48VTD });
            var speakerOutputs = manager.KrnlManager.GetTimpDevicePropsByStackOrder().OfType<CTimp48VTDDeviceProps>().Single().SpeakerOutputs;
            speakerOutputs.Take(2).ToList().ForEach(s => manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(s.LocationID), RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Speaker " + s.ID }));
            speakerOutputs[0].Delay.DelayTime = 12m;
            int undoSteps = manager.HistoryManager.ActionManager.EnumUndoableActions().Count();
            Assert.Equal(EErrorCode.NoError, Sync(speakerOutputs[0].Delay, speakerOutputs[1].Delay));
            Assert.Equal((12m, undoSteps + 1), (speakerOutputs[1].Delay.DelayTime, manager.HistoryManager.ActionManager.EnumUndoableActions().Count()));
            manager.HistoryManager.Undo();
            Assert.Equal(0m, speakerOutputs[1].Delay.DelayTime);
            manager.HistoryManager.Redo();
            Assert.Equal(12m, speakerOutputs[1].Delay.DelayTime);
            // then the target's delay set in its own dialog: one step with the sync, whose redo gives the typed value, and a later gain edit records its own step
            speakerOutputs[0].Delay.DelayTime = 25m;
            Sync(speakerOutputs[0].Delay, speakerOutputs[1].Delay);
            CDelay delay = speakerOutputs[1].Delay;
            manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, delay.LocationID, delay.RoomLocationID, CDelay.DelayTimePropertyID, 30m));
            manager.HistoryManager.Undo();
            Assert.Equal(12m, delay.DelayTime);
            manager.HistoryManager.Redo();
            Assert.Equal(30m, delay.DelayTime);
            decimal gain = speakerOutputs[1].Gain;
            manager.SendCommand(CommandHelpers.PropertyToSetValueCommand(string.Empty, speakerOutputs[1].LocationID, speakerOutputs[1].RoomLocationID, CChannelBase.GainPropertyID, gain - 3m));
            Assert.Equal(gain - 3m, speakerOutputs[1].Gain);
            manager.HistoryManager.Undo();
            Assert.Equal((gain, 30m), (speakerOutputs[1].Gain, delay.DelayTime));
            // (a Huddle unit is set up through the program's own manager)
            BusinessManager huddle = BusinessManager.Manager;
            try
            {
                huddle.CreateNewProject(EDeviceTypes.Huddle, Version1, "Huddle room");
                CHuddleProcBlock[] blocks = huddle.KrnlManager.GetAllAllocatedChannels().OfType<CHuddleProcBlock>().ToArray();
                blocks[0].Delay.DelayTime = 12m;
                blocks[0].HuddleCompressor.Threshold = -20m;
                Assert.Equal(EErrorCode.NoError, Sync(blocks[0].Delay, blocks[1].Delay, huddle));
                Assert.Equal(EErrorCode.NoError, Sync(blocks[0].HuddleCompressor, blocks[1].HuddleCompressor, huddle));
                Assert.Equal(12m, blocks[1].Delay.DelayTime);
                Assert.Equal(-20m, blocks[1].HuddleCompressor.Threshold);
                // and a BMA CT-H speaker output's filter, found by its copied room address
                CBMACTHSpeakerOutput[] cth = huddle.KrnlManager.GetActiveConfig().CTHSpeakerOutput;
                cth[0].Filter[0].Frequency = 2500m;
                Sync(cth[0].Filter[0], cth[1].Filter[0], huddle);
                Assert.Equal(2500m, cth[1].Filter[0].Frequency);
            }
            finally
            {
                huddle.CloseProject();
            }
        }

        [Fact]
        public void ReordersProjectDevicesByDrag()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            var kernel = Assert.IsType<CP2KernelManager>(manager.KrnlManager);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack A" });
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack B" });
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128, Name = "Rack C" });
            int orderChanged = 0;
            kernel.DeviceAllocationOrderChanged += (s, e) => orderChanged++;
            var first = kernel.GetTimpDevicePropsByStackOrder().First();

            // the device list's drop of its first device below the second (insert index 2) moves it one place down
            Assert.Equal(EErrorCode.NoError, manager.SendCommand(new CReOrderDeviceCmd { LocationID = first.LocationID, Offset = 1, IsIncrement = true }));
            Assert.Equal(1, orderChanged);
            Assert.Equal(new[] { "Rack B", "Rack A", "Rack C" }, kernel.GetTimpDevicePropsByStackOrder().Select(x => x.Name));
        }

        [Fact]
        public void SetsTelcoCountryFromDeviceSettings()
        {
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128T, Name = "Rack T" });
            var telco = Assert.IsType<CTimp128TDeviceProps>(Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder())).TelcoProps;

            // the telco settings page sends its picked country (Japan = 6) as the device set-value it builds
            manager.SendCommand(CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, telco.LocationID, CTelcoProps.CountryCodePropertyID, (byte)ECountryCode.Japan));
            Assert.Equal((byte)ECountryCode.Japan, telco.CountryCode);
        }

        [Fact]
        public void AddsCustomBeamToBma360DanteMicrophone()
        {
            // the custom beam view takes the mic's zones through IBMAZones and allocates the lowest
            // free zone's bit in AllocatedCustomBeams, as CustomBeamModel.AddBeam sends it
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.BMA360Dante, Version1);
            var mic = manager.KrnlManager.GetActiveConfig().BMA360DanteMicrophones[0];
            var zones = Assert.IsAssignableFrom<IBMAZones>(mic).BFZones;
            Assert.Same(mic.BFZone[0], zones[0]);

            Assert.Equal(0u, mic.AllocatedCustomBeams & 1u);
            uint allocated = (1u << 0) | mic.AllocatedCustomBeams;
            manager.SendCommand(CommandHelpers.PropertyToSetValueCommand("", mic.LocationID, mic.RoomLocationID, CBMA360Microphone.AllocatedCustomBeamsPropertyID, allocated));

            Assert.Equal(allocated, mic.AllocatedCustomBeams);
        }
        [Fact]
        public void ForcesIncludedMicGatesOnForFeedbackSetup()
        {
            // the feedback eliminator's setup lists the configuration's microphones by their data
            // type, forces an included mic's gate on through its room address and restores it after
            using var manager = new BusinessManager(true);
            manager.CreateNewProject(EDeviceTypes.Timp, Version1);
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)EDataType.Tim128 });
            var unit = (CTimp128DeviceProps)Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder());
            CConfig config = manager.KrnlManager.GetActiveConfig();
            manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(unit.Microphones[0].LocationID), RoomLocationID = config.RoomLocationID, Name = "Podium" });
            var mic = Assert.IsType<CMicrophone>(Assert.Single(KernelManager.GetConfigChannelsByType(config, EDataType.Microphone)));
            byte gateMode = mic.Gate.GateMode;
            Assert.NotEqual((byte)EGateMode.ManualOn, gateMode);

            manager.SendCommand(CommandHelpers.PropertyToRoomSetValueCommand(string.Empty, mic.Gate.RoomLocationID, CGate.GateModePropertyID, (byte)EGateMode.ManualOn));
            Assert.Equal((byte)EGateMode.ManualOn, mic.Gate.GateMode);
            manager.SendCommand(CommandHelpers.PropertyToRoomSetValueCommand(string.Empty, mic.Gate.RoomLocationID, CGate.GateModePropertyID, gateMode));
            Assert.Equal(gateMode, mic.Gate.GateMode);
        }
    }
}
