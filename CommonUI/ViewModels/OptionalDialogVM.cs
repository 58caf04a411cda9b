/*
 * Backs a choice dialog: the options arrive already built, one is preselected when the dialog
 * opens, and the OK command returns the first checked option to the view and closes it.
 */
namespace CommonUI.ViewModels
{
    using ViewModelSupport;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;
    using BusinessModels;
    using CommonUI.Helpers;
    using CommonUI.Models;
    using CommonUI.Views;

    public class OptionalDialogVM : SimpleViewModelBase
    {
        private OptionalDialog _view;
        private ICommand _okButtonClickedCommand;

        public string Title { get; set; }
        public string Message { get; set; }

        public List<OptionalDialogItem> DialogModels { get; set; }
        public OptionalDialogItem SelectedDialogModel { get; set; }

        public ICommand OKButtonClickedCommand
        {
            get
            {
                return _okButtonClickedCommand ?? (_okButtonClickedCommand = new RelayCommand(param => ExecuteOKButtonClickedCommand(param), param => CanExecuteOKButtonClickedCommand(param)));
            }
        }

        /// <summary>
        /// The option list must not be null; if no option is available and none is checked,
        /// SelectedDialogModel stays null.
        /// </summary>
        public OptionalDialogVM(OptionalDialog view, List<OptionalDialogItem> tobeSelectDialogModel, string title, string message)
        {
            Title = title;
            Message = message;
            DialogModels = tobeSelectDialogModel;

            //// auto select only the Checked one during Dialog initialization
            var autoSelect = DialogModels.FirstOrDefault(x => x.IsChecked);

            if (autoSelect != null)
            {
                SelectedDialogModel = autoSelect;
            }
            else //// unless every option is not checked before, then auto check the first available one
            {
                foreach (var dialog in DialogModels)
                {
                    if (dialog.AvailableToSelect)
                    {
                        SelectedDialogModel = dialog;
                        // Checks the chosen default too, so the OK command, which reads IsChecked
                        // rather than SelectedDialogModel, can return it.
                        dialog.IsChecked = true;
                        break;
                    }
                }
            }

            _view = view;
        }

        /// <summary>
        /// Ignores the command parameter; when nothing is checked, the dialog stays open and Result
        /// is not set.
        /// </summary>
        private void ExecuteOKButtonClickedCommand(object param)
        {
            foreach (var model in DialogModels)
            {
                if (model.IsChecked)
                {
                    _view.Result = model;
                    _view.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// OK is enabled only while the bound command parameter is non-null.
        /// </summary>
        private bool CanExecuteOKButtonClickedCommand(object param)
        {
            return param != null;
        }
    }
}
