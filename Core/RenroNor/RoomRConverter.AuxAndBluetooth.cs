/*
 * Converts arrays of DMS-protocol audio objects (Dante outputs, dialog microphones, faders, aux
 * and Bluetooth receives and transmits) into TIMP013 and HUD001 objects for a named configuration.
 * Each parse method builds one output object per input and copies its name, gain, mute and limit
 * values. All of them share class state: the glink assignment map with its running _GLinkIndex,
 * the per-device plink up and down maps and counters, and the _Groups table keyed by object name.
 * A failure on one input marks the call as failed, and the remaining inputs are still processed.
 * The finished list is stored under the configuration name, and a no-error CSV progress message is
 * sent only when every input converted.
 */
using C1Logger;
using RenroNor;
using EPATimpProtocol_V8;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using Common;
using DmsProtocol_V1;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        #region Parsing Methods

        /// <summary>
        /// Builds one Dante transmit object per output, with its ID resolved from the room location
        /// through Kernel and VTable. Each ID gets a glink slot and a group, and the results are
        /// merged into _DanteTxs under configName. Returns false if any output threw. Unlike the
        /// other parse methods here, it appends to an existing list instead of replacing it.
        /// </summary>
        private bool ParseDanteOutput(string configName, DmsProtocol_V1.CDanteOutput[] outputs)
        {
            // Stays true unless at least one output throws, so an empty array returns true and
            // still reports progress.
            bool rv = true;
            var newDanteTxs = new List<CTIMP013Dante_Tx>();
            foreach (var output in outputs)
            {
                try
                {
                    var danteTx = new CTIMP013Dante_Tx
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(output.RoomLocationID, Kernel, VTable),
                        RmrLabel = output.Name
                    };
                    // The name is stored twice, once as RmrLabel and once as the level label.
                    danteTx.TIMP013Dante_TxLEVEL.TIMP013Dante_TxLEVEL_LEVEL_LABEL = output.Name;
                    // Added before the glink and group steps, so the object stays in the result
                    // even if one of those later steps throws.
                    newDanteTxs.Add(danteTx);

                    // The key pairs the constant 26 with the ID, so this entry stays separate from
                    // fader (10) or aux transmit (37) entries with the same ID in
                    // _GLinkAssignmentMapping.
                    var key = new Tuple<ushort, uint>(26, danteTx.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding glink {_GLinkIndex} for {output.Name}", callerMemberName: "ParseDanteOutput");
                        // Post-increment: the key receives the current _GLinkIndex and the counter
                        // moves on. For example, with _GLinkIndex at 5 this key maps to 5 and the
                        // next new key gets 6. A key that is already present keeps its first slot
                        // and uses no index.
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);
                    }

                    //
                    // Each L4 object must have an associated grouping
                    //
                    var danteTxList = new List<object> { danteTx };
                    // Only the first object with a given name forms a group; a later object of any
                    // kind with the same name gets no group of its own.
                    if (!_Groups.ContainsKey(output.Name))
                    {
                        _Groups.Add(output.Name, danteTxList);
                    }

                }
                catch (Exception ex)
                {
                    // Each item has its own catch, so a bad output only sets rv to false and the
                    // loop carries on with the next one.
                    E2RCommon.LogAndThrow(ELogLevels.Info, "Threw exception " + ex.Message, callerMemberName: "ParseDanteOutput");
                    rv = false;
                }
            }

            // When nothing converted, the _DanteTxs entry for this configName is left as it was.
            if (newDanteTxs.Count > 0)
            {
                string key = configName;
                if (_DanteTxs.ContainsKey(key))
                {
                    foreach (var txs in newDanteTxs)
                    {
                        // A new transmit is appended only if the stored list does not already
                        // contain an equal element, so earlier entries for this configuration
                        // survive repeated calls.
                        if (!_DanteTxs[key].Contains(txs))
                            _DanteTxs[key].Add(txs);
                    }
                }
                else
                {
                    // The freshly built list itself becomes the stored value.
                    _DanteTxs.Add(key, newDanteTxs);
                }
            }

            // Progress is reported only after a fully successful pass; a partial failure returns
            // false and sends no progress message from here.
            if (rv)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return rv;
        }

        /// <summary>
        /// Converts dialog microphones into D20 microphone objects whose ID comes from a plink sepn
        /// lookup on the location and the parent's serial number. Each microphone takes an up
        /// channel from its device's counter, has its level and gating settings copied from the
        /// source, and gets a group. The resulting list replaces any earlier list for configName.
        /// </summary>
        private bool ParseDialogMicrophones(string configName, DmsProtocol_V1.CD20Microphone[] microphones)
        {
            bool rv = true;
            var newDialogMicrophones = new List<CTIMP013D20Microphone>();
            foreach (var dialogMicrophone in microphones)
            {
                try
                {
                    // The device supplies the DID that scopes plink numbering, since up channels
                    // are counted per device.
                    var device = E2RCommon.GetDeviceFromLocationID(dialogMicrophone.LocationID, Kernel);
                    // The parent's serial number is used twice: for the ID lookup below and as the
                    // expansion serial written onto the microphone.
                    string sn = GetSerialNumberFromParent(dialogMicrophone.LocationID, Kernel);
                    ushort id = E2RCommon.GetPlinkSepnFromVTable(dialogMicrophone.LocationID, sn, VTable);
                    var d20MicInput = new CTIMP013D20Microphone
                    {
                        ID = id,
                        RmrLabel = dialogMicrophone.Name
                    };

                    // The key is the device DID, the constant 28 and the ID, so the same ID on two
                    // devices gets two separate channels.
                    var key = new Tuple<uint, ushort, uint>
                    (
                        device.DID,
                        28,
                        d20MicInput.ID
                    );
                    if (!_PLinkUpMapping.ContainsKey(key))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding plink up {key} with value {_PlinkUpIndex[device.DID]} for {dialogMicrophone.Name}", callerMemberName: "ParseDialogMicrophones");
                        // Takes the device's current up index and advances it. For example, with
                        // that device's counter at 1, the first two new microphones get channels 1
                        // and 2.
                        _PLinkUpMapping.Add(key, _PlinkUpIndex[device.DID]++);
                    }

                    d20MicInput.TIMP013D20MicrophoneEXP.TIMP013D20MicrophoneEXP_EXP_SN = sn;
                    // Convert.ToByte throws OverflowException for a channel above 255. The mapping
                    // entry was already added by then, so that channel stays reserved while the
                    // microphone is left out of the result.
                    d20MicInput.TIMP013D20MicrophoneINPUT_CHANNEL.TIMP013D20MicrophoneINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkUpMapping[key]);
                    // Convert.ToInt16 throws if the gain is outside the Int16 range, and that
                    // fails this whole microphone.
                    d20MicInput.TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_GAIN = Convert.ToInt16(dialogMicrophone.Gain);
                    d20MicInput.TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MUTE = dialogMicrophone.Mute;
                    d20MicInput.TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_LABEL = dialogMicrophone.Name;

                    d20MicInput.TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GROUP = 0; // No other implementation at this time.
                    d20MicInput.TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_MODE = dialogMicrophone.Gate.GateMode;
                    d20MicInput.TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_CHAIRMAN = Convert.ToByte(dialogMicrophone.Gate.ChairmanOverrideEnable);
                    d20MicInput.TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB = Convert.ToByte(dialogMicrophone.Gate.AdaptiveAmbientEnable);
                    d20MicInput.TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN = dialogMicrophone.Gate.OffAttenuation;
                    d20MicInput.TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GATE_RATIO = dialogMicrophone.Gate.GateRatio;
                    d20MicInput.TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_HOLD_TIME = dialogMicrophone.Gate.GateHold;
                    d20MicInput.TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_DECAY_RATE = dialogMicrophone.Gate.DecayRate;

                    
                    // Added only after every field is set, so a microphone whose conversion throws
                    // is missing from the list entirely.
                    newDialogMicrophones.Add(d20MicInput);

                    //
                    // Each L4 object must have an associated grouping
                    //
                    var d20MicInputList = new List<object> { d20MicInput };
                    if (!_Groups.ContainsKey(dialogMicrophone.Name))
                    {
                        _Groups.Add(dialogMicrophone.Name, d20MicInputList);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is passed on as an Info message, and the loop continues with
                    // the next microphone.
                    E2RCommon.LogAndThrow(ELogLevels.Info, "Threw exception " + ex.Message, callerMemberName: "ParseDialogMicrophones");
                    rv = false;
                }

            }

            // An empty or fully failed input keeps whatever list was stored for configName before.
            if (newDialogMicrophones.Count > 0)
            {
                // Replaces rather than merges. Removing first lets Add store a new list under a
                // configuration name that was used before.
                _DialogMicrophones.Remove(configName);
                _DialogMicrophones.Add(configName, newDialogMicrophones);
            }

            if (rv)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return rv;
        }

        /// <summary>
        /// Converts faders into fader objects, copying gain, mute and the gain limits. Each fader
        /// gets a glink slot under constant 10 and a group, and the new list replaces _Faders for
        /// configName.
        /// </summary>
        private bool ParseFaders(string configName, DmsProtocol_V1.CFader[] faders)
        {
            bool rv = true;
            var newFaders = new List<CTIMP013Fader>();
            foreach (var fader in faders)
            {
                try
                {
                    var tfader = new CTIMP013Fader
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(fader.RoomLocationID, Kernel, VTable),
                        RmrLabel = fader.Name
                    };

                    tfader.TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_GAIN = fader.Gain;
                    tfader.TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MUTE = fader.Mute;
                    tfader.TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MAX_GAIN = fader.GainMax;
                    tfader.TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_MIN_GAIN = fader.GainMin;
                    tfader.TIMP013FaderLEVEL.TIMP013FaderLEVEL_LEVEL_LABEL = fader.Name;

                    // Added before the glink step, so the fader stays in the result if a later
                    // step throws.
                    newFaders.Add(tfader);

                    // Constant 10 keeps fader glink keys apart from keys of other kinds that share
                    // the same ID.
                    var key = new Tuple<ushort, uint>(10, tfader.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding glink {_GLinkIndex} for {fader.Name}", callerMemberName: "ParseFaders");
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);
                    }

                    //
                    // Each L4 object must have an associated grouping
                    //
                    var faderList = new List<object> { tfader };
                    // If the name is already grouped, for example by a Dante output of the same
                    // name, this fader is not added to that group.
                    if (!_Groups.ContainsKey(fader.Name))
                    {
                        _Groups.Add(fader.Name, faderList);
                    }
                }
                catch (Exception ex)
                {
                    // Only this fader fails; the rest of the array is still converted.
                    E2RCommon.LogAndThrow(ELogLevels.Info, "Threw exception " + ex.Message, callerMemberName: "ParseFaders");
                    rv = false;
                }

            }

            // Remove runs only when something converted, so a failed or empty pass leaves the
            // previous fader list in place.
            if (newFaders.Count > 0)
            {
                _Faders.Remove(configName);
                _Faders.Add(configName, newFaders);
            }

            // A single failed fader suppresses the progress message for the whole call.
            if (rv)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return rv;
        }

        /// <summary>
        /// Converts aux receives into HUD001 mobile receive objects with their level values copied,
        /// stores them per configName and adds groups. It registers no glink or plink mapping, so
        /// it leaves _GLinkIndex and the device counters untouched.
        /// </summary>
        private bool ParseAuxReceives(string configName, DmsProtocol_V1.CAuxReceive[] robjs)
        {
            bool rv = true;
            var newAuxRxs = new List<CHUD001Mobile_Rx>();
            foreach (var obj in robjs)
            {
                try
                {
                    var tobj = new CHUD001Mobile_Rx
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(obj.RoomLocationID, Kernel, VTable),
                        RmrLabel = obj.Name
                    };

                    tobj.HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_GAIN = obj.Gain;
                    tobj.HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MUTE = obj.Mute;
                    tobj.HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MAX_GAIN = obj.GainMax;
                    tobj.HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_MIN_GAIN = obj.GainMin;
                    tobj.HUD001Mobile_RxLEVEL.HUD001Mobile_RxLEVEL_LEVEL_LABEL = obj.Name;

                    // Added before the group step; if that step throws, the receive still stays in
                    // the list.
                    newAuxRxs.Add(tobj);

                    //
                    // Each L4 object must have an associated grouping
                    //
                    var elemList = new List<object> { tobj };
                    if (!_Groups.ContainsKey(obj.Name))
                    {
                        _Groups.Add(obj.Name, elemList);
                    }

                }
                catch (Exception ex)
                {
                    // The failure sets rv to false, and the loop moves on to the next receive.
                    E2RCommon.LogAndThrow(ELogLevels.Info, "Threw exception " + ex.Message, callerMemberName: "ParseAuxReceives");
                    rv = false;
                }
            }

            // A new non-empty list replaces the old one for configName; otherwise the old one
            // stays.
            if (newAuxRxs.Count > 0)
            {
                _AuxRxs.Remove(configName);
                _AuxRxs.Add(configName, newAuxRxs);
            }

            if (rv)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return rv;
        }

        /// <summary>
        /// Works like ParseAuxReceives for transmits, with one addition: each transmit also takes a
        /// glink slot keyed by constant 37 and its ID.
        /// </summary>
        private bool ParseAuxTransmits(string configName, DmsProtocol_V1.CAuxTransmit[] robjs)
        {
            bool rv = true;
            var newAuxTxs = new List<CHUD001Mobile_Tx>();
            foreach (var obj in robjs)
            {
                try
                {
                    var tobj = new CHUD001Mobile_Tx
                    {
                        ID = E2RCommon.GetSepnFromRoomLocationID(obj.RoomLocationID, Kernel, VTable),
                        RmrLabel = obj.Name
                    };

                    tobj.HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_GAIN = obj.Gain;
                    tobj.HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MUTE = obj.Mute;
                    tobj.HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN = obj.GainMax;
                    tobj.HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN = obj.GainMin;
                    tobj.HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_LABEL = obj.Name;

                    newAuxTxs.Add(tobj);

                    // A transmit that shares an ID with an object of another kind still gets its
                    // own slot, because 37 is part of the key.
                    var key = new Tuple<ushort, uint>(37, tobj.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(key))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding glink {_GLinkIndex} for {obj.Name}", callerMemberName: "ParseAuxTransmits");
                        _GLinkAssignmentMapping.Add(key, _GLinkIndex++);
                    }

                    //
                    // Each L4 object must have an associated grouping
                    //
                    var elemList = new List<object> { tobj };
                    if (!_Groups.ContainsKey(obj.Name))
                    {
                        _Groups.Add(obj.Name, elemList);
                    }
                }
                catch (Exception ex)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Info, "Threw exception " + ex.Message, callerMemberName: "ParseAuxTransmits");
                    rv = false;
                }
            }
          
            // The stored list changes only when at least one transmit converted.
            if (newAuxTxs.Count > 0)
            {
                _AuxTxs.Remove(configName);
                _AuxTxs.Add(configName, newAuxTxs);
            }

            if (rv)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return rv;
        }

        /// <summary>
        /// Converts Bluetooth receives into expansion receive objects that need three link
        /// assignments. Each gets an up and a down channel from its device's plink counters, plus a
        /// glink slot derived from the down channel's system number. The resulting list replaces
        /// any earlier one for configName.
        /// </summary>
        private bool ParseBluetoothReceives(string configName, DmsProtocol_V1.CBluetoothReceive[] robjs)
        {
            bool rv = true;
            var newBluetoothRxs = new List<CHUD001Bluetooth_Exp_Rx>();
            foreach (var obj in robjs)
            {
                try
                {
                    var device = E2RCommon.GetDeviceFromLocationID(obj.LocationID, Kernel);
                    string sn = GetSerialNumberFromParent(obj.LocationID, Kernel);
                    // As with dialog microphones, the ID comes from the plink sepn lookup, not
                    // from the room location.
                    ushort id = E2RCommon.GetPlinkSepnFromVTable(obj.LocationID, sn, VTable);
                    var rx = new CHUD001Bluetooth_Exp_Rx
                    {
                        ID = id,
                        RmrLabel = obj.Name
                    };

                    //
                    // Two ports: input is from EXP (up), output is to CoreSP (down)
                    //
                    var upKey = new Tuple<uint, ushort, uint>
                    (
                        device.DID,
                        42,
                        rx.ID
                    );
                    // Both keys hold the same DID, 42 and ID. They live in different maps, so up
                    // and down channels are counted independently.
                    var downKey = new Tuple<uint, ushort, uint>
                    (
                        device.DID,
                        42,
                        rx.ID
                    );

                    if (!_PLinkUpMapping.ContainsKey(upKey))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding plink up {upKey} with value {_PlinkUpIndex[device.DID]} for {obj.Name}", callerMemberName: "ParseBluetoothReceives");
                        // The up and down indices advance separately, so one receive can get, say,
                        // up channel 3 and down channel 1 on the same device.
                        _PLinkUpMapping.Add(upKey, _PlinkUpIndex[device.DID]++);
                    }
                    if (!_PLinkDownMapping.ContainsKey(downKey))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding plink down {downKey} with value {_PlinkDownIndex[device.DID]} for {obj.Name}", callerMemberName: "ParseBluetoothReceives");
                        // The down counter is shared with ParseBluetoothTransmits, so receives and
                        // transmits on one device get distinct down channels in the order they are
                        // first registered.
                        _PLinkDownMapping.Add(downKey, _PlinkDownIndex[device.DID]++);
                    }

                    // Both channel numbers go through Convert.ToByte and throw above 255, after
                    // both mapping entries are already stored.
                    rx.HUD001Bluetooth_Exp_RxINPUT_CHANNEL.HUD001Bluetooth_Exp_RxINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkUpMapping[upKey]);
                    rx.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkDownMapping[downKey]);
                    rx.HUD001Bluetooth_Exp_RxEXP.HUD001Bluetooth_Exp_RxEXP_EXP_SN = sn;
                    rx.HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_GAIN = obj.Gain;
                    rx.HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_LABEL = obj.Name;
                    rx.HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MAX_GAIN = obj.GainMax;
                    rx.HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MIN_GAIN = obj.GainMin;
                    rx.HUD001Bluetooth_Exp_RxLEVEL.HUD001Bluetooth_Exp_RxLEVEL_LEVEL_MUTE = obj.Mute;

                    newBluetoothRxs.Add(rx);

                    // The key is the constant 19 plus the system number that GetSystemNumbering
                    // derives from the DID and the down channel, not the object ID. Two objects
                    // whose down channels yield the same system number therefore share one glink
                    // slot.
                    var glinkKey = new Tuple<ushort, uint>//Down key is a system channel that should match up to Up key
                    (
                        19,
                        Convert.ToUInt32(RenroNor.EPPT2RoomRCommon.GetSystemNumbering(device.DID, _PLinkDownMapping[downKey])) 
                    );

                    // A system number that is already registered keeps its first slot; only a new
                    // one advances _GLinkIndex.
                    if (!_GLinkAssignmentMapping.ContainsKey(glinkKey))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding glink {_GLinkIndex} for {obj.Name}", callerMemberName: "ParseBluetoothReceives");
                        _GLinkAssignmentMapping.Add(glinkKey, _GLinkIndex++);
                    }

                    //
                    // Each L4 object must have an associated grouping
                    //
                    var elemList = new List<object> { rx };
                    if (!_Groups.ContainsKey(obj.Name))
                    {
                        _Groups.Add(obj.Name, elemList);
                    }
                }
                catch (Exception ex)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Info, "Threw exception " + ex.Message, callerMemberName: "ParseBluetoothReceives");
                    rv = false;
                }
            }

            // Replaces any earlier Bluetooth receive list for configName, and keeps it when
            // nothing converted.
            if (newBluetoothRxs.Count > 0)
            {
                _BluetoothRxs.Remove(configName);
                _BluetoothRxs.Add(configName, newBluetoothRxs);
            }

            if (rv)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return rv;
        }

        /// <summary>
        /// Converts Bluetooth transmits the same way as ParseBluetoothReceives, but with only a
        /// down channel (key constant 43) and no up channel. The glink slot is keyed by the down
        /// channel's system number under 19, as for receives.
        /// </summary>
        private bool ParseBluetoothTransmits(string configName, DmsProtocol_V1.CBluetoothTransmit[] robjs)
        {
            bool rv = true;
            var newBluetoothTxs = new List<CHUD001Bluetooth_Exp_Tx>();
            foreach (var obj in robjs)
            {
                try
                {
                    var device = E2RCommon.GetDeviceFromLocationID(obj.LocationID, Kernel);
                    string sn = GetSerialNumberFromParent(obj.LocationID, Kernel);
                    ushort id = E2RCommon.GetPlinkSepnFromVTable(obj.LocationID, sn, VTable);
                    var tx = new CHUD001Bluetooth_Exp_Tx
                    {
                        ID = id,
                        RmrLabel = obj.Name
                    };

                    // Constant 43 separates transmit keys from receive keys (42) in the shared
                    // _PLinkDownMapping, even when the DID and ID are the same.
                    var downKey = new Tuple<uint, ushort, uint>
                    (
                        device.DID,
                        43,
                        tx.ID
                    );

                    if (!_PLinkDownMapping.ContainsKey(downKey))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding plink down {downKey} with value {_PlinkDownIndex[device.DID]} for {obj.Name}", callerMemberName: "ParseBluetoothTransmits");
                        // Draws on the same per-device down counter as receives. For example, a
                        // new receive and then a new transmit on one device get consecutive down
                        // channels.
                        _PLinkDownMapping.Add(downKey, _PlinkDownIndex[device.DID]++);
                    }

                    // Throws OverflowException above 255, after the mapping entry is stored.
                    tx.HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL.HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkDownMapping[downKey]);
                    tx.HUD001Bluetooth_Exp_TxEXP.HUD001Bluetooth_Exp_TxEXP_EXP_SN = sn;
                    tx.HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = obj.Gain;
                    tx.HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = obj.Name;
                    tx.HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = obj.GainMax;
                    tx.HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = obj.GainMin;
                    tx.HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = obj.Mute;
                    // Added before the glink and group steps, so the transmit stays in the result
                    // even if those steps throw.
                    newBluetoothTxs.Add(tx);


                    var glinkKey = new Tuple<ushort, uint>//Down key is a system channel that should match up to Up key
                    (
                        19,
                        Convert.ToUInt32(RenroNor.EPPT2RoomRCommon.GetSystemNumbering(device.DID, _PLinkDownMapping[downKey]))
                    );

                    // The same system number registered by a receive already has a slot, so no new
                    // index is used.
                    if (!_GLinkAssignmentMapping.ContainsKey(glinkKey))
                    {
                        E2RCommon.LogAndThrow(ELogLevels.Debug, $"adding glink {_GLinkIndex} for {obj.Name}", callerMemberName: "ParseBluetoothTransmits");
                        _GLinkAssignmentMapping.Add(glinkKey, _GLinkIndex++);
                    }

                    //
                    // Each L4 object must have an associated grouping
                    //
                    var elemList = new List<object> { tx };
                    if (!_Groups.ContainsKey(obj.Name))
                    {
                        _Groups.Add(obj.Name, elemList);
                    }
                }
                catch (Exception ex)
                {
                    E2RCommon.LogAndThrow(ELogLevels.Info, "Threw exception " + ex.Message, callerMemberName: "ParseBluetoothTransmits");
                    rv = false;
                }
            }

            // Replaces any earlier transmit list for configName; an empty or fully failed input
            // leaves it unchanged.
            if (newBluetoothTxs.Count > 0)
            {
                _BluetoothTxs.Remove(configName);
                _BluetoothTxs.Add(configName, newBluetoothTxs);
            }

            // Progress is sent only when no transmit threw; otherwise the caller sees only the
            // false return.
            if (rv)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return rv;
        }

        #endregion
    }
}
