using System.Windows.Controls;

namespace CP2.Views
{
    /// <summary>
    /// Context-bar button that opens the GPIO dialog through MainVM.GPIOLaunchCommand.
    /// </summary>
    public partial class GPIOButton : UserControl
    {
        public GPIOButton()
        {
            InitializeComponent();
        }
    }
}
