using Common;
using CommonUI;
using static CommonUI.Enumerations;
using System.Windows;
using System.Windows.Controls;

namespace Dialer.Views
{
    /// <summary>
    /// Description for VolumeSliderPage.
    /// </summary>
    public partial class VolumeSliderPage : Page
    {
        /// <summary>
        /// Initializes a new instance of the VolumeSliderPage class.
        /// </summary>
        public VolumeSliderPage()
        {
            // The page has no code-behind logic; the volume controls and their behaviour come from
            // its XAML.
            InitializeComponent();
        }
    }
}
