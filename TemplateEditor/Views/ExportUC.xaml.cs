using System.Windows;
using System.Windows.Controls;

namespace TemplateEditor.Views
{
    /// <summary>
    /// Interaction logic for ExportUC.xaml
    /// </summary>
    public partial class ExportUC : UserControl
    {
        public ExportUC()
        {
            // Must run first; the named Apply and Cancel buttons are null until then.
            InitializeComponent();
        }
    }
}
