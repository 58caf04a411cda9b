/*
 * Code-behind for a user control whose constructor only loads its XAML content and adds no logic.
 */
using System.Windows;
using System.Windows.Controls;
using CommonUI.Controls;

namespace Aurora
{
    /// 
    /// Interaction logic for BaloonUC.xaml
    /// 
    public partial class BaloonUC : UserControl
    {
        public BaloonUC()
        {
            InitializeComponent();
        }
    }

}
