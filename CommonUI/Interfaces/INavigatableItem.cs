using static CommonUI.Enumerations;

namespace CommonUI.Interfaces
{
    /// <summary>A navigation-bar tab: a settings-like page that also names the view it shows.</summary>
    public interface INavigatableItem : ISettings
    {
        EViewType ViewType { get; }
    }
}
