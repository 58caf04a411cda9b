/*
 * Checks and serialises the values held by a CTIMP014Bma360_MicBF object: a BF_MODE value, twelve
 * zones with their mute flags, MUTE_ON and MUTE_OFF, and per-zone beam width, talker height and
 * X/Y values. IsValid runs one check for each member of the _TIMP014Bma360_MicBF backing object
 * and folds the results into a single bool. The GetEPAConfigString pair turns the class's own
 * members into comma-separated text lines. The one-argument form builds an "8,<ID>," prefix from
 * ID and passes it to the two-argument form, which appends one line per value to the caller's
 * string. GetEPAGroupConfigString overwrites the caller's string with just the "8,<ID>" pair, and
 * none of the methods depends on another having run first.
 */
using System.ComponentModel;
namespace EPATimpProtocol_V8
{
    public partial class CTIMP014Bma360_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns true as soon as one field check passes. By De Morgan, the bracketed part is true
        /// when at least one of the first fifteen checks returns true: BF_MODE, the twelve zones,
        /// ZONE_1_MUTE and ZONE_2_MUTE. The other 65 checks are joined to it with ||, so the result
        /// is true if any of the 80 checks returns true. It is false only when all 80 return false.
        /// </summary>
        virtual public bool IsValid()
        {
            // Short-circuit evaluation decides which checks run. Inside the brackets, && stops at
            // the first check that passes, and each || stops once its left side is true, so no
            // later check is called after one passes. The arguments come from
            // _TIMP014Bma360_MicBF, not from the same-named members the config writers read. This
            // list also covers SER_NUMBER, PCB_NUMBER, RmrLabel and RmrType, which
            // GetEPAConfigString never writes.
            return !(!IsValidTIMP014Bma360_MicBF_BF_BF_MODE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BF_MODE) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_1(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_2(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_3(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_4(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_5(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_6(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_7(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_8(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_9(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_10(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_11(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_12(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_1_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1_MUTE) &&
          !IsValidTIMP014Bma360_MicBF_BF_ZONE_2_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2_MUTE)) ||
          IsValidTIMP014Bma360_MicBF_BF_ZONE_3_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3_MUTE) ||
          IsValidTIMP014Bma360_MicBF_BF_ZONE_4_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4_MUTE) ||
          IsValidTIMP014Bma360_MicBF_BF_ZONE_5_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5_MUTE) ||
          IsValidTIMP014Bma360_MicBF_BF_ZONE_6_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6_MUTE) ||
          IsValidTIMP014Bma360_MicBF_BF_ZONE_7_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7_MUTE) ||
          IsValidTIMP014Bma360_MicBF_BF_ZONE_8_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8_MUTE) ||
          IsValidTIMP014Bma360_MicBF_BF_ZONE_9_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9_MUTE) ||
          IsValidTIMP014Bma360_MicBF_BF_ZONE_10_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10_MUTE) ||
          IsValidTIMP014Bma360_MicBF_BF_ZONE_11_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11_MUTE) ||
          IsValidTIMP014Bma360_MicBF_BF_ZONE_12_MUTE(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12_MUTE) ||
          IsValidTIMP014Bma360_MicBF_BF_MUTE_ON(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_ON) ||
          IsValidTIMP014Bma360_MicBF_BF_MUTE_OFF(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_OFF) ||
          IsValidTIMP014Bma360_MicBF_BF_SER_NUMBER(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_SER_NUMBER) ||
          IsValidTIMP014Bma360_MicBF_BF_PCB_NUMBER(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_PCB_NUMBER) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_1(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_2(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_3(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_4(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_5(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_6(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_7(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_8(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_9(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_10(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_11(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11) ||
          IsValidTIMP014Bma360_MicBF_BF_BEAM_WIDTH_12(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11) ||
          IsValidTIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12) ||
          IsValidTIMP014Bma360_MicBF_BF_X_1(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_1) ||
          IsValidTIMP014Bma360_MicBF_BF_X_2(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_2) ||
          IsValidTIMP014Bma360_MicBF_BF_X_3(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_3) ||
          IsValidTIMP014Bma360_MicBF_BF_X_4(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_4) ||
          IsValidTIMP014Bma360_MicBF_BF_X_5(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_5) ||
          IsValidTIMP014Bma360_MicBF_BF_X_6(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_6) ||
          IsValidTIMP014Bma360_MicBF_BF_X_7(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_7) ||
          IsValidTIMP014Bma360_MicBF_BF_X_8(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_8) ||
          IsValidTIMP014Bma360_MicBF_BF_X_9(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_9) ||
          IsValidTIMP014Bma360_MicBF_BF_X_10(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_10) ||
          IsValidTIMP014Bma360_MicBF_BF_X_11(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_11) ||
          IsValidTIMP014Bma360_MicBF_BF_X_12(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_12) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_1(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_1) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_2(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_2) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_3(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_3) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_4(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_4) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_5(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_5) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_6(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_6) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_7(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_7) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_8(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_8) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_9(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_9) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_10(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_10) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_11(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_11) ||
          IsValidTIMP014Bma360_MicBF_BF_Y_12(_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_12) ||
          IsValidID(_TIMP014Bma360_MicBF.ID) ||
          IsValidRmrLabel(_TIMP014Bma360_MicBF.RmrLabel) ||
          IsValidRmrType(_TIMP014Bma360_MicBF.RmrType);
        }
        /// <summary>
        /// Builds the default line prefix from the constant 8 and this object's ID, then delegates
        /// to the two-argument overload. Every line written therefore starts with the same two
        /// fields. For ID 5 the prefix is "8,5,".
        /// </summary>
        virtual public void GetEPAConfigString(ref string configString)
        {
            // The trailing ',' is added outside string.Format, so the prefix already ends in a
            // separator. The overload writes its next field directly after the prefix without
            // adding a comma of its own. The ushort cast only sets the type of the literal, which
            // still prints as 8.
            string configBeginning = string.Format("{0}{1}{2}", (ushort)8, ',', ID) + ',';
            // configString is passed on by ref, so the appended lines end up in the caller's
            // variable.
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends 75 lines to configString, one per value, each built as configBeginning + "8," +
        /// index + "," + value + "\r\n". Format slot {2} is used twice, giving both the comma after
        /// the 8 and the comma after the index. Text already in configString is kept and the new
        /// lines follow it. A null configString concatenates as empty. Any prefix a caller passes
        /// is copied unchanged to the front of every line, so it must carry its own trailing
        /// separator.
        /// </summary>
        virtual public void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Worked trace for prefix "8,5," and a BF_MODE value of 2: the appended text is
            // "8,5,8,1,2" followed by CR LF. string.Format renders a null argument as empty, so a
            // null value would leave the line ending in "," before CR LF.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)1, TIMP014Bma360_MicBF_BF_BF_MODE, '\r', '\n');
            // Zones 1 to 12 take indexes 2 to 13, so zone n is written with index n + 1.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)2, TIMP014Bma360_MicBF_BF_ZONE_1, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)3, TIMP014Bma360_MicBF_BF_ZONE_2, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)4, TIMP014Bma360_MicBF_BF_ZONE_3, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)5, TIMP014Bma360_MicBF_BF_ZONE_4, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)6, TIMP014Bma360_MicBF_BF_ZONE_5, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)7, TIMP014Bma360_MicBF_BF_ZONE_6, '\r', '\n');
            // Here the index equals the constant field, so with prefix "8,5," the line reads
            // "8,5,8,8," and then the ZONE_7 value. The third field is always 8 and the fourth is
            // the index, so only position tells the two apart.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)8, TIMP014Bma360_MicBF_BF_ZONE_7, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)9, TIMP014Bma360_MicBF_BF_ZONE_8, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)10, TIMP014Bma360_MicBF_BF_ZONE_9, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)11, TIMP014Bma360_MicBF_BF_ZONE_10, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)12, TIMP014Bma360_MicBF_BF_ZONE_11, '\r', '\n');
            // Closes the zone block at index 13; the mute flags continue at 14 with no gap.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)13, TIMP014Bma360_MicBF_BF_ZONE_12, '\r', '\n');
            // Zone mute flags use index n + 13 for zone n, so ZONE_1_MUTE is 14 and ZONE_12_MUTE
            // is 25.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)14, TIMP014Bma360_MicBF_BF_ZONE_1_MUTE, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)15, TIMP014Bma360_MicBF_BF_ZONE_2_MUTE, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)16, TIMP014Bma360_MicBF_BF_ZONE_3_MUTE, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)17, TIMP014Bma360_MicBF_BF_ZONE_4_MUTE, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)18, TIMP014Bma360_MicBF_BF_ZONE_5_MUTE, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)19, TIMP014Bma360_MicBF_BF_ZONE_6_MUTE, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)20, TIMP014Bma360_MicBF_BF_ZONE_7_MUTE, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)21, TIMP014Bma360_MicBF_BF_ZONE_8_MUTE, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)22, TIMP014Bma360_MicBF_BF_ZONE_9_MUTE, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)23, TIMP014Bma360_MicBF_BF_ZONE_10_MUTE, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)24, TIMP014Bma360_MicBF_BF_ZONE_11_MUTE, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)25, TIMP014Bma360_MicBF_BF_ZONE_12_MUTE, '\r', '\n');
            // MUTE_ON and MUTE_OFF take indexes 26 and 27, directly after the last zone mute flag.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)26, TIMP014Bma360_MicBF_BF_MUTE_ON, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)27, TIMP014Bma360_MicBF_BF_MUTE_OFF, '\r', '\n');
            // The index jumps from 27 to 30 here, so no line carries 28 or 29. Beam width for zone
            // n uses n + 29, giving indexes 30 through 41.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)30, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)31, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)32, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)33, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)34, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)35, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)36, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)37, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)38, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)39, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)40, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11, '\r', '\n');
            // Ends the beam-width block at 41; talker height continues at 42 with no gap.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)41, TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12, '\r', '\n');
            // Talker height for zone n uses n + 41, giving indexes 42 through 53.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)42, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)43, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)44, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)45, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)46, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)47, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)48, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)49, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)50, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)51, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)52, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)53, TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12, '\r', '\n');
            // X for zone n uses n + 53, giving indexes 54 through 65.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)54, TIMP014Bma360_MicBF_BF_X_1, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)55, TIMP014Bma360_MicBF_BF_X_2, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)56, TIMP014Bma360_MicBF_BF_X_3, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)57, TIMP014Bma360_MicBF_BF_X_4, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)58, TIMP014Bma360_MicBF_BF_X_5, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)59, TIMP014Bma360_MicBF_BF_X_6, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)60, TIMP014Bma360_MicBF_BF_X_7, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)61, TIMP014Bma360_MicBF_BF_X_8, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)62, TIMP014Bma360_MicBF_BF_X_9, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)63, TIMP014Bma360_MicBF_BF_X_10, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)64, TIMP014Bma360_MicBF_BF_X_11, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)65, TIMP014Bma360_MicBF_BF_X_12, '\r', '\n');
            // Y for zone n uses n + 65, giving indexes 66 through 77.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)66, TIMP014Bma360_MicBF_BF_Y_1, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)67, TIMP014Bma360_MicBF_BF_Y_2, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)68, TIMP014Bma360_MicBF_BF_Y_3, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)69, TIMP014Bma360_MicBF_BF_Y_4, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)70, TIMP014Bma360_MicBF_BF_Y_5, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)71, TIMP014Bma360_MicBF_BF_Y_6, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)72, TIMP014Bma360_MicBF_BF_Y_7, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)73, TIMP014Bma360_MicBF_BF_Y_8, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)74, TIMP014Bma360_MicBF_BF_Y_9, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)75, TIMP014Bma360_MicBF_BF_Y_10, '\r', '\n');
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)76, TIMP014Bma360_MicBF_BF_Y_11, '\r', '\n');
            // Last line written, with the highest index, 77. Like every line it ends in CR LF, so
            // anything a caller appends afterwards starts on a new line.
            configString = configString + string.Format("{0}{1}{2}{3}{2}{4}{5}{6}", configBeginning, (ushort)8, ',', (ushort)77, TIMP014Bma360_MicBF_BF_Y_12, '\r', '\n');
        }
        /// <summary>
        /// Produces only the constant and ID pair. It replaces whatever configString held instead
        /// of appending, which differs from the line writers above.
        /// </summary>
        virtual public void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike the prefix in GetEPAConfigString, this has no trailing comma and no CR LF.
            // For ID 5 the result is exactly "8,5".
            configString = string.Format("{0}{1}{2}", (ushort)8, ',', ID);
        }
    }
}
