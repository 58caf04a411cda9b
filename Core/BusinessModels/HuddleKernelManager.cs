/*
 * Specializes the kernel manager for the Huddle device type: it gates incoming commands on whether
 * a project is open, and it builds a new project's default contents. Setup creates one room, one
 * subroom and one active configuration, adds the Huddle device and its sub-devices, then allocates
 * channels, processing blocks, a mixer block and a gating group by feeding commands back through
 * HandleCommand, so every change passes the same handler as commands from outside. Canvas
 * positions come from three fixed columns whose Y values grow by 50 per item. Default crosspoints
 * and mixer block membership are wired last, and the mixer helpers return property commands that
 * are also applied through HandleCommand.
 */
using System.Linq;
using System.Collections.Generic;
using C1Logger;
using Common;
using DmsProtocol_V1;
using Common.Interfaces;
using BusinessModels;
using BusinessModels.Helpers;
using System;
using EDataType = DmsProtocol_V1.Constants.EDataType;

namespace BusinessModels
{
    /// <summary>
    /// Adds Huddle-specific project setup and crosspoint wiring on top of KernelManager; the kernel
    /// state (_CurrentProject, _StoredProject, IsProjectOpen) and the Get... queries used
    /// throughout come from the base class.
    /// </summary>
    public class HuddleKernelManager : KernelManager
    {
        /// <summary>
        /// Both dependencies are optional and go to the base constructor unchanged; the device type
        /// is set afterwards, so every instance reports Huddle whatever arguments are passed.
        /// </summary>
        public HuddleKernelManager(BusinessModels.Interfaces.ICommandConsumer commandConsumer = null, HistoryManager historyManager = null) : base(commandConsumer, historyManager)
        {
            CurrentDeviceType = Common.EDeviceTypes.Huddle;
        }


        /// <summary>
        /// This method takes action based on the type of payload, updates the local state of the Kernel (project),
        /// then relays a copy of the command back to UI, or an external controller
        /// </summary>
        /// <param name="sender">Whether it is a GUI member, or the server</param>
        /// <param name="e">The command that the Kernel should handle & modify</param>
        /// <returns>The result of handling a command</returns>
        internal override EErrorCode HandleCommand(object sender, CommandReceivedEventArgs e)
        {
            /********************************************************
             * Check validity of commands and reflect on Kernel state
             ********************************************************/

            if (e is null || e.Cmd is null) return EErrorCode.InvalidParameter;

            // Every path below assigns its own code, so this initial Failed value is never what
            // the method returns.
            EErrorCode returnCode = EErrorCode.Failed;

            /**************************************************
             * Apply the command to the data store based on type
             **************************************************/
            if (IsProjectOpen)
            {
                // The switch has only a default arm, so while a project is open every payload
                // type, LoadFileContainer included, goes to the base handler.
                switch (e.Cmd.PayloadType)
                {
                    default:
                        /***********************
                         * Manager level commands
                         ***********************/
                        returnCode = base.HandleCommand(sender, e);

                        if (returnCode != EErrorCode.NoError)
                        {
                            // Non-success codes are only logged with the payload type and the
                            // sender; the code still goes back to the caller unchanged.
                            _Logger.LogIt(ELogLevels.Error, $"Command {e.Cmd.PayloadType}, sent from {sender}, processed with code = {returnCode}");
                        }

                        break;
                }
            }
            else
            {
                // With no project open, only a file-container load is accepted; any other payload
                // returns KernelNotLoaded and leaves the kernel state untouched.
                switch (e.Cmd.PayloadType)
                {
                    case DmsProtocol_V1.Constants.EPayloadType.LoadFileContainer:
                        returnCode = EErrorCode.NoError;
                        // Both fields are filled from the same loaded command, but the copy
                        // constructor runs separately for each, so the two fields never refer to
                        // the same object.
                        _CurrentProject = new CFileContainerCmd(e.Cmd as CFileContainerCmd);
                        _StoredProject = new CFileContainerCmd(e.Cmd as CFileContainerCmd);
                        break;

                    default:
                        // This also applies to commands issued during new-project setup, so those
                        // only take effect once IsProjectOpen reports true.
                        returnCode = EErrorCode.KernelNotLoaded;
                        break;
                }
            }

            return returnCode;
        }


        /// <summary>
        /// Lazily re-yields the Huddle device properties, so for this device type the stack order
        /// is exactly the order GetHuddleDeviceProps produces; no other device property list is
        /// included.
        /// </summary>
        public override IEnumerable<IGeneralDeviceProps> GetAllDevicesPropsByStackOrder()
        {
            foreach (var item in GetHuddleDeviceProps())
            {
                yield return item;
            }
        }


        #region New Huddle Project

        /// <summary>
        /// Fills _CurrentProject with the default Huddle layout, and the order of steps matters.
        /// The room, subroom and configuration must exist before any allocation reads
        /// config.RoomLocationID. The Huddle device must be added before its sub-devices. Channels
        /// must be allocated before gating membership and crosspoints, which find them through
        /// GetAllAllocatedChannels. Each step goes through HandleCommand, which forwards to the
        /// base handler only while IsProjectOpen is true. The method returns NoError without
        /// inspecting the codes those calls return.
        /// </summary>
        private EErrorCode SetupNewHuddleProject(CVersion version)
        {
            EErrorCode retCode = EErrorCode.NoError;

            _CurrentProject.DeviceType = (ushort)Common.EDeviceTypes.Huddle;
            // A new CVersion is constructed for each field, so the project version, current
            // version and original version are separate objects from the caller's version and from
            // each other.
            _CurrentProject.Version = new CVersion(version);
            _CurrentProject.Kernel.CurrentVersion = new CVersion(version);
            _CurrentProject.Kernel.OriginalVersion = new CVersion(version);

            #region Kernel Initial State
            // Exactly one physical room holding one subroom with one configuration is created, and
            // the rest of setup addresses each of them by index 0.
            _CurrentProject.Kernel.PhysicalRooms = new CPhysicalRoom[]
            {
                new CPhysicalRoom()
            };
            // The room gets a fixed name and is marked as not being the system room; the system
            // room is named separately further down.
            _CurrentProject.Kernel.PhysicalRooms[0].Name = "MyRoom";
            _CurrentProject.Kernel.PhysicalRooms[0].IsSystemRoom = false;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms = new CSubroom[]
            {
                   new CSubroom()
                   {
                       Name = "Part_A"
                   }
            };
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations = new CConfig[]
            {
                 new CConfig()
                 {
                     // The seed given to the naming helper is the subroom name, an underscore and
                     // the base config name constant; the helper also receives this manager.
                     Name = Helpers.NamingHelper.GetNextConfigName(this, _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Name + "_" + DmsProtocol_V1.ExConstants.BaseNameConfig)
                 }
            };
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0].IsActive = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].DefaultConfigID = 0;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsActive = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsAtomicSubroom = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsAvailable = true;
            _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].IsBaseSubroom = true;
            // Room and stack location nodes start as empty arrays rather than null.
            _CurrentProject.Kernel.PhysicalRooms[0].SetRoomLocationNodes(new CIDNode[0]);
            _CurrentProject.Kernel.PhysicalRooms[0].SetRoomLocationNodes(new CIDNode[0]);
            // One default gating group is created at the stack level; the gating group allocated
            // later refers to it through GatingGroups[0].StackLocationID.
            _CurrentProject.Kernel.StackSettings.GatingGroups = new CGatingGroup[] { new CGatingGroup() };
            _CurrentProject.Kernel.SetStackLocationNodes(new CIDNode[0]);
            _CurrentProject.Kernel.Name = DmsProtocol_V1.ExConstants.DefaultProjectName;
            _CurrentProject.Kernel.SystemRoom.Name = "IRZ";
            #endregion

            #region Default Channels

            #region Device

            // Layout values in canvas units, worked out: deviceX and deviceY are 6060; the input
            // column sits at selectX = 5960 - 270 = 5690 starting from selectY = 6060 - 120 =
            // 5940; the middle column for processing blocks and the mixer sits at groupX = 5960 +
            // (6600 - 5960) / 2 = 6280 starting from otherDeviceY = 5990; the output column sits
            // at gainX = 6600 + 270 = 6870 starting from gainY = 5940.
            double deviceY = 4060 + 2000;
            double deviceX = 4060 + 2000;
            double selectDeviceX = 5960;
            double gainDeviceX = 6600;
            double selectX = selectDeviceX - 270;
            double selectY = deviceY - 120;

            double groupX = selectDeviceX + (gainDeviceX - selectDeviceX) / 2;
            double otherDeviceY = selectY + 50;

            double gainX = gainDeviceX + 270;
            double gainY = deviceY - 120;

            // Adds the Huddle device itself, marked Boomeranged. The lines that follow read
            // DeviceProperties.HuddleDeviceProps[0] directly, so they depend on this command
            // having created that entry.
            CAddDeviceCmd addBoomCmd = new CAddDeviceCmd()
            {
                Type = (uint)EDataType.HUDDLE_DEVICE_PROPS,
                Name = Common.Constants.HUDDLE_MODEL_NAME,
                Boomeranged = true
            };

            HandleCommand(this, new CommandReceivedEventArgs(addBoomCmd));


            // The NTP clock master gets a new CLocationID built from the Huddle device's location,
            // so it holds its own instance rather than sharing the device's object.
            _CurrentProject.Kernel.StackSettings.NtpClockMasterLocationID = new CLocationID(_CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps[0].LocationID);

            CHuddleDeviceProps huddleProp = _CurrentProject.Kernel.DeviceProperties.HuddleDeviceProps[0];
            CConfig config = _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0];
            config.IsActive = true; // This may be useless because while generating builder mode default data, 'AddSubdevice' will automatically set channel config to active

            // Collected before channels are allocated; it is later converted to a list and handed
            // to the naming helpers for the mixer block and gating group names.
            IEnumerable<string> usedNames = GetAllAllocatedChannelNames();

            // The sub-device is attached to the Huddle device through ParentLocationID. Its naming
            // helper is given BusinessManager.Manager.KrnlManager rather than this, so names are
            // checked against whichever manager the business manager holds.
            CAddSubDeviceCmd addSubCmd = new CAddSubDeviceCmd()
            {
                Name = Helpers.NamingHelper.GetNextPLinkName(EDataType.DEVICE_BMAC_TYPEH, "BMACTH", BusinessManager.Manager.KrnlManager),
                ParentLocationID = huddleProp.LocationID,
                Type = (uint)EDataType.DEVICE_BMAC_TYPEH
            };

            HandleCommand(this, new CommandReceivedEventArgs(addSubCmd));

            // BMACTHDeviceProps[0] is read right after the add command, so that command must have
            // created the entry.
            var bmacthProp = huddleProp.BMACTHDeviceProps[0];
            var bmacthMic = bmacthProp.CTHBeamFormingMicrophone;
            // bmacthMicIo is the same reference as bmacthMic; its LocationID and DataType drive
            // the first channel allocation.
            var bmacthMicIo = bmacthMic;

            usedNames.ToList();

            #region Huddle Board Channels and Processing Blocks

            // The first input channel sits at the top of the left column, at (5690, 5940). Each
            // later input adds 50 to selectY before it is placed, so inputs stack downward in the
            // order they are allocated.
            CAllocateAssetCmd allAssetCmd = new CAllocateAssetCmd()
            {
                AssetLocationID = bmacthMicIo.LocationID,
                RoomLocationID = config.RoomLocationID,
                Name = "BMA_CTH",
                Type = (uint)bmacthMicIo.DataType,
                FVDimensions = new CFVDimension[]
                {
                    new CFVDimension()
                    {
                        X = (decimal)selectX,
                        Y = (decimal)selectY
                    }
                }
            };

            // CREATE BMACTH MICROPHONE Channel
            HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));

            // CREATE MICROPHONE Channel
            foreach (var item in huddleProp.HuddleMicrophone)
            {
                selectY = selectY + 50;

                // Microphones are named from ObjectIndex plus one, so index 0 gives "Mic1" and
                // index 2 gives "Mic3". With two mics they land at Y 5990 and 6040 below the first
                // channel.
                allAssetCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = item.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = "Mic" + (item.ObjectIndex + 1).ToString(),
                    Type = (uint)item.DataType,
                    FVDimensions = new CFVDimension[]
                    {
                        new CFVDimension()
                        {
                            X = (decimal)selectX,
                            Y = (decimal)selectY
                        }
                    }
                };

                HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));
            }

            // CREATE Line Input Channel
            selectY = selectY + 50;

            // Only the first line input is allocated. Its name is the seed name of the allocation
            // type mapped from its data type.
            var huddleLineInput = huddleProp.HuddleLineInput[0];

            allAssetCmd = new CAllocateAssetCmd()
            {
                AssetLocationID = huddleLineInput.LocationID,
                RoomLocationID = config.RoomLocationID,
                Name = huddleLineInput.DataType.DataTypeToAllocateType().GetChannelGroupSeedName(),
                Type = (uint)huddleLineInput.DataType,
                FVDimensions = new CFVDimension[]
                {
                    new CFVDimension()
                    {
                        X = (decimal)selectX,
                        Y = (decimal)selectY
                    }
                }
            };

            HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));

            // CREATE AUX RECEIVE Channel
            var auxReceives = huddleProp.AuxReceive;
            // Receive channels alternate left and right by index parity: index 0 gets "_L", index
            // 1 "_R" and index 2 "_L" again, each followed by "_Rx", so a pair yields seed_L_Rx
            // and seed_R_Rx.
            for (int index = 0; index < auxReceives.Length; index++)
            {
                var item = auxReceives[index];
                selectY = selectY + 50;

                var isTxL = "";

                if (index % 2 == 0)
                {
                    isTxL = "_L";
                }
                else
                {
                    isTxL = "_R";
                }

                allAssetCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = item.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = item.DataType.DataTypeToAllocateType().GetChannelGroupSeedName() + isTxL + "_Rx",
                    Type = (uint)item.DataType,
                    FVDimensions = new CFVDimension[]
                    {
                        new CFVDimension()
                        {
                            X = (decimal)selectX,
                            Y = (decimal)selectY
                        }
                    }
                };

                HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));
            }

            // CREATE USB Receive Channel
            var usbReceives = huddleProp.UsbReceives;
            // USB receives use the same parity naming and keep extending the left column from the
            // current selectY.
            for (int index = 0; index < usbReceives.Length; index++)
            {
                var item = usbReceives[index];
                selectY = selectY + 50;

                var isTxL = "";

                if (index % 2 == 0)
                {
                    isTxL = "_L";
                }
                else
                {
                    isTxL = "_R";
                }

                allAssetCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = item.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = item.DataType.DataTypeToAllocateType().GetChannelGroupSeedName() + isTxL + "_Rx",
                    Type = (uint)item.DataType,
                    FVDimensions = new CFVDimension[]
                    {
                        new CFVDimension()
                        {
                            X = (decimal)selectX,
                            Y = (decimal)selectY
                        }
                    }
                };

                HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));
            }

            //Add BT Device

            addSubCmd = new CAddSubDeviceCmd()
            {
                Name = Helpers.NamingHelper.GetNextPLinkName(EDataType.DEVICE_BTL_BOOMTUBEL, "BT", BusinessManager.Manager.KrnlManager),
                ParentLocationID = huddleProp.LocationID,
                Type = (uint)EDataType.DEVICE_BTL_BOOMTUBEL
            };

            // Adds the Bluetooth sub-device under the Huddle device; BluetoothDeviceProps[0] is
            // read next, so this add must succeed first.
            HandleCommand(this, new CommandReceivedEventArgs(addSubCmd));

            var btDevice = huddleProp.BluetoothDeviceProps[0];

            // CREATE BT RECEIVE Channel
            var btReceives = btDevice.BluetoothReceive;
            // Bluetooth receives use the same parity naming and continue the left column below the
            // USB receives.
            for (int index = 0; index < btReceives.Length; index++)
            {
                var item = btReceives[index];
                selectY = selectY + 50;

                var isTxL = "";

                if (index % 2 == 0)
                {
                    isTxL = "_L";
                }
                else
                {
                    isTxL = "_R";
                }

                allAssetCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = item.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = item.DataType.DataTypeToAllocateType().GetChannelGroupSeedName() + isTxL + "_Rx",
                    Type = (uint)item.DataType,
                    FVDimensions = new CFVDimension[]
                    {
                        new CFVDimension()
                        {
                            X = (decimal)selectX,
                            Y = (decimal)selectY
                        }
                    }
                };

                HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));
            }

            // CREATE Proc Block
            foreach (var item in huddleProp.HuddleProcBlock)
            {
                // Processing blocks go in the middle column at groupX 6280. They start at 5990 +
                // 50 = 6040 and move down 50 each, and their names use ObjectIndex plus one, so
                // index 0 gives "ProcBlk1".
                otherDeviceY = otherDeviceY + 50;

                allAssetCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = item.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = "ProcBlk" + (item.ObjectIndex + 1).ToString(),
                    Type = (uint)item.DataType,
                    FVDimensions = new CFVDimension[]
                    {
                        new CFVDimension()
                        {
                            X = (decimal)groupX,
                            Y = (decimal)otherDeviceY
                        }
                    }
                };

                HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));
            }
            #endregion

            #region BMACEH + Display Board Channels and Proc Blocks
            // gainY is pulled back by 50 because each output adds 50 before it is placed, so the
            // first output lands at 5940, level with the first input.
            gainY = gainY - 50;

            // CREATE BMACTH SPEAKER OUTPUT Channel
            foreach (var item in bmacthProp.CTHSpeakerOutput)
            {
                // Sub-device speaker outputs open the right column at gainX 6870, named
                // "BMA_CTH_Speaker" plus ObjectIndex plus one.
                gainY = gainY + 50;

                allAssetCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = item.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = "BMA_CTH_Speaker" + (item.ObjectIndex + 1).ToString(),
                    Type = (uint)item.DataType,
                    FVDimensions = new CFVDimension[]
                    {
                        new CFVDimension()
                        {
                            X = (decimal)gainX,
                            Y = (decimal)gainY
                        }
                    }
                };

                HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));
            }

            // CREATE Board Output Channel
            foreach (var item in huddleProp.HuddleOutput)
            {
                // Board outputs continue the right column below the speaker outputs, named
                // "Output" plus ObjectIndex plus one.
                gainY = gainY + 50;

                allAssetCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = item.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = "Output" + (item.ObjectIndex + 1).ToString(),
                    Type = (uint)item.DataType,
                    FVDimensions = new CFVDimension[]
                    {
                        new CFVDimension()
                        {
                            X = (decimal)gainX,
                            Y = (decimal)gainY
                        }
                    }
                };

                HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));
            }

            // CREATE SPEAKER OUTPUT Channel
            foreach (var item in huddleProp.HuddleSpeakerOutput)
            {
                // Huddle speaker outputs follow below, named "Speaker" plus ObjectIndex plus one.
                gainY = gainY + 50;

                allAssetCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = item.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = "Speaker" + (item.ObjectIndex + 1).ToString(),
                    Type = (uint)item.DataType,
                    FVDimensions = new CFVDimension[]
                    {
                        new CFVDimension()
                        {
                            X = (decimal)gainX,
                            Y = (decimal)gainY
                        }
                    }
                };

                HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));
            }

            // CREATE AUX TRANSMIT Channel
            gainY = gainY + 50;

            // Only the first aux transmit is allocated, named with its seed name plus "_Tx".
            var auxTransmit = huddleProp.AuxTransmit[0];

            allAssetCmd = new CAllocateAssetCmd()
            {
                AssetLocationID = auxTransmit.LocationID,
                RoomLocationID = config.RoomLocationID,
                Name = auxTransmit.DataType.DataTypeToAllocateType().GetChannelGroupSeedName() + "_Tx",
                Type = (uint)auxTransmit.DataType,
                FVDimensions = new CFVDimension[]
                {
                    new CFVDimension()
                    {
                        X = (decimal)gainX,
                        Y = (decimal)gainY
                    }
                }
            };

            HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));

            // CREATE USB TRANSMIT Channel
            var usbTransmits = huddleProp.UsbTransmits;
            for (int index = 0; index < usbReceives.Length; index++)
            {
                var item = usbTransmits[index];
                gainY = gainY + 50;

                // USB transmits take the same _L/_R parity suffix as the receives, followed by
                // "_Tx".
                var isTxL = "";

                if (index % 2 == 0)
                {
                    isTxL = "_L";
                }
                else
                {
                    isTxL = "_R";
                }

                allAssetCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = item.LocationID,
                    RoomLocationID = config.RoomLocationID,
                    Name = item.DataType.DataTypeToAllocateType().GetChannelGroupSeedName() + isTxL + "_Tx",
                    Type = (uint)item.DataType,
                    FVDimensions = new CFVDimension[]
                    {
                        new CFVDimension()
                        {
                            X = (decimal)gainX,
                            Y = (decimal)gainY
                        }
                    }
                };

                HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));
            }

            gainY = gainY + 50;

            // The Bluetooth transmit is a single object on the Bluetooth device rather than an
            // array, so exactly one channel is allocated for it.
            var bluetoothTransmit = btDevice.BluetoothTransmit;

            allAssetCmd = new CAllocateAssetCmd()
            {
                AssetLocationID = bluetoothTransmit.LocationID,
                RoomLocationID = config.RoomLocationID,
                Name = bluetoothTransmit.DataType.DataTypeToAllocateType().GetChannelGroupSeedName() + "_Tx",
                Type = (uint)bluetoothTransmit.DataType,
                FVDimensions = new CFVDimension[]
                {
                    new CFVDimension()
                    {
                        X = (decimal)gainX,
                        Y = (decimal)gainY
                    }
                }
            };

            HandleCommand(this, new CommandReceivedEventArgs(allAssetCmd));

            #endregion

            #region Mixer Block Channels and Processing Blocks
            otherDeviceY = otherDeviceY + 50; // Cannot be less than selectY since Y axis need to be increasing in a Block

            // Create Default Mixer Block //Mixer Block naming with different room
            CMixerBlock defaultMxBlock = new CMixerBlock()
            {
                Name = Helpers.NamingHelper.GetDefaultObjectName(Common.Constants.MixerBlockSeedName, EDataType.MXB_AM_64, 1, usedNames.ToList(), false, false, false),
                FVDimensions = new CFVDimension[] { new CFVDimension()
                {
                        // The mixer block sits in the middle column at groupX, 50 below the last
                        // processing block.
                        X = (decimal)groupX,
                        Y = (decimal)otherDeviceY
                } },
                RoomLocationID = config.RoomLocationID
            };

            // The mixer block's position and room location are set before allocation; the block is
            // wrapped in an allocate command and applied through the same handler as every other
            // object.
            var addMixer = new CAllocateMixerBlockCmd()
            {
                MixerBlock = defaultMxBlock
            };

            HandleCommand(this, new CommandReceivedEventArgs(addMixer));


            //Gating Group Naming with different room
            ICmd addGroupCmd = new CAllocateAssetCmd()
            {
                Name = Helpers.NamingHelper.GetDefaultObjectName(Common.Constants.GatingGroupSeedName, EDataType.GROUP_GATING, 0, usedNames.ToList(), false, false, false),
                AssetStackLocationID = _CurrentProject.Kernel.StackSettings.GatingGroups[0].StackLocationID,
                RoomLocationID = _CurrentProject.Kernel.PhysicalRooms[0].Subrooms[0].Configurations[0].RoomLocationID,
                FVDimensions = new CFVDimension[] { new CFVDimension()
                    {
                        // The gating group is placed relative to the mixer block, 40 units to the
                        // right and 250 above. For example, a mixer at (6280, 6140) puts the group
                        // at (6320, 5890).
                        X = defaultMxBlock.FVDimensions[0].X + 40,
                        Y = defaultMxBlock.FVDimensions[0].Y - 250,
                    } },
                Type = (uint)EDataType.GROUP_GATING,
            };

            HandleCommand(this, new CommandReceivedEventArgs(addGroupCmd));

            // Every allocated channel accepted by IsAKindOfMic joins the gating group in a single
            // membership command; when there are none, the command is skipped.
            var allMics = GetAllAllocatedChannels().Where(x => IsAKindOfMic(x));
            if (allMics != null && allMics.Any())
            {
                // GetAllocatedGatingGroups().First() throws if the allocation above produced no
                // gating group.
                CGatingGroupMembershipCmd membershipCmd = new CGatingGroupMembershipCmd()
                {
                    AddToList = true,
                    GroupRoomLocationID = GetAllocatedGatingGroups().First().RoomLocationID,
                    MemberRoomLocationID = allMics.Select(y => y.RoomLocationID).ToArray(),
                };

                HandleCommand(this, new CommandReceivedEventArgs(membershipCmd));
            }

            // Crosspoints and mixer membership are wired last because they find channels by type
            // and location among everything allocated above.
            CreateInitialHuddleCrosspoints();
            #endregion

            #endregion

            #endregion

            // retCode is never reassigned, so this is always NoError.
            return retCode;

        }
        #endregion

        #region Cross Points
        /// <summary>
        /// Computes the connectors one side of a mixer block needs after its member list changes.
        /// It works on a new copy of mxb and returns that copy through the ref parameter. The
        /// existing connectors of the chosen side are the starting point: connectors of removed
        /// members are dropped and connectors of added members are created. When anything changed,
        /// it emits property commands for the members and the connectors and, if the connectors
        /// reach past the block's height, a resize of FVDimensions. The commands are returned in
        /// the out list and are sent at once only when send is true.
        /// </summary>
        private void UpdateMixerBlockMembers(IEnumerable<CLocationID> newMemberIds, bool isLeftSide, bool send, BusinessManager businessManager, out List<CSetValueObjectPropertyCmd> setValueObjectPropertyCmds, ref double lastestHeight, ref CMixerBlock mxb)
        {
            setValueObjectPropertyCmds = new List<CSetValueObjectPropertyCmd>();
            List<CLocationID> previousMembers = new List<CLocationID>();

            mxb = new CMixerBlock(mxb);

            IEnumerable<CGroup> groups = GetAllocatedGroups();


            if (mxb != null)
            {
                bool isMemberListUpdate = false;

                // The side flag selects which connector array and member list are used. Both
                // branches assign sourceNetworkReference, so the initial right-side value only
                // matters as a default.
                CMixerBlockConnector[] sourceNetworkReference = mxb.RightMixerBlockConnector;

                if (isLeftSide)
                {
                    sourceNetworkReference = mxb.LeftMixerBlockConnector;
                    previousMembers = mxb.LeftRoomLocationIDs.ToList();
                }
                else
                {
                    sourceNetworkReference = mxb.RightMixerBlockConnector;
                    previousMembers = mxb.RightRoomLocationIDs.ToList();
                }


                // trimmableConnectors starts as the current connectors and becomes the new
                // connector set; sourceNetworkReference stays as the unchanged original and is
                // used to look up existing connectors.
                var trimmableConnectors = sourceNetworkReference.ToList();

                // Only a change in count chooses a path. More previous members than new ones means
                // removal, fewer means addition, and equal counts leave isMemberListUpdate false,
                // so no commands are produced even if the IDs differ. Example: previous [A,B,C]
                // and new [A,C] remove B; previous [A] and new [A,B] add B.
                if (previousMembers.Count > newMemberIds.Count())
                {
                    isMemberListUpdate = true;
                    // A new CLocationID instance serves as the equality comparer, so members are
                    // matched by that type's comparison rules and not by reference.
                    foreach (var memberToRemove in previousMembers.Except(newMemberIds, new CLocationID()).ToList())
                    {
                        var existingConnector =
                            sourceNetworkReference.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(memberToRemove));

                        if (existingConnector != null)
                        {
                            trimmableConnectors.Remove(existingConnector);

                            // When a removed member belongs to groups, each group's connector is
                            // dropped as well, but only if none of that group's members is in the
                            // new list; a group with a surviving member keeps its connector.
                            var groupOwnerForMembersToRemove =
                                groups?.Where(g => g.MemberRoomLocationIDs.Contains(memberToRemove, new CLocationID())).ToList();

                            foreach (var gOwner in groupOwnerForMembersToRemove)
                            {
                                var existingGroupConnector =
                                    sourceNetworkReference.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(gOwner.RoomLocationID));
                                if (existingGroupConnector != null)
                                {
                                    if (!gOwner.MemberRoomLocationIDs.Any(member => newMemberIds.Contains(member, new CLocationID())))
                                    {
                                        trimmableConnectors.Remove(existingGroupConnector);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (previousMembers.Count < newMemberIds.Count())
                {
                    isMemberListUpdate = true;
                    foreach (var memberToAdd in newMemberIds.Except(previousMembers, new CLocationID()).ToList())
                    {
                        var existingConnector = sourceNetworkReference.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(memberToAdd));

                        // Members that already have a connector are skipped. A member that belongs
                        // to a group gets its own connector appended, and each owning group
                        // without a connector gets one inserted at the front, so group connectors
                        // come before member connectors. A member outside every group gets a
                        // connector only if it resolves to an allocated channel.
                        if (existingConnector == null)
                        {
                            var groupOwnerForMembersToAdd = groups?.Where(g => g.MemberRoomLocationIDs.Contains(memberToAdd, new CLocationID()));
                            if (groupOwnerForMembersToAdd.Any())
                            {
                                var newMxbCnt = Helpers.MixerBlockConnectorHelper.CreateMxbConnector(mxb, memberToAdd, isLeftSide);

                                // Connectors are deduplicated by ConnectedRoomLocationID against
                                // the working list, so a member or group reached twice in this
                                // loop still gets one connector.
                                if (!trimmableConnectors.Any(cnt => cnt.ConnectedRoomLocationID.Equals(newMxbCnt.ConnectedRoomLocationID)))
                                {
                                    trimmableConnectors.Add(newMxbCnt);

                                    if (isLeftSide)
                                    {
                                        // The side's array on the working copy is refreshed after
                                        // each addition, so the copy returned through ref matches
                                        // trimmableConnectors. Removals change only
                                        // trimmableConnectors and the emitted command.
                                        mxb.LeftMixerBlockConnector = trimmableConnectors.ToArray();
                                    }
                                    else
                                    {
                                        mxb.RightMixerBlockConnector = trimmableConnectors.ToArray();
                                    }
                                }

                                foreach (var group in groupOwnerForMembersToAdd)
                                {
                                    var existingGroupConnector =
                                    sourceNetworkReference.FirstOrDefault(cnt => cnt.ConnectedRoomLocationID.Equals(group.RoomLocationID));

                                    if (existingGroupConnector == null)
                                    {
                                        var newGroupMxbCnt = Helpers.MixerBlockConnectorHelper.CreateMxbConnector(mxb, group.RoomLocationID, isLeftSide);

                                        if (!trimmableConnectors.Any(cnt => cnt.ConnectedRoomLocationID.Equals(newGroupMxbCnt.ConnectedRoomLocationID)))
                                        {
                                            trimmableConnectors.Insert(0, newGroupMxbCnt);

                                            if (isLeftSide)
                                            {
                                                mxb.LeftMixerBlockConnector = trimmableConnectors.ToArray();
                                            }
                                            else
                                            {
                                                mxb.RightMixerBlockConnector = trimmableConnectors.ToArray();
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For a member outside every group, the allocated-channel lookup
                                // decides whether it gets a connector; an ID with no channel is
                                // still kept in the member list command.
                                var memberChannel = GetAllocatedChannelByRoomLocationID(memberToAdd);

                                if (memberChannel != null)
                                {
                                    var newMxbCnt = Helpers.MixerBlockConnectorHelper.CreateMxbConnector(mxb, memberToAdd, isLeftSide);

                                    if (!trimmableConnectors.Any(cnt => cnt.ConnectedRoomLocationID.Equals(newMxbCnt.ConnectedRoomLocationID)))
                                    {
                                        trimmableConnectors.Add(newMxbCnt);

                                        if (isLeftSide)
                                        {
                                            mxb.LeftMixerBlockConnector = trimmableConnectors.ToArray();
                                        }
                                        else
                                        {
                                            mxb.RightMixerBlockConnector = trimmableConnectors.ToArray();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                if (isMemberListUpdate)
                {
                    // The member command carries the whole new list, not just the difference, and
                    // the connector command carries the whole working list; each ObjectDataLength
                    // is the element count.
                    CSetValueObjectPropertyCmd membersUpdateCmd = new CSetValueObjectPropertyCmd()
                    {
                        RoomLocationID = mxb.RoomLocationID,
                        ObjectData = newMemberIds.ToArray(),
                        ObjectDataLength = (uint)newMemberIds.ToArray().Length
                    };

                    CSetValueObjectPropertyCmd connectorsUpdateCmd = new CSetValueObjectPropertyCmd()
                    {
                        RoomLocationID = mxb.RoomLocationID,
                        ObjectData = trimmableConnectors.ToArray(),
                        ObjectDataLength = (uint)trimmableConnectors.ToArray().Length
                    };

                    if (isLeftSide)
                    {
                        // Property names are chosen as strings matching the side, so the handler
                        // applies the update to LeftRoomLocationIDs/LeftMixerBlockConnector or
                        // RightRoomLocationIDs/RightMixerBlockConnector.
                        membersUpdateCmd.PropertyName = "LeftRoomLocationIDs";
                        connectorsUpdateCmd.PropertyName = "LeftMixerBlockConnector";
                    }
                    else
                    {
                        membersUpdateCmd.PropertyName = "RightRoomLocationIDs";
                        connectorsUpdateCmd.PropertyName = "RightMixerBlockConnector";
                    }

                    if (trimmableConnectors.Any())
                    {
                        var canUpdateHeight = false;
                        // tempHeight is the largest connector Y plus 50; connectors at Y 100, 150
                        // and 200 give 250.
                        var tempHeight = trimmableConnectors
                                               .OrderBy(c => c.FVDimension.Y)
                                               .Select(c => c.FVDimension.Y)
                                               .Last() + 50;

                        // lastestHeight is shared with the caller across the left and right
                        // passes. On the first pass, when it is 0, it starts from the block's
                        // current height and is raised to tempHeight if that is larger: a block
                        // 200 high with tempHeight 250 records 250 and a resize is issued. On a
                        // later pass a resize is issued only when tempHeight exceeds the recorded
                        // value, and this branch leaves lastestHeight unchanged.
                        if (lastestHeight == 0)
                        {
                            lastestHeight = (double)mxb.FVDimensions[0].Height;
                            if (mxb.FVDimensions[0].Height < tempHeight)
                            {
                                lastestHeight = (double)tempHeight;
                                canUpdateHeight = true;
                            }
                        }
                        else
                        {
                            if (lastestHeight < (double)tempHeight)
                                canUpdateHeight = true;
                        }


                        if (canUpdateHeight)
                        {
                            List<CFVDimension> mxbDimensions = new List<CFVDimension>();

                            // The resize keeps the X, Y and Width of the first dimension and
                            // replaces Height with tempHeight rounded to two decimals.
                            CFVDimension mxbDim = new CFVDimension()
                            {
                                X = mxb.FVDimensions[0].X,
                                Y = mxb.FVDimensions[0].Y,
                                Width = mxb.FVDimensions[0].Width,
                                Height = Math.Round(tempHeight, 2)
                            };

                            mxbDimensions.Add(mxbDim);

                            CSetValueObjectPropertyCmd resizeCmd = new CSetValueObjectPropertyCmd()
                            {
                                RoomLocationID = new CLocationID(mxb.RoomLocationID),
                                PropertyName = "FVDimensions",
                                ObjectData = mxbDimensions.ToArray(),
                                ObjectDataLength = (uint)mxbDimensions.ToArray().Length
                            };

                            // With send true the resize goes out through BusinessManager.Manager
                            // at once. It is also always added to the returned list, so a caller
                            // passing send false applies it itself.
                            if (send)
                            {
                                BusinessManager.Manager.SendCommand(resizeCmd);
                            }

                            setValueObjectPropertyCmds.Add(resizeCmd);
                        }

                    }

                    // The returned list holds the resize if any, then connectors, then members;
                    // when sending, the resize goes first, then members, then connectors.
                    setValueObjectPropertyCmds.Add(connectorsUpdateCmd);
                    setValueObjectPropertyCmds.Add(membersUpdateCmd);
                    if (send)
                    {
                        BusinessManager.Manager.SendCommand(membersUpdateCmd);
                        BusinessManager.Manager.SendCommand(connectorsUpdateCmd);
                    }
                }


            }
        }

        /// <summary>
        /// Adds source IDs to the left side and destination IDs to the right side of the first
        /// allocated mixer block; without a mixer block nothing happens. Each side's new list is
        /// its current members followed by the new IDs, deduplicated by Distinct with CLocationID's
        /// default equality. The helper is called with send false, and the commands it returns are
        /// applied here through HandleCommand so they pass the normal handler.
        /// </summary>
        private void AppendChannelsToFirstMixerBlock(IEnumerable<CLocationID> leftLocations, IEnumerable<CLocationID> rightLocations)
        {
            var proc = GetAllocatedMixerBlocks().FirstOrDefault();
            if (proc != null)
            {
                // The running height starts at 0, so the left pass measures from the block's own
                // height, and the right pass then compares against whatever the left pass
                // recorded.
                double lastestHeight = 0;

                // copyMxb is passed by ref, so the right pass starts from the copy the left pass
                // returned, carrying its new left connectors. The member lists themselves are read
                // from proc.
                CMixerBlock copyMxb = new CMixerBlock(proc);

                // A side is updated only when it has new IDs, so passing an empty list leaves that
                // side alone.
                if (leftLocations.Any())
                {
                    UpdateMixerBlockMembers(proc.LeftRoomLocationIDs.Concat(leftLocations).Distinct(), true, false, BusinessManager.Manager, out List<CSetValueObjectPropertyCmd> leftUpdates, ref lastestHeight, ref copyMxb);

                    foreach (var cmd in leftUpdates)
                    {
                        HandleCommand(this, new CommandReceivedEventArgs(cmd));
                    }
                }

                if (rightLocations.Any())
                {
                    UpdateMixerBlockMembers(proc.RightRoomLocationIDs.Concat(rightLocations).Distinct(), false, false, BusinessManager.Manager, out List<CSetValueObjectPropertyCmd> rightUpdates, ref lastestHeight, ref copyMxb);

                    foreach (var cmd in rightUpdates)
                    {
                        HandleCommand(this, new CommandReceivedEventArgs(cmd));
                    }
                }
            }
        }

        /// <summary>
        /// Builds one crosspoint from input to output in the given configuration and applies it
        /// through HandleCommand. Both channels must be non-null because their properties are read
        /// directly; the crosspoint type comes from the input's data type.
        /// </summary>
        private void RouteChannels(CConfig cConfig, IChannel input, IChannel output)
        {
            CCrosspoint crosspoint = new CCrosspoint()
            {
                CrosspointType = GetCrosspointType(input.DataType),
                InputRoomLocationID = input.RoomLocationID,
                OutputRoomLocationID = output.RoomLocationID
            };

            CAddCrosspointCmd CAddCrosspointCmd = new CAddCrosspointCmd()
            {
                Crosspoint = crosspoint,
                RoomLocationID = cConfig.RoomLocationID
            };

            HandleCommand(this, new CommandReceivedEventArgs(CAddCrosspointCmd));

        }

        /// <summary>
        /// Classifies a crosspoint by its input's type: the listed audio, video and line-in types
        /// give XPT_AV, and any other type gives XPT_DATA. The unchecked cast keeps only the low
        /// eight bits of the enum value and raises no overflow error.
        /// </summary>
        public static byte GetCrosspointType(EDataType inputRoutableType)
        {
            switch (inputRoutableType)
            {
                case EDataType.AVB_IN_TYPEH:
                case EDataType.AM_16_TYPEH:
                case EDataType.SPPLR_AUX_INPUTTYPEH:
                case EDataType.BOARD_OUTPUTTYPEH:

                case EDataType.AVN_VID_IN_TYPEH:
                case EDataType.AVN_VID_OUT_TYPEH:
                case EDataType.AVN_AUD_IN_TYPEH:
                case EDataType.AVN_AUD_OUT_TYPEH:

                case EDataType.VIRTUAL_RM_LINEIN:
                    return unchecked((byte)EDataType.XPT_AV);
                default:
                    return unchecked((byte)EDataType.XPT_DATA);
            }
        }

        /// <summary>
        /// Wires the default routing of a new Huddle project in four stages. Microphones join the
        /// left side of the first mixer block. Aux inputs, the line input and board outputs get
        /// direct crosspoints. Each aux, USB and Bluetooth receive is crossed to fixed
        /// destinations. Remaining sources and routable destinations then join the mixer block's
        /// two sides. All crosspoints go into the first configuration, and channels are found by
        /// data type plus the ObjectID of the last node in their location path, where 0 and 1 pick
        /// the first and second instance.
        /// </summary>
        private void CreateInitialHuddleCrosspoints()
        {
            var config = GetAllConfig().FirstOrDefault();

            #region Mixer Sources

            #region Mic Sources to Mixer Block
            // Sources are ordered by the Y of their first FVDimension, so they join the mixer in
            // top-to-bottom canvas order; OSPK_CTAP_TYPEH channels are excluded.
            var allSources = GetAllAllocatedChannels().OrderBy(x => x.FVDimensions.First().Y)
                    .Where(x => CanActAsInput(x) && x.DataType != EDataType.OSPK_CTAP_TYPEH && IsAKindOfMic(x))
                    .Select(y => y.RoomLocationID).Distinct();

            AppendChannelsToFirstMixerBlock(allSources, new List<CLocationID>());

            #endregion

            #region AuxInput, UsbInput, BtInput, LineInput to Mixer Block

            // Each aux input channel (the loop variable is named mxb) is routed to the AMIX_AM_64
            // channels with ObjectID 0 and 1, the USB input with ObjectID 0 and the Bluetooth
            // input with ObjectID 1.
            foreach (var mxb in GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_AUX_INPUTTYPEH))
            {
                var output = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.AMIX_AM_64 && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

                RouteChannels(config, mxb, output);

                output = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.AMIX_AM_64 && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

                RouteChannels(config, mxb, output);

                output = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_USB_INPUT_TYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

                RouteChannels(config, mxb, output);

                output = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.DEVICE_BTL_BOOMTUBEL_INPUTTYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

                RouteChannels(config, mxb, output);
            }

            // The line input is routed to every channel that is not an input, not in the
            // NonMixerRoutable set and not OSPK_CTAP_TYPEH, and that CanRouteTo accepts for this
            // manager. The filter calls lineInput directly, so a LINE_INTW channel with ObjectID 0
            // must exist.
            var lineInput = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.LINE_INTW && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

            foreach (var item in GetAllAllocatedChannels().Where(x => !CanActAsInput(x)
                && !NonMixerRoutable(x)
                && x.DataType != EDataType.OSPK_CTAP_TYPEH
                && lineInput.CanRouteTo(x, this)))
            {
                RouteChannels(config, lineInput, item);
            }

            #endregion

            #region Board Output to Mixer Block Setup

            // Board outputs get the same four routes as the aux inputs.
            foreach (var input in GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.BOARD_OUTPUTTYPEH))
            {
                var output = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.AMIX_AM_64 && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

                RouteChannels(config, input, output);

                output = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.AMIX_AM_64 && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

                RouteChannels(config, input, output);

                output = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_USB_INPUT_TYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

                RouteChannels(config, input, output);

                output = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.DEVICE_BTL_BOOMTUBEL_INPUTTYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

                RouteChannels(config, input, output);
            }
            #endregion
            #endregion

            #region Mixer Sources to Non Mixer Block
            // All Aux/ USB/ BT Receive to the transmit and output channels
            var auxReceiveL = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_AUX_OUTPUTTYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

            // In this stage, every receive goes to both aux transmits, to the summing output and
            // control setting of its own side, and to the Bluetooth input. Aux receives also reach
            // the USB input, while USB and Bluetooth receives reach their side's AMIX_AM_64
            // output. ObjectID 0 selects the left channel and 1 the right one.
            var auxTransmitL = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_AUX_TRANSMIT && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

            RouteChannels(config, auxReceiveL, auxTransmitL);

            var auxTransmitR = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_AUX_TRANSMIT && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

            RouteChannels(config, auxReceiveL, auxTransmitR);

            var summingOutputL = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.BMACTH_OUT_SUMMING && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

            RouteChannels(config, auxReceiveL, summingOutputL);

            var ctrlSettingL = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_CTRL_SETTINGTYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

            RouteChannels(config, auxReceiveL, ctrlSettingL);

            // The USB input (ObjectID 0) and the Bluetooth input (ObjectID 1) are single
            // destinations shared by the left and right receives.
            var usbInput = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_USB_INPUT_TYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

            RouteChannels(config, auxReceiveL, usbInput);

            var btInput = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.DEVICE_BTL_BOOMTUBEL_INPUTTYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

            RouteChannels(config, auxReceiveL, btInput);

            var auxReceiveR = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_AUX_OUTPUTTYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

            RouteChannels(config, auxReceiveR, auxTransmitL);
            RouteChannels(config, auxReceiveR, auxTransmitR);

            var summingOutputR = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.BMACTH_OUT_SUMMING && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

            RouteChannels(config, auxReceiveR, summingOutputR);

            var ctrlSettingR = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_CTRL_SETTINGTYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

            RouteChannels(config, auxReceiveR, ctrlSettingR);
            RouteChannels(config, auxReceiveR, usbInput);
            RouteChannels(config, auxReceiveR, btInput);

            var usbReceiveL = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_USB_OUTPUT_TYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

            RouteChannels(config, usbReceiveL, auxTransmitL);
            RouteChannels(config, usbReceiveL, auxTransmitR);
            RouteChannels(config, usbReceiveL, summingOutputL);
            RouteChannels(config, usbReceiveL, ctrlSettingL);

            // The AMIX_AM_64 channel with ObjectID 0 is the same channel the aux inputs and board
            // outputs were routed to earlier.
            var mixOutputL = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.AMIX_AM_64 && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

            RouteChannels(config, usbReceiveL, mixOutputL);
            RouteChannels(config, usbReceiveL, btInput);

            var usbReceiveR = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.SPPLR_USB_OUTPUT_TYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

            RouteChannels(config, usbReceiveR, auxTransmitL);
            RouteChannels(config, usbReceiveR, auxTransmitR);
            RouteChannels(config, usbReceiveR, summingOutputR);
            RouteChannels(config, usbReceiveR, ctrlSettingR);

            var mixOutputR = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.AMIX_AM_64 && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

            RouteChannels(config, usbReceiveR, mixOutputR);
            RouteChannels(config, usbReceiveR, btInput);

            var btReceiveL = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.DEVICE_BTL_BOOMTUBEL_OUTPUTTYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 0).FirstOrDefault();

            RouteChannels(config, btReceiveL, auxTransmitL);
            RouteChannels(config, btReceiveL, auxTransmitR);
            RouteChannels(config, btReceiveL, summingOutputL);
            RouteChannels(config, btReceiveL, ctrlSettingL);
            RouteChannels(config, btReceiveL, mixOutputL);
            RouteChannels(config, btReceiveL, btInput);

            var btReceiveR = GetAllAllocatedChannels().Where(channel => channel.DataType == EDataType.DEVICE_BTL_BOOMTUBEL_OUTPUTTYPEH && channel.LocationID.IDNode[channel.LocationID.IDNode.Length - 1].ObjectID == 1).FirstOrDefault();

            RouteChannels(config, btReceiveR, auxTransmitL);
            RouteChannels(config, btReceiveR, auxTransmitR);
            RouteChannels(config, btReceiveR, summingOutputR);
            RouteChannels(config, btReceiveR, ctrlSettingR);
            RouteChannels(config, btReceiveR, mixOutputR);
            RouteChannels(config, btReceiveR, btInput);

            #endregion

            #region Lower Dante Section
            // The last stage feeds the first mixer block. Every input that is neither mic-like nor
            // OSPK_CTAP_TYPEH joins the left side, and every non-input that is mixer-routable and
            // not OSPK_CTAP_TYPEH joins the right side, both in top-to-bottom canvas order. Mics
            // were added to the left side earlier, so these sources are appended after them.
            var lowerMixerBoardSource = GetAllAllocatedChannels().OrderBy(x => x.FVDimensions.First().Y)
                .Where(x => CanActAsInput(x) && x.DataType != EDataType.OSPK_CTAP_TYPEH
                && !IsAKindOfMic(x))
                .Select(y => y.RoomLocationID).Distinct();

            var lowerMixerBoardDestination = GetAllAllocatedChannels().OrderBy(x => x.FVDimensions.First().Y)
                .Where(x => !CanActAsInput(x) && x.DataType != EDataType.OSPK_CTAP_TYPEH
                && !NonMixerRoutable(x))
                .Select(y => y.RoomLocationID).Distinct();

            AppendChannelsToFirstMixerBlock(lowerMixerBoardSource, lowerMixerBoardDestination);
            #endregion
        }
        /// <summary>
        /// Decides from a channel's allocation type whether it acts as a source. Types missing from
        /// the switch fall to the default and count as non-inputs.
        /// </summary>
        private bool CanActAsInput(IChannel channel)
        {
            bool isInput = false;

            EAllocateResource allocateType;
            // Groups are classified through their own Type field rather than DataType.
            if (channel is CGroup cGroup)
            {
                allocateType = ((EDataType)cGroup.Type).DataTypeToAllocateType();
            }
            else
            {
                allocateType = channel.DataType.DataTypeToAllocateType();
            }


            switch (allocateType)
            {
                case EAllocateResource.PREAMP:
                    isInput = true;
                    break;
                case EAllocateResource.USB:
                    isInput = true;
                    break;
                case EAllocateResource.BLUETOOTH:
                    isInput = true;
                    break;
                case EAllocateResource.GROUP_GENERAL:
                    isInput = true;
                    break;
                case EAllocateResource.SPEAKER_AND_AUDIO_PROCESSOR:
                    isInput = true;
                    break;
                case EAllocateResource.BMATCH_HUDDLE_PROCESSOR:
                    isInput = true;
                    break;
                case EAllocateResource.BOARD_OUTPUT:
                    isInput = true;
                    break;
                case EAllocateResource.CEILING_PREAMP:
                    isInput = true;
                    break;
                case EAllocateResource.VIDEO_INPUT:
                    isInput = true;
                    break;
                case EAllocateResource.AUX_INPUT:
                    isInput = true;
                    break;
                case EAllocateResource.VIDEO_INPUT_PROCESSOR:
                    isInput = true;
                    break;
                case EAllocateResource.ANALOG_INPUT:
                    isInput = true;
                    break;
                // CCR2, the output group types, speaker, analog and aux outputs, value settings
                // and video outputs all count as destinations.
                case EAllocateResource.CCR2:
                    isInput = false;
                    break;
                case EAllocateResource.GROUP_ANALOG_OUTPUT:
                case EAllocateResource.GROUP_AUX_OUTPUT:
                case EAllocateResource.GROUP_SPEAKER_OUTPUT:
                case EAllocateResource.GROUP_BOARD_OUTPUT:
                    isInput = false;
                    break;
                case EAllocateResource.SPEAKER_OUTPUT:
                    isInput = false;
                    break;
                case EAllocateResource.ANALOG_OUTPUT:
                    isInput = false;
                    break;
                case EAllocateResource.VALUE_SETTING:
                    isInput = false;
                    break;
                case EAllocateResource.AUX_OUTPUT:
                    isInput = false;
                    break;
                case EAllocateResource.VIDEO_OUT:
                    isInput = false;
                    break;
                // BMATCH_HUDDLE_OUTPUT is classed as a source here, like BMATCH_HUDDLE_PROCESSOR,
                // so those channels qualify as mixer inputs in CreateInitialHuddleCrosspoints.
                case EAllocateResource.BMATCH_HUDDLE_OUTPUT:
                    isInput = true;
                    break;
                case EAllocateResource.LINE_INPUT:
                    isInput = true;
                    break;
                // Complex and general receiver or sender groups count as sources, while
                // receiver-sender, processor-sender and video input or output groups count as
                // destinations.
                case EAllocateResource.GROUP_COMPLEX:
                case EAllocateResource.GROUP_GENERAL_RECEIVER:
                case EAllocateResource.GROUP_GENERAL_SENDER:
                case EAllocateResource.GROUP_SPEAKER_AND_AUDIO_PROCESSOR:
                    isInput = true;
                    break;
                case EAllocateResource.GROUP_GENERAL_RECEIVER_SENDER:
                case EAllocateResource.GROUP_SPEAKER_AND_AUDIO_PROCESSOR_SENDER:
                case EAllocateResource.GROUP_VIDEO_INPUT_AND_PROCESSOR:
                case EAllocateResource.GROUP_VIDEO_OUTPUT_AND_PROCESSOR:
                    isInput = false;
                    break;
                case EAllocateResource.MIXER_MATRIX:
                    isInput = true;
                    break;
                case EAllocateResource.ANALOG_IO:
                    // ANALOG_IO is resolved per channel: an analog I/O uses its own IsInput flag,
                    // and a group uses the flag of its first member when that member is an analog
                    // I/O; any other case stays false.
                    if (channel is CAnalogIO cIo)
                    {
                        isInput = cIo.IsInput;
                    }
                    else if (channel is CGroup group)
                    {
                        // For Complex Sockets
                        if (group.MemberRoomLocationIDs.Any())
                        {
                            // Only the first member is checked, so a group whose members differ in
                            // direction takes the direction of that first member.
                            var memberChan = GetAllocatedChannelByRoomLocationID(group.MemberRoomLocationIDs.First());
                            if (memberChan is CAnalogIO aio)
                            {
                                isInput = aio.IsInput;
                            }
                        }
                    }

                    break;
                case EAllocateResource.IP_VIDEO:
                    isInput = true;
                    break;
                case EAllocateResource.EMPTY:
                    isInput = false;
                    break;
                case EAllocateResource.GROUP_ANALOG_IO:
                    isInput = true;
                    break;
                case EAllocateResource.HUDDLE_MIC:
                    isInput = true;
                    break;
                default:
                    break;
            }

            return isInput;
        }

        /// <summary>
        /// Returns true only for the four listed types; null and any other type give false.
        /// CreateInitialHuddleCrosspoints uses it to keep these channels off the mixer block's
        /// right side and out of the line input's routes.
        /// </summary>
        private bool NonMixerRoutable(IChannel channel)
        {
            bool isModifiable = false;

            if (channel != null)
            {
                switch (channel.DataType)
                {
                    case EDataType.AUX_OUTPUT_TC_TYPEH:
                    case EDataType.AUXOUT_AM64:
                    case EDataType.BMACTH_SPEAKER_ONLY_OUTPUT:
                    case EDataType.DEVICE_BTL_BOOMTUBELC:
                        isModifiable = true;
                        break;

                    default:
                        break;
                }
            }
            return isModifiable;
        }
        #endregion


#pragma warning disable CS0612 // Type or member is obsolete
        protected override EErrorCode SetupNewProject(CVersion version)
        {
            return SetupNewHuddleProject(version);
        }  
    } 
}
