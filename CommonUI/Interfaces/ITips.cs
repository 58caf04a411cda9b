/*
 * Tips contract with an observable banner list, open state, selected banner, and commands to step
 * forward and backward.
 */
using CommonUI.Helpers;
using System.Collections.ObjectModel;

namespace CommonUI.Interfaces
{
    public interface ITips
    {
        ObservableCollection<Banner> TipsItems { get; set; }
        bool IsOpen { get; set; }
        Banner SelectedUIItem { get; set; }
        NavigationCommand NavigateForward { get; }
        NavigationCommand NavigateBackward { get; }
    }
}
