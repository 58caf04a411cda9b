/*
 * Builds one sorted allocation table of the converter's configured objects and writes it to a text
 * file. WriteGlobalAllocationTableToFile walks every entry returned by GetPresetsAndPartitions and
 * finds the group with the same key in each per-type collection. Each object in that group becomes
 * a row of type code, ID, label, serial text, room number and the entry's string. Rows collect in
 * a SortedDictionary keyed by (type code, ID), so the first row added for a key wins and the file
 * comes out ordered by type, then ID. The file is then opened with CreateFile, filled row by row
 * with WriteToFile and closed with FinishFile, and progress is reported only if that whole
 * sequence succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using RenroNor;
using EPATimpProtocol_V8;
using DmsProtocol_V1;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    partial class RoomRConverter
    {
        #region Global Allocation File; Room-R

        #region -- Common List Writing Methods ---

        /// <summary>
        /// Returns true only when CreateFile gave a stream and FinishFile then returned true. All
        /// rows are gathered in memory first, so the file is opened only once the whole table
        /// exists. Each object type is handled by its own block with the same shape: find the group
        /// for the current entry, skip it if absent, then add one row per object through TryAdd.
        /// </summary>
        private bool WriteGlobalAllocationTableToFile()
        {

            // Starts false and changes only after a successful FinishFile, so a null stream from
            // CreateFile leads straight to returning false.
            bool retVal = false;

            // Tuple<ushort, uint> compares Item1 first and Item2 only on a tie, so enumeration is
            // by type code, then ID. For example, keys (2,40), (1,99) and (2,5) come out as
            // (1,99), (2,5), (2,40). The value holds the label, a serial text (empty for types
            // without one), the room number and the entry's Item2 string, in the order they are
            // written.
            var smallest = new SortedDictionary<Tuple<ushort, uint>, Tuple<string, string, uint, string>>();

            // The same map is handed to GetRoomNumber for every row, and its Item2 string fills
            // the last column. If the map is empty, the outer loop never runs and the file gets
            // only its fixed header and end parts, with no rows at all, not even GPIOs.
            Dictionary<string, Tuple<uint, string>> pre_part = GetPresetsAndPartitions();

            // Only collection groups whose key equals a key in pre_part are visited. A group whose
            // name has no entry here produces no rows. Flat lists that have no grouping are walked
            // again on each pass of this loop.
            foreach (KeyValuePair<string, Tuple<uint, string>> pair in pre_part)
            {
                // Microphones
                KeyValuePair<string, List<CTIMP013Microphone>> mics = _Microphones.FirstOrDefault(x => x.Key == pair.Key);
                // FirstOrDefault yields a default KeyValuePair whose Key is null when no group
                // matches this entry. Its Value is then null too, so this test guards the loop
                // below. Every grouped block further down relies on the same check.
                if (mics.Key != null)
                {
                    foreach (CTIMP013Microphone item in mics.Value)
                    {
                        // The group key equals pair.Key, so every item in this group gets the same
                        // room number. The lookup is simply repeated once per item.
                        uint room_num = GetRoomNumber(pre_part, mics.Key);
                        // The enum value is cast to ushort and becomes the numeric first column of
                        // the row. Together with the object's ID it decides both the sort position
                        // and uniqueness.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Internal_Microphone, item.ID);
                        // Plain microphones have no serial text, so the second column is empty and
                        // a row reads like "code,ID,label,,room,name".
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);
                        // TryAdd leaves an existing key untouched and adds nothing. If two groups
                        // hold the same type and ID, the row from the entry enumerated first is
                        // kept and later ones are dropped without notice.
                        smallest.TryAdd(key, value);
                    }

                }

                // Huddle Inputs
                KeyValuePair<string, List<CHUD001Input_Line>> inputs = _HuddleInputs.FirstOrDefault((KeyValuePair<string, List<CHUD001Input_Line>> x) => x.Key == pair.Key);
                // Same lookup-and-add pattern as for microphones, here for huddle input lines.
                // Only the source collection and the type code differ.
                if (inputs.Key != null)
                {
                    foreach (CHUD001Input_Line item in inputs.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, inputs.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Huddle_Input_Line, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Telco Rxs
                KeyValuePair<string, List<CTIMP013Telco_Rx>> rx = _TelcoRxs.FirstOrDefault(x => x.Key == pair.Key);
                // Telco receive objects, added with the Telco_Rx type code and an empty serial.
                if (rx.Key != null)
                {
                    foreach (CTIMP013Telco_Rx item in rx.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, rx.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Telco_Rx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Telco Txs
                KeyValuePair<string, List<CTIMP013Telco_Tx>> tx = _TelcoTxs.FirstOrDefault(x => x.Key == pair.Key);
                // Telco transmit objects follow the same pattern under the Telco_Tx code.
                if (tx.Key != null)
                {
                    foreach (CTIMP013Telco_Tx item in tx.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, tx.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Telco_Tx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // VoIP Rx
                KeyValuePair<string, List<CTIMP014VoIP_Rx>> voip_rxs = _VoipRxs.FirstOrDefault(x => x.Key == pair.Key);
                // VoIP receive and transmit objects are taken from their own collections and keep
                // separate type codes, so equal IDs in the two lists do not collide.
                if (voip_rxs.Key != null)
                {
                    foreach (CTIMP014VoIP_Rx item in voip_rxs.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, voip_rxs.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.VoIP_Rx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // VoIP Tx
                KeyValuePair<string, List<CTIMP014VoIP_Tx>> voip_txs = _VoipTxs.FirstOrDefault(x => x.Key == pair.Key);
                if (voip_txs.Key != null)
                {
                    foreach (CTIMP014VoIP_Tx item in voip_txs.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, voip_txs.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.VoIP_Tx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Outputs
                KeyValuePair<string, List<CTIMP013Output_Line>> output = _Outputs.FirstOrDefault(x => x.Key == pair.Key);
                // Output lines are filed under the Line_Out type code.
                if (output.Key != null)
                {
                    foreach (CTIMP013Output_Line item in output.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, output.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Line_Out, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // InternalSpeakers
                KeyValuePair<string, List<CTIMP017Speaker>> spks = _Speakers.FirstOrDefault(x => x.Key == pair.Key);
                if (spks.Key != null)
                {
                    foreach (CTIMP017Speaker item in spks.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, spks.Key);
                        // Speakers from _Speakers are keyed with the Internal_Amplifier type code,
                        // so they sort and appear under that code.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Internal_Amplifier, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Processing Blocks
                KeyValuePair<string, List<CTIMP013Processing>> proc = _ProcBlocks.FirstOrDefault(x => x.Key == pair.Key);
                if (proc.Key != null)
                {
                    foreach (CTIMP013Processing item in proc.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, proc.Key);
                        // Processing blocks are keyed with the STN_Lock type code, so in the file
                        // they sort and appear under that code.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.STN_Lock, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Fader Blocks
                KeyValuePair<string, List<CTIMP013Fader>> fads = _Faders.FirstOrDefault(x => x.Key == pair.Key);
                if (fads.Key != null)
                {
                    foreach (CTIMP013Fader item in fads.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, fads.Key);
                        // Fader blocks are keyed with the MUX type code. A fader and a processing
                        // block with equal IDs therefore stay distinct rows.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.MUX, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // BeamForming Microphones
                KeyValuePair<string, List<CTIMP013Beamforming_Mic>> bma2 = _Bma2Microphones.FirstOrDefault(x => x.Key == pair.Key);
                if (bma2.Key != null)
                {
                    foreach (CTIMP013Beamforming_Mic item in bma2.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, bma2.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Bma2Microphone, item.ID);
                        // From here on, several types fill the second column from a nested
                        // expansion object. For beamforming microphones that is its EXP_SN value,
                        // while types without one keep an empty string.
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013Beamforming_MicEXP.EXP_SN, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // USB Rx
                KeyValuePair<string, List<CTIMP013USB_Rx>> usb_rxs = _UsbRxs.FirstOrDefault(x => x.Key == pair.Key);
                if (usb_rxs.Key != null)
                {
                    foreach (CTIMP013USB_Rx item in usb_rxs.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, usb_rxs.Key);
                        // USB receive and transmit objects use separate type codes and carry no
                        // serial.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.USB_Rx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // USB Tx
                KeyValuePair<string, List<CTIMP013USB_Tx>> usb_txs = _UsbTxs.FirstOrDefault(x => x.Key == pair.Key);
                if (usb_txs.Key != null)
                {
                    foreach (CTIMP013USB_Tx item in usb_txs.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, usb_txs.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.USB_Tx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }


                // Virtual Reference
                KeyValuePair<string, List<CTIMP013Virtual_Reference>> virt_refs = _VirtualRefs.FirstOrDefault(x => x.Key == pair.Key);
                if (virt_refs.Key != null)
                {
                    foreach (CTIMP013Virtual_Reference item in virt_refs.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, virt_refs.Key);
                        // Virtual references are added under the VirtualRef type code with an
                        // empty serial.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.VirtualRef, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // User Agents
                KeyValuePair<string, List<CTIMP014User_Agent>> user_agents = _UserAgents.FirstOrDefault(x => x.Key == pair.Key);
                if (user_agents.Key != null)
                {
                    foreach (CTIMP014User_Agent item in user_agents.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, user_agents.Key);
                        // User agents are added under the UA type code.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.UA, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);
                        smallest.TryAdd(key, value);
                    }
                }

                // GPIO's
                foreach (CTIMP013GPIO item in _GPIOs)
                {
                    // GPIOs come from one flat list, not from a group matched to the entry, so the
                    // list is walked again on each pass of the outer loop. TryAdd keeps only the
                    // first copy, so each GPIO ID appears once.
                    Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.GPIO, item.ID);
                    // GPIO rows get room 0 and an empty last column whatever the entry. For
                    // example, ID 4 labelled Door writes "code,4,Door,,0," with nothing after the
                    // last comma.
                    Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, 0, string.Empty);

                    smallest.TryAdd(key, value);
                }

                // Second Relay Microphone
                KeyValuePair<string, List<CTIMP018SRMicrophone>> srMic = _SRMicrophones.FirstOrDefault(x => x.Key == pair.Key);
                if (srMic.Key != null)
                {
                    foreach (CTIMP018SRMicrophone item in srMic.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, srMic.Key);
                        // Second relay microphones use the SRMicrophone type code and an empty
                        // serial.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.SRMicrophone, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);
                        smallest.TryAdd(key, value);
                    }
                }

                // Dante Rx
                KeyValuePair<string, List<CTIMP013Dante_Rx>> danteRx = _DanteRxs.FirstOrDefault(x => x.Key == pair.Key);
                if (danteRx.Key != null)
                {
                    foreach (CTIMP013Dante_Rx item in danteRx.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, danteRx.Key);
                        // Dante receive and transmit objects are handled like the USB pair, each
                        // under its own code.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Dante_Rx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Dante Tx
                KeyValuePair<string, List<CTIMP013Dante_Tx>> danteTx = _DanteTxs.FirstOrDefault(x => x.Key == pair.Key);
                if (danteTx.Key != null)
                {
                    foreach (CTIMP013Dante_Tx item in danteTx.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, danteTx.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Dante_Tx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // DialogMicrophones
                KeyValuePair<string, List<CTIMP013D20Microphone>> dialog_mics = _DialogMicrophones.FirstOrDefault(x => x.Key == pair.Key);
                if (dialog_mics.Key != null)
                {
                    foreach (CTIMP013D20Microphone item in dialog_mics.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, dialog_mics.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.DialogMicrophone, item.ID);
                        // Dialog microphones take their serial text from the nested expansion
                        // object's EXP_SN member.
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013D20MicrophoneEXP.TIMP013D20MicrophoneEXP_EXP_SN, room_num, pair.Value.Item2);
                        smallest.TryAdd(key, value);
                    }
                }

                // USB Express Rx
                KeyValuePair<string, List<CTIMP013USB_Exp_Rx>> usb_exp_rxs = _UsbExpRxs.FirstOrDefault(x => x.Key == pair.Key);
                if (usb_exp_rxs.Key != null)
                {
                    foreach (CTIMP013USB_Exp_Rx item in usb_exp_rxs.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, usb_exp_rxs.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.USB_Exp_Rx, item.ID);
                        // USB express receive and transmit objects both carry the serial of their
                        // expansion object.
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013USB_Exp_RxEXP.TIMP013USB_Exp_RxEXP_EXP_SN, room_num, pair.Value.Item2);
                        smallest.TryAdd(key, value);
                    }
                }


                // USB Express Tx
                KeyValuePair<string, List<CTIMP013USB_Exp_Tx>> usb_exp_txs = _UsbExpTxs.FirstOrDefault(x => x.Key == pair.Key);
                if (usb_exp_txs.Key != null)
                {
                    foreach (CTIMP013USB_Exp_Tx item in usb_exp_txs.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, usb_exp_txs.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.USB_Exp_Tx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013USB_Exp_TxEXP.TIMP013USB_Exp_TxEXP_EXP_SN, room_num, pair.Value.Item2);
                        smallest.TryAdd(key, value);
                    }
                }

                // GPIO INPUT EXPANDERS
                foreach (CTIMP013GPIO_Exp_Input item in _GPIOExpInputs)
                {
                    Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.GPIO_Exp_In, item.ID);
                    // GPIO input expander rows use room 0 and an empty last column, like plain
                    // GPIOs, but they do carry the expander's serial text.
                    Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013GPIO_Exp_InputEXP.TIMP013GPIO_Exp_InputEXP_EXP_SN, 0, string.Empty);

                    // ContainsKey followed by Add behaves like TryAdd. It is needed because Add
                    // throws ArgumentException on an existing key, and this flat list is walked
                    // again on every pass of the outer loop.
                    if (!smallest.ContainsKey(key))
                    {
                        smallest.Add(key, value);
                    }
                }

                // GPIO OUTPUT EXPANDERS
                foreach (CTIMP013GPIO_Exp_Output item in _GPIOExpOutputs)
                {
                    Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.GPIO_Exp_Out, item.ID);
                    Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013GPIO_Exp_OutputEXP.TIMP013GPIO_Exp_OutputEXP_EXP_SN, 0, string.Empty);

                    // Same guard for output expanders. Without it, the second pass over pre_part
                    // would throw on the first repeated ID.
                    if (!smallest.ContainsKey(key))
                    {
                        smallest.Add(key, value);
                    }
                }

                // D20 Microphones
                foreach (CTIMP013D20Microphone_Exp item in _D20Devs)
                {
                    // D20 devices come from a flat list, yet the row takes its room number from
                    // the current entry's key. Because TryAdd keeps the first row, each device
                    // ends up with the room and name of whichever entry is enumerated first.
                    uint room_num = GetRoomNumber(pre_part, pair.Key);
                    Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.USB_DEV, item.ID);
                    Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013D20Microphone_ExpUNIT.TIMP013D20Microphone_ExpUNIT_UNIT_SN, room_num, pair.Value.Item2);
                    smallest.TryAdd(key, value);
                }

                // USB Express Devices
                foreach (KeyValuePair<string, List<CTIMP013USB_Exp>> pair2 in _USBDevs)
                {
                    // Groups with empty lists are skipped, which also keeps Value[0] from
                    // throwing. Only the first element of each group produces a row; the others in
                    // the same list are not written by this block.
                    if (pair2.Value.Count > 0)
                    {
                        uint room_num = GetRoomNumber(pre_part, pair.Key);
                        // The device row uses the ID, label and serial of that first element. The
                        // room and last column come from the current outer entry, not from pair2's
                        // key.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.USB_Exp_DEV, pair2.Value[0].ID);
                        Tuple<string, string, uint, string> value = new(pair2.Value[0].RmrLabel, pair2.Value[0].TIMP013USB_ExpEXP.TIMP013USB_ExpEXP_EXP_SN, room_num, pair.Value.Item2);
                        smallest.TryAdd(key, value);
                    }
                }

                // GPIO Expanders
                foreach (KeyValuePair<string, List<CTIMP013GPIO_Exp>> pair2 in _GPIODevs)
                {
                    if (pair2.Value.Count > 0)
                    {
                        uint room_num = GetRoomNumber(pre_part, pair.Key);
                        // GPIO expander devices follow the same rule: one row per non-empty group,
                        // built from element 0. The room and name come from the first outer entry
                        // enumerated.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.GPIO_Exp_DEV, pair2.Value[0].ID);
                        Tuple<string, string, uint, string> value = new(pair2.Value[0].RmrLabel, pair2.Value[0].TIMP013GPIO_ExpEXP.TIMP013GPIO_ExpEXP_EXP_SN, room_num, pair.Value.Item2);
                        smallest.TryAdd(key, value);
                    }
                }

                // Mobile Rxs
                KeyValuePair<string, List<CHUD001Mobile_Rx>> aux_rx = _AuxRxs.FirstOrDefault(x => x.Key == pair.Key);
                if (aux_rx.Key != null)
                {
                    foreach (CHUD001Mobile_Rx item in aux_rx.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, aux_rx.Key);
                        // Mobile receive and transmit objects, looked up by the entry key, use the
                        // Mobile_Rx and Mobile_Tx codes.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Mobile_Rx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Mobile Txs
                KeyValuePair<string, List<CHUD001Mobile_Tx>> aux_tx = _AuxTxs.FirstOrDefault(x => x.Key == pair.Key);
                if (aux_tx.Key != null)
                {
                    foreach (CHUD001Mobile_Tx item in aux_tx.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, aux_tx.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Mobile_Tx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Huddle Microphones
                KeyValuePair<string, List<CHUD001HMicrophone>> huddle_mics = _HuddleMics.FirstOrDefault(x => x.Key == pair.Key);
                if (huddle_mics.Key != null)
                {
                    foreach (CHUD001HMicrophone item in huddle_mics.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, huddle_mics.Key);
                        // Huddle microphones, processing blocks, output lines and speakers each
                        // have their own collection and type code, all without serial text.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Huddle_Microphone, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Huddle Processing
                KeyValuePair<string, List<CHUD001HProcessing>> huddle_procs = _HuddleProcs.FirstOrDefault(x => x.Key == pair.Key);
                if (huddle_procs.Key != null)
                {
                    foreach (CHUD001HProcessing item in huddle_procs.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, huddle_procs.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Huddle_Processing, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Huddle Outputs
                KeyValuePair<string, List<CHUD001HOutput_Line>> huddle_out = _HuddleOuts.FirstOrDefault(x => x.Key == pair.Key);
                if (huddle_out.Key != null)
                {
                    foreach (CHUD001HOutput_Line item in huddle_out.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, huddle_out.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Huddle_Out_Line, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Huddle Speakers
                KeyValuePair<string, List<CHUD001HSpeaker>> huddle_spks = _HuddleSpeakers.FirstOrDefault(x => x.Key == pair.Key);
                if (huddle_spks.Key != null)
                {
                    foreach (CHUD001HSpeaker item in huddle_spks.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, huddle_spks.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Huddle_Speaker, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, string.Empty, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Bluetooth Rxs
                KeyValuePair<string, List<CHUD001Bluetooth_Exp_Rx>> bt_rx = _BluetoothRxs.FirstOrDefault(x => x.Key == pair.Key);
                if (bt_rx.Key != null)
                {
                    foreach (CHUD001Bluetooth_Exp_Rx item in bt_rx.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, bt_rx.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Bluetooth_Rx, item.ID);
                        // Bluetooth receive and transmit objects carry the EXP_SN value of their
                        // nested expansion object.
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.HUD001Bluetooth_Exp_RxEXP.HUD001Bluetooth_Exp_RxEXP_EXP_SN, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // Bluetooth Txs
                KeyValuePair<string, List<CHUD001Bluetooth_Exp_Tx>> bt_tx = _BluetoothTxs.FirstOrDefault(x => x.Key == pair.Key);
                if (bt_tx.Key != null)
                {
                    foreach (CHUD001Bluetooth_Exp_Tx item in bt_tx.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, bt_tx.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Bluetooth_Tx, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.HUD001Bluetooth_Exp_TxEXP.HUD001Bluetooth_Exp_TxEXP_EXP_SN, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // HUD001bluetooth_Exps
                foreach (CHUD001Bluetooth_Exp item in _BTDevs)
                {
                    // Bluetooth devices come from a flat list like the D20 devices. They are
                    // repeated on each pass, and the first pass's room number and name stick.
                    uint room_num = GetRoomNumber(pre_part, pair.Key);
                    Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Bluetooth_DEV, item.ID);
                    Tuple<string, string, uint, string> value = new(item.RmrLabel, item.HUD001Bluetooth_ExpEXP.HUD001Bluetooth_ExpEXP_EXP_SN, room_num, pair.Value.Item2);
                    smallest.TryAdd(key, value);
                }

                // TIMP013CT_Beamforming_Mic
                KeyValuePair<string, List<CTIMP013CT_Beamforming_Mic>> bmaCTmics = _BmaCTMicrophones.FirstOrDefault(x => x.Key == pair.Key);
                if (bmaCTmics.Key != null)
                {
                    foreach (CTIMP013CT_Beamforming_Mic item in bmaCTmics.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, bmaCTmics.Key);
                        // Ceiling beamforming microphones and speakers from here on all fill the
                        // serial column from their nested expansion object, each under its own
                        // type code.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Bma3CTMicrophone, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013CT_Beamforming_MicEXP.TIMP013CT_Beamforming_MicEXP_EXP_SN, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // TIMP013CT_Beamforming_Speaker
                KeyValuePair<string, List<CTIMP013CT_Beamforming_Speaker>> bmaCTspeakers = _BmaCTSpeakers.FirstOrDefault(x => x.Key == pair.Key);
                if (bmaCTspeakers.Key != null)
                {
                    foreach (CTIMP013CT_Beamforming_Speaker item in bmaCTspeakers.Value)
                    {

                        uint room_num = GetRoomNumber(pre_part, bmaCTspeakers.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Bma3CTSpeaker, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013CT_Beamforming_SpeakerEXP.TIMP013CT_Beamforming_SpeakerEXP_EXP_SN, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // CTIMP013Bma360_Mic
                KeyValuePair<string, List<CTIMP013Bma360_Mic>> bma360_mics = _Bma360Microphones.FirstOrDefault(x => x.Key == pair.Key);
                if (bma360_mics.Key != null)
                {
                    foreach (CTIMP013Bma360_Mic item in bma360_mics.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, bma360_mics.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Bma360Microphone, item.ID);
                        // Bma360 microphones and speakers are kept apart from the CT variants by
                        // distinct type codes.
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013Bma360_MicEXP.TIMP013Bma360_MicEXP_EXP_SN, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // CTIMP013Bma360_Speaker
                KeyValuePair<string, List<CTIMP013Bma360_Speaker>> bma360_spks = _Bma360Speakers.FirstOrDefault(x => x.Key == pair.Key);
                if (bma360_spks.Key != null)
                {
                    foreach (CTIMP013Bma360_Speaker item in bma360_spks.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, bma360_spks.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Bma360Speaker, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013Bma360_SpeakerEXP.TIMP013Bma360_SpeakerEXP_EXP_SN, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // CHUD001CTH_Beamforming_Mic
                KeyValuePair<string, List<CHUD001CTH_Beamforming_Mic>> bmaCTHmics = _BmaCTHMicrophones.FirstOrDefault(x => x.Key == pair.Key);
                if (bmaCTHmics.Key != null)
                {
                    foreach (CHUD001CTH_Beamforming_Mic item in bmaCTHmics.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, bmaCTHmics.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Bma4CTHMicrophone, item.ID);
                        // The CTH beamforming microphone and speaker types read their serial from
                        // the HUD001 expansion members.
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.HUD001CTH_Beamforming_MicEXP.HUD001CTH_Beamforming_MicEXP_EXP_SN, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // HUD001CTH_Beamforming_Speaker
                KeyValuePair<string, List<CHUD001CTH_Beamforming_Speaker>> bmaCTHspeakers = _BmaCTHSpeakers.FirstOrDefault(x => x.Key == pair.Key);
                if (bmaCTHspeakers.Key != null)
                {
                    foreach (CHUD001CTH_Beamforming_Speaker item in bmaCTHspeakers.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, bmaCTHspeakers.Key);
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Bma4CTHSpeaker, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.HUD001CTH_Beamforming_SpeakerEXP.HUD001CTH_Beamforming_SpeakerEXP_EXP_SN, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }

                // CTIMP013Bma360_Voice_Lift
                KeyValuePair<string, List<CTIMP013Bma360_Voice_Lift>> voiceLift = _VoiceLifts.FirstOrDefault(x => x.Key == pair.Key);
                if (voiceLift.Key != null)
                {
                    foreach (CTIMP013Bma360_Voice_Lift item in voiceLift.Value)
                    {
                        uint room_num = GetRoomNumber(pre_part, voiceLift.Key);
                        // Voice lift objects are the last type added for each entry, using the
                        // Bma360VoiceLift code and their expansion serial.
                        Tuple<ushort, uint> key = new((ushort)ERoomR_Obj_Type.Bma360VoiceLift, item.ID);
                        Tuple<string, string, uint, string> value = new(item.RmrLabel, item.TIMP013Bma360_Voice_LiftEXP.TIMP013Bma360_Voice_LiftEXP_EXP_SN, room_num, pair.Value.Item2);

                        smallest.TryAdd(key, value);
                    }
                }


            }

            // Opened only after every entry has been processed, so no partial table is written
            // while rows are still being gathered. A null result means the file could not be set
            // up and the whole write is skipped.
            FileStream fs = CreateFile(_GlobalAllocationFileName, ".txt", _GlobalAllocationHeader, _GlobalAllocationTableStart, _GlobalAllocationTableHeader);
            if (fs != null)
            {
                // Enumerating the SortedDictionary yields rows in key order, so the file is
                // grouped by type code and ascending ID, whatever order the collections were
                // visited in.
                foreach (KeyValuePair<Tuple<ushort, uint>, Tuple<string, string, uint, string>> item in smallest)
                {
                    // The six values are joined with commas and ended with the platform newline.
                    // For example, key (3,12) with label Mic 1, no serial, room 2 and name P1
                    // becomes "3,12,Mic 1,,2,P1". Empty strings leave adjacent commas.
                    string output = $"{item.Key.Item1},{item.Key.Item2},{item.Value.Item1},{item.Value.Item2},{item.Value.Item3},{item.Value.Item4}{Environment.NewLine}";

                    // One write per row, in sorted order.
                    WriteToFile(fs, output, false);
                }

                // The table end text is passed to FinishFile, and its result becomes the return
                // value. A false here means the rows were written but the file was not completed.
                retVal = FinishFile(fs, _GlobalAllocationTableEnd);
            }

            // Progress with NoError is sent only after a complete write. On any failure nothing is
            // sent, and the caller sees false.
            if (retVal)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            // True only when CreateFile returned a stream and FinishFile returned true.
            return retVal;
        }
        #endregion

        #endregion
    }
}
