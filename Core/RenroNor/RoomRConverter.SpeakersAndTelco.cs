/*
 * Turns arrays of room-configuration endpoints (speaker outputs, telco receives and transmits, USB
 * receives and USB expander receives) into TIMP protocol records, with one list per kind stored
 * under the configuration name. Each Parse method resolves an ID for every input, copies its
 * settings and registers the first object seen under each name in _Groups. Speakers and telco
 * transmits also take numbers from a shared glink counter, and expander receives take numbers from
 * per-device plink-up counters. A failure on one input is passed to E2RCommon.LogAndThrow and
 * makes the method return false. The progress notification is sent only when every input
 * converted.
 */
using System;
using System.Collections.Generic;
using DmsProtocol_V1;
using EPATimpProtocol_V8;
using RenroNor;
using Common;
using C1Logger;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    internal partial class RoomRConverter
    {

        /// <summary>
        /// Converts a filter bandwidth in octaves to a quality factor with Q = 1 /
        /// (2·sinh(ln2/2·BW)). For BW = 1, ln2/2 ≈ 0.3466, sinh of that ≈ 0.3536, doubled ≈ 0.7071,
        /// so Q ≈ 1.414. Wider bandwidths give smaller Q. BW = 0 makes the divisor zero, and this
        /// double arithmetic then yields positive infinity rather than throwing.
        /// </summary>
        private double BandwidthToQ(double bandwidth)
        {
            return 1.0 / (2.0 * Math.Sinh((Ln(2.0) / 2.0) * bandwidth));
        }

        /// <summary>
        /// Natural logarithm through the two-argument Math.Log with base Math.E, so Ln(2) ≈ 0.6931.
        /// Zero gives negative infinity and negative input gives NaN.
        /// </summary>
        private double Ln(double x)
        {
            return Math.Log(x, Math.E);
        }

        /// <summary>
        /// Builds one CTIMP017Speaker per speaker output and, if at least one was built, stores the
        /// list under configName, replacing any list already there. An input whose conversion
        /// throws is left out and the method returns false, but the speakers that did convert are
        /// still stored. A Filter array with fewer than four entries or fewer than ten graphic EQ
        /// bands both cause such a throw.
        /// </summary>
        private bool ParseSpeakerOutputs(string configName, CSpeakerOutput[] speakerOutput)
        {
            // Stays true only if no input reaches the catch block, and it gates the progress
            // notification at the end.
            bool retVal = true;

            List<CTIMP017Speaker> speakerList = new();

            foreach (CSpeakerOutput speakerOutputObj in speakerOutput)
            {
                // Each input is converted inside its own try block, so one bad output does not
                // stop the remaining ones from being processed.
                try
                {

                    // The ID is resolved from the room location through Kernel and VTable. It also
                    // keys the glink mapping below, so two outputs resolving to the same ID share
                    // one glink entry.
                    CTIMP017Speaker speaker = new()
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(speakerOutputObj.RoomLocationID, Kernel, VTable),
                        RmrLabel = speakerOutputObj.Name
                    };
                    // Level settings are copied unchanged. The output name is reused as the level
                    // label and, further down, as the _Groups key.
                    speaker.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_GAIN = speakerOutputObj.Gain;
                    speaker.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MUTE = speakerOutputObj.Mute;
                    speaker.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_POLARITY = speakerOutputObj.Polarity;
                    speaker.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MAX_GAIN = speakerOutputObj.GainMax;
                    speaker.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_MIN_GAIN = speakerOutputObj.GainMin;
                    speaker.TIMP017SpeakerLEVEL.TIMP017SpeakerLEVEL_LEVEL_LABEL = speakerOutputObj.Name;

                    // Each of the four parametric filters is copied field by field into its own
                    // record; numeric filter values are written as text. Filter must hold at
                    // least four entries, or indexing throws and the whole speaker is skipped.
                    speaker.TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_BW =
                        $"{speakerOutputObj.Filter[0].Bandwidth}";
                    speaker.TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_ENABLE =
                        speakerOutputObj.Filter[0].Enable;
                    speaker.TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_FCY =
                        $"{speakerOutputObj.Filter[0].Frequency}";
                    speaker.TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_GAIN =
                        $"{speakerOutputObj.Filter[0].FilterGain}";
                    speaker.TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SFT =
                        $"{speakerOutputObj.Filter[0].FilterSubType}";
                    speaker.TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_SLOPE =
                        $"{speakerOutputObj.Filter[0].FilterSlope}";
                    speaker.TIMP017SpeakerFILTER_1.TIMP017SpeakerFILTER_1_FILTER_1_TYPE =
                        speakerOutputObj.Filter[0].FilterType;

                    speaker.TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_BW =
                        $"{speakerOutputObj.Filter[1].Bandwidth}";
                    speaker.TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_ENABLE =
                        speakerOutputObj.Filter[1].Enable;
                    speaker.TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_FCY =
                        $"{speakerOutputObj.Filter[1].Frequency}";
                    speaker.TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_GAIN =
                        $"{speakerOutputObj.Filter[1].FilterGain}";
                    speaker.TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SFT =
                        $"{speakerOutputObj.Filter[1].FilterSubType}";
                    speaker.TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_SLOPE =
                        $"{speakerOutputObj.Filter[1].FilterSlope}";
                    speaker.TIMP017SpeakerFILTER_2.TIMP017SpeakerFILTER_2_FILTER_2_TYPE =
                        speakerOutputObj.Filter[1].FilterType;

                    speaker.TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_BW =
                        $"{speakerOutputObj.Filter[2].Bandwidth}";
                    speaker.TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_ENABLE =
                        speakerOutputObj.Filter[2].Enable;
                    speaker.TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_FCY =
                        $"{speakerOutputObj.Filter[2].Frequency}";
                    speaker.TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_GAIN =
                        $"{speakerOutputObj.Filter[2].FilterGain}";
                    speaker.TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SFT =
                        $"{speakerOutputObj.Filter[2].FilterSubType}";
                    speaker.TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_SLOPE =
                        $"{speakerOutputObj.Filter[2].FilterSlope}";
                    speaker.TIMP017SpeakerFILTER_3.TIMP017SpeakerFILTER_3_FILTER_3_TYPE =
                        speakerOutputObj.Filter[2].FilterType;

                    speaker.TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_BW =
                        $"{speakerOutputObj.Filter[3].Bandwidth}";
                    speaker.TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_ENABLE =
                        speakerOutputObj.Filter[3].Enable;
                    speaker.TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_FCY =
                        $"{speakerOutputObj.Filter[3].Frequency}";
                    speaker.TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_GAIN =
                        $"{speakerOutputObj.Filter[3].FilterGain}";
                    speaker.TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SFT =
                        $"{speakerOutputObj.Filter[3].FilterSubType}";
                    speaker.TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_SLOPE =
                        $"{speakerOutputObj.Filter[3].FilterSlope}";
                    speaker.TIMP017SpeakerFILTER_4.TIMP017SpeakerFILTER_4_FILTER_4_TYPE =
                        speakerOutputObj.Filter[3].FilterType;

                    // The ten graphic EQ gains come from EQBand entries 0 through 9 in order.
                    // Fewer than ten bands throws before the speaker is added to the list, so that
                    // speaker is left out via the catch.
                    speaker.TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE =
                        speakerOutputObj.GraphicEqualizer.EqAction;
                    speaker.TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 =
                        speakerOutputObj.GraphicEqualizer.EQBand[0].EqFilter;
                    speaker.TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 =
                        speakerOutputObj.GraphicEqualizer.EQBand[1].EqFilter;
                    speaker.TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 =
                        speakerOutputObj.GraphicEqualizer.EQBand[2].EqFilter;
                    speaker.TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 =
                        speakerOutputObj.GraphicEqualizer.EQBand[3].EqFilter;
                    speaker.TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 =
                        speakerOutputObj.GraphicEqualizer.EQBand[4].EqFilter;
                    speaker.TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 =
                        speakerOutputObj.GraphicEqualizer.EQBand[5].EqFilter;
                    speaker.TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 =
                        speakerOutputObj.GraphicEqualizer.EQBand[6].EqFilter;
                    speaker.TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 =
                        speakerOutputObj.GraphicEqualizer.EQBand[7].EqFilter;
                    speaker.TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 =
                        speakerOutputObj.GraphicEqualizer.EQBand[8].EqFilter;
                    speaker.TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 =
                        speakerOutputObj.GraphicEqualizer.EQBand[9].EqFilter;

                    // Limiter, delay and compressor values are assigned directly with no
                    // conversion, unlike the filter fields above, which are formatted as text.
                    speaker.TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_ENABLE = speakerOutputObj.Limiter.Enable;
                    speaker.TIMP017SpeakerLIMITER.TIMP017SpeakerLIMITER_LIMITER_THRESHOLD =
                        speakerOutputObj.Limiter.Threshold;

                    speaker.TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_ENABLE = speakerOutputObj.Delay.Enable;
                    speaker.TIMP017SpeakerDELAY.TIMP017SpeakerDELAY_DELAY_VALUE = speakerOutputObj.Delay.DelayTiming;

                    speaker.TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ENABLE =
                        speakerOutputObj.Compressor.Enable;
                    speaker.TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_GROUP =
                        speakerOutputObj.Compressor.CompressorGroup;
                    speaker.TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_POST_GAIN =
                        speakerOutputObj.Compressor.Gain;
                    speaker.TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_THRESHOLD =
                        speakerOutputObj.Compressor.Threshold;
                    speaker.TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_ATTACK =
                        speakerOutputObj.Compressor.Attack;
                    speaker.TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RATIO =
                        speakerOutputObj.Compressor.CompressorRatio;
                    speaker.TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_RELEASE =
                        speakerOutputObj.Compressor
                            .Release;
                    speaker.TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY_ENABLE =
                        speakerOutputObj.Compressor.DelayEnable;
                    speaker.TIMP017SpeakerCOMPRESSOR.TIMP017SpeakerCOMPRESSOR_COMPRESSOR_DELAY =
                        speakerOutputObj.Compressor.DelayTime;


                    // Only outputs flagged ReferenceUsed get a reference channel.
                    // GetGLinkForReference is called with type 8, the speaker ID and its name, and
                    // its result becomes the EBUSS reference channel. Otherwise that field keeps
                    // whatever value the new record started with.
                    if (speakerOutputObj.ReferenceUsed)
                    {
                        ushort glinkRefName = GetGLinkForReference(8, speaker.ID,
                            speakerOutputObj.Name);
                        speaker.TIMP017SpeakerEBUSS.TIMP017SpeakerEBUSS_EBUSS_REF_CHAN = glinkRefName;
                    }

                    // The speaker joins the list before the glink and group steps. An exception in
                    // those steps therefore still leaves it in the stored list while making the
                    // method return false.
                    speakerList.Add(speaker);

                    // Glinks are keyed by (8, speaker ID) and numbered from the shared _GLinkIndex
                    // counter, which telco transmits also advance. With the counter at 5 and
                    // speakers of ID 10 and 11, (8,10) gets 5, (8,11) gets 6 and the counter ends
                    // at 7. A repeated ID keeps its first number and does not advance the counter.
                    var tpl = new Tuple<ushort, uint>(8, speaker.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(tpl))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug,
                            $"adding glink {_GLinkIndex} for {speakerOutputObj.Name}");
                        _GLinkAssignmentMapping.Add(tpl, _GLinkIndex++);
                    }

                    // _Groups is shared by all the Parse methods and keyed by name. Only the first
                    // object seen with a given name is stored, and a later object of any kind with
                    // the same name is not added to that group.
                    if (!_Groups.ContainsKey(speakerOutputObj.Name))
                    {
                        List<object> objList = new()
                        {
                            { speaker }
                        };
                        _Groups.Add(speakerOutputObj.Name, objList);
                    }
                }
                catch (Exception ex)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + ex.Message);
                    retVal = false;
                }
            }

            // Remove before Add makes this a replace, so a second call for the same configName
            // overwrites its speakers. An empty result leaves any earlier list untouched.
            if (speakerList.Count > 0)
            {
                _Speakers.Remove(configName);
                _Speakers.Add(configName, speakerList);
            }

            // Progress is reported only when every output converted. On any failure nothing is
            // sent here and false is returned, even though partial results were stored.
            if (retVal) SendConvertToCsvProgress(EErrorCode.NoError);
            return retVal;
        }

        /// <summary>
        /// Builds one CTIMP013Telco_Rx per telco receive, including device-level telco settings
        /// fetched by AddTelcoProps. The list is stored under configName with the same per-input
        /// failure handling as ParseSpeakerOutputs. Unlike speakers, telco receives get no glink
        /// entry here, and the list is added without first removing an earlier entry for
        /// configName.
        /// </summary>
        private bool ParseTelcoReceives(string configName, CTelcoReceive[] telcoReceives)
        {
            bool retVal = true;

            var rxList = new List<CTIMP013Telco_Rx>();

            foreach (CTelcoReceive telcoReceiveObj in telcoReceives)
            {
                try
                {
                    CTIMP013Telco_Rx rx = new()
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(telcoReceiveObj.RoomLocationID, Kernel, VTable),
                        RmrLabel = telcoReceiveObj.Name
                    };
                    rx.TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_GAIN = telcoReceiveObj.Gain;
                    rx.TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MUTE = telcoReceiveObj.Mute;
                    // Convert.ToByte fails if the boost level cannot be represented as a byte. The
                    // same holds for the ClearEffectEnable conversion below. Either failure sends
                    // this receive to the catch block and leaves it out of the list.
                    rx.TIMP013Telco_RxLEVEL.LEVEL_BOOST_LEVEL = Convert.ToByte(telcoReceiveObj.ReceiveBoostLevel);
                    rx.TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN = telcoReceiveObj.GainMax;
                    rx.TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN = telcoReceiveObj.GainMin;
                    rx.TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_LABEL = telcoReceiveObj.Name;
                    rx.TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_ENABLE = telcoReceiveObj.NoiseCancellation.Enable;
                    rx.TIMP013Telco_RxNC.TIMP013Telco_RxNC_NC_DEPTH = telcoReceiveObj.NoiseCancellation.NoiseCancellationDepth;
                    rx.TIMP013Telco_RxCE.CE_ENABLE = Convert.ToByte(telcoReceiveObj.ClearEffectEnable);
                    rx.TIMP013Telco_RxALC.ALC_ENABLE = telcoReceiveObj.AutomaticLevelControlEnable;

                    // Runs after the direct copies. If the device properties cannot be read, the
                    // call throws and this receive is not added.
                    AddTelcoProps(rx, telcoReceiveObj);

                    rxList.Add(rx);

                    if (!_Groups.ContainsKey(telcoReceiveObj.Name))
                    {
                        List<object> objList = new()
                        {
                            { rx }
                        };
                        _Groups.Add(telcoReceiveObj.Name, objList);
                    }
                }
                catch (Exception ex)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + ex.Message);
                    retVal = false;
                }
            }

            // Only a non-empty list is stored, so if every receive failed nothing is added for
            // configName.
            if (rxList.Count > 0)
            {
                _TelcoRxs.Add(configName, rxList);
            }

            if (retVal) SendConvertToCsvProgress(EErrorCode.NoError);
            return retVal;
        }

        /// <summary>
        /// Fills the telco receive's level and settings fields from the CTelcoProps of the device
        /// that owns the receive. The owner is found by dropping the last node of the receive's
        /// LocationID, so nodes [a, b, c] become [a, b]. That shortened ID is then looked up in
        /// Kernel.DeviceProperties.
        /// </summary>
        private void AddTelcoProps(CTIMP013Telco_Rx eobj, CTelcoReceive robj)
        {
            CLocationID id = new CLocationID(robj.LocationID);
            CIDNode[] idnodes = id.IDNode;
            // Array.Resize allocates a new, shorter array, so the result must be assigned back to
            // id.IDNode for the lookup to use the parent path. An ID with no nodes would ask for
            // length -1 and throw.
            Array.Resize(ref idnodes, idnodes.Length - 1);
            id.IDNode = idnodes;
            // When GetObject returns null or an object that is not a CTelcoProps, the as cast
            // yields null. The first field access below then throws a NullReferenceException,
            // which the calling Parse method catches.
            CTelcoProps props = Kernel.DeviceProperties.GetObject(id) as CTelcoProps;


            // Dial tone, DTMF and audible connect levels go into the LEVEL record, and the
            // remaining properties go into SETTINGS, each copied without conversion.
            eobj.TIMP013Telco_RxLEVEL.LEVEL_DIAL_TONE_LEVEL = props.DialToneLevel;
            eobj.TIMP013Telco_RxLEVEL.LEVEL_DTMF_LEVEL = props.DTMFLevel;
            eobj.TIMP013Telco_RxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL = props.AudibleConnectLevel;

            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_AUDIBLE_CONNECT_ENABLE = props.AudibleConnectEnable;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_ANSWER_RINGS = props.AutoAnswerRings;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_AUTO_DISCONNECT_MODE = props.AutoDisconnect;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_RING_TYPE = props.RingerSelection;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_ADAPT = props.TelcoAdaptMode;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_HOOK_FLASH_DURATION = props.HookFlashDuration;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_RING_ENABLE = props.RingerEnable;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_RING_LEVEL = props.RingerLevel;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_RING_CAD_CUST = props.RingCadence;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_RING_ON_TIME = props.RingOnTime;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_RING_OFF_TIME = props.RingOffTime;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_COUNTRY_CODE = props.CountryCode;
            eobj.TIMP013Telco_RxSETTINGS.SETTINGS_LOCAL_NUMBER = props.LocalNumber;
        }
          
        /// <summary>
        /// Builds one CTIMP013Telco_Tx per telco transmit, carrying level fields only. Each
        /// transmit is registered in the glink mapping and _Groups, and the list is stored under
        /// configName. The method returns false if any transmit failed.
        /// </summary>
        private bool ParseTelcoTransmits(string configName, CTelcoTransmit[] telcoTransmits)
        {
            bool retVal = true;

            var txList = new List<CTIMP013Telco_Tx>();

            foreach (CTelcoTransmit telcoTransmitObj in telcoTransmits)
            {
                try
                {
                    CTIMP013Telco_Tx tx = new()
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(telcoTransmitObj.RoomLocationID, Kernel, VTable),
                        RmrLabel = telcoTransmitObj.Name
                    };
                    tx.TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_GAIN = telcoTransmitObj.Gain;
                    tx.TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MUTE = telcoTransmitObj.Mute;
                    tx.TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MAX_GAIN = telcoTransmitObj.GainMax;
                    tx.TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_MIN_GAIN = telcoTransmitObj.GainMin;
                    tx.TIMP013Telco_TxLEVEL.TIMP013Telco_TxLEVEL_LEVEL_LABEL = telcoTransmitObj.Name;

                    txList.Add(tx);

                    // Transmit glinks use type 4 in the key but draw from the same _GLinkIndex
                    // counter as speakers. If speakers were parsed first and left the counter at
                    // 7, the first new transmit gets 7 and the counter moves to 8.
                    var tpl = new Tuple<ushort, uint>(4, tx.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(tpl))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug,
                            $"adding glink {_GLinkIndex} for {telcoTransmitObj.Name}");
                        _GLinkAssignmentMapping.Add(tpl, _GLinkIndex++);
                    }

                    if (!_Groups.ContainsKey(telcoTransmitObj.Name))
                    {
                        List<object> objList = new()
                        {
                            { tx }
                        };
                        _Groups.Add(telcoTransmitObj.Name, objList);
                    }
                }
                catch (Exception ex)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + ex.Message);
                    retVal = false;
                }
            }

            if (txList.Count > 0)
            {
                _TelcoTxs.Add(configName, txList);
            }

            if (retVal) SendConvertToCsvProgress(EErrorCode.NoError);
            return retVal;
        }

        /// <summary>
        /// Builds one CTIMP013USB_Rx per USB receive with level fields only. USB receives get no
        /// glink or plink entry, only a _Groups entry when their name is new.
        /// </summary>
        private bool ParseUsbReceives(string configName, CUsbReceive[] usbReceives)
        {
            bool retVal = true;

            var rxList = new List<CTIMP013USB_Rx>();

            foreach (CUsbReceive usbReceiveObj in usbReceives)
            {
                try
                {
                    CTIMP013USB_Rx rx = new()
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(usbReceiveObj.RoomLocationID, Kernel, VTable),
                        RmrLabel = usbReceiveObj.Name
                    };
                    rx.TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_GAIN = usbReceiveObj.Gain;
                    rx.TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MUTE = usbReceiveObj.Mute;
                    rx.TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MAX_GAIN = usbReceiveObj.GainMax;
                    rx.TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_MIN_GAIN = usbReceiveObj.GainMin;
                    rx.TIMP013USB_RxLEVEL.TIMP013USB_RxLEVEL_LEVEL_LABEL = usbReceiveObj.Name;

                    rxList.Add(rx);

                    if (!_Groups.ContainsKey(usbReceiveObj.Name))
                    {
                        List<object> objList = new()
                        {
                            { rx }
                        };
                        _Groups.Add(usbReceiveObj.Name, objList);
                    }
                }
                catch (Exception ex)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + ex.Message);
                    retVal = false;
                }
            }

            // As with the other kinds, an empty result stores nothing, and a non-empty one is
            // added without removing an earlier entry for configName.
            if (rxList.Count > 0)
            {
                _UsbRxs.Add(configName, rxList);
            }

            if (retVal) SendConvertToCsvProgress(EErrorCode.NoError);
            return retVal;
        }

        /// <summary>
        /// Builds one CTIMP013USB_Exp_Rx per expander USB receive. Unlike the other kinds, the ID
        /// comes from the plink table using the parent device serial. Each receive is also given an
        /// input channel number from a per-device plink-up counter.
        /// </summary>
        private bool ParseUsbReceiveExps(string configName, CUsbReceiveExp[] usbReceives)
        {
            bool retVal = true;

            var rxList = new List<CTIMP013USB_Exp_Rx>();

            foreach (CUsbReceiveExp usbReceiveObj in usbReceives)
            {
                try
                {
                    // The owning device supplies the DID that selects the counter. The parent
                    // serial feeds both the ID lookup and the EXP_SN field below.
                    CBaseDeviceProps device = E2RCommon.GetDeviceFromLocationID(usbReceiveObj.LocationID, Kernel);
                    string parentSerial = GetSerialNumberFromParent(usbReceiveObj.LocationID, Kernel);
                    var sepn = E2RCommon.GetPlinkSepnFromVTable(usbReceiveObj.LocationID, parentSerial, VTable);
                    CTIMP013USB_Exp_Rx rx = new() { ID = sepn, RmrLabel = usbReceiveObj.Name };


                    // Plink-up entries are keyed by (device DID, 29, receive ID), and each DID has
                    // its own counter in _PlinkUpIndex. With device 3's counter at 0, its first
                    // two receives get 0 and 1 and the counter ends at 2, while another device
                    // counts separately. A repeated key reuses its number without advancing the
                    // counter.
                    Tuple<uint,ushort, uint> plinkup = new(device.DID, 29, rx.ID);
                    if (!_PLinkUpMapping.ContainsKey(plinkup))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding plink up {plinkup} with value {_PlinkUpIndex[device.DID]} for {usbReceiveObj.Name}");
                        _PLinkUpMapping.Add(plinkup, _PlinkUpIndex[device.DID]++);
                    }

                    rx.TIMP013USB_Exp_RxEXP.TIMP013USB_Exp_RxEXP_EXP_SN = parentSerial;
                    // The input channel number is read back from the mapping, so a reused key gets
                    // its earlier number. Convert.ToByte throws if that value exceeds 255, which
                    // drops the receive through the catch.
                    rx.TIMP013USB_Exp_RxINPUT_CHANNEL.TIMP013USB_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER =
                        System.Convert.ToByte(_PLinkUpMapping[plinkup]);
                    rx.TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_GAIN = usbReceiveObj.Gain;
                    rx.TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MUTE = usbReceiveObj.Mute;
                    rx.TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MAX_GAIN = usbReceiveObj.GainMax;
                    rx.TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_MIN_GAIN = usbReceiveObj.GainMin;
                    rx.TIMP013USB_Exp_RxLEVEL.TIMP013USB_Exp_RxLEVEL_LEVEL_LABEL = usbReceiveObj.Name;

                    rxList.Add(rx);

                    if (!_Groups.ContainsKey(usbReceiveObj.Name))
                    {
                        List<object> objList = new()
                        {
                            { rx }
                        };
                        _Groups.Add(usbReceiveObj.Name, objList);
                    }
                }
                catch (Exception ex)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Error, "Threw exception " + ex.Message);
                    retVal = false;
                }
            }

            if (rxList.Count > 0)
            {
                _UsbExpRxs.Add(configName, rxList);
            }

            // As in the other Parse methods, the notification is skipped when any expander receive
            // failed, though converted receives were already stored.
            if (retVal) SendConvertToCsvProgress(EErrorCode.NoError);
            return retVal;
        }

    }
}
