namespace CommonUI.Properties {
    public partial class Resources {
        
        public static string EnableSrtpSrtcp {
            get {
                return ResourceManager.GetString("EnableSrtpSrtcp", resourceCulture);
            }
        }
        
        public static string EnableTls {
            get {
                return ResourceManager.GetString("EnableTls", resourceCulture);
            }
        }
        
        public static string EndCall {
            get {
                return ResourceManager.GetString("EndCall", resourceCulture);
            }
        }
        
        public static string EndDate {
            get {
                return ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        public static string EndDateErrorMessage {
            get {
                return ResourceManager.GetString("EndDateErrorMessage", resourceCulture);
            }
        }
        
        public static string EndTime {
            get {
                return ResourceManager.GetString("EndTime", resourceCulture);
            }
        }
        
        public static string EnglishLocalization {
            get {
                return ResourceManager.GetString("EnglishLocalization", resourceCulture);
            }
        }
        
        public static string EnterPassToBothFieldsMessage {
            get {
                return ResourceManager.GetString("EnterPassToBothFieldsMessage", resourceCulture);
            }
        }
        
        public static string EnterPassword {
            get {
                return ResourceManager.GetString("EnterPassword", resourceCulture);
            }
        }
        
        public static string EnterSipUri {
            get {
                return ResourceManager.GetString("EnterSipUri", resourceCulture);
            }
        }
        
        public static string EqFilterEllipsis {
            get {
                return ResourceManager.GetString("EqFilterEllipsis", resourceCulture);
            }
        }
        
        public static string Equalization {
            get {
                return ResourceManager.GetString("Equalization", resourceCulture);
            }
        }
        
        public static string Equipment {
            get {
                return ResourceManager.GetString("Equipment", resourceCulture);
            }
        }
        
        public static string ERLEInformationMessage {
            get {
                return ResourceManager.GetString("ERLEInformationMessage", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string ErrorContactEmailColon {
            get {
                return ResourceManager.GetString("ErrorContactEmailColon", resourceCulture);
            }
        }
        
        public static string ErrorCouldNotFindFile {
            get {
                return ResourceManager.GetString("ErrorCouldNotFindFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ErrorIcon {
            get {
                object obj = ResourceManager.GetObject("ErrorIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ErrorsColon {
            get {
                return ResourceManager.GetString("ErrorsColon", resourceCulture);
            }
        }
        
        public static string ErrorsTag {
            get {
                return ResourceManager.GetString("ErrorsTag", resourceCulture);
            }
        }
        
        public static string ErrorsTagTitle {
            get {
                return ResourceManager.GetString("ErrorsTagTitle", resourceCulture);
            }
        }
        
        public static string Ethernet {
            get {
                return ResourceManager.GetString("Ethernet", resourceCulture);
            }
        }
        
        public static string EthernetPort {
            get {
                return ResourceManager.GetString("EthernetPort", resourceCulture);
            }
        }
        
        public static string Europe {
            get {
                return ResourceManager.GetString("Europe", resourceCulture);
            }
        }
        
        public static string EventAction {
            get {
                return ResourceManager.GetString("EventAction", resourceCulture);
            }
        }
        
        public static string EventActionErrMessage {
            get {
                return ResourceManager.GetString("EventActionErrMessage", resourceCulture);
            }
        }
        
        public static string Every {
            get {
                return ResourceManager.GetString("Every", resourceCulture);
            }
        }
        
        public static string ExclusionListColon {
            get {
                return ResourceManager.GetString("ExclusionListColon", resourceCulture);
            }
        }
        
        public static string ExclusionZone {
            get {
                return ResourceManager.GetString("ExclusionZone", resourceCulture);
            }
        }
        
        public static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }
        
        public static string Expand {
            get {
                return ResourceManager.GetString("Expand", resourceCulture);
            }
        }
        
        public static string ExpandAll {
            get {
                return ResourceManager.GetString("ExpandAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ExpandImage {
            get {
                object obj = ResourceManager.GetObject("ExpandImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ExpandOrCollapse {
            get {
                return ResourceManager.GetString("ExpandOrCollapse", resourceCulture);
            }
        }
        
        public static string ExpandToViewAllToolbarItemsEllipsis {
            get {
                return ResourceManager.GetString("ExpandToViewAllToolbarItemsEllipsis", resourceCulture);
            }
        }
        
        public static string ExpireColon {
            get {
                return ResourceManager.GetString("ExpireColon", resourceCulture);
            }
        }
        
        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        
        public static string ExportCintactsSucceededMessage {
            get {
                return ResourceManager.GetString("ExportCintactsSucceededMessage", resourceCulture);
            }
        }
        
        public static string ExportConnectionsSucceededMessage {
            get {
                return ResourceManager.GetString("ExportConnectionsSucceededMessage", resourceCulture);
            }
        }
        
        public static string ExportContactsFailedMessage {
            get {
                return ResourceManager.GetString("ExportContactsFailedMessage", resourceCulture);
            }
        }
        
        public static string ExportEllipsis {
            get {
                return ResourceManager.GetString("ExportEllipsis", resourceCulture);
            }
        }
        
        public static string ExportTemplate {
            get {
                return ResourceManager.GetString("ExportTemplate", resourceCulture);
            }
        }
        
        public static string ExtraLarge10 {
            get {
                return ResourceManager.GetString("ExtraLarge10", resourceCulture);
            }
        }
        
        public static string ExtraLarge11 {
            get {
                return ResourceManager.GetString("ExtraLarge11", resourceCulture);
            }
        }
        
        public static string ExtraLarge12 {
            get {
                return ResourceManager.GetString("ExtraLarge12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap FactoryResetImage {
            get {
                object obj = ResourceManager.GetObject("FactoryResetImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap FaderImage {
            get {
                object obj = ResourceManager.GetObject("FaderImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string FadeTimeout {
            get {
                return ResourceManager.GetString("FadeTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap FailAuditIcon {
            get {
                object obj = ResourceManager.GetObject("FailAuditIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string FailedPrepareCallFrwNumberMessage {
            get {
                return ResourceManager.GetString("FailedPrepareCallFrwNumberMessage", resourceCulture);
            }
        }
        
        public static string FailedToConnect {
            get {
                return ResourceManager.GetString("FailedToConnect", resourceCulture);
            }
        }
        
        public static string FanSpeedColon {
            get {
                return ResourceManager.GetString("FanSpeedColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap FAQIcon {
            get {
                object obj = ResourceManager.GetObject("FAQIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fast {
            get {
                return ResourceManager.GetString("Fast", resourceCulture);
            }
        }
        
        public static string FAVORITE {
            get {
                return ResourceManager.GetString("FAVORITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Favorite_grey_32 {
            get {
                object obj = ResourceManager.GetObject("Favorite_grey_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Favorite_orange_32 {
            get {
                object obj = ResourceManager.GetObject("Favorite_orange_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Favorites {
            get {
                return ResourceManager.GetString("Favorites", resourceCulture);
            }
        }
        
        public static string FeedbackControls {
            get {
                return ResourceManager.GetString("FeedbackControls", resourceCulture);
            }
        }
        
        public static string FeedbackEliminator {
            get {
                return ResourceManager.GetString("FeedbackEliminator", resourceCulture);
            }
        }
        
        public static string FeedbackEliminatorProgressMsg {
            get {
                return ResourceManager.GetString("FeedbackEliminatorProgressMsg", resourceCulture);
            }
        }
        
        public static string FeedbackEliminatorSettings {
            get {
                return ResourceManager.GetString("FeedbackEliminatorSettings", resourceCulture);
            }
        }
        
        public static string FeedbackEllipsis {
            get {
                return ResourceManager.GetString("FeedbackEllipsis", resourceCulture);
            }
        }
        
        public static string FeedbackGain {
            get {
                return ResourceManager.GetString("FeedbackGain", resourceCulture);
            }
        }
        
        public static string FeedbackNodeReport {
            get {
                return ResourceManager.GetString("FeedbackNodeReport", resourceCulture);
            }
        }
        
        public static string Feet {
            get {
                return ResourceManager.GetString("Feet", resourceCulture);
            }
        }
        
        public static string FeetAbbreviation {
            get {
                return ResourceManager.GetString("FeetAbbreviation", resourceCulture);
            }
        }
        
        public static string FetchingFileEllipsis {
            get {
                return ResourceManager.GetString("FetchingFileEllipsis", resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        public static string FileInstructionsDownload {
            get {
                return ResourceManager.GetString("FileInstructionsDownload", resourceCulture);
            }
        }
        
        public static string FileLoadedMessage {
            get {
                return ResourceManager.GetString("FileLoadedMessage", resourceCulture);
            }
        }
        
        public static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        public static string FileNameColHeader {
            get {
                return ResourceManager.GetString("FileNameColHeader", resourceCulture);
            }
        }
        
        public static string FileNotSavedToDiskEllipsis {
            get {
                return ResourceManager.GetString("FileNotSavedToDiskEllipsis", resourceCulture);
            }
        }
        
        public static string FileSaveToDiskEllipsis {
            get {
                return ResourceManager.GetString("FileSaveToDiskEllipsis", resourceCulture);
            }
        }
        
        public static string FileWriteError {
            get {
                return ResourceManager.GetString("FileWriteError", resourceCulture);
            }
        }
        
        public static string FilterBandwidth {
            get {
                return ResourceManager.GetString("FilterBandwidth", resourceCulture);
            }
        }
        
        public static string FilterBy {
            get {
                return ResourceManager.GetString("FilterBy", resourceCulture);
            }
        }
        
        public static string FilterByDeviceColon {
            get {
                return ResourceManager.GetString("FilterByDeviceColon", resourceCulture);
            }
        }
        
        public static string FilterDepthMode {
            get {
                return ResourceManager.GetString("FilterDepthMode", resourceCulture);
            }
        }
        
        public static string FilterEllipsis {
            get {
                return ResourceManager.GetString("FilterEllipsis", resourceCulture);
            }
        }
        
        public static string Filters {
            get {
                return ResourceManager.GetString("Filters", resourceCulture);
            }
        }
        
        public static string FilterSettings {
            get {
                return ResourceManager.GetString("FilterSettings", resourceCulture);
            }
        }
        
        public static string FindDeviceTipsTag {
            get {
                return ResourceManager.GetString("FindDeviceTipsTag", resourceCulture);
            }
        }
        
        public static string FindDeviceTipsTagTitle {
            get {
                return ResourceManager.GetString("FindDeviceTipsTagTitle", resourceCulture);
            }
        }
        
        public static string Firmware {
            get {
                return ResourceManager.GetString("Firmware", resourceCulture);
            }
        }
        
        public static string FirmwareColon {
            get {
                return ResourceManager.GetString("FirmwareColon", resourceCulture);
            }
        }
        
        public static string FirmwareDowngradeConfirmation {
            get {
                return ResourceManager.GetString("FirmwareDowngradeConfirmation", resourceCulture);
            }
        }
        
        public static string FirmwareFileFilter {
            get {
                return ResourceManager.GetString("FirmwareFileFilter", resourceCulture);
            }
        }
        
        public static string FirmwareFileNotSupported {
            get {
                return ResourceManager.GetString("FirmwareFileNotSupported", resourceCulture);
            }
        }
        
        public static string FirmwareInstallCancelled {
            get {
                return ResourceManager.GetString("FirmwareInstallCancelled", resourceCulture);
            }
        }
        
        public static string FirmwareInstallFailed {
            get {
                return ResourceManager.GetString("FirmwareInstallFailed", resourceCulture);
            }
        }
        
        public static string FirmwareInstallSuccess {
            get {
                return ResourceManager.GetString("FirmwareInstallSuccess", resourceCulture);
            }
        }
        
        public static string FirmwareNotAvailable {
            get {
                return ResourceManager.GetString("FirmwareNotAvailable", resourceCulture);
            }
        }
        
        public static string FirmwareTransferCompleteEllipsis {
            get {
                return ResourceManager.GetString("FirmwareTransferCompleteEllipsis", resourceCulture);
            }
        }
        
        public static string FirmwareTransferStartEllipsis {
            get {
                return ResourceManager.GetString("FirmwareTransferStartEllipsis", resourceCulture);
            }
        }
        
        public static string FirmwareUpdate {
            get {
                return ResourceManager.GetString("FirmwareUpdate", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateConfirmation {
            get {
                return ResourceManager.GetString("FirmwareUpdateConfirmation", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateConfirmationKanab {
            get {
                return ResourceManager.GetString("FirmwareUpdateConfirmationKanab", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateDeviceNotFound {
            get {
                return ResourceManager.GetString("FirmwareUpdateDeviceNotFound", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateFlashing {
            get {
                return ResourceManager.GetString("FirmwareUpdateFlashing", resourceCulture);
            }
        }
        
        public static string FirmwareUpdatesNotificationFrequency {
            get {
                return ResourceManager.GetString("FirmwareUpdatesNotificationFrequency", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateStartEllipsis {
            get {
                return ResourceManager.GetString("FirmwareUpdateStartEllipsis", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateSuccessWithVersion {
            get {
                return ResourceManager.GetString("FirmwareUpdateSuccessWithVersion", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateVersionMustBeGreaterEqual {
            get {
                return ResourceManager.GetString("FirmwareUpdateVersionMustBeGreaterEqual", resourceCulture);
            }
        }
        
        public static string FirmwareUpgradeNeeded {
            get {
                return ResourceManager.GetString("FirmwareUpgradeNeeded", resourceCulture);
            }
        }
        
        public static string FirmwareUpgradePossible {
            get {
                return ResourceManager.GetString("FirmwareUpgradePossible", resourceCulture);
            }
        }
        
        public static string FirmwareUpgradeRequired {
            get {
                return ResourceManager.GetString("FirmwareUpgradeRequired", resourceCulture);
            }
        }
        
        public static string First {
            get {
                return ResourceManager.GetString("First", resourceCulture);
            }
        }
        
        public static string FirstName {
            get {
                return ResourceManager.GetString("FirstName", resourceCulture);
            }
        }
        
        public static string FirstPriorityMic {
            get {
                return ResourceManager.GetString("FirstPriorityMic", resourceCulture);
            }
        }
        
        public static string FitToPage {
            get {
                return ResourceManager.GetString("FitToPage", resourceCulture);
            }
        }
        
        public static string FitToSelection {
            get {
                return ResourceManager.GetString("FitToSelection", resourceCulture);
            }
        }
        
        public static string Fixed {
            get {
                return ResourceManager.GetString("Fixed", resourceCulture);
            }
        }
        
        public static string FixedNodeCount {
            get {
                return ResourceManager.GetString("FixedNodeCount", resourceCulture);
            }
        }
        
        public static string FlowView {
            get {
                return ResourceManager.GetString("FlowView", resourceCulture);
            }
        }
        
        public static string Focus {
            get {
                return ResourceManager.GetString("Focus", resourceCulture);
            }
        }
        
        public static string FocusFarEllipsis {
            get {
                return ResourceManager.GetString("FocusFarEllipsis", resourceCulture);
            }
        }
        
        public static string FocusNearEllipsis {
            get {
                return ResourceManager.GetString("FocusNearEllipsis", resourceCulture);
            }
        }
        
        public static string FolderNotFoundExclamation {
            get {
                return ResourceManager.GetString("FolderNotFoundExclamation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Forward_64 {
            get {
                object obj = ResourceManager.GetObject("Forward_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Forward_64_enable {
            get {
                object obj = ResourceManager.GetObject("Forward_64_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Forward_enabled_64 {
            get {
                object obj = ResourceManager.GetObject("Forward_enabled_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ForwardCalls {
            get {
                return ResourceManager.GetString("ForwardCalls", resourceCulture);
            }
        }
        
        public static string ForwardCallsTo {
            get {
                return ResourceManager.GetString("ForwardCallsTo", resourceCulture);
            }
        }
        
        public static string ForwardingType {
            get {
                return ResourceManager.GetString("ForwardingType", resourceCulture);
            }
        }
        
        public static string ForwardonBusy {
            get {
                return ResourceManager.GetString("ForwardonBusy", resourceCulture);
            }
        }
        
        public static string ForwardonNoAnswer {
            get {
                return ResourceManager.GetString("ForwardonNoAnswer", resourceCulture);
            }
        }
        
        public static string FoundConnectionMessage {
            get {
                return ResourceManager.GetString("FoundConnectionMessage", resourceCulture);
            }
        }
        
        public static string Fourth {
            get {
                return ResourceManager.GetString("Fourth", resourceCulture);
            }
        }
        
        public static string FrenchLocalization {
            get {
                return ResourceManager.GetString("FrenchLocalization", resourceCulture);
            }
        }
        
        public static string Frequency {
            get {
                return ResourceManager.GetString("Frequency", resourceCulture);
            }
        }
        
        public static string Frequency1 {
            get {
                return ResourceManager.GetString("Frequency1", resourceCulture);
            }
        }
        
        public static string Frequency2 {
            get {
                return ResourceManager.GetString("Frequency2", resourceCulture);
            }
        }
        
        public static string Frequency3 {
            get {
                return ResourceManager.GetString("Frequency3", resourceCulture);
            }
        }
        
        public static string Frequency4 {
            get {
                return ResourceManager.GetString("Frequency4", resourceCulture);
            }
        }
        
        public static string FrequencyHz {
            get {
                return ResourceManager.GetString("FrequencyHz", resourceCulture);
            }
        }
        
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        public static string FromGatingGroup {
            get {
                return ResourceManager.GetString("FromGatingGroup", resourceCulture);
            }
        }
        
        public static string FrontPanelUSB {
            get {
                return ResourceManager.GetString("FrontPanelUSB", resourceCulture);
            }
        }
        
        public static string G711ALaw {
            get {
                return ResourceManager.GetString("G711ALaw", resourceCulture);
            }
        }
        
        public static string G711ULaw {
            get {
                return ResourceManager.GetString("G711ULaw", resourceCulture);
            }
        }
        
        public static string G772 {
            get {
                return ResourceManager.GetString("G772", resourceCulture);
            }
        }
        
        public static string GaindB {
            get {
                return ResourceManager.GetString("GaindB", resourceCulture);
            }
        }
        
        public static string GainStructure {
            get {
                return ResourceManager.GetString("GainStructure", resourceCulture);
            }
        }
        
        public static string GainStructureDescription {
            get {
                return ResourceManager.GetString("GainStructureDescription", resourceCulture);
            }
        }
        
        public static string GainStructureInstruction {
            get {
                return ResourceManager.GetString("GainStructureInstruction", resourceCulture);
            }
        }
        
        public static string Gate {
            get {
                return ResourceManager.GetString("Gate", resourceCulture);
            }
        }
        
        public static string Gated {
            get {
                return ResourceManager.GetString("Gated", resourceCulture);
            }
        }
        
        public static string GateEllipsis {
            get {
                return ResourceManager.GetString("GateEllipsis", resourceCulture);
            }
        }
        
        public static string GateMicInstruction {
            get {
                return ResourceManager.GetString("GateMicInstruction", resourceCulture);
            }
        }
        
        public static string GateMode {
            get {
                return ResourceManager.GetString("GateMode", resourceCulture);
            }
        }
        
        public static string GateRatiodB {
            get {
                return ResourceManager.GetString("GateRatiodB", resourceCulture);
            }
        }
        
        public static string GateSettings {
            get {
                return ResourceManager.GetString("GateSettings", resourceCulture);
            }
        }
        
        public static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }
        
        public static string GatewayColon {
            get {
                return ResourceManager.GetString("GatewayColon", resourceCulture);
            }
        }
        
        public static string GatingAssignmentIsInconsistent {
            get {
                return ResourceManager.GetString("GatingAssignmentIsInconsistent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GatingGroup_1_Image {
            get {
                object obj = ResourceManager.GetObject("GatingGroup_1_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GatingGroup_2_Image {
            get {
                object obj = ResourceManager.GetObject("GatingGroup_2_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GatingGroup_3_Image {
            get {
                object obj = ResourceManager.GetObject("GatingGroup_3_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GatingGroup_4_Image {
            get {
                object obj = ResourceManager.GetObject("GatingGroup_4_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GatingGroup_5_Image {
            get {
                object obj = ResourceManager.GetObject("GatingGroup_5_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GatingGroup_6_Image {
            get {
                object obj = ResourceManager.GetObject("GatingGroup_6_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GatingGroup_7_Image {
            get {
                object obj = ResourceManager.GetObject("GatingGroup_7_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GatingGroup_8_Image {
            get {
                object obj = ResourceManager.GetObject("GatingGroup_8_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GatingGroupAssignedImage {
            get {
                object obj = ResourceManager.GetObject("GatingGroupAssignedImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GatingGroupConflictedImage {
            get {
                object obj = ResourceManager.GetObject("GatingGroupConflictedImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string GatingGroupNotAssigned {
            get {
                return ResourceManager.GetString("GatingGroupNotAssigned", resourceCulture);
            }
        }
        
        public static string GatingGroupProps {
            get {
                return ResourceManager.GetString("GatingGroupProps", resourceCulture);
            }
        }
        
        public static string GatingGroups {
            get {
                return ResourceManager.GetString("GatingGroups", resourceCulture);
            }
        }
        
        public static string GatingGroupsDescription {
            get {
                return ResourceManager.GetString("GatingGroupsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GatingGroupUnassignedImage {
            get {
                object obj = ResourceManager.GetObject("GatingGroupUnassignedImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string GatingParameters {
            get {
                return ResourceManager.GetString("GatingParameters", resourceCulture);
            }
        }
        
        public static string GatingParamsInstruction {
            get {
                return ResourceManager.GetString("GatingParamsInstruction", resourceCulture);
            }
        }
        
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        public static string GenericNameREGEXErrorMsg {
            get {
                return ResourceManager.GetString("GenericNameREGEXErrorMsg", resourceCulture);
            }
        }
        
        public static string GermanLocalization {
            get {
                return ResourceManager.GetString("GermanLocalization", resourceCulture);
            }
        }
        
        public static string GetLogFileFailedMessage {
            get {
                return ResourceManager.GetString("GetLogFileFailedMessage", resourceCulture);
            }
        }
        
        public static string Good {
            get {
                return ResourceManager.GetString("Good", resourceCulture);
            }
        }
        
        public static string Goto {
            get {
                return ResourceManager.GetString("Goto", resourceCulture);
            }
        }
        
        public static string GoToAdvancedViewBeamSettings {
            get {
                return ResourceManager.GetString("GoToAdvancedViewBeamSettings", resourceCulture);
            }
        }
        
        public static string GPIO {
            get {
                return ResourceManager.GetString("GPIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GPIO_Controlled {
            get {
                object obj = ResourceManager.GetObject("GPIO_Controlled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string GPIOConfiguration {
            get {
                return ResourceManager.GetString("GPIOConfiguration", resourceCulture);
            }
        }
        
        public static string GPIOControlled {
            get {
                return ResourceManager.GetString("GPIOControlled", resourceCulture);
            }
        }
        
        public static string GPIOEnterOverideButton {
            get {
                return ResourceManager.GetString("GPIOEnterOverideButton", resourceCulture);
            }
        }
        
        public static string GPIOIn {
            get {
                return ResourceManager.GetString("GPIOIn", resourceCulture);
            }
        }
        
        public static string GPIOLocked {
            get {
                return ResourceManager.GetString("GPIOLocked", resourceCulture);
            }
        }
        
        public static string GPIOOut {
            get {
                return ResourceManager.GetString("GPIOOut", resourceCulture);
            }
        }
        
        public static string GPIOOverideButton {
            get {
                return ResourceManager.GetString("GPIOOverideButton", resourceCulture);
            }
        }
        
        public static string GPIOOverideStatus {
            get {
                return ResourceManager.GetString("GPIOOverideStatus", resourceCulture);
            }
        }
        
        public static string GPIOPinActions {
            get {
                return ResourceManager.GetString("GPIOPinActions", resourceCulture);
            }
        }
        
        public static string GpioSettings {
            get {
                return ResourceManager.GetString("GpioSettings", resourceCulture);
            }
        }
        
        public static string GPIOxDescription {
            get {
                return ResourceManager.GetString("GPIOxDescription", resourceCulture);
            }
        }
        
        public static string Graph {
            get {
                return ResourceManager.GetString("Graph", resourceCulture);
            }
        }
        
        public static string GraphicEQ {
            get {
                return ResourceManager.GetString("GraphicEQ", resourceCulture);
            }
        }
        
        public static string GraphicsEqualizer {
            get {
                return ResourceManager.GetString("GraphicsEqualizer", resourceCulture);
            }
        }
        
        public static string GridLayout {
            get {
                return ResourceManager.GetString("GridLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GridLayoutImage {
            get {
                object obj = ResourceManager.GetObject("GridLayoutImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        public static string Group1 {
            get {
                return ResourceManager.GetString("Group1", resourceCulture);
            }
        }
        
        public static string Group2 {
            get {
                return ResourceManager.GetString("Group2", resourceCulture);
            }
        }
        
        public static string Group3 {
            get {
                return ResourceManager.GetString("Group3", resourceCulture);
            }
        }
        
        public static string Group4 {
            get {
                return ResourceManager.GetString("Group4", resourceCulture);
            }
        }
        
        public static string Grouped {
            get {
                return ResourceManager.GetString("Grouped", resourceCulture);
            }
        }
        
        public static string GTC {
            get {
                return ResourceManager.GetString("GTC", resourceCulture);
            }
        }
        
        public static string GuideForAuditLocation {
            get {
                return ResourceManager.GetString("GuideForAuditLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap hamburger {
            get {
                object obj = ResourceManager.GetObject("hamburger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string HamburgerBtnTag {
            get {
                return ResourceManager.GetString("HamburgerBtnTag", resourceCulture);
            }
        }
        
        public static string hamburgerBtnTagTitle {
            get {
                return ResourceManager.GetString("hamburgerBtnTagTitle", resourceCulture);
            }
        }
        
        public static string HandheldTxControlsLock {
            get {
                return ResourceManager.GetString("HandheldTxControlsLock", resourceCulture);
            }
        }
        
        public static string HardMute {
            get {
                return ResourceManager.GetString("HardMute", resourceCulture);
            }
        }
        
        public static string HardwareResources {
            get {
                return ResourceManager.GetString("HardwareResources", resourceCulture);
            }
        }
        
        public static string HardwareResourcesAssigmentMessage {
            get {
                return ResourceManager.GetString("HardwareResourcesAssigmentMessage", resourceCulture);
            }
        }
        
        public static string HardwareResourcesAssignment {
            get {
                return ResourceManager.GetString("HardwareResourcesAssignment", resourceCulture);
            }
        }
        
        public static string HardwareResourcesAssignmentWarningMessage {
            get {
                return ResourceManager.GetString("HardwareResourcesAssignmentWarningMessage", resourceCulture);
            }
        }
        
        public static string HaveOnlyOneSectionExpanded {
            get {
                return ResourceManager.GetString("HaveOnlyOneSectionExpanded", resourceCulture);
            }
        }
        
        public static string HDAEC {
            get {
                return ResourceManager.GetString("HDAEC", resourceCulture);
            }
        }
        
        public static string HDMI {
            get {
                return ResourceManager.GetString("HDMI", resourceCulture);
            }
        }
        
        public static string HDMIInput {
            get {
                return ResourceManager.GetString("HDMIInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap HDMIInputImage {
            get {
                object obj = ResourceManager.GetObject("HDMIInputImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string HDMIInputNamesColon {
            get {
                return ResourceManager.GetString("HDMIInputNamesColon", resourceCulture);
            }
        }
        
        public static string HDMIOutput {
            get {
                return ResourceManager.GetString("HDMIOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap HDMIOutputImage {
            get {
                object obj = ResourceManager.GetObject("HDMIOutputImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string HDMIOutputNamesColon {
            get {
                return ResourceManager.GetString("HDMIOutputNamesColon", resourceCulture);
            }
        }
        
        public static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Help {
            get {
                object obj = ResourceManager.GetObject("Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
