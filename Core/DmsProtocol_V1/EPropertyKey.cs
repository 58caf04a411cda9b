namespace DmsProtocol_V1
{
    /// <summary>
    /// Property IDs the kernel manager sets by key on filters and custom beams. The numbers are
    /// the model's own: CFilter.FilterType/FilterSubType/Frequency/Enable/FilterSlope_PropertyID
    /// and CBFZone.X/Y_PropertyID (the coordinates of a custom beam zone).
    /// </summary>
    public enum EPropertyKey : uint
    {
        Frequency = 29,
        Type = 32,
        Enable = 178,
        Slope = 190,
        FilterSubType = 65898,
        CustomBeamCoordX = 66389,
        CustomBeamCoordY = 66390
    }
}
