/*
 * Asks the user to pick how a call is transferred, assigned or blind, and exposes the choice
 * through EnTransferType once the modal dialog returns true. Cancel and a click on the background
 * close it at once with false, with no animation.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Application = System.Windows.Application;
using Common;
using static CommonUI.Enumerations;
using Dialer.ViewModels;
using Button = System.Windows.Controls.Button;

namespace Dialer.Views
{
    /// <summary>
    /// Interaction logic for TransferTypeDlg.xaml
    /// </summary>
    public partial class TransferTypeDlg : Window
    {
        #region Private attributes
        /// <summary>
        /// Starts as None and is changed only by the two transfer buttons. After a false result on
        /// a fresh dialog it still reads None.
        /// </summary>
        private ETransferType _enTransferType = ETransferType.None;
        #endregion

        #region Public propertes
        /// <summary>
        /// Get/Set the chosen transfer type.
        /// </summary>
        public ETransferType EnTransferType
        {
            get { return _enTransferType; }
            set { _enTransferType = value; }
        }
        #endregion
        public TransferTypeDlg()
        {
            InitializeComponent();
        }

        private void btnAssignedTransfer_Click(object sender, RoutedEventArgs e)
        {
            _enTransferType = ETransferType.Assigned;
            this.DialogResult = true;
        }

        private void btnBlindTransfer_Click(object sender, RoutedEventArgs e)
        {
            _enTransferType = ETransferType.BLIND_TRANSFER;
            this.DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        private void rcBackground_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DialogResult = false;
        }


        private void Grid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true; // Prevent the event from bubbling to the parent window
        }
        protected override void OnInitialized(EventArgs e)
        {
            var mainWindow = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();
            base.OnInitialized(e);
            this.Width = mainWindow.ActualWidth;
            // The height is the main window's full height, so with the 77 downward shift the
            // bottom edge sits 77 below the main window's. At Top 100 and Height 800, the dialog
            // spans 177 to 977.
            this.Height = mainWindow.ActualHeight;
            this.Top = mainWindow.Top + 77;
            this.Left = mainWindow.Left;
        }
    }
}
