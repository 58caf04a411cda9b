using CommonUI.Interfaces;
using System;
using static CommonUI.Enumerations;

namespace CommonUI.Helpers
{
    /// <summary>
    /// A navigation-bar tab: a SettingsItem (header, lazily created view, view model, visibility
    /// checks) that also names the view type NavigateTo looks it up by.
    /// </summary>
    public class NavigationItem : SettingsItem, INavigatableItem
    {
        public NavigationItem(EViewType viewType, object headerContent, Lazy<object> viewContent, Lazy<IViewProvider> viewProvider, params Func<bool>[] validations)
            : base(headerContent, viewContent, viewProvider, validations)
        {
            ViewType = viewType;
        }

        public EViewType ViewType { get; }
    }
}
