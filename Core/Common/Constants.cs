using DmsProtocol_V1;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Constant Group
    /// </summary>
    public static class Constants
    {
        #region Properties

        /// <summary>
        /// KANAB File extension
        /// </summary>
        public const string KanabFileExtension = ".CVUE";

        /// <summary>
        /// CP2 file extension
        /// </summary>
        public const string CP2FileExtension = ".CP2";

        /// <summary>
        /// Huddle file extension
        /// </summary>
        public const string HuddleFileExtension = ".HDL";

        /// <summary>
        /// System Designer file extension for old CP2 files (.PCCP2X) - Only used to try and open old files
        /// </summary>
        public const string OldCP2FileExtension = ".PCCP2X";

        /// <summary>
        /// System Designer file extension for old Huddle files (.PCHDLX) - Only used to try and open old files
        /// </summary>
        public const string OldHuddleFileExtension = ".PCHDLX";

        /// <summary>
        /// Zalviro File Extension
        /// </summary>
        public const string ZalviroFileExtension = ".360VDX";

        /// <summary>
        /// BMA 360 Dante File Extension
        /// </summary>
        public const string BMA360DanteFileExtension = ".B360D";

        /// <summary>
        /// TIMP_128_MODEL_NAME
        /// </summary>
        public const string TIMP_128_MODEL_NAME = "128";

        /// <summary>
        /// TIMP_128D_MODEL_NAME
        /// </summary>
        public const string TIMP_128D_MODEL_NAME = "128D";

        /// <summary>
        /// TIMP_128T_MODEL_NAME
        /// </summary>
        public const string TIMP_128T_MODEL_NAME = "128T";

        /// <summary>
        /// TIMP_128TD_MODEL_NAME
        /// </summary>
        public const string TIMP_128TD_MODEL_NAME = "128TD";

        /// <summary>
        /// TIMP_128V_MODEL_NAME
        /// </summary>
        public const string TIMP_128V_MODEL_NAME = "128V";

        /// <summary>
        /// TIMP_128VD_MODEL_NAME
        /// </summary>
        public const string TIMP_128VD_MODEL_NAME = "128VD";

        /// <summary>
        /// VOIPS_TIMP_128
        /// </summary>
        public const int VOIPS_TIMP_128 = 0;

        /// <summary>
        /// VOIPS_TIMP_128D
        /// </summary>
        public const int VOIPS_TIMP_128D = 0;

        /// <summary>
        /// VOIPS_TIMP_128T
        /// </summary>
        public const int VOIPS_TIMP_128T = 0;

        /// <summary>
        /// VOIPS_TIMP_128TD
        /// </summary>
        public const int VOIPS_TIMP_128TD = 0;

        /// <summary>
        /// VOIPS_TIMP_128V
        /// </summary>
        public const int VOIPS_TIMP_128V = 5;

        /// <summary>
        /// VOIPS_TIMP_128VD
        /// </summary>
        public const int VOIPS_TIMP_128VD = 5;

        /// <summary>
        /// VOIPS_TIMP_120
        /// </summary>
        public const int VOIPS_TIMP_120 = 0;

        /// <summary>
        /// VOIPS_TIMP_48T
        /// </summary>
        public const int VOIPS_TIMP_48T = 0;

        /// <summary>
        /// VOIPS_TIMP_48V
        /// </summary>
        public const int VOIPS_TIMP_48V = 5;

        /// <summary>
        /// VOIPS_TIMP_128SR
        /// </summary>
        public const int VOIPS_TIMP_128SR = 0;

        /// <summary>
        /// VOIPS_TIMP_128SRD
        /// </summary>
        public const int VOIPS_TIMP_128SRD = 0;

        /// <summary>
        /// VOIPS_TIMP_012
        /// </summary>
        public const int VOIPS_TIMP_012 = 0;

        /// <summary>
        /// VOIPS_TIMP_128VT
        /// </summary>
        public const int VOIPS_TIMP_128VT = 5;

        /// <summary>
        /// VOIPS_TIMP_128VTD
        /// </summary>
        public const int VOIPS_TIMP_128VTD = 5;

        /// <summary>
        /// VOIPS_TIMP_48VT
        /// </summary>
        public const int VOIPS_TIMP_48VT = 5;

        /// <summary>
        /// VOIPS_TIMP_48VTD
        /// </summary>
        public const int VOIPS_TIMP_48VTD = 5;


        /// <summary>
        /// Old Zalviro Family, getting names pre 2.5
        /// </summary>
        public const string OldZalviroFamilyName = @"BMA360VDX";

        /// <summary>
        /// Old Zalviro Family 1, getting names pre 3.0
        /// </summary>
        public const string OldZalviroFamilyName1 = @"CONNECTOne";

        /// <summary>
        /// Old Zalviro File extension, pre 2.5
        /// </summary>
        public const string OldZalviroFileXt = @".BMAVDX";

        /// <summary>
        /// .tar.gz file extension
        /// </summary>
        public const string TarFileExt = ".tgz";

        /// <summary>
        /// .zip file extension
        /// </summary>
        public const string ZipFileExt = ".zip";

        ///<summary>
        /// SendGrid ApiKey
        /// </summary>
        public const string SendGridAPIKey = @"YOUR_SENDGRID_API_KEY";

        /// <summary>
        /// noreply Mail address
        /// </summary>
        public const string LornedexNoReplyMailAddress = "noreply@vendor.example";

        /// <summary>
        /// ConsoleAILiteDownloadMailTemplateKey
        /// </summary>
        public const string ConsoleAILiteDownloadMailTemplateKey = @"YOUR_SENDGRID_TEMPLATE_ID";

        /// <summary>
        /// Device host name format
        /// </summary>
        public const string LornedexHostNameFormat = @"Lornedex-00XX";
        #endregion

        /// <summary>
        /// Get Auora Application Title
        /// </summary>
        public static string ConsoleAILite => @"CONSOLE® AI Lite";


        /// <summary>
        /// Gets the Aurora Clipboard Copy Identifier
        /// </summary>
        public static string ClipboardIdentifier => @"C1Aurora_";

        /// <summary>
        /// AuroraFileFilters
        /// </summary>
        public static string AuroraFileFilters
        {
            // Rebuilt on every read from the extension constants, so a changed extension shows up
            // here with no further edit.
            get
            {
                // Uses the Windows file dialog filter shape: display text, then "|", then patterns
                // joined by ";". The old .PCCP2X and .PCHDLX extensions are listed so older
                // projects can still be picked. .BMAVDX is not among them, so this filter does not
                // match such files.
                return $"Project Files (*{KanabFileExtension},*{ZalviroFileExtension}, *{CP2FileExtension}, *{HuddleFileExtension}," +
                    $"*{OldCP2FileExtension},*{OldHuddleFileExtension},*{BMA360DanteFileExtension})" +
                    $"|*{KanabFileExtension};*{ZalviroFileExtension};*{CP2FileExtension};*{HuddleFileExtension}" +
                    $";*{OldCP2FileExtension};*{OldHuddleFileExtension};*{BMA360DanteFileExtension}";
            }
        }

        /// <summary>
        /// CP2FileFilters
        /// </summary>
        public static string CP2FileFilters
        {
            get
            {
                // Same "text|pattern" shape, limited to one extension. For CP2 this yields
                // "Project Files (*.CP2)|*.CP2". The part before "|" is only shown; the part after
                // is what the dialog matches.
                return $"Project Files (*{CP2FileExtension})|*{CP2FileExtension}";
            }
        }

        /// <summary>
        /// HuddleFileFilters
        /// </summary>
        public static string HuddleFileFilters
        {
            get
            {
                // Matches .HDL only.
                return $"Project Files (*{HuddleFileExtension})|*{HuddleFileExtension}";
            }
        }

        /// <summary>
        /// OldCP2FileFilters
        /// </summary>
        public static string OldCP2FileFilters
        {
            get
            {
                // Matches .PCCP2X alone, not the current .CP2.
                return $"Project Files (*{OldCP2FileExtension})|*{OldCP2FileExtension}";
            }
        }

        /// <summary>
        /// OldHuddleFileFilters
        /// </summary>
        public static string OldHuddleFileFilters
        {
            get
            {
                // Matches .PCHDLX alone, not the current .HDL.
                return $"Project Files (*{OldHuddleFileExtension})|*{OldHuddleFileExtension}";
            }
        }

        /// <summary>
        /// ZalviroFileFilters
        /// </summary>
        public static string ZalviroFileFilters
        {
            get
            {
                // Matches .360VDX only. The old .BMAVDX extension is not included.
                return $"Project Files (*{ZalviroFileExtension})|*{ZalviroFileExtension}";
            }
        }

        /// <summary>
        /// KanabFileFilter
        /// </summary>
        public static string KanabFileFilter
        {
            get
            {
                // Kanab projects use .CVUE, while their base file name is "Versa".
                return $"Project Files (*{KanabFileExtension})|*{KanabFileExtension}";
            }
        }

        /// <summary>
        /// BMA360DanteFileFilter
        /// </summary>
        public static string BMA360DanteFileFilter
        {
            get
            {
                // Matches .B360D only.
                return $"Project Files (*{BMA360DanteFileExtension})|*{BMA360DanteFileExtension}";
            }
        }

        /// <summary>
        /// Max Solution Name Length
        /// </summary>
        public static int MAX_SOLUTION_NAME_LEN => 32;

        /// <summary>
        /// Voip Rx Default Name
        /// </summary>
        public static string VoipRxDefaultName { get { return @"Voip Rx"; } }

        /// <summary>
        /// Voip Tx Default Name
        /// </summary>
        public static string VoipTxDefaultName { get { return @"Voip Tx"; } }

        /// <summary>
        /// Telco Rx Default Name
        /// </summary>
        public static string TelcoRxDefaultName { get { return @"Telco Rx"; } }

        /// <summary>
        /// Telco Tx Default Name
        /// </summary>
        public static string TelcoTxDefaultName { get { return @"Telco Tx"; } }

        /// <summary>
        /// Bluetooth Rx Default Name
        /// </summary>
        public static string BluetoothRxDefaultName { get { return @"BT Rx"; } }

        /// <summary>
        /// Bluetooth Tx Default Name
        /// </summary>
        public static string BluetoothTxDefaultName { get { return @"BT Tx"; } }

        /// <summary>
        /// BMA CTH Mic Default Name
        /// </summary>
        public static string BmaCthMicDefaultName { get { return @"BMA CTH Mic"; } }

        /// <summary>
        /// BMA CTH Speaker Default Name
        /// </summary>
        public static string BmaCthSpeakerDefaultName { get { return @"BMA CTH Speaker"; } }

        /// <summary>
        /// USB Rx Default Name
        /// </summary>
        public static string UsbRxDefaultName { get { return @"USB Rx"; } }

        /// <summary>
        /// USB Tx Default Name
        /// </summary>
        public static string UsbTxDefaultName { get { return @"USB Tx"; } }

        /// <summary>
        /// K BMA 2 Mic Default Name
        /// </summary>
        public static string KBma2MicDefaultName { get { return @"BMA2 Mic"; } }

        /// <summary>
        /// WEB_HELP_URL
        /// </summary>
        public static string WEB_HELP_URL
        {
            get
            {
                return @"https://www.vendor.example/console-ai-lite-documents/";
            }
        }

        /// <summary>
        /// Company URL
        /// </summary>
        public static string LorneDexURL
        {
            get
            {
                return @"https://www.vendor.example";
            }
        }

        /// <summary>
        /// FTP_URL_PREFIX
        /// </summary>
        public static string FTP_URL_PREFIX
        {
            get
            {
                return @"ftp://";
            }
        }

        /// <summary>
        /// TemplateEditor_EXE
        /// </summary>
        public static string TemplateEditor_EXE
        {
            get
            {
                // Holds the file name only, with no folder part.
                return @"TemplateEditor.exe";
            }
        }

        /// <summary>
        /// Dialer_EXE
        /// </summary>
        public static string Dialer_EXE
        {
            get
            {
                // Holds the file name only, with no folder part.
                return @"Dialer.exe";
            }
        }

        /// <summary>
        /// DanteController_EXE
        /// </summary>
        public static string DanteController_EXE
        {
            get
            {
                // Holds the file name only, with no folder part.
                return @"DanteController.exe";
            }
        }

        /// <summary>
        /// CP2BaseFileName
        /// </summary>
        public static string CP2BaseFileName
        {
            get
            {
                // Holds no extension. The extension is kept apart in CP2FileExtension.
                return "CP2";
            }
        }

        /// <summary>
        /// HuddleBaseFileName
        /// </summary>
        public static string HuddleBaseFileName
        {
            get
            {
                return "Huddle";
            }
        }

        /// <summary>
        /// ZalviroBaseFileName
        /// </summary>
        public static string ZalviroBaseFileName
        {
            get
            {
                // Same text as ZALVIRO_MODEL_NAME, "BMA_360VDX". They are separate properties, so
                // changing one leaves the other as it is.
                return "BMA_360VDX";
            }
        }

        /// <summary>
        /// KanabBaseFileName
        /// </summary>
        public static string KanabBaseFileName
        {
            get
            {
                // "Versa" is used here, while the matching extension is .CVUE.
                return "Versa";
            }
        }

        /// <summary>
        /// BMA360DanteBaseFileName
        /// </summary>
        public static string BMA360DanteBaseFileName
        {
            get
            {
                // "BMA360D" has no hyphen, unlike BMA360Dante_MODEL_NAME "BMA-360D". The two do
                // not compare equal.
                return "BMA360D";
            }
        }

        /// <summary>
        /// RX Channel suffix
        /// </summary>
        public static string RX_CHANNEL_SUFFIX
        {
            get
            {
                // Dante and HDMI input seeds are a seed name plus this suffix: "Dante" + "_Rx" =
                // "Dante_Rx", and "HDMI" + "_Rx" = "HDMI_Rx".
                return @"_Rx";
            }
        }

        /// <summary>
        /// TX_CHANNEL_SUFFIX
        /// </summary>
        public static string TX_CHANNEL_SUFFIX
        {
            get
            {
                // Output seeds follow the same rule: "Dante" + "_Tx" = "Dante_Tx", and "HDMI" +
                // "_Tx" = "HDMI_Tx".
                return @"_Tx";
            }
        }

        /// <summary>
        /// Stereo Right channel suffix
        /// </summary>
        public static string RIGHT_CHANNEL_SUFFIX
        {
            get
            {
                // "_R" is also the start of "_Rx", so a Contains test on "_R" matches Rx names
                // too. EndsWith keeps the two apart.
                return @"_R";
            }
        }

        /// <summary>
        /// Stereo Left channel suffix
        /// </summary>
        public static string LEFT_CHANNEL_SUFFIX
        {
            get
            {
                // Pairs with RIGHT_CHANNEL_SUFFIX. Both are two characters long.
                return @"_L";
            }
        }

        /// <summary>
        /// Input Channel Suffix
        /// </summary>
        public static string INPUT_CHANNEL_SUFFIX
        {
            get
            {
                return @"_In";
            }
        }

        /// <summary>
        /// Output Channel Suffix
        /// </summary>
        public static string OUTPUT_CHANNEL_SUFFIX
        {
            get
            {
                // "_Out" is one character longer than "_In". When stripping, use the matched
                // suffix's Length, not a fixed count.
                return @"_Out";
            }
        }

        /// <summary>
        /// GPIOBaseName
        /// </summary>
        public static string GPIOBaseName
        {
            get
            {
                // Same text as CONNECT_GPIO_DEFAULT_NAME.
                return @"GPIO";
            }
        }

        /// <summary>
        /// CustomReferenceDefaultName
        /// </summary>
        public static string CustomReferenceDefaultName
        {
            get
            {
                return @"CustomReference";
            }
        }

        /// <summary>
        /// BoundaryBoxDefaultName
        /// </summary>
        public static string BoundaryBoxDefaultName
        {
            get
            {
                return @"BoundaryBox";
            }
        }

        /// <summary>
        /// ZalviroMicControl DefaultName
        /// </summary>
        public static string ZalviroMicControlDefaultName
        {
            get
            {
                // "MicControl" starts with MicSeedName "Mic", so a prefix test on "Mic" also
                // catches this name.
                return @"MicControl";
            }
        }

        /// <summary>
        /// ZalviroSpeakerControl DefaultName
        /// </summary>
        public static string ZalviroSpeakerControlDefaultName
        {
            get
            {
                // "SpeakerControl" starts with SpeakerSeedName "Speaker", so a prefix test on
                // "Speaker" also catches this name.
                return @"SpeakerControl";
            }
        }

        /// <summary>
        /// Mic_AEC_SeedName
        /// </summary>
        public static string MicAECSeedName
        {
            get
            {
                // "MicAEC" starts with "Mic". When matching by prefix, check MicAECSeedName before
                // MicSeedName.
                return "MicAEC";
            }
        }

        /// <summary>
        /// Mic_SeedName
        /// </summary>
        public static string MicSeedName
        {
            get
            {
                // Shortest of the mic names here. "MicAEC" and "MicControl" both begin with it.
                return "Mic";
            }
        }

        /// <summary>
        /// BfMicrophone SeedName
        /// </summary>
        public static string BfMicrophoneSeedName
        {
            get
            {
                return "Beamformer";
            }
        }

        /// <summary>
        /// LineInputSeedName
        /// </summary>
        public static string LineInputSeedName
        {
            get
            {
                return "LineInput";
            }
        }

        /// <summary>
        /// TelcoSeedName
        /// </summary>
        public static string TelcoSeedName
        {
            get
            {
                return "Telco";
            }
        }

        /// <summary>
        /// OutputSeedName
        /// </summary>
        public static string OutputSeedName
        {
            get
            {
                return "Output";
            }
        }

        /// <summary>
        /// DanteSeedName
        /// </summary>
        public static string DanteSeedName
        {
            get
            {
                // "Dante" begins "Dante_Rx" and "Dante_Tx" as well, so StartsWith("Dante") matches
                // all three seeds.
                return "Dante";
            }

        }

        /// <summary>
        /// DanteLine InputSeed Name
        /// </summary>
        public static string DanteLineInputSeedName
        {
            get
            {
                // Equals DanteSeedName + RX_CHANNEL_SUFFIX.
                return "Dante_Rx";
            }

        }

        /// <summary>
        /// DanteOutputSeedName
        /// </summary>
        public static string DanteOutputSeedName
        {
            get
            {
                // Equals DanteSeedName + TX_CHANNEL_SUFFIX.
                return "Dante_Tx";
            }

        }

        /// <summary>
        /// USBSeedName
        /// </summary>
        public static string USBSeedName
        {
            get
            {
                // Same text as CONNECT_USB_DEFAULT_NAME.
                return "USB";

            }
        }

        /// <summary>
        /// VoipSeedName
        /// </summary>
        public static string VoipSeedName
        {
            get
            {
                // Mixed case "VoIP". An ordinal comparison will not match "VOIP" or "Voip".
                return "VoIP";
            }
        }

        /// <summary>
        /// Speaker SeedName
        /// </summary>
        public static string SpeakerSeedName
        {
            get
            {
                // "Speaker" also begins "SpeakerControl".
                return "Speaker";
            }
        }

        /// <summary>
        /// Dialog20 Microphone Seed Name
        /// </summary>
        public static string D20MicrophoneSeedName
        {
            get
            {
                return "Dialog20";
            }
        }

        /// <summary>
        /// HuddleAuxSeedName
        /// </summary>
        public static string HuddleAuxSeedName
        {
            get
            {
                // The value is "Mobile", not a form of the property name. Search by the property,
                // not by the text.
                return "Mobile";
            }
        }

        /// <summary>
        /// BluetoothSeedName
        /// </summary>
        public static string BluetoothSeedName
        {
            get
            {
                return "Bluetooth";
            }
        }

        /// <summary>
        /// MixerBlock SeedName
        /// </summary>
        public static string MixerBlockSeedName
        {
            get
            {
                return "MixerBlock";
            }
        }

        /// <summary>
        /// VoiceLiftSeedName
        /// </summary>
        public static string VoiceLiftSeedName
        {
            get
            {
                return "VoiceLift";
            }
        }

        /// <summary>
        /// ProcBlockSeedName
        /// </summary>
        public static string ProcBlockSeedName
        {
            get
            {
                // "ProcBlock" is also the tail of "OutputProcBlock", so EndsWith or Contains on it
                // matches both.
                return "ProcBlock";
            }
        }

        /// <summary>
        /// FaderSeedName
        /// </summary>
        public static string FaderSeedName
        {
            get
            {
                return "Fader";
            }
        }

        /// <summary>
        /// HdmiSeedName
        /// </summary>
        public static string HdmiSeedName
        {
            get
            {
                // "HDMI" begins "HDMI_Rx" and "HDMI_Tx", so a prefix test on it matches all three.
                return "HDMI";
            }
        }

        /// <summary>
        /// HDMIInputSeedName
        /// </summary>
        public static string HDMIInputSeedName
        {
            get
            {
                // Equals HdmiSeedName + RX_CHANNEL_SUFFIX.
                return "HDMI_Rx";

            }
        }

        /// <summary>
        /// HDMIOutputSeed Name
        /// </summary>
        public static string HDMIOutputSeedName
        {
            get
            {
                // Equals HdmiSeedName + TX_CHANNEL_SUFFIX.
                return "HDMI_Tx";

            }
        }

        /// <summary>
        /// AnalogInputBaseName
        /// </summary>
        public static string AnalogInputBaseName
        {
            get
            {
                return "AnalogIn";
            }
        }

        /// <summary>
        /// AnalogOutputBaseName
        /// </summary>
        public static string AnalogOutputBaseName
        {
            get
            {
                return "AnalogOut";
            }
        }

        /// <summary>
        /// AudioIOSeedName
        /// </summary>
        public static string AnalogIOSeedName
        {
            get
            {
                return "AudioIO";
            }
        }

        /// <summary>
        /// GatingGroupSeedName
        /// </summary>
        public static string GatingGroupSeedName
        {
            get
            {
                // "GatingGroup" ends with GroupSeedName "Group".
                return "GatingGroup";
            }
        }

        /// <summary>
        /// AECBlockSeedName
        /// </summary>
        public static string AECBlockSeedName
        {
            get
            {
                return "AECBlock";

            }
        }

        /// <summary>
        /// BMA360DAECReferenceSeedName
        /// </summary>
        public static string BMA360DAECReferenceSeedName
        {
            get
            {
                return "AECReference";
            }
        }

        /// <summary>
        /// SignalGeneratorSeedName
        /// </summary>
        public static string SignalGeneratorSeedName
        {
            get
            {
                return "SigGen";

            }
        }

        /// <summary>
        /// OutputProcBlockSeedName
        /// </summary>
        public static string OutputProcBlockSeedName
        {
            get
            {
                // "OutputProcBlock" starts with OutputSeedName "Output" and ends with
                // ProcBlockSeedName.
                return "OutputProcBlock";
            }
        }

        /// <summary>
        /// GroupSeedName
        /// </summary>
        public static string GroupSeedName
        {
            get
            {
                // "Group" is also the tail of "GatingGroup", so EndsWith("Group") matches both.
                return "Group";
            }
        }

        /// <summary>
        /// HUDDLE_NAME
        /// </summary>
        public static string HUDDLE_NAME => "CONVERGE Huddle";

        /// <summary>
        /// Timp128Name
        /// </summary>
        public static string TIMP_128_NAME => "CONVERGE Pro 2 128";

        /// <summary>
        /// TIMP_128D_NAME
        /// </summary>
        public static string TIMP_128D_NAME => "CONVERGE Pro 2 128D";

        /// <summary>
        /// TIMP_128T_NAME
        /// </summary>
        public static string TIMP_128T_NAME => "CONVERGE Pro 2 128T";

        /// <summary>
        /// TIMP_128TD_NAME
        /// </summary>
        public static string TIMP_128TD_NAME => "CONVERGE Pro 2 128TD";

        /// <summary>
        /// TIMP_128V_NAME
        /// </summary>
        public static string TIMP_128V_NAME => "CONVERGE Pro 2 128V";

        /// <summary>
        /// TIMP_128VD_NAME
        /// </summary>
        public static string TIMP_128VD_NAME => "CONVERGE Pro 2 128VD";

        /// <summary>
        /// TIMP_120_NAME
        /// </summary>
        public static string TIMP_120_NAME => "CONVERGE Pro 2 120";

        /// <summary>
        /// TIMP_48T_NAME
        /// </summary>
        public static string TIMP_48T_NAME => @"CONVERGE Pro 2 48T";

        /// <summary>
        /// TIMP_48V_NAME
        /// </summary>
        public static string TIMP_48V_NAME => @"CONVERGE Pro 2 48V";

        /// <summary>
        /// TIMP_128SR_NAME
        /// </summary>
        public static string TIMP_128SR_NAME => @"CONVERGE Pro 2 128SR";

        /// <summary>
        /// TIMP_128SRD_NAME
        /// </summary>
        public static string TIMP_128SRD_NAME => @"CONVERGE Pro 2 128SRD";

        /// <summary>
        /// TIMP_012_NAME
        /// </summary>
        public static string TIMP_012_NAME => @"CONVERGE Pro 2 012";

        /// <summary>
        /// TIMP_128VT_NAME
        /// </summary>
        public static string TIMP_128VT_NAME => @"CONVERGE Pro 2 128VT";

        /// <summary>
        /// TIMP_128VTD_NAME
        /// </summary>
        public static string TIMP_128VTD_NAME => @"CONVERGE Pro 2 128VTD";

        /// <summary>
        /// TIMP_48VT_NAME
        /// </summary>
        public static string TIMP_48VT_NAME => @"CONVERGE Pro 2 48VT";

        /// <summary>
        /// TIMP_48VTD_NAME
        /// </summary>
        public static string TIMP_48VTD_NAME => @"CONVERGE Pro 2 48VTD";

        /// <summary>
        /// KANAB_VERSA_NAME
        /// </summary>
        public static string KANAB_VERSA_NAME => "Collaborate Versa USB";

        /// <summary>
        /// ZALVIRO_NAME
        /// </summary>
        public static string ZALVIRO_NAME => "BMA 360VDX";

        /// <summary>
        /// BMA360DANTE_NAME
        /// </summary>
        public static string BMA360DANTE_NAME => "BMA 360D";

        /// <summary>
        /// 120 Model Name
        /// </summary>
        public static string TIMP_120_MODEL_NAME => @"120";

        /// <summary>
        /// 48T Model Name
        /// </summary>
        public static string TIMP_48T_MODEL_NAME => @"48T";

        /// <summary>
        /// 48V Model Name
        /// </summary>
        public static string TIMP_48V_MODEL_NAME => @"48V";

        /// <summary>
        /// 128SR Model Name
        /// </summary>
        public static string TIMP_128SR_MODEL_NAME => @"128SR";

        /// <summary>
        /// 128SRD Model Name
        /// </summary>
        public static string TIMP_128SRD_MODEL_NAME => @"128SRD";

        /// <summary>
        /// 012 Model Name
        /// </summary>
        public static string TIMP_012_MODEL_NAME => @"012";

        /// <summary>
        /// 128VT Model Name
        /// </summary>
        public static string TIMP_128VT_MODEL_NAME => @"128VT";

        /// <summary>
        /// 128VTD Model Name
        /// </summary>
        public static string TIMP_128VTD_MODEL_NAME => @"128VTD";

        /// <summary>
        /// 48VT Model Name
        /// </summary>
        public static string TIMP_48VT_MODEL_NAME => @"48VT";

        /// <summary>
        /// 48VTD Model Name
        /// </summary>
        public static string TIMP_48VTD_MODEL_NAME => @"48VTD";
        /// <summary>
        /// HUDDLE_MODEL_NAME
        /// </summary>
        public static string HUDDLE_MODEL_NAME => "Huddle";

        /// <summary>
        /// ZALVIRO_MODEL_NAME
        /// </summary>
        public static string ZALVIRO_MODEL_NAME => "BMA_360VDX";

        /// <summary>
        /// BMA360Dante_MODEL_NAME
        /// </summary>
        public static string BMA360Dante_MODEL_NAME => "BMA-360D";

        /// <summary>
        /// CAMERA_DEFAULT_NAME
        /// </summary>
        public static string CAMERA_DEFAULT_NAME => "Camera";


        /// <summary>
        /// Gets the Beamformer 2 Model Name
        /// </summary>
        public static string BEAMFORMER2_MODEL_NAME { get { return "Beamforming Mic Array 2"; } }

        /// <summary>
        /// Gets the Dialog20 Model Name
        /// </summary>
        public static string DIALOG20_MODEL_NAME { get { return "DIALOG 20"; } }

        /// <summary>
        /// CP2_GPIO_EXPANDER_MODEL_NAME
        /// </summary>
        public static string CP2_GPIO_EXPANDER_MODEL_NAME => "CONVERGE Pro 2 GPIO Expander";

        /// <summary>
        /// CP2_USB_EXPANDER_MODEL_NAME
        /// </summary>
        public static string CP2_USB_EXPANDER_MODEL_NAME => "CONVERGE Pro 2 USB Expander";

        /// <summary>
        /// CTBeamformer Model Name
        /// </summary>
        public static string CTBEAMFORMER_MODEL_NAME { get { return "BMA CT"; } }

        /// <summary>
        /// Bluetooth Expander Model Name
        /// </summary>
        public static string BLUETOOTH_MODEL_NAME { get { return "Bluetooth Expander"; } }

        /// <summary>
        /// CTHBeamformer Model Name
        /// </summary>
        public static string CTHBEAMFORMER_MODEL_NAME { get { return "BMA CTH"; } }

        /// <summary>
        /// BeamformingMic360 Model Name
        /// </summary>
        public static string BEAMFORMINGMIC360_MODEL_NAME { get { return "BMA 360"; } }

        /// <summary>
        /// HDMI Audio Expander Model Name
        /// </summary>
        public static string HDMIAUDIOEXPANDER_MODEL_NAME { get { return "HDMI Expander"; } }

        /// <summary>
        /// Analog Audio Expander Model Name
        /// </summary>
        public static string ANALOGAUDIOEXPANDER_MODEL_NAME { get { return "Audio Expander"; } }

        /// <summary>
        /// Gets easy tuning microphones tab name.
        /// </summary>
        public static string EasyTuningMicrophonesTabName
        {
            // These four tab names are fixed English text, not read from resources.
            get { return "Microphones"; }
        }

        /// <summary>
        /// Gets easy tuning speakers tab name.
        /// </summary>
        public static string EasyTuningSpeakersTabName
        {
            get { return "Speakers"; }
        }

        /// <summary>
        /// Gets easy tuning inputs tab name.
        /// </summary>
        public static string EasyTuningInputsTabName
        {
            get { return "Inputs"; }
        }

        /// <summary>
        /// Gets easy tuning outputs tab name.
        /// </summary>
        public static string EasyTuningOutputsTabName
        {
            get { return "Outputs"; }
        }


        /// <summary>
        /// Gets the Beamformer 2  Default Name
        /// </summary>
        public static string BEAMFORMER2_DEFAULT_NAME { get { return "BMA2"; } }

        /// <summary>
        /// Gets the Dialog20 Default Name
        /// </summary>
        public static string DIALOG20_DEFAULT_NAME { get { return "DIALOG20"; } }

        /// <summary>
        /// CONNECT GPIO default name
        /// </summary>
        public static string CONNECT_GPIO_DEFAULT_NAME { get { return @"GPIO"; } }

        /// <summary>
        /// CONNECT USB default name.
        /// </summary>
        public static string CONNECT_USB_DEFAULT_NAME { get { return @"USB"; } }

        /// <summary>
        /// CTBeamformer Default Name
        /// </summary>
        public static string BEAMFORMERCT_DEFAULT_NAME { get { return @"BMACT"; } }

        /// <summary>
        /// Bluetooth Expander Default Name
        /// </summary>
        public static string BLUETOOTH_DEFAULT_NAME { get { return @"BT"; } }

        /// <summary>
        /// CTHBeamformer Default Name
        /// </summary>
        public static string BEAMFORMERCTH_DEFAULT_NAME { get { return @"BMACTH"; } }

        /// <summary>
        /// BeamformingMic360 Default Name
        /// </summary>
        public static string BEAMFORMINGMIC360_DEFAULT_NAME { get { return @"BMA360"; } }


        /// <summary>
        /// HDMI Audio Expander Default Name
        /// </summary>
        public static string HDMIAUDIOEXPANDER_DEFAULT_NAME { get { return @"HDMI"; } }

        /// <summary>
        /// Analog Audio Expander Default Name
        /// </summary>
        public static string ANALOGAUDIOEXPANDER_DEFAULT_NAME { get { return @"Audio"; } }

        /// <summary>
        /// MAX_DEVICES_PER_SYSTEM_TIMP
        /// </summary>
        public static uint MAX_DEVICES_PER_SYSTEM_TIMP { get { return 12; } }

        /// <summary>
        /// Max PLink allocate one device
        /// </summary>
        public static uint MAX_PLINK_ALLOCATE_ONE_DEVICE { get { return 15; } }

        /// <summary>
        /// Max mics per system group
        /// </summary>
        public static uint MAX_MICS_PER_SYSTEM_TIMP { get { return 12 * 12; } }

        /// <summary>
        /// Max Channel names 
        /// </summary>
        public static int MAX_CHANNEL_BASE_NAME_LENGTH { get { return 58; } }

        /// <summary>
        /// Huddle Min Manual Connect Version
        /// </summary>
        public static string HuddleMinManualConnectVersion { get { return @"1.0.22.0"; } }

        /// <summary>
        /// CP2 Min Manual Connect Version
        /// </summary>
        public static string CP2MinManualConnectVersion { get { return @"8.5.0.0"; } }

        /// <summary>
        /// Zalviro Min Manual Connect Version
        /// </summary>
        public static string ZalviroMinManualConnectVersion { get { return @"9.0.0.0"; } }

        /// <summary>
        /// MaxIPAddresslength
        /// </summary>
        public static int MAX_IP_ADDRESS_LENGTH { get { return 15; } }

        /// <summary>
        /// TIMP_PRODUCT_NAME
        /// </summary>
        public static string TIMP_PRODUCT_NAME { get { return @"CONVERGE® Pro 2"; } }

        /// <summary>
        /// VERSA_PRODUCT_NAME
        /// </summary>
        public static string VERSA_PRODUCT_NAME { get { return @"COLLABORATE®  VERSA USB"; } }

        /// <summary>
        /// BMA360Dante_PRODUCT_NAME
        /// </summary>
        public static string BMA360Dante_PRODUCT_NAME { get { return "BMA 360D"; } }

        /// <summary>
        /// ZALVIRO_PRODUCT_NAME
        /// </summary>
        public static string ZALVIRO_PRODUCT_NAME { get { return @"BMA 360VDX"; } }

        /// <summary>
        /// HUDDLE_PRODUCT_NAME
        /// </summary>
        public static string HUDDLE_PRODUCT_NAME { get { return @"CONVERGE® Huddle"; } }

        /// <summary>
        /// Camera hard coded presets with commands
        /// </summary>
        public static Dictionary<string, string> LornedexCameraConfigs = new Dictionary<string, string>()
        {
            { "Preset_1","\\x81\\x01\\x04\\x3F\\x02\\x01\\xFF"},
            { "Preset_2", "\\x81\\x01\\x04\\x3F\\x02\\x02\\xFF"},
             { "Preset_3", "\\x81\\x01\\x04\\x3F\\x02\\x03\\xFF"},
            { "Preset_4", "\\x81\\x01\\x04\\x3F\\x02\\x04\\xFF"},
            { "Preset_5", "\\x81\\x01\\x04\\x3F\\x02\\x05\\xFF"},
            { "Preset_6", "\\x81\\x01\\x04\\x3F\\x02\\x06\\xFF"},
            { "Preset_7", "\\x81\\x01\\x04\\x3F\\x02\\x07\\xFF"},
            { "Preset_8", "\\x81\\x01\\x04\\x3F\\x02\\x08\\xFF"},
            { "Preset_9", "\\x81\\x01\\x04\\x3F\\x02\\x09\\xFF"},
            { "Preset_10", "\\x81\\x01\\x04\\x3F\\x02\\x0A\\xFF"},
            { "Preset_11", "\\x81\\x01\\x04\\x3F\\x02\\x0B\\xFF"},
            { "Preset_12", "\\x81\\x01\\x04\\x3F\\x02\\x0C\\xFF"},
            { "Preset_13", "\\x81\\x01\\x04\\x3F\\x02\\x00\\xFF"},
        };

        /// <summary>
        /// Suffix for sizes list
        /// </summary>
        public static readonly string[] SizeSuffixes = { "bytes", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };

        /// <summary>
        /// products with autonumber
        /// </summary>
        public static IList<EProductFamily> WebUpdatesFamilyList = new List<EProductFamily>()
        {
            EProductFamily.VersaUSB,
            EProductFamily.BMA360D
        };
    }
}
