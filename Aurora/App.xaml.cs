/*
 * Handles unhandled dispatcher exceptions by logging them at critical level, showing a localized
 * error box, closing the main window if one exists and shutting the application down.
 */
using System.Windows;
using System;
using C1Logger;

namespace Aurora
{
	/// 
	/// Interaction logic for App.xaml
	/// 
	public partial class App : Application
	{

		protected override void OnStartup(StartupEventArgs e)
		{
			base.OnStartup(e);
		}

        private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
			Logger.Log.LogIt(ELogLevels.Critical, $"Exception: {e.Exception}");

			// Setting Handled stops WPF from ending the process on its own, so the orderly
			// shutdown below runs instead.
			e.Handled = true;
            MessageBox.Show(Common.Constants.ConsoleAILite + " " + CommonUI.Properties.Resources.UnrecoverableError, CommonUI.Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);

			if (MainWindow != null)
				MainWindow.Close();
			Shutdown();
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {
        }
    }
}
