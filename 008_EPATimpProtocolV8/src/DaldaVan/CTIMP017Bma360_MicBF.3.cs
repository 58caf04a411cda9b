using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public partial class CTIMP017Bma360_MicBF : INotifyPropertyChanged
    {
        /// <summary>
        /// Two settings sets are equal when every stored value in the wrapped object matches, as
        /// the chain below checks field by field. Each comparison uses the == operator of that
        /// field's own type.
        /// </summary>
        public override bool Equals(object other)
        {
            // The type test comes first so that each later cast cannot fail. A null argument or an
            // object of another type makes the whole condition false without touching any field.
            // Because of `is`, an instance of a derived class also passes this test and is then
            // compared on these same fields only.
            if(other is CTIMP017Bma360_MicBF && 
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BF_MODE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BF_MODE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_1_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_2_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_3_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_4_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_5_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_6_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_7_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_8_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_9_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_10_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_11_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12_MUTE == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_ZONE_12_MUTE &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_ON == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_ON &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_OFF == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_MUTE_OFF &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_SER_NUMBER == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_SER_NUMBER &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_PCB_NUMBER == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_PCB_NUMBER &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_1 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_2 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_3 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_4 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_5 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_6 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_1 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_1 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_2 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_2 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_3 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_3 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_4 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_4 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_5 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_5 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_6 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_6 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_7 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_7 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_8 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_8 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_9 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_9 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_10 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_10 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_11 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_11 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_12 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_12 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_1 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_1 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_2 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_2 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_3 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_3 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_4 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_4 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_5 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_5 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_6 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_6 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_7 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_7 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_8 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_8 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_9 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_9 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_10 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_10 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_11 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_11 &&
                _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_12 == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_12 &&
                _TIMP017Bma360_MicBF.ID == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.ID &&
                _TIMP017Bma360_MicBF.RmrLabel == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.RmrLabel &&
                _TIMP017Bma360_MicBF.RmrType == ((CTIMP017Bma360_MicBF)other)._TIMP017Bma360_MicBF.RmrType
                )
            {
                // Reached only when the type test and every field comparison above hold.
                return true;
            }
            else
            {
                // Covers null, a non-matching type, and any single differing field alike.
                return false;
            }
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + HashOf(_TIMP017Bma360_MicBF.ID);
                hash = hash * 31 + HashOf(_TIMP017Bma360_MicBF.RmrLabel);
                hash = hash * 31 + HashOf(_TIMP017Bma360_MicBF.RmrType);
                return hash;
            }
        }

        private static int HashOf(object value)
        {
            return value == null ? 0 : value.GetHashCode();
        }
    }
}
