/*
 * Maps a model ID from an audio configuration to the location IDs of the matching object in a
 * converted configuration, and appends those IDs to lists the caller owns. The data type picks
 * which array of the audio configuration is searched and which object class is expected back. The
 * matched entry's location ID goes through ConvertLocationID and then
 * FixChannelLocationIDForCp2DevProps, and the result is the key passed to GetObject on the
 * CConfig. When the fetched object has the expected class, its LocationID and RoomLocationID are
 * appended; otherwise LogAndThrow is called and the result becomes false. Mixer blocks and voice
 * lifts are matched by name instead, and they add only a room location ID.
 */
using static DmsProtocol_V1.Constants;
using System;
using System.Collections.Generic;
using DmsProtocol_V1;
using System.Linq;

namespace ProjectFileConverter
{
    using DmsProtocol_V1;

    public static partial class FileConverter
    {
        
        /// <summary>
        /// Returns true when the lookup worked. Returns false when the ID is zero, when no entry
        /// has that model ID, when the fetched object has another class, or when the data type is
        /// none. The lists are only appended to and never cleared, so a caller can gather results
        /// from several calls. For device types each successful call adds one entry to each list,
        /// which keeps them aligned by index. Mixer blocks and voice lifts add only to rmlocid. On
        /// every path that gives false, neither list is changed.
        /// </summary>
        private static bool ConvertModelIDToLocationID(EDataType dataType, CConfig config, DmsProtocol_V1.CAudioConfiguration aconfig, List<CLocationID> locid, List<CLocationID> rmlocid, uint id)
        {
            // Starts as true and only the failure branches lower it. A branch that adds to the
            // lists leaves it unchanged, so some paths that add nothing still return true.
            var retVal = true;
            // Because id is unsigned, this test only catches zero. For example, id 0 returns false
            // before any array is searched, and both lists stay as they were.
            if (id <= 0)
                return false;
            // Each case searches its own array of aconfig and expects its own class from
            // GetObject. The data type alone picks both, so a model ID that exists only in another
            // array is treated as not found.
            switch (dataType)
            {
                // eNone has no array to search, so it fails quietly, without calling LogAndThrow.
                case EDataType.eNone:
                    {
                        retVal = false;
                        break;
                    }
                // Most cases below follow this pattern: find the entry by model ID, convert its
                // location ID, fix that for device properties, fetch the object, check its class,
                // then add both IDs.
                case EDataType.eBMA2Microphone:
                    {
                        // FirstOrDefault returns the first entry whose ModelID equals id, or null.
                        // For example, with ModelIDs 4, 7 and 7, an id of 7 picks the second entry
                        // and an id of 5 gives null.
                        var e = aconfig.BeamFormingMicrophones.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            // ConvertLocationID runs first, and FixChannelLocationIDForCp2DevProps
                            // works on its result. The key GetObject receives is the output of
                            // both calls in this order.
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            // The type pattern fails both when GetObject finds nothing and when it
                            // finds an object of another class. Either way control goes to the
                            // error branch.
                            if (config.GetObject(ch) is CBMA2Microphone f)
                            {
                                // Both IDs are read from the config object, not from the audio
                                // configuration entry. They are added together, so index i of
                                // locid and of rmlocid refer to the same object.
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                // The message carries the channel name of the audio configuration
                                // entry. Whether LogAndThrow returns depends on its flags; if it
                                // does, the next line makes the result false.
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            // No entry has this model ID: nothing is logged and nothing is added.
                            retVal = false;
                        }
                        break;
                    }
                // Advance microphones are looked up in HuddleAuxReceives and must resolve to a
                // CAuxReceive. The steps are the same as in the BMA2 case.
                case EDataType.eAdvanceMic:
                    {
                        // The first entry with a matching ModelID wins, as in every other
                        // FirstOrDefault lookup in this method.
                        var e = aconfig.HuddleAuxReceives.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CAuxReceive f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Advance speakers are looked up in HuddleAuxTransmits and must resolve to a
                // CAuxTransmit.
                case EDataType.eAdvanceSpkr:
                    {
                        var e = aconfig.HuddleAuxTransmits.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CAuxTransmit f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Bluetooth receive differs from the usual pattern in two ways. A failed class
                // check on the matched entry sets false without calling LogAndThrow. An unmatched
                // ID falls back to the first entries of the array instead of failing.
                case EDataType.eBluetoothReceive:
                    {
                        var receive = aconfig.TBluetoothReceives.FirstOrDefault(x => x.ModelID == id);
                        if (receive != null)
                        {
                            // The matched entry's key is built the same way as in the other cases.
                            var loc = FixChannelLocationIDForCp2DevProps(ConvertLocationID(receive.LocationID));
                            if (config.GetObject(loc) is CBluetoothReceive bluetoothright)
                            {
                                locid.Add(bluetoothright.LocationID);
                                rmlocid.Add(bluetoothright.RoomLocationID);
                            }
                            else
                            {
                                // Unlike most other cases, this failure is not passed to
                                // LogAndThrow. The call returns false silently.
                                retVal = false;
                            }
                        }
                        else
                        {
                            // When no receive matches the model ID, the first receive is tried and
                            // then the second, if there is one. Only the first one that resolves
                            // is added, so at most one pair goes into the lists.
                            if (aconfig.TBluetoothReceives.Length > 0)
                            {
                                // The key for the first receive is built the same way as for a
                                // matched entry.
                                var loc = FixChannelLocationIDForCp2DevProps(ConvertLocationID(aconfig.TBluetoothReceives[0].LocationID));
                                // The second entry is read only when the array holds at least two
                                // items. Otherwise locLeft stays null and the else-if below is
                                // skipped. For example, with one receive whose object is missing,
                                // control goes straight to the error branch.
                                var locLeft = aconfig.TBluetoothReceives.Length > 1 ? FixChannelLocationIDForCp2DevProps(ConvertLocationID(aconfig.TBluetoothReceives[1].LocationID)) : null;
                                // The first entry is preferred. The second is tried only when the
                                // first does not resolve to a CBluetoothReceive.
                                if (config.GetObject(loc) is CBluetoothReceive bluetoothright)
                                {
                                    locid.Add(bluetoothright.LocationID);
                                    rmlocid.Add(bluetoothright.RoomLocationID);
                                }
                                else if (locLeft != null && config.GetObject(locLeft) is CBluetoothReceive bluetoothLeft)
                                {
                                    locid.Add(bluetoothLeft.LocationID);
                                    rmlocid.Add(bluetoothLeft.RoomLocationID);

                                }
                                else
                                {

                                    // The message names only the first entry, even when the second
                                    // was tried as well.
                                    LogAndThrow(new ArgumentException("Could not find " + aconfig.TBluetoothReceives[0].ChannelName), true, false);
                                    retVal = false;

                                }
                            }
                            else
                            {
                                // An unmatched ID with an empty receive array gives false without
                                // logging.
                                retVal = false;
                            }
                        }
                        break;
                    }
                // Bluetooth transmit also falls back when the ID is unmatched, but only to the
                // first entry, never a second one. On its matched path a failed class check is
                // logged, as in most cases.
                case EDataType.eBluetoothTransmit:
                    {
                        var transmit = aconfig.TBluetoothTransmits.FirstOrDefault(x => x.ModelID == id);
                        if (transmit != null)
                        {
                            var loc = FixChannelLocationIDForCp2DevProps(ConvertLocationID(transmit.LocationID));
                            if (config.GetObject(loc) is CBluetoothTransmit bluetooth)
                            {
                                locid.Add(bluetooth.LocationID);
                                rmlocid.Add(bluetooth.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + transmit.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            // With no transmits at all, the switch is left with retVal still true
                            // and nothing added. The caller therefore sees success while the lists
                            // stay as they were.
                            if (aconfig.TBluetoothTransmits.Length == 0)
                            {
                                break;
                            }

                            // The fallback reuses the transmit variable, so the error message
                            // below names the first entry.
                            transmit = aconfig.TBluetoothTransmits[0];
                            var loc = FixChannelLocationIDForCp2DevProps(ConvertLocationID(transmit.LocationID));

                            // The first transmit must resolve to a CBluetoothTransmit, or the call
                            // logs the error and returns false.
                            if (config.GetObject(loc) is CBluetoothTransmit bluetooth)
                            {
                                locid.Add(bluetooth.LocationID);
                                rmlocid.Add(bluetooth.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + transmit.ChannelName), true, false);
                                retVal = false;
                            }
                        }

                        break;
                    }
                // CT2 beamforming microphones resolve to CBMA360Microphone objects. The array name
                // and the expected class name have no shared prefix, so the two must be paired by
                // hand.
                case EDataType.eCT2BeamFormingMicrophone:
                    {
                        var e = aconfig.CT2BeamFormingMicrophone.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CBMA360Microphone f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // CT2 speaker outputs are looked up in CT2SpeakerOutput and must resolve to
                // CBMA360SpeakerOutput.
                case EDataType.eCT2SpeakerOutput:
                    {
                        var e = aconfig.CT2SpeakerOutput.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CBMA360SpeakerOutput f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // CT beamforming microphones resolve to CBMACTMicrophone. Here ms holds the audio
                // configuration entry and e the config object, the reverse of the names used in
                // most other cases.
                case EDataType.eCTBeamFormingMicrophone:
                    {
                        var ms = aconfig.CTBeamformingMicrophones.FirstOrDefault(x => x.ModelID == id);
                        if (ms != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(ms.LocationID));
                            if (config.GetObject(ch) is CBMACTMicrophone e)
                            {
                                locid.Add(e.LocationID);
                                rmlocid.Add(e.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + ms.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // CT speaker outputs resolve to CBMACTSpeakerOutput. The variable roles are the
                // same as in the case above.
                case EDataType.eCTSpeakerOutput:
                    {
                        var ms = aconfig.CTSpeakerOutput.FirstOrDefault(x => x.ModelID == id);
                        if (ms != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(ms.LocationID));
                            if (config.GetObject(ch) is CBMACTSpeakerOutput e)
                            {
                                locid.Add(e.LocationID);
                                rmlocid.Add(e.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + ms.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Dialog microphones are looked up in DialogMicrophones and must resolve to
                // CD20Microphone.
                case EDataType.eDialogMicrophone:
                    {
                        var e = aconfig.DialogMicrophones.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CD20Microphone f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // This case never reads id. It uses the first CTH beamforming microphone, so every
                // nonzero ID gives the same result. Its body has no braces, unlike its neighbours.
                case EDataType.eCTHBeamFormingMicrophone:
                    if (aconfig.CTHBeamformingMicrophones.Length > 0)
                    {
                        var cthmics = aconfig.CTHBeamformingMicrophones[0];
                        // A null first element leaves the switch with retVal still true and
                        // nothing added, so the call reports success.
                        if (cthmics == null)
                        {
                            break;
                        }

                        var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(cthmics.LocationID));
                        // The first microphone's key must resolve to a CBMACTHMicrophone for both
                        // IDs to be added.
                        if (config.GetObject(ch) is CBMACTHMicrophone e)
                        {
                            locid.Add(e.LocationID);
                            rmlocid.Add(e.RoomLocationID);
                        }
                        else
                        {
                            LogAndThrow(new ArgumentException("Could not find " + cthmics.ChannelName), true, false);
                            retVal = false;
                        }
                    }
                    else
                    {
                        // An empty array is a failure without logging.
                        retVal = false;
                    }
                    break;
                // CTH speaker outputs follow the usual pattern when the ID matches. When it does
                // not, they use a two-entry fallback.
                case EDataType.eCTHSpeakerOutput:
                    {
                        var e = aconfig.CTHSpeakerOutput.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CBMACTHSpeakerOutput speaker)
                            {
                                locid.Add(speaker.LocationID);
                                rmlocid.Add(speaker.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            // This fallback works like the Bluetooth receive one. When no speaker
                            // output matches the model ID, the first entry is tried and then the
                            // second, if there is one. Only one of them is added.
                            if (aconfig.CTHSpeakerOutput.Length > 0)
                            {
                                var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(aconfig.CTHSpeakerOutput[0].LocationID));
                                // chLeft stays null when there are fewer than two entries. For
                                // example, with one entry whose object is missing, the else-if is
                                // skipped and the error branch runs.
                                var chLeft = aconfig.CTHSpeakerOutput.Length > 1 ? FixChannelLocationIDForCp2DevProps(ConvertLocationID(aconfig.CTHSpeakerOutput[1].LocationID)) : null;
                                if (config.GetObject(ch) is CBMACTHSpeakerOutput speaker)
                                {
                                    locid.Add(speaker.LocationID);
                                    rmlocid.Add(speaker.RoomLocationID);
                                }
                                else if (chLeft != null && config.GetObject(chLeft) is CBMACTHSpeakerOutput speakerLeft)
                                {
                                    locid.Add(speakerLeft.LocationID);
                                    rmlocid.Add(speakerLeft.RoomLocationID);
                                }
                                else
                                {
                                    // Only the first entry's channel name goes into the message.
                                    LogAndThrow(new ArgumentException("Could not find " + aconfig.CTHSpeakerOutput[0].ChannelName), true, false);
                                    retVal = false;
                                }
                            }
                            else
                            {
                                // An unmatched ID with an empty array gives false without logging.
                                retVal = false;
                            }
                        }
                        break;
                    }
                // Dante, Telco and VoIP channels take one more step. After the device-property
                // fix, FixChannelLocationIDForOtherProps is applied with 0 as its second argument
                // before the lookup.
                case EDataType.eDanteReceive:
                    {
                        var e = aconfig.DanteInput.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            // This second fix works on the value that was already fixed. The key
                            // GetObject receives is the result of all three calls in this order.
                            ch = FixChannelLocationIDForOtherProps(ch, 0);
                            if (config.GetObject(ch) is CDanteInput f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Dante transmits go through the same three-step key as Dante receives and must
                // resolve to CDanteOutput.
                case EDataType.eDanteTransmit:
                    {
                        var e = aconfig.DanteOutput.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            ch = FixChannelLocationIDForOtherProps(ch, 0);
                            if (config.GetObject(ch) is CDanteOutput f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Faders are looked up in Faders and must resolve to CFader. They follow the plain
                // two-step key.
                case EDataType.eFader:
                    {
                        var e = aconfig.Faders.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CFader f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Huddle line inputs must resolve to CHuddleLineInput.
                case EDataType.eHuddleLineInput:
                    {
                        var e = aconfig.HuddleLineInputs.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CHuddleLineInput f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Huddle microphones must resolve to CHuddleMicrophone.
                case EDataType.eHuddleMicrophone:
                    {
                        var e = aconfig.HuddleMicrophones.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CHuddleMicrophone f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Huddle outputs must resolve to CHuddleOutput.
                case EDataType.eHuddleOutput:
                    {
                        var e = aconfig.HuddleOutputs.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CHuddleOutput f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Huddle processor entries are looked up in HuddleProcBlocks and must resolve to
                // CHuddleProcBlock.
                case EDataType.eHuddleProcessor:
                    {
                        var e = aconfig.HuddleProcBlocks.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CHuddleProcBlock f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Huddle speaker outputs must resolve to CHuddleSpeakerOutput.
                case EDataType.eHuddleSpeakerOutput:
                    {
                        var e = aconfig.HuddleSpeakerOutputs.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CHuddleSpeakerOutput f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Plain microphones are searched in Microphones and must resolve to CMicrophone.
                // The other microphone kinds have their own arrays, so an ID from those arrays is
                // not found here.
                case EDataType.eMicrophone:
                    {
                        var e = aconfig.Microphones.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CMicrophone f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Outputs must resolve to COutput.
                case EDataType.eOutput:
                    {
                        var e = aconfig.Outputs.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is COutput f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Processing blocks are looked up in ProcBlocks and must resolve to CProcBlock.
                case EDataType.eProcBlock:
                    {
                        var e = aconfig.ProcBlocks.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CProcBlock f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Speaker outputs must resolve to CSpeakerOutput.
                case EDataType.eSpeakerOutput:
                    {
                        var e = aconfig.SpeakerOutput.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CSpeakerOutput f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Standard microphones must resolve to CStandardMicrophone.
                case EDataType.eStandardMicrophone:
                    {
                        var e = aconfig.StandardMicrophone.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CStandardMicrophone f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Telco receives use the three-step key, like Dante, and must resolve to
                // CTelcoReceive.
                case EDataType.eTelcoReceive:
                    {
                        var e = aconfig.TelcoReceives.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            // The extra fix is applied with 0 here as well, on the already fixed
                            // key.
                            ch = FixChannelLocationIDForOtherProps(ch, 0);
                            if (config.GetObject(ch) is CTelcoReceive f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // Telco transmits use the three-step key and must resolve to CTelcoTransmit.
                case EDataType.eTelcoTransmit:
                    {
                        var e = aconfig.TelcoTransmits.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            ch = FixChannelLocationIDForOtherProps(ch, 0);
                            if (config.GetObject(ch) is CTelcoTransmit f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // USB receives use the two-step key and must resolve to CUsbReceive.
                case EDataType.eUsbReceive:
                    {
                        var e = aconfig.TUsbReceives.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CUsbReceive f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // The expansion variant has its own array, UsbReceiveExps, and class,
                // CUsbReceiveExp, separate from the plain USB receive.
                case EDataType.eUsbReceiveExp:
                    {
                        var e = aconfig.UsbReceiveExps.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CUsbReceiveExp f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // USB transmits must resolve to CUsbTransmit.
                case EDataType.eUsbTransmit:
                    {
                        var e = aconfig.TUsbTransmits.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CUsbTransmit f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // USB transmit expansions have their own array and must resolve to
                // CUsbTransmitExp.
                case EDataType.eUsbTransmitExp:
                    {
                        var e = aconfig.UsbTransmitExps.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            if (config.GetObject(ch) is CUsbTransmitExp f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // VoIP receives use the three-step key and must resolve to CVoipReceive.
                case EDataType.eVoipReceive:
                    {
                        var e = aconfig.VoipReceives.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            ch = FixChannelLocationIDForOtherProps(ch, 0);
                            if (config.GetObject(ch) is CVoipReceive f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                // VoIP transmits use the three-step key and must resolve to CVoipTransmit.
                case EDataType.eVoipTransmit:
                    {
                        var e = aconfig.VoipTransmits.FirstOrDefault(x => x.ModelID == id);
                        if (e != null)
                        {
                            var ch = FixChannelLocationIDForCp2DevProps(ConvertLocationID(e.LocationID));
                            ch = FixChannelLocationIDForOtherProps(ch, 0);
                            if (config.GetObject(ch) is CVoipTransmit f)
                            {
                                locid.Add(f.LocationID);
                                rmlocid.Add(f.RoomLocationID);
                            }
                            else
                            {

                                LogAndThrow(new ArgumentException("Could not find " + e.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                case EDataType.eMixerBlock:
                    {
                        //this is a desktop only element, but some device pages have UI elements that we need to link
                        //up to them so we'll store the room location IDs here, instead of the device IDs
                        var cmb = aconfig.MixerBlock.FirstOrDefault(x => x.ModelID == id);
                        // A match in MixerBlock is needed before the config side is searched. With
                        // no match, the call returns false without logging.
                        if (cmb != null)
                        {
                            // The config block is found by matching its Name to the entry's
                            // ChannelName, not by location ID. If several blocks share that name,
                            // the first is used.
                            var mixblock = config.MixerBlocks.FirstOrDefault(x => x.Name == cmb.ChannelName);
                            // GetRoomObject is keyed by the block's room location ID. The
                            // CMixerBlock it returns supplies the value that is added.
                            if (config.GetRoomObject(mixblock.RoomLocationID) is CMixerBlock rmMix)
                            {
                                // Only rmlocid grows here. After this case, locid gains nothing
                                // while rmlocid gains one entry, so the two lists no longer line
                                // up by index.
                                rmlocid.Add(rmMix.RoomLocationID);
                            }
                            else
                            {
                                // The entry's channel name goes into the message, as in the device
                                // cases.
                                LogAndThrow(new ArgumentException("Could not find " + cmb.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                        break;
                    }
                case EDataType.eVoiceLift:
                    {
                        //this is a desktop only element, but some device pages have UI elements that we need to link
                        //up to them so we'll store the room location IDs here, instead of the device IDs
                        var cvl = aconfig.VoiceLifts.FirstOrDefault(x => x.ModelID == id);
                        // A match in VoiceLifts is needed before the config side is searched. With
                        // no match, the call returns false without logging.
                        if (cvl != null)
                        {
                            // The voice lift is matched by name, the same way as the mixer block
                            // above. The first config voice lift with that name is used.
                            var voiceLift = config.VoiceLifts.FirstOrDefault(x => x.Name == cvl.ChannelName);
                            // The object is fetched with GetRoomObject, not GetObject, and must be
                            // a CVoiceLift.
                            if (config.GetRoomObject(voiceLift.RoomLocationID) is CVoiceLift rmVl)
                            {
                                // As with mixer blocks, only rmlocid gets an entry.
                                rmlocid.Add(rmVl.RoomLocationID);
                            }
                            else
                            {
                                LogAndThrow(new ArgumentException("Could not find " + cvl.ChannelName), true, false);
                                retVal = false;
                            }
                        }
                        else
                        {
                            retVal = false;
                        }
                    }
                    // This break sits after the case braces. It behaves the same as a break inside
                    // them.
                    break;
                default:
                    {
                        // Any data type not listed above ends up here. The third LogAndThrow
                        // argument is true here and false in every other call in this method.
                        LogAndThrow(new ArgumentException($"Data type {dataType} not implemented"), true, true);
                        retVal = false;
                        break;
                    }
            }
            // The result covers only this call. The lists may already hold entries from earlier
            // calls, so their length does not show whether this call added anything.
            return retVal;
        }
    }
}
