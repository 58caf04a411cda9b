using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// Macro list of the project (CmdEditorVM): add, edit and delete the selected macro; the
    /// commands of the selected macro (MacroVM) are typed, added, deleted, moved and built with
    /// the wizard. A command line is being edited while its box has the keyboard focus, which
    /// is what makes its suggestions follow the typed text.
    /// </summary>
    public partial class CmdEditor : UserControl
    {
        public CmdEditor()
        {
            InitializeComponent();
        }

        private void Command_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if ((sender as FrameworkElement)?.DataContext is MacroCommandVM command)
            {
                command.IsBeingEdited = true;
            }
        }

        private void Command_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if ((sender as FrameworkElement)?.DataContext is MacroCommandVM command)
            {
                command.IsBeingEdited = false;
            }
        }
    }
}
