/*
 * Code-behind for a user control that builds its XAML content. When its combo box selection
 * changes, it reads the first newly selected item as a string key.
 */
using System.Windows;

using System.Windows.Controls;

using Microsoft.Win32;

namespace CommonUI.Controls
{
    /// <summary>
    /// Interaction logic for ThemesExample.xaml
    /// </summary>
    public partial class ThemesExample : UserControl
    {
        public ThemesExample()
        {
            this.InitializeComponent();
        }

        void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                string key = e.AddedItems[0].ToString();
                
            }
        }
    }
}
