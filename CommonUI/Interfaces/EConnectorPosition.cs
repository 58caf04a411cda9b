/*
 * Connector placements; NA is pinned to 0, so an unset field reads NA.
 */
namespace CommonUI.Interfaces
{
    public enum EConnectorPosition
    {
        NA = 0,
        All,
        Left,
        Right,
        InputTag,
        OutputTag,
        BMA360Association
    }
}
