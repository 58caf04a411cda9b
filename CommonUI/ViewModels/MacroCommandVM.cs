/*
 * Backs one editable line of a macro. It holds the text typed for that command, offers suggestions
 * for the next token, and writes the command into its macro once the text parses. Setting
 * CommandString stores the draft text and raises ActiveSuggestions, whose getter calls
 * ForceAssist. ForceAssist builds a fresh Processor from the kernel manager's channels, groups,
 * kernel and first-subroom macros, and checks each token with IsValidMacroCommand. When the
 * processor reports a valid command, AddMacroCommand builds a CCommand and sends a
 * CUpdateMacroCmd. Status is shared by these paths and shown through CommandStatus.
 */
using BusinessModels;
using Common;
using Common.Helpers;
using CommonUI.Models;
using DmsProtocol_V1;
using MacroCommand;
using MacroCommand.CommandComponents;
using MacroCommand.Interfaces;
using MacroCommand.SuggestionsHelper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace CommonUI.ViewModels
{
    public class MacroCommandVM : ViewModelSupport.ViewModelBase
    {
        MacroCommandModel model;
        bool isBeingEdited;
        KernelManager kernelMgr;
        /// <summary>
        /// Zero-based position taken from the model's CmdIndex. CommandNumber shows it one higher,
        /// and ForceAssist subtracts one again to get the array slot to write, so CmdIndex "2"
        /// shows as 3 and writes slot 2.
        /// </summary>
        private int commandNumber;
        /// <summary>
        /// Draft text from the editor. It stays null until CommandString is set, and while it is
        /// null the getter falls back to the model's saved text.
        /// </summary>
        public string interimText { get; set; }
        /// <summary>
        /// Starts Invalid. Only the model's own Valid status or a successful ForceAssist sets it to
        /// Valid, and each ForceAssist call resets it to Invalid first.
        /// </summary>
        private CmdEditorStatus status = CmdEditorStatus.Invalid;
        public MacroCommandVM(MacroCommandModel macroCommandModel)
        {
            // RegisterEvent subscribes to this manager's event, so the manager is fetched before
            // that call.
            kernelMgr = BusinessManager.Manager.KrnlManager;
            this.model = macroCommandModel;
            RegisterEvent();
            this.CommandNumber = Convert.ToInt32(this.Model.CmdIndex);
        }
        public MacroCommandModel Model
        {
            get { return model; }
        }

        public string MacroName { get; set; }
        public string CommandString
        {
            get
            {
                // Outside editing, the saved model text is used until a draft exists. Once
                // interimText is set, it is returned whether or not editing is on.
                if (!isBeingEdited)
                {
                    if (interimText is null)
                    {
                        var ret = model.CommandString;
                        // Reading the text also raises Status to Valid when the model says so. It
                        // never lowers Status here, so a non-valid model status leaves the current
                        // value unchanged.
                        if (Model.CommandStatus == CmdEditorStatus.Valid)
                        {
                            Status = CmdEditorStatus.Valid;
                        }
                        return ret;
                    }
                    else
                    {
                        return interimText;
                    }
                }
                else
                {
                    return interimText;
                }
            }
            set
            {
                // Null and text beginning with "{" are ignored, leaving the draft as it was. Any
                // other value becomes the draft without touching the model.
                if (value != null)
                {
                    if (!value.StartsWith("{"))
                    {
                        interimText = value;
                        // ActiveSuggestions is raised so the bound list re-reads it, which runs
                        // ForceAssist on the new text.
                        RaisePropertyChanged("CommandString");
                        RaisePropertyChanged("ActiveSuggestions");
                        RaisePropertyChanged("CommandStatus");
                    }
                }
            }
        }
        public bool IsBeingEdited
        {
            get { return isBeingEdited; }
            set
            {
                isBeingEdited = value;
                RaisePropertyChanged("IsBeingEdited");
            }
        }
        public int CmdIndex
        {
            get { return Convert.ToInt32(Model.CmdIndex); }
        }
        public int CommandNumber
        {
            get { return commandNumber + 1; }
            set { commandNumber = value; RaisePropertyChanged("CommandNumber"); }
        }

        public ObservableCollection<string> ActiveSuggestions
        {
            get
            {

                // An empty line gets the starting suggestions from an empty command, and while
                // editing the draft is parsed. A saved, non-empty line offers no suggestions and
                // returns null.
                if (string.IsNullOrEmpty(CommandString))
                {
                    return ForceAssist(string.Empty);
                }
                else if (IsBeingEdited)
                {
                    return ForceAssist(interimText);
                }
                else
                {
                    return null;
                }
            }
        }

        public string CommandStatus
        {
            get
            {
                return EnumDescription.GetDescription(Status);
            }
        }

        private void RegisterEvent()
        {
            kernelMgr.MacroChangedEvent += KernelMgr_MacroChangedEvent;
        }

        /// <summary>
        /// Reacts only to changes of the macro this line belongs to. MacroName is set by the owner
        /// after construction, so events arriving before that are compared against null.
        /// </summary>
        private void KernelMgr_MacroChangedEvent(object sender, MacroChangedEventArgs e)
        {
            if (e.MacroName == MacroName)
            {
                RaisePropertyChanged("CommandStatus");
            }
        }

        public CmdEditorStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
                RaisePropertyChanged("CommandStatus");
            }
        }

        /// <summary>
        /// Public entry to the base class's change notification, so code outside this class can
        /// raise it by property name.
        /// </summary>
        public void RaiseProperty(string Name)
        {
            RaisePropertyChanged(Name);
        }

        /// <summary>
        /// Checks that each token from index onward is one of the strings the matching suggestion
        /// component accepts, recursing one token at a time. A token past the end of cmdViewModels
        /// makes the command invalid: three tokens against two components fail at index 2.
        /// </summary>
        internal bool IsValidMacroCommand(string[] inputStrings, int index, IList<ICmdViewModel> cmdViewModels)
        {
            AbstractCmdComponent selectedValue = null;
            AbstractCmdComponent defaultValue = null;
            ICmdViewModel cmdViewModel = null;
            // validate configured
            if (cmdViewModels.Count > index)
            {
                cmdViewModel = cmdViewModels[index];

                // Before listing, null is passed to SetSelected, and the saved selection is put
                // back afterwards. This way the listing is not limited by the current selection.
                if (cmdViewModel is CmdMultiSelectData)
                {
                    defaultValue = (cmdViewModel as CmdMultiSelectData).SelectedValue;
                    cmdViewModel.SetSelected(selectedValue);
                }
            }
            else
            {
                return false;
            }
            List<string> result = new List<string>();
            result.AddRange(EnumerableICmdViewModelToStringList(cmdViewModel));
            if (cmdViewModel is CmdMultiSelectData)
            {
                cmdViewModel.SetSelected(defaultValue);
            }

            // The token is compared with Equals, so it must match one listed string exactly,
            // including case.
            if (!result.Any(str => str.Equals(inputStrings[index])))
                return false;


            //recurse until done
            if (inputStrings.Length > index + 1)
                return IsValidMacroCommand(inputStrings, index + 1, cmdViewModels);

            return true;
        }

        /// <summary>
        /// Turns one suggestion component into the strings a token may equal. A multi-select gives
        /// every possible value's ToString when nothing is selected, or when the selected name
        /// contains "none" or "route" in any case. Any other selection gives an empty list. Numeric
        /// leaves give one string from their own ToString, an enumeration leaf gives each value's
        /// Name, and any other component gives an empty list, so no token can match there.
        /// </summary>
        public static List<string> EnumerableICmdViewModelToStringList(ICmdViewModel data)
        {
            List<string> retVal = new List<string>();
            var type = data.GetType();

            if (data is CmdMultiSelectData multiSelectData)
            {
                if (multiSelectData.SelectedValue == null)
                {
                    foreach (var value in multiSelectData.PossibleValues)
                    {
                        retVal.Add(value.ToString());
                    }
                }
                else
                {
                    if (multiSelectData.SelectedValue != null && (multiSelectData.SelectedValue.DisplayName.ToLower().Contains("none")  || multiSelectData.SelectedValue.DisplayName.ToLower().Contains("route")))
                    {
                        foreach (var value in multiSelectData.PossibleValues)
                        {
                            retVal.Add(value.ToString());
                        }
                    }
                }
            }
            else if (data is GenericIntergalTypeLeaf<decimal> decimalData)
            {
                retVal.Add(decimalData.ToString());
            }
            else if (data is GenericIntergalTypeLeaf<ushort> ushortData)
            {

                retVal.Add(ushortData.ToString());
            }
            else if (data is EnumerationValueLeaf enumeratedData)
            {

                foreach (var value in enumeratedData.EnumValues)
                {
                    var pair = value as EnumerationValueLeaf.EnumerationValue;
                    retVal.Add(pair.Name);
                }
            }
            else if (data is GenericIntergalTypeLeaf<int> intData)
            {
                retVal.Add(intData.ToString());
            }
            else if (data is GenericIntergalTypeLeaf<byte> byteData)
            {
                retVal.Add(byteData.ToString());
            }

            return retVal;
        }

        /// <summary>
        /// Builds suggestions for cmd with a new Processor loaded with the allocated channels, the
        /// groups, the project's kernel (its presets) and the first subroom's macros. Returns null when a multi-token command fails
        /// validation.
        /// </summary>
        private ObservableCollection<string> ForceAssist(string cmd)
        {
            Processor proc = new Processor();

            KernelManager kernelMgr = BusinessManager.Manager.KrnlManager;
            proc.AllocatedChannels = kernelMgr.GetAllAllocatedChannels().ToList();
            proc.AllocatedGroups = kernelMgr.GetAllocatedGroups().ToList();
            proc.CKernel = kernelMgr.GetKernel();
            proc.AvailableMacros = new List<DmsProtocol_V1.CMacro>();
            foreach (var item in this.kernelMgr.GetFirstSubroom().Macros)
            {
                proc.AvailableMacros.Add(item);
            }

            // Status is reset before parsing, so it ends Valid only when the processor reports a
            // valid command later in this call.
            Status = CmdEditorStatus.Invalid;
            // Tokens are split on spaces and commas. The last component returned describes the
            // position being typed and drives the suggestions built below.
            List<ICmdViewModel> userData = proc.GenerateSuggestions(SuggestionGenerator.SplitBySpaceAndComma(cmd)).ToList();
            var lastCmdComponent = userData.Last();
            var stringArray = SuggestionGenerator.SplitBySpaceAndComma(cmd);
            // A single token is not validated here, so a partial first word still gets
            // suggestions.
            if (stringArray.Length > 1)
            {
                if (!IsValidMacroCommand(stringArray, 0, userData.ToList()))
                {
                    return null;
                }
            }

            // A lone word containing "delete" in any case gets " route" appended through
            // CommandString, so "Delete" becomes "Delete route". The setter also raises
            // ActiveSuggestions and CommandStatus.
            if (SuggestionGenerator.SplitBySpaceAndComma(cmd).Length == 1 && cmd.ToLower().Contains("delete"))
            {
                userData.Clear();
                CommandString = cmd + " route";
                userData = proc.GenerateSuggestions(SuggestionGenerator.SplitBySpaceAndComma(cmd + " route")).ToList();
            }
            var retVal = new ObservableCollection<string>();
            // Suggestions come from the component found before that rewrite. A multi-select gives
            // the display names of its values, skipping enumeration leaves, and an enumeration
            // leaf gives every name. Other component kinds give an empty list.
            if (lastCmdComponent is CmdMultiSelectData temp1)
            {
                foreach (var item in temp1.PossibleValues)
                {
                    if (!(item is EnumerationValueLeaf))
                        retVal.Add(item.DisplayName);
                }
            }
            else if (lastCmdComponent is EnumerationValueLeaf)
            {
                var enumLeaf = (lastCmdComponent as EnumerationValueLeaf);
                foreach (var item in enumLeaf.EnumValues)
                {
                    var pair = item as EnumerationValueLeaf.EnumerationValue;
                    retVal.Add(pair.Name.ToString());

                }
            }
            // A parse the processor accepts is written straight into the macro. CommandNumber
            // minus one is the zero-based slot, and isUpdate true overwrites that slot instead of
            // adding one. So reading ActiveSuggestions while editing sends an update each time the
            // text is valid.
            if (proc.MacroInfo.ValidCommand)
            {
                AddMacroCommand(MacroName, proc.MacroInfo, Convert.ToUInt32(CommandNumber - 1), true);
                Status = CmdEditorStatus.Valid;
            }

            return retVal;
        }


        /// <summary>
        /// Builds the protocol command for one macro line from the parsed info and sends the
        /// macro's full command array back. The target is looked up among allocated groups first,
        /// and a match supplies both its room location and its name as the group name. Otherwise
        /// the allocated channel with that location gives the room location, or null if none
        /// matches. Command ids outside the switch leave the slot set to null.
        /// </summary>
        public void AddMacroCommand(string macroName, MacroCmdInfo macroCmdInfo, uint commandIndex, bool isUpdate)
        {
            var macro = kernelMgr.GetFirstSubroom().Macros.FirstOrDefault(item => item.Name == macroName);

            CLocationID channelLocationID;
            var channel = kernelMgr.GetAllocatedGroups().FirstOrDefault(item => item.LocationID == macroCmdInfo.CLocationID);
            string groupName = string.Empty;
            // The first configuration of the first subroom supplies the room location put on
            // set-value, set-relative and crosspoint commands.
            CLocationID configRoomLocationID = kernelMgr.GetFirstSubroom().Configurations[0].RoomLocationID;

            CCommand command = null;
            if (channel == null)
            {
                channelLocationID = kernelMgr.GetAllocatedChannel(macroCmdInfo.CLocationID)?.RoomLocationID;
            }
            else
            {
                channelLocationID = channel.RoomLocationID;
                groupName = channel.Name;
            }

            switch (macroCmdInfo.CommandId)
            {
                case CommandId.eSet:
                    if (macroCmdInfo.CommandTokenType == CommandTokenType.CmdToken_Cmd_CMatrixSetCrosspointCmd)
                    {
                        command = GetAddCrossPointCmdCommand(macroCmdInfo, configRoomLocationID, commandIndex);
                    }
                    else
                    {
                        command = GetCSetValueCmdCommand(configRoomLocationID, macroCmdInfo.CLocationID, channelLocationID,
                            macroCmdInfo.PropertyId, macroCmdInfo.ObjectData, commandIndex, groupName);
                    }
                    break;
                case CommandId.DELETE_ROUTE:
                    command = GetCDeleteRouteCrossPointCmdCommand(macroCmdInfo, commandIndex);
                    break;
                case CommandId.SET_RELATIVE:
                    command = GetCSetRelativeValueCmdCommand(configRoomLocationID, macroCmdInfo.CLocationID, channelLocationID,
                            macroCmdInfo.PropertyId, macroCmdInfo.ObjectData, commandIndex, groupName);
                    break;
                case CommandId.WAIT:
                    if (macroCmdInfo.TimeDelayUnits == TimeDelayUnits.Seconds)
                    {
                        command = GetWaitDelaySeCmdCommand(macroCmdInfo, commandIndex);
                    }
                    else
                    {

                        command = GetWaitDelayCmdCommand(macroCmdInfo, commandIndex);
                    }
                    break;
                case CommandId.RUN_MACRO:
                    command = GetCRunCommand(macroCmdInfo, commandIndex);
                    break;
                default:
                    break;
            }
            CCommand[] commands = macro.Commands;
            // Adding grows the array by one so the new last slot exists, so commandIndex must then
            // be the old length, for example 4 for a macro of four commands. An update needs
            // commandIndex below the current length.
            if (!isUpdate)
            {
                Array.Resize(ref commands, commands.Length + 1);
            }

            commands[commandIndex] = command;

            // The whole array is sent with the macro's room location, not just the changed entry.
            CUpdateMacroCmd updateMacroCmd = new CUpdateMacroCmd
            {

                Commands = commands,
                MacroRoomLocationID = macro.RoomLocationID
            };
            BusinessManager.Manager.SendCommand(updateMacroCmd);
        }

        /// <summary>
        /// Each builder serializes a protocol object into a "Command" element and stores its XML
        /// text and the slot index in a CCommand. This one also carries the target's location, room
        /// location, property, value and group name.
        /// </summary>
        private CCommand GetCSetValueCmdCommand
            (CLocationID configRoomLocationID, CLocationID channelLocationId, CLocationID channelRoomLocationId, uint propertyId, object properyValue, uint commandIndex, string groupName)
        {
            CCommand cmd = null;
            CSetValueCmd cSetValueCmd = new CSetValueCmd();
            cSetValueCmd.LocationID = channelLocationId;
            cSetValueCmd.RoomLocationID = channelRoomLocationId;
            cSetValueCmd.PropertyID = propertyId;
            cSetValueCmd.ObjectData = properyValue;
            cSetValueCmd.GroupName = groupName;
            XElement ele = new XElement("Command");
            cSetValueCmd.ToXml(ref ele, "", 0);
            cmd = new CCommand { XmlString = ele.ToString(), RoomLocationID = configRoomLocationID };
            cmd.ObjectIndex = commandIndex;
            return cmd;
        }

        private CCommand GetAddCrossPointCmdCommand(MacroCmdInfo macroCmdInfo, CLocationID cLocationID, uint commandIndex)
        {
            CCommand cmd1 = null;
            // The crosspoint type is converted by member name: the name of
            // RouteInfo.ECrosspointType is parsed as a CrosspointType and cast to a byte.
            // Enum.Parse throws if no member has that name.
            byte crossPointType = (byte)(CrosspointType)System.Enum.Parse(typeof(CrosspointType), macroCmdInfo.RouteInfo.ECrosspointType.ToString());
            CCrosspoint cmd = new CCrosspoint();
            cmd.Attenuation = macroCmdInfo.RouteInfo.Attenuation;
            cmd.CrosspointType = crossPointType;
            cmd.InputRoomLocationID = macroCmdInfo.InputChannelCLocationID;
            cmd.OutputRoomLocationID = macroCmdInfo.OutputChannelCLocationID;
            cmd.Mute = Convert.ToByte(macroCmdInfo.RouteInfo.Mute);

            XElement ele = new XElement("Command");
            cmd.ToXml(ref ele, "", 0);
            cmd1 = new CCommand { XmlString = ele.ToString(), RoomLocationID = cLocationID };
            cmd1.ObjectIndex = commandIndex;
            return cmd1;
        }

        /// <summary>
        /// Used when the delay units are not seconds, with ObjectData converted to a decimal delay
        /// time. No room location is set on wait, run or delete-route commands.
        /// </summary>
        private CCommand GetWaitDelayCmdCommand(MacroCmdInfo macroCmdInfo, uint commandIndex)
        {
            CCommand cmd1 = null;
            CMacroDelayCmd cmd = new CMacroDelayCmd();
            cmd.DelayTime = Convert.ToDecimal(macroCmdInfo.ObjectData);
            XElement ele = new XElement("Command");
            cmd.ToXml(ref ele, "", 0);
            cmd1 = new CCommand { XmlString = ele.ToString() };
            cmd1.ObjectIndex = commandIndex;
            return cmd1;
        }
        private CCommand GetWaitDelaySeCmdCommand(MacroCmdInfo macroCmdInfo, uint commandIndex)
        {
            CCommand cmd1 = null;
            CMacroDelaySecCmd cmd = new CMacroDelaySecCmd();
            // The seconds form holds a ushort, so ObjectData outside 0 to 65535 makes
            // Convert.ToUInt16 throw an OverflowException.
            cmd.Delay = Convert.ToUInt16(macroCmdInfo.ObjectData);
            XElement ele = new XElement("Command");
            cmd.ToXml(ref ele, "", 0);
            cmd1 = new CCommand { XmlString = ele.ToString() };
            cmd1.ObjectIndex = commandIndex;
            return cmd1;
        }

        /// <summary>
        /// The macro or preset to run is named by the text of ObjectData, its run type by ERunCmdType.
        /// </summary>
        private CCommand GetCRunCommand(MacroCmdInfo macroCmdInfo, uint commandIndex)
        {
            CCommand cmd1 = null;
            CRunCmd cmd = new CRunCmd();
            cmd.Name = macroCmdInfo.ObjectData.ToString();
            cmd.CommandType = (uint)macroCmdInfo.ERunCmdType;
            XElement ele = new XElement("Command");
            cmd.ToXml(ref ele, "", 0);
            cmd1 = new CCommand { XmlString = ele.ToString() };
            cmd1.ObjectIndex = commandIndex;
            return cmd1;
        }

        /// <summary>
        /// Identifies the route only by the input and output channel locations from the parsed
        /// info.
        /// </summary>
        private CCommand GetCDeleteRouteCrossPointCmdCommand(MacroCmdInfo macroCmdInfo, uint commandIndex)
        {
            CCommand cmd1 = null;
            CDeleteRouteCrossPointCmd cmd = new CDeleteRouteCrossPointCmd();
            cmd.InputChannelRoomLocationID = macroCmdInfo.InputChannelCLocationID;
            cmd.OutputChannelRoomLocationID = macroCmdInfo.OutputChannelCLocationID;
            XElement ele = new XElement("Command");
            cmd.ToXml(ref ele, "", 0);
            cmd1 = new CCommand { XmlString = ele.ToString() };
            cmd1.ObjectIndex = commandIndex;
            return cmd1;
        }

        /// <summary>
        /// Unlike the set-value builder, the protocol object gets only the command's own location
        /// as its RoomLocationID, along with property, value and group name.
        /// </summary>
        private CCommand GetCSetRelativeValueCmdCommand
            (CLocationID configRoomLocationID, CLocationID channelLocationId, CLocationID channelRoomLocationId, uint propertyId, object properyValue, uint commandIndex, string groupName)
        {
            CCommand cmd = null;
            CSetRelativeValueCmd cSetRelativeValueCmd = new CSetRelativeValueCmd();
            cSetRelativeValueCmd.RoomLocationID = channelLocationId;
            cSetRelativeValueCmd.PropertyID = propertyId;
            cSetRelativeValueCmd.ObjectData = properyValue;
            cSetRelativeValueCmd.GroupName = groupName;
            XElement ele = new XElement("Command");
            cSetRelativeValueCmd.ToXml(ref ele, "", 0);
            cmd = new CCommand { XmlString = ele.ToString(), RoomLocationID = configRoomLocationID };
            cmd.ObjectIndex = commandIndex;
            return cmd;
        }
    }
}
