/*
 * Finds a channel-like object for one configuration by its label, searching a fixed sequence of
 * per-configuration collections held by the class. Each family of collections is a map from
 * configuration name to a collection whose items expose RmrLabel. For each family the method reads
 * only the entry for the given configuration and scans it for the first item whose label equals
 * the requested name. The search stops at the first hit, so the order of the checks decides which
 * object wins when a label appears in more than one family. The method only reads the shared maps
 * and changes nothing, so they must be filled before it is called.
 */
using System.Linq;


using EPATimpProtocol_V8;
using DmsProtocol_V1;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Returns the matched item typed as object because the families hold different item types,
        /// so callers must test or cast the result to the type they expect. The result is null when
        /// no family has an entry for configName, or when none of the scanned items carries the
        /// label.
        /// </summary>
        object GetEPAChannelFromChannelLists(string configName, string name)
        {
            object tChannel;

            // ContainsKey runs before indexing because indexing a missing key would throw. A
            // configuration with no entry in this family just skips it instead of failing the
            // whole lookup.
            if (_AuxRxs.ContainsKey(configName))
            {
                // FirstOrDefault walks the collection in its own order and returns the first label
                // match, so duplicate labels inside one family resolve to the earliest item.
                tChannel = _AuxRxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                // Only a found item returns here. With no match the search falls through to the
                // next family rather than ending at this one.
                if (tChannel != null)
                    return tChannel;
            }
            // Every block below repeats the same guard, scan and early return for one family in
            // turn. A new family needs its own such block, and where it is placed sets its
            // priority against the others.
            if (_AuxTxs.ContainsKey(configName))
            {
                tChannel = _AuxTxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_BluetoothRxs.ContainsKey(configName))
            {
                tChannel = _BluetoothRxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_BluetoothTxs.ContainsKey(configName))
            {
                tChannel = _BluetoothTxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_Bma2Microphones.ContainsKey(configName))
            {
                tChannel = _Bma2Microphones[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_Bma360Microphones.ContainsKey(configName))
            {
                tChannel = _Bma360Microphones[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_Bma360Speakers.ContainsKey(configName))
            {
                tChannel = _Bma360Speakers[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_BmaCTHMicrophones.ContainsKey(configName))
            {
                tChannel = _BmaCTHMicrophones[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_BmaCTHSpeakers.ContainsKey(configName))
            {
                tChannel = _BmaCTHSpeakers[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_BmaCTMicrophones.ContainsKey(configName))
            {
                tChannel = _BmaCTMicrophones[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_BmaCTSpeakers.ContainsKey(configName))
            {
                tChannel = _BmaCTSpeakers[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            // An example of the priority rule: if configuration "A" holds a Dante receive item and
            // a Microphones item both labelled "Mic 1", this block returns the Dante item and the
            // Microphones block further down is never reached.
            if (_DanteRxs.ContainsKey(configName))
            {
                tChannel = _DanteRxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_DanteTxs.ContainsKey(configName))
            {
                tChannel = _DanteTxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_DialogMicrophones.ContainsKey(configName))
            {
                tChannel = _DialogMicrophones[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_Faders.ContainsKey(configName))
            {
                tChannel = _Faders[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_HuddleInputs.ContainsKey(configName))
            {
                tChannel = _HuddleInputs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_HuddleMics.ContainsKey(configName))
            {
                tChannel = _HuddleMics[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_HuddleOuts.ContainsKey(configName))
            {
                tChannel = _HuddleOuts[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_HuddleProcs.ContainsKey(configName))
            {
                tChannel = _HuddleProcs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_HuddleSpeakers.ContainsKey(configName))
            {
                tChannel = _HuddleSpeakers[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            // This family is searched after every family checked above it. A label that it shares
            // with any of those earlier families therefore never resolves to the item here.
            if (_Microphones.ContainsKey(configName))
            {
                tChannel = _Microphones[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_Outputs.ContainsKey(configName))
            {
                tChannel = _Outputs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_ProcBlocks.ContainsKey(configName))
            {
                tChannel = _ProcBlocks[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_Speakers.ContainsKey(configName))
            {
                tChannel = _Speakers[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_SRMicrophones.ContainsKey(configName))
            {
                tChannel = _SRMicrophones[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_TelcoRxs.ContainsKey(configName))
            {
                tChannel = _TelcoRxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_TelcoTxs.ContainsKey(configName))
            {
                tChannel = _TelcoTxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_UsbExpRxs.ContainsKey(configName))
            {
                tChannel = _UsbExpRxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_UsbExpTxs.ContainsKey(configName))
            {
                tChannel = _UsbExpTxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_UsbRxs.ContainsKey(configName))
            {
                tChannel = _UsbRxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_UsbTxs.ContainsKey(configName))
            {
                tChannel = _UsbTxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            // A configuration present in none of the maps passes every guard without scanning
            // anything and reaches the final null.
            if (_VoiceLifts.ContainsKey(configName))
            {
                tChannel = _VoiceLifts[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_VoipRxs.ContainsKey(configName))
            {
                tChannel = _VoipRxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }
            if (_VoipTxs.ContainsKey(configName))
            {
                tChannel = _VoipTxs[configName].FirstOrDefault(x => x.RmrLabel == name);
                if (tChannel != null)
                    return tChannel;
            }

            // Null means that no family in this configuration has an item with this label. A
            // missing configuration or a missing label does not throw, so callers must handle the
            // null result themselves.
            return null;
        }
    }
}
