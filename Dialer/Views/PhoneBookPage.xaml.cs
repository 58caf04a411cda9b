using System.Windows.Controls;

namespace Dialer.Views;

/// <summary>
/// Interaction logic for PhoneBookPage.xaml
/// </summary>
public partial class PhoneBookPage : Page
{
    #region UserControl Main Function
    /// <summary>
    /// Only builds the XAML; values come from binding.
    /// </summary>
    public PhoneBookPage()
    {
        InitializeComponent();
    }
    #endregion
}
