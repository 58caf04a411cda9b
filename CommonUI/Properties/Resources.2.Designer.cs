namespace CommonUI.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap BoxArrow {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("BoxArrow", resourceCulture);
            }
        }
        
        public static string Brazil {
            get {
                return ResourceManager.GetString("Brazil", resourceCulture);
            }
        }
        
        public static string Bridged {
            get {
                return ResourceManager.GetString("Bridged", resourceCulture);
            }
        }
        
        public static string BridgedModeSpeakerMessage {
            get {
                return ResourceManager.GetString("BridgedModeSpeakerMessage", resourceCulture);
            }
        }
        
        public static string BridgedWatts {
            get {
                return ResourceManager.GetString("BridgedWatts", resourceCulture);
            }
        }
        
        public static string BridgeModeAllocateSpeakersMessage {
            get {
                return ResourceManager.GetString("BridgeModeAllocateSpeakersMessage", resourceCulture);
            }
        }
        
        public static string BridgeModeDeallocateSpeakersMessage {
            get {
                return ResourceManager.GetString("BridgeModeDeallocateSpeakersMessage", resourceCulture);
            }
        }
        
        public static string BrightWhileSyncing {
            get {
                return ResourceManager.GetString("BrightWhileSyncing", resourceCulture);
            }
        }
        
        public static string BrightWhileTransmitterOn {
            get {
                return ResourceManager.GetString("BrightWhileTransmitterOn", resourceCulture);
            }
        }
        
        public static string Browse {
            get {
                return ResourceManager.GetString("Browse", resourceCulture);
            }
        }
        
        public static string BrowseEllipsis {
            get {
                return ResourceManager.GetString("BrowseEllipsis", resourceCulture);
            }
        }
        
        public static string BrowseForFileButtonText {
            get {
                return ResourceManager.GetString("BrowseForFileButtonText", resourceCulture);
            }
        }
        
        public static string BTMACAddressColon {
            get {
                return ResourceManager.GetString("BTMACAddressColon", resourceCulture);
            }
        }
        
        public static string BTxDescription {
            get {
                return ResourceManager.GetString("BTxDescription", resourceCulture);
            }
        }
        
        public static string Buad_19200 {
            get {
                return ResourceManager.GetString("Buad_19200", resourceCulture);
            }
        }
        
        public static string BulkNamingError {
            get {
                return ResourceManager.GetString("BulkNamingError", resourceCulture);
            }
        }
        
        public static string Burst {
            get {
                return ResourceManager.GetString("Burst", resourceCulture);
            }
        }
        
        public static string Butterworth {
            get {
                return ResourceManager.GetString("Butterworth", resourceCulture);
            }
        }
        
        public static string CaCertificatesColon {
            get {
                return ResourceManager.GetString("CaCertificatesColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CAILiteMinimapOffImage {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("CAILiteMinimapOffImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CAILiteMinimapOnImage {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("CAILiteMinimapOnImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Call_log_32 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Call_log_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Call_log_orange_32 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Call_log_orange_32", resourceCulture);
            }
        }
        
        public static string CallForwarding {
            get {
                return ResourceManager.GetString("CallForwarding", resourceCulture);
            }
        }
        
        public static string CallForwardingActiveMessage {
            get {
                return ResourceManager.GetString("CallForwardingActiveMessage", resourceCulture);
            }
        }
        
        public static string CallForwardingBlockedMessage {
            get {
                return ResourceManager.GetString("CallForwardingBlockedMessage", resourceCulture);
            }
        }
        
        public static string CallFrequency {
            get {
                return ResourceManager.GetString("CallFrequency", resourceCulture);
            }
        }
        
        public static string CallHistory {
            get {
                return ResourceManager.GetString("CallHistory", resourceCulture);
            }
        }
        
        public static string CallLog {
            get {
                return ResourceManager.GetString("CallLog", resourceCulture);
            }
        }
        
        public static string CallPresetEllipsis {
            get {
                return ResourceManager.GetString("CallPresetEllipsis", resourceCulture);
            }
        }
        
        public static string CallProgress {
            get {
                return ResourceManager.GetString("CallProgress", resourceCulture);
            }
        }
        
        public static string Camera {
            get {
                return ResourceManager.GetString("Camera", resourceCulture);
            }
        }
        
        public static string CameraAssignment {
            get {
                return ResourceManager.GetString("CameraAssignment", resourceCulture);
            }
        }
        
        public static string CameraAssignmentRequireMessage {
            get {
                return ResourceManager.GetString("CameraAssignmentRequireMessage", resourceCulture);
            }
        }
        
        public static string CameraControl {
            get {
                return ResourceManager.GetString("CameraControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CameraImage {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("CameraImage", resourceCulture);
            }
        }
        
        public static string CameraRemovalWarning {
            get {
                return ResourceManager.GetString("CameraRemovalWarning", resourceCulture);
            }
        }
        
        public static string CameraSettings {
            get {
                return ResourceManager.GetString("CameraSettings", resourceCulture);
            }
        }
        
        public static string CanbeOn {
            get {
                return ResourceManager.GetString("CanbeOn", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CancellationDepth {
            get {
                return ResourceManager.GetString("CancellationDepth", resourceCulture);
            }
        }
        
        public static string CancellingEllipsis {
            get {
                return ResourceManager.GetString("CancellingEllipsis", resourceCulture);
            }
        }
        
        public static string CannotConnectToIPAddressOf {
            get {
                return ResourceManager.GetString("CannotConnectToIPAddressOf", resourceCulture);
            }
        }
        
        public static string CDHorn {
            get {
                return ResourceManager.GetString("CDHorn", resourceCulture);
            }
        }
        
        public static string Ceiling {
            get {
                return ResourceManager.GetString("Ceiling", resourceCulture);
            }
        }
        
        public static string CeilingHeightColon {
            get {
                return ResourceManager.GetString("CeilingHeightColon", resourceCulture);
            }
        }
        
        public static string CertificateFileName {
            get {
                return ResourceManager.GetString("CertificateFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ChairmanOffImage {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ChairmanOffImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ChairmanOnImage {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ChairmanOnImage", resourceCulture);
            }
        }
        
        public static string ChairmanOverride {
            get {
                return ResourceManager.GetString("ChairmanOverride", resourceCulture);
            }
        }
        
        public static string ChairmanOverrideOff {
            get {
                return ResourceManager.GetString("ChairmanOverrideOff", resourceCulture);
            }
        }
        
        public static string ChairmanOverrideOn {
            get {
                return ResourceManager.GetString("ChairmanOverrideOn", resourceCulture);
            }
        }
        
        public static string ChairmanOverrideProperties {
            get {
                return ResourceManager.GetString("ChairmanOverrideProperties", resourceCulture);
            }
        }
        
        public static string ChangeBeamWarningMsg {
            get {
                return ResourceManager.GetString("ChangeBeamWarningMsg", resourceCulture);
            }
        }
        
        public static string ChangeDividerLockState {
            get {
                return ResourceManager.GetString("ChangeDividerLockState", resourceCulture);
            }
        }
        
        public static string ChangingBeamMsg {
            get {
                return ResourceManager.GetString("ChangingBeamMsg", resourceCulture);
            }
        }
        
        public static string Channel {
            get {
                return ResourceManager.GetString("Channel", resourceCulture);
            }
        }
        
        public static string Channel1 {
            get {
                return ResourceManager.GetString("Channel1", resourceCulture);
            }
        }
        
        public static string Channel2 {
            get {
                return ResourceManager.GetString("Channel2", resourceCulture);
            }
        }
        
        public static string Channel3 {
            get {
                return ResourceManager.GetString("Channel3", resourceCulture);
            }
        }
        
        public static string Channel4 {
            get {
                return ResourceManager.GetString("Channel4", resourceCulture);
            }
        }
        
        public static string ChannelBaseNameValRuleOnlyAlphasValid {
            get {
                return ResourceManager.GetString("ChannelBaseNameValRuleOnlyAlphasValid", resourceCulture);
            }
        }
        
        public static string ChannelGroups {
            get {
                return ResourceManager.GetString("ChannelGroups", resourceCulture);
            }
        }
        
        public static string ChannelGroupsInstruction {
            get {
                return ResourceManager.GetString("ChannelGroupsInstruction", resourceCulture);
            }
        }
        
        public static string ChannelName {
            get {
                return ResourceManager.GetString("ChannelName", resourceCulture);
            }
        }
        
        public static string ChannelNames {
            get {
                return ResourceManager.GetString("ChannelNames", resourceCulture);
            }
        }
        
        public static string ChannelNamingInstruction {
            get {
                return ResourceManager.GetString("ChannelNamingInstruction", resourceCulture);
            }
        }
        
        public static string ChannelNumberColon {
            get {
                return ResourceManager.GetString("ChannelNumberColon", resourceCulture);
            }
        }
        
        public static string ChannelProperties {
            get {
                return ResourceManager.GetString("ChannelProperties", resourceCulture);
            }
        }
        
        public static string ChannelPropertiesDescription {
            get {
                return ResourceManager.GetString("ChannelPropertiesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ChannelPropertiesImage {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ChannelPropertiesImage", resourceCulture);
            }
        }
        
        public static string ChannelRouting {
            get {
                return ResourceManager.GetString("ChannelRouting", resourceCulture);
            }
        }
        
        public static string ChannelsNotAvailable {
            get {
                return ResourceManager.GetString("ChannelsNotAvailable", resourceCulture);
            }
        }
        
        public static string ChannelTypes {
            get {
                return ResourceManager.GetString("ChannelTypes", resourceCulture);
            }
        }
        
        public static string CHAP {
            get {
                return ResourceManager.GetString("CHAP", resourceCulture);
            }
        }
        
        public static string CheckControlSystemDescription {
            get {
                return ResourceManager.GetString("CheckControlSystemDescription", resourceCulture);
            }
        }
        
        public static string CheckingForUpdatesEllipsis {
            get {
                return ResourceManager.GetString("CheckingForUpdatesEllipsis", resourceCulture);
            }
        }
        
        public static string Checklist {
            get {
                return ResourceManager.GetString("Checklist", resourceCulture);
            }
        }
        
        public static string China {
            get {
                return ResourceManager.GetString("China", resourceCulture);
            }
        }
        
        public static string ChineseLocalization {
            get {
                return ResourceManager.GetString("ChineseLocalization", resourceCulture);
            }
        }
        
        public static string ChooseCallForwardingNumberMessage {
            get {
                return ResourceManager.GetString("ChooseCallForwardingNumberMessage", resourceCulture);
            }
        }
        
        public static string Circle {
            get {
                return ResourceManager.GetString("Circle", resourceCulture);
            }
        }
        
        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        public static string ClearAll {
            get {
                return ResourceManager.GetString("ClearAll", resourceCulture);
            }
        }
        
        public static string ClearAllCrosspoints {
            get {
                return ResourceManager.GetString("ClearAllCrosspoints", resourceCulture);
            }
        }
        
        public static string ClearAllFilters {
            get {
                return ResourceManager.GetString("ClearAllFilters", resourceCulture);
            }
        }
        
        public static string ClearAllTruthConfigs {
            get {
                return ResourceManager.GetString("ClearAllTruthConfigs", resourceCulture);
            }
        }
        
        public static string ClearCallLogConfirm {
            get {
                return ResourceManager.GetString("ClearCallLogConfirm", resourceCulture);
            }
        }
        
        public static string ClearEffect {
            get {
                return ResourceManager.GetString("ClearEffect", resourceCulture);
            }
        }
        
        public static string LorneDexCamera {
            get {
                return ResourceManager.GetString("LorneDexCamera", resourceCulture);
            }
        }
        
        public static string LorneDexChannel {
            get {
                return ResourceManager.GetString("LorneDexChannel", resourceCulture);
            }
        }
        
        public static string LornedexDialer {
            get {
                return ResourceManager.GetString("LornedexDialer", resourceCulture);
            }
        }
        
        public static string ClearTruthConfigWarning {
            get {
                return ResourceManager.GetString("ClearTruthConfigWarning", resourceCulture);
            }
        }
        
        public static string Click {
            get {
                return ResourceManager.GetString("Click", resourceCulture);
            }
        }
        
        public static string ClickHere {
            get {
                return ResourceManager.GetString("ClickHere", resourceCulture);
            }
        }
        
        public static string ClickOnABeamToEnableDisable {
            get {
                return ResourceManager.GetString("ClickOnABeamToEnableDisable", resourceCulture);
            }
        }
        
        public static string ClickToViewIssueDetails {
            get {
                return ResourceManager.GetString("ClickToViewIssueDetails", resourceCulture);
            }
        }
        
        public static string ClientCertColon {
            get {
                return ResourceManager.GetString("ClientCertColon", resourceCulture);
            }
        }
        
        public static string CLinkChannels {
            get {
                return ResourceManager.GetString("CLinkChannels", resourceCulture);
            }
        }
        
        public static string CLinkUseMessage {
            get {
                return ResourceManager.GetString("CLinkUseMessage", resourceCulture);
            }
        }
        
        public static string Clone {
            get {
                return ResourceManager.GetString("Clone", resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        public static string CloseButtonText {
            get {
                return ResourceManager.GetString("CloseButtonText", resourceCulture);
            }
        }
        
        public static string CloseDialog {
            get {
                return ResourceManager.GetString("CloseDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CloseProject {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("CloseProject", resourceCulture);
            }
        }
        
        public static string CloseProjectEllipsis {
            get {
                return ResourceManager.GetString("CloseProjectEllipsis", resourceCulture);
            }
        }
        
        public static string CoarseGain {
            get {
                return ResourceManager.GetString("CoarseGain", resourceCulture);
            }
        }
        
        public static string CodecPriority {
            get {
                return ResourceManager.GetString("CodecPriority", resourceCulture);
            }
        }
        
        public static string Collapse {
            get {
                return ResourceManager.GetString("Collapse", resourceCulture);
            }
        }
        
        public static string CollapseAll {
            get {
                return ResourceManager.GetString("CollapseAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CollapseImage {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("CollapseImage", resourceCulture);
            }
        }
        
        public static string CollapseToolbarItemsEllipsis {
            get {
                return ResourceManager.GetString("CollapseToolbarItemsEllipsis", resourceCulture);
            }
        }
        
        public static string Color1 {
            get {
                return ResourceManager.GetString("Color1", resourceCulture);
            }
        }
        
        public static string Color2 {
            get {
                return ResourceManager.GetString("Color2", resourceCulture);
            }
        }
        
        public static string Color3 {
            get {
                return ResourceManager.GetString("Color3", resourceCulture);
            }
        }
        
        public static string Color4 {
            get {
                return ResourceManager.GetString("Color4", resourceCulture);
            }
        }
        
        public static string Color5 {
            get {
                return ResourceManager.GetString("Color5", resourceCulture);
            }
        }
        
        public static string Color6 {
            get {
                return ResourceManager.GetString("Color6", resourceCulture);
            }
        }
        
        public static string Color7 {
            get {
                return ResourceManager.GetString("Color7", resourceCulture);
            }
        }
        
        public static string Color8 {
            get {
                return ResourceManager.GetString("Color8", resourceCulture);
            }
        }
        
        public static string CombinedChannelName {
            get {
                return ResourceManager.GetString("CombinedChannelName", resourceCulture);
            }
        }
        
        public static string Command {
            get {
                return ResourceManager.GetString("Command", resourceCulture);
            }
        }
        
        public static string CommaNotAllowedForPassword {
            get {
                return ResourceManager.GetString("CommaNotAllowedForPassword", resourceCulture);
            }
        }
        
        public static string CommitToHardwareDescription {
            get {
                return ResourceManager.GetString("CommitToHardwareDescription", resourceCulture);
            }
        }
        
        public static string CommunicationsTest {
            get {
                return ResourceManager.GetString("CommunicationsTest", resourceCulture);
            }
        }
        
        public static string CommunicationTestingDescription {
            get {
                return ResourceManager.GetString("CommunicationTestingDescription", resourceCulture);
            }
        }
        
        public static string CommunicationTestResultColon {
            get {
                return ResourceManager.GetString("CommunicationTestResultColon", resourceCulture);
            }
        }
        
        public static string Company {
            get {
                return ResourceManager.GetString("Company", resourceCulture);
            }
        }
        
        public static string Complete {
            get {
                return ResourceManager.GetString("Complete", resourceCulture);
            }
        }
        
        public static string Compressor {
            get {
                return ResourceManager.GetString("Compressor", resourceCulture);
            }
        }
        
        public static string CompressorEllipsis {
            get {
                return ResourceManager.GetString("CompressorEllipsis", resourceCulture);
            }
        }
        
        public static string Conference {
            get {
                return ResourceManager.GetString("Conference", resourceCulture);
            }
        }
        
        public static string ConferenceControllerAndTPCUpdaterInformation {
            get {
                return ResourceManager.GetString("ConferenceControllerAndTPCUpdaterInformation", resourceCulture);
            }
        }
        
        public static string ConferenceControllerUpdaterConfirmMessageVersion {
            get {
                return ResourceManager.GetString("ConferenceControllerUpdaterConfirmMessageVersion", resourceCulture);
            }
        }
        
        public static string ConferenceControllerUpdaterInformation {
            get {
                return ResourceManager.GetString("ConferenceControllerUpdaterInformation", resourceCulture);
            }
        }
        
        public static string ConferenceControllerUpdaterInformation1 {
            get {
                return ResourceManager.GetString("ConferenceControllerUpdaterInformation1", resourceCulture);
            }
        }
        
        public static string ConferenceControllerUpdaterInformation2 {
            get {
                return ResourceManager.GetString("ConferenceControllerUpdaterInformation2", resourceCulture);
            }
        }
        
        public static string ConferenceControllerUpdaterMultipleDevicesError {
            get {
                return ResourceManager.GetString("ConferenceControllerUpdaterMultipleDevicesError", resourceCulture);
            }
        }
        
        public static string ConferenceControllerUpdaterTitle {
            get {
                return ResourceManager.GetString("ConferenceControllerUpdaterTitle", resourceCulture);
            }
        }
        
        public static string Config {
            get {
                return ResourceManager.GetString("Config", resourceCulture);
            }
        }
        
        public static string Configure {
            get {
                return ResourceManager.GetString("Configure", resourceCulture);
            }
        }
        
        public static string ConfigureAsLineInput {
            get {
                return ResourceManager.GetString("ConfigureAsLineInput", resourceCulture);
            }
        }
        
        public static string ConfigureDeviceTipsTag {
            get {
                return ResourceManager.GetString("ConfigureDeviceTipsTag", resourceCulture);
            }
        }
        
        public static string ConfigureDeviceTipsTagTitle {
            get {
                return ResourceManager.GetString("ConfigureDeviceTipsTagTitle", resourceCulture);
            }
        }
        
        public static string ConfiguredSFB {
            get {
                return ResourceManager.GetString("ConfiguredSFB", resourceCulture);
            }
        }
        
        public static string ConfiguredSFB_AutoDisable_Full {
            get {
                return ResourceManager.GetString("ConfiguredSFB_AutoDisable_Full", resourceCulture);
            }
        }
        
        public static string ConfiguredSFB_AutoDisable_Short {
            get {
                return ResourceManager.GetString("ConfiguredSFB_AutoDisable_Short", resourceCulture);
            }
        }
        
        public static string ConfiguredSFB_AutoEnable_Full {
            get {
                return ResourceManager.GetString("ConfiguredSFB_AutoEnable_Full", resourceCulture);
            }
        }
        
        public static string ConfiguredSFB_AutoEnable_Short {
            get {
                return ResourceManager.GetString("ConfiguredSFB_AutoEnable_Short", resourceCulture);
            }
        }
        
        public static string ConfiguredVoIP {
            get {
                return ResourceManager.GetString("ConfiguredVoIP", resourceCulture);
            }
        }
        
        public static string ConfigureSystemTag {
            get {
                return ResourceManager.GetString("ConfigureSystemTag", resourceCulture);
            }
        }
        
        public static string ConfigureTag {
            get {
                return ResourceManager.GetString("ConfigureTag", resourceCulture);
            }
        }
        
        public static string ConfigureVoipDescription {
            get {
                return ResourceManager.GetString("ConfigureVoipDescription", resourceCulture);
            }
        }
        
        public static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteGatingGroupMessage {
            get {
                return ResourceManager.GetString("ConfirmDeleteGatingGroupMessage", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteMixerBlockMessage {
            get {
                return ResourceManager.GetString("ConfirmDeleteMixerBlockMessage", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteSelectedObjectsMessage {
            get {
                return ResourceManager.GetString("ConfirmDeleteSelectedObjectsMessage", resourceCulture);
            }
        }
        
        public static string ConfirmDeletion {
            get {
                return ResourceManager.GetString("ConfirmDeletion", resourceCulture);
            }
        }
        
        public static string ConfirmFormattable {
            get {
                return ResourceManager.GetString("ConfirmFormattable", resourceCulture);
            }
        }
        
        public static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        
        public static string ConnectedDevices {
            get {
                return ResourceManager.GetString("ConnectedDevices", resourceCulture);
            }
        }
        
        public static string ConnectedMACAddressColon {
            get {
                return ResourceManager.GetString("ConnectedMACAddressColon", resourceCulture);
            }
        }
        
        public static string ConnectedViaEtnernet {
            get {
                return ResourceManager.GetString("ConnectedViaEtnernet", resourceCulture);
            }
        }
        
        public static string ConnectedViaUSB {
            get {
                return ResourceManager.GetString("ConnectedViaUSB", resourceCulture);
            }
        }
        
        public static string ConnectEllipsis {
            get {
                return ResourceManager.GetString("ConnectEllipsis", resourceCulture);
            }
        }
        
        public static string Connecting {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }
        
        public static string ConnectingEllipsis {
            get {
                return ResourceManager.GetString("ConnectingEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ConnectingImage {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ConnectingImage", resourceCulture);
            }
        }
        
        public static string Connection {
            get {
                return ResourceManager.GetString("Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Connection_green_64 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Connection_green_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Connection_grey_64 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Connection_grey_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Connection_orange_64 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Connection_orange_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Connection_red_64 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Connection_red_64", resourceCulture);
            }
        }
        
        public static string ConnectionDisconnected {
            get {
                return ResourceManager.GetString("ConnectionDisconnected", resourceCulture);
            }
        }
        
        public static string ConnectionError {
            get {
                return ResourceManager.GetString("ConnectionError", resourceCulture);
            }
        }
        
        public static string ConnectionError1 {
            get {
                return ResourceManager.GetString("ConnectionError1", resourceCulture);
            }
        }
        
        public static string ConnectionError2 {
            get {
                return ResourceManager.GetString("ConnectionError2", resourceCulture);
            }
        }
        
        public static string ConnectionError3 {
            get {
                return ResourceManager.GetString("ConnectionError3", resourceCulture);
            }
        }
        
        public static string ConnectionError4 {
            get {
                return ResourceManager.GetString("ConnectionError4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ConnectionImage {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ConnectionImage", resourceCulture);
            }
        }
        
        public static string ConnectionInfo {
            get {
                return ResourceManager.GetString("ConnectionInfo", resourceCulture);
            }
        }
        
        public static string ConnectionName {
            get {
                return ResourceManager.GetString("ConnectionName", resourceCulture);
            }
        }
        
        public static string ConnectionOffline {
            get {
                return ResourceManager.GetString("ConnectionOffline", resourceCulture);
            }
        }
        
        public static string Connections {
            get {
                return ResourceManager.GetString("Connections", resourceCulture);
            }
        }
        
        public static string ConnectionStatusTag {
            get {
                return ResourceManager.GetString("ConnectionStatusTag", resourceCulture);
            }
        }
        
        public static string ConnectionStatusTagTitle {
            get {
                return ResourceManager.GetString("ConnectionStatusTagTitle", resourceCulture);
            }
        }
        
        public static string ConnectionType {
            get {
                return ResourceManager.GetString("ConnectionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ConnectLargeImage {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ConnectLargeImage", resourceCulture);
            }
        }
        
        public static string Connector {
            get {
                return ResourceManager.GetString("Connector", resourceCulture);
            }
        }
        
        public static string ConnectToSystem {
            get {
                return ResourceManager.GetString("ConnectToSystem", resourceCulture);
            }
        }
        
        public static string ConnectToSystemDescription {
            get {
                return ResourceManager.GetString("ConnectToSystemDescription", resourceCulture);
            }
        }
        
        public static string ConnectToTransmitterInstruction {
            get {
                return ResourceManager.GetString("ConnectToTransmitterInstruction", resourceCulture);
            }
        }
        
        public static string ConsoleAIConnection {
            get {
                return ResourceManager.GetString("ConsoleAIConnection", resourceCulture);
            }
        }
        
        public static string ContactDetail {
            get {
                return ResourceManager.GetString("ContactDetail", resourceCulture);
            }
        }
        
        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        public static string Contribution {
            get {
                return ResourceManager.GetString("Contribution", resourceCulture);
            }
        }
        
        public static string Control {
            get {
                return ResourceManager.GetString("Control", resourceCulture);
            }
        }
        
        public static string ControlIPAddressColon {
            get {
                return ResourceManager.GetString("ControlIPAddressColon", resourceCulture);
            }
        }
        
        public static string ControlMacAddressColon {
            get {
                return ResourceManager.GetString("ControlMacAddressColon", resourceCulture);
            }
        }
        
        public static string ControlPanelUpdater {
            get {
                return ResourceManager.GetString("ControlPanelUpdater", resourceCulture);
            }
        }
        
        public static string ControlPort {
            get {
                return ResourceManager.GetString("ControlPort", resourceCulture);
            }
        }
        
        public static string ControlSystemCommandsInstruction {
            get {
                return ResourceManager.GetString("ControlSystemCommandsInstruction", resourceCulture);
            }
        }
        
        public static string ControlSystems {
            get {
                return ResourceManager.GetString("ControlSystems", resourceCulture);
            }
        }
        
        public static string ControlSystemsDescription {
            get {
                return ResourceManager.GetString("ControlSystemsDescription", resourceCulture);
            }
        }
        
        public static string ControlTesting {
            get {
                return ResourceManager.GetString("ControlTesting", resourceCulture);
            }
        }
        
        public static string ControlTestingDescription {
            get {
                return ResourceManager.GetString("ControlTestingDescription", resourceCulture);
            }
        }
        
        public static string CopyChannelProperties {
            get {
                return ResourceManager.GetString("CopyChannelProperties", resourceCulture);
            }
        }
        
        public static string CopyMode {
            get {
                return ResourceManager.GetString("CopyMode", resourceCulture);
            }
        }
        
        public static string CorruptedSaveFile {
            get {
                return ResourceManager.GetString("CorruptedSaveFile", resourceCulture);
            }
        }
        
        public static string CountryCodes {
            get {
                return ResourceManager.GetString("CountryCodes", resourceCulture);
            }
        }
        
        public static string CoveragePattern {
            get {
                return ResourceManager.GetString("CoveragePattern", resourceCulture);
            }
        }
        
        public static string CoverageSize {
            get {
                return ResourceManager.GetString("CoverageSize", resourceCulture);
            }
        }
        
        public static string CPUTemperatureColon {
            get {
                return ResourceManager.GetString("CPUTemperatureColon", resourceCulture);
            }
        }
        
        public static string Create {
            get {
                return ResourceManager.GetString("Create", resourceCulture);
            }
        }
        
        public static string CreateChannelGroupsDescription {
            get {
                return ResourceManager.GetString("CreateChannelGroupsDescription", resourceCulture);
            }
        }
        
        public static string CreateGatingGroup {
            get {
                return ResourceManager.GetString("CreateGatingGroup", resourceCulture);
            }
        }
        
        public static string CreateMacros {
            get {
                return ResourceManager.GetString("CreateMacros", resourceCulture);
            }
        }
        
        public static string CreateMacrosAsNeeded {
            get {
                return ResourceManager.GetString("CreateMacrosAsNeeded", resourceCulture);
            }
        }
        
        public static string CreateMacrosDescription {
            get {
                return ResourceManager.GetString("CreateMacrosDescription", resourceCulture);
            }
        }
        
        public static string CreateNewProjectEllipsis {
            get {
                return ResourceManager.GetString("CreateNewProjectEllipsis", resourceCulture);
            }
        }
        
        public static string CreatePresets {
            get {
                return ResourceManager.GetString("CreatePresets", resourceCulture);
            }
        }
        
        public static string CreatePresetsDesc {
            get {
                return ResourceManager.GetString("CreatePresetsDesc", resourceCulture);
            }
        }
        
        public static string CreatePresetsInstruction {
            get {
                return ResourceManager.GetString("CreatePresetsInstruction", resourceCulture);
            }
        }
        
        public static string CreationDate {
            get {
                return ResourceManager.GetString("CreationDate", resourceCulture);
            }
        }
        
        public static string Critical {
            get {
                return ResourceManager.GetString("Critical", resourceCulture);
            }
        }
        
        public static string Crosspoint {
            get {
                return ResourceManager.GetString("Crosspoint", resourceCulture);
            }
        }
        
        public static string CrosspointProperties {
            get {
                return ResourceManager.GetString("CrosspointProperties", resourceCulture);
            }
        }
        
        public static string CrosspointTypeColon {
            get {
                return ResourceManager.GetString("CrosspointTypeColon", resourceCulture);
            }
        }
        
        public static string CSVCorruptedMessage {
            get {
                return ResourceManager.GetString("CSVCorruptedMessage", resourceCulture);
            }
        }
    }
}
