/*
 * Navigates to a view type with an optional payload and returns a bool result.
 */
using static CommonUI.Enumerations;

namespace CommonUI.Interfaces
{
    public interface INavigator
    {
        bool NavigateTo(EViewType viewType, params object[] payload);
    }
}
