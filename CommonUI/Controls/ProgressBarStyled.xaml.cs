using System.Windows.Controls;

namespace CommonUI.Controls
{
    /// <summary>
    /// Interaction logic for ProgressBarStyled.xaml
    /// </summary>
    public partial class ProgressBarStyled : UserControl
    {
        public ProgressBarStyled()
        {
            // Builds the visual tree from ProgressBarStyled.xaml; without it the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
