/*
 * Converts each configuration's DMS gating groups into flat parameter records and tags the
 * matching microphones with their group index. ParseGatingGroups builds six CGGMIC records per
 * group and stores them in _GatingGroups under configName. For the last-mic parameter it calls
 * GetLastMicProperty, which maps the DMS last-mic value to a sentinel string or a microphone name.
 * It then calls GetSepnsFromList to turn each group's location IDs into (endpoint type, SEPN)
 * pairs, and uses the type code to choose which per-type microphone dictionary to update.
 * Microphones not yet present in those dictionaries for configName are skipped without error, so
 * the dictionaries must be filled before this runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using RenroNor;
using EPATimpProtocol_V8;
using C1Logger;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Parse DMS GatingGroups and apply to EPA microphone 
        /// Returns <c>true</c> if successful; otherwise <c>false</c>.
        /// </summary>
        private bool ParseGatingGroups(string subroomName, string configName,
            DmsProtocol_V1.CGatingGroup[] gatingGroupProps)
        {
            bool bRet = true;
            // Collects the records from every group in this call, and is stored once at the end
            // under configName.
            List<CGGMIC> cGGMIClist = new List<CGGMIC>();

            // Each group adds four records in block 1 (PN 1–4) and two in block 2 (PN 1–2), all
            // keyed by the group's ObjectIndex as GGN; an empty array adds nothing.
            foreach (var ggroup in gatingGroupProps)
            {
                //EPATimp Number of Gating Groups
                CGGMIC numOfMicsObject = new CGGMIC
                {
                    GGMIC_GGN = ggroup.ObjectIndex,
                    GGMIC_BN = 1,
                    GGMIC_PN = 1,
                    GGMIC_PV = $"{ggroup.MaxMics}",
                    //number of bytes the string VALUES_PV
                };
                // Length counts UTF-16 characters, which matches the byte count here because
                // decimal digits are ASCII; for example, MaxMics 12 gives PV "12" and PVL 2.
                numOfMicsObject.GGMIC_PVL = numOfMicsObject.GGMIC_PV.Length;
                cGGMIClist.Add(numOfMicsObject);

                //Prority Mode change for  for the selected virtual microphone at the IC20
                CGGMIC priorityObject = new CGGMIC
                {
                    GGMIC_GGN = ggroup.ObjectIndex,
                    GGMIC_BN = 1,
                    GGMIC_PN = 2,
                    GGMIC_PV = $"{ggroup.FirstMicPriorityEnable}",
                };
                // PV is whatever text the field's ToString produces, and PVL is taken from that
                // text, so the two always agree.
                priorityObject.GGMIC_PVL = priorityObject.GGMIC_PV.Length;
                cGGMIClist.Add(priorityObject);

                //The Virtual Last Mic that microphone configured for newly added gating groups
                CGGMIC LastMicObj = new CGGMIC
                {
                    GGMIC_GGN = ggroup.ObjectIndex,
                    GGMIC_BN = 1,
                    GGMIC_PN = 3,
                    GGMIC_PV = GetLastMicProperty(subroomName,configName,ggroup.LastMic),
                };
                // GetLastMicProperty can return "1", "0", a microphone name, or an empty string
                // when nothing matches, in which case PVL is 0.
                LastMicObj.GGMIC_PVL = LastMicObj.GGMIC_PV.Length;
                cGGMIClist.Add(LastMicObj);

                //Number Of Mics Property.
                CGGMIC nomObject = new CGGMIC
                {
                    GGMIC_GGN = ggroup.ObjectIndex,
                    GGMIC_BN = 1,
                    GGMIC_PN = 4,
                    GGMIC_PV = $"{Convert.ToByte(ggroup.NOM)}",
                };
                // NOM is narrowed to a byte before formatting, so PV is that byte value as decimal
                // text; a value that does not fit in a byte throws and ends the whole parse.
                nomObject.GGMIC_PVL = nomObject.GGMIC_PV.Length;
                cGGMIClist.Add(nomObject);

                //Duck Chairman Property
                CGGMIC ggObject = new CGGMIC
                {
                    GGMIC_GGN = ggroup.ObjectIndex,
                    GGMIC_BN = 2,
                    GGMIC_PN = 1,
                    GGMIC_PV = $"{ggroup.DuckerChairmanEnable}",
                };
                // Block 2 holds the ducker settings, numbered from PN 1 again.
                ggObject.GGMIC_PVL = ggObject.GGMIC_PV.Length;
                cGGMIClist.Add(ggObject);

                //Duck Attenuation
                CGGMIC DaObject = new CGGMIC
                {
                    GGMIC_GGN = ggroup.ObjectIndex,
                    GGMIC_BN = 2,
                    GGMIC_PN = 2,
                    GGMIC_PV = $"{ggroup.DuckerAttenuation}",
                };
                DaObject.GGMIC_PVL = DaObject.GGMIC_PV.Length;
                cGGMIClist.Add(DaObject);
                
                // Item1 is the endpoint type code and selects one of the per-type dictionaries
                // below; Item2 is the SEPN, matched against each microphone's ID. Codes not listed
                // are ignored.
                foreach (var idpair in GetSepnsFromList(ggroup.MicLocationIDs))
                {
                    if (idpair.Item1 == 1)
                    {
                        // The lookup scans the pairs linearly; when no key matches, it returns a
                        // default pair whose Key is null, which is what the next check tests.
                        var mic = _Microphones.FirstOrDefault(x => x.Key == configName);
                        if (mic.Key != null)
                        {
                            // Only the first microphone with this ID in the configuration is
                            // updated.
                            var gmic = mic.Value.FirstOrDefault(x => x.ID == idpair.Item2);
                            if (gmic != null)
                            {
                                // Groups are processed in array order, so a microphone listed in
                                // two groups ends up with the later group's index. An ObjectIndex
                                // above 255 makes the conversion throw.
                                gmic.TIMP013MicrophoneGATING.GATING_GROUP = Convert.ToByte(ggroup.ObjectIndex);
                                gmic.TIMP013MicrophoneGATING.GATING_NONE = 0;
                            }

                        }
                    }

                    // This and each following block repeat the same lookup-and-assign steps
                    // against a different dictionary and that type's own gating fields.
                    if (idpair.Item1 == 24)
                    {
                        var mic = _SRMicrophones.FirstOrDefault(x => x.Key == configName);
                        if (mic.Key != null)
                        {
                            var gmic = mic.Value.FirstOrDefault(x => x.ID == idpair.Item2);
                            if (gmic != null)
                            {
                                gmic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GROUP = Convert.ToByte(ggroup.ObjectIndex);
                                gmic.TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_NONE = 0;
                            }

                        }
                    }

                    if (idpair.Item1 == 13)
                    {
                        var mic = _Bma2Microphones.FirstOrDefault(x => x.Key == configName);
                        if (mic.Key != null)
                        {
                            var gmic = mic.Value.FirstOrDefault(x => x.ID == idpair.Item2);
                            if (gmic != null)
                            {
                                gmic.TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_GROUP = Convert.ToByte(ggroup.ObjectIndex);
                                gmic.TIMP013Beamforming_MicGATING.TIMP013Beamforming_MicGATING_GATING_NONE = 0;
                            }

                        }
                    }

                    if (idpair.Item1 == 45)
                    {
                        var mic = _BmaCTMicrophones.FirstOrDefault(x => x.Key == configName);
                        if (mic.Key != null)
                        {
                            var gmic = mic.Value.FirstOrDefault(x => x.ID == idpair.Item2);
                            if (gmic != null)
                            {
                                gmic.TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GROUP = Convert.ToByte(ggroup.ObjectIndex);
                                gmic.TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_NONE = 0;
                            }

                        }
                    }

                    if (idpair.Item1 == 48)
                    {
                        var mic = _Bma360Microphones.FirstOrDefault(x => x.Key == configName);
                        if (mic.Key != null)
                        {
                            var gmic = mic.Value.FirstOrDefault(x => x.ID == idpair.Item2);
                            if (gmic != null)
                            {
                                gmic.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_GROUP = Convert.ToByte(ggroup.ObjectIndex);
                                gmic.TIMP013Bma360_MicGATING.TIMP013Bma360_MicGATING_GATING_NONE = 0;
                            }

                        }
                    }

                    if (idpair.Item1 == 50)
                    {
                        var mic = _BmaCTHMicrophones.FirstOrDefault(x => x.Key == configName);
                        if (mic.Key != null)
                        {
                            var gmic = mic.Value.FirstOrDefault(x => x.ID == idpair.Item2);
                            if (gmic != null)
                            {
                                gmic.HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_GROUP = Convert.ToByte(ggroup.ObjectIndex);
                                gmic.HUD001CTH_Beamforming_MicGATING.HUD001CTH_Beamforming_MicGATING_GATING_NONE = 0;
                            }

                        }
                    }

                    // As with the other types, a missing configuration key or microphone ID leaves
                    // that microphone unchanged, with no error reported.
                    if (idpair.Item1 == 28)
                    {
                        var mic = _DialogMicrophones.FirstOrDefault(x => x.Key == configName);
                        if (mic.Key != null)
                        {
                            var gmic = mic.Value.FirstOrDefault(x => x.ID == idpair.Item2);
                            if (gmic != null)
                            {
                                gmic.TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GROUP = Convert.ToByte(ggroup.ObjectIndex);
                                gmic.TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_NONE = 0;
                            }

                        }
                    }

                    if (idpair.Item1 == 38)
                    {
                        var mic = _HuddleMics.FirstOrDefault(x => x.Key == configName);
                        if (mic.Key != null)
                        {
                            var gmic = mic.Value.FirstOrDefault(x => x.ID == idpair.Item2);
                            if (gmic != null)
                            {
                                gmic.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_GROUP = Convert.ToByte(ggroup.ObjectIndex);
                                gmic.HUD001HMicrophoneGATING.HUD001HMicrophoneGATING_GATING_NONE = 0;
                            }

                        }
                    }

                }
            }

            // The list is non-empty whenever at least one group was passed, because each group
            // adds six records.
            if (cGGMIClist.Count > 0)
            {
                _GatingGroups.Add(configName, cGGMIClist);
            }


            if (bRet)
            {
                // Reports conversion progress with NoError before returning.
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return bRet;
        }

        /// <summary>
        /// Returns one (endpoint type, SEPN) pair per location ID, in input order; duplicate IDs
        /// give duplicate pairs.
        /// </summary>
        private List<Tuple<ushort, ushort>> GetSepnsFromList(DmsProtocol_V1.CLocationID[] micLocationIDs)
        {
            List<Tuple<ushort, ushort>> sepnList = new List<Tuple<ushort, ushort>>();
            foreach (var micId in micLocationIDs)
            {
                // The SEPN is resolved from the location ID using the DMS Kernel and VTable.
                var sepn = E2RCommon.GetSepnFromRoomLocationID(micId, Kernel, VTable);
                // The endpoint type comes from the last node in the ID path; an empty IDNode array
                // throws here.
                var epType = E2RCommon.GetEPAEndPointTypeFromDms(micId.IDNode[^1].Type);
                sepnList.Add(new Tuple<ushort, ushort>(epType, sepn));
            }
            
            return sepnList;
        }

        /// <summary>
        /// Resolves a DMS last-mic value to the text sent as parameter 3 of a gating group. Two
        /// sentinel values short-circuit to "1" and "0"; any other value is looked up as a
        /// microphone ObjectIndex and replaced by that microphone's name.
        /// </summary>
        internal string GetLastMicProperty(string subroomName,string configName, uint lastMic)
        {
            // Stays empty when no microphone matches, so the caller gets an empty PV.
            string retVal = string.Empty;
            bool isFound = false;
            // For example, 0xFFFFFFFF returns "1" at once, and no rooms are searched.
            if (lastMic == 0xFFFFFFFF)
            {
                retVal = "1";
                return retVal;
            }

            if (lastMic == 0xFFFFFFFE)
            {
                retVal = "0";
                return retVal;
            }

            // Searches physical rooms, then subrooms, then configurations, then eight microphone
            // lists, and keeps the first name found within a configuration.
            foreach (DmsProtocol_V1.CPhysicalRoom physr in Kernel.PhysicalRooms)
            {
                foreach (DmsProtocol_V1.CSubroom subr in physr.Subrooms)
                {
                    // An empty subroomName matches every subroom.
                    if (subr.Name == subroomName||subroomName==string.Empty)
                    {
                        foreach (DmsProtocol_V1.CConfig config in subr.Configurations)
                        {
                            // An empty configName matches every configuration, so the first
                            // configuration containing a matching index supplies the name.
                            if (config.Name == configName || configName == string.Empty)
                            {
                                foreach (DmsProtocol_V1.CMicrophone mic in config.Microphones)
                                {
                                    
                                    // This break leaves only the current list; the remaining lists
                                    // in the same configuration are still scanned, so a later list
                                    // with the same ObjectIndex replaces the name.
                                    if (mic.ObjectIndex == lastMic)
                                    {
                                        retVal = mic.Name;
                                        isFound = true;
                                        break;
                                    }
                                }

                                foreach (DmsProtocol_V1.CStandardMicrophone stdMic in config.StandardMicrophones)
                                {
                                    if (stdMic.ObjectIndex == lastMic)
                                    {
                                        retVal = stdMic.Name;
                                        isFound = true;
                                        break;
                                    }
                                }

                                foreach (DmsProtocol_V1.CBMA2Microphone bma2mic in config.BMA2Microphones)
                                {
                                    if (bma2mic.ObjectIndex == lastMic)
                                    {
                                        retVal = bma2mic.Name;
                                        isFound = true;
                                        break;
                                    }
                                }
                                foreach (DmsProtocol_V1.CBMACTMicrophone bmacmic in config.BMACTMicrophones)
                                {
                                    if (bmacmic.ObjectIndex == lastMic)
                                    {
                                        retVal = bmacmic.Name;
                                        isFound = true;
                                        break;
                                    }
                                }
                                foreach (DmsProtocol_V1.CBMA360Microphone bma360mic in config.BMA360Microphones)
                                {
                                    if (bma360mic.ObjectIndex == lastMic)
                                    {
                                        retVal = bma360mic.Name;
                                        isFound = true;
                                        break;
                                    }
                                }
                                foreach (DmsProtocol_V1.CBMACTHMicrophone bmacthmic in config.BMACTHMicrophones)
                                {
                                    if (bmacthmic.ObjectIndex == lastMic)
                                    {
                                        retVal = bmacthmic.Name;
                                        isFound = true;
                                        break;
                                    }
                                }
                                foreach (DmsProtocol_V1.CD20Microphone d20mic in config.D20Microphones)
                                {
                                    if (d20mic.ObjectIndex == lastMic)
                                    {
                                        retVal = d20mic.Name;
                                        isFound = true;
                                        break;
                                    }
                                }
                                foreach (DmsProtocol_V1.CHuddleMicrophone hdlmic in config.HuddleMicrophone)
                                {
                                    if (hdlmic.ObjectIndex == lastMic)
                                    {
                                        retVal = hdlmic.Name;
                                        isFound = true;
                                        break;
                                    }
                                }
                                // Stops scanning further configurations in this subroom once a
                                // name is found.
                                if (isFound)
                                {
                                    break;
                                }
                            }
                        }

                        // Stops scanning further subrooms after a match.
                        if (isFound)
                        {
                            break;
                        }
                    }

                    // This check sits inside the subroom loop, and the physical-room loop has no
                    // check of its own, so later physical rooms are still searched and a match
                    // there replaces retVal.
                    if (isFound)
                    {
                        break;
                    }
                }
            }

            // The result is the last name assigned, or empty if no microphone matched.
            return retVal;
        }
    }
}
