/*
 * Code-behind that turns double-clicks on two borders into edit-mode flags on an IBMA360ConfigVM
 * data context, one for beam rotation and one for ceiling height. Each flag is cleared when its
 * border loses focus.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.ViewModels;
using CommonUI.Controls;
using System.Xml.Serialization;
using System.Windows.Interop;
using System.Runtime.CompilerServices;
using System.Windows.Media.Animation;
using CommonUI.Interfaces;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for ExternalBeamControlUC.xaml
    /// </summary>
    public partial class ExternalBeamControlUC : UserControl
    {

        public ExternalBeamControlUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Focuses an edit box as soon as it loads so typing goes straight into it.
        /// </summary>
        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            var textBox = sender as TextBox;
            if (textBox != null)
            {
                textBox.Focus();
            }
        }

        private void BorderHeight_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Single clicks are ignored; only a double click opens the ceiling height editor.
            if (e.ClickCount != 2)
                return;

            // Does nothing when the data context is not an IBMA360ConfigVM.
            var viewModel = this.DataContext as IBMA360ConfigVM;
            if (viewModel != null)
                viewModel.IsEditCeilingHeightUnitText = true;

        }

        private void BorderHeight_LostFocus(object sender, RoutedEventArgs e)
        {
            var viewModel = this.DataContext as IBMA360ConfigVM;
            if (viewModel != null)
                viewModel.IsEditCeilingHeightUnitText = false;
        }

        /// <summary>
        /// Same double-click rule as the height border, applied to the beam rotation text.
        /// </summary>
        private void Border_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount != 2)
                return;

            var viewModel = this.DataContext as IBMA360ConfigVM;
            if(viewModel!=null)
                viewModel.IsEditBeamRotationText=true;
            
        }              

        /// <summary>
        /// Clearing the flag on lost focus ends rotation editing.
        /// </summary>
        private void Border_LostFocus(object sender, RoutedEventArgs e)
        {
            var viewModel = this.DataContext as IBMA360ConfigVM;
            if (viewModel != null)
                viewModel.IsEditBeamRotationText = false;
            
        }
    }

}
