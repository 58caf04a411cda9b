/*
 * Gives CTIMP013Bma360_MicBF value-style copying and comparison over the eighty settings it holds.
 * These are the beamforming mode, twelve zone values, twelve zone mutes, the mute on and off
 * values, the serial and PCB numbers, twelve beam widths, twelve talker heights, twelve X values,
 * twelve Y values, and ID, RmrLabel and RmrType. SetValues assigns each of these from another
 * instance through this instance's properties, while Equals reads the same members straight from
 * the _TIMP013Bma360_MicBF field of both instances. GetHashCode combines only three of those
 * members. The copy list and the comparison list name the same members in the same order, and both
 * must be changed together, or a copy and its source will disagree under Equals.
 */
using System;
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP013Bma360_MicBF : INotifyPropertyChanged
    {
        #region updateValuesFromClass
        /// <summary>copies all property values of another instance into this one </summary>
        /// <remarks>
        /// After using this method, all the property values of the given CTIMP013Bma360_MicBF
        /// are transfered to this instance.
        /// </remarks>
        public void SetValues(CTIMP013Bma360_MicBF timp013bma360_micbf)
        {
            // The argument is dereferenced here before anything is assigned, so passing null
            // throws a NullReferenceException and leaves this instance unchanged. The assignments
            // run one after another, so if any setter throws, the members above it are already
            // overwritten and those below keep their old values. Passing this instance to itself
            // reassigns every member to its current value.
            TIMP013Bma360_MicBF_BF_BF_MODE = timp013bma360_micbf.TIMP013Bma360_MicBF_BF_BF_MODE;
            // Zones 1 to 6 are copied through properties that carry the class-name prefix; zones 7
            // to 12 follow under unprefixed names. Equals checks all twelve, so dropping either
            // half would make a copy compare unequal to its source.
            TIMP013Bma360_MicBF_BF_ZONE_1 = timp013bma360_micbf.TIMP013Bma360_MicBF_BF_ZONE_1;
            TIMP013Bma360_MicBF_BF_ZONE_2 = timp013bma360_micbf.TIMP013Bma360_MicBF_BF_ZONE_2;
            TIMP013Bma360_MicBF_BF_ZONE_3 = timp013bma360_micbf.TIMP013Bma360_MicBF_BF_ZONE_3;
            TIMP013Bma360_MicBF_BF_ZONE_4 = timp013bma360_micbf.TIMP013Bma360_MicBF_BF_ZONE_4;
            TIMP013Bma360_MicBF_BF_ZONE_5 = timp013bma360_micbf.TIMP013Bma360_MicBF_BF_ZONE_5;
            TIMP013Bma360_MicBF_BF_ZONE_6 = timp013bma360_micbf.TIMP013Bma360_MicBF_BF_ZONE_6;
            // From here the zone members use unprefixed names, and Equals reads the same
            // unprefixed names on the struct, so a rename has to be made in both lists.
            BF_ZONE_7 = timp013bma360_micbf.BF_ZONE_7;
            BF_ZONE_8 = timp013bma360_micbf.BF_ZONE_8;
            BF_ZONE_9 = timp013bma360_micbf.BF_ZONE_9;
            BF_ZONE_10 = timp013bma360_micbf.BF_ZONE_10;
            BF_ZONE_11 = timp013bma360_micbf.BF_ZONE_11;
            BF_ZONE_12 = timp013bma360_micbf.BF_ZONE_12;
            // The twelve per-zone mute values are separate members from the zone values above, so
            // copying the zones alone would not carry the mute state. Equals checks the mutes in
            // the same position of its chain.
            BF_ZONE_1_MUTE = timp013bma360_micbf.BF_ZONE_1_MUTE;
            BF_ZONE_2_MUTE = timp013bma360_micbf.BF_ZONE_2_MUTE;
            BF_ZONE_3_MUTE = timp013bma360_micbf.BF_ZONE_3_MUTE;
            BF_ZONE_4_MUTE = timp013bma360_micbf.BF_ZONE_4_MUTE;
            BF_ZONE_5_MUTE = timp013bma360_micbf.BF_ZONE_5_MUTE;
            BF_ZONE_6_MUTE = timp013bma360_micbf.BF_ZONE_6_MUTE;
            BF_ZONE_7_MUTE = timp013bma360_micbf.BF_ZONE_7_MUTE;
            BF_ZONE_8_MUTE = timp013bma360_micbf.BF_ZONE_8_MUTE;
            BF_ZONE_9_MUTE = timp013bma360_micbf.BF_ZONE_9_MUTE;
            BF_ZONE_10_MUTE = timp013bma360_micbf.BF_ZONE_10_MUTE;
            BF_ZONE_11_MUTE = timp013bma360_micbf.BF_ZONE_11_MUTE;
            BF_ZONE_12_MUTE = timp013bma360_micbf.BF_ZONE_12_MUTE;
            // The mute on and off values are two independent members, each copied on its own.
            // Nothing in this method keeps them consistent with each other or with the per-zone
            // mutes.
            TIMP013Bma360_MicBF_BF_MUTE_ON = timp013bma360_micbf.TIMP013Bma360_MicBF_BF_MUTE_ON;
            TIMP013Bma360_MicBF_BF_MUTE_OFF = timp013bma360_micbf.TIMP013Bma360_MicBF_BF_MUTE_OFF;
            // Together with the mode copied first and the ID copied near the end, the serial
            // number is one of the three values GetHashCode combines, so after a complete copy
            // both instances hash alike.
            TIMP013Bma360_MicBF_BF_SER_NUMBER =timp013bma360_micbf.TIMP013Bma360_MicBF_BF_SER_NUMBER;
            TIMP013Bma360_MicBF_BF_PCB_NUMBER = timp013bma360_micbf.TIMP013Bma360_MicBF_BF_PCB_NUMBER;
            // Beam widths, talker heights, X and Y follow as four blocks of twelve, each copied in
            // index order 1 to 12. The order has no effect on the result, since every assignment
            // touches a separate member. It matches the Equals chain so the two lists can be
            // checked against each other line by line.
            BF_BEAM_WIDTH_1 = timp013bma360_micbf.BF_BEAM_WIDTH_1;
            BF_BEAM_WIDTH_2 = timp013bma360_micbf.BF_BEAM_WIDTH_2;
            BF_BEAM_WIDTH_3 = timp013bma360_micbf.BF_BEAM_WIDTH_3;
            BF_BEAM_WIDTH_4 = timp013bma360_micbf.BF_BEAM_WIDTH_4;
            BF_BEAM_WIDTH_5 = timp013bma360_micbf.BF_BEAM_WIDTH_5;
            BF_BEAM_WIDTH_6 = timp013bma360_micbf.BF_BEAM_WIDTH_6;
            BF_BEAM_WIDTH_7 = timp013bma360_micbf.BF_BEAM_WIDTH_7;
            BF_BEAM_WIDTH_8 = timp013bma360_micbf.BF_BEAM_WIDTH_8;
            BF_BEAM_WIDTH_9 = timp013bma360_micbf.BF_BEAM_WIDTH_9;
            BF_BEAM_WIDTH_10 = timp013bma360_micbf.BF_BEAM_WIDTH_10;
            BF_BEAM_WIDTH_11 = timp013bma360_micbf.BF_BEAM_WIDTH_11;
            BF_BEAM_WIDTH_12 = timp013bma360_micbf.BF_BEAM_WIDTH_12;
            // Talker heights are the second of the four twelve-member blocks. Every index is
            // compared by Equals, so skipping any one index here would leave source and copy
            // unequal.
            BF_TALKER_HEIGHT_1 = timp013bma360_micbf.BF_TALKER_HEIGHT_1;
            BF_TALKER_HEIGHT_2 = timp013bma360_micbf.BF_TALKER_HEIGHT_2;
            BF_TALKER_HEIGHT_3 = timp013bma360_micbf.BF_TALKER_HEIGHT_3;
            BF_TALKER_HEIGHT_4 = timp013bma360_micbf.BF_TALKER_HEIGHT_4;
            BF_TALKER_HEIGHT_5 = timp013bma360_micbf.BF_TALKER_HEIGHT_5;
            BF_TALKER_HEIGHT_6 = timp013bma360_micbf.BF_TALKER_HEIGHT_6;
            BF_TALKER_HEIGHT_7 = timp013bma360_micbf.BF_TALKER_HEIGHT_7;
            BF_TALKER_HEIGHT_8 = timp013bma360_micbf.BF_TALKER_HEIGHT_8;
            BF_TALKER_HEIGHT_9 = timp013bma360_micbf.BF_TALKER_HEIGHT_9;
            BF_TALKER_HEIGHT_10 = timp013bma360_micbf.BF_TALKER_HEIGHT_10;
            BF_TALKER_HEIGHT_11 = timp013bma360_micbf.BF_TALKER_HEIGHT_11;
            BF_TALKER_HEIGHT_12 = timp013bma360_micbf.BF_TALKER_HEIGHT_12;
            // X and Y are separate members for each index, so index n needs both BF_X_n and BF_Y_n
            // copied, and Equals fails if either one differs.
            BF_X_1 = timp013bma360_micbf.BF_X_1;
            BF_X_2 = timp013bma360_micbf.BF_X_2;
            BF_X_3 = timp013bma360_micbf.BF_X_3;
            BF_X_4 = timp013bma360_micbf.BF_X_4;
            BF_X_5 = timp013bma360_micbf.BF_X_5;
            BF_X_6 = timp013bma360_micbf.BF_X_6;
            BF_X_7 = timp013bma360_micbf.BF_X_7;
            BF_X_8 = timp013bma360_micbf.BF_X_8;
            BF_X_9 = timp013bma360_micbf.BF_X_9;
            BF_X_10 = timp013bma360_micbf.BF_X_10;
            BF_X_11 = timp013bma360_micbf.BF_X_11;
            BF_X_12 = timp013bma360_micbf.BF_X_12;
            BF_Y_1 = timp013bma360_micbf.BF_Y_1;
            BF_Y_2 = timp013bma360_micbf.BF_Y_2;
            BF_Y_3 = timp013bma360_micbf.BF_Y_3;
            BF_Y_4 = timp013bma360_micbf.BF_Y_4;
            BF_Y_5 = timp013bma360_micbf.BF_Y_5;
            BF_Y_6 = timp013bma360_micbf.BF_Y_6;
            BF_Y_7 = timp013bma360_micbf.BF_Y_7;
            BF_Y_8 = timp013bma360_micbf.BF_Y_8;
            BF_Y_9 = timp013bma360_micbf.BF_Y_9;
            BF_Y_10 = timp013bma360_micbf.BF_Y_10;
            BF_Y_11 = timp013bma360_micbf.BF_Y_11;
            BF_Y_12 = timp013bma360_micbf.BF_Y_12;
            // The ID is copied along with the settings, so after the call both instances carry the
            // same ID. If two objects must keep distinct IDs, the ID has to be reassigned after
            // SetValues. The ID is also one of the inputs to GetHashCode.
            ID = timp013bma360_micbf.ID;
            RmrLabel = timp013bma360_micbf.RmrLabel;
            // RmrType is the last member both here and in the Equals chain. A new member belongs
            // at the end of both lists so they stay aligned.
            RmrType = timp013bma360_micbf.RmrType;
        }
        #endregion
        #region Structure Equality comparer 'Equals' method 

        /// <summary>Compares a struct class to an object </summary>
        /// <remarks>
        ///This function overides the object class Equals function, and checks whether the other object
        ///is a CTIMP013Bma360_MicBF whose internal structure holds the same values.
        /// </remarks>
        public override bool Equals(Object other)
        {
            // The type test runs first and && short-circuits, so null or an object of another type
            // returns false before any cast. An instance of this class or of a derived type passes
            // the test, after which each repeated cast cannot fail. Comparison stops at the first
            // differing member in the chain's order. For example, two instances that differ only
            // in BF_Y_12 pass 76 checks and fail on the 77th. Each member is compared with ==, so
            // the outcome for a member follows that member type's == operator.
            return ((other is CTIMP013Bma360_MicBF) &&
                    _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_BF_MODE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_BF_MODE &&
                    _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_1 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_1 &&
                    _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_2 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_2 &&
                    _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_3 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_3 &&
                    _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_4 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_4 &&
                    _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_5 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_5 &&
                    _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_6 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_ZONE_6 &&
                    _TIMP013Bma360_MicBF.BF_ZONE_7 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_7 &&
                    _TIMP013Bma360_MicBF.BF_ZONE_8 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_8 &&
                    _TIMP013Bma360_MicBF.BF_ZONE_9 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_9 &&
                    _TIMP013Bma360_MicBF.BF_ZONE_10 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_10 &&
                    _TIMP013Bma360_MicBF.BF_ZONE_11 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_11 &&
                    _TIMP013Bma360_MicBF.BF_ZONE_12 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_12 &&
                    _TIMP013Bma360_MicBF.BF_ZONE_1_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_1_MUTE &&
                    _TIMP013Bma360_MicBF.BF_ZONE_2_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_2_MUTE &&
                    _TIMP013Bma360_MicBF.BF_ZONE_3_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_3_MUTE &&
                    _TIMP013Bma360_MicBF.BF_ZONE_4_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_4_MUTE &&
                    _TIMP013Bma360_MicBF.BF_ZONE_5_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_5_MUTE &&
                    _TIMP013Bma360_MicBF.BF_ZONE_6_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_6_MUTE &&
                    _TIMP013Bma360_MicBF.BF_ZONE_7_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_7_MUTE &&
                    _TIMP013Bma360_MicBF.BF_ZONE_8_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_8_MUTE &&
                    _TIMP013Bma360_MicBF.BF_ZONE_9_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_9_MUTE &&
                    _TIMP013Bma360_MicBF.BF_ZONE_10_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_10_MUTE &&
                    _TIMP013Bma360_MicBF.BF_ZONE_11_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_11_MUTE &&
                    _TIMP013Bma360_MicBF.BF_ZONE_12_MUTE == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_ZONE_12_MUTE &&
                    _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_ON == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_ON &&
                    _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_OFF == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_MUTE_OFF &&
                    _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_SER_NUMBER == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_SER_NUMBER &&
                    _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_PCB_NUMBER == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_PCB_NUMBER &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_1 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_1 &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_2 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_2 &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_3 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_3 &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_4 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_4 &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_5 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_5 &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_6 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_6 &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_7 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_7 &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_8 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_8 &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_9 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_9 &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_10 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_10 &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_11 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_11 &&
                    _TIMP013Bma360_MicBF.BF_BEAM_WIDTH_12 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_BEAM_WIDTH_12 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_1 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_1 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_2 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_2 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_3 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_3 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_4 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_4 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_5 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_5 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_6 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_6 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_7 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_7 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_8 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_8 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_9 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_9 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_10 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_10 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_11 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_11 &&
                    _TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_12 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_TALKER_HEIGHT_12 &&
                    _TIMP013Bma360_MicBF.BF_X_1 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_1 &&
                    _TIMP013Bma360_MicBF.BF_X_2 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_2 &&
                    _TIMP013Bma360_MicBF.BF_X_3 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_3 &&
                    _TIMP013Bma360_MicBF.BF_X_4 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_4 &&
                    _TIMP013Bma360_MicBF.BF_X_5 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_5 &&
                    _TIMP013Bma360_MicBF.BF_X_6 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_6 &&
                    _TIMP013Bma360_MicBF.BF_X_7 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_7 &&
                    _TIMP013Bma360_MicBF.BF_X_8 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_8 &&
                    _TIMP013Bma360_MicBF.BF_X_9 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_9 &&
                    _TIMP013Bma360_MicBF.BF_X_10 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_10 &&
                    _TIMP013Bma360_MicBF.BF_X_11 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_11 &&
                    _TIMP013Bma360_MicBF.BF_X_12 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_X_12 &&
                    _TIMP013Bma360_MicBF.BF_Y_1 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_1 &&
                    _TIMP013Bma360_MicBF.BF_Y_2 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_2 &&
                    _TIMP013Bma360_MicBF.BF_Y_3 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_3 &&
                    _TIMP013Bma360_MicBF.BF_Y_4 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_4 &&
                    _TIMP013Bma360_MicBF.BF_Y_5 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_5 &&
                    _TIMP013Bma360_MicBF.BF_Y_6 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_6 &&
                    _TIMP013Bma360_MicBF.BF_Y_7 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_7 &&
                    _TIMP013Bma360_MicBF.BF_Y_8 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_8 &&
                    _TIMP013Bma360_MicBF.BF_Y_9 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_9 &&
                    _TIMP013Bma360_MicBF.BF_Y_10 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_10 &&
                    _TIMP013Bma360_MicBF.BF_Y_11 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_11 &&
                    _TIMP013Bma360_MicBF.BF_Y_12 == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.BF_Y_12 &&
                    _TIMP013Bma360_MicBF.ID == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.ID &&
                    _TIMP013Bma360_MicBF.RmrLabel == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.RmrLabel &&
                    _TIMP013Bma360_MicBF.RmrType == ((CTIMP013Bma360_MicBF)other)._TIMP013Bma360_MicBF.RmrType
                    );            
        }
        /// <summary>
        /// HashCode.Combine mixes the mode, serial number and ID. Instances that differ only in
        /// other members, such as their zone mutes, therefore share a hash code and are told apart
        /// by Equals. HashCode.Combine uses a per-process random seed, so these hash codes must not
        /// be stored or compared across runs. These three members are assignable, so an instance
        /// whose mode, serial number or ID changes after it is placed in a hash set, or used as a
        /// dictionary key, is then looked up under a different hash.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash code is computed from some of the settings that Equals compares, so equal
            // instances give the same hash code.
            return HashCode.Combine(_TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_BF_MODE, _TIMP013Bma360_MicBF.TIMP013Bma360_MicBF_BF_SER_NUMBER, _TIMP013Bma360_MicBF.ID);
        }

        #endregion
    }
}
