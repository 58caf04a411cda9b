using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Transmitter firmware update: shows the step view the view model's CurrentView holds.
    /// </summary>
    public partial class Dialog20UpdateTransmitter : Window
    {
        public Dialog20UpdateTransmitter()
        {
            InitializeComponent();
        }
    }
}
