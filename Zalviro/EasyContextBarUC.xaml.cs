/*
 * A WPF user control whose constructor only builds its XAML-declared content.
 */
using System.CodeDom;
using System.Windows;
using System.Windows.Controls;

namespace Zalviro
{
    /// <summary>
    /// EasyContextBarUC.xaml の相互作用ロジック
    /// </summary>
    public partial class EasyContextBarUC :UserControl
    {
        public EasyContextBarUC()
        {
            // Named XAML elements stay null until this generated call loads the markup.
            InitializeComponent();
        }
    }
}
