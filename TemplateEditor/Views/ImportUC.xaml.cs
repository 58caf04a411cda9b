using System.Windows;
using System.Windows.Controls;

namespace TemplateEditor.Views
{
    /// <summary>
    /// Interaction logic for ImportUC.xaml
    /// </summary>
    public partial class ImportUC : UserControl
    {
        public ImportUC()
        {
            // Must run first; the named Apply and Cancel buttons are null until then.
            InitializeComponent();
        }
    }
}
