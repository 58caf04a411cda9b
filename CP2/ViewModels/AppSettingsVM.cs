using CommonUI.Interfaces;

namespace CP2.ViewModels
{
    /// <summary>
    /// Holds no state; it is the data context of the CP2 settings panel.
    /// </summary>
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
