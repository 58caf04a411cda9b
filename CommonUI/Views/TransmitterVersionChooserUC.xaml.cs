using System.Windows;
using System.Windows.Controls;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// Version choice step of the transmitter update (Dialog20UpdateTransmitterVM). Loading the view runs
    /// the view model's WindowLoaded, which does the work of the step.
    /// </summary>
    public partial class TransmitterVersionChooserUC : UserControl
    {
        public TransmitterVersionChooserUC()
        {
            InitializeComponent();
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            (DataContext as Dialog20UpdateTransmitterVM)?.WindowLoaded.Execute(null);
        }

        /// <summary>
        /// Installs the firmware selected in the list.
        /// </summary>
        private void UpdateButton_Click(object sender, RoutedEventArgs e)
        {
            if (firmwareList.SelectedIndex >= 0)
            {
                (DataContext as Dialog20UpdateTransmitterVM)?.UpdateTransmitterUsingFirmware(firmwareList.SelectedIndex);
            }
        }
    }
}
