/*
 * Builds the crosspoint grid for a mixing matrix. InitCrossPoints gathers the groups and allocated
 * channels and sorts each into the input list, the output list or both. It sorts by the channel's
 * allocate type, or in mini-matrix mode by which side of the mixer block holds its location. It
 * then pairs every input with every output, reusing pairs the crosspoint manager already holds and
 * creating virtual models for the rest. Handlers keep those models in step with manager changes
 * and set AssetsChanged when kernel assets or groups change, and Dispose detaches them.
 * Crosspoints is only assigned in InitCrossPoints, so that must run before the other crosspoint
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BusinessModels;
using BusinessModels.Interfaces;
using C1Logger;
using Common;
using Common.Collections;
using Common.Helpers;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using UndoFramework;
using ViewModelSupport;
using static CommonUI.Enumerations;

namespace CommonUI.Models
{
    public class MatrixMainModel : ViewModelBase
    {
        /// <summary>
        /// Backing field for AssetsChanged; it starts false and is reset to false at the end of
        /// every InitCrossPoints.
        /// </summary>
        private bool assetsChanged;

        /// <summary>
        /// Analog IO type changes go to the same handler as kernel asset changes because AddChannel
        /// picks an analog IO's row or column from IsInput, so a direction change makes the current
        /// grid stale.
        /// </summary>
        public MatrixMainModel(ConfigModel configModel)
        {
            ConfigModel = configModel;
            CrosspointManagerModel.CrosspointChangedEventHandler += CrosspointManagerModel_CrosspointChangedEventHandler;
            CrosspointManagerModel.AnalogIOTypeChangedEvent += KernelManager_AssetChangedEvent;

            this.CommandConsumer = BusinessManager.Manager;

            KernelManager.AssetChangedEvent += KernelManager_AssetChangedEvent;
            KernelManager.GroupChangedEvent += KernelManager_GroupChangedEvent;
            KernelManager.GroupMembersChangedEvent += KernelManager_GroupMembersChangedEvent;
		}

        /// <summary>
        /// IsPureMixerBlockMode is true when the kernel lists an allocated mixer block whose room
        /// location ID equals this block's.
        /// </summary>
        public MatrixMainModel(ConfigModel configModel, MixerBlockModel mixerBlockModel)
            : this(configModel)
        {
            MixerBlockModel = mixerBlockModel;
            this.IsPureMixerBlockMode = KernelManager.GetAllocatedMixerBlocks().Any(x => x.RoomLocationID.Equals(mixerBlockModel.RoomLocationID));
		}


		/// <summary>
		/// Reassigned on each InitCrossPoints: all allocated channels in full mode, or only those
		/// located on either side of the mixer block.
		/// </summary>
		private IList<IChannel> Channels { get; set; }

        public IList<IChannel> InputChannels { get; } = new List<IChannel>();
        public IList<IChannel> OutputChannels { get; } = new List<IChannel>();

        public ConfigModel ConfigModel { get; }
        public MixerBlockModel MixerBlockModel { get; }
        public CrosspointsManagerModel CrosspointManagerModel => ConfigModel.CrosspointManagerModel;
        public ConcurrentHybridList<CrosspointModel> ExistingCrosspoints => CrosspointManagerModel.CrossPoints;
        /// <summary>
        /// Grid crosspoints the manager does not hold, that is, the ones CreateCrosspoints built
        /// itself rather than reused.
        /// </summary>
        public IEnumerable<CrosspointModel> VirtualCrosspoints => Crosspoints.Except(ExistingCrosspoints).Select(x => x.Key);
        public ConcurrentHybridList<CrosspointModel> Crosspoints { get; private set; }
        private static KernelManager KernelManager => BusinessManager.Manager.KrnlManager;
        /// <summary>
        /// Maps a pair of custom hash codes (input location, output location) to its crosspoint
        /// model. It is rebuilt at the end of InitCrossPoints and read lazily by
        /// GetGroupCrosspoints.
        /// </summary>
        private readonly ConcurrentHybridDictionary<Tuple<ulong, ulong>, CrosspointModel> crosspointHash = new ConcurrentHybridDictionary
            <Tuple<ulong, ulong>, CrosspointModel>();

        /// <summary>
        /// Raised as true by the kernel and analog IO handlers so the view can tell the grid needs
        /// a rebuild. A change notification fires on every set, even when the value does not
        /// change.
        /// </summary>
        public bool AssetsChanged
        {
            get
            {
                return assetsChanged;
            }
            set
            {
                assetsChanged = value;
                RaisePropertyChanged("AssetsChanged");
            }
        }

		/// <summary>
		/// Only the second constructor sets MixerBlockModel, so mini-matrix mode means the grid is
		/// limited to one mixer block.
		/// </summary>
		public bool IsMiniMatrixMode => MixerBlockModel != null;

		public ICommandConsumer CommandConsumer { get; }

        public bool IsPureMixerBlockMode { get; }

        /// <summary>
        /// Rebuilds the grid from scratch. PopulateGroups runs before the channel loop, so groups
        /// come first in both lists and therefore come first in the crosspoint order.
        /// </summary>
        internal void InitCrossPoints()
        {
            InputChannels.Clear();
            OutputChannels.Clear();
            Crosspoints = new ConcurrentHybridList<CrosspointModel>();
            PopulateGroups();

            if(!IsMiniMatrixMode)
            {
                //Combine the Input and Output channels in case of full matrix.
                Channels = ConfigModel.GetAllocatedChannels(false).ToList();
            }
            else
            {
                Channels = ConfigModel.GetAllocatedChannels(false).Where(c => MixerBlockModel.AllLocations.Any(loc => loc.Equals(c.RoomLocationID))).ToList();
            }
            foreach (var channel in Channels)
            {
                AddChannel(channel);
            }
            CreateCrosspoints();
            // Cleared before the refill so no key from an earlier build points at a model that has
            // left the grid.
            crosspointHash.Clear();
            // Built only after every crosspoint exists. Group invokers read this hash when they
            // are called, not when they are created, so group models can be made before it is
            // filled.
            Crosspoints.AsParallel().ForAll(x => crosspointHash.Add(new Tuple<ulong, ulong>(x.Key.InputRoomLocationID.GetHashCodeCustom(),
                x.Key.OutputRoomLocationID.GetHashCodeCustom()), x.Key));
            AssetsChanged = false;

        }

        /// <summary>
        /// Produces one crosspoint per input/output pair, for example 3 inputs and 4 outputs give
        /// 12. A channel in both lists gets a crosspoint with itself.
        /// </summary>
        private void CreateCrosspoints()
        {
            foreach (var inputChannel in InputChannels)
            {
                foreach (var outputChannel in OutputChannels)
                {
                    var cCrosspoint = new CCrosspoint
                    {
                        InputRoomLocationID = inputChannel.RoomLocationID,
                        OutputRoomLocationID = outputChannel.RoomLocationID
                    };

                    // This is a linear search of the manager's crosspoints for each pair, so the
                    // cost grows with inputs times outputs times existing crosspoints.
                    var existingKVP = ExistingCrosspoints.FirstOrDefault(x => x.Key.IsMatching(cCrosspoint));
                    // FirstOrDefault over the key/value entries yields a default entry with a null
                    // Key when nothing matches, so a null Key means the pair must be created.
                    if (existingKVP.Key != null)
                    {
                        Crosspoints.Add(existingKVP.Key);
                        continue;
                    }

                    CrosspointModel crosspointModel = null;
                    // A pair becomes a group crosspoint if either end is a group, even when the
                    // other end is a plain channel.
                    if (inputChannel is CGroup || outputChannel is CGroup)
                    {
                        // The invoker lambda captures the local crosspointModel and queries
                        // crosspointHash only when it is invoked.
                        crosspointModel = new GroupCrosspointModel(CrosspointManagerModel);
                        ((GroupCrosspointModel)crosspointModel).MemberCrosspointsInvoker = () => GetGroupCrosspoints(crosspointModel as GroupCrosspointModel);
                        crosspointModel.SetDataModelObject(cCrosspoint, inputChannel, outputChannel);
                    }
                    else 
                    {
                        crosspointModel = new CrosspointModel(CrosspointManagerModel);
                        crosspointModel.SetDataModelObject(cCrosspoint, inputChannel, outputChannel);
                    }
                    Crosspoints.Add(crosspointModel);
                }
            }
        }

        private void PopulateGroups()
        {
            // Derives the parent room by dropping the last node of the configuration's room
            // location ID; for example, a four-node ID keeps its first three nodes.
            var parentRoom = new CLocationID(ConfigModel.RoomLocationID);
            var idNode = parentRoom.IDNode;
            Array.Resize(ref idNode, parentRoom.IDNode.Length - 1);
            parentRoom.IDNode = idNode;

            // Only the first configuration of the parent subroom is read, and groups with null or
            // empty member lists are skipped.
            foreach (var grp in KernelManager.GetSubroom(parentRoom).Configurations[0].Groups.Where(
                x => x.MemberRoomLocationIDs != null && x.MemberRoomLocationIDs.Any()))
            {
                // In mini-matrix mode a group is added only if its own location lies on one of the
                // block's sides.
                if (!IsMiniMatrixMode || MixerBlockModel.AllLocations.Any(x => x.Equals(grp.RoomLocationID)))
                    AddChannel(grp);
            }
        }

        /// <summary>
        /// Decides whether a channel becomes a row (input), a column (output) or both. Groups are
        /// classified by their Type cast to EDataType and other channels by DataType, both mapped
        /// to an allocate type.
        /// </summary>
        private void AddChannel(IChannel channel)
        {
            bool addChannel = false, isInput = false, isOutput = false;
            var channelGroup = channel as CGroup;
            var allocateType = channelGroup != null ? ((EDataType)channelGroup.Type).DataTypeToAllocateType() : channel.DataType.DataTypeToAllocateType();

            // In mini-matrix mode the side of the block decides the direction and the allocate
            // type is ignored; a channel on neither side is not added.
            if(IsMiniMatrixMode)
            {
                // A location listed on both sides is added to both lists.
                if (MixerBlockModel.LeftRoomLocationIDs.Any(x => x.Equals(channel.RoomLocationID)) && MixerBlockModel.RightRoomLocationIDs.Any(x => x.Equals(channel.RoomLocationID)))
                {
                    //Added twice to InputChannels and OutputChannels. This condition is anticipated to be very rare.  
                    addChannel = true;
                    isInput = true;
                    isOutput = true;
                }
                else if (MixerBlockModel.LeftRoomLocationIDs.Any(x => x.Equals(channel.RoomLocationID)))
                {
                    addChannel = true;
                    isInput = true;
                    isOutput = false;
                }
                else if (MixerBlockModel.RightRoomLocationIDs.Any(x => x.Equals(channel.RoomLocationID)))
                {
                    addChannel = true;
                    isInput = false;
                    isOutput = true;
                }
            }
            else
			{
				// In full mode, allocate types with no case here leave addChannel false, so those
				// channels get no crosspoints.
				switch (allocateType)
				{
					case EAllocateResource.eTwoWayAudioCh:
                    case EAllocateResource.eTwoWayVideoCh:
                    case EAllocateResource.eTwoWayUsbCh:
                    case EAllocateResource.eTwoWaySerialCh:
                    case EAllocateResource.ePhysicalSerialIOCh:
                    case EAllocateResource.eFPCSerialIOCh:
                    case EAllocateResource.eMIoSerialGroup:
						addChannel = true;
						isInput = true;
						isOutput = true;
						break;

					case EAllocateResource.eAudioOutputCh:
					case EAllocateResource.eVideoOutputCh:
					case EAllocateResource.eNetVideoDestCh:
					case EAllocateResource.eNetUsbDestCh:
					case EAllocateResource.ePhysicalConstrolledSerialOutputCh:
					case EAllocateResource.eFPCConstrolledSerialOutputCh:
					case EAllocateResource.eDialerOutputCh:
                    case EAllocateResource.eRecordCh:
                    case EAllocateResource.eUSBRecordCh:
                    case EAllocateResource.eSpeakerTalkback:
                    // the destinations the channels of the projects map to (DataTypeToAllocateType)
                    case EAllocateResource.eAllocateResourceAUXSEND:
                    case EAllocateResource.eAllocateResourceSPEAKER:
                    case EAllocateResource.eAllocateResourceLOUDSPEAKER:
                    case EAllocateResource.eAllocateResourceVOIPSEND:
                    case EAllocateResource.eAllocateResourceUSBSEND:
                    case EAllocateResource.eAllocateResourceUSBSENDEXP:
                    case EAllocateResource.eAllocateResourceHUDDLELINEOUTPUT:
                    case EAllocateResource.eAllocateResourceBLUETOOTHSEND:
                    case EAllocateResource.eAllocateResourceBMACTMICREF:
                    case EAllocateResource.eAllocateResourceBMACTHMICREF:
                    case EAllocateResource.eAllocateResourceBMA360MICREF:
                    case EAllocateResource.eAllocateResourceRECORD:
                    case EAllocateResource.eAllocateResourcePAGEPORT:
                    case EAllocateResource.eAllocateResourceAEC:
						addChannel = true;
						isInput = false;
						isOutput = true;
						break;

					case EAllocateResource.ePhySourceCh:
					case EAllocateResource.eNetVideoSourceCh:
					case EAllocateResource.eNetUsbSourceCh:
					case EAllocateResource.ePhysicalForwardableSerialInputCh:
					case EAllocateResource.eFPCForwardableSerialInputCh:
                    case EAllocateResource.eUSBPlayBackCh:
                    // the sources they map to
                    case EAllocateResource.eAllocateResourceMICROPHONE:
                    case EAllocateResource.eAllocateResourceSTANDARDMICROPHONE:
                    case EAllocateResource.eAllocateResourceBMA2MIC:
                    case EAllocateResource.eAllocateResourceTELCORECEIVE:
                    case EAllocateResource.eAllocateResourceDANTEINPUT:
                    case EAllocateResource.eAllocateResourceAUXRECEIVE:
                    case EAllocateResource.eAllocateResourceVOIPRECEIVE:
                    case EAllocateResource.eAllocateResourceUSBRECEIVE:
                    case EAllocateResource.eAllocateResourceD20MIC:
                    case EAllocateResource.eAllocateResourceUSBRECEIVEEXP:
                    case EAllocateResource.eAllocateResourceHUDDLEMIC:
                    case EAllocateResource.eAllocateResourceHUDDLELINEINPUT:
                    case EAllocateResource.eAllocateResourceBLUETOOTHRECEIVE:
                    case EAllocateResource.eAllocateResourceBMACTMIC:
                    case EAllocateResource.eAllocateResourceBMACTHMIC:
                    case EAllocateResource.eAllocateResourceBMA360MIC:
                    case EAllocateResource.eAllocateResourceVOICELIFT:
                    case EAllocateResource.eAllocateResourceHDMIINPUT:
                    case EAllocateResource.eAllocateResourceSIGGEN:
						addChannel = true;
						isInput = true;
						isOutput = false;
						break;

                    case EAllocateResource.ePostCoreGainPinCh:
					case EAllocateResource.eCrossPointChRev:
                    case EAllocateResource.eMixerBlockVirtualCh:
                    // the blocks they map to, routed to and from
                    case EAllocateResource.eAllocateResourcePROCBLOCK:
                    case EAllocateResource.eAllocateResourceHUDDLEPROCBLOCK:
                    case EAllocateResource.eAllocateResourceFADER:
                    case EAllocateResource.eAllocateResourceMIXERBLOCK:
                    case EAllocateResource.eAllocateResourceAECBLOCK:
                    case EAllocateResource.eAllocateResourceOUTPUTPROCBLOCK:
                    case EAllocateResource.eAllocateResourceBMA360VDXPROCBLOCK:
						addChannel = true;
						isInput = true;
						isOutput = true;
						break;

                    case EAllocateResource.ePostCoreInputCh:
                    case EAllocateResource.ePostCoreInputChStereo:
                    case EAllocateResource.eAnalogIDInCh:
                    case EAllocateResource.eMIo8in8outMixerMatrixCh:
                        addChannel = true;
                        isInput = true;
                        isOutput = false;
                        break;

                    case EAllocateResource.ePostCoreOutputCh:
					case EAllocateResource.ePostCoreOutputChStereo:
                    case EAllocateResource.eAnalogIDOutCh:
                    case EAllocateResource.eMIo8in8outMixerMatrixChOut:
                        addChannel = true;
						isInput = false;
						isOutput = true;
						break;

					case EAllocateResource.eRSAGPIOInCh:
						addChannel = true;
						isInput = true;
						isOutput = false;
						break;

					case EAllocateResource.eRSAGPIOOutCh:
						addChannel = true;
						isInput = false;
						isOutput = true;
						break;

                    // Analog IO direction comes from the channel's IsInput flag. A group uses the
                    // allocated channel at its first member location, and if that is not an analog
                    // IO the group is skipped.
                    case EAllocateResource.eAnalogIO:
                    case EAllocateResource.eAllocateResourceANALOGIO:
						if (channel is CAnalogIO io)
						{
							addChannel = true;
							isInput = io.IsInput;
							isOutput = !io.IsInput;
						}
						else if (channel is CGroup grp && grp.MemberRoomLocationIDs.Any())
						{
							var chanByLocation = KernelManager.GetAllocatedChannelByRoomLocationID(grp.MemberRoomLocationIDs.First()) as CAnalogIO;
							if (chanByLocation != null)
							{
								addChannel = true;
								isInput = chanByLocation.IsInput;
								isOutput = !chanByLocation.IsInput;
							}
						}

						break;

                    case EAllocateResource.eHardKeyInputGPIO:
						addChannel = true;
						isInput = true;
						isOutput = false;
						break;

                    case EAllocateResource.eVolumeIOCh1:
                    case EAllocateResource.eVolumeIOChV1:
					case EAllocateResource.eVolumeOutGroup:
						addChannel = true;
						isInput = true;
						isOutput = true;
						break;
                }
			}

            // A channel that qualifies for both directions is added to each list once.
            if(addChannel)
            {
                if (isInput)
                    InputChannels.Add(channel);
                if (isOutput)
				    OutputChannels.Add(channel);
            }
        }

        /// <summary>
        /// Enumerates the member crosspoints of a group as the cross product of its input and
        /// output member hashes, for example 2 input members and 3 output members yield 6 lookups
        /// in crosspointHash. Nothing runs until the caller enumerates the result.
        /// </summary>
        private IEnumerable<CrosspointModel> GetGroupCrosspoints(GroupCrosspointModel groupCrosspoint)
        {
            foreach (var inputLocation in groupCrosspoint.InputMembersHash)
            {
                foreach (var outputLocation in groupCrosspoint.OutPutMembersHash)
                {
                    yield return crosspointHash[new Tuple<ulong, ulong>(inputLocation, outputLocation)];
                }
            }
		}

        /// <summary>
        /// Keeps the grid's models in step with changes reported by the crosspoint manager.
        /// </summary>
        private void CrosspointManagerModel_CrosspointChangedEventHandler(object sender, CrosspointChangedEventArgs e)
        {
            switch (e.ChangeType)
            {
                case ECrosspointChangeType.Update:
                    // Updates are applied only to virtual crosspoints. VirtualCrosspoints yields
                    // models rather than entries, so the match is checked against null directly.
                    var editKVP = VirtualCrosspoints.FirstOrDefault(x => x.IsMatching(e.Crosspoint));
                    if (editKVP != null)
                        editKVP.SetDataModelObject(e.Crosspoint);
                    break;
                case ECrosspointChangeType.Remove:
                    var removeKVP = Crosspoints.FirstOrDefault(x => x.Key.IsMatching(e.Crosspoint));
                    if (removeKVP.Key != null)
                    {
                        // If the asset itself was removed, the crosspoint leaves the grid;
                        // otherwise the model stays and takes the reported data.
                        if (e.IsAssetRemoved)
                        {
                            Crosspoints.Remove(removeKVP.Key);
                        }
                        else
                        {
                            removeKVP.Key.SetDataModelObject(e.Crosspoint);
                        }
                    }
                    break;
                // An undo or redo reloads the matching model's data whether or not it is virtual.
                case ECrosspointChangeType.eUndo:
                    var undoRedoKVP = Crosspoints.FirstOrDefault(x => x.Key.IsMatching(e.Crosspoint));
                    if (undoRedoKVP.Key != null)
                    {
                        undoRedoKVP.Key.SetDataModelObject(e.Crosspoint);
                    }
                    break;
            }
        }

        /// <summary>
        /// Group, asset and member-change handlers only flag the grid as stale; the rebuild is left
        /// to whoever calls InitCrossPoints.
        /// </summary>
        private void KernelManager_GroupChangedEvent(object sender, NoLocIDAssetChangedEventArgs e)
        {
            AssetsChanged = true;
        }

        private void KernelManager_AssetChangedEvent(object sender, AssetChangedEventArgs e)
        {
            AssetsChanged = true;
        }

        private void KernelManager_GroupMembersChangedEvent(object sender, NoLocIDAssetChangedEventArgs e)
        {
            AssetsChanged = true;
        }

        /// <summary>
        /// Clears every crosspoint in parallel after opening a new kernel transaction, then sends
        /// one bulk-operation command carrying that transaction; nothing is sent when the grid is
        /// empty.
        /// </summary>
        internal void ClearAllCrosspoints()
        {
            if(Crosspoints.Any())
            {
                var transaction = KernelManager.GetNewTransaction();
                Crosspoints.Select(x => x.Key).AsParallel().ForAll(y => y.Clear());
                CommandConsumer.SendCommand(new CBulkOperationCmd { BulkOpMode = 0, ObjectData = transaction });
            }
        }

        /// <summary>
        /// Copies the source's attenuation, mute and crosspoint type onto every target inside one
        /// transaction, then sends the bulk transaction stop through the configuration model. An
        /// empty target set sends nothing.
        /// </summary>
        internal void SyncCrosspoints(CrosspointModel sourceCrosspoint, IEnumerable<CrosspointModel> targetCrosspts)
        {
            if (targetCrosspts.Any())
            {
                var transaction = KernelManager.GetNewTransaction();
				targetCrosspts.AsParallel().ForAll(x => x.SetValue(sourceCrosspoint.Attenuation, sourceCrosspoint.Mute, sourceCrosspoint.CrosspointType));
                CrosspointManagerModel.ConfigModel.SendBulkOpTransactionStopCommand(transaction);
            }
        }

        /// <summary>
        /// Records a dialog action with the history manager so it can be undone. The dialog
        /// factory, the history manager and the modal flag are passed as the action's arguments,
        /// and RecordAction's result is returned.
        /// </summary>
        internal bool RecordDialogChange(Func<Window> initDiagLogic, bool isModal = true)
        {
            return BusinessManager.Manager.HistoryManager.RecordAction(new[]
            {
                new ActionBundle(typeof(CommonUI.Helpers.RecordDialogAction), new object[] { initDiagLogic, BusinessManager.Manager.HistoryManager, isModal })
            });
        }

		/// <summary>
		/// Same as RecordDialogChange but for a nested dialog action; its factory returns two
		/// elements and a string, and no modal flag is passed.
		/// </summary>
		internal bool RecordNestedDialogChange(Func<Tuple<FrameworkElement, FrameworkElement, string>> initDiagLogic)
		{
			return BusinessManager.Manager.HistoryManager.RecordAction(new[]
			{
				new ActionBundle(typeof(CommonUI.Helpers.RecordNestedDialogAction), new object[] { initDiagLogic, BusinessManager.Manager.HistoryManager })
			});
		}

		/// <summary>
		/// Detaches every handler the constructor attached. The kernel ones are only removed when a
		/// kernel manager is present.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			CrosspointManagerModel.CrosspointChangedEventHandler -= CrosspointManagerModel_CrosspointChangedEventHandler;
            CrosspointManagerModel.AnalogIOTypeChangedEvent -= KernelManager_AssetChangedEvent;
            if (KernelManager != null)
            {
                KernelManager.AssetChangedEvent -= KernelManager_AssetChangedEvent;
                KernelManager.GroupChangedEvent -= KernelManager_GroupChangedEvent;
                KernelManager.GroupMembersChangedEvent -= KernelManager_GroupMembersChangedEvent;
            }

			base.Dispose(disposing);
		}
	}
}
