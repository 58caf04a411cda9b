/*
 * Shows a modeless volume popup tied to VolumeControlPopupVM. ShowPopup subscribes to the view
 * model's close and main-window-moved events, starts its timer and shows the window. Moves of the
 * main window re-align the popup's width, top and left. The close event detaches both handlers,
 * returns focus to the main window and closes the popup.
 */
using System;
using System.Linq;
using System.Windows;

namespace Dialer.Views
{
    /// <summary>
    /// Interaction logic for VolumeControlPopup.xaml
    /// </summary>
    public partial class VolumeControlPopup : Window
    {
        private ViewModels.VolumeControlPopupVM ViewModel
        {
            get { return this.DataContext as ViewModels.VolumeControlPopupVM; }
        }

        public VolumeControlPopup()
        {
            InitializeComponent();
        }

        public void ShowPopup()
        {
            // With no VolumeControlPopupVM as DataContext, nothing is subscribed or shown.
            if (ViewModel != null)
            {
                ViewModel.CloseWindowEvt += ViewModel_CloseWindowEvt;
                ViewModel.MainWindowLocationChangedEvt += ViewModel_MainWindowLocationChangedEvt;
                ViewModel.StartTimer();
                this.Show();
            }
        }

        private void ViewModel_MainWindowLocationChangedEvt()
        {
            var mainWindow = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();
            this.Width = mainWindow.ActualWidth;
            this.Top = mainWindow.Top + 77;
            this.Left = mainWindow.Left;
        }

        private void ViewModel_CloseWindowEvt()
        {
            // Detaching both handlers keeps the view model from calling into this window after it
            // is closed.
            ViewModel.CloseWindowEvt -= ViewModel_CloseWindowEvt;
            ViewModel.MainWindowLocationChangedEvt -= ViewModel_MainWindowLocationChangedEvt;

            System.Windows.Application.Current.MainWindow.Focus();
            this.Close();
        }

        protected override void OnInitialized(EventArgs e)
        {
            var mainWindow = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();
            base.OnInitialized(e);
            this.Width = mainWindow.ActualWidth;
            this.Top = mainWindow.Top + 77;
            this.Left = mainWindow.Left;
        }
    }
}
