/*
 * Context bar entry that gives a control instance, its placement and its visibility.
 */
namespace CommonUI.Interfaces
{
    public interface IContextBarItem : IVisibilityFunc
    {
        object ControlInstance { get; }
        Common.EPlacement Placement { get; }
    }
}
