/*
 * Supplies fixed protocol numbering for this class's settings and two routines that fill an
 * instance's settings. Each setting is described by static read-only getters for a parameter
 * number, a maximum parameter size and a property ID. Each getter returns a literal, so callers
 * can read the values without creating an instance. SetDefaultValues writes a fixed baseline into
 * the settings, while SetValues copies the same settings from another instance onto this one. Both
 * routines assign the same 80 properties in the same order, so a setting added to one has to be
 * added to the other as well, or defaults and copies fall out of step.
 */
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP017Bma360_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Like every getter in this list, this has no setter and returns a literal, so each call
        /// yields the same value; editing the literal changes the number every caller sees.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9_PropertyID
        {
            get
            {
                return 3849;
            }
        }
        /// <summary>
        /// Parameter numbers rise by one per setting in listing order: talker heights 10 to 12 take
        /// 51 to 53, X 1 to 12 take 54 to 65 and Y 1 to 12 take 66 to 77. Giving one entry a new
        /// number can make it equal to a neighbour's.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10_ParameterNumber
        {
            get
            {
                return 51;
            }
        }
        /// <summary>
        /// Every talker height entry here has a maximum size of 5, half the 10 used by each X and Y
        /// entry below.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }
        /// <summary>
        /// Property IDs also rise by one per setting, and for every setting here that has both a
        /// parameter number and a property ID, the ID is the number plus 3799, e.g. talker height
        /// 10: 51 + 3799 = 3850.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10_PropertyID
        {
            get
            {
                return 3850;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11_ParameterNumber
        {
            get
            {
                return 52;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11_PropertyID
        {
            get
            {
                return 3851;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12_ParameterNumber
        {
            get
            {
                return 53;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12_MaxParameterSize
        {
            get
            {
                return 5;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12_PropertyID
        {
            get
            {
                return 3852;
            }
        }
        /// <summary>
        /// The X block continues the run: X_n has parameter number 53 + n and property ID 3852 + n,
        /// so X_1 gives 54 and 3853 and X_12 gives 65 and 3864.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_X_1_ParameterNumber
        {
            get
            {
                return 54;
            }
        }
        /// <summary>
        /// The maximum size is 10 for each X and Y entry, and SetDefaultValues gives these settings
        /// a decimal literal rather than an integer.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_X_1_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_1_PropertyID
        {
            get
            {
                return 3853;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_2_ParameterNumber
        {
            get
            {
                return 55;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_2_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_2_PropertyID
        {
            get
            {
                return 3854;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_3_ParameterNumber
        {
            get
            {
                return 56;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_3_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_3_PropertyID
        {
            get
            {
                return 3855;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_4_ParameterNumber
        {
            get
            {
                return 57;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_4_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_4_PropertyID
        {
            get
            {
                return 3856;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_5_ParameterNumber
        {
            get
            {
                return 58;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_5_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_5_PropertyID
        {
            get
            {
                return 3857;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_6_ParameterNumber
        {
            get
            {
                return 59;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_6_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_6_PropertyID
        {
            get
            {
                return 3858;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_7_ParameterNumber
        {
            get
            {
                return 60;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_7_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_7_PropertyID
        {
            get
            {
                return 3859;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_8_ParameterNumber
        {
            get
            {
                return 61;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_8_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_8_PropertyID
        {
            get
            {
                return 3860;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_9_ParameterNumber
        {
            get
            {
                return 62;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_9_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_9_PropertyID
        {
            get
            {
                return 3861;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_10_ParameterNumber
        {
            get
            {
                return 63;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_10_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_10_PropertyID
        {
            get
            {
                return 3862;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_11_ParameterNumber
        {
            get
            {
                return 64;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_11_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_11_PropertyID
        {
            get
            {
                return 3863;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_12_ParameterNumber
        {
            get
            {
                return 65;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_12_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_X_12_PropertyID
        {
            get
            {
                return 3864;
            }
        }
        /// <summary>
        /// Y follows X_12 with no gap: Y_n has parameter number 65 + n and property ID 3864 + n, so
        /// Y_1 gives 66 and 3865.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_Y_1_ParameterNumber
        {
            get
            {
                return 66;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_1_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        /// <summary>
        /// Y_1's property ID 3865 is X_12's 3864 plus one, so inserting a setting between the
        /// blocks would shift every Y value if the run is to stay consecutive.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_Y_1_PropertyID
        {
            get
            {
                return 3865;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_2_ParameterNumber
        {
            get
            {
                return 67;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_2_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_2_PropertyID
        {
            get
            {
                return 3866;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_3_ParameterNumber
        {
            get
            {
                return 68;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_3_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_3_PropertyID
        {
            get
            {
                return 3867;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_4_ParameterNumber
        {
            get
            {
                return 69;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_4_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_4_PropertyID
        {
            get
            {
                return 3868;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_5_ParameterNumber
        {
            get
            {
                return 70;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_5_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_5_PropertyID
        {
            get
            {
                return 3869;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_6_ParameterNumber
        {
            get
            {
                return 71;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_6_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_6_PropertyID
        {
            get
            {
                return 3870;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_7_ParameterNumber
        {
            get
            {
                return 72;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_7_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_7_PropertyID
        {
            get
            {
                return 3871;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_8_ParameterNumber
        {
            get
            {
                return 73;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_8_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_8_PropertyID
        {
            get
            {
                return 3872;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_9_ParameterNumber
        {
            get
            {
                return 74;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_9_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_9_PropertyID
        {
            get
            {
                return 3873;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_10_ParameterNumber
        {
            get
            {
                return 75;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_10_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_10_PropertyID
        {
            get
            {
                return 3874;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_11_ParameterNumber
        {
            get
            {
                return 76;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_11_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_11_PropertyID
        {
            get
            {
                return 3875;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_12_ParameterNumber
        {
            get
            {
                return 77;
            }
        }
        public static uint TIMP017Bma360_MicBF_BF_Y_12_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }
        /// <summary>
        /// Y_12 with property ID 3876 ends the consecutive run of numbered settings that starts at
        /// 3849 here; the three entries below sit far outside it.
        /// </summary>
        public static uint TIMP017Bma360_MicBF_BF_Y_12_PropertyID
        {
            get
            {
                return 3876;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have the same three getters as the numbered settings, but their
        /// parameter number and maximum size are both zero, and their property IDs do not follow
        /// the number-plus-3799 relation above.
        /// </summary>
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 5480;

        /// <summary>
        /// The expression-bodied form behaves the same as the block getters above: each call
        /// returns the literal.
        /// </summary>
        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;
        public static uint RmrLabel_PropertyID => 65538;

        /// <summary>
        /// RmrType's property ID is RmrLabel's plus one, the only pair among these three that is
        /// consecutive.
        /// </summary>
        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;
        public static uint RmrType_PropertyID => 65539;

        /// <summary>
        /// Virtual, so a subclass can replace or extend the baseline; an override that does not
        /// call this base method leaves all of these assignments undone.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The mode and all twelve zones start at 1, while the matching zone mute values below
            // start at 0.
            this.TIMP017Bma360_MicBF_BF_BF_MODE = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_1 = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_2 = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_3 = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_4 = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_5 = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_6 = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_7 = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_8 = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_9 = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_10 = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_11 = 1;
            this.TIMP017Bma360_MicBF_BF_ZONE_12 = 1;
            // Each of the twelve zone mute values is reset to 0, whatever value was assigned
            // before.
            this.TIMP017Bma360_MicBF_BF_ZONE_1_MUTE = 0;
            this.TIMP017Bma360_MicBF_BF_ZONE_2_MUTE = 0;
            this.TIMP017Bma360_MicBF_BF_ZONE_3_MUTE = 0;
            this.TIMP017Bma360_MicBF_BF_ZONE_4_MUTE = 0;
            this.TIMP017Bma360_MicBF_BF_ZONE_5_MUTE = 0;
            this.TIMP017Bma360_MicBF_BF_ZONE_6_MUTE = 0;
            this.TIMP017Bma360_MicBF_BF_ZONE_7_MUTE = 0;
            this.TIMP017Bma360_MicBF_BF_ZONE_8_MUTE = 0;
            this.TIMP017Bma360_MicBF_BF_ZONE_9_MUTE = 0;
            this.TIMP017Bma360_MicBF_BF_ZONE_10_MUTE = 0;
            this.TIMP017Bma360_MicBF_BF_ZONE_11_MUTE = 0;
            this.TIMP017Bma360_MicBF_BF_ZONE_12_MUTE = 0;
            // The four text settings default to empty strings, not null, so code reading them
            // right after this call can use string members on them without a null check.
            this.TIMP017Bma360_MicBF_BF_MUTE_ON = "";
            this.TIMP017Bma360_MicBF_BF_MUTE_OFF = "";
            this.TIMP017Bma360_MicBF_BF_SER_NUMBER = "";
            this.TIMP017Bma360_MicBF_BF_PCB_NUMBER = "";
            // Beam widths start at 0, while the talker heights below start at 4; all of these are
            // plain integer literals.
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 = 0;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2 = 0;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3 = 0;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4 = 0;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5 = 0;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6 = 0;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7 = 0;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8 = 0;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9 = 0;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10 = 0;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11 = 0;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12 = 0;
            // All twelve talker heights get the same value, 4, so no zone differs from another
            // after a reset.
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1 = 4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2 = 4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3 = 4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4 = 4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5 = 4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6 = 4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7 = 4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8 = 4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9 = 4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10 = 4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11 = 4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12 = 4;
            // X and Y are set with the decimal literal 0m, so these twenty-four settings take
            // decimal values, unlike the integer settings above.
            this.TIMP017Bma360_MicBF_BF_X_1 = 0m;
            this.TIMP017Bma360_MicBF_BF_X_2 = 0m;
            this.TIMP017Bma360_MicBF_BF_X_3 = 0m;
            this.TIMP017Bma360_MicBF_BF_X_4 = 0m;
            this.TIMP017Bma360_MicBF_BF_X_5 = 0m;
            this.TIMP017Bma360_MicBF_BF_X_6 = 0m;
            this.TIMP017Bma360_MicBF_BF_X_7 = 0m;
            this.TIMP017Bma360_MicBF_BF_X_8 = 0m;
            this.TIMP017Bma360_MicBF_BF_X_9 = 0m;
            this.TIMP017Bma360_MicBF_BF_X_10 = 0m;
            this.TIMP017Bma360_MicBF_BF_X_11 = 0m;
            this.TIMP017Bma360_MicBF_BF_X_12 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_1 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_2 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_3 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_4 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_5 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_6 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_7 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_8 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_9 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_10 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_11 = 0m;
            this.TIMP017Bma360_MicBF_BF_Y_12 = 0m;
            // ID, RmrLabel and RmrType are reset as well, so calling this on an existing instance
            // clears its identity fields along with its settings.
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
        }

        /// <summary>
        /// Copies each setting from the given instance onto this one by plain assignment, in the
        /// same order as SetDefaultValues. Unlike SetDefaultValues it is not virtual, and the
        /// static numbering above is not involved because it belongs to the class.
        /// </summary>
        public void SetValues(CTIMP017Bma360_MicBF timp017bma360_micbf)
        {
            // The argument is dereferenced here before anything is assigned, so a null argument
            // throws NullReferenceException and leaves this instance unchanged; passing this
            // instance itself just reassigns each value to itself.
            this.TIMP017Bma360_MicBF_BF_BF_MODE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BF_MODE;
            this.TIMP017Bma360_MicBF_BF_ZONE_1 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_1;
            this.TIMP017Bma360_MicBF_BF_ZONE_2 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_2;
            this.TIMP017Bma360_MicBF_BF_ZONE_3 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_3;
            this.TIMP017Bma360_MicBF_BF_ZONE_4 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_4;
            this.TIMP017Bma360_MicBF_BF_ZONE_5 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_5;
            this.TIMP017Bma360_MicBF_BF_ZONE_6 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_6;
            this.TIMP017Bma360_MicBF_BF_ZONE_7 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_7;
            this.TIMP017Bma360_MicBF_BF_ZONE_8 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_8;
            this.TIMP017Bma360_MicBF_BF_ZONE_9 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_9;
            this.TIMP017Bma360_MicBF_BF_ZONE_10 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_10;
            this.TIMP017Bma360_MicBF_BF_ZONE_11 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_11;
            this.TIMP017Bma360_MicBF_BF_ZONE_12 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_12;
            // The mute values are copied right after the zones, matching their order in
            // SetDefaultValues, which makes comparing the two lists line by line easy.
            this.TIMP017Bma360_MicBF_BF_ZONE_1_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_1_MUTE;
            this.TIMP017Bma360_MicBF_BF_ZONE_2_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_2_MUTE;
            this.TIMP017Bma360_MicBF_BF_ZONE_3_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_3_MUTE;
            this.TIMP017Bma360_MicBF_BF_ZONE_4_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_4_MUTE;
            this.TIMP017Bma360_MicBF_BF_ZONE_5_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_5_MUTE;
            this.TIMP017Bma360_MicBF_BF_ZONE_6_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_6_MUTE;
            this.TIMP017Bma360_MicBF_BF_ZONE_7_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_7_MUTE;
            this.TIMP017Bma360_MicBF_BF_ZONE_8_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_8_MUTE;
            this.TIMP017Bma360_MicBF_BF_ZONE_9_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_9_MUTE;
            this.TIMP017Bma360_MicBF_BF_ZONE_10_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_10_MUTE;
            this.TIMP017Bma360_MicBF_BF_ZONE_11_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_11_MUTE;
            this.TIMP017Bma360_MicBF_BF_ZONE_12_MUTE = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_ZONE_12_MUTE;
            // Strings are copied as references, which is harmless because .NET strings are
            // immutable; giving the source new text later replaces its reference and leaves this
            // instance's text as it was.
            this.TIMP017Bma360_MicBF_BF_MUTE_ON = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_MUTE_ON;
            this.TIMP017Bma360_MicBF_BF_MUTE_OFF = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_MUTE_OFF;
            this.TIMP017Bma360_MicBF_BF_SER_NUMBER = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_SER_NUMBER;
            this.TIMP017Bma360_MicBF_BF_PCB_NUMBER = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_PCB_NUMBER;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11;
            this.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11;
            this.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12;
            // X and Y are decimal values and are copied as values, so a later change to the
            // source's X or Y does not reach this instance.
            this.TIMP017Bma360_MicBF_BF_X_1 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_1;
            this.TIMP017Bma360_MicBF_BF_X_2 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_2;
            this.TIMP017Bma360_MicBF_BF_X_3 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_3;
            this.TIMP017Bma360_MicBF_BF_X_4 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_4;
            this.TIMP017Bma360_MicBF_BF_X_5 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_5;
            this.TIMP017Bma360_MicBF_BF_X_6 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_6;
            this.TIMP017Bma360_MicBF_BF_X_7 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_7;
            this.TIMP017Bma360_MicBF_BF_X_8 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_8;
            this.TIMP017Bma360_MicBF_BF_X_9 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_9;
            this.TIMP017Bma360_MicBF_BF_X_10 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_10;
            this.TIMP017Bma360_MicBF_BF_X_11 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_11;
            this.TIMP017Bma360_MicBF_BF_X_12 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_X_12;
            this.TIMP017Bma360_MicBF_BF_Y_1 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_1;
            this.TIMP017Bma360_MicBF_BF_Y_2 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_2;
            this.TIMP017Bma360_MicBF_BF_Y_3 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_3;
            this.TIMP017Bma360_MicBF_BF_Y_4 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_4;
            this.TIMP017Bma360_MicBF_BF_Y_5 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_5;
            this.TIMP017Bma360_MicBF_BF_Y_6 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_6;
            this.TIMP017Bma360_MicBF_BF_Y_7 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_7;
            this.TIMP017Bma360_MicBF_BF_Y_8 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_8;
            this.TIMP017Bma360_MicBF_BF_Y_9 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_9;
            this.TIMP017Bma360_MicBF_BF_Y_10 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_10;
            this.TIMP017Bma360_MicBF_BF_Y_11 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_11;
            this.TIMP017Bma360_MicBF_BF_Y_12 = timp017bma360_micbf.TIMP017Bma360_MicBF_BF_Y_12;
            // ID, RmrLabel and RmrType are copied too, so afterwards this instance carries the
            // source's identity as well as its settings; a caller that needs a copy under its own
            // ID has to set ID again after this call.
            this.ID = timp017bma360_micbf.ID;
            this.RmrLabel = timp017bma360_micbf.RmrLabel;
            this.RmrType = timp017bma360_micbf.RmrType;
        }

    }
}
