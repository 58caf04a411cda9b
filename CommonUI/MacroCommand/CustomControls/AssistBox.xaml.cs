/*
 * Wraps a list box in a user control and exposes it through a public field; whenever the selection
 * changes, the selected item is scrolled into view.
 */
using System.Windows.Controls;

namespace MacroCommand.CustomControls
{
    /// <summary>
    /// AssistBox.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class AssistBox : UserControl
    {
        public AssistBox()
        {
            InitializeComponent();
            ListBox = assistBox;
        }

        public ListBox ListBox;

        private void AssistBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            assistBox.ScrollIntoView(assistBox.SelectedItem);
        }
    }
}
