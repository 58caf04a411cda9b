using System.Windows.Controls;

namespace CommonUI.Views
{
    /// <summary>
    /// Macro list of the project (CmdEditorVM): add, edit and delete the selected macro.
    /// </summary>
    public partial class CmdEditor : UserControl
    {
        public CmdEditor()
        {
            InitializeComponent();
        }
    }
}
