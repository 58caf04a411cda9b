/*
 * Plain value holder behind the speaker level object: the three gains, the mute and polarity
 * bytes, the label, the ID and two Rmr strings.
 */
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Fields keep their declared order and are packed without padding when the struct is
    /// marshaled.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
    struct STIMP013Bma360_SpeakerLEVEL
    {
        public decimal  TIMP013Bma360_SpeakerLEVEL_LEVEL_GAIN;
        public byte TIMP013Bma360_SpeakerLEVEL_LEVEL_MUTE;
        public byte TIMP013Bma360_SpeakerLEVEL_LEVEL_POLARITY;
        public decimal  TIMP013Bma360_SpeakerLEVEL_LEVEL_MAX_GAIN;
        public decimal  TIMP013Bma360_SpeakerLEVEL_LEVEL_MIN_GAIN;
        public string TIMP013Bma360_SpeakerLEVEL_LEVEL_LABEL;
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    }
}
