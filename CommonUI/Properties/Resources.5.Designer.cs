namespace CommonUI.Properties {
    
    public partial class Resources {

        public static string HelpTagTitle {
            get {
                return ResourceManager.GetString("HelpTagTitle", resourceCulture);
            }
        }
        
        public static string Home {
            get {
                return ResourceManager.GetString("Home", resourceCulture);
            }
        }

        public static string Hide {
            get {
                return ResourceManager.GetString("Hide", resourceCulture);
            }
        }
        
        public static string HideRoute {
            get {
                return ResourceManager.GetString("HideRoute", resourceCulture);
            }
        }
        
        public static string High {
            get {
                return ResourceManager.GetString("High", resourceCulture);
            }
        }
        
        public static string Highlight {
            get {
                return ResourceManager.GetString("Highlight", resourceCulture);
            }
        }
        
        public static string HighLow {
            get {
                return ResourceManager.GetString("HighLow", resourceCulture);
            }
        }
        
        public static string HighPass {
            get {
                return ResourceManager.GetString("HighPass", resourceCulture);
            }
        }
        
        public static string HighPassColon {
            get {
                return ResourceManager.GetString("HighPassColon", resourceCulture);
            }
        }
        
        public static string HighShelving {
            get {
                return ResourceManager.GetString("HighShelving", resourceCulture);
            }
        }
        
        public static string Hold {
            get {
                return ResourceManager.GetString("Hold", resourceCulture);
            }
        }
        
        public static string HoldTime {
            get {
                return ResourceManager.GetString("HoldTime", resourceCulture);
            }
        }
        
        public static string HoldTimeMsColon {
            get {
                return ResourceManager.GetString("HoldTimeMsColon", resourceCulture);
            }
        }
        
        public static string HomeEllipsis {
            get {
                return ResourceManager.GetString("HomeEllipsis", resourceCulture);
            }
        }
        
        public static string HongKong {
            get {
                return ResourceManager.GetString("HongKong", resourceCulture);
            }
        }
        
        public static string HookFlash {
            get {
                return ResourceManager.GetString("HookFlash", resourceCulture);
            }
        }
        
        public static string HopsColon {
            get {
                return ResourceManager.GetString("HopsColon", resourceCulture);
            }
        }
        
        public static string HostColumn {
            get {
                return ResourceManager.GetString("HostColumn", resourceCulture);
            }
        }
        
        public static string HostName {
            get {
                return ResourceManager.GetString("HostName", resourceCulture);
            }
        }
        
        public static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }
        
        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        public static string HoverDimming {
            get {
                return ResourceManager.GetString("HoverDimming", resourceCulture);
            }
        }
        
        public static string HoverDimmingEllipsis {
            get {
                return ResourceManager.GetString("HoverDimmingEllipsis", resourceCulture);
            }
        }
        
        public static string HumFilterColon {
            get {
                return ResourceManager.GetString("HumFilterColon", resourceCulture);
            }
        }
        
        public static string HelpEllipsis {
            get {
                return ResourceManager.GetString("HelpEllipsis", resourceCulture);
            }
        }
        
        public static string ID {
            get {
                return ResourceManager.GetString("ID", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap ic_favorite_active {
            get {
                object obj = ResourceManager.GetObject("ic_favorite_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ic_favorite_inactive {
            get {
                object obj = ResourceManager.GetObject("ic_favorite_inactive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ic_tb_mic_off {
            get {
                object obj = ResourceManager.GetObject("ic_tb_mic_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ic_tb_mic_on {
            get {
                object obj = ResourceManager.GetObject("ic_tb_mic_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string IdentityColon {
            get {
                return ResourceManager.GetString("IdentityColon", resourceCulture);
            }
        }
        
        public static string Ignored {
            get {
                return ResourceManager.GetString("Ignored", resourceCulture);
            }
        }
        
        public static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }
        
        public static string ImportConnectionsSucceededMessage {
            get {
                return ResourceManager.GetString("ImportConnectionsSucceededMessage", resourceCulture);
            }
        }
        
        public static string ImportContactsFailedMessage {
            get {
                return ResourceManager.GetString("ImportContactsFailedMessage", resourceCulture);
            }
        }
        
        public static string ImportContactsSucceededMessage {
            get {
                return ResourceManager.GetString("ImportContactsSucceededMessage", resourceCulture);
            }
        }
        
        public static string ImportEllipsis {
            get {
                return ResourceManager.GetString("ImportEllipsis", resourceCulture);
            }
        }
        
        public static string ImportTemplate {
            get {
                return ResourceManager.GetString("ImportTemplate", resourceCulture);
            }
        }
        
        public static string In1Colon {
            get {
                return ResourceManager.GetString("In1Colon", resourceCulture);
            }
        }
        
        public static string In2Colon {
            get {
                return ResourceManager.GetString("In2Colon", resourceCulture);
            }
        }
        
        public static string Inactive {
            get {
                return ResourceManager.GetString("Inactive", resourceCulture);
            }
        }
        
        public static string INBAND {
            get {
                return ResourceManager.GetString("INBAND", resourceCulture);
            }
        }
        
        public static string IncreaseBeamWidth {
            get {
                return ResourceManager.GetString("IncreaseBeamWidth", resourceCulture);
            }
        }
        
        public static string IncreaseWidth {
            get {
                return ResourceManager.GetString("IncreaseWidth", resourceCulture);
            }
        }
        
        public static string India {
            get {
                return ResourceManager.GetString("India", resourceCulture);
            }
        }
        
        public static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        public static string InitialDividerStateDescription {
            get {
                return ResourceManager.GetString("InitialDividerStateDescription", resourceCulture);
            }
        }
        
        public static string InitialDividerStateErrorMessage {
            get {
                return ResourceManager.GetString("InitialDividerStateErrorMessage", resourceCulture);
            }
        }
        
        public static string InnerAuthenticationColon {
            get {
                return ResourceManager.GetString("InnerAuthenticationColon", resourceCulture);
            }
        }
        
        public static string Input {
            get {
                return ResourceManager.GetString("Input", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap InputImage {
            get {
                object obj = ResourceManager.GetObject("InputImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string InputLevel {
            get {
                return ResourceManager.GetString("InputLevel", resourceCulture);
            }
        }
        
        public static string InputMeter {
            get {
                return ResourceManager.GetString("InputMeter", resourceCulture);
            }
        }
        
        public static string InputOutput {
            get {
                return ResourceManager.GetString("InputOutput", resourceCulture);
            }
        }
        
        public static string InputPins {
            get {
                return ResourceManager.GetString("InputPins", resourceCulture);
            }
        }
        
        public static string InputsBracket {
            get {
                return ResourceManager.GetString("InputsBracket", resourceCulture);
            }
        }
        
        public static string InstallationFailed {
            get {
                return ResourceManager.GetString("InstallationFailed", resourceCulture);
            }
        }
        
        public static string InstallationLogLabel {
            get {
                return ResourceManager.GetString("InstallationLogLabel", resourceCulture);
            }
        }
        
        public static string InstallationSuccessful {
            get {
                return ResourceManager.GetString("InstallationSuccessful", resourceCulture);
            }
        }
        
        public static string InstalledVersion {
            get {
                return ResourceManager.GetString("InstalledVersion", resourceCulture);
            }
        }
        
        public static string InvalidEmailAddress {
            get {
                return ResourceManager.GetString("InvalidEmailAddress", resourceCulture);
            }
        }
        
        public static string InvalidMarriageForDevicesMessage {
            get {
                return ResourceManager.GetString("InvalidMarriageForDevicesMessage", resourceCulture);
            }
        }
        
        public static string InvalidMarriageMessage {
            get {
                return ResourceManager.GetString("InvalidMarriageMessage", resourceCulture);
            }
        }
        
        public static string IPAddress {
            get {
                return ResourceManager.GetString("IPAddress", resourceCulture);
            }
        }
        
        public static string IpAddressColon {
            get {
                return ResourceManager.GetString("IpAddressColon", resourceCulture);
            }
        }
        
        public static string IpAddressOrUrlColon {
            get {
                return ResourceManager.GetString("IpAddressOrUrlColon", resourceCulture);
            }
        }
        
        public static string IPPhone {
            get {
                return ResourceManager.GetString("IPPhone", resourceCulture);
            }
        }
        
        public static string IPv4ValidationMessage1 {
            get {
                return ResourceManager.GetString("IPv4ValidationMessage1", resourceCulture);
            }
        }
        
        public static string IPv4ValidationMessage2 {
            get {
                return ResourceManager.GetString("IPv4ValidationMessage2", resourceCulture);
            }
        }
        
        public static string IPv4ValidationMessage3 {
            get {
                return ResourceManager.GetString("IPv4ValidationMessage3", resourceCulture);
            }
        }
        
        public static string IPv4ValidationMessage4 {
            get {
                return ResourceManager.GetString("IPv4ValidationMessage4", resourceCulture);
            }
        }
        
        public static string IPv4ValidationMessage5 {
            get {
                return ResourceManager.GetString("IPv4ValidationMessage5", resourceCulture);
            }
        }
        
        public static string IPv4ValidationMessage6 {
            get {
                return ResourceManager.GetString("IPv4ValidationMessage6", resourceCulture);
            }
        }
        
        public static string IPv4ValidationMessage7 {
            get {
                return ResourceManager.GetString("IPv4ValidationMessage7", resourceCulture);
            }
        }
        
        public static string HelpTag {
            get {
                return ResourceManager.GetString("HelpTag", resourceCulture);
            }
        }
        
        public static string Hz200 {
            get {
                return ResourceManager.GetString("Hz200", resourceCulture);
            }
        }
        
        public static string Hz300 {
            get {
                return ResourceManager.GetString("Hz300", resourceCulture);
            }
        }
        
        public static string Hz50 {
            get {
                return ResourceManager.GetString("Hz50", resourceCulture);
            }
        }
        
        public static string Hz60 {
            get {
                return ResourceManager.GetString("Hz60", resourceCulture);
            }
        }
        
        public static string Japan {
            get {
                return ResourceManager.GetString("Japan", resourceCulture);
            }
        }
        
        public static string JapaneseLocalization {
            get {
                return ResourceManager.GetString("JapaneseLocalization", resourceCulture);
            }
        }
        
        public static string KeepMostFrequentlyCalledNumbers {
            get {
                return ResourceManager.GetString("KeepMostFrequentlyCalledNumbers", resourceCulture);
            }
        }
        
        public static string KeyColon {
            get {
                return ResourceManager.GetString("KeyColon", resourceCulture);
            }
        }
        
        public static string Keypad {
            get {
                return ResourceManager.GetString("Keypad", resourceCulture);
            }
        }
        
        public static string Khz12 {
            get {
                return ResourceManager.GetString("Khz12", resourceCulture);
            }
        }
        
        public static string Khz8 {
            get {
                return ResourceManager.GetString("Khz8", resourceCulture);
            }
        }
        
        public static string KoreanLocalization {
            get {
                return ResourceManager.GetString("KoreanLocalization", resourceCulture);
            }
        }
        
        public static string Label {
            get {
                return ResourceManager.GetString("Label", resourceCulture);
            }
        }
        
        public static string Label802_1XAuthentication {
            get {
                return ResourceManager.GetString("Label802_1XAuthentication", resourceCulture);
            }
        }
        
        public static string LabelCancel {
            get {
                return ResourceManager.GetString("LabelCancel", resourceCulture);
            }
        }
        
        public static string LabelSpeedDial {
            get {
                return ResourceManager.GetString("LabelSpeedDial", resourceCulture);
            }
        }
        
        public static string LackOfAvailableCLinkPLinkMessage {
            get {
                return ResourceManager.GetString("LackOfAvailableCLinkPLinkMessage", resourceCulture);
            }
        }
        
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        public static string LanguageChangeMsg {
            get {
                return ResourceManager.GetString("LanguageChangeMsg", resourceCulture);
            }
        }
        
        public static string LanguageChangeTitle {
            get {
                return ResourceManager.GetString("LanguageChangeTitle", resourceCulture);
            }
        }
        
        public static string Large {
            get {
                return ResourceManager.GetString("Large", resourceCulture);
            }
        }
        
        public static string Large10 {
            get {
                return ResourceManager.GetString("Large10", resourceCulture);
            }
        }
        
        public static string Large12 {
            get {
                return ResourceManager.GetString("Large12", resourceCulture);
            }
        }
        
        public static string Large6 {
            get {
                return ResourceManager.GetString("Large6", resourceCulture);
            }
        }
        
        public static string Large8 {
            get {
                return ResourceManager.GetString("Large8", resourceCulture);
            }
        }
        
        public static string Last {
            get {
                return ResourceManager.GetString("Last", resourceCulture);
            }
        }
        
        public static string LastDiscoveredColon {
            get {
                return ResourceManager.GetString("LastDiscoveredColon", resourceCulture);
            }
        }
        
        public static string LastMicPriorityColon {
            get {
                return ResourceManager.GetString("LastMicPriorityColon", resourceCulture);
            }
        }
        
        public static string LastName {
            get {
                return ResourceManager.GetString("LastName", resourceCulture);
            }
        }
        
        public static string LastOn {
            get {
                return ResourceManager.GetString("LastOn", resourceCulture);
            }
        }
        
        public static string LastRunPresetColon {
            get {
                return ResourceManager.GetString("LastRunPresetColon", resourceCulture);
            }
        }
        
        public static string LastSeen {
            get {
                return ResourceManager.GetString("LastSeen", resourceCulture);
            }
        }
        
        public static string LedModeColon {
            get {
                return ResourceManager.GetString("LedModeColon", resourceCulture);
            }
        }
        
        public static string LedSettings {
            get {
                return ResourceManager.GetString("LedSettings", resourceCulture);
            }
        }
        
        public static string LeftClickOnASquareToEnableDisableBeams {
            get {
                return ResourceManager.GetString("LeftClickOnASquareToEnableDisableBeams", resourceCulture);
            }
        }
        
        public static string LengthColon {
            get {
                return ResourceManager.GetString("LengthColon", resourceCulture);
            }
        }
        
        public static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }
        
        public static string Light {
            get {
                return ResourceManager.GetString("Light", resourceCulture);
            }
        }
        
        public static string Limiter {
            get {
                return ResourceManager.GetString("Limiter", resourceCulture);
            }
        }
        
        public static string LimiterEllipsis {
            get {
                return ResourceManager.GetString("LimiterEllipsis", resourceCulture);
            }
        }
        
        public static string LimiterEnable {
            get {
                return ResourceManager.GetString("LimiterEnable", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap LimiterImage {
            get {
                object obj = ResourceManager.GetObject("LimiterImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Line {
            get {
                return ResourceManager.GetString("Line", resourceCulture);
            }
        }
        
        public static string Linked {
            get {
                return ResourceManager.GetString("Linked", resourceCulture);
            }
        }
        
        public static string LinkedChannel {
            get {
                return ResourceManager.GetString("LinkedChannel", resourceCulture);
            }
        }
        
        public static string LinkwitzRiley {
            get {
                return ResourceManager.GetString("LinkwitzRiley", resourceCulture);
            }
        }
        
        public static string ListLayout {
            get {
                return ResourceManager.GetString("ListLayout", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ListLayoutImage {
            get {
                object obj = ResourceManager.GetObject("ListLayoutImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string LiveControl {
            get {
                return ResourceManager.GetString("LiveControl", resourceCulture);
            }
        }
        
        public static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        public static string LoadingDeviceLogs {
            get {
                return ResourceManager.GetString("LoadingDeviceLogs", resourceCulture);
            }
        }
        
        public static string LoadingFirmware {
            get {
                return ResourceManager.GetString("LoadingFirmware", resourceCulture);
            }
        }
        
        public static string LoadingFirmwareDone {
            get {
                return ResourceManager.GetString("LoadingFirmwareDone", resourceCulture);
            }
        }
        
        public static string LoadingProjectEllipsis {
            get {
                return ResourceManager.GetString("LoadingProjectEllipsis", resourceCulture);
            }
        }
        
        public static string LoadProject {
            get {
                return ResourceManager.GetString("LoadProject", resourceCulture);
            }
        }
        
        public static string LoadProjectDescription {
            get {
                return ResourceManager.GetString("LoadProjectDescription", resourceCulture);
            }
        }
        
        public static string LoadProjectInstruction {
            get {
                return ResourceManager.GetString("LoadProjectInstruction", resourceCulture);
            }
        }
        
        public static string LoadProjectToStack {
            get {
                return ResourceManager.GetString("LoadProjectToStack", resourceCulture);
            }
        }
        
        public static string LoadTag {
            get {
                return ResourceManager.GetString("LoadTag", resourceCulture);
            }
        }
        
        public static string LoadTagTitle {
            get {
                return ResourceManager.GetString("LoadTagTitle", resourceCulture);
            }
        }
        
        public static string LocalCertificateColon {
            get {
                return ResourceManager.GetString("LocalCertificateColon", resourceCulture);
            }
        }
        
        public static string LocalNumber {
            get {
                return ResourceManager.GetString("LocalNumber", resourceCulture);
            }
        }
        
        public static string Locate {
            get {
                return ResourceManager.GetString("Locate", resourceCulture);
            }
        }
        
        public static string LocateDevice {
            get {
                return ResourceManager.GetString("LocateDevice", resourceCulture);
            }
        }
        
        public static string LocateFirmwareFiles {
            get {
                return ResourceManager.GetString("LocateFirmwareFiles", resourceCulture);
            }
        }
        
        public static string LocateTheDevice {
            get {
                return ResourceManager.GetString("LocateTheDevice", resourceCulture);
            }
        }
        
        public static string LocateTimeoutMinutes {
            get {
                return ResourceManager.GetString("LocateTimeoutMinutes", resourceCulture);
            }
        }
        
        public static string Lock {
            get {
                return ResourceManager.GetString("Lock", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Locked_Disabled {
            get {
                object obj = ResourceManager.GetObject("Locked_Disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        public static string LogarithmicSweptSineWave {
            get {
                return ResourceManager.GetString("LogarithmicSweptSineWave", resourceCulture);
            }
        }
        
        public static string LogFiles {
            get {
                return ResourceManager.GetString("LogFiles", resourceCulture);
            }
        }
        
        public static string LogFilesToKeep {
            get {
                return ResourceManager.GetString("LogFilesToKeep", resourceCulture);
            }
        }
        
        public static string LogicInput {
            get {
                return ResourceManager.GetString("LogicInput", resourceCulture);
            }
        }
        
        public static string LogicMuteGPIO {
            get {
                return ResourceManager.GetString("LogicMuteGPIO", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap LogImage {
            get {
                object obj = ResourceManager.GetObject("LogImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string LogLevel {
            get {
                return ResourceManager.GetString("LogLevel", resourceCulture);
            }
        }
        
        public static string LogMessageSendingEmail {
            get {
                return ResourceManager.GetString("LogMessageSendingEmail", resourceCulture);
            }
        }
        
        public static string LogMessageUnmuteBeams {
            get {
                return ResourceManager.GetString("LogMessageUnmuteBeams", resourceCulture);
            }
        }
        
        public static string LogMessageUnmuteMicrophone {
            get {
                return ResourceManager.GetString("LogMessageUnmuteMicrophone", resourceCulture);
            }
        }
        
        public static string LogMessageUnmuteSpeakers {
            get {
                return ResourceManager.GetString("LogMessageUnmuteSpeakers", resourceCulture);
            }
        }
        
        public static string Logs {
            get {
                return ResourceManager.GetString("Logs", resourceCulture);
            }
        }
        
        public static string LogViewer {
            get {
                return ResourceManager.GetString("LogViewer", resourceCulture);
            }
        }
        
        public static string LongDistancePLinkResetMessage {
            get {
                return ResourceManager.GetString("LongDistancePLinkResetMessage", resourceCulture);
            }
        }
        
        public static string LoopDrop {
            get {
                return ResourceManager.GetString("LoopDrop", resourceCulture);
            }
        }
        
        public static string LoopDropCallProgress {
            get {
                return ResourceManager.GetString("LoopDropCallProgress", resourceCulture);
            }
        }
        
        public static string Low {
            get {
                return ResourceManager.GetString("Low", resourceCulture);
            }
        }
        
        public static string LowPass {
            get {
                return ResourceManager.GetString("LowPass", resourceCulture);
            }
        }
        
        public static string LowPassColon {
            get {
                return ResourceManager.GetString("LowPassColon", resourceCulture);
            }
        }
        
        public static string LowShelving {
            get {
                return ResourceManager.GetString("LowShelving", resourceCulture);
            }
        }
        
        public static string MACAddress {
            get {
                return ResourceManager.GetString("MACAddress", resourceCulture);
            }
        }
        
        public static string MACAddressColon {
            get {
                return ResourceManager.GetString("MACAddressColon", resourceCulture);
            }
        }
        
        public static string MacroMute {
            get {
                return ResourceManager.GetString("MacroMute", resourceCulture);
            }
        }
        
        public static string MacroView {
            get {
                return ResourceManager.GetString("MacroView", resourceCulture);
            }
        }
        
        public static string MakeCopy {
            get {
                return ResourceManager.GetString("MakeCopy", resourceCulture);
            }
        }
        
        public static string Malaysia {
            get {
                return ResourceManager.GetString("Malaysia", resourceCulture);
            }
        }
        
        public static string ManageProjectProperties {
            get {
                return ResourceManager.GetString("ManageProjectProperties", resourceCulture);
            }
        }
        
        public static string ManagerIpAddressColon {
            get {
                return ResourceManager.GetString("ManagerIpAddressColon", resourceCulture);
            }
        }
        
        public static string ManagerPortColon {
            get {
                return ResourceManager.GetString("ManagerPortColon", resourceCulture);
            }
        }
        
        public static string Manual {
            get {
                return ResourceManager.GetString("Manual", resourceCulture);
            }
        }
        
        public static string ManualConnectVersionWarning {
            get {
                return ResourceManager.GetString("ManualConnectVersionWarning", resourceCulture);
            }
        }
        
        public static string ManualControl {
            get {
                return ResourceManager.GetString("ManualControl", resourceCulture);
            }
        }
        
        public static string ManualIPDiscoveryColon {
            get {
                return ResourceManager.GetString("ManualIPDiscoveryColon", resourceCulture);
            }
        }
        
        public static string ManualOff {
            get {
                return ResourceManager.GetString("ManualOff", resourceCulture);
            }
        }
        
        public static string ManualOn {
            get {
                return ResourceManager.GetString("ManualOn", resourceCulture);
            }
        }
        
        public static string MarriageErrorPushFail {
            get {
                return ResourceManager.GetString("MarriageErrorPushFail", resourceCulture);
            }
        }
        
        public static string MarriageInstructions1 {
            get {
                return ResourceManager.GetString("MarriageInstructions1", resourceCulture);
            }
        }
        
        public static string MarriageInstructions2 {
            get {
                return ResourceManager.GetString("MarriageInstructions2", resourceCulture);
            }
        }
        
        public static string MarriageInstructions3 {
            get {
                return ResourceManager.GetString("MarriageInstructions3", resourceCulture);
            }
        }
        
        public static string MarriageInstructions4 {
            get {
                return ResourceManager.GetString("MarriageInstructions4", resourceCulture);
            }
        }
        
        public static string MarriagePushClinkError {
            get {
                return ResourceManager.GetString("MarriagePushClinkError", resourceCulture);
            }
        }
        
        public static string MarriagePushResourceAllocationError {
            get {
                return ResourceManager.GetString("MarriagePushResourceAllocationError", resourceCulture);
            }
        }
        
        public static string MarriagePushVoipV2Error {
            get {
                return ResourceManager.GetString("MarriagePushVoipV2Error", resourceCulture);
            }
        }
        
        public static string MarriageTryAdvancedMessage {
            get {
                return ResourceManager.GetString("MarriageTryAdvancedMessage", resourceCulture);
            }
        }
        
        public static string MarriageVoipChangeFormat {
            get {
                return ResourceManager.GetString("MarriageVoipChangeFormat", resourceCulture);
            }
        }
        
        public static string MarriageVoipChangeMessageFooter {
            get {
                return ResourceManager.GetString("MarriageVoipChangeMessageFooter", resourceCulture);
            }
        }
        
        public static string MarriageVoipChangeMessageHeader {
            get {
                return ResourceManager.GetString("MarriageVoipChangeMessageHeader", resourceCulture);
            }
        }
        
        public static string MatrixView {
            get {
                return ResourceManager.GetString("MatrixView", resourceCulture);
            }
        }
        
        public static string MaxDeviceCountReached {
            get {
                return ResourceManager.GetString("MaxDeviceCountReached", resourceCulture);
            }
        }
        
        public static string MaximumGainDB {
            get {
                return ResourceManager.GetString("MaximumGainDB", resourceCulture);
            }
        }
        
        public static string MaxNumberOfSecondsPingAndTraceroute {
            get {
                return ResourceManager.GetString("MaxNumberOfSecondsPingAndTraceroute", resourceCulture);
            }
        }
        
        public static string MaxNumMicsOn {
            get {
                return ResourceManager.GetString("MaxNumMicsOn", resourceCulture);
            }
        }
        
        public static string MaxSecondsColon {
            get {
                return ResourceManager.GetString("MaxSecondsColon", resourceCulture);
            }
        }
        
        public static string MD5 {
            get {
                return ResourceManager.GetString("MD5", resourceCulture);
            }
        }
        
        public static string Medium {
            get {
                return ResourceManager.GetString("Medium", resourceCulture);
            }
        }
        
        public static string Medium12 {
            get {
                return ResourceManager.GetString("Medium12", resourceCulture);
            }
        }
        
        public static string Medium6 {
            get {
                return ResourceManager.GetString("Medium6", resourceCulture);
            }
        }
        
        public static string Medium8 {
            get {
                return ResourceManager.GetString("Medium8", resourceCulture);
            }
        }

        public static string Message_CorruptUserConfig_Format {
            get {
                return ResourceManager.GetString("Message_CorruptUserConfig_Format", resourceCulture);
            }
        }
        
        public static string MessageCallFrwrdActive {
            get {
                return ResourceManager.GetString("MessageCallFrwrdActive", resourceCulture);
            }
        }
        
        public static string MessageCallFrwrdBlocked {
            get {
                return ResourceManager.GetString("MessageCallFrwrdBlocked", resourceCulture);
            }
        }
        
        public static string MessageFailedToSendSecureEraseMessage {
            get {
                return ResourceManager.GetString("MessageFailedToSendSecureEraseMessage", resourceCulture);
            }
        }
        
        public static string MessageTextColumn {
            get {
                return ResourceManager.GetString("MessageTextColumn", resourceCulture);
            }
        }
        
        public static string MeterAbbreviation {
            get {
                return ResourceManager.GetString("MeterAbbreviation", resourceCulture);
            }
        }
        
        public static string Meters {
            get {
                return ResourceManager.GetString("Meters", resourceCulture);
            }
        }
        
        public static string Mexico {
            get {
                return ResourceManager.GetString("Mexico", resourceCulture);
            }
        }
        
        public static string Mic {
            get {
                return ResourceManager.GetString("Mic", resourceCulture);
            }
        }
        
        public static string MicControl {
            get {
                return ResourceManager.GetString("MicControl", resourceCulture);
            }
        }
        
        public static string MicLineAssignInstruction {
            get {
                return ResourceManager.GetString("MicLineAssignInstruction", resourceCulture);
            }
        }
        
        public static string MicLineAssignmentDescription {
            get {
                return ResourceManager.GetString("MicLineAssignmentDescription", resourceCulture);
            }
        }
        
        public static string MicLineAssignments {
            get {
                return ResourceManager.GetString("MicLineAssignments", resourceCulture);
            }
        }
        
        public static string MicLineSwitch {
            get {
                return ResourceManager.GetString("MicLineSwitch", resourceCulture);
            }
        }
        
        public static string MicMuteCheck {
            get {
                return ResourceManager.GetString("MicMuteCheck", resourceCulture);
            }
        }
        
        public static string MicMuteCheckBody {
            get {
                return ResourceManager.GetString("MicMuteCheckBody", resourceCulture);
            }
        }
        
        public static string MicrophoneNameColon {
            get {
                return ResourceManager.GetString("MicrophoneNameColon", resourceCulture);
            }
        }
        
        public static string MicsInGatingGroup {
            get {
                return ResourceManager.GetString("MicsInGatingGroup", resourceCulture);
            }
        }
        
        public static string MiddleInitial {
            get {
                return ResourceManager.GetString("MiddleInitial", resourceCulture);
            }
        }
        
        public static string MiniMatrix {
            get {
                return ResourceManager.GetString("MiniMatrix", resourceCulture);
            }
        }
        
        public static string MinOffTime {
            get {
                return ResourceManager.GetString("MinOffTime", resourceCulture);
            }
        }
        
        public static string MinOnTime {
            get {
                return ResourceManager.GetString("MinOnTime", resourceCulture);
            }
        }
        
        public static string MinSeSec {
            get {
                return ResourceManager.GetString("MinSeSec", resourceCulture);
            }
        }
        
        public static string Minute {
            get {
                return ResourceManager.GetString("Minute", resourceCulture);
            }
        }
        
        public static string Minutes {
            get {
                return ResourceManager.GetString("Minutes", resourceCulture);
            }
        }
        
        public static string MissedCalls {
            get {
                return ResourceManager.GetString("MissedCalls", resourceCulture);
            }
        }
        
        public static string MissingBeamDefinitionFileMessage {
            get {
                return ResourceManager.GetString("MissingBeamDefinitionFileMessage", resourceCulture);
            }
        }
        
        public static string MixedGroup {
            get {
                return ResourceManager.GetString("MixedGroup", resourceCulture);
            }
        }
        
        public static string MixedOutputLevelDB {
            get {
                return ResourceManager.GetString("MixedOutputLevelDB", resourceCulture);
            }
        }
        
        public static string MixedOutputMuteColon {
            get {
                return ResourceManager.GetString("MixedOutputMuteColon", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap MobileRxImage {
            get {
                object obj = ResourceManager.GetObject("MobileRxImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap MobileTxImage {
            get {
                object obj = ResourceManager.GetObject("MobileTxImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Mode {
            get {
                return ResourceManager.GetString("Mode", resourceCulture);
            }
        }
        
        public static string ModeSettings {
            get {
                return ResourceManager.GetString("ModeSettings", resourceCulture);
            }
        }
        
        public static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        public static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        
        public static string MoreControls {
            get {
                return ResourceManager.GetString("MoreControls", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap MountStyleCeilingImage {
            get {
                object obj = ResourceManager.GetObject("MountStyleCeilingImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string MountStyleColon {
            get {
                return ResourceManager.GetString("MountStyleColon", resourceCulture);
            }
        }
    }
}
