/*
 * Builds the table that pairs a protocol key with a command name plus argument strings for this
 * device. InitCmdMap fills the shared CmdMap with one entry per recognised combination. Each key
 * is a tuple of a location ID, a uint, a payload type and a flag. Each value is a fresh list whose
 * first string is one of the command name fields and whose later strings are arguments such as a
 * zone number or speaker and filter indices. Most location IDs are read from
 * _Dev.BMA360DanteDeviceProps, so that object, its microphone, beamforming zones, filters and
 * speakers must be populated before this method runs.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System;


using DmsProtocol_V1;

namespace DeviceManagers.BMA360Dante
{
   internal partial class CommandMap
   {
      /// <summary>
      /// Entries are added one after another with no loop, so every index used below is fixed in
      /// the code. If reading a property throws part way, for example a zone or filter that does
      /// not exist, the method stops there and CmdMap keeps only the entries added before that
      /// point. Tuple equality compares all four elements, so a lookup must reproduce the location,
      /// the uint, the payload type and the flag exactly to reach an entry.
      /// </summary>
      private void InitCmdMap()
      {
         // Built once, and this same instance goes into the WLAN_PROFILE, SOFTWARE_VERSION,
         // FIRMWARE_UPDATE_PROGRESS, MAINTENANCE and METERS (SENSOR_DATA) keys. All five use uint
         // 0 and flag true, so they are told apart only by payload type.
         CLocationID vendorDeviceLocationID = new CLocationID(_Dev.BMA360DanteDeviceProps.LocationID);

         // A null first element keeps this key independent of any device node. Tuple equality uses
         // default equality for each component, which treats two nulls as equal, so a lookup must
         // also pass null in the first slot to reach this entry.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(null, 0, Constants.EPayloadType.HELP, true),
            new List<string>() { _HelpCommand });

         // Shares the null location and the STATUS payload type with the FAMILYID entry further
         // down. Only the uint (1 here, 2 there) and the flag (true here, false there) separate
         // the two keys.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(null, 1, Constants.EPayloadType.STATUS, true),
           new List<string>() { _StatusCommand });

         // First of the keys that use the shared vendor location. The value list holds the command
         // name alone; entries further down append argument strings after the name.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(vendorDeviceLocationID, 0, Constants.EPayloadType.WLAN_PROFILE, true),
            new List<string>() { _DefaultCommand });

         // The fourth element is true for the help, status, vendor-location, LOCATE, SETTINGS,
         // NUMSETTINGS, DISCOVER, METERS and PUSH keys, and false for all the rest. A lookup that
         // carries the wrong flag misses the entry even when the other three elements match.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(vendorDeviceLocationID, 0, Constants.EPayloadType.SOFTWARE_VERSION, true),
            new List<string>() { _DupdateCommand });

         // Same location, uint and flag as its neighbours; only the FIRMWARE_UPDATE_PROGRESS
         // payload type selects this command.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(vendorDeviceLocationID, 0, Constants.EPayloadType.FIRMWARE_UPDATE_PROGRESS, true),
            new List<string>() { _StprogressCommand });

         // After this entry, LOCATE, SETTINGS, NUMSETTINGS, DISCOVER and SPEAKER ENABLE each get
         // their own new default-constructed CLocationID. Whether those keys match a lookup
         // therefore depends on how CLocationID compares its instances. SETTINGS and NUMSETTINGS
         // share that location and the UTF8_STRING type and are kept apart only by the uint, 0
         // versus 1. BEAM_SET is the only key here with a non-zero uint other than 1 or 2, namely
         // 323.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(vendorDeviceLocationID, 0, Constants.EPayloadType.MAINTENANCE, true),
            new List<string>() { _ResetCommand });

         // LOCATE command
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(), 0, Constants.EPayloadType.IDENTIFY_COMMAND, true),
              new List<string>() { _LocateCommand });

         // SETTINGS command
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(), 0, Constants.EPayloadType.UTF8_STRING, true),
             new List<string>() { _SettingsCommand });
         
         // NUMSETTINGS command
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(), 1, Constants.EPayloadType.UTF8_STRING, true),
             new List<string>() { _NumsettingsCommand });
         
         // DISCOVER command
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(), 0, Constants.EPayloadType.DISCOVER_COMMAND, true),
             new List<string>() { _DiscoverCommand });

         // SPEAKER ENABLE command
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(), 0, Constants.EPayloadType.RESTART, false),
             new List<string>() { _SpeakerEnableCommand });

         // METERS command
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(vendorDeviceLocationID, 0, Constants.EPayloadType.SENSOR_DATA, true),
            new List<string>() { _MetersCommand });
         
         // BEAM_SET command
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.LocationID), 323, Constants.EPayloadType.TYPE_68, false),
            new List<string>() { _BeamsetCommand });
         
         // BEAM_XY command
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[0].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "1" });

         // Each of the 12 BFZone entries wraps that zone's LocationID in a new CLocationID and
         // uses uint 0, TYPE_67 and flag false. The second list element is the zone's one-based
         // number, so BFZone[0] gives "1", BFZone[1] gives "2" and BFZone[11] gives "12". The
         // block relies on BFZone having indices 0 through 11.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[1].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "2" });

         // Zone index 2 gives argument "3". The one-based offset stays the same through the whole
         // run of zones.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[2].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[3].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "4" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[4].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "5" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[5].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "6" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[6].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "7" });

         // Zone index 7 gives "8". Because every zone wraps its own new CLocationID, no two zone
         // keys share a location instance.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[7].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "8" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[8].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "9" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[9].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "10" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[10].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "11" });

         // Last zone listed. Nothing here loops over BFZone, so a thirteenth zone would need its
         // own entry with BFZone[12] and "13".
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(new CLocationID(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.BFZone[11].LocationID), 0, Constants.EPayloadType.TYPE_67, false),
            new List<string>() { _BeamxyCommand, "12" });

         // FILTER command
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "1", "V", "1" });

         // Each filter location gets three keys that differ only in payload type: TYPE_21, TYPE_1b
         // and TYPE_1d. All three map to equal argument lists, so any of those types at that
         // location resolves to the same FILTER command. Each key still gets its own List
         // instance. Unlike the zone keys, Filter[i].LocationID goes into the tuple as is, without
         // a new CLocationID around it. Because CLocationID accepts null in the tuple slot it is a
         // reference type, so the key holds that very object.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "1", "V", "1" });

         // Third payload type for microphone Filter[0]. This closes the first group of three keys,
         // all with arguments "1", "V", "1".
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "1", "V", "1" });

         // Microphone filters keep "1" and "V" as the second and third strings. The last string is
         // the one-based filter number, so Filter[1] gives "2".
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "1", "V", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "1", "V", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "1", "V", "2" });

         // Microphone Filter[2] gives final argument "3"; its three payload-type keys follow the
         // same pattern.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "1", "V", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "1", "V", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "1", "V", "3" });

         // Last microphone filter, Filter[3], gives "4". This completes the 12 microphone filter
         // keys: 4 filters times 3 payload types.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "1", "V", "4" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "1", "V", "4" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteMicrophone.Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "1", "V", "4" });

         // Speaker filters follow the same three-type pattern. The arguments are the one-based
         // speaker number, then "S", then the one-based filter number, so
         // BMA360DanteSpeaker[0].Filter[0] becomes "1", "S", "1". This block relies on four
         // speakers with four filters each, 48 entries in all.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "1", "S", "1" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "1", "S", "1" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "1", "S", "1" });

         // Second filter of the first speaker: Filter[1] gives the last argument "2", while the
         // speaker argument stays "1".
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "1", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "1", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "1", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "1", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "1", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "1", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "1", "S", "4" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "1", "S", "4" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[0].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "1", "S", "4" });

         // Second speaker: BMA360DanteSpeaker[1] gives speaker argument "2". The filter numbering
         // restarts at "1" for Filter[0].
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "2", "S", "1" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "2", "S", "1" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "2", "S", "1" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "2", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "2", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "2", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "2", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "2", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "2", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "2", "S", "4" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "2", "S", "4" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[1].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "2", "S", "4" });

         // Third speaker: BMA360DanteSpeaker[2] gives speaker argument "3".
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "3", "S", "1" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "3", "S", "1" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "3", "S", "1" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "3", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "3", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "3", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "3", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "3", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "3", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "3", "S", "4" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "3", "S", "4" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[2].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "3", "S", "4" });

         // Fourth and last listed speaker: BMA360DanteSpeaker[3] gives speaker argument "4".
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "4", "S", "1" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "4", "S", "1" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[0].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "4", "S", "1" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "4", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "4", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[1].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "4", "S", "2" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "4", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "4", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[2].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "4", "S", "3" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_21, false),
            new List<string>() { _FilterCommand, "4", "S", "4" });

         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_1b, false),
            new List<string>() { _FilterCommand, "4", "S", "4" });

         // Final filter key, giving "4", "S", "4". Together with the microphone block this makes
         // 60 filter entries: 20 filter locations times three payload types.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(_Dev.BMA360DanteDeviceProps.BMA360DanteSpeaker[3].Filter[3].LocationID, 0, Constants.EPayloadType.TYPE_1d, false),
            new List<string>() { _FilterCommand, "4", "S", "4" });

         // FAMILYID command
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(null, 2, Constants.EPayloadType.STATUS, false),
            new List<string>() { _FamilyidCommand });

         // PUSH command
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(null, 0, Constants.EPayloadType.BUTTON_PUSH, true),
            new List<string>() { _PushCommand, "0" });

         // The two PUSH keys share the null location, the BUTTON_PUSH type and flag true. The uint
         // picks the entry and equals its string argument, so 0 gives "0" and 1 gives "1". This
         // differs from the zone and filter numbers above, which are shifted up by one from their
         // indices.
         CmdMap.Add(new Tuple<CLocationID, uint, Constants.EPayloadType, bool>(null, 1, Constants.EPayloadType.BUTTON_PUSH, true),
            new List<string>() { _PushCommand, "1" });

      }
   }
}
