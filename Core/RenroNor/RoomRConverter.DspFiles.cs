/*
 * Writes the converted room model out as a set of text/CSV table files: one macro file per box
 * device, one V-box table, one matrix file per crosspoint list, one group file per group key, and
 * one endpoint file per endpoint key. Each writer follows the same pattern: CreateFile opens a
 * stream and writes the header, table start and table header; the body rows are appended;
 * FinishFile writes the table end and returns the success flag. The writers read state the partial
 * class collected earlier (VTable, _Crosspoints, _Groups and the many per-endpoint dictionaries),
 * so these collections must be filled before any writer runs. On success each writer reports
 * NoError through SendConvertToCsvProgress. Loops over several files stop at the first failed file
 * and return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RenroNor
{
    partial class RoomRConverter
    {
        #region DSP Meta Data Output

        /// <summary>
        /// Builds the macro file for one box, named after boxDev.RmrLabel with an empty suffix.
        /// Every row is produced by one GetEPAMacroString call into csvStr and then handed to
        /// MassageMacroStringAndWrite. The order of these pairs is the row order in the file. With
        /// an open stream, 36 pairs always run. A box that is not a huddle device adds 6 GPIO
        /// pairs, and a VoIP box adds 27 more, so a VoIP box that is not a huddle device produces
        /// 36 + 6 + 27 = 69 pairs. Returns false, and sends no progress, when the file cannot be
        /// created or FinishFile fails.
        /// </summary>
        private bool
        WriteBoxDevToFile(EPATimpProtocol_V8.CBoxDev boxDev)
        {
            // Stays false unless the stream opens and FinishFile reports success.
            bool result = false;

            // A null stream from CreateFile is the only creation-failure signal checked here. No
            // exception handling wraps the writes that follow.
            FileStream fStream = CreateFile(boxDev.RmrLabel, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (fStream != null)
            {
                // The same buffer is passed by ref to every GetEPAMacroString call below and
                // reused for each row, not recreated per property.
                string csvStr = string.Empty;
                // Every row shares this preset, the literal BOX followed by the box label. Each
                // GetEPAMacroString call below also gets a numeric second argument. Across the
                // method that argument only rises, 1, 5, 6, 8, 9, 11, 13, 15, 16, 18, 19, 25, 26,
                // so rows appear grouped by it in that order.
                string strPreset = "BOX," + boxDev.RmrLabel;
                //   BOX,Huddle Room A,36,10,4,4,4,48k,DHD,DHD,DHD,NoStack,0,
                boxDev.GetEPAMacroString(strPreset, 1, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_BOX_MODEL, ref csvStr);
                // Each row is written right after it is built, before csvStr is reused for the
                // next property. Moving a write after a later GetEPAMacroString call would change
                // what gets written.
                MassageMacroStringAndWrite(csvStr, fStream);

                // Rows with the second argument 1 continue here through the unit-settings loop.
                // Only the redundant row further down depends on the device type.
                boxDev.GetEPAMacroString(strPreset, 1, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_BOX_POST_SCRIPT, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 1, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_SERIAL_NUMBER, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 1, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_DOLBY_RMS_ROOM_ID, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 1, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_BOX_MONO_SWITCH, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 1, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_BOX_TX_PAIR, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 1, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_BOX_DATA_SWITCH_1, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 1, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_BOX_DATA_SWITCH_2, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                // Only boxes whose RmrType passes IsVoipDevice get this row. It is placed inside
                // the argument-1 group, between the two data-switch rows and the priority row.
                if (IsVoipDevice(boxDev.RmrType))
                {
                    boxDev.GetEPAMacroString(strPreset, 1, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_BOX_REDUNDANT, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);
                }

                // Written for every box regardless of type, immediately after the optional
                // redundant row.
                boxDev.GetEPAMacroString(strPreset, 1, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_BOX_PRIORITY, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 1, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_USB_POWER, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                // The unit's own settings (the rows CBoxDevUNIT answers).
                foreach (var unitSetting in new[] { EPATimpProtocol_V8.BOXPROPERTIES.TIMP_VOIP_MODE, EPATimpProtocol_V8.BOXPROPERTIES.TIMP_FTP_ENABLE, EPATimpProtocol_V8.BOXPROPERTIES.TIMP_TELNET_ENABLE,
                    EPATimpProtocol_V8.BOXPROPERTIES.TIMP_SSH_ENABLE, EPATimpProtocol_V8.BOXPROPERTIES.TIMP_USB_MUTE_SYNC, EPATimpProtocol_V8.BOXPROPERTIES.TIMP_HOSTNAME })
                {
                    // The loop keeps the array order, so these six rows follow USB power in
                    // exactly that sequence. Here the property is cast to uint, while the
                    // neighbouring calls cast to int.
                    boxDev.GetEPAMacroString(strPreset, 1, (uint)unitSetting, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);
                }

                // The six GPIO rows, all with second argument 5, are skipped for huddle devices.
                // For other boxes they come between the unit settings and the aux block.
                if (IsHuddleDevice(boxDev.RmrType) == false)
                {
                    // The order of the GPIO rows is float enable, float value, pull-up, pull-down,
                    // then the two OD rows.
                    boxDev.GetEPAMacroString(strPreset, 5, (int)EPATimpProtocol_V8.GPIOINTERFACEPROPERTIES.TIMP_GPIO_FLOAT_ENABLE, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 5, (int)EPATimpProtocol_V8.GPIOINTERFACEPROPERTIES.TIMP_GPIO_FLOAT_VALUE, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 5, (int)EPATimpProtocol_V8.GPIOINTERFACEPROPERTIES.TIMP_GPIO_PULL_UP_ENABLE, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 5, (int)EPATimpProtocol_V8.GPIOINTERFACEPROPERTIES.TIMP_GPIO_PULL_DOWN_ENABLE, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 5, (int)EPATimpProtocol_V8.GPIOINTERFACEPROPERTIES.TIMP_GPIO_OD_N, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 5, (int)EPATimpProtocol_V8.GPIOINTERFACEPROPERTIES.TIMP_GPIO_OD_P, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);
                }

                // The eight aux rows with second argument 6 are written for every box type,
                // starting with channel mode and ending with mute.
                boxDev.GetEPAMacroString(strPreset, 6, (int)EPATimpProtocol_V8.AuxSettingProperies.TIMP_AUX_CHANNEL_MODE, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 6, (int)EPATimpProtocol_V8.AuxSettingProperies.TIMP_AUX_VOLUME_CONTROL, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 6, (int)EPATimpProtocol_V8.AuxSettingProperies.TIMP_AUX_DELAY, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 6, (int)EPATimpProtocol_V8.AuxSettingProperies.TIMP_AUX_VOLUME_TRIM, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 6, (int)EPATimpProtocol_V8.AuxSettingProperies.TIMP_AUX_CHANNEL_40_NA, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 6, (int)EPATimpProtocol_V8.AuxSettingProperies.TIMP_AUX_DUCKING_MODE, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 6, (int)EPATimpProtocol_V8.AuxSettingProperies.TIMP_AUX_DUCKING_LEVEL, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 6, (int)EPATimpProtocol_V8.AuxSettingProperies.TIMP_AUX_MUTE, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                // This single row with second argument 8 separates the aux block from the VoIP
                // interface block.
                boxDev.GetEPAMacroString(strPreset, 8, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_UPGRADE_MODEL, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                // VoIP-only rows with second argument 9 follow: interface number, channel and
                // feature flags, then the SFB exchange settings. A non-VoIP box skips all 11.
                if (IsVoipDevice(boxDev.RmrType))
                {
                    // IsVoipDevice is checked again here rather than once for all VoIP sections,
                    // because unconditional rows (argument 11 and 13) sit between this block and
                    // the next VoIP block.
                    boxDev.GetEPAMacroString(strPreset, 9, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_INTERFACE_NUMBER, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 9, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_CHANNELS_ENABLED, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 9, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_CONFERENCING_INCLUDED, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 9, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_CALL_SWITCHING_INCLUDED, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 9, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_AA_INCLUDED, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 9, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_CT_INCLUDED, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    // The five SFB rows end the argument-9 block, in the order exchange protocol,
                    // username, domain, IP address, port.
                    boxDev.GetEPAMacroString(strPreset, 9, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_SFB_EXCHANGE_PROTOCOL, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 9, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_SFB_USERNAME, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 9, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_SFB_DOMAIN, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 9, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_SFB_IP_ADDRESS, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 9, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_SFB_PORT, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);
                }

                // This row and the object command row are written for every box, between the two
                // VoIP-only blocks.
                boxDev.GetEPAMacroString(strPreset, 11, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_BOX_FW_UPGRADE, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 13, (int)EPATimpProtocol_V8.OBJECTPROPERTIES.TIMP_OBJECT_COMMAND, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                // The second VoIP-only block holds 10 rows with second argument 15 (modem,
                // account, registrars, timers, vendor, model, modem command) and then 5 room-user
                // rows with second argument 16.
                if (IsVoipDevice(boxDev.RmrType))
                {
                    boxDev.GetEPAMacroString(strPreset, 15, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_MODEM_TYPE, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 15, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_ACCOUNT_NAME, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 15, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_PRIMARY_REGISTRAR, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 15, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_SECONDARY_REGISTRAR, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 15, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_T1_TIMER, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 15, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_B1_TIMER, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 15, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_USE_SCAC, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 15, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_VENDOR_NAME, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 15, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_MODEL, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 15, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_MODEM_COMMAND, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    // The room-user rows keep their own second argument 16, so they follow all
                    // argument-15 rows.
                    boxDev.GetEPAMacroString(strPreset, 16, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_ROOM_USER_NAME, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 16, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_ROOM_USER_PASSWORD, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 16, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_ROOM_USER_URI, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 16, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_ROOM_USER_DISPLAY_NAME, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);

                    boxDev.GetEPAMacroString(strPreset, 16, (int)EPATimpProtocol_V8.VOIPSPROPERTIES.TIMP_VOIP_ROOM_USER_REGISTRATION_EXPIRY, ref csvStr);
                    MassageMacroStringAndWrite(csvStr, fStream);
                }

                // Every box type writes the rest of the rows: two link-sync rows, live status,
                // five control-metric rows and the legacy gain row.
                boxDev.GetEPAMacroString(strPreset, 18, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_LINK1_SYNCED_FROM_BOX, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 18, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_LINK2_SYNCED_FROM_BOX, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 19, (int)EPATimpProtocol_V8.BOXPROPERTIES.TIMP_BOX_REPORT_LIVE_STATUS, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                // The control-metric rows with second argument 25 run persistence enable, value,
                // min, max, default. The single legacy gain row with argument 26 comes last.
                boxDev.GetEPAMacroString(strPreset, 25, (int)EPATimpProtocol_V8.ControlMetricProperties.TIMP_CONTROL_METRIC_PERSISTENCE_ENABLE, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 25, (int)EPATimpProtocol_V8.ControlMetricProperties.TIMP_CONTROL_METRIC_VALUE, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 25, (int)EPATimpProtocol_V8.ControlMetricProperties.TIMP_CONTROL_METRIC_MIN, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 25, (int)EPATimpProtocol_V8.ControlMetricProperties.TIMP_CONTROL_METRIC_MAX, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 25, (int)EPATimpProtocol_V8.ControlMetricProperties.TIMP_CONTROL_METRIC_DEFAULT, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                boxDev.GetEPAMacroString(strPreset, 26, (int)EPATimpProtocol_V8.ControlMetricLegacyProperties.TIMP_CONTROL_METRIC_GAIN, ref csvStr);
                MassageMacroStringAndWrite(csvStr, fStream);

                // FinishFile writes the macro table end and its return value decides the method
                // result, so a failure at this final step still yields false.
                result = FinishFile(fStream, _MacroTableEnd);
            }
            else
            {
                // No stream means no rows were written. The caller only sees false, without any
                // progress report.
                result = false;
            }

            // Progress is reported once per box file and only on success.
            if (result)
            {
                SendConvertToCsvProgress(Common.EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Writes the V-box table, one row per entry in VTable.VTableDevice, to a file named by
        /// _VBoxName with a .txt extension. When VTable is null the file is still created and
        /// finished, so it holds only the header, table start, table header and table end. The
        /// result is false only when the file cannot be created or FinishFile fails.
        /// </summary>
        private bool
        WriteVBoxTableToFile()
        {
            // Stays false until FinishFile reports success.
            bool result = false;

            // This is the one writer here that passes an explicit .txt suffix to CreateFile. The
            // others pass an empty string, _MTCF or _EndPointFileNameSuffix.
            FileStream fStream = CreateFile(_VBoxName, ".txt", _VBoxHeader, _VBoxTableStart, _VBoxTableHeader);
            if (fStream != null)
            {
                // VTable may be null here. That case is not treated as an error, and the table is
                // finished with no rows.
                if (VTable != null)
                {
                    // Rows keep the order of VTable.VTableDevice. No sorting or duplicate
                    // filtering happens here.
                    foreach (DmsProtocol_V1.CVTableDevice VTableDev in VTable.VTableDevice)
                    {
                        // The six fields are the model from GetEPABoxModelFromDms for the node
                        // type, then serial number, GLink order, object ID, name and version. Each
                        // value is interpolated as it stands, with nothing added or removed
                        // between the commas. For example, a device with serial 123, order 2,
                        // object 7, name Rack and version 1.0 gives model,123,2,7,Rack,1.0.
                        string dspStr = $"{GetEPABoxModelFromDms(VTableDev.IDNode.Type)},{VTableDev.SerialNumber},{VTableDev.GLinkOrder},{VTableDev.IDNode.ObjectID},{VTableDev.Name},{VTableDev.Version}";
                        // Unlike the matrix, group and endpoint writers, this one writes each row
                        // with its own WriteToFile call and passes true as the third argument.
                        WriteToFile(fStream, dspStr, true);
                    }
                }
                // The table end is written after all rows. The method result is whatever
                // FinishFile returns.
                result = FinishFile(fStream, _VBoxTableEnd);
            }
            else
            {
                result = false;
            }

            // One progress report for the whole V-box file, sent only on success.
            if (result)
            {
                SendConvertToCsvProgress(Common.EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Writes one matrix file per entry in _Crosspoints, keyed by name, by delegating each list
        /// to WriteCrosspointListToFile. It stops at the first list that fails. Because each
        /// successful list also reports progress itself, n successful lists produce n + 1 NoError
        /// reports: one per list plus one here.
        /// </summary>
        private bool
        WriteCrosspointsToFile()
        {
            // Starts true so that an empty _Crosspoints counts as success and still reports
            // progress.
            bool result = true;

            // Files are written in the dictionary's enumeration order, one per key.
            foreach (var kvp in _Crosspoints)
            {
                // Each call overwrites result, so after the loop result reflects the last list
                // written, or the failed one.
                result = WriteCrosspointListToFile(kvp.Key, kvp.Value);

                // After a failure the remaining lists are not written, but files already finished
                // stay on disk.
                if (result == false)
                    break;
            }

            // Sent only when every list succeeded, or when there were no lists.
            if (result)
            {
                SendConvertToCsvProgress(Common.EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Writes one group file per non-empty key in _Groups. Each group object is turned into a
        /// config line by dispatching on its runtime type's short name. A line is appended only
        /// when the accumulated text does not already contain it. The whole body is written in one
        /// WriteToFile call, and then the table is finished. Keys are processed in dictionary
        /// order, and the loop stops at the first file that cannot be created or finished.
        /// </summary>
        private bool
        WriteGroupsToFile()
        {
            // Starts true, so an empty _Groups, or one with only empty keys, counts as success and
            // still reports progress.
            bool result = true;

            foreach (var kvp in _Groups)
            {
                // An entry whose key is the empty string is skipped entirely: no file is created
                // and result is left unchanged.
                if (kvp.Key != string.Empty)
                {
                    // The group key itself is used as the file name, with an empty suffix.
                    FileStream fStream = CreateFile(kvp.Key, "", _GroupHeader, _GroupTableStart, _GroupTableHeader);
                    // Holds the whole body of this group file. It starts fresh for each key, so
                    // duplicate filtering never crosses files.
                    string groupString = string.Empty;

                    if (fStream != null)
                    {
                        // Group objects are visited in list order. Null entries are skipped
                        // without writing anything.
                        foreach (var group in kvp.Value)
                        {
                            if (group != null)
                            {
                                // A fresh string for each group, filled by the matching
                                // GetEPAGroupConfigString call through ref.
                                string groupConfigString = string.Empty;

                                // The dispatch uses Type.Name, the short name without namespace,
                                // so only an exact name match is handled. Each case then casts to
                                // the one type named in it. An object whose short name matches but
                                // whose type differs from that cast target throws
                                // InvalidCastException. Most casts target EPATimpProtocol_V8, but
                                // some cases cast to DaldaVan or EPADravetroProtocol_V8 types, so
                                // the cast namespace must be kept when editing a case.
                                switch (group.GetType().Name)
                                {
                                    // Each case performs the same call on a different concrete
                                    // type. Adding a supported group type means adding a case with
                                    // its exact short name and the right namespace cast.
                                    case "CTIMP013Microphone":
                                        ((DaldaVan.CTIMP013Microphone)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CHUD001Input_Line":
                                        ((EPATimpProtocol_V8.CHUD001Input_Line)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013Telco_Rx":
                                        ((EPATimpProtocol_V8.CTIMP013Telco_Rx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013Telco_Tx":
                                        ((DaldaVan.CTIMP013Telco_Tx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP014VoIP_Rx":
                                        ((EPATimpProtocol_V8.CTIMP014VoIP_Rx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP014VoIP_Tx":
                                        ((EPATimpProtocol_V8.CTIMP014VoIP_Tx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013Output_Line":
                                        ((EPATimpProtocol_V8.CTIMP013Output_Line)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP017Speaker":
                                        ((EPATimpProtocol_V8.CTIMP017Speaker)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013Processing":
                                        ((EPATimpProtocol_V8.CTIMP013Processing)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013Fader":
                                        ((EPATimpProtocol_V8.CTIMP013Fader)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013Beamforming_Mic":
                                        ((EPATimpProtocol_V8.CTIMP013Beamforming_Mic)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013USB_Rx":
                                        ((EPATimpProtocol_V8.CTIMP013USB_Rx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013USB_Tx":
                                        ((EPATimpProtocol_V8.CTIMP013USB_Tx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013Virtual_Reference":
                                        ((EPATimpProtocol_V8.CTIMP013Virtual_Reference)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013AEC_Reference":
                                        ((DaldaVan.CTIMP013AEC_Reference)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP014User_Agent":
                                        ((EPATimpProtocol_V8.CTIMP014User_Agent)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP018SRMicrophone":
                                        ((EPATimpProtocol_V8.CTIMP018SRMicrophone)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013Dante_Rx":
                                        ((EPATimpProtocol_V8.CTIMP013Dante_Rx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013Dante_Tx":
                                        ((EPATimpProtocol_V8.CTIMP013Dante_Tx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP014SFB_User_Agent":
                                        ((EPATimpProtocol_V8.CTIMP014SFB_User_Agent)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;

                                    // The cases for the microphone and expansion types, from here
                                    // down, follow the same pattern as those above.
                                    case "CTIMP013D20Microphone":
                                        ((EPATimpProtocol_V8.CTIMP013D20Microphone)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;

                                    case "CTIMP013USB_Exp_Rx":
                                        ((EPATimpProtocol_V8.CTIMP013USB_Exp_Rx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013USB_Exp_Tx":
                                        ((EPATimpProtocol_V8.CTIMP013USB_Exp_Tx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013GPIO_Exp_Input":
                                        ((EPATimpProtocol_V8.CTIMP013GPIO_Exp_Input)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013GPIO_Exp_Output":
                                        ((EPATimpProtocol_V8.CTIMP013GPIO_Exp_Output)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013D20Microphone_Exp":
                                        ((EPATimpProtocol_V8.CTIMP013D20Microphone_Exp)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013USB_Exp":
                                        ((EPATimpProtocol_V8.CTIMP013USB_Exp)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013GPIO_Exp":
                                        ((EPATimpProtocol_V8.CTIMP013GPIO_Exp)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;

                                    // These are the huddle types with the CHUD001 prefix. They are
                                    // all cast to EPATimpProtocol_V8 types.
                                    case "CHUD001Mobile_Rx":
                                        ((EPATimpProtocol_V8.CHUD001Mobile_Rx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CHUD001Mobile_Tx":
                                        ((EPATimpProtocol_V8.CHUD001Mobile_Tx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CHUD001HMicrophone":
                                        ((EPATimpProtocol_V8.CHUD001HMicrophone)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CHUD001HProcessing":
                                        ((EPATimpProtocol_V8.CHUD001HProcessing)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CHUD001HOutput_Line":
                                        ((EPATimpProtocol_V8.CHUD001HOutput_Line)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CHUD001HSpeaker":
                                        ((EPATimpProtocol_V8.CHUD001HSpeaker)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CHUD001Bluetooth_Exp_Rx":
                                        ((EPATimpProtocol_V8.CHUD001Bluetooth_Exp_Rx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CHUD001Bluetooth_Exp_Tx":
                                        ((EPATimpProtocol_V8.CHUD001Bluetooth_Exp_Tx)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CHUD001Bluetooth_Exp":
                                        ((EPATimpProtocol_V8.CHUD001Bluetooth_Exp)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;

                                    // This case casts to DaldaVan while its speaker counterpart
                                    // below casts to EPATimpProtocol_V8, so each case's namespace
                                    // is chosen separately.
                                    case "CTIMP013CT_Beamforming_Mic":
                                        ((DaldaVan.CTIMP013CT_Beamforming_Mic)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013CT_Beamforming_Speaker":
                                        ((EPATimpProtocol_V8.CTIMP013CT_Beamforming_Speaker)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;

                                    case "CTIMP013Bma360_Mic":
                                        ((EPATimpProtocol_V8.CTIMP013Bma360_Mic)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CTIMP013Bma360_Speaker":
                                        ((EPATimpProtocol_V8.CTIMP013Bma360_Speaker)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;

                                    // This case is the only one that casts to an
                                    // EPADravetroProtocol_V8 type.
                                    case "CHUD001CTH_Beamforming_Mic":
                                        ((EPADravetroProtocol_V8.CHUD001CTH_Beamforming_Mic)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;
                                    case "CHUD001CTH_Beamforming_Speaker":
                                        ((EPATimpProtocol_V8.CHUD001CTH_Beamforming_Speaker)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;

                                    case "CTIMP013Bma360_Voice_Lift":
                                        ((EPATimpProtocol_V8.CTIMP013Bma360_Voice_Lift)group).GetEPAGroupConfigString(ref groupConfigString);
                                        break;

                                    // For any type name not listed, groupConfigString stays empty.
                                    default:
                                        // The message includes the group object's ToString text.
                                        // This call passes Warning and false to
                                        // E2RCommon.LogAndThrow.
                                        E2RCommon.LogAndThrow(C1Logger.ELogLevels.Warning, $"Object {group} not implemented", false);
                                        break;

                                }
                                // A newline is appended to every entry, including an empty one
                                // from the default case. If execution gets past the default case,
                                // the entry is just a newline, and once groupString contains any
                                // line break that entry is dropped by the check below.
                                groupConfigString += Environment.NewLine;

                                // This is a substring test on the accumulated text, not a per-line
                                // comparison. An exact repeat such as "A,1" plus newline,
                                // appearing twice, is written once. A line that happens to occur
                                // inside an earlier line's tail is dropped too. For example, "A,1"
                                // plus newline is skipped after "X,A,1" plus newline has been
                                // added.
                                if (!groupString.Contains(groupConfigString))
                                {
                                    // Appending in place keeps the first-seen order of the unique
                                    // lines.
                                    groupString += groupConfigString;
                                }
                            }
                        }
                        // The entire body goes out in one write, passing false as the third
                        // argument. If every group in the list was null, an empty body is written
                        // and the table is still finished.
                        WriteToFile(fStream, groupString, false);
                        // The group table end follows the body, and the result of FinishFile
                        // decides whether the loop continues.
                        result = FinishFile(fStream, _GroupTableEnd);
                    }
                    else
                    {
                        // A creation failure for one key stops the loop via the break below.
                        // Earlier group files remain.
                        result = false;
                    }
                    // This check sits inside the non-empty-key branch, so skipped empty keys never
                    // stop the loop.
                    if (result == false)
                        break;
                }
            }

            // One final progress report, sent only if every attempted group file succeeded.
            if (result)
            {
                SendConvertToCsvProgress(Common.EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Writes one matrix file for name, with the _MTCF suffix, containing the
        /// GetEPAMatrixString text of every CMTX in list. The text is buffered and flushed in
        /// chunks to limit the number of writes. An empty list still produces a file with only the
        /// header, table start, table header and table end. Reports progress on success, in
        /// addition to the report its caller sends.
        /// </summary>
        private bool
        WriteCrosspointListToFile(string name, List<EPATimpProtocol_V8.CMTX> list)
        {
            // Stays false until FinishFile reports success.
            bool result = false;

            FileStream fStream = CreateFile(name, "_MTCF", _MatrixHeader, _MatrixTableStart, _MatrixTableHeader);
            if (fStream != null)
            {
                // Holds matrix text not yet written. It is emptied after each flush.
                string strToWrite = string.Empty;

                foreach (var item in list)
                {
                    // GetEPAMatrixString supplies any separators or line breaks itself; nothing is
                    // added between items here.
                    string mtxStr = GetEPAMatrixString(item);

                    strToWrite += mtxStr;

                    // The flush happens after the length passes 1024 characters, so chunks are
                    // usually a bit larger. For example, with 1000 characters buffered, adding a
                    // 30-character item makes 1030, which is written, and the buffer resets. At
                    // exactly 1024 nothing is flushed yet.
                    if (strToWrite.Length > 1024)
                    {
                        WriteToFile(fStream, strToWrite, false);
                        // The buffer is reset only after its contents are written, so no item is
                        // lost or written twice across chunk boundaries.
                        strToWrite = string.Empty;
                    }
                }

                // This writes whatever remains below the threshold after the last item. Without
                // it, the tail of the list would be missing from the file.
                if (strToWrite.Length > 0)
                {
                    WriteToFile(fStream, strToWrite, false);
                }

                // The matrix table end goes after all chunks. The method result comes from
                // FinishFile.
                result = FinishFile(fStream, _MatrixTableEnd);
            }
            else
            {
                result = false;
            }

            // This per-file report is why WriteCrosspointsToFile yields one more report than the
            // number of lists.
            if (result)
            {
                SendConvertToCsvProgress(Common.EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Writes one endpoint file per key from GetEndPointKeys, except the key live. Each file's
        /// body is built from every endpoint dictionary that has an entry for the key, in a fixed
        /// order, and is then written in one call. Most collections use GetEPAConfigString. Telco
        /// receivers, processing blocks and user agents use their own writer methods. The loop
        /// stops at the first file that fails.
        /// </summary>
        private bool WriteEndPointsToFile()
        {
            // Starts true, so no keys, or only the live key, counts as success and still reports
            // progress.
            bool result = true;

            foreach (string endpointKey in GetEndPointKeys())
            {
                // The key live is excluded: no endpoint file is produced for it.
                if (endpointKey != "live")
                {
                    // The endpoint key becomes the file name, followed by _EndPointFileNameSuffix.
                    FileStream fStream = CreateFile(endpointKey, _EndPointFileNameSuffix, _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);

                    if (fStream != null)
                    {
                        // The body for this endpoint. It is extended through ref by each writer
                        // below, so the section order in the file follows the code order.
                        string endpointStr = string.Empty;

                        // Each keyed dictionary is checked with ContainsKey before indexing, so a
                        // key missing from one collection simply adds nothing for that section.
                        if (_Microphones.ContainsKey(endpointKey))
                        {
                            foreach (var item in _Microphones[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_HuddleInputs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _HuddleInputs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        // Telco receivers take the ref string as the first argument, unlike the
                        // item-first GetEPAConfigString calls around them.
                        if (_TelcoRxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _TelcoRxs[endpointKey])
                            {
                                WriteTelcoProperties(ref endpointStr, item);
                            }
                        }

                        if (_TelcoTxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _TelcoTxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_VoipRxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _VoipRxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_VoipTxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _VoipTxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_Outputs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _Outputs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_Speakers.ContainsKey(endpointKey))
                        {
                            foreach (var item in _Speakers[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        // Processing blocks go through WriteProcBlockProperties with the item
                        // first and the ref string second.
                        if (_ProcBlocks.ContainsKey(endpointKey))
                        {
                            foreach (var item in _ProcBlocks[endpointKey])
                            {
                                WriteProcBlockProperties(item, ref endpointStr);
                            }
                        }

                        if (_Faders.ContainsKey(endpointKey))
                        {
                            foreach (var item in _Faders[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_Bma2Microphones.ContainsKey(endpointKey))
                        {
                            foreach (var item in _Bma2Microphones[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_UsbRxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _UsbRxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_UsbTxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _UsbTxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_VirtualRefs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _VirtualRefs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        // User agents use WriteUserAgentProperties, again with the ref string as
                        // the first argument.
                        if (_UserAgents.ContainsKey(endpointKey))
                        {
                            foreach (var item in _UserAgents[endpointKey])
                            {
                                WriteUserAgentProperties(ref endpointStr, item);
                            }
                        }

                        if (_SRMicrophones.ContainsKey(endpointKey))
                        {
                            foreach (var item in _SRMicrophones[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_DanteRxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _DanteRxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_DanteTxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _DanteTxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_DialogMicrophones.ContainsKey(endpointKey))
                        {
                            foreach (var item in _DialogMicrophones[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_UsbExpRxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _UsbExpRxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_UsbExpTxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _UsbExpTxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        // _D20Devs is not indexed by endpointKey, so all of its entries are
                        // appended to every endpoint file written, each in this same position.
                        foreach (var item in _D20Devs)
                        {
                            GetEPAConfigString(item, ref endpointStr);
                        }

                        // Keyed collections resume here. Order matters: the D20 entries come
                        // between the USB expansion transmitters and the USB devices.
                        if (_USBDevs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _USBDevs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_GPIODevs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _GPIODevs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_AuxRxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _AuxRxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_AuxTxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _AuxTxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_HuddleMics.ContainsKey(endpointKey))
                        {
                            foreach (var item in _HuddleMics[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_HuddleProcs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _HuddleProcs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_HuddleOuts.ContainsKey(endpointKey))
                        {
                            foreach (var item in _HuddleOuts[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_HuddleSpeakers.ContainsKey(endpointKey))
                        {
                            foreach (var item in _HuddleSpeakers[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_BluetoothRxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _BluetoothRxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_BluetoothTxs.ContainsKey(endpointKey))
                        {
                            foreach (var item in _BluetoothTxs[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        // Like _D20Devs, _BTDevs is not keyed. Its entries are appended in full to
                        // every endpoint file, here after the Bluetooth transmitters.
                        foreach (var item in _BTDevs)
                        {
                            GetEPAConfigString(item, ref endpointStr);
                        }

                        // The beamforming collections, BmaCT, Bma360 and BmaCTH, are written last,
                        // microphones before speakers for each family.
                        if (_BmaCTMicrophones.ContainsKey(endpointKey))
                        {
                            foreach (var item in _BmaCTMicrophones[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_BmaCTSpeakers.ContainsKey(endpointKey))
                        {
                            foreach (var item in _BmaCTSpeakers[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_Bma360Microphones.ContainsKey(endpointKey))
                        {
                            foreach (var item in _Bma360Microphones[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_Bma360Speakers.ContainsKey(endpointKey))
                        {
                            foreach (var item in _Bma360Speakers[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_BmaCTHMicrophones.ContainsKey(endpointKey))
                        {
                            foreach (var item in _BmaCTHMicrophones[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        if (_BmaCTHSpeakers.ContainsKey(endpointKey))
                        {
                            foreach (var item in _BmaCTHSpeakers[endpointKey])
                            {
                                GetEPAConfigString(item, ref endpointStr);
                            }
                        }

                        // The whole body is written at once, with false as the third argument. A
                        // key with no matching entries gets an empty body, or only the _D20Devs
                        // and _BTDevs text if those lists are not empty.
                        WriteToFile(fStream, endpointStr, false);
                        // The endpoint table end closes the file. Its result decides whether the
                        // next key is processed.
                        result = FinishFile(fStream, _EndPointTableEnd);
                    }
                    else
                    {
                        // A creation failure ends the loop. Endpoint files already finished for
                        // earlier keys are kept.
                        result = false;
                    }

                    // This check sits inside the non-live branch, so skipping live never stops the
                    // loop.
                    if (result == false)
                        break;
                }
            }

            // One final progress report, sent only when every endpoint file attempted succeeded.
            if (result)
            {
                SendConvertToCsvProgress(Common.EErrorCode.NoError);
            }

            return result;
        }
        #endregion // DSP Meta Data Output     
    }
}
