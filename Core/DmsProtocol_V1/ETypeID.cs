namespace DmsProtocol_V1
{
    /// <summary>
    /// Type codes the BMA 360 Dante translator gives a unit it discovers: the family it belongs to
    /// (the device type of the discovery answer, read as EDeviceTypes) and the data type of its
    /// ID node (read as Constants.EDataType, which picks the handler that talks to it).
    /// </summary>
    public enum ETypeID : long
    {
        EAURORA = (long)Common.EDeviceTypes.BMA360Dante,
        EECP_T_1GIG_M_T = (long)Constants.EDataType.eDante
    }
}
