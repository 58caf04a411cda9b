using System.Windows.Controls;
using BusinessModels.Helpers;

namespace Aurora.Views
{
    /// <summary>
    /// Interaction logic for KanabHomeUC.xaml
    /// </summary>
    public partial class KanabHomeUC : UserControl
    {
        /// <summary>
        /// Only builds the XAML-defined content.
        /// </summary>
        public KanabHomeUC()
        {
            InitializeComponent();
        }
    }
}
