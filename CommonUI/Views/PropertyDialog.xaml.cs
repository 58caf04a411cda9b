using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Window that hosts a block's property view: the caller puts the view into presenter, sets
    /// Title, and shows the dialog.
    /// </summary>
    public partial class PropertyDialog : Window
    {
        public PropertyDialog()
        {
            InitializeComponent();
        }
    }
}
