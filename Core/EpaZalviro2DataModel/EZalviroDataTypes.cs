namespace EpaZalviro2DataModel
{
    /// <summary>
    /// Data types of the meter objects of a Zalviro unit's own data model that a USB unit's meter
    /// requests name in their address: load meters and pulse counters. The data model of this
    /// program holds none of these objects, so they take codes of their own.
    /// </summary>
    public enum EZalviroDataTypes : uint
    {
        LoadMeter = 60100,
        VarLoadMeter = 60101,
        VersatilePulseCounter = 60102,
        VerPulseCounterNC = 60103
    }
}
