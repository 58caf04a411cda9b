using System.Windows;

namespace Aurora.Views
{
    /// <summary>
    /// The About dialog (MainVM's About command) over AboutVM: product, version and the help link.
    /// </summary>
    public partial class AboutDialog : Window
    {
        public AboutDialog()
        {
            this.InitializeComponent();
        }
    }
}
