/*
 * Builds the starting project for a BMA360Dante device. The manager fixes its device type when it
 * is constructed, and its SetupNewProject override hands off to a builder that fills the current
 * project with one physical room, one subroom, one active configuration and one device entry. The
 * builder then creates an allocate-asset command for each Dante input and output, the microphone,
 * the AEC reference and each speaker. Each command goes through HandleCommand, and every one of
 * them targets the room location of that single configuration.
 */
using Common;
using Common.Helpers;
using BusinessModels.Helpers;
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using Constants = DmsProtocol_V1.Constants;
using System.Linq;

namespace BusinessModels.KernelManagers
{
    /// <summary>
    /// This class manages AVA BMA360Dante kernel asset presets and other BMA360Dante kernel&apos;s similar behaviors.
    /// </summary>
    public class BMA360DanteKernelManager : KernelManager
    {
        #region Constructor

        /// <summary>
        /// Both dependencies default to null and are passed unchanged to the KernelManager base.
        /// </summary>
        public BMA360DanteKernelManager(ICommandConsumer commandConsumer = null, HistoryManager historyManager = null)
            : base(commandConsumer, historyManager)
        {
            // Set on construction, so the device type is known before any project is created.
            CurrentDeviceType = EDeviceTypes.BMA360Dante;
        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Fills _CurrentProject in place. The room, subroom and configuration tree has to exist
        /// before any allocation command is built, because every command reads
        /// config.RoomLocationID from the configuration created here.
        /// </summary>
        private EErrorCode SetupNewBMA360DanteProject(CVersion version)
        {
            var cmdStatus = EErrorCode.NoError;
            _CurrentProject.DeviceType = (ushort)EDeviceTypes.BMA360Dante;
            _CurrentProject.Version = new CVersion(version);
            _CurrentProject.Kernel.CurrentVersion = new CVersion(version);
            _CurrentProject.Kernel.OriginalVersion = new CVersion(version);

            //project must have at least 1 room
            _CurrentProject.Kernel.PhysicalRooms = new CPhysicalRoom[1] { new CPhysicalRoom() };
            _CurrentProject.Kernel.PhysicalRooms[0].Name = "MyRoom";
            _CurrentProject.Kernel.PhysicalRooms[0].IsSystemRoom = false;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms = new CSubroom[1] { new CSubroom() { Name = "Part_A" } };
            // The configuration name comes from a seed made of the subroom name, an underscore and
            // ExConstants.BaseNameConfig, for example "Part_A_" followed by that base name. This
            // manager is passed as the first argument.
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations = new CConfig[1] { new CConfig() { Name = NamingHelper.GetNextConfigName(this, _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Name + "_" + ExConstants.BaseNameConfig) } };
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0].IsActive = true;
            // DefaultConfigID is set to 0 while the subroom holds exactly one configuration.
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].DefaultConfigID = 0;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsActive = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsAtomicSubroom = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsAvailable = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsBaseSubroom = true;

            _CurrentProject.Kernel.PhysicalRooms[0].SetRoomLocationNodes(new CIDNode[0] { }, true);
            _CurrentProject.Kernel.PhysicalRooms[0].SetRoomLocationNodes(new CIDNode[0] { }, true);
            _CurrentProject.Kernel.SetStackLocationNodes(new CIDNode[0] { }, true);

            _CurrentProject.Kernel.Name = ExConstants.DefaultProjectName;
            _CurrentProject.Kernel.SystemRoom.Name = "IRZ"; //just for demo

            //setup device props
            var bma360DanteAutoMixer = new CBMA360Dante();
            bma360DanteAutoMixer.BMA360DanteDeviceProps.ObjectID = 0;
            bma360DanteAutoMixer.BMA360DanteDeviceProps.Name = Common.Constants.BMA360Dante_MODEL_NAME;
            bma360DanteAutoMixer.BMA360DanteDeviceProps.DID = 1;
            // DID has to be assigned before this call, because the host name is assigned from the
            // props together with that DID value of 1.
            AssignHostName(bma360DanteAutoMixer.BMA360DanteDeviceProps, bma360DanteAutoMixer.BMA360DanteDeviceProps.DID);

            // The kernel's device list receives these props, and the channel loops below read
            // their inputs, outputs, microphone, AEC reference and speakers from the same device
            // props.
            _CurrentProject.Kernel.DeviceProperties.BMA360DanteDeviceProps = new CBMA360DanteDeviceProps[1] { bma360DanteAutoMixer.BMA360DanteDeviceProps };
            var dw32Props = bma360DanteAutoMixer.BMA360DanteDeviceProps;
            var danteAudioProps = dw32Props.DanteProps;

            var config = _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0];
            config.IsActive = true;
            // The already allocated names are gathered once here and copied with ToList for each
            // channel. GetDefaultObjectName uses them when it builds the default names for the
            // Dante inputs and outputs.
            var allcatedChannels = GetAllAllocatedChannelNames();
            foreach (var inputChannel in danteAudioProps.DanteInputs)
            {
                // Each input channel becomes one allocate command: its asset location is the
                // channel's LocationID, its room location is the configuration's, and its Type is
                // the channel's DataType cast to uint.
                CAllocateAssetCmd allocateInputChannelCmd = new()
                {
                    AssetLocationID = inputChannel.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(inputChannel.DataType.DataTypeToAllocateType(), false), inputChannel.DataType, (int)inputChannel.ObjectIndex,
                                                                         allcatedChannels.ToList(), false, false, false, null),
                    Type = (uint)inputChannel.DataType
                };
                // Each command is wrapped in CommandReceivedEventArgs and dispatched through
                // HandleCommand with this manager as sender, one call per channel.
                HandleCommand(this, new CommandReceivedEventArgs(allocateInputChannelCmd));
            }

            foreach (var outputChannel in danteAudioProps.DanteOutputs)
            {
                CAllocateAssetCmd allocateOutputChannelCmd = new()
                {
                    AssetLocationID = outputChannel.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = NamingHelper.GetDefaultObjectName(NamingHelper.GetChannelGroupSeedName(outputChannel.DataType.DataTypeToAllocateType(), false), outputChannel.DataType, (int)outputChannel.ObjectIndex,
                                                                         allcatedChannels.ToList(), false, false, false, null),
                    Type = (uint)outputChannel.DataType
                };
                HandleCommand(this, new CommandReceivedEventArgs(allocateOutputChannelCmd));
            }

            // Unlike the Dante inputs and outputs, the microphone and the AEC reference get fixed
            // names rather than generated ones.
            CAllocateAssetCmd allocateOutputMicChannelCmd = new()
            {
                AssetLocationID = dw32Props.BMA360DanteMicrophone.LocationID,
                RoomLocationID = config.RoomLocationID,
                Name = "SmartMix",
                Type = (uint)dw32Props.BMA360DanteMicrophone.DataType
            };
            HandleCommand(this, new CommandReceivedEventArgs(allocateOutputMicChannelCmd));

            CAllocateAssetCmd allocateOutputAECRefChannelCmd = new()
            {
                AssetLocationID = dw32Props.BMA360DAECReference.LocationID,
                RoomLocationID = config.RoomLocationID,
                Name = "AEC Reference",
                Type = (uint)dw32Props.BMA360DAECReference.DataType
            };
            HandleCommand(this, new CommandReceivedEventArgs(allocateOutputAECRefChannelCmd));

            foreach (var speaker in dw32Props.BMA360DanteSpeaker)
            {
                CAllocateAssetCmd allocateOutputSpeakerRefChannelCmd = new()
                {
                    AssetLocationID = speaker.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = $"Speaker {speaker.ObjectIndex + 1}",
                    Type = (uint)speaker.DataType
                };
                HandleCommand(this, new CommandReceivedEventArgs(allocateOutputSpeakerRefChannelCmd));
            }

            // cmdStatus is never reassigned after it is initialised, so NoError is returned
            // whatever HandleCommand does with the commands.
            return cmdStatus;
        }

        #endregion Private Methods

        #region Protected Methods

        /// <summary>
        /// The override only selects the BMA360Dante builder for the given version.
        /// </summary>
        protected override EErrorCode SetupNewProject(CVersion version)
        {
            return SetupNewBMA360DanteProject(version);
        }

        #endregion Protected Methods
    }
}
