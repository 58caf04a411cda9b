using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Channel strip of the BMA 360 Dante that PropertyHelpers.DataTypeToUCType names for its view
    /// model; the code-behind only loads the XAML.
    /// </summary>
    public partial class BMA360DAECReferenceUC : UserControl
    {
        public BMA360DAECReferenceUC()
        {
            InitializeComponent();
        }
    }
}
