namespace CommonUI.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to Theme.
        /// </summary>
        public static string Theme {
            get {
                return ResourceManager.GetString("Theme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third.
        /// </summary>
        public static string Third {
            get {
                return ResourceManager.GetString("Third", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold (dB).
        /// </summary>
        public static string ThresholdDB {
            get {
                return ResourceManager.GetString("ThresholdDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold (dBu SPL).
        /// </summary>
        public static string ThresholdDBU {
            get {
                return ResourceManager.GetString("ThresholdDBU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Threshold (RMS dBFS).
        /// </summary>
        public static string ThresholdRmsDB {
            get {
                return ResourceManager.GetString("ThresholdRmsDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time:.
        /// </summary>
        public static string TimeColon {
            get {
                return ResourceManager.GetString("TimeColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (hh:mm:ss AM/PM).
        /// </summary>
        public static string TimeFormat {
            get {
                return ResourceManager.GetString("TimeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Digital Clock.
        /// </summary>
        public static string Timer {
            get {
                return ResourceManager.GetString("Timer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timer Name.
        /// </summary>
        public static string TimerName {
            get {
                return ResourceManager.GetString("TimerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timer name:.
        /// </summary>
        public static string TimerNameColon {
            get {
                return ResourceManager.GetString("TimerNameColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter timer name.
        /// </summary>
        public static string TimerNameReqMessage {
            get {
                return ResourceManager.GetString("TimerNameReqMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digital Clock.
        /// </summary>
        public static string Timers {
            get {
                return ResourceManager.GetString("Timers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Type.
        /// </summary>
        public static string TimerType {
            get {
                return ResourceManager.GetString("TimerType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary NTP Server:.
        /// </summary>
        public static string TimeServer1Colon {
            get {
                return ResourceManager.GetString("TimeServer1Colon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secondary NTP Server:.
        /// </summary>
        public static string TimeServer2Colon {
            get {
                return ResourceManager.GetString("TimeServer2Colon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Settings.
        /// </summary>
        public static string TimeSettings {
            get {
                return ResourceManager.GetString("TimeSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UTC Time Zone:.
        /// </summary>
        public static string TimeZoneColon {
            get {
                return ResourceManager.GetString("TimeZoneColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to System.Byte[].
        /// </summary>
        public static System.Drawing.Bitmap TipsImage {
            get {
                object obj = ResourceManager.GetObject("TipsImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TLLS.
        /// </summary>
        public static string TLLS {
            get {
                return ResourceManager.GetString("TLLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TLS.
        /// </summary>
        public static string TLS {
            get {
                return ResourceManager.GetString("TLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TLS Certificates.
        /// </summary>
        public static string TlsCertificates {
            get {
                return ResourceManager.GetString("TlsCertificates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not disable TLS after the device restart if TLS certificates or keys are detected..
        /// </summary>
        public static string TLSDisabledWithCertificatesOrKeysDetected {
            get {
                return ResourceManager.GetString("TLSDisabledWithCertificatesOrKeysDetected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not enable TLS after the device restart if TLS certificates or keys are not assigned..
        /// </summary>
        public static string TLSEnabledWithoutCertificatesOrKeysAssigned {
            get {
                return ResourceManager.GetString("TLSEnabledWithoutCertificatesOrKeysAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TLS Port.
        /// </summary>
        public static string TlsPort {
            get {
                return ResourceManager.GetString("TlsPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} or {1} can only be enabled if {2} {3} are installed on the device..
        /// </summary>
        public static string TlsWarningMessage {
            get {
                return ResourceManager.GetString("TlsWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must activate the microphone in order to adjust the virtual reference..
        /// </summary>
        public static string ToEnableMic {
            get {
                return ResourceManager.GetString("ToEnableMic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must activate at least one ·microphone [PH-1] in order to adjust the virtual reference..
        /// </summary>
        public static string ToEnableMicMultiple {
            get {
                return ResourceManager.GetString("ToEnableMicMultiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must activate the speaker in order to adjust the virtual reference..
        /// </summary>
        public static string ToEnableSlider {
            get {
                return ResourceManager.GetString("ToEnableSlider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must activate at least one ·speaker [PH-2] in order to adjust the virtual reference..
        /// </summary>
        public static string ToEnableSliderMultiple {
            get {
                return ResourceManager.GetString("ToEnableSliderMultiple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle Mode.
        /// </summary>
        public static string ToggleMode {
            get {
                return ResourceManager.GetString("ToggleMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tone.
        /// </summary>
        public static string Tone {
            get {
                return ResourceManager.GetString("Tone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tools.
        /// </summary>
        public static string Tools {
            get {
                return ResourceManager.GetString("Tools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Echo Reduction (ERLE):.
        /// </summary>
        public static string TotalEchoReductionERLERLE {
            get {
                return ResourceManager.GetString("TotalEchoReductionERLERLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total nodes used:.
        /// </summary>
        public static string TotalNodesUsed {
            get {
                return ResourceManager.GetString("TotalNodesUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Notes:.
        /// </summary>
        public static string TotalNotesColon {
            get {
                return ResourceManager.GetString("TotalNotesColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tour Mode:.
        /// </summary>
        public static string TourModeColon {
            get {
                return ResourceManager.GetString("TourModeColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Traceroute.
        /// </summary>
        public static string Traceroute {
            get {
                return ResourceManager.GetString("Traceroute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Port:.
        /// </summary>
        public static string TraceroutePortColon {
            get {
                return ResourceManager.GetString("TraceroutePortColon", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Transfer.
        /// </summary>
        public static string Transfer {
            get {
                return ResourceManager.GetString("Transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Type.
        /// </summary>
        public static string TransferType {
            get {
                return ResourceManager.GetString("TransferType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter.
        /// </summary>
        public static string Transmitter {
            get {
                return ResourceManager.GetString("Transmitter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XMT 1.
        /// </summary>
        public static string Transmitter1 {
            get {
                return ResourceManager.GetString("Transmitter1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter 1 &amp; 2.
        /// </summary>
        public static string Transmitter1And2Settings {
            get {
                return ResourceManager.GetString("Transmitter1And2Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XMT 2.
        /// </summary>
        public static string Transmitter2 {
            get {
                return ResourceManager.GetString("Transmitter2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter not found.
        /// </summary>
        public static string TransmitterNotFoundHeader {
            get {
                return ResourceManager.GetString("TransmitterNotFoundHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter Power:.
        /// </summary>
        public static string TransmitterPowerColon {
            get {
                return ResourceManager.GetString("TransmitterPowerColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitters.
        /// </summary>
        public static string Transmitters {
            get {
                return ResourceManager.GetString("Transmitters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transport Type.
        /// </summary>
        public static string TransportType {
            get {
                return ResourceManager.GetString("TransportType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Troubleshooting.
        /// </summary>
        public static string Troubleshooting {
            get {
                return ResourceManager.GetString("Troubleshooting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TTLS.
        /// </summary>
        public static string TTLS {
            get {
                return ResourceManager.GetString("TTLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        public static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuning.
        /// </summary>
        public static string Tuning {
            get {
                return ResourceManager.GetString("Tuning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} speaker will be turned off. Are you sure you want to proceed?.
        /// </summary>
        public static string TurnOffSafetyMuteQuery {
            get {
                return ResourceManager.GetString("TurnOffSafetyMuteQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type 1.
        /// </summary>
        public static string Type1 {
            get {
                return ResourceManager.GetString("Type1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type 2.
        /// </summary>
        public static string Type2 {
            get {
                return ResourceManager.GetString("Type2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type 3.
        /// </summary>
        public static string Type3 {
            get {
                return ResourceManager.GetString("Type3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type:.
        /// </summary>
        public static string TypeColon {
            get {
                return ResourceManager.GetString("TypeColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type of Test to Run.
        /// </summary>
        public static string TypeOfTestToRun {
            get {
                return ResourceManager.GetString("TypeOfTestToRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP.
        /// </summary>
        public static string UDP {
            get {
                return ResourceManager.GetString("UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP Port.
        /// </summary>
        public static string UdpPort {
            get {
                return ResourceManager.GetString("UdpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to detect transmitter. Please ensure the default gateway, DNS server, and IP address are set in the Network settings..
        /// </summary>
        public static string UnableToDetectTransmitterMessage {
            get {
                return ResourceManager.GetString("UnableToDetectTransmitterMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated P-LINK Device[s].
        /// </summary>
        public static string UnallocatedPLinkDevices {
            get {
                return ResourceManager.GetString("UnallocatedPLinkDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No channel of P-LINK device {0} is allocated in the design.
        /// </summary>
        public static string UnallocatedPLinkDevices1_Full {
            get {
                return ResourceManager.GetString("UnallocatedPLinkDevices1_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated P-LINK device {0}.
        /// </summary>
        public static string UnallocatedPLinkDevices1_Short {
            get {
                return ResourceManager.GetString("UnallocatedPLinkDevices1_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated P-LINK Device [2].
        /// </summary>
        public static string UnallocatedPLinkDevices2_Full {
            get {
                return ResourceManager.GetString("UnallocatedPLinkDevices2_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated P-LINK 2.
        /// </summary>
        public static string UnallocatedPLinkDevices2_Short {
            get {
                return ResourceManager.GetString("UnallocatedPLinkDevices2_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated P-LINK Device [3].
        /// </summary>
        public static string UnallocatedPLinkDevices3_Full {
            get {
                return ResourceManager.GetString("UnallocatedPLinkDevices3_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated P-LINK 3.
        /// </summary>
        public static string UnallocatedPLinkDevices3_Short {
            get {
                return ResourceManager.GetString("UnallocatedPLinkDevices3_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated P-LINK Device [4].
        /// </summary>
        public static string UnallocatedPLinkDevices4_Full {
            get {
                return ResourceManager.GetString("UnallocatedPLinkDevices4_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated P-LINK 4.
        /// </summary>
        public static string UnallocatedPLinkDevices4_Short {
            get {
                return ResourceManager.GetString("UnallocatedPLinkDevices4_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated SFB Device.
        /// </summary>
        public static string UnallocatedSFB_Full {
            get {
                return ResourceManager.GetString("UnallocatedSFB_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated SFB on {0}.
        /// </summary>
        public static string UnallocatedSFB_Short {
            get {
                return ResourceManager.GetString("UnallocatedSFB_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated VoIP Device.
        /// </summary>
        public static string UnallocatedVoIPChannels_Full {
            get {
                return ResourceManager.GetString("UnallocatedVoIPChannels_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unallocated VoIP channels on {0}.
        /// </summary>
        public static string UnallocatedVoIPChannels_Short {
            get {
                return ResourceManager.GetString("UnallocatedVoIPChannels_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unavailable.
        /// </summary>
        public static string Unavailable {
            get {
                return ResourceManager.GetString("Unavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unconfigured Device[s].
        /// </summary>
        public static string UnconfiguredDevices {
            get {
                return ResourceManager.GetString("UnconfiguredDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP phone {0} on {1} is not configured.
        /// </summary>
        public static string UnconfiguredVoIP_Full {
            get {
                return ResourceManager.GetString("UnconfiguredVoIP_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unconfigured VoIP phone {0}.
        /// </summary>
        public static string UnconfiguredVoIP_Short {
            get {
                return ResourceManager.GetString("UnconfiguredVoIP_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo/Redo.
        /// </summary>
        public static string UndoRedo {
            get {
                return ResourceManager.GetString("UndoRedo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clearing the Undo or Redo actions from the list cannot be undone..
        /// </summary>
        public static string UndoRedoClearingWarning {
            get {
                return ResourceManager.GetString("UndoRedoClearingWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected connection error..
        /// </summary>
        public static string UnexpectedConnectionError {
            get {
                return ResourceManager.GetString("UnexpectedConnectionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UnGrouped.
        /// </summary>
        public static string UnGrouped {
            get {
                return ResourceManager.GetString("UnGrouped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        public static string Units {
            get {
                return ResourceManager.GetString("Units", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string UnKnown {
            get {
                return ResourceManager.GetString("UnKnown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown device.
        /// </summary>
        public static string UnknownDevice {
            get {
                return ResourceManager.GetString("UnknownDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown error encountered!.
        /// </summary>
        public static string UnknownErrorEllipsis {
            get {
                return ResourceManager.GetString("UnknownErrorEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unmute Blink Mode.
        /// </summary>
        public static string UnmuteBlinkMode {
            get {
                return ResourceManager.GetString("UnmuteBlinkMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unmute Brightness.
        /// </summary>
        public static string UnmuteBrightness {
            get {
                return ResourceManager.GetString("UnmuteBrightness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unmute Color:.
        /// </summary>
        public static string UnmuteColor {
            get {
                return ResourceManager.GetString("UnmuteColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unrecoverable Error.
        /// </summary>
        public static string UnrecoverableError {
            get {
                return ResourceManager.GetString("UnrecoverableError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to *An update is available.
        /// </summary>
        public static string UpdateAvailableAsterisk {
            get {
                return ResourceManager.GetString("UpdateAvailableAsterisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Software.
        /// </summary>
        public static string UpdateButtonText {
            get {
                return ResourceManager.GetString("UpdateButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Channel:.
        /// </summary>
        public static string UpdateChannel {
            get {
                return ResourceManager.GetString("UpdateChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Success.
        /// </summary>
        public static string UpdateCompleteHeader {
            get {
                return ResourceManager.GetString("UpdateCompleteHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter has been updated successfully!.
        /// </summary>
        public static string UpdateCompleteMessage {
            get {
                return ResourceManager.GetString("UpdateCompleteMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update….
        /// </summary>
        public static string UpdateEllipsis {
            get {
                return ResourceManager.GetString("UpdateEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Failure.
        /// </summary>
        public static string UpdateFailedHeader {
            get {
                return ResourceManager.GetString("UpdateFailedHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transmitter update has failed!.
        /// </summary>
        public static string UpdateFailedMessage {
            get {
                return ResourceManager.GetString("UpdateFailedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware to Update.
        /// </summary>
        public static string UpdateFirmware {
            get {
                return ResourceManager.GetString("UpdateFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The update server cannot be reached at this time. Please try again later or visit the downloads page for the latest updates..
        /// </summary>
        public static string UpdateServerNotReachableEllipsis {
            get {
                return ResourceManager.GetString("UpdateServerNotReachableEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Software/Firmware Updates.
        /// </summary>
        public static string UpdateSoftware {
            get {
                return ResourceManager.GetString("UpdateSoftware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Software Version to Update.
        /// </summary>
        public static string UpdateSoftwareVersion {
            get {
                return ResourceManager.GetString("UpdateSoftwareVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are about to change the current UPDATE configuration! Are you sure you want to continue?.
        /// </summary>
        public static string UpdatesTipsTag {
            get {
                return ResourceManager.GetString("UpdatesTipsTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing Update Configuration.
        /// </summary>
        public static string UpdatesTipsTagTitle {
            get {
                return ResourceManager.GetString("UpdatesTipsTagTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Software.
        /// </summary>
        public static string UpdateTransmitterTitle {
            get {
                return ResourceManager.GetString("UpdateTransmitterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating firmware failed. Check log for ERROR message..
        /// </summary>
        public static string UpdatingFirmwareFailed {
            get {
                return ResourceManager.GetString("UpdatingFirmwareFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware update successful!.
        /// </summary>
        public static string UpdatingFirmwareSucceeded {
            get {
                return ResourceManager.GetString("UpdatingFirmwareSucceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating values ….
        /// </summary>
        public static string UpdatingValuesEllipsis {
            get {
                return ResourceManager.GetString("UpdatingValuesEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latest USB firmware has already been updated in remote folder..
        /// </summary>
        public static string UpstreamUseMessage {
            get {
                return ResourceManager.GetString("UpstreamUseMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Url or IP Address:.
        /// </summary>
        public static string UrlOrIpAddressForTraceroute {
            get {
                return ResourceManager.GetString("UrlOrIpAddressForTraceroute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to US.
        /// </summary>
        public static string US {
            get {
                return ResourceManager.GetString("US", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB.
        /// </summary>
        public static string Usb {
            get {
                return ResourceManager.GetString("Usb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB Device Properties.
        /// </summary>
        public static string UsbDeviceProperties {
            get {
                return ResourceManager.GetString("UsbDeviceProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB Expansion Device Properties.
        /// </summary>
        public static string UsbExpDeviceProperties {
            get {
                return ResourceManager.GetString("UsbExpDeviceProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB MAC Address:.
        /// </summary>
        public static string USBMACAddress {
            get {
                return ResourceManager.GetString("USBMACAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB Receive Names:.
        /// </summary>
        public static string UsbReceiveNamesColon {
            get {
                return ResourceManager.GetString("UsbReceiveNamesColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to System.Byte[].
        /// </summary>
        public static System.Drawing.Bitmap USBRxImage {
            get {
                object obj = ResourceManager.GetObject("USBRxImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB Transmit Names:.
        /// </summary>
        public static string UsbTransmitNamesColon {
            get {
                return ResourceManager.GetString("UsbTransmitNamesColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to System.Byte[].
        /// </summary>
        public static System.Drawing.Bitmap USBTxImage {
            get {
                object obj = ResourceManager.GetObject("USBTxImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USB audio via X-USB.
        /// </summary>
        public static string USBxDescription {
            get {
                return ResourceManager.GetString("USBxDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Self-Test.
        /// </summary>
        public static string UseCommunicationsTest {
            get {
                return ResourceManager.GetString("UseCommunicationsTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Daylight Savings Time.
        /// </summary>
        public static string UseDaylightSavings {
            get {
                return ResourceManager.GetString("UseDaylightSavings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use DHCP Server                            .
        /// </summary>
        public static string UseDhcp {
            get {
                return ResourceManager.GetString("UseDhcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use long distance PLink.
        /// </summary>
        public static string UseLongDistancePLink {
            get {
                return ResourceManager.GetString("UseLongDistancePLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Microphone Group.
        /// </summary>
        public static string UseMicrophoneGroup {
            get {
                return ResourceManager.GetString("UseMicrophoneGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Network Time:.
        /// </summary>
        public static string UseNetworkTimeColon {
            get {
                return ResourceManager.GetString("UseNetworkTimeColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use PC Time.
        /// </summary>
        public static string UsePCTime {
            get {
                return ResourceManager.GetString("UsePCTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain.
        /// </summary>
        public static string UserDomain {
            get {
                return ResourceManager.GetString("UserDomain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username.
        /// </summary>
        public static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USERNAME AND PASSWORD.
        /// </summary>
        public static string UsernameAndPassword {
            get {
                return ResourceManager.GetString("UsernameAndPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username may not be left blank!.
        /// </summary>
        public static string UserNameBlankError {
            get {
                return ResourceManager.GetString("UserNameBlankError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username:.
        /// </summary>
        public static string UserNameColon {
            get {
                return ResourceManager.GetString("UserNameColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid username length!.
        /// </summary>
        public static string UserNameLengthError {
            get {
                return ResourceManager.GetString("UserNameLengthError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use SMTP (email).
        /// </summary>
        public static string UseSMTP {
            get {
                return ResourceManager.GetString("UseSMTP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use SNMP.
        /// </summary>
        public static string UseSNMP {
            get {
                return ResourceManager.GetString("UseSNMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Speaker Group.
        /// </summary>
        public static string UseSpeakerGroup {
            get {
                return ResourceManager.GetString("UseSpeakerGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use static IP:.
        /// </summary>
        public static string UseStaticIpColon {
            get {
                return ResourceManager.GetString("UseStaticIpColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use voice VLAN.
        /// </summary>
        public static string UseVoiceVlan {
            get {
                return ResourceManager.GetString("UseVoiceVlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using TV for Speakers.
        /// </summary>
        public static string UsingTvForSpeakers {
            get {
                return ResourceManager.GetString("UsingTvForSpeakers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid Divider State is required..
        /// </summary>
        public static string ValidDividerStateRequiredMessage {
            get {
                return ResourceManager.GetString("ValidDividerStateRequiredMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to System.Byte[].
        /// </summary>
        public static System.Drawing.Bitmap VersaUSB_Image {
            get {
                object obj = ResourceManager.GetObject("VersaUSB_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version:.
        /// </summary>
        public static string VersionColumn {
            get {
                return ResourceManager.GetString("VersionColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are about to downgrade the transmitter software. Please ensure the syntax files match. Are you sure you want to continue?.
        /// </summary>
        public static string VersionOnDeviceLabel {
            get {
                return ResourceManager.GetString("VersionOnDeviceLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Oldest Version First):.
        /// </summary>
        public static string VersionsAvailableLatestFirstLabel {
            get {
                return ResourceManager.GetString("VersionsAvailableLatestFirstLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Log File(s).
        /// </summary>
        public static string ViewLogFiles {
            get {
                return ResourceManager.GetString("ViewLogFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Mode:.
        /// </summary>
        public static string ViewModeColon {
            get {
                return ResourceManager.GetString("ViewModeColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to System.Byte[].
        /// </summary>
        public static System.Drawing.Bitmap VirtualReferenceImage {
            get {
                object obj = ResourceManager.GetObject("VirtualReferenceImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VLAN.
        /// </summary>
        public static string VLAN {
            get {
                return ResourceManager.GetString("VLAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VLAN ID:.
        /// </summary>
        public static string VlanIdColon {
            get {
                return ResourceManager.GetString("VlanIdColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VLAN Priority:.
        /// </summary>
        public static string VlanPriorityColon {
            get {
                return ResourceManager.GetString("VlanPriorityColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Lift.
        /// </summary>
        public static string VoiceLift {
            get {
                return ResourceManager.GetString("VoiceLift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Lift Config.
        /// </summary>
        public static string VoiceLiftConfig {
            get {
                return ResourceManager.GetString("VoiceLiftConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to System.Byte[].
        /// </summary>
        public static System.Drawing.Bitmap VoiceLiftImage {
            get {
                object obj = ResourceManager.GetObject("VoiceLiftImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoiceLift Type.
        /// </summary>
        public static string VoiceLiftType {
            get {
                return ResourceManager.GetString("VoiceLiftType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP.
        /// </summary>
        public static string Voip {
            get {
                return ResourceManager.GetString("Voip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP &amp; Skype Configs.
        /// </summary>
        public static string VoipAndSkypeConfigs {
            get {
                return ResourceManager.GetString("VoipAndSkypeConfigs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To view VoIP &amp; Skype Configs, please select an area in Ceiling Mic Tree..
        /// </summary>
        public static string VoipAndSkypeConfigsDescription {
            get {
                return ResourceManager.GetString("VoipAndSkypeConfigsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP auto configuration is enabled in {0} without a valid auto configuration URL.
        /// </summary>
        public static string VoIPAutoConfigEnableWithoutURL_Full {
            get {
                return ResourceManager.GetString("VoIPAutoConfigEnableWithoutURL_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid VoIP autoconfiguration URL in {0}.
        /// </summary>
        public static string VoIPAutoConfigEnableWithoutURL_Short {
            get {
                return ResourceManager.GetString("VoIPAutoConfigEnableWithoutURL_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP Device Properties.
        /// </summary>
        public static string VoIPDeviceProperties {
            get {
                return ResourceManager.GetString("VoIPDeviceProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP gateway hardware setting to &quot;Local Phone&quot; or &quot;Network and Phone&quot; mode required for SIP Signaling. Resend OBA after 30 seconds..
        /// </summary>
        public static string VoipGatewayDisclaimer {
            get {
                return ResourceManager.GetString("VoipGatewayDisclaimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;{ASSOCIATION_NAME}&quot; VoIP device does not have any configuration assigned to it..
        /// </summary>
        public static string VoipNotAllocatedWarning {
            get {
                return ResourceManager.GetString("VoipNotAllocatedWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are about to enable a VoIP phone with its VDX hardware in and incorrect mode..
        /// </summary>
        public static string VoipPhoneEnableVDXWarning0 {
            get {
                return ResourceManager.GetString("VoipPhoneEnableVDXWarning0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If this device has VDX phone hardware installed, VDX hardware DIP switch must be in &quot;Phone&quot; mode ..
        /// </summary>
        public static string VoipPhoneEnableVDXWarning1 {
            get {
                return ResourceManager.GetString("VoipPhoneEnableVDXWarning1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are about to enable a VoIP phone on an audio gateway base which does not contain phone calling hardware..
        /// </summary>
        public static string VoipPhoneEnableWarning0 {
            get {
                return ResourceManager.GetString("VoipPhoneEnableWarning0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If this device does not have phone hardware installed, VoIP phones must be disabled..
        /// </summary>
        public static string VoipPhoneEnableWarning1 {
            get {
                return ResourceManager.GetString("VoipPhoneEnableWarning1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If this device has phone hardware installed, the device hardware DIP switch must be in &quot;Phone&quot; mode..
        /// </summary>
        public static string VoipPhoneEnableWarning2 {
            get {
                return ResourceManager.GetString("VoipPhoneEnableWarning2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you wish to continue?.
        /// </summary>
        public static string VoipPhoneEnableWarning3 {
            get {
                return ResourceManager.GetString("VoipPhoneEnableWarning3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabling Phones.
        /// </summary>
        public static string VoipPhoneEnableWarning4 {
            get {
                return ResourceManager.GetString("VoipPhoneEnableWarning4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incorrect Configuration detected.
        /// </summary>
        public static string VoipPhoneEnableWarning5 {
            get {
                return ResourceManager.GetString("VoipPhoneEnableWarning5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable VoIP phone voice calling..
        /// </summary>
        public static string VoipPhoneNotice {
            get {
                return ResourceManager.GetString("VoipPhoneNotice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP Port.
        /// </summary>
        public static string VoipPort {
            get {
                return ResourceManager.GetString("VoipPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP Auto Configuration cannot be enabled without a valid URL..
        /// </summary>
        public static string VoipPortDisclaimer {
            get {
                return ResourceManager.GetString("VoipPortDisclaimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to System.Byte[].
        /// </summary>
        public static System.Drawing.Bitmap VoIPRxImage {
            get {
                object obj = ResourceManager.GetObject("VoIPRxImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP Settings.
        /// </summary>
        public static string VoipSettings {
            get {
                return ResourceManager.GetString("VoipSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP Traffic.
        /// </summary>
        public static string VoipTraffic {
            get {
                return ResourceManager.GetString("VoipTraffic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allows the MXC to send and receive UDP traffic to and from a VoIP phone..
        /// </summary>
        public static string VoipTrafficDisclaimer {
            get {
                return ResourceManager.GetString("VoipTrafficDisclaimer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to System.Byte[].
        /// </summary>
        public static System.Drawing.Bitmap VoIPTxImage {
            get {
                object obj = ResourceManager.GetObject("VoIPTxImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VoIP VLAN.
        /// </summary>
        public static string VoipVlan {
            get {
                return ResourceManager.GetString("VoipVlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turn on to select a VLAN on the LAN port of the Audio Gateway that will be used to differentiate Audio and VoIP data..
        /// </summary>
        public static string VoipVlanInfo {
            get {
                return ResourceManager.GetString("VoipVlanInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume.
        /// </summary>
        public static string Volume {
            get {
                return ResourceManager.GetString("Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decrease Video Volume.
        /// </summary>
        public static string VolumeDown {
            get {
                return ResourceManager.GetString("VolumeDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Down Press.
        /// </summary>
        public static string VolumeDownPress {
            get {
                return ResourceManager.GetString("VolumeDownPress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Down Release.
        /// </summary>
        public static string VolumeDownRelease {
            get {
                return ResourceManager.GetString("VolumeDownRelease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Slider.
        /// </summary>
        public static string VolumeSlider {
            get {
                return ResourceManager.GetString("VolumeSlider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Increase Video Volume.
        /// </summary>
        public static string VolumeUp {
            get {
                return ResourceManager.GetString("VolumeUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Up/Down.
        /// </summary>
        public static string VolumeUpDown {
            get {
                return ResourceManager.GetString("VolumeUpDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Up Press.
        /// </summary>
        public static string VolumeUpPress {
            get {
                return ResourceManager.GetString("VolumeUpPress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume Up Release.
        /// </summary>
        public static string VolumeUpRelease {
            get {
                return ResourceManager.GetString("VolumeUpRelease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wall.
        /// </summary>
        public static string Wall {
            get {
                return ResourceManager.GetString("Wall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to System.Byte[].
        /// </summary>
        public static System.Drawing.Bitmap WarningIcon {
            get {
                object obj = ResourceManager.GetObject("WarningIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay email send function does not support xxx.
        /// </summary>
        public static string WarningMessageSendEmail {
            get {
                return ResourceManager.GetString("WarningMessageSendEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unmuting beam trackers may cause acoustic feedback or other unwanted acoustic phenomena..
        /// </summary>
        public static string WarningMessageUnmuteBeams {
            get {
                return ResourceManager.GetString("WarningMessageUnmuteBeams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unmuting microphones may cause acoustic feedback or other unwanted acoustic phenomena..
        /// </summary>
        public static string WarningMessageUnmuteMicrophone {
            get {
                return ResourceManager.GetString("WarningMessageUnmuteMicrophone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unmuting speakers may cause acoustic feedback or other unwanted acoustic phenomena..
        /// </summary>
        public static string WarningMessageUnmuteSpeaker {
            get {
                return ResourceManager.GetString("WarningMessageUnmuteSpeaker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warnings.
        /// </summary>
        public static string Warnings {
            get {
                return ResourceManager.GetString("Warnings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warnings:.
        /// </summary>
        public static string WarningsColon {
            get {
                return ResourceManager.GetString("WarningsColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Site:.
        /// </summary>
        public static string WebSiteGroupBoxLabel {
            get {
                return ResourceManager.GetString("WebSiteGroupBoxLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wednesday.
        /// </summary>
        public static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekdays.
        /// </summary>
        public static string Weekdays {
            get {
                return ResourceManager.GetString("Weekdays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly.
        /// </summary>
        public static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to White.
        /// </summary>
        public static string White {
            get {
                return ResourceManager.GetString("White", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to System.Byte[].
        /// </summary>
        public static System.Drawing.Bitmap WhiteDeleteXImage {
            get {
                object obj = ResourceManager.GetObject("WhiteDeleteXImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wide.
        /// </summary>
        public static string Wide {
            get {
                return ResourceManager.GetString("Wide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wide Angle Mode:.
        /// </summary>
        public static string WideAngleMode {
            get {
                return ResourceManager.GetString("WideAngleMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Width:.
        /// </summary>
        public static string WidthColon {
            get {
                return ResourceManager.GetString("WidthColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wiring Report.
        /// </summary>
        public static string WiringReport {
            get {
                return ResourceManager.GetString("WiringReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration Checklist.
        /// </summary>
        public static string WorkflowChecklist {
            get {
                return ResourceManager.GetString("WorkflowChecklist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write Community:.
        /// </summary>
        public static string WriteCommunityColon {
            get {
                return ResourceManager.GetString("WriteCommunityColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X.
        /// </summary>
        public static string XPosition {
            get {
                return ResourceManager.GetString("XPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X-USB.
        /// </summary>
        public static string XUSB {
            get {
                return ResourceManager.GetString("XUSB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y.
        /// </summary>
        public static string YPosition {
            get {
                return ResourceManager.GetString("YPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zone 1.
        /// </summary>
        public static string Zone1 {
            get {
                return ResourceManager.GetString("Zone1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zone 2.
        /// </summary>
        public static string Zone2 {
            get {
                return ResourceManager.GetString("Zone2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zone 3.
        /// </summary>
        public static string Zone3 {
            get {
                return ResourceManager.GetString("Zone3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zone 4.
        /// </summary>
        public static string Zone4 {
            get {
                return ResourceManager.GetString("Zone4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zone 5.
        /// </summary>
        public static string Zone5 {
            get {
                return ResourceManager.GetString("Zone5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zone 6.
        /// </summary>
        public static string Zone6 {
            get {
                return ResourceManager.GetString("Zone6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zones.
        /// </summary>
        public static string Zones {
            get {
                return ResourceManager.GetString("Zones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom.
        /// </summary>
        public static string Zoom {
            get {
                return ResourceManager.GetString("Zoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom:.
        /// </summary>
        public static string ZoomColon {
            get {
                return ResourceManager.GetString("ZoomColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom In….
        /// </summary>
        public static string ZoomInEllipsis {
            get {
                return ResourceManager.GetString("ZoomInEllipsis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom Out….
        /// </summary>
        public static string ZoomOutEllipsis {
            get {
                return ResourceManager.GetString("ZoomOutEllipsis", resourceCulture);
            }
        }
    }
}
