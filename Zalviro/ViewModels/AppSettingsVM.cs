using CommonUI.Interfaces;

namespace Zalviro.ViewModels
{
    /// <summary>
    /// Holds no state; it is the data context of the Zalviro settings panel.
    /// </summary>
    public class AppSettingsVM : IViewProvider
    {
        public AppSettingsVM() { }

        public void EnterView() { }

        public void ExitView() { }
    }
}
