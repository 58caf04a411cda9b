/*
 * Switches beam height and rotation fields between display and edit mode by setting edit flags on
 * a BeamControlsVM. A double click sets the matching flag, and losing focus clears it. When an
 * editable text block loses focus, its InternalText is also written back to the view model,
 * because that binding runs one way only. Each handler does nothing unless the DataContext is a
 * BeamControlsVM.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for BeamControlsUC.xaml
    /// </summary>
    public partial class BeamControlsUC : UserControl
    {
        public BeamControlsUC()
        {
            InitializeComponent();
        }

        private void BorderHeight_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A single click is ignored, and only the second click of a double click starts
            // editing.
            if (e.ClickCount == 2)
            {
                ViewModels.BeamControlsVM viewModel = DataContext as ViewModels.BeamControlsVM;
                if (viewModel != null)
                {
                    viewModel.IsEditCeilingHeightUnitText = true;
                }
            }
        }

        private void BorderHeight_LostFocus(object sender, RoutedEventArgs e)
        {
            ViewModels.BeamControlsVM viewModel = DataContext as ViewModels.BeamControlsVM;
            if (viewModel != null)
            {
                viewModel.IsEditCeilingHeightUnitText = false;
            }
        }

        private void HeightEditableTextBlock_LostFocus(object sender, RoutedEventArgs e)
        {
            ViewModels.BeamControlsVM viewModel = DataContext as ViewModels.BeamControlsVM;
            if (viewModel != null)
            {
                // The flag is cleared before the text is copied, so leaving the field always ends
                // edit mode.
                viewModel.IsEditCeilingHeightUnitText = false;

                // One-Way Bind
                viewModel.CeilingHeightText = HeightEditableTextBlock.InternalText;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The ClickCount check allows only the second click of a pair to start rotation
            // editing.
            if (e.ClickCount == 2)
            {
                ViewModels.BeamControlsVM viewModel = DataContext as ViewModels.BeamControlsVM;
                if (viewModel != null)
                {
                    viewModel.IsEditBeamRotationText = true;
                }
            }
        }

        private void Border_LostFocus(object sender, RoutedEventArgs e)
        {
            ViewModels.BeamControlsVM viewModel = DataContext as ViewModels.BeamControlsVM;
            if (viewModel != null)
            {
                viewModel.IsEditBeamRotationText = false;
            }
        }

        private void EditableTextBlockUC_LostFocus(object sender, RoutedEventArgs e)
        {
            ViewModels.BeamControlsVM viewModel = DataContext as ViewModels.BeamControlsVM;
            if (viewModel != null)
            {
                // As with height, the typed rotation text has to be pushed to the view model by
                // hand.
                viewModel.IsEditBeamRotationText = false;

                // One-Way Bind
                viewModel.BeamRotationText = RotationEditableTextBlock.InternalText;
            }
        }
    }
}
