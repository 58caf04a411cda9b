/*
 * View provider for the app settings view, with no state and empty hooks.
 */
using CommonUI.Interfaces;

namespace Huddle.ViewModels
{
    public class AppSettingsVM : IViewProvider
    {
        public AppSettingsVM() { }

        public void EnterView() { }

        public void ExitView() { }
    }
}
