/*
 * Keeps the protocol metadata for one beamforming microphone block and exposes its settings as
 * properties whose data lives in the `_TIMP014Bma360_MicBF` backing object. The static members
 * give, per parameter, a sequential parameter number, a maximum size and a property ID. The
 * instance properties read straight from the backing object. Their setters run one sequence: skip
 * an equal value, clamp numbers to a fixed range, pass the result to the matching `IsValid...`
 * check, store it only if that check accepts it, and then raise `PropertyChanged` when
 * `_SendNotification` is set.
 */
using System.ComponentModel;



namespace EPATimpProtocol_V8
{
    public partial class CTIMP014Bma360_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Each parameter has a triple of ParameterNumber, MaxParameterSize and PropertyID.
        /// Parameter numbers run from 1 upward without gaps, and each PropertyID given here equals
        /// 3627 plus its parameter number, so 1 maps to 3628. A new entry inserted in the middle
        /// would shift both sequences for every entry after it.
        /// </summary>
        public static uint TIMP014Bma360_MicBF_BF_BF_MODE_ParameterNumber => 1;
        /// <summary>
        /// Sizes are written as a base count plus one. Here that is 9 + 1, so the property returns
        /// 10.
        /// </summary>
        public static uint TIMP014Bma360_MicBF_BF_BF_MODE_MaxParameterSize => 9 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BF_MODE_PropertyID => 3628;

        /// <summary>
        /// The twelve zone entries take parameter numbers 2 to 13 and property IDs 3629 to 3640.
        /// Each has size 2 + 1 = 3.
        /// </summary>
        public static uint TIMP014Bma360_MicBF_BF_ZONE_1_ParameterNumber => 2;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_1_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_1_PropertyID => 3629;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_2_ParameterNumber => 3;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_2_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_2_PropertyID => 3630;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_3_ParameterNumber => 4;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_3_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_3_PropertyID => 3631;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_4_ParameterNumber => 5;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_4_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_4_PropertyID => 3632;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_5_ParameterNumber => 6;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_5_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_5_PropertyID => 3633;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_6_ParameterNumber => 7;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_6_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_6_PropertyID => 3634;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_7_ParameterNumber => 8;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_7_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_7_PropertyID => 3635;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_8_ParameterNumber => 9;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_8_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_8_PropertyID => 3636;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_9_ParameterNumber => 10;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_9_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_9_PropertyID => 3637;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_10_ParameterNumber => 11;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_10_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_10_PropertyID => 3638;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_11_ParameterNumber => 12;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_11_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_11_PropertyID => 3639;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_12_ParameterNumber => 13;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_12_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_12_PropertyID => 3640;

        /// <summary>
        /// The per-zone mute entries follow the zones directly. They use parameter numbers 14 to 25
        /// and property IDs 3641 to 3652, and each has size 3 like the zones.
        /// </summary>
        public static uint TIMP014Bma360_MicBF_BF_ZONE_1_MUTE_ParameterNumber => 14;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_1_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_1_MUTE_PropertyID => 3641;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_2_MUTE_ParameterNumber => 15;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_2_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_2_MUTE_PropertyID => 3642;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_3_MUTE_ParameterNumber => 16;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_3_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_3_MUTE_PropertyID => 3643;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_4_MUTE_ParameterNumber => 17;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_4_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_4_MUTE_PropertyID => 3644;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_5_MUTE_ParameterNumber => 18;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_5_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_5_MUTE_PropertyID => 3645;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_6_MUTE_ParameterNumber => 19;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_6_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_6_MUTE_PropertyID => 3646;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_7_MUTE_ParameterNumber => 20;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_7_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_7_MUTE_PropertyID => 3647;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_8_MUTE_ParameterNumber => 21;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_8_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_8_MUTE_PropertyID => 3648;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_9_MUTE_ParameterNumber => 22;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_9_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_9_MUTE_PropertyID => 3649;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_10_MUTE_ParameterNumber => 23;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_10_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_10_MUTE_PropertyID => 3650;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_11_MUTE_ParameterNumber => 24;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_11_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_11_MUTE_PropertyID => 3651;

        public static uint TIMP014Bma360_MicBF_BF_ZONE_12_MUTE_ParameterNumber => 25;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_12_MUTE_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_ZONE_12_MUTE_PropertyID => 3652;

        /// <summary>
        /// At 199 + 1 = 200, this size and the matching MUTE_OFF size are the largest in the table.
        /// The next-largest are the serial and PCB number sizes of 13.
        /// </summary>
        public static uint TIMP014Bma360_MicBF_BF_MUTE_ON_ParameterNumber => 26;
        public static uint TIMP014Bma360_MicBF_BF_MUTE_ON_MaxParameterSize => 199 + 1;
        public static uint TIMP014Bma360_MicBF_BF_MUTE_ON_PropertyID => 3653;

        public static uint TIMP014Bma360_MicBF_BF_MUTE_OFF_ParameterNumber => 27;
        public static uint TIMP014Bma360_MicBF_BF_MUTE_OFF_MaxParameterSize => 199 + 1;
        public static uint TIMP014Bma360_MicBF_BF_MUTE_OFF_PropertyID => 3654;

        /// <summary>
        /// The serial number and the PCB number that follows it each allow 12 + 1 = 13.
        /// </summary>
        public static uint TIMP014Bma360_MicBF_BF_SER_NUMBER_ParameterNumber => 28;
        public static uint TIMP014Bma360_MicBF_BF_SER_NUMBER_MaxParameterSize => 12 + 1;
        public static uint TIMP014Bma360_MicBF_BF_SER_NUMBER_PropertyID => 3655;

        public static uint TIMP014Bma360_MicBF_BF_PCB_NUMBER_ParameterNumber => 29;
        public static uint TIMP014Bma360_MicBF_BF_PCB_NUMBER_MaxParameterSize => 12 + 1;
        public static uint TIMP014Bma360_MicBF_BF_PCB_NUMBER_PropertyID => 3656;

        /// <summary>
        /// The beam width entries use parameter numbers 30 to 41 and property IDs 3657 to 3668.
        /// Each has size 3.
        /// </summary>
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1_ParameterNumber => 30;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_1_PropertyID => 3657;

        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2_ParameterNumber => 31;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_2_PropertyID => 3658;

        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3_ParameterNumber => 32;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_3_PropertyID => 3659;

        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4_ParameterNumber => 33;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_4_PropertyID => 3660;

        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5_ParameterNumber => 34;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_5_PropertyID => 3661;

        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6_ParameterNumber => 35;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_6_PropertyID => 3662;

        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7_ParameterNumber => 36;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_7_PropertyID => 3663;

        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8_ParameterNumber => 37;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_8_PropertyID => 3664;

        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9_ParameterNumber => 38;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_9_PropertyID => 3665;

        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10_ParameterNumber => 39;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_10_PropertyID => 3666;

        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11_ParameterNumber => 40;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_11_PropertyID => 3667;

        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12_ParameterNumber => 41;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12_MaxParameterSize => 2 + 1;
        public static uint TIMP014Bma360_MicBF_BF_BEAM_WIDTH_12_PropertyID => 3668;

        /// <summary>
        /// Talker heights allow 4 + 1 = 5, which is larger than the zone and beam width entries.
        /// They start at parameter number 42, which is property ID 3669.
        /// </summary>
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1_ParameterNumber => 42;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1_MaxParameterSize => 4 + 1;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_1_PropertyID => 3669;

        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2_ParameterNumber => 43;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2_MaxParameterSize => 4 + 1;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_2_PropertyID => 3670;

        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3_ParameterNumber => 44;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3_MaxParameterSize => 4 + 1;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_3_PropertyID => 3671;

        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4_ParameterNumber => 45;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4_MaxParameterSize => 4 + 1;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_4_PropertyID => 3672;

        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5_ParameterNumber => 46;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5_MaxParameterSize => 4 + 1;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_5_PropertyID => 3673;

        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6_ParameterNumber => 47;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6_MaxParameterSize => 4 + 1;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_6_PropertyID => 3674;

        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7_ParameterNumber => 48;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7_MaxParameterSize => 4 + 1;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_7_PropertyID => 3675;

        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8_ParameterNumber => 49;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8_MaxParameterSize => 4 + 1;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_8_PropertyID => 3676;

        /// <summary>
        /// This entry keeps the numbering sequence with parameter number 50 and size 5.
        /// </summary>
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9_ParameterNumber => 50;
        public static uint TIMP014Bma360_MicBF_BF_TALKER_HEIGHT_9_MaxParameterSize => 4 + 1;


        /// <summary>
        /// The getter reads the backing object directly, so it returns whatever was last stored
        /// there. That includes values written to the object by code other than this setter, which
        /// bypass the clamp and the check.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_4
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_4;
            set
            {
                // The equality test uses the raw value, before any clamping. If 75 is stored and
                // 80 arrives, the two differ. The value is then clamped to 75.000 and validated,
                // and the same number is written back.
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_4)
                {
                    decimal value_adj = value;
                    // The clamp bounds are inclusive. For example, 80 becomes 75.000, -80 becomes
                    // -75.000, and 12.5 passes through unchanged. Only the clamped value reaches
                    // the check and the store.
                    if (value_adj > 75.000M)
                        value_adj = 75.000M;
                    if (value_adj < -75.000M)
                        value_adj = -75.000M;
                    // If `IsValidTIMP014Bma360_MicBF_BF_Y_4` rejects the clamped value, nothing is
                    // written and the earlier value stays. The setter does not signal the
                    // rejection to its caller.
                    if (IsValidTIMP014Bma360_MicBF_BF_Y_4(value_adj))
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_4 = value_adj;
                }
                // The event fires whenever `_SendNotification` is true, including when the value
                // was equal, rejected or clamped. A listener that reads the property again sees
                // the stored value, not the requested one.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicBF_BF_Y_4");
            }
        }


        /// <summary>
        /// The sequence matches Y_4, but it uses the BF_Y_5 field of the backing object and its own
        /// `IsValid` method. Changing the range here does not affect the other Y properties.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_5
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_5;
            set
            {
                // A value equal to the stored one skips the clamp and the check entirely. It still
                // reaches the notification below.
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_5)
                {
                    decimal value_adj = value;
                    // A fractional excess is also clamped. For example, 75.0005 is above 75.000
                    // and becomes 75.000.
                    if (value_adj > 75.000M)
                        value_adj = 75.000M;
                    if (value_adj < -75.000M)
                        value_adj = -75.000M;
                    if (IsValidTIMP014Bma360_MicBF_BF_Y_5(value_adj))
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_5 = value_adj;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicBF_BF_Y_5");
            }
        }


        /// <summary>
        /// The setter writes the BF_Y_6 field of the backing object. The name string passed to
        /// `OnPropertyChanged` must match this property's name, or bindings keyed on it are not
        /// refreshed.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_6
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_6;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_6)
                {
                    decimal value_adj = value;
                    if (value_adj > 75.000M)
                        value_adj = 75.000M;
                    // The lower bound mirrors the upper bound, so the accepted range is symmetric:
                    // -75.000 to 75.000.
                    if (value_adj < -75.000M)
                        value_adj = -75.000M;
                    if (IsValidTIMP014Bma360_MicBF_BF_Y_6(value_adj))
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_6 = value_adj;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicBF_BF_Y_6");
            }
        }


        /// <summary>
        /// The BF_Y_7 setter follows the same order of steps. The clamp runs before validation, so
        /// the `IsValid` method never sees values outside ±75.000.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_7
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_7;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_7)
                {
                    decimal value_adj = value;
                    if (value_adj > 75.000M)
                        value_adj = 75.000M;
                    if (value_adj < -75.000M)
                        value_adj = -75.000M;
                    if (IsValidTIMP014Bma360_MicBF_BF_Y_7(value_adj))
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_7 = value_adj;
                }
                // This notification is tied to `_SendNotification` rather than to a successful
                // store, so turning that flag off silences the event even for real changes.
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicBF_BF_Y_7");
            }
        }


        /// <summary>
        /// For BF_Y_8, a value of 0 lies inside the bounds. It passes both clamp tests unchanged
        /// and goes straight to `IsValidTIMP014Bma360_MicBF_BF_Y_8`.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_8
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_8;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_8)
                {
                    decimal value_adj = value;
                    if (value_adj > 75.000M)
                        value_adj = 75.000M;
                    if (value_adj < -75.000M)
                        value_adj = -75.000M;
                    if (IsValidTIMP014Bma360_MicBF_BF_Y_8(value_adj))
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_8 = value_adj;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicBF_BF_Y_8");
            }
        }


        /// <summary>
        /// BF_Y_9 uses the same ±75.000 range. For example, -100 is stored as -75.000 if the check
        /// accepts it.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_9
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_9;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_9)
                {
                    decimal value_adj = value;
                    if (value_adj > 75.000M)
                        value_adj = 75.000M;
                    if (value_adj < -75.000M)
                        value_adj = -75.000M;
                    if (IsValidTIMP014Bma360_MicBF_BF_Y_9(value_adj))
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_9 = value_adj;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicBF_BF_Y_9");
            }
        }


        /// <summary>
        /// BF_Y_10 reads and writes only its own field. Setting it leaves every other Y field
        /// untouched.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_10
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_10;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_10)
                {
                    decimal value_adj = value;
                    if (value_adj > 75.000M)
                        value_adj = 75.000M;
                    if (value_adj < -75.000M)
                        value_adj = -75.000M;
                    if (IsValidTIMP014Bma360_MicBF_BF_Y_10(value_adj))
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_10 = value_adj;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicBF_BF_Y_10");
            }
        }


        /// <summary>
        /// BF_Y_11 follows the same equal-skip, clamp, validate, store and notify order. Reordering
        /// the clamp after the check would let out-of-range values reach validation.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_11
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_11;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_11)
                {
                    decimal value_adj = value;
                    if (value_adj > 75.000M)
                        value_adj = 75.000M;
                    if (value_adj < -75.000M)
                        value_adj = -75.000M;
                    if (IsValidTIMP014Bma360_MicBF_BF_Y_11(value_adj))
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_11 = value_adj;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicBF_BF_Y_11");
            }
        }


        /// <summary>
        /// BF_Y_12 uses the same bounds and order of steps as Y_4.
        /// </summary>
        public decimal TIMP014Bma360_MicBF_BF_Y_12
        {
            get => _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_12;
            set
            {
                if (value != _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_12)
                {
                    decimal value_adj = value;
                    if (value_adj > 75.000M)
                        value_adj = 75.000M;
                    if (value_adj < -75.000M)
                        value_adj = -75.000M;
                    if (IsValidTIMP014Bma360_MicBF_BF_Y_12(value_adj))
                        _TIMP014Bma360_MicBF.TIMP014Bma360_MicBF_BF_Y_12 = value_adj;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP014Bma360_MicBF_BF_Y_12");
            }
        }

        /// <summary>
        /// ID is an unsigned value kept on the backing object. Like the other setters, it clamps
        /// first and then validates.
        /// </summary>
        public uint ID
        {
            get => _TIMP014Bma360_MicBF.ID;
            set
            {
                if (value != _TIMP014Bma360_MicBF.ID)
                {
                    uint value_adj = value;
                    // Values above 4294967040 are lowered to it. For example, `uint.MaxValue`
                    // (4294967295) is stored as 4294967040, provided `IsValidID` accepts it.
                    if (value_adj > 4294967040)
                        value_adj = 4294967040;
                    if (value_adj < 0)
                        value_adj = 0;
                    // Only the clamped ID is checked and stored. A rejected ID leaves the previous
                    // one in place, but the change notification below still fires.
                    if (IsValidID(value_adj))
                        _TIMP014Bma360_MicBF.ID = value_adj;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }


        /// <summary>
        /// RmrLabel has no range to clamp, so the value goes straight to `IsValidRmrLabel`. The
        /// `!=` test compares string contents, so assigning an equal string built elsewhere skips
        /// validation.
        /// </summary>
        public string RmrLabel
        {
            get => _TIMP014Bma360_MicBF.RmrLabel;
            set
            {
                // A null value differs from any non-null stored label, so it is passed to
                // `IsValidRmrLabel`. Whether it is stored depends entirely on that method.
                if (value != _TIMP014Bma360_MicBF.RmrLabel)
                {
                    string value_adj = value;
                    if (IsValidRmrLabel(value_adj))
                        _TIMP014Bma360_MicBF.RmrLabel = value_adj;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }


        /// <summary>
        /// RmrType works like RmrLabel: a content comparison, then `IsValidRmrType` decides whether
        /// the backing object's RmrType is replaced.
        /// </summary>
        public string RmrType
        {
            get => _TIMP014Bma360_MicBF.RmrType;
            set
            {
                if (value != _TIMP014Bma360_MicBF.RmrType)
                {
                    string value_adj = value;
                    if (IsValidRmrType(value_adj))
                        _TIMP014Bma360_MicBF.RmrType = value_adj;
                }
                // As with the other properties, this event is raised even when the assignment was
                // skipped or rejected, as long as `_SendNotification` is true.
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }


    };

}
