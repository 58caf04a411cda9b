/*
 * Manages a project for the Kanab device type. The constructor fixes the device type,
 * HandleCommand sends audio presence commands to HandleAudioPresenceCmd and every other payload to
 * the base handler, and the SetupNewProject override builds a new project through
 * SetupNewKanabProject. That setup makes one physical room holding one active subroom with one
 * active audio configuration. Device props and channels in that configuration are copies taken
 * from a fresh CKanab model, and location IDs are assigned at the end. Audio presence values are
 * written into an active configuration of an active subroom.
 */
using System;
using System.Linq;
using BusinessModels.Interfaces;
using Common;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace BusinessModels
{
    public class VersaKernelManager : KernelManager
    {
        #region Constructor
        public VersaKernelManager(ICommandConsumer commandConsumer = null, HistoryManager historyManager = null) : base(commandConsumer, historyManager)
        {
            // Set here so every instance reports Kanab before any project is opened or created.
            CurrentDeviceType = EDeviceTypes.Kanab;
        }
        #endregion
        #region Methods
        #region Overrides

        /// <inheritdoc cref="KernelManager.HandleCommand(object, CommandReceivedEventArgs)"/>
        internal override EErrorCode HandleCommand(object sender, CommandReceivedEventArgs e)
        {
            // Both branches below overwrite this initial value.
            EErrorCode returnCode = EErrorCode.NoError;

            // A null event, a null command and no open project all give NoProjectOpen; nothing
            // reaches the base handler then.
            if (e != null && e.Cmd != null && IsProjectOpen)
            {
                // The cast assumes an AUDIO_PRESENCE payload always arrives as a
                // CAudioPresenceCmd.
                returnCode = e.Cmd.PayloadType switch
                {
                    EPayloadType.AUDIO_PRESENCE => HandleAudioPresenceCmd((CAudioPresenceCmd)e.Cmd),
                    _ => base.HandleCommand(sender, e)
                };

                // Only non-NoError results are logged, at debug level.
                if (returnCode != EErrorCode.NoError)
                {
                    _Logger.Debug($"Command {e.Cmd.PayloadType}, sent from {sender}, processed with code = {returnCode}");
                }
            }
            else
            {
                returnCode = EErrorCode.NoProjectOpen;
            }

            return returnCode;
        }

        /// <summary>
        /// Handles the audio presence command
        /// </summary>
        /// <param name="c">Audio presence command (from <see cref="HandleCommand(object, CommandReceivedEventArgs)"/>)</param>
        /// <remarks>
        /// The VERSA has a global presence state for its main room.
        /// Handling this cmd, validates TCP connection for the device., and sets the main subroom's presence state to
        /// match the IO event of the audio presence.
        /// </remarks>
        private EErrorCode HandleAudioPresenceCmd(CAudioPresenceCmd c)
        {
            EErrorCode returnCode = EErrorCode.NoError;
            // Stays false for an empty c.AudioPresence, so the method returns LocationNotFound.
            bool setIt = false;

            // Checked again here because the method can be reached without HandleCommand's own
            // check.
            if (IsProjectOpen)
            {
                foreach (CPhysicalRoom room in _CurrentProject.Kernel.PhysicalRooms)
                {
                    foreach (CSubroom subroom in room.Subrooms)
                    {
                        if (subroom.IsActive)
                        { // Need active config
                            foreach (CConfig config in subroom.Configurations)
                            {
                                if (config.IsActive)
                                {
                                    // setIt is overwritten for each entry, so the breaks below and
                                    // the final result depend only on the last entry's outcome.
                                    foreach (CAudioPresence ap in c.AudioPresence)
                                    {
                                        // The value is first tried at the entry's own location; if
                                        // SetValue returns false it falls back to the entry's room
                                        // location.
                                        setIt = config.SetValue(ap.LocationID, 193u, ap.PresenceValue);

                                        if (!setIt)
                                        {
                                            setIt = config.SetRoomValue(ap.RoomLocationID, 193u, ap.PresenceValue);
                                        }
                                    }
                                    // Leaves the configurations loop; the two checks below then
                                    // leave the subroom and room loops, so only the first
                                    // configuration that took the value is written.
                                    if (setIt) { break; }
                                }
                            }
                        }
                        if (setIt) { break; }
                    }
                    if (setIt) { break; }
                }
            }
            else
            {
                returnCode = EErrorCode.NoProjectOpen;
            }

            // Reached with NoError only when the project was open, so this case means no active
            // configuration accepted the value.
            if (returnCode == EErrorCode.NoError && setIt == false)
            {
                returnCode = EErrorCode.LocationNotFound;
            }

            return returnCode;
        }
        #endregion
        #region Protected
        private EErrorCode SetupNewKanabProject(CVersion version)
        {
            EErrorCode returnCode = EErrorCode.NoError;

            // The device type is stored as a ushort on the project.
            _CurrentProject.DeviceType = (ushort)EDeviceTypes.Kanab;
            // Each version field gets its own CVersion copy, so changing one leaves the others and
            // the caller's instance alone.
            _CurrentProject.Version = new CVersion(version);

            _CurrentProject.Kernel.CurrentVersion = new CVersion(version);
            _CurrentProject.Kernel.OriginalVersion = new CVersion(version);

            // Any existing rooms are replaced by exactly one non-system room.
            _CurrentProject.Kernel.PhysicalRooms = new CPhysicalRoom[1];
            _CurrentProject.Kernel.PhysicalRooms[0] = new CPhysicalRoom();
            _CurrentProject.Kernel.PhysicalRooms[0].IsSystemRoom = false;

            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms = new CSubroom[1];
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0] = new CSubroom();
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations = new CConfig[1];
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0] = new CAudioConfiguration();
            // Points at index 0, the only configuration created on the line above.
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].DefaultConfigID = 0;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsActive = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsAtomicSubroom = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsAvailable = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsBaseSubroom = true;

            // Its default device props and channels are the source of every copy below.
            CKanab fake = new CKanab();

            // Each device-properties array gets exactly one copy of the model's props.
            _CurrentProject.Kernel.DeviceProperties.BluetoothDevProps = new CKBluetoothDeviceProps[] { new CKBluetoothDeviceProps(fake.KBluetoothDeviceProps) };
            _CurrentProject.Kernel.DeviceProperties.USBExpanderDevProps = new CKUSBExpanderDeviceProps[] { new CKUSBExpanderDeviceProps(fake.KUSBExpanderDeviceProps) };
            _CurrentProject.Kernel.DeviceProperties.KanabDeviceProps = new CKanabDeviceProps[] { new CKanabDeviceProps(fake.KanabDeviceProps) };
            _CurrentProject.Kernel.DeviceProperties.CTKBeamForm2DevProps = new CCTKBeamForm2DeviceProps[] { new CCTKBeamForm2DeviceProps(fake.CTKBeamForm2DeviceProps) };

            // collObj is reused as the ref argument SetLocationID takes, once for each of these
            // three props.
            object collObj = _CurrentProject.Kernel.DeviceProperties.BluetoothDevProps[0];
            fake.SetLocationID(ref collObj);
            collObj = _CurrentProject.Kernel.DeviceProperties.USBExpanderDevProps[0];
            fake.SetLocationID(ref collObj);
            collObj = _CurrentProject.Kernel.DeviceProperties.CTKBeamForm2DevProps[0];
            fake.SetLocationID(ref collObj);

            _CurrentProject.Kernel.DeviceProperties.KanabDeviceProps[0].Status = 2;

            // The same instance held at Configurations[0], so the edits below land in the project.
            CConfig defaultConfig = _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0];
            defaultConfig.IsActive = true;

            // Only the first Bluetooth receive of the model is copied, while both of its speaker
            // outputs are copied on the line after next.
            defaultConfig.BluetoothReceives = new CKBluetoothReceive[] { new CKBluetoothReceive(fake.KBluetoothDeviceProps.KBluetoothReceive[0]) };
            defaultConfig.BluetoothTransmits = new CKBluetoothTransmit[] { new CKBluetoothTransmit(fake.KBluetoothDeviceProps.KBluetoothTransmit) };
            defaultConfig.CTKBeamformingMicrophones = new CCTKBeamFormingMicrophone[] { new CCTKBeamFormingMicrophone(fake.CTKBeamForm2DeviceProps.CTKBeamFormingMicrophone) };
            defaultConfig.CTKSpeakerOutput = new CCTKSpeakerOutput[] { new CCTKSpeakerOutput(fake.CTKBeamForm2DeviceProps.CTKSpeakerOutput[0]), new CCTKSpeakerOutput(fake.CTKBeamForm2DeviceProps.CTKSpeakerOutput[1]) };
            defaultConfig.UsbReceives = new CKUsbReceive[] { new CKUsbReceive(fake.KUSBExpanderDeviceProps.KUsbReceive) };
            defaultConfig.UsbTransmits = new CKUsbTransmit[] { new CKUsbTransmit(fake.KUSBExpanderDeviceProps.KUsbTransmit) };
            foreach (CBaseObject channel in GetAllChannelsFromConfig(defaultConfig)) { channel.SetLocationNodes(channel.LocationID.IDNode, false); } // addresses the copies' meters, as a reopened design's are

            // Groups the two speaker outputs copied above by their location IDs.
            CGroup theGroup = new()
            {
                Name = $"{Common.Constants.BmaCthSpeakerDefaultName}s",
                ControlGroup = false,
                Expanded = false,
                HideRoute = true,
                IsSelected = false,
                SubroomID = 0,
                Type = 1181,
                MemberLocationIDs = new CLocationID[] { defaultConfig.CTKSpeakerOutput[0].LocationID, defaultConfig.CTKSpeakerOutput[1].LocationID },
            };
            defaultConfig.Groups = new CGroup[] { theGroup };

            // Let's give all the channels in the setup some default name, as Versa cannot display channels without names
            defaultConfig.BluetoothReceives[0].Name = Common.Constants.BluetoothRxDefaultName ?? "";
            // The null-coalescing fallback leaves an empty name rather than null.
            defaultConfig.BluetoothTransmits[0].Name = Common.Constants.BluetoothTxDefaultName ?? "";
            defaultConfig.UsbReceives[0].Name = Common.Constants.UsbRxDefaultName ?? "";
            defaultConfig.UsbTransmits[0].Name = Common.Constants.UsbTxDefaultName ?? "";
            defaultConfig.CTKBeamformingMicrophones[0].Name = Common.Constants.BmaCthMicDefaultName ?? "";
            // Both speaker names are built from the speaker default name plus a number, 1 and 2.
            defaultConfig.CTKSpeakerOutput[0].Name = $"{Common.Constants.BmaCthSpeakerDefaultName} 1";
            defaultConfig.CTKSpeakerOutput[1].Name = $"{Common.Constants.BmaCthSpeakerDefaultName} 2";

            // Set HPF to default
            defaultConfig.CTKBeamformingMicrophones[0].Filter[0].Frequency = 80;
            // Written after the copy, so these values replace whatever filter settings the model
            // carried.
            defaultConfig.CTKBeamformingMicrophones[0].Filter[0].Enable = 1;
            defaultConfig.CTKBeamformingMicrophones[0].Filter[0].FilterType = (byte)EFilterType.HighPass;

            // Set LPF to default
            defaultConfig.CTKBeamformingMicrophones[0].Filter[1].Frequency = 5400;
            // Filter[1] gets a low-pass at 5400, paired with the high-pass at 80 on Filter[0].
            defaultConfig.CTKBeamformingMicrophones[0].Filter[1].Enable = 1;
            defaultConfig.CTKBeamformingMicrophones[0].Filter[1].FilterType = (byte)EFilterType.LowPass;

            // Locations are assigned from an empty parent path once the rooms and devices are
            // built, rooms first and then the stack.
            foreach (CPhysicalRoom pr in _CurrentProject.Kernel.PhysicalRooms) { pr.SetRoomLocationNodes(Array.Empty<CIDNode>(), true); }
            _CurrentProject.Kernel.SetStackLocationNodes(Array.Empty<CIDNode>(), true);

            return returnCode;
        }

        protected override EErrorCode SetupNewProject(CVersion version)
        {
            // The only path for a new project here, so every new project takes the Kanab layout.
            return SetupNewKanabProject(version);
        }
        #endregion
        #endregion
    }
}
