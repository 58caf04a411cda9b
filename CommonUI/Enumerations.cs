/*
 * Groups the UI's shared enumerations in one static class. They cover connection and call states,
 * audit rules and codes, flow-view interaction states, view identifiers and device settings.
 * Display text is attached in one of two ways: a DescriptionAttribute with fixed English text, or
 * a LocalizableDescription that names a resource key through nameof, so the text comes from the
 * CommonUI resources. Most enums use positional values: the first member is 0 and is what an unset
 * field holds, and inserting a member shifts every later value. The others pin explicit values,
 * and EGroupable takes its only value from a DmsProtocol_V1 constant.
 */
using CommonResources;
using System.ComponentModel;

namespace CommonUI
{
    /// <summary>
    /// Holds only nested enums, which outside the class are written as Enumerations.EName unless a
    /// using static directive brings them in.
    /// </summary>
    public static class Enumerations
    {
        /// <summary>
        /// NotConnected (shown as Offline) is value 0, so a new field starts NotConnected. Labels come from resources through
        /// LocalizableDescription, and nameof turns a renamed resource key into a compile error.
        /// </summary>
        public enum EConnectionStatus
        {
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Offline), typeof(CommonUI.Properties.Resources))]
            NotConnected,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.ConnectingEllipsis), typeof(CommonUI.Properties.Resources))]
            Connecting,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Online), typeof(CommonUI.Properties.Resources))]
            Connected
        }

        /// <summary>
        /// None is 0, so an event whose type is never set reads None.
        /// </summary>
        public enum EEventType
        {
            None,
            GPIOHigh, // Active low
            GPIOLow, // Active high
            Timer,
            Logical
        }

        /// <summary>
        /// NotRun is 0, so an unset result reads NotRun.
        /// </summary>
        public enum EAuditResult
        {
            NotRun,   // Black
            AllGood,  // Green
            WarningsOnly, // Yellow  
            Errors  // Red
        }
        /// <summary>
        /// High is 0, so an unset pin state reads High rather than Low.
        /// </summary>
        public enum EOnlinePinState
        {
            High,
            Low
        }
        /// <summary>
        /// OpenCollectorOutput is 0 and the default, and every member takes its label from a
        /// resource key.
        /// </summary>
        public enum EGPIOPinType
        {
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.OpenCollectorOutput), typeof(CommonUI.Properties.Resources))]
            OpenCollectorOutput,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.PoweredLogicOutput), typeof(CommonUI.Properties.Resources))]
            PoweredLogicOutput,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.LogicInput), typeof(CommonUI.Properties.Resources))]
            LogicInput

        }


        /// <summary>
        /// Stored in a single byte, with Feet at 0 and Meters at 1.
        /// </summary>
        public enum EMeasurementUnits : byte
        {
            Feet,
            Meters

        }
        /// <summary>
        /// Values are positional, from Home at 0 to SIP at 8.
        /// </summary>
        public enum EPhoneType
        {
            Home,
            Work,
            Mobile,
            Main,
            Office,
            Pager,
            Other,
            MainMobile,
            SIP
        }

        /// <summary>
        /// Only the four forward orders carry Description text. Each Backward member sits four
        /// values after its forward form: FirstName is 0 and FirstNameBackward is 4, up to
        /// CallFrequencyBackward at 7.
        /// </summary>
        public enum ESortPhoneBookBy
        {
            [Description("First Name")]
            FirstName,
            [Description("Last Name")]
            LastName,
            [Description("Company")]
            Company,
            [Description("Call Frequency")]
            CallFrequency,
            FirstNameBackward,
            LastNameBackward,
            CompanyBackward,
            CallFrequencyBackward
        }

        /// <summary>
        /// The Description holds the count as text while the enum value stays positional: Ten is 1
        /// but its Description is "10", and TwentyFive is 4 with "25". Reading the count needs the
        /// Description, not a numeric cast.
        /// </summary>
        public enum EKeepFreqCallsNumbers
        {
            [Description("5")] Five,
            [Description("10")] Ten,
            [Description("15")] Fifteen,
            [Description("20")] Twenty,
            [Description("25")] TwentyFive
        }
        /// <summary>
        /// Favorites is 0. The label comes from the Description, not the name, so Default reads
        /// "Dialer/SIP URI" and Dialer reads "Dialer/KeyPad".
        /// </summary>
        public enum EDefaultHomeScreen
        {
            [Description("Favorites")]
            Favorites,
            [Description("Dialer/KeyPad")]
            Dialer,
            [Description("Dialer/SIP URI")]
            Default,
            [Description("Phone Book")]
            PhoneBook,
            [Description("Call Log")]
            Logs

        }

        /// <summary>
        /// Each member pairs a token-style name with a readable Description. The first two labels
        /// use weekday and month words, and the other four give digit patterns with the day or the
        /// month first.
        /// </summary>
        public enum EDateFormat
        {
            [Description("Day, Month Date, Year")]
            DayOfWeek_MonthName_DayNum_Year,
            [Description("Day, Date Month, Year")]
            DayOfWeek_DayNum_MonthName_Year,
            [Description("DD/MM/YYYY")]
            dd_MM_yyyy,
            [Description("DD/MM/YY")]
            dd_MM_yy,
            [Description("MM/DD/YYYY")]
            MM_dd_yyyy,
            [Description("MM/DD/YY")]
            MM_dd_yy
        }

        /// <summary>
        /// As their Descriptions show, the first two members use a 12-hour clock with AM/PM and the
        /// last two a 24-hour clock. hh_mm_tt is 0 and the default.
        /// </summary>
        public enum ETimeFormat
        {
            [Description("HH:MM AM/PM")]
            hh_mm_tt,
            [Description("HH:MM:SS AM/PM")]
            hh_mm_ss_tt,
            [Description("HH:MM (24 Hour Clock)")]
            hh_mm,
            [Description("HH:MM:SS (24 Hour Clock)")]
            hh_mm_ss
        }

        /// <summary>
        /// Only the first three members carry Description text. VOIP_TYPE_DIALER is 0 and so the
        /// default, while None is 2.
        /// </summary>
        public enum EDialerPhoneType
        {
            [Description("VoIP")]
            VOIP_TYPE_DIALER,
            [Description("Telco")]
            Telco,
            [Description("None")]
            None,
            Simplified,
            Default,
            BT,
            D750
        }
        /// <summary>
        /// VoIP is 0, so an unset method reads VoIP rather than None, which is 2.
        /// </summary>
        public enum EDialerConnectionMethod
        {
            [Description("Telnet")]
            VoIP,
            [Description("Serial")]
            Serial,
            [Description("None")]
            None

        }

        /// <summary>
        /// None is 0, with the Description "UNKNOWN". Only the first five members have Description
        /// text; the rest are known by name alone.
        /// </summary>
        public enum ECustomUserUIactions
        {
            [Description("UNKNOWN")]
            None,
            [Description("FAVORITES")]
            AddFavorites,
            [Description("ADD NEW CALL")]
            AddCall,
            [Description("ASSISTED TRANSFER")]
            AssignedTransfer,
            [Description("BLIND TRANSFER")]
            BlindTransfer,
            CALL_BUTTON_ACTION,
            CALL_BUTTON_HOLD_ACTION,
            ACTIVE_CALL_BUTTON_ACTION,
            ANSWER_CALL_BUTTON_ACTION,
            CallForwarding,
            DND
        }

        /// <summary>
        /// Values are positional, from Incoming at 0 to eCallHistory_Dialer at 6.
        /// </summary>
        public enum ECallHistoryType
        {
            Incoming,
            Outgoing,
            Missed,
            Empty,
            Normal,
            eCallHistory_Network,
            eCallHistory_Dialer
        }

        /// <summary>
        /// CallTimerActive is 0 and the default.
        /// </summary>
        public enum ECallTimerType
        {
            CallTimerActive,
            CallTimerHold
        }

        /// <summary>
        /// Microphone is 0 and the values follow declaration order, so Telco is 4 and Aux is 15.
        /// Inserting a member above any of them renumbers it.
        /// </summary>
        public enum EConcreteRoutableType
        {
            /// <summary>
            /// Merge Audio Input
            /// </summary>
            Microphone,
            Output,
            /// <summary>
            /// Merge Audio Output
            /// </summary> 
            ProcBlk,
            Fader,
            /// <summary>
            /// Merge Telco 
            /// </summary> 
            Telco,
            /// <summary>
            /// Merge VoIP
            /// </summary>
            Voip,
            USB,
            Dante,
            Bluetooth,
            AnalogIO,
            VoiceLift,
            HDMI,
            AECBlock,
            SignalGenerator,
            LineInput,
            Aux
        }

        /// <summary>
        /// Alphanumeric is 0 and the default sort.
        /// </summary>
        public enum EChannelSortBy
        {
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Alphanumeric), typeof(CommonUI.Properties.Resources))]
            Alphanumeric,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.DeviceAndConnector), typeof(CommonUI.Properties.Resources))]
            DeviceConnector
        }

        /// <summary>
        /// BLIND_TRANSFER is 0 and the default, while None, shown as "Unknown", is 2.
        /// </summary>
        public enum ETransferType
        {
            [Description("Blind")]
            BLIND_TRANSFER,
            [Description("Assigned")]
            Assigned,
            [Description("Unknown")]
            None

        }

        /// <summary>
        /// All is 0, so an unset filter reads All.
        /// </summary>
        public enum EListFilterType
        {
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.All), typeof(CommonUI.Properties.Resources))]
            All,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Available), typeof(CommonUI.Properties.Resources))]
            Available
        }

        /// <summary>
        /// Small is 0, so an unset zoom level reads Small.
        /// </summary>
        public enum EMatrixZoomLevel
        {
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Small), typeof(CommonUI.Properties.Resources))]
            Small,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Medium), typeof(CommonUI.Properties.Resources))]
            Medium,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Large), typeof(CommonUI.Properties.Resources))]
            Large
        }

        /// <summary>
        /// SelectMode is 0 and the default.
        /// </summary>
        public enum ECrosspointSelectionMode
        {
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.SelectMode), typeof(CommonUI.Properties.Resources))]
            SelectMode,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.RollMode), typeof(CommonUI.Properties.Resources))]
            RollMode,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.CopyMode), typeof(CommonUI.Properties.Resources))]
            CopyMode
        }


        /// <summary>
        /// Five top-level screens, from Favorites at 0 to Setting at 4. In each CurrentScreen
        /// member, the part before the first underscore names one of them.
        /// </summary>
        public enum EScreens
        {
            Favorites = 0,
            Dialer,
            PhoneBook,
            Logs,
            Setting
        }

        /// <summary>
        /// Favorites_Main is 0. Each screen's members form one contiguous block; for example,
        /// Setting_Main is 12 and Setting_Custom is 23.
        /// </summary>
        public enum CurrentScreen
        {
            Favorites_Main = 0,
            Favorites_Edit,
            Favorites_Add,
            Dialer_SpeedDial,
            Dialer_Dialpad,
            Dialer_SIP,
            PhoneBook_Main,
            PhoneBook_Edit,
            PhoneBook_Add,
            Logs_Main,
            Logs_Edit,
            Logs_Clear,
            Setting_Main,
            Setting_Connection,
            Setting_Preferences,
            Setting_PhoneBook,
            Setting_Security,
            Setting_About,
            Setting_AddEdit_Connection,
            Setting_EditConnection,
            Setting_ConnectionInfo,
            Setting_Volumn_UpDown,
            Setting_Mute,
            Setting_Custom
        }

        /// <summary>
        /// None is pinned to 0 and the rest count up from it, so VolumeSliderChanged is 12.
        /// </summary>
        public enum EBoxSpecialNotifications
        {
            None = 0,
            MicActive,
            MicMuted,
            VolumeUp,
            VolumeDown,
            VolumeMin,
            VolumeMax,
            DNDNotSet,
            DNDMute,
            DNDReject,
            GroupVolumeMax,
            GroupVolumeMin,
            VolumeSliderChanged
        }

        /// <summary>
        /// Values are positional, from UpdateStart at 0 to Error at 8.
        /// </summary>
        public enum ED20UpdateEventType
        {
            UpdateStart,
            FirmwareLoading,
            FirmwareLoaded,
            StartPkg,
            InitPkg,
            ImagePkg,
            StopPkg,
            UpdateFinish,
            Error
        }

        /// <summary>
        /// Init is 0, so an unset view state reads Init.
        /// </summary>
        public enum ED20UpdaterViewState
        {
            Init,
            Finding,
            NotFound,
            VersionChooser,
            Progress,
            Failed,
            Done
        }

        /// <summary>
        /// The values are pinned, so reordering the members would still keep UNKNOWN at 0 and the
        /// two device types at 1 and 2.
        /// </summary>
        public enum ECCDeviceType
        {
            UNKNOWN = 0,
            CONFERENCE_CONTROLLER = 1,
            CONVERGE_PRO_2_DIALER = 2
        }

        /// <summary>
        /// Normal is 0 and the default.
        /// </summary>
        public enum ESignalState
        {
            Normal,
            Overload,
            Interference
        }

        /// <summary>
        /// One member per line-party state. NO_ACTIVE_CALL (device text IDLE) is value 0, so an unset
        /// field reads as idle; NOTINITIALIZED is 23. The device's state text is matched through the
        /// Description first, then the name (DIAL_TONE, DIALING or DIALING_IN_PROGRESS, ACTIVE or
        /// CALLING, INCOMING, CONFERENCE, BUSY, ON_HOLD, ON_TRANSFER, ON_TRANSFER_BLIND, OFFERED...).
        /// Telco states are set by the telco parser under the same members (off hook is
        /// AwaitingCallAddress, a call that is up is CALLING, a ringing line INCOMMING_CALL).
        /// </summary>
        public enum ELinePartyState
        {
            [Description("IDLE")]
            NO_ACTIVE_CALL,
            [Description("DIAL_TONE")]
            AwaitingCallAddress,
            [Description("DIALING")]
            DIALING_IN_PROGRESS,
            /// <summary>
            /// RINGING and HOLD carry no Description, so they can only be matched by name.
            /// </summary>
            RINGING,
            [Description("BUSY")]
            ePlayingBusyTone,
            [Description("ACTIVE")]
            CALLING,
            HOLD,
            [Description("INCOMING")]
            INCOMMING_CALL,
            [Description("CONFERENCE")]
            LINEPARTYSTATE_CONFERENCED,
            CONFERENCE_HOLD,
            TRANSFER_HOLD,
            TRANSFER_ACTIVE,
            TRANSFERRING_DIAL_TONE,
            TRANSFERRING_DIALING,
            TRANSFERRING_RINGING,
            TRANSFERRING_BUSY,
            TRANSFERRING_ACTIVE,
            TRANSFERRING_HOLD,
            BLIND_TRANSFER_HOLD,
            BLIND_TRANSFERRING_DIAL_TONE,
            BLIND_TRANSFERRING_DIALING,
            BLIND_TRANSFERRING_RINGING,
            BLIND_TRANSFERRING_BUSY,
            NOTINITIALIZED,
            CFW,
            enINPROCESS,
            enTRANSFERRING_INPROCESS,
            enBLIND_TRANSFERRING_INPROCESS,
            ActiveCallingParty,
            CalledAndCallingParty,
            CallingAndCalledParty,
            CONNECTED_ACTIVE_LOCAL_ACTIVE,
            CONNECTED_ACTIVE_REMOTE_ACTIVE,
            CONNECTED_ACTIVE_REMOTE_HOLD,
            eDiscounnected,
            eDiscounnecting,
            eUnknown,
            HeldCalledCallingParty,
            HeldCallingParty,
            IdleMakePrivateCallLine,
            /// <summary>
            /// Values keep counting by position past NOTINITIALIZED, so this member is 40.
            /// Inserting any member above it renumbers it.
            /// </summary>
            [Description("ON_TRANSFER_BLIND")]
            LINEPARTYSTATE_BLINDTRANSFERRING,
            LINEPARTYSTATE_CONSULTATION,
            LINEPARTYSTATE_HOSTCONF,
            LINEPARTYSTATE_INTERNAL_CONSULTATION,
            [Description("ON_HOLD")]
            LINEPARTYSTATE_ONHOLD,
            LINEPARTYSTATE_ONHOLD_PENDING,
            LINEPARTYSTATE_PROVIDING_INFO,
            [Description("ON_TRANSFER")]
            LINEPARTYSTATE_TRANSFER,
            LINEPARTYSTATE_TRANSFERRING,
            LINEPARTYSTATE_TT_ACK_WAIT,
            LINEPARTYSTATE_TT_COMPLETED,
            LINEPARTYSTATE_TT_CREATE,
            LINEPARTYSTATE_TT_HELD,
            LINEPARTYSTATE_TT_INITIATING,
            LINEPARTYSTATE_TT_NOFUNC,
            LINEPARTYSTATE_TT_TRANSFERRING,
            LINEPARTYSTATE_UT_COMPLETED,
            LINEPARTYSTATE_UT_INITIATING,
            LINEPARTYSTATE_UT_TRANSFERRING,
            NoAnswer,
            OFF_HOOK,
            ON_HOLD_FORWARD,
            ON_TRANSFER_BARGE_IN,
            ON_TRANSFER_HOLD,
            OutboundCallAddressOutputted,
            [Description("OFFERED")]
            OutboundCallPlaceQueued,
            OutboundCallProceeding
        }

        /// <summary>
        /// None is 0 with the text "CFW-NONE", and All maps to "CFW-UNCONDITIONAL".
        /// </summary>
        public enum ECallForwardingType
        {
            [Description("CFW-NONE")]
            None,
            [Description("CFW-UNCONDITIONAL")]
            All,
            [Description("CFW-NO_REPLY")]
            OnNoReply,
            [Description("CFW-BUSY")]
            OnBusy

        }

        /// <summary>
        /// Only the first five members carry device text in a Description. The last four, from
        /// RegistrationFailed on, have no text form other than their name.
        /// </summary>
        public enum ELineRegistryStatus
        {
            [Description("NO_PROXY_DEFINED")]
            NoProxyDefined,
            [Description("NOT_REGISTERED")]
            NotRegistered,
            [Description("REGISTERED_PRIMARY")]
            Registered,
            [Description("REGISTERED_SECONDARY")]
            RegisteredSecondary,
            [Description("USER_RECONFIGURE_REQUEST")]
            UserReconfigureRequest,
            RegistrationFailed,
            CommunicationError,
            SignalQualityOK,
            Unknown

        }

        /// <summary>
        /// EDNDStatus and EDNDMode share member names but not numbers: Mute is 1 here and 0 in
        /// EDNDMode. Converting between them therefore needs matching by name, not a numeric cast.
        /// </summary>
        public enum EDNDStatus
        {
            NotSet = 0,
            Mute,
            Reject
        }
        
        
        /// <summary>
        /// Mute is 0, with the label "Mute Ringer". There is no NotSet member, so an unset field
        /// reads Mute.
        /// </summary>
        public enum EDNDMode
        {
            [Description("Mute Ringer")]
            Mute,
            [Description("Reject Calls")]
            Reject
               
        }

        /// <summary>
        /// The values are explicit and out of declaration order: Private is 2, although it is
        /// declared after PreAEC (5). Private and NO_QUERY_NOT_IN_CROSSPOINT (-2) carry no
        /// LocalizableDescription, so they have no resource label. None is 0 and so the default.
        /// </summary>
        public enum ECrosspointType
        {
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Clear), typeof(CommonUI.Properties.Resources))]
            Clear = -1,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.None), typeof(CommonUI.Properties.Resources))]
            None = 0,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Crosspoint), typeof(CommonUI.Properties.Resources))]
            Crosspoint = 1,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Gated), typeof(CommonUI.Properties.Resources))]
            Gated = 3,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.NonGated), typeof(CommonUI.Properties.Resources))]
            NonGated = 4,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.PreAEC), typeof(CommonUI.Properties.Resources))]
            PreAEC = 5,
            Private = 2,
            NO_QUERY_NOT_IN_CROSSPOINT = -2
        }

        /// <summary>
        /// Up is 0 and the default.
        /// </summary>
        public enum EVolumeCommandType
        {
            Up,
            Down
        }

        /// <summary>
        /// OnPress is pinned to 0, and Release follows as 1.
        /// </summary>
        public enum ButtonState
        {
            OnPress = 0,
            Release
        }

        /// <summary>
        /// New is 0, so an unset item state reads New.
        /// </summary>
        public enum ECheckListItemState
        {
            New = 0,
            Done,
            Ignore
        }

        /// <summary>
        /// Explicit values 0 to 4 match the declaration order, so the numbers hold even if the
        /// members are reordered.
        /// </summary>
        public enum ERuleCheckStatus
        {
            Initiation = 0,
            Started = 1,
            Validating = 2,
            Completed = 3,
            Error = 4
        }

        /// <summary>
        /// Numbering starts at 1 and there is no 0 member, so an unset field holds 0, which names
        /// no rule.
        /// </summary>
        public enum EFileAuditRule
        {
            Rule_ConfiguredVoIP = 1,
            Rule_ConfiguredSFB = 2,
            Rule_UnallocatedPLink = 3,
            Rule_AECCheck = 4,
            Rule_PartitionCheck = 5,
            Rule_PresetCheck = 6
        }

        /// <summary>
        /// The codes fall in blocks: 1–10, 1000–1004, 2000–2008 and 3000–3006. A new member without
        /// a value takes the previous value plus one; one added after OrphanChannelExistingWarning
        /// would be 3007.
        /// </summary>
        public enum EFileAuditErrorCode
        {
            // start at 1
            UnallocatedVoIP = 1, // -> in allocation mode
            UnconfiguredVoIP = 2,
            UnallocatedSFB = 3,// -> in allocation mode
            ConfigSFBEnableAutoDiscovery = 4,
            ConfigSFBDisableAutoDiscovery = 5,
            UnallocatedAudioPLink = 6,// -> in allocation mode
            UnallocatedNonAudioPLink = 7,// -> in allocation mode
            CTSpeakerAllocatedButNotCTMic = 8,
            CT2SpeakerAllocatedButNotCT2Mic = 9,
            VoIPAutoConfigEnableWithoutURL = 10,
            AECEnable_NoReference = 1000,
            AECDisable_NLPEnable = 1001,
            MicNotInExclusionList = 1002,
            AECEnable_NotInGatingGroup = 1003,
            AECEnable_InGatingGroup_SetGatingManual = 1004,
            MacroCircularReference = 2000,
            InvalidNameCommand_Macros = 2001,
            InvalidCommand_Macros = 2002,
            InvalidNameCommand_GPIO = 2003,
            InvalidCommand_GPIO = 2004,
            Gain_Inconsistent_WithFirstPreset = 2005,
            GateMode_Inconsistent_WithFirstPreset = 2006,
            LineInput_Inconsistent_WithFirstPreset = 2007,
            InvalidGroupNoMember_Macros = 2008,
            Preset_NoCrosspoints = 3000,
            NoRoutesChannel = 3001,
            UnusedReference = 3002,
            CircularRouting = 3003,
            NoCustomReferenceAssociatedWithCT2SoundReinforcement = 3004,
            CameraNotAssignedGatingGroup = 3005,
            OrphanChannelExistingWarning = 3006,
        }

        /// <summary>
        /// None is 0 and the values are positional, so Settings_VOIP_RtpConfiguration is 18 and
        /// UserKeysView is 25.
        /// </summary>
        public enum EFileAuditNavigationView
        {
            None,
            FlowView,
            FlowView_ResourceTab,
            Matrix,
            Matrix_Reference,
            MacroRecorder,
            Macros,
            ChannelProperties,
            Timers,
            GPIO_Dialog,
            GPIO_Pin,
            GatingGroupDialog,
            DeviceSetting_VOIP,
            Settings_VOIP_AutoConfiguration,
           Settings_VoIPPhone,
           Settings_Proxy,
           Settings_Proxy_VoIPPhone,
            Settings_VOIP_SipConfiguration,
            Settings_VOIP_RtpConfiguration,
            // The pages of the CP2 plug-in that its MainVM navigates to.
            EquipmentView,
            AppSettings,
            AdminView,
            DateAndTimeView,
            TalkMacrosView,
            ListenMacrosView,
            UserKeysView
        }

        /// <summary>
        /// None is 0, and Unknown is the last value, 18.
        /// </summary>
        public enum EFVRootState
        {
            None,
            DraggingObject,
            Panning,
            ZoomByRect,
            AreaSelection,
            DirectionalPad,
            Routing,
            ShowingMiniMatrix,
            ShowingOutputRefMatrix,
            AssigningGatingGroupMember,
            Allocating,
            DraggingMxbConnector,
            NamingMode,
            ResizingBoundaryBox,
            ModifyingCustomLine,
            Ungrouping,
            RemoveMemberByHotKey,
            ZoomByMouseWheel,
            Unknown
        }

        /// <summary>
        /// Blank lines only group the members; numbering runs on through them, so ValidAssigning is
        /// 5 and Panning is 7. Valid/Invalid pairs are not in a fixed order (InvalidMoving 1 comes
        /// before ValidMoving 2, but ValidAssigning 5 comes before InvalidAssigning 6), so one
        /// cannot be derived from the other by adding 1.
        /// </summary>
        public enum EFVUnitState
        {
            None,
            InvalidMoving,
            ValidMoving,
            InvalidRouting,
            ValidRouting,
            
            ValidAssigning,
            InvalidAssigning,

            Panning,

            ValidAllocating,
            InvalidAllocating,
            ShowDialog,
            AddMemberToGroup,
            CombineToBecomeAGroup,
            
            ValidRemoveMemberFromGroup,
            InvalidRemoveMemberFromGroup,
            AddMemberToGroupFromGroup,
            MergeIntoAGroupFromGroup,
            CopyToOtherGroup,
            CopyGroupToGroup,
            DirectionalPad,
            DragMxbConnector,
            ResizingBoundaryBox,
            ModifyingCustomLine,
            AddMicToAssignedReferenceList,
            AddChannelToExclusionReferenceList,
            AssignCustomReferenceToOutput,
            NamingMode,
            AllocateRealChannelIntoOrphanChannel,
            MergeRealChannelIntoOrphanChannel,
            MergeOrphanChannelIntoRealChannel
        }
        /// <summary>
        /// LeftDown is 0, and OnMouseMove is last at 6.
        /// </summary>
        public enum EFVMouseEventType
        {
            LeftDown,
            LeftUp,
            RightDown,
            RightUp,
            MiddleClick,
            MiddleWheel,
            OnMouseMove
        }

        /// <summary>
        /// Normal is 0 and the default cursor state.
        /// </summary>
        public enum EMouseCursorState
        {
            Normal,
            StartRoutingCreatingMemberShip,
            ValidEndingRoutingCreatingMemberShip,
            MovingCanvasOrItem,
            HoverOnRoute,
            BannedMoving,
            DirectionalPad,
            ResizeObject,
            MoveOnCanvas
        }

        /// <summary>
        /// InputConnector is 0, and the six values run from 0 to 5.
        /// </summary>
        public enum EVisualComponentType
        {
            InputConnector,
            OutputConnector,
            LeftContent,
            RightContent,
            GatingGroup,
            MicReferenceTag
        }

        /// <summary>
        /// The blank line only groups members: AddedEmptySubroomInPM is 0 and CloneConfig is 2.
        /// </summary>
        public enum EBulkEvent
        {
            AddedEmptySubroomInPM,
            UpdatedEmptySubroomInPM,

            CloneConfig,
            AllocateChannelByGrouping,
            AllocateChannelToCombineChannelChannelIntoGroup,
            AllocateChannelToCombineChannelChannelIntoGroup_LastStep,
            SubDeviceAllocatedCreateChannelGrouping,
            SubDeviceAllocatedCreateChannelRouting,
            EndReplayInProgress
        }

        /// <summary>
        /// Warning is 0, so an unset issue reads Warning, not Error.
        /// </summary>
        public enum EIssueType
        {
            Warning,
            Error
        }
        /// <summary>
        /// OneTime is 0 and the default.
        /// </summary>
        public enum EScheduledEventType
        {
            OneTime,
            Daily,
            Weekly,
            Monthly
        }

        /// <summary>
        /// Specific (5) follows Last (4), so the ordinal members First to Fourth hold 0 to 3.
        /// </summary>
        public enum EMonthlyRecurrenceType
        {
            First,
            Second,
            Third,
            Fourth,
            Last,
            Specific
        }

        /// <summary>
        /// BiWeekly and OnDemand have no LocalizableDescription, so they have no resource label.
        /// Always is 0 and the default.
        /// </summary>
        public enum EUpdateFrequency
        {
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Always), typeof(CommonUI.Properties.Resources))]
            Always,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Daily), typeof(CommonUI.Properties.Resources))]
            Daily,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Weekly), typeof(CommonUI.Properties.Resources))]
            Weekly,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.Monthly), typeof(CommonUI.Properties.Resources))]
            Monthly,
            BiWeekly,
            OnDemand
        }

        /// <summary>
        /// Output is 0, so an unset allocation type reads Output rather than Ignore (2).
        /// </summary>
        public enum EAnalogIOAllocType
        {
            Output,
            Input,
            Ignore
        }

        /// <summary>
        /// Narrow is 0, and the trailing comma after Wide adds no member.
        /// </summary>
        public enum EBeamWidth
        {
            Narrow,
            Medium,
            Wide,
        }

        /// <summary>
        /// Success is 0, so an unset result reads Success.
        /// </summary>
        public enum EScanLoadResult
        {
            Success,
            NarrowOnWide,
            WideOnNarrow,
        }

        /// <summary>
        /// Good is 0, and Unknown, the last, is 4.
        /// </summary>
        public enum EHardwareStatus
        {
            Good,
            Warning,
            Bad,
            MissingBeamformer,
            Unknown
        }

        /// <summary>
        /// Both is 3, which equals Left | Right (1 | 2) as a number, although the enum is not
        /// marked Flags.
        /// </summary>
        public enum EMouseButtonType
        {
            None,
            Left,
            Right,
            Both
        }

        /// <summary>
        /// Horizontal is 0 and the default.
        /// </summary>
        public enum EOrientation
        {
            Horizontal,
            Vertical
        }

        /// <summary>
        /// Normal is 0 and the default context.
        /// </summary>
        public enum EUseContext
        {
            Normal,
            MacroRecord,
            TemplateEditor,
            Matrix,
            Control,
            Device
        }

        /// <summary>
        /// The group data type of a generic group (EDataType.Group), which takes every groupable
        /// channel type rather than one type.
        /// </summary>
        public enum EGroupable : uint
        {
            /// <summary>
            /// The cast ties this value to the protocol constant at compile time, so a change there
            /// changes this value too.
            /// </summary>
            Group = (uint)DmsProtocol_V1.Constants.EDataType.Group
        }

        /// <summary>The project's operation mode (CKernel.OperationMode): basic or advanced.</summary>
        public enum EOperationMode : uint
        {
            /// <summary>
            /// BASIC is 0, so an unset mode reads BASIC.
            /// </summary>
            BASIC = 0,
            ADVANCED = 1
        }

        /// <summary>RF scan on or off, as CRFScanCmd.Enable takes it.</summary>
        public enum EScanState : byte
        {
            /// <summary>
            /// Stored in a byte; Off is 0, so an unset state reads Off.
            /// </summary>
            Off = 0,
            On = 1
        }

        /// <summary>The slots an RF scan reports (RFScanModel.Slots).</summary>
        public enum EScanSlot : uint
        {
            /// <summary>
            /// Ppm is 0 and the default slot.
            /// </summary>
            Ppm = 0,
            UVS = 1
        }

        /// <summary>
        /// The 802.1X authentication types, by the device's codes (0=MD5, 1=TTLS, 2=PEAP,
        /// 3=MSCHAPV2, as CDotOneX.DotOneXAuthType describes them); TLS follows them.
        /// </summary>
        public enum EDotOneXAuthType : byte
        {
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.MD5), typeof(CommonUI.Properties.Resources))]
            MD5 = 0,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.TTLS), typeof(CommonUI.Properties.Resources))]
            TTLS = 1,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.PEAP), typeof(CommonUI.Properties.Resources))]
            PEAP = 2,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.MSCHAPV2), typeof(CommonUI.Properties.Resources))]
            MSCHAPv2 = 3,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.TLS), typeof(CommonUI.Properties.Resources))]
            TLS = 4
        }

        /// <summary>
        /// Crossover filter slopes; each value is the slope in dB per octave (as CFilter.FilterSlope
        /// holds it and ENode_Slope numbers it).
        /// </summary>
        public enum EFilterSlope : byte
        {
            /// <summary>
            /// A cast to byte gives the slope itself, so (byte)SlopePer18Dbps is 18. The value 0
            /// names no member.
            /// </summary>
            SlopePer12Dbps = 12,
            SlopePer18Dbps = 18,
            SlopePer24Dbps = 24
        }

        /// <summary>
        /// None is 0, and the values are positional across the comment-separated groups, so Home is
        /// 17 and SafetyMute, the last, is 57. Inserting a member shifts every later value.
        /// </summary>
        public enum EViewType
        {
            None,
            DeviceSettings,
            Partition,
            FlowView,
            Naming,
            SaveProj,
            LiveLoad,
            Channel,
            LiveCommit,
            MacroView,
            GPIO,
            LiveControl,
            Audit,
            Gating,
            Matrix,
            FlowView_ResourcesTab,
            Gating_SpecifyGroup,

            // new filepath view
            Home,

            Admin,

            AppSettings,

            //tab settings
            Settings,

            Marriage,

            OpenProj,

            // tabs needed for easy mode
            Equipment,
            EasyConfigure,
            EasyTuning,
            EasyTroubleshooting,

            EasyMode,
            Timers,

           //Voip Setting
           ProjectSettings,
           StackSettings,
           VoipSettings,
           GatingGroup,
           Tools,
           WiringReport,
           BeamSettings,

           // shell and device-plug-in views
           MyDevice,
           MyDeviceEasy,
           Product,
           Devices,
           Diagnostics,
           Usage,
           Status,
           OfflineSaveProject,
           CloseProject,
           AudioUnits,
           IOSetup,
           SoftwareProcessors,
           LevelAndGroupControls,
           Labeling,
           PresetsAndSnapshots,
           HAG,
           VAG,
           ALD,
           Notepad,
           MainWindow,
           ProtectionParameter,
           SafetyMute
        }

        /// <summary>
        /// NotInitialized is 0, so an unset dialer state reads NotInitialized, and Dialer is last
        /// at 15.
        /// </summary>
        public enum EAppDialerState
        {
            NotInitialized,
            StartUp,
            Idle,
            ActiveCall,
            AddNewCall,
            Dialing,
            Incoming,
            Setting,
            CFSetup,
            MODAL_CALL_FORWARDING,
            MODAL_CALL_FORWARDING_DND,
            DISCONNECTED,
            ResponseScreen,
            DialerOnPhoneBookScreenForCallConference,
            DialerBLF,
            Dialer
        }

        /// <summary>
        /// The members carry the size numbers themselves (10, 20, 50), so a cast to int yields the
        /// size. The value 0 names no member.
        /// </summary>
        public enum EBeamPrintGridSize
        {
            Small = 10,
            Medium = 20,
            Large = 50,
        }

        /// <summary>
        /// The values 0 to 2 are explicit, and NoUpgrade is the default.
        /// </summary>
        public enum EFirmwareCheckResult
        {
            NoUpgrade = 0,
            Upgrade = 1,
            RequiredUpgrade = 2
        }

        /// <summary>
        /// None is 0 and has no label, while Grid and List take theirs from resources.
        /// </summary>
        public enum EViewLayout
        {
            None,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.GridLayout), typeof(CommonUI.Properties.Resources))]
            Grid,
            [LocalizableDescription(nameof(CommonUI.Properties.Resources.ListLayout), typeof(CommonUI.Properties.Resources))]
            List
        }

        /// <summary>
        /// This enum and EConfigMarriageStatus share names but not values: MissingBeamFormer is 3
        /// here and MissingBeamformer is 2 there. Only BadDeviceType, at 1, matches.
        /// </summary>
        public enum EConfigStatus
        {
            Blank,
            BadDeviceType,
            MissingDevice,
            MissingBeamFormer,
            Good
        }

        /// <summary>
        /// The values are pinned, so NotAllocated stays 0 and the default even if members move.
        /// </summary>
        public enum EConfigMarriageStatus
        {
            NotAllocated = 0,
            BadDeviceType = 1,
            MissingBeamformer = 2,
            AllocatedCorrectly = 3
        }

        /// <summary>
        /// BadFirmware is 0, so an unset type reads BadFirmware, and UnableToPushToNewDevice is
        /// last at 17.
        /// </summary>
        public enum EMessageType
        {
            BadFirmware,
            RequiredFWUpgrade,
            FWUgradePossible,
            ResourceAllocationError,
            CLinkError,
            VoipV2Issue,
            BadMarriage,
            BadProjectDeviceTypes,
            VoipSFBChange,
            PushIpAddressReset,
            ConfirmMessage,
            MultipleCTBFMs,
            LongDistancePlinkReset,
            BadUsernameOrPassword,
            S4BFound,
            AuditNotRan,
            AuditErrorsFound,
            UnableToPushToNewDevice
        }

        /// <summary>
        /// Sorting by value puts Device (0) first and Preset (3) last.
        /// </summary>
        public enum EAuditGroup
        {
            //This order is used to sort
            Device,
            Microphone,
            Partition,
            Preset
        }

      
        /// <summary>
        /// Idle is 0 and the default.
        /// </summary>
        public enum EAuditState
        {
            Idle,
            Running,
            Completed
        }

        /// <summary>
        /// Zeros is 0 and the default; the other two members hold fixed non-zero values written in
        /// hex.
        /// </summary>
        public enum InitialCrcValue
        {
            Zeros = 0,
            NonZero1 = 0xffff,
            NonZero2 = 0x1D0F
        }
    }
}
