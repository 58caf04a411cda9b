/*
 * Wraps one audio configuration for the UI and gathers static helpers that allocate, update,
 * deallocate and clean up channels and the objects that refer to them. Changes go out as command
 * objects through a BusinessManager's or command consumer's SendCommand; the helpers read current
 * state from KernelManager and build the commands from it. Cleanup helpers follow one sequence:
 * clear custom and mic references, gating-group membership, mixer-block lines and group
 * membership, then deallocate the channels; a whole config then also loses its groups, gating
 * groups, mixer blocks, boxes and virtual references. The instance side forwards property changes
 * from the config and crosspoint model, and keeps a per-channel offline cache that kernel asset
 * events refresh until Dispose drops the subscriptions.
 */
using BusinessModels;
using BusinessModels.Helpers;
using BusinessModels.Interfaces;
using Common;
using Common.Collections;
using Common.Helpers;
using CommonUI.Helpers;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.Models
{
    /// <summary>
    /// Instance state is limited to the wrapped config, its crosspoint model, the command consumer,
    /// the kernel manager and the offline cache; most members are static and take the
    /// BusinessManager to send through as an argument.
    /// </summary>
    public class ConfigModel : SimpleViewModelBase
    {
        /// <summary>
        /// Subscribes to three events: config PropertyChanged, crosspoint PropertyChanged and the
        /// kernel's AssetChangedEvent. Dispose removes the same three, so until Dispose runs the
        /// kernel manager's event holds a reference to this instance.
        /// </summary>
        public ConfigModel(CConfig config)
        {
            Config = config;
            Config.PropertyChanged += ConfigDM_PropertyChanged;
            // Config is assigned before this instance is handed to the crosspoint model, so the
            // model sees a populated Config if it reads one while being built.
            CrosspointManagerModel = new CrosspointsManagerModel(this);
            CrosspointManagerModel.PropertyChanged += CrosspointManagerModel_PropertyChanged;
            // Both come from the BusinessManager.Manager singleton rather than from a parameter,
            // so every instance shares the same consumer and kernel manager.
            CommandConsumer = BusinessManager.Manager;
            KernelManager = BusinessManager.Manager.KrnlManager;
            KernelManager.AssetChangedEvent += KernelManager_AssetChangedEvent;
        }

        public CConfig Config { get; }
        public CrosspointsManagerModel CrosspointManagerModel { get; }
        /// <summary>
        /// Read through the crosspoint manager on every access; this model keeps no list of its
        /// own.
        /// </summary>
        public ConcurrentHybridList<CrosspointModel> CrossPoints
        {
            get
            {
                return CrosspointManagerModel.CrossPoints;
            }
        }
        /// <summary>
        /// Delegates to the wrapped config on every read, so it follows any change to
        /// Config.RoomLocationID.
        /// </summary>
        public CLocationID RoomLocationID
        {
            get
            {
                return Config.RoomLocationID;
            }
        }

        /// <summary>
        /// Used by the instance SendBulkOpTransactionStopCommand; the static helpers take their
        /// BusinessManager as an argument instead.
        /// </summary>
        public ICommandConsumer CommandConsumer { get; }
        private KernelManager KernelManager { get; }
        /// <summary>
        /// Cache of IsConnectedAndOffline answers keyed by channel room location ID. It is filled
        /// lazily by IsConnectedAndOffline, overwritten on eUpdated asset events and cleared per
        /// key on Removed events. A CLocationID instance is passed to its constructor; the same
        /// type serves as the IEqualityComparer in the Except and Intersect calls below.
        /// </summary>
        private ConcurrentHybridDictionary<CLocationID, bool> _AssetStatusList = new ConcurrentHybridDictionary<CLocationID, bool>(new CLocationID());

        /// <summary>
        /// Lazily yields every allocated channel of this config as IChannel, walking the config's
        /// typed collections in a fixed order: microphones and other inputs, then processing
        /// blocks, then outputs and transmits, then signal generators. Because this is an iterator,
        /// the collections are read when the caller enumerates, not when the method is called.
        /// Nothing is de-duplicated or sorted beyond that order.
        /// </summary>
        public IEnumerable<IChannel> GetAllocatedChannels(bool filterOutNoProps = false)
        {
            foreach (CMicrophone mic in Config.Microphones)
                yield return mic;
            foreach (CStandardMicrophone stdMic in Config.StandardMicrophones)
                yield return stdMic;
            foreach (CHuddleMicrophone huddleMic in Config.HuddleMicrophone)
                yield return huddleMic;
            foreach (CBMA2Microphone bma2 in Config.BMA2Microphones)
                yield return bma2;
            foreach (CBMACTMicrophone bmaCT in Config.BMACTMicrophones)
                yield return bmaCT;
            foreach (CBMACTHMicrophone bmaCTH in Config.BMACTHMicrophones)
                yield return bmaCTH;
            foreach (CBMA360Microphone bma360 in Config.BMA360Microphones)
                yield return bma360;
            foreach (CBMA360DanteMicrophone bma360Dante in Config.BMA360DanteMicrophones)
                yield return bma360Dante;
            foreach (CBMA360DAECReference aecReference in Config.BMA360DAECReference)
                yield return aecReference;
            foreach (CVoiceLift voiceLift in Config.VoiceLifts)
                yield return voiceLift;
            foreach (CCTKBeamFormingMicrophone ctkBF in Config.CTKBeamformingMicrophones)
                yield return ctkBF;
            foreach (CD20Microphone d20 in Config.D20Microphones)
                yield return d20;
            foreach (CHuddleLineInput huddleLineInput in Config.HuddleLineInput)
                yield return huddleLineInput;
            foreach (CTelcoReceive telcoReceive in Config.TelcoReceives)
                yield return telcoReceive;
            foreach (CVoipReceive voipReceive in Config.VoipReceives)
                yield return voipReceive;
            foreach (CUsbReceive usbReceive in Config.TUsbReceives)
                yield return usbReceive;
            foreach (CUsbReceiveExp usbExtReceive in Config.UsbExpReceives)
                yield return usbExtReceive;
            foreach (CKUsbReceive usbKReceive in Config.UsbReceives)
                yield return usbKReceive;
            foreach (CBluetoothReceive bluetoothReceive in Config.TBluetoothReceives)
                yield return bluetoothReceive;
            foreach (CKBluetoothReceive bluetoothKReceive in Config.BluetoothReceives)
                yield return bluetoothKReceive;
            foreach (CAuxReceive auxReceive in Config.AuxReceive)
                yield return auxReceive;
            foreach (CHDMIInput hdmi in Config.HDMIInputs)
                yield return hdmi;

            // filterOutNoProps drops only the Dante inputs here and the Dante outputs at the end;
            // every other collection is yielded whatever the flag.
            if (!filterOutNoProps)
            {
                foreach (CDanteInput danteInput in Config.DanteInputs)
                    yield return danteInput;
            }

            foreach (CProcBlock procBlock in Config.ProcBlocks)
                yield return procBlock;
            foreach (CFader fader in Config.Faders)
                yield return fader;
            foreach (CHuddleProcBlock huddleProcBlock in Config.HuddleProcBlock)
                yield return huddleProcBlock;
            foreach (CAnalogIO analogIO in Config.AnalogIOs)
                yield return analogIO;
            foreach (COutputProcBlock outputProcBlock in Config.OutputProcBlocks)
                yield return outputProcBlock;
            foreach (CZalviroProcBlock zalviroProcBlock in Config.ZalviroProcBlocks)
                yield return zalviroProcBlock;
            foreach (CAECBlock AecBlock in Config.AECBlocks)
                yield return AecBlock;
            foreach (COutput output in Config.Outputs)
                yield return output;
            foreach (CHuddleOutput huddleOutput in Config.HuddleOutput)
                yield return huddleOutput;
            foreach (CSpeakerOutput speakerOutput in Config.SpeakerOutputs)
                yield return speakerOutput;
            foreach (CHuddleSpeakerOutput huddleSpeakerOutput in Config.HuddleSpeakerOutput)
                yield return huddleSpeakerOutput;
            foreach (CBMACTSpeakerOutput bmaCTSpeaker in Config.BMACTSpeakers)
                yield return bmaCTSpeaker;
            foreach (CBMACTHSpeakerOutput bmaCTHSpeaker in Config.BMACTHSpeakerOutputs)
                yield return bmaCTHSpeaker;
            foreach (CBMA360SpeakerOutput bma360Speaker in Config.BMA360Speakers)
                yield return bma360Speaker;
            foreach (CBMA360DanteSpeakerOutput bma360DanteSpeaker in Config.BMA360DanteSpeakers)
                yield return bma360DanteSpeaker;
            foreach (CCTKSpeakerOutput ctkSpeaker in Config.CTKSpeakerOutput)
                yield return ctkSpeaker;
            foreach (CTelcoTransmit telcoTransmit in Config.TelcoTransmits)
                yield return telcoTransmit;
            foreach (CVoipTransmit voipTransmit in Config.VoipTransmits)
                yield return voipTransmit;
            foreach (CUsbTransmit usbTransmit in Config.TUsbTransmits)
                yield return usbTransmit;
            foreach (CUsbTransmitExp usbExtTransmit in Config.UsbExpTransmits)
                yield return usbExtTransmit;
            foreach (CKUsbTransmit usbKTransmit in Config.UsbTransmits)
                yield return usbKTransmit;
            foreach (CBluetoothTransmit bluetoothTransmit in Config.TBluetoothTransmits)
                yield return bluetoothTransmit;
            foreach (CKBluetoothTransmit bluetoothKTransmit in Config.BluetoothTransmits)
                yield return bluetoothKTransmit;
            foreach (CAuxTransmit auxTransmit in Config.AuxTransmit)
                yield return auxTransmit;
            foreach (CHDMIOutput hdmiOut in Config.HDMIOutputs)
                yield return hdmiOut;
            foreach (CSignalGenerator sigGen in Config.SignalGenerators)
                yield return sigGen;

            if (!filterOutNoProps)
            {
                foreach (CDanteOutput danteOutput in Config.DanteOutputs)
                    yield return danteOutput;
            }
        }

        /// <summary>
        /// Returns the config's gating-group collection itself, with no filtering.
        /// </summary>
        public IEnumerable<CGatingGroup> GetAllGatingGroupPropObj()
        {
            return Config.GatingGroups;
        }

        /// <summary>
        /// Runs the static overload with this model's Config and KernelManager, then keeps only
        /// entries whose ControllerRoomLocationID is == the argument. Entries the static overload
        /// adds through a beamformer's zones carry a zone's room location ID as controller, so this
        /// filter keeps them only where == equates that ID with the argument.
        /// </summary>
        public IEnumerable<CTruthConfig> GetTruthConfigsOfController(CLocationID controllerRoomLocationID)
        {
            foreach (var tConfig in GetTruthConfigsOfController(controllerRoomLocationID, Config, KernelManager))
            {
                if (tConfig.ControllerRoomLocationID == controllerRoomLocationID)
                    yield return tConfig;
            }
        }

        /// <summary>
        /// Any stops at the first match, so the lazy search runs only as far as it needs to.
        /// </summary>
        public bool AnyTruthConfigs(CLocationID controllerRoomLocationID)
        {
            return GetTruthConfigsOfController(controllerRoomLocationID).Any();
        }

        /// <summary>
        /// Sends one deallocate-room-asset command that takes the config out of the subroom; the
        /// command's result is not returned. CleanupSubroomResources calls this after everything
        /// inside the config has been cleared.
        /// </summary>
        public static void RemoveConfig(CSubroom subroom, CConfig config, BusinessManager businessManager)
        {
            CDeallocateRoomAssetCmd cmd = new CDeallocateRoomAssetCmd()
            {
                AssetLocationID = config.RoomLocationID,
                RoomLocationID = subroom.RoomLocationID
            };

            businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// Builds one deallocate command for one virtual reference in the given config and returns
        /// the error code SendCommand gives back.
        /// </summary>
        public static EErrorCode RemoveVirtualReference(CVirtualReference virtualRef, CLocationID configLocationID, BusinessManager businessManager)
        {
            CDeallocateVirtualReferenceCmd cmd = new CDeallocateVirtualReferenceCmd
            { 
                RoomLocationID = configLocationID, 
                VirtualReference = virtualRef 
            };

            return businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// One command per reference, all scoped to the target config's room location ID.
        /// Individual error codes are discarded, so a failing reference does not stop the rest.
        /// </summary>
        public static void RemoveVirtualReferences(IEnumerable<CVirtualReference> virtualRefs, CConfig targetConfig, BusinessManager businessManager)
        {
            foreach (CVirtualReference virtuRef in virtualRefs)
            {
                RemoveVirtualReference(virtuRef, targetConfig.RoomLocationID, businessManager);
            }
        }

        /// <summary>
        /// Deallocates one component box in the given config and returns the error code from
        /// SendCommand.
        /// </summary>
        public static EErrorCode RemoveBoundaryBox(CComponentBox box, CLocationID configLocationID, BusinessManager businessManager)
        {
            CDeallocateBoundaryBoxCmd cmd = new CDeallocateBoundaryBoxCmd
            {
                ComponentBox = box,
                RoomLocationID = configLocationID
            };

            return businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// One command per box against the target config; error codes are discarded.
        /// </summary>
        public static void RemoveBoundaryBoxes(IEnumerable<CComponentBox> boxes, CConfig targetConfig, BusinessManager businessManager)
        {
            foreach (CComponentBox box in boxes)
            {
                RemoveBoundaryBox(box, targetConfig.RoomLocationID, businessManager);
            }
        }

        /// <summary>
        /// Deallocates one mixer block in the given config and returns the error code from
        /// SendCommand.
        /// </summary>
        public static EErrorCode RemoveMixerBlock(CMixerBlock mxb, CLocationID configLocationID, BusinessManager businessManager)
        {
            CDeallocateMixerBlockCmd cmd = new CDeallocateMixerBlockCmd()
            {
                MixerBlock = mxb,
                RoomLocationID = configLocationID
            };

            return businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// One command per mixer block against the target config; error codes are discarded.
        /// </summary>
        public static void RemoveMixerBlocks(IEnumerable<CMixerBlock> mxbs, CConfig targetConfig, BusinessManager businessManager)
        {
            foreach (CMixerBlock mxb in mxbs)
            {
                RemoveMixerBlock(mxb, targetConfig.RoomLocationID, businessManager);
            }
        }

        /// <summary>
        /// Gating groups are removed with the generic deallocate-asset command, the same one
        /// RemoveChannel uses, keyed by the group's room location ID.
        /// </summary>
        public static EErrorCode RemoveGatingGroup(CLocationID groupId, CLocationID configLocationID, BusinessManager businessManager)
        {
            CDeallocateAssetCmd cmd = new CDeallocateAssetCmd()
            {
                AssetRoomLocationID = groupId,
                RoomLocationID = configLocationID
            };

            return businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// One command per gating group against the target config; error codes are discarded.
        /// </summary>
        public static void RemoveGatingGroups(IEnumerable<CGatingGroup> gatingGroups, CConfig targetConfig, BusinessManager businessManager)
        {
            foreach (CGatingGroup gate in gatingGroups)
            {
                RemoveGatingGroup(gate.RoomLocationID, targetConfig.RoomLocationID, businessManager);
            }
        }

        /// <summary>
        /// Repeats the per-config overload for every config the kernel reports, so each group gets
        /// one delete command per config, each carrying that config's room location ID. With two
        /// configs and three groups, six commands are sent.
        /// </summary>
        public static void RemoveGroups(CGroup[] groups, BusinessManager businessManager)
        {
            foreach (CConfig config in businessManager.KrnlManager.GetAllConfig())
            {
                RemoveGroups(groups, config, businessManager);
            }
        }

        /// <summary>
        /// Deletes one group through CDeleteGroupCmd; the group is named by its room location ID
        /// and scoped by the config's.
        /// </summary>
        public static EErrorCode RemoveGroup(CLocationID groupId, CLocationID configLocationID, BusinessManager businessManager)
        {
            CDeleteGroupCmd cmd = new CDeleteGroupCmd()
            {
                GroupRoomLocationID = groupId,
                RoomLocationID = configLocationID
            };

            return businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// One delete command per group, all against the target config; error codes are discarded.
        /// </summary>
        public static void RemoveGroups(IEnumerable<CGroup> groups, CConfig targetConfig, BusinessManager businessManager)
        {
            foreach (CGroup group in groups)
            {
                RemoveGroup(group.RoomLocationID, targetConfig.RoomLocationID, businessManager);
            }
        }

        /// <summary>
        /// Removes one channel together with what points at it: custom and mic references against
        /// the target config only, then membership in every allocated gating group, lines in every
        /// allocated mixer block and membership in every allocated group, and only after that the
        /// channel itself. The returned code is that of the final deallocation; codes from the
        /// cleanup steps are not checked.
        /// </summary>
        public static EErrorCode RemoveChannelAndCleanupReferences(IChannel channel, CConfig targetConfig, BusinessManager businessManager)
        {
            RemoveCustomReferenceAssociation(channel, targetConfig.RoomLocationID, businessManager);
            RemoveGatingGroupAssociation(channel, businessManager);
            RemoveMixerBlockLines(new List<IChannel> { channel }, businessManager);
            RemoveGroupMembers(new List<IChannel> { channel }, businessManager);
            // Uses the overload that finds the channel's config through the kernel, not
            // targetConfig.
            return RemoveChannel(channel, businessManager);
        }

        /// <summary>
        /// Scopes the deallocation to the given config's room location ID.
        /// </summary>
        public static EErrorCode RemoveChannel(IChannel channel, CConfig targetConfig, BusinessManager businessManager)
        {
            return RemoveChannel(channel.RoomLocationID, targetConfig.RoomLocationID, businessManager);
        }

        /// <summary>
        /// Finds the owning config with KrnlManager.GetChannelConfig by the channel's LocationID
        /// and scopes the deallocation to that config's room location ID.
        /// </summary>
        public static EErrorCode RemoveChannel(IChannel channel, BusinessManager businessManager)
        {
            return RemoveChannel(channel.RoomLocationID, businessManager.KrnlManager.GetChannelConfig(channel.LocationID).RoomLocationID, businessManager);
        }

        /// <summary>
        /// Every channel overload ends here: a CDeallocateAssetCmd naming the channel by room
        /// location ID within the config.
        /// </summary>
        public static EErrorCode RemoveChannel(CLocationID channelRoomLocationID, CLocationID configLocationID, BusinessManager businessManager)
        {
            CDeallocateAssetCmd cmd = new CDeallocateAssetCmd()
            {
                AssetRoomLocationID = channelRoomLocationID,
                RoomLocationID = configLocationID
            };

            return businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// One deallocate per channel against the target config; error codes are discarded.
        /// </summary>
        public static void RemoveChannels(IEnumerable<IChannel> channels, CConfig targetConfig, BusinessManager businessManager)
        {
            foreach (IChannel channel in channels)
            {
                RemoveChannel(channel, targetConfig, businessManager);
            }
        }

        /// <summary>
        /// Sends a deallocate for each channel against each config the kernel reports, not only the
        /// channel's own config. With two configs and four channels that is eight commands. Error
        /// codes are discarded.
        /// </summary>
        public static void RemoveChannels(IEnumerable<IChannel> channels, BusinessManager businessManager)
        {
            foreach (CConfig config in businessManager.KrnlManager.GetAllConfig())
            {
                RemoveChannels(channels, config, businessManager);
            }
        }

        /// <summary>
        /// Derives the device's channels from its IPlinkDeviceProps, keeps those the kernel has
        /// allocated, then runs the standard cleanup sequence that ends with deallocation.
        /// </summary>
        public static void CleanupPlinkResources(IPlinkDeviceProps plinkDeviceProps, BusinessManager businessManager)
        {
            // ToList materializes the helper's result so the filter below does not rerun the
            // helper for each allocated channel.
            IList<IChannel> devChannels = DevChannelHelper.GetChannelsFromPLinkProps(plinkDeviceProps).ToList();

            // Matching is by LocationID rather than RoomLocationID. A device channel that is not
            // allocated is absent from the result and gets no commands.
            List<IChannel> availableChannels = businessManager.KrnlManager
            .GetAllAllocatedChannels()
            .Where(x => devChannels.Select(c => c.LocationID).Contains(x.LocationID))
            .ToList<IChannel>();

            // Same sequence as RemoveChannelAndCleanupReferences, except that references are
            // cleared, and channels deallocated, against every config.
            RemoveCustomReferenceAssociation(availableChannels, businessManager);
            RemoveGatingGroupAssociation(availableChannels, businessManager);
            RemoveMixerBlockLines(availableChannels, businessManager);
            RemoveGroupMembers(availableChannels, businessManager);
            RemoveChannels(availableChannels, businessManager);
        }

        /// <summary>
        /// Same flow as CleanupPlinkResources, with the channel list taken from the CP2 device
        /// props.
        /// </summary>
        public static void CleanupCP2DeviceResources(CCP2DeviceProps cP2DeviceProps, BusinessManager businessManager)
        {
            IList<IChannel> channels = DevChannelHelper.GetChannelsFromCP2Props(cP2DeviceProps).ToList();

            List<IChannel> availableChannels = businessManager.KrnlManager
                .GetAllAllocatedChannels()
                .Where(x => channels.Select(c => c.LocationID).Contains(x.LocationID))
                .ToList<IChannel>();

            RemoveCustomReferenceAssociation(availableChannels, businessManager);
            RemoveGatingGroupAssociation(availableChannels, businessManager);
            RemoveMixerBlockLines(availableChannels, businessManager);
            RemoveGroupMembers(availableChannels, businessManager);
            RemoveChannels(availableChannels, businessManager);
        }

        /// <summary>
        /// Same flow as CleanupPlinkResources, with the channel list taken from the huddle device
        /// props.
        /// </summary>
        public static void CleanupHuddleDeviceResources(CHuddleDeviceProps huddleDevProps, BusinessManager businessManager)
        {
            IList<IChannel> channels = DevChannelHelper.GetChannelsFromHuddleProps(huddleDevProps).ToList();

            List<IChannel> availableChannels = businessManager.KrnlManager
                .GetAllAllocatedChannels()
                .Where(x => channels.Select(c => c.LocationID).Contains(x.LocationID))
                .ToList<IChannel>();

            RemoveCustomReferenceAssociation(availableChannels, businessManager);
            RemoveGatingGroupAssociation(availableChannels, businessManager);
            RemoveMixerBlockLines(availableChannels, businessManager);
            RemoveGroupMembers(availableChannels, businessManager);
            RemoveChannels(availableChannels, businessManager);
        }

        /// <summary>
        /// Clears a whole config: first the associations and deallocation of all its channels, then
        /// its groups, gating groups, mixer blocks, component boxes and virtual references. The
        /// containers are removed after the channels, by which point the channels' membership in
        /// them has already been cleared.
        /// </summary>
        public static void CleanupConfigResources(CConfig config, BusinessManager businessManager)
        {
            // KernelManager here resolves to the type, since the instance property of the same
            // name cannot be used from a static method.
            var allChannels = KernelManager.GetAllChannelsFromConfig(config);

            RemoveCustomReferenceAssociation(allChannels, businessManager);
            RemoveGatingGroupAssociation(allChannels, businessManager);
            RemoveMixerBlockLines(allChannels, businessManager);
            RemoveGroupMembers(allChannels, businessManager);
            RemoveChannels(allChannels, businessManager);
            // Each of these reads the config's collection at the time of the call and sends one
            // command per item.
            RemoveGroups(config.Groups, config, businessManager);
            RemoveGatingGroups(config.GatingGroups, config, businessManager);
            RemoveMixerBlocks(config.MixerBlocks, config, businessManager);
            RemoveBoundaryBoxes(config.ComponentBoxes, config, businessManager);
            RemoveVirtualReferences(config.VirturalReferences, config, businessManager);
        }

        /// <summary>
        /// Cleans each configuration and then removes it from the subroom, one config at a time.
        /// </summary>
        public static void CleanupSubroomResources(CSubroom subroom, BusinessManager businessManager)
        {
            // Iterates a snapshot copy, so changes to subroom.Configurations made while the
            // commands run do not disturb the loop.
            foreach (var config in subroom.Configurations.ToList())
            {
                CleanupConfigResources(config, businessManager);
                RemoveConfig(subroom, config, businessManager);
            }
        }

        /// <summary>
        /// For every allocated mixer block, works out the members that remain after dropping the
        /// given channels and passes them to UpdateMixerBlockMembers as the new member list, with
        /// send set so the commands go out at once. Left and right sides are handled separately but
        /// share one working copy and one running height. Example: left members A, B, C and channel
        /// B give the new list A, C; the count falls from 3 to 2, so B's connector is removed.
        /// </summary>
        public static void RemoveMixerBlockLines(IEnumerable<IChannel> channels, BusinessManager businessManager)
        {
            foreach (CMixerBlock mxb in businessManager.KrnlManager.GetAllocatedMixerBlocks())
            {
                // Shared by both sides of this block: 0 tells the first UpdateMixerBlockMembers
                // call to start from the block's stored height.
                double latestHeight = 0;
                // Working copy passed by ref; UpdateMixerBlockMembers replaces it with a fresh
                // copy and may add connectors to it, so the right-side call starts from the
                // left-side result.
                CMixerBlock copiedMxb = new CMixerBlock(mxb);
                // Except yields the members that are not among the channels, the ones that stay,
                // and this becomes the new member list. It compares with CLocationID as comparer
                // and also drops duplicate IDs.
                IEnumerable<CLocationID> leftSideMembersToDelete = mxb.LeftRoomLocationIDs
                    .Except(channels.Select(x => x.RoomLocationID), new CLocationID());

                // When Except is empty this side gets no update. When no member is among the
                // channels, the counts stay equal and UpdateMixerBlockMembers builds nothing.
                if (leftSideMembersToDelete != null && leftSideMembersToDelete.Any())
                {
                    UpdateMixerBlockMembers(leftSideMembersToDelete, true, true, businessManager,
                        out List<CSetValueObjectPropertyCmd> cmds, ref latestHeight, ref copiedMxb);
                }

                // Reads the right members from the original mxb, not from the working copy.
                IEnumerable<CLocationID> rightSideMembersToDelete = mxb.RightRoomLocationIDs
                    .Except(channels.Select(x => x.RoomLocationID), new CLocationID());

                if (rightSideMembersToDelete != null && rightSideMembersToDelete.Any())
                {
                    UpdateMixerBlockMembers(rightSideMembersToDelete, false, true, businessManager,
                        out List<CSetValueObjectPropertyCmd> cmds, ref latestHeight, ref copiedMxb);
                }
            }
        }

        /// <summary>
        /// Checks every allocated group and sends at most one member-delete command per group.
        /// </summary>
        public static void RemoveGroupMembers(IEnumerable<IChannel> channels, BusinessManager businessManager)
        {
            IEnumerable<CGroup> allocatedGroups = businessManager.KrnlManager.GetAllocatedGroups();
            if (allocatedGroups.Any())
            {
                foreach (CGroup group in allocatedGroups)
                {
                    RemoveGroupMembers(group, channels, businessManager);
                }
            }
        }

        /// <summary>
        /// Deletes the truth configs of a camera from every config that holds that camera. Nothing
        /// happens when the kernel has no props for the location ID.
        /// </summary>
        internal static void RemoveTruthConfigsOfCamera(CLocationID locationID, KernelManager kernelManager, BusinessManager businessManager)
        {
            var camera = kernelManager.GetCameraProps(locationID);

            if (camera != null)
            {
                // Materialized once so the same set is reused for each config.
                var truthConfig = kernelManager.GetTruthConfigsOfCamera(locationID).ToList();
                foreach (var config in kernelManager.GetAllConfig())
                {
                    // Matches the config's camera entry by LocationID using ==; that entry's
                    // RoomLocationID scopes the delete commands.
                    var cam = config.Camera.FirstOrDefault(x => x.LocationID == camera.Camera.LocationID);
                    if (cam != null)
                    {
                        foreach (var truth in truthConfig)
                        {
                            RemoveTruthConfig(businessManager, cam.RoomLocationID, truth.RoomLocationID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a delete command from the CloneLocation results of both IDs and returns
        /// SendCommand's code.
        /// </summary>
        private static EErrorCode RemoveTruthConfig(BusinessManager businessManager, CLocationID cameraRoomLocationID, CLocationID ttRoomLocationID)
        {
            var cmd = new CDeleteTruthConfigCmd();
            cmd.TruthConfigLocationID = ttRoomLocationID.CloneLocation();
            cmd.CameraRoomLocationID = cameraRoomLocationID.CloneLocation();
            return businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// Intersect keeps the channel room IDs that are members of the group, compared with
        /// CLocationID as comparer and without duplicates. Example: channels A, B, D and group
        /// members B, C, D give B and D, sent in one CDeleteGroupMembersCmd. An empty intersection
        /// sends nothing.
        /// </summary>
        public static void RemoveGroupMembers(CGroup group, IEnumerable<IChannel> channels, BusinessManager businessManager)
        {
            var groupMembersToDelete = channels.Select(x => x.RoomLocationID)
                .Intersect(group.MemberRoomLocationIDs, new CLocationID());

            if (groupMembersToDelete != null && groupMembersToDelete.Any())
            {
                CDeleteGroupMembersCmd cmd = new CDeleteGroupMembersCmd()
                {
                    GroupRoomLocationID = group.RoomLocationID,
                    MemberRoomLocationIDs = groupMembersToDelete.ToArray()
                };

                businessManager.SendCommand(cmd);
            }
        }

        /// <summary>
        /// Runs the per-channel cleanup once for each pair of channel and config, so two channels
        /// and three configs give six runs, each reading the kernel's virtual references afresh.
        /// </summary>
        public static void RemoveCustomReferenceAssociation(IEnumerable<IChannel> channels, BusinessManager businessManager)
        {
            foreach (IChannel channel in channels)
            {
                foreach (CConfig config in businessManager.KrnlManager.GetAllConfig())
                {
                    RemoveCustomReferenceAssociation(channel, config.RoomLocationID, businessManager);
                }
            }
        }

        /// <summary>
        /// Three steps for one channel: clear OutputLocationID on any virtual reference whose own
        /// room location ID equals the channel's, drop the channel from every virtual reference's
        /// exclusion list, and clear the channel's own mic reference.
        /// </summary>
        public static void RemoveCustomReferenceAssociation(IChannel channel, CLocationID configRoomLocationId, BusinessManager businessManager)
        {
            IEnumerable<CVirtualReference> virtuRefs = businessManager.KrnlManager.GetAllocatedVirtualReferences();

            // virtuRefs is filtered separately here and in the next loop, so the kernel's sequence
            // is walked twice.
            foreach (CVirtualReference virRef in virtuRefs.Where(x => x.RoomLocationID.Equals(channel.RoomLocationID)))
            {
                RemoveCustomReferenceAssociation(virRef.RoomLocationID, businessManager);
            }

            // The exclusion check goes through the CLocationID comparer, while the loop above uses
            // Equals on the reference's ID.
            foreach (CVirtualReference virRef in virtuRefs.Where(x => x.ExclusionChannelLocationIDs.Contains(channel.RoomLocationID, new CLocationID())))
            {
                RemoveFromCustomRefExclusionList(virRef, channel, configRoomLocationId, businessManager);
            }

            // Runs whether or not any virtual reference matched.
            RemoveMicReference(channel, businessManager);
        }

        /// <summary>
        /// Clears a virtual reference's output by setting OutputLocationID to a newly constructed
        /// CLocationID, and returns SendCommand's code.
        /// </summary>
        public static EErrorCode RemoveCustomReferenceAssociation(CLocationID vrRoomLocationID, BusinessManager businessManager)
        {
            CSetValueObjectPropertyCmd cmd = new CSetValueObjectPropertyCmd
            {
                RoomLocationID = vrRoomLocationID,
                PropertyName = "OutputLocationID",
                ObjectData = new CLocationID()
            };

            return businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// Writes back the exclusion list without the channel, comparing each entry with Equals.
        /// Example: exclusions A, B, C and channel B give A, C; the length falls from 3 to 2, so
        /// the new array and a length of 2 are sent. If the channel is absent the lengths match and
        /// nothing is sent. NoError is returned in every case, whatever SendCommand reports.
        /// </summary>
        public static EErrorCode RemoveFromCustomRefExclusionList(CVirtualReference virtualReference, IChannel channel, CLocationID configRoomLocation,
            BusinessManager businessManager)
        {
            CLocationID[] left = virtualReference.ExclusionChannelLocationIDs.Where
                (x => !x.Equals(channel.RoomLocationID)).ToArray();

            if (left != null && left.Length != virtualReference.ExclusionChannelLocationIDs.Length)
            {
                CSetValueObjectPropertyCmd cmd = new CSetValueObjectPropertyCmd
                {
                    RoomLocationID = virtualReference.RoomLocationID,
                    PropertyName = "ExclusionChannelLocationIDs",
                    ObjectData = left,
                    ObjectDataLength = (uint)left.Length
                };

                businessManager.SendCommand(cmd);
                businessManager.SendCommand(cmd);
            }

            return EErrorCode.NoError;
        }

        /// <summary>
        /// Clears the channel's ReferenceLocationID only when KernelManager reports one. The
        /// command goes through BusinessManager.Manager and its code is returned; otherwise NoError
        /// is returned without sending.
        /// </summary>
        public static EErrorCode RemoveMicReference(IChannel channel, BusinessManager businessManager)
        {
            if (KernelManager.GetReferenceLocationID(channel) != null)
            {
                CSetValueObjectPropertyCmd cmd = new CSetValueObjectPropertyCmd
                {
                    RoomLocationID = channel.RoomLocationID,
                    PropertyName = "ReferenceLocationID",
                    ObjectData = new CLocationID()
                };

                return BusinessManager.Manager.SendCommand(cmd);
            }

            return EErrorCode.NoError;
        }

        /// <summary>
        /// Removes one channel from one gating group when MicLocationIDs holds its room location ID
        /// under ==; the membership command carries AddToList false and a one-element array.
        /// </summary>
        public static EErrorCode RemoveGatingGroupAssociation(IChannel channel, CGatingGroup gatingGroup, BusinessManager businessManager)
        {
            if (gatingGroup.MicLocationIDs.Any(x => x == channel.RoomLocationID))
            {
                CGatingGroupMembershipCmd cmd = new CGatingGroupMembershipCmd
                {
                    AddToList = false,
                    GroupRoomLocationID = gatingGroup.RoomLocationID,
                    MemberRoomLocationID = new List<CLocationID>() { channel.RoomLocationID }.ToArray()
                };

                return businessManager.SendCommand(cmd);
            }

            return EErrorCode.NoError;
        }

        /// <summary>
        /// Batch form: collects every channel room ID found in MicLocationIDs, using default
        /// Contains equality, and removes them all with a single command. No match means no command
        /// and NoError.
        /// </summary>
        public static EErrorCode RemoveGatingGroupAssociation(IEnumerable<IChannel> channels, CGatingGroup gatingGroup, BusinessManager businessManager)
        {
            // The query is lazy, so Any and ToArray each run it.
            var memberLocationIDs = channels.Select(c => c.RoomLocationID).Where(loc => gatingGroup.MicLocationIDs.Contains(loc));
            if (memberLocationIDs != null && memberLocationIDs.Any())
            {
                CGatingGroupMembershipCmd cmd = new CGatingGroupMembershipCmd
                {
                    AddToList = false,
                    GroupRoomLocationID = gatingGroup.RoomLocationID,
                    MemberRoomLocationID = memberLocationIDs.ToArray()
                };

                return businessManager.SendCommand(cmd);
            }

            return EErrorCode.NoError;
        }

        /// <summary>
        /// Applies the batch overload to every allocated gating group; return codes are dropped.
        /// </summary>
        public static void RemoveGatingGroupAssociation(IEnumerable<IChannel> channels, BusinessManager businessManager)
        {
            foreach (CGatingGroup gatingGroup in businessManager.KrnlManager.GetAllocatedGatingGroups())
            {
                RemoveGatingGroupAssociation(channels, gatingGroup, businessManager);
            }
        }

        /// <summary>
        /// Applies the single-channel overload to every allocated gating group; return codes are
        /// dropped.
        /// </summary>
        public static void RemoveGatingGroupAssociation(IChannel channel, BusinessManager businessManager)
        {
            foreach (CGatingGroup gatingGroup in businessManager.KrnlManager.GetAllocatedGatingGroups())
            {
                RemoveGatingGroupAssociation(channel, gatingGroup, businessManager);
            }
        }

        /// <summary>
        /// Unlike the other setters here, this one targets the camera by LocationID rather than
        /// RoomLocationID.
        /// </summary>
        public static void UpdateCameraPropsGatingGroupLocationID(CLocationID cameraID, CLocationID newValue, BusinessManager businessManager)
        {
            CSetValueObjectPropertyCmd cmd = new CSetValueObjectPropertyCmd
            {
                LocationID = cameraID,
                PropertyName = "GatingGroupStackLocationID",
                ObjectData = new CLocationID(newValue)
            };

            businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// Replaces the object's FVDimensions with the given array; ObjectDataLength carries its
        /// element count.
        /// </summary>
        public static void UpdateObjectFVDimensionByRoomLocation(CLocationID id, CFVDimension[] fVDimensions, BusinessManager businessManager)
        {
            CSetValueObjectPropertyCmd cmd = new CSetValueObjectPropertyCmd
            {
                RoomLocationID = new CLocationID(id),
                PropertyName = "FVDimensions",
                ObjectData = fVDimensions,
                ObjectDataLength = (uint)fVDimensions.Length
            };

            businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// True only for exactly one dimension whose X and Y are both 1; width and height are not
        /// checked. An empty array returns false at the Length check, before any element is read.
        /// </summary>
        public static bool IsDefaultFVDimension(IChannel channel)
        {
            return (channel.FVDimensions.Length == 1 &&
                channel.FVDimensions[0].X == 1 &&
                channel.FVDimensions[0].Y == 1);
        }

        /// <summary>
        /// Sets a virtual reference's OutputLocationID to the new value.
        /// </summary>
        public static void UpdateVirtualReferenceOutputLocationID(CLocationID id, CLocationID newValue, BusinessManager businessManager)
        {
            CSetValueObjectPropertyCmd cmd = new CSetValueObjectPropertyCmd
            {
                RoomLocationID = new CLocationID(id),
                PropertyName = "OutputLocationID",
                ObjectData = new CLocationID(newValue)
            };

            businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// Replaces a virtual reference's exclusion list; ObjectDataLength carries the array's
        /// element count.
        /// </summary>
        public static void UpdateVirtualReferenceExclusionChannelLocationIDs(CLocationID id, CLocationID[] newValue, BusinessManager businessManager)
        {
            CSetValueObjectPropertyCmd cmd = new CSetValueObjectPropertyCmd
            {
                RoomLocationID = new CLocationID(id),
                PropertyName = "ExclusionChannelLocationIDs",
                ObjectData = newValue,
                ObjectDataLength = (uint)newValue.Length
            };

            businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// Sets a channel's ReferenceLocationID to the new value.
        /// </summary>
        public static void UpdateMicReferenceLocationID(CLocationID id, CLocationID newValue, BusinessManager businessManager)
        {
            CSetValueObjectPropertyCmd cmd = new CSetValueObjectPropertyCmd
            {
                RoomLocationID = new CLocationID(id),
                PropertyName = "ReferenceLocationID",
                ObjectData = new CLocationID(newValue)
            };

            businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// Sets a plain value by property ID, COutput.ReferenceUsedPropertyID, through CSetValueCmd
        /// rather than by property name as the other setters do.
        /// </summary>
        public static void UpdateOutputReferenceUsed(CLocationID id, bool newValue, BusinessManager businessManager)
        {
            CSetValueCmd cmd = new CSetValueCmd
            {
                RoomLocationID = new CLocationID(id),
                PropertyID = COutput.ReferenceUsedPropertyID,
                ObjectData = newValue
            };

            businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// The property name comes from nameof, so it follows a rename of CFVLine.ElbowPositions.
        /// </summary>
        public static void UpdateFVLineElbow(CLocationID lineId, CFVPosition[] newValue, BusinessManager businessManager)
        {
            CSetValueObjectPropertyCmd cmd = new CSetValueObjectPropertyCmd
            {
                RoomLocationID = new CLocationID(lineId),
                PropertyName = nameof(CFVLine.ElbowPositions),
                ObjectData = newValue,
                ObjectDataLength = (uint)newValue.Length
            };

            businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// Turns a new member list for one side of a mixer block into commands: the side's
        /// connector list, its member list and, when the connectors no longer fit, the block
        /// height. Commands are collected into setValueObjectPropertyCmds and also sent when send
        /// is true. Only a change in member count is acted on: fewer members removes connectors,
        /// more adds them, and equal counts build no commands at all. mxb is replaced by a fresh
        /// copy that carries any added connectors back to the caller.
        /// </summary>
        public static void UpdateMixerBlockMembers(IEnumerable<CLocationID> newMemberIds, bool isLeftSide,
            bool send, BusinessManager businessManager,
            out List<CSetValueObjectPropertyCmd> setValueObjectPropertyCmds, ref double lastestHeight, ref CMixerBlock mxb)
        {
            // Always assigned, so callers get an empty list when nothing changes.
            setValueObjectPropertyCmds = new List<CSetValueObjectPropertyCmd>();
            List<CLocationID> currentMbrs = new List<CLocationID>();
            // Reassigns the ref parameter with a new CMixerBlock built from the old one; later
            // connector changes land on this new instance.
            mxb = new CMixerBlock(mxb);
            IEnumerable<CGroup> allocatedGroups = businessManager.KrnlManager.GetAllocatedGroups();

            if (mxb != null)
            {
                bool updated = false;
                // currConnects keeps the side's connector array as it was on entry. Lookups
                // against it do not see connectors added during this call, which are tracked in
                // currMxbConnects instead.
                CMixerBlockConnector[] currConnects = mxb.RightMixerBlockConnector;
                if (isLeftSide)
                {
                    currConnects = mxb.LeftMixerBlockConnector;
                    currentMbrs = mxb.LeftRoomLocationIDs.ToList();
                }
                else
                {
                    currConnects = mxb.RightMixerBlockConnector;
                    currentMbrs = mxb.RightRoomLocationIDs.ToList();
                }

                // List of the CMixerBlockConnector that is within the mixerblock
                List<CMixerBlockConnector> currMxbConnects = currConnects.ToList();
                // Remove memebers - condition where newMemberIds don't contain all members in mixerblock group
                // Step 1:
                // Remove all unused channel in mxbMbr (since EscUI don't send delete command for deleted channels)
                if (currentMbrs.Count > newMemberIds.Count())
                {
                    // Each current member missing from the new list loses its connector. Then, for
                    // each group containing that member, the group's connector is dropped as well
                    // when no member of the group remains in the new list. Example: group G holds
                    // A and B; if both are removed G's connector goes, and if B stays it is kept.
                    updated = true;
                    foreach (CLocationID currId in currentMbrs.Except(newMemberIds, new CLocationID()).ToList())
                    {
                        // Connectors are matched by Equals on ConnectedRoomLocationID; a member
                        // without a connector is skipped, and so is the check on its groups.
                        CMixerBlockConnector mxbConnect = currConnects.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(currId));
                        // remove example - EscUI left mbrs count = 8, new mbrs count = 7
                        if (mxbConnect != null)
                        {
                            currMxbConnects.Remove(mxbConnect);

                            // Remove mic groups that no longer have any members in the mixerblock mbrs
                            foreach (var gOwner in allocatedGroups
                                .Where(g => g.MemberRoomLocationIDs.Contains(currId, new CLocationID())))
                            {
                                var groupMxbConnect = currConnects.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(gOwner.RoomLocationID));
                                
                                if (groupMxbConnect != null)
                                {
                                    if (!gOwner.MemberRoomLocationIDs
                                        .Any(member => newMemberIds.Contains(member, new CLocationID())))
                                    {
                                        currMxbConnects.Remove(groupMxbConnect);
                                    }
                                }
                            }
                        }
                    }
                }
                // Step 2:
                // Add members + their mic group if any
                else if (currentMbrs.Count < newMemberIds.Count())
                {
                    // Each new member without a connector gets one. If it belongs to any allocated
                    // group, its connector is appended and each owning group without a connector
                    // gets one inserted at the front; otherwise a connector is added only when the
                    // kernel has the channel allocated.
                    updated = true;
                    // Add unadded channel
                    foreach (CLocationID mbrId in newMemberIds.Except(currentMbrs, new CLocationID()).ToList())
                    {
                        // condition example - EscUI left mbrs count = 8, new mbrs count = 9
                        if (currConnects.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(mbrId)) == null)
                        {
                            // first add the mic group
                            var groupsOwning = allocatedGroups
                                .Where(g => g.MemberRoomLocationIDs.Contains(mbrId, new CLocationID()));

                            if (groupsOwning.Any())
                            {
                                // The grouped member's connector is created whether or not the
                                // kernel has it allocated, unlike the ungrouped branch below.
                                CMixerBlockConnector newMxbCnt = MixerBlockConnectorHelper.CreateMxbConnector(mxb, mbrId, isLeftSide);

                                // Guards against duplicates within this call, since currConnects
                                // does not see connectors added here.
                                if (!currMxbConnects.Any(cnt => cnt.ConnectedRoomLocationID.Equals(newMxbCnt.ConnectedRoomLocationID)))
                                {
                                    currMxbConnects.Add(newMxbCnt);

                                    // we need to update the props as well because the mixerblock UI
                                    // might redraw the mixer block when it receive the UIState event for
                                    // the channel, which might result in the wrong connector size on the
                                    // mixer block.

                                    if (isLeftSide)
                                    {
                                        mxb.LeftMixerBlockConnector = currMxbConnects.ToArray();
                                    }
                                    else
                                    {
                                        mxb.RightMixerBlockConnector = currMxbConnects.ToArray();
                                    }
                                }

                                // now for each mic group, check if we also have the mic group channel
                                // as connector to the mixer block. If not, we need to add it
                                foreach (CGroup group in groupsOwning)
                                {
                                    // check if we already have an instance of group connector
                                    if (currConnects.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(group.RoomLocationID)) == null)
                                    {
                                        // don't have, add
                                        CMixerBlockConnector newGroupMxbCnt = MixerBlockConnectorHelper.CreateMxbConnector(mxb, group.RoomLocationID, isLeftSide);
                                        if (!currMxbConnects.Any(cnt => cnt.ConnectedRoomLocationID.Equals(newGroupMxbCnt.ConnectedRoomLocationID)))
                                        {
                                            // Group connectors go to index 0, ahead of the member
                                            // connectors, which are appended.
                                            currMxbConnects.Insert(0, newGroupMxbCnt);
                                            // we need to update the props as well because the mixerblock UI
                                            // might redraw the mixer block when it receive the UIState event for
                                            // the channel, which might result in the wrong connector size on the
                                            // mixer block.

                                            if (isLeftSide)
                                            {
                                                mxb.LeftMixerBlockConnector = currMxbConnects.ToArray();
                                            }
                                            else
                                            {
                                                mxb.RightMixerBlockConnector = currMxbConnects.ToArray();
                                            }
                                        }
                                    }
                                }
                            }
                            else // the channel does not have a mic group
                            {
                                // Add only channel for mxb
                                IChannel channel = businessManager.KrnlManager.GetAllocatedChannelByRoomLocationID(mbrId);
                                // An ungrouped member with no allocated channel gets no connector,
                                // though it still appears in the member list sent below.
                                if (channel != null)
                                {
                                    // create a connector for this channel
                                    CMixerBlockConnector newMxbCnt = MixerBlockConnectorHelper.CreateMxbConnector(mxb, mbrId, isLeftSide);
                                    if (!currMxbConnects.Any(cnt => cnt.ConnectedRoomLocationID.Equals(newMxbCnt.ConnectedRoomLocationID)))
                                    {
                                        currMxbConnects.Add(newMxbCnt);
                                        if (isLeftSide)
                                        {
                                            mxb.LeftMixerBlockConnector = currMxbConnects.ToArray();
                                        }
                                        else
                                        {
                                            mxb.RightMixerBlockConnector = currMxbConnects.ToArray();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Both property commands are built whenever either branch ran, even if no
                // connector changed.
                if (updated)
                {
                    // The member list is the caller's newMemberIds in full, not the connectors'
                    // IDs; the property name is filled in below from isLeftSide.
                    CSetValueObjectPropertyCmd memberCmdPropToUpdate = new CSetValueObjectPropertyCmd
                    {
                        RoomLocationID = mxb.RoomLocationID,
                        ObjectData = newMemberIds.ToArray(),
                        ObjectDataLength = (uint)newMemberIds.ToArray().Length
                    };

                    CSetValueObjectPropertyCmd connectorCmdPropToUpdate = new CSetValueObjectPropertyCmd
                    {
                        RoomLocationID = mxb.RoomLocationID,
                        ObjectData = currMxbConnects.ToArray(),
                        ObjectDataLength = (uint)currMxbConnects.ToArray().Length
                    };

                    if (isLeftSide)
                    {
                        memberCmdPropToUpdate.PropertyName = "LeftRoomLocationIDs";
                        connectorCmdPropToUpdate.PropertyName = "LeftMixerBlockConnector";
                    }
                    else
                    {
                        memberCmdPropToUpdate.PropertyName = "RightRoomLocationIDs";
                        connectorCmdPropToUpdate.PropertyName = "RightMixerBlockConnector";
                    }

                    // Height only grows here: a dimension command is built when the connector
                    // extent exceeds the stored or running height, never to shrink it. An empty
                    // connector list skips the check.
                    if(currMxbConnects.Any())
                    {
                        bool heightUpdated = false;
                        // Extent is the largest connector Y plus 50. Example: connector Ys of 0,
                        // 40 and 80 give 130; a block 100 high gets a new height of 130, while one
                        // 150 high is left as it is.
                        decimal heightOfMxbConnectors = currMxbConnects.OrderBy(c => c.FVDimension.Y)
                            .Select(c => c.FVDimension.Y).Last() + 50;
                        // 0 marks the first side handled for this block: start from the stored
                        // height and record the larger of it and the extent. Later calls compare
                        // against that running value but do not store their own extent.
                        if (lastestHeight == 0)
                        {
                            lastestHeight = (double)mxb.FVDimensions[0].Height;
                            if (mxb.FVDimensions[0].Height < heightOfMxbConnectors)
                            {
                                lastestHeight = (double) heightOfMxbConnectors;
                                heightUpdated = true;
                            }
                        }
                        else
                        {
                            if (lastestHeight < (double) heightOfMxbConnectors)
                            { 
                                heightUpdated = true;
                            }
                        }

                        if (heightUpdated)
                        {
                            List<CFVDimension> fVDimensions = new List<CFVDimension>();
                            // Keeps X, Y and Width of the first dimension and replaces Height,
                            // rounded to two places; any further dimensions are left out of the
                            // array sent.
                            CFVDimension newDimension = new CFVDimension()
                            {
                                X = mxb.FVDimensions[0].X,
                                Y = mxb.FVDimensions[0].Y,
                                Width = mxb.FVDimensions[0].Width,
                                Height = Math.Round(heightOfMxbConnectors, 2)
                            };

                            fVDimensions.Add(newDimension);
                            CSetValueObjectPropertyCmd dimCmdToUpdate = new CSetValueObjectPropertyCmd
                            {
                                RoomLocationID = new CLocationID(mxb.RoomLocationID),
                                PropertyName = "FVDimensions",
                                ObjectData = fVDimensions.ToArray(),
                                ObjectDataLength = (uint)fVDimensions.ToArray().Length
                            };

                            // Sent through BusinessManager.Manager rather than the businessManager
                            // argument, and before the member and connector commands.
                            if (send)
                                BusinessManager.Manager.SendCommand(dimCmdToUpdate);

                            setValueObjectPropertyCmds.Add(dimCmdToUpdate);
                        }
                    }
                    
                    // List order is dimension, connector, member, while the sending order below is
                    // member then connector; callers replaying the list get the former.
                    setValueObjectPropertyCmds.Add(connectorCmdPropToUpdate);
                    setValueObjectPropertyCmds.Add(memberCmdPropToUpdate);

                    if (send)
                    {
                        BusinessManager.Manager.SendCommand(memberCmdPropToUpdate);
                        BusinessManager.Manager.SendCommand(connectorCmdPropToUpdate);
                    }
                }
            }
        }

        /// <summary>
        /// Allocates a channel into a config, named by NamingHelper's default name built from the
        /// channel type's seed name, the data type, the channel's ObjectIndex and the names already
        /// in use. The command's Type is the data type as uint, and its result is discarded.
        /// </summary>
        public static void AllocateChannel(IChannel channel, CConfig config, BusinessManager businessManager, IEnumerable<string> usedNames)
        {
            CAllocateAssetCmd cmd = new CAllocateAssetCmd
            {
                AssetLocationID = channel.LocationID,
                RoomLocationID = config.RoomLocationID,
                Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(channel.DataType.DataTypeToAllocateType(), false),
                channel.DataType, (int)channel.ObjectIndex, usedNames.ToList()),
                Type = (uint)channel.DataType
            };

            businessManager.SendCommand(cmd);
        }

        /// <summary>
        /// Sends a bulk-operation command with BulkOpMode 0 and the transaction as object data
        /// through the given consumer; a null transaction sends nothing. The instance overload
        /// further down does the same through CommandConsumer.
        /// </summary>
        internal static void SendBulkOpTransactionStopCommand(UndoFramework.Transaction transaction, ICommandConsumer consumer)
        {
            if (transaction != null)
            {
                CBulkOperationCmd cmd = new CBulkOperationCmd
                {
                    BulkOpMode = 0,
                    ObjectData = transaction
                };

                consumer.SendCommand(cmd);
            }
        }

        /// <summary>
        /// Collects truth configs from every camera of the config whose controller is the given ID.
        /// If the ID's last IDNode has a beamformer data type and the kernel resolves the ID to an
        /// IBMAZones channel, truth configs controlled by each of its zones are added as well, for
        /// every camera. The result is a chain of lazy Concat calls yielded at the end, so camera
        /// truth-config collections are read as the caller enumerates.
        /// </summary>
        public static IEnumerable<CTruthConfig> GetTruthConfigsOfController(CLocationID controllerRoomLocationID, CConfig config, KernelManager kernelManager)
        {
            // Starts as an empty list so Concat has a sequence to extend.
            IEnumerable<CTruthConfig> cTruthConfigs = new List<CTruthConfig>();

            foreach (CCamera camera in config.Camera)
            {
                // Appended for each camera, so the result is built from every camera in
                // config.Camera.
                cTruthConfigs = cTruthConfigs.Concat(GetTruthConfigsOfPrimaryController(controllerRoomLocationID, camera));

                // This is for BMA3XX use case where if the truth config is set on the beamformer mixer
                //thn the camera will also select the truth config if autotracking is active
                CIDNode audioController = controllerRoomLocationID.IDNode.LastOrDefault();
                // KernelManager resolves to the type here, since this is a static method. The
                // beamformer check and channel lookup repeat for each camera, though they depend
                // only on the controller ID.
                if (audioController != null && KernelManager.IsABeamFormer((EDataType)audioController.Type))
                {
                    // as gives null when the channel is missing or does not expose zones, and then
                    // only the direct matches are kept for this camera.
                    var beamFormerMixer = kernelManager.GetAllocatedChannelByRoomLocationID(controllerRoomLocationID) as IBMAZones;
                    if (beamFormerMixer != null)
                    {
                        foreach (var bfZone in beamFormerMixer.BFZone)
                        {
                            cTruthConfigs = cTruthConfigs.Concat(GetTruthConfigsOfPrimaryController(bfZone.RoomLocationID, camera));
                        }
                    }
                }
            }

            foreach (var tConfig in cTruthConfigs)
            {
                yield return tConfig;
            }
        }

        /// <summary>
        /// Filters one camera's truth configs by == on ControllerRoomLocationID; lazy like its
        /// callers.
        /// </summary>
        private static IEnumerable<CTruthConfig> GetTruthConfigsOfPrimaryController(CLocationID controllerRoomLocationID, CCamera camera)
        {
            foreach (CTruthConfig tConfig in camera.TruthConfig)
            {
                if (tConfig.ControllerRoomLocationID == controllerRoomLocationID)
                    yield return tConfig;
            }
        }

        /// <summary>
        /// Any stops the lazy search at the first truth config found.
        /// </summary>
        internal static bool AnyTruthConfigsWithController(CLocationID controllerRoomLocationID, CConfig config, KernelManager kernelManager)
        {
            return GetTruthConfigsOfController(controllerRoomLocationID, config, kernelManager).Any();
        }

        /// <summary>
        /// Resolves the camera's parent audio config through the kernel, then deletes each truth
        /// config of the controller found there, scoped to the given camera room ID. Deletions are
        /// sent while the lazy search is still enumerating.
        /// </summary>
        internal static void RemoveTruthConfigsOfController(CLocationID controllerRoomLocationID, CLocationID cameraRoomLocationID, KernelManager kernelManager, BusinessManager businessManager)
        {
            var config = kernelManager.GetCameraParentAudioConfig(cameraRoomLocationID);

            foreach (CTruthConfig tConfig in GetTruthConfigsOfController(controllerRoomLocationID, config, kernelManager))
            {
                RemoveTruthConfig(businessManager, cameraRoomLocationID, tConfig.RoomLocationID);
            }
        }

        /// <summary>
        /// Instance form of the static overload above, sending through CommandConsumer.
        /// </summary>
        internal void SendBulkOpTransactionStopCommand(UndoFramework.Transaction transaction)
        {
            if (transaction != null)
            {
                CBulkOperationCmd cmd = new CBulkOperationCmd
                {
                    BulkOpMode = 0,
                    ObjectData = transaction
                };

                CommandConsumer.SendCommand(cmd);
            }
        }

        /// <summary>
        /// Records the dialog as an undoable action: an ActionBundle of RecordDialogAction receives
        /// the window factory, the history manager and isModal, and RecordAction's result is
        /// returned.
        /// </summary>
        internal bool RecordDialogChange(Func<System.Windows.Window> initDiagLogic, bool isModal = true)
        {
            return BusinessManager.Manager.HistoryManager.RecordAction
                    (new ActionBundle(typeof(RecordDialogAction), new object[] { initDiagLogic, BusinessManager.Manager.HistoryManager, isModal }));
        }

        /// <summary>
        /// The first answer for a room location ID is cached. Later calls return it without asking
        /// the kernel until an asset update refreshes the entry or deallocation removes it.
        /// </summary>
        internal bool IsConnectedAndOffline(IChannel channel)
        {
            bool isOffline = false;

            // Any cached entry, a cached false included, skips the kernel call.
            if (!_AssetStatusList.TryGetValue(channel.RoomLocationID, out isOffline))
            {
                isOffline = KernelManager.IsConnectedAndOffline(channel);
                // The update delegate writes this answer over any entry that another call or an
                // event stored in between.
                _AssetStatusList.AddOrUpdate(channel.RoomLocationID, isOffline, (key, oldValue) => isOffline);
            }

            return isOffline;
        }

        /// <summary>
        /// Matches by LocationID with ==; returns null when no camera of this config matches.
        /// </summary>
        internal CCamera GetCamera(CLocationID cameraLocation)
        {
            return Config.Camera.FirstOrDefault(x => x.LocationID == cameraLocation);
        }

        /// <summary>
        /// Re-raises under the same property name so bindings on this model see changes made in the
        /// crosspoint manager.
        /// </summary>
        private void CrosspointManagerModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Re-raises under the same property name so bindings on this model see changes made to the
        /// wrapped config.
        /// </summary>
        private void ConfigDM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Keeps the offline cache in step with the kernel. Updates recompute the entry only for
        /// assets the kernel resolves to a channel of this Config, adding or overwriting it;
        /// removals delete the entry keyed by the event's ObjectLocationID. Other change types are
        /// ignored.
        /// </summary>
        private void KernelManager_AssetChangedEvent(object sender, AssetChangedEventArgs e)
        {
            switch (e.ChangeType)
            {
                case EAssetChangeType.eUpdated:
                    // check each channel that is online
                    IChannel channel = KernelManager.GetChannelFromConfig(Config, e.ObjectLocationID);

                    // The fresh kernel answer replaces any cached value, so IsConnectedAndOffline
                    // returns it from then on.
                    if (channel != null)
                        _AssetStatusList[channel.RoomLocationID] = KernelManager.IsConnectedAndOffline(channel);

                    break;

                case EAssetChangeType.Removed:
                    // TryRemove does nothing when no entry exists under that key.
                    _AssetStatusList.TryRemove(e.ObjectLocationID, out bool status);
                    break;
            }
        }

        /// <summary>
        /// Unsubscribes the three handlers added in the constructor before the base dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Config.PropertyChanged -= ConfigDM_PropertyChanged;
            CrosspointManagerModel.PropertyChanged -= CrosspointManagerModel_PropertyChanged;
            KernelManager.AssetChangedEvent -= KernelManager_AssetChangedEvent;
            base.Dispose(disposing);
        }
    }
}
