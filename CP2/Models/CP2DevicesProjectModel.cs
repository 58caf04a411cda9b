/*
 * Builds test device projects by sending commands to the shared business manager and reading the
 * results back from its kernel manager. Each test routine takes the first configuration and marks
 * it active. It then adds top-level devices and re-reads their props by data type, which gives the
 * parent location IDs for the sub-device adds. Next it allocates every channel it finds into that
 * configuration's room, and finally fills groups in the first subroom's first configuration. Each
 * phase reads back what the previous phase sent, and nothing undoes earlier sends if a later step
 * throws.
 */
using BusinessModels;
using BusinessModels.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using System;
using System.Linq;

namespace CP2.Models
{
    /// <summary>
    /// Each instance shares the process-wide BusinessManager.Manager. The constructor stores that
    /// manager as CommandConsumer and stores its KrnlManager as KernelManager. The test routines
    /// read all state through KernelManager and push every change as a command straight to
    /// BusinessManager.Manager. SetValue is the one member that sends through CommandConsumer
    /// instead. Kernel is independent of both and is set only through SetDataObject or by a
    /// subclass.
    /// </summary>
    public class CP2DevicesProjectModel
    {
        #region Constructors
        /// <summary>
        /// Both properties are filled from the same static manager, so BusinessManager.Manager must
        /// already exist before an instance is built. If it is null, reading KrnlManager throws
        /// NullReferenceException and no instance is produced. Both setters are private, so these
        /// two assignments are the only values the properties ever hold for the life of the
        /// instance.
        /// </summary>
        public CP2DevicesProjectModel()
        {
            // The test routines call BusinessManager.Manager.SendCommandSynchronous directly
            // rather than going through this property; only SetValue sends through
            // CommandConsumer.
            CommandConsumer = BusinessManager.Manager; // default to the business manager
            // The reference is captured once. If BusinessManager.Manager later exposes a different
            // KrnlManager, this instance keeps querying the one captured here.
            KernelManager = BusinessManager.Manager.KrnlManager;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Target of the commands SetValue builds. The getter is protected, so subclasses can send
        /// through it, but only the constructor can assign it.
        /// </summary>
        protected ICommandConsumer CommandConsumer { get; private set; }

        /// <summary>
        /// Every read in the test routines goes through this reference: the configuration list,
        /// device props looked up by data type, the first physical room, the first subroom and the
        /// kernel.
        /// </summary>
        protected KernelManager KernelManager { get; private set; }

        #endregion

        #region DataObject related Functions

        /// <summary>
        /// Holds the kernel handed in through SetDataObject. The protected setter also lets
        /// subclasses replace it directly, bypassing that method's null check.
        /// </summary>
        protected CKernel Kernel { get; set; }

        /// <summary>
        /// Public entry point for attaching a kernel to this model; callers pass the kernel the
        /// model should work on.
        /// </summary>
        public void SetDataObject(CKernel kernel, bool newProject = false)
        {
            // The throw expression runs before Kernel is written. A null argument therefore raises
            // NullReferenceException and leaves any previously attached kernel untouched, while
            // any non-null kernel replaces the previous one.
            Kernel = kernel ?? throw new NullReferenceException();
            
        }



        #endregion


        #region ISupportsShare

        /// <summary>
        /// Writes one property of the device at locationID by building a set-value command rather
        /// than touching the model. The command goes to CommandConsumer, which holds the manager
        /// captured at construction.
        /// </summary>
        private void SetValue(CLocationID locationID, uint propertyID, object value)
        {
            // CommandHelpers turns the location, property ID and value into an ICmd. value is
            // already typed as object, so it is forwarded unchanged and any type checking happens
            // in the helper.
            ICmd cmd = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, locationID, propertyID, value);
            // Nothing is read back after the send, so a rejected write shows up here only if the
            // consumer throws.
            this.CommandConsumer.SendCommand(cmd);
        }

        #endregion

        /// <summary>
        /// Builds a large test project in one configuration. It adds twelve C128VTD devices and
        /// gives six BMACT sub-devices to each of the first six VTDs returned, plus three D20
        /// sub-devices to every VTD returned. It then allocates channels and assigns seven groups
        /// directly. When the query returns exactly the twelve VTDs, that makes 36 BMACT and 36 D20
        /// sub-devices. Allocations cover all VTD microphones and outputs, six processing blocks
        /// and six faders of the first VTD, every BMACT microphone, speakers of the first three
        /// BMACTs and all D20 microphones.
        /// </summary>
        public void TestAllocateMax()
        {
            // FirstOrDefault returns null when no configuration exists. The IsActive write on the
            // next line then throws NullReferenceException before any command is sent, so at least
            // one configuration is required. The same object later supplies RoomLocationID for
            // every allocation and the asset arrays the groups are built from.
            CConfig newConfig = KernelManager.GetAllConfig().FirstOrDefault();
            // IsActive is set before anything else, and nothing in this method clears it. It stays
            // set even if a later send or index throws part-way through.
            newConfig.IsActive = true;

            // The name uses i + 1, so the loop produces C128VTD_1 through C128VTD_12 rather than
            // starting at zero.
            for (int i = 0; i < 12; i++)
            {
                // Only Type and Name are given to the add. The device's location ID and its
                // channel arrays are learned afterwards through the props query.
                CAddDeviceCmd AddCmd = new CAddDeviceCmd()
                {
                    Type = (uint)EDataType.C128VTDDevicePropsDataType,
                    Name = $"C128VTD_{i + 1}"
                };
                // The props query just below reads the kernel manager immediately after this loop.
                // It therefore relies on each add having been applied by the time
                // SendCommandSynchronous returns.
                BusinessManager.Manager.SendCommandSynchronous(AddCmd);
            }

            // The lookup uses EDataType.CTimp128VTDDeviceDataType, a different member from the
            // C128VTDDevicePropsDataType used in the add. ar is indexed 0 to 5 below with no
            // length check. Fewer than six entries make the BMACT loop throw
            // IndexOutOfRangeException after some sub-devices have already been added.
            CCP2DeviceProps[] ar = KernelManager.GetCP2DeviceProps(EDataType.CTimp128VTDDeviceDataType);

            // The outer loop picks parents ar[0] to ar[5] and the inner loop adds six BMACT
            // sub-devices to each, 36 in total. For a parent named C128VTD_1, the names run from
            // C128VTD_1_BMACT_1 to C128VTD_1_BMACT_6.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    // ParentLocationID comes from the read-back props. That is why the devices had
                    // to be added and queried before any sub-device is created.
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{ar[i].Name}_BMACT_{j + 1}",
                        ParentLocationID = ar[i].LocationID,
                        Type = (uint)EDataType.BMACTDevicePropsDataType
                    };
                    // Each sub-device add is sent before the next is built. If one throws, the
                    // ones already sent stay as they are, because this method never removes
                    // anything.
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }
            }

            // Unlike the BMACT loop, this walks every entry in ar, not just six, adding three D20
            // sub-devices to each. Twelve entries give 36 D20s named like C128VTD_1_D20_1 to
            // C128VTD_1_D20_3.
            foreach (var ai in ar)
            {
                for (int i = 0; i < 3; i++)
                {
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{ai.Name}_D20_{i + 1}",
                        ParentLocationID = ai.LocationID,
                        Type = (uint)EDataType.D20DevicePropsDataType
                    };
                    // These D20s are what the D20 allocation loop near the end picks up through
                    // its type query.
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }
            }
            //Individually Allocate Channels from Hardware recognized
            foreach (var ai in ar)
            {
                #region Mics
                //Alloc Mics;
                for (int i = 0; i < (ai as CTimp128VTDDeviceProps).Microphones.Length; i++)
                {
                    // ai is cast with as, which yields null for any entry that is not
                    // CTimp128VTDDeviceProps, and the Microphones access then throws. Every entry
                    // in ar must therefore be of that type. The count comes from each device's own
                    // Microphones length, and names follow the form C128VTD_1_Microphone_1.
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (ai as CTimp128VTDDeviceProps).Microphones[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{ai.Name}_Microphone_{i + 1}",
                        Type = (uint)(ai as CTimp128VTDDeviceProps).Microphones[i].DataType
                    };
                    // Type is the channel's own DataType cast to uint, so the allocation carries
                    // the type code the props report, never a fixed value.
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
                //Alloc Outputs
                for (int i = 0; i < (ai as CTimp128VTDDeviceProps).Outputs.Length; i++)
                {
                    // Outputs follow the microphones of the same device before the loop moves on,
                    // so commands go out device by device. Names look like C128VTD_1_Output_1, and
                    // the count is each device's Outputs length.
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (ai as CTimp128VTDDeviceProps).Outputs[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{ai.Name}_Output_{i + 1}",
                        Type = (uint)(ai as CTimp128VTDDeviceProps).Outputs[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
                #endregion
            }

            // Processing blocks are allocated only from ar[0], exactly six, by fixed index. That
            // device must expose at least six ProcBlocks, or the loop throws after allocating the
            // earlier ones. Names run from ..._ProcBlock_1 to ..._ProcBlock_6.
            for (int i = 0; i < 6; i++)
            {
                CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = (ar[0] as CTimp128VTDDeviceProps).ProcBlocks[i].LocationID,
                    RoomLocationID = newConfig.RoomLocationID,
                    Name = $"{ar[0].Name}_ProcBlock_{i + 1}",
                    Type = (uint)(ar[0] as CTimp128VTDDeviceProps).ProcBlocks[i].DataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
            }

            // Faders follow the same rule as the processing blocks: six from ar[0] only, by fixed
            // index, named ..._Fader_1 to ..._Fader_6.
            for (int i = 0; i < 6; i++)
            {
                CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = (ar[0] as CTimp128VTDDeviceProps).Faders[i].LocationID,
                    RoomLocationID = newConfig.RoomLocationID,
                    Name = $"{ar[0].Name}_Fader_{i + 1}",
                    Type = (uint)(ar[0] as CTimp128VTDDeviceProps).Faders[i].DataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
            }

            // The lookup takes only a data type, so this covers every BMACT props entry the kernel
            // manager returns, not only the 36 added above. Each entry must be a
            // CBMACTDeviceProps. The as-cast below gives null for anything else, and the
            // BMACTMicrophone access then throws.
            var BMACTs = KernelManager.GetPlinkDeviceProps(EDataType.BMACTDevicePropsDataType);
            foreach (var BMACT in BMACTs)
            {
                // One microphone per BMACT, named by appending _Mic to the sub-device name, for
                // example C128VTD_1_BMACT_1_Mic.
                CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = (BMACT as CBMACTDeviceProps).BMACTMicrophone.LocationID,
                    RoomLocationID = newConfig.RoomLocationID,
                    Name = $"{BMACT.Name}_Mic",
                    Type = (uint)(BMACT as CBMACTDeviceProps).BMACTMicrophone.DataType
                };
                // Every BMACT microphone is sent before any BMACT speaker. With the 36 BMACTs
                // added here, 36 microphone commands precede the six speaker commands below.
                BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
            }

            // Speakers come only from BMACTs[0] to BMACTs[2], two each, six allocations in total.
            // The list needs at least three entries, and each of those needs at least two
            // BMACTSpeakerOutput channels, or indexing throws. Names look like
            // C128VTD_1_BMACT_1_Speaker_1.
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (BMACTs[i] as CBMACTDeviceProps).BMACTSpeakerOutput[j].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{BMACTs[i].Name}_Speaker_{j + 1}",
                        Type = (uint)(BMACTs[i] as CBMACTDeviceProps).BMACTSpeakerOutput[j].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
            }

            // This is again looked up by type only, so every D20 returned is covered. The channel
            // name here uses _Mic_, as in C128VTD_1_D20_1_Mic_1, whereas TestAllocateAllCP2Types
            // uses _D20_ for the same channels.
            var D20s = KernelManager.GetPlinkDeviceProps(EDataType.D20DevicePropsDataType);
            foreach (var D20 in D20s)
            {
                // The inner bound is each D20's own D20Microphone length, so a D20 with an empty
                // array contributes no command.
                for (int i = 0; i < (D20 as CD20DeviceProps).D20Microphone.Length; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (D20 as CD20DeviceProps).D20Microphone[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{D20.Name}_Mic_{i + 1}",
                        Type = (uint)(D20 as CD20DeviceProps).D20Microphone[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
            }

            #region old allocation rooms?
            // room is only null-checked below. If either room or subroom is null, the method
            // returns with devices added and channels allocated but no groups set.
            CPhysicalRoom room = KernelManager.GetFirstPhysicalRoom();
            // Groups go to subroom.Configurations[0], which is located through a separate lookup
            // from newConfig; newConfig's arrays supply the group members.
            CSubroom subroom = KernelManager.GetFirstSubroom();
            CKernel kernel = KernelManager.GetKernel();

            // Group members are read from newConfig by fixed index with no length checks. By this
            // point newConfig needs two Microphones and three each of Outputs, ProcBlocks, Faders,
            // BMACTMicrophones, BMACTSpeakers and D20Microphones. A short array throws
            // IndexOutOfRangeException before Groups is assigned, so the configuration's groups
            // are left as they were.
            if (room != null && subroom != null)
            {
                //Allocate Group
                CGroup micGroup = new CGroup()
                {
                    Name = "MicGroup",
                    ControlGroup = false,
                    ObjectIndex = 0,
                    Type = 1005,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.Microphones[0].LocationID,
                        newConfig.Microphones[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.Microphones[0].RoomLocationID,
                        newConfig.Microphones[1].RoomLocationID
                    },
                };

                // Every group here fills MemberLocationIDs and MemberRoomLocationIDs from the same
                // entries in the same order. Position k in one array and position k in the other
                // therefore describe the same asset. ObjectIndex is hard-coded per group, counting
                // 0 to 6 in creation order.
                CGroup outputGroup = new CGroup()
                {
                    Name = "OutputGroup",
                    ControlGroup = false,
                    ObjectIndex = 1,
                    Type = 1017,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.Outputs[0].LocationID,
                        newConfig.Outputs[1].LocationID,
                        newConfig.Outputs[2].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.Outputs[0].RoomLocationID,
                        newConfig.Outputs[1].RoomLocationID,
                        newConfig.Outputs[2].RoomLocationID
                    },
                };

                #region Allocating Gains
                // The first three processing blocks of newConfig, in that array's order, become
                // members with ObjectIndex 2. Type is a numeric literal rather than an EDataType
                // member.
                CGroup procBlockGroup = new CGroup()
                {
                    Name = "ProcBlockGroup",
                    ControlGroup = false,
                    ObjectIndex = 2,
                    Type = 1012,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.ProcBlocks[0].LocationID,
                        newConfig.ProcBlocks[1].LocationID,
                        newConfig.ProcBlocks[2].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.ProcBlocks[0].RoomLocationID,
                        newConfig.ProcBlocks[1].RoomLocationID,
                        newConfig.ProcBlocks[2].RoomLocationID
                    },
                };

                // Same pattern with the first three faders of newConfig and ObjectIndex 3;
                // ControlGroup stays false like the others.
                CGroup faderGroup = new CGroup()
                {
                    Name = "FaderGroup",
                    ControlGroup = false,
                    ObjectIndex = 3,
                    Type = 1013,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.Faders[0].LocationID,
                        newConfig.Faders[1].LocationID,
                        newConfig.Faders[2].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.Faders[0].RoomLocationID,
                        newConfig.Faders[1].RoomLocationID,
                        newConfig.Faders[2].RoomLocationID
                    },
                };

                #endregion

                #region BMACTs, D20 and Subdevices
                // The BMACT microphone group takes ObjectIndex 4, with members taken from the
                // first three BMACTMicrophones of newConfig.
                CGroup bmactMicGroup = new CGroup()
                {
                    Name = "BMACTMics",
                    ControlGroup = false,
                    ObjectIndex = 4,
                    Type = 1161,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.BMACTMicrophones[0].LocationID,
                        newConfig.BMACTMicrophones[1].LocationID,
                        newConfig.BMACTMicrophones[2].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMACTMicrophones[0].RoomLocationID,
                        newConfig.BMACTMicrophones[1].RoomLocationID,
                        newConfig.BMACTMicrophones[2].RoomLocationID
                    },
                };

                // The BMACT speaker group takes ObjectIndex 5 and the first three BMACTSpeakers
                // entries. The allocation phase above sent six BMACT speaker channels in total.
                CGroup bmactSpeakerGroup = new CGroup()
                {
                    Name = "BMACTSpeakers",
                    ControlGroup = false,
                    ObjectIndex = 5,
                    Type = 1163,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.BMACTSpeakers[0].LocationID,
                        newConfig.BMACTSpeakers[1].LocationID,
                        newConfig.BMACTSpeakers[2].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMACTSpeakers[0].RoomLocationID,
                        newConfig.BMACTSpeakers[1].RoomLocationID,
                        newConfig.BMACTSpeakers[2].RoomLocationID
                    },
                };

                // The D20 microphone group is the last of the seven, with ObjectIndex 6 and three
                // members.
                CGroup d20MicGroup = new CGroup()
                {
                    Name = "D20Mics",
                    ControlGroup = false,
                    ObjectIndex = 6,
                    Type = 1137,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.D20Microphones[0].LocationID,
                        newConfig.D20Microphones[1].LocationID,
                        newConfig.D20Microphones[2].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.D20Microphones[0].RoomLocationID,
                        newConfig.D20Microphones[1].RoomLocationID,
                        newConfig.D20Microphones[2].RoomLocationID
                    },
                };
                #endregion

                // Groups receives a new seven-element array on the configuration object rather
                // than through a command, so this step sends nothing through
                // BusinessManager.Manager. Position k in the array holds the group whose
                // ObjectIndex is k.
                subroom.Configurations[0].Groups = new CGroup[] { micGroup, outputGroup, procBlockGroup, faderGroup, bmactMicGroup, bmactSpeakerGroup, d20MicGroup };
            }
            #endregion
        }

        /// <summary>
        /// Builds a mixed test project: three C128VTD, two C48T and one C128SRD device, with
        /// sub-devices under the SRD and the three VTDs. It allocates their channels into
        /// newConfig's room and creates twenty-two groups, each through an add command followed by
        /// an add-members command. Every allocation and group add carries a one-element
        /// FVDimensions array at X = 0, Y = 0. With an SRD found, the SRD alone gets 4 sub-devices
        /// and 16 allocations, and each C48T gets 4 allocations.
        /// </summary>
        public void TestAllocateAllCP2Types()
        {
            // An empty configuration list makes newConfig null, and the IsActive write then throws
            // before any device is added.
            CConfig newConfig = KernelManager.GetAllConfig().FirstOrDefault();
            newConfig.IsActive = true;

            // Three VTDs are added because vtds[0], vtds[1] and vtds[2] each receive sub-devices
            // further down. Names run from C128VTD_1 to C128VTD_3.
            for (int i = 0; i < 3; i++)
            {
                CAddDeviceCmd AddCmd = new CAddDeviceCmd()
                {
                    Type = (uint)EDataType.C128VTDDevicePropsDataType,
                    Name = $"C128VTD_{i + 1}"
                };
                // Each device add is sent and returns before the next. The SRD, VTD and C48T props
                // queries below read the results.
                BusinessManager.Manager.SendCommandSynchronous(AddCmd);
            }
            // Two C48T devices, C48T_1 and C48T_2. Their speakers and telco channels are allocated
            // later from the separate C48T props query.
            for (int i = 0; i < 2; i++)
            {
                CAddDeviceCmd AddCmd = new CAddDeviceCmd()
                {
                    Type = (uint)EDataType.C48TDevicePropsDataType,
                    Name = $"C48T_{i + 1}"
                };
                BusinessManager.Manager.SendCommandSynchronous(AddCmd);
            }

            // A single SRD named C128SRD_1. The next query reads its props back so its LocationID
            // can parent the sub-devices.
            CAddDeviceCmd AddSRD = new CAddDeviceCmd()
            {
                Type = (uint)EDataType.C128SRDDevicePropsDataType,
                Name = $"C128SRD_1"
            };
            BusinessManager.Manager.SendCommandSynchronous(AddSRD);

            // If the query returns no SRD, this whole block is skipped: no expander, D20 or
            // Bluetooth sub-device is added under it, and none of its channels are allocated. When
            // several SRDs come back, only SRD[0] is used.
            var SRD = KernelManager.GetCP2DeviceProps(EDataType.CTimp128SRDDeviceDataType);

            if (SRD.Length > 0)
            {
                // The loop runs once, adding one USB expander; for a parent called C128SRD_1 it is
                // named C128SRD_1_xUsb_1.
                for (int i = 0; i < 1; i++)
                {
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{SRD[0].Name}_xUsb_{i + 1}",
                        ParentLocationID = SRD[0].LocationID,
                        Type = (uint)EDataType.USBExpanderDevicePropsDataType
                    };
                    // The expander added here is later covered by the USB expander type query,
                    // which allocates all its receive and transmit channels.
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }

                // Two D20 sub-devices go under the SRD, C128SRD_1_D20_1 and C128SRD_1_D20_2 for
                // that parent name.
                for (int i = 0; i < 2; i++)
                {
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{SRD[0].Name}_D20_{i + 1}",
                        ParentLocationID = SRD[0].LocationID,
                        Type = (uint)EDataType.D20DevicePropsDataType
                    };
                    // Both D20s are picked up again by the D20 type query at the end of the
                    // allocation phase.
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }

                // One Bluetooth sub-device goes under the SRD, named by appending _BT to its name.
                CAddSubDeviceCmd AddBTCmd = new CAddSubDeviceCmd()
                {
                    Name = $"{SRD[0].Name}_BT",
                    ParentLocationID = SRD[0].LocationID,
                    Type = (uint)EDataType.BluetoothDevicePropsDataType
                };
                // This Bluetooth sub-device is one of the entries the Bluetooth type query later
                // walks for receive and transmit channels.
                BusinessManager.Manager.SendCommandSynchronous(AddBTCmd);

                // Four standard microphones are read by fixed index, so the SRD props must expose
                // at least four. SRD[0] must also be a CTimp128SRDDeviceProps, or the as-cast
                // gives null and the access throws. Names run from C128SRD_1_StdMic_1 to
                // C128SRD_1_StdMic_4 for that parent name.
                for (int i = 0; i < 4; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (SRD[0] as CTimp128SRDDeviceProps).StandardMicrophones[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{SRD[0].Name}_StdMic_{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                                new CFVDimension()
                                {
                                    // 0M is a decimal zero. Every allocation and group add in this
                                    // method carries this same single entry at X = 0, Y = 0.
                                    X = 0M,
                                    Y = 0M
                                }
                        },
                        Type = (uint)(SRD[0] as CTimp128SRDDeviceProps).StandardMicrophones[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

                // Two USB receive channels, then two USB transmit channels, come from the SRD.
                // Their names keep an underscore before the index, as in C128SRD_1_UsbRx_1.
                for (int i = 0; i < 2; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (SRD[0] as CTimp128SRDDeviceProps).UsbReceives[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{SRD[0].Name}_UsbRx_{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                        },
                        Type = (uint)(SRD[0] as CTimp128SRDDeviceProps).UsbReceives[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

                for (int i = 0; i < 2; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (SRD[0] as CTimp128SRDDeviceProps).UsbTransmits[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{SRD[0].Name}_UsbTx_{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                        },
                        Type = (uint)(SRD[0] as CTimp128SRDDeviceProps).UsbTransmits[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

                // Four Dante inputs and then four Dante outputs are read through DanteProps, which
                // must be non-null. The VTDs below allocate only three of each.
                for (int i = 0; i < 4; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (SRD[0] as CTimp128SRDDeviceProps).DanteProps.DanteInputs[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{SRD[0].Name}_DanteIn_{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                        },
                        Type = (uint)(SRD[0] as CTimp128SRDDeviceProps).DanteProps.DanteInputs[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

                for (int i = 0; i < 4; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (SRD[0] as CTimp128SRDDeviceProps).DanteProps.DanteOutputs[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{SRD[0].Name}_DanteOut_{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                        },
                        Type = (uint)(SRD[0] as CTimp128SRDDeviceProps).DanteProps.DanteOutputs[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

            }

            // The guard only rules out an empty result, yet vtds[1] and vtds[2] are indexed below.
            // Fewer than three entries throw IndexOutOfRangeException partway through the
            // sub-device adds, after vtds[0]'s sub-devices were already sent.
            CCP2DeviceProps[] vtds = KernelManager.GetCP2DeviceProps(EDataType.CTimp128VTDDeviceDataType);
            if (vtds.Length > 0)
            {

                // vtds[0] receives three BMA2 sub-devices, named like C128VTD_1_BMA2_1 for a
                // parent called C128VTD_1, and then a Bluetooth sub-device.
                for (int i = 0; i < 3; i++)
                {
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{vtds[0].Name}_BMA2_{i + 1}",
                        ParentLocationID = vtds[0].LocationID,
                        Type = (uint)EDataType.BMADevicePropsDataType
                    };
                    // These are the only BMA2 sub-devices this method adds. Their microphones are
                    // allocated later through the BMA2 type query.
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }

                CAddSubDeviceCmd AddVTDBTCmd = new CAddSubDeviceCmd()
                {
                    Name = $"{vtds[0].Name}_BT",
                    ParentLocationID = vtds[0].LocationID,
                    Type = (uint)EDataType.BluetoothDevicePropsDataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AddVTDBTCmd);

                // The second VTD gets three BMACT sub-devices. Their microphones and speakers are
                // allocated later through the BMACT type query.
                for (int i = 0; i < 3; i++)
                {
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{vtds[1].Name}_BMACT_{i + 1}",
                        ParentLocationID = vtds[1].LocationID,
                        Type = (uint)EDataType.BMACTDevicePropsDataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }

                // AddVTDBTCmd is reassigned to a new command that again names vtds[0] as parent,
                // with the same _BT name as the earlier Bluetooth add.
                AddVTDBTCmd = new CAddSubDeviceCmd()
                {
                    Name = $"{vtds[0].Name}_BT",
                    ParentLocationID = vtds[0].LocationID,
                    Type = (uint)EDataType.BluetoothDevicePropsDataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AddVTDBTCmd);

                // The third VTD gets three BMA360 sub-devices. Their microphones, speakers and
                // voice-lift channels are allocated further down.
                for (int i = 0; i < 3; i++)
                {
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{vtds[2].Name}_BMA360_{i + 1}",
                        ParentLocationID = vtds[2].LocationID,
                        Type = (uint)EDataType.BMA360DevicePropsDataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }

                // foreach with an explicit element type casts each CCP2DeviceProps entry to
                // CTimp128VTDDeviceProps and throws InvalidCastException for any other type. Per
                // device it allocates three microphones, every USB receive and transmit, one telco
                // pair and the first VoIP pair. It also allocates three each of outputs,
                // processing blocks, faders, Dante inputs and Dante outputs. That makes 22
                // commands per device plus its USB channel counts.
                foreach (CTimp128VTDDeviceProps vtd in vtds)
                {
                    // Microphones use a fixed count of three rather than the array length, so a
                    // device with fewer than three throws IndexOutOfRangeException. The as-cast is
                    // a no-op because vtd already has that type.
                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = (vtd as CTimp128VTDDeviceProps).Microphones[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_Mic_{i + 1}",
                            FVDimensions = new CFVDimension[1]
                            {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                            },
                            Type = (uint)(vtd as CTimp128VTDDeviceProps).Microphones[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    // The USB loops follow each device's array length, so an empty array sends
                    // nothing. The name has no underscore before the index, giving
                    // C128VTD_1_UsbRx1 rather than the SRD's C128SRD_1_UsbRx_1 form.
                    for (int i = 0; i < vtd.UsbReceives.Length; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = vtd.UsbReceives[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_UsbRx{i + 1}",
                            FVDimensions = new CFVDimension[1]
                        {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                        },
                            Type = (uint)(vtd as CTimp128VTDDeviceProps).UsbReceives[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    for (int i = 0; i < vtd.UsbTransmits.Length; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = vtd.UsbTransmits[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_UsbTx{i + 1}",
                            FVDimensions = new CFVDimension[1]
                            {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                            },
                            Type = (uint)(vtd as CTimp128VTDDeviceProps).UsbTransmits[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    #region Telco
                    // One telco receive and one transmit per device are read through TelcoProps,
                    // which must be non-null. Names end in _TelcoRx and _TelcoTx.
                    CAllocateAssetCmd TelcoRxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = vtd.TelcoProps.TelcoReceive.LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{vtd.Name}_TelcoRx",
                        FVDimensions = new CFVDimension[1]
                        {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                        },
                        Type = (uint)vtd.TelcoProps.TelcoReceive.DataType
                    };
                    // Telco and VoIP allocations are each sent as soon as built, receive before
                    // transmit.
                    BusinessManager.Manager.SendCommandSynchronous(TelcoRxCmd);


                    CAllocateAssetCmd TeclTxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = vtd.TelcoProps.TelcoTransmit.LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{vtd.Name}_TelcoTx",
                        FVDimensions = new CFVDimension[1]
                        {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                        },
                        Type = (uint)vtd.TelcoProps.TelcoTransmit.DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(TeclTxCmd);

                    #endregion

                    #region Voip
                    // Only element 0 of each VoIP array is allocated, whatever its length. An
                    // empty VoipReceives or VoipTransmits array throws IndexOutOfRangeException.
                    CAllocateAssetCmd VoipRxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = vtd.VoipProps.VoipReceives[0].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{vtd.Name}_VoipRx",
                        FVDimensions = new CFVDimension[1]
                        {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                        },
                        Type = (uint)vtd.VoipProps.VoipReceives[0].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(VoipRxCmd);


                    CAllocateAssetCmd VoipTxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = vtd.VoipProps.VoipTransmits[0].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{vtd.Name}_VoipTx",
                        FVDimensions = new CFVDimension[1]
                        {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                        },
                        Type = (uint)vtd.VoipProps.VoipTransmits[0].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(VoipTxCmd);
                    #endregion

                    // Three outputs by fixed index, named C128VTD_1_Output_1 to C128VTD_1_Output_3
                    // for that device name.
                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = vtd.Outputs[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_Output_{i + 1}",
                            FVDimensions = new CFVDimension[1]
                            {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                            },
                            Type = (uint)vtd.Outputs[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    // Every vtd came from a CCP2DeviceProps array, so this cast succeeds. It only
                    // selects the static type through which ProcBlocks and Faders are reached.
                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = (vtd as CCP2DeviceProps).ProcBlocks[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_ProcBlock_{i + 1}",
                            FVDimensions = new CFVDimension[1]
                            {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                            },
                            Type = (uint)(vtd as CCP2DeviceProps).ProcBlocks[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = (vtd as CCP2DeviceProps).Faders[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_Fader_{i + 1}",
                            FVDimensions = new CFVDimension[1]
                            {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                            },
                            Type = (uint)(vtd as CCP2DeviceProps).Faders[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    // Three Dante inputs and three Dante outputs per VTD, against four each for
                    // the SRD above.
                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = vtd.DanteProps.DanteInputs[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_DanteIn_{i + 1}",
                            FVDimensions = new CFVDimension[1]
                            {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                            },
                            Type = (uint)vtd.DanteProps.DanteInputs[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = vtd.DanteProps.DanteOutputs[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_DanteOut_{i + 1}",
                            FVDimensions = new CFVDimension[1]
                            {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                            },
                            Type = (uint)vtd.DanteProps.DanteOutputs[i].DataType
                        };
                        // All of one VTD's channels are sent before the next VTD starts, because
                        // every allocation sits inside the foreach body.
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                }
            }

            // C48T props are queried separately. An empty result skips only this block; the
            // sub-device sections below still run.
            CCP2DeviceProps[] nbaCPs = KernelManager.GetCP2DeviceProps(EDataType.CTimp48TDeviceDataType);

            if (nbaCPs.Length > 0)
            {
                // The explicit foreach type casts each entry to CTimp48TDeviceProps. nbCP is that
                // same object again, so nbaCP and nbCP are interchangeable inside the loop.
                foreach (CTimp48TDeviceProps nbaCP in nbaCPs)
                {
                    CTimp48TDeviceProps nbCP = (nbaCP as CTimp48TDeviceProps);
                    // Two speaker outputs per C48T, by fixed index, named C48T_1_Speaker_1 and
                    // C48T_1_Speaker_2 for a device called C48T_1.
                    for (int i = 0; i < 2; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = nbCP.SpeakerOutputs[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{nbaCP.Name}_Speaker_{i + 1}",
                            FVDimensions = new CFVDimension[1]
                            {
                                new CFVDimension()
                                {
                                    X = 0M,
                                    Y = 0M
                                }
                            },
                            Type = (uint)nbCP.SpeakerOutputs[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    #region Telco
                    // Telco receive and transmit follow the VTD pattern. Type is read through an
                    // as-cast on an object already typed CTimp48TDeviceProps, which returns that
                    // same object.
                    CAllocateAssetCmd TelcoRxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = nbaCP.TelcoProps.TelcoReceive.LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{nbaCP.Name}_TelcoRx",
                        FVDimensions = new CFVDimension[1]
                        {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                        },
                        Type = (uint)(nbaCP as CTimp48TDeviceProps).TelcoProps.TelcoReceive.DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(TelcoRxCmd);


                    CAllocateAssetCmd TeclTxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = nbaCP.TelcoProps.TelcoTransmit.LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{nbaCP.Name}_TelcoTx",
                        FVDimensions = new CFVDimension[1]
                        {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                        },
                        Type = (uint)(nbaCP as CTimp48TDeviceProps).TelcoProps.TelcoTransmit.DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(TeclTxCmd);

                    #endregion
                }
            }

            // The lookup is by type, so every BMA2 the kernel manager returns gets its single
            // microphone allocated. Names append _Mic, for example C128VTD_1_BMA2_1_Mic.
            var BMA2s = KernelManager.GetPlinkDeviceProps(EDataType.BMADevicePropsDataType);
            foreach (var BMA2 in BMA2s)
            {
                CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = (BMA2 as CBMA2DeviceProps).BMA2Microphone.LocationID,
                    RoomLocationID = newConfig.RoomLocationID,
                    Name = $"{BMA2.Name}_Mic",
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    },
                    Type = (uint)(BMA2 as CBMA2DeviceProps).BMA2Microphone.DataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
            }

            // Each BMACT gets its microphone and then every speaker output. AllocCmd is reassigned
            // for each speaker, but each object is sent before it is replaced, so no command is
            // skipped.
            var BMACTs = KernelManager.GetPlinkDeviceProps(EDataType.BMACTDevicePropsDataType);
            foreach (var BMACT in BMACTs)
            {
                CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = (BMACT as CBMACTDeviceProps).BMACTMicrophone.LocationID,
                    RoomLocationID = newConfig.RoomLocationID,
                    Name = $"{BMACT.Name}_Mic",
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    },
                    Type = (uint)(BMACT as CBMACTDeviceProps).BMACTMicrophone.DataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AllocCmd);

                // Speaker names have no underscore before the index, for example
                // C128VTD_2_BMACT_1_Speaker1 for a parent named C128VTD_2, unlike the _Speaker_1
                // form in TestAllocateMax.
                for (int i = 0; i < (BMACT as CBMACTDeviceProps).BMACTSpeakerOutput.Length; i++)
                {
                    AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (BMACT as CBMACTDeviceProps).BMACTSpeakerOutput[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{BMACT.Name}_Speaker{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                        },
                        Type = (uint)(BMACT as CBMACTDeviceProps).BMACTSpeakerOutput[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
            }

            // Each BMA360 gets its microphone, then all speaker outputs, then all voice-lift
            // channels, with loop bounds taken from each device's own arrays.
            var BMA360s = KernelManager.GetPlinkDeviceProps(EDataType.BMA360DevicePropsDataType);
            foreach (var BMA360 in BMA360s)
            {
                CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = (BMA360 as CBMA360DeviceProps).BMA360Microphone.LocationID,
                    RoomLocationID = newConfig.RoomLocationID,
                    Name = $"{BMA360.Name}_Mic",
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    },
                    Type = (uint)(BMA360 as CBMA360DeviceProps).BMA360Microphone.DataType
                };
                // The microphone command is sent first; AllocCmd is then reused for each speaker
                // and each voice-lift channel.
                BusinessManager.Manager.SendCommandSynchronous(AllocCmd);

                for (int i = 0; i < (BMA360 as CBMA360DeviceProps).BMA360SpeakerOutput.Length; i++)
                {
                    AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (BMA360 as CBMA360DeviceProps).BMA360SpeakerOutput[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{BMA360.Name}_Speaker{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                        },
                        Type = (uint)(BMA360 as CBMA360DeviceProps).BMA360SpeakerOutput[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

                // Voice lift is allocated only in this routine; TestOldAllocateAllCP2Types stops
                // after the speakers.
                for (int i = 0; i < (BMA360 as CBMA360DeviceProps).VoiceLift.Length; i++)
                {
                    AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (BMA360 as CBMA360DeviceProps).VoiceLift[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{BMA360.Name}_VoiceLift{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                        },
                        Type = (uint)(BMA360 as CBMA360DeviceProps).VoiceLift[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
            }

            // Every D20 returned contributes all its microphones. The name appends _D20_ and the
            // index to the sub-device name, so C128SRD_1_D20_1 yields C128SRD_1_D20_1_D20_1.
            var D20s = KernelManager.GetPlinkDeviceProps(EDataType.D20DevicePropsDataType);
            foreach (var D20 in D20s)
            {
                for (int i = 0; i < (D20 as CD20DeviceProps).D20Microphone.Length; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (D20 as CD20DeviceProps).D20Microphone[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{D20.Name}_D20_{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                        },
                        Type = (uint)(D20 as CD20DeviceProps).D20Microphone[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
            }

            // Every USB expander contributes all its receive channels and then all its transmit
            // channels, named like C128SRD_1_xUsb_1_UsbRx1.
            var USBExps = KernelManager.GetPlinkDeviceProps(EDataType.USBExpanderDevicePropsDataType);
            foreach (var USBExp in USBExps)
            {
                for (int i = 0; i < (USBExp as CUSBExpanderDeviceProps).UsbReceiveExp.Length; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (USBExp as CUSBExpanderDeviceProps).UsbReceiveExp[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{USBExp.Name}_UsbRx{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                        },
                        Type = (uint)(USBExp as CUSBExpanderDeviceProps).UsbReceiveExp[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

                for (int i = 0; i < (USBExp as CUSBExpanderDeviceProps).UsbTransmitExp.Length; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (USBExp as CUSBExpanderDeviceProps).UsbTransmitExp[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{USBExp.Name}_UsbTx{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                        },
                        Type = (uint)(USBExp as CUSBExpanderDeviceProps).UsbTransmitExp[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
            }

            // Every Bluetooth sub-device the query returns gives all its receive channels and then
            // one transmit channel.
            var BTs = KernelManager.GetPlinkDeviceProps(EDataType.BluetoothDevicePropsDataType);
            foreach (var BT in BTs)
            {
                for (int i = 0; i < (BT as CBluetoothDeviceProps).BluetoothReceive.Length; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (BT as CBluetoothDeviceProps).BluetoothReceive[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{BT.Name}_BT_Rx{i + 1}",
                        FVDimensions = new CFVDimension[1]
                        {
                            new CFVDimension()
                            {
                                X = 0M,
                                Y = 0M
                            }
                        },
                        Type = (uint)(BT as CBluetoothDeviceProps).BluetoothReceive[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

                // BluetoothTransmit is a single object rather than an array, so it is allocated
                // once, outside the loop, with a name ending in _BT_Tx and no index.
                CAllocateAssetCmd AllocCmdBT = new CAllocateAssetCmd()
                {
                    AssetLocationID = (BT as CBluetoothDeviceProps).BluetoothTransmit.LocationID,
                    RoomLocationID = newConfig.RoomLocationID,
                    Name = $"{BT.Name}_BT_Tx",
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    },
                    Type = (uint)(BT as CBluetoothDeviceProps).BluetoothTransmit.DataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AllocCmdBT);
            }

            // Groups are created only when both a physical room and a subroom exist; otherwise the
            // method ends after the allocations.
            CPhysicalRoom room = KernelManager.GetFirstPhysicalRoom();
            CSubroom subroom = KernelManager.GetFirstSubroom();
            CKernel kernel = KernelManager.GetKernel();

            // Each group is created in two steps. A CAddGroupCmd targets the RoomLocationID of the
            // first subroom's first configuration. A CAddGroupMembersCmd then finds the new group
            // as subroom.Configurations[0].Groups.Last(). This relies on the add appending the
            // group to that array and on the subroom object showing it, so each pair must stay
            // adjacent and in order. If Groups is empty at that point, Last() throws
            // InvalidOperationException.
            if (room != null && subroom != null)
            {
                //Allocate Group
                CAddGroupCmd addGroupCmd = new CAddGroupCmd()
                {
                    Name = "MicGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = 1005,
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                // Sent before the members command is built, because that command reads
                // Groups.Last() to find this group's RoomLocationID.
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                // Members are passed only as room location IDs, whereas the CGroup-based routines
                // also fill MemberLocationIDs. Two entries are read from newConfig.Microphones, so
                // it needs at least two.
                CAddGroupMembersCmd addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.Microphones[0].RoomLocationID,
                        newConfig.Microphones[1].RoomLocationID
                    },
                };
                // Sent right after its group add, so no other group added by this method can
                // become Last() between the two commands.
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);
                #region Groups per type
                // Each remaining group uses the same add then add-members pair and takes the first
                // two entries of one newConfig array. An array with fewer than two entries throws
                // IndexOutOfRangeException after the group add was sent but before its members
                // command is.
                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "StdMicGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = (uint)EDataType.StdMicDataType, //1124
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.StandardMicrophones[0].RoomLocationID,
                        newConfig.StandardMicrophones[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                // Type here is a numeric literal, while several neighbouring groups use EDataType
                // members.
                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "BMA2MicGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = 1029,
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                // The allocation phase sent one microphone per BMA2 returned by the type query;
                // this group reads the first two BMA2Microphones entries of newConfig.
                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMA2Microphones[0].RoomLocationID,
                        newConfig.BMA2Microphones[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "BMACTMicGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = 1161,
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMACTMicrophones[0].RoomLocationID,
                        newConfig.BMACTMicrophones[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                // The BMA360 microphone group needs at least two BMA360Microphones entries in
                // newConfig.
                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "BMA360MicGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = 1176,
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMA360Microphones[0].RoomLocationID,
                        newConfig.BMA360Microphones[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "D20Mics",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = 1137,
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.D20Microphones[0].RoomLocationID,
                        newConfig.D20Microphones[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                #region Outputs, Speakers, ProcBlocks, Faders, etc.
                // Outputs, speakers, processing blocks and faders each get a two-member group from
                // the first two entries of their newConfig arrays.
                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "OutputGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = 1017,
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.Outputs[0].RoomLocationID,
                        newConfig.Outputs[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "SpeakerGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = 1027,
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.SpeakerOutputs[0].RoomLocationID,
                        newConfig.SpeakerOutputs[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "BMACTSpeakerGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = 1163,
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMACTSpeakers[0].RoomLocationID,
                        newConfig.BMACTSpeakers[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "BMA360SpeakerGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = 1178,
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMA360Speakers[0].RoomLocationID,
                        newConfig.BMA360Speakers[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "ProcBlockGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = 1012,
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.ProcBlocks[0].RoomLocationID,
                        newConfig.ProcBlocks[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "FaderGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = 1013,
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.Faders[0].RoomLocationID,
                        newConfig.Faders[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                // Two USB receive groups are built: this one from TUsbReceives and the next from
                // UsbExpReceives. These are separate arrays on newConfig, each group with its own
                // EDataType.
                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "UsbRxGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = (uint)EDataType.UsbRxChanDataType, //1019
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TUsbReceives[0].RoomLocationID,
                        newConfig.TUsbReceives[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "xUsbRxGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = (uint)EDataType.UsbRxExpChanDataType, //1144
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.UsbExpReceives[0].RoomLocationID,
                        newConfig.UsbExpReceives[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                // The transmit side repeats the split: TUsbTransmits for this group,
                // UsbExpTransmits for the next.
                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "UsbTxGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = (uint)EDataType.UsbTxChanDataType, //1018
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TUsbTransmits[0].RoomLocationID,
                        newConfig.TUsbTransmits[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "xUsbTxGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = (uint)EDataType.UsbTxExpChanDataType, //1145
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.UsbExpTransmits[0].RoomLocationID,
                        newConfig.UsbExpTransmits[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                // Telco groups take the first two TelcoReceives and TelcoTransmits entries.
                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "TelcoRxGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = (uint)EDataType.TelcoRxChanDataType, //1006
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TelcoReceives[0].RoomLocationID,
                        newConfig.TelcoReceives[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "TelcoTxGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = (uint)EDataType.TelcoTxChanDataType, //1007
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TelcoTransmits[0].RoomLocationID,
                        newConfig.TelcoTransmits[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                // The VoIP groups need two entries each in VoipReceives and VoipTransmits. Each
                // VTD above sent only its first VoIP receive and transmit.
                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "VoipRxGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = (uint)EDataType.VoipRxChanDataType, //1016
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.VoipReceives[0].RoomLocationID,
                        newConfig.VoipReceives[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "VoipTxGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = (uint)EDataType.VoipTxChanDataType, //1008
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.VoipTransmits[0].RoomLocationID,
                        newConfig.VoipTransmits[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                // Bluetooth groups read TBluetoothReceives and TBluetoothTransmits. These are the
                // last two pairs, so BTTxGroup is the last group this method adds.
                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "BTRxGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = (uint)EDataType.BtRxChanDataType, //1149
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TBluetoothReceives[0].RoomLocationID,
                        newConfig.TBluetoothReceives[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);

                addGroupCmd = new CAddGroupCmd()
                {
                    Name = "BTTxGroup",
                    RoomLocationID = subroom.Configurations[0].RoomLocationID,
                    Type = (uint)EDataType.BtTxChanDataType, //1150
                    FVDimensions = new CFVDimension[1]
                    {
                        new CFVDimension()
                        {
                            X = 0M,
                            Y = 0M
                        }
                    }
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupCmd);

                addGroupMemberCmd = new CAddGroupMembersCmd()
                {
                    GroupRoomLocationID = subroom.Configurations[0].Groups.Last().RoomLocationID,
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TBluetoothTransmits[0].RoomLocationID,
                        newConfig.TBluetoothTransmits[1].RoomLocationID
                    },
                };
                BusinessManager.Manager.SendCommandSynchronous(addGroupMemberCmd);
                #endregion
                #endregion
            }
        }

        /// <summary>
        /// Runs the same device and sub-device adds as TestAllocateAllCP2Types and mostly the same
        /// allocations. It omits FVDimensions, the SRD's Dante channels and BMA360 voice lift.
        /// Groups are then built as CGroup objects numbered by a running ObjectIndex and assigned
        /// to the first subroom's first configuration in one array, not sent as commands.
        /// </summary>
        public void TestOldAllocateAllCP2Types()
        {
            // Null when no configuration exists, in which case the next line throws before any
            // device is added.
            CConfig newConfig = KernelManager.GetAllConfig().FirstOrDefault();
            newConfig.IsActive = true;

            for (int i = 0; i < 3; i++)
            {
                CAddDeviceCmd AddCmd = new CAddDeviceCmd()
                {
                    Type = (uint)EDataType.C128VTDDevicePropsDataType,
                    Name = $"C128VTD_{i + 1}"
                };
                BusinessManager.Manager.SendCommandSynchronous(AddCmd);
            }
            for (int i = 0; i < 2; i++)
            {
                CAddDeviceCmd fAddCmd = new CAddDeviceCmd()
                {
                    Type = (uint)EDataType.C48TDevicePropsDataType,
                    Name = $"C48T_{i + 1}"
                };
                BusinessManager.Manager.SendCommandSynchronous(fAddCmd);
            }

            CAddDeviceCmd AddSRD = new CAddDeviceCmd()
            {
                Type = (uint)EDataType.C128SRDDevicePropsDataType,
                Name = $"C128SRD_1"
            };
            BusinessManager.Manager.SendCommandSynchronous(AddSRD);

            // When no SRD comes back the whole block is skipped; otherwise only SRD[0] is used.
            var SRD = KernelManager.GetCP2DeviceProps(EDataType.CTimp128SRDDeviceDataType);

            if (SRD.Length > 0)
            {
                for (int i = 0; i < 1; i++)
                {
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{SRD[0].Name}_xUsb_{i + 1}",
                        ParentLocationID = SRD[0].LocationID,
                        Type = (uint)EDataType.USBExpanderDevicePropsDataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }

                for (int i = 0; i < 2; i++)
                {
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{SRD[0].Name}_D20_{i + 1}",
                        ParentLocationID = SRD[0].LocationID,
                        Type = (uint)EDataType.D20DevicePropsDataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }

                CAddSubDeviceCmd AddBTCmd = new CAddSubDeviceCmd()
                {
                    Name = $"{SRD[0].Name}_BT",
                    ParentLocationID = SRD[0].LocationID,
                    Type = (uint)EDataType.BluetoothDevicePropsDataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AddBTCmd);

                // No FVDimensions is set on any allocation in this method, so each command keeps
                // whatever default its type gives that property.
                for (int i = 0; i < 4; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (SRD[0] as CTimp128SRDDeviceProps).StandardMicrophones[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{SRD[0].Name}_StdMic_{i + 1}",
                        
                        Type = (uint)(SRD[0] as CTimp128SRDDeviceProps).StandardMicrophones[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

                for (int i = 0; i < 2; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (SRD[0] as CTimp128SRDDeviceProps).UsbReceives[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{SRD[0].Name}_UsbRx_{i + 1}",
                     
                        Type = (uint)(SRD[0] as CTimp128SRDDeviceProps).UsbReceives[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

                // The SRD block ends after its USB transmits; its Dante channels are not allocated
                // in this method.
                for (int i = 0; i < 2; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (SRD[0] as CTimp128SRDDeviceProps).UsbTransmits[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{SRD[0].Name}_UsbTx_{i + 1}",
                      
                        Type = (uint)(SRD[0] as CTimp128SRDDeviceProps).UsbTransmits[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
            }
            CCP2DeviceProps[] vtds = KernelManager.GetCP2DeviceProps(EDataType.CTimp128VTDDeviceDataType);
            // Only emptiness is checked, yet vtds[1] and vtds[2] are indexed, so three entries are
            // needed; fewer throw IndexOutOfRangeException partway through the adds.
            if (vtds.Length > 0)
            {

                for (int i = 0; i < 3; i++)
                {
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{vtds[0].Name}_BMA2_{i + 1}",
                        ParentLocationID = vtds[0].LocationID,
                        Type = (uint)EDataType.BMADevicePropsDataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }

                CAddSubDeviceCmd AddVTDBTCmd = new CAddSubDeviceCmd()
                {
                    Name = $"{vtds[0].Name}_BT",
                    ParentLocationID = vtds[0].LocationID,
                    Type = (uint)EDataType.BluetoothDevicePropsDataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AddVTDBTCmd);

                for (int i = 0; i < 3; i++)
                {
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{vtds[1].Name}_BMACT_{i + 1}",
                        ParentLocationID = vtds[1].LocationID,
                        Type = (uint)EDataType.BMACTDevicePropsDataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }

                // As in TestAllocateAllCP2Types, the variable is reassigned to another Bluetooth
                // add naming vtds[0] as parent with the same _BT name.
                AddVTDBTCmd = new CAddSubDeviceCmd()
                {
                    Name = $"{vtds[0].Name}_BT",
                    ParentLocationID = vtds[0].LocationID,
                    Type = (uint)EDataType.BluetoothDevicePropsDataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AddVTDBTCmd);

                for (int i = 0; i < 3; i++)
                {
                    CAddSubDeviceCmd AddSubCmd = new CAddSubDeviceCmd()
                    {
                        Name = $"{vtds[2].Name}_BMA360_{i + 1}",
                        ParentLocationID = vtds[2].LocationID,
                        Type = (uint)EDataType.BMA360DevicePropsDataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AddSubCmd);
                }

                // Same per-VTD allocation set as in TestAllocateAllCP2Types: three microphones,
                // every USB channel, the telco pair and first VoIP pair. It also allocates three
                // each of outputs, processing blocks, faders and Dante channels. The explicit
                // foreach type throws InvalidCastException for a non-VTD entry.
                foreach (CTimp128VTDDeviceProps vtd in vtds)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = (vtd as CTimp128VTDDeviceProps).Microphones[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_Mic_{i + 1}",
                           
                            Type = (uint)(vtd as CTimp128VTDDeviceProps).Microphones[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    for (int i = 0; i < vtd.UsbReceives.Length; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = vtd.UsbReceives[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_UsbRx{i + 1}",
                            
                            Type = (uint)(vtd as CTimp128VTDDeviceProps).UsbReceives[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    for (int i = 0; i < vtd.UsbTransmits.Length; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = vtd.UsbTransmits[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_UsbTx{i + 1}",
                           
                            Type = (uint)(vtd as CTimp128VTDDeviceProps).UsbTransmits[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }


                    #region Telco
                    CAllocateAssetCmd TelcoRxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = vtd.TelcoProps.TelcoReceive.LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{vtd.Name}_TelcoRx",
                       
                        Type = (uint)vtd.TelcoProps.TelcoReceive.DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(TelcoRxCmd);


                    CAllocateAssetCmd TeclTxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = vtd.TelcoProps.TelcoTransmit.LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{vtd.Name}_TelcoTx",
                      
                        Type = (uint)vtd.TelcoProps.TelcoTransmit.DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(TeclTxCmd);

                    #endregion

                    #region Voip
                    CAllocateAssetCmd VoipRxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = vtd.VoipProps.VoipReceives[0].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{vtd.Name}_VoipRx",
                       
                        Type = (uint)vtd.VoipProps.VoipReceives[0].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(VoipRxCmd);


                    CAllocateAssetCmd VoipTxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = vtd.VoipProps.VoipTransmits[0].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{vtd.Name}_VoipTx",
                        
                        Type = (uint)vtd.VoipProps.VoipTransmits[0].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(VoipTxCmd);
                    #endregion

                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = vtd.Outputs[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_Output_{i + 1}",
                         
                            Type = (uint)vtd.Outputs[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = (vtd as CCP2DeviceProps).ProcBlocks[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_ProcBlock_{i + 1}",
                          
                            Type = (uint)(vtd as CCP2DeviceProps).ProcBlocks[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = (vtd as CCP2DeviceProps).Faders[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_Fader_{i + 1}",
                           
                            Type = (uint)(vtd as CCP2DeviceProps).Faders[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = vtd.DanteProps.DanteInputs[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_DanteIn_{i + 1}",
                            
                            Type = (uint)vtd.DanteProps.DanteInputs[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    for (int i = 0; i < 3; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = vtd.DanteProps.DanteOutputs[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{vtd.Name}_DanteOut_{i + 1}",
                          
                            Type = (uint)vtd.DanteProps.DanteOutputs[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                }
            }

            CCP2DeviceProps[] nbaCPs = KernelManager.GetCP2DeviceProps(EDataType.CTimp48TDeviceDataType);

            if (nbaCPs.Length > 0)
            {
                // Each C48T again gets two speakers and its telco pair; nbCP and nbaCP refer to
                // the same object.
                foreach (CTimp48TDeviceProps nbaCP in nbaCPs)
                {
                    CTimp48TDeviceProps nbCP = (nbaCP as CTimp48TDeviceProps);
                    for (int i = 0; i < 2; i++)
                    {
                        CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                        {
                            AssetLocationID = nbCP.SpeakerOutputs[i].LocationID,
                            RoomLocationID = newConfig.RoomLocationID,
                            Name = $"{nbaCP.Name}_Speaker_{i + 1}",
                            
                            Type = (uint)nbCP.SpeakerOutputs[i].DataType
                        };
                        BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                    }

                    #region Telco
                    CAllocateAssetCmd TelcoRxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = nbaCP.TelcoProps.TelcoReceive.LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{nbaCP.Name}_TelcoRx",
                        
                        Type = (uint)(nbaCP as CTimp48TDeviceProps).TelcoProps.TelcoReceive.DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(TelcoRxCmd);


                    CAllocateAssetCmd TeclTxCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = nbaCP.TelcoProps.TelcoTransmit.LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{nbaCP.Name}_TelcoTx",
                       
                        Type = (uint)(nbaCP as CTimp48TDeviceProps).TelcoProps.TelcoTransmit.DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(TeclTxCmd);

                    #endregion
                }
            }

            var BMA2s = KernelManager.GetPlinkDeviceProps(EDataType.BMADevicePropsDataType);
            foreach (var BMA2 in BMA2s)
            {
                CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = (BMA2 as CBMA2DeviceProps).BMA2Microphone.LocationID,
                    RoomLocationID = newConfig.RoomLocationID,
                    Name = $"{BMA2.Name}_Mic",
                  
                    Type = (uint)(BMA2 as CBMA2DeviceProps).BMA2Microphone.DataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
            }

            var BMACTs = KernelManager.GetPlinkDeviceProps(EDataType.BMACTDevicePropsDataType);
            foreach (var BMACT in BMACTs)
            {
                CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = (BMACT as CBMACTDeviceProps).BMACTMicrophone.LocationID,
                    RoomLocationID = newConfig.RoomLocationID,
                    Name = $"{BMACT.Name}_Mic",
                   
                    Type = (uint)(BMACT as CBMACTDeviceProps).BMACTMicrophone.DataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AllocCmd);

                for (int i = 0; i < (BMACT as CBMACTDeviceProps).BMACTSpeakerOutput.Length; i++)
                {
                    AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (BMACT as CBMACTDeviceProps).BMACTSpeakerOutput[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{BMACT.Name}_Speaker{i + 1}",
                     
                        Type = (uint)(BMACT as CBMACTDeviceProps).BMACTSpeakerOutput[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
            }

            // Each BMA360 gets its microphone and speaker outputs only; no voice-lift loop runs
            // here.
            var BMA360s = KernelManager.GetPlinkDeviceProps(EDataType.BMA360DevicePropsDataType);
            foreach (var BMA360 in BMA360s)
            {
                CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                {
                    AssetLocationID = (BMA360 as CBMA360DeviceProps).BMA360Microphone.LocationID,
                    RoomLocationID = newConfig.RoomLocationID,
                    Name = $"{BMA360.Name}_Mic",
                   
                    Type = (uint)(BMA360 as CBMA360DeviceProps).BMA360Microphone.DataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AllocCmd);

                for (int i = 0; i < (BMA360 as CBMA360DeviceProps).BMA360SpeakerOutput.Length; i++)
                {
                    AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (BMA360 as CBMA360DeviceProps).BMA360SpeakerOutput[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{BMA360.Name}_Speaker{i + 1}",
                       
                        Type = (uint)(BMA360 as CBMA360DeviceProps).BMA360SpeakerOutput[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
            }

            // D20 channel names append _D20_ and the index, as in TestAllocateAllCP2Types.
            var D20s = KernelManager.GetPlinkDeviceProps(EDataType.D20DevicePropsDataType);
            foreach (var D20 in D20s)
            {
                for (int i = 0; i < (D20 as CD20DeviceProps).D20Microphone.Length; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (D20 as CD20DeviceProps).D20Microphone[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{D20.Name}_D20_{i + 1}",
                       
                        Type = (uint)(D20 as CD20DeviceProps).D20Microphone[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
            }

            var USBExps = KernelManager.GetPlinkDeviceProps(EDataType.USBExpanderDevicePropsDataType);
            foreach (var USBExp in USBExps)
            {
                for (int i = 0; i < (USBExp as CUSBExpanderDeviceProps).UsbReceiveExp.Length; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (USBExp as CUSBExpanderDeviceProps).UsbReceiveExp[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{USBExp.Name}_UsbRx{i + 1}",
                        
                        Type = (uint)(USBExp as CUSBExpanderDeviceProps).UsbReceiveExp[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

                for (int i = 0; i < (USBExp as CUSBExpanderDeviceProps).UsbTransmitExp.Length; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (USBExp as CUSBExpanderDeviceProps).UsbTransmitExp[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{USBExp.Name}_UsbTx{i + 1}",
                        
                        Type = (uint)(USBExp as CUSBExpanderDeviceProps).UsbTransmitExp[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }
            }

            var BTs = KernelManager.GetPlinkDeviceProps(EDataType.BluetoothDevicePropsDataType);
            foreach (var BT in BTs)
            {
                for (int i = 0; i < (BT as CBluetoothDeviceProps).BluetoothReceive.Length; i++)
                {
                    CAllocateAssetCmd AllocCmd = new CAllocateAssetCmd()
                    {
                        AssetLocationID = (BT as CBluetoothDeviceProps).BluetoothReceive[i].LocationID,
                        RoomLocationID = newConfig.RoomLocationID,
                        Name = $"{BT.Name}_BT_Rx{i + 1}",
                       
                        Type = (uint)(BT as CBluetoothDeviceProps).BluetoothReceive[i].DataType
                    };
                    BusinessManager.Manager.SendCommandSynchronous(AllocCmd);
                }

                CAllocateAssetCmd AllocCmdBT = new CAllocateAssetCmd()
                {
                    AssetLocationID = (BT as CBluetoothDeviceProps).BluetoothTransmit.LocationID,
                    RoomLocationID = newConfig.RoomLocationID,
                    Name = $"{BT.Name}_BT_Tx",
                   
                    Type = (uint)(BT as CBluetoothDeviceProps).BluetoothTransmit.DataType
                };
                BusinessManager.Manager.SendCommandSynchronous(AllocCmdBT);
            }

            CPhysicalRoom room = KernelManager.GetFirstPhysicalRoom();
            CSubroom subroom = KernelManager.GetFirstSubroom();
            CKernel kernel = KernelManager.GetKernel();

            // Running counter for ObjectIndex. The postfix ++ hands out the current value and then
            // increments it, so MicGroup gets 0, StdMicGroup 1, and BTTxGroup, the twenty-second
            // group created, gets 21.
            uint newOIndex = 0;

            // Each of the twenty-two groups takes the first two entries of one newConfig array, so
            // each of those arrays must hold at least two. Otherwise IndexOutOfRangeException is
            // thrown before Groups is assigned, and the configuration keeps its previous groups.
            if (room != null && subroom != null)
            {
                //Allocate Group
                CGroup mGroup = new CGroup()
                {
                    Name = "MicGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = 1005,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.Microphones[0].LocationID,
                        newConfig.Microphones[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.Microphones[0].RoomLocationID,
                        newConfig.Microphones[1].RoomLocationID
                    },
                };
                #region Groups per type
                // Type comes from EDataType here, while MicGroup above uses a literal; ObjectIndex
                // is 1.
                CGroup stdMicGroup = new CGroup()
                {
                    Name = "StdMicGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.StdMicDataType, //1124
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.StandardMicrophones[0].LocationID,
                        newConfig.StandardMicrophones[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.StandardMicrophones[0].RoomLocationID,
                        newConfig.StandardMicrophones[1].RoomLocationID
                    },
                };

                CGroup bma2Group = new CGroup()
                {
                    Name = "BMA2MicGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = 1029,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.BMA2Microphones[0].LocationID,
                        newConfig.BMA2Microphones[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMA2Microphones[0].RoomLocationID,
                        newConfig.BMA2Microphones[1].RoomLocationID
                    },
                };

                // BMACTMicGroup is created fourth and gets ObjectIndex 3, though it is placed
                // ninth in the array assigned at the end.
                CGroup bmactMicGroup = new CGroup()
                {
                    Name = "BMACTMicGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = 1161,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.BMACTMicrophones[0].LocationID,
                        newConfig.BMACTMicrophones[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMACTMicrophones[0].RoomLocationID,
                        newConfig.BMACTMicrophones[1].RoomLocationID
                    },
                };

                // BMA360MicGroup gets ObjectIndex 4 but ends up at array position 3.
                CGroup bma360MicGroup = new CGroup()
                {
                    Name = "BMA360MicGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = 1176,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.BMA360Microphones[0].LocationID,
                        newConfig.BMA360Microphones[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMA360Microphones[0].RoomLocationID,
                        newConfig.BMA360Microphones[1].RoomLocationID
                    },
                };

                // D20Mics gets ObjectIndex 5 and sits at array position 10.
                CGroup d20MicGroup = new CGroup()
                {
                    Name = "D20Mics",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = 1137,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.D20Microphones[0].LocationID,
                        newConfig.D20Microphones[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.D20Microphones[0].RoomLocationID,
                        newConfig.D20Microphones[1].RoomLocationID
                    },
                };

                #region Outputs, Speakers, ProcBlocks, Faders, etc.
                // The counter continues through this section: OutputGroup 6, SpeakerGroup 7,
                // BMACTSpeakerGroup 8, BMA360SpeakerGroup 9, ProcBlockGroup 10 and FaderGroup 11.
                CGroup outputGroup = new CGroup()
                {
                    Name = "OutputGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = 1017,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.Outputs[0].LocationID,
                        newConfig.Outputs[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.Outputs[0].RoomLocationID,
                        newConfig.Outputs[1].RoomLocationID
                    },
                };

                CGroup speakerGroup = new CGroup()
                {
                    Name = "SpeakerGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.SpeakerDataType, //1027
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.SpeakerOutputs[0].LocationID,
                        newConfig.SpeakerOutputs[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.SpeakerOutputs[0].RoomLocationID,
                        newConfig.SpeakerOutputs[1].RoomLocationID
                    },
                };

                CGroup bmactSpeakerGroup = new CGroup()
                {
                    Name = "BMACTSpeakerGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = 1163,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.BMACTSpeakers[0].LocationID,
                        newConfig.BMACTSpeakers[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMACTSpeakers[0].RoomLocationID,
                        newConfig.BMACTSpeakers[1].RoomLocationID
                    },
                };

                CGroup bma360SpeakerGroup = new CGroup()
                {
                    Name = "BMA360SpeakerGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = 1178,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.BMA360Speakers[0].LocationID,
                        newConfig.BMA360Speakers[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.BMA360Speakers[0].RoomLocationID,
                        newConfig.BMA360Speakers[1].RoomLocationID
                    },
                };

                CGroup procBlockGroup = new CGroup()
                {
                    Name = "ProcBlockGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = 1012,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.ProcBlocks[0].LocationID,
                        newConfig.ProcBlocks[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.ProcBlocks[0].RoomLocationID,
                        newConfig.ProcBlocks[1].RoomLocationID
                    },
                };

                CGroup faderGroup = new CGroup()
                {
                    Name = "FaderGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = 1013,
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.Faders[0].LocationID,
                        newConfig.Faders[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.Faders[0].RoomLocationID,
                        newConfig.Faders[1].RoomLocationID
                    },
                };

                // The USB groups alternate between built-in and expander arrays and take
                // ObjectIndex 12 to 15: UsbRx 12, xUsbRx 13, UsbTx 14, xUsbTx 15.
                CGroup usbRxGroup = new CGroup()
                {
                    Name = "UsbRxGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.UsbRxChanDataType, //1019
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.TUsbReceives[0].LocationID,
                        newConfig.TUsbReceives[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TUsbReceives[0].RoomLocationID,
                        newConfig.TUsbReceives[1].RoomLocationID
                    },
                };

                CGroup xUsbRxGroup = new CGroup()
                {
                    Name = "xUsbRxGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.UsbRxExpChanDataType, //1144
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.UsbExpReceives[0].LocationID,
                        newConfig.UsbExpReceives[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.UsbExpReceives[0].RoomLocationID,
                        newConfig.UsbExpReceives[1].RoomLocationID
                    },
                };

                CGroup usbTxGroup = new CGroup()
                {
                    Name = "UsbTxGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.UsbTxChanDataType, //1018
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.TUsbTransmits[0].LocationID,
                        newConfig.TUsbTransmits[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TUsbTransmits[0].RoomLocationID,
                        newConfig.TUsbTransmits[1].RoomLocationID
                    },
                };

                CGroup xUsbTxGroup = new CGroup()
                {
                    Name = "xUsbTxGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.UsbTxExpChanDataType, //1145
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.UsbExpTransmits[0].LocationID,
                        newConfig.UsbExpTransmits[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.UsbExpTransmits[0].RoomLocationID,
                        newConfig.UsbExpTransmits[1].RoomLocationID
                    },
                };

                // Telco, VoIP and Bluetooth groups take ObjectIndex 16 to 21, in pairs of receive
                // then transmit.
                CGroup telcoRxGroup = new CGroup()
                {
                    Name = "TelcoRxGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.TelcoRxChanDataType, //1006
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.TelcoReceives[0].LocationID,
                        newConfig.TelcoReceives[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TelcoReceives[0].RoomLocationID,
                        newConfig.TelcoReceives[1].RoomLocationID
                    },
                };

                CGroup telcoTxGroup = new CGroup()
                {
                    Name = "TelcoTxGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.TelcoTxChanDataType, //1007
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.TelcoTransmits[0].LocationID,
                        newConfig.TelcoTransmits[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TelcoTransmits[0].RoomLocationID,
                        newConfig.TelcoTransmits[1].RoomLocationID
                    },
                };

                CGroup voipRxGroup = new CGroup()
                {
                    Name = "VoipRxGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.VoipRxChanDataType, //1016
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.VoipReceives[0].LocationID,
                        newConfig.VoipReceives[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.VoipReceives[0].RoomLocationID,
                        newConfig.VoipReceives[1].RoomLocationID
                    },
                };

                CGroup voipTxGroup = new CGroup()
                {
                    Name = "VoipTxGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.VoipTxChanDataType, //1008
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.VoipTransmits[0].LocationID,
                        newConfig.VoipTransmits[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.VoipTransmits[0].RoomLocationID,
                        newConfig.VoipTransmits[1].RoomLocationID
                    },
                };

                CGroup btRxGroup = new CGroup()
                {
                    Name = "BTRxGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.BtRxChanDataType, //1149
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.TBluetoothReceives[0].LocationID,
                        newConfig.TBluetoothReceives[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TBluetoothReceives[0].RoomLocationID,
                        newConfig.TBluetoothReceives[1].RoomLocationID
                    },
                };

                CGroup btTxGroup = new CGroup()
                {
                    Name = "BTTxGroup",
                    ControlGroup = false,
                    ObjectIndex = newOIndex++,
                    Type = (uint)EDataType.BtTxChanDataType, //1150
                    MemberLocationIDs = new CLocationID[]
                    {
                        newConfig.TBluetoothTransmits[0].LocationID,
                        newConfig.TBluetoothTransmits[1].LocationID
                    },
                    MemberRoomLocationIDs = new CLocationID[]
                    {
                        newConfig.TBluetoothTransmits[0].RoomLocationID,
                        newConfig.TBluetoothTransmits[1].RoomLocationID
                    },
                };

                #endregion
                #endregion

                // Assigns all twenty-two groups in a single array whose order differs from
                // creation order. bma360MicGroup sits at position 3 with ObjectIndex 4, and
                // bmactMicGroup at position 8 with ObjectIndex 3. Only the first three entries
                // have a position equal to their ObjectIndex; the other nineteen differ.
                subroom.Configurations[0].Groups = new CGroup[] { mGroup, stdMicGroup, bma2Group, bma360MicGroup, outputGroup, speakerGroup, procBlockGroup, faderGroup, bmactMicGroup, bmactSpeakerGroup, d20MicGroup, bma360SpeakerGroup, telcoRxGroup, telcoTxGroup, voipRxGroup, voipTxGroup, usbRxGroup, usbTxGroup, btRxGroup, btTxGroup, xUsbRxGroup, xUsbTxGroup };
            }
        }
    }
}
