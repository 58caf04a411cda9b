/*
 * Code-behind for the time settings editor view. The constructor only calls InitializeComponent to
 * load the XAML-declared content, so everything shown and bound is defined in the markup.
 */
using C1Logger;
using CommonUI.Helpers;
using CommonUI.Properties;
using static DmsProtocol_V1.Constants;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using CommonUI.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for EditTimeSettingsUC.xaml
    /// </summary>
    public partial class EditTimeSettingsUC : UserControl
    {
        public EditTimeSettingsUC()
        {
            InitializeComponent();
        }
    }
}//ns CommonUI.Views
