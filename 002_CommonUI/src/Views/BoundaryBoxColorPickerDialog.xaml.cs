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
