/*
 * Tests the macro editor from start to finish: it offers suggestions for partial text, parses a
 * typed line into MacroCmdInfo, converts macro text into device commands and back, round-trips
 * commands through the XML stored in CCommand, and edits a project's macro through manager
 * commands. BuildProject and NewProcessor set up a small in-memory kernel with one Bluetooth
 * device and its channels, so most tests need no manager. The CP2 and BMA360 tests instead create
 * a project through a BusinessManager, add a Tim128 unit where needed, allocate its channels into
 * a room and hand the allocated channels to a Processor. Every line parsed here gets a new
 * Processor, because MacroInfo and Root describe the last line that processor was given.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BusinessModels;
using DmsProtocol_V1;
using MacroCommand;
using MacroCommand.CommandComponents;
using MacroCommand.Helper;
using MacroCommand.Interfaces;
using MacroCommand.SuggestionsHelper;
using Xunit;

namespace Core.Tests
{
    /// <summary>
    /// Each test builds its own project or manager, so the tests share no state.
    /// </summary>
    public class MacroCommandTests
    {
        /// <summary>
        /// A project whose stack holds one Bluetooth device with two receive channels and a transmit channel,
        /// and those channels as the allocated channels the macro editor is given.
        /// </summary>
        private static CKernel BuildProject(out List<IChannel> channels)
        {
            // IDs 1 to 3 keep the three channels apart, and each starts at a gain of zero.
            CBluetoothReceive btIn = new CBluetoothReceive { ID = 1, Name = "BtIn", Gain = 0m };
            CBluetoothReceive btIn2 = new CBluetoothReceive { ID = 2, Name = "BtIn2", Gain = 0m };
            CBluetoothTransmit btOut = new CBluetoothTransmit { ID = 3, Name = "BtOut", Gain = 0m };
            // One device holds both receive channels as an array and the single transmit channel.
            CBluetoothDeviceProps device = new CBluetoothDeviceProps { ID = 1, BluetoothReceive = new[] { btIn, btIn2 }, BluetoothTransmit = btOut };
            CKernel kernel = new CKernel { Name = "Project", BluetoothDeviceProps = new[] { device } };
            kernel.SetLocationNodes(new CIDNode[0]);
            // allocated, so each has its room address apart from its unit address (as placing gives it)
            btIn.SetRoomLocationNodes(new CIDNode[0]); btIn2.SetRoomLocationNodes(new CIDNode[0]); btOut.SetRoomLocationNodes(new CIDNode[0]);
            // The order matters: tests use channels[0] as BtIn and channels[1] as BtOut, the
            // route's output, so a reordered list would break those lookups.
            channels = new List<IChannel> { btIn, btOut, btIn2 };
            return kernel;
        }

        private static Processor NewProcessor(List<IChannel> channels)
        {
            // Groups and macros start empty; Read in ReadsTypedMacroLineIntoCommandInfo adds a
            // macro to AvailableMacros after construction so that a run line can name it.
            return new Processor { AllocatedChannels = channels, AllocatedGroups = new List<CGroup>(), AvailableMacros = new List<CMacro>() };
        }

        [Fact]
        public void SuggestsCompletionsForPartialMacro()
        {
            BuildProject(out List<IChannel> channels);

            // After the bare verb, the multi-select suggestions list the allocated channels by
            // display name.
            List<ICmdViewModel> afterSet = SuggestionGenerator.ParseAndSuggest("set", NewProcessor(channels)).ToList();
            List<string> locations = afterSet.OfType<CmdMultiSelectData>().SelectMany(s => s.PossibleValues).Select(v => v.DisplayName).ToList();
            Assert.Contains("BtIn", locations);
            Assert.Contains("BtOut", locations);

            // The property word is only the partial "G", yet Mute is still expected, so the
            // offered properties are not cut down to those starting with the typed letters.
            List<ICmdViewModel> afterChannel = SuggestionGenerator.ParseAndSuggest("set BtIn G", NewProcessor(channels)).ToList();
            List<string> properties = afterChannel.OfType<CmdMultiSelectData>().SelectMany(s => s.PossibleValues).Select(v => v.DisplayName).ToList();
            Assert.Contains("Gain", properties);
            Assert.Contains("Mute", properties);

            // a route from a CP2 unit's mic offers the unit's output as its target
            using BusinessManager manager = new BusinessManager(true);
            // The Timp device type creates a CP2 project, into which one Tim128 unit is added on
            // the next line.
            manager.CreateNewProject(Common.EDeviceTypes.Timp, new CVersion { Major = 1, Minor = 2 });
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)DmsProtocol_V1.Constants.EDataType.Tim128 });
            // Assert.Single also checks that the add produced exactly one unit in stack order.
            CTimp128DeviceProps unit = (CTimp128DeviceProps)Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder());
            CLocationID room = manager.KrnlManager.GetActiveConfig().RoomLocationID;
            // Allocating the unit's first microphone and first output into the active
            // configuration's room gives them the names the macro line uses.
            manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(unit.Microphones[0].LocationID), RoomLocationID = room, Name = "Podium" });
            manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(unit.Outputs[0].LocationID), RoomLocationID = room, Name = "Speaker" });
            Processor cp2 = new Processor { AllocatedChannels = manager.KrnlManager.GetAllAllocatedChannels().ToList(), AllocatedGroups = new List<CGroup>(), AvailableMacros = new List<CMacro>() };
            // The last suggestion after the route's source is the target list.
            CmdMultiSelectData targets = Assert.IsType<CmdMultiSelectData>(SuggestionGenerator.ParseAndSuggest("set route Podium", cp2).Last());
            // Only the output is expected here, so the source mic is not offered as its own
            // target.
            Assert.Equal("Speaker", Assert.Single(targets.PossibleValues).DisplayName);
        }

        [Fact]
        public void RebuildsMacroTextFromWizardChoices()
        {
            BuildProject(out List<IChannel> channels);
            // With a complete set line, the last token is a typed decimal leaf that holds the
            // value 5.
            List<ICmdViewModel> tokens = SuggestionGenerator.ParseAndSuggest("set BtIn Gain 5", NewProcessor(channels)).ToList();
            GenericIntergalTypeLeaf<decimal> value = Assert.IsType<GenericIntergalTypeLeaf<decimal>>(tokens.Last());
            bool raised = false;
            value.PropertyChanged += (sender, e) => raised = true;

            // Changing the leaf as the wizard would raises PropertyChanged, which the handler
            // records.
            value.SetValue(7m);

            Assert.True(raised);
            string text = CmdEditorHelper.EnumerableICmdViewModelToString(tokens);
            // The decimal is written with two places, so 7m becomes "7.00"; Trim drops the
            // trailing whitespace the rendering may leave.
            Assert.Equal("set BtIn Gain 7.00", text.Trim());
            Processor again = NewProcessor(channels);
            // Reparsing the rendered text checks that the "7.00" form reads back as a valid line
            // with the value 7m.
            again.GenerateSuggestions(SuggestionGenerator.SplitBySpaceAndComma(text));
            Assert.True(again.MacroInfo.ValidCommand);
            Assert.Equal(7m, again.MacroInfo.ObjectData);
            string wait = CmdEditorHelper.EnumerableICmdViewModelToString(SuggestionGenerator.ParseAndSuggest("wait Seconds 3", NewProcessor(channels)));
            Processor waitAgain = NewProcessor(channels);
            waitAgain.GenerateSuggestions(SuggestionGenerator.SplitBySpaceAndComma(wait));
            // The wait value is a boxed ushort, so the expected tuple casts 3 to ushort and then
            // to object for the equality to hold.
            Assert.Equal((Common.CommandId.WAIT, (object)(ushort)3), (waitAgain.MacroInfo.CommandId, waitAgain.MacroInfo.ObjectData));
        }

        [Fact]
        public void ReadsTypedMacroLineIntoCommandInfo()
        {
            BuildProject(out List<IChannel> channels);
            // Each line gets a new processor that knows a macro named Morning, so the run line can
            // resolve.
            MacroCmdInfo Read(string line)
            {
                Processor processor = NewProcessor(channels);
                processor.AvailableMacros.Add(new CMacro { Name = "Morning" });
                processor.GenerateSuggestions(SuggestionGenerator.SplitBySpaceAndComma(line)).ToList();
                // Passing the line as the message names the failing input if it does not parse.
                Assert.True(processor.MacroInfo.ValidCommand, line);
                return processor.MacroInfo;
            }

            MacroCmdInfo set = Read("set BtIn Gain 5");
            Assert.Equal((Common.CommandId.eSet, CBluetoothReceive.Gain_PropertyID, 5m), (set.CommandId, set.PropertyId, (decimal)set.ObjectData));
            // A parsed set line carries the channel's LocationID, its unit address, while the
            // compiled command in CompilesMacroLineIntoDeviceCommand and the route output below
            // use RoomLocationID.
            Assert.True(set.CLocationID.Equals(channels[0].LocationID));

            // The route line reads as input, output, crosspoint type, attenuation, then the mute
            // word and its state.
            MacroCmdInfo route = Read("set route BtIn BtOut MUTE -6.5 Mute On");
            Assert.Equal((Common.CommandId.eSet, Common.CommandTokenType.CmdToken_Cmd_CMatrixSetCrosspointCmd), (route.CommandId, route.CommandTokenType));
            // "Mute On" parses to true, and -6.5 keeps its fraction.
            Assert.Equal((Common.CrosspointType.MUTE, -6.5m, true), (route.RouteInfo.ECrosspointType, route.RouteInfo.Attenuation, route.RouteInfo.Mute));
            Assert.True(route.OutputChannelCLocationID.Equals(channels[1].RoomLocationID));
            // a whole-number attenuation is taken too
            Assert.Equal(-6m, Read("set route BtIn BtOut MUTE -6 Mute On").RouteInfo.Attenuation);

            MacroCmdInfo wait = Read("wait Seconds 3");
            Assert.Equal((Common.CommandId.WAIT, Common.TimeDelayUnits.Seconds, (object)(ushort)3), (wait.CommandId, wait.TimeDelayUnits, wait.ObjectData));

            MacroCmdInfo run = Read("run Macro Morning");
            Assert.Equal((Common.CommandId.RUN_MACRO, (object)"Morning"), (run.CommandId, run.ObjectData));
        }

        [Fact]
        public void CompilesMacroLineIntoDeviceCommand()
        {
            CKernel kernel = BuildProject(out List<IChannel> channels);

            // The text is compiled against the channels, groups and kernel into a single command.
            ICmd cmd = CommandConvertor.CovertCommandsIntoCSetValueCmd("set BtIn Gain 5", channels, new List<CGroup>(), kernel);

            CSetValueCmd setValue = Assert.IsType<CSetValueCmd>(cmd);
            Assert.Equal(CBluetoothReceive.Gain_PropertyID, setValue.PropertyID);
            // ObjectData holds the value as the string "5", not as a decimal.
            Assert.Equal("5", setValue.ObjectData);
            Assert.True(setValue.LocationID.Equals(channels[0].RoomLocationID));

            // A set line with no value compiles to null rather than to a command.
            Assert.Null(CommandConvertor.CovertCommandsIntoCSetValueCmd("set BtIn Gain", channels, new List<CGroup>(), kernel));

            // A CP2 design's macro with "setrelative" lines on two placed channels, stored as the macro editor stores them
            // (MacroModel.GetCSetRelativeValueCmdCommand: the channel's unit address as RoomLocationID), exports whole, each line as a relative value.
            using BusinessManager manager = new BusinessManager(true);
            manager.CreateNewProject(Common.EDeviceTypes.Timp, new CVersion { Major = 1, Minor = 2 });
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)DmsProtocol_V1.Constants.EDataType.Tim128 });
            CTimp128DeviceProps unit = (CTimp128DeviceProps)Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder());
            // The subroom supplies both the configuration's room location for allocation and its
            // own for the macro.
            CSubroom room = manager.KrnlManager.GetFirstSubroom();
            foreach (var (at, name) in new[] { (unit.Microphones[0].LocationID, "Podium"), (unit.Outputs[0].LocationID, "Speaker") })
                manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(at), RoomLocationID = room.Configurations[0].RoomLocationID, Name = name });
            manager.SendCommand(new CAddMacroCmd { Macro = new CMacro { Name = "Louder" }, RoomLocationID = room.RoomLocationID });
            // Builds a stored macro line as the editor does: the line is parsed, and its location,
            // property, value and group go into a CSetRelativeValueCmd serialized into a CCommand
            // under the first configuration.
            CCommand Stored(string line)
            {
                Processor processor = new Processor { AllocatedChannels = manager.KrnlManager.GetAllAllocatedChannels().ToList(), AllocatedGroups = new List<CGroup>(), AvailableMacros = new List<CMacro>() };
                processor.GenerateSuggestions(SuggestionGenerator.SplitBySpaceAndComma(line)).ToList();
                MacroCmdInfo info = processor.MacroInfo;
                var xml = new XElement("Command");
                new CSetRelativeValueCmd { RoomLocationID = info.CLocationID, PropertyID = info.PropertyId, ObjectData = info.ObjectData, GroupName = info.Groupname }.ToXml(ref xml);
                return new CCommand { XmlString = xml.ToString(), RoomLocationID = room.Configurations[0].RoomLocationID };
            }
            // Both relative lines are written into the macro named Louder in one update.
            manager.SendCommand(new CUpdateMacroCmd { MacroRoomLocationID = room.Macros[0].RoomLocationID, Commands = new[] { Stored("setrelative Podium Gain 3"), Stored("setrelative Speaker Gain -2") } });
            // The translator works on a clone of the active project's kernel.
            var translator = new RenroNor.EPAT2RoomR { Kernel = manager.GetActiveProjectClone().Kernel };
            Assert.True(translator.TranslateVboxData(File.ReadAllText(Path.Combine("Data", "EPATimpProtocolV8", "vbox.csv"))));
            // The beam definition data is copied into the working directory under this fixed name
            // before the CSV export runs.
            File.Copy(Path.Combine("Data", "beams.txt"), "BMA360BeamDefinition.txt", true);
            // A GUID in the folder name keeps each run's export apart; the folder is deleted at
            // the end of the test.
            string folder = Path.Combine(Path.GetTempPath(), "macro-rel-" + Guid.NewGuid().ToString("N"));
            Assert.True(translator.CreateCSVFiles(folder));
            // The export file is named after the macro, and only lines ending in ",R" are
            // compared: one per relative line, carrying the deltas 3 and -2 in order.
            Assert.Equal(new[] { "EP,1,1,1,1,3,R", "EP,7,1,1,1,-2,R" }, File.ReadAllLines(Path.Combine(folder, "Louder")).Where(l => l.EndsWith(",R")));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RendersDeviceCommandAsMacroText()
        {
            CKernel kernel = BuildProject(out List<IChannel> channels);
            List<CGroup> groups = new List<CGroup>();

            CSetValueCmd setValue = new CSetValueCmd { LocationID = new CLocationID(channels[0].RoomLocationID), PropertyID = CBluetoothReceive.Gain_PropertyID, ObjectData = "5" };
            // The set command renders without a trailing space, unlike the route, wait and run
            // texts below.
            Assert.Equal("set BtIn Gain 5", CommandConvertor.CovertICmdIntoCommandString(setValue, channels, groups, kernel));

            CAddCrosspointCmd route = new CAddCrosspointCmd();
            route.Crosspoint.InputRoomLocationID = new CLocationID(channels[0].RoomLocationID);
            route.Crosspoint.OutputRoomLocationID = new CLocationID(channels[1].RoomLocationID);
            route.Crosspoint.CrosspointType = (short)Common.CrosspointType.MUTE;
            route.Crosspoint.Attenuation = -6m;
            route.Crosspoint.Mute = 1;
            // A Mute of 1 renders as "On", and the whole-number attenuation -6 renders with no
            // decimal places.
            Assert.Equal("set route BtIn BtOut MUTE -6 Mute On ", CommandConvertor.ICmdToText(route, channels, groups, kernel));

            CMacroDelaySec wait = new CMacroDelaySec { Delay = 250 };
            Assert.Equal("wait Seconds 250 ", CommandConvertor.ICmdToText(wait, channels, groups, kernel));
            // CMacroDelay renders as MilliSeconds and keeps its fraction, while CMacroDelaySec
            // renders as Seconds.
            Assert.Equal("wait MilliSeconds 1.5 ", CommandConvertor.ICmdToText(new CMacroDelay { DelayTime = 1.5m }, channels, groups, kernel));

            CRunCmd run = new CRunCmd { Name = "Morning" };
            // the file audit links two macros that run each other by this line (FileAuditPartitionRule)
            Assert.Equal("run Macro Morning ", CommandConvertor.ICmdToText(run, channels, groups, kernel));
            // the shown line edited to another macro: the editor takes each word only as one offered at its place (MacroCommandVM.IsValidMacroCommand)
            Processor edit = new Processor { AllocatedChannels = channels, AllocatedGroups = groups, AvailableMacros = new List<CMacro> { new CMacro { Name = "Morning" }, new CMacro { Name = "Noon" } } };
            // The rendered run line is split back into words after only the macro name is swapped.
            string[] words = SuggestionGenerator.SplitBySpaceAndComma(CommandConvertor.ICmdToText(run, channels, groups, kernel).Replace("Morning", "Noon"));
            List<CmdMultiSelectData> offered = edit.GenerateSuggestions(words).Cast<CmdMultiSelectData>().ToList();
            // Each word must appear among the values offered at its own position, so the edited
            // line holds only offered choices.
            Assert.All(words, (word, i) => Assert.Contains(word, offered[i].PossibleValues.Select(v => v.ToString())));
            // The processor takes Noon as the line's object data.
            Assert.Equal((true, (object)"Noon"), (edit.MacroInfo.ValidCommand, edit.MacroInfo.ObjectData));
        }

        [Fact]
        public void ShowsStoredMacroLineOfRoomChannel()
        {
            // A CP2 project's channel, allocated into the configuration, has a five-node room
            // address; the macro editor shows the line it stored under the channel's name.
            using BusinessManager manager = new BusinessManager(true);
            manager.CreateNewProject(Common.EDeviceTypes.Timp, new CVersion { Major = 1, Minor = 2 });
            manager.SendCommand(new CAddDeviceCmd { Type = (uint)DmsProtocol_V1.Constants.EDataType.Tim128 });
            CTimp128DeviceProps unit = (CTimp128DeviceProps)Assert.Single(manager.KrnlManager.GetTimpDevicePropsByStackOrder());
            manager.SendCommand(new CAllocateAssetCmd { AssetLocationID = new CLocationID(unit.Microphones[0].LocationID), RoomLocationID = manager.KrnlManager.GetActiveConfig().RoomLocationID, Name = "Podium" });
            List<IChannel> channels = manager.KrnlManager.GetAllAllocatedChannels().ToList();
            List<CGroup> groups = manager.KrnlManager.GetAllocatedGroups().ToList();

            ICmd stored = CommandConvertor.CovertCommandsIntoCSetValueCmd("set Podium Gain 5", channels, groups, manager.KrnlManager.GetKernel());

            // The allocated channel's room address has five nodes, and the conversion must still
            // find the channel by it.
            Assert.Equal(5, Assert.Single(channels).RoomLocationID.IDNode.Length);
            // The stored command renders back to the exact line under the channel's allocated
            // name.
            Assert.Equal("set Podium Gain 5", CommandConvertor.CovertICmdIntoCommandString(stored, channels, groups, manager.KrnlManager.GetKernel()));
        }

        [Fact]
        public void ConvertsMacroXmlToCommandsAndBack()
        {
            CKernel kernel = BuildProject(out List<IChannel> channels);
            CLocationID macroLocation = new CLocationID(channels[0].RoomLocationID);
            CSetValueCmd setValue = new CSetValueCmd { LocationID = new CLocationID(channels[0].RoomLocationID), PropertyID = CBluetoothReceive.Gain_PropertyID, ObjectData = "5" };

            XElement xml = CommandConvertor.GetXmlStringFromIcmd(setValue);
            // The XML is wrapped in a CCommand tied to the macro's location.
            CCommand stored = CommandConvertor.CreateCCommandFromXElement(xml, macroLocation);
            CUpdateMacroCmd update = CommandConvertor.ConvertIcmdFromCCommand(stored, macroLocation);
            // Assert.Same shows that the update command holds the same CCommand instance, not a
            // copy.
            Assert.Same(stored, Assert.Single(update.Commands));

            // Reading back goes from CCommand to XElement to ICmd, which the next lines check
            // field by field.
            ICmd back = CommandConvertor.ConvertICmdFromFromXElement(CommandConvertor.ConvertXElementFromCCommand(update.Commands[0]));
            CSetValueCmd read = Assert.IsType<CSetValueCmd>(back);
            Assert.Equal(CBluetoothReceive.Gain_PropertyID, read.PropertyID);
            Assert.Equal("5", read.ObjectData);
            Assert.True(read.LocationID.Equals(setValue.LocationID));

            CMacroDelaySec wait = new CMacroDelaySec { Delay = 250 };
            CCommand storedWait = CommandConvertor.CreateCCommandFromXElement(CommandConvertor.GetXmlStringFromIcmd(wait), macroLocation);
            CMacroDelaySec readWait = Assert.IsType<CMacroDelaySec>(CommandConvertor.ConvertICmdFromFromXElement(CommandConvertor.ConvertXElementFromCCommand(storedWait)));
            // The seconds delay survives the round trip as the ushort 250.
            Assert.Equal((ushort)250, readWait.Delay);

            // the macro editor stores a wait line as the device's delay command: it reads back as a wait
            XElement editorWait = new XElement("Command");
            // The editor's CMacroDelaySecCmd is serialized into a bare Command element with no
            // room location.
            new CMacroDelaySecCmd { Delay = 3 }.ToXml(ref editorWait);
            ICmd readEditorWait = CommandConvertor.ConvertICmdFromFromXElement(CommandConvertor.ConvertXElementFromCCommand(new CCommand { XmlString = editorWait.ToString() }));
            // That element is read back and rendered as the same wait text as CMacroDelaySec.
            Assert.Equal("wait Seconds 3 ", CommandConvertor.CovertICmdIntoCommandString(readEditorWait, channels, new List<CGroup>(), kernel));
        }

        [Fact]
        public void TokenHasOnlyItsOwnFilterType()
        {
            BuildProject(out List<IChannel> channels);
            Processor processor = NewProcessor(channels);
            // Parsing only the verb sets up the processor's Root token.
            processor.GenerateSuggestions(new[] { "set" }).ToList();

            // a token with no filter chosen has the Clear type and no other
            Assert.True(processor.Root.IsFilterType(Common.FilterTypes.Clear));
            // A Clear token must not also report Peq, so IsFilterType matches only the token's own
            // type.
            Assert.False(processor.Root.IsFilterType(Common.FilterTypes.Peq));
        }

        [Fact]
        public void EditsProjectMacroThroughMacroEditorCommands()
        {
            using BusinessManager manager = new BusinessManager(true);
            // A BMA360 Dante project supplies a subroom with configurations that can serve as
            // presets.
            manager.CreateNewProject(Common.EDeviceTypes.BMA360Dante, new CVersion { Major = 1, Minor = 2 });
            CSubroom subroom = manager.KrnlManager.GetFirstSubroom();
            manager.SendCommand(new CAddMacroCmd { Macro = new CMacro { Name = "Morning" }, RoomLocationID = subroom.RoomLocationID });
            CMacro macro = Assert.Single(subroom.Macros);
            // the editor's processor (MacroCommandVM.ForceAssist) offers the design's presets after "run PRESET" and takes a line naming one
            Processor EditorProcessor() => new Processor { AllocatedChannels = manager.KrnlManager.GetAllAllocatedChannels().ToList(), AllocatedGroups = manager.KrnlManager.GetAllocatedGroups().ToList(), CKernel = manager.KrnlManager.GetKernel(), AvailableMacros = subroom.Macros.ToList() };
            Processor editor = EditorProcessor();
            // The third word is the first configuration's name, chosen as the preset.
            string[] words = { "run", "PRESET", subroom.Configurations[0].Name };
            List<CmdMultiSelectData> offered = editor.GenerateSuggestions(words).Cast<CmdMultiSelectData>().ToList();
            // Position 2 offers every configuration name in the subroom's order.
            Assert.Equal(subroom.Configurations.Select(c => c.Name), offered[2].PossibleValues.Select(v => v.ToString()));
            Assert.Equal((true, (object)words[2]), (editor.MacroInfo.ValidCommand, editor.MacroInfo.ObjectData));
            // stored as the editor stores a run line (CRunCmd.CommandType is the processor's run type, 1 for a preset), it reads back as typed,
            // and a processor set up as the editor's or the wizard's takes that text unchanged and opens on the preset (or macro)
            Assert.Equal(Common.ERunCmdType.PRESET, editor.MacroInfo.ERunCmdType);
            // The loop checks both run forms, the preset line and a macro line naming the macro
            // created above.
            foreach (string[] run in new[] { words, new[] { "run", "Macro", "Morning" } })
            {
                Processor typed = EditorProcessor();
                typed.GenerateSuggestions(run).ToList();
                XElement line = new XElement("Command");
                // The run type from the typed line goes through uint into CommandType, as the
                // editor stores it.
                new CRunCmd { Name = run[2], CommandType = (uint)typed.MacroInfo.ERunCmdType }.ToXml(ref line);
                ICmd stored = CommandConvertor.ConvertICmdFromFromXElement(CommandConvertor.ConvertXElementFromCCommand(new CCommand { XmlString = line.ToString() }));
                // Run lines need no channels or groups to render, so empty lists are passed.
                string text = CommandConvertor.CovertICmdIntoCommandString(stored, new List<IChannel>(), new List<CGroup>(), manager.KrnlManager.GetKernel());
                // The rendered text is the typed words joined by spaces, plus a trailing space.
                Assert.Equal(string.Join(" ", run) + " ", text);
                Processor reopened = EditorProcessor();
                List<CmdMultiSelectData> shown = reopened.GenerateSuggestions(SuggestionGenerator.SplitBySpaceAndComma(text)).Cast<CmdMultiSelectData>().ToList();
                // Reopening the text in a new processor selects each word at its own position.
                Assert.Equal(run, shown.Select(s => s.SelectedValue?.ToString()));
                Assert.True(reopened.MacroInfo.ValidCommand);
            }
            string changed = null;
            // The handler records the name of the macro that MacroChangedEvent reports.
            manager.KrnlManager.MacroChangedEvent += (sender, e) => changed = e.MacroName;

            // the editor's commands reach the macro by its room location: its command list, its name, its removal
            CCommand wait = CommandConvertor.CreateCCommandFromXElement(CommandConvertor.GetXmlStringFromIcmd(new CMacroDelaySec { Delay = 3 }), subroom.Configurations[0].RoomLocationID);
            // ConvertIcmdFromCCommand wraps the CCommand in an update aimed at the macro's room
            // location.
            manager.SendCommand(CommandConvertor.ConvertIcmdFromCCommand(wait, macro.RoomLocationID));
            // The macro's command list holds the sent CCommand instance itself, and the event
            // fired with the macro's name.
            Assert.Same(wait, Assert.Single(macro.Commands));
            Assert.Equal("Morning", changed);
            // A CSetValueCmd with the name property, aimed at the macro's room location, renames
            // it.
            manager.SendCommand(new CSetValueCmd { RoomLocationID = macro.RoomLocationID, PropertyID = CMacro.NamePropertyID, ObjectData = "Evening" });
            Assert.Equal("Evening", macro.Name);
            // The delete names both the macro and the subroom that holds it.
            manager.SendCommand(new CDeleteMacroCmd { MacroRoomLocationID = macro.RoomLocationID, RoomLocationID = subroom.RoomLocationID });
            // The subroom is fetched again, and its macro list is empty after the delete.
            Assert.Empty(manager.KrnlManager.GetFirstSubroom().Macros);
        }
    }
}
