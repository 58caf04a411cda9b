/*
 * Code-behind for a configuration view that gives keyboard focus to a TextBox as soon as that
 * TextBox has loaded.
 */
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for BMA360ConfigUC.xaml
    /// </summary>
    public partial class BMA360ConfigUC : UserControl
    {
        public BMA360ConfigUC()
        {
            InitializeComponent();
        }

        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Senders that are not TextBox instances are ignored.
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                textBox.Focus();
            }
        }
    }
}
