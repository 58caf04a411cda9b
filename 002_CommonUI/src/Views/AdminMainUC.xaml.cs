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
    /// Interaction logic for AdminMainUC.xaml
    /// </summary>
    public partial class AdminMainUC : UserControl
    {
     
        /// <summary>
        /// InitializeComponent loads the XAML, which declares no child elements, so the control
        /// starts empty.
        /// </summary>
        public AdminMainUC()
        {
            InitializeComponent();
        }
    }//class AdminMainUC : UserControl
}//ns CommonUI.Views
