#nullable disable
using ViewModelSupport;
using Common;
using Common.DI;
using Common.DI.Interfaces;
using Common.Managers;
using CommonUI.Interfaces;
using Dialer.Models;
using Dialer.Views;
using System.Windows;
using Dialer.Managers;
using CommonUI.Models;
using CommonUI.Helpers;

namespace Dialer
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
