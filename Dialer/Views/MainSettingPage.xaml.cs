using System.Windows.Controls;

namespace Dialer.Views;

/// <summary>
/// Interaction logic for MainSettingPage.xaml
/// </summary>
public partial class MainSettingPage : Page
{
    /// <summary>
    /// Only builds the XAML; values come from binding.
    /// </summary>
    public MainSettingPage()
    {
        InitializeComponent();
    }
}
