/*
 * Turns the beamforming settings held by this object into comma-separated configuration text and
 * checks those settings. GetEPAConfigString(ref) builds a prefix from the constant 8 and ID, then
 * hands it to the two-argument overload. That overload appends one CRLF-terminated line per
 * parameter, 74 lines in all, each with a fixed parameter number and the current property value.
 * GetEPAGroupConfigString produces only the short "8,ID" header. IsValid checks the stored field
 * values separately, using the per-property IsValid methods, and does not affect what is written.
 */
using System;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// EPA Class for BF - Beamforming module info
    /// </summary>
    public partial class CTIMP017Bma360_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Validate the propeties - get validation result.
        /// </summary>
        /// <returns>A Boolean value as the combined result of the property checks</returns>
        public virtual bool IsValid()
        {
            // Each check receives the value held on the _TIMP017Bma360_MicBF backing object, not
            // the public property that GetEPAConfigString formats. The checks cover 80 values: the
            // 74 parameters that are written out, plus BF_SER_NUMBER, BF_PCB_NUMBER, ID, RmrLabel
            // and RmrType. Because && short-circuits, evaluation stops at the first operand that
            // comes out false, so the later IsValid methods are not called in that case. A new
            // parameter needs its own operand here as well as its own line in the two-argument
            // GetEPAConfigString.
            return !(!IsValidTIMP017Bma360_MicBF_BF_BF_MODE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BF_MODE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_1(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_2(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_3(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_4(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_5(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_6(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_7(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_8(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_9(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_10(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_11(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_12(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_1_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_2_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_3_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_4_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_5_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_6_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_7_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_8_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_9_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_10_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_11_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_ZONE_12_MUTE(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12_MUTE) && !IsValidTIMP017Bma360_MicBF_BF_MUTE_ON(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_ON) && !IsValidTIMP017Bma360_MicBF_BF_MUTE_OFF(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_OFF) && !IsValidTIMP017Bma360_MicBF_BF_SER_NUMBER(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_SER_NUMBER) && !IsValidTIMP017Bma360_MicBF_BF_PCB_NUMBER(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_PCB_NUMBER) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_1(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_2(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_3(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_4(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_5(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_6(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_7(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_8(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_9(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_10(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_11(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11) && !IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_12(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11) && !IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12) && !IsValidTIMP017Bma360_MicBF_BF_X_1(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_1) && !IsValidTIMP017Bma360_MicBF_BF_X_2(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_2) && !IsValidTIMP017Bma360_MicBF_BF_X_3(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_3) && !IsValidTIMP017Bma360_MicBF_BF_X_4(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_4) && !IsValidTIMP017Bma360_MicBF_BF_X_5(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_5) && !IsValidTIMP017Bma360_MicBF_BF_X_6(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_6) && !IsValidTIMP017Bma360_MicBF_BF_X_7(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_7) && !IsValidTIMP017Bma360_MicBF_BF_X_8(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_8) && !IsValidTIMP017Bma360_MicBF_BF_X_9(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_9) && !IsValidTIMP017Bma360_MicBF_BF_X_10(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_10) && !IsValidTIMP017Bma360_MicBF_BF_X_11(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_11) && !IsValidTIMP017Bma360_MicBF_BF_X_12(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_12) && !IsValidTIMP017Bma360_MicBF_BF_Y_1(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_1) && !IsValidTIMP017Bma360_MicBF_BF_Y_2(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_2) && !IsValidTIMP017Bma360_MicBF_BF_Y_3(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_3) && !IsValidTIMP017Bma360_MicBF_BF_Y_4(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_4) && !IsValidTIMP017Bma360_MicBF_BF_Y_5(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_5) && !IsValidTIMP017Bma360_MicBF_BF_Y_6(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_6) && !IsValidTIMP017Bma360_MicBF_BF_Y_7(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_7) && !IsValidTIMP017Bma360_MicBF_BF_Y_8(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_8) && !IsValidTIMP017Bma360_MicBF_BF_Y_9(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_9) && !IsValidTIMP017Bma360_MicBF_BF_Y_10(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_10) && !IsValidTIMP017Bma360_MicBF_BF_Y_11(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_11) && !IsValidTIMP017Bma360_MicBF_BF_Y_12(_TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_12) && !IsValidID(_TIMP017Bma360_MicBF.ID) && !IsValidRmrLabel(_TIMP017Bma360_MicBF.RmrLabel) && !IsValidRmrType(_TIMP017Bma360_MicBF.RmrType));
        }

        /// <summary>
        /// Get EPA configuration string based on current propeties values.
        /// </summary>
        /// <param name="configString">A parameter to get the output configuration string</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the constant 8 (cast to ushort), a comma, the ID, and a trailing
            // comma. With ID 3 the prefix is "8,3,". The trailing comma matters because the
            // overload writes its next field directly after the prefix, with no separator of its
            // own.
            string configBeginning = string.Format("{0},{1},", (ushort)8, ID);
            // Delegates all line building to the overload, so both entry points produce the same
            // parameter order and numbering and differ only in the prefix. The result is appended
            // to whatever configString already holds. If configString is null, C# string
            // concatenation treats it as empty, so the output starts fresh.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Get EPA configuration string based on current propeties values.
        /// </summary>
        /// <param name="configBeginning">A parameter to configuration string begginning (before parameter number)</param>
        /// <param name="configString">A parameter to get the output configuration string</param>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Every line has the form prefix, 8, parameter number, value, then "\r\n". With prefix
            // "8,3," and BF_MODE 1 the line is "8,3,8,1,1\r\n". A prefix supplied by another
            // caller must end with its own separator, or the 8 runs into it. The value is
            // formatted by string.Format in its default way, so its text is whatever the
            // property's type produces.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)1, TIMP017Bma360_MicBF_BF_BF_MODE);
            // Zone k is written as parameter k + 1, so zone 1 is 2 and zone 12 is 13, as the next
            // lines show. The order of these lines sets the order of lines in the output, and each
            // appended line builds a new string from the previous one.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)2, TIMP017Bma360_MicBF_BF_ZONE_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)3, TIMP017Bma360_MicBF_BF_ZONE_2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)4, TIMP017Bma360_MicBF_BF_ZONE_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)5, TIMP017Bma360_MicBF_BF_ZONE_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)6, TIMP017Bma360_MicBF_BF_ZONE_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)7, TIMP017Bma360_MicBF_BF_ZONE_6);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)8, TIMP017Bma360_MicBF_BF_ZONE_7);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)9, TIMP017Bma360_MicBF_BF_ZONE_8);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)10, TIMP017Bma360_MicBF_BF_ZONE_9);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)11, TIMP017Bma360_MicBF_BF_ZONE_10);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)12, TIMP017Bma360_MicBF_BF_ZONE_11);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)13, TIMP017Bma360_MicBF_BF_ZONE_12);
            // The per-zone mute flags follow the zones directly. Mute k is parameter k + 13, so
            // zone 1 mute is 14 and zone 12 mute is 25. Renumbering any entry here moves every
            // later parameter number, so keep each number paired with its property.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)14, TIMP017Bma360_MicBF_BF_ZONE_1_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)15, TIMP017Bma360_MicBF_BF_ZONE_2_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)16, TIMP017Bma360_MicBF_BF_ZONE_3_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)17, TIMP017Bma360_MicBF_BF_ZONE_4_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)18, TIMP017Bma360_MicBF_BF_ZONE_5_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)19, TIMP017Bma360_MicBF_BF_ZONE_6_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)20, TIMP017Bma360_MicBF_BF_ZONE_7_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)21, TIMP017Bma360_MicBF_BF_ZONE_8_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)22, TIMP017Bma360_MicBF_BF_ZONE_9_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)23, TIMP017Bma360_MicBF_BF_ZONE_10_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)24, TIMP017Bma360_MicBF_BF_ZONE_11_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)25, TIMP017Bma360_MicBF_BF_ZONE_12_MUTE);
            // BF_MUTE_ON and BF_MUTE_OFF take parameters 26 and 27. These are single values, not
            // one per zone, and they close the block that runs without gaps from 1.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)26, TIMP017Bma360_MicBF_BF_MUTE_ON);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)27, TIMP017Bma360_MicBF_BF_MUTE_OFF);
            // Numbering jumps from 27 to 30 here. No line is written for 28 or 29, and
            // BF_SER_NUMBER and BF_PCB_NUMBER, which IsValid checks, are not written at all. Beam
            // width k is parameter k + 29, so width 1 is 30 and width 12 is 41.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)30, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)31, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)32, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)33, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)34, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)35, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)36, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)37, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)38, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)39, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)40, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)41, TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12);
            // Talker height k is parameter k + 41, so height 1 is 42 and height 12 is 53. The
            // block follows the beam widths directly, with no gap.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)42, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)43, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)44, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)45, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)46, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)47, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)48, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)49, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)50, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)51, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)52, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)53, TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12);
            // X coordinate k is parameter k + 53, so X 1 is 54 and X 12 is 65. Each of the six
            // per-zone groups has exactly 12 entries, which keeps these offsets fixed: 2, 14, 30,
            // 42, 54 and 66 for the first entry of each group.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)54, TIMP017Bma360_MicBF_BF_X_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)55, TIMP017Bma360_MicBF_BF_X_2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)56, TIMP017Bma360_MicBF_BF_X_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)57, TIMP017Bma360_MicBF_BF_X_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)58, TIMP017Bma360_MicBF_BF_X_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)59, TIMP017Bma360_MicBF_BF_X_6);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)60, TIMP017Bma360_MicBF_BF_X_7);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)61, TIMP017Bma360_MicBF_BF_X_8);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)62, TIMP017Bma360_MicBF_BF_X_9);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)63, TIMP017Bma360_MicBF_BF_X_10);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)64, TIMP017Bma360_MicBF_BF_X_11);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)65, TIMP017Bma360_MicBF_BF_X_12);
            // Y coordinate k is parameter k + 65, so Y 1 is 66 and Y 12 is 77. This is the last
            // group, and 77 is the highest parameter number written.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)66, TIMP017Bma360_MicBF_BF_Y_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)67, TIMP017Bma360_MicBF_BF_Y_2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)68, TIMP017Bma360_MicBF_BF_Y_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)69, TIMP017Bma360_MicBF_BF_Y_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)70, TIMP017Bma360_MicBF_BF_Y_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)71, TIMP017Bma360_MicBF_BF_Y_6);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)72, TIMP017Bma360_MicBF_BF_Y_7);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)73, TIMP017Bma360_MicBF_BF_Y_8);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)74, TIMP017Bma360_MicBF_BF_Y_9);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)75, TIMP017Bma360_MicBF_BF_Y_10);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)76, TIMP017Bma360_MicBF_BF_Y_11);
            // This is the final appended line, so a full call adds 74 lines, each ending in
            // "\r\n". The last line ends the output with a line break, so another module's output
            // can be appended straight after it.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 8, (ushort)77, TIMP017Bma360_MicBF_BF_Y_12);
        }

        /// <summary>
        /// Get EPA configuration group string based on current propeties values.
        /// </summary>
        /// <param name="configString">A parameter to get the output configuration group string</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this replaces configString instead of appending, so
            // anything the caller held before is lost. The header has no trailing comma and no
            // line break: with ID 3 the result is exactly "8,3". It carries none of the parameter
            // values and only identifies this object by the constant 8 and its ID.
            configString = string.Format("{0},{1}", (ushort)8, ID);
        }
    }
}
