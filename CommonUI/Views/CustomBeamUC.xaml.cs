/*
 * Code-behind for a beam view. It adds one bindable flag, ShowControls, that hides or shows the
 * top and bottom control panels together. A button handler re-centers the grid control.
 */
using System.Windows;
using System.Windows.Controls;
using CommonUI.ViewModels;
using CommonUI.Controls;
using System.Xml.Serialization;
using System.Windows.Interop;
using Common;
using System.Runtime.CompilerServices;
using UndoFramework;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for CustomBeamUC.xaml
    /// </summary>
    public partial class CustomBeamUC : UserControl
    {
        /// <summary>
        /// The default is true, so both panels start visible. The change callback keeps their
        /// visibility in step with the value.
        /// </summary>
        public static readonly DependencyProperty ShowControlsProperty =
            DependencyProperty.Register("ShowControls", typeof(bool), typeof(CustomBeamUC),
                new UIPropertyMetadata(true, OnShowControlsChange));

        public CustomBeamUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Button handler that passes re-centering to GridControl.
        /// </summary>
        private void CenterButton_Click(object sender, RoutedEventArgs e)
        {
            GridControl.Center();
        }

        public bool ShowControls
        {
            get { return (bool)GetValue(ShowControlsProperty); }
            set { SetValue(ShowControlsProperty, value); }
        }

        /// <summary>
        /// The callback runs only when the value changes. False collapses both panels and true
        /// makes both visible, so the two panels never differ after a change.
        /// </summary>
        private static void OnShowControlsChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var control = (CustomBeamUC)sender;
            if (!control.ShowControls)
            {
                control.TopControlsStackPanel.Visibility = Visibility.Collapsed;
                control.BottomControlsStackPanel.Visibility = Visibility.Collapsed;
            }
            else
            {
                control.TopControlsStackPanel.Visibility = Visibility.Visible;
                control.BottomControlsStackPanel.Visibility = Visibility.Visible;
            }
        }

    }
}
