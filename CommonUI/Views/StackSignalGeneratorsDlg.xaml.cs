using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Dialog of StackSignalGeneratorsDlgVM (DataContext, set by the shell): the channels whose
    /// signal generator is on, each with a button that turns it off.
    /// </summary>
    public partial class StackSignalGeneratorsDlg : Window
    {
        public StackSignalGeneratorsDlg()
        {
            InitializeComponent();
        }
    }
}
