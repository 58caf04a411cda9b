#nullable disable
using System.Windows.Controls;

namespace Dialer.Views
{
    /// <summary>
    /// Interaction logic for ActiveCallUC.xaml
    /// </summary>
    public partial class ActiveCallUC : UserControl
    {
        /// <summary>
        /// Only builds the element tree defined in XAML; no handlers are attached here.
        /// </summary>
        public ActiveCallUC()
        {
            InitializeComponent();
        }
    }
}
