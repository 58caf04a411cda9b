using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Context-bar button of the plug-ins' MainVM (DataContext): shows IsSafetyMuteOn and toggles safety mute through SafetyMuteCommand.
    /// </summary>
    public partial class SafetyMuteButton : UserControl
    {
        public SafetyMuteButton()
        {
            InitializeComponent();
        }
    }
}
