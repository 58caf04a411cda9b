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
        /// The admin page (AdminMainVM): the stack time and firmware update parts, each bound to
        /// its view model.
        /// </summary>
        public AdminMainUC()
        {
            InitializeComponent();
        }
    }//class AdminMainUC : UserControl
}//ns CommonUI.Views
