using System.Windows;
using CommonUI.Models;

namespace CommonUI.Views
{
    /// <summary>
    /// Colour and opacity of a boundary box. Every change is passed on at once through
    /// BoxPropertyChangedEvt (the canvas previews it); OK leaves the choice in Result, Cancel
    /// leaves Result null.
    /// </summary>
    public partial class BoundaryBoxColorPickerDialog : Window
    {
        public delegate void BoxPropertyChangedDelegate(string backgroundColor, double opacity);

        public event BoxPropertyChangedDelegate BoxPropertyChangedEvt;

        public BoundaryBoxColorPickerDialog()
        {
            InitializeComponent();
        }

        public PickedColorItem Result { get; set; }

        /// <summary>
        /// Asks for the colour and opacity of a new boundary box, starting from the given ones
        /// (hex colour without '#'); null when the user cancels.
        /// </summary>
        public static PickedColorItem Show(string backgroundColor, double opacity)
        {
            var dialog = new BoundaryBoxColorPickerDialog();
            dialog.DataContext = new CommonUI.ViewModels.FVBoundaryBoxColorPickerDialogVM(dialog, backgroundColor, opacity, string.Empty, isEdit: false);
            if (Application.Current?.MainWindow != null && Application.Current.MainWindow.IsLoaded)
            {
                dialog.Owner = Application.Current.MainWindow;
            }
            dialog.ShowDialog();
            return dialog.Result;
        }

        private void Box_Changed(object sender, RoutedEventArgs e)
        {
            // Both controls exist only once InitializeComponent has run.
            if (colorTextBox != null && opacitySlider != null && !string.IsNullOrEmpty(colorTextBox.Text))
            {
                BoxPropertyChangedEvt?.Invoke(colorTextBox.Text, opacitySlider.Value);
            }
        }
    }
}
