namespace DmsProtocol_V1
{
    /// <summary>
    /// Property IDs of filter and beam parameters under the names the filter and beam-pattern
    /// handlers use. The numbers are the model's own: CFilter.Frequency/FilterGain/FilterType/
    /// Enable_PropertyID and the beam microphones' BeamPattern_PropertyID.
    /// </summary>
    public enum ParameterLocalIdentifierEnum : uint
    {
        cFilterFrequency = 29,
        cFilterGain = 30,
        cFilterType = 32,
        cFilterEnable = 178,
        cStandardBeamPattern = 323
    }
}
