using System.Windows;
using System.Windows.Controls;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// Searching step of the transmitter update (Dialog20UpdateTransmitterVM). Loading the view runs
    /// the view model's WindowLoaded, which does the work of the step.
    /// </summary>
    public partial class TransmitterFindingUC : UserControl
    {
        public TransmitterFindingUC()
        {
            InitializeComponent();
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            (DataContext as Dialog20UpdateTransmitterVM)?.WindowLoaded.Execute(null);
        }
    }
}
