namespace CommonUI.Properties {
    using System;

    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap MountStyleTableImage {
            get {
                object obj = ResourceManager.GetObject("MountStyleTableImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap MountStyleWallImage {
            get {
                object obj = ResourceManager.GetObject("MountStyleWallImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MoveAway {
            get {
                return ResourceManager.GetString("MoveAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MoveBlocked {
            get {
                return ResourceManager.GetString("MoveBlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MoveBlockedHeader {
            get {
                return ResourceManager.GetString("MoveBlockedHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MoveDown {
            get {
                return ResourceManager.GetString("MoveDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MoveSelectedBeamsAwayFromBMA360 {
            get {
                return ResourceManager.GetString("MoveSelectedBeamsAwayFromBMA360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MoveSelectedBeamsTowardsBMA360 {
            get {
                return ResourceManager.GetString("MoveSelectedBeamsTowardsBMA360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MoveToward {
            get {
                return ResourceManager.GetString("MoveToward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MoveUp {
            get {
                return ResourceManager.GetString("MoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS100 {
            get {
                return ResourceManager.GetString("MS100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS1024 {
            get {
                return ResourceManager.GetString("MS1024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS1152 {
            get {
                return ResourceManager.GetString("MS1152", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS128 {
            get {
                return ResourceManager.GetString("MS128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS1280 {
            get {
                return ResourceManager.GetString("MS1280", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS1408 {
            get {
                return ResourceManager.GetString("MS1408", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS150 {
            get {
                return ResourceManager.GetString("MS150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS1536 {
            get {
                return ResourceManager.GetString("MS1536", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS1664 {
            get {
                return ResourceManager.GetString("MS1664", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS1792 {
            get {
                return ResourceManager.GetString("MS1792", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS1920 {
            get {
                return ResourceManager.GetString("MS1920", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS200 {
            get {
                return ResourceManager.GetString("MS200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS256 {
            get {
                return ResourceManager.GetString("MS256", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS384 {
            get {
                return ResourceManager.GetString("MS384", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS512 {
            get {
                return ResourceManager.GetString("MS512", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS640 {
            get {
                return ResourceManager.GetString("MS640", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS768 {
            get {
                return ResourceManager.GetString("MS768", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS80 {
            get {
                return ResourceManager.GetString("MS80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MS896 {
            get {
                return ResourceManager.GetString("MS896", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MSCHAP {
            get {
                return ResourceManager.GetString("MSCHAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MSCHAPV2 {
            get {
                return ResourceManager.GetString("MSCHAPV2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MSCHAPV2NoEAP {
            get {
                return ResourceManager.GetString("MSCHAPV2NoEAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MultipleCTBfmPoEWarning {
            get {
                return ResourceManager.GetString("MultipleCTBfmPoEWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MultipleGatingGroup {
            get {
                return ResourceManager.GetString("MultipleGatingGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MustBeFilled {
            get {
                return ResourceManager.GetString("MustBeFilled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MustBeNumeric {
            get {
                return ResourceManager.GetString("MustBeNumeric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MustbeOff {
            get {
                return ResourceManager.GetString("MustbeOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MustUsePoePlusPlusMessage {
            get {
                return ResourceManager.GetString("MustUsePoePlusPlusMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mute {
            get {
                return ResourceManager.GetString("Mute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MuteBlinkMode {
            get {
                return ResourceManager.GetString("MuteBlinkMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MuteBrightness {
            get {
                return ResourceManager.GetString("MuteBrightness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MuteButton {
            get {
                return ResourceManager.GetString("MuteButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MuteColor {
            get {
                return ResourceManager.GetString("MuteColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MuteLedMode {
            get {
                return ResourceManager.GetString("MuteLedMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MuteModeColon {
            get {
                return ResourceManager.GetString("MuteModeColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MuteOffMacro {
            get {
                return ResourceManager.GetString("MuteOffMacro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MuteOnMacro {
            get {
                return ResourceManager.GetString("MuteOnMacro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MuteRinger {
            get {
                return ResourceManager.GetString("MuteRinger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MuteUnmute {
            get {
                return ResourceManager.GetString("MuteUnmute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mw1 {
            get {
                return ResourceManager.GetString("Mw1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mw10 {
            get {
                return ResourceManager.GetString("Mw10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MyComputer {
            get {
                return ResourceManager.GetString("MyComputer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameAlreadyMessage {
            get {
                return ResourceManager.GetString("NameAlreadyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameCannotBeEmpty {
            get {
                return ResourceManager.GetString("NameCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameCannotContainSpaces {
            get {
                return ResourceManager.GetString("NameCannotContainSpaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameChannelsByDeviceStackOrder {
            get {
                return ResourceManager.GetString("NameChannelsByDeviceStackOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameColon {
            get {
                return ResourceManager.GetString("NameColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameConflictErrorMessage {
            get {
                return ResourceManager.GetString("NameConflictErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameErrorMessage {
            get {
                return ResourceManager.GetString("NameErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameInvalidChararctersNoUnderscore {
            get {
                return ResourceManager.GetString("NameInvalidChararctersNoUnderscore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameLabel {
            get {
                return ResourceManager.GetString("NameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameLengthExceeded {
            get {
                return ResourceManager.GetString("NameLengthExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameTakenMessage {
            get {
                return ResourceManager.GetString("NameTakenMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameTooLong {
            get {
                return ResourceManager.GetString("NameTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NameValInvalidChars {
            get {
                return ResourceManager.GetString("NameValInvalidChars", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Naming {
            get {
                return ResourceManager.GetString("Naming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NamingInstruction {
            get {
                return ResourceManager.GetString("NamingInstruction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NamingTool {
            get {
                return ResourceManager.GetString("NamingTool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NamingToolEllipsis {
            get {
                return ResourceManager.GetString("NamingToolEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NamingUnkownResults {
            get {
                return ResourceManager.GetString("NamingUnkownResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NAPTR {
            get {
                return ResourceManager.GetString("NAPTR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Narrow {
            get {
                return ResourceManager.GetString("Narrow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NavigateToLoad {
            get {
                return ResourceManager.GetString("NavigateToLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NavigateToView {
            get {
                return ResourceManager.GetString("NavigateToView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NcEllipsis {
            get {
                return ResourceManager.GetString("NcEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Network {
            get {
                return ResourceManager.GetString("Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NetworkParameters {
            get {
                return ResourceManager.GetString("NetworkParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NetworkParamsDesc {
            get {
                return ResourceManager.GetString("NetworkParamsDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NetworkPortColon {
            get {
                return ResourceManager.GetString("NetworkPortColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NetworkPortToRunPingOrTraceroute {
            get {
                return ResourceManager.GetString("NetworkPortToRunPingOrTraceroute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NetworkSettings {
            get {
                return ResourceManager.GetString("NetworkSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NewCall {
            get {
                return ResourceManager.GetString("NewCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NewConnection {
            get {
                return ResourceManager.GetString("NewConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NewProject {
            get {
                return ResourceManager.GetString("NewProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap NewProjectLarge {
            get {
                object obj = ResourceManager.GetObject("NewProjectLarge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NewZealand {
            get {
                return ResourceManager.GetString("NewZealand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NextBtnTag {
            get {
                return ResourceManager.GetString("NextBtnTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NextTag {
            get {
                return ResourceManager.GetString("NextTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NextTip {
            get {
                return ResourceManager.GetString("NextTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoCLinkUseMessage {
            get {
                return ResourceManager.GetString("NoCLinkUseMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoCrosspointsAvailableMessage {
            get {
                return ResourceManager.GetString("NoCrosspointsAvailableMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoCustomReferenceUseMessage {
            get {
                return ResourceManager.GetString("NoCustomReferenceUseMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoDeviceAvailable {
            get {
                return ResourceManager.GetString("NoDeviceAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoDevicesEllipsis {
            get {
                return ResourceManager.GetString("NoDevicesEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoDividersAvailable {
            get {
                return ResourceManager.GetString("NoDividersAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoDownstreamUseMessage {
            get {
                return ResourceManager.GetString("NoDownstreamUseMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoGatingGroupConfigured {
            get {
                return ResourceManager.GetString("NoGatingGroupConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoiseCanceller {
            get {
                return ResourceManager.GetString("NoiseCanceller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoMacrosDefined {
            get {
                return ResourceManager.GetString("NoMacrosDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NOMLabel {
            get {
                return ResourceManager.GetString("NOMLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoneIndicator {
            get {
                return ResourceManager.GetString("NoneIndicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoNewNotificationsEllipsis {
            get {
                return ResourceManager.GetString("NoNewNotificationsEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NonGated {
            get {
                return ResourceManager.GetString("NonGated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NonLinearProcessingNLP {
            get {
                return ResourceManager.GetString("NonLinearProcessingNLP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NonUniqueName {
            get {
                return ResourceManager.GetString("NonUniqueName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap NotAvailableImage {
            get {
                object obj = ResourceManager.GetObject("NotAvailableImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NotBridged {
            get {
                return ResourceManager.GetString("NotBridged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Notch {
            get {
                return ResourceManager.GetString("Notch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NotConnected {
            get {
                return ResourceManager.GetString("NotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoteColon {
            get {
                return ResourceManager.GetString("NoteColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Notes {
            get {
                return ResourceManager.GetString("Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NotFoundExclamation {
            get {
                return ResourceManager.GetString("NotFoundExclamation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Notice {
            get {
                return ResourceManager.GetString("Notice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Notification {
            get {
                return ResourceManager.GetString("Notification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap NotificationEmptyImage {
            get {
                object obj = ResourceManager.GetObject("NotificationEmptyImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap NotificationImage {
            get {
                object obj = ResourceManager.GetObject("NotificationImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NotificationsEllipsis {
            get {
                return ResourceManager.GetString("NotificationsEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoTimersDefined {
            get {
                return ResourceManager.GetString("NoTimersDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NotPaired {
            get {
                return ResourceManager.GetString("NotPaired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoTransmitterFoundGuide {
            get {
                return ResourceManager.GetString("NoTransmitterFoundGuide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoTransmitterFoundMessage {
            get {
                return ResourceManager.GetString("NoTransmitterFoundMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoUpdatesAvailable {
            get {
                return ResourceManager.GetString("NoUpdatesAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoUpstreamUseMessage {
            get {
                return ResourceManager.GetString("NoUpstreamUseMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NoValidZipFile {
            get {
                return ResourceManager.GetString("NoValidZipFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NTPServerConfiguration {
            get {
                return ResourceManager.GetString("NTPServerConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NumberMustBeBetweenValues {
            get {
                return ResourceManager.GetString("NumberMustBeBetweenValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NumberOfFixedFilters {
            get {
                return ResourceManager.GetString("NumberOfFixedFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NumberOfHopsForTraceroute {
            get {
                return ResourceManager.GetString("NumberOfHopsForTraceroute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Object {
            get {
                return ResourceManager.GetString("Object", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OffAttenuation {
            get {
                return ResourceManager.GetString("OffAttenuation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OffAttenuationdB {
            get {
                return ResourceManager.GetString("OffAttenuationdB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Offline {
            get {
                return ResourceManager.GetString("Offline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap OfflineImage {
            get {
                object obj = ResourceManager.GetObject("OfflineImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OledBrightnessTimer {
            get {
                return ResourceManager.GetString("OledBrightnessTimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OledDisplayModeColon {
            get {
                return ResourceManager.GetString("OledDisplayModeColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OnBlink {
            get {
                return ResourceManager.GetString("OnBlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OneOrMorePartitionsDeleted {
            get {
                return ResourceManager.GetString("OneOrMorePartitionsDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OneTime {
            get {
                return ResourceManager.GetString("OneTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Online {
            get {
                return ResourceManager.GetString("Online", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OnlineConnectionMustMessage {
            get {
                return ResourceManager.GetString("OnlineConnectionMustMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap OnlineImage {
            get {
                object obj = ResourceManager.GetObject("OnlineImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OnlyShowLatestFirmware {
            get {
                return ResourceManager.GetString("OnlyShowLatestFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OnMute {
            get {
                return ResourceManager.GetString("OnMute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OnOff {
            get {
                return ResourceManager.GetString("OnOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OnOn {
            get {
                return ResourceManager.GetString("OnOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OnSteady {
            get {
                return ResourceManager.GetString("OnSteady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Open_Project {
            get {
                return ResourceManager.GetString("Open_Project", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OpenCollectorOutput {
            get {
                return ResourceManager.GetString("OpenCollectorOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OpenContainingFolder {
            get {
                return ResourceManager.GetString("OpenContainingFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OpenDialog {
            get {
                return ResourceManager.GetString("OpenDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OpenEllipsis {
            get {
                return ResourceManager.GetString("OpenEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OpenExistingProjectEllipsis {
            get {
                return ResourceManager.GetString("OpenExistingProjectEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OpenFileLocationEllipsis {
            get {
                return ResourceManager.GetString("OpenFileLocationEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap OpenLargeProject {
            get {
                object obj = ResourceManager.GetObject("OpenLargeProject", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OpenLogFileLocation {
            get {
                return ResourceManager.GetString("OpenLogFileLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OpenNewlySavedProject {
            get {
                return ResourceManager.GetString("OpenNewlySavedProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OpenProject {
            get {
                return ResourceManager.GetString("OpenProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OpenProjectInstruction {
            get {
                return ResourceManager.GetString("OpenProjectInstruction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OperationModeColon {
            get {
                return ResourceManager.GetString("OperationModeColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OTP {
            get {
                return ResourceManager.GetString("OTP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Out1Colon {
            get {
                return ResourceManager.GetString("Out1Colon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Out2Colon {
            get {
                return ResourceManager.GetString("Out2Colon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OutboundProxyAddress {
            get {
                return ResourceManager.GetString("OutboundProxyAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OutboundProxyPort {
            get {
                return ResourceManager.GetString("OutboundProxyPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OutOfBand {
            get {
                return ResourceManager.GetString("OutOfBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Output {
            get {
                return ResourceManager.GetString("Output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OutputGainDBColon {
            get {
                return ResourceManager.GetString("OutputGainDBColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap OutputImage {
            get {
                object obj = ResourceManager.GetObject("OutputImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OutputLevel {
            get {
                return ResourceManager.GetString("OutputLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OutputMuteColon {
            get {
                return ResourceManager.GetString("OutputMuteColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OutputPins {
            get {
                return ResourceManager.GetString("OutputPins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OutputProcBlock {
            get {
                return ResourceManager.GetString("OutputProcBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap OutputProcBlockImage {
            get {
                object obj = ResourceManager.GetObject("OutputProcBlockImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OutputReferences {
            get {
                return ResourceManager.GetString("OutputReferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OutputsBracket {
            get {
                return ResourceManager.GetString("OutputsBracket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OverwriteDuplicatedEntries {
            get {
                return ResourceManager.GetString("OverwriteDuplicatedEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OverwriteTemplateMessage {
            get {
                return ResourceManager.GetString("OverwriteTemplateMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OwerrideConfirm {
            get {
                return ResourceManager.GetString("OwerrideConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string OwerrideSpeedDialMsg {
            get {
                return ResourceManager.GetString("OwerrideSpeedDialMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PaAdaptiveMode {
            get {
                return ResourceManager.GetString("PaAdaptiveMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PackageFileInvalidCorrupted {
            get {
                return ResourceManager.GetString("PackageFileInvalidCorrupted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Paired {
            get {
                return ResourceManager.GetString("Paired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PairedDeviceNameColon {
            get {
                return ResourceManager.GetString("PairedDeviceNameColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PairNameColon {
            get {
                return ResourceManager.GetString("PairNameColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PanDownEllipsis {
            get {
                return ResourceManager.GetString("PanDownEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PanLeftEllipsis {
            get {
                return ResourceManager.GetString("PanLeftEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PanRightEllipsis {
            get {
                return ResourceManager.GetString("PanRightEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PanUpEllipsis {
            get {
                return ResourceManager.GetString("PanUpEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PAP {
            get {
                return ResourceManager.GetString("PAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Partition {
            get {
                return ResourceManager.GetString("Partition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks1_Full {
            get {
                return ResourceManager.GetString("PartitionChecks1_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks1_Short {
            get {
                return ResourceManager.GetString("PartitionChecks1_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks2_Full {
            get {
                return ResourceManager.GetString("PartitionChecks2_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks2_Short {
            get {
                return ResourceManager.GetString("PartitionChecks2_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks3_Full {
            get {
                return ResourceManager.GetString("PartitionChecks3_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks3_Short {
            get {
                return ResourceManager.GetString("PartitionChecks3_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks4_Full {
            get {
                return ResourceManager.GetString("PartitionChecks4_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks4_Short {
            get {
                return ResourceManager.GetString("PartitionChecks4_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks5_Full {
            get {
                return ResourceManager.GetString("PartitionChecks5_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks5_Short {
            get {
                return ResourceManager.GetString("PartitionChecks5_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks6_Full {
            get {
                return ResourceManager.GetString("PartitionChecks6_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks6_Short {
            get {
                return ResourceManager.GetString("PartitionChecks6_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks7_Full {
            get {
                return ResourceManager.GetString("PartitionChecks7_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks7_Short {
            get {
                return ResourceManager.GetString("PartitionChecks7_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks8_Full {
            get {
                return ResourceManager.GetString("PartitionChecks8_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks8_Short {
            get {
                return ResourceManager.GetString("PartitionChecks8_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks9_Full {
            get {
                return ResourceManager.GetString("PartitionChecks9_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionChecks9_Short {
            get {
                return ResourceManager.GetString("PartitionChecks9_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionCombinationsErrorMsg {
            get {
                return ResourceManager.GetString("PartitionCombinationsErrorMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionGPIOPinWarning {
            get {
                return ResourceManager.GetString("PartitionGPIOPinWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionManager {
            get {
                return ResourceManager.GetString("PartitionManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionRules {
            get {
                return ResourceManager.GetString("PartitionRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PartitionsDeleted {
            get {
                return ResourceManager.GetString("PartitionsDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PassApplySucceededMessage {
            get {
                return ResourceManager.GetString("PassApplySucceededMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap PassAuditIcon {
            get {
                object obj = ResourceManager.GetObject("PassAuditIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PassConfirmationFailedMessage {
            get {
                return ResourceManager.GetString("PassConfirmationFailedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PassIncorrectMessage {
            get {
                return ResourceManager.GetString("PassIncorrectMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PasswordCancelMessage {
            get {
                return ResourceManager.GetString("PasswordCancelMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PasswordCannotContainSpaces {
            get {
                return ResourceManager.GetString("PasswordCannotContainSpaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PasswordColon {
            get {
                return ResourceManager.GetString("PasswordColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PasswordError {
            get {
                return ResourceManager.GetString("PasswordError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PasswordLengthError {
            get {
                return ResourceManager.GetString("PasswordLengthError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PasswordProtectSettings {
            get {
                return ResourceManager.GetString("PasswordProtectSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PasteChannelProperties {
            get {
                return ResourceManager.GetString("PasteChannelProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Pattern {
            get {
                return ResourceManager.GetString("Pattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PEAP {
            get {
                return ResourceManager.GetString("PEAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PEAPv0 {
            get {
                return ResourceManager.GetString("PEAPv0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string PEAPv1 {
            get {
                return ResourceManager.GetString("PEAPv1", resourceCulture);
            }
        }
    }
}
