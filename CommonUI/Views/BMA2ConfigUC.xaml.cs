using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for BMA2ConfigUC.xaml
    /// </summary>
    public partial class BMA2ConfigUC : UserControl
    {
        public BMA2ConfigUC()
        {
            // Panel code only loads the XAML and has no handlers of its own.
            InitializeComponent();
        }

        
    }
}
