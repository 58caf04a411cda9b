/*
 * Keeps a gating group's gating settings in one CGatingGroupProps object and exposes them through
 * the group. The per-setting properties forward reads and writes to whichever object
 * GatingGroupProps holds at that moment, then raise a change event under their own name. The
 * static members expose the property IDs and the ducker attenuation limits and step that
 * CGatingGroupProps defines, so callers need no instance to use them.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// The gating settings of a gating group (maximum and last microphones, NOM, first-mic
    /// priority, ducker), held in its CGatingGroupProps and read and set through the group under the
    /// property IDs of CGatingGroupProps.
    /// </summary>
    public partial class CGatingGroup
    {
        private CGatingGroupProps _GatingGroupProps = new CGatingGroupProps();

        public CGatingGroupProps GatingGroupProps
        {
            get { return _GatingGroupProps; }
            // Assigning null stores a fresh default CGatingGroupProps, so the forwarding
            // properties below still have an object to work on.
            set { _GatingGroupProps = value ?? new CGatingGroupProps(); OnPropertyChanged("GatingGroupProps"); }
        }

        /// <summary>
        /// Static forwards of the CGatingGroupProps constants, so callers can look up an ID without
        /// a group instance.
        /// </summary>
        public static uint LastMicPropertyID { get { return CGatingGroupProps.LastMic_PropertyID; } }
        public static uint MaxMicsPropertyID { get { return CGatingGroupProps.MaxMics_PropertyID; } }
        public static uint NOMPropertyID { get { return CGatingGroupProps.NOM_PropertyID; } }
        public static uint FirstMicPriorityEnablePropertyID { get { return CGatingGroupProps.FirstMicPriorityEnable_PropertyID; } }
        public static uint DuckerChairmanEnablePropertyID { get { return CGatingGroupProps.DuckerChairmanEnable_PropertyID; } }
        public static uint DuckerAttenuationPropertyID { get { return CGatingGroupProps.DuckerAttenuation_PropertyID; } }
        public static decimal DuckerAttenuationMin { get { return CGatingGroupProps.DuckerAttenuation_Min; } }
        public static decimal DuckerAttenuationMax { get { return CGatingGroupProps.DuckerAttenuation_Max; } }
        public static decimal DuckerAttenuationIncrement { get { return CGatingGroupProps.DuckerAttenuation_Increment; } }
        public override Constants.EDataType DataType { get { return Constants.EDataType.GatingGroup; } }

        /// <summary>
        /// Each setter writes into the current GatingGroupProps object and raises PropertyChanged
        /// even when the value is unchanged. After GatingGroupProps is replaced, these properties
        /// read from the new object.
        /// </summary>
        public uint LastMic { get { return GatingGroupProps.LastMic; } set { GatingGroupProps.LastMic = value; OnPropertyChanged("LastMic"); } }
        public byte MaxMics { get { return GatingGroupProps.MaxMics; } set { GatingGroupProps.MaxMics = value; OnPropertyChanged("MaxMics"); } }
        public bool NOM { get { return GatingGroupProps.NOM; } set { GatingGroupProps.NOM = value; OnPropertyChanged("NOM"); } }
        public byte FirstMicPriorityEnable { get { return GatingGroupProps.FirstMicPriorityEnable; } set { GatingGroupProps.FirstMicPriorityEnable = value; OnPropertyChanged("FirstMicPriorityEnable"); } }
        public byte DuckerChairmanEnable { get { return GatingGroupProps.DuckerChairmanEnable; } set { GatingGroupProps.DuckerChairmanEnable = value; OnPropertyChanged("DuckerChairmanEnable"); } }
        public decimal DuckerAttenuation { get { return GatingGroupProps.DuckerAttenuation; } set { GatingGroupProps.DuckerAttenuation = value; OnPropertyChanged("DuckerAttenuation"); } }
    }
}
