using System.Windows.Controls;

namespace Dialer.Views;

/// <summary>
/// Interaction logic for MuteButtonPage.xaml
/// </summary>
public partial class MuteButtonPage : Page
{
    /// <summary>
    /// Only builds the XAML; values come from binding.
    /// </summary>
    public MuteButtonPage()
    {
        InitializeComponent();
    }
}
