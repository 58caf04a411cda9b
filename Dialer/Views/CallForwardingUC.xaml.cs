/*
 * Code-behind for the call-forwarding control: the constructor only builds the XAML element tree,
 * and UserControl_Loaded does nothing.
 */
#nullable disable
using System.Windows;
using System.Windows.Controls;
using Dialer.Models;
using Dialer.ViewModels;
using Dialer.Helpers;

namespace Dialer.Views
{
    /// <summary>
    /// Interaction logic for CallForwardingUC.xaml
    /// </summary>
    public partial class CallForwardingUC : UserControl
    {
        #region Constructor

        public CallForwardingUC()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handlers

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }
        #endregion
    }
}
