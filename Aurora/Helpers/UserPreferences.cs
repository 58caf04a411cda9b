using System.Windows;
using CommonUI.Properties;
using ViewModelSupport;

namespace Aurora.Helpers
{
    /// <summary>
    /// Main window position, size and state, read from Settings.Default when constructed and
    /// written back by Save (WindowClosingBehavior, when the main window closes). MainWindow.xaml
    /// binds the window to them through BaseUIProvider.UserPreferences.
    /// </summary>
    public class UserPreferences : ViewModelBase
    {
        public UserPreferences()
        {
            Load();
        }

        public double WindowTop { get; set; }

        public double WindowLeft { get; set; }

        public double WindowHeight { get; set; }

        public double WindowWidth { get; set; }

        public WindowState WindowState { get; set; }

        /// <summary>
        /// Saves the window settings back to the config store; a minimized window keeps the last
        /// stored placement.
        /// </summary>
        public void Save()
        {
            if (WindowState != WindowState.Minimized)
            {
                Settings.Default.WindowTop = WindowTop;
                Settings.Default.WindowLeft = WindowLeft;
                Settings.Default.WindowHeight = WindowHeight;
                Settings.Default.WindowWidth = WindowWidth;
                Settings.Default.WindowState = WindowState;
            }
            Settings.Default.Save();
        }

        private void Load()
        {
            WindowTop = Settings.Default.WindowTop;
            WindowLeft = Settings.Default.WindowLeft;
            WindowHeight = Settings.Default.WindowHeight;
            WindowWidth = Settings.Default.WindowWidth;
            WindowState = Settings.Default.WindowState;
        }
    }
}
