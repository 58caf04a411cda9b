/*
 * Holds the DeviceInfo class's fixed table of per-model facts: display names, connector base
 * names, and integer capacities such as inputs, outputs, processing blocks, beamformers, link
 * ports and expansion slots for each GREENRIVER, TIMP, HUDDLE and DIALOG360 variant. Each fact is
 * its own public const named QUANTITY_MODEL, so a caller picks a value by naming both the quantity
 * and the model; nothing here selects among them at run time. The only instance state is
 * _deviceObjectDictionaries, a two-level table from ProductID and then DeviceObject to an int.
 * Because the values are compile-time constants, other assemblies embed the number when they are
 * built and only see a change after they are rebuilt.
 */
using System.Collections.Generic;

namespace DmsProtocol_V1
{
    public partial class DeviceInfo
    {
        /// <summary>
        /// Outer key is a ProductID and inner key a DeviceObject, giving one int per object type
        /// for each product. As an instance field with no initializer it starts as null, so any
        /// read must follow an assignment or it throws a NullReferenceException on the first
        /// indexer or TryGetValue call.
        /// </summary>
        private Dictionary<ProductID, Dictionary<DeviceObject, int>> _deviceObjectDictionaries;

        #region DEVICE_NAMES

        /// <summary>
        /// A bare prefix string rather than a model name. No constant below is built from it, so
        /// changing it alters only the code that concatenates it, not any display or model name
        /// here.
        /// </summary>
        public const string DEVICE_NAME_BASE            = "C1D_";
        /// <summary>
        /// Each GREENRIVER display name carries a channel count of 64, 128 or 256 in its text.
        /// These match DANTE_CHANNELS_GREENRIVER64/128/256 further down, but nothing in the code
        /// ties them together. Editing one leaves the other as it was.
        /// </summary>
        public const string GREENRIVER64_NAME           = "Converge Matrix (Dante 64 Channels)";
        public const string GREENRIVER128_NAME          = "Converge Matrix (Dante 128 Channels)";
        public const string GREENRIVER256_NAME          = "Converge Matrix (Dante 256 Channels)";
        public const string HUDDLE_NAME                 = "CONVERGE Huddle";
        public const string DIALOG360_NAME              = "DIALOG360";
        /// <summary>
        /// Every TIMP display name is a shared leading phrase followed by one space and a model
        /// suffix. The matching *_MODEL_NAME constant below holds exactly that suffix. For example,
        /// TIMP_128TD_NAME ends in "128TD" and TIMP_128TD_MODEL_NAME is "128TD".
        /// </summary>
        public const string TIMP_128_NAME               = "CONVERGE Pro 2 128";
        public const string TIMP_128D_NAME              = "CONVERGE Pro 2 128D";
        public const string TIMP_128T_NAME              = "CONVERGE Pro 2 128T";
        public const string TIMP_128TD_NAME             = "CONVERGE Pro 2 128TD";
        public const string TIMP_128V_NAME              = "CONVERGE Pro 2 128V";
        public const string TIMP_128VD_NAME             = "CONVERGE Pro 2 128VD";
        /// <summary>
        /// The 120 variant is the only TIMP model whose LINE_OUTPUTS, VIRTUAL_REFS and
        /// OUTPUT_REF_CUSTOM values are all 0. Its display name gives no hint of that, so code must
        /// consult those counts rather than parse the name.
        /// </summary>
        public const string TIMP_120_NAME               = "CONVERGE Pro 2 120";
        public const string TIMP_48T_NAME               = "CONVERGE Pro 2 48T";
        public const string TIMP_48V_NAME               = "CONVERGE Pro 2 48V";
        /// <summary>
        /// SR and SRD are the only TIMP models whose microphones are counted under
        /// STANDARD_MICROPHONES (12) instead of MICROPHONES (0). They also have 0 in every
        /// beamformer family.
        /// </summary>
        public const string TIMP_128SR_NAME             = "CONVERGE Pro 2 128SR";
        public const string TIMP_128SRD_NAME            = "CONVERGE Pro 2 128SRD";
        /// <summary>
        /// The 012 variant has 0 in every microphone family and 12 line outputs, the highest
        /// LINE_OUTPUTS value of any model.
        /// </summary>
        public const string TIMP_012_NAME               = "CONVERGE Pro 2 012";
        /// <summary>
        /// TIMP_128V2_NAME and TIMP_128VD2_NAME hold the same text as TIMP_128V_NAME and
        /// TIMP_128VD_NAME. A string comparison against a displayed name therefore matches two
        /// models, and the text alone cannot tell the pair apart. Their capacity constants are also
        /// identical for every family shown here.
        /// </summary>
        public const string TIMP_128V2_NAME             = "CONVERGE Pro 2 128V";
        public const string TIMP_128VD2_NAME            = "CONVERGE Pro 2 128VD";
        /// <summary>
        /// The identifiers say TV and TVD, but the strings say "VT" and "VTD". A text search built
        /// from the identifier letters will not find the displayed name. The same swap applies to
        /// the 48TV and 48TVD constants just below.
        /// </summary>
        public const string TIMP_128TV_NAME             = "CONVERGE Pro 2 128VT";
        public const string TIMP_128TVD_NAME            = "CONVERGE Pro 2 128VTD";
        public const string TIMP_48TV_NAME              = "CONVERGE Pro 2 48VT";
        public const string TIMP_48TVD_NAME             = "CONVERGE Pro 2 48VTD";

        // Basic Names:
        public const string TIMP_128_MODEL_NAME = "128";
        /// <summary>
        /// Each *_MODEL_NAME is the last space-separated word of the corresponding *_NAME display
        /// string. For example, TIMP_48TVD_NAME ends in "48VTD" and TIMP_48TVD_MODEL_NAME is
        /// "48VTD". HUDDLE_MODEL_NAME is the last word of HUDDLE_NAME, and DIALOG360_MODEL_NAME
        /// equals DIALOG360_NAME in full. The GREENRIVER models have no model-name constant.
        /// </summary>
        public const string TIMP_128D_MODEL_NAME = "128D";
        public const string TIMP_128T_MODEL_NAME = "128T";
        public const string TIMP_128TD_MODEL_NAME = "128TD";
        public const string TIMP_128V_MODEL_NAME = "128V";
        public const string TIMP_128VD_MODEL_NAME = "128VD";
        /// <summary>
        /// The V2 model names repeat the V names exactly ("128V" and "128VD"). A model-name string
        /// cannot distinguish a V model from its V2 counterpart.
        /// </summary>
        public const string TIMP_128V2_MODEL_NAME = "128V";
        public const string TIMP_128VD2_MODEL_NAME = "128VD";
        public const string TIMP_120_MODEL_NAME = "120";
        public const string TIMP_48T_MODEL_NAME = "48T";
        public const string TIMP_48V_MODEL_NAME = "48V";
        public const string TIMP_128SR_MODEL_NAME = "128SR";
        public const string TIMP_128SRD_MODEL_NAME = "128SRD";
        public const string TIMP_012_MODEL_NAME = "012";
        /// <summary>
        /// As with the display names, the TV and TVD identifiers carry the text "128VT" and
        /// "128VTD", with the letters in the opposite order.
        /// </summary>
        public const string TIMP_128TV_MODEL_NAME = "128VT";
        public const string TIMP_128TVD_MODEL_NAME = "128VTD";
        public const string TIMP_48TV_MODEL_NAME = "48VT";
        public const string TIMP_48TVD_MODEL_NAME = "48VTD";
        /// <summary>
        /// HUDDLE_MODEL_NAME uses mixed case while DIALOG360_MODEL_NAME is upper case, matching the
        /// final word of each display name. Any case-sensitive comparison has to use the exact
        /// text.
        /// </summary>
        public const string HUDDLE_MODEL_NAME = "Huddle";
        public const string DIALOG360_MODEL_NAME = "DIALOG360";

        #endregion DEVICE_NAMES

        #region CONNECTOR_NAMES

        /// <summary>
        /// Several base names share their text. CONNECTOR_BASE_NAME_MIC and
        /// CONNECTOR_BASE_NAME_HUDDLE_MIC are both "MicLineInAEC". BASICMIC and LINEINPUT are both
        /// "MicLineIn". SPEAKEROUTPUT and HUDDLE_SPEAKEROUTPUT are both "Speaker". A connector name
        /// built from one of these cannot be traced back to the specific constant that produced it.
        /// </summary>
        public const string CONNECTOR_BASE_NAME_MIC             = "MicLineInAEC";
        public const string CONNECTOR_BASE_NAME_BASICMIC        = "MicLineIn";
        /// <summary>
        /// The only base name containing a slash and a space. It differs from the "Mic/Line
        /// Input-n" text of MIC_1_NAME through MIC_6_NAME, so the two are not interchangeable
        /// prefixes.
        /// </summary>
        public const string CONNECTOR_BASE_NAME_STANDARDMIC     = "Mic/Line In";
        /// <summary>
        /// CONNECTOR_BASE_NAME_DANTE is a strict prefix of both DANTE_INPUT ("DanteIn") and
        /// DANTE_OUTPUT ("DanteOut"). Matching with StartsWith on the shorter value also catches
        /// the input and output names.
        /// </summary>
        public const string CONNECTOR_BASE_NAME_DANTE           = "Dante";
        public const string CONNECTOR_BASE_NAME_DANTE_INPUT     = "DanteIn";
        public const string CONNECTOR_BASE_NAME_DANTE_OUTPUT    = "DanteOut";
        /// <summary>
        /// CONNECTOR_BASE_NAME_LINEINPUT and CONNECTOR_BASE_NAME_LINEOUTPUT differ only in the
        /// final In/Out word. CONNECTOR_BASE_NAME_LINEINPUT's text is also a prefix of
        /// CONNECTOR_BASE_NAME_MIC's "MicLineInAEC", so a StartsWith test on "MicLineIn" matches
        /// both.
        /// </summary>
        public const string CONNECTOR_BASE_NAME_LINEINPUT       = "MicLineIn";
        public const string CONNECTOR_BASE_NAME_LINEOUTPUT      = "MicLineOut";
        public const string CONNECTOR_BASE_NAME_SPEAKEROUTPUT   = "Speaker";
        /// <summary>
        /// CONNECTOR_BASE_NAME_USB is a suffix of CONNECTOR_BASE_NAME_XUSB ("xUSB"), so an EndsWith
        /// or Contains test for "USB" matches both. The single-letter USB_LEFT and USB_RIGHT values
        /// are the shortest strings in this group.
        /// </summary>
        public const string CONNECTOR_BASE_NAME_USB             = "USB";
        public const string CONNECTOR_BASE_NAME_XUSB            = "xUSB";
        public const string CONNECTOR_BASE_NAME_USB_LEFT        = "L";
        public const string CONNECTOR_BASE_NAME_USB_RIGHT       = "R";
        public const string CONNECTOR_BASE_NAME_TELCO           = "Telco";
        public const string CONNECTOR_BASE_NAME_VOIP            = "VOIP";
        public const string CONNECTOR_BASE_NAME_DIALOGMIC       = "Mic";
        public const string CONNECTOR_BASE_NAME_SKYPE           = "Skype";
        public const string CONNECTOR_BASE_NAME_HUDDLE_MIC      = "MicLineInAEC";
        /// <summary>
        /// The HUDDLE connector group reuses the generic texts for mic and speaker but uses its own
        /// words "LineInput", "Mobile" and "Output". These do not match
        /// CONNECTOR_BASE_NAME_LINEINPUT or CONNECTOR_BASE_NAME_AUX.
        /// </summary>
        public const string CONNECTOR_BASE_NAME_HUDDLE_LINEINPUT= "LineInput";
        public const string CONNECTOR_BASE_NAME_HUDDLE_AUX      = "Mobile";
        public const string CONNECTOR_BASE_NAME_HUDDLE_OUTPUT   = "Output";
        public const string CONNECTOR_BASE_NAME_HUDDLE_SPEAKEROUTPUT = "Speaker";
        /// <summary>
        /// CONNECTOR_BASE_NAME_AUX ("MobilePhone") starts with CONNECTOR_BASE_NAME_HUDDLE_AUX's
        /// "Mobile", so a prefix match on the HUDDLE text also accepts the generic one.
        /// </summary>
        public const string CONNECTOR_BASE_NAME_AUX             = "MobilePhone";
        public const string CONNECTOR_BASE_NAME_BLUETOOTH       = "Bluetooth";
        public const string CONNECTOR_BASE_NAME_PROCBLOCK       = "ProcBlock";
        public const string CONNECTOR_BASE_NAME_FADER           = "Fader";
        /// <summary>
        /// CONNECTOR_BASE_NAME_CTSPEAKER and CONNECTOR_BASE_NAME_CTHSPEAKER differ by one letter,
        /// and "CTSpeaker" is not a prefix of "CTHSpeaker". Exact comparisons keep them apart, but
        /// a Contains("Speaker") test matches both, and also CONNECTOR_BASE_NAME_SPEAKEROUTPUT.
        /// </summary>
        public const string CONNECTOR_BASE_NAME_CTSPEAKER       = "CTSpeaker";
        public const string CONNECTOR_BASE_NAME_CTHSPEAKER      = "CTHSpeaker";
        /// <summary>
        /// The CT2 identifiers do not carry "CT2" in their text, so searching by value will not
        /// match a search built from the identifier name.
        /// </summary>
        public const string CONNECTOR_BASE_NAME_CT2SPEAKER      = "BMA360Speaker";
        public const string CONNECTOR_BASE_NAME_CT2VOICE_LIFT   = "VoiceLift";
        /// <summary>
        /// The DIALOG360 speaker and microphone base names share a common leading word and differ
        /// only in the trailing "Speaker" or "Mic".
        /// </summary>
        public const string CONNECTOR_BASE_NAME_DIALOG360_SPEAKER   = "DIALOG360Speaker";
        public const string CONNECTOR_BASE_NAME_DIALOG360_MICROPHONE = "DIALOG360Mic";

        /// <summary>
        /// A const alias, so it always equals CONNECTOR_BASE_NAME_DANTE at compile time. Changing
        /// the base constant changes this one with it.
        /// </summary>
        public const string DANTE_CONNECTOR                     = CONNECTOR_BASE_NAME_DANTE;

        /// <summary>
        /// The six input names follow the pattern "Mic/Line Input-" plus a one-based index, so
        /// MIC_1_NAME is index 1, not 0. Code mapping a zero-based channel i to a name uses i + 1.
        /// </summary>
        public const string MIC_1_NAME = "Mic/Line Input-1";
        public const string MIC_2_NAME = "Mic/Line Input-2";
        public const string MIC_3_NAME = "Mic/Line Input-3";
        public const string MIC_4_NAME = "Mic/Line Input-4";
        public const string MIC_5_NAME = "Mic/Line Input-5";
        public const string MIC_6_NAME = "Mic/Line Input-6";
        /// <summary>
        /// The output names follow the same one-based pattern with "Output" in place of "Input".
        /// Both sets stop at 6, matching BASIC_MICROPHONES_GREENRIVER* and
        /// LINE_OUTPUTGRS_GREENRIVER* below.
        /// </summary>
        public const string OUTPUT_1_NAME = "Mic/Line Output-1";
        public const string OUTPUT_2_NAME = "Mic/Line Output-2";
        public const string OUTPUT_3_NAME = "Mic/Line Output-3";
        public const string OUTPUT_4_NAME = "Mic/Line Output-4";
        public const string OUTPUT_5_NAME = "Mic/Line Output-5";
        public const string OUTPUT_6_NAME = "Mic/Line Output-6";
        #endregion CONNECTOR_NAMES


        #region INPUT_OUTPUT_ARRANGMENT

        // Number of Microphone Inputs
        public const int BASIC_MICROPHONES_GREENRIVER64 = 6;
        /// <summary>
        /// There are three microphone families: BASIC_MICROPHONES, MICROPHONES and
        /// STANDARD_MICROPHONES. Checked model by model, each model has at most one nonzero entry
        /// among them. The GREENRIVER models use BASIC (6), the 128 and 48 TIMP models use
        /// MICROPHONES, the SR and SRD models use STANDARD, and 012, HUDDLE and DIALOG360 are 0 in
        /// all three.
        /// </summary>
        public const int BASIC_MICROPHONES_GREENRIVER128 = 6;
        public const int BASIC_MICROPHONES_GREENRIVER256 = 6;
        /// <summary>
        /// Every TIMP, HUDDLE and DIALOG360 value in this family is 0. Only the GREENRIVER rows are
        /// nonzero.
        /// </summary>
        public const int BASIC_MICROPHONES_TIMP_128 = 0;
        public const int BASIC_MICROPHONES_TIMP_128D = 0;
        public const int BASIC_MICROPHONES_TIMP_128T = 0;
        public const int BASIC_MICROPHONES_TIMP_128TD = 0;
        public const int BASIC_MICROPHONES_TIMP_128V = 0;
        public const int BASIC_MICROPHONES_TIMP_128VD = 0;
        public const int BASIC_MICROPHONES_TIMP_120 = 0;
        public const int BASIC_MICROPHONES_TIMP_48T = 0;
        public const int BASIC_MICROPHONES_TIMP_48V = 0;
        public const int BASIC_MICROPHONES_TIMP_128SR = 0;
        public const int BASIC_MICROPHONES_TIMP_128SRD = 0;
        public const int BASIC_MICROPHONES_TIMP_012 = 0;
        public const int BASIC_MICROPHONES_TIMP_128V2 = 0;
        public const int BASIC_MICROPHONES_TIMP_128VD2 = 0;
        public const int BASIC_MICROPHONES_TIMP_128TV = 0;
        public const int BASIC_MICROPHONES_TIMP_128TVD = 0;
        public const int BASIC_MICROPHONES_TIMP_48TV = 0;
        public const int BASIC_MICROPHONES_TIMP_48TVD = 0;
        public const int BASIC_MICROPHONES_HUDDLE = 0;
        public const int BASIC_MICROPHONES_DIALOG360 = 0;

        /// <summary>
        /// The GREENRIVER models are 0 here because their microphones are counted in
        /// BASIC_MICROPHONES. Summing the three families per model gives its total: for example,
        /// GREENRIVER64 is 6 + 0 + 0 = 6, and TIMP_128SR is 0 + 0 + 12 = 12.
        /// </summary>
        public const int MICROPHONES_GREENRIVER64 = 0;
        public const int MICROPHONES_GREENRIVER128 = 0;
        public const int MICROPHONES_GREENRIVER256 = 0;
        /// <summary>
        /// All 128-series TIMP models with beamformer support have 12 here, as does TIMP_120.
        /// </summary>
        public const int MICROPHONES_TIMP_128 = 12;
        public const int MICROPHONES_TIMP_128D = 12;
        public const int MICROPHONES_TIMP_128T = 12;
        public const int MICROPHONES_TIMP_128TD = 12;
        public const int MICROPHONES_TIMP_128V = 12;
        public const int MICROPHONES_TIMP_128VD = 12;
        public const int MICROPHONES_TIMP_120 = 12;
        /// <summary>
        /// The 48-series models have 4 instead of 12. They are also the only models with
        /// SPEAKER_OUTPUTS of 2.
        /// </summary>
        public const int MICROPHONES_TIMP_48T = 4;
        public const int MICROPHONES_TIMP_48V = 4;
        /// <summary>
        /// SR, SRD and 012 are 0 here. For SR and SRD, the 12 inputs appear in STANDARD_MICROPHONES
        /// instead.
        /// </summary>
        public const int MICROPHONES_TIMP_128SR = 0;
        public const int MICROPHONES_TIMP_128SRD = 0;
        public const int MICROPHONES_TIMP_012 = 0;
        /// <summary>
        /// TIMP_128V2 repeats the 12 of TIMP_128V, as it does in every other family.
        /// </summary>
        public const int MICROPHONES_TIMP_128V2 = 12 ;
        public const int MICROPHONES_TIMP_128VD2 = 12;
        public const int MICROPHONES_TIMP_128TV = 12;
        public const int MICROPHONES_TIMP_128TVD = 12;
        public const int MICROPHONES_TIMP_48TV = 4;
        public const int MICROPHONES_TIMP_48TVD = 4;
        public const int MICROPHONES_HUDDLE = 0;
        public const int MICROPHONES_DIALOG360 = 0;

        /// <summary>
        /// The STANDARD_MICROPHONES family is nonzero only for TIMP_128SR and TIMP_128SRD.
        /// </summary>
        public const int STANDARD_MICROPHONES_GREENRIVER64 = 0;
        public const int STANDARD_MICROPHONES_GREENRIVER128 = 0;
        public const int STANDARD_MICROPHONES_GREENRIVER256 = 0;
        public const int STANDARD_MICROPHONES_TIMP_128 = 0;
        public const int STANDARD_MICROPHONES_TIMP_128D = 0;
        public const int STANDARD_MICROPHONES_TIMP_128T = 0;
        public const int STANDARD_MICROPHONES_TIMP_128TD = 0;
        public const int STANDARD_MICROPHONES_TIMP_128V = 0;
        public const int STANDARD_MICROPHONES_TIMP_128VD = 0;
        public const int STANDARD_MICROPHONES_TIMP_120 = 0;
        public const int STANDARD_MICROPHONES_TIMP_48T = 0;
        public const int STANDARD_MICROPHONES_TIMP_48V = 0;
        /// <summary>
        /// These two rows are the only STANDARD_MICROPHONES values above 0. They hold the SR
        /// models' 12 inputs, which the MICROPHONES family leaves at 0.
        /// </summary>
        public const int STANDARD_MICROPHONES_TIMP_128SR = 12;
        public const int STANDARD_MICROPHONES_TIMP_128SRD = 12;
        public const int STANDARD_MICROPHONES_TIMP_012 = 0;
        public const int STANDARD_MICROPHONES_TIMP_128V2 = 0;
        public const int STANDARD_MICROPHONES_TIMP_128VD2 = 0;
        public const int STANDARD_MICROPHONES_TIMP_128TV = 0;
        public const int STANDARD_MICROPHONES_TIMP_128TVD = 0;
        public const int STANDARD_MICROPHONES_TIMP_48TV = 0;
        public const int STANDARD_MICROPHONES_TIMP_48TVD = 0;
        public const int STANDARD_MICROPHONES_HUDDLE = 0;
        public const int STANDARD_MICROPHONES_DIALOG360 = 0;

        // Number of Configurable Mic/Line Inputs
        public const int LINE_INPUTS_GREENRIVER64 = 0;
        /// <summary>
        /// Every value in the LINE_INPUTS family is 0 for every listed model. Any loop bounded by
        /// one of these constants runs zero times.
        /// </summary>
        public const int LINE_INPUTS_GREENRIVER128 = 0;
        public const int LINE_INPUTS_GREENRIVER256 = 0;
        public const int LINE_INPUTS_TIMP_128 = 0;
        public const int LINE_INPUTS_TIMP_128D = 0;
        public const int LINE_INPUTS_TIMP_128T = 0;
        public const int LINE_INPUTS_TIMP_128TD = 0;
        public const int LINE_INPUTS_TIMP_128V = 0;
        public const int LINE_INPUTS_TIMP_128VD = 0;
        public const int LINE_INPUTS_TIMP_120 = 0;
        public const int LINE_INPUTS_TIMP_48T = 0;
        public const int LINE_INPUTS_TIMP_48V = 0;
        public const int LINE_INPUTS_TIMP_128SR = 0;
        public const int LINE_INPUTS_TIMP_128SRD = 0;
        public const int LINE_INPUTS_TIMP_012 = 0;
        public const int LINE_INPUTS_TIMP_128V2 = 0;
        public const int LINE_INPUTS_TIMP_128VD2 = 0;
        public const int LINE_INPUTS_TIMP_128TV = 0;
        public const int LINE_INPUTS_TIMP_128TVD = 0;
        public const int LINE_INPUTS_TIMP_48TV = 0;
        public const int LINE_INPUTS_TIMP_48TVD = 0;
        public const int LINE_INPUTS_HUDDLE = 0;
        public const int LINE_INPUTS_DIALOG360 = 0;

        /// <summary>
        /// The GREENRIVER rows are 0 here; their six outputs are counted in LINE_OUTPUTGRS instead.
        /// Per model, at most one of LINE_OUTPUTS and LINE_OUTPUTGRS is nonzero.
        /// </summary>
        public const int LINE_OUTPUTS_GREENRIVER64 = 0;
        public const int LINE_OUTPUTS_GREENRIVER128 = 0;
        public const int LINE_OUTPUTS_GREENRIVER256 = 0;
        /// <summary>
        /// Most TIMP models have 8 line outputs. The exceptions are TIMP_120 at 0 and TIMP_012 at
        /// 12.
        /// </summary>
        public const int LINE_OUTPUTS_TIMP_128 = 8;
        public const int LINE_OUTPUTS_TIMP_128D = 8;
        public const int LINE_OUTPUTS_TIMP_128T = 8;
        public const int LINE_OUTPUTS_TIMP_128TD = 8;
        public const int LINE_OUTPUTS_TIMP_128V = 8;
        public const int LINE_OUTPUTS_TIMP_128VD = 8;
        /// <summary>
        /// TIMP_120 is the only TIMP model with 0 line outputs. VIRTUAL_REFS_TIMP_120 and
        /// OUTPUT_REF_CUSTOM_TIMP_120 are also 0.
        /// </summary>
        public const int LINE_OUTPUTS_TIMP_120 = 0;
        public const int LINE_OUTPUTS_TIMP_48T = 8;
        public const int LINE_OUTPUTS_TIMP_48V = 8;
        public const int LINE_OUTPUTS_TIMP_128SR = 8;
        public const int LINE_OUTPUTS_TIMP_128SRD = 8;
        /// <summary>
        /// 012 is the only model with 12 line outputs. Its OUTPUT_REF value is also 12.
        /// </summary>
        public const int LINE_OUTPUTS_TIMP_012 = 12;
        public const int LINE_OUTPUTS_TIMP_128V2 = 8;
        public const int LINE_OUTPUTS_TIMP_128VD2 = 8;
        public const int LINE_OUTPUTS_TIMP_128TV = 8;
        public const int LINE_OUTPUTS_TIMP_128TVD = 8;
        public const int LINE_OUTPUTS_TIMP_48TV = 8;
        public const int LINE_OUTPUTS_TIMP_48TVD = 8;
        public const int LINE_OUTPUTS_HUDDLE = 0;
        public const int LINE_OUTPUTS_DIALOG360 = 0;

        /// <summary>
        /// This family is nonzero only for the GREENRIVER models, each with 6. That matches the six
        /// OUTPUT_n_NAME constants above.
        /// </summary>
        public const int LINE_OUTPUTGRS_GREENRIVER64 = 6;
        public const int LINE_OUTPUTGRS_GREENRIVER128 = 6;
        public const int LINE_OUTPUTGRS_GREENRIVER256 = 6;
        public const int LINE_OUTPUTGRS_TIMP_128 = 0;
        public const int LINE_OUTPUTGRS_TIMP_128D = 0;
        public const int LINE_OUTPUTGRS_TIMP_128T = 0;
        public const int LINE_OUTPUTGRS_TIMP_128TD = 0;
        public const int LINE_OUTPUTGRS_TIMP_128V = 0;
        public const int LINE_OUTPUTGRS_TIMP_128VD = 0;
        public const int LINE_OUTPUTGRS_TIMP_120 = 0;
        public const int LINE_OUTPUTGRS_TIMP_48T = 0;
        public const int LINE_OUTPUTGRS_TIMP_48V = 0;
        public const int LINE_OUTPUTGRS_TIMP_128SR = 0;
        public const int LINE_OUTPUTGRS_TIMP_128SRD = 0;
        public const int LINE_OUTPUTGRS_TIMP_012 = 0;
        public const int LINE_OUTPUTGRS_TIMP_128V2 = 0;
        public const int LINE_OUTPUTGRS_TIMP_128VD2 = 0;
        public const int LINE_OUTPUTGRS_TIMP_128TV = 0;
        public const int LINE_OUTPUTGRS_TIMP_128TVD = 0;
        public const int LINE_OUTPUTGRS_TIMP_48TV = 0;
        public const int LINE_OUTPUTGRS_TIMP_48TVD = 0;
        public const int LINE_OUTPUTGRS_HUDDLE = 0;
        public const int LINE_OUTPUTGRS_DIALOG360 = 0;

        // Number of Speaker Outputs
        public const int SPEAKER_OUTPUTS_GREENRIVER64 = 0;
        /// <summary>
        /// Only the four 48-series models (48T, 48V, 48TV, 48TVD) have speaker outputs, 2 each;
        /// every other model is 0. HUDDLE keeps its speakers in HUDDLE_SPEAKER_OUTPUTS instead.
        /// </summary>
        public const int SPEAKER_OUTPUTS_GREENRIVER128 = 0;
        public const int SPEAKER_OUTPUTS_GREENRIVER256 = 0;
        public const int SPEAKER_OUTPUTS_TIMP_128 = 0;
        public const int SPEAKER_OUTPUTS_TIMP_128D = 0;
        public const int SPEAKER_OUTPUTS_TIMP_128T = 0;
        public const int SPEAKER_OUTPUTS_TIMP_128TD = 0;
        public const int SPEAKER_OUTPUTS_TIMP_128V = 0;
        public const int SPEAKER_OUTPUTS_TIMP_128VD = 0;
        public const int SPEAKER_OUTPUTS_TIMP_120 = 0;
        /// <summary>
        /// The 48T and 48V models each have 2 speaker outputs. The 48TV and 48TVD rows below repeat
        /// the same value.
        /// </summary>
        public const int SPEAKER_OUTPUTS_TIMP_48T = 2;
        public const int SPEAKER_OUTPUTS_TIMP_48V = 2;
        public const int SPEAKER_OUTPUTS_TIMP_128SR = 0;
        public const int SPEAKER_OUTPUTS_TIMP_128SRD = 0;
        public const int SPEAKER_OUTPUTS_TIMP_012 = 0;
        public const int SPEAKER_OUTPUTS_TIMP_128V2 = 0;
        public const int SPEAKER_OUTPUTS_TIMP_128VD2 = 0;
        public const int SPEAKER_OUTPUTS_TIMP_128TV = 0;
        public const int SPEAKER_OUTPUTS_TIMP_128TVD = 0;
        public const int SPEAKER_OUTPUTS_TIMP_48TV = 2;
        public const int SPEAKER_OUTPUTS_TIMP_48TVD = 2;
        public const int SPEAKER_OUTPUTS_HUDDLE = 0;
        public const int SPEAKER_OUTPUTS_DIALOG360 = 0;

        // Number of Plink Connectors
        public const int PLINK_CONNECTORS_GREENRIVER64 = 0;
        /// <summary>
        /// Every TIMP model has exactly 1 here. The GREENRIVER, HUDDLE and DIALOG360 models have 0.
        /// </summary>
        public const int PLINK_CONNECTORS_GREENRIVER128 = 0;
        public const int PLINK_CONNECTORS_GREENRIVER256 = 0;
        public const int PLINK_CONNECTORS_TIMP_128 = 1;
        public const int PLINK_CONNECTORS_TIMP_128D = 1; 
        public const int PLINK_CONNECTORS_TIMP_128T = 1;
        public const int PLINK_CONNECTORS_TIMP_128TD = 1;
        public const int PLINK_CONNECTORS_TIMP_128V = 1;
        public const int PLINK_CONNECTORS_TIMP_128VD = 1;
        public const int PLINK_CONNECTORS_TIMP_120 = 1;
        public const int PLINK_CONNECTORS_TIMP_48T = 1;
        public const int PLINK_CONNECTORS_TIMP_48V = 1;
        public const int PLINK_CONNECTORS_TIMP_128SR = 1;
        public const int PLINK_CONNECTORS_TIMP_128SRD = 1;
        public const int PLINK_CONNECTORS_TIMP_012 = 1;
        public const int PLINK_CONNECTORS_TIMP_128V2 = 1;
        public const int PLINK_CONNECTORS_TIMP_128VD2 = 1;
        public const int PLINK_CONNECTORS_TIMP_128TV = 1;
        public const int PLINK_CONNECTORS_TIMP_128TVD = 1;
        public const int PLINK_CONNECTORS_TIMP_48TV = 1;
        public const int PLINK_CONNECTORS_TIMP_48TVD = 1;
        /// <summary>
        /// HUDDLE and DIALOG360 have no connector counted here, yet both have nonzero
        /// PLINK_UPSTREAM and PLINK_DOWNSTREAM counts further down. The families count different
        /// things and are not interchangeable.
        /// </summary>
        public const int PLINK_CONNECTORS_HUDDLE = 0;
        public const int PLINK_CONNECTORS_DIALOG360 = 0;

        // Number of Telephone Line Connectors
        public const int TELCOS_GREENRIVER64 = 0;
        /// <summary>
        /// A model has 1 telco exactly when its identifier suffix contains T: 128T, 128TD, 48T,
        /// 128TV, 128TVD, 48TV and 48TVD. Every other model is 0.
        /// </summary>
        public const int TELCOS_GREENRIVER128 = 0;
        public const int TELCOS_GREENRIVER256 = 0;
        public const int TELCOS_TIMP_128 = 0;
        public const int TELCOS_TIMP_128D = 0;
        /// <summary>
        /// TIMP_128T and TIMP_128TD are the first rows with a telco. The plain V and D rows below
        /// stay at 0.
        /// </summary>
        public const int TELCOS_TIMP_128T = 1;
        public const int TELCOS_TIMP_128TD = 1;
        public const int TELCOS_TIMP_128V = 0;
        public const int TELCOS_TIMP_128VD = 0;
        public const int TELCOS_TIMP_120 = 0;
        public const int TELCOS_TIMP_48T = 1;
        public const int TELCOS_TIMP_48V = 0;
        public const int TELCOS_TIMP_128SR = 0;
        public const int TELCOS_TIMP_128SRD = 0;
        public const int TELCOS_TIMP_012 = 0;
        public const int TELCOS_TIMP_128V2 = 0;
        public const int TELCOS_TIMP_128VD2 = 0;
        public const int TELCOS_TIMP_128TV = 1;
        public const int TELCOS_TIMP_128TVD = 1;
        public const int TELCOS_TIMP_48TV = 1;
        public const int TELCOS_TIMP_48TVD = 1;
        public const int TELCOS_HUDDLE = 0;
        public const int TELCOS_DIALOG360 = 0;

        // Number of VOIP Channels
        public const int VOIPS_GREENRIVER64 = 0;
        /// <summary>
        /// A model has 5 VOIP channels exactly when its identifier contains V: 128V, 128VD, 48V,
        /// 128V2, 128VD2, 128TV, 128TVD, 48TV and 48TVD. The same set has SKYPES = 1 and
        /// MAX_NETWORKCONNECTORS = 2.
        /// </summary>
        public const int VOIPS_GREENRIVER128 = 0;
        public const int VOIPS_GREENRIVER256 = 0;
        public const int VOIPS_TIMP_128 = 0;
        public const int VOIPS_TIMP_128D = 0;
        public const int VOIPS_TIMP_128T = 0;
        public const int VOIPS_TIMP_128TD = 0;
        /// <summary>
        /// The V and VD models are the first with 5 VOIP channels. TIMP_48V below matches them
        /// despite its smaller microphone count.
        /// </summary>
        public const int VOIPS_TIMP_128V = 5;
        public const int VOIPS_TIMP_128VD = 5;
        public const int VOIPS_TIMP_120 = 0;
        public const int VOIPS_TIMP_48T = 0;
        public const int VOIPS_TIMP_48V = 5;
        public const int VOIPS_TIMP_128SR = 0;
        public const int VOIPS_TIMP_128SRD = 0;
        public const int VOIPS_TIMP_012 = 0;
        public const int VOIPS_TIMP_128V2 = 5;
        public const int VOIPS_TIMP_128VD2 = 5;
        public const int VOIPS_TIMP_128TV = 5;
        public const int VOIPS_TIMP_128TVD = 5;
        public const int VOIPS_TIMP_48TV = 5;
        public const int VOIPS_TIMP_48TVD = 5;
        public const int VOIPS_HUDDLE = 0;
        public const int VOIPS_DIALOG360 = 0;

        // Number of Skype Channels
        public const int SKYPES_GREENRIVER64 = 0;
        /// <summary>
        /// The nonzero rows here coincide exactly with the nonzero VOIPS rows, at 1 each. The SKYPE
        /// family further down repeats the same values under a different prefix.
        /// </summary>
        public const int SKYPES_GREENRIVER128 = 0;
        public const int SKYPES_GREENRIVER256 = 0;
        public const int SKYPES_TIMP_128 = 0;
        public const int SKYPES_TIMP_128D = 0;
        public const int SKYPES_TIMP_128T = 0;
        public const int SKYPES_TIMP_128TD = 0;
        public const int SKYPES_TIMP_128V = 1;
        public const int SKYPES_TIMP_128VD = 1;
        public const int SKYPES_TIMP_120 = 0;
        public const int SKYPES_TIMP_48T = 0;
        public const int SKYPES_TIMP_48V = 1;
        public const int SKYPES_TIMP_128SR = 0;
        public const int SKYPES_TIMP_128SRD = 0;
        public const int SKYPES_TIMP_012 = 0;
        public const int SKYPES_TIMP_128V2 = 1;
        public const int SKYPES_TIMP_128VD2 = 1;
        public const int SKYPES_TIMP_128TV = 1;
        public const int SKYPES_TIMP_128TVD = 1;
        public const int SKYPES_TIMP_48TV = 1;
        public const int SKYPES_TIMP_48TVD = 1;
        public const int SKYPE_HUDDLE = 0;
        public const int SKYPE_DIALOG360 = 0;

        // Number of USB Channels
        public const int USBS_GREENRIVER64 = 0;
        /// <summary>
        /// The GREENRIVER models have 0 USB channels. Every TIMP model, HUDDLE and DIALOG360 has 2,
        /// matching the left and right base names above.
        /// </summary>
        public const int USBS_GREENRIVER128 = 0;
        public const int USBS_GREENRIVER256 = 0;
        public const int USBS_TIMP_128 = 2;
        public const int USBS_TIMP_128D = 2;
        public const int USBS_TIMP_128T = 2;
        public const int USBS_TIMP_128TD = 2;
        public const int USBS_TIMP_128V = 2;
        public const int USBS_TIMP_128VD = 2;
        public const int USBS_TIMP_120 = 2;
        public const int USBS_TIMP_48T = 2;
        public const int USBS_TIMP_48V = 2;
        public const int USBS_TIMP_128SR = 2;
        public const int USBS_TIMP_128SRD = 2; 
        public const int USBS_TIMP_012 = 2;
        public const int USBS_TIMP_128V2 = 2;
        public const int USBS_TIMP_128VD2 = 2;
        public const int USBS_TIMP_128TV = 2;
        public const int USBS_TIMP_128TVD = 2;
        public const int USBS_TIMP_48TV = 2;
        public const int USBS_TIMP_48TVD = 2;
        /// <summary>
        /// HUDDLE and DIALOG360 keep the same 2 as the TIMP models. They are the only non-TIMP
        /// models with USB channels.
        /// </summary>
        public const int USBS_HUDDLE = 2;
        public const int USBS_DIALOG360 = 2;

        // Number of Dante Connectors
        public const int DANTE_CONNECTORS_GREENRIVER64 = 1;
        /// <summary>
        /// The 128 and 256 rows use the prefix DANTES_CONNECTORS_ while the rest use
        /// DANTE_CONNECTORS_. A search or code generator keyed on one prefix misses the other rows.
        /// </summary>
        public const int DANTES_CONNECTORS_GREENRIVER128 = 1;
        public const int DANTES_CONNECTORS_GREENRIVER256 = 1;
        public const int DANTE_CONNECTORS_TIMP_128 = 0;
        /// <summary>
        /// Models whose identifier ends in D (128D, 128TD, 128VD, 128SRD, 128VD2, 128TVD, 48TVD)
        /// have 1 connector, as do all GREENRIVER models. These are exactly the rows with nonzero
        /// DANTE_CHANNELS.
        /// </summary>
        public const int DANTE_CONNECTORS_TIMP_128D = 1;
        public const int DANTE_CONNECTORS_TIMP_128T = 0;
        public const int DANTE_CONNECTORS_TIMP_128TD = 1;
        public const int DANTE_CONNECTORS_TIMP_128V = 0;
        public const int DANTE_CONNECTORS_TIMP_128VD = 1;
        public const int DANTE_CONNECTORS_TIMP_120 = 0;
        public const int DANTE_CONNECTORS_TIMP_48T = 0;
        public const int DANTE_CONNECTORS_TIMP_48V = 0;
        public const int DANTE_CONNECTORS_TIMP_128SR = 0;
        public const int DANTE_CONNECTORS_TIMP_128SRD = 1;
        public const int DANTE_CONNECTORS_TIMP_012 = 0;
        public const int DANTE_CONNECTORS_TIMP_128V2 = 0;
        public const int DANTE_CONNECTORS_TIMP_128VD2 = 1;
        public const int DANTE_CONNECTORS_TIMP_128TV = 0;
        public const int DANTE_CONNECTORS_TIMP_128TVD = 1;
        public const int DANTE_CONNECTORS_TIMP_48TV = 0;
        public const int DANTE_CONNECTORS_TIMP_48TVD = 1;
        public const int DANTE_CONNECTORS_HUDDLE = 0;
        public const int DANTE_CONNECTORS_DIALOG360 = 0;

        // Specify the ID range (indexes into RMRUnits for each stackable devices)
        public const int MIN_ID_GREENRIVER64 = 0;
        /// <summary>
        /// Only the GREENRIVER models have an ID range. Together with MAX_ID it gives the bounds
        /// used to index each unit.
        /// </summary>
        public const int MIN_ID_GREENRIVER128 = 0;
        public const int MIN_ID_GREENRIVER256 = 0;

        /// <summary>
        /// With MIN_ID at 0 and MAX_ID at 15, the range spans the values 0 through 15. If both ends
        /// are counted, that is 16 ids per GREENRIVER model.
        /// </summary>
        public const int MAX_ID_GREENRIVER64 = 15;
        public const int MAX_ID_GREENRIVER128 = 15;
        public const int MAX_ID_GREENRIVER256 = 15;

        // Number of Processing Blocks (Note: These are Updatable Processing Blocks)
        public const int PROCBLOCKS_GREENRIVER64 = 0;
        /// <summary>
        /// Every TIMP model has 8 processing blocks. The GREENRIVER, HUDDLE and DIALOG360 models
        /// have 0 here; HUDDLE's 2 blocks are in HUDDLE_PROC_BLOCKS.
        /// </summary>
        public const int PROCBLOCKS_GREENRIVER128 = 0;
        public const int PROCBLOCKS_GREENRIVER256 = 0;
        public const int PROCBLOCKS_TIMP_128 = 8;
        public const int PROCBLOCKS_TIMP_128D = 8;
        public const int PROCBLOCKS_TIMP_128T = 8;
        public const int PROCBLOCKS_TIMP_128TD = 8; 
        public const int PROCBLOCKS_TIMP_128V = 8; 
        public const int PROCBLOCKS_TIMP_128VD = 8; 
        public const int PROCBLOCKS_TIMP_120 = 8; 
        public const int PROCBLOCKS_TIMP_48T = 8;
        public const int PROCBLOCKS_TIMP_48V = 8;
        public const int PROCBLOCKS_TIMP_128SR = 8;
        public const int PROCBLOCKS_TIMP_128SRD = 8; 
        public const int PROCBLOCKS_TIMP_012 = 8;
        public const int PROCBLOCKS_TIMP_128V2 = 8;
        public const int PROCBLOCKS_TIMP_128VD2 = 8;
        public const int PROCBLOCKS_TIMP_128TV = 8;
        public const int PROCBLOCKS_TIMP_128TVD = 8;
        public const int PROCBLOCKS_TIMP_48TV = 8;
        public const int PROCBLOCKS_TIMP_48TVD = 8;
        public const int PROCBLOCKS_HUDDLE = 0;
        public const int PROCBLOCKS_DIALOG360 = 0;

        // Number of Fader Blocks (Note: These are Updatable Processing Blocks)
        public const int FADERS_GREENRIVER64 = 0;
        /// <summary>
        /// FADERS matches PROCBLOCKS model by model: 8 for every TIMP model and 0 for the rest.
        /// </summary>
        public const int FADERS_GREENRIVER128 = 0;
        public const int FADERS_GREENRIVER256 = 0;
        public const int FADERS_TIMP_128 = 8;
        public const int FADERS_TIMP_128D = 8;
        public const int FADERS_TIMP_128T = 8;
        public const int FADERS_TIMP_128TD = 8;
        public const int FADERS_TIMP_128V = 8;
        public const int FADERS_TIMP_128VD = 8;
        public const int FADERS_TIMP_120 = 8;
        public const int FADERS_TIMP_48T = 8;
        public const int FADERS_TIMP_48V = 8;
        public const int FADERS_TIMP_128SR = 8;
        public const int FADERS_TIMP_128SRD = 8; 
        public const int FADERS_TIMP_012 = 8;
        public const int FADERS_TIMP_128V2 = 8;
        public const int FADERS_TIMP_128VD2 = 8;
        public const int FADERS_TIMP_128TV = 8;
        public const int FADERS_TIMP_128TVD = 8;
        public const int FADERS_TIMP_48TV = 8;
        public const int FADERS_TIMP_48TVD = 8;
        public const int FADERS_HUDDLE = 0;
        public const int FADERS_DIALOG360 = 0;

        // Number of Gating Groups
        public const int GATINGGROUPS_GREENRIVER64 = 0;
        /// <summary>
        /// Unlike the other families, gating groups are not split per TIMP variant. A single
        /// GATINGGROUPS_TIMP covers all of them, and there is no DIALOG360 row.
        /// </summary>
        public const int GATINGGROUPS_GREENRIVER128 = 0;
        public const int GATINGGROUPS_GREENRIVER256 = 0;
        /// <summary>
        /// One shared value of 8 for every TIMP model. Changing it affects all TIMP variants at
        /// once.
        /// </summary>
        public const int GATINGGROUPS_TIMP = 8;
        public const int GATINGGROUPS_HUDDLE = 1;

        // Number of Virtual Output REFs
        public const int VIRTUAL_REFS_GREENRIVER64 = 0;
        /// <summary>
        /// VIRTUAL_REFS and OUTPUT_REF_CUSTOM hold identical values for every model: 4 on each TIMP
        /// model except TIMP_120, which has 0, and 0 on the rest.
        /// </summary>
        public const int VIRTUAL_REFS_GREENRIVER128 = 0;
        public const int VIRTUAL_REFS_GREENRIVER256 = 0;
        public const int VIRTUAL_REFS_TIMP_128 = 4;
        public const int VIRTUAL_REFS_TIMP_128D = 4;
        public const int VIRTUAL_REFS_TIMP_128T = 4;
        public const int VIRTUAL_REFS_TIMP_128TD = 4;
        public const int VIRTUAL_REFS_TIMP_128V = 4;
        public const int VIRTUAL_REFS_TIMP_128VD = 4;
        /// <summary>
        /// TIMP_120 is the single TIMP exception at 0, in line with its 0 line outputs.
        /// </summary>
        public const int VIRTUAL_REFS_TIMP_120 = 0;
        public const int VIRTUAL_REFS_TIMP_48T = 4;
        public const int VIRTUAL_REFS_TIMP_48V = 4;
        public const int VIRTUAL_REFS_TIMP_128SR = 4;
        public const int VIRTUAL_REFS_TIMP_128SRD = 4; 
        public const int VIRTUAL_REFS_TIMP_012 = 4;
        public const int VIRTUAL_REFS_TIMP_128V2 = 4; 
        public const int VIRTUAL_REFS_TIMP_128VD2 = 4;
        public const int VIRTUAL_REFS_TIMP_128TV = 4;
        public const int VIRTUAL_REFS_TIMP_128TVD = 4;
        public const int VIRTUAL_REFS_TIMP_48TV = 4;
        public const int VIRTUAL_REFS_TIMP_48TVD = 4;
        public const int VIRTUAL_REFS_HUDDLE = 0;
        public const int VIRTUAL_REFS_DIALOG360 = 0;

        // Maximum Number of Beamforme
        public const int MAX_BEAMFORMERS_GREENRIVER64 = 0;
        /// <summary>
        /// Every beamformer family below (BEAMFORMERS, CTBEAMFORMERS, CT2BEAMFORMERS,
        /// CTDANTEBEAMFORMERS, CT2_SOUND_REINFORCEMENT) is nonzero on the same TIMP models: those
        /// with nonzero MICROPHONES. SR, SRD and 012 are 0 throughout.
        /// </summary>
        public const int MAX_BEAMFORMERS_GREENRIVER128 = 0;
        public const int MAX_BEAMFORMERS_GREENRIVER256 = 0;
        public const int MAX_BEAMFORMERS_TIMP_128 = 16;
        public const int MAX_BEAMFORMERS_TIMP_128D = 16;
        public const int MAX_BEAMFORMERS_TIMP_128T = 16;
        public const int MAX_BEAMFORMERS_TIMP_128TD = 16;
        public const int MAX_BEAMFORMERS_TIMP_128V = 16;
        public const int MAX_BEAMFORMERS_TIMP_128VD = 16;
        public const int MAX_BEAMFORMERS_TIMP_120 = 16;
        public const int MAX_BEAMFORMERS_TIMP_48T = 16;
        public const int MAX_BEAMFORMERS_TIMP_48V = 16;
        /// <summary>
        /// The SR, SRD and 012 models, which have 0 in MICROPHONES, are also 0 for beamformers.
        /// </summary>
        public const int MAX_BEAMFORMERS_TIMP_128SR = 0;
        public const int MAX_BEAMFORMERS_TIMP_128SRD = 0;
        public const int MAX_BEAMFORMERS_TIMP_012 = 0;
        public const int MAX_BEAMFORMERS_TIMP_128V2 = 16;
        public const int MAX_BEAMFORMERS_TIMP_128VD2 = 16;
        public const int MAX_BEAMFORMERS_TIMP_128TV = 16;
        public const int MAX_BEAMFORMERS_TIMP_128TVD = 16;
        public const int MAX_BEAMFORMERS_TIMP_48TV = 16;
        public const int MAX_BEAMFORMERS_TIMP_48TVD = 16;
        public const int MAX_BEAMFORMERS_HUDDLE = 0;
        /// <summary>
        /// DIALOG360 has 1 here while being 0 in the CT and CT2 families. It is the only non-TIMP
        /// model with a nonzero entry.
        /// </summary>
        public const int MAX_BEAMFORMERS_DIALOG360 = 1;

        // Maximum Number of Conference Tracking Bea
        public const int MAX_CTBEAMFORMERS_GREENRIVER64 = 0;
        /// <summary>
        /// Despite the heading, this block mixes three families for the GREENRIVER models: CT, CT2
        /// and DIALOG360 counts, all 0. The TIMP rows for each family follow in separate blocks.
        /// </summary>
        public const int MAX_CTBEAMFORMERS_GREENRIVER128 = 0;
        public const int MAX_CTBEAMFORMERS_GREENRIVER256 = 0;
        public const int MAX_CT2BEAMFORMERS_GREENRIVER64 = 0;
        public const int MAX_CT2BEAMFORMERS_GREENRIVER128 = 0;
        public const int MAX_CT2BEAMFORMERS_GREENRIVER256 = 0;
        public const int MAX_DIALOG360_GREENRIVER64 = 0;
        public const int MAX_DIALOG360_GREENRIVER128 = 0;
        public const int MAX_DIALOG360_GREENRIVER256 = 0;

        /// <summary>
        /// 16 on every microphone-equipped TIMP model and 0 on SR, SRD and 012, the same pattern as
        /// MAX_BEAMFORMERS.
        /// </summary>
        public const int MAX_CTBEAMFORMERS_TIMP_128 = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_128D = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_128T = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_128TD = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_128V = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_128VD = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_120 = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_48T = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_48V = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_128SR = 0;
        public const int MAX_CTBEAMFORMERS_TIMP_128SRD = 0;
        public const int MAX_CTBEAMFORMERS_TIMP_012 = 0;
        public const int MAX_CTBEAMFORMERS_TIMP_128V2 = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_128VD2 = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_128TV = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_128TVD = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_48TV = 16;
        public const int MAX_CTBEAMFORMERS_TIMP_48TVD = 16;

        /// <summary>
        /// The CT2 limit of 126 is the largest count in this class. It applies to the same set of
        /// models as the 16-valued beamformer families.
        /// </summary>
        public const int MAX_CT2BEAMFORMERS_TIMP_128 = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_128D = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_128T = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_128TD = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_128V = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_128VD = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_120 = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_48T = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_48V = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_128SR = 0;
        public const int MAX_CT2BEAMFORMERS_TIMP_128SRD = 0;
        public const int MAX_CT2BEAMFORMERS_TIMP_012 = 0;
        public const int MAX_CT2BEAMFORMERS_TIMP_128V2 = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_128VD2 = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_128TV = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_128TVD = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_48TV = 126;
        public const int MAX_CT2BEAMFORMERS_TIMP_48TVD = 126;

        /// <summary>
        /// HUDDLE and DIALOG360 have 0 in both the CT and CT2 beamformer families. HUDDLE's one
        /// beamformer is counted as CTHBEAMFORMERS instead.
        /// </summary>
        public const int MAX_CTBEAMFORMERS_HUDDLE = 0;
        public const int MAX_CT2BEAMFORMERS_HUDDLE = 0;
        public const int MAX_CTBEAMFORMERS_DIALOG360 = 0;
        public const int MAX_CT2BEAMFORMERS_DIALOG360 = 0;

        /// <summary>
        /// Only DIALOG360 has a nonzero entry here (1); every GREENRIVER, TIMP and HUDDLE row is 0.
        /// </summary>
        public const int MAX_DIALOG360_TIMP_128 = 0;
        public const int MAX_DIALOG360_TIMP_128D = 0;
        public const int MAX_DIALOG360_TIMP_128T = 0;
        public const int MAX_DIALOG360_TIMP_128TD = 0;
        public const int MAX_DIALOG360_TIMP_128V = 0;
        public const int MAX_DIALOG360_TIMP_128VD = 0;
        public const int MAX_DIALOG360_TIMP_120 = 0;
        public const int MAX_DIALOG360_TIMP_48T = 0;
        public const int MAX_DIALOG360_TIMP_48V = 0;
        public const int MAX_DIALOG360_TIMP_128SR = 0;
        public const int MAX_DIALOG360_TIMP_128SRD = 0;
        public const int MAX_DIALOG360_TIMP_012 = 0;
        public const int MAX_DIALOG360_TIMP_128V2 = 0;
        public const int MAX_DIALOG360_TIMP_128VD2 = 0;
        public const int MAX_DIALOG360_TIMP_128TV = 0;
        public const int MAX_DIALOG360_TIMP_128TVD = 0;
        public const int MAX_DIALOG360_TIMP_48TV = 0;
        public const int MAX_DIALOG360_TIMP_48TVD = 0;
        public const int MAX_DIALOG360_HUDDLE = 0;
        public const int MAX_DIALOG360_DIALOG360 = 1;

        // Maximum Number of Conference Tracking Spe
        public const int MAX_CTSPEAKERS_GREENRIVER64 = 0;
        /// <summary>
        /// The rows under this heading begin with GREENRIVER speaker limits of 0 across CT, CT2 and
        /// DIALOG360.
        /// </summary>
        public const int MAX_CTSPEAKERS_GREENRIVER128 = 0;
        public const int MAX_CTSPEAKERS_GREENRIVER256 = 0;
        public const int MAX_CT2SPEAKERS_GREENRIVER64 = 0;
        public const int MAX_CT2SPEAKERS_GREENRIVER128 = 0;
        public const int MAX_CT2SPEAKERS_GREENRIVER256 = 0;
        public const int MAX_DIALOG360SPEAKERS_GREENRIVER64 = 0;
        public const int MAX_DIALOG360SPEAKERS_GREENRIVER128 = 0;
        public const int MAX_DIALOG360SPEAKERS_GREENRIVER256 = 0;

        /// <summary>
        /// These CTH beamformer rows sit under the speaker heading but count beamformers. HUDDLE is
        /// the only model with a nonzero value, 1.
        /// </summary>
        public const int MAX_CTHBEAMFORMERS_TIMP_128 = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_128D = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_128T = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_128TD = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_128V = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_128VD = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_120 = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_48T = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_48V = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_128SR = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_128SRD = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_012 = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_128V2 = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_128VD2 = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_128TV = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_128TVD = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_48TV = 0;
        public const int MAX_CTHBEAMFORMERS_TIMP_48TVD = 0;
        /// <summary>
        /// HUDDLE's single CTH beamformer pairs with MAX_CTHSPEAKERS_HUDDLE of 2 below.
        /// </summary>
        public const int MAX_CTHBEAMFORMERS_HUDDLE = 1;
        public const int MAX_CTHBEAMFORMERS_DIALOG360 = 0;
        public const int MAX_CTHBEAMFORMERS_GREENRIVER64 = 0;
        public const int MAX_CTHBEAMFORMERS_GREENRIVER128 = 0;
        public const int MAX_CTHBEAMFORMERS_GREENRIVER256 = 0;

        /// <summary>
        /// Only HUDDLE has CTH speakers, 2 of them. Every other model is 0.
        /// </summary>
        public const int MAX_CTHSPEAKERS_TIMP_128 = 0;
        public const int MAX_CTHSPEAKERS_TIMP_128D = 0;
        public const int MAX_CTHSPEAKERS_TIMP_128T = 0;
        public const int MAX_CTHSPEAKERS_TIMP_128TD = 0;
        public const int MAX_CTHSPEAKERS_TIMP_128V = 0;
        public const int MAX_CTHSPEAKERS_TIMP_128VD = 0;
        public const int MAX_CTHSPEAKERS_TIMP_120 = 0;
        public const int MAX_CTHSPEAKERS_TIMP_48T = 0;
        public const int MAX_CTHSPEAKERS_TIMP_48V = 0;
        public const int MAX_CTHSPEAKERS_TIMP_128SR = 0;
        public const int MAX_CTHSPEAKERS_TIMP_128SRD = 0;
        public const int MAX_CTHSPEAKERS_TIMP_012 = 0;
        public const int MAX_CTHSPEAKERS_TIMP_128V2 = 0;
        public const int MAX_CTHSPEAKERS_TIMP_128VD2 = 0;
        public const int MAX_CTHSPEAKERS_TIMP_128TV = 0;
        public const int MAX_CTHSPEAKERS_TIMP_128TVD = 0;
        public const int MAX_CTHSPEAKERS_TIMP_48TV = 0;
        public const int MAX_CTHSPEAKERS_TIMP_48TVD = 0;
        public const int MAX_CTHSPEAKERS_HUDDLE = 2;
        public const int MAX_CTHSPEAKERS_DIALOG360 = 0;
        public const int MAX_CTHSPEAKERS_GREENRIVER64 = 0;
        public const int MAX_CTHSPEAKERS_GREENRIVER128 = 0;
        public const int MAX_CTHSPEAKERS_GREENRIVER256 = 0;

        /// <summary>
        /// 16 on the microphone-equipped TIMP models, 0 on SR, SRD and 012. Unlike the CT
        /// beamformer family, HUDDLE is nonzero here at 2.
        /// </summary>
        public const int MAX_CTSPEAKERS_TIMP_128 = 16;
        public const int MAX_CTSPEAKERS_TIMP_128D = 16;
        public const int MAX_CTSPEAKERS_TIMP_128T = 16;
        public const int MAX_CTSPEAKERS_TIMP_128TD = 16;
        public const int MAX_CTSPEAKERS_TIMP_128V = 16;
        public const int MAX_CTSPEAKERS_TIMP_128VD = 16;
        public const int MAX_CTSPEAKERS_TIMP_120 = 16;
        public const int MAX_CTSPEAKERS_TIMP_48T = 16;
        public const int MAX_CTSPEAKERS_TIMP_48V = 16;
        public const int MAX_CTSPEAKERS_TIMP_128SR = 0;
        public const int MAX_CTSPEAKERS_TIMP_128SRD = 0;
        public const int MAX_CTSPEAKERS_TIMP_012 = 0;
        public const int MAX_CTSPEAKERS_TIMP_128V2 = 16;
        public const int MAX_CTSPEAKERS_TIMP_128VD2 = 16;
        public const int MAX_CTSPEAKERS_TIMP_128TV = 16;
        public const int MAX_CTSPEAKERS_TIMP_128TVD = 16;
        public const int MAX_CTSPEAKERS_TIMP_48TV = 16;
        public const int MAX_CTSPEAKERS_TIMP_48TVD = 16;
        /// <summary>
        /// HUDDLE has 2 in the CT, CT2 and CTH speaker families, although its CT and CT2 beamformer
        /// counts are 0.
        /// </summary>
        public const int MAX_CTSPEAKERS_HUDDLE = 2;
        public const int MAX_CTSPEAKERS_DIALOG360 = 0;

        /// <summary>
        /// The CT2 speaker limit stays at 16, while MAX_CT2BEAMFORMERS for the same models is 126.
        /// The speaker and beamformer limits are independent.
        /// </summary>
        public const int MAX_CT2SPEAKERS_TIMP_128 = 16;
        public const int MAX_CT2SPEAKERS_TIMP_128D = 16;
        public const int MAX_CT2SPEAKERS_TIMP_128T = 16;
        public const int MAX_CT2SPEAKERS_TIMP_128TD = 16;
        public const int MAX_CT2SPEAKERS_TIMP_128V = 16;
        public const int MAX_CT2SPEAKERS_TIMP_128VD = 16;
        public const int MAX_CT2SPEAKERS_TIMP_120 = 16;
        public const int MAX_CT2SPEAKERS_TIMP_48T = 16;
        public const int MAX_CT2SPEAKERS_TIMP_48V = 16;
        public const int MAX_CT2SPEAKERS_TIMP_128SR = 0;
        public const int MAX_CT2SPEAKERS_TIMP_128SRD = 0;
        public const int MAX_CT2SPEAKERS_TIMP_012 = 0;
        public const int MAX_CT2SPEAKERS_TIMP_128V2 = 16;
        public const int MAX_CT2SPEAKERS_TIMP_128VD2 = 16;
        public const int MAX_CT2SPEAKERS_TIMP_128TV = 16;
        public const int MAX_CT2SPEAKERS_TIMP_128TVD = 16;
        public const int MAX_CT2SPEAKERS_TIMP_48TV = 16;
        public const int MAX_CT2SPEAKERS_TIMP_48TVD = 16;
        public const int MAX_CT2SPEAKERS_HUDDLE = 2;
        public const int MAX_CT2SPEAKERS_DIALOG360 = 0;

        /// <summary>
        /// Only DIALOG360 has speakers counted here, 2. Every GREENRIVER, TIMP and HUDDLE row is 0.
        /// </summary>
        public const int MAX_DIALOG360SPEAKERS_TIMP_128 = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_128D = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_128T = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_128TD = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_128V = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_128VD = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_120 = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_48T = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_48V = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_128SR = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_128SRD = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_012 = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_128V2 = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_128VD2 = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_128TV = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_128TVD = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_48TV = 0;
        public const int MAX_DIALOG360SPEAKERS_TIMP_48TVD = 0;
        public const int MAX_DIALOG360SPEAKERS_HUDDLE = 0;
        public const int MAX_DIALOG360SPEAKERS_DIALOG360 = 2;

        // Maximum CTDanteBeamformers
        public const int MAX_CTDANTEBEAMFORMERS_GREENRIVER64 = 0;
        /// <summary>
        /// 16 on the same microphone-equipped TIMP models as the other beamformer families. This
        /// includes models with 0 DANTE_CONNECTORS, such as TIMP_128 and TIMP_120.
        /// </summary>
        public const int MAX_CTDANTEBEAMFORMERS_GREENRIVER128 = 0;
        public const int MAX_CTDANTEBEAMFORMERS_GREENRIVER256 = 0;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128 = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128D = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128T = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128TD = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128V = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128VD = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_120 = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_48T = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_48V = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128SR = 0;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128SRD = 0;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_012 = 0;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128V2 = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128VD2 = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128TV = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_128TVD = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_48TV = 16;
        public const int MAX_CTDANTEBEAMFORMERS_TIMP_48TVD = 16;
        public const int MAX_CTDANTEBEAMFORMERS_HUDDLE = 0;
        public const int MAX_CTDANTEBEAMFORMERS_DIALOG360 = 0;

        // Maximum Number of Network Connectors
        public const int MAX_NETWORKCONNECTORS_GREENRIVER64 = 1;
        /// <summary>
        /// Every model has at least 1 network connector. The models whose identifier contains V
        /// have 2, as in the VOIPS family.
        /// </summary>
        public const int MAX_NETWORKCONNECTORS_GREENRIVER128 = 1;
        public const int MAX_NETWORKCONNECTORS_GREENRIVER256 = 1;
        public const int MAX_NETWORKCONNECTORS_TIMP_128 = 1;
        public const int MAX_NETWORKCONNECTORS_TIMP_128D = 1;
        public const int MAX_NETWORKCONNECTORS_TIMP_128T = 1;
        public const int MAX_NETWORKCONNECTORS_TIMP_128TD = 1;
        /// <summary>
        /// The V and VD models are the first with 2. TIMP_48V below joins them, while TIMP_48T
        /// stays at 1.
        /// </summary>
        public const int MAX_NETWORKCONNECTORS_TIMP_128V = 2;
        public const int MAX_NETWORKCONNECTORS_TIMP_128VD = 2;
        public const int MAX_NETWORKCONNECTORS_TIMP_120 = 1;
        public const int MAX_NETWORKCONNECTORS_TIMP_48T = 1;
        public const int MAX_NETWORKCONNECTORS_TIMP_48V = 2;
        public const int MAX_NETWORKCONNECTORS_TIMP_128SR = 1;
        public const int MAX_NETWORKCONNECTORS_TIMP_128SRD = 1;
        public const int MAX_NETWORKCONNECTORS_TIMP_012 = 1;
        public const int MAX_NETWORKCONNECTORS_TIMP_128V2 = 2;
        public const int MAX_NETWORKCONNECTORS_TIMP_128VD2 = 2;
        public const int MAX_NETWORKCONNECTORS_TIMP_128TV = 2;
        public const int MAX_NETWORKCONNECTORS_TIMP_128TVD = 2;
        public const int MAX_NETWORKCONNECTORS_TIMP_48TV = 2;
        public const int MAX_NETWORKCONNECTORS_TIMP_48TVD = 2;
        public const int MAX_NETWORKCONNECTORS_HUDDLE = 1;
        public const int MAX_NETWORKCONNECTORS_DIALOG360 = 1;

        // Maximum Number of Partition Link Devices
        public const int MAX_PLINK_DEVS_TIMP_128 = 3;
        /// <summary>
        /// MAX_PLINK_DEVS is a separate family from MAX_PLINK_DEVICES further down (15 or 9 per
        /// model). It is 3 for every TIMP model, and there are no GREENRIVER or DIALOG360 rows.
        /// </summary>
        public const int MAX_PLINK_DEVS_TIMP_128D = 3;
        public const int MAX_PLINK_DEVS_TIMP_128T = 3;
        public const int MAX_PLINK_DEVS_TIMP_128TD = 3;
        public const int MAX_PLINK_DEVS_TIMP_128V = 3;
        public const int MAX_PLINK_DEVS_TIMP_128VD = 3;
        public const int MAX_PLINK_DEVS_TIMP_120 = 3;
        public const int MAX_PLINK_DEVS_TIMP_48T = 3;
        public const int MAX_PLINK_DEVS_TIMP_48V = 3;
        public const int MAX_PLINK_DEVS_TIMP_128SR = 3;
        public const int MAX_PLINK_DEVS_TIMP_128SRD = 3; 
        public const int MAX_PLINK_DEVS_TIMP_012 = 3;
        public const int MAX_PLINK_DEVS_TIMP_128V2 = 3;
        public const int MAX_PLINK_DEVS_TIMP_128VD2 = 3;
        public const int MAX_PLINK_DEVS_TIMP_128TV = 3;
        public const int MAX_PLINK_DEVS_TIMP_128TVD = 3;
        public const int MAX_PLINK_DEVS_TIMP_48TV = 3;
        public const int MAX_PLINK_DEVS_TIMP_48TVD = 3;

        /// <summary>
        /// HUDDLE is the only non-TIMP model in the MAX_PLINK_DEVS family, at 0.
        /// </summary>
        public const int MAX_PLINK_DEVS_HUDDLE = 0;

        // Maximum Number of CobraNet Channels
        public const int MAX_COBRANETS_GREENRIVER64 = 0;
        /// <summary>
        /// Only the GREENRIVER models have a COBRANETS entry, and all are 0.
        /// </summary>
        public const int MAX_COBRANETS_GREENRIVER128 = 0;
        public const int MAX_COBRANETS_GREENRIVER256 = 0;

        // Maximum Number of Devices in a Stack
        public const int MAX_DEVICES_IN_STACK_GREENRIVER64 = 1;
        /// <summary>
        /// The GREENRIVER, HUDDLE and DIALOG360 models allow a stack of 1, a single device.
        /// </summary>
        public const int MAX_DEVICES_IN_STACK_GREENRIVER128 = 1;
        public const int MAX_DEVICES_IN_STACK_GREENRIVER256 = 1;
        /// <summary>
        /// Every TIMP model allows up to 12 devices in a stack, the same value across all variants.
        /// </summary>
        public const int MAX_DEVICES_IN_STACK_TIMP_128 = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_128D = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_128T = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_128TD = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_128V = 12; 
        public const int MAX_DEVICES_IN_STACK_TIMP_128VD = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_120 = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_48T = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_48V = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_128SR = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_128SRD = 12; 
        public const int MAX_DEVICES_IN_STACK_TIMP_012 = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_128V2 = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_128VD2 = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_128TV = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_128TVD = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_48TV = 12;
        public const int MAX_DEVICES_IN_STACK_TIMP_48TVD = 12;
        public const int MAX_DEVICES_IN_STACK_HUDDLE = 1;
        public const int MAX_DEVICES_IN_STACK_DIALOG360 = 1;

        // Maximum Number of PLINKDevices
        public const int MAX_PLINK_DEVICES_GREENRIVER64 = 0;
        /// <summary>
        /// 15 on the microphone-equipped TIMP models and 9 on SR, SRD and 012. DIALOG360 has 1 and
        /// the remaining models 0.
        /// </summary>
        public const int MAX_PLINK_DEVICES_GREENRIVER128 = 0;
        public const int MAX_PLINK_DEVICES_GREENRIVER256 = 0;
        public const int MAX_PLINK_DEVICES_TIMP_128 = 15;
        public const int MAX_PLINK_DEVICES_TIMP_128D = 15;
        public const int MAX_PLINK_DEVICES_TIMP_128T = 15;
        public const int MAX_PLINK_DEVICES_TIMP_128TD = 15;
        public const int MAX_PLINK_DEVICES_TIMP_128V = 15;
        public const int MAX_PLINK_DEVICES_TIMP_128VD = 15;
        public const int MAX_PLINK_DEVICES_TIMP_120 = 15;
        public const int MAX_PLINK_DEVICES_TIMP_48T = 15;
        public const int MAX_PLINK_DEVICES_TIMP_48V = 15;
        /// <summary>
        /// SR, SRD and 012 are the only models with 9; the microphone-equipped TIMP models have 15.
        /// </summary>
        public const int MAX_PLINK_DEVICES_TIMP_128SR = 9;
        public const int MAX_PLINK_DEVICES_TIMP_128SRD = 9; 
        public const int MAX_PLINK_DEVICES_TIMP_012 = 9;
        public const int MAX_PLINK_DEVICES_TIMP_128V2 = 15;
        public const int MAX_PLINK_DEVICES_TIMP_128VD2 = 15;
        public const int MAX_PLINK_DEVICES_TIMP_128TV = 15;
        public const int MAX_PLINK_DEVICES_TIMP_128TVD = 15;
        public const int MAX_PLINK_DEVICES_TIMP_48TV = 15;
        public const int MAX_PLINK_DEVICES_TIMP_48TVD = 15;
        public const int MAX_PLINK_DEVICES_HUDDLE = 0;
        /// <summary>
        /// DIALOG360 is 1 here although it has no MAX_PLINK_DEVS row.
        /// </summary>
        public const int MAX_PLINK_DEVICES_DIALOG360 = 1;

        //Maximum Number of Expansion USB
        public const int MAX_EXP_USB_GREENRIVER64 = 0;
        /// <summary>
        /// The three expansion families, USB, GPIO and D20, share one pattern: 3 on every TIMP
        /// model and 0 elsewhere.
        /// </summary>
        public const int MAX_EXP_USB_GREENRIVER128 = 0;
        public const int MAX_EXP_USB_GREENRIVER256 = 0;
        public const int MAX_EXP_USB_TIMP_128 = 3;
        public const int MAX_EXP_USB_TIMP_128D = 3;
        public const int MAX_EXP_USB_TIMP_128T = 3;
        public const int MAX_EXP_USB_TIMP_128TD = 3;
        public const int MAX_EXP_USB_TIMP_128V = 3;
        public const int MAX_EXP_USB_TIMP_128VD = 3;
        public const int MAX_EXP_USB_TIMP_120 = 3;
        public const int MAX_EXP_USB_TIMP_48T = 3;
        public const int MAX_EXP_USB_TIMP_48V = 3;
        public const int MAX_EXP_USB_TIMP_128SR = 3;
        public const int MAX_EXP_USB_TIMP_128SRD = 3; 
        public const int MAX_EXP_USB_TIMP_012 = 3;
        public const int MAX_EXP_USB_TIMP_128V2 = 3;
        public const int MAX_EXP_USB_TIMP_128VD2 = 3;
        public const int MAX_EXP_USB_TIMP_128TV = 3;
        public const int MAX_EXP_USB_TIMP_128TVD = 3;
        public const int MAX_EXP_USB_TIMP_48TV = 3;
        public const int MAX_EXP_USB_TIMP_48TVD = 3;
        public const int MAX_EXP_USB_HUDDLE = 0;
        public const int MAX_EXP_USB_DIALOG360 = 0;

        //Maximum Number of Expansion GPIO
        public const int MAX_EXP_GPIO_GREENRIVER64 = 0;
        /// <summary>
        /// The GPIO expansion limit repeats the USB expansion values for every model.
        /// </summary>
        public const int MAX_EXP_GPIO_GREENRIVER128 = 0;
        public const int MAX_EXP_GPIO_GREENRIVER256 = 0;
        public const int MAX_EXP_GPIO_TIMP_128 = 3;
        public const int MAX_EXP_GPIO_TIMP_128D = 3;
        public const int MAX_EXP_GPIO_TIMP_128T = 3;
        public const int MAX_EXP_GPIO_TIMP_128TD = 3;
        public const int MAX_EXP_GPIO_TIMP_128V = 3;
        public const int MAX_EXP_GPIO_TIMP_128VD = 3;
        public const int MAX_EXP_GPIO_TIMP_120 = 3;
        public const int MAX_EXP_GPIO_TIMP_48T = 3;
        public const int MAX_EXP_GPIO_TIMP_48V = 3;
        public const int MAX_EXP_GPIO_TIMP_128SR = 3;
        public const int MAX_EXP_GPIO_TIMP_128SRD = 3; 
        public const int MAX_EXP_GPIO_TIMP_012 = 3;
        public const int MAX_EXP_GPIO_TIMP_128V2 = 3;
        public const int MAX_EXP_GPIO_TIMP_128VD2 = 3;
        public const int MAX_EXP_GPIO_TIMP_128TV = 3;
        public const int MAX_EXP_GPIO_TIMP_128TVD = 3;
        public const int MAX_EXP_GPIO_TIMP_48TV = 3;
        public const int MAX_EXP_GPIO_TIMP_48TVD = 3;
        public const int MAX_EXP_GPIO_HUDDLE = 0;
        public const int MAX_EXP_GPIO_DIALOG360 = 0;

        //Maximum Number of Expansion D20
        public const int MAX_EXP_D20_GREENRIVER64 = 0;
        /// <summary>
        /// The D20 expansion limit follows the same pattern of 3 on each TIMP model and 0 on the
        /// rest.
        /// </summary>
        public const int MAX_EXP_D20_GREENRIVER128 = 0;
        public const int MAX_EXP_D20_GREENRIVER256 = 0;
        public const int MAX_EXP_D20_TIMP_128 = 3;
        public const int MAX_EXP_D20_TIMP_128D = 3;
        public const int MAX_EXP_D20_TIMP_128T = 3;
        public const int MAX_EXP_D20_TIMP_128TD = 3;
        public const int MAX_EXP_D20_TIMP_128V = 3;
        public const int MAX_EXP_D20_TIMP_128VD = 3;
        public const int MAX_EXP_D20_TIMP_120 = 3;
        public const int MAX_EXP_D20_TIMP_48T = 3;
        public const int MAX_EXP_D20_TIMP_48V = 3;
        public const int MAX_EXP_D20_TIMP_128SR = 3;
        public const int MAX_EXP_D20_TIMP_128SRD = 3; 
        public const int MAX_EXP_D20_TIMP_012 = 3;
        public const int MAX_EXP_D20_TIMP_128V2 = 3;
        public const int MAX_EXP_D20_TIMP_128VD2 = 3;
        public const int MAX_EXP_D20_TIMP_128TV = 3;
        public const int MAX_EXP_D20_TIMP_128TVD = 3;
        public const int MAX_EXP_D20_TIMP_48TV = 3;
        public const int MAX_EXP_D20_TIMP_48TVD = 3;
        public const int MAX_EXP_D20_HUDDLE = 0;
        public const int MAX_EXP_D20_DIALOG360 = 0;

        //Support for Number of Dante
        public const int DANTE_CHANNELS_GREENRIVER64 = 64;
        /// <summary>
        /// For the GREENRIVER models, the value equals the channel count in the display name (64,
        /// 128, 256). The D-suffix TIMP models have 16 and the rest 0, so a nonzero value here
        /// coincides with a DANTE_CONNECTORS value of 1.
        /// </summary>
        public const int DANTE_CHANNELS_GREENRIVER128 = 128;
        public const int DANTE_CHANNELS_GREENRIVER256 = 256;
        public const int DANTE_CHANNELS_TIMP_128 = 0;
        /// <summary>
        /// The D-suffix TIMP models each carry 16 channels, against 0 for their non-D counterparts,
        /// such as TIMP_128D at 16 and TIMP_128 at 0.
        /// </summary>
        public const int DANTE_CHANNELS_TIMP_128D = 16;
        public const int DANTE_CHANNELS_TIMP_128T = 0;
        public const int DANTE_CHANNELS_TIMP_128TD = 16;
        public const int DANTE_CHANNELS_TIMP_128V = 0;
        public const int DANTE_CHANNELS_TIMP_128VD = 16;
        public const int DANTE_CHANNELS_TIMP_120 = 0;
        public const int DANTE_CHANNELS_TIMP_48T = 0;
        public const int DANTE_CHANNELS_TIMP_48V = 0;
        public const int DANTE_CHANNELS_TIMP_128SR = 0;
        public const int DANTE_CHANNELS_TIMP_128SRD = 16; 
        public const int DANTE_CHANNELS_TIMP_012 = 0;
        public const int DANTE_CHANNELS_TIMP_128V2 = 0;
        public const int DANTE_CHANNELS_TIMP_128VD2 = 16;
        public const int DANTE_CHANNELS_TIMP_128TV = 0;
        public const int DANTE_CHANNELS_TIMP_128TVD = 16;
        public const int DANTE_CHANNELS_TIMP_48TV = 0;
        public const int DANTE_CHANNELS_TIMP_48TVD = 16;
        public const int DANTE_CHANNELS_HUDDLE = 0;
        public const int DANTE_CHANNELS_DIALOG360 = 0;

        //Support for Number of Huddle Mics
        public const int HUDDLE_MICS_GREENRIVER64 = 0;
        /// <summary>
        /// The HUDDLE_* families are nonzero only on the HUDDLE model; every GREENRIVER, TIMP and
        /// DIALOG360 row is 0.
        /// </summary>
        public const int HUDDLE_MICS_GREENRIVER128 = 0;
        public const int HUDDLE_MICS_GREENRIVER256 = 0;
        public const int HUDDLE_MICS_TIMP_128 = 0;
        public const int HUDDLE_MICS_TIMP_128D = 0;
        public const int HUDDLE_MICS_TIMP_128T = 0;
        public const int HUDDLE_MICS_TIMP_128TD = 0;
        public const int HUDDLE_MICS_TIMP_128V = 0;
        public const int HUDDLE_MICS_TIMP_128VD = 0;
        public const int HUDDLE_MICS_TIMP_120 = 0;
        public const int HUDDLE_MICS_TIMP_48T = 0;
        public const int HUDDLE_MICS_TIMP_48V = 0;
        public const int HUDDLE_MICS_TIMP_128SR = 0;
        public const int HUDDLE_MICS_TIMP_128SRD = 0; 
        public const int HUDDLE_MICS_TIMP_012 = 0;
        public const int HUDDLE_MICS_TIMP_128V2 = 0;
        public const int HUDDLE_MICS_TIMP_128VD2 = 0;
        public const int HUDDLE_MICS_TIMP_128TV = 0;
        public const int HUDDLE_MICS_TIMP_128TVD = 0;
        public const int HUDDLE_MICS_TIMP_48TV = 0;
        public const int HUDDLE_MICS_TIMP_48TVD = 0;
        /// <summary>
        /// The HUDDLE model has 3 microphones, kept out of the three generic microphone families,
        /// where it is 0.
        /// </summary>
        public const int HUDDLE_MICS_HUDDLE = 3;
        public const int HUDDLE_MICS_DIALOG360 = 0;

        //Support for Number of Huddle Line Inputs
        public const int HUDDLE_LINE_INPUTS_GREENRIVER64 = 0;
        /// <summary>
        /// One line input on HUDDLE, and 0 on all other models.
        /// </summary>
        public const int HUDDLE_LINE_INPUTS_GREENRIVER128 = 0;
        public const int HUDDLE_LINE_INPUTS_GREENRIVER256 = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128 = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128D = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128T = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128TD = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128V = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128VD = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_120 = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_48T = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_48V = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128SR = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128SRD = 0; 
        public const int HUDDLE_LINE_INPUTS_TIMP_012 = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128V2 = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128VD2 = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128TV = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_128TVD = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_48TV = 0;
        public const int HUDDLE_LINE_INPUTS_TIMP_48TVD = 0;
        public const int HUDDLE_LINE_INPUTS_HUDDLE = 1;
        public const int HUDDLE_LINE_INPUTS_DIALOG360 = 0;

        //Support for Number of Huddle Outputs
        public const int HUDDLE_OUTPUTS_GREENRIVER64 = 0;
        /// <summary>
        /// HUDDLE has 2 outputs here; its LINE_OUTPUTS row is 0.
        /// </summary>
        public const int HUDDLE_OUTPUTS_GREENRIVER128 = 0;
        public const int HUDDLE_OUTPUTS_GREENRIVER256 = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128 = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128D = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128T = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128TD = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128V = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128VD = 0;
        public const int HUDDLE_OUTPUTS_TIMP_120 = 0;
        public const int HUDDLE_OUTPUTS_TIMP_48T = 0;
        public const int HUDDLE_OUTPUTS_TIMP_48V = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128SR = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128SRD = 0;
        public const int HUDDLE_OUTPUTS_TIMP_012 = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128V2 = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128VD2 = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128TV = 0;
        public const int HUDDLE_OUTPUTS_TIMP_128TVD = 0;
        public const int HUDDLE_OUTPUTS_TIMP_48TV = 0;
        public const int HUDDLE_OUTPUTS_TIMP_48TVD = 0;
        public const int HUDDLE_OUTPUTS_HUDDLE = 2;
        public const int HUDDLE_OUTPUTS_DIALOG360 = 0;

        //Support for Number of Huddle Speaker Outputs
        public const int HUDDLE_SPEAKER_OUTPUTS_GREENRIVER64 = 0;
        /// <summary>
        /// HUDDLE's 2 speaker outputs are counted only here, since SPEAKER_OUTPUTS_HUDDLE is 0.
        /// </summary>
        public const int HUDDLE_SPEAKER_OUTPUTS_GREENRIVER128 = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_GREENRIVER256 = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128 = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128D = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128T = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128TD = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128V = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128VD = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_120 = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_48T = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_48V = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128SR = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128SRD = 0; 
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_012 = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128V2 = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128VD2 = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128TV = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_128TVD = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_48TV = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_TIMP_48TVD = 0;
        public const int HUDDLE_SPEAKER_OUTPUTS_HUDDLE = 2;
        public const int HUDDLE_SPEAKER_OUTPUTS_DIALOG360 = 0;

        //Support for Number of Huddle Proc Blocks
        public const int HUDDLE_PROC_BLOCKS_GREENRIVER64 = 0;
        /// <summary>
        /// HUDDLE has 2 processing blocks here, while PROCBLOCKS_HUDDLE is 0.
        /// </summary>
        public const int HUDDLE_PROC_BLOCKS_GREENRIVER128 = 0;
        public const int HUDDLE_PROC_BLOCKS_GREENRIVER256 = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128 = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128D = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128T = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128TD = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128V = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128VD = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_120 = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_48T = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_48V = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128SR = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128SRD = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_012 = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128V2 = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128VD2 = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128TV = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_128TVD = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_48TV = 0;
        public const int HUDDLE_PROC_BLOCKS_TIMP_48TVD = 0;
        public const int HUDDLE_PROC_BLOCKS_HUDDLE = 2;
        public const int HUDDLE_PROC_BLOCKS_DIALOG360 = 0;

        //Support for Number of Huddle Mobiles
        public const int HUDDLE_MOBILE_GREENRIVER64 = 0;
        /// <summary>
        /// HUDDLE has 1 mobile input, matching the single CONNECTOR_BASE_NAME_HUDDLE_AUX base name.
        /// </summary>
        public const int HUDDLE_MOBILE_GREENRIVER128 = 0;
        public const int HUDDLE_MOBILE_GREENRIVER256 = 0;
        public const int HUDDLE_MOBILE_TIMP_128 = 0;
        public const int HUDDLE_MOBILE_TIMP_128D = 0;
        public const int HUDDLE_MOBILE_TIMP_128T = 0;
        public const int HUDDLE_MOBILE_TIMP_128TD = 0;
        public const int HUDDLE_MOBILE_TIMP_128V = 0;
        public const int HUDDLE_MOBILE_TIMP_128VD = 0;
        public const int HUDDLE_MOBILE_TIMP_120 = 0;
        public const int HUDDLE_MOBILE_TIMP_48T = 0;
        public const int HUDDLE_MOBILE_TIMP_48V = 0;
        public const int HUDDLE_MOBILE_TIMP_128SR = 0;
        public const int HUDDLE_MOBILE_TIMP_128SRD = 0; 
        public const int HUDDLE_MOBILE_TIMP_012 = 0;
        public const int HUDDLE_MOBILE_TIMP_128V2 = 0;
        public const int HUDDLE_MOBILE_TIMP_128VD2 = 0;
        public const int HUDDLE_MOBILE_TIMP_128TV = 0;
        public const int HUDDLE_MOBILE_TIMP_128TVD = 0;
        public const int HUDDLE_MOBILE_TIMP_48TV = 0;
        public const int HUDDLE_MOBILE_TIMP_48TVD = 0;
        public const int HUDDLE_MOBILE_HUDDLE = 1;
        public const int HUDDLE_MOBILE_DIALOG360 = 0;

        //Support for Number of Bluetooth
        public const int BLUETOOTH_HUDDLE = 1;
        /// <summary>
        /// HUDDLE and every TIMP model have 1; DIALOG360 and the GREENRIVER models have 0.
        /// </summary>
        public const int BLUETOOTH_DIALOG360 = 0;
        public const int BLUETOOTH_GREENRIVER64 = 0;
        public const int BLUETOOTH_GREENRIVER128 = 0;
        public const int BLUETOOTH_GREENRIVER256 = 0;
        public const int BLUETOOTH_TIMP_128 = 1;
        public const int BLUETOOTH_TIMP_128D = 1;
        public const int BLUETOOTH_TIMP_128T = 1;
        public const int BLUETOOTH_TIMP_128TD = 1;
        public const int BLUETOOTH_TIMP_128V = 1;
        public const int BLUETOOTH_TIMP_128VD = 1;
        public const int BLUETOOTH_TIMP_120 = 1;
        public const int BLUETOOTH_TIMP_48T = 1;
        public const int BLUETOOTH_TIMP_48V = 1;
        public const int BLUETOOTH_TIMP_128SR = 1;
        public const int BLUETOOTH_TIMP_128SRD = 1; 
        public const int BLUETOOTH_TIMP_012 = 1;
        public const int BLUETOOTH_TIMP_128V2 = 1;
        public const int BLUETOOTH_TIMP_128VD2 = 1;
        public const int BLUETOOTH_TIMP_128TV = 1;
        public const int BLUETOOTH_TIMP_128TVD = 1;
        public const int BLUETOOTH_TIMP_48TV = 1;
        public const int BLUETOOTH_TIMP_48TVD = 1;

        //Support for Number of Programmable GPIO
        public const int GPIO_PROGRAMMABLE_GREENRIVER64 = 0;
        /// <summary>
        /// Every TIMP model has 4 programmable GPIO; all other models have 0.
        /// </summary>
        public const int GPIO_PROGRAMMABLE_GREENRIVER128 = 0;
        public const int GPIO_PROGRAMMABLE_GREENRIVER256 = 0;
        public const int GPIO_PROGRAMMABLE_TIMP_128 = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_128D = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_128T = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_128TD = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_128V = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_128VD = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_120 = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_48T = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_48V = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_128SR = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_128SRD = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_012 = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_128V2 = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_128VD2 = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_128TV = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_128TVD = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_48TV = 4;
        public const int GPIO_PROGRAMMABLE_TIMP_48TVD = 4;
        public const int GPIO_PROGRAMMABLE_HUDDLE = 0;
        public const int GPIO_PROGRAMMABLE_DIALOG360 = 0;

        //Support for Number of CCAcore outputs virtually connected to speaker outputs
        public const int OUTPUT_REF_GREENRIVER64 = 0;
        /// <summary>
        /// The values line up with other families, though no code ties them together. TIMP_120 has
        /// 24. The 128-series has 32, which is 24 plus its 8 line outputs. The 48-series has 34,
        /// which is 24 plus 8 line outputs plus 2 speaker outputs. Changing an output count does
        /// not update this family.
        /// </summary>
        public const int OUTPUT_REF_GREENRIVER128 = 0;
        public const int OUTPUT_REF_GREENRIVER256 = 0;
        public const int OUTPUT_REF_TIMP_128 = 32;
        public const int OUTPUT_REF_TIMP_128D = 32;
        public const int OUTPUT_REF_TIMP_128T = 32;
        public const int OUTPUT_REF_TIMP_128TD = 32;
        public const int OUTPUT_REF_TIMP_128V = 32;
        public const int OUTPUT_REF_TIMP_128VD = 32;
        /// <summary>
        /// TIMP_120's 24 is the value with no line outputs added, since LINE_OUTPUTS_TIMP_120 is 0.
        /// </summary>
        public const int OUTPUT_REF_TIMP_120 = 24;
        /// <summary>
        /// The 48-series value of 34 exceeds the 128-series 32 by 2, which equals SPEAKER_OUTPUTS
        /// for these models.
        /// </summary>
        public const int OUTPUT_REF_TIMP_48T = 34;
        public const int OUTPUT_REF_TIMP_48V = 34;
        /// <summary>
        /// SR and SRD have 8, equal to their line-output count alone. The 012's 12 below likewise
        /// equals its 12 line outputs.
        /// </summary>
        public const int OUTPUT_REF_TIMP_128SR = 8; 
        public const int OUTPUT_REF_TIMP_128SRD = 8; 
        public const int OUTPUT_REF_TIMP_012 = 12;
        public const int OUTPUT_REF_TIMP_128V2 = 32; 
        public const int OUTPUT_REF_TIMP_128VD2 = 32;
        public const int OUTPUT_REF_TIMP_128TV = 32;
        public const int OUTPUT_REF_TIMP_128TVD = 32;
        public const int OUTPUT_REF_TIMP_48TV = 34;
        public const int OUTPUT_REF_TIMP_48TVD = 34;
        /// <summary>
        /// HUDDLE's 6 matches its PLINK_UPSTREAM and PLINK_DOWNSTREAM counts. DIALOG360 stays at 0.
        /// </summary>
        public const int OUTPUT_REF_HUDDLE = 6;
        public const int OUTPUT_REF_DIALOG360 = 0;

        //Custom Support for Number of CCAcore outputs virtually connected to speaker outputs
        public const int OUTPUT_REF_CUSTOM_GREENRIVER64 = 0;
        /// <summary>
        /// OUTPUT_REF_CUSTOM holds the same per-model values as VIRTUAL_REFS: 4 on each TIMP model
        /// except TIMP_120, and 0 elsewhere.
        /// </summary>
        public const int OUTPUT_REF_CUSTOM_GREENRIVER128 = 0;
        public const int OUTPUT_REF_CUSTOM_GREENRIVER256 = 0;
        public const int OUTPUT_REF_CUSTOM_TIMP_128 = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_128D = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_128T = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_128TD = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_128V = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_128VD = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_120 = 0;
        public const int OUTPUT_REF_CUSTOM_TIMP_48T = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_48V = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_128SR = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_128SRD = 4; 
        public const int OUTPUT_REF_CUSTOM_TIMP_012 = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_128V2 = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_128VD2 = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_128TV = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_128TVD = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_48TV = 4;
        public const int OUTPUT_REF_CUSTOM_TIMP_48TVD = 4;
        public const int OUTPUT_REF_CUSTOM_HUDDLE = 0;
        public const int OUTPUT_REF_CUSTOM_DIALOG360 = 0;

        //Support for Number of Plink Upstream Ports
        public const int PLINK_UPSTREAM_GREENRIVER64 = 0;
        /// <summary>
        /// Upstream and downstream port counts are equal for every model: 16 on TIMP, 6 on HUDDLE,
        /// 1 on DIALOG360 and 0 on GREENRIVER.
        /// </summary>
        public const int PLINK_UPSTREAM_GREENRIVER128 = 0;
        public const int PLINK_UPSTREAM_GREENRIVER256 = 0;
        public const int PLINK_UPSTREAM_TIMP_128 = 16;
        public const int PLINK_UPSTREAM_TIMP_128D = 16;
        public const int PLINK_UPSTREAM_TIMP_128T = 16;
        public const int PLINK_UPSTREAM_TIMP_128TD = 16;
        public const int PLINK_UPSTREAM_TIMP_128V = 16;
        public const int PLINK_UPSTREAM_TIMP_128VD = 16;
        public const int PLINK_UPSTREAM_TIMP_120 = 16;
        public const int PLINK_UPSTREAM_TIMP_48T = 16;
        public const int PLINK_UPSTREAM_TIMP_48V = 16;
        public const int PLINK_UPSTREAM_TIMP_128SR = 16;
        public const int PLINK_UPSTREAM_TIMP_128SRD = 16; 
        public const int PLINK_UPSTREAM_TIMP_012 = 16;
        public const int PLINK_UPSTREAM_TIMP_128V2 = 16;
        public const int PLINK_UPSTREAM_TIMP_128VD2 = 16;
        public const int PLINK_UPSTREAM_TIMP_128TV = 16;
        public const int PLINK_UPSTREAM_TIMP_128TVD = 16;
        public const int PLINK_UPSTREAM_TIMP_48TV = 16;
        public const int PLINK_UPSTREAM_TIMP_48TVD = 16;
        public const int PLINK_UPSTREAM_HUDDLE = 6;
        public const int PLINK_UPSTREAM_DIALOG360 = 1;

        //Support for Number of Plink Downstream Ports
        public const int PLINK_DOWNSTREAM_GREENRIVER64 = 0;
        /// <summary>
        /// The downstream counts repeat the upstream ones model by model, so the two families must
        /// be edited together to stay equal.
        /// </summary>
        public const int PLINK_DOWNSTREAM_GREENRIVER128 = 0;
        public const int PLINK_DOWNSTREAM_GREENRIVER256 = 0;
        public const int PLINK_DOWNSTREAM_TIMP_128 = 16;
        public const int PLINK_DOWNSTREAM_TIMP_128D = 16;
        public const int PLINK_DOWNSTREAM_TIMP_128T = 16;
        public const int PLINK_DOWNSTREAM_TIMP_128TD = 16;
        public const int PLINK_DOWNSTREAM_TIMP_128V = 16;
        public const int PLINK_DOWNSTREAM_TIMP_128VD = 16;
        public const int PLINK_DOWNSTREAM_TIMP_120 = 16;
        public const int PLINK_DOWNSTREAM_TIMP_48T = 16;
        public const int PLINK_DOWNSTREAM_TIMP_48V = 16;
        public const int PLINK_DOWNSTREAM_TIMP_128SR = 16;
        public const int PLINK_DOWNSTREAM_TIMP_128SRD = 16; 
        public const int PLINK_DOWNSTREAM_TIMP_012 = 16;
        public const int PLINK_DOWNSTREAM_TIMP_128V2 = 16;
        public const int PLINK_DOWNSTREAM_TIMP_128VD2 = 16;
        public const int PLINK_DOWNSTREAM_TIMP_128TV = 16;
        public const int PLINK_DOWNSTREAM_TIMP_128TVD = 16;
        public const int PLINK_DOWNSTREAM_TIMP_48TV = 16;
        public const int PLINK_DOWNSTREAM_TIMP_48TVD = 16;
        public const int PLINK_DOWNSTREAM_HUDDLE = 6;
        public const int PLINK_DOWNSTREAM_DIALOG360 = 1;

        //Support for Number of Skype
        public const int SKYPE_GREENRIVER64 = 0;
        /// <summary>
        /// The SKYPE family repeats the SKYPES values model by model: 1 where the identifier
        /// contains V, 0 elsewhere. Editing one family does not change the other.
        /// </summary>
        public const int SKYPE_GREENRIVER128 = 0;
        public const int SKYPE_GREENRIVER256 = 0;
        public const int SKYPE_TIMP_128 = 0;
        public const int SKYPE_TIMP_128D = 0;
        public const int SKYPE_TIMP_128T = 0;
        public const int SKYPE_TIMP_128TD = 0;
        public const int SKYPE_TIMP_128V = 1;
        public const int SKYPE_TIMP_128VD = 1;
        public const int SKYPE_TIMP_120 = 0;
        public const int SKYPE_TIMP_48T = 0;
        public const int SKYPE_TIMP_48V = 1;
        public const int SKYPE_TIMP_128SR = 0;
        public const int SKYPE_TIMP_128SRD = 0; 
        public const int SKYPE_TIMP_012 = 0;
        public const int SKYPE_TIMP_128V2 = 1;
        public const int SKYPE_TIMP_128VD2 = 1;
        public const int SKYPE_TIMP_128TV = 1;
        public const int SKYPE_TIMP_128TVD = 1;
        public const int SKYPE_TIMP_48TV = 1;
        public const int SKYPE_TIMP_48TVD = 1;
        /// <summary>
        /// The HUDDLE row here is named SKYPE_TIMP_HUDDLE, while the SKYPES family above uses
        /// SKYPE_HUDDLE. There is no DIALOG360 row in this family.
        /// </summary>
        public const int SKYPE_TIMP_HUDDLE = 0;

        //Support for Max Dante channels with a DanteExpansionCard
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_GREENRIVER64 = 64;
        /// <summary>
        /// Only the GREENRIVER models have a nonzero expansion-card maximum; every TIMP, HUDDLE and
        /// DIALOG360 row is 0.
        /// </summary>
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_GREENRIVER128 = 128;
        /// <summary>
        /// For GREENRIVER256 the maximum is 249, while DANTE_CHANNELS_GREENRIVER256 is 256, so the
        /// two families are not interchangeable. For the 64 and 128 models the values are equal.
        /// </summary>
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_GREENRIVER256 = 249;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128 = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128D = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128T = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128TD = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128V = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128VD = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_120 = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_48T = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_48V = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128SR = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128SRD = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_012 = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128V2 = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128VD2 = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128TV = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_128TVD = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_48TV = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_TIMP_48TVD = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_HUDDLE = 0;
        public const int DANTE_EXPANSION_CARD_CHANNELS_MAX_DIALOG360 = 0;

        //Support for Huddle Port
        public const int HUDDLE_EXPANSION_PORT_HUDDLE = 1;
        /// <summary>
        /// HUDDLE_EXPANSION_PORT_HUDDLE and HUDDLE_EXPANSION_BLUETOOTH are both 1 and carry no
        /// per-model variants.
        /// </summary>
        public const int HUDDLE_EXPANSION_BLUETOOTH = 1;

        //Beginning of TiMP Specific Constants
        public const int TIMP_MAX_OUTPUTCOMPRESSOR = 10;
        /// <summary>
        /// These limits apply to all TIMP variants at once rather than per model.
        /// TIMP_MAX_CAMERA_ALLOWED, further down, is declared uint; comparing it with an int
        /// converts both sides to long, and assigning it to an int needs an explicit cast.
        /// </summary>
        public const int TIMP_MAX_PROCBLOCKCOMPRESSOR = 10;
        public const int TIMP_MAX_CLINKCHANNELS = 150;
        /// <summary>
        /// TIMP_MIN_CLINKCHANNELS and TIMP_MAX_CLINKCHANNELS bound the channel count at 64 to 150.
        /// If both bounds are inclusive, 87 values are valid.
        /// </summary>
        public const int TIMP_MIN_CLINKCHANNELS = 64;
        /// <summary>
        /// A single partition limit of 8 shared by every TIMP model, the same as GATINGGROUPS_TIMP.
        /// </summary>
        public const int TIMP_MAX_PARTITIONS = 8;
        /// <summary>
        /// The length limit of 20 is a character count. A serial string of 21 characters exceeds
        /// it.
        /// </summary>
        public const int TIMP_MAX_SERIALNUMBERLENGTH = 20;

        //Maximum Number of Sound Reinforcement Beamformers
        public const int MAX_CT2_SOUND_REINFORCEMENT_GREENRIVER64 = 0;
        /// <summary>
        /// Sound reinforcement beamformers follow the same pattern as the other beamformer
        /// families: 16 on microphone-equipped TIMP models and 0 on the rest.
        /// </summary>
        public const int MAX_CT2_SOUND_REINFORCEMENT_GREENRIVER128 = 0;
        public const int MAX_CT2_SOUND_REINFORCEMENT_GREENRIVER256 = 0;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128 = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128D = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128T = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128TD = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128V = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128VD = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_120 = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_48T = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_48V = 16;
        /// <summary>
        /// SR, SRD and 012 are 0 here as well, in line with their 0 in MICROPHONES.
        /// </summary>
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128SR = 0;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128SRD = 0; 
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_012 = 0;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128V2 = 16; 
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128VD2 = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128TV = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_128TVD = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_48TV = 16;
        public const int MAX_CT2_SOUND_REINFORCEMENT_TIMP_48TVD = 16;
        /// <summary>
        /// HUDDLE and DIALOG360 are 0, so only TIMP models offer this beamformer type.
        /// </summary>
        public const int MAX_CT2_SOUND_REINFORCEMENT_HUDDLE = 0;
        public const int MAX_CT2_SOUND_REINFORCEMENT_DIALOG360 = 0;

        //Maximum Number of Camera that are allowed for TiMP
        public const uint TIMP_MAX_CAMERA_ALLOWED = 8;

        #endregion INPUT_OUTPUT_ARRANGMENT
    }
}
