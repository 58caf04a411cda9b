using System.Windows;

namespace CommonUI.Views
{
    /// <summary>
    /// Mixer block matrix: the MiniMatrixVM's MatrixVM shown in a MatrixUC.
    /// </summary>
    public partial class MiniMatrixDlg : Window
    {
        public MiniMatrixDlg()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
