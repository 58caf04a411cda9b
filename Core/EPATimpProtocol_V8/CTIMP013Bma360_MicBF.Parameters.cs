/////////////////////////////////////////////////////////////////////////////
/// CAUTION: This is generated code - do not edit,
///          any changes will be lost on next code generation.
/////////////////////////////////////////////////////////////////////////////

namespace EPATimpProtocol_V8
{
    public partial class CTIMP013Bma360_MicBF
    {
        #region parameter metadata

        public static uint BF_ZONE_2_MUTE_PropertyID => 3470u;

        public static uint BF_ZONE_3_MUTE_ParameterNumber => 16u;
        public static uint BF_ZONE_3_MUTE_MaxParameterSize => 3u;
        public static uint BF_ZONE_3_MUTE_PropertyID => 3471u;

        public static uint BF_ZONE_4_MUTE_ParameterNumber => 17u;
        public static uint BF_ZONE_4_MUTE_MaxParameterSize => 3u;
        public static uint BF_ZONE_4_MUTE_PropertyID => 3472u;

        public static uint BF_ZONE_5_MUTE_ParameterNumber => 18u;
        public static uint BF_ZONE_5_MUTE_MaxParameterSize => 3u;
        public static uint BF_ZONE_5_MUTE_PropertyID => 3473u;

        public static uint BF_ZONE_6_MUTE_ParameterNumber => 19u;
        public static uint BF_ZONE_6_MUTE_MaxParameterSize => 3u;
        public static uint BF_ZONE_6_MUTE_PropertyID => 3474u;

        public static uint BF_ZONE_7_MUTE_ParameterNumber => 20u;
        public static uint BF_ZONE_7_MUTE_MaxParameterSize => 3u;
        public static uint BF_ZONE_7_MUTE_PropertyID => 3475u;

        public static uint BF_ZONE_8_MUTE_ParameterNumber => 21u;
        public static uint BF_ZONE_8_MUTE_MaxParameterSize => 3u;
        public static uint BF_ZONE_8_MUTE_PropertyID => 3476u;

        public static uint BF_ZONE_9_MUTE_ParameterNumber => 22u;
        public static uint BF_ZONE_9_MUTE_MaxParameterSize => 3u;
        public static uint BF_ZONE_9_MUTE_PropertyID => 3477u;

        public static uint BF_ZONE_10_MUTE_ParameterNumber => 23u;
        public static uint BF_ZONE_10_MUTE_MaxParameterSize => 3u;
        public static uint BF_ZONE_10_MUTE_PropertyID => 3478u;

        public static uint BF_ZONE_11_MUTE_ParameterNumber => 24u;
        public static uint BF_ZONE_11_MUTE_MaxParameterSize => 3u;
        public static uint BF_ZONE_11_MUTE_PropertyID => 3479u;

        public static uint BF_ZONE_12_MUTE_ParameterNumber => 25u;
        public static uint BF_ZONE_12_MUTE_MaxParameterSize => 3u;
        public static uint BF_ZONE_12_MUTE_PropertyID => 3480u;

        public static uint TIMP013Bma360_MicBF_BF_MUTE_ON_ParameterNumber => 26u;
        public static uint TIMP013Bma360_MicBF_BF_MUTE_ON_MaxParameterSize => 200u;
        public static uint TIMP013Bma360_MicBF_BF_MUTE_ON_PropertyID => 3481u;

        public static uint TIMP013Bma360_MicBF_BF_MUTE_OFF_ParameterNumber => 27u;
        public static uint TIMP013Bma360_MicBF_BF_MUTE_OFF_MaxParameterSize => 200u;
        public static uint TIMP013Bma360_MicBF_BF_MUTE_OFF_PropertyID => 3482u;

        public static uint TIMP013Bma360_MicBF_BF_SER_NUMBER_ParameterNumber => 28u;
        public static uint TIMP013Bma360_MicBF_BF_SER_NUMBER_MaxParameterSize => 13u;
        public static uint TIMP013Bma360_MicBF_BF_SER_NUMBER_PropertyID => 3483u;

        public static uint TIMP013Bma360_MicBF_BF_PCB_NUMBER_ParameterNumber => 29u;
        public static uint TIMP013Bma360_MicBF_BF_PCB_NUMBER_MaxParameterSize => 13u;
        public static uint TIMP013Bma360_MicBF_BF_PCB_NUMBER_PropertyID => 3484u;

        public static uint BF_BEAM_WIDTH_1_ParameterNumber => 30u;
        public static uint BF_BEAM_WIDTH_1_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_1_PropertyID => 3485u;

        public static uint BF_BEAM_WIDTH_2_ParameterNumber => 31u;
        public static uint BF_BEAM_WIDTH_2_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_2_PropertyID => 3486u;

        public static uint BF_BEAM_WIDTH_3_ParameterNumber => 32u;
        public static uint BF_BEAM_WIDTH_3_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_3_PropertyID => 3487u;

        public static uint BF_BEAM_WIDTH_4_ParameterNumber => 33u;
        public static uint BF_BEAM_WIDTH_4_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_4_PropertyID => 3488u;

        public static uint BF_BEAM_WIDTH_5_ParameterNumber => 34u;
        public static uint BF_BEAM_WIDTH_5_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_5_PropertyID => 3489u;

        public static uint BF_BEAM_WIDTH_6_ParameterNumber => 35u;
        public static uint BF_BEAM_WIDTH_6_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_6_PropertyID => 3490u;

        public static uint BF_BEAM_WIDTH_7_ParameterNumber => 36u;
        public static uint BF_BEAM_WIDTH_7_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_7_PropertyID => 3491u;

        public static uint BF_BEAM_WIDTH_8_ParameterNumber => 37u;
        public static uint BF_BEAM_WIDTH_8_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_8_PropertyID => 3492u;

        public static uint BF_BEAM_WIDTH_9_ParameterNumber => 38u;
        public static uint BF_BEAM_WIDTH_9_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_9_PropertyID => 3493u;

        public static uint BF_BEAM_WIDTH_10_ParameterNumber => 39u;
        public static uint BF_BEAM_WIDTH_10_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_10_PropertyID => 3494u;

        public static uint BF_BEAM_WIDTH_11_ParameterNumber => 40u;
        public static uint BF_BEAM_WIDTH_11_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_11_PropertyID => 3495u;

        public static uint BF_BEAM_WIDTH_12_ParameterNumber => 41u;
        public static uint BF_BEAM_WIDTH_12_MaxParameterSize => 3u;
        public static uint BF_BEAM_WIDTH_12_PropertyID => 3496u;

        public static uint BF_TALKER_HEIGHT_1_ParameterNumber => 42u;
        public static uint BF_TALKER_HEIGHT_1_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_1_PropertyID => 3497u;

        public static uint BF_TALKER_HEIGHT_2_ParameterNumber => 43u;
        public static uint BF_TALKER_HEIGHT_2_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_2_PropertyID => 3498u;

        public static uint BF_TALKER_HEIGHT_3_ParameterNumber => 44u;
        public static uint BF_TALKER_HEIGHT_3_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_3_PropertyID => 3499u;

        public static uint BF_TALKER_HEIGHT_4_ParameterNumber => 45u;
        public static uint BF_TALKER_HEIGHT_4_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_4_PropertyID => 3500u;

        public static uint BF_TALKER_HEIGHT_5_ParameterNumber => 46u;
        public static uint BF_TALKER_HEIGHT_5_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_5_PropertyID => 3501u;

        public static uint BF_TALKER_HEIGHT_6_ParameterNumber => 47u;
        public static uint BF_TALKER_HEIGHT_6_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_6_PropertyID => 3502u;

        public static uint BF_TALKER_HEIGHT_7_ParameterNumber => 48u;
        public static uint BF_TALKER_HEIGHT_7_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_7_PropertyID => 3503u;

        public static uint BF_TALKER_HEIGHT_8_ParameterNumber => 49u;
        public static uint BF_TALKER_HEIGHT_8_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_8_PropertyID => 3504u;

        public static uint BF_TALKER_HEIGHT_9_ParameterNumber => 50u;
        public static uint BF_TALKER_HEIGHT_9_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_9_PropertyID => 3505u;

        public static uint BF_TALKER_HEIGHT_10_ParameterNumber => 51u;
        public static uint BF_TALKER_HEIGHT_10_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_10_PropertyID => 3506u;

        public static uint BF_TALKER_HEIGHT_11_ParameterNumber => 52u;
        public static uint BF_TALKER_HEIGHT_11_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_11_PropertyID => 3507u;

        public static uint BF_TALKER_HEIGHT_12_ParameterNumber => 53u;
        public static uint BF_TALKER_HEIGHT_12_MaxParameterSize => 5u;
        public static uint BF_TALKER_HEIGHT_12_PropertyID => 3508u;

        public static uint BF_X_1_ParameterNumber => 54u;
        public static uint BF_X_1_MaxParameterSize => 10u;
        public static uint BF_X_1_PropertyID => 3509u;

        public static uint BF_X_2_ParameterNumber => 55u;
        public static uint BF_X_2_MaxParameterSize => 10u;
        public static uint BF_X_2_PropertyID => 3510u;

        public static uint BF_X_3_ParameterNumber => 56u;
        public static uint BF_X_3_MaxParameterSize => 10u;
        public static uint BF_X_3_PropertyID => 3511u;

        public static uint BF_X_4_ParameterNumber => 57u;
        public static uint BF_X_4_MaxParameterSize => 10u;
        public static uint BF_X_4_PropertyID => 3512u;

        public static uint BF_X_5_ParameterNumber => 58u;
        public static uint BF_X_5_MaxParameterSize => 10u;
        public static uint BF_X_5_PropertyID => 3513u;

        public static uint BF_X_6_ParameterNumber => 59u;
        public static uint BF_X_6_MaxParameterSize => 10u;
        public static uint BF_X_6_PropertyID => 3514u;

        public static uint BF_X_7_ParameterNumber => 60u;
        public static uint BF_X_7_MaxParameterSize => 10u;
        public static uint BF_X_7_PropertyID => 3515u;

        public static uint BF_X_8_ParameterNumber => 61u;
        public static uint BF_X_8_MaxParameterSize => 10u;
        public static uint BF_X_8_PropertyID => 3516u;

        public static uint BF_X_9_ParameterNumber => 62u;
        public static uint BF_X_9_MaxParameterSize => 10u;
        public static uint BF_X_9_PropertyID => 3517u;

        public static uint BF_X_10_ParameterNumber => 63u;
        public static uint BF_X_10_MaxParameterSize => 10u;
        public static uint BF_X_10_PropertyID => 3518u;

        public static uint BF_X_11_ParameterNumber => 64u;
        public static uint BF_X_11_MaxParameterSize => 10u;
        public static uint BF_X_11_PropertyID => 3519u;

        public static uint BF_X_12_ParameterNumber => 65u;
        public static uint BF_X_12_MaxParameterSize => 10u;
        public static uint BF_X_12_PropertyID => 3520u;

        public static uint BF_Y_1_ParameterNumber => 66u;
        public static uint BF_Y_1_MaxParameterSize => 10u;
        public static uint BF_Y_1_PropertyID => 3521u;

        public static uint BF_Y_2_ParameterNumber => 67u;
        public static uint BF_Y_2_MaxParameterSize => 10u;
        public static uint BF_Y_2_PropertyID => 3522u;

        public static uint BF_Y_3_ParameterNumber => 68u;
        public static uint BF_Y_3_MaxParameterSize => 10u;
        public static uint BF_Y_3_PropertyID => 3523u;

        public static uint BF_Y_4_ParameterNumber => 69u;
        public static uint BF_Y_4_MaxParameterSize => 10u;
        public static uint BF_Y_4_PropertyID => 3524u;

        public static uint BF_Y_5_ParameterNumber => 70u;
        public static uint BF_Y_5_MaxParameterSize => 10u;
        public static uint BF_Y_5_PropertyID => 3525u;

        public static uint BF_Y_6_ParameterNumber => 71u;
        public static uint BF_Y_6_MaxParameterSize => 10u;
        public static uint BF_Y_6_PropertyID => 3526u;

        public static uint BF_Y_7_ParameterNumber => 72u;
        public static uint BF_Y_7_MaxParameterSize => 10u;
        public static uint BF_Y_7_PropertyID => 3527u;

        public static uint BF_Y_8_ParameterNumber => 73u;
        public static uint BF_Y_8_MaxParameterSize => 10u;
        public static uint BF_Y_8_PropertyID => 3528u;

        public static uint BF_Y_9_ParameterNumber => 74u;
        public static uint BF_Y_9_MaxParameterSize => 10u;
        public static uint BF_Y_9_PropertyID => 3529u;

        public static uint BF_Y_10_ParameterNumber => 75u;
        public static uint BF_Y_10_MaxParameterSize => 10u;
        public static uint BF_Y_10_PropertyID => 3530u;

        public static uint BF_Y_11_ParameterNumber => 76u;
        public static uint BF_Y_11_MaxParameterSize => 10u;
        public static uint BF_Y_11_PropertyID => 3531u;

        public static uint BF_Y_12_ParameterNumber => 77u;
        public static uint BF_Y_12_MaxParameterSize => 10u;
        public static uint BF_Y_12_PropertyID => 3532u;

        public static uint ID_ParameterNumber => 0u;
        public static uint ID_MaxParameterSize => 0u;
        public static uint ID_PropertyID => 5480u;

        public static uint RmrLabel_ParameterNumber => 0u;
        public static uint RmrLabel_MaxParameterSize => 0u;
        public static uint RmrLabel_PropertyID => 65538u;

        public static uint RmrType_ParameterNumber => 0u;
        public static uint RmrType_MaxParameterSize => 0u;
        public static uint RmrType_PropertyID => 65539u;

        #endregion

        #region defaults

        /// <summary>Resets all parameters to their default values</summary>
        public virtual void SetDefaultValues()
        {
            this.TIMP013Bma360_MicBF_BF_BF_MODE = 1;

            this.TIMP013Bma360_MicBF_BF_ZONE_1 = 1;
            this.TIMP013Bma360_MicBF_BF_ZONE_2 = 1;
            this.TIMP013Bma360_MicBF_BF_ZONE_3 = 1;
            this.TIMP013Bma360_MicBF_BF_ZONE_4 = 1;
            this.TIMP013Bma360_MicBF_BF_ZONE_5 = 1;
            this.TIMP013Bma360_MicBF_BF_ZONE_6 = 1;
            this.BF_ZONE_7 = 1;
            this.BF_ZONE_8 = 1;
            this.BF_ZONE_9 = 1;
            this.BF_ZONE_10 = 1;
            this.BF_ZONE_11 = 1;
            this.BF_ZONE_12 = 1;

            this.BF_ZONE_1_MUTE = 0;
            this.BF_ZONE_2_MUTE = 0;
            this.BF_ZONE_3_MUTE = 0;
            this.BF_ZONE_4_MUTE = 0;
            this.BF_ZONE_5_MUTE = 0;
            this.BF_ZONE_6_MUTE = 0;
            this.BF_ZONE_7_MUTE = 0;
            this.BF_ZONE_8_MUTE = 0;
            this.BF_ZONE_9_MUTE = 0;
            this.BF_ZONE_10_MUTE = 0;
            this.BF_ZONE_11_MUTE = 0;
            this.BF_ZONE_12_MUTE = 0;

            this.TIMP013Bma360_MicBF_BF_MUTE_ON = string.Empty;
            this.TIMP013Bma360_MicBF_BF_MUTE_OFF = string.Empty;
            this.TIMP013Bma360_MicBF_BF_SER_NUMBER = string.Empty;
            this.TIMP013Bma360_MicBF_BF_PCB_NUMBER = string.Empty;

            this.BF_BEAM_WIDTH_1 = 0;
            this.BF_BEAM_WIDTH_2 = 0;
            this.BF_BEAM_WIDTH_3 = 0;
            this.BF_BEAM_WIDTH_4 = 0;
            this.BF_BEAM_WIDTH_5 = 0;
            this.BF_BEAM_WIDTH_6 = 0;
            this.BF_BEAM_WIDTH_7 = 0;
            this.BF_BEAM_WIDTH_8 = 0;
            this.BF_BEAM_WIDTH_9 = 0;
            this.BF_BEAM_WIDTH_10 = 0;
            this.BF_BEAM_WIDTH_11 = 0;
            this.BF_BEAM_WIDTH_12 = 0;

            this.BF_TALKER_HEIGHT_1 = 4;
            this.BF_TALKER_HEIGHT_2 = 4;
            this.BF_TALKER_HEIGHT_3 = 4;
            this.BF_TALKER_HEIGHT_4 = 4;
            this.BF_TALKER_HEIGHT_5 = 4;
            this.BF_TALKER_HEIGHT_6 = 4;
            this.BF_TALKER_HEIGHT_7 = 4;
            this.BF_TALKER_HEIGHT_8 = 4;
            this.BF_TALKER_HEIGHT_9 = 4;
            this.BF_TALKER_HEIGHT_10 = 4;
            this.BF_TALKER_HEIGHT_11 = 4;
            this.BF_TALKER_HEIGHT_12 = 4;

            this.BF_X_1 = 0m;
            this.BF_X_2 = 0m;
            this.BF_X_3 = 0m;
            this.BF_X_4 = 0m;
            this.BF_X_5 = 0m;
            this.BF_X_6 = 0m;
            this.BF_X_7 = 0m;
            this.BF_X_8 = 0m;
            this.BF_X_9 = 0m;
            this.BF_X_10 = 0m;
            this.BF_X_11 = 0m;
            this.BF_X_12 = 0m;

            this.BF_Y_1 = 0m;
            this.BF_Y_2 = 0m;
            this.BF_Y_3 = 0m;
            this.BF_Y_4 = 0m;
            this.BF_Y_5 = 0m;
            this.BF_Y_6 = 0m;
            this.BF_Y_7 = 0m;
            this.BF_Y_8 = 0m;
            this.BF_Y_9 = 0m;
            this.BF_Y_10 = 0m;
            this.BF_Y_11 = 0m;
            this.BF_Y_12 = 0m;

            this.ID = 0u;
            this.RmrLabel = string.Empty;
            this.RmrType = string.Empty;
        }

        #endregion
    }
}
