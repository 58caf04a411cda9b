/*
 * Writes the converter's in-memory room configuration out as a set of text tables in the
 * destination directory, one method per kind of file. Every writer follows the same pattern:
 * CreateFile opens a file and writes its header, table start and column header, rows go through
 * WriteToFile, and FinishFile writes the table end and yields the success flag. A writer reports
 * SendConvertToCsvProgress with NoError only when its result is true, and returns that result to
 * the caller. Several writers check File.Exists in _DestinationDirectory to decide what to
 * include, so they depend on other files having been written first.
 */
using Common;
using EPATimpProtocol_V8;
using System;
using System.IO;
using System.Linq;
using DmsProtocol_V1;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace RenroNor
{
    partial class RoomRConverter
    {
        /// <summary>
        /// Produces one file per gating group entry, named after the dictionary key with "_GGCF"
        /// and a ".txt" extension, and writes one row per CGGMIC item.
        /// </summary>
        private bool WriteGatingGroupsToFile()
        {
            bool result = true;

            foreach (var gg in _GatingGroups)
            {
                FileStream fileStream = CreateFile(gg.Key + "_GGCF", ".txt", _GatingGroupConfigHeader, _GatingGroupConfigTableStart, _GatingGroupConfigTableHeader);
                if (fileStream != null)
                {
                    // Write as many pages for the Gating Group that are required; write from the first page to the last page.
                    foreach (CGGMIC gating in gg.Value)
                    {
                        // Gating Group number is always "1"
                        WriteToFile(fileStream, $"1,{gating.GGMIC_GGN},{gating.GGMIC_BN},{gating.GGMIC_PN},{gating.GGMIC_PV}", true);
                    }

                    result = FinishFile(fileStream, _GatingGroupConfigTableEnd);
                }
                else
                {
                    result = false;
                }
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            return result;
        }

        /// <summary>
        /// Writes all GPIO end points into a single file: plain GPIOs first, then expander inputs,
        /// then expander outputs.
        /// </summary>
        private bool WriteGPIOEndPointsToFile()
        {
            bool result;
            FileStream fileStream = CreateFile(_GpioFileName, string.Empty, _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);
            if (fileStream != null)
            {
                foreach (var gpio in _GPIOs)
                {
                    string epaConfigString = string.Empty;
                    gpio.GetEPAConfigString(ref epaConfigString);

                    // The config string is split on the platform newline with empty entries
                    // dropped, and only the first two resulting lines of each GPIO are written.
                    var split = epaConfigString.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                    WriteToFile(fileStream, split[0], true);
                    WriteToFile(fileStream, split[1], true);
                }
                foreach (var gpioExpInput in _GPIOExpInputs)
                {
                    string epaConfigString = string.Empty;
                    gpioExpInput.GetEPAConfigString(ref epaConfigString);

                    // Expander entries are written as one trimmed string each, with no splitting.
                    WriteToFile(fileStream, epaConfigString.Trim(), true);
                }
                foreach (var gpioExpOutput in _GPIOExpOutputs)
                {
                    string epaConfigString = string.Empty;
                    gpioExpOutput.GetEPAConfigString(ref epaConfigString);

                    WriteToFile(fileStream, epaConfigString.Trim(), true);
                }

                result = FinishFile(fileStream, _EndPointTableEnd);
            }
            else
            {
                result = false;
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            return result;
        }

        /// <summary>
        /// Creates one macro-table file for each key from GetGpioKeys, using _GpioFileNameSuffix as
        /// the extension argument, and closes it right away, so each file holds only the table
        /// skeleton with no rows.
        /// </summary>
        private bool WriteGpioEventsToFile()
        {
            bool result = true;
            foreach (var gpioKey in GetGpioKeys())
            {
                FileStream fileStream = CreateFile(gpioKey, _GpioFileNameSuffix, _MacroHeader, _MacroTableStart, _MacroTableHeader);

                if (fileStream == null)
                {
                    result = false;
                }

                result = FinishFile(fileStream, _MacroTableEnd);
                // The first failed file stops the loop, so later keys get no file.
                if (!result)
                {
                    break;
                }
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }

            return result;
        }

        /// <summary>
        /// Writes one macro file per _Macros entry, named by its key with no extra extension,
        /// containing that entry's commands in their stored order.
        /// </summary>
        private bool WriteMacrosToFile()
        {
            bool result = true;

            foreach (var macro in _Macros)
            {
                FileStream fileStream = CreateFile(macro.Key, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
                if (fileStream != null)
                {
                    foreach (var epaCmd in macro.Value)
                    {
                        WriteToFile(fileStream, epaCmd, true);
                    }

                    result = FinishFile(fileStream, _MacroTableEnd);
                }
                else
                {
                    result = false;
                }
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            return result;
        }

        /// <summary>
        /// Writes the GLink assignment table with one row per mapping, prefixed by the EPT text
        /// looked up from the first element of the key.
        /// </summary>
        private bool WriteGlinkMapping()
        {
            bool result;
            FileStream fileStream = CreateFile(_GLinkAssignmentFileName, ".txt", _GLinkAssignmentHeader, _GLinkAssignmentTableStart, _GLinkAssignmentTableHeader);
            if (fileStream != null)
            {
                foreach (var mapping in _GLinkAssignmentMapping)
                {
                    // The dictionary indexer throws KeyNotFoundException when Item1 has no text
                    // entry. For key (5, 2) with value 7, the row is "text,5,2,7".
                    string eptText = _EPTTextToEPTMapping[mapping.Key.Item1];
                    WriteToFile(fileStream, $"{eptText},{mapping.Key.Item1},{mapping.Key.Item2},{mapping.Value}", true);
                }
                result = FinishFile(fileStream, _GLinkAssignmentTableEnd);
            }
            else
            {
                result = false;
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            return result;
        }

        /// <summary>
        /// Writes the timers file as a bare table with header, start and end but no rows.
        /// </summary>
        private bool WriteTimedEvents()
        {
            bool result;
            FileStream fileStream = CreateFile(_TimersFileName, ".txt", _TimersHeader, _TimersTableStart, _TimersTableHeader);
            if (fileStream != null)
            {
                result = FinishFile(fileStream, _TimersTableEnd);
            }
            else
            {
                result = false;
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            return result;
        }

        /// <summary>
        /// Builds a file with two consecutive tables. CreateFile passes an empty header, so the
        /// file opens straight into the event table, which gets no rows. The destination table
        /// follows and holds _CustomEventDestination.
        /// </summary>
        private bool WriteCustomEvents()
        {
            bool result;
            FileStream fileStream = CreateFile(_CustomEventsFileName, ".txt", string.Empty, _CustomEventsEventTableStart, _CustomEventsEventTableHeader);
            if (fileStream != null)
            {
                // These format strings take System.Environment.NewLine as argument {0}, so each
                // closes or opens its table on its own line.
                WriteToFile(fileStream, string.Format(_CustomEventsEventTableEnd, System.Environment.NewLine), false);
                WriteToFile(fileStream, string.Format(_CustomEventsDestinationTableStart, System.Environment.NewLine), false);
                WriteToFile(fileStream, string.Format(_CustomEventsDestinationTableHeader, System.Environment.NewLine), false);
                WriteToFile(fileStream, _CustomEventDestination, false);

                result = FinishFile(fileStream, _CustomEventsDestinationTableEnd);
            }
            else
            {
                result = false;
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            return result;
        }

        /// <summary>
        /// Writes one macro file per config preset that lists the other preset files already
        /// present in the destination directory. It must run after the end-point, matrix, GPIO and
        /// gating-group writers, or their files are not referenced.
        /// </summary>
        private bool WriteConfigPresetMacros()
        {
            bool result = true;

            foreach (var key in GetConfigPresetKeys())
            {
                // "Live" is skipped
                if("live" != key)
                { 
                    FileStream fileStream = CreateFile(key, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
                    if (fileStream != null)
                    {
                        // Write all Macros that are valid.
                        if (File.Exists(Path.Combine(_DestinationDirectory, key + _EndPointFileNameSuffix)))
                        {
                            // Each check below adds a row naming a file type and its file name
                            // only if that file exists, in a fixed order: EPCF, MTCF, MCCF, GGCF.
                            WriteToFile(fileStream, "EPCF," + key + _EndPointFileNameSuffix, true);
                        }

                        if (File.Exists(Path.Combine(_DestinationDirectory, key + "_MTCF")))
                        {
                            WriteToFile(fileStream, $"{"MTCF"},{key}_{"MTCF"}", true);
                        }

                        if (File.Exists(Path.Combine(_DestinationDirectory, key + _GpioFileNameSuffix)))
                        {
                            WriteToFile(fileStream, "MCCF," + key + _GpioFileNameSuffix, true);
                        }

                        if (File.Exists(Path.Combine(_DestinationDirectory, key + "_GGCF.txt")))
                        {
                            WriteToFile(fileStream, "GGCF," + key + "_GGCF.txt", true);
                        }

                        result = FinishFile(fileStream, _MacroTableEnd);
                    }
                    else
                    {
                        result = false;
                    }

                    if (!result)
                    {
                        // Stops at the first preset whose file could not be created or finished.
                        break;
                    }
                }
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            return result;
        }

        private bool WriteDividerGpioAssignment()
        {
            bool result;
            FileStream fileStream = CreateFile(_DividerGpioAssignmentFileName, ".txt", _DividerGpioAssignmentHeader, _DividerGpioAssignmentTableStart, _DividerGpioAssignmentTableHeader);
            if (fileStream != null)
            {
                foreach(var kvp in _DividerGPIOAssignment)
                {
                    string byteLine =
                    $"{kvp.Value.RoomNumber},{kvp.Value.DividerNumber},{kvp.Value.GpioEpt},{kvp.Value.GpioSepn}{System.Environment.NewLine}";
                    WriteToFile(fileStream, byteLine, false);
                }

                result = FinishFile(fileStream, _DividerGpioAssignmentTableEnd);
            }
            else
            {
                result = false;
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            return result;
        }

        /// <summary>
        /// Writes the room settings as one macro file. Commands are written in iteration order,
        /// except those with room number 1 and option 2.
        /// </summary>
        private bool WriteRoomSettingsToFile()
        {
            bool result;
            FileStream fileStream = CreateFile(_RoomSettingsFileName, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
            if (fileStream != null)
            {
                // Room 1, option 2 commands are not written inside the loop. Whatever
                // GetEPAMacroString leaves in this string is written once after all other lines,
                // so those commands come last.
                string macroAndGpioString = string.Empty;

                foreach (var roomSettings in _RoomProperties)
                {
                    foreach (var cmd in roomSettings.Value)
                    {
                        string byteLine = string.Empty;

                        if (cmd.ROOM.ROOM_RN == 1 && cmd.ROOM.ROOM_OPT == 2)
                        {
                            GetEPAMacroString(cmd, ref macroAndGpioString);
                        }
                        else if (cmd.ROOM.ROOM_RN == 1 && cmd.ROOM.ROOM_OPT == 7)
                        {
                            // We want to only write out the macro is the GPIO is used.
                            if (File.Exists(Path.Combine(_DestinationDirectory, cmd.ROOM.ROOM_V2)))
                            {
                                GetEPAMacroString(cmd, ref byteLine);
                                WriteToFile(fileStream, byteLine, true);
                            }
                        }
                        else
                        {
                            GetEPAMacroString(cmd, ref byteLine);
                            WriteToFile(fileStream, byteLine, true);
                        }
                    }
                }

                WriteToFile(fileStream, macroAndGpioString, true);

                result = FinishFile(fileStream, _MacroTableEnd);
            }
            else
            {
                result = false;
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            return result;
        }

        /// <summary>
        /// Writes the room divider state table, whose column header grows with the number of
        /// dividers.
        /// </summary>
        private bool WriteRoomDividerStateToFile()
        {
            bool result;

            string header = _RoomDividerStateTableHeader;
            int maxDividers = GetMaxDividers();
            // One formatted column is added per divider, numbered from 1. For example, maxDividers
            // of 3 appends three columns formatted with 1, 2 and 3. A value of zero or less adds
            // none, leaving only the base header.
            for (int divNum = 1; divNum <= maxDividers; ++divNum)
            {
                header += string.Format(_RoomDividerStateTableHeaderDivider, divNum);
            };
            header += System.Environment.NewLine;

            FileStream fileStream = CreateFile(_RoomDividerStateFileName, ".txt", _RoomDividerStateHeader, _RoomDividerStateTableStart, header);
            if (fileStream != null)
            {
                foreach (var kvp in _RoomDividerState)
                {
                    // A row is written only when its MixName matches a file already present in the
                    // destination directory. Rows carry their own NewLine and pass false to
                    // WriteToFile.
                    if (File.Exists(Path.Combine(_DestinationDirectory, kvp.Value.MixName)))
                    {
                        string byteLine = $"{kvp.Value.RoomNumber},{kvp.Value.SubRoomName},{kvp.Value.MixName},{kvp.Value.DividerStates}{System.Environment.NewLine}";
                        WriteToFile(fileStream, byteLine, false);
                    }
                }

                result = FinishFile(fileStream, _RoomDividerStateTableEnd);
            }
            else
            {
                result = false;
            }

            if (result)
            {
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            return result;
        }
    };
}
