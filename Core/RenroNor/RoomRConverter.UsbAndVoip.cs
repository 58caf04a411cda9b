/*
 * Converts USB transmit, USB expansion transmit, VoIP receive and transmit, and virtual reference
 * settings into TIMP013 and TIMP014 row objects, which are stored in dictionaries keyed by
 * configName. The parse methods build their rows, add each name to the shared _Groups, and most
 * also register entries in _GLinkAssignmentMapping; expansion transmits also register in
 * _PLinkDownMapping. _GLinkIndex and _PlinkDownIndex are counters shared across calls, so the
 * numbers handed out depend on the order in which methods and items are processed. Virtual
 * references also append crosspoint rows to _Crosspoints and pass their glink number to
 * UpdateChannelsUsingVirtualReference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using RenroNor;
using EPATimpProtocol_V8;
using Common;
using DmsProtocol_V1;
using C1Logger;

namespace RenroNor {
    partial class RoomRConverter {
        // TIMP013USBTx
        private bool ParseUsbTransmits(string configName, CUsbTransmit[] usbTransmits) {
            // ok turns false when any item throws, but the loop carries on with the remaining
            // items. Progress is then reported only if no item failed.
            bool ok = true;
            List<CTIMP013USB_Tx> usbTxs = new List<CTIMP013USB_Tx>();

            foreach (CUsbTransmit usbTx in usbTransmits) {

                try {
                    CTIMP013USB_Tx timp013UsbTx = new CTIMP013USB_Tx {
                        ID = E2RCommon.GetSepnFromRoomLocationID(usbTx.RoomLocationID, Kernel, VTable),
                        RmrLabel = usbTx.Name
                    };
                    // The level fields are copied straight from the source, and Name also serves
                    // as RmrLabel, as the level label and as the group key.
                    timp013UsbTx.TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_GAIN = usbTx.Gain;
                    timp013UsbTx.TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MUTE = usbTx.Mute;
                    timp013UsbTx.TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MAX_GAIN = usbTx.GainMax;
                    timp013UsbTx.TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_MIN_GAIN = usbTx.GainMin;
                    timp013UsbTx.TIMP013USB_TxLEVEL.TIMP013USB_TxLEVEL_LEVEL_LABEL = usbTx.Name;

                    // The row is listed before the glink and group steps run, so an exception in
                    // those steps leaves it in the list even though ok becomes false.
                    usbTxs.Add(timp013UsbTx);

                    // add to the glink assignment dictionary if it doesn't already exist
                    Tuple<ushort, uint> glinkAssignmentKey = new Tuple<ushort, uint>(15, timp013UsbTx.ID);
                    // The key pairs type code 15 with the row ID, so a repeated ID keeps its first
                    // number. The post-increment hands out the current counter value: if
                    // _GLinkIndex is 3, the key gets 3 and the counter moves to 4.
                    if (!_GLinkAssignmentMapping.ContainsKey(glinkAssignmentKey)) {
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Info, $"adding glink {_GLinkIndex} for {usbTx.Name}");
                        _GLinkAssignmentMapping.Add(glinkAssignmentKey, _GLinkIndex++);
                    }

                    // create a group for the usbTx Name if it doesn't already exist
                    if (!_Groups.ContainsKey(usbTx.Name)) {
                        List<object> newGroup = new List<object> { timp013UsbTx };
                        _Groups.Add(usbTx.Name, newGroup);
                    }
                } catch (Exception e) {
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, "Threw exception " + e.Message);
                    ok = false;
                }
            }

            if (usbTxs.Count > 0) {
                // Only non-empty lists are stored, and here with Add. The VoIP methods instead
                // append to an existing entry, and ParseVirtualReferences replaces it.
                _UsbTxs.Add(configName, usbTxs);
            }

            if (ok) {
                SendConvertToCsvProgress();
            }

            return ok;
        }

        // TIMP013USBExpTx
        private bool ParseUsbTransmitExps(string configName, CUsbTransmitExp[] usbTransmits) {
            bool ok = true;
            List<CTIMP013USB_Exp_Tx> usbTxs = new List<CTIMP013USB_Exp_Tx>();

            foreach (CUsbTransmitExp usbTx in usbTransmits) {

                try {
                    // The device's DID keys both the plink down mapping and the per-device counter
                    // in _PlinkDownIndex.
                    CBaseDeviceProps device = E2RCommon.GetDeviceFromLocationID(usbTx.LocationID, Kernel);
                    string serialNumber = GetSerialNumberFromParent(usbTx.LocationID, Kernel);
                    ushort epti = E2RCommon.GetPlinkSepnFromVTable(usbTx.LocationID, serialNumber, VTable);

                    CTIMP013USB_Exp_Tx timp013UsbExpTx = new CTIMP013USB_Exp_Tx {
                        ID = epti, RmrLabel = usbTx.Name
                    };

                    // Because the key is (DID, 30, ID), an expansion transmit seen again reuses
                    // its earlier value instead of taking a new one.
                    Tuple<uint, ushort, uint> plinkDownMappingKey =
                        new Tuple<uint, ushort, uint>(device.DID,
                                                      30,
                                                      timp013UsbExpTx.ID);
                    if (!_PLinkDownMapping.ContainsKey(plinkDownMappingKey)) {
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Info, $"adding plink down {plinkDownMappingKey} with value {_PlinkDownIndex[device.DID]} for {usbTx.Name}");
                        // Numbering is per device. Two new transmits on the same DID get
                        // consecutive values n and n+1, while another device's counter is
                        // unaffected.
                        _PLinkDownMapping.Add(plinkDownMappingKey, _PlinkDownIndex[device.DID]++);
                    }

                    timp013UsbExpTx.TIMP013USB_Exp_TxEXP.TIMP013USB_Exp_TxEXP_EXP_SN = serialNumber;
                    // The channel is read from the mapping, not from the counter, so a reused key
                    // yields the same channel. Convert.ToByte throws above 255, and the catch
                    // below records that as a failure.
                    timp013UsbExpTx.TIMP013USB_Exp_TxOUTPUT_CHANNEL.TIMP013USB_Exp_TxOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(_PLinkDownMapping[plinkDownMappingKey]);
                    timp013UsbExpTx.TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_GAIN = usbTx.Gain;
                    timp013UsbExpTx.TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MUTE = usbTx.Mute;
                    timp013UsbExpTx.TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = usbTx.GainMax;
                    timp013UsbExpTx.TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = usbTx.GainMin;
                    timp013UsbExpTx.TIMP013USB_Exp_TxLEVEL.TIMP013USB_Exp_TxLEVEL_LEVEL_LABEL = usbTx.Name;

                    usbTxs.Add(timp013UsbExpTx);

                    // add to the glink assignment dictionary if it doesn't already exist
                    Tuple<ushort, uint> glinkAssignmentKey = new Tuple<ushort, uint>(19, Convert.ToUInt32(EPPT2RoomRCommon.GetSystemNumbering(device.DID, _PLinkDownMapping[plinkDownMappingKey])));
                    if (!_GLinkAssignmentMapping.ContainsKey(glinkAssignmentKey)) {
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Info, $"adding glink {_GLinkIndex} for {usbTx.Name}");
                        _GLinkAssignmentMapping.Add(glinkAssignmentKey, _GLinkIndex++);
                    }

                    // create a group for the usbTx Name if it doesn't already exist
                    if (!_Groups.ContainsKey(usbTx.Name)) {
                        List<object> newGroup = new List<object> { timp013UsbExpTx };
                        _Groups.Add(usbTx.Name, newGroup);
                    }
                } catch (Exception e) {
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, "Threw exception " + e.Message);
                    ok = false;
                }
            }

            if (usbTxs.Count > 0) {
                _UsbExpTxs.Add(configName, usbTxs);
            }

            if (ok) {
                SendConvertToCsvProgress();
            }

            return ok;
        }

        // TIMP014VoipRx
        private bool ParseVoipReceives(string configName, CVoipReceive[] VoipReceives) {
            bool ok = true;
            List<CTIMP014VoIP_Rx> voipRx = new List<CTIMP014VoIP_Rx>();

            foreach (CVoipReceive usbTx in VoipReceives) {

                try {
                    // Unlike the other sources, VoIP receives register a group but no glink
                    // assignment.
                    CTIMP014VoIP_Rx timp014VoipRx = new CTIMP014VoIP_Rx() {
                        ID = E2RCommon.GetSepnFromRoomLocationID(usbTx.RoomLocationID, Kernel, VTable),
                        RmrLabel = usbTx.Name
                    };

                    timp014VoipRx.TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_GAIN = usbTx.Gain;
                    timp014VoipRx.TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MUTE = usbTx.Mute;
                    timp014VoipRx.TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN = usbTx.GainMax;
                    timp014VoipRx.TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN = usbTx.GainMin;
                    timp014VoipRx.TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_LABEL = usbTx.Name;

                    voipRx.Add(timp014VoipRx);

                    // create a group for the VoipRx Name if it doesn't already exist
                    if (!_Groups.ContainsKey(usbTx.Name)) {
                        List<object> newGroup = new List<object> { timp014VoipRx };
                        _Groups.Add(usbTx.Name, newGroup);
                    }
                } catch (Exception e) {
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, "Threw exception " + e.Message);
                    ok = false;
                }
            }

            if (voipRx.Count > 0) {
                // A later call with the same configName appends these rows to the stored list
                // instead of replacing it.
                if (!_VoipRxs.ContainsKey(configName)) {
                    _VoipRxs.Add(configName, voipRx);
                } else {
                    foreach (CTIMP014VoIP_Rx timp014VoipRx in voipRx) {
                        _VoipRxs[configName].Add(timp014VoipRx);
                    }
                }
            }

            if (ok) {
                SendConvertToCsvProgress();
            }

            return ok;
        }

        // TIMP014VoipTx
        private bool ParseVoipTransmits(string configName, CVoipTransmit[] VoipTransmits) {
            bool ok = true;
            List<CTIMP014VoIP_Tx> voipTx = new List<CTIMP014VoIP_Tx>();

            foreach (CVoipTransmit usbTx in VoipTransmits) {

                try {
                    CTIMP014VoIP_Tx timp014VoipTx = new CTIMP014VoIP_Tx {
                        ID = E2RCommon.GetSepnFromRoomLocationID(usbTx.RoomLocationID, Kernel, VTable),
                        RmrLabel = usbTx.Name
                    };

                    timp014VoipTx.TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_GAIN = usbTx.Gain;
                    timp014VoipTx.TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MUTE = usbTx.Mute;
                    timp014VoipTx.TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MAX_GAIN = usbTx.GainMax;
                    timp014VoipTx.TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_MIN_GAIN = usbTx.GainMin;
                    timp014VoipTx.TIMP014VoIP_TxLEVEL.TIMP014VoIP_TxLEVEL_LEVEL_LABEL = usbTx.Name;

                    voipTx.Add(timp014VoipTx);

                    // add to the glink assignment dictionary if it doesn't already exist
                    Tuple<ushort, uint> glinkAssignmentKey = new Tuple<ushort, uint>(6, timp014VoipTx.ID);
                    if (!_GLinkAssignmentMapping.ContainsKey(glinkAssignmentKey)) {
                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Info, $"adding glink {_GLinkIndex} for {usbTx.Name}");
                        _GLinkAssignmentMapping.Add(glinkAssignmentKey, _GLinkIndex++);
                    }

                    // create a group for the VoipTx Name if it doesn't already exist
                    if (!_Groups.ContainsKey(usbTx.Name)) {
                        List<object> newGroup = new List<object> { timp014VoipTx };
                        _Groups.Add(usbTx.Name, newGroup);
                    }
                } catch (Exception e) {
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, "Threw exception " + e.Message);
                    ok = false;
                }
            }

            if (voipTx.Count > 0) {
                // Rows for an existing configName are appended in the same way as for VoIP
                // receives.
                if (!_VoipTxs.ContainsKey(configName)) {
                    _VoipTxs.Add(configName, voipTx);
                } else {
                    foreach (CTIMP014VoIP_Tx timp014VoipTx in voipTx) {
                        _VoipTxs[configName].Add(timp014VoipTx);
                    }
                }
            }

            if (ok) {
                SendConvertToCsvProgress();
            }

            return ok;
        }

        private bool ParseOutputRefProps(string subroomName, string configName, CVirtualReference[] outputRefProps) {
            bool ok = true;

            if (ok) {
                SendConvertToCsvProgress();
            }

            return ok;
        }

        private bool ParseVirtualReferences(string subroomName, string configName, CVirtualReference[] virtualReferences) {
            bool ok = true;
            List<CTIMP013Virtual_Reference> virtualReferenceTable = new List<CTIMP013Virtual_Reference>();

            foreach (CVirtualReference virtualRef in virtualReferences) {
                // eepto stays 0 when the Type matches none of the four cases, and that falls into
                // the MIRROR_SPEAKER branch below.
                ushort eepto = 0;
                var idNode = virtualRef.OutputLocationID.IDNode;
                // Only the last ID node's Type decides the case. For example, an output whose last
                // node has Type 1041 gives eepto 40.
                switch (idNode[idNode.Length - 1].Type) {
                case 1017:
                    eepto = 7;
                    break;
                case 1027:
                    eepto = 8;
                    break;
                case 1041:
                    eepto = 40;
                    break;
                case 1043:
                    eepto = 41;
                    break;
                }

                // epni comes from the output location and epno from the reference's own room
                // location, and epno becomes the row ID. This method has no try/catch, so a
                // throwing lookup or conversion goes straight to the caller and the remaining
                // references are not processed.
                decimal epni = E2RCommon.GetSepnFromRoomLocationID(virtualRef.OutputLocationID, Kernel, VTable);
                decimal epno = E2RCommon.GetSepnFromRoomLocationID(virtualRef.RoomLocationID, Kernel, VTable);

                // Convert.ToUInt32 on a decimal throws OverflowException when the value is
                // negative or above the uint range.
                CTIMP013Virtual_Reference timp013VirtualRef = new CTIMP013Virtual_Reference {
                    ID = Convert.ToUInt32(epno), RmrLabel = virtualRef.Name
                };
                timp013VirtualRef.TIMP013Virtual_ReferenceLEVEL.TIMP013Virtual_ReferenceLEVEL_LEVEL_LABEL = virtualRef.Name;
                // glinkNum is obtained before the (16, ID) key below is added, so it is looked up
                // against the mapping as it stood before this reference was registered.
                ushort glinkNum = GetGLinkForReference(16, epno, virtualRef.Name);
                timp013VirtualRef.TIMP013Virtual_ReferenceEBUSS.TIMP013Virtual_ReferenceEBUSS_EBUSS_REF_CHAN = glinkNum;

                // eepto 7 or 40 fills MIRROR_OUTPUT, while 8, 41 and the unmatched 0 fill
                // MIRROR_SPEAKER. Convert.ToUInt16 throws when epni is above 65535.
                if (eepto == 7 || eepto == 40) {
                    timp013VirtualRef.TIMP013Virtual_ReferenceMIRROR.MIRROR_OUTPUT = Convert.ToUInt16(epni);
                } else {
                    timp013VirtualRef.TIMP013Virtual_ReferenceMIRROR.MIRROR_SPEAKER = Convert.ToUInt16(epni);
                }

                virtualReferenceTable.Add(timp013VirtualRef);

                // create a group for the virtual reference Name if it doesn't already exist
                if (!_Groups.ContainsKey(timp013VirtualRef.RmrLabel)) {
                    _Groups.Add(timp013VirtualRef.RmrLabel, new List<object> { timp013VirtualRef });
                }

                // add to the glink assignment dictionary if it doesn't already exist
                Tuple<ushort, uint> glinkAssignmentKey =
                    new Tuple<ushort, uint>(
                                            16,
                                            timp013VirtualRef.ID);
                if (!_GLinkAssignmentMapping.ContainsKey(glinkAssignmentKey)) {
                    E2RCommon.LogAndThrow(C1Logger.ELogLevels.Info, $"adding glink {_GLinkIndex} for {virtualRef.Name}");
                    _GLinkAssignmentMapping.Add(glinkAssignmentKey, _GLinkIndex++);
                }

                // Each exclusion channel becomes one crosspoint row. The channel is the input side
                // and the reference is the output side, with code 16, its ID and its label.
                foreach (CLocationID channelLocationID in virtualRef.ExclusionChannelLocationIDs) {
                    // The mode is read from the first physical room only, using value index 0. A
                    // null result makes ToString throw a NullReferenceException.
                    string channelMode = ((Object)(Kernel.PhysicalRooms[0]).GetRoomValue(channelLocationID, 0)).ToString();
                    CMTX mtx = new CMTX {
                        MTX_EPTI = E2RCommon.GetEPAEndPointTypeFromDms(channelLocationID.IDNode.Last().Type),
                        MTX_EPNI = E2RCommon.GetSepnFromRoomLocationID(channelLocationID, Kernel, VTable),
                        MTX_IG = channelMode,
                        MTX_EPTO = 16,
                        MTX_EPNO = timp013VirtualRef.ID,
                        MTX_OG = timp013VirtualRef.RmrLabel,
                        MTX_CPE = "1",
                        MTX_CPAT = ".",
                        MTX_CPAV = ".",
                    };
                    // The length fields mirror their strings, so each one is 1 with the values set
                    // above.
                    mtx.MTX_CPEL = mtx.MTX_CPE.Length;
                    mtx.MTX_CPATL = mtx.MTX_CPAT.Length;
                    mtx.MTX_CPAVL = mtx.MTX_CPAV.Length;
                    // The list is created on first use and only appended to, so crosspoints from
                    // repeated calls for the same config accumulate.
                    if (!_Crosspoints.ContainsKey(configName)) {
                        _Crosspoints.Add(configName, new List<CMTX>());
                    }
                    _Crosspoints[configName].Add(mtx);
                }

                // This runs once per reference, after its crosspoints are added, and passes along
                // the glink number written to EBUSS_REF_CHAN.
                UpdateChannelsUsingVirtualReference(virtualRef.RoomLocationID, configName, glinkNum);
            }

            if (virtualReferenceTable.Count > 0) {
                // Remove followed by Add replaces any earlier table for this config. When there
                // are no references, an existing table is left in place.
                _VirtualRefs.Remove(configName);
                _VirtualRefs.Add(configName, virtualReferenceTable);
            }

            // Nothing in this method sets ok to false, so progress is always reported when it
            // returns normally.
            if (ok) {
                SendConvertToCsvProgress();
            }

            return ok;
        }
    }
}
