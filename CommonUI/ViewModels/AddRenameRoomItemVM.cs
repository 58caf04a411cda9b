/*
 * Backs a dialog that adds or renames a room preset or partition. It builds an
 * AddRenameRoomItemModel from the constructor arguments, exposes the model's values for binding,
 * and re-raises the model's change notifications under the same property names. Each name typed
 * into ItemName is stored in the model and then checked against the kernel and the original name.
 * The result is kept as messages in a per-property dictionary that WPF reads through
 * IDataErrorInfo. The OK command stays disabled while that dictionary holds any message; executing
 * it calls the model's OkHandler and then closes the window passed as the parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using System.Windows.Input;

using BusinessModels.Helpers;

using Common;

using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

using ViewModelSupport;

using System.Windows;
using System.Windows.Controls;
using CommonUI.Interfaces;

namespace CommonUI.ViewModels
{
    public class AddRenameRoomItemVM : ViewModelBase, IDataErrorInfo
    {
        #region Private methods & properties

        private string _title;
        private RelayCommand _OKCommand;
        /// <summary>
        /// Maps a property name to its messages. A key exists only while its list is non-empty,
        /// because RemoveError deletes emptied keys, so Count equals the number of properties
        /// currently in error.
        /// </summary>
        private Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();

        public AddRenameRoomItemVM(
            bool isRename,
            string currentName,
            bool isSubroom,
            CLocationID roomObjectId)
        {
            Model = new AddRenameRoomItemModel(isRename, currentName, isSubroom, roomObjectId);
            // Model events are re-raised with the same name, so a binding to a property here
            // refreshes only when the model raises that exact property name.
            Model.PropertyChanged += Model_PropertyChanged;

            string label = (isSubroom) ? Resources.Partition : Resources.Preset;
            // For example, isRename true and isSubroom false gives the Rename text, a space, then
            // the Preset text.
            Title = (isRename) ? Resources.Rename + " " + label : Resources.Add + " " + label;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion  

        #region Commands

        public ICommand OkCommand
        {
            get
            {
                // The command is created on first access and the same instance is returned
                // afterwards.
                if (_OKCommand == null)
                {
                    _OKCommand = new RelayCommand(
                        param => ExecuteOkCommand(param),
                        param => CanExecuteOkCommand());
                }
                return _OKCommand;
            }
        }

        private bool CanExecuteOkCommand()
        {
            // Every message added by IsNameValid blocks OK here, even though each one is passed in
            // as a warning.
            return errors.Count == 0;
        }

        private void ExecuteOkCommand(object param)
        {
            // The model handles the result before the window closes; a parameter that is null or
            // not a Window skips the close.
            Model.OkHandler();

            var window = param as Window;
            window?.Close();
        }

        #endregion

        public AddRenameRoomItemModel Model { get; }
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                RaisePropertyChanged("Title");
            }
        }

        public int NameMax
        {
            get => Model.NameMax;
        }
        public bool IsSubroom
        {
            get => Model.IsSubroom;
        }

        public string ItemName
        {
            get
            {
                return Model.ItemName;
            }
            set
            {
                // The model takes the value before validation runs, so a null is stored in the
                // model and IsNameValid then throws ArgumentNullException.
                Model.ItemName = value;
                IsNameValid(value);
            }
        }

        public string OriginalName
        {
            get
            {
                return Model.OriginalName;
            }
            set
            {
                Model.OriginalName = value;
            }
        }

        public CKernel KernelDataModel
        {
            get => Model.KernelDataModel;
        }

        #region IDataErrorInfo

        public string Error
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns all messages for the property joined by line breaks, or null when it has none,
        /// which WPF treats as no error.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                if (errors.ContainsKey(propertyName))
                {
                    return string.Join(Environment.NewLine, errors[propertyName]);
                }
                return null;
            }
        }

        /// <summary>
        /// A message already listed is not added a second time; warnings are appended to the end of
        /// the list and errors are put first.
        /// </summary>
        public void AddError(string propertyName, string error, bool isWarning)
        {
            if (!errors.ContainsKey(propertyName))
            {
                errors[propertyName] = new List<string>();
            }

            if (!errors[propertyName].Contains(error))
            {
                if (isWarning)
                {
                    errors[propertyName].Add(error);
                }
                else
                {
                    // Make sure that warnings are shown after errors
                    errors[propertyName].Insert(0, error);
                }
            }
        }

        public void RemoveError(string propertyName, string error)
        {
            if (errors.ContainsKey(propertyName) &&
                errors[propertyName].Contains(error))
            {
                errors[propertyName].Remove(error);
                if (errors[propertyName].Count == 0)
                {
                    errors.Remove(propertyName);
                }
            }
        }

        private bool IsNameValid(string value)
        {
            if (value == null) { throw new ArgumentNullException(nameof(value)); }

            // The kernel is fetched from the shared business manager on each call, and
            // OriginalName is passed to the validator along with the new value.
            EErrorCode result = NameValidation.ValidateGenericName(BusinessModels.BusinessManager.Manager.KrnlManager.GetKernel(), OriginalName, value);
            switch (result)
            {
                // Success clears all five name messages, so an earlier failure no longer keeps OK
                // disabled.
                case EErrorCode.NoError:
                    RemoveError("ItemName", Resources.NonUniqueName);
                    RemoveError("ItemName", Resources.NameLengthExceeded);
                    RemoveError("ItemName", Resources.NameCannotBeEmpty);
                    RemoveError("ItemName", Resources.NameValInvalidChars);
                    RemoveError("ItemName", Resources.NameCannotContainSpaces);
                    return true;
                case EErrorCode.NAME_NOT_UNIQUE:
                    AddError("ItemName", Resources.NonUniqueName, true);
                    return false;
                case EErrorCode.NAME_TOO_LONG:
                    AddError("ItemName", Resources.NameLengthExceeded, true);
                    return false;
                case EErrorCode.NAME_EMPTY:
                    AddError("ItemName", Resources.NameCannotBeEmpty, true);
                    return false;
                case EErrorCode.NAME_INVALID_CHARACTERS:
                    AddError("ItemName", Resources.NameValInvalidChars, true);
                    return false;
                case EErrorCode.NAME_CONTAINS_SPACES:
                    AddError("ItemName", Resources.NameCannotContainSpaces, true);
                    return false;
                // Any other code returns false and leaves the messages unchanged, so the OK state
                // stays as it was.
                default:
                    return false;
            }
        }

        #endregion
    }
}
