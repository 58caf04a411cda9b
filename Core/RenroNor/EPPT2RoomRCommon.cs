/*
 * Translates RoomR-side command objects into EPA protocol command objects, and converts between
 * RoomR location IDs and EPA block, endpoint and system numbers. Each Copy method fills one EPA
 * command, and each string field is paired with a length field computed from the value just
 * written. The constructor loads the property type mapping and then builds
 * _ObjectToBlockNumberMapping, which the endpoint-type lookups read in both directions.
 * PropertyMap must be assigned before the set-value translators run. The location helpers walk
 * IDNode arrays through the kernel's rooms and device tree, and LogAndThrow is the shared path for
 * logging and raising errors.
 */
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using EPATimpProtocol_V8;
using DaldaVan;
using EPADravetroProtocol_V8;
using System.Diagnostics.CodeAnalysis;
using RenroNor;
using static DmsProtocol_V1.Constants;
using static RenroNor.PropertyMap;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using C1Logger;
using Constants = DmsProtocol_V1.Constants;
using static RenroNor.EPAT2RoomR;

namespace RenroNor
{
    /// <summary>
    /// Holds the translation table and the conversion helpers used by the EPA translators. The
    /// instance state is PropertyMap and _ObjectToBlockNumberMapping, and many methods read both.
    /// GetCoarseGainFromRoomR, GetSystemNumbering, GetEPDataFromSystemNumbering,
    /// GetDeviceHoldingChannel and ComplexPropertyGatingGroup are static and need no instance.
    /// </summary>
    public class EPPT2RoomRCommon
    {
        #region Enums
        /// <summary>
        /// Kinds of run command. The members take the implicit values 0 to 4 in declaration order,
        /// so reordering them changes any number stored or sent for them.
        /// </summary>
        public enum ERunCmdType
        {
            Macro,
            Preset,
            Configuration,
            Script,
            GLink
        }
        /// <summary>
        /// Coarse gain step index stored in a byte. The underlying values 0 to 8 are the indices,
        /// and the number in each member name is what GetCoarseGainFromRoomR returns for that index
        /// when fromMacro is set.
        /// </summary>
        internal enum ECoarseGain : byte
        {
            Gain_0 = 0,
            Gain_7 = 1,
            Gain_14 = 2,
            Gain_21 = 3,
            Gain_28 = 4,
            Gain_35 = 5,
            Gain_41 = 6,
            Gain_50 = 7,
            Gain_56 = 8
        }
        /// <summary>
        /// EPA endpoint type numbers: they are written into EP_EPT, used as values in
        /// _ObjectToBlockNumberMapping and used as arms in GetDataTypeFromEPT. The numbers have
        /// gaps: 11, 12, 22, 40 and 46 have no member, so a value cannot be worked out from a
        /// member's position.
        /// </summary>
        internal enum EEPT : ushort
        {
            None = 0,

            Microphone = 1,

            Input_Line = 2,

            Telco_Rx = 3,

            Telco_Tx = 4,

            VoIP_Rx = 5,

            VoIP_Tx = 6,

            Output_Line = 7,

            Speaker = 8,

            Processing = 9,

            Fader = 10,

            Bma2_Mic = 13,

            USB_Rx = 14,

            USB_Tx = 15,

            Virtual_Reference = 16,

            AEC_Reference = 17,

            PLink_In = 18,

            PLink_Out = 19,

            User_Agent = 20,

            GPIO = 21,

            PLink_Reference = 23,

            SR_Microphone = 24,

            Dante_Rx = 25,

            Dante_Tx = 26,

            SFB_User_Agent = 27,

            D20_Microphone = 28,

            USB_Expander_Rx = 29,

            USB_Expander_Tx = 30,

            GPIO_Expander_Input = 31,

            GPIO_Expander_Output = 32,

            D20_Microphone_Expander = 33,

            USB_Expander = 34,

            GPIO_Expander = 35,

            Moble_Rx = 36,

            Moble_Tx = 37,

            HMicrophone = 38,

            HProcessing = 39,

            HOutput = 10,

            HSpeaker = 41,

            Bluetooth_Expander_Rx = 42,

            Bluetooth_Expander_Tx = 43,

            Bluetooth_Expander = 44,

            BmaCT_BeamformingMic = 45,

            BmaCT_Speaker = 47,

            Bma360_BeamformingMic = 48,

            Bma360_Speaker = 49,

            BmaCTH_BeamformingMic = 50,

            BmaCTH_Speaker = 51,

            /// <summary>
            /// Box, Stack and VoipSettings lie far above the channel endpoint numbers. None of them
            /// is a value in _ObjectToBlockNumberMapping or an arm in GetDataTypeFromEPT, so
            /// GetDataTypeFromEPT maps them to ePT_BAD.
            /// </summary>
            Box = 1000,

            Stack = 2000,

            VoipSettings = 3000

        }
        /// <summary>
        /// Crosspoint kinds; the value 2 has no member. GetCrosspointType passes on only
        /// Crosspoint, Gated, NonGated and PreAEC, and reduces every other value, including Clear
        /// and the Dante subscription states, to 0.
        /// </summary>
        public enum CrosspointType
        {
            None = 0,
            Crosspoint = 1,
            Gated = 3,
            NonGated = 4,
            PreAEC = 5,
            Clear = 6,
            DanteSubscribing = 7,
            DanteSubscribeSucccess = 8,
            DanteSubscribedError = 9,
            Unresolved = 10
        }
        /// <summary>
        /// Filter kinds stored in a byte, with implicit values from None = 0 to Notch = 11 in
        /// declaration order.
        /// </summary>
        internal enum EFilterTypes : byte
        {
            None,
            AllPass,
            LowPass,
            HighPass,
            LowShelving,
            HighShelving,
            PEQ,
            CDHorn,
            BesselCrossover,
            ButterworthCrossover,
            LinkwitzRileyCrossover,
            Notch,
        }
        #endregion Enums

        /// <summary>
        /// Supplies GetTypeListFromLocationID and PropMap to the two CopySetValueCmd translators.
        /// The constructor does not assign it, so it must be set before either translator runs.
        /// </summary>
        public PropertyMap PropertyMap { get; set; }

        #region Fields

        /// <summary>
        /// Keyed by (object type, containing channel type). When both items are the same type, the
        /// value is that channel's EPA endpoint type; otherwise it is the block number of the
        /// sub-object inside that channel, so (ePT_AEC, ePT_MICROPHONE) gives block 4. Values
        /// repeat across keys, so a value alone does not identify one key.
        /// </summary>
        internal Dictionary<Tuple<EDataType, EDataType>, ushort> _ObjectToBlockNumberMapping = new Dictionary<Tuple<EDataType, EDataType>, ushort>();
        #endregion Fields

        #region Methods

        /// <summary>
        /// Constants.InitPropertyTypeMapping runs before the block table is built, and each
        /// instance builds its own table.
        /// </summary>
        public EPPT2RoomRCommon()
        {
            Constants.InitPropertyTypeMapping();
            InitObjectToBlockNumberMapping();
        }

        /// <summary>
        /// Clear lets a second call rebuild the table, instead of Add throwing ArgumentException on
        /// a key that already exists. Each channel is entered as a self pair followed by its
        /// sub-blocks. Block numbers are set per channel type, so the same sub-object can sit at
        /// different blocks: a filter is at 6 under a microphone but at 14 under a BMA2 mic.
        /// </summary>
        internal void InitObjectToBlockNumberMapping()
        {
            _ObjectToBlockNumberMapping.Clear();
            // Microphone channel: endpoint type 1, with gain at block 3, AEC at 4, filter at 6 and
            // AGC at 12.
            var EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_MICROPHONE, EDataType.ePT_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Microphone);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_GAIN, EDataType.ePT_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 3);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_AEC, EDataType.ePT_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 4);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_FILTER, EDataType.ePT_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 6);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_AGC, EDataType.ePT_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 12);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_INPUT_LINE, EDataType.ePT_INPUT_LINE);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Input_Line);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_AGC, EDataType.ePT_INPUT_LINE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 2);
            // Telco receive: endpoint type 3, with gain at block 5.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_TELCO_RX, EDataType.ePT_TELCO_RX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Telco_Rx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_GAIN, EDataType.ePT_TELCO_RX);
            _ObjectToBlockNumberMapping.Add(EptMapping, 5);
            // Room combining shares endpoint type 2 with the input line. A reverse lookup of 2 in
            // GetRoomrChannelTypeFromEPA therefore returns whichever of these two self pairs the
            // enumeration reaches first.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_ROOM_COMBINING, EDataType.ePT_ROOM_COMBINING);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Input_Line);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_TELCO_TX, EDataType.ePT_TELCO_TX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Telco_Tx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_VOIP_RX, EDataType.ePT_VOIP_RX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.VoIP_Rx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_VOIP_TX, EDataType.ePT_VOIP_TX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.VoIP_Tx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_OUTPUT_LINE, EDataType.ePT_OUTPUT_LINE);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Output_Line);
            // Ducker and compressor both sit at block 6 of an output line. Their keys differ, so
            // the shared value is allowed.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_DUCKER, EDataType.ePT_OUTPUT_LINE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 6);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_COMPRESSOR, EDataType.ePT_OUTPUT_LINE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 6);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_LIMITER, EDataType.ePT_OUTPUT_LINE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 7);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_EQ, EDataType.ePT_OUTPUT_LINE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 8);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_DELAY_UNIT, EDataType.ePT_OUTPUT_LINE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 9);
            // The speaker repeats the output line's layout: ducker and compressor at 6, limiter at
            // 7, EQ at 8 and delay at 9.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_SPEAKER, EDataType.ePT_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Speaker);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_DUCKER, EDataType.ePT_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 6);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_COMPRESSOR, EDataType.ePT_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 6);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_LIMITER, EDataType.ePT_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 7);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_EQ, EDataType.ePT_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 8);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_DELAY_UNIT, EDataType.ePT_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 9);
            // Processing channel: EQ at block 2, delay at 3 and convolver at 37.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_PROCESSING, EDataType.ePT_PROCESSING);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Processing);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_EQ, EDataType.ePT_PROCESSING);
            _ObjectToBlockNumberMapping.Add(EptMapping, 2);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_DELAY_UNIT, EDataType.ePT_PROCESSING);
            _ObjectToBlockNumberMapping.Add(EptMapping, 3);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_CONVOLVER, EDataType.ePT_PROCESSING);
            _ObjectToBlockNumberMapping.Add(EptMapping, 37);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_FADER, EDataType.ePT_FADER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Fader);
            // The BMA2 mic keys both ePT_BML_MAC and ePT_BEAMFORMING_MIC to block 7.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BMA2_MIC, EDataType.ePT_BMA2_MIC);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Bma2_Mic);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_GAIN, EDataType.ePT_BMA2_MIC);
            _ObjectToBlockNumberMapping.Add(EptMapping, 2);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_MAC, EDataType.ePT_BMA2_MIC);
            _ObjectToBlockNumberMapping.Add(EptMapping, 7);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BEAMFORMING_MIC, EDataType.ePT_BMA2_MIC);
            _ObjectToBlockNumberMapping.Add(EptMapping, 7);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_FILTER, EDataType.ePT_BMA2_MIC);
            _ObjectToBlockNumberMapping.Add(EptMapping, 14);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_USB_RX, EDataType.ePT_USB_RX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.USB_Rx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_USB_TX, EDataType.ePT_USB_TX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.USB_Tx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_VIRTUAL_REFERENCE, EDataType.ePT_VIRTUAL_REFERENCE);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Virtual_Reference);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_USER_AGENT, EDataType.ePT_USER_AGENT);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.User_Agent);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_GPIO, EDataType.ePT_GPIO);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.GPIO);
            // The SR microphone follows the microphone layout (AEC 4, filter 6, AGC 12) and adds
            // the SR channel at block 13.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_SR_MICROPHONE, EDataType.ePT_SR_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.SR_Microphone);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_AEC, EDataType.ePT_SR_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 4);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_FILTER, EDataType.ePT_SR_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 6);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_AGC, EDataType.ePT_SR_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 12);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_SR_CHANNEL, EDataType.ePT_SR_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 13);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_DANTE_RX, EDataType.ePT_DANTE_RX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Dante_Rx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_DANTE_TX, EDataType.ePT_DANTE_TX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Dante_Tx);
            // The D20 microphone places its filter at block 4.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_D20_MICROPHONE, EDataType.ePT_D20_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.D20_Microphone);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_FILTER, EDataType.ePT_D20_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 4);
            // The digital speaker reuses the Speaker endpoint type 8, which it shares with
            // ePT_SPEAKER.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_DIGITAL_SPEAKER, EDataType.ePT_DIGITAL_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Speaker);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_USB_AUDIO_INTERFACE_RX, EDataType.ePT_USB_AUDIO_INTERFACE_RX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.USB_Expander_Rx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_USB_AUDIO_INTERFACE_TX, EDataType.ePT_USB_AUDIO_INTERFACE_TX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.USB_Expander_Tx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_MIC_EXPANDER, EDataType.ePT_BML_MIC_EXPANDER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.D20_Microphone_Expander);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_USB_AUDIO_INTERFACE, EDataType.ePT_USB_AUDIO_INTERFACE);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.USB_Expander);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_GPIO_EXPANDER, EDataType.ePT_GPIO_EXPANDER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.GPIO_Expander);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_MOBILE_RX, EDataType.ePT_MOBILE_RX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Moble_Rx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_MOBILE_TX, EDataType.ePT_MOBILE_TX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Moble_Tx);
            // The headset microphone keeps AEC at 4 and AGC at 12, like the microphone.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_HEADSET, EDataType.ePT_HEADSET);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.HMicrophone);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_AEC, EDataType.ePT_HEADSET);
            _ObjectToBlockNumberMapping.Add(EptMapping, 4);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_AGC, EDataType.ePT_HEADSET);
            _ObjectToBlockNumberMapping.Add(EptMapping, 12);
            // Headset processing: EQ at block 2 and sidetone at 3.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_HEADSET_PROCESSING, EDataType.ePT_HEADSET_PROCESSING);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.HProcessing);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_EQ, EDataType.ePT_HEADSET_PROCESSING);
            _ObjectToBlockNumberMapping.Add(EptMapping, 2);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_SIDETONE, EDataType.ePT_HEADSET_PROCESSING);
            _ObjectToBlockNumberMapping.Add(EptMapping, 3);
            // Headset output uses the literal 40, which has no EEPT member. GetDataTypeFromEPT
            // maps 40 back to ePT_HEADSET_OUTPUT.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_HEADSET_OUTPUT, EDataType.ePT_HEADSET_OUTPUT);
            _ObjectToBlockNumberMapping.Add(EptMapping, 40);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_DUCKER, EDataType.ePT_HEADSET_OUTPUT);
            _ObjectToBlockNumberMapping.Add(EptMapping, 6);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_COMPRESSOR, EDataType.ePT_HEADSET_OUTPUT);
            _ObjectToBlockNumberMapping.Add(EptMapping, 6);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_LIMITER, EDataType.ePT_HEADSET_OUTPUT);
            _ObjectToBlockNumberMapping.Add(EptMapping, 7);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_HEADSET_SPEAKER, EDataType.ePT_HEADSET_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.HSpeaker);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_DUCKER, EDataType.ePT_HEADSET_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 6);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_COMPRESSOR, EDataType.ePT_HEADSET_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 6);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_LIMITER, EDataType.ePT_HEADSET_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 7);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_BLUETOOTH_AUDIO_RX, EDataType.ePT_BML_BLUETOOTH_AUDIO_RX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Bluetooth_Expander_Rx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_BLUETOOTH_AUDIO_TX, EDataType.ePT_BML_BLUETOOTH_AUDIO_TX);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Bluetooth_Expander_Tx);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_BLUETOOTH_EXPANDER, EDataType.ePT_BML_BLUETOOTH_EXPANDER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Bluetooth_Expander);
            // The CT receiver is entered with the BmaCT beamforming-mic endpoint type (45), and
            // the plain receiver further down with the BmaCTH type (50).
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_CT_RECEIVER, EDataType.ePT_BML_CT_RECEIVER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.BmaCT_BeamformingMic);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_GAIN, EDataType.ePT_BML_CT_RECEIVER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 2);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_MAC, EDataType.ePT_BML_CT_RECEIVER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 7);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BEAMFORMING_MIC, EDataType.ePT_BML_CT_RECEIVER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 7);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_FILTER, EDataType.ePT_BML_CT_RECEIVER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 15);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_CT_SPEAKER, EDataType.ePT_BML_CT_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.BmaCT_Speaker);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_RECEIVER, EDataType.ePT_BML_RECEIVER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.BmaCTH_BeamformingMic);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_GAIN, EDataType.ePT_BML_RECEIVER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 2);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_MAC, EDataType.ePT_BML_RECEIVER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 7);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_BEAMFORMING_MIC, EDataType.ePT_BML_RECEIVER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 7);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_FILTER, EDataType.ePT_BML_RECEIVER);
            _ObjectToBlockNumberMapping.Add(EptMapping, 15);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_SPEAKER, EDataType.ePT_BML_SPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.BmaCTH_Speaker);
            // BMA 360 blocks sit one higher than those of the receiver families: gain at 3, MAC
            // and beamforming mic at 8, and filter at 16. AEC is added at 4.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC, EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Bma360_BeamformingMic);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_GAIN, EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC);
            _ObjectToBlockNumberMapping.Add(EptMapping, 3);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_MAC, EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC);
            _ObjectToBlockNumberMapping.Add(EptMapping, 8);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_360_BEAMFORMING_MIC, EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC);
            _ObjectToBlockNumberMapping.Add(EptMapping, 8);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_FILTER, EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC);
            _ObjectToBlockNumberMapping.Add(EptMapping, 16);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_AEC, EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC);
            _ObjectToBlockNumberMapping.Add(EptMapping, 4);
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_BML_360_LOUDSPEAKER, EDataType.ePT_BML_360_LOUDSPEAKER);
            _ObjectToBlockNumberMapping.Add(EptMapping, (ushort)EEPT.Bma360_Speaker);
            // The digital microphone uses the literal 52, which the 52 arm in GetDataTypeFromEPT
            // matches.
            EptMapping = new Tuple<EDataType, EDataType>(EDataType.ePT_DIGITAL_MICROPHONE, EDataType.ePT_DIGITAL_MICROPHONE);
            _ObjectToBlockNumberMapping.Add(EptMapping, 52);
        }
        /// <summary>
        /// The credential is sent as the user name, a comma, then the password: user "u" and
        /// password "p" give AUTH_PV "u,p" and AUTH_PVL 3. A null user name or password prints as
        /// empty. A null Message throws NullReferenceException at the length step.
        /// </summary>
        internal void CopyConnectCmdToAUTHCmd(CConnectCmd robj, ref CAUTHCmd eobj)
        {
            eobj.AUTH.AUTH_MSG = robj.Message;
            eobj.AUTH.AUTH_MSGL = eobj.AUTH.AUTH_MSG.Length;
            eobj.AUTH.AUTH_PV = $"{robj.Connection.UserName}{","}{robj.Connection.Password}";
            eobj.AUTH.AUTH_PVL = eobj.AUTH.AUTH_PV.Length;
        }
        /// <summary>
        /// Discovery is sent at level 1 and carries the authentication port and the VirtualDID of
        /// the first VTable device, so VTableDevice needs at least one entry. DISC_ST is the
        /// message left-padded with '0' characters to 32; a longer message is sent unchanged.
        /// </summary>
        internal void CopyDiscoveryCmdToDISCCmd(CDiscoveryCmd robj, ref CDISCCmd eobj)
        {
            eobj.DISC.DISC_LEV = 1;
            eobj.DISC.DISC_MSG = robj.Message;
            eobj.DISC.DISC_MSGL = eobj.DISC.DISC_MSG.Length;
            eobj.DISC.DISC_PA = robj.VTable.AuthenticationPort;
            eobj.DISC.DISC_PV = robj.VTable.VTableDevice[0].VirtualDID;
            eobj.DISC.DISC_PVL = eobj.DISC.DISC_PV.Length;
            eobj.DISC.DISC_ST = PadWithZeros(robj.Message, 32);
        }
        /// <summary>
        /// An empty command name falls back in two ways. With a kernel, it takes the name of the
        /// CCP2DeviceProps at LocationID, and stays empty if that object is missing or of another
        /// type; without a kernel, it becomes "*". A set writes Enable as text into BOX_PV, while a
        /// query leaves BOX_PV as eobj already held it; BOX_PVL is measured in both cases. BOX_BN
        /// is fixed at 18 and BOX_PN at 3.
        /// </summary>
        internal void CopyIdentifyCmdToBOXCmd(CIdentifyCmd robj, ref CBOXCmd eobj, CKernel kernel)
        {
            var boxname = robj.Name;
            if (boxname == string.Empty && kernel != null)
            {
                var bp = kernel.DeviceProperties.GetObject(robj.LocationID) as CCP2DeviceProps;
                if (bp != null)
                {
                    boxname = bp.Name;
                }
            }
            else if (boxname == string.Empty)
            {
                boxname = "*";
            }
            eobj.BOX.BOX_BXN = boxname;
            eobj.BOX.BOX_BXNL = eobj.BOX.BOX_BXN.Length;
            eobj.BOX.BOX_BN = 18;
            eobj.BOX.BOX_PN = 3;

            if (!robj.Query)
            {
                eobj.BOX.BOX_PV = $"{robj.Enable}";
            }
            eobj.BOX.BOX_PVL = eobj.BOX.BOX_PV.Length;
            eobj.BOX.BOX_MSG = robj.Message;
            eobj.BOX.BOX_MSGL = eobj.BOX.BOX_MSG.Length;

        }
        /// <summary>
        /// Endpoint type and number stay 0. The block number comes from GetLocateBNFromDeviceName,
        /// which gives 0 when vtable is null or no plink carries the name. Property 3 and the
        /// Enable text follow the same pattern as the box identify.
        /// </summary>
        internal void CopyIdentifyCmdToEPCmd(CIdentifyCmd robj, ref CEPCmd eobj, CVTable vtable)
        {
            eobj.EP.EP_EPT = 0; //CI doesn't allow for low levels.
            eobj.EP.EP_EPN = 0;
            eobj.EP.EP_BN = GetLocateBNFromDeviceName(robj.Name, vtable);
            eobj.EP.EP_PN = 3;
            if (!robj.Query)
            {
                eobj.EP.EP_PV = $"{robj.Enable}";
            }
            eobj.EP.EP_PVL = eobj.EP.EP_PV.Length;
            eobj.EP.EP_GN = robj.Name;
            eobj.EP.EP_GNL = eobj.EP.EP_GN.Length;
            eobj.EP.EP_MSG = robj.Message;
            eobj.EP.EP_MSGL = eobj.EP.EP_MSG.Length;
        }
        /// <summary>
        /// Reads the whole file, hashes it once with MD5, then emits one CFILERXCmd per 8 KiB
        /// chunk, each repeating the box name, file type, bare file name and hash. FILERX_FSIZE is
        /// read before GetFirst8K shortens the array, so it holds the bytes still to send, not the
        /// total. A 20000-byte file gives sizes 20000, 11808 and 3616, with payloads of 8192, 8192
        /// and 3616 bytes. An empty file adds no command. Failures are logged at Info and not
        /// rethrown, so eobjl keeps only the chunks made before the failure.
        /// </summary>
        internal void CopyTransferFileCmdToFILERXCmd(CTransferFileCmd robj, ref List<CFILERXCmd> eobjl)
        {
            byte[] upFile = new byte[0];
            try
            {
                FileStream fs = File.OpenRead(robj.BinaryFilename);
                if (fs != null)
                {
                    upFile = new byte[fs.Length];
                    // A short read is only logged, because bthrow is false. The unread tail of
                    // upFile keeps its zero bytes, and those bytes are still hashed and sent.
                    if (fs.Read(upFile, 0, (int)fs.Length) != upFile.Length)
                    {
                        LogAndThrow(ELogLevels.Info, "Could not read all of file " + robj.BinaryFilename, false);
                    }
                    fs.Close();
                }
                // The hash covers the whole file, so every chunk carries the same value.
                var md5 = MD5.Create();
                var hash = md5.ComputeHash(upFile);

                while (upFile.Length != 0)
                {
                    CFILERXCmd eobj = new CFILERXCmd();
                    eobj.FILERX.FILERX_BXN = robj.Name;
                    eobj.FILERX.FILERX_BXNL = eobj.FILERX.FILERX_BXN.Length;
                    eobj.FILERX.FILERX_FT = robj.FileType;
                    eobj.FILERX.FILERX_FN = Path.GetFileName(robj.BinaryFilename);
                    eobj.FILERX.FILERX_FNL = eobj.FILERX.FILERX_FN.Length;

                    // The hash bytes are turned into text by UTF-8 decoding, and FILERX_MD5L is
                    // the length of that text.
                    eobj.FILERX.FILERX_MD5 = Encoding.UTF8.GetString(hash);
                    eobj.FILERX.FILERX_MD5L = eobj.FILERX.FILERX_MD5.Length;

                    eobj.FILERX.FILERX_FSIZE = upFile.Length.ToString();
                    eobj.FILERX.FILERX_FSIZEL = eobj.FILERX.FILERX_FSIZE.Length;

                    // GetFirst8K returns the next chunk and replaces upFile with what remains,
                    // which ends the loop once the array is empty.
                    eobj.FILERX.FILERX_PV = GetFirst8K(ref upFile);
                    eobj.FILERX.FILERX_PVL = eobj.FILERX.FILERX_PV.Length;

                    eobj.FILERX.FILERX_MSG = robj.Message;
                    eobj.FILERX.FILERX_MSGL = eobj.FILERX.FILERX_MSG.Length;

                    eobjl.Add(eobj);
                }

            }
            catch (Exception ex)
            {
                LogAndThrow(ELogLevels.Info, "Opening file " + robj.BinaryFilename + " threw exception " + ex.Message, false);
            }
        }
        /// <summary>
        /// Requests a file from the unit: size "0", MD5 "0", sequence numbers 0 and an empty
        /// payload, with the file type taken from the command. Unlike the FILERX path, FILETX_FN
        /// keeps BinaryFilename as given rather than only its file-name part.
        /// </summary>
        internal void CopyTransferFileCmdToFILETXCmd(CTransferFileCmd robj, ref CFILETXCmd eobj)
        {
            eobj.FILETX.FILETX_BXN = robj.Name;
            eobj.FILETX.FILETX_BXNL = eobj.FILETX.FILETX_BXN.Length;
            eobj.FILETX.FILETX_FN = robj.BinaryFilename;
            eobj.FILETX.FILETX_FNL = eobj.FILETX.FILETX_FN.Length;

            eobj.FILETX.FILETX_FSIZE = "0";
            eobj.FILETX.FILETX_FSIZEL = eobj.FILETX.FILETX_FSIZE.Length;

            eobj.FILETX.FILETX_FT = robj.FileType;
            eobj.FILETX.FILETX_MAXSEQ = 0;

            eobj.FILETX.FILETX_MD5 = "0";
            eobj.FILETX.FILETX_MD5L = eobj.FILETX.FILETX_MD5.Length;

            eobj.FILETX.FILETX_MSG = robj.Message;
            eobj.FILETX.FILETX_MSGL = eobj.FILETX.FILETX_MSG.Length;

            eobj.FILETX.FILETX_PV = string.Empty;
            eobj.FILETX.FILETX_PVL = eobj.FILETX.FILETX_PV.Length;
            eobj.FILETX.FILETX_SEQ = 0;
        }
        /// <summary>
        /// Same request as CopyTransferFileCmdToFILETXCmd, but the file type is fixed to Software,
        /// converted to its numeric value through Convert.ToDecimal.
        /// </summary>
        internal void CopyGetSystemFileCmdToFILETXCmd(CGetSystemFileCmd robj, ref CFILETXCmd eobj)
        {
            eobj.FILETX.FILETX_BXN = robj.Name;
            eobj.FILETX.FILETX_BXNL = eobj.FILETX.FILETX_BXN.Length;
            eobj.FILETX.FILETX_FN = robj.BinaryFilename;
            eobj.FILETX.FILETX_FNL = eobj.FILETX.FILETX_FN.Length;

            eobj.FILETX.FILETX_FSIZE = "0";
            eobj.FILETX.FILETX_FSIZEL = eobj.FILETX.FILETX_FSIZE.Length;

            eobj.FILETX.FILETX_FT = Convert.ToDecimal(EUploadDownloadFileType.Software);
            eobj.FILETX.FILETX_MAXSEQ = 0;

            eobj.FILETX.FILETX_MD5 = "0";
            eobj.FILETX.FILETX_MD5L = eobj.FILETX.FILETX_MD5.Length;

            eobj.FILETX.FILETX_MSG = robj.Message;
            eobj.FILETX.FILETX_MSGL = eobj.FILETX.FILETX_MSG.Length;

            eobj.FILETX.FILETX_PV = string.Empty;
            eobj.FILETX.FILETX_PVL = eobj.FILETX.FILETX_PV.Length;
            eobj.FILETX.FILETX_SEQ = 0;
        }
        /// <summary>
        /// Same request again, with the file type fixed to Live.
        /// </summary>
        internal void CopyGetLiveValuesCmdToFILETXCmd(CGetLiveValuesCmd robj, ref CFILETXCmd eobj)
        {
            eobj.FILETX.FILETX_BXN = robj.Name;
            eobj.FILETX.FILETX_BXNL = eobj.FILETX.FILETX_BXN.Length;
            eobj.FILETX.FILETX_FN = robj.BinaryFilename;
            eobj.FILETX.FILETX_FNL = eobj.FILETX.FILETX_FN.Length;

            eobj.FILETX.FILETX_FSIZE = "0";
            eobj.FILETX.FILETX_FSIZEL = eobj.FILETX.FILETX_FSIZE.Length;

            eobj.FILETX.FILETX_FT = Convert.ToDecimal(EUploadDownloadFileType.Live);
            eobj.FILETX.FILETX_MAXSEQ = 0;

            eobj.FILETX.FILETX_MD5 = "0";
            eobj.FILETX.FILETX_MD5L = eobj.FILETX.FILETX_MD5.Length;

            eobj.FILETX.FILETX_MSG = robj.Message;
            eobj.FILETX.FILETX_MSGL = eobj.FILETX.FILETX_MSG.Length;

            eobj.FILETX.FILETX_PV = string.Empty;
            eobj.FILETX.FILETX_PVL = eobj.FILETX.FILETX_PV.Length;
            eobj.FILETX.FILETX_SEQ = 0;
        }
        /// <summary>
        /// The key is (type list of the location, property index, property ID); in the PropMap
        /// value, Item2 is the block number and Item3 the property number. A missing key makes
        /// LogAndThrow throw ArgumentException, so the epa reads below run only on a hit.
        /// Gating-group values are not written to BOX_PV, which keeps whatever the new CBOXCmd
        /// holds. The command is appended, so entries already in eobj stay.
        /// </summary>
        internal void CopySetValueCmdToBOXCmd(CSetValueCmd robj, ref List<CBOXCmd> eobj, string boxName)
        {
            CBOXCmd c = new CBOXCmd();
            c.BOX.BOX_BXN = boxName;
            c.BOX.BOX_BXNL = c.BOX.BOX_BXN.Length;
            var locEpa = new Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint>(
                PropertyMap.GetTypeListFromLocationID(robj.LocationID),robj.PropertyIndex,robj.PropertyID);
            Tuple<uint,uint,uint> epa;
            if (!PropertyMap.PropMap.TryGetValue(locEpa, out epa))
            {
                LogAndThrow(ELogLevels.Info, "Couldn't translate the location id to epa mapping", true);
            }
            c.BOX.BOX_BN = epa.Item2;
            c.BOX.BOX_PN = epa.Item3;
            if (robj.PropertyID != (uint)EPropertyID.ePID_GATING_GROUPS)
            {
                c.BOX.BOX_PV = $"{robj.ObjectData}";
                if (robj.PropertyID == (uint)EPropertyID.ePID_GATED_WITH_NEXT) //Invert gating status to get EPA gated_with_next to RoomR
                {
                    // The inversion is a text test: "0" becomes "1", and any other text, such as
                    // "1" or "2", becomes "0".
                    c.BOX.BOX_PV = c.BOX.BOX_PV == "0" ? "1" : "0";
                }
            }
            c.BOX.BOX_PVL = c.BOX.BOX_PV.Length;
            c.BOX.BOX_MSG = robj.Message;
            c.BOX.BOX_MSGL = c.BOX.BOX_MSG.Length;
            eobj.Add(c);
        }
        /// <summary>
        /// Unlike the BOX variant, this replaces the caller's list with a new one-element list and
        /// looks up StackLocationID. The same PropMap rule applies: a missing key throws before any
        /// field is written. STACK_MSG is set to the empty string.
        /// </summary>
        internal void CopySetValueCmdToSTACKCmd(CSetValueCmd robj, ref List<CSTACKCmd> eobj)
        {
            eobj = new List<CSTACKCmd> { new CSTACKCmd() };
            var locEpa = new Tuple<Tuple<EDataType, EDataType, EDataType, EDataType, EDataType>, uint, uint>(
                PropertyMap.GetTypeListFromLocationID(robj.StackLocationID), robj.PropertyIndex, robj.PropertyID);
            Tuple<uint, uint, uint> epa;
            if (!PropertyMap.PropMap.TryGetValue(locEpa, out epa))
            {
                LogAndThrow(ELogLevels.Info, "Couldn't translate the location id to epa mapping", true);
            }
            eobj[0].STACK.STACK_BN = epa.Item2;
            eobj[0].STACK.STACK_PN = epa.Item3;
            eobj[0].STACK.STACK_PV = $"{robj.ObjectData}";
            eobj[0].STACK.STACK_PVL = eobj[0].STACK.STACK_PV.Length;
            eobj[0].STACK.STACK_MSG = string.Empty;
            eobj[0].STACK.STACK_MSGL = eobj[0].STACK.STACK_MSG.Length;

        }
        /// <summary>
        /// Time is taken as whole seconds since 1 January of year 1: Time × 1000 × 10000 ticks is
        /// Time × 10^7 ticks, and one second is 10^7 ticks. Time 90 gives 00:01:30 on day 1, month
        /// 1, year 1. Fields are written without zero padding, so minute 5 is "5" with length 1.
        /// When ToDevice is false, eobj is left untouched. A tick count past DateTime.MaxValue
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        internal void CopyStackDateTimeCmdToCLOCKCmd(CStackDateTimeCmd robj, ref CCLOCKCmd eobj)
        {
            if (robj.ToDevice)
            {
                DateTime dt = new DateTime((long)robj.Time * 1000L * 10000L);
                eobj.CLOCK.CLOCK_DAY = $"{dt.Day}";
                eobj.CLOCK.CLOCK_DAYL = eobj.CLOCK.CLOCK_DAY.Length;
                eobj.CLOCK.CLOCK_HR = $"{dt.Hour}";
                eobj.CLOCK.CLOCK_HRL = eobj.CLOCK.CLOCK_HR.Length;
                eobj.CLOCK.CLOCK_MN = $"{dt.Minute}";
                eobj.CLOCK.CLOCK_MNL = eobj.CLOCK.CLOCK_MN.Length;
                eobj.CLOCK.CLOCK_MON = $"{dt.Month}";
                eobj.CLOCK.CLOCK_MONL = eobj.CLOCK.CLOCK_MON.Length;
                eobj.CLOCK.CLOCK_MSG = robj.Message;
                eobj.CLOCK.CLOCK_MSGL = eobj.CLOCK.CLOCK_MSG.Length;
                eobj.CLOCK.CLOCK_SEC = $"{dt.Second}";
                eobj.CLOCK.CLOCK_SECL = eobj.CLOCK.CLOCK_SEC.Length;
                eobj.CLOCK.CLOCK_YR = $"{dt.Year}";
                eobj.CLOCK.CLOCK_YRL = eobj.CLOCK.CLOCK_YR.Length;
            }
        }
        /// <summary>
        /// Reset needs only the box name and the message, each with its length.
        /// </summary>
        internal void CopySystemResetCmdToRESETCmd(CSystemResetCmd robj, ref CRESETCmd eobj)
        {
            eobj.RESET.RESET_BXN = robj.Name;
            eobj.RESET.RESET_BXNL = eobj.RESET.RESET_BXN.Length;
            eobj.RESET.RESET_MSG = robj.Message;
            eobj.RESET.RESET_MSGL = eobj.RESET.RESET_MSG.Length;
        }
        /// <summary>
        /// Fills the header of the meter table. METERTABLE_PV is whatever eobj already holds: it is
        /// logged at Critical level without throwing, then trimmed and measured. TOV is 75 when
        /// Enable is 1 and 0 for any other value; NE takes the command's Count and TN its report
        /// number.
        /// </summary>
        internal void CopyMeterCmdToMETERTABLECmd(CMeterCmd robj, ref CMETERTABLECmd eobj, CKernel kernel, CVTable vtable)
        {
            for (var i = 0; i < robj.Count; i++)
            {
                if (robj.Meter.Length < i &&
                    robj.Meter[i].LocationID.IDNode.Length != 0)
                {
                    // The last node is the metered object. An AEC or AEC-reference node is
                    // replaced by the node above it, so the endpoint type looked up is that of the
                    // channel holding it.
                    var node2 = robj.Meter[i].LocationID.IDNode[robj.Meter[i].LocationID.IDNode.Length - 1];
                    if (node2.Type == (uint)EDataType.ePT_AEC_REFERENCE ||
                        node2.Type == (uint)EDataType.ePT_AEC)
                    {
                        node2 = robj.Meter[i].LocationID.IDNode[robj.Meter[i].LocationID.IDNode.Length - 2];
                    }
                    // GetEPAEndPointTypeFromDms logs a type that has no self pair and returns 0
                    // for it.
                    var epnType = GetEPAEndPointTypeFromDms(node2.Type);
                    if (node2.Type == (uint)EDataType.ePT_BMA2_MIC)
                    {
                        node2 = robj.Meter[i].LocationID.IDNode[robj.Meter[i].LocationID.IDNode.Length - 2];
                    }
                }
            }
            LogAndThrow(ELogLevels.Critical, "Meter Table = " + eobj.METERTABLE.METERTABLE_PV, false);

            eobj.METERTABLE.METERTABLE_MSG = robj.Message;
            eobj.METERTABLE.METERTABLE_MSGL = eobj.METERTABLE.METERTABLE_MSG.Length;
            eobj.METERTABLE.METERTABLE_NE = robj.Count;
            eobj.METERTABLE.METERTABLE_PV = eobj.METERTABLE.METERTABLE_PV.Trim();
            eobj.METERTABLE.METERTABLE_PVL = eobj.METERTABLE.METERTABLE_PV.Length;
            eobj.METERTABLE.METERTABLE_TOV = robj.Enable == 1 ? 75 : 0;
            eobj.METERTABLE.METERTABLE_TN = robj.ReportNumber;



        }
        /// <summary>
        /// With fromMacro, the byte is a step index: 0 to 8 map to 0, 7, 14, 21, 28, 35, 41, 50 and
        /// 56, so index 6 gives 41, and any other byte comes back unchanged. Without fromMacro, the
        /// byte is already a gain value and only two pairs are swapped, 41 with 42 and 49 with 50.
        /// So 42 returns 41, 50 returns 49, and every other value passes through.
        /// </summary>
        internal static byte GetCoarseGainFromRoomR(byte gain, bool fromMacro = false)
        {
            var value = fromMacro ? (byte)((ECoarseGain)gain switch
            {
                ECoarseGain.Gain_0 => 0,
                ECoarseGain.Gain_14 => 14,
                ECoarseGain.Gain_21 => 21,
                ECoarseGain.Gain_28 => 28,
                ECoarseGain.Gain_35 => 35,
                ECoarseGain.Gain_41 => 41,
                ECoarseGain.Gain_50 => 50,
                ECoarseGain.Gain_56 => 56,
                ECoarseGain.Gain_7 => 7,
                _ => gain,
            }) : (byte)(gain switch
            {
                42 => 41,
                41 => 42,
                49 => 50,
                50 => 49,
                _ => gain,
            });

            return value;
        }
        /// <summary>
        /// Reverse of GetEPAEndPointTypeFromDms: it finds a self pair (both key items equal) whose
        /// value is the endpoint type. Convert.ToUInt16 rounds a fractional ept and throws
        /// OverflowException outside 0 to 65535. An unknown value is logged and ePT_BAD returned. A
        /// value found only as a sub-block number, such as 12, passes ContainsValue but matches no
        /// self pair, so FirstOrDefault yields null and reading Item2 throws
        /// NullReferenceException.
        /// </summary>
        internal EDataType GetRoomrChannelTypeFromEPA(decimal ept)
        {
            EDataType type = EDataType.ePT_BAD;
            ushort id = Convert.ToUInt16(ept);
            if(_ObjectToBlockNumberMapping.ContainsValue(id))
            {
                type = _ObjectToBlockNumberMapping.Where(keyPair => keyPair.Value.Equals(id) && (keyPair.Key.Item1 == keyPair.Key.Item2)).Select(keyPair => keyPair.Key).FirstOrDefault().Item2;
            }
            else
            {
                LogAndThrow(ELogLevels.Info, $"end point type {ept} not implemented", false);
            }
            return type;
        }
        /// <summary>
        /// Returns the same number for the four kinds the EPA side carries, and 0 for all others,
        /// so 6 (Clear) or 10 (Unresolved) come back as 0.
        /// </summary>
        internal short GetCrosspointType(short crosspointType)
        {
            return crosspointType switch
            {
                (short)CrosspointType.Crosspoint => 1,
                (short)CrosspointType.Gated => 3,
                (short)CrosspointType.NonGated => 4,
                (short)CrosspointType.PreAEC => 5,
                _ => 0,
            };
        }

        /// <summary>
        /// Gets the name from the room R location ID.
        /// Looks up the room object and walks up to the parent objects until one has a name.
        /// </summary>
        /// <param name="rmLocID"></param>
        /// <param name="kernel"></param>
        /// <returns></returns>
        public string GetNameFromLocationID(CLocationID rmLocID, CKernel kernel)
        {
            // Only the first physical room is searched; if it has no object at the location, the
            // result is the empty string. The name is property 0 of the object's room location,
            // read as a string. A null or non-string value makes the loop strip the last node and
            // ask the parent, while an empty string stops the climb.
            string name = string.Empty;
            //Get the room channel object. 
            dynamic rmObj = kernel.PhysicalRooms[0].GetRoomObject(rmLocID);
            if (rmObj != null)
            {
                //get the room value for the channel type.
                name = rmObj.GetRoomValue(rmObj.RoomLocationID, 0u) as string;
                while (name == null)
                {
                    //drill up and look at the parent Object.
                    CLocationID parentRoomID = new CLocationID(rmObj.RoomLocationID);
                    var nodes = parentRoomID.IDNode;
                    // Array.Resize puts a shorter copy into nodes, so only parentRoomID gets the
                    // shortened path and rmObj's own node array is not cut.
                    Array.Resize(ref nodes, nodes.Length - 1);
                    parentRoomID.IDNode = nodes;
                    rmObj = kernel.PhysicalRooms[0].GetRoomObject(parentRoomID);
                    name = rmObj.GetRoomValue(rmObj.RoomLocationID, 0u) as string;
                }

            }
            return name;
        }
        /// <summary>
        /// Gets the crosspoint number from the room location ID.
        /// </summary>
        /// <param name="roomLocationID">The room location ID.</param>
        /// <param name="kernel"> the room R kernel.</param>
        /// <param name="vtable"> for plink types.</param>
        /// <returns></returns>
        public ushort GetSepnFromRoomLocationID(CLocationID roomLocationID, CKernel kernel, CVTable vtable)
        {
            // Finds the channel object at the room location, falling back to the device tree, then
            // takes the device-side LocationID from a channel or virtual reference and finds the
            // owning device. Plink channels are numbered through GetPlinkSepnFromVTable. Others
            // join the device DID with the last node's ObjectID + 1, so DID 3 and ObjectID 4 give
            // 305.
            ushort sepn;
            CLocationID deviceLocationID = null;
            //Get the parent room channel object. 
            dynamic rmObj = kernel.PhysicalRooms[0].GetRoomObject(roomLocationID);
            rmObj ??= kernel.DeviceProperties.GetObject(roomLocationID); // a channel's filter is addressed by its unit address
            //Get the parent room channel object's device object.
            if (rmObj != null)
            {
                // Any other object type leaves deviceLocationID null, and the lookups below then
                // receive null.
                if (rmObj is IChannel)
                {
                    deviceLocationID = ((IChannel)rmObj).LocationID;
                }
                else if (rmObj is CVirtualReference)
                {
                    deviceLocationID = ((CVirtualReference)rmObj).LocationID;
                }
            }
            // GetDeviceFromLocationID climbs from the device-side location to the owning device.
            // Its SerialNumber feeds the plink path and its DID feeds the plain numbering path.
            var deviceProps = GetDeviceFromLocationID(deviceLocationID, kernel);
            if (IsPlinkChannel(deviceLocationID))
            {
                sepn = GetPlinkSepnFromVTable(deviceLocationID, deviceProps.SerialNumber, vtable);
            }
            else
            {
                sepn = GetSystemNumbering(deviceProps.DID, deviceLocationID.IDNode[deviceLocationID.IDNode.Length - 1].ObjectID + 1);
            }
            return sepn;
        }

        /// <summary>
        /// Tests every node in the path, not only the last, so a sub-object under a plink device
        /// also counts. A null location ID returns false.
        /// </summary>
        public bool IsPlinkChannel(CLocationID locationID)
        {
            if(locationID!= null)
            {
                foreach(var node in locationID.IDNode)
                {
                    EDataType propType = (EDataType)node.Type;
                    switch(propType)
                    {
                        case EDataType.ePT_BEAMFORMING_MIC:
                        case EDataType.ePT_BMA2_MIC:
                        case EDataType.ePT_BML_RECEIVER:
                        case EDataType.ePT_BML_BEAMFORMING_MIC:
                        case EDataType.ePT_BML_SPEAKER:
                        case EDataType.ePT_SFB_USER_AGENT:
                        case EDataType.ePT_BML_MIC_EXPANDER:
                        case EDataType.ePT_GPIO_EXPANDER:
                        case EDataType.ePT_D20_MICROPHONE:
                        case EDataType.ePT_DIGITAL_SPEAKER:
                        case EDataType.ePT_USB_AUDIO_INTERFACE:
                        case EDataType.ePT_USB_AUDIO_INTERFACE_RX:
                        case EDataType.ePT_USB_AUDIO_INTERFACE_TX:
                        case EDataType.ePT_BML_BLUETOOTH_EXPANDER:
                        case EDataType.ePT_BML_BLUETOOTH_AUDIO_RX:
                        case EDataType.ePT_BML_BLUETOOTH_AUDIO_TX:
                        case EDataType.ePT_BML_CT_RECEIVER:
                        case EDataType.ePT_BML_CT_BEAMFORMING_MIC:
                        case EDataType.ePT_BML_CT_SPEAKER:
                        case EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC:
                        case EDataType.ePT_BML_360_BEAMFORMING_MIC:
                        case EDataType.ePT_BML_360_LOUDSPEAKER:
                        case EDataType.ePT_DIGITAL_MICROPHONE:
                            return true;
                        default:
                            break;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Needs at least two nodes: the parent index comes from the next-to-last node and the
        /// child index from the last. The index is parent ObjectID × GetMultiplier(last type) +
        /// child ObjectID, adjusted by HandleExceptions. It is then offset by 1100 and split with
        /// GetEPDataFromSystemNumbering to keep only the endpoint part, which is joined to the
        /// first node's ObjectID as the device number.
        /// </summary>
        public ushort GetPlinkSepnFromVTable(CLocationID locationID, string sn, CVTable vtable)
        {
            uint parentIndex = locationID.IDNode[locationID.IDNode.Length - 2].ObjectID;
            uint childIndex = parentIndex * GetMultiplier(locationID.IDNode[locationID.IDNode.Length - 1].Type) + locationID.IDNode[locationID.IDNode.Length - 1].ObjectID;
            decimal num = childIndex;

            HandleExceptions(locationID.IDNode, ref num);

            num += 1100; //add 1100 for the objects that start at epa number 1100
            // For a BMA2 mic leaf (multiplier 1) with parent ObjectID 2 and child ObjectID 0, the
            // index is 2, which HandleExceptions leaves unchanged. The offset gives 1102, which
            // splits into device 11 and endpoint 2. With a first-node ObjectID of 1,
            // GetSystemNumbering then returns 102.
            var x = GetEPDataFromSystemNumbering(0, num);
            //Adjust the did to match the virtual did
            return GetSystemNumbering(locationID.IDNode[0].ObjectID, x.Item3);
        }

        /// <summary>
        /// Replaces or adjusts the child index for types whose index does not come from parent *
        /// multiplier + child. A beamforming-mic or mic-expander leaf uses its own ObjectID + 1,
        /// and a D20 microphone, a USB expander input or output, a Bluetooth expander receive and a
        /// BMA 360, BMA CT or BMA CT-H loudspeaker add 1 to the computed index.
        /// </summary>
        private void HandleExceptions(CIDNode[] iDNode, ref decimal num)
        {
            if (iDNode[iDNode.Length - 1].Type == (uint)EDataType.ePT_BML_CT_BEAMFORMING_MIC)
            {
                num = iDNode[iDNode.Length - 1].ObjectID + 1;
                return;
            }
            else if (iDNode[iDNode.Length - 1].Type == (uint)EDataType.ePT_BML_MIC_EXPANDER)
            {
                num = iDNode[iDNode.Length - 1].ObjectID + 1;
                return;
            }
            else if (iDNode[iDNode.Length - 1].Type is (uint)EDataType.ePT_D20_MICROPHONE or (uint)EDataType.ePT_USB_AUDIO_INTERFACE_RX or (uint)EDataType.ePT_USB_AUDIO_INTERFACE_TX or (uint)EDataType.ePT_BML_BLUETOOTH_AUDIO_RX or (uint)EDataType.ePT_BML_360_LOUDSPEAKER or (uint)EDataType.ePT_BML_CT_SPEAKER or (uint)EDataType.ePT_BML_SPEAKER)
            {
                num += 1;
                return;
            }
            else if (iDNode[iDNode.Length - 1].Type == (uint)EDataType.ePT_GPIO)
            {
                num = iDNode[iDNode.Length - 1].ObjectID + 1;
                if (num > 12)
                {
                    num -= 12;
                    return;
                }
            }
            else if (num == 0)
            {
                num += 1; //Hack to count onces for sw channel props.
            }
        }

        /// <summary>
        /// Number of slots per parent, used to spread child indices: the parent ObjectID is
        /// multiplied by this before the child ObjectID is added. A 0 makes the index depend on the
        /// child alone, and any unlisted type uses 1.
        /// </summary>
        private uint GetMultiplier(uint type)
        {
            switch ((EDataType)type)
            {
                case EDataType.ePT_BML_BLUETOOTH_AUDIO_RX:
                    return 2;
                case EDataType.ePT_BML_BLUETOOTH_AUDIO_TX:
                    return 1;
                case EDataType.ePT_BEAMFORMING_MIC:
                    return 0;
                case EDataType.ePT_BMA2_MIC:
                    return 1;
                case EDataType.ePT_BML_360_BEAMFORMING_MIC:
                    return 0;
                case EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC:
                    return 1;
                case EDataType.ePT_BML_360_LOUDSPEAKER:
                    return 4;
                case EDataType.ePT_BML_BEAMFORMING_MIC:
                    return 0;
                case EDataType.ePT_BML_RECEIVER:
                    return 1;
                case EDataType.ePT_BML_SPEAKER:
                    return 2;
                case EDataType.ePT_BML_CT_BEAMFORMING_MIC:
                    return 0;
                case EDataType.ePT_BML_CT_RECEIVER:
                    return 1;
                case EDataType.ePT_BML_CT_SPEAKER:
                    return 2;
                case EDataType.ePT_D20_MICROPHONE:
                    return 1;
                case EDataType.ePT_GPIO:
                    return 12;
                case EDataType.ePT_USB_AUDIO_INTERFACE_RX:
                    return 2;
                case EDataType.ePT_USB_AUDIO_INTERFACE_TX:
                    return 2;
                default:
                    return 1;
            }
            
        }

        /// <summary>
        /// Joins the device number and the endpoint number as text, with the endpoint padded to at
        /// least two digits. Did 12 and epn 5 give "1205"; did 3 and epn 12 give 312. A result
        /// above 65535, such as did 700 with epn 0, makes Convert.ToUInt16 throw OverflowException.
        /// GetEPDataFromSystemNumbering reverses this split.
        /// </summary>
        public static ushort GetSystemNumbering(uint did, uint epn)
        {
            return Convert.ToUInt16($"{did}{epn,2:D2}");
        }
        /// <summary>
        /// The last node is removed before the first lookup, so the given location itself is never
        /// checked. The search stops once one node is left; if no ancestor is a device, the device
        /// holding a channel at the location is returned, else null.
        /// </summary>
        public CBaseDeviceProps GetDeviceFromLocationID(CLocationID locId, CKernel kernel)
        {
            
            CLocationID loc = new CLocationID(locId);
            CBaseDeviceProps childObj = null;
            while (childObj == null && loc.IDNode.Length > 1) //drill down until there is no node left.
            {
                var nodes = loc.IDNode;
                Array.Resize(ref nodes, nodes.Length - 1);
                loc.IDNode = nodes;
                // An object at the shorter address that is not a CBaseDeviceProps becomes null
                // through the as cast, so the climb continues upward.
                childObj = kernel.DeviceProperties.GetObject(loc) as CBaseDeviceProps;
            }
            // A channel whose kind keeps one address (its room address) when placed: its device is
            // the one holding the channel at that address.
            return childObj ?? GetDeviceHoldingChannel(kernel.DeviceProperties, locId, null);
        }

        /// <summary>
        /// Depth-first walk of the device tree that carries along the nearest CBaseDeviceProps met
        /// on the way down. The first IChannel whose LocationID equals locId returns that carried
        /// device. Children that are not CBaseObject are not entered, and null comes back when
        /// nothing matches.
        /// </summary>
        private static CBaseDeviceProps GetDeviceHoldingChannel(CBaseObject parent, CLocationID locId, CBaseDeviceProps device)
        {
            device = parent as CBaseDeviceProps ?? device;
            foreach (object child in parent.GetChildren())
            {
                if (child is IChannel channel && channel.LocationID.Equals(locId))
                    return device;
                if (child is CBaseObject obj && GetDeviceHoldingChannel(obj, locId, device) is CBaseDeviceProps found)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Converts the name of the group to system numbering.
        /// This function digs in to the kernel to find the group entry associated with the group name
        /// The channel type is used to determine which EPA endpoint number to return.
        /// </summary>
        /// <param name="kernel">The kernel.</param>
        /// <param name="vtable">The vtable.</param>
        /// <param name="groupname">The name.</param>
        /// <param name="epn">The epn.</param>
        /// <param name="isAGroup">if set to <c>true</c> [is a group].</param>
        /// <param name="gotLocId">if set to <c>true</c> [got loc identifier].</param>
        /// <param name="locId">The loc identifier.</param>
        /// <param name="blockNumber"></param>
        /// <returns></returns>
        internal ushort ConvertGroupNameToSystemNumbering(CKernel kernel, CVTable vtable, string groupname, ref decimal epn, out bool isAGroup, ref bool gotLocId, ref CLocationID locId, decimal blockNumber)
        {
            // Returns the EPA endpoint type of the first group named groupname, searching room,
            // subroom, configuration and group in turn and leaving each loop as soon as a match is
            // found. An empty name or a null kernel returns 0 with isAGroup false. A found name
            // sets isAGroup even when its type has no mapping, in which case the result is 0. A
            // name that is not found is logged as a warning and also returns 0.
            ushort sp = 0;
            isAGroup = false;
            if (groupname == string.Empty)
            {
                return sp;
            }

            if (kernel == null)
            {
                return sp;
            }

            bool found = false;
            //this is a search for the source.
            foreach (var r in kernel.PhysicalRooms) {
                foreach (CSubroom sr in r.Subrooms)
                {
                    foreach (var c in sr.Configurations)
                    {
                        foreach (CGroup g in c.Groups)
                        {
                            if (g.Name == groupname)
                            {
                                sp = GetEPAEndPointTypeFromDms(g.Type);
                                isAGroup = true;
                                found = true;
                                break;
                            }
                        }
                        if (found)
                        {
                            break;
                        }
                    }
                    if (found)
                    {
                        break;
                    }
                }

                if (found)
                {
                    break;
                }
            }
            if (!found)
            {
                LogAndThrow(ELogLevels.Warning, "Could not find name " + groupname + " anywhere", false);
            }
            // A non-null locId is replaced with a new CLocationID built from it.
            if (locId != null)
            {
                locId = new CLocationID(locId);
            }
            return sp;
        }
        /// <summary>
        /// Maps an EPA endpoint type back to its RoomR data type, mostly as the inverse of the self
        /// pairs in _ObjectToBlockNumberMapping. The GPIO expander input and output both map to
        /// ePT_GPIO, and the literals 40 and 52 cover headset output and digital microphone. Values
        /// with no arm, such as 17, 18 or 1000, give ePT_BAD.
        /// </summary>
        internal ushort GetDataTypeFromEPT(ushort ept)
        {
            var dataType = ept switch
            {
                (ushort)EEPT.Microphone => (ushort)EDataType.ePT_MICROPHONE,
                (ushort)EEPT.Input_Line => (ushort)EDataType.ePT_INPUT_LINE,
                (ushort)EEPT.Telco_Rx => (ushort)EDataType.ePT_TELCO_RX,
                (ushort)EEPT.Telco_Tx => (ushort)EDataType.ePT_TELCO_TX,
                (ushort)EEPT.VoIP_Rx => (ushort)EDataType.ePT_VOIP_RX,
                (ushort)EEPT.VoIP_Tx => (ushort)EDataType.ePT_VOIP_TX,
                (ushort)EEPT.Output_Line => (ushort)EDataType.ePT_OUTPUT_LINE,
                (ushort)EEPT.Speaker => (ushort)EDataType.ePT_SPEAKER,
                (ushort)EEPT.Processing => (ushort)EDataType.ePT_PROCESSING,
                (ushort)EEPT.Fader => (ushort)EDataType.ePT_FADER,
                (ushort)EEPT.Bma2_Mic => (ushort)EDataType.ePT_BMA2_MIC,
                (ushort)EEPT.USB_Rx => (ushort)EDataType.ePT_USB_RX,
                (ushort)EEPT.USB_Tx => (ushort)EDataType.ePT_USB_TX,
                (ushort)EEPT.Virtual_Reference => (ushort)EDataType.ePT_VIRTUAL_REFERENCE,
                (ushort)EEPT.User_Agent => (ushort)EDataType.ePT_USER_AGENT,
                (ushort)EEPT.GPIO => (ushort)EDataType.ePT_GPIO,
                (ushort)EEPT.SR_Microphone => (ushort)EDataType.ePT_SR_MICROPHONE,
                (ushort)EEPT.Dante_Rx => (ushort)EDataType.ePT_DANTE_RX,
                (ushort)EEPT.Dante_Tx => (ushort)EDataType.ePT_DANTE_TX,
                (ushort)EEPT.D20_Microphone => (ushort)EDataType.ePT_D20_MICROPHONE,
                (ushort)EEPT.USB_Expander_Rx => (ushort)EDataType.ePT_USB_AUDIO_INTERFACE_RX,
                (ushort)EEPT.USB_Expander_Tx => (ushort)EDataType.ePT_USB_AUDIO_INTERFACE_TX,
                (ushort)EEPT.GPIO_Expander_Input => (ushort)EDataType.ePT_GPIO,
                (ushort)EEPT.GPIO_Expander_Output => (ushort)EDataType.ePT_GPIO,
                (ushort)EEPT.D20_Microphone_Expander => (ushort)EDataType.ePT_BML_MIC_EXPANDER,
                (ushort)EEPT.USB_Expander => (ushort)EDataType.ePT_USB_AUDIO_INTERFACE,
                (ushort)EEPT.GPIO_Expander => (ushort)EDataType.ePT_GPIO_EXPANDER,
                (ushort)EEPT.Moble_Rx => (ushort)EDataType.ePT_MOBILE_RX,
                (ushort)EEPT.Moble_Tx => (ushort)EDataType.ePT_MOBILE_TX,
                (ushort)EEPT.HMicrophone => (ushort)EDataType.ePT_HEADSET,
                (ushort)EEPT.HProcessing => (ushort)EDataType.ePT_HEADSET_PROCESSING,
                40 => (ushort)EDataType.ePT_HEADSET_OUTPUT,
                (ushort)EEPT.HSpeaker => (ushort)EDataType.ePT_HEADSET_SPEAKER,
                (ushort)EEPT.Bluetooth_Expander_Rx => (ushort)EDataType.ePT_BML_BLUETOOTH_AUDIO_RX,
                (ushort)EEPT.Bluetooth_Expander_Tx => (ushort)EDataType.ePT_BML_BLUETOOTH_AUDIO_TX,
                (ushort)EEPT.Bluetooth_Expander => (ushort)EDataType.ePT_BML_BLUETOOTH_EXPANDER,
                (ushort)EEPT.BmaCT_BeamformingMic => (ushort)EDataType.ePT_BML_CT_RECEIVER,
                (ushort)EEPT.BmaCT_Speaker => (ushort)EDataType.ePT_BML_CT_SPEAKER,
                (ushort)EEPT.Bma360_BeamformingMic => (ushort)EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC,
                (ushort)EEPT.Bma360_Speaker => (ushort)EDataType.ePT_BML_360_LOUDSPEAKER,
                (ushort)EEPT.BmaCTH_BeamformingMic => (ushort)EDataType.ePT_BML_RECEIVER,
                (ushort)EEPT.BmaCTH_Speaker => (ushort)EDataType.ePT_BML_SPEAKER,
                52 => (ushort)EDataType.ePT_DIGITAL_MICROPHONE,
                _ => (ushort)EDataType.ePT_BAD,
            };
            return dataType;
        }

        /// <summary>
        /// Looks up the self pair for the channel type: ePT_BMA2_MIC gives 13 and
        /// ePT_DIGITAL_SPEAKER gives 8. An unmapped type is logged at Info without throwing, and
        /// callers receive 0 rather than an exception.
        /// </summary>
        internal ushort GetEPAEndPointTypeFromDms(uint channelType)
        {
            ushort epnType = 0;
            var epaEndPointMappingKey = new Tuple<EDataType, EDataType>((EDataType)channelType, (EDataType)channelType);
            if (_ObjectToBlockNumberMapping.ContainsKey(epaEndPointMappingKey))
            {
                epnType = _ObjectToBlockNumberMapping[epaEndPointMappingKey];
            }
            else
            {
                LogAndThrow(ELogLevels.Info, $"EObject {(EDataType)channelType} not implemented", false);
            }
            return epnType;
        }
        /// <summary>
        /// Splits a system number into (device number, endpoint type, endpoint number) by its
        /// decimal text. Four or more digits keep the first two as the device: "1205" gives 12 and
        /// 5, "12345" gives 12 and 345. Two or three digits keep the first one: "305" gives 3 and
        /// 5, "42" gives 4 and 2. One digit gives device 0, and zero returns device 1 with endpoint
        /// 0. The value must print without a decimal point, since the text is cut by position.
        /// </summary>
        internal static Tuple<byte, ushort, ushort> GetEPDataFromSystemNumbering(decimal ept, decimal sepn)
        {
            if (sepn == 0)
            {
                return new Tuple<byte, ushort, ushort>(1, Convert.ToUInt16(ept), Convert.ToUInt16(sepn));
            }
            var epn = $"{sepn}";
            string did = $"{epn[0]}";
            string spn = epn[1..];
            if (epn.Length > 3)
            {
                did = epn[..2];
                spn = epn[2..];
            }
            else if (epn.Length == 1)
            {
                did = "0";
                spn = epn;
            }
            return new Tuple<byte, ushort, ushort>(Convert.ToByte(did), Convert.ToUInt16(ept), Convert.ToUInt16(spn));
        }
        /// <summary>
        /// Removes up to 8192 bytes from the front of the array and returns them one char per byte
        /// (Latin-1), as the packet writes each char back as one byte, so a binary file's bytes
        /// reach the unit unchanged. The caller's array is replaced with the remainder, which is
        /// empty once the last chunk is taken.
        /// </summary>
        private string GetFirst8K(ref byte[] ary)
        {
            // A 10000-byte array gives 8192 chars on the first call and leaves 1808 bytes. The
            // second call returns those 1808 and leaves an empty array.
            int build_filter_sz = 8 * 1024;
            int filter_len = ary.Length > build_filter_sz ? build_filter_sz : ary.Length;
            byte[] filterBlock = new byte[filter_len];
            Array.Copy(ary, 0, filterBlock, 0, filter_len);

            //Modify the binary array.
            byte[] strippedBinFile = new byte[ary.Length - filter_len];
            Array.Copy(ary, filter_len, strippedBinFile, 0, strippedBinFile.Length);
            ary = strippedBinFile;

            //return the filterblock as a string.
            return Encoding.Latin1.GetString(filterBlock);
        }
        /// <summary>
        /// returns 0 on error.
        /// </summary>
        /// <param name="deviceName"></param>
        /// <param name="vtable"></param>
        /// <returns></returns>
        private decimal GetLocateBNFromDeviceName(string deviceName, CVTable vtable)
        {
            if (vtable == null)
            {
                return 0;
            }
            // The first plink, in any VTable device, whose name matches decides the block number
            // by its type. An unsupported type is logged at Error without throwing and the search
            // moves on to later plinks, ending at 0 if none fits.
            foreach (var dev in vtable.VTableDevice)
            {
                foreach (var plink in dev.VTablePlink)
                {
                    if(plink.Name == deviceName)
                    {
                        switch((EDataType)plink.Type)
                        {
                            case EDataType.ePT_BEAMFORMING_MIC:
                            case EDataType.ePT_BMA2_MIC:
                                return 18;
                            case EDataType.ePT_BML_MIC_EXPANDER:
                                return 2;
                            case EDataType.ePT_GPIO_EXPANDER:
                                return 4;
                            case EDataType.ePT_USB_AUDIO_INTERFACE:
                                return 4;
                            case EDataType.ePT_BML_CT_RECEIVER:
                                return 19;
                            case EDataType.ePT_BML_RECEIVER:
                                return 19;
                            case EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC:
                                return 20;
                            case EDataType.ePT_BML_BLUETOOTH_EXPANDER:
                                return 3;
                            default:
                                LogAndThrow(ELogLevels.Error, $"Object type {(EDataType)plink.Type} not supported", false);
                                break;
                        }
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Every message is logged with the caller's source file path and member name, both filled
        /// in by the Caller attributes. When bthrow is true, an ArgumentException follows whose
        /// text starts with that path, a dot and the member name, then the message.
        /// </summary>
        internal void LogAndThrow(ELogLevels level, string message, bool bthrow = false,
        [CallerFilePath] string callingType = "",
                                 [CallerMemberName] string callerMemberName = "")
        {
            Logger.Log.LogIt(level, message, callingType, callerMemberName);
            if (bthrow)
            {
                throw new ArgumentException($"{callingType}.{callerMemberName}: {message}");
            }
        }
        /// <summary>
        /// Adds '0' characters to the front until the length reaches max, so "AB" with max 5
        /// becomes "000AB". A string already max long or longer comes back unchanged, and a null
        /// message throws NullReferenceException.
        /// </summary>
        internal string PadWithZeros(string message, uint max)
        {
            while (message.Length < max)
            {
                message = message.Insert(0, "0");
            }
            return message;
        }
        /// <summary>
        /// The three tuple items are joined as decimal text with no separator. So (7,1,9) selects
        /// the digital output handler, (1,1,9) or (24,1,9) the digital microphone handler, and
        /// (1,6,1) or (24,6,1) the gating group handler. Key "200051" is accepted with no change
        /// and returns true. Any other key makes LogAndThrow throw ArgumentException.
        /// </summary>
        public bool CheckForComplexProperty(CLocationID locid, CConfig con, uint epn, Tuple<uint,uint,uint> ept, string val)
        {
            var ret = true;
            switch($"{ept.Item1}{ept.Item2}{ept.Item3}")
            {
                case "719":
                    ComplexPropertyDigitalOutput(locid, con, val);
                    break;
                case "119":
                case "2419":
                    ComplexPropertyDigitalMic(locid,con,val);
                break;
                case "161":
                case "2461":
                    ComplexPropertyGatingGroup(locid,con,val);
                    break;
                case "200051": //macro State
                    break;
                default:
                    LogAndThrow(ELogLevels.Debug, $"Complex Property {ept} not implemented", true);
                    ret = false;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// An empty or null value clears the routing by assigning a new, empty CLocationID.
        /// Otherwise the Dante output with that name supplies its RoomLocationID, and a name with
        /// no match throws through LogAndThrow. The destination is written only when the object at
        /// locid is a COutput.
        /// </summary>
        private void ComplexPropertyDigitalOutput(CLocationID locid, CConfig con, string val)
        {
            CLocationID CopyName = new CLocationID();
            COutput loc;
            if(!string.IsNullOrEmpty(val))
            {
                var danteOut = con.DanteOutputs.FirstOrDefault(x => x.Name == val);
                if (danteOut == null)
                {
                    LogAndThrow(ELogLevels.Critical, "Digital output assignment not implemented", true);
                }
                CopyName = danteOut.RoomLocationID;

            }
            loc = con.GetObject(locid) as COutput;
            if(loc != null)
            {
                loc.AudioDestinationLocationID = CopyName;
            }
        }
        /// <summary>
        /// A named source is looked up first among the D20 microphones and then among the Dante
        /// inputs, taking the first name match; no match throws. The source is written to a
        /// CMicrophone at locid, or else to a CStandardMicrophone, and any other object is left
        /// alone. An empty or null value writes a new, empty CLocationID.
        /// </summary>
        private void ComplexPropertyDigitalMic(CLocationID locid, CConfig con, string val)
        {
            CLocationID CopyName = new CLocationID();
            CMicrophone loc;
            if (!string.IsNullOrEmpty(val))
            {
                dynamic miczz = con.D20Microphones.FirstOrDefault(x => x.Name == val);
                if (miczz == null)
                {
                    miczz = con.DanteInputs.FirstOrDefault(x => x.Name == val);
                }
                if (miczz == null)
                {
                    LogAndThrow(ELogLevels.Critical, "Digital input assignment not implemented", true);
                }
                CopyName = miczz.RoomLocationID;
            }
            loc = con.GetObject(locid) as CMicrophone;
            if (loc != null)
            {
                loc.AudioSourceLocationID = CopyName;
            }
            else
            {
                CStandardMicrophone loc2 = con.GetObject(locid) as CStandardMicrophone;
                if(loc2 != null)
                {
                    loc2.AudioSourceLocationID = CopyName;
                }
            }
        }

        /// <summary>
        /// val is a 1-based gating group number, with 0 meaning none, and Convert.ToInt32 throws
        /// FormatException on text that is not a number. The member ID is the channel's
        /// RoomLocationID, which stays null when locid is not a CChannelBase.
        /// </summary>
        private static void ComplexPropertyGatingGroup(CLocationID locid, CConfig con, string val)
        {
            CLocationID CopyName = null;
            CChannelBase cc = con.GetObject(locid) as CChannelBase;
            if(cc != null)
            {
                CopyName = cc.RoomLocationID;
            }
            int index = Convert.ToInt32(val);
            // Group 0: in each group, the first matching entry is nulled and the array is rebuilt
            // one element shorter, so the microphone leaves every group.
            if(index == 0)
            {
                foreach (CGatingGroup gg in con.GatingGroups)
                {
                    bool found = false;
                    for (int i = 0; i < gg.MicLocationIDs.Length; i++)
                    {
                        if (gg.MicLocationIDs[i].Equals(CopyName))
                        {
                            gg.MicLocationIDs[i] = null;
                            found = true;
                            break;
                        }
                    }
                    if (found)
                    {
                        // The array shrinks by exactly one, because only one entry was nulled
                        // before the break.
                        CLocationID[] tmp = new CLocationID[gg.MicLocationIDs.Length - 1];
                        int copy = 0;
                        foreach (CLocationID loc in gg.MicLocationIDs)
                        {
                            if (loc != null)
                            {
                                tmp[copy++] = loc;
                            }
                        }
                        gg.MicLocationIDs = tmp;
                    }

                }
            }
            else
            {
                // Group n: the microphone is removed from each group whose ObjectIndex is not n −
                // 1. found records that it already sits in the group whose ObjectIndex is n − 1.
                bool found = false;
                foreach (CGatingGroup gg in con.GatingGroups)
                {
                    bool changed = false;
                    for(int i =0; i< gg.MicLocationIDs.Length;i++)
                    {
                        if(gg.MicLocationIDs[i].Equals(CopyName))
                        {
                            if((index-1) != gg.ObjectIndex)
                            {
                                gg.MicLocationIDs[i] = null;
                                changed = true;
                                break;
                            }
                            else
                            {
                                found = true;
                            }
                        }
                    }
                    if (changed)
                    {
                        CLocationID[] tmp = new CLocationID[gg.MicLocationIDs.Length - 1];
                        int copy = 0;
                        foreach (CLocationID loc in gg.MicLocationIDs)
                        {
                            if (loc != null)
                            {
                                tmp[copy++] = loc;
                            }
                        }
                        gg.MicLocationIDs = tmp;
                    }
                }
                // If it was not already there, it is appended to GatingGroups[n − 1], chosen by
                // array position, so position n − 1 must hold the group with ObjectIndex n − 1. A
                // number above the group count only removes: val "5" with three groups indexed 0
                // to 2 takes the microphone out of every group and adds it nowhere.
                if(!found && index <= con.GatingGroups.Length)
                {
                    CLocationID[] tmp = con.GatingGroups[index - 1].MicLocationIDs;
                    Array.Resize(ref tmp, tmp.Length + 1);
                    tmp[tmp.Length - 1] = CopyName;
                    con.GatingGroups[index-1].MicLocationIDs = tmp;
                }
            }
            
        }
        /// <summary>
        /// Builds one CIDNode per tuple item, in order, leaving out each ePT_BAD item without
        /// stopping at it. Only Type is set, so ObjectID keeps its default. (ePT_MICROPHONE,
        /// ePT_AEC, ePT_BAD, ePT_BAD, ePT_BAD) gives two nodes.
        /// </summary>
        public List<CIDNode> GetNodes(Tuple<EDataType,EDataType,EDataType,EDataType,EDataType> typelist)
        {
            var ary = new List<CIDNode>();
            if (typelist.Item1 != EDataType.ePT_BAD) 
            {
                ary.Add(new CIDNode { Type = (uint)typelist.Item1 });
            }
            if (typelist.Item2 != EDataType.ePT_BAD)
            {
                ary.Add(new CIDNode { Type = (uint)typelist.Item2 });
            }
            if (typelist.Item3 != EDataType.ePT_BAD)
            {
                ary.Add(new CIDNode { Type = (uint)typelist.Item3 });
            }
            if (typelist.Item4 != EDataType.ePT_BAD)
            {
                ary.Add(new CIDNode { Type = (uint)typelist.Item4 });
            }
            if (typelist.Item5 != EDataType.ePT_BAD)
            {
                ary.Add(new CIDNode { Type = (uint)typelist.Item5 });
            }
            return ary;
        }
        #region conversions
        /// <summary>
        /// Boolean parsing for property values that arrive as text.
        /// </summary>
        internal static class MyConvert
        {
            /// <summary>
            /// "0" and "1" are settled here because Convert.ToBoolean does not accept digit
            /// strings. Anything else goes to ToBoolean.
            /// </summary>
            public static bool StringToBoolean(string val)
            {
                if(val == "0")
                {
                    return false;
                }
                else if(val == "1")
                {
                    return true;
                }
                return ToBoolean(val);
            }

            /// <summary>
            /// Convert.ToBoolean accepts "True" or "false" in any letter case, and a null object
            /// gives false. Text it cannot parse, such as "yes", throws inside the try; the failure
            /// is logged as a warning and false is returned, so a bad value reads as false instead
            /// of stopping the caller.
            /// </summary>
            public static bool ToBoolean(object val) {

                bool ret = false;
                try
                {
                    ret = Convert.ToBoolean(val, new CultureInfo("en-US"));
                }
                catch(Exception e)
                {
                    Logger.Log.Warn($"Failed to convert {val} to bool. {e} {e.StackTrace}");
                }
                return ret;
            }
        }
        #endregion conversions
        #endregion Methods
    }
}
