namespace DaldaVan
{
    /// <summary>
    /// Constant values used by the protocol library.
    /// </summary>
    public partial class Constants
    {
    }
}
