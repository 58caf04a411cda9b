/*
 * Code-behind for a user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace TemplateEditor.Views
{
    /// <summary>
    /// Interaction logic for TemplateEditorUC.xaml
    /// </summary>
    public partial class TemplateEditorUC : UserControl
    {
        public TemplateEditorUC()
        {
            InitializeComponent();
        }
    }
}
