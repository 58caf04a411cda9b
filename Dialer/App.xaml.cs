#nullable disable
using CommonUI.Interfaces;
using System.Windows;
using Ninject;

namespace Dialer
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The main window is the IDialerView that the Activator module binds.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            IDialerView dialerView = new StandardKernel(new Activator()).Get<IDialerView>();
            dialerView.ShowView();
        }
    }
}
