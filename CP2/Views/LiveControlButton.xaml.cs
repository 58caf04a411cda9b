using System.Windows.Controls;

namespace CP2.Views
{
    /// <summary>
    /// Context-bar button that opens the live-control dialog through MainVM.LiveControlLaunchCommand.
    /// </summary>
    public partial class LiveControlButton : UserControl
    {
        public LiveControlButton()
        {
            InitializeComponent();
        }
    }
}
