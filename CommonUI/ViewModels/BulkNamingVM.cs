/*
 * Drives the bulk naming dialog over a BulkNamingModel supplied by the caller. Its properties
 * forward reads and writes to the model, and model change notifications are re-raised under the
 * same names. The Apply and OK commands share one flow. They ask the model whether the current
 * settings give an invalid or duplicate name, apply the changes when the answer is NoError, and
 * otherwise show an error box naming the reason. OK also closes the dialog window afterwards.
 * Disposing unsubscribes from the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Common;
using Common.Helpers;
using CommonUI.Converters;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.ValidationRules;
using static DmsProtocol_V1.Constants;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class BulkNamingVM : ViewModelBase
    {
        /// <summary>
        /// Both commands are created on first access of their properties and reused after that.
        /// </summary>
        private ICommand applyBulkNamingCommand;
        private ICommand okCommand;

        public BulkNamingVM(BulkNamingModel model)
        {
            Model = model;

            // The LINQ query is deferred, so each enumeration re-reads Model.AvailableTypes and
            // recomputes every localized label. Each pair holds a type and its display text.
            AvailableTypes = from x in Model.AvailableTypes
                             select new Tuple<EDataType, string>(x, DataTypeToNameableConverter.ToLocalizedString(x));

            Model.PropertyChanged += Model_PropertyChanged;
        }

        #region Commands

        public ICommand ApplyBulkNamingCommand
        {
            get
            {
                if (applyBulkNamingCommand == null)
                {
                    applyBulkNamingCommand = new RelayCommand(
                        param => ExecuteApplyBulkNaming(),
                        param => CanExecuteApplyBulkNaming(param as Window));
                }

                return applyBulkNamingCommand;
            }
        }

        private bool CanExecuteApplyBulkNaming(Window window)
        {
            // Apply and OK both use this test. The validator must accept the window and BaseName
            // must be neither null nor empty, so an empty base name disables both commands even
            // when the window validates.
            return DialogValidator.IsValid(window) && !string.IsNullOrEmpty(this.BaseName);
        }

        private void ExecuteApplyBulkNaming()
        {
            // The model may fill this through the ref argument; it is shown only in the
            // duplicate-name message.
            var duplicateName = string.Empty;

            // Every branch except NoError leaves the objects unchanged and only reports. Each
            // message is the specific reason, a line break, then the general bulk naming error
            // text, shown under the renaming error caption.
            switch (IsInvalidOrDuplicationPossible(ref duplicateName))
            {
                case EErrorCode.NoError:
                    ApplyChanges();
                    break;
                case EErrorCode.NAME_EMPTY:
                    C1MessageBox.Show(
                        Resources.NameCannotBeEmpty + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
                case EErrorCode.NAME_CONTAINS_SPACES:
                    C1MessageBox.Show(
                        Resources.NameCannotContainSpaces + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
                case EErrorCode.NAME_TOO_LONG:
                    C1MessageBox.Show(
                        Resources.NameLengthExceeded + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
                case EErrorCode.NAME_INVALID_CHARACTERS:
                    C1MessageBox.Show(
                        Resources.NameValInvalidChars + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
                case EErrorCode.NAME_NOT_UNIQUE:
                    C1MessageBox.Show(
                        Resources.DuplicateNameMessage + duplicateName + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
                // Codes not listed above fall through to the generic unknown-result message.
                default:
                    C1MessageBox.Show(
                        Resources.NamingUnkownResults + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
            }
        }

        public ICommand OkCommand
        {
            get
            {
                if (okCommand == null)
                {
                    okCommand = new RelayCommand(
                        param => ExecuteOkNaming(param as Window),
                        param => CanExecuteOkNaming(param as Window));
                }

                return okCommand;
            }
        }

        private bool CanExecuteOkNaming(Window window)
        {
            // OK is enabled under exactly the same conditions as Apply.
            return CanExecuteApplyBulkNaming(window);
        }

        private void ExecuteOkNaming(Window window)
        {
            var duplicateName = string.Empty;

            // This validation and its messages match ExecuteApplyBulkNaming branch for branch, so
            // a change to one handler needs the same change in the other.
            switch (IsInvalidOrDuplicationPossible(ref duplicateName))
            {
                case EErrorCode.NoError:
                    ApplyChanges();
                    break;
                case EErrorCode.NAME_EMPTY:
                    C1MessageBox.Show(
                        Resources.NameCannotBeEmpty + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
                case EErrorCode.NAME_CONTAINS_SPACES:
                    C1MessageBox.Show(
                        Resources.NameCannotContainSpaces + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
                case EErrorCode.NAME_TOO_LONG:
                    C1MessageBox.Show(
                        Resources.NameLengthExceeded + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
                case EErrorCode.NAME_INVALID_CHARACTERS:
                    C1MessageBox.Show(
                        Resources.NameValInvalidChars + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
                case EErrorCode.NAME_NOT_UNIQUE:
                    C1MessageBox.Show(
                        Resources.DuplicateNameMessage + duplicateName + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
                default:
                    C1MessageBox.Show(
                        Resources.NamingUnkownResults + "\n" + Resources.BulkNamingError,
                        caption: Resources.ReNamingError,
                        button: MessageBoxButton.OK,
                        icon: MessageBoxImage.Error);
                    break;
            }

            // The window is closed after every outcome, including when an error box was shown and
            // nothing was applied.
            window.Close();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Private, so the view reaches the model only through the forwarding properties below.
        /// </summary>
        private BulkNamingModel Model { get; }

        public IEnumerable<Tuple<EDataType, string>> AvailableTypes { get; }

        public EDataType SelectedType
        {
            get => Model.SelectedType;
            set
            {
                Model.SelectedType = value;
            }
        }

        public bool AllowSpaces
        {
            get => Model.AllowSpaces;
        }

        public IEnumerable<NameableObjectModel> SelectionList
        {
            get => Model.SelectionList;
        }

        /// <summary>
        /// Setters here write straight to the model and raise no event themselves; the view
        /// refreshes when Model_PropertyChanged re-raises the model's notification.
        /// </summary>
        public string BaseName 
        { 
            get => Model.BaseName;
            set
            {
                Model.BaseName = value;
            }
        }

        public int BaseNumber
        {
            get => Model.BaseNumber;
            set
            {
                Model.BaseNumber = value;
            }
        }

        public bool UseDeviceStackOrder
        {
            get => Model.UseDeviceStackOrder;
            set
            {
                Model.UseDeviceStackOrder = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Delegates to the model's ApplyChanges. Both command handlers call it only after the
        /// model returns NoError.
        /// </summary>
        internal void ApplyChanges()
        {
            Model.ApplyChanges();
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Pass-through to the model. The returned code selects the branch in both command
        /// handlers, and duplicateName is read only in the NAME_NOT_UNIQUE branch.
        /// </summary>
        private EErrorCode IsInvalidOrDuplicationPossible(ref string duplicateName)
        {
            return Model.IsInvalidOrDuplicationPossible(ref duplicateName);
        }

        protected override void Dispose(bool disposing)
        {
            // The model comes from the caller and may outlive this view model; unsubscribing keeps
            // the model from holding and notifying this instance after disposal.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        #endregion
    }
}
