namespace Zalviro.ViewModels
{
    /// <summary>
    /// Holds no state; it is the data context of the Zalviro settings panel.
    /// </summary>
    public class AppSettingsVM
    {
        public AppSettingsVM() { }
    }
}
