using System.Collections.Generic;
using System.Windows;
using CommonUI.Models;
using CommonUI.ViewModels;

namespace CommonUI.Views
{
    /// <summary>
    /// Asks for one of a list of options. Show returns the option checked when OK was pressed, or
    /// null when the dialog was cancelled.
    /// </summary>
    public partial class OptionalDialog : Window
    {
        public OptionalDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by OptionalDialogVM when OK is pressed.
        /// </summary>
        public OptionalDialogItem Result { get; set; }

        public static OptionalDialogItem Show(List<OptionalDialogItem> options, string title, string message, Window owner = null)
        {
            var dialog = new OptionalDialog();
            dialog.Owner = owner ?? Application.Current.MainWindow;
            dialog.DataContext = new OptionalDialogVM(dialog, options, title, message);
            dialog.ShowDialog();
            return dialog.Result;
        }
    }
}
