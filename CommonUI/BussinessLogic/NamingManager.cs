using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BusinessModels;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using DmsProtocol_V1;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Drives in-place renaming of canvas items. The item being edited is held here between
    /// TurnOnNamingMode and TurnOffNamingMode.
    /// </summary>
    public class NamingManager : SimpleViewModelBase
    {
        #region Properties

        /// <summary>
        /// Root view model
        /// </summary>
        CanvasVM CanvasVM { get; set; }

        /// <summary>
        /// Set only after the optional pause in TurnOnNamingMode and cleared by TurnOffNamingMode.
        /// Null means no rename is pending.
        /// </summary>
        IFVRenameable _sourceItem;
        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public NamingManager(CanvasVM canvasVM)
        {
            if (canvasVM == null)
            {
                throw new ArgumentNullException("canvasVM");
            }

            CanvasVM = canvasVM;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Change node name mode
        /// set state to NamingMode
        /// show names editable
        /// </summary>
        /// <param name="targetItem"> target changed name
        public async void TurnOnNamingMode(IFVRenameable targetItem, bool force = false)
        {
            // Naming mode is entered only from the idle state, so a call made while already naming
            // changes nothing.
            if (!CanvasVM.CanvasStateManager.IsNoneState)
            {
                return;
            }
            
            // The state is set before the pause, so the canvas is already in naming mode while the
            // delay runs.
            CanvasVM.CanvasStateManager.SetState(EFVRootState.NamingMode, EFVUnitState.NamingMode);
            
            if (targetItem != null)
            {
                if (!force)
                {
                    // ConfigureAwait(true) resumes on the UI thread after the 300 ms pause. The
                    // selection check below runs after it, so an item deselected during the pause
                    // is not put into edit mode. Passing force skips the pause.
                    await Task.Delay(300).ConfigureAwait(true);
                }

                if (CanvasVM.CanvasStateManager.IsNoneState || !targetItem.IsSelected)
                {
                    return;
                }

                _sourceItem = targetItem;

                _sourceItem.IsNameInEditMode = true;
                _sourceItem.EditingName = _sourceItem.Name;

                // A group member snaps the viewport to its group's bound, not to its own.
                if (FVExtension.IsMember(_sourceItem, out FVLazyGroupVM parentGroup))
                {
                    CanvasVM.FVZoomAndPanManager.SnapViewPortToTargetItem(CanvasVM.Model, parentGroup.Bound);
                }
                else
                {
                    CanvasVM.FVZoomAndPanManager.SnapViewPortToTargetItem(CanvasVM.Model, _sourceItem.Bound);
                }
            }
        }

        /// <summary>
        /// reset node title to non-edit mode
        /// </summary>
        public void TurnOffNamingMode()
        {
            if (_sourceItem == null)
            {
                CanvasVM.CanvasStateManager.ResetFromState(EFVRootState.NamingMode);
                return;
            }
            
            // Only an edit with no error code is sent. Otherwise the edit text reverts to the
            // current name.
            if (_sourceItem.EditingNameErrorCode == Common.EErrorCode.NoError)
            {
                Rename(_sourceItem.EditingName);
            }
            else
            {
                _sourceItem.EditingName = _sourceItem.Name;
            }
            
            // This runs after Rename because Rename reads _sourceItem, which is cleared below.
            CanvasVM.CanvasStateManager.ResetFromState(EFVRootState.NamingMode);

            _sourceItem.IsNameInEditMode = false;
            _sourceItem = null;
        }

        /// <summary>
        /// Multiple selection method while in the Rename or IP setting state, switching the selection and Rename/IP setting state from the group node to the channel under the group.
        /// Set:
        /// Select channel, Deselect grouping, Go into rename state or IP setting state
        /// </summary>
        /// <returns>Channel lazy object</returns>
        public IFVLazyObject ExecuteGroupUpToDownNaming()
        {
            // for return
            IFVLazyObject channelVM = null;

            // Two selection patterns are handled. A lone selected group hands the selection to its
            // first member. A selected member passes it to the next member, and the last member
            // hands it back to the group. Any other selection returns null.
            List<IFVLazyObject> selectedNodes = CanvasVM.SelectionManager.GetSelectedNodes(EConnectorPosition.NA).ToList();
            List<IFVLazyObject> selectedChannels = CanvasVM.SelectionManager.GetSelectedChannels().ToList();
            List<IFVLazyObject> selectedRoutingGroup = CanvasVM.SelectionManager.GetSelectedRoutingGroups().ToList();

            // There is only one grouping selected
            if (selectedNodes.Count == 1)
            {
                FVLazyGroupVM selectedGroupVM = selectedNodes.First() as FVLazyGroupVM;
                if (selectedGroupVM != null && selectedGroupVM.Members.Any())
                {
                    CanvasVM.SelectionManager.SimplySelect(selectedGroupVM.Members.First());

                    channelVM = selectedGroupVM.Members.First();

                    return channelVM;
                }
            }
            // Case: There are multiple groups selected (channels are included in the group, and channels can be directly selected, then multiple selection The case of group and channel selection)
            else if (selectedNodes.Count == 2 && selectedChannels.Count == 1 && selectedRoutingGroup.Count == 1)
            {
                FVLazyChannelVM channelVMChannelSelect = selectedChannels.First() as FVLazyChannelVM;

                if (channelVMChannelSelect is { Owner: not null })
                {
                    FVLazyGroupVM groupVMGroupSelect = (FVLazyGroupVM)selectedRoutingGroup.First();
                    FVLazyGroupVM groupVMChannelSelect = channelVMChannelSelect.Owner;

                    // determine if group is selected group
                    if (groupVMChannelSelect.FVID.Equals(groupVMGroupSelect.FVID, StringComparison.OrdinalIgnoreCase))
                    {
                        // If member IDs repeat, the last match wins.
                        int index = 0;

                        // get the index of the selected channel and save it in index
                        for (int i = 0; i < groupVMChannelSelect.Members.Count; i++)
                        {
                            if (channelVMChannelSelect.FVID.Equals(groupVMChannelSelect.Members[i].FVID, StringComparison.OrdinalIgnoreCase))
                            {
                                index = i;
                            }
                        }

                        CanvasVM.SelectionManager.SimplyDeselect(channelVMChannelSelect);

                        // if the selected channel is the last one, select the group
                        if (index == groupVMChannelSelect.Members.Count - 1)
                        {
                            // Example: with members A, B, C and C selected, the selection returns
                            // to the group itself.
                            CanvasVM.SelectionManager.SimplySelect(groupVMChannelSelect);

                            channelVM = groupVMChannelSelect;
                        }
                        else
                        {
                            CanvasVM.SelectionManager.SimplySelect(groupVMChannelSelect.Members[index + 1]);

                            channelVM = groupVMChannelSelect.Members[index + 1];
                        }

                        return channelVM;
                    }
                }
            }

            return channelVM;
        }

        /// <summary>
        /// Rename
        /// </summary>
        /// <param name="newName"></param>
        private void Rename(string newName)
        {
            if (_sourceItem == null)
            {
                return;
            }

            // Do not do anything when the node is not bound to the model
            if (_sourceItem.Model.RoomLocationID == null)
            {
                return;
            }

            string tempName = newName;

            // Items other than channels and cameras send a fresh, empty CLocationID.
            CLocationID tempLocationID = new CLocationID();
            if (_sourceItem is FVLazyChannelVM channelVM)
            {
                tempLocationID = channelVM.LocationID;
            }
            else if (_sourceItem is FVLazyCameraVM cameraVM)
            {
                tempLocationID = cameraVM.LocationID;
            }

            // The comparison is ordinal and case-sensitive, so a change in case alone is still
            // sent.
            if (!_sourceItem.Name.Equals(tempName))
            {
                CSetValueCmd cmd = new CSetValueCmd()
                {
                    LocationID = tempLocationID,
                    RoomLocationID = _sourceItem.Model.RoomLocationID,
                    PropertyID = 0u,
                    ObjectData = tempName,
                    SuccessStatus = true
                };

                // Macros are updated only when the device reports NONE. On any other result the
                // name stays as it was.
                var result = BusinessManager.Manager.SendCommand(cmd);
                if (result == Common.EErrorCode.NoError)
                {
                    UpdateMacroCommandsGroupName(_sourceItem.Name, tempName);
                }
            }
        }

        /// <summary>
        /// Updates Surround Macro's xml parameters according to changed group name
        /// </summary>
        /// <param name="oldGroupName"></param>
        /// <param name="newGroupName"></param>
        private void UpdateMacroCommandsGroupName(string oldGroupName, string newGroupName)
        {
            var macros = BusinessManager.Manager.KrnlManager.GetAllMacros();

            foreach(var macro in macros)
            {
                foreach(var cmd in macro.Commands)
                {
                    // The GroupName attribute decides which commands change, and only that
                    // attribute is rewritten in the command's XML.
                    var tempString = string.Format("GroupName=\"{0}\"", oldGroupName);

                    if (cmd.XmlString.Contains(tempString))
                    {
                        string str = cmd.XmlString.Replace(tempString, string.Format("GroupName=\"{0}\"", newGroupName));
                        cmd.XmlString = str;
                    }
                }
            }
        }

        /// <summary>
        /// Get related paired nodes
        /// </summary>
        /// <param name="sourceItem"></param>
        /// <returns></returns>
        private List<IFVLazyObject> GetRelateNodes(IFVRenameable sourceItem)
        {
            // In the case of input and output pair objects, even if only one name is changed, the pair object's name must also be changed,
            // so find the pair node for this and add it to the change-target. (In the case of Device, multiple pairs may be formed.
            // Therefore, find all paired nodes)
            if (sourceItem is FVLazyChannelVM chItemVm && FVExtension.IsComboLogicalComp(chItemVm.FVObjectType))
            {
                // A combo channel may have several related rx/tx nodes, and all of them are
                // returned. A null lookup falls through to the item alone.
                var pairNodes = FVNodeExtension.GetAllRelateRxTxPair(CanvasVM.Model.Nodes, chItemVm);

                // If a pair is found
                if (pairNodes != null)
                {
                    // Pop the names of what you just found Return to the input list as is
                    return pairNodes;
                }
            }

            // If the swap target is not an input/output pair or an i/o pair cannot be found, it composes a list containing the original node
            return new List<IFVLazyObject>() { sourceItem };
        }
        #endregion
    }
}
