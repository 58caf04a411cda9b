/*
 * Turns the zone, mute, beam width, talker height and X/Y settings held by this class into
 * comma-separated text lines, and checks whether its backing record holds any accepted value.
 * GetEPAConfigString(ref) builds a default prefix from the constant 8 and the ID property, then
 * passes it to the two-argument overload. That overload appends one CRLF-terminated line per
 * setting to the caller's string, each tagged with a fixed item number. GetEPAGroupConfigString
 * instead replaces the caller's string with one short header. IsValid reads the backing struct,
 * while the writers read the public properties, so each reflects whatever state its own source
 * last held.
 */
using System;
using System.ComponentModel;
using System.Security.Policy;
namespace EPATimpProtocol_V8
{
    public partial class CTIMP013Bma360_MicBF : INotifyPropertyChanged {
        /// <summary>
        /// Backing struct read only by IsValid; the config writers below use the public properties
        /// instead, so the two can disagree.
        /// </summary>
        /// <summary>
        /// Written as item 1. It is byte-valued, so the output is always between 0 and 255.
        /// </summary>
        /// <summary>
        /// Zones 7 to 12 are named without the type prefix that zones 1 to 6 carry, but they are
        /// written the same way.
        /// </summary>
        /// <summary>
        /// Mutes are bytes and are written as their raw number, not as a flag word.
        /// </summary>
        /// <summary>
        /// The mute on and off labels are written as items 26 and 27.
        /// </summary>
        /// <summary>
        /// Serial and board numbers are checked by IsValid but are not written by
        /// GetEPAConfigString.
        /// </summary>
        /// <summary>
        /// Beam widths 1 to 12 are written as items 30 to 41.
        /// </summary>
        /// <summary>
        /// X positions 1 to 12 are written as items 54 to 65.
        /// </summary>
        /// <summary>
        /// ID is the second field of every default prefix and of the group line. Being UInt32, it
        /// is written as plain unsigned digits.
        /// </summary>
        /// <summary>
        /// RmrLabel and RmrType take part only in IsValid. Neither config writer emits them.
        /// </summary>
        /// <summary>
        /// Returns true as soon as any one per-field check passes, so a single accepted field makes
        /// the whole record count as valid, and later checks are then skipped. Every value is read
        /// from _TIMP013Bma360_MicBF, not from the public properties of this class, so changes made
        /// through those properties do not affect the result until the struct is updated.
        /// </summary>
        public virtual bool IsValid() { return 
                IsValidTIMP013Bma360_MicBF_BF_BF_MODE(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_BF_MODE) ||
                IsValidTIMP013Bma360_MicBF_BF_ZONE_1(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_1) ||
                IsValidTIMP013Bma360_MicBF_BF_ZONE_2(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_2) ||
                IsValidTIMP013Bma360_MicBF_BF_ZONE_3(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_3) ||
                IsValidTIMP013Bma360_MicBF_BF_ZONE_4(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_4) ||
                IsValidTIMP013Bma360_MicBF_BF_ZONE_5(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_5) ||
                IsValidTIMP013Bma360_MicBF_BF_ZONE_6(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_6) ||
                IsValidBF_ZONE_7(_TIMP013Bma360_MicBF.BF_ZONE_7) ||
                IsValidBF_ZONE_8(_TIMP013Bma360_MicBF.BF_ZONE_8) ||
                IsValidBF_ZONE_9(_TIMP013Bma360_MicBF.BF_ZONE_9) ||
                IsValidBF_ZONE_10(_TIMP013Bma360_MicBF.BF_ZONE_10) ||
                IsValidBF_ZONE_11(_TIMP013Bma360_MicBF.BF_ZONE_11) ||
                IsValidBF_ZONE_12(_TIMP013Bma360_MicBF.BF_ZONE_12) ||
                IsValidBF_ZONE_1_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_1_MUTE) ||
                IsValidBF_ZONE_2_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_2_MUTE) ||
                IsValidBF_ZONE_3_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_3_MUTE) ||
                IsValidBF_ZONE_4_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_4_MUTE) ||
                IsValidBF_ZONE_5_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_5_MUTE) ||
                IsValidBF_ZONE_6_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_6_MUTE) ||
                IsValidBF_ZONE_7_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_7_MUTE) ||
                IsValidBF_ZONE_8_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_8_MUTE) ||
                IsValidBF_ZONE_9_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_9_MUTE) ||
                IsValidBF_ZONE_10_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_10_MUTE) ||
                IsValidBF_ZONE_11_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_11_MUTE) ||
                IsValidBF_ZONE_12_MUTE(_TIMP013Bma360_MicBF.BF_ZONE_12_MUTE) ||
                IsValidTIMP013Bma360_MicBF_BF_MUTE_ON(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_ON) ||
                IsValidTIMP013Bma360_MicBF_BF_MUTE_OFF(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_OFF) ||
                IsValidTIMP013Bma360_MicBF_BF_SER_NUMBER(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_SER_NUMBER) ||
                IsValidTIMP013Bma360_MicBF_BF_PCB_NUMBER(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_PCB_NUMBER) ||
                IsValidBF_BEAM_WIDTH_1(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_1) ||
                IsValidBF_BEAM_WIDTH_2(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_2) ||
                IsValidBF_BEAM_WIDTH_3(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_3) ||
                IsValidBF_BEAM_WIDTH_4(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_4) ||
                IsValidBF_BEAM_WIDTH_5(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_5) ||
                IsValidBF_BEAM_WIDTH_6(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_6) ||
                IsValidBF_BEAM_WIDTH_7(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_7) ||
                IsValidBF_BEAM_WIDTH_8(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_8) ||
                IsValidBF_BEAM_WIDTH_9(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_9) ||
                IsValidBF_BEAM_WIDTH_10(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_10) ||
                IsValidBF_BEAM_WIDTH_11(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_11) ||
                IsValidBF_BEAM_WIDTH_12(_TIMP013Bma360_MicBF.BF_BEAM_WIDTH_12) ||
                IsValidBF_TALKER_HEIGHT_1(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_1) ||
                IsValidBF_TALKER_HEIGHT_2(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_2) ||
                IsValidBF_TALKER_HEIGHT_3(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_3) ||
                IsValidBF_TALKER_HEIGHT_4(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_4) ||
                IsValidBF_TALKER_HEIGHT_5(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_5) ||
                IsValidBF_TALKER_HEIGHT_6(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_6) ||
                IsValidBF_TALKER_HEIGHT_7(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_7) ||
                IsValidBF_TALKER_HEIGHT_8(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_8) ||
                IsValidBF_TALKER_HEIGHT_9(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_9) ||
                IsValidBF_TALKER_HEIGHT_10(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_10) ||
                IsValidBF_TALKER_HEIGHT_11(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_11) ||
                IsValidBF_TALKER_HEIGHT_12(_TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_12) ||
                IsValidBF_X_1(_TIMP013Bma360_MicBF.BF_X_1) ||
                IsValidBF_X_2(_TIMP013Bma360_MicBF.BF_X_2) ||
                IsValidBF_X_3(_TIMP013Bma360_MicBF.BF_X_3) ||
                IsValidBF_X_4(_TIMP013Bma360_MicBF.BF_X_4) ||
                IsValidBF_X_5(_TIMP013Bma360_MicBF.BF_X_5) ||
                IsValidBF_X_6(_TIMP013Bma360_MicBF.BF_X_6) ||
                IsValidBF_X_7(_TIMP013Bma360_MicBF.BF_X_7) ||
                IsValidBF_X_8(_TIMP013Bma360_MicBF.BF_X_8) ||
                IsValidBF_X_9(_TIMP013Bma360_MicBF.BF_X_9) ||
                IsValidBF_X_10(_TIMP013Bma360_MicBF.BF_X_10) ||
                IsValidBF_X_11(_TIMP013Bma360_MicBF.BF_X_11) ||
                IsValidBF_X_12(_TIMP013Bma360_MicBF.BF_X_12) ||
                IsValidBF_Y_1(_TIMP013Bma360_MicBF.BF_Y_1) ||
                IsValidBF_Y_2(_TIMP013Bma360_MicBF.BF_Y_2) ||
                IsValidBF_Y_3(_TIMP013Bma360_MicBF.BF_Y_3) ||
                IsValidBF_Y_4(_TIMP013Bma360_MicBF.BF_Y_4) ||
                IsValidBF_Y_5(_TIMP013Bma360_MicBF.BF_Y_5) ||
                IsValidBF_Y_6(_TIMP013Bma360_MicBF.BF_Y_6) ||
                IsValidBF_Y_7(_TIMP013Bma360_MicBF.BF_Y_7) ||
                IsValidBF_Y_8(_TIMP013Bma360_MicBF.BF_Y_8) ||
                IsValidBF_Y_9(_TIMP013Bma360_MicBF.BF_Y_9) ||
                IsValidBF_Y_10(_TIMP013Bma360_MicBF.BF_Y_10) ||
                IsValidBF_Y_11(_TIMP013Bma360_MicBF.BF_Y_11) ||
                IsValidBF_Y_12(_TIMP013Bma360_MicBF.BF_Y_12) ||
                IsValidID(_TIMP013Bma360_MicBF.ID) ||
                IsValidRmrLabel(_TIMP013Bma360_MicBF.RmrLabel) ||
                IsValidRmrType(_TIMP013Bma360_MicBF.RmrType);
            }
        /// <summary>
        /// Builds the default prefix and writes every item with it; callers who need a different
        /// prefix call the two-argument overload directly. Because that overload is virtual, a
        /// subclass that overrides it also changes what this method produces.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            // The prefix is the constant 8, the ID property, and a trailing comma, so an ID of 5
            // gives "8,5,". The trailing comma matters because the overload places its own "8,"
            // straight after the prefix with no separator.
            string configBeginning = string.Format("{0},{1},",(UInt16)8,ID);
            // Delegating keeps a single list of items. With the prefix above and a mode of 3, the
            // first line appended is "8,5,8,1,3\r\n".
            GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Appends rather than replaces: each step concatenates onto the current configString, so
        /// any text the caller already had stays in front. A null configString behaves like an
        /// empty one, because C# string concatenation treats null as empty. configBeginning is
        /// copied verbatim at the start of every line, so it must carry its own trailing separator;
        /// with an empty prefix a line reads "8,1,3". Strings cannot be changed in place, so the
        /// ref parameter is how the grown string reaches the caller.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
            // Every line has the shape prefix, then 8, item number, value, separated by commas,
            // then CRLF. Item numbers rise strictly in the order the lines are written, so the
            // output is always sorted by item. Values are formatted by string.Format with no
            // explicit format provider.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)1,TIMP013Bma360_MicBF_BF_BF_MODE);
            // Zone n, for n from 1 to 6, takes item n + 1, so zone 1 is item 2 and zone 6 is item
            // 7.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)2,TIMP013Bma360_MicBF_BF_ZONE_1);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)3,TIMP013Bma360_MicBF_BF_ZONE_2);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)4,TIMP013Bma360_MicBF_BF_ZONE_3);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)5,TIMP013Bma360_MicBF_BF_ZONE_4);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)6,TIMP013Bma360_MicBF_BF_ZONE_5);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)7,TIMP013Bma360_MicBF_BF_ZONE_6);
            // The zone numbering continues without a gap: zone n from 7 to 12 also takes item n +
            // 1, running from 8 to 13, so zone 7 is item 8.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)8,BF_ZONE_7);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)9,BF_ZONE_8);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)10,BF_ZONE_9);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)11,BF_ZONE_10);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)12,BF_ZONE_11);
            // Zone 12 at item 13 is the last zone line, and the mute block begins directly at item
            // 14.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)13,BF_ZONE_12);
            // The mute for zone n takes item n + 13, so zone 1 is item 14 and zone 12 is item 25.
            // The lines follow zone order, whatever prefix each property name carries.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)14,BF_ZONE_1_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)15,BF_ZONE_2_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)16,BF_ZONE_3_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)17,BF_ZONE_4_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)18,BF_ZONE_5_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)19,BF_ZONE_6_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)20,BF_ZONE_7_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)21,BF_ZONE_8_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)22,BF_ZONE_9_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)23,BF_ZONE_10_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)24,BF_ZONE_11_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)25,BF_ZONE_12_MUTE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)26,TIMP013Bma360_MicBF_BF_MUTE_ON);
            // After item 27 the numbering jumps to 30, so no line carries item 28 or 29. Anything
            // that matches lines by item number must allow for that gap, and any item added there
            // must keep the ascending order.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)27,TIMP013Bma360_MicBF_BF_MUTE_OFF); 
            // Beam width n takes item n + 29; for example, width 5 is item 34 and width 12 is item
            // 41.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)30,BF_BEAM_WIDTH_1);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)31,BF_BEAM_WIDTH_2);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)32,BF_BEAM_WIDTH_3);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)33,BF_BEAM_WIDTH_4);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)34,BF_BEAM_WIDTH_5);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)35,BF_BEAM_WIDTH_6);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)36,BF_BEAM_WIDTH_7);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)37,BF_BEAM_WIDTH_8);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)38,BF_BEAM_WIDTH_9);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)39,BF_BEAM_WIDTH_10);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)40,BF_BEAM_WIDTH_11);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)41,BF_BEAM_WIDTH_12);
            // Talker heights follow the widths directly: height n takes item n + 41, running from
            // 42 to 53, so height 3 is item 44.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)42,BF_TALKER_HEIGHT_1);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)43,BF_TALKER_HEIGHT_2);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)44,BF_TALKER_HEIGHT_3);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)45,BF_TALKER_HEIGHT_4);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)46,BF_TALKER_HEIGHT_5);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)47,BF_TALKER_HEIGHT_6);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)48,BF_TALKER_HEIGHT_7);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)49,BF_TALKER_HEIGHT_8);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)50,BF_TALKER_HEIGHT_9);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)51,BF_TALKER_HEIGHT_10);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)52,BF_TALKER_HEIGHT_11);
            // Height 12 at item 53 closes its block, and the next line at 54 opens the X
            // positions, so each block of twelve sits flush against the next.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)53,BF_TALKER_HEIGHT_12);
            // X position n takes item n + 53; for example, X 7 is item 60.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)54,BF_X_1);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)55,BF_X_2);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)56,BF_X_3);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)57,BF_X_4);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)58,BF_X_5);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)59,BF_X_6);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)60,BF_X_7);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)61,BF_X_8);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)62,BF_X_9);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)63,BF_X_10);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)64,BF_X_11);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)65,BF_X_12);
            // Y positions close the list: Y n takes item n + 65, running from 66 to 77, so Y 1 is
            // item 66.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)66,BF_Y_1);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)67,BF_Y_2);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)68,BF_Y_3);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)69,BF_Y_4);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)70,BF_Y_5);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)71,BF_Y_6);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)72,BF_Y_7);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)73,BF_Y_8);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)74,BF_Y_9);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)75,BF_Y_10);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)76,BF_Y_11);
            // This is the 75th and last line, since items 1 to 27 give 27 lines and items 30 to 77
            // give 48. Item 77 is the highest number written, and because the result ends with
            // CRLF, a later call appends its lines on a fresh line.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(UInt16)8,(UInt16)77,BF_Y_12);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of appending, so
        /// anything the caller had in it is lost. The result has no trailing comma and no CRLF: an
        /// ID of 5 gives "8,5", which is the default item prefix without its final comma.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            // The same constant 8 opens the default item prefix and appears again as the third
            // field of every item line, so the header's first field matches the first field of
            // each item line written with the default prefix.
            configString = string.Format("{0},{1}",(UInt16)8,ID);
        }
    }
}
