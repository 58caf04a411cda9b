namespace CommonUI.Properties {
    public partial class Resources {

        public static string SaveCommitAndAuditProject => ResourceManager.GetString("SaveCommitAndAuditProject", resourceCulture);

        public static string SaveContactWarn => ResourceManager.GetString("SaveContactWarn", resourceCulture);

        public static string SaveContactWarn2 => ResourceManager.GetString("SaveContactWarn2", resourceCulture);

        public static string SaveCopyTag => ResourceManager.GetString("SaveCopyTag", resourceCulture);

        public static string SaveDocumentMsg => ResourceManager.GetString("SaveDocumentMsg", resourceCulture);

        public static string SaveInstallationLogButtonText => ResourceManager.GetString("SaveInstallationLogButtonText", resourceCulture);

        public static string SaveProjectAndCommitDescription => ResourceManager.GetString("SaveProjectAndCommitDescription", resourceCulture);

        public static string SaveProjectDescription => ResourceManager.GetString("SaveProjectDescription", resourceCulture);

        public static string SaveProjectInstruction => ResourceManager.GetString("SaveProjectInstruction", resourceCulture);

        public static string SaveTagTitle => ResourceManager.GetString("SaveTagTitle", resourceCulture);

        public static string SaveTheChangesMadeToProject => ResourceManager.GetString("SaveTheChangesMadeToProject", resourceCulture);

        public static System.Drawing.Bitmap SaveToDiskImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("SaveToDiskImage", resourceCulture)));

        public static string SavingLogSuggestion => ResourceManager.GetString("SavingLogSuggestion", resourceCulture);

        public static string Scheduling => ResourceManager.GetString("Scheduling", resourceCulture);

        public static string Search => ResourceManager.GetString("Search", resourceCulture);

        public static string SearchingForConnectionStatus => ResourceManager.GetString("SearchingForConnectionStatus", resourceCulture);

        public static string Second => ResourceManager.GetString("Second", resourceCulture);

        public static string Seconds => ResourceManager.GetString("Seconds", resourceCulture);

        public static string Security => ResourceManager.GetString("Security", resourceCulture);

        public static string SecurityPw => ResourceManager.GetString("SecurityPw", resourceCulture);

        public static string SelectADeviceToConnect => ResourceManager.GetString("SelectADeviceToConnect", resourceCulture);

        public static string SelectAll => ResourceManager.GetString("SelectAll", resourceCulture);

        public static string SelectAndRunMacro => ResourceManager.GetString("SelectAndRunMacro", resourceCulture);

        public static string SelectAndRunTimer => ResourceManager.GetString("SelectAndRunTimer", resourceCulture);

        public static string SelectAPartitionAndPresetToExecute => ResourceManager.GetString("SelectAPartitionAndPresetToExecute", resourceCulture);

        public static string SelectChannels => ResourceManager.GetString("SelectChannels", resourceCulture);

        public static string SelectDaysMessage => ResourceManager.GetString("SelectDaysMessage", resourceCulture);

        public static string SelectedObjectsRoutesText => ResourceManager.GetString("SelectedObjectsRoutesText", resourceCulture);

        public static string SelectFirmwareFileEllipsis => ResourceManager.GetString("SelectFirmwareFileEllipsis", resourceCulture);

        public static string SelectGatingGroup => ResourceManager.GetString("SelectGatingGroup", resourceCulture);

        public static string SelectLocationForLogfiles => ResourceManager.GetString("SelectLocationForLogfiles", resourceCulture);

        public static string SelectMode => ResourceManager.GetString("SelectMode", resourceCulture);

        public static string SelectNumberofPartitionsInRoom => ResourceManager.GetString("SelectNumberofPartitionsInRoom", resourceCulture);

        public static string SemiCircle => ResourceManager.GetString("SemiCircle", resourceCulture);

        public static string Send => ResourceManager.GetString("Send", resourceCulture);

        public static string SendCommandFailedMessage => ResourceManager.GetString("SendCommandFailedMessage", resourceCulture);

        public static string SendingImagePackage => ResourceManager.GetString("SendingImagePackage", resourceCulture);

        public static string SendingImagePackageWithNumberOfBytes => ResourceManager.GetString("SendingImagePackageWithNumberOfBytes", resourceCulture);

        public static string SendingInitPackage => ResourceManager.GetString("SendingInitPackage", resourceCulture);

        public static string SendingStartPackage => ResourceManager.GetString("SendingStartPackage", resourceCulture);

        public static string SendingStopPackage => ResourceManager.GetString("SendingStopPackage", resourceCulture);

        public static string SendProjectFileEllipsis => ResourceManager.GetString("SendProjectFileEllipsis", resourceCulture);

        public static System.Drawing.Bitmap SendToDevice => ((System.Drawing.Bitmap)(ResourceManager.GetObject("SendToDevice", resourceCulture)));

        public static string SendVoipTrafficToColon => ResourceManager.GetString("SendVoipTrafficToColon", resourceCulture);

        public static string Sensitivity => ResourceManager.GetString("Sensitivity", resourceCulture);

        public static string SensitivityColon => ResourceManager.GetString("SensitivityColon", resourceCulture);

        public static string SerialNumber => ResourceManager.GetString("SerialNumber", resourceCulture);

        public static string SerialNumberColon => ResourceManager.GetString("SerialNumberColon", resourceCulture);

        public static string SerialNumberMissingMessage => ResourceManager.GetString("SerialNumberMissingMessage", resourceCulture);

        public static string SerialPort => ResourceManager.GetString("SerialPort", resourceCulture);

        public static string SerialPortSettings => ResourceManager.GetString("SerialPortSettings", resourceCulture);

        public static string SessionExpiresSEC => ResourceManager.GetString("SessionExpiresSEC", resourceCulture);

        public static string Set => ResourceManager.GetString("Set", resourceCulture);

        public static string SetAsDefault => ResourceManager.GetString("SetAsDefault", resourceCulture);

        public static string SetCP2NetworkSettings => ResourceManager.GetString("SetCP2NetworkSettings", resourceCulture);

        public static string SetDefaultDividerState => ResourceManager.GetString("SetDefaultDividerState", resourceCulture);

        public static string SetLineInputWarningMessage => ResourceManager.GetString("SetLineInputWarningMessage", resourceCulture);

        public static string SetMultipleCrosspoints => ResourceManager.GetString("SetMultipleCrosspoints", resourceCulture);

        public static string SetPresetEllipsis => ResourceManager.GetString("SetPresetEllipsis", resourceCulture);

        public static string SetStates => ResourceManager.GetString("SetStates", resourceCulture);

        public static string SetTimeNow => ResourceManager.GetString("SetTimeNow", resourceCulture);

        public static string Settings => ResourceManager.GetString("Settings", resourceCulture);

        public static System.Drawing.Bitmap Settings_grey_32 => ((System.Drawing.Bitmap)(ResourceManager.GetObject("Settings_grey_32", resourceCulture)));

        public static System.Drawing.Bitmap Settings_orange_32 => ((System.Drawing.Bitmap)(ResourceManager.GetObject("Settings_orange_32", resourceCulture)));

        public static string SetupRoutingDescription => ResourceManager.GetString("SetupRoutingDescription", resourceCulture);

        public static string SharedSettings => ResourceManager.GetString("SharedSettings", resourceCulture);

        public static string ShowAddPartitionWarning => ResourceManager.GetString("ShowAddPartitionWarning", resourceCulture);

        public static string ShowAgain => ResourceManager.GetString("ShowAgain", resourceCulture);

        public static string ShowAll => ResourceManager.GetString("ShowAll", resourceCulture);

        public static string ShowAuditNotRanWarning => ResourceManager.GetString("ShowAuditNotRanWarning", resourceCulture);

        public static string ShowBeamControls => ResourceManager.GetString("ShowBeamControls", resourceCulture);

        public static string ShowBridgeModeSpeakersWarning => ResourceManager.GetString("ShowBridgeModeSpeakersWarning", resourceCulture);

        public static string ShowChangeBeamWarning => ResourceManager.GetString("ShowChangeBeamWarning", resourceCulture);

        public static string ShowDeallocateObjectsWarning => ResourceManager.GetString("ShowDeallocateObjectsWarning", resourceCulture);

        public static string ShowDetails => ResourceManager.GetString("ShowDetails", resourceCulture);

        public static string ShowDevices => ResourceManager.GetString("ShowDevices", resourceCulture);

        public static string ShowDividers => ResourceManager.GetString("ShowDividers", resourceCulture);

        public static string ShowFollowingTypesColon => ResourceManager.GetString("ShowFollowingTypesColon", resourceCulture);

        public static string ShowGrid => ResourceManager.GetString("ShowGrid", resourceCulture);

        public static System.Drawing.Bitmap ShowGridDisabledImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShowGridDisabledImage", resourceCulture)));

        public static System.Drawing.Bitmap ShowGridOffImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShowGridOffImage", resourceCulture)));

        public static System.Drawing.Bitmap ShowGridOnImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("ShowGridOnImage", resourceCulture)));

        public static string ShowGroupMembers => ResourceManager.GetString("ShowGroupMembers", resourceCulture);

        public static string ShowGroups => ResourceManager.GetString("ShowGroups", resourceCulture);

        public static string ShowHideVoiceLiftAssociation => ResourceManager.GetString("ShowHideVoiceLiftAssociation", resourceCulture);

        public static string ShowIndividualResources => ResourceManager.GetString("ShowIndividualResources", resourceCulture);

        public static string ShowMiniMap => ResourceManager.GetString("ShowMiniMap", resourceCulture);

        public static string ShowMiniMatrix => ResourceManager.GetString("ShowMiniMatrix", resourceCulture);

        public static string ShowProductFilterAtStartup => ResourceManager.GetString("ShowProductFilterAtStartup", resourceCulture);

        public static string ShowProperties => ResourceManager.GetString("ShowProperties", resourceCulture);

        public static string ShowRoute => ResourceManager.GetString("ShowRoute", resourceCulture);

        public static string ShowSoftwareUpgradeWarnings => ResourceManager.GetString("ShowSoftwareUpgradeWarnings", resourceCulture);

        public static string ShowTipsAtStartup => ResourceManager.GetString("ShowTipsAtStartup", resourceCulture);

        public static string ShowVoipUAEnableWarning => ResourceManager.GetString("ShowVoipUAEnableWarning", resourceCulture);

        public static string SigGen => ResourceManager.GetString("SigGen", resourceCulture);

        public static string SignalGenerator => ResourceManager.GetString("SignalGenerator", resourceCulture);

        public static System.Drawing.Bitmap SignalGeneratorImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("SignalGeneratorImage", resourceCulture)));

        public static string SignalGeneratorProperties => ResourceManager.GetString("SignalGeneratorProperties", resourceCulture);

        public static string SignalType => ResourceManager.GetString("SignalType", resourceCulture);

        public static string Silent => ResourceManager.GetString("Silent", resourceCulture);

        public static string SimpleRoom => ResourceManager.GetString("SimpleRoom", resourceCulture);

        public static string Singapore => ResourceManager.GetString("Singapore", resourceCulture);

        public static string SipDscpPacketTagging => ResourceManager.GetString("SipDscpPacketTagging", resourceCulture);

        public static string SIPINFO => ResourceManager.GetString("SIPINFO", resourceCulture);

        public static string SipLogLevel => ResourceManager.GetString("SipLogLevel", resourceCulture);

        public static string SipUri => ResourceManager.GetString("SipUri", resourceCulture);

        public static string Size => ResourceManager.GetString("Size", resourceCulture);

        public static string Skip => ResourceManager.GetString("Skip", resourceCulture);

        public static string SkypeforBusinessCredentialsRequired => ResourceManager.GetString("SkypeforBusinessCredentialsRequired", resourceCulture);

        public static string SkypeNotAvailableMsg => ResourceManager.GetString("SkypeNotAvailableMsg", resourceCulture);

        public static string SliderMax => ResourceManager.GetString("SliderMax", resourceCulture);

        public static string SliderMaxQuery => ResourceManager.GetString("SliderMaxQuery", resourceCulture);

        public static string SliderMinQuery => ResourceManager.GetString("SliderMinQuery", resourceCulture);

        public static string SliderMinValue => ResourceManager.GetString("SliderMinValue", resourceCulture);

        public static string SliderPosition => ResourceManager.GetString("SliderPosition", resourceCulture);

        public static string Slope => ResourceManager.GetString("Slope", resourceCulture);

        public static string Slot1And2Settings => ResourceManager.GetString("Slot1And2Settings", resourceCulture);

        public static string Slot1NameColon => ResourceManager.GetString("Slot1NameColon", resourceCulture);

        public static string Slot1Settings => ResourceManager.GetString("Slot1Settings", resourceCulture);

        public static string Slot2NameColon => ResourceManager.GetString("Slot2NameColon", resourceCulture);

        public static string Slot2Settings => ResourceManager.GetString("Slot2Settings", resourceCulture);

        public static string Slow => ResourceManager.GetString("Slow", resourceCulture);

        public static string Small => ResourceManager.GetString("Small", resourceCulture);

        public static string Small6 => ResourceManager.GetString("Small6", resourceCulture);

        public static string Small8 => ResourceManager.GetString("Small8", resourceCulture);

        public static string SMTPSettings => ResourceManager.GetString("SMTPSettings", resourceCulture);

        public static string SNMPSettings => ResourceManager.GetString("SNMPSettings", resourceCulture);

        public static string Soft => ResourceManager.GetString("Soft", resourceCulture);

        public static string SoftwareUpgradeAvailable => ResourceManager.GetString("SoftwareUpgradeAvailable", resourceCulture);

        public static string SoftwareUpgradeIsManditory => ResourceManager.GetString("SoftwareUpgradeIsManditory", resourceCulture);

        public static string SoftwareVersionAvailable => ResourceManager.GetString("SoftwareVersionAvailable", resourceCulture);

        public static string SoftwareVersionUpToDate => ResourceManager.GetString("SoftwareVersionUpToDate", resourceCulture);

        public static string Sort => ResourceManager.GetString("Sort", resourceCulture);

        public static System.Drawing.Bitmap Sort_32 => ((System.Drawing.Bitmap)(ResourceManager.GetObject("Sort_32", resourceCulture)));

        public static string SortBy => ResourceManager.GetString("SortBy", resourceCulture);

        public static string SortbyColon => ResourceManager.GetString("SortbyColon", resourceCulture);

        public static string Source => ResourceManager.GetString("Source", resourceCulture);

        public static string SouthAfrica => ResourceManager.GetString("SouthAfrica", resourceCulture);

        public static string SouthKorea => ResourceManager.GetString("SouthKorea", resourceCulture);

        public static string SpaceError => ResourceManager.GetString("SpaceError", resourceCulture);

        public static string SpanishLocalization => ResourceManager.GetString("SpanishLocalization", resourceCulture);

        public static string SpeackerMuteCheck => ResourceManager.GetString("SpeackerMuteCheck", resourceCulture);

        public static string SpeackerMuteCheckBody => ResourceManager.GetString("SpeackerMuteCheckBody", resourceCulture);

        public static string Speaker => ResourceManager.GetString("Speaker", resourceCulture);

        public static string SpeakerBridgeMode => ResourceManager.GetString("SpeakerBridgeMode", resourceCulture);

        public static System.Drawing.Bitmap SpeakerBridgeModeBridgedImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("SpeakerBridgeModeBridgedImage", resourceCulture)));

        public static System.Drawing.Bitmap SpeakerBridgeModeNotBridgedImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("SpeakerBridgeModeNotBridgedImage", resourceCulture)));

        public static string SpeakerControl => ResourceManager.GetString("SpeakerControl", resourceCulture);

        public static string SpeakerGroupMustBeFilled => ResourceManager.GetString("SpeakerGroupMustBeFilled", resourceCulture);

        public static System.Drawing.Bitmap SpeakerImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("SpeakerImage", resourceCulture)));

        public static string SpeakerNamesColon => ResourceManager.GetString("SpeakerNamesColon", resourceCulture);

        public static string SpecifyTime => ResourceManager.GetString("SpecifyTime", resourceCulture);

        public static string SpeedDial => ResourceManager.GetString("SpeedDial", resourceCulture);

        public static string SpeedDialOverride => ResourceManager.GetString("SpeedDialOverride", resourceCulture);

        public static string StackFirmwareUpgrade => ResourceManager.GetString("StackFirmwareUpgrade", resourceCulture);

        public static string StackFirmwareUpgradeMust => ResourceManager.GetString("StackFirmwareUpgradeMust", resourceCulture);

        public static string StackNameColon => ResourceManager.GetString("StackNameColon", resourceCulture);

        public static string StackSettings => ResourceManager.GetString("StackSettings", resourceCulture);

        public static string StackTimeColon => ResourceManager.GetString("StackTimeColon", resourceCulture);

        public static string Standard => ResourceManager.GetString("Standard", resourceCulture);

        public static string StandardMode => ResourceManager.GetString("StandardMode", resourceCulture);

        public static string StandardReference => ResourceManager.GetString("StandardReference", resourceCulture);

        public static string StandardReferenceAddedMsg => ResourceManager.GetString("StandardReferenceAddedMsg", resourceCulture);

        public static System.Drawing.Bitmap StandardReferenceImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("StandardReferenceImage", resourceCulture)));

        public static string Start => ResourceManager.GetString("Start", resourceCulture);

        public static string StartColon => ResourceManager.GetString("StartColon", resourceCulture);

        public static string StartDate => ResourceManager.GetString("StartDate", resourceCulture);

        public static string StartTime => ResourceManager.GetString("StartTime", resourceCulture);

        public static string StateColon => ResourceManager.GetString("StateColon", resourceCulture);

        public static string Status => ResourceManager.GetString("Status", resourceCulture);

        public static string StatusColon => ResourceManager.GetString("StatusColon", resourceCulture);

        public static string Step1Header => ResourceManager.GetString("Step1Header", resourceCulture);

        public static string Step2Header => ResourceManager.GetString("Step2Header", resourceCulture);

        public static string Stop => ResourceManager.GetString("Stop", resourceCulture);

        public static string String2 => ResourceManager.GetString("String2", resourceCulture);

        public static string Subnet => ResourceManager.GetString("Subnet", resourceCulture);

        public static string SubnetMaskColon => ResourceManager.GetString("SubnetMaskColon", resourceCulture);

        public static string Success => ResourceManager.GetString("Success", resourceCulture);

        public static string Sunday => ResourceManager.GetString("Sunday", resourceCulture);

        public static string SwitchConnectionConfirm => ResourceManager.GetString("SwitchConnectionConfirm", resourceCulture);

        public static string SwitchingBackToNormalBeamMsg => ResourceManager.GetString("SwitchingBackToNormalBeamMsg", resourceCulture);

        public static string SwitchingBackToNormalBeamWarning => ResourceManager.GetString("SwitchingBackToNormalBeamWarning", resourceCulture);

        public static string SwitchingDelayColon => ResourceManager.GetString("SwitchingDelayColon", resourceCulture);

        public static string SwitchModeTag => ResourceManager.GetString("SwitchModeTag", resourceCulture);

        public static string SwitchModeTagTitle => ResourceManager.GetString("SwitchModeTagTitle", resourceCulture);

        public static string SwitchToAdvanced => ResourceManager.GetString("SwitchToAdvanced", resourceCulture);

        public static string SwitchToEasy => ResourceManager.GetString("SwitchToEasy", resourceCulture);

        public static string SwitchToNormalBeamMessage => ResourceManager.GetString("SwitchToNormalBeamMessage", resourceCulture);

        public static string Sync => ResourceManager.GetString("Sync", resourceCulture);

        public static string SyncAll => ResourceManager.GetString("SyncAll", resourceCulture);

        public static string SystemDefaultFailure => ResourceManager.GetString("SystemDefaultFailure", resourceCulture);

        public static string SystemReconnectDescription => ResourceManager.GetString("SystemReconnectDescription", resourceCulture);

        public static string SystemResetEllipsis => ResourceManager.GetString("SystemResetEllipsis", resourceCulture);

        public static string SystemTesting => ResourceManager.GetString("SystemTesting", resourceCulture);

        public static string SystemTestingDescription => ResourceManager.GetString("SystemTestingDescription", resourceCulture);

        public static string TabDeleteConfirmationMessage => ResourceManager.GetString("TabDeleteConfirmationMessage", resourceCulture);

        public static string Table => ResourceManager.GetString("Table", resourceCulture);

        public static string Taiwan => ResourceManager.GetString("Taiwan", resourceCulture);

        public static string TalkerHeight => ResourceManager.GetString("TalkerHeight", resourceCulture);

        public static string TalkerHeightLimitMessage => ResourceManager.GetString("TalkerHeightLimitMessage", resourceCulture);

        public static string TargetGainBeforeFeedback => ResourceManager.GetString("TargetGainBeforeFeedback", resourceCulture);

        public static string TargetLevelRmsDB => ResourceManager.GetString("TargetLevelRmsDB", resourceCulture);

        public static string TCP => ResourceManager.GetString("TCP", resourceCulture);

        public static string TcpPort => ResourceManager.GetString("TcpPort", resourceCulture);

        public static string TelcoAdaption => ResourceManager.GetString("TelcoAdaption", resourceCulture);

        public static string TelcoDeviceProperties => ResourceManager.GetString("TelcoDeviceProperties", resourceCulture);

        public static System.Drawing.Bitmap TelcoRxImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("TelcoRxImage", resourceCulture)));

        public static System.Drawing.Bitmap TelcoTxImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("TelcoTxImage", resourceCulture)));

        public static string TelcoVoIPEPN => ResourceManager.GetString("TelcoVoIPEPN", resourceCulture);

        public static string Telnet => ResourceManager.GetString("Telnet", resourceCulture);

        public static string TelnetIPAddressorFQDN => ResourceManager.GetString("TelnetIPAddressorFQDN", resourceCulture);

        public static string TelnetPassword => ResourceManager.GetString("TelnetPassword", resourceCulture);

        public static string TelnetUsername => ResourceManager.GetString("TelnetUsername", resourceCulture);

        public static string TemperatureCritical => ResourceManager.GetString("TemperatureCritical", resourceCulture);

        public static string TemperatureWaring => ResourceManager.GetString("TemperatureWaring", resourceCulture);

        public static string Template => ResourceManager.GetString("Template", resourceCulture);

        public static string TemplateConflict => ResourceManager.GetString("TemplateConflict", resourceCulture);

        public static string TemplateConflictMessage => ResourceManager.GetString("TemplateConflictMessage", resourceCulture);

        public static string TemplateConflicts => ResourceManager.GetString("TemplateConflicts", resourceCulture);

        public static string TemplateEditor => ResourceManager.GetString("TemplateEditor", resourceCulture);

        public static System.Drawing.Bitmap TemplateEditorImage => ((System.Drawing.Bitmap)(ResourceManager.GetObject("TemplateEditorImage", resourceCulture)));

        public static string TemplateFileColon => ResourceManager.GetString("TemplateFileColon", resourceCulture);

        public static string TemplateName => ResourceManager.GetString("TemplateName", resourceCulture);

        public static string TemplateNameColon => ResourceManager.GetString("TemplateNameColon", resourceCulture);

        public static string TemplateNameInUse => ResourceManager.GetString("TemplateNameInUse", resourceCulture);

        public static string TemplateNamePlaceholder => ResourceManager.GetString("TemplateNamePlaceholder", resourceCulture);

        public static string TemplateResolveMakeCopyMessage => ResourceManager.GetString("TemplateResolveMakeCopyMessage", resourceCulture);

        public static string TemplateResolveReplaceMessage => ResourceManager.GetString("TemplateResolveReplaceMessage", resourceCulture);

        public static string TemplateResolveSkipMessage => ResourceManager.GetString("TemplateResolveSkipMessage", resourceCulture);

        public static string TemplateType => ResourceManager.GetString("TemplateType", resourceCulture);

        public static string TemplateTypeColon => ResourceManager.GetString("TemplateTypeColon", resourceCulture);

        public static string TestTypeColon => ResourceManager.GetString("TestTypeColon", resourceCulture);

        public static string The => ResourceManager.GetString("The", resourceCulture);
    }
}
