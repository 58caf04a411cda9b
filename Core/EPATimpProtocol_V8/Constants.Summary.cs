namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Constant values used by the protocol library.
    /// </summary>
    public partial class Constants
    {
    }
}
