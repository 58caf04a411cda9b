using BusinessModels;
using Common;
using Common.Helpers;
using Common.Interfaces;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ViewModels;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CommonUI.BussinessLogic
{
    public class OutputReferenceManager : SimpleViewModelBase
    {
        public OutputReferenceManager(CanvasVM canvasVM)
        {
            CanvasVM = canvasVM;
        }

        private CanvasVM CanvasVM { get; }

        /// <summary>
        /// Dialogs are opened through the history manager as an action bundle. The factory is only
        /// called when that action runs, not when it is recorded.
        /// </summary>
        private bool RecordDialogChange(Func<Window> initDiagLogic, bool isModal = true)
        {
            return BusinessModels.BusinessManager.Manager.HistoryManager.RecordAction(
                new ActionBundle(typeof(RecordDialogAction), initDiagLogic, BusinessModels.BusinessManager.Manager.HistoryManager, isModal)
                );
        }

        private Window GetVirtualReferenceAssignmentDialog(FVLazyCustomReferenceVM customRefVM)
        {
            // Owning the dialog by the main window keeps it tied to that window.
            var dialog = new OutputReferenceDialog
            {
                Owner = Application.Current.MainWindow,
                DataContext = new OutputCustomReferenceDialogVM((CVirtualReference)customRefVM.Model.RefNode)
            };
            return dialog;
        }

        private Window GetStdReferenceAssignmentDialog(CLocationID outputAssignedId)
        {
            var dialog = new OutputStandardReferenceDialog
            {
                Owner = Application.Current.MainWindow,
                DataContext = new OutputStandardReferenceDialogVM(outputAssignedId)
            };
            return dialog;
        }

        internal void OpenOutputCustomReferenceDialog(FVLazyCustomReferenceVM customRefVM)
        {
            RecordDialogChange(() =>
            {
                return GetVirtualReferenceAssignmentDialog(customRefVM);
            });
        }

        internal void OpenOutputStandardReferenceDialog(CLocationID outputAssignedId)
        {
            RecordDialogChange(() =>
            {
                return GetStdReferenceAssignmentDialog(outputAssignedId);
            });
        }

        internal void UnassignOutputFromCustomReference(FVLazyChannelVM output)
        {
            // Non-output channels are ignored.
            if (output.IsOutputChannel())
            {
                // The matches are copied to a list first, so the loop does not enumerate the node
                // collection while the updates run.
                foreach (var customRef in CanvasVM.Model.Nodes.GetCustomReferenceAssignedOutputID(output.Model.RoomLocationID).Cast<FVLazyCustomReferenceVM>().ToList())
                {
                    // An empty CLocationID clears the output link of each custom reference
                    // pointing at this output.
                    ConfigModel.UpdateVirtualReferenceOutputLocationID(customRef.Model.RoomLocationID, new CLocationID(), BusinessModels.BusinessManager.Manager);
                }
            }
        }

        internal void UnassignFromExclusionCustomReference(FVLazyChannelVM channel)
        {
            foreach (var customRef in CanvasVM.Model.Nodes.GetCustomReferenceExclusionContainID(channel.Model.RoomLocationID).Cast<FVLazyCustomReferenceVM>().ToList())
            {
                // Every occurrence of the channel is dropped, and the remaining exclusions keep
                // their order.
                var IDs = ((CVirtualReference)customRef.Model.RefNode).ExclusionChannelLocationIDs
                    .Where(x => !x.Equals(channel.Model.RoomLocationID)).ToList();
                ConfigModel.UpdateVirtualReferenceExclusionChannelLocationIDs(customRef.Model.RoomLocationID, IDs.ToArray(), BusinessModels.BusinessManager.Manager);
            }
        }

        internal void RemoveAllAssignedMicFromCustomReference(FVLazyCustomReferenceVM customRefVM)
        {
            foreach (var mic in GetMicAssignedToCustomReference(customRefVM))
            {
                ConfigModel.UpdateMicReferenceLocationID(mic.Model.RoomLocationID, new CLocationID(), BusinessModels.BusinessManager.Manager);
            }
        }

        /// <summary>
        /// This is an iterator, so the null check below only throws when enumeration starts, not at
        /// the call.
        /// </summary>
        public IEnumerable<FVLazyChannelVM> GetMicAssignedToCustomReference(FVLazyCustomReferenceVM customRefVM)
        {
            if (customRefVM == null)
            {
                throw new ArgumentNullException(nameof(customRefVM));
            }
            List<FVLazyChannelVM> mics = new List<FVLazyChannelVM>();
            List<FVLazyChannelVM> channels = CanvasVM.Model.Nodes.GetAllChannels();
            foreach (FVLazyChannelVM channel in channels)
            {
                if (channel.Model.ReferenceLocationID.Equals(customRefVM.Model.RoomLocationID))
                {
                    // The same RoomLocationID is returned only once; the first matching channel
                    // wins.
                    if (!mics.Any(c => c.Model.RoomLocationID.Equals(channel.Model.RoomLocationID)))
                    {
                        mics.Add(channel);
                        yield return channel;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the custom-reference lookup but keyed by a raw reference ID, with the same
        /// de-duplication.
        /// </summary>
        public IEnumerable<FVLazyChannelVM> GetMicAssignedToReference(CLocationID referenceID)
        {
            List<FVLazyChannelVM> mics = new List<FVLazyChannelVM>();
            List<FVLazyChannelVM> channels = CanvasVM.Model.Nodes.GetAllChannels();
            foreach (FVLazyChannelVM channel in channels)
            {
                if (channel.Model.ReferenceLocationID.Equals(referenceID))
                {
                    if (!mics.Any(c => c.Model.RoomLocationID.Equals(channel.Model.RoomLocationID)))
                    {
                        mics.Add(channel);
                        yield return channel;
                    }
                }
            }
        }

        /// <summary>
        /// Not an iterator, so the null check throws at the call; the filter itself runs lazily.
        /// </summary>
        public IEnumerable<FVLazyChannelVM> GetOutputAssignedToCustomReference(FVLazyCustomReferenceVM customRefVM)
        {
            if (customRefVM == null)
            {
                throw new ArgumentNullException(nameof(customRefVM));
            }
            return CanvasVM.Model.Nodes.GetAllChannels().Where(channel => channel.Model.RoomLocationID.Equals(customRefVM.AssignedOutputRoomLocationID));
        }

        /// <summary>
        /// Returns null for anything other than a channel, or when the lookup yields something
        /// other than a custom reference.
        /// </summary>
        public FVLazyCustomReferenceVM GetCustomReferenceByMic(FVNodeBaseVM micObj)
        {
            if (micObj == null)
            {
                throw new ArgumentNullException(nameof(micObj));
            }
            switch (micObj)
            {
                case FVLazyChannelVM channel:
                    {
                        var lazyObj = CanvasVM.Model.Nodes.GetCustomReferenceVMByMicReferenceLocationID(channel.Model.ReferenceLocationID);
                        if (lazyObj != null)
                        {
                            switch (lazyObj)
                            {
                                case FVLazyCustomReferenceVM customRef:
                                    {
                                        return customRef;
                                    }
                            }
                        }
                        break;
                    }
            }
            return null;
        }

        public void RemoveReferenceOfMicRefTag(FVLazyTagVM micRefTag)
        {
            // A channel owner clears only itself; a group owner clears every member; other owner
            // types are ignored.
            switch (micRefTag.Owner)
            {
                case FVLazyChannelVM channel:
                    {
                        ConfigModel.UpdateMicReferenceLocationID(channel.Model.RoomLocationID, new CLocationID(), BusinessModels.BusinessManager.Manager);
                        break;
                    }
                case FVLazyGroupVM group:
                    {
                        // Members are copied first so the updates cannot change the sequence being
                        // looped over.
                        foreach (var grpMem in group.Members.ToList())
                        {
                            ConfigModel.UpdateMicReferenceLocationID(grpMem.Model.RoomLocationID, new CLocationID(), BusinessModels.BusinessManager.Manager);
                        }
                        break;
                    }
            }
        }

        public void RemoveReferenceOfOutputStdRefTag(FVLazyTagVM micRefTag)
        {
            // The standard reference is identified by the tag owner's RoomLocationID.
            foreach (var mic in GetMicAssignedToReference(micRefTag.Owner.Model.RoomLocationID))
            {
                ConfigModel.UpdateMicReferenceLocationID(mic.Model.RoomLocationID, new CLocationID(), BusinessModels.BusinessManager.Manager);
            }
        }

        public void RemoveReferenceOfOutputCustomRefTag(FVLazyTagVM micRefTag)
        {
            // The custom reference is identified by the tag's own RoomLocationID, unlike the
            // standard case.
            foreach (var mic in GetMicAssignedToReference(micRefTag.Model.RoomLocationID))
            {
                ConfigModel.UpdateMicReferenceLocationID(mic.Model.RoomLocationID, new CLocationID(), BusinessModels.BusinessManager.Manager);
            }
        }

        public IEnumerable<FVLazyChannelVM> GetAllOutputThatContainVirtualRef(CLocationID virRefId)
        {
            // Only output types that support custom references are searched.
            var outputChannels = CanvasVM.Model.Nodes.GetAllChannels().Where(c => c.FVObjectType.IsOutputCustomReferenceSupported());
            foreach (var outputChannel in outputChannels)
            {
                if (outputChannel.CustomReferencesList.Any(cust => cust.Model.RoomLocationID.Equals(virRefId)))
                {
                    yield return outputChannel;
                }
            }
        }

        /// <summary>
        /// Updates the display text for the next available custom reference tag of a given channel.
        /// </summary>
        /// <param name="channel">The channel whose custom reference display text is to be updated.</param>
        /// <param name="needToCalculate">
        /// Determines if the next available custom reference number should be recalculated.
        /// </param>
        /// <param name="nextAvailableNumber">
        /// Specifies the next available custom reference number if it doesn't have to be recalculated.
        /// Default value is -1, indicating no specified number.
        /// </param>
        /// <remarks>
        /// When 'needToCalculate' is true:
        /// This function recalculates the next available custom reference number starting from the provided channel.
        /// Sets the channel's display text to include this number.
        ///
        /// When 'needToCalculate' is false:
        /// This function uses the provided 'nextAvailableNumber' to update the channel's display text.
        /// Sets the channel's display text to include the specified number.
        /// </remarks>
        internal void UpdateNextAvailableCustomTagText(FVLazyChannelVM channel, bool needToCalculate, int nextAvailableNumber = -1)
        {
            // A number of -1 means nothing is free; the flag is cleared and the existing TagText
            // is left unchanged.
            if (needToCalculate)
            {
                GetNextAvailableCustomReference(channel, out _, out _, out _, out int customRefNum);
                if (customRefNum == -1)
                {
                    channel.CustomRefInDeviceAvailable = false;
                    return;
                }
                channel.CustomRefInDeviceAvailable = true;
                // For example customRefNum 3 produces the tag "+C3".
                channel.CustomReferenceCreator.TagText = $"+C{customRefNum}";
            }
            else
            {
                if (nextAvailableNumber == -1)
                {
                    channel.CustomRefInDeviceAvailable = false;
                    return;
                }
                channel.CustomRefInDeviceAvailable = true;
                channel.CustomReferenceCreator.TagText = $"+C{nextAvailableNumber}";
            }
        }

        /// <summary>
        /// Retrieves the next available custom reference based on the provided channel.
        /// </summary>
        /// <param name="channel">The channel for which to find the next available custom reference.</param>
        /// <param name="customRefArea">
        /// Out parameter that returns the index of the virtual reference area (4 references per area).
        /// Defaults to 0.
        /// </param>
        /// <param name="startIndex">
        /// Out parameter that returns the starting index of the virtual reference area.
        /// Defaults to 0.
        /// </param>
        /// <param name="endIndex">
        /// Out parameter that returns the ending index of the virtual reference area.
        /// Defaults to 0.
        /// </param>
        /// <param name="nextAvailableNumber">
        /// Out parameter that returns the number of the next available custom reference.
        /// Defaults to -1, which indicates no available custom reference was found.
        /// </param>
        /// <returns>
        /// Returns the next available custom reference (CVirtualReference) or null if none is available.
        /// </returns>
        ///
        /// <example>
        /// Assuming:
        /// - customRefArea = 2
        /// - startIndex = 8
        /// - endIndex = 11
        /// - nextAvailableNumber = 3
        ///
        /// This means:
        /// The virtual reference area of the channel ranges from index 8 to 11 (inclusive).
        /// The next available custom reference for the channel is the third one in its virtual reference area, and therefore the custom reference tag should be "+C3"
        /// </example>
        ///
        /// <remarks>
        /// This function calculates the next available custom reference for a given channel. It takes into account
        /// a maximum of 4 virtual references per area and assigns a new custom reference based on the availability.
        /// </remarks>
        internal CVirtualReference? GetNextAvailableCustomReference(FVLazyChannelVM channel, out int customRefArea, out int startIndex, out int endIndex, out int nextAvailableNumber)
        {
            // Starts empty so that, when no matching device is found, the scan at the end finds
            // nothing and returns null with nextAvailableNumber left at -1.
            CVirtualReference[] virtualRefBase = new CVirtualReference[0];
            List<IPlinkDeviceProps> list = new List<IPlinkDeviceProps>();
            if (CanvasVM.CurrentActiveDevice == EDeviceTypes.Zalviro)
            {
                // Only the first Zalviro device is consulted, regardless of which channel is passed.
                var zalviro = CanvasVM.KernelManager.GetZalviroDeviceProps().ToList().FirstOrDefault();
                if (zalviro != null)
                {
                    virtualRefBase = zalviro.VirtualReferences;
                    list = CanvasVM.KernelManager.GetAttachedPLinkProps(zalviro.LocationID).ToList();
                }
            }
            else if (CanvasVM.CurrentActiveDevice == EDeviceTypes.Timp)
            {
                // For CP2 the device is the one whose location is the channel's parent one level
                // up.
                var cp2 = CanvasVM.KernelManager.GetAllTimpDeviceProps().ToList().FirstOrDefault(cp2 => cp2.LocationID.Equals(channel.LocationID.GetParentLocationID(1)));
                if (cp2 != null)
                {
                    var cp2VirtRefs = cp2.GetVirtualReferencesFromCP2DeviceProps();
                    // A null result keeps the empty array, so the method returns null instead of
                    // failing.
                    if (cp2VirtRefs != null)
                    {
                        virtualRefBase = cp2VirtRefs;
                    }
                    list = CanvasVM.KernelManager.GetAttachedPLinkProps(cp2.LocationID).ToList();
                }
            }

            var virtualRefs = CanvasVM.ConfigModel.Config.VirturalReferences.ToList();
            // Out parameters must all be set before any return; these defaults mean "block 0 to 0,
            // area 0, nothing free".
            startIndex = 0;
            endIndex = 0;
            customRefArea = 0;
            nextAvailableNumber = -1;
            // find where is the virtual ref area for this speaker
            // check if custom refs by CP2 or TIMP, this is determined by checking whether the channel has an adapter, if it does not belong to an adapter, it's directly connected to TIMP, if it does belong to an adapter
            // it's connected to CP2
            if (channel.Model.FVObjectType == EFVObjectType.BMA360SpeakerOutput && list.Any(pl => pl.LocationID.Equals(channel.LocationID.GetParentLocationID(1))))
            {
                // All speaker outputs under the same parent share one block, so the first
                // configured reference owned by any sibling decides it.
                bool noVirtualRefAreaAssignedForThisSpeaker = true;
                var siblingSpeakers = CanvasVM.Model.Nodes.GetAllChannelsByParentID(channel.LocationID.GetParentLocationID(1), EFVObjectType.BMA360SpeakerOutput);
                foreach (var cusRef in virtualRefs)
                {
                    // if it is already assigned with virtual custom reference area
                    if (siblingSpeakers.Any(speaker => speaker.Model.RoomLocationID.Equals(cusRef.OutputLocationID)))
                    {
                        noVirtualRefAreaAssignedForThisSpeaker = false;
                        // set start and end index for either TIMP or CP2
                        uint customRefInarea = cusRef.LocationID.IDNode[^1].ObjectID;
                        // Walks blocks of four and counts how many come before the one holding
                        // that reference. For example ObjectID 6 falls in block 4 to 7, giving
                        // customRefArea 1.
                        for (int i = 0; i < virtualRefBase.Length; i += 4)
                        {
                            // start index
                            int start = i;
                            // end index
                            int end = i + 3;
                            if (start <= customRefInarea && customRefInarea <= end)
                            {
                                startIndex = start;
                                endIndex = end;
                                break;
                            }
                            customRefArea++;
                        }
                        // Only the first sibling-owned reference is used; later ones are assumed
                        // to sit in the same block.
                        break;
                    }
                }
                // No sibling owns a reference yet, so the first block with no configured reference
                // in it is taken. For example, with references at ObjectIDs 0 and 5, blocks 0 to 3
                // and 4 to 7 are skipped and block 8 to 11 gives customRefArea 2.
                if (noVirtualRefAreaAssignedForThisSpeaker)
                {
                    // this speaker does not contain any assigned virtual ref area, we need to check which area is free
                    customRefArea = 0;
                    for (int i = 0; i < virtualRefBase.Length; i += 4)
                    {
                        // start index
                        int start = i;
                        // end index
                        int end = i + 3;
                        if (virtualRefs.Any(cusRef => start <= cusRef.LocationID.IDNode[^1].ObjectID && cusRef.LocationID.IDNode[^1].ObjectID <= end))
                        {
                            customRefArea++;
                        }
                        else
                        {
                            startIndex = start;
                            endIndex = end;
                            break;
                        }
                    }
                }
            }
            else if (CanvasVM.CurrentActiveDevice == EDeviceTypes.Zalviro)
            {
                startIndex = 0;
                endIndex = 3;
            }
            else if (CanvasVM.CurrentActiveDevice == EDeviceTypes.Timp)
            {
                startIndex = 0;
                endIndex = 3;
            }

            // The range is clipped to the device's array length, so a block past the end yields
            // nothing.
            for (int i = startIndex; i <= endIndex && i < virtualRefBase.Length; i++)
            {
                // A device reference counts as free when no configured reference has the same
                // LocationID.
                if (!virtualRefs.Any(vRef => vRef.LocationID.Equals(virtualRefBase[i].LocationID)) && virtualRefBase.Any())
                {
                    // Numbering is 1 to 4 inside the block. For example ObjectID 9 gives 9 % 4 + 1
                    // = 2, shown as "+C2".
                    nextAvailableNumber = (int)(virtualRefBase[i].LocationID.IDNode[^1].ObjectID % 4) + 1;
                    return virtualRefBase[i];
                }
            }

            return null;
        }

        internal void AddCustomReference(FVLazyTagVM lazyTagAddCustomReferenceOnOutput, FVLazyChannelVM outputChannel)
        {
            // An output holds at most four custom references; at four, or when nothing is free,
            // the method does nothing.
            if (outputChannel.CustomReferencesList.Count < 4)
            {
                var nextAvailableCustomReference = GetNextAvailableCustomReference(outputChannel, out _, out _, out _, out _);

                if (nextAvailableCustomReference is not null)
                {
                    CVirtualReference virtualReference = new CVirtualReference
                    {
                        Name = $"{outputChannel.Name}_CustomReference_{nextAvailableCustomReference.LocationID.IDNode[^1].ObjectID + 1}",
                        LocationID = nextAvailableCustomReference.LocationID,
                        OutputLocationID = outputChannel.Model.RoomLocationID,
                        RoomLocationID = CanvasVM.ConfigModel.RoomLocationID,
                        FVDimensions = new CFVDimension[0]
                    };

                    CAllocateVirtualReferenceCmd allocateVirtualReferenceCmd = new CAllocateVirtualReferenceCmd()
                    {
                        VirtualReference = virtualReference
                    };
                    BusinessModels.BusinessManager.Manager.SendCommand(allocateVirtualReferenceCmd);
                }
            }
        }
    }
}
