namespace DmsProtocol_V1
{
    /// <summary>
    /// State of a truth-table configuration, as CTruthConfig.TruthConfigState stores it (0 to 2);
    /// UNDEF marks a cell with no configuration.
    /// </summary>
    public enum ETruthConfigState : short
    {
        UNDEF = -1,
        DISABLED = 0,
        VISIBLE = 1,
        OVERRIDE = 2
    }
}
