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
    /// Interaction logic for AdminActionsUC.xaml
    /// </summary>
    public partial class AdminActionsUC : UserControl
    {
        /// <summary>
        /// The device actions (AdminActionsVM): restart and factory defaults, each asking first.
        /// </summary>
        public AdminActionsUC()
        {
            InitializeComponent();
        }

    }
}//ns CommonUI.Views
