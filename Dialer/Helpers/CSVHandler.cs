/*
 * Reads and writes dialer connection lists and contact lists as comma-separated text files that
 * start with a title line carrying a version and a header line whose names come from the
 * DialerConstants key arrays. Exports write one primary row per connection or contact, followed by
 * continuation rows that hold extra commands or phone numbers. Imports rebuild the objects by
 * treating a row with a filled key column as a new item and any other row as more data for the
 * most recently added item. Each import first maps every expected header name to its column
 * position in the file's header row, then reads fields through that map in key order. Fields are
 * joined and split on bare commas with no quoting, so field text must not itself contain a comma.
 */
using Dialer.Models;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using CommonUI.Helpers;
using static CommonUI.Enumerations;
using MacroCommand.CommandComponents;
using CommonUI.Properties;
using System.Windows;

namespace Dialer.Helpers
{
    /// <summary>
    /// Stateless helper: every method works only on its arguments and locals, so calls do not
    /// affect each other.
    /// </summary>
    public static class CSVHandler
    {
        /// <summary>
        /// Set if file is read only or not
        /// </summary>
        public static void SetFileReadAccess(string FileName, bool SetReadOnly)
        {
            // Setting IsReadOnly changes the read-only attribute of the file on disk, so the path
            // must name an existing file or the setter throws.
            FileInfo fInfo = new FileInfo(FileName);
            fInfo.IsReadOnly = SetReadOnly;
        }

        /// <summary>
        /// Export Connections to CSV file
        /// </summary>
        public static void ExportConnections(string sOutFile, string sVersion, List<ConnectionModel> lstConnections)
        {
            try
            {
                // Parsing with the invariant culture makes "3.0" mean three on every machine,
                // whatever its decimal separator. A non-numeric version throws here, before the
                // output file is opened or created.
                double dVersion = System.Convert.ToDouble(sVersion, System.Globalization.CultureInfo.InvariantCulture);
                // The false argument truncates any existing file instead of appending to it.
                using (var sw = new StreamWriter(sOutFile, false))
                {
                    // The version text goes into the third comma field exactly as passed in, and
                    // ImportConnections reads it back from that position. The empty fields after
                    // it only pad the row.
                    sw.WriteLine("LorneDex Dialer Connection,Version," + sVersion + ",,,,,,");

                    // Only a version of exactly 1.0 selects the old layout. Any other number, for
                    // example 2.0 or 2.5, gets the v2 header and the 3.0 row format, while the
                    // title line still shows the string that was passed in.
                    if (1.0 == dVersion)
                    {
                        dVersion = 1.0;
                        // The first key is written bare and each later key is prefixed with a
                        // comma, so the header row has no trailing separator.
                        sw.Write(DialerConstants.Keys_Connections_v_1_0[0]);
                        for (int i = 1; i < DialerConstants.Keys_Connections_v_1_0.Count(); i++)
                        {
                            sw.Write("," + DialerConstants.Keys_Connections_v_1_0[i]);
                        }
                    }
                    else
                    {
                        // Forcing 3.0 routes every non-1.0 export into the 3.0 row branch below.
                        // The importer reads 2.0 and 3.0 files the same way, so a title of "2.0"
                        // over 3.0 rows still loads.
                        dVersion = 3.0;
                        sw.Write(DialerConstants.Keys_Connections_v_2_0[0]);
                        for (int i = 1; i < DialerConstants.Keys_Connections_v_2_0.Count(); i++)
                        {
                            sw.Write("," + DialerConstants.Keys_Connections_v_2_0[i]);
                        }
                    }

                    // Ends the header row, because the loop above uses Write and never WriteLine.
                    sw.Write(Environment.NewLine);

                    foreach (ConnectionModel conn in lstConnections)
                    {
                        // The enum description text is written as is. On import only the exact
                        // words "Serial" and "Telco" are recognised, so a round trip keeps these
                        // values only when the descriptions match those words.
                        string connectionMethod = conn.ConnectionMethod.GetDescription();
                        string phoneType = conn.PhoneType.GetDescription();

                        // Booleans are written as "1" and "0", and the importer tests for "1".
                        string sAutoConnect = conn.AutoConnect ? "1" : "0";
                        // A 3.0 connection takes three fixed rows (info plus mute, volume up,
                        // volume down), then one row per custom command. The command label always
                        // sits in column 14, matching the importer's label column of 8 plus an
                        // offset of 6.
                        if (3.0 == dVersion)
                        {
                            string sEpn = conn.IsEPN ? "1" : "0";
                            string sSpeakerGroup = conn.UseSpeakerGroup ? "1" : "0";
                            string sMicroGroup = conn.UseMicroGroup ? "1" : "0";

                            //Connection Info
                            sw.WriteLine($"{conn.ConnectionName},{connectionMethod},{conn.ConnectionIP},{phoneType},{conn.Telco_VoIP_EPN_Label},{conn.DeviceUserName},{conn.DevicePassword},{sAutoConnect},{sEpn},{conn.Telco_VoIP_Label},{conn.MuteQueryCommand},{conn.VolumeSliderQueryCurrent},{conn.VolumeSliderQueryMax},{conn.VolumeSliderQueryMin},Mute,NA,{conn.MutePressCommand},NA,{conn.MuteActiveNotification},{conn.MuteInActiveNotification}");
                            // The speaker group name and its flag go in columns 0 and 1. Column 3
                            // stays empty so the importer treats this row as a continuation of the
                            // connection above. Index 0 of LstVolumeControlCommands must exist,
                            // and the importer puts the Up command there.
                            sw.WriteLine($"{conn.SpearkerGroupName},{sSpeakerGroup},,,,,,,,,,,,,Volume Up,NA,{conn.LstVolumeControlCommands[0].VolumeCommandPress},{conn.LstVolumeControlCommands[0].VolumeCommandRelease},{conn.LstVolumeControlCommands[0].VolumeSliderChangedNotification},NA");
                            // Same layout as the Volume Up row, but for the MicroGroup name and
                            // flag and the second volume command, index 1.
                            sw.WriteLine($"{conn.MicroGroupName},{sMicroGroup},,,,,,,,,,,,,Volume Down,NA,{conn.LstVolumeControlCommands[1].VolumeCommandPress},{conn.LstVolumeControlCommands[1].VolumeCommandRelease},{conn.LstVolumeControlCommands[1].VolumeSliderChangedNotification},NA");

                            //Custom Commands
                            for (int i = 0; i < conn.LstCustomCommands.Count; i++)
                            {
                                // The enabled flag goes into column 18 as "1" or "0", which is
                                // where the importer reads IsEnabled (12 plus an offset of 6).
                                string customCmdEnableState = conn.LstCustomCommands[i].IsEnabled ? "1" : "0";
                                // Labels are numbered from 1, so the command at list index 0 is
                                // written as "Custom 1", and the importer maps that label back to
                                // slot 0.
                                sw.WriteLine($",,,,,,,,,,,,,,Custom {i+1},{conn.LstCustomCommands[i].CustomLabel},{conn.LstCustomCommands[i].CustomPressCommand},{conn.LstCustomCommands[i].CustomReleaseCommand},{customCmdEnableState},NA");
                            }
                        }
                        else if (1.0 == dVersion) // version 1.0
                        {
                            //Connection Info
                            sw.WriteLine($"{conn.ConnectionName},{connectionMethod},{conn.ConnectionIP},{phoneType},{conn.Telco_VoIP_EPN_Label},{conn.DeviceUserName},{conn.DevicePassword},{sAutoConnect},Volume Up,NA,{conn.LstVolumeControlCommands[0].VolumeCommandPress},{conn.LstVolumeControlCommands[0].VolumeCommandRelease},{conn.LstVolumeControlCommands[0].VolumeSliderChangedNotification},NA");
                            // In the 1.0 layout, Volume Up shares the connection's first row in
                            // columns 8 to 13. Each later row leaves columns 0 to 7 empty so it
                            // reads back as a continuation row.
                            sw.WriteLine($",,,,,,,,Volume Down,NA,{conn.LstVolumeControlCommands[1].VolumeCommandPress},{conn.LstVolumeControlCommands[1].VolumeCommandRelease},{conn.LstVolumeControlCommands[1].VolumeSliderChangedNotification},NA");
                            // Mute press goes in column 10 and the active and inactive
                            // notifications in 12 and 13, the columns the importer's "MUTE" case
                            // reads with an offset of 0.
                            sw.WriteLine($",,,,,,,,Mute,NA,{conn.MutePressCommand},NA,{conn.MuteActiveNotification},{conn.MuteInActiveNotification}");

                            //Custom Commands
                            for (int i = 0; i < conn.LstCustomCommands.Count; i++)
                            {
                                // The 1.0 layout has no enabled column here: column 12 holds "NA",
                                // so on import the string compare against "1" fails and every
                                // custom command from a 1.0 file comes back disabled.
                                sw.WriteLine($",,,,,,,,Custom {i+1},{conn.LstCustomCommands[i].CustomLabel},{conn.LstCustomCommands[i].CustomPressCommand},{conn.LstCustomCommands[i].CustomReleaseCommand},NA,NA");
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Import Connections from CSV file
        /// </summary>
        public static void ImportConnections(string sInputFile, int iStartIndex, out List<ConnectionModel> lstConnections)
        {
            // The out list is created before any reading, so the caller always gets a list. It is
            // empty, or holds the connections read so far, when parsing stops early.
            lstConnections = new List<ConnectionModel>();

            // This value is replaced by the title line's version before any data row is read.
            double dVersion = 3.0;
            // Set when the title's first field contains "Mobile". It flips the meaning of the EPN
            // column further down.
            bool bEpnDevice = false;
            // Column offset for the command columns. It stays 0 for 1.0 files and becomes 6 for
            // 2.0 and 3.0 files, because those insert six extra columns (8 to 13) ahead of the
            // label and command columns. Example: the label column is 8 plus 6, giving 14.
            int iAdjustedIndex = 0;
            // After one imported connection has AutoConnect true, the auto-connect column of later
            // rows is not read, so at most one connection from the file gets it set from the file.
            bool bFirstConnIsSet = false;

            try
            {
                Dictionary<string, int> valueMap = new Dictionary<string, int>();

                // A missing or unreadable file throws here, outside the inner try, so it reaches
                // the caller rather than the warning box.
                using (var sr = new StreamReader(File.OpenRead(sInputFile)))
                {
                    int iLineIdx = 0;

                    // One try around the whole loop means the first bad row ends the import. The
                    // user sees the corrupted-file warning, the method returns normally, and the
                    // connections already parsed are kept.
                    try
                    {
                        while (!sr.EndOfStream)
                        {
                            string line = sr.ReadLine();
                            // A plain split, so a row's array length equals the number of commas
                            // plus one. Short rows make higher indexes throw, which lands in the
                            // inner catch.
                            string[] values = line.Split(',');

                            //1. Read file (first line)
                            if (0 == iLineIdx)
                            {
                                // Contains is a case-sensitive ordinal match on the title's first
                                // field.
                                if (values[0].Contains("Mobile"))
                                {
                                    bEpnDevice = true;
                                }
                                // The version is the third field of the title line, as written by
                                // ExportConnections. A title with fewer than three fields or a
                                // non-numeric version throws and triggers the warning.
                                dVersion = System.Convert.ToDouble(values[2], System.Globalization.CultureInfo.InvariantCulture);
                                iLineIdx++;
                            }
                            //2. Read headers based on file version (second line)
                            else if (1 == iLineIdx)
                            {
                                // Only 1.0, 2.0 and 3.0 build a column map. Any other version
                                // leaves the map empty, so the first data row throws in ElementAt
                                // and the warning is shown.
                                if (1.0 == dVersion)
                                {
                                    iAdjustedIndex = 0;
                                    // Zip is used only to limit the keys to the number of header
                                    // cells, and its second value is ignored. Each key maps to the
                                    // index of the first header cell equal to it, or -1 if absent.
                                    // Example: keys A,B,C with header "B,A,C" give A→1, B→0, C→2.
                                    // ElementAt(n) then reads the position recorded for the nth
                                    // key.
                                    valueMap = DialerConstants.Keys_Connections_v_1_0
                                        .Zip(values, (k, v) => new { Key = k, Position = Array.IndexOf(values, k) })
                                        .ToDictionary(item => item.Key, item => item.Position);
                                }
                                else if (2.0 == dVersion || dVersion == 3.0)
                                {
                                    // The same mapping as above, using the v2 key list with an
                                    // offset of 6 for the command columns.
                                    iAdjustedIndex = 6;
                                    valueMap = DialerConstants.Keys_Connections_v_2_0
                                        .Zip(values, (k, v) => new { Key = k, Position = Array.IndexOf(values, k) })
                                        .ToDictionary(item => item.Key, item => item.Position);
                                }
                                iLineIdx++;
                            }
                            //3. Read connections
                            else
                            {
                                //Connections
                                if (!string.IsNullOrEmpty(values[valueMap.Values.ElementAt(3)]))//phone type
                                {
                                    // A row whose phone-type column (key 3) is filled starts a new
                                    // connection, and any other row adds data to the last one. The
                                    // two volume commands are pre-created in fixed order, Up at
                                    // index 0 and Down at index 1, because continuation rows
                                    // address them by index.
                                    VolumeControlCommand volCmdUp = new VolumeControlCommand() { CmdType = EVolumeCommandType.Up, VolumeCommandPress = "", VolumeCommandRelease = "", VolumeSliderChangedNotification = "" };
                                    VolumeControlCommand volCmdDwn = new VolumeControlCommand() { CmdType = EVolumeCommandType.Down, VolumeCommandPress = "", VolumeCommandRelease = "", VolumeSliderChangedNotification = "" };
                                    List<VolumeControlCommand> lstVolCmds = new List<VolumeControlCommand>();
                                    lstVolCmds.Add(volCmdUp);
                                    lstVolCmds.Add(volCmdDwn);

                                    // Five empty custom-command slots with Ids 0 to 4 are always
                                    // created. "Custom 1" to "Custom 4" fill slots 0 to 3, and
                                    // "Custom 5" or "Custom 0" fill slot 4, so labels outside that
                                    // set are ignored.
                                    CustomDialerCommand cmd1 = new CustomDialerCommand() { Id = 0, CustomLabel = "", CustomPressCommand = "", CustomReleaseCommand = "" };
                                    CustomDialerCommand cmd2 = new CustomDialerCommand() { Id = 1, CustomLabel = "", CustomPressCommand = "", CustomReleaseCommand = "" };
                                    CustomDialerCommand cmd3 = new CustomDialerCommand() { Id = 2, CustomLabel = "", CustomPressCommand = "", CustomReleaseCommand = "" };
                                    CustomDialerCommand cmd4 = new CustomDialerCommand() { Id = 3, CustomLabel = "", CustomPressCommand = "", CustomReleaseCommand = "" };
                                    CustomDialerCommand cmd5 = new CustomDialerCommand() { Id = 4, CustomLabel = "", CustomPressCommand = "", CustomReleaseCommand = "" };
                                    List<CustomDialerCommand> lstCustomCmds = new List<CustomDialerCommand>();
                                    lstCustomCmds.Add(cmd1); lstCustomCmds.Add(cmd2); lstCustomCmds.Add(cmd3); lstCustomCmds.Add(cmd4); lstCustomCmds.Add(cmd5);

                                    // Ids continue after iStartIndex. Example: with iStartIndex
                                    // 10, the third connection read gets Id 13. The method is
                                    // Serial only for the exact, case-sensitive text "Serial", and
                                    // anything else becomes VoIP.
                                    ConnectionModel conn = new ConnectionModel()
                                    {
                                        Id = iStartIndex + lstConnections.Count + 1,
                                        ConnectionName = values[valueMap.Values.ElementAt(0)],
                                        ConnectionMethod = (0 == string.Compare("Serial", values[valueMap.Values.ElementAt(1)])) ? EDialerConnectionMethod.Serial : EDialerConnectionMethod.VoIP,
                                        LstVolumeControlCommands = lstVolCmds,
                                        LstCustomCommands = lstCustomCmds,
                                    };

                                    //IP
                                    if (-1 != valueMap.Values.ElementAt(2))
                                    {
                                        // The port is not stored in the file, so it is fixed at 23
                                        // whenever the IP column exists.
                                        conn.ConnectionIP = values[valueMap.Values.ElementAt(2)];
                                        conn.ConnectionPort = 23;
                                    }
                                    // Only the exact text "Telco" gives Telco. Any other non-empty
                                    // value, which is guaranteed here, gives VOIP_TYPE_DIALER.
                                    conn.PhoneType = (0 == string.Compare("Telco", values[valueMap.Values.ElementAt(3)])) ? EDialerPhoneType.Telco : EDialerPhoneType.VOIP_TYPE_DIALER;
                                    //EPN - Telco_VoIP_EPN_Label
                                    conn.Telco_VoIP_EPN_Label = values[valueMap.Values.ElementAt(4)];
                                    conn.DeviceUserName = values[valueMap.Values.ElementAt(5)];
                                    conn.DevicePassword = values[valueMap.Values.ElementAt(6)];
                                    //autoconnect - only first time
                                    if (!bFirstConnIsSet)
                                    {
                                        // A blank auto-connect field leaves the model's
                                        // AutoConnect as it was constructed.
                                        if (!string.IsNullOrEmpty(values[valueMap.Values.ElementAt(7)]))
                                        {
                                            conn.AutoConnect = (0 == string.Compare("1", values[valueMap.Values.ElementAt(7)]));
                                        }
                                        // Latches only on true, so a run of false rows keeps
                                        // reading the column until one row says "1".
                                        bFirstConnIsSet = conn.AutoConnect;
                                    }

                                    // The extra columns 8 to 13 exist only in 2.0 and 3.0 files.
                                    // For these versions the mute data is on the first row, while
                                    // 1.0 puts Volume Up there instead.
                                    if (2.0 == dVersion || dVersion == 3.0)
                                    {
                                        if (!string.IsNullOrEmpty(values[valueMap.Values.ElementAt(8)]))
                                        {
                                            if (bEpnDevice)
                                            {
                                                // In files whose title contains "Mobile", "0" means
                                                // EPN. In all other files only "1" does. A blank
                                                // field leaves IsEPN unchanged.
                                                conn.IsEPN = (0 == string.Compare("0", values[valueMap.Values.ElementAt(8)]));
                                            }
                                            else
                                            {
                                                conn.IsEPN = (0 == string.Compare("1", values[valueMap.Values.ElementAt(8)]));
                                            }
                                        }

                                        conn.Telco_VoIP_Label = values[valueMap.Values.ElementAt(9)];
                                        conn.MuteQueryCommand = values[valueMap.Values.ElementAt(10)];
                                        conn.VolumeSliderQueryCurrent = values[valueMap.Values.ElementAt(11)];
                                        conn.VolumeSliderQueryMax = values[valueMap.Values.ElementAt(12)];
                                        conn.VolumeSliderQueryMin = values[valueMap.Values.ElementAt(13)];

                                        // With the offset of 6, mute press, active and inactive
                                        // come from keys 16, 18 and 19. Key 17 holds the "NA"
                                        // release placeholder and is skipped.
                                        conn.MutePressCommand = values[valueMap.Values.ElementAt(10 + iAdjustedIndex)];
                                        conn.MuteActiveNotification = values[valueMap.Values.ElementAt(12 + iAdjustedIndex)];
                                        conn.MuteInActiveNotification = values[valueMap.Values.ElementAt(13 + iAdjustedIndex)];
                                    }
                                    else
                                    {
                                        // In 1.0 files the first row also carries the Volume Up
                                        // command in keys 10 to 12, so it is stored in slot 0 here
                                        // and not by a continuation row.
                                        conn.LstVolumeControlCommands[0].VolumeCommandPress = values[valueMap.Values.ElementAt(10 + iAdjustedIndex)];
                                        conn.LstVolumeControlCommands[0].VolumeCommandRelease = values[valueMap.Values.ElementAt(11 + iAdjustedIndex)];
                                        conn.LstVolumeControlCommands[0].VolumeSliderChangedNotification = values[valueMap.Values.ElementAt(12 + iAdjustedIndex)];
                                    }

                                    // The connection is added once its phone type is present, even
                                    // if other fields are blank.
                                    lstConnections.Add(conn);
                                }
                                else
                                {
                                    // A continuation row before any connection makes Last throw on
                                    // the empty list, and the inner catch then shows the warning.
                                    ConnectionModel lastConn = lstConnections.Last();
                                    if (null == lastConn)
                                    {
                                        continue;
                                    }

                                    // The label column is uppercased so labels match regardless of
                                    // case. Labels not listed below, such as "NA", match no case
                                    // and the row is ignored.
                                    switch (values[valueMap.Values.ElementAt(8 + iAdjustedIndex)].ToUpper())
                                    {
                                        case "VOLUME UP":
                                            // Group name and flag come from keys 0 and 1 of the
                                            // continuation row, the place ExportConnections writes
                                            // them in 3.0 files. In 1.0 files these cells are
                                            // blank, so the name becomes "" and the flag false.
                                            if (string.IsNullOrEmpty(values[valueMap.Values.ElementAt(0)]))
                                            {
                                                lastConn.SpearkerGroupName = "";
                                            }
                                            else
                                            {
                                                lastConn.SpearkerGroupName = values[valueMap.Values.ElementAt(0)];
                                            }

                                            if (string.IsNullOrEmpty(values[valueMap.Values.ElementAt(1)]))
                                            {
                                                lastConn.UseSpeakerGroup = false;
                                            }
                                            else
                                            {
                                                // Only the exact text "1" turns the speaker group
                                                // on.
                                                lastConn.UseSpeakerGroup = (0 == string.Compare("1", values[valueMap.Values.ElementAt(1)]));
                                            }

                                            lastConn.LstVolumeControlCommands[0].VolumeCommandPress = values[valueMap.Values.ElementAt(10 + iAdjustedIndex)];
                                            lastConn.LstVolumeControlCommands[0].VolumeCommandRelease = values[valueMap.Values.ElementAt(11 + iAdjustedIndex)];
                                            lastConn.LstVolumeControlCommands[0].VolumeSliderChangedNotification = values[valueMap.Values.ElementAt(12 + iAdjustedIndex)];
                                            break;
                                        // Mirrors the Volume Up case, but targets the MicroGroup
                                        // fields and volume slot 1.
                                        case "VOLUME DOWN":
                                            if (string.IsNullOrEmpty(values[valueMap.Values.ElementAt(0)]))
                                            {
                                                lastConn.MicroGroupName = "";
                                            }
                                            else
                                            {
                                                lastConn.MicroGroupName = values[valueMap.Values.ElementAt(0)];
                                            }

                                            if (string.IsNullOrEmpty(values[valueMap.Values.ElementAt(1)]))
                                            {
                                                lastConn.UseMicroGroup = false;
                                            }
                                            else
                                            {
                                                lastConn.UseMicroGroup = (0 == string.Compare("1", values[valueMap.Values.ElementAt(1)]));
                                            }

                                            lastConn.LstVolumeControlCommands[1].VolumeCommandPress = values[valueMap.Values.ElementAt(10 + iAdjustedIndex)];
                                            lastConn.LstVolumeControlCommands[1].VolumeCommandRelease = values[valueMap.Values.ElementAt(11 + iAdjustedIndex)];
                                            lastConn.LstVolumeControlCommands[1].VolumeSliderChangedNotification = values[valueMap.Values.ElementAt(12 + iAdjustedIndex)];
                                            break;
                                        // This case reads the same keys as the 2.0 and 3.0 first
                                        // row. For 1.0 files the mute values arrive only through
                                        // this row.
                                        case "MUTE":
                                            lastConn.MutePressCommand = values[valueMap.Values.ElementAt(10 + iAdjustedIndex)];
                                            lastConn.MuteActiveNotification = values[valueMap.Values.ElementAt(12 + iAdjustedIndex)];
                                            lastConn.MuteInActiveNotification = values[valueMap.Values.ElementAt(13 + iAdjustedIndex)];
                                            break;
                                        case "CUSTOM 1":
                                            // Label, press and release come from keys 9, 10 and 11
                                            // plus the offset, and the enabled flag from key 12
                                            // plus the offset. Example: in a 3.0 file that is
                                            // columns 15, 16, 17 and 18.
                                            lastConn.LstCustomCommands[0].CustomLabel = values[valueMap.Values.ElementAt(9 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[0].CustomPressCommand = values[valueMap.Values.ElementAt(10 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[0].CustomReleaseCommand = values[valueMap.Values.ElementAt(11 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[0].IsEnabled = (0 == string.Compare("1", values[valueMap.Values.ElementAt(12 + iAdjustedIndex)]));
                                            break;
                                        case "CUSTOM 2":
                                            lastConn.LstCustomCommands[1].CustomLabel = values[valueMap.Values.ElementAt(9 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[1].CustomPressCommand = values[valueMap.Values.ElementAt(10 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[1].CustomReleaseCommand = values[valueMap.Values.ElementAt(11 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[1].IsEnabled = (0 == string.Compare("1", values[valueMap.Values.ElementAt(12 + iAdjustedIndex)]));
                                            break;
                                        case "CUSTOM 3":
                                            lastConn.LstCustomCommands[2].CustomLabel = values[valueMap.Values.ElementAt(9 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[2].CustomPressCommand = values[valueMap.Values.ElementAt(10 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[2].CustomReleaseCommand = values[valueMap.Values.ElementAt(11 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[2].IsEnabled = (0 == string.Compare("1", values[valueMap.Values.ElementAt(12 + iAdjustedIndex)]));
                                            break;
                                        case "CUSTOM 4":
                                            lastConn.LstCustomCommands[3].CustomLabel = values[valueMap.Values.ElementAt(9 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[3].CustomPressCommand = values[valueMap.Values.ElementAt(10 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[3].CustomReleaseCommand = values[valueMap.Values.ElementAt(11 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[3].IsEnabled = (0 == string.Compare("1", values[valueMap.Values.ElementAt(12 + iAdjustedIndex)]));
                                            break;
                                        // "Custom 0" and "Custom 5" both fill the fifth slot,
                                        // index 4.
                                        case "CUSTOM 0":
                                        case "CUSTOM 5":
                                            lastConn.LstCustomCommands[4].CustomLabel = values[valueMap.Values.ElementAt(9 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[4].CustomPressCommand = values[valueMap.Values.ElementAt(10 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[4].CustomReleaseCommand = values[valueMap.Values.ElementAt(11 + iAdjustedIndex)];
                                            lastConn.LstCustomCommands[4].IsEnabled = (0 == string.Compare("1", values[valueMap.Values.ElementAt(12 + iAdjustedIndex)]));
                                            break;
                                    }

                                }
                                // Only header rows need the counter's exact value. After them it
                                // just grows, keeping every later row in this branch.
                                iLineIdx++;
                            }//end else
                        }
                    }
                    catch (Exception)
                    {
                        C1MessageBox.Show(Resources.CSVCorruptedMessage, Resources.LornedexDialer, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Export Contacts to CSV file
        /// </summary>
        public static bool ExportContacts(string sVersion, List<ContactModel> lstContacts)
        {
            // The user picks the target file here, unlike ExportConnections, which takes a path.
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Filter = "CSV files (*.txt;*.csv)|*.txt;*.csv";
            dlgSave.RestoreDirectory = true;

            // ShowDialog returns a nullable bool, and only an explicit true (OK) proceeds. Cancel
            // or close returns false with nothing written.
            if (true == dlgSave.ShowDialog())
            {
                Stream exportFileStream;
                // OpenFile opens the chosen file for writing. A null stream is reported as an
                // IOException carrying the chosen file name.
                if ((exportFileStream = dlgSave.OpenFile()) is not null)
                {
                    try
                    {
                        using (var sw = new StreamWriter(exportFileStream))
                        {
                            // ImportContacts skips this title line and never reads the version
                            // from it.
                            sw.WriteLine("LorneDex Dialer Phone Book,Version," + sVersion + ",,,,,,");
                            sw.Write(DialerConstants.Keys_Contacts_v_1_0[0]);
                            for (int i = 1; i < DialerConstants.Keys_Contacts_v_1_0.Count(); i++)
                            {
                                sw.Write("," + DialerConstants.Keys_Contacts_v_1_0[i]);
                            }
                            sw.Write(Environment.NewLine);

                            foreach (ContactModel contact in lstContacts)
                            {
                                // Expanded rows and auto-managed favorites are skipped, and
                                // ImportContacts never creates auto-managed contacts either.
                                if (!contact.IsExpanded && !contact.IsAutomanagedFavorite)
                                {
                                    string sIsFavorite = "0";
                                    if (contact.IsFavorite)
                                    {
                                        sIsFavorite = "1";
                                    }

                                    // The first phone entry goes on the name row, so every
                                    // exported contact needs at least one entry. An empty list
                                    // throws, which closes the stream and rethrows to the caller.
                                    string SDefaultNumber = contact.LstPhoneEntries[0].PhoneNumber;
                                    string sDefaultPhoneType = contact.LstPhoneEntries[0].PhoneType.GetDescription();
                                    // A speed dial of -1 means none and is written blank. Example:
                                    // 3 gives "3", and -1 gives "".
                                    string sDefaultSpdDial = (contact.LstPhoneEntries[0].SpdDial != -1) ? contact.LstPhoneEntries[0].SpdDial.ToString() : "";
                                    string sDefaultIsDefaultNumber = contact.LstPhoneEntries[0].IsDefaultNumber ? "1" : "0";

                                    //1st entry with name
                                    sw.WriteLine($"{contact.FirstName},{contact.MiddleName},{contact.LastName},{contact.Company},{sIsFavorite},{SDefaultNumber},{sDefaultPhoneType},{sDefaultSpdDial},{sDefaultIsDefaultNumber}");

                                    //additional entries
                                    for (int i = 1; i < contact.LstPhoneEntries.Count; i++)
                                    {
                                        // Continuation rows leave the first five columns blank.
                                        // Because the first-name column is empty, ImportContacts
                                        // attaches these numbers to the preceding contact.
                                        string sNumber = contact.LstPhoneEntries[i].PhoneNumber;
                                        string sPhoneType = contact.LstPhoneEntries[i].PhoneType.GetDescription();
                                        string sSpdDial = (contact.LstPhoneEntries[i].SpdDial != -1) ? contact.LstPhoneEntries[i].SpdDial.ToString() : "";
                                        string sIsDefaultNumber = contact.LstPhoneEntries[i].IsDefaultNumber ? "1" : "0";

                                        sw.WriteLine($",,,,,{sNumber},{sPhoneType},{sSpdDial},{sIsDefaultNumber}");
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // The stream is closed before the error is passed on to the caller.
                        exportFileStream.Close();
                        throw;
                    }

                    exportFileStream.Close();
                    return true;
                }
                else
                {
                    throw new IOException(dlgSave.FileName);
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Import Contacts from CSV file
        /// </summary>
        public static void ImportContacts(string sInputFile, int iStartId, out List<ContactModel> lstImpContacts)
        {
            // The out list is created first, so the caller gets whatever contacts were read before
            // any error.
            lstImpContacts = new List<ContactModel>();
            try
            {
                Dictionary<string, int> valueMap = new Dictionary<string, int>();
                // A missing or unreadable file throws here and reaches the caller. The per-row
                // catch below does not cover it.
                using (var sr = new StreamReader(File.OpenRead(sInputFile)))
                {
                    int iLineIdx = 0;

                    while (!sr.EndOfStream)
                    {
                        // Each row has its own try, so a bad row is skipped silently and reading
                        // goes on. The counter increment at the end is also skipped for that row.
                        try
                        {
                            string line = sr.ReadLine();
                            // Blank lines after the two header lines are skipped. A blank title or
                            // header line is still counted so the header position stays fixed.
                            if(string.IsNullOrEmpty(line) && iLineIdx > 1)
                            {
                                continue;
                            }

                            string[] values = line.Split(',');

                            //1. Read file version
                            if (0 == iLineIdx)
                            {
                                // The title line is skipped, so every file is read with the 1.0
                                // contact keys whatever version it states.
                                iLineIdx++;
                                continue;
                            }
                            //2. Read Headers
                            else if (1 == iLineIdx)
                            {
                                // Each key maps to its column in this header row, or -1 if absent,
                                // as in ImportConnections. A -1 on a key read later makes that row
                                // fail and be skipped.
                                valueMap = DialerConstants.Keys_Contacts_v_1_0
                                    .Zip(values, (k, v) => new { Key = k, Position = Array.IndexOf(values, k) })
                                    .ToDictionary(item => item.Key, item => item.Position);
                                iLineIdx++;
                                continue;
                            }

                            //this is first item for a contact if first name is not empty
                            if (!string.IsNullOrEmpty(values[valueMap.Values.ElementAt(0)]))
                            {
                                //3. Read contact
                                ContactModel newContact = new ContactModel();
                                // A non-empty first name starts a new contact. Id and ParentId are
                                // both iStartId plus the number of contacts already kept plus 1.
                                // Example: with iStartId 20 and two contacts kept, the next gets
                                // 23. Dropped rows use up no Id.
                                newContact.Id = iStartId + lstImpContacts.Count + 1;
                                newContact.ParentId = iStartId + lstImpContacts.Count + 1;
                                newContact.FirstName = values[valueMap.Values.ElementAt(0)];
                                newContact.MiddleName = values[valueMap.Values.ElementAt(1)];
                                newContact.LastName = values[valueMap.Values.ElementAt(2)];
                                //name composition
                                if (string.IsNullOrEmpty(newContact.MiddleName))
                                {
                                    // Example: "Ann", "", "Lee" gives "Ann Lee", and "Ann", "B",
                                    // "Lee" gives "Ann B Lee".
                                    newContact.Name = newContact.FirstName + " " + newContact.LastName;
                                }
                                else
                                {
                                    newContact.Name = newContact.FirstName + " " + newContact.MiddleName + " " + newContact.LastName;
                                }

                                newContact.Company = values[valueMap.Values.ElementAt(3)];
                                //favorites is user favorite
                                if(!string.IsNullOrEmpty(values[valueMap.Values.ElementAt(4)]))
                                {
                                    // Any non-blank value other than "0" marks a favorite, so
                                    // "yes" counts as true. A blank leaves the default.
                                    newContact.IsFavorite = (0 != string.Compare("0", values[valueMap.Values.ElementAt(4)]));
                                }
                                //automanaged contacts are not imported

                                //create entries
                                PhoneEntryModel entry = new PhoneEntryModel();
                                //typical values
                                //phone number
                                entry.PhoneNumber = values[valueMap.Values.ElementAt(5)];
                                //phone type
                                try
                                {
                                    // The phone type is looked up by its description text. An
                                    // unknown or blank type falls back to Other and logs the error
                                    // to the console, so the row is kept.
                                    entry.PhoneType = EnumDescription.ValueOf<EPhoneType>(values[valueMap.Values.ElementAt(6)]);
                                }
                                catch (Exception e)
                                {
                                    entry.PhoneType = EPhoneType.Other;
                                    Console.WriteLine(e);
                                }

                                //spd dial
                                if (!string.IsNullOrEmpty(values[valueMap.Values.ElementAt(7)]))
                                {
                                    // Non-numeric text throws, and the per-row catch drops the
                                    // whole contact row.
                                    entry.SpdDial = System.Convert.ToInt32(values[valueMap.Values.ElementAt(7)]);
                                }
                                // Speed dial is kept only within 0 to 9, checked even when the
                                // column was blank. Example: "5" stays 5, and "12" becomes 0.
                                if(entry.SpdDial < 0 || entry.SpdDial > 9)
                                {
                                    entry.SpdDial = 0;
                                }

                                //is default number
                                if(!string.IsNullOrEmpty(values[valueMap.Values.ElementAt(8)]))
                                {
                                    // On the first row any non-blank value other than "0" sets the
                                    // default flag. Continuation rows accept only "1".
                                    entry.IsDefaultNumber = (0 != string.Compare("0", values[valueMap.Values.ElementAt(8)]));
                                }
                                    
                                //add to entry phones
                                newContact.LstPhoneEntries.Add(entry);

                                //check empty names and phone
                                if (string.IsNullOrEmpty(newContact.FirstName) || string.IsNullOrEmpty(newContact.LastName) || string.IsNullOrEmpty(entry.PhoneNumber))
                                {
                                    // A contact without a first name, last name or first phone
                                    // number is dropped. Its continuation rows then attach to the
                                    // previous kept contact, if any.
                                    continue;
                                }
                                lstImpContacts.Add(newContact);
                            }
                            //phone entries for Contact
                            else
                            {
                                // Continuation rows that come before any kept contact are ignored.
                                if (0 < lstImpContacts.Count)
                                {
                                    // The continuation-row phone type has no fallback: an unknown
                                    // type throws, and the per-row catch skips just that number.
                                    ContactModel? lastContact = lstImpContacts.Last();
                                    if (null != lastContact)
                                    {
                                        //create entries
                                        PhoneEntryModel entry = new PhoneEntryModel();
                                        //typical values
                                        //phone number
                                        entry.PhoneNumber = values[valueMap.Values.ElementAt(5)];
                                        //phone type
                                        entry.PhoneType = EnumDescription.ValueOf<EPhoneType>(values[valueMap.Values.ElementAt(6)]);
                                        //spd dial
                                        if (!string.IsNullOrEmpty(values[valueMap.Values.ElementAt(7)]))
                                        {
                                            // Unlike the first row, the speed dial here is not
                                            // limited to 0 to 9.
                                            entry.SpdDial = System.Convert.ToInt32(values[valueMap.Values.ElementAt(7)]);
                                        }
                                        //is default number
                                        if (!string.IsNullOrEmpty(values[valueMap.Values.ElementAt(8)]))
                                        {
                                            // Only the exact text "1" sets the default flag on a
                                            // continuation number.
                                            entry.IsDefaultNumber = (0 == string.Compare("1", values[valueMap.Values.ElementAt(8)]));
                                        }

                                        //add to entry phones
                                        lastContact.LstPhoneEntries.Add(entry);
                                    }
                                } //end if
                            } //end else
                            // Reached only by rows that finish without an error or an early
                            // continue.
                            iLineIdx++;
                        }
                        catch (Exception)
                        {

                        }
                    } //end while
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

    }//class
}//nspace
