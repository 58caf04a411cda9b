/*
 * Static lookup tables that classify EFVObjectType kinds. They say which kinds route on the input
 * side, the output side or both, which support references or gating groups, which crosspoint types
 * each input kind offers, and which kinds cannot be grouped. Further tables give the view-model
 * type that shows each kind's properties and the counterpart of each paired kind. Regex patterns
 * built from channel suffix constants match names ending in a receive or transmit suffix. The
 * tables depend on one another: for example, ROUTEINPUT_ROUTABLETYPE is the union of the
 * input-only and two-way lists.
 */
using Constants = Common.Constants;
using BusinessModels;
using Common;
using CommonUI.BussinessLogic;
using CommonUI.ViewModels;
using static DmsProtocol_V1.Constants;
using MathNet.Numerics;
using System;
using System.Collections.Generic;
using static CommonUI.Enumerations;

namespace CommonUI.BussinessLogic
{
    /// <summary>
    /// Each table is a static readonly field, which fixes the reference but not the contents. List
    /// and Dictionary stay mutable, so an Add or Remove by any caller changes the table for the
    /// rest of the process. Static initializers run in textual order when the class is first used.
    /// </summary>
    public static class FVItemInfo
    {
        /// <summary>
        /// Input-side routable kinds. Together with INOUT_CHANNEL_ROUTABLETYPES, these 20 make up
        /// exactly the 26 kinds of ROUTEINPUT_ROUTABLETYPE, and the same 26 are the keys of
        /// SUPPORTED_CROSSPOINTTYPE_FOR_INPUT_ROUTABLE_TYPE. Keeping that match means adding a kind
        /// in all three places.
        /// </summary>
        public static readonly List<EFVObjectType> INPUT_CHANNEL_ROUTABLETYPES = new List<EFVObjectType>
            { 
            EFVObjectType.Microphone,
            EFVObjectType.StandardMicrophone,
            EFVObjectType.BMA2Microphone,
            EFVObjectType.BMACTMicrophone,
            EFVObjectType.BMA360Microphone,
            EFVObjectType.BMACTHMicrophone,
            EFVObjectType.D20Microphone,
            EFVObjectType.DanteInput,
            EFVObjectType.UsbReceive ,
            EFVObjectType.UsbReceiveExp,
            EFVObjectType.TelcoReceive,
            EFVObjectType.VoipReceive,
            EFVObjectType.VoiceLift,
            EFVObjectType.HuddleMicrophone,
            EFVObjectType.HuddleLineInput,
            EFVObjectType.AuxReceive,
            EFVObjectType.BluetoothReceive,
            EFVObjectType.AnalogInput,
            EFVObjectType.HDMIInput,
            EFVObjectType.SignalGenerator,
            };
        /// <summary>
        /// Output-side routable kinds: 16 entries, each of which also appears in
        /// ROUTEOUTPUT_ROUTABLETYPE.
        /// </summary>
        public static readonly List<EFVObjectType> OUTPUT_CHANNEL_ROUTABLETYPES = new List<EFVObjectType>
            { 
            EFVObjectType.Output, 
            EFVObjectType.SpeakerOutput,
            EFVObjectType.BMACTSpeakerOutput,
            EFVObjectType.BMA360SpeakerOutput,
            EFVObjectType.BMACTHSpeakerOutput,

            EFVObjectType.DanteOutput ,
            EFVObjectType.UsbTransmit,
            EFVObjectType.UsbTransmitExp,
            EFVObjectType.TelcoTransmit ,
            EFVObjectType.VoipTransmit,
            EFVObjectType.HuddleOutput,
            EFVObjectType.HuddleSpeakerOutput,
            EFVObjectType.AuxTransmit,
            EFVObjectType.BluetoothTransmit,
            EFVObjectType.HDMIOutput,
            EFVObjectType.AnalogOutput
        };
        /// <summary>
        /// Kinds routable on both sides. All six are in ROUTEINPUT_ROUTABLETYPE, but only
        /// ProcBlock, Fader and HuddleProcBlock are in ROUTEOUTPUT_ROUTABLETYPE. AECBlock,
        /// OutputProcBlock and ZalviroProcBlock therefore pass an input-side check against those
        /// lists and fail an output-side one.
        /// </summary>
        public static readonly List<EFVObjectType> INOUT_CHANNEL_ROUTABLETYPES = new List<EFVObjectType>
            { 
            EFVObjectType.ProcBlock,
            EFVObjectType.Fader,
            EFVObjectType.HuddleProcBlock,
            EFVObjectType.AECBlock,
            EFVObjectType.OutputProcBlock,
            EFVObjectType.ZalviroProcBlock

        };

        /// <summary>
        /// Input kinds that support a reference: every microphone kind except D20Microphone, plus
        /// AECBlock. No line input or receiver kind is included.
        /// </summary>
        public static readonly List<EFVObjectType> INPUT_CHANNEL_SUPPORT_REFERENCE = new List<EFVObjectType>
            {
            EFVObjectType.Microphone,
            EFVObjectType.BMA2Microphone,
            EFVObjectType.BMACTMicrophone,
            EFVObjectType.BMA360Microphone,
            EFVObjectType.BMACTHMicrophone,
            EFVObjectType.StandardMicrophone,
            EFVObjectType.AECBlock,
            EFVObjectType.HuddleMicrophone
            };

        /// <summary>
        /// Kinds that can be put in a gating group. It differs from the input reference list by
        /// adding D20Microphone, VoiceLift and Camera. Camera is in none of the routable lists, so
        /// passing this check alone does not make an item routable.
        /// </summary>
        public static readonly List<EFVObjectType> INPUT_CHANNEL_SUPPORT_ASSIGNING_TO_GATING_GROUP = new List<EFVObjectType>
            {
            EFVObjectType.Microphone,
            EFVObjectType.StandardMicrophone,
            EFVObjectType.BMA2Microphone,
            EFVObjectType.BMACTMicrophone,
            EFVObjectType.BMA360Microphone,
            EFVObjectType.BMACTHMicrophone,
            EFVObjectType.D20Microphone,
            EFVObjectType.VoiceLift,
            EFVObjectType.Camera,
            EFVObjectType.HuddleMicrophone,
            EFVObjectType.AECBlock
            };


        /// <summary>
        /// Output kinds that support a reference: the speaker outputs, DanteOutput, AnalogOutput,
        /// HDMIOutput and the two huddle outputs. Transmit kinds such as UsbTransmit or
        /// TelcoTransmit are not in it. BMA360SpeakerOutput, the only custom-reference kind, is in
        /// this list as well.
        /// </summary>
        public static readonly List<EFVObjectType> OUTPUT_CHANNEL_SUPPORT_REFERENCE = new List<EFVObjectType>
            {
            EFVObjectType.Output,
            EFVObjectType.SpeakerOutput, 
            EFVObjectType.BMACTSpeakerOutput, 
            EFVObjectType.BMA360SpeakerOutput,
            EFVObjectType.BMACTHSpeakerOutput,
            EFVObjectType.DanteOutput,
            EFVObjectType.AnalogOutput,
            EFVObjectType.HDMIOutput,
            EFVObjectType.HuddleOutput,
            EFVObjectType.HuddleSpeakerOutput
        };

        //Only certain channels supprot custom reference when new reference type is CUSTOM.
        public static readonly List<EFVObjectType> OUTPUT_CHANNEL_SUPPORT_CUSTOM_REFERENCE = new List<EFVObjectType>
            {
            EFVObjectType.BMA360SpeakerOutput,
            };

        /// <summary>
        /// Kinds accepted on the input side of a route: exactly the union of
        /// INPUT_CHANNEL_ROUTABLETYPES and INOUT_CHANNEL_ROUTABLETYPES. Every kind that passes
        /// Contains here is a key of SUPPORTED_CROSSPOINTTYPE_FOR_INPUT_ROUTABLE_TYPE, so the
        /// indexer there will not throw for it.
        /// </summary>
        public static readonly List<EFVObjectType> ROUTEINPUT_ROUTABLETYPE = new List<EFVObjectType>
        {
            EFVObjectType.Microphone,
            EFVObjectType.BMA2Microphone,
            EFVObjectType.BMACTMicrophone,
            EFVObjectType.BMA360Microphone,
            EFVObjectType.D20Microphone,
            EFVObjectType.BMACTHMicrophone,
            EFVObjectType.StandardMicrophone,
            EFVObjectType.TelcoReceive,
            EFVObjectType.ProcBlock,
            EFVObjectType.Fader,
            EFVObjectType.DanteInput,
            EFVObjectType.VoipReceive,
            EFVObjectType.UsbReceive ,
            EFVObjectType.UsbReceiveExp,
            EFVObjectType.HuddleMicrophone,
            EFVObjectType.HuddleLineInput,
            EFVObjectType.AuxReceive,
            EFVObjectType.BluetoothReceive,
            EFVObjectType.HuddleProcBlock,
            EFVObjectType.VoiceLift,
            EFVObjectType.HDMIInput,
            EFVObjectType.AnalogInput,
            EFVObjectType.AECBlock,
            EFVObjectType.OutputProcBlock,
            EFVObjectType.ZalviroProcBlock,
            EFVObjectType.SignalGenerator
        };
        /// <summary>
        /// Kinds accepted on the output side of a route: all 16 of OUTPUT_CHANNEL_ROUTABLETYPES
        /// plus ProcBlock, Fader, HuddleProcBlock and AnalogIO. AnalogIO appears in no other
        /// routable list in this class.
        /// </summary>
        public static readonly List<EFVObjectType> ROUTEOUTPUT_ROUTABLETYPE = new List<EFVObjectType>
        {
            EFVObjectType.Output,
            EFVObjectType.TelcoTransmit ,
            EFVObjectType.ProcBlock,
            EFVObjectType.Fader,
            EFVObjectType.DanteOutput,
            EFVObjectType.VoipTransmit,
            EFVObjectType.UsbTransmit,
            EFVObjectType.SpeakerOutput,
            EFVObjectType.BMA360SpeakerOutput,
            EFVObjectType.BMACTHSpeakerOutput,
            EFVObjectType.BMACTSpeakerOutput,
            EFVObjectType.UsbTransmitExp,
            EFVObjectType.HuddleOutput,
            EFVObjectType.HuddleSpeakerOutput,
            EFVObjectType.AuxTransmit,
            EFVObjectType.BluetoothTransmit,
            EFVObjectType.HuddleProcBlock,
            EFVObjectType.BMA360SpeakerOutput,
            EFVObjectType.HDMIOutput, 
            EFVObjectType.AnalogIO,
            EFVObjectType.AnalogOutput
        };

        /// <summary>
        /// Crosspoint types offered per input kind. Microphone and HuddleMicrophone get Gated,
        /// NonGated and PreAEC, the other microphone kinds get Gated and NonGated, and every
        /// remaining kind gets only Crosspoint. A kind without a key throws on the indexer. A
        /// duplicate key in this or any other initializer here throws ArgumentException during
        /// class initialization, after which every member of FVItemInfo fails with
        /// TypeInitializationException.
        /// </summary>
        public static readonly Dictionary<EFVObjectType, List<ECrosspointType>> SUPPORTED_CROSSPOINTTYPE_FOR_INPUT_ROUTABLE_TYPE = new Dictionary<EFVObjectType, List<ECrosspointType>>
        {
            { EFVObjectType.Microphone, new List<ECrosspointType> { Enumerations.ECrosspointType.Gated, Enumerations.ECrosspointType.NonGated, Enumerations.ECrosspointType.PreAEC } },
            { EFVObjectType.BMA2Microphone, new List<ECrosspointType> { Enumerations.ECrosspointType.Gated, Enumerations.ECrosspointType.NonGated } },
            { EFVObjectType.BMACTMicrophone, new List<ECrosspointType> { Enumerations.ECrosspointType.Gated, Enumerations.ECrosspointType.NonGated } },
            { EFVObjectType.BMA360Microphone, new List<ECrosspointType> { Enumerations.ECrosspointType.Gated, Enumerations.ECrosspointType.NonGated } },
            { EFVObjectType.BMACTHMicrophone, new List<ECrosspointType> { Enumerations.ECrosspointType.Gated, Enumerations.ECrosspointType.NonGated } },
            { EFVObjectType.StandardMicrophone, new List<ECrosspointType> { Enumerations.ECrosspointType.Gated, Enumerations.ECrosspointType.NonGated } },
            { EFVObjectType.D20Microphone, new List<ECrosspointType> { Enumerations.ECrosspointType.Gated, Enumerations.ECrosspointType.NonGated } },
            { EFVObjectType.TelcoReceive, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.ProcBlock, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.Fader, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.DanteInput, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.VoipReceive, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.UsbReceive, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.UsbReceiveExp, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.AuxReceive, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.HuddleMicrophone, new List<ECrosspointType> { Enumerations.ECrosspointType.Gated, Enumerations.ECrosspointType.NonGated, Enumerations.ECrosspointType.PreAEC } },
            { EFVObjectType.HuddleLineInput, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.BluetoothReceive, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.HuddleProcBlock, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.VoiceLift, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.HDMIInput, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.AnalogInput, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.AECBlock, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint} },
            { EFVObjectType.OutputProcBlock, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint } },
            { EFVObjectType.ZalviroProcBlock, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint} },
            { EFVObjectType.SignalGenerator, new List<ECrosspointType> { Enumerations.ECrosspointType.Crosspoint} }

        };

        /// <summary>
        /// Order of the four crosspoint types. Each per-kind list above already follows it: for
        /// Microphone, Gated is at index 0, NonGated at 1 and PreAEC at 2. Crosspoint, at index 3,
        /// only ever appears alone.
        /// </summary>
        public static readonly List<ECrosspointType> DEFAULT_ORDER_OF_CROSSPOINT_TYPE = new List<ECrosspointType>
        {
        ECrosspointType.Gated, ECrosspointType.NonGated, ECrosspointType.PreAEC, ECrosspointType.Crosspoint
        };

        /// <summary>
        /// Kinds that cannot join a group. AnalogInput and AnalogOutput are here although both are
        /// routable, and Camera is here although it can join a gating group. A group check and a
        /// gating-group check therefore give different answers for Camera.
        /// </summary>
        public static readonly List<EFVObjectType> NOT_SUPPORT_GROUP = new List<EFVObjectType>
        {
            EFVObjectType.VirtualReference,
            EFVObjectType.GatingGroup,
            EFVObjectType.MixerBlock,
            EFVObjectType.ComponentBox,
            EFVObjectType.Camera,
            EFVObjectType.AnalogInput,
            EFVObjectType.AnalogOutput
        };

        /// <summary>
        /// This maps a kind to the view-model type for its properties. AnalogIO, AnalogInput and
        /// AnalogOutput share AnalogIOVM. Kinds without a key, such as DanteInput, DanteOutput or
        /// SignalGenerator, have no entry, and the indexer throws KeyNotFoundException for them, so
        /// arbitrary kinds need TryGetValue or ContainsKey.
        /// </summary>
        public static readonly Dictionary<EFVObjectType, Type> PROPERTIES_SUPPORTED_TYPE = new Dictionary<EFVObjectType, Type>
        {
            { EFVObjectType.KBluetoothReceive, typeof(KBluetoothReceiveVM) },
            { EFVObjectType.KBluetoothTransmit, typeof(KBluetoothTransmitVM) },
            { EFVObjectType.KUsbReceive, typeof(KUsbReceiveVM) },
            { EFVObjectType.KUsbTransmit, typeof(KUsbTransmitVM) },
            { EFVObjectType.CTKBeamFormingMicrophone, typeof(CTKBeamFormingMicrophoneVM) },
            { EFVObjectType.CTKSpeakerOutput, typeof(CTKSpeakerOutputVM) },
            { EFVObjectType.AuxReceive, typeof(AuxReceiveVM) },
            { EFVObjectType.AuxTransmit, typeof(AuxTransmitVM) },
            { EFVObjectType.BluetoothReceive, typeof(BluetoothReceiveVM) },
            { EFVObjectType.BluetoothTransmit, typeof(BluetoothTransmitVM) },
            { EFVObjectType.BMA2Microphone, typeof(BMA2MicrophoneVM) },
            { EFVObjectType.BMA360Microphone, typeof(BMA360MicrophoneVM) },  
            { EFVObjectType.BMA360SpeakerOutput, typeof(BMA360SpeakerOutputVM) },
            { EFVObjectType.BMACTHMicrophone, typeof(BMACTHMicrophoneVM) },
            { EFVObjectType.BMACTHSpeakerOutput, typeof(BMACTHSpeakerOutputVM) },
            { EFVObjectType.BMACTMicrophone, typeof(BMACTMicrophoneVM) },
            { EFVObjectType.BMACTSpeakerOutput, typeof(BMACTSpeakerOutputVM) },
            { EFVObjectType.D20Microphone, typeof(D20MicrophoneVM) },
            { EFVObjectType.Fader, typeof(FaderVM) },
            { EFVObjectType.HuddleLineInput, typeof(HuddleLineInputVM) },
            { EFVObjectType.HuddleMicrophone, typeof(HuddleMicrophoneVM) },
            { EFVObjectType.HuddleOutput, typeof(HuddleOutputVM) },
            { EFVObjectType.HuddleProcBlock, typeof(HuddleProcBlockVM) },
            { EFVObjectType.HuddleSpeakerOutput, typeof(HuddleSpeakerOutputVM) },
            { EFVObjectType.Microphone, typeof(MicrophoneVM) },
            { EFVObjectType.Output, typeof(OutputVM) },
            { EFVObjectType.ProcBlock, typeof(ProcBlockVM) },
            { EFVObjectType.SpeakerOutput, typeof(SpeakerOutputVM) },
            { EFVObjectType.StandardMicrophone, typeof(StandardMicrophoneVM) },
            { EFVObjectType.TelcoReceive, typeof(TelcoReceiveVM) },
            { EFVObjectType.TelcoTransmit, typeof(TelcoTransmitVM) },
            { EFVObjectType.UsbReceive, typeof(UsbReceiveVM) },
            { EFVObjectType.UsbReceiveExp, typeof(UsbReceiveExpVM) },
            { EFVObjectType.UsbTransmit, typeof(UsbTransmitVM) },
            { EFVObjectType.UsbTransmitExp, typeof(UsbTransmitExpVM) },
            { EFVObjectType.VoipReceive, typeof(VoipReceiveVM) },
            { EFVObjectType.VoipTransmit, typeof(VoipTransmitVM) },
            { EFVObjectType.GatingGroup, typeof(GatingGroupPropertiesVM) },
            { EFVObjectType.VoiceLift, typeof(VoiceLiftVM) },
            { EFVObjectType.AnalogIO, typeof(AnalogIOVM) },
            { EFVObjectType.AnalogInput, typeof(AnalogIOVM) },
            { EFVObjectType.AnalogOutput, typeof(AnalogIOVM) },
            { EFVObjectType.HDMIInput, typeof(HDMIInputVM) },
            { EFVObjectType.HDMIOutput, typeof(HDMIOutputVM) },
            { EFVObjectType.AECBlock, typeof(AECBlockVM) },
            { EFVObjectType.ZalviroProcBlock, typeof(ZalviroProcBlockVM) },
            { EFVObjectType.OutputProcBlock, typeof(OutputProcBlockVM) },
        };

        /// <summary>
        /// Pairs each kind with its counterpart in both directions, so a lookup and a reverse
        /// lookup agree: UsbTransmit maps to UsbReceive, and UsbReceive maps back to UsbTransmit.
        /// The six pairs cover USB, USB Exp, Telco, VoIP, Bluetooth and Aux. A kind with no
        /// counterpart, such as DanteInput, has no key, and the indexer throws for it.
        /// </summary>
        public static readonly Dictionary<EFVObjectType, EFVObjectType> DataTypeDouble = new Dictionary<EFVObjectType, EFVObjectType>()
        {
            { EFVObjectType.UsbTransmit, EFVObjectType.UsbReceive },
            { EFVObjectType.UsbReceive, EFVObjectType.UsbTransmit },
            { EFVObjectType.TelcoReceive, EFVObjectType.TelcoTransmit },
            { EFVObjectType.TelcoTransmit, EFVObjectType.TelcoReceive },
            { EFVObjectType.VoipReceive, EFVObjectType.VoipTransmit },
            { EFVObjectType.VoipTransmit, EFVObjectType.VoipReceive},
            { EFVObjectType.UsbReceiveExp, EFVObjectType.UsbTransmitExp },
            { EFVObjectType.UsbTransmitExp, EFVObjectType.UsbReceiveExp},   
            { EFVObjectType.BluetoothReceive, EFVObjectType.BluetoothTransmit},
            { EFVObjectType.BluetoothTransmit, EFVObjectType.BluetoothReceive},
            { EFVObjectType.AuxReceive, EFVObjectType.AuxTransmit},
            { EFVObjectType.AuxTransmit, EFVObjectType.AuxReceive},
        };

        /// <summary>
        /// Holds only the Bluetooth pair, with the same two entries as DataTypeDouble, so any kind
        /// found here is also found there with the same counterpart.
        /// </summary>
        public static readonly Dictionary<EFVObjectType, EFVObjectType> DataTypeTriple = new Dictionary<EFVObjectType, EFVObjectType>()
        {
            { EFVObjectType.BluetoothReceive, EFVObjectType.BluetoothTransmit},
            { EFVObjectType.BluetoothTransmit, EFVObjectType.BluetoothReceive},
        };

        /// <summary>
        /// Compound suffixes, each made of the side suffix followed by the direction suffix. They
        /// must stay above the regex strings because static initializers run top to bottom. Placed
        /// below them, they would still be null when the regexes are built; C# concatenates null as
        /// an empty string, so those alternatives would become empty branches that match any
        /// string.
        /// </summary>
        private static string L_RX_CHANNEL_SUFFIX = Constants.LEFT_CHANNEL_SUFFIX + Constants.RX_CHANNEL_SUFFIX;
        private static string L_TX_CHANNEL_SUFFIX = Constants.LEFT_CHANNEL_SUFFIX + Constants.TX_CHANNEL_SUFFIX;
        private static string R_RX_CHANNEL_SUFFIX = Constants.RIGHT_CHANNEL_SUFFIX + Constants.RX_CHANNEL_SUFFIX;
        private static string R_TX_CHANNEL_SUFFIX = Constants.RIGHT_CHANNEL_SUFFIX + Constants.TX_CHANNEL_SUFFIX;

        /// <summary>
        /// Matches a name that ends in either the receive or the transmit suffix. The suffixes are
        /// inserted without Regex.Escape, so any regex metacharacters in the constants act as
        /// syntax. The $ anchor requires the suffix at the very end.
        /// </summary>
        public static string COMBO_LOGICALCOMP_REGEX = "(" + Constants.RX_CHANNEL_SUFFIX + "|" + Constants.TX_CHANNEL_SUFFIX + ")$";
        /// <summary>
        /// Three alternatives: left receive, right receive, or a bare transmit suffix with no side.
        /// Because the transmit branch has no side prefix, a name ending in the left suffix
        /// followed by the transmit suffix also matches, through that branch.
        /// </summary>
        public static string TRIPLE_LOGICALCOMP_REGEX = "(" + L_RX_CHANNEL_SUFFIX + "|" + R_RX_CHANNEL_SUFFIX + "|" + Constants.TX_CHANNEL_SUFFIX + ")$";

        /// <summary>
        /// Four alternatives, one for each combination of side and direction, such as the left
        /// suffix followed by the receive suffix. A name ending in a bare receive or transmit
        /// suffix, with no side suffix before it, matches COMBO_LOGICALCOMP_REGEX but not this
        /// pattern.
        /// </summary>
        public static string QUADRA_LOGICALCOMP_REGEX = "(" + L_RX_CHANNEL_SUFFIX + "|" + L_TX_CHANNEL_SUFFIX + "|" + R_RX_CHANNEL_SUFFIX + "|" + R_TX_CHANNEL_SUFFIX + ")$";
    }
}
