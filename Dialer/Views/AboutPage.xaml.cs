/*
 * Page that, after building its XAML, shows the version string passed to its constructor in
 * lbVersion2.
 */
using System.Windows.Controls;

namespace Dialer.Views
{
    /// <summary>
    /// Interaction logic for AboutPage.xaml
    /// </summary>
    public partial class AboutPage : Page
    {
        #region Constructor

        public AboutPage(string version)
        {
            InitializeComponent();

            lbVersion2.Text = version;
        }
        #endregion
    }
}
