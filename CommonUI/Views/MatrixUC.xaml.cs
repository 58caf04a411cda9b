using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// Routing matrix (DataContext: MatrixVM). Each row of the cell list is one input/output pair.
    /// Clicking cells hands the selected cells to the view port, which routes them by its
    /// selection mode (a second click on a selected cell toggles its crosspoint type, roll mode
    /// toggles at once, several cells open the multi-crosspoint dialog); a double click nudges the
    /// cell's attenuation. Input and output labels select a channel, a
    /// double click shows its properties.
    /// </summary>
    public partial class MatrixUC : UserControl
    {
        public MatrixUC()
        {
            InitializeComponent();
        }

        private MatrixVM MatrixVM => DataContext as MatrixVM;

        private void Cell_Click(object sender, MouseButtonEventArgs e)
        {
            if (MatrixVM != null)
            {
                // The list's own selection is updated on mouse down, before this runs.
                MatrixVM.ViewPortVM.SelectedCells = cellList.SelectedItems.Cast<MatrixEntryVM>().ToList();
            }
        }

        private void Cell_DoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (MatrixVM != null && cellList.SelectedItem is MatrixEntryVM entry)
            {
                MatrixVM.ViewPortVM.NudgedItem = entry;
            }
        }

        private void Label_Click(object sender, MouseButtonEventArgs e) => Helper.RunCommand(MatrixVM?.LabelSingleClickSelectCommand, ((ListBox)sender).SelectedItem);

        private void Label_DoubleClick(object sender, MouseButtonEventArgs e) => Helper.RunCommand(MatrixVM?.LabelDoubleClickSelectedCommand, ((ListBox)sender).SelectedItem);

        private void Label_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                Helper.RunCommand(MatrixVM?.NameEditCommand, e);
            }
            else if (e.Key == Key.Escape)
            {
                Helper.RunCommand(MatrixVM?.EscapeCommand, e);
            }
        }
    }
}
