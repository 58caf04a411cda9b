using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Interaction logic for FirmwareUpdateUC.xaml
    /// </summary>
    public partial class FirmwareUpdateUC : UserControl
    {
        /// <summary>
        /// HardwareList is assigned by InitializeComponent and is null until then.
        /// </summary>
        public FirmwareUpdateUC()
        {
            InitializeComponent();
        }

    }//class FirmwareUpdateUC : UserControl
}//ns CommonUI.Views
