/*
 * Gives CTIMP014Bma360_MicBF value equality by comparing the contents of its wrapped
 * _TIMP014Bma360_MicBF object rather than the references of the two wrappers. Equals walks 80
 * members of that object in a fixed order: the mode, twelve zone values and twelve zone mutes, the
 * mute on and off values, the serial and PCB numbers, twelve beam widths, twelve talker heights,
 * twelve X values and twelve Y values, and finally ID, RmrLabel and RmrType. GetHashCode reads
 * only two of those members, which keeps the hash consistent with Equals. The two methods must be
 * changed together to keep that rule.
 */
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP014Bma360_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns true only when other is a CTIMP014Bma360_MicBF and every listed member of its
        /// wrapped object matches the same-named member here under the == operator of that member's
        /// type. A null other, or an object of any other type, returns false before any field is
        /// read, because the is test fails for both. The is test also accepts instances of any
        /// class derived from this one, so such an object can compare equal to a base instance
        /// whose fields match. A member of the wrapped object that has no line here is ignored, so
        /// two objects differing only in that member still compare equal.
        /// </summary>
        public override bool Equals(object other)
        {
            // The && chain is evaluated left to right and stops at the first member that differs.
            // For example, two objects with different BF_MODE values return false after one
            // comparison, while two objects that differ only in RmrType compare all 79 earlier
            // members first. The cast of other is repeated on every line but cannot throw, because
            // && reaches the casts only after the is test has passed. Members are paired strictly
            // by name, so zone 3 is matched only against zone 3, and two objects holding the same
            // zone values in different zone slots are unequal.
            return (other is CTIMP014Bma360_MicBF) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BF_MODE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BF_MODE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6) && 
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_1_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_2_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_3_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_4_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_5_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_6_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_7_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_8_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_9_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_10_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_11_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12_MUTE == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_ZONE_12_MUTE) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_ON == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_ON) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_OFF == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_MUTE_OFF) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_SER_NUMBER == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_SER_NUMBER) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_PCB_NUMBER == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_PCB_NUMBER) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_10) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_11) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_12) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_1 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_1) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_2 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_2) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_3 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_3) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_4 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_4) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_5 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_5) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_6 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_6) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_7 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_7) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_8 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_8) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_9 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_9) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_10 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_10) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_11 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_11) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_12 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_X_12) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_1 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_1) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_2 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_2) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_3 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_3) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_4 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_4) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_5 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_5) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_6 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_6) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_7 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_7) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_8 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_8) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_9 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_9) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_10 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_10) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_11 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_11) &&
                (_TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_12 == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_12) &&
                (_TIMP014Bma360_MicBF.ID == ((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.ID) &&
                (_TIMP014Bma360_MicBF.RmrLabel == (((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.RmrLabel)) &&
                (_TIMP014Bma360_MicBF.RmrType == (((CTIMP014Bma360_MicBF)other)._TIMP014Bma360_MicBF.RmrType));
        }

        /// <summary>
        /// Follows the .NET rule that objects which compare equal must return equal hash codes.
        /// Equals requires the mode and the ID to match, so two equal instances hash alike, as long
        /// as == and GetHashCode agree for those member types. The reverse does not hold: instances
        /// that differ only in zones, mutes, beam widths, positions or labels share a hash, and a
        /// dictionary or hash set then tells them apart with Equals. If the mode or ID changes
        /// while an instance is stored as a key in such a collection, its hash changes too, and a
        /// lookup may no longer find it.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash comes from the mode and the ID, both of which are compared in Equals.
            unchecked
            {
                // The result is the mode hash times 31 plus the ID hash. For example, a mode hash
                // of 2 and an ID hash of 7 give 2 * 31 + 7 = 69. The multiplier makes the result
                // depend on which value sits in which slot, so a mode hash of 7 with an ID hash of
                // 2 gives 219, not 69. The unchecked block lets the product and the sum wrap past
                // int.MaxValue instead of throwing an OverflowException when the project is
                // compiled with overflow checking on. A large mode hash then simply yields a
                // wrapped, possibly negative, result.
                return _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_BF_MODE.GetHashCode() * 31 +
                    _TIMP014Bma360_MicBF.ID.GetHashCode();
            }
        }
    }
}
