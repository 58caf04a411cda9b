/*
 * Wraps one CMacro for display and edits that macro's command list by sending whole replacement
 * arrays to the kernel. Reads go through DataModel and a cached list of MacroCommandModel
 * wrappers. Edits look up the macro by name in the kernel manager's first subroom, build the
 * changed CCommand array and send it as a CUpdateMacroCmd through BusinessManager.Manager. When
 * MacroChangedEvent arrives for a macro with this model's Name, the cache is rebuilt, the kernel
 * macro's ObjectIndex values are renumbered to match array positions, MacroModelChangedEvent is
 * raised and each command's status is recomputed. DeleteMacroCommand and AddMacroCommand rely on
 * that renumbering, because they treat ObjectIndex and array position as the same number.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DmsProtocol_V1;
using System.Collections.Generic;
using ViewModelSupport;
using BusinessModels;
using Common;
using System.Xml.Linq;

namespace CommonUI.Models
{
    /// <summary>
    /// Must be disposed to detach its handlers from the data model's PropertyChanged and the kernel
    /// manager's MacroChangedEvent.
    /// </summary>
    public class MacroModel : ViewModelBase
    {
        // events
        public delegate void MacroModelCmdChangedEventHandler(object sender, XObjectChangeEventArgs e);
        /// <summary>
        /// Raised only after the command cache has been rebuilt for a matching kernel change, and
        /// always with null event args, so handlers must not read e.
        /// </summary>
        public event MacroModelCmdChangedEventHandler MacroModelChangedEvent;
                
        /// <summary>
        /// The wrapped macro; its PropertyChanged notifications are re-raised from this model under
        /// the same property names.
        /// </summary>
        internal CMacro DataModel { get; }
        /// <summary>
        /// Backing cache for Commands; filled on first read, replaced on each matching
        /// MacroChangedEvent, and never left null by either path.
        /// </summary>
        private IList<MacroCommandModel> commands;

        #region Properties

        public string Name
        {
            get { return DataModel.Name; }
            set { }
        }
        public string Description
        {
            get { return DataModel.Description; }
            set { }
        }
        public IList<MacroCommandModel> Commands
        {
            get
            {
                // Built only once; later changes to DataModel.Commands reach this list only when
                // the kernel change handler replaces the cache.
                if (commands == null)
                    commands = (DataModel.Commands == null) ? null : DataModel.Commands.Select(x => new MacroCommandModel(x)).ToList();
                // A null command array on the data model yields an empty list rather than null.
                commands = commands ?? new List<MacroCommandModel>();
                return commands;
            }
        }
        public CLocationID RoomLocationID
        {
            get
            {
                return DataModel.RoomLocationID;
            }
        }

        // Reference of CCkernel
        private KernelManager kernelMgr;

        #endregion

        #region Constructor

        public MacroModel(CMacro dataModel)
        {
            // kernelMgr must be assigned before RegisterEvent runs, since that method subscribes
            // to it.
            kernelMgr = BusinessManager.Manager.KrnlManager;
            DataModel = dataModel;
            DataModel.PropertyChanged += DataModel_PropertyChanged;
            RegisterEvent();
        }

        private void DataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The name is forwarded unchanged, so bindings on Name, Description or RoomLocationID
            // refresh when the data model reports a change.
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion

        #region Register Event

        /// <summary>
        /// Register macro changed event.
        /// </summary>
        private void RegisterEvent()
        {
            kernelMgr.MacroChangedEvent += KernelMgr_MacroChangedEvent;
        }

        /// <summary>
        /// Macro changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KernelMgr_MacroChangedEvent(object sender, MacroChangedEventArgs e)
        {
            // Only the macro whose name equals this model's Name is handled; changes to other
            // macros are ignored.
            if (e.MacroName == Name)
            {
                // Creates new MacroCommandModel instances, so wrappers taken from Commands before
                // this point are no longer part of the list.
                commands = DataModel.Commands?.Select(x => new MacroCommandModel(x)).ToList();
                commands = commands ?? new List<MacroCommandModel>();
                // Renumbers the macro found by name in the kernel's first subroom, not DataModel
                // itself.
                UpdateDisplayIndex(e.MacroName);
                // Handlers run before UpdateCommandStatus below, so during the event the new
                // wrappers still carry the status they were constructed with.
                MacroModelChangedEvent?.Invoke(this, null);
                UpdateCommandStatus(commands);
            }
        }

        private void UpdateDisplayIndex(string macoName)
        {
            // The macro must exist in the first subroom; otherwise FirstOrDefault returns null and
            // the loop below throws NullReferenceException.
            var macro = kernelMgr.GetFirstSubroom().Macros.FirstOrDefault(item => item.Name == macoName);

            uint idx = 0;
            // Update index
            foreach (var cmd in macro.Commands)
            {
                // Positions become 0-based ObjectIndex values: a macro with three commands gets 0,
                // 1 and 2. DeleteMacroCommand matches on these numbers and the other editing
                // methods treat them as array positions.
                cmd.ObjectIndex = idx;
                idx++;
            }
        }

        /// <summary>
        /// Update CommandStatus.
        /// </summary>
        /// <param name="commands">IList MacroCommandModel</param>
        private void UpdateCommandStatus(IList<MacroCommandModel> commands)
        {
            foreach (var commandModel in commands)
            {
                // Only null or empty text counts as Invalid; any other CommandString is marked
                // Valid without inspecting its content.
                if (string.IsNullOrEmpty(commandModel.CommandString))
                    commandModel.CommandStatus = CmdEditorStatus.Invalid;
                else
                    commandModel.CommandStatus = CmdEditorStatus.Valid;
            }
        }
        #endregion

        #region Disposer

        protected override void Dispose(bool disposing)
        {
            // Both handlers are detached so neither the data model nor the kernel manager keeps
            // calling into this instance after disposal.
            DataModel.PropertyChanged -= DataModel_PropertyChanged;
            kernelMgr.MacroChangedEvent -= KernelMgr_MacroChangedEvent;
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Add empty macro command.
        /// </summary>
        /// <param name="macroName"></param>
        public void AddEmptyMacroCommand(string macroName)
        {
            // The macro is resolved by name on each call from the kernel manager's first subroom,
            // not from DataModel; a name with no match leaves macro null.
            var macro = kernelMgr.GetFirstSubroom().Macros.FirstOrDefault(item => item.Name == macroName);

            // init command
            var command = new CCommand();

            var commands = macro.Commands;
            // Array.Resize allocates a new array one element longer and copies the old commands
            // into it, so macro.Commands itself is unchanged and the change reaches the kernel
            // only through the sent command. For example, three commands become four, with the new
            // empty CCommand at index 3.
            Array.Resize<CCommand>(ref commands, commands.Length + 1);
            commands[commands.Length - 1] = command;

            // Send update command
            CUpdateMacroCmd cmd = new CUpdateMacroCmd
            {
                Commands = commands,
                MacroRoomLocationID = macro.RoomLocationID
            };
            /// Force to send cmd otherwise notify in command cause undo&redo show failed in previous with locked error
            BusinessManager.Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Add macro command.
        /// </summary>
        /// <param name="macroName"></param>
        /// <param name="macroCmdInfo"></param>
        /// <param name="commandIndex"></param>
        public void AddMacroCommand(string macroName, MacroCommand.MacroCmdInfo macroCmdInfo, uint commandIndex, bool isUpdate)
        {
            var macro = kernelMgr.GetFirstSubroom().Macros.FirstOrDefault(item => item.Name == macroName);

            CLocationID cLocationID;
            var localgroup = kernelMgr.GetAllocatedGroups().FirstOrDefault(item => item.LocationID == macroCmdInfo.CLocationID);
            var groupname = macroCmdInfo.Groupname;
            // Takes the first configuration of the first subroom, so at least one configuration
            // must exist. The set, relative, filter and crosspoint builders put this ID on the
            // outer CCommand.
            var configRoomLocationID = kernelMgr.GetFirstSubroom().Configurations[0].RoomLocationID;

            CCommand command = null;
            // cLocationID becomes the room location of the allocated group whose LocationID
            // matches the command's location. Failing that, it is the allocated channel's room
            // location, or null when neither lookup finds anything.
            if (localgroup != null)
                cLocationID = localgroup.RoomLocationID;
            else
                cLocationID = kernelMgr.GetAllocatedChannel(macroCmdInfo.CLocationID)?.RoomLocationID;

            // A CommandId not handled below leaves command null, and that null is still written
            // into the array.
            switch (macroCmdInfo.CommandId)
            {
                case CommandId.eSet:
                    // Crosspoint set tokens arrive as eSet but are built as crosspoint
                    // commands.
                    if (macroCmdInfo.CommandTokenType == CommandTokenType.CmdToken_Cmd_CMatrixSetCrosspointCmd)
                        command = GetAddCrossPointCmdCommand(macroCmdInfo, configRoomLocationID, commandIndex);
                    else if (macroCmdInfo.FilterInfo != null)
                    {
                        // A filter entry with no ObjectData and PropertyId 0 becomes a
                        // whole-filter command; any other filter entry falls through to a plain
                        // property set.
                        if (macroCmdInfo.ObjectData == null && macroCmdInfo.PropertyId == 0)
                        {
                            switch (macroCmdInfo.FilterInfo.FilterTypes)
                            {
                                // OnOff, Swap and Toggle build nothing here, so command stays
                                // null.
                                case FilterTypes.OnOff:
                                case FilterTypes.Swap:
                                case FilterTypes.Toggle:
                                    break;
                                case FilterTypes.HighPass:
                                case FilterTypes.LowPass:
                                case FilterTypes.LowOrHighPass:
                                    // HighPass, LowPass and LowOrHighPass share one builder, which
                                    // passes the filter type on as its numeric value.
                                    command = GetCPassFilterCmdCommand(configRoomLocationID, macroCmdInfo, commandIndex, groupname);
                                    break;
                                case FilterTypes.Peq:
                                    command = GetCPeqFilterCmdCommand(configRoomLocationID, macroCmdInfo, commandIndex, groupname);
                                    break;
                                case FilterTypes.Notch:
                                    command = GetCNotchFilterCmdCommand(configRoomLocationID, macroCmdInfo, commandIndex, groupname);
                                    break;
                                case FilterTypes.Clear:
                                    command = GetCClearFilterCmdCommand(configRoomLocationID, macroCmdInfo, commandIndex, groupname);
                                    break;

                            }
                        }
                        else
                        {
                            command = GetCSetValueCmdCommand(configRoomLocationID, macroCmdInfo.CLocationID, cLocationID, macroCmdInfo.PropertyId, macroCmdInfo.ObjectData, commandIndex, groupname);
                        }
                    }
                    else
                    {
                        // Entries without FilterInfo are plain property sets, with the resolved
                        // cLocationID as the inner command's room location.
                        command = GetCSetValueCmdCommand(configRoomLocationID, macroCmdInfo.CLocationID, cLocationID, macroCmdInfo.PropertyId, macroCmdInfo.ObjectData, commandIndex, groupname);
                    }
                    break;
                case CommandId.DELETE_ROUTE:
                    command = GetCDeleteRouteCrossPointCmdCommand(macroCmdInfo, commandIndex);
                    break;
                case CommandId.SET_RELATIVE:
                    command = GetCSetRelativeValueCmdCommand(configRoomLocationID, macroCmdInfo.CLocationID, cLocationID, macroCmdInfo.PropertyId, macroCmdInfo.ObjectData, commandIndex, groupname);
                    break;
                case CommandId.WAIT:
                    // Seconds go out as a CMacroDelaySecCmd with a 16-bit value; every other unit
                    // goes out as a CMacroDelayCmd with a decimal value.
                    if (macroCmdInfo.TimeDelayUnits == TimeDelayUnits.Seconds)
                        command = GetWaitDelaySeCmdCommand(macroCmdInfo, commandIndex);
                    else
                        command = GetWaitDelayCmdCommand(macroCmdInfo, commandIndex);
                    break;
                case CommandId.RUN_MACRO:
                    command = GetCRunCommand(macroCmdInfo, commandIndex);
                    break;
            }
            // When isUpdate is true no copy is made, so the assignment below writes straight into
            // the array that macro.Commands returned.
            var commands = macro.Commands;
            // update command
            if (isUpdate == false)
            {
                // insert command
                Array.Resize<CCommand>(ref commands, commands.Length + 1);
            }

            // commandIndex must be a valid position in the resulting array. For an insert, an
            // index equal to the old length puts the new command last: three commands and index 3
            // give four, with the new one at position 3. An index past the end throws
            // IndexOutOfRangeException.
            commands[commandIndex] = command;

            // Send update command
            CUpdateMacroCmd cmd = new CUpdateMacroCmd
            {
                Commands = commands,
                MacroRoomLocationID = macro.RoomLocationID
            };
            BusinessManager.Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Get delelte crosspoint CCommand.
        /// </summary>
        /// <param name="macroCmdInfo"></param>
        /// <param name="cLocationID"></param>
        /// <param name="commandIndex"></param>
        /// <returns></returns>
        private CCommand GetDeleteCrossPointCmdCommand(MacroCommand.MacroCmdInfo macroCmdInfo, CLocationID cLocationID, uint commandIndex)
        {
            // The crosspoint carries this model's RoomLocationID, not a location from
            // macroCmdInfo, with the CrosspointType and MatrixCmdType values as written here.
            CMatrixCmd matrixCmd = new CMatrixCmd()
            {
                Crosspoint = new CCrosspoint
                {
                    CrosspointType = -1,
                    RoomLocationID = RoomLocationID
                },
                MatrixCmdType = 0
            };

            // Each builder serializes its protocol object into a fresh Command element and stores
            // the XML text, not the object, on the CCommand, with ObjectIndex set to the requested
            // position.
            XElement xElement = new XElement("Command");
            matrixCmd.ToXml(ref xElement);

            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                RoomLocationID = cLocationID,
                ObjectIndex = commandIndex
            };

            return cCommand;
        }

        /// <summary>
        /// Get add crosspoint CCommand.
        /// </summary>
        /// <param name="macroCmdInfo"></param>
        /// <param name="cLocationID"></param>
        /// <param name="commandIndex"></param>
        /// <returns></returns>
        private CCommand GetAddCrossPointCmdCommand(MacroCommand.MacroCmdInfo macroCmdInfo, CLocationID cLocationID, uint commandIndex)
        {
            // ECrosspointType is converted by member name, so a member with the same name must
            // exist in CrosspointType, or Enum.Parse throws ArgumentException. The parsed value is
            // then narrowed to a byte.
            var crosspointType = (byte)(CrosspointType)Enum.Parse(typeof(CrosspointType), macroCmdInfo.RouteInfo.ECrosspointType.ToString());

            CCrosspoint ccrosspoint = new CCrosspoint
            {
                Attenuation = macroCmdInfo.RouteInfo.Attenuation,
                CrosspointType = crosspointType,
                InputRoomLocationID = macroCmdInfo.InputChannelCLocationID,
                OutputRoomLocationID = macroCmdInfo.OutputChannelCLocationID,
                Mute = Convert.ToByte(macroCmdInfo.RouteInfo.Mute),
            };

            XElement xElement = new XElement("Command");
            ccrosspoint.ToXml(ref xElement);

            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                RoomLocationID = cLocationID,
                ObjectIndex = commandIndex
            };

            return cCommand;
        }

        /// <summary>
        /// Get delay CCommand.
        /// </summary>
        /// <param name="macroCmdInfo"></param>
        /// <param name="commandIndex"></param>
        /// <returns></returns>
        private CCommand GetWaitDelayCmdCommand(MacroCommand.MacroCmdInfo macroCmdInfo, uint commandIndex)
        {
            CMacroDelayCmd macroDelayCmd = new CMacroDelayCmd();

            // Convert.ToDecimal accepts numeric or numeric-string ObjectData and turns null into
            // 0.
            macroDelayCmd.DelayTime = Convert.ToDecimal(macroCmdInfo.ObjectData);

            XElement xElement = new XElement("Command");
            macroDelayCmd.ToXml(ref xElement);

            // The delay, run and delete-route builders set no RoomLocationID on the outer
            // CCommand.
            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                ObjectIndex = commandIndex
            };

            return cCommand;
        }

        /// <summary>
        /// Get delay seconds CCommand.
        /// </summary>
        /// <param name="macroCmdInfo"></param>
        /// <param name="commandIndex"></param>
        /// <returns></returns>
        private CCommand GetWaitDelaySeCmdCommand(MacroCommand.MacroCmdInfo macroCmdInfo, uint commandIndex)
        {
            CMacroDelaySecCmd macroDelaySecCmd = new CMacroDelaySecCmd();

            // Convert.ToUInt16 throws OverflowException for values outside 0 to 65535 and turns
            // null into 0.
            macroDelaySecCmd.Delay = Convert.ToUInt16(macroCmdInfo.ObjectData);

            XElement xElement = new XElement("Command");
            macroDelaySecCmd.ToXml(ref xElement);

            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                ObjectIndex = commandIndex
            };

            return cCommand;
        }

        /// <summary>
        /// Get run CCommand.
        /// </summary>
        /// <param name="macroCmdInfo"></param>
        /// <param name="commandIndex"></param>
        /// <returns></returns>
        private CCommand GetCRunCommand(MacroCommand.MacroCmdInfo macroCmdInfo, uint commandIndex)
        {
            CRunCmd macroDelaySecCmd = new CRunCmd();

            // ObjectData carries the name of the macro or preset to run and must not be null.
            macroDelaySecCmd.Name = macroCmdInfo.ObjectData.ToString();
            // The run type enum is sent as its numeric value.
            macroDelaySecCmd.CommandType = (uint)macroCmdInfo.ERunCmdType;

            XElement xElement = new XElement("Command");
            macroDelaySecCmd.ToXml(ref xElement);

            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                ObjectIndex = commandIndex
            };

            return cCommand;
        }

        /// <summary>
        /// Get delete route crosspoint CCommand.
        /// </summary>
        /// <param name="macroCmdInfo"></param>
        /// <param name="commandIndex"></param>
        /// <returns></returns>
        private CCommand GetCDeleteRouteCrossPointCmdCommand(MacroCommand.MacroCmdInfo macroCmdInfo, uint commandIndex)
        {
            CDeleteRouteCrossPointCmd cDeleteRouteCrossPointCmd = new CDeleteRouteCrossPointCmd();

            // The route to remove is identified only by its input and output channel locations.
            cDeleteRouteCrossPointCmd.InputChannelRoomLocationID = macroCmdInfo.InputChannelCLocationID;
            cDeleteRouteCrossPointCmd.OutputChannelRoomLocationID = macroCmdInfo.OutputChannelCLocationID;

            XElement xElement = new XElement("Command");
            cDeleteRouteCrossPointCmd.ToXml(ref xElement);

            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                ObjectIndex = commandIndex
            };

            return cCommand;
        }

        /// <summary>
        /// Get relative value CCommand.
        /// </summary>
        /// <param name="configRoomLocationID"></param>
        /// <param name="channelLocationId"></param>
        /// <param name="channelRoomLocationId"></param>
        /// <param name="propertyId"></param>
        /// <param name="properyValue"></param>
        /// <param name="commandIndex"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        private CCommand GetCSetRelativeValueCmdCommand(CLocationID configRoomLocationID, CLocationID channelLocationId, CLocationID channelRoomLocationId, uint propertyId, object properyValue, uint commandIndex, string groupName)
        {
            CSetRelativeValueCmd cSetRelativeValueCmd = new CSetRelativeValueCmd();
            // Here the inner command's RoomLocationID receives the channel location.
            // GetCSetValueCmdCommand instead puts that location in LocationID and the resolved
            // room location in RoomLocationID.
            cSetRelativeValueCmd.RoomLocationID = channelLocationId;
            cSetRelativeValueCmd.PropertyID = propertyId;
            cSetRelativeValueCmd.ObjectData = properyValue;
            cSetRelativeValueCmd.GroupName = groupName;

            XElement xElement = new XElement("Command");
            cSetRelativeValueCmd.ToXml(ref xElement);


            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                // Please be aware that <configRoomLocationID> is the classification attribute of messages in DMS, not location ID. 
                RoomLocationID = configRoomLocationID,
                ObjectIndex = commandIndex
            };

            return cCommand;
        }

        /// <summary>
        /// Get value CCommand.
        /// </summary>
        /// <param name="configRoomLocationID"></param>
        /// <param name="channelLocationId"></param>
        /// <param name="channelRoomLocationId"></param>
        /// <param name="propertyId"></param>
        /// <param name="properyValue"></param>
        /// <param name="commandIndex"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        private CCommand GetCSetValueCmdCommand(CLocationID configRoomLocationID, CLocationID channelLocationId, CLocationID channelRoomLocationId, uint propertyId, object properyValue, uint commandIndex, string groupName)
        {
            CSetValueCmd cSetValue = new CSetValueCmd();
            cSetValue.LocationID = channelLocationId;
            // channelRoomLocationId is the group or channel room location resolved in
            // AddMacroCommand, and is null when neither lookup matched.
            cSetValue.RoomLocationID = channelRoomLocationId;
            cSetValue.PropertyID = propertyId;
            cSetValue.ObjectData = properyValue;
            cSetValue.GroupName = groupName;

            XElement xElement = new XElement("Command");
            cSetValue.ToXml(ref xElement);


            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                // Please be aware that <configRoomLocationID> is the classification attribute of messages in DMS, not location ID. 
                RoomLocationID = configRoomLocationID,
                ObjectIndex = commandIndex
            };

            return cCommand;
        }

        /// <summary>
        /// Get clear filter CCommand.
        /// </summary>
        /// <param name="configRoomLocationID"></param>
        /// <param name="macroCmdInfo"></param>
        /// <param name="commandIndex"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        private CCommand GetCClearFilterCmdCommand(CLocationID configRoomLocationID, MacroCommand.MacroCmdInfo macroCmdInfo, uint commandIndex, string groupName)
        {
            CClearFilterCmd cClearFilterCmd = new CClearFilterCmd();
            // Only the target location goes into the XML; no filter parameters are serialized for
            // a clear.
            cClearFilterCmd.RoomLocationID = macroCmdInfo.CLocationID;

            XElement xElement = new XElement("Command");
            cClearFilterCmd.ToXml(ref xElement);

            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                // Please be aware that <configRoomLocationID> is the classification attribute of messages in DMS, not location ID. 
                RoomLocationID = configRoomLocationID,
                ObjectIndex = commandIndex
            };

            return cCommand;
        }

        /// <summary>
        /// Get passfilter CCommand.
        /// </summary>
        /// <param name="configRoomLocationID"></param>
        /// <param name="macroCmdInfo"></param>
        /// <param name="commandIndex"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        private CCommand GetCPassFilterCmdCommand(CLocationID configRoomLocationID, MacroCommand.MacroCmdInfo macroCmdInfo, uint commandIndex, string groupName)
        {
            CPassFilterCmd cPassFilterCmd = new CPassFilterCmd();
            cPassFilterCmd.RoomLocationID = macroCmdInfo.CLocationID;
            cPassFilterCmd.Enable = macroCmdInfo.FilterInfo.Enable;
            cPassFilterCmd.Frequency = macroCmdInfo.FilterInfo.Frequency;
            // Type holds the FilterTypes value as a number, and it is the only field here that
            // tells the three pass-filter kinds apart.
            cPassFilterCmd.Type = (uint)macroCmdInfo.FilterInfo.FilterTypes;

            XElement xElement = new XElement("Command");
            cPassFilterCmd.ToXml(ref xElement);

            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                // Please be aware that <configRoomLocationID> is the classification attribute of messages in DMS, not location ID. 
                RoomLocationID = configRoomLocationID,
                ObjectIndex = commandIndex
            };

            return cCommand;
        }

        /// <summary>
        /// Get PEQFilter CCommand.
        /// </summary>
        /// <param name="configRoomLocationID"></param>
        /// <param name="macroCmdInfo"></param>
        /// <param name="commandIndex"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        private CCommand GetCPeqFilterCmdCommand(CLocationID configRoomLocationID, MacroCommand.MacroCmdInfo macroCmdInfo, uint commandIndex, string groupName)
        {
            CPeqFilterCmd cPeqFilterCmd = new CPeqFilterCmd();
            cPeqFilterCmd.RoomLocationID = macroCmdInfo.CLocationID;
            cPeqFilterCmd.Bandwidth = macroCmdInfo.FilterInfo.Bandwidth;
            cPeqFilterCmd.Enable = macroCmdInfo.FilterInfo.Enable;
            // Unlike the notch builder, the PEQ command also carries FilterGain.
            cPeqFilterCmd.FilterGain = macroCmdInfo.FilterInfo.FilterGain;
            cPeqFilterCmd.Frequency = macroCmdInfo.FilterInfo.Frequency;

            XElement xElement = new XElement("Command");
            cPeqFilterCmd.ToXml(ref xElement);

            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                // Please be aware that <configRoomLocationID> is the classification attribute of messages in DMS, not location ID. 
                RoomLocationID = configRoomLocationID,
                ObjectIndex = commandIndex
            };

            return cCommand;
        }

        /// <summary>
        /// Get NotchFilter CCommand.
        /// </summary>
        /// <param name="configRoomLocationID"></param>
        /// <param name="macroCmdInfo"></param>
        /// <param name="commandIndex"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        private CCommand GetCNotchFilterCmdCommand(CLocationID configRoomLocationID, MacroCommand.MacroCmdInfo macroCmdInfo, uint commandIndex, string groupName)
        {
            CNotchFilterCmd cNotchFilterCmd = new CNotchFilterCmd();
            cNotchFilterCmd.RoomLocationID = macroCmdInfo.CLocationID;
            // Same fields as the PEQ command except gain.
            cNotchFilterCmd.Bandwidth = macroCmdInfo.FilterInfo.Bandwidth;
            cNotchFilterCmd.Enable = macroCmdInfo.FilterInfo.Enable;
            cNotchFilterCmd.Frequency = macroCmdInfo.FilterInfo.Frequency;

            XElement xElement = new XElement("Command");
            cNotchFilterCmd.ToXml(ref xElement);

            CCommand cCommand = new CCommand
            {
                XmlString = xElement.ToString(),
                // Please be aware that <configRoomLocationID> is the classification attribute of messages in DMS, not location ID. 
                RoomLocationID = configRoomLocationID,
                ObjectIndex = commandIndex
            };
            return cCommand;
        }

        /// <summary>
        /// Delete macro command.
        /// </summary>
        /// <param name="macroName"></param>
        /// <param name="deleteIndex"></param>
        public void DeleteMacroCommand(string macroName, uint deleteIndex)
        {
            var macro = kernelMgr.GetFirstSubroom().Macros.FirstOrDefault(item => item.Name == macroName);

            // Matches on the stored ObjectIndex, not on position. With indexes 0, 1, 2 and
            // deleteIndex 1, the array sent holds the former 0 and 2, still numbered 0 and 2 until
            // UpdateDisplayIndex runs on the next matching change event. With no match, the list
            // is resent unchanged.
            var commands = macro.Commands.Where( c => c.ObjectIndex != deleteIndex).ToArray();

            // Send update command
            CUpdateMacroCmd cmd = new CUpdateMacroCmd
            {
                Commands = commands,
                MacroRoomLocationID = macro.RoomLocationID
            };
            BusinessManager.Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Move up command.
        /// </summary>
        /// <param name="macroName"></param>
        /// <param name="commandIndex"></param>
        public void MoveUpCommand(string macroName, uint commandIndex)
        {
            var macro = kernelMgr.GetFirstSubroom().Macros.FirstOrDefault(item => item.Name == macroName);

            // Swaps in place in the array that macro.Commands returned, so commandIndex must be at
            // least 1; for example [A, B, C] with index 2 becomes [A, C, B]. ObjectIndex values
            // are not swapped here.
            CCommand command = macro.Commands[commandIndex - 1];
            macro.Commands[commandIndex - 1] = macro.Commands[commandIndex];
            macro.Commands[commandIndex] = command;

            // Send update command
            CUpdateMacroCmd cmd = new CUpdateMacroCmd
            {
                Commands = macro.Commands,
                MacroRoomLocationID = macro.RoomLocationID
            };
            BusinessManager.Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Move down command.
        /// </summary>
        /// <param name="macroName"></param>
        /// <param name="commandIndex"></param>
        public void MoveDownCommand(string macroName, uint commandIndex)
        {
            var macro = kernelMgr.GetFirstSubroom().Macros.FirstOrDefault(item => item.Name == macroName);

            // commandIndex must be below the last position; for example [A, B, C] with index 0
            // becomes [B, A, C].
            CCommand command = macro.Commands[commandIndex + 1];
            macro.Commands[commandIndex + 1] = macro.Commands[commandIndex];
            macro.Commands[commandIndex] = command;

            // Send update command
            CUpdateMacroCmd cmd = new CUpdateMacroCmd
            {
                Commands = macro.Commands,
                MacroRoomLocationID = macro.RoomLocationID
            };
            BusinessManager.Manager.SendCommand(cmd);
        }
    }
}
