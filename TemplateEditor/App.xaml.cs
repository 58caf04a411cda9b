/*
 * Lets only one copy of the app run: startup creates a named mutex and shuts down when an existing
 * one was found.
 */
using System.Windows;

namespace TemplateEditor
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Held in a static field so the mutex object stays reachable while the app runs.
        /// </summary>
        static System.Threading.Mutex _mutex = null;
        protected override void OnStartup(StartupEventArgs e)
        {
            bool isCreatedNew;
            _mutex = new System.Threading.Mutex(true, "{42C4F9F1-558E-4D69-9DB9-533B321D78A6}", out isCreatedNew);
            if (!isCreatedNew)
            {
                Application.Current.Shutdown();
            }
            base.OnStartup(e);
        }
    }
}
