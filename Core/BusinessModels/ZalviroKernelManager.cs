/*
 * Builds and edits Zalviro project data held in _CurrentProject, mostly by creating command
 * objects and passing them to HandleCommand, which hands them to the base kernel once a project is
 * open. A new project is set up in a fixed order: room, subroom, config and stack settings, then a
 * Distribute 40 device, then default faders, Dante and BMA360 channels with their groups and
 * gating group, and last the mixer block members and crosspoints that link them. Channel
 * classifiers decide input versus output and mixer routing, and these drive crosspoint creation,
 * mixer block updates and canvas auto-placement. Sub-device adds and their limits act on the first
 * Zalviro device.
 */
using BusinessModels.Helpers;
using BusinessModels.History;
using C1Logger;
using Common;
using Common.Helpers;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace BusinessModels
{
    /// <summary>
    /// Manage project file (Zalviro device)
    /// </summary>
    public class ZalviroKernelManager : KernelManager
    {
        /// <summary>
        /// Upper limits on sub-devices under the first Zalviro device. CanAllocatePLink and
        /// HandleAddSubDeviceCmd compare the current array length with "&lt;", so a limit of 2
        /// allows a second device but not a third.
        /// </summary>
        private const uint maxBMA360Allowed = 2;
        private const uint maxUSBExpanderAllowed = 2;
        private const uint maxBluetoothExpanderAllowed = 1;
        private const uint maxDialog20Allowed = 2;
        private const uint maxHDMIExpanderAllowed = 2;
        private const uint maxAnalogAudioExpanderAllowed = 2;

        /// <param name="commandConsumer"></param>
        /// <param name="historyManager"></param>
        public ZalviroKernelManager(Interfaces.ICommandConsumer commandConsumer = null,
                                  HistoryManager historyManager = null
                                 ) :
            base(commandConsumer, historyManager)
        {


            // Set in the body, so the base constructor has already run before the device type is
            // assigned.
            CurrentDeviceType = EDeviceTypes.Zalviro;
        }

        /// <summary>
        /// Setup up new project (minimal setup)
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        private EErrorCode SetupNewZalviroProject(CVersion version)
        {
            // Never reassigned below, so the method returns NoError unless one of the steps
            // throws.
            var err = EErrorCode.NoError;

            // The project stores the device type as a ushort, so the enum is narrowed here.
            _CurrentProject.DeviceType = (ushort)EDeviceTypes.Zalviro;
            // Project, current and original versions each get their own CVersion built from the
            // argument, rather than one shared instance.
            _CurrentProject.Version = new CVersion(version);
            _CurrentProject.Kernel.CurrentVersion = new CVersion(version);
            _CurrentProject.Kernel.OriginalVersion = new CVersion(version);

            // The collection expression replaces any existing room list with exactly one room.
            // Every later index 0 in this method and in the asset setup depends on it.
            _CurrentProject.Kernel.PhysicalRooms = [new CPhysicalRoom() ];
            _CurrentProject.Kernel.PhysicalRooms[0].Name = "MyRoom";
            _CurrentProject.Kernel.PhysicalRooms[0].IsSystemRoom = false;


            // The config name is built from the subroom name, an underscore and the base config
            // name. NamingHelper receives this manager so it can work out the next free name.
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms = [new CSubroom() { Name = "Part_A" } ];
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations = [new CConfig() { Name = NamingHelper.GetNextConfigName(this, _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Name + "_" + DmsProtocol_V1.ExConstants.BaseNameConfig) } ];
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0].IsActive = true;
            // DefaultConfigID is set to 0 while the subroom holds exactly one config, the one just
            // created and marked active.
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].DefaultConfigID = 0;

            // These flags make the only subroom the active, atomic, available and base subroom of
            // the room.
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsActive = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsAtomicSubroom = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsAvailable = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsBaseSubroom = true;
            // The room's location nodes are set from an empty node list.
            _CurrentProject.Kernel.PhysicalRooms[0].SetRoomLocationNodes([]);
            _CurrentProject.Kernel.PhysicalRooms[0].SetRoomLocationNodes([]);

            // One gating group is created in stack settings. AllocateInitialZalviroAssets later
            // reads GatingGroups[0].StackLocationID when it allocates the gating group asset, so
            // this must exist first.
            _CurrentProject.Kernel.StackSettings.GatingGroups = [new CGatingGroup()];
            // Stack-level location nodes also start from an empty node list.
            _CurrentProject.Kernel.SetStackLocationNodes([]);

            _CurrentProject.Kernel.Name = DmsProtocol_V1.ExConstants.DefaultProjectName;


            // Default login, NTP servers and project name come from ExConstants. The time zone is
            // the ID of the host machine's local zone at the time of setup.
            _CurrentProject.Kernel.ZalviroStackSettings.UserName = DmsProtocol_V1.ExConstants.DefaultUsername;
            _CurrentProject.Kernel.ZalviroStackSettings.Password = DmsProtocol_V1.ExConstants.DefaultPassword;
            _CurrentProject.Kernel.ZalviroStackSettings.TimeZone = TimeZoneInfo.Local.Id;
            _CurrentProject.Kernel.ZalviroStackSettings.NTPServer1 = DmsProtocol_V1.ExConstants.DefaultTimeServer1;
            _CurrentProject.Kernel.ZalviroStackSettings.NTPServer2 = DmsProtocol_V1.ExConstants.DefaultTimeServer2;
            // The system room gets a fixed name, separate from the user-facing room named above.
            _CurrentProject.Kernel.SystemRoom.Name = "IRZ";

            // Allocate a Zalviro Device to the DMU by default
            var cmd = new CAddDeviceCmd
            {
                Type = (uint)EDeviceTypes.EDMS_Distribute_40,
                Name = Common.Constants.ZALVIRO_MODEL_NAME,
                Boomeranged = true
            };

            // Everything below reads ZalviroDeviceProps[0], so this add-device command must run
            // first. If it does not add the device, the index access throws.
            HandleCommand(this, new CommandReceivedEventArgs(cmd));            
            // The NTP clock master is always the first Zalviro device. A copy of its location ID is
            // stored so later edits to the device do not change this setting.
            _CurrentProject.Kernel.ZalviroStackSettings.NtpClockMasterLocationID = new CLocationID(_CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].LocationID);

            // Sets the VLAN ID of the first Zalviro device's VoIP settings to 1. This runs after
            // the add-device command, which is what creates ZalviroDeviceProps[0].
            _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].VoipDevice.VoipVlan.VLanID = 1;

            // Assets go in before crosspoints. CreateInitialZalviroCrosspoints looks up the faders,
            // mixer block and channels that this step allocates.
            AllocateInitialZalviroAssets();
            CreateInitialZalviroCrosspoints();

            // Callers see only this code. Errors returned by the HandleCommand calls above are not
            // passed on.
            return err;
        }


        private void AllocateInitialZalviroAssets()
        {
            // First() throws if no Zalviro device props exist, so this needs the device added in
            // SetupNewZalviroProject.
            var zalviroDeviceProps = GetZalviroDeviceProps().First();
            // This can be null if there is no config. Every RoomLocationID access below would then
            // throw, so the code relies on SetupNewZalviroProject having made one config.
            var firstConfig = GetAllConfig().FirstOrDefault();
            // Taken once. Every naming call below receives this same list, so names are checked
            // against the channel names that existed when allocation began.
            var usedNames = GetAllAllocatedChannelNames().ToList();

            // Canvas layout: the mic column sits at X 5960 and the speaker column at X 6600, and
            // both start at Y 6060. Rows step down 30 units on Y after each kind of asset is
            // placed.
            var defaultMicY = 6060.0;
            var defaultSpeakerY = 6060.0;

            var defaultMicX = 5960.0;
            var defaultSpeakerX = 6600.0;

            // BMA360 assets sit outside the two columns. The mic asset is at (5690, 5940) and the
            // speaker outputs are at (6870, 5940).
            var defaultMicAssetX = defaultMicX - 270.0;
            var defaultMicAssetY = defaultMicY - 120.0;

            var defaultSpeakerAssetX = defaultSpeakerX + 270.0;
            var defaultSpeakerAssetY = defaultSpeakerY - 120.0;
            // allocate main mixer block
            var mixerBlock = new CMixerBlock()
            {
                Name = NamingHelper.GetDefaultObjectName(Common.Constants.MixerBlockSeedName,
                            Constants.EDataType.EMixerBlock, 1, usedNames, true),
                FVDimensions = [new CFVDimension() { X = (decimal)(defaultMicX + defaultSpeakerX) / 2, Y = (decimal)(defaultMicY + defaultSpeakerY) / 2 }],
                RoomLocationID = firstConfig.RoomLocationID
            };
            var cmdMixerBlock = new CAllocateMixerBlockCmd() { MixerBlock = mixerBlock };
            // The mixer block must exist before CreateInitialZalviroCrosspoints, which appends
            // faders and channels to the first allocated mixer block. If there is none, that step
            // silently does nothing.
            HandleCommand(this, new CommandReceivedEventArgs(cmdMixerBlock));


            // allocate Mic control - left
            var cmdAllocateMicControl = new CAllocateAssetCmd
            {
                AssetLocationID = zalviroDeviceProps.Fader[0].LocationID,
                RoomLocationID = firstConfig.RoomLocationID,
                Name = Common.Constants.ZalviroMicControlDefaultName,
                FVDimensions = [new CFVDimension { X = (decimal)defaultMicX, Y = ((decimal)defaultMicY-(decimal)50.0) }],
                Type = (uint)Constants.EDataType.EFader
            };
            // Afterwards the mic row moves to 6090, where the Dante inputs and their group are
            // placed.
            HandleCommand(this, new CommandReceivedEventArgs(cmdAllocateMicControl));
            defaultMicY += 30.0;
            //allocate Speaker control
            var cmdAllocateSpeakerControl = new CAllocateAssetCmd
            {
                AssetLocationID = zalviroDeviceProps.Fader[1].LocationID,
                RoomLocationID = firstConfig.RoomLocationID,
                Name = Common.Constants.ZalviroSpeakerControlDefaultName,
                FVDimensions = [new CFVDimension { X = (decimal)defaultSpeakerX, Y = ((decimal)defaultSpeakerY - (decimal)50.0) }],
                Type = (uint)Constants.EDataType.EFader
            };
            HandleCommand(this, new CommandReceivedEventArgs(cmdAllocateSpeakerControl));
            defaultSpeakerY += 30.0;


            //Allocate Dante Channels

            for (int i = 0; i < 2; i++)
            {
                var dputInput = zalviroDeviceProps.ZalviroDanteProps.DanteInputs[i];
                var cmdAllocateDanteInput = new CAllocateAssetCmd
                {
                    AssetLocationID = dputInput.LocationID,
                    RoomLocationID = firstConfig.RoomLocationID,
                    Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(dputInput.DataType.DataTypeToAllocateType(), false),
                            dputInput.DataType, (int)dputInput.LocationID.IDNode[^1].ObjectID, usedNames, false),
                    FVDimensions = [new CFVDimension { X = (decimal)defaultMicX, Y = (decimal)defaultMicY }],
                    Type = (uint)Constants.EDataType.EDanteInput
                };
                HandleCommand(this, new CommandReceivedEventArgs(cmdAllocateDanteInput));
            }
            // Groups every allocated Dante input returned for that type at the Dante row, then
            // moves the mic row down to 6120.
            AddGroup(GetAllocatedChannels(Constants.EDataType.EDanteInput), usedNames, firstConfig.RoomLocationID, defaultMicX, defaultMicY);
            defaultMicY += 30.0;

            // The same pattern applies on the speaker side. Two Dante outputs go at (6600, 6090)
            // and are grouped there, and the speaker row then moves to 6120.
            for (int i = 0; i < 2; i++)
            {
                var dputOutput = zalviroDeviceProps.ZalviroDanteProps.DanteOutputs[i];
                var cmdAllocateDanteOutput = new CAllocateAssetCmd
                {
                    AssetLocationID = dputOutput.LocationID,
                    RoomLocationID = firstConfig.RoomLocationID,
                    Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(dputOutput.DataType.DataTypeToAllocateType(), false),
                            dputOutput.DataType, (int)dputOutput.LocationID.IDNode[^1].ObjectID, usedNames, false),
                    FVDimensions = [new CFVDimension { X = (decimal)defaultSpeakerX, Y = (decimal)defaultSpeakerY }],
                    Type = (uint)Constants.EDataType.EDanteOutput
                };
                HandleCommand(this, new CommandReceivedEventArgs(cmdAllocateDanteOutput));
            }
            AddGroup(GetAllocatedChannels(Constants.EDataType.EDanteOutput), usedNames, firstConfig.RoomLocationID, defaultSpeakerX, defaultSpeakerY);
            defaultSpeakerY += 30.0;

            //Allocate BMA360 Channels
            var cmdAllocateBMA360Input = new CAllocateAssetCmd
            {
                AssetLocationID = zalviroDeviceProps.BMA360Microphone.LocationID,
                RoomLocationID = firstConfig.RoomLocationID,
                Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(zalviroDeviceProps.BMA360Microphone.DataType.DataTypeToAllocateType(), false),
                            zalviroDeviceProps.BMA360Microphone.DataType, (int)zalviroDeviceProps.BMA360Microphone.LocationID.IDNode[^1].ObjectID, usedNames, false),
                FVDimensions = [new CFVDimension { X = (decimal)defaultMicAssetX, Y = (decimal)defaultMicAssetY }],
                Type = (uint)Constants.EDataType.EBMA360Microphone
            };
            HandleCommand(this, new CommandReceivedEventArgs(cmdAllocateBMA360Input));
            defaultMicAssetY += 30.0;

            // Every BMA360 speaker output of the device is allocated at (6870, 5940), and all of
            // them are then grouped at that same point.
            foreach (CBMA360SpeakerOutput dputOutput in zalviroDeviceProps.BMA360SpeakerOutput)
            {
                var cmdAllocateBMA360Output = new CAllocateAssetCmd
                {
                    AssetLocationID = dputOutput.LocationID,
                    RoomLocationID = firstConfig.RoomLocationID,
                    Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(dputOutput.DataType.DataTypeToAllocateType(), false),
                            dputOutput.DataType, (int)dputOutput.LocationID.IDNode[^1].ObjectID, usedNames, false),
                    FVDimensions = [new CFVDimension { X = (decimal)defaultSpeakerAssetX, Y = (decimal)defaultSpeakerAssetY }],
                    Type = (uint)Constants.EDataType.EBMA360SpeakerOutput
                };
                HandleCommand(this, new CommandReceivedEventArgs(cmdAllocateBMA360Output));
            }
            AddGroup(GetAllocatedChannels(Constants.EDataType.EBMA360SpeakerOutput), usedNames, firstConfig.RoomLocationID, defaultSpeakerAssetX, defaultSpeakerAssetY);
            defaultSpeakerAssetY += 30.0;

            // The gating group is placed relative to the mixer block: X 6280 + 40 = 6320 and Y
            // 6060 - 180 = 5880. It refers to the gating group created in stack settings during
            // project setup.
            var cmdAllocateGatingGroup = new CAllocateAssetCmd
            {
                Name = NamingHelper.GetDefaultObjectName(Common.Constants.GatingGroupSeedName,
                            Constants.EDataType.EGatingGroup, 0, usedNames, false),
                AssetStackLocationID = _CurrentProject.Kernel.StackSettings.GatingGroups[0].StackLocationID,
                RoomLocationID = _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0].RoomLocationID,
                FVDimensions = [new CFVDimension() { X = (mixerBlock.FVDimensions[0].X + 40), Y = (mixerBlock.FVDimensions[0].Y - 180) }],
                Type = (uint)Constants.EDataType.EGatingGroup

            };

            ICmd cmd = cmdAllocateGatingGroup;
            HandleCommand(this, new CommandReceivedEventArgs(cmd));

            // IsAKindOfMic comes from the base kernel. The membership command is sent only when at
            // least one mic-type channel exists, since an empty member list is skipped.
            var allocatedMicChannels = GetAllAllocatedChannels().Where(x => IsAKindOfMic(x));

            if (allocatedMicChannels != null && allocatedMicChannels.Any())
            {
                var cmdGatingGroupMem = new CGatingGroupMembershipCmd()
                {
                    AddToList = true,
                    GroupRoomLocationID = GetAllocatedGatingGroups().First().RoomLocationID,
                    MemberRoomLocationID = allocatedMicChannels.Select(y => y.RoomLocationID).ToArray(),
                };
                HandleCommand(this, new CommandReceivedEventArgs(cmdGatingGroupMem));
            }

            // First() with a predicate throws if no channel of that data type is allocated. This
            // relies on the BMA360 microphone and speaker outputs allocated above.
            var bma360MicChannel = GetAllAllocatedChannels().First(x => x.DataType == Constants.EDataType.EBMA360Microphone);
            var bma360WebsSpeakerGroup = GetAllAllocatedChannels().First(x => x.DataType == Constants.EDataType.EBMA360SpeakerOutput);
            // The speaker output is first flagged as used as a reference. The next command then
            // points the BMA360 microphone's ReferenceLocationID at that output. Both commands use
            // new CLocationID objects built from the output's location.
            cmd = new CSetValueCmd()
            {
                RoomLocationID = new CLocationID(bma360WebsSpeakerGroup.RoomLocationID),
                PropertyID = COutput.ReferenceUsedPropertyID,
                ObjectData = true,
            };
            HandleCommand(this, new CommandReceivedEventArgs(cmd));

            cmd = new CSetValueObjectPropertyCmd()
            {
                RoomLocationID = new CLocationID(bma360MicChannel.RoomLocationID),
                PropertyName = "ReferenceLocationID",
                ObjectData = new CLocationID(bma360WebsSpeakerGroup.RoomLocationID),
            };
            HandleCommand(this, new CommandReceivedEventArgs(cmd));

        }

        private void AddGroup(IEnumerable<IChannel> channels, List<string> usedNames, CLocationID configRoomLocationID, double inputX, double inputY)
        {
            // Does nothing for an empty sequence. Otherwise the group type and seed name come from
            // the first channel, so all channels are expected to share one data type.
            if (channels.Any())
            {
                var dataType = channels.First().DataType;
                // The seed name is a prefix chosen by allocate type, followed by the common group
                // seed.
                string groupSeedName = channels.First().DataType.DataTypeToAllocateType().GetPrefixGroupName() + Common.Constants.GroupSeedName;

                var cmdAddGroup = new CAddGroupCmd
                {
                    Name = NamingHelper.GetDefaultObjectName(groupSeedName,
                            Constants.EDataType.EGroup, 1, usedNames, true),
                    RoomLocationID = configRoomLocationID,
                    Type = (uint)dataType,
                    FVDimensions = [new CFVDimension { X = (decimal)inputX, Y = (decimal)inputY }],
                };
                HandleCommand(this, new CommandReceivedEventArgs(cmdAddGroup));

                var cmdAddGroupMembers = new CAddGroupMembersCmd
                {
                    GroupRoomLocationID = GetAllocatedGroups().First(x => x.Type == (uint)dataType).RoomLocationID,
                    MemberRoomLocationIDs = channels.Select(x => x.RoomLocationID).ToArray()
                };
                HandleCommand(this, new CommandReceivedEventArgs(cmdAddGroupMembers));
            }
        }

        private void CreateInitialZalviroCrosspoints()
        {
            // Both lookups assume the asset allocation has run. firstConfig is dereferenced by
            // RouteChannels, so a null config would throw there.
            var zalviroDeviceProps = GetZalviroDeviceProps().First();
            var firstConfig = GetAllConfig().FirstOrDefault();

            // The mic fader is the first CFader and the speaker fader is the last. This holds
            // because AllocateInitialZalviroAssets allocates the mic control before the speaker
            // control. With one fader, both names point to it.
            var micControlFaders = GetAllAllocatedChannels().Where(x => x is CFader).Select(y => y as CFader).ToList();
            // First() throws if no fader is allocated.
            var micFader = micControlFaders.First();
            var speakerFader = micControlFaders.Last();

            // The mic fader becomes a left-side member of the mixer block and the speaker fader a
            // right-side member. GetMicControlFader and GetSpeakerControlFader later find the
            // faders by these sides.
            AppendChannelsToFirstMixerBlock([micFader.RoomLocationID], []);
            AppendChannelsToFirstMixerBlock([], [speakerFader.RoomLocationID]);

            //USB and Analog to Mxb
            var leftLocation = GetAllAllocatedChannels()
                .OrderBy(x => x.FVDimensions.First().Y)
                .Where(x => CanActAsInput(x) && !IsAKindOfMic(x) && x.DataType != Constants.EDataType.EFader)
                .Select(y => y.RoomLocationID)
                .Distinct();
            //Analog and USB To Mxb
            var rightLocations = GetAllAllocatedChannels()
                .OrderBy(x => x.FVDimensions.First().Y)
                .Where(x => !CanActAsInput(x) && !NonMixerRoutable(x) && x.DataType != Constants.EDataType.EFader)
                .Select(y => y.RoomLocationID)
                .Distinct();


            //include USB speaker to Mxb
            AppendChannelsToFirstMixerBlock(leftLocation, rightLocations);

            //Usb and Analog Input to Mxb
            foreach (var input in GetAllAllocatedChannels().Where(channel => CanActAsInput(channel) && !IsAKindOfMic(channel) && channel.DataType != Constants.EDataType.EFader))
            {
                //to Mxb
                foreach (var output in GetAllAllocatedChannels().Where(x => !CanActAsInput(x) && !NonMixerRoutable(x) && x.DataType != Constants.EDataType.EFader && input.CanRouteTo(x, this)))
                {
                    RouteChannels(firstConfig, input, output);
                }

            }

            //Mics to Mic level control
            foreach (var output in GetAllAllocatedChannels().Where(channel => IsAKindOfMic(channel)))
            {
                RouteChannels(firstConfig, output, micFader);
            }
            //Mic level control out to Dante Out
            foreach (var output in GetAllAllocatedChannels().Where(x => !CanActAsInput(x) && !NonMixerRoutable(x) && x.DataType != Constants.EDataType.EFader && micFader.CanRouteTo(x, this)))
            {
                RouteChannels(firstConfig, micFader, output);
            }

            //Speaker Control to others
            foreach (var output in GetAllAllocatedChannels().Where(channel => NonMixerRoutable(channel)))
            {
                RouteChannels(firstConfig, speakerFader, output);
            }

            //Usb Input/Dante Input/BMA360 Input to Level Control
            foreach (var output in GetAllAllocatedChannels().Where(channel => CanActAsInput(channel) && !IsAKindOfMic(channel) && channel.DataType != Constants.EDataType.EFader))
            {
                RouteChannels(firstConfig, output, speakerFader);
            }
        }

        private void RouteChannels(CConfig cConfig, IChannel input, IChannel output)
        {
            // The crosspoint type depends only on the input's data type, through
            // GetCrosspointType: 3 for the listed mic, line, SVGA X and network inputs, and 1
            // otherwise.
            var crosspoint = new CCrosspoint()
            {
                CrosspointType = GetCrosspointType(input.DataType),
                InputRoomLocationID = input.RoomLocationID,
                OutputRoomLocationID = output.RoomLocationID,
            };


            // The crosspoint is added to the given config's room location.
            var cmd = new CAddCrosspointCmd()
            {
                Crosspoint = crosspoint,
                RoomLocationID = cConfig.RoomLocationID
            };

            HandleCommand(this, new CommandReceivedEventArgs(cmd));
        }

        private void AppendChannelsToFirstMixerBlock(IEnumerable<CLocationID> leftLocations, IEnumerable<CLocationID> rightLocations)
        {
            // If no mixer block is allocated, nothing is appended and no commands are run.
            var firstMixerBlock = GetAllocatedMixerBlocks().FirstOrDefault();
            if (firstMixerBlock != null)
            {
                // height starts at 0 so the first UpdateMixerBlockMembers call takes the block's
                // stored height as its baseline. The same variable then carries that baseline into
                // the right-side call.
                var height = 0.0;
                CMixerBlock updatedMixerBlock = new CMixerBlock(firstMixerBlock);
                if (leftLocations.Any())
                {
                    // New IDs are appended after the existing members and duplicates are dropped,
                    // so membership only grows here. UpdateMixerBlockMembers acts only when the
                    // new count exceeds the old one. send is false, so the commands come back and
                    // are run through HandleCommand here instead.
                    UpdateMixerBlockMembers(firstMixerBlock.LeftRoomLocationIDs.Concat(leftLocations).Distinct(), true, false, BusinessManager.Manager,
                                out var commands, ref height, ref updatedMixerBlock);

                    foreach (var cmd in commands)
                    {
                        HandleCommand(this, new CommandReceivedEventArgs(cmd));
                    }
                }

                if (rightLocations.Any())
                {
                    // The right side is read from the original block, but updatedMixerBlock now
                    // holds the copy made during the left-side call. Connector changes from both
                    // sides therefore build on each other.
                    UpdateMixerBlockMembers(firstMixerBlock.RightRoomLocationIDs.Concat(rightLocations).Distinct(), false, false, BusinessManager.Manager,
                                out var commands, ref height, ref updatedMixerBlock);

                    foreach (var cmd in commands)
                    {
                        HandleCommand(this, new CommandReceivedEventArgs(cmd));
                    }
                }

            }

        }
        /// <summary>
        /// This throws if the parent is null. It returns false for a parent that is not a
        /// Distribute 40. The limit is always checked against ZalviroDeviceProps[0], whatever the
        /// parent is.
        /// </summary>
        public override bool CanAllocatePLink(CLocationID parentDeviceLocation, DmsProtocol_V1.Constants.EDataType pLinkType)
        {
            if (parentDeviceLocation == null)
            {
                throw new NotSupportedException("Parent device not found");
            }

            var canAllocate = false;
            try
            {
                // Only the type of the first location node is checked. For any other parent type
                // the method falls through and returns false.
                if (parentDeviceLocation.IDNode[0].Type == (uint)Constants.EDataType.ZALVIRO_DEVICE_PROPS)
                {
                    switch (pLinkType)
                    {
                        case Constants.EDataType.PPLINKD20:
                            // For example, with one D20 already attached, 1 < 2 allows another;
                            // with two, allocation is refused.
                            canAllocate = _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].D20DeviceProps.Length < maxDialog20Allowed;
                            break;
                        case Constants.EDataType.PPLINKUSBEXP:
                            canAllocate = _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].USBExpanderDeviceProps.Length < maxUSBExpanderAllowed;
                            break;
                        case Constants.EDataType.PPLINKBLUETOOTH:
                            canAllocate = _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].BluetoothDeviceProps.Length < maxBluetoothExpanderAllowed;
                            break;
                        case Constants.EDataType.PPLINKBMA360:
                            canAllocate = _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].BMA360DeviceProps.Length < maxBMA360Allowed;
                            break;
                        case Constants.EDataType.HDMIConfig:
                            canAllocate = _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].HDMIDeviceProps.Length < maxHDMIExpanderAllowed;
                            break;
                        case Constants.EDataType.AnalogIO:
                            canAllocate = _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].AnalogDeviceProps.Length < maxAnalogAudioExpanderAllowed;
                            break;
                        default:
                            // Only NullReferenceException is caught below, so this exception
                            // reaches the caller.
                            throw new NotSupportedException($"Unknown device type {pLinkType}");
                    }
                }

            }
            catch (NullReferenceException ex)
            {
                // A null anywhere along the device path is logged, and the method then returns
                // false.
                Logger.Log.LogIt(ELogLevels.Error, ex.ToString());
            }

            return canAllocate;
        }

        public static byte GetCrosspointType(DmsProtocol_V1.Constants.EDataType inputRoutableType)
        {
            // Maps the input side of a crosspoint to a type byte: 3 for the mic, line, SVGA X and
            // network input types listed, and 1 for everything else, including Dante and USB
            // inputs.
            return inputRoutableType switch
            {
                Constants.EDataType.EAnalogInput or Constants.EDataType.EMicrophoneInput or Constants.EDataType.EWirelessMicrophone or Constants.EDataType.ED20Microphone or Constants.EDataType.EBoundaryMicrophone or Constants.EDataType.ELineInput or Constants.EDataType.EBMA360Microphone or Constants.EDataType.ESvgaXInput or Constants.EDataType.ENetworkInput => 3,//svgaXCrosspointType
                _ => 1,//analogCrosspointType
            };
        }

        public bool CanActAsInput(IChannel channel)
        {
            // Default
            var result = false;
            EAllocateResource type;
            // A group is classified by its Type field. A plain channel is classified by its
            // DataType. Both are mapped to an allocate type before the switch.
            if (channel is CGroup g)
            {
                type = ((Constants.EDataType)g.Type).DataTypeToAllocateType();
            }
            else
            {
                type = channel.DataType.DataTypeToAllocateType();
            }

            // Any allocate type not listed in a case leaves result false, so unknown types are
            // treated as outputs. Faders and level controls count as inputs, which is why callers
            // exclude EFader explicitly.
            switch (type)
            {
                // True, interpreted as Output (the N side)
                case EAllocateResource.EAnalogInput:
                case EAllocateResource.EWirelessMicrophone:
                case EAllocateResource.ED20Microphone:
                case EAllocateResource.EMicrophoneInput:
                case EAllocateResource.EBoundaryMicrophone:
                case EAllocateResource.eAllocateResourceBMA360MIC:
                case EAllocateResource.ELineInput:
                case EAllocateResource.EInputFunctionsPath:
                case EAllocateResource.ELevelControlGroup:
                case EAllocateResource.EFadeGroup:
                case EAllocateResource.EUsbExpanderInput:
                case EAllocateResource.eAllocateResourceDANTEINPUT:
                case EAllocateResource.ELevelControl:
                case EAllocateResource.eAllocateResourceFADER:
                case EAllocateResource.EHdmiInput:
                case EAllocateResource.ESvgaXInput:
                case EAllocateResource.EAuxInput:
                case EAllocateResource.EBluetoothInput:
                case EAllocateResource.EBopDevice:
                case EAllocateResource.EUsbInput:
                case EAllocateResource.ENetworkInput:
                case EAllocateResource.EAnalogMixerAudioPath:
                    result = true;
                    break;

                // False, interpreted as Input (the M side)
                case EAllocateResource.EDanteOutput:
                case EAllocateResource.EAnalogMixerOutput:
                case EAllocateResource.EAnalogOutput:
                case EAllocateResource.ELineOutput:
                case EAllocateResource.EBoundarySpeakerOutput:
                case EAllocateResource.eAllocateResourceBMA360MICREF:
                case EAllocateResource.EOutputFunctionsPath:
                case EAllocateResource.EStackTest:
                case EAllocateResource.ECrosspoint:
                case EAllocateResource.EUsbExpanderOutput:
                case EAllocateResource.EHdmiOutput:
                case EAllocateResource.ESvgaXOutput:
                case EAllocateResource.EAuxOutput:
                case EAllocateResource.EBluetoothOutput:
                case EAllocateResource.EUsbOutput:
                    result = false;
                    break;

                // Can be In or Out depending on IsInput
                case EAllocateResource.EAnalogAudioPath:
                    if (channel is CAnalogIO ac)
                    {
                        result = ac.IsInput;
                    }
                    else if (channel is CGroup group && group.MemberRoomLocationIDs.Any())
                    {
                        if (GetAllocatedChannelByRoomLocationID(group.MemberRoomLocationIDs.First()) is CAnalogIO member)
                        {
                            result = member.IsInput;
                        }
                    }
                    break;
            }
            return result;
        }

        public List<IChannel> GetAllocatedInputChannelsLocation()
        {
            // Collects the input-side entries in the active config. A channel that belongs to any
            // group is left out, so the group stands in for it. In-out types such as faders and
            // level controls, entries with no FVDimension, and entries placed outside the 0 to
            // 12000 square are also left out.
            var ret = new List<IChannel>();
            var allocatedChannels = GetAllAllocatedChannelInActiveConfig();
            var allocatedGroups = GetAllocatedGroups();
            foreach (var channel in allocatedChannels)
            {
                //exclude in/out Mxb routable
                if (!IsInOutChannelType(channel.DataType) && !(allocatedGroups.Any(g => g.MemberRoomLocationIDs.Any(m => m.Equals(channel.RoomLocationID)))) && CanActAsInput(channel) && channel.FVDimensions.Length != 0)
                {
                    if (IsChannelLocationValid(channel.FVDimensions[0]))
                    {
                        ret.Add(channel);
                    }
                }
            }

            // Groups are added after channels, with macro groups skipped. The same in-out, input
            // and position checks apply, using the group's Type.
            foreach (var channel in allocatedGroups)
            {
                //exclude in/out Mxb routable
                if (channel.Type != (uint)Constants.EDataType.EMacro && !IsInOutChannelType((Constants.EDataType)channel.Type) && CanActAsInput(channel) && channel.FVDimensions.Length != 0)
                {
                    if (IsChannelLocationValid(channel.FVDimensions[0]))
                    {
                        ret.Add(channel);
                    }
                }

            }
            return ret;
        }

        public List<IChannel> GetAllocatedOutputChannelsLocation()
        {
            // Mirrors GetAllocatedInputChannelsLocation with the input check inverted. That
            // includes channels and groups whose type CanActAsInput does not list.
            var ret = new List<IChannel>();
            var allocatedChannels = GetAllAllocatedChannelInActiveConfig();
            var allocatedGroups = GetAllocatedGroups();
            foreach (var channel in allocatedChannels)
            {
                //exclude in/out Mxb routable
                if (!IsInOutChannelType(channel.DataType) && !(allocatedGroups.Any(g => g.MemberRoomLocationIDs.Any(m => m.Equals(channel.RoomLocationID)))) && !CanActAsInput(channel) && channel.FVDimensions.Length != 0)
                {
                    if (IsChannelLocationValid(channel.FVDimensions[0]))
                    {
                        ret.Add(channel);
                    }
                }
            }

            foreach (var channel in allocatedGroups)
            {
                //exclude in/out Mxb routable & Macro
                if (channel.Type != (uint)Constants.EDataType.EMacro && !IsInOutChannelType((Constants.EDataType)channel.Type) && !CanActAsInput(channel) && channel.FVDimensions.Length != 0)
                {
                    if (IsChannelLocationValid(channel.FVDimensions[0]))
                    {
                        ret.Add(channel);
                    }
                }

            }
            return ret;
        }

        public IEnumerable<object> GetObjectIgnoreOnAutoPlacement()
        {
            // A lazy iterator: the lookups run on first enumeration. It yields in-out typed
            // channels from the active config, then macro groups, then every mixer block.
            // GetBestAutoPlacement treats these as fixed obstacles.
            var allocatedGroups = GetAllocatedGroups();
            var allocatedMixerBlocks = GetAllocatedMixerBlocks();
            var allocatedChannels = GetAllAllocatedChannelInActiveConfig();
            foreach (var channel in allocatedChannels)
            {
                if (IsInOutChannelType(channel.DataType))
                {
                    yield return channel;
                }
            }


            foreach (var channel in allocatedGroups)
            {
                if (channel.Type == (uint)Constants.EDataType.EMacro)
                {
                    yield return channel;
                }
            }

            foreach (var mixerBlock in allocatedMixerBlocks)
            {
                yield return mixerBlock;
            }
        }

        public CFVDimension[] GetBestAutoPlacement(IChannel channel, ref List<IChannel> inputLocations, ref List<IChannel> outputLocations)
        {
            //Filter Macro and in/out Mxb routable
            var objectIgnoreOnAutoPlacement = GetObjectIgnoreOnAutoPlacement().ToList();
            var ignoreDrawer = objectIgnoreOnAutoPlacement.OrderBy(p => GetFVDimension(p).Y).ToList();
            CFVDimension[] result =
            [
                new CFVDimension()
            ];
            // If the list for the channel's side is empty, no position is searched and the result
            // stays at (0, 0).
            decimal x, y;
            x = y = 0;

            // An input is placed under the last input of its own kind, mic or non-mic. An output
            // is placed under the last output of its own kind, mixer-bypassing or not. Each box is
            // 200 wide and 30 tall. Types with a drawer take 20 more.
            if (CanActAsInput(channel))
            {
                if (inputLocations.Any())
                {
                    // The caller's list is replaced through ref with a Y-sorted copy, so the last
                    // entry is the lowest on the canvas.
                    inputLocations = inputLocations.OrderBy(p => GetFVDimension(p).Y).ToList();
                    if (IsAKindOfMic(channel))
                    {
                        var micInputs = inputLocations.Where(x => (x is CGroup group) ? IsAKindOfGroupMic(group) : IsAKindOfMic(x as IChannel)).ToList();
                        if (micInputs.Count == 0) { micInputs = inputLocations; }
                        // If inputLocations has no mic-type entry, all inputs are used instead.
                        // The same applies to the non-mic list below.
                        x = GetFVDimension(micInputs.Last()).X;
                        // A mic always starts 50 below the last mic, that is 30 for the box plus
                        // 20 for the drawer, whether or not the last entry has a drawer.
                        y = GetFVDimension(micInputs.Last()).Y + 30 + 20;
                    }
                    else
                    {
                        var inputs = inputLocations.Where(x => (x is CGroup group) ? !IsAKindOfGroupMic(group) : !IsAKindOfMic(x as IChannel)).ToList();
                        if (inputs.Count == 0) { inputs = inputLocations; }
                        decimal extraH = 0;
                        if ((inputs.Last() is IChannel ch && IsChannelHaveDrawerOnUI(inputs.Last()))) { extraH = 20; }
                        x = GetFVDimension(inputs.Last()).X;
                        // A non-mic input starts 30 below the last non-mic input, plus 20 when
                        // that entry has a drawer. For example, a last entry at (100, 200) without
                        // a drawer gives a start of (100, 230).
                        y = GetFVDimension(inputs.Last()).Y + 30 + extraH;
                    }
                    // Each output is tested once for overlap. The candidate spans [x, x+200] by
                    // [y, y+30] and the output spans [X, X+200] by [Y, Y+30]. On overlap, y drops
                    // to the output's bottom edge. Example: candidate (100, 230) and output (250,
                    // 240) overlap, since 100<=450, 250<=300, 230<=270 and 240<=260, so y becomes
                    // 270.
                    foreach (var outputLocation in outputLocations)
                    {
                        var coordinate = GetFVDimension(outputLocation);
                        var pointAX = x;
                        var pointBX = coordinate.X;
                        var pointCX = x + 200;
                        var pointDX = coordinate.X + 200;

                        var pointAY = y;
                        var pointBY = y + 30;
                        var pointCY = coordinate.Y;
                        var pointDY = coordinate.Y + 30;

                        if (pointAX <= pointDX && pointBX <= pointCX && pointAY <= pointDY && pointCY <= pointBY)
                        {
                            y = pointDY;
                        }
                    }
                    // The same test runs against the ignored obstacles, whose bottom edge includes
                    // 20 extra when they have a drawer. Each obstacle is checked only once, in Y
                    // order.
                    foreach (var input in ignoreDrawer)
                    {
                        var coordinate = GetFVDimension(input);
                        decimal extraSpace = 0;
                        if (IsChannelHaveDrawerOnUI(input)) { extraSpace = 20; }
                        var pointAX = x;
                        var pointBX = coordinate.X;
                        var pointCX = x + 200;
                        var pointDX = coordinate.X + 200;

                        var pointAY = y;
                        var pointBY = y + 30;
                        var pointCY = coordinate.Y;
                        var pointDY = coordinate.Y + 30 + extraSpace;

                        if (pointAX <= pointDX && pointBX <= pointCX && pointAY <= pointDY && pointCY <= pointBY)
                        {
                            y = pointDY;
                        }
                    }
                    // Needs a constructor on the channel's runtime type that takes the channel.
                    // The copy gets the chosen position and is appended to the list, so the next
                    // call places its channel below this one.
                    var item = (IChannel)Activator.CreateInstance(channel.GetType(), channel);
                    item.SetValues(channel as CBaseObject);
                    item.FVDimensions = [
                        new CFVDimension()
                        {
                            X = x,
                            Y = y
                        }
                    ];
                    inputLocations.Add(item);
                }
            }
            else
            {
                if (outputLocations.Any())
                {
                    // Output placement follows the same steps. Outputs that bypass the mixer, and
                    // USB outputs, stack under the last such output, always 50 below it.
                    outputLocations = [.. outputLocations.OrderBy(p => GetFVDimension(p).Y)];
                    decimal extraH = 0;
                    if (NonMixerRoutable(channel) || channel.DataType == Constants.EDataType.EUsbOutput)
                    {
                        var nMixerRoutes = outputLocations.Where(x => (x is CGroup group) ? NonMixerRoutableGroup(group) : NonMixerRoutable(x as IChannel)).ToList();
                        if (nMixerRoutes.Count == 0) { nMixerRoutes = outputLocations; }
                        x = GetFVDimension(nMixerRoutes.Last()).X;
                        y = GetFVDimension(nMixerRoutes.Last()).Y + 30 + 20;
                    }
                    else
                    {
                        // Other outputs stack 30 below the last mixer-routable output, plus 20
                        // when that entry has a drawer.
                        var outputs = outputLocations.Where(x => (x is CGroup group) ? !NonMixerRoutableGroup(group) : !NonMixerRoutable(x as IChannel)).ToList();
                        if (outputs.Count == 0) { outputs = outputLocations; }
                        if ((outputs.Last() is IChannel ch && IsChannelHaveDrawerOnUI(outputs.Last()))) { extraH = 20; }
                        x = GetFVDimension(outputs.Last()).X;
                        y = GetFVDimension(outputs.Last()).Y + 30 + extraH;
                    }


                    // On the output side the input list is tested for overlap instead of the
                    // output list.
                    foreach (var inputLocation in inputLocations)
                    {
                        var coordinate = GetFVDimension(inputLocation);
                        var pointAX = x;
                        var pointBX = coordinate.X;
                        var pointCX = x + 200;
                        var pointDX = coordinate.X + 200;

                        var pointAY = y;
                        var pointBY = y + 30;
                        var pointCY = coordinate.Y;
                        var pointDY = coordinate.Y + 30;

                        if (pointAX <= pointDX && pointBX <= pointCX && pointAY <= pointDY && pointCY <= pointBY)
                        {
                            y = pointDY;
                        }
                    }
                    foreach (var input in ignoreDrawer)
                    {
                        var coordinate = GetFVDimension(input);
                        decimal extraSpace = 0;
                        if (IsChannelHaveDrawerOnUI(input)) { extraSpace = 20; }
                        var pointAX = x;
                        var pointBX = coordinate.X;
                        var pointCX = x + 200;
                        var pointDX = coordinate.X + 200;

                        var pointAY = y;
                        var pointBY = y + 30;
                        var pointCY = coordinate.Y;
                        var pointDY = coordinate.Y + 30 + extraSpace;

                        if (pointAX <= pointDX && pointBX <= pointCX && pointAY <= pointDY && pointCY <= pointBY)
                        {
                            y = pointDY;
                        }
                    }
                    // The positioned copy is added to outputLocations, which the caller sees
                    // through ref.
                    var item = (IChannel)Activator.CreateInstance(channel.GetType(), channel);
                    item.SetValues(channel as CBaseObject);
                    item.FVDimensions = [
                            new CFVDimension()
                            {
                                X = x,
                                Y = y
                            }
                        ];
                    outputLocations.Add(item);

                }

            }

            // Returns a one-element array. The input lists were updated in place through ref.
            result[0] = new CFVDimension()
            {
                X = x,
                Y = y
            };
            return result;
        }

        public bool IsAKindOfGroupMic(CGroup group)
        {
            var result = false;
            if (group != null)
            {
                // Group mic types include EAnalogInput, so analog input groups stack in the mic
                // column during auto-placement. A null group is not a mic group.
                switch ((Constants.EDataType)group.Type)
                {
                    case Constants.EDataType.EAnalogInput:
                    case Constants.EDataType.EMicrophoneInput:
                    case Constants.EDataType.EWirelessMicrophone:
                    case Constants.EDataType.ED20Microphone:
                    case Constants.EDataType.EBoundaryMicrophone:
                    case Constants.EDataType.EBMA360Microphone:
                        result = true;
                        break;
                }
            }

            return result;
        }

        public bool NonMixerRoutable(IChannel channel)
        {
            var result = false;
            if (channel != null)
            {
                // These four output types bypass the mixer block. They are fed from the speaker
                // fader and are left off the mixer block's right side. A null channel returns
                // false.
                switch (channel.DataType)
                {
                    case Constants.EDataType.EAnalogOutput:
                    case Constants.EDataType.EUsbOutput:
                    case Constants.EDataType.EBoundarySpeakerOutput:
                    case Constants.EDataType.EBMA360SpeakerOutput:
                        result = true;
                        break;
                }
            }

            return result;
        }

        public bool NonMixerRoutableGroup(CGroup group)
        {
            var result = false;
            if (group != null)
            {
                // Matches NonMixerRoutable for groups, using the group's Type field instead of a
                // channel data type.
                switch ((Constants.EDataType)group.Type)
                {
                    case Constants.EDataType.EAnalogOutput:
                    case Constants.EDataType.EUsbOutput:
                    case Constants.EDataType.EBoundarySpeakerOutput:
                    case Constants.EDataType.EBMA360SpeakerOutput:
                        result = true;
                        break;
                }
            }

            return result;
        }

        private bool IsChannelLocationValid(CFVDimension fVDimension)
        {
            // Bounds are inclusive. A position with X or Y between 0 and 12000 passes. For
            // example, 12000 passes and 12000.5 fails.
            if (fVDimension.X < 0 || fVDimension.X > 12000 || fVDimension.Y < 0 || fVDimension.Y > 12000)
            {
                return false;
            }
            return true;
        }

        private bool IsInOutChannelType(DmsProtocol_V1.Constants.EDataType dataType)
        {
            // These types are left out of the input and output placement lists and act as
            // obstacles in GetBestAutoPlacement.
            switch (dataType)
            {
                case Constants.EDataType.ELevelControl:
                case Constants.EDataType.EFader:
                case Constants.EDataType.EBopDevice:
                case Constants.EDataType.EInputChannelEthernet:
                case Constants.EDataType.EOutputChannelEthernet:
                case Constants.EDataType.EZalviroTunnelService:
                    return true;
                default:
                    return false;
            }
        }

        private bool IsChannelHaveDrawerOnUI(object obj)
        {
            // Objects that are neither groups nor channels fall back to EMacro, which no case
            // lists, so they have no drawer.
            Constants.EDataType dataType = Constants.EDataType.EMacro;
            if (obj is CGroup group)
            {
                dataType = (Constants.EDataType)group.Type;
            }
            else if (obj is IChannel ch)
            {
                dataType = ch.DataType;
            }
            switch (dataType)
            {
                case Constants.EDataType.EAnalogInput:
                case Constants.EDataType.EMicrophoneInput:
                case Constants.EDataType.ESvgaXInput:
                case Constants.EDataType.ELineInput:
                case Constants.EDataType.EInputChannelEthernet:
                case Constants.EDataType.EStreamInput:
                case Constants.EDataType.EWirelessMicrophone:
                case Constants.EDataType.ED20Microphone:
                case Constants.EDataType.EBoundaryMicrophone:
                case Constants.EDataType.EBMA360Microphone:
                case Constants.EDataType.ENetworkInput:
                    return true;

                case Constants.EDataType.EAnalogMixerOutput:
                case Constants.EDataType.EAnalogOutput:
                case Constants.EDataType.ESvgaXOutput:
                case Constants.EDataType.EAuxOutput:
                case Constants.EDataType.ELineOutput:
                case Constants.EDataType.EUsbOutput:
                case Constants.EDataType.EDanteOutput:
                case Constants.EDataType.EBoundarySpeakerOutput:
                case Constants.EDataType.EBMA360SpeakerOutput:
                    // Output types have a drawer only as single channels, never as groups.
                    return !(obj is CGroup);

                case Constants.EDataType.EAnalogAudioPath:
                    if (obj is CAnalogIO analogChannel)
                    {
                        // An analog path channel has a drawer only when it is an output. Groups of
                        // this type do not.
                        return !analogChannel.IsInput;
                    }
                    return false;

                default:
                    return false;
            }
        }

        private CFVDimension GetFVDimension(object obj)
        {
            // Returns the first dimension, and throws if the array is empty. Anything other than a
            // group, channel or mixer block gives null, which the placement code would
            // dereference.
            if (obj is CGroup group)
            {
                return group.FVDimensions[0];
            }

            if (obj is IChannel channel)
            {
                return channel.FVDimensions[0];
            }
            if (obj is CMixerBlock mixerBlock)
            {
                return mixerBlock.FVDimensions[0];
            }
            return null;
        }

        public CFader GetMicControlFader()
        {
            // Finds the first fader that is a left-side member of the first mixer block.
            // CLocationID is passed as the equality comparer. The result is null when there are no
            // faders, no mixer block, or no fader on that side.
            var channels = GetAllAllocatedChannels().Where(x => x is CFader).Select(y => y as CFader);
            if (channels.Any())
            {
                var mixerBlock = GetAllocatedMixerBlocks().FirstOrDefault();
                if (mixerBlock != null)
                {
                    return channels.FirstOrDefault(x => mixerBlock.LeftRoomLocationIDs.Contains(x.RoomLocationID, new CLocationID()));
                }
            }

            return null;
        }

        public CFader GetSpeakerControlFader()
        {
            // Same lookup on the right side, where the project setup places the speaker fader.
            var channels = GetAllAllocatedChannels().Where(x => x is CFader).Select(y => y as CFader);
            if (channels.Any())
            {
                var mixerBlock = GetAllocatedMixerBlocks().FirstOrDefault();
                if (mixerBlock != null)
                {
                    return channels.FirstOrDefault(x => mixerBlock.RightRoomLocationIDs.Contains(x.RoomLocationID, new CLocationID()));
                }
            }

            return null;
        }

        public override IEnumerable<IGeneralDeviceProps> GetAllDevicesPropsByStackOrder()
        {
            // In this kernel the stack order is simply the order of the Zalviro device props.
            // Nothing is read until the result is enumerated.
            foreach (var dev in GetZalviroDeviceProps())
            {
                yield return dev;
            }
        }

        /// <summary>
        /// Update Mixer block member within its roomlocation ids and the mixer block connector
        /// </summary>
        public void UpdateMixerBlockMembers(IEnumerable<CLocationID> newMemberIds,
            bool isLeftSide,
            bool send,
            BusinessManager businessManager,
            out List<CSetValueObjectPropertyCmd> setValueObjectPropertyCmds,
            ref double lastestHeight,
            ref CMixerBlock mxb)
        {
            // The out list always starts empty, so when nothing changes the caller receives no
            // commands.
            setValueObjectPropertyCmds = [];
            var memberIDs = new List<CLocationID>();
            // The caller's block reference is replaced with a fresh CMixerBlock built from it.
            // Connector edits below are made on that object.
            mxb = new CMixerBlock(mxb);
            var groups = GetAllocatedGroups();
            if (mxb != null)
            {
                var changed = false;
                var connectors = mxb.RightMixerBlockConnector;
                if (isLeftSide)
                {
                    connectors = mxb.LeftMixerBlockConnector;
                    memberIDs = [.. mxb.LeftRoomLocationIDs];
                }
                else
                {
                    connectors = mxb.RightMixerBlockConnector;
                    memberIDs = [.. mxb.RightRoomLocationIDs];
                }

                // A working copy of the side's connectors. All adds and removals are collected
                // here, and it becomes the connector array sent in the command.
                List<CMixerBlockConnector> mxbConnectors = [.. connectors];


                // Only the counts are compared. A shorter list removes members, a longer list adds
                // them, and an equal count changes nothing and produces no commands, even when the
                // IDs differ.
                if (memberIDs.Count > newMemberIds.Count())
                {
                    changed = true;
                    //remove members
                    foreach (var id in memberIDs.Except(newMemberIds, new CLocationID()).ToList())
                    {
                        // The removal path edits only the working list. The result reaches the
                        // block only through the returned connector command.
                        var connector = connectors.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(id));
                        if (connector != null)
                        {
                            mxbConnectors.Remove(connector);
                            var members = groups.Where(g => g.MemberRoomLocationIDs.Contains(id,
                                                            new CLocationID()
                                                            ));
                            foreach (var gOwner in members)
                            {
                                var pairCnt = connectors.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(gOwner.RoomLocationID));
                                if (pairCnt != null)
                                {
                                    // A group's connector is removed only when none of its members
                                    // remain in the new list.
                                    if (!gOwner.MemberRoomLocationIDs.Any(member => newMemberIds.Contains(member, new CLocationID())))
                                    {
                                        mxbConnectors.Remove(pairCnt);
                                    }

                                }
                            }
                        }

                    }
                }
                else if (memberIDs.Count < newMemberIds.Count())
                {
                    changed = true;
                    //add members
                    foreach (var id in newMemberIds.Except(memberIDs, new CLocationID()).ToList())
                    {
                        // An ID that already has a connector is left as it is.
                        var cnt = connectors.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(id));
                        if (cnt == null)
                        {
                            // For a grouped channel, its own connector is appended. Each
                            // containing group without a connector gets one inserted at index 0,
                            // so group connectors come before channel connectors.
                            var checkGroups = groups.Where(g => g.MemberRoomLocationIDs.Contains(id, new CLocationID()));
                            if (checkGroups.Any())
                            {
                                var newMxbCnt = MixerBlockConnectorHelper.CreateMxbConnector(mxb, id, isLeftSide);
                                //For single channel
                                if (!mxbConnectors.Any(cnt => cnt.ConnectedRoomLocationID.Equals(newMxbCnt.ConnectedRoomLocationID)))
                                {
                                    mxbConnectors.Add(newMxbCnt);
                                    if (isLeftSide)
                                    {
                                        mxb.LeftMixerBlockConnector = mxbConnectors.ToArray();
                                    }
                                    else
                                    {
                                        mxb.RightMixerBlockConnector = mxbConnectors.ToArray();
                                    }
                                }

                                // For group
                                foreach (var group in checkGroups)
                                {
                                    var pairCnt = connectors.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(group.RoomLocationID));

                                    if (pairCnt == null)
                                    {
                                        var newGroupMxbCnt = MixerBlockConnectorHelper.CreateMxbConnector(mxb, group.RoomLocationID, isLeftSide);
                                        // For first time of connect group -> add group connector
                                        if (!mxbConnectors.Any(cnt => cnt.ConnectedRoomLocationID.Equals(newGroupMxbCnt.ConnectedRoomLocationID)))
                                        {
                                            mxbConnectors.Insert(0, newGroupMxbCnt);
                                            if (isLeftSide)
                                            {
                                                mxb.LeftMixerBlockConnector = mxbConnectors.ToArray();
                                            }
                                            else
                                            {
                                                mxb.RightMixerBlockConnector = mxbConnectors.ToArray();
                                            }

                                        }
                                    }

                                }
                            }
                            else
                            {
                                // An ungrouped ID gets a connector only when it resolves to an
                                // allocated channel. Other IDs still appear in the member list
                                // sent below, but have no connector.
                                var newMember = GetAllocatedChannelByRoomLocationID(id);
                                if (newMember != null)
                                {
                                    var newMxbCnt = MixerBlockConnectorHelper.CreateMxbConnector(mxb, id, isLeftSide);
                                    if (!mxbConnectors.Any(cnt => cnt.ConnectedRoomLocationID.Equals(newMxbCnt.ConnectedRoomLocationID)))
                                    {
                                        mxbConnectors.Add(newMxbCnt);
                                        if (isLeftSide)
                                        {
                                            mxb.LeftMixerBlockConnector = mxbConnectors.ToArray();
                                        }
                                        else
                                        {
                                            mxb.RightMixerBlockConnector = mxbConnectors.ToArray();
                                        }

                                    }
                                }
                            }
                        }

                    }

                }

                if (changed)
                {
                    // Despite the variable names, these two commands carry the member IDs and
                    // connectors for whichever side isLeftSide selects.
                    var leftRoomLocationIDsCmd = new CSetValueObjectPropertyCmd()
                    {
                        RoomLocationID = mxb.RoomLocationID,
                        ObjectData = newMemberIds.ToArray(),
                        ObjectDataLength = (uint)newMemberIds.ToArray().Length,
                    };

                    var leftMixerBlockConnector = new CSetValueObjectPropertyCmd()
                    {
                        RoomLocationID = mxb.RoomLocationID,
                        ObjectData = mxbConnectors.ToArray(),
                        ObjectDataLength = (uint)mxbConnectors.ToArray().Length
                    };

                    if (isLeftSide)
                    {
                        leftRoomLocationIDsCmd.PropertyName = "LeftRoomLocationIDs";
                        leftMixerBlockConnector.PropertyName = "LeftMixerBlockConnector"; ;
                    }
                    else
                    {
                        leftRoomLocationIDsCmd.PropertyName = "RightRoomLocationIDs";
                        leftMixerBlockConnector.PropertyName = "RightMixerBlockConnector"; ;
                    }
                    //Resize height
                    if (mxbConnectors.Any())
                    {
                        var resize = false;
                        // The needed height is the lowest connector's Y plus 50. For example,
                        // connectors at Y 40, 70 and 100 need 150.
                        var sumMxh = mxbConnectors.OrderBy(c => c.FVDimension.Y).Select(c => c.FVDimension.Y).Last() + 50;

                        // On the first call the baseline is the block's own height. If the block
                        // is 120 high and 150 is needed, the baseline becomes 150 and a resize is
                        // queued. Later calls compare against the baseline passed in and do not
                        // store a new value in it.
                        if (lastestHeight == 0)
                        {
                            lastestHeight = (double)mxb.FVDimensions[0].Height;
                            if (mxb.FVDimensions[0].Height < sumMxh)
                            {
                                lastestHeight = (double)sumMxh;
                                resize = true;
                            }

                        }
                        else
                        {
                            if (lastestHeight < (double)sumMxh)
                            {
                                resize = true;
                            }

                        }

                        if (resize)
                        {
                            var dimensionList = new List<CFVDimension>();
                            // Only the height changes, rounded to two decimals. Position and width
                            // are copied from the block.
                            var fvDimension = new CFVDimension()
                            {
                                X = mxb.FVDimensions[0].X,
                                Y = mxb.FVDimensions[0].Y,
                                Width = mxb.FVDimensions[0].Width,
                                Height = Math.Round(sumMxh, 2)
                            };
                            dimensionList.Add(fvDimension);

                            var setValueHeight = new CSetValueObjectPropertyCmd()
                            {
                                RoomLocationID = new CLocationID(mxb.RoomLocationID),
                                PropertyName = "FVDimensions",
                                ObjectData = dimensionList.ToArray(),
                                ObjectDataLength = (uint)dimensionList.ToArray().Length
                            };
                            if (send)
                            {
                                BusinessManager.Manager.SendCommand(setValueHeight);
                            }

                            setValueObjectPropertyCmds.Add(setValueHeight);
                        }

                    }
                    // Returned order is the height command (when any), then connectors, then
                    // members. With send true the commands go out in this order: height, then
                    // members, then connectors.
                    setValueObjectPropertyCmds.Add(leftMixerBlockConnector);
                    setValueObjectPropertyCmds.Add(leftRoomLocationIDsCmd);
                    if (send)
                    {
                        BusinessManager.Manager.SendCommand(leftRoomLocationIDsCmd);
                        BusinessManager.Manager.SendCommand(leftMixerBlockConnector);
                    }

                }

            }

        }

        /// <summary>
        /// Handle command
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        internal override EErrorCode HandleCommand(object sender, CommandReceivedEventArgs e)
        {
            // A missing event or command is rejected before the project state is looked at.
            if (e == null
                || e.Cmd == null)
                return EErrorCode.InvalidParameter;

            EErrorCode err;
            if (IsProjectOpen)
            {
                var type = e.Cmd.PayloadType;

                // With a project open, all handling is done by the base kernel. Here, only
                // non-NoError results are logged, as warnings.
                err = base.HandleCommand(sender, e);

                if (err != EErrorCode.NoError)
                {
                    _Logger.LogIt(ELogLevels.Warning, $"Command {e.Cmd.PayloadType}, sent from {sender}, processed with code = {err}");
                }
            }
            else
            {
                // Special case, we're creating a new project
                if (e.Cmd.PayloadType == DmsProtocol_V1.Constants.EPayloadType.EFileContainerCmd)
                {
                    err = EErrorCode.NoError;
                    // While no project is open, only a file container command is accepted. It
                    // becomes both the current and the stored project, as two separate objects
                    // built from the command. Any other command returns NoProjectOpen.
                    _CurrentProject = new CFileContainerCmd(e.Cmd as CFileContainerCmd);
                    _StoredProject = new CFileContainerCmd(e.Cmd as CFileContainerCmd);
                }
                else
                {
                    err = EErrorCode.NoProjectOpen;
                }

            }

            return err;
        }

        /// <summary>
        /// Handle add subdevice cmd (BluetoothExpander/HDMI expender/Analog expender/USB expender)
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        protected override EErrorCode HandleAddSubDeviceCmd(ICmd cmd)
        {
            if (_CurrentProject == null)
            {
                return EErrorCode.NoProjectOpen;
            }
            else if (IsCommandAlreadyExecuted(cmd))
            {
                return EErrorCode.RedundantCommand;
            }

            var err = EErrorCode.NoError;
            CLocationID newID = new CLocationID();
            // The type check comes after the redundancy check, so any command reaching the switch
            // is a CAddSubDeviceCmd.
            if (cmd is not CAddSubDeviceCmd addSubDeviceCmd)
            {
                return EErrorCode.InvalidParameter;
            }

            // Each case checks its limit against the first Zalviro device and builds a device
            // named from the command. It then gives the device an index and adds it under the
            // parent's location nodes. The parent in the command is not used to choose which
            // device receives it.
            switch ((Constants.EDataType)addSubDeviceCmd.Type)
            {
                case Constants.EDataType.PPLINKBLUETOOTH:
                    if (_CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].BluetoothDeviceProps.Length < maxBluetoothExpanderAllowed)
                    {
                        var dev = new CBluetoothDeviceProps()
                        {
                            Name = addSubDeviceCmd.Name
                        };

                        // A non-negative AllocationId from the command is kept as the index.
                        // Otherwise the next free index is taken and written back, so the command
                        // recorded below carries the exact index used.
                        dev.ObjectIndex = (addSubDeviceCmd.AllocationId > -1) ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(Constants.EDataType.PPLINKBLUETOOTH);
                        addSubDeviceCmd.AllocationId = (int)dev.ObjectIndex;

                        dev.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode);

                        // The array is rebuilt with the new device appended at the end.
                        _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].BluetoothDeviceProps = [.. _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].BluetoothDeviceProps, dev];
                        newID = dev.LocationID;
                    }
                    else
                    {
                        err = EErrorCode.MaximumDevicesRatingCrossed;
                    }

                    break;
                case Constants.EDataType.PPLINKBMA360:
                    if (_CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].BMA360DeviceProps.Length < maxBMA360Allowed)
                    {
                        var dev = new CBMA360DeviceProps()
                        {
                            Name = addSubDeviceCmd.Name
                        };

                        dev.ObjectIndex = (addSubDeviceCmd.AllocationId > -1) ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(Constants.EDataType.PPLINKBMA360);
                        addSubDeviceCmd.AllocationId = (int)dev.ObjectIndex;

                        dev.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode);

                        _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].BMA360DeviceProps = [.. _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].BMA360DeviceProps, dev];
                        newID = dev.LocationID;
                    }
                    else
                    {
                        err = EErrorCode.MaximumDevicesRatingCrossed;
                    }

                    break;
                case Constants.EDataType.PPLINKD20:
                    if (_CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].D20DeviceProps.Length < maxDialog20Allowed)
                    {
                        var dev = new CD20DeviceProps()
                        {
                            Name = addSubDeviceCmd.Name
                        };

                        dev.ObjectIndex = (addSubDeviceCmd.AllocationId > -1) ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(Constants.EDataType.PPLINKD20);
                        addSubDeviceCmd.AllocationId = (int)dev.ObjectIndex;

                        dev.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode);

                        _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].D20DeviceProps = [.. _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].D20DeviceProps, dev];
                        newID = dev.LocationID;
                    }
                    else
                    {
                        err = EErrorCode.MaximumDevicesRatingCrossed;
                    }

                    break;
                case Constants.EDataType.PPLINKUSBEXP:
                    if (_CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].USBExpanderDeviceProps.Length < maxUSBExpanderAllowed)
                    {
                        var dev = new CUSBExpanderDeviceProps()
                        {
                            Name = addSubDeviceCmd.Name
                        };

                        dev.ObjectIndex = (addSubDeviceCmd.AllocationId > -1) ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(Constants.EDataType.PPLINKUSBEXP);
                        addSubDeviceCmd.AllocationId = (int)dev.ObjectIndex;

                        dev.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode);

                        _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].USBExpanderDeviceProps = [.. _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].USBExpanderDeviceProps, dev];
                        newID = dev.LocationID;
                    }
                    else
                    {
                        err = EErrorCode.MaximumDevicesRatingCrossed;
                    }

                    break;
                case Constants.EDataType.HDMIConfig:
                    if (_CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].HDMIDeviceProps.Length < maxHDMIExpanderAllowed)
                    {
                        var dev = new CHDMIDeviceProps()
                        {
                            Name = addSubDeviceCmd.Name
                        };

                        dev.ObjectIndex = (addSubDeviceCmd.AllocationId > -1) ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(Constants.EDataType.HDMIConfig);
                        addSubDeviceCmd.AllocationId = (int)dev.ObjectIndex;

                        dev.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode);

                        _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].HDMIDeviceProps = [.. _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].HDMIDeviceProps, dev];
                        newID = dev.LocationID;
                    }
                    else
                    {
                        err = EErrorCode.MaximumDevicesRatingCrossed;
                    }

                    break;
                case Constants.EDataType.AnalogIO:
                    if (_CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].AnalogDeviceProps.Length < maxAnalogAudioExpanderAllowed)
                    {
                        var dev = new CAnalogDeviceProps()
                        {
                            Name = addSubDeviceCmd.Name
                        };

                        dev.ObjectIndex = (addSubDeviceCmd.AllocationId > -1) ? (uint)addSubDeviceCmd.AllocationId : GetNextIndexForSubDevice(Constants.EDataType.AnalogIO);
                        addSubDeviceCmd.AllocationId = (int)dev.ObjectIndex;

                        dev.SetLocationNodes(addSubDeviceCmd.ParentLocationID.IDNode);

                        _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].AnalogDeviceProps = [.. _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].AnalogDeviceProps, dev];
                        for (int i = 0; i < 2; i++)
                        {
                            // On a new analog expander, the first two AnalogIOs are marked as
                            // inputs, so CanActAsInput treats them as inputs. This throws if the
                            // device has fewer than two.
                            _CurrentProject.Kernel.DeviceProperties.ZalviroDeviceProps[0].AnalogDeviceProps[^1].AnalogIOs[i].IsInput = true;
                        }

                        newID = dev.LocationID;
                    }
                    else
                    {
                        err = EErrorCode.MaximumDevicesRatingCrossed;
                    }

                    break;
                default:
                    // An unsupported type returns here, before anything is recorded or any event
                    // is raised.
                    return EErrorCode.InvalidCommand;
            }


            if (err == EErrorCode.NoError)
            {
                // Only successful adds are recorded, with the consumer, the updated command and
                // the new location ID. A DevicesChanged event at child level then announces the
                // add under the parent.
                RecordAction(new ActionBundle(typeof(AddSubDeviceAction), [CommandConsumer, addSubDeviceCmd, newID]), addSubDeviceCmd.Boomeranged);

                OnDevicesChanged(new DevicesChangedEventArgs(Common.EDeviceLevel.ECHILD,
                                                             newID,
                                                             Common.EDevicesChangeType.Add,
                                                             addSubDeviceCmd.ParentLocationID));
            }
            return err;
        }

        /// <summary>
        /// Setup new project
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        protected override EErrorCode SetupNewProject(CVersion version)
        {
            // New-project setup for this kernel is the Zalviro setup sequence.
            return SetupNewZalviroProject(version);
        }
    }
}
