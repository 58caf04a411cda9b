using System.Windows.Controls;

namespace Dialer.Views {
    /// <summary>
    /// EditConnectionPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class EditConnectionPage : Page {
        /// <summary>
        /// Page with an empty layout and no code of its own.
        /// </summary>
        public EditConnectionPage() {
            InitializeComponent();
        }
    }
}
