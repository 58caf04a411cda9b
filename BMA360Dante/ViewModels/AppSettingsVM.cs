/*
 * View provider for the application settings page; it holds no state, and its constructor and view
 * hooks do nothing.
 */
using CommonUI.Interfaces;

using Properties = CommonUI.Properties;
using Settings = CommonUI.Properties.Settings;

namespace BMA360Dante.ViewModels
{
    public class AppSettingsVM : IViewProvider
    {
        public AppSettingsVM()
        { }

        public void EnterView()
        { }

        public void ExitView()
        { }
    }
}
