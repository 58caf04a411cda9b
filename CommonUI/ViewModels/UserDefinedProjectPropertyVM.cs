/*
 * Wraps a CUserDefinedProjectProperty so the UI can edit its name and value through cached copies.
 * A name edit stays in the cache and is validated on each set as non-empty and unique, ignoring
 * case, among the kernel model's used names. It reaches the kernel model only when the exit-edit
 * command runs with a TextBox, and an invalid name is reverted there. A value edit is pushed to
 * the kernel model at once. Model change notifications refresh the caches and are raised again for
 * the view, and Dispose unhooks that handler.
 */
using ViewModelSupport;
using DmsProtocol_V1;

using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

using Common;

using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.ViewModels;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// The view model representing a User Defined Project Property (UDPP),
    /// containing the model, along with cached edits of its name and value.
    /// </summary>
    public class UserDefinedProjectPropertyVM : ErrorHandlerViewModelBase
    {
        //======================================================================
        #region Instance Variables

        // Reference to the project model
        private readonly KernelModel _KernelModel;

        #region Cached VM Properties
        /// <summary>
        /// A null cache means no local edit, so the getters fall back to the model's current value.
        /// </summary>
        private string _NameCache;
        private string _PropertyValueCache;
        #endregion

        #region VM Properties
        private bool _IsEditMode;
        #endregion
        #endregion instance variables

        #region Commands
        private ICommand _NameEditCommand;
        private ICommand _ExitNameEditCommand;

        #endregion

        //======================================================================
        #region Constructors

        /// <summary>
        /// This constructor attaches this VM our one and only definition.
        /// </summary>
        /// <param name="kernelModel">The project model.</param>
        /// <param name="udpp">Our model.</param>
        public UserDefinedProjectPropertyVM(KernelModel kernelModel, CUserDefinedProjectProperty udpp)
        {
            // Both arguments are required, and a null argument throws before the model's event is
            // subscribed.
            _KernelModel = kernelModel ?? throw new ArgumentNullException(nameof(kernelModel));
            UserDefinedProjectProperty = udpp ?? throw new ArgumentNullException(nameof(udpp));

            // Listen for any property change in the model, and track
            // any cached values that are uningested changes.
            UserDefinedProjectProperty.PropertyChanged += UserDefinedProjectProperty_PropertyChanged;
        }

        #endregion

        //======================================================================
        #region Dispose

        /// <summary>
        /// Clean up memory references when this VM is destroyed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribing stops the model's event from holding a reference to this view model
            // after disposal.
            UserDefinedProjectProperty.PropertyChanged -= UserDefinedProjectProperty_PropertyChanged;
            base.Dispose(disposing);
        }
        #endregion

        //======================================================================
        #region ViewModel Events

        private void UserDefinedProjectProperty_PropertyChanged(
            object sender,
            System.ComponentModel.PropertyChangedEventArgs e
            )
        {
            // The cases use this view model's property names, so they match only when the model
            // raises the same names, "PropertyValue" and "Name".
            switch (e.PropertyName)
            {
                case nameof(PropertyValue):
                    _PropertyValueCache = UserDefinedProjectProperty.PropertyValue;
                    break;
                case nameof(Name):
                    _NameCache = UserDefinedProjectProperty.Name;
                    break;
            }

            // Every model notification is raised again under the same name, including names the
            // switch does not handle.
            RaisePropertyChanged(e.PropertyName);
        }

        private KernelModel GetKernelModel() => _KernelModel;
        #endregion

        //======================================================================
        #region Public Properties

        /// <summary>
        /// Return the model.
        /// </summary>
        public CUserDefinedProjectProperty UserDefinedProjectProperty { get; }

        /// <summary>
        /// Get/Set the property name.  The new name is cached and validated.
        /// </summary>
        public string Name
        {
            get
            {
                if (_NameCache is null)
                {
                    return UserDefinedProjectProperty.Name;
                }

                return _NameCache;
            }
            set
            {
                // Setting the name only caches and validates it. The model is left unchanged until
                // the exit-edit command, and the validity result is ignored here except for the
                // errors it records.
                _NameCache = value;
                IsNameValid();
            }
        }

        /// <summary>
        /// Maps the validation code onto error entries for Name and returns whether the cached name
        /// can be committed. A null cache counts as invalid.
        /// </summary>
        private bool IsNameValid()
        {
            if (_NameCache is null)
            {
                return false;
            }

            switch(ValidatePropertyName(UserDefinedProjectProperty.Name, _NameCache))
            {
                case EErrorCode.NoError:
                    // Both messages are cleared on success, because either may have been added by
                    // an earlier edit.
                    RemoveError(nameof(Name), Resources.NonUniqueName);
                    RemoveError(nameof(Name), Resources.NameCannotBeEmpty);
                    return true;

                // This code is returned by the uniqueness check below, so it reports a duplicate
                // name.
                case EErrorCode.AdapterHasSameNameAsAnAdapterType:
                    AddError(nameof(Name), Resources.NonUniqueName, true);
                    return false;

                case EErrorCode.BadNameForAProperty:
                    AddError(nameof(Name), Resources.NameCannotBeEmpty, true);
                    return false;

                default:
                    // ValidatePropertyName returns only the three codes handled above, so this
                    // branch is not reached from it.
                    return false;
            }
        }

        /// <summary>
        /// Checks emptiness first and then uniqueness. Names equal to originalName are excluded, so
        /// keeping or re-casing the current name passes. With used names "Alpha" and "Beta" and
        /// original "Alpha", the new name "alpha" passes, but "BETA" is a duplicate.
        /// </summary>
        private EErrorCode ValidatePropertyName(string originalName, string newName)
        {
            EErrorCode res = EErrorCode.NoError;
            if (string.IsNullOrEmpty(newName))
            {
                return EErrorCode.BadNameForAProperty;
            }

            // New names need to be unique.
            if (_KernelModel.GetProjectPropertyUsedNames()
                .Where(x => !x.Equals(originalName, StringComparison.OrdinalIgnoreCase))
                .ToList()
                .Any(x => x.Equals(newName, StringComparison.OrdinalIgnoreCase))
                )
            {
                return EErrorCode.AdapterHasSameNameAsAnAdapterType;
            }

            return res;
        }

        /// <summary>
        /// Are we in edit mode for our name box?
        /// </summary>
        public bool IsEditMode
        {
            get { return _IsEditMode; }
            set
            {
                // There is no equality check, so the notification is raised even when the value is
                // unchanged.
                _IsEditMode = value;
                RaisePropertyChanged(nameof(IsEditMode));
            }
        }

        /// <summary>
        /// Get/Set the property value.
        /// </summary>
        public string PropertyValue
        {
            get
            {
                if (_PropertyValueCache is null)
                {
                    return UserDefinedProjectProperty.PropertyValue;
                }

                return _PropertyValueCache;
            }
            set
            {
                // The value goes to the kernel model at once, keyed by the model's current name
                // rather than any uncommitted cached name.
                _PropertyValueCache = value;
                GetKernelModel().SetUserDefinedProjectPropertyPropertyValue(UserDefinedProjectProperty.Name, value);
            }
        }

        #endregion public properties

        //======================================================================
        #region Commands

        public ICommand NameEditCommand
        {
            get
            {
                if (_NameEditCommand == null)
                {
                    // Created once on first access and always executable. It only switches the
                    // name box into edit mode.
                    _NameEditCommand = new RelayCommand(
                        param =>
                        {
                            ExecuteNameEditCommand(param);
                        },
                        param =>
                        {
                            return true;
                        });
                }

                return _NameEditCommand;
            }
        }

        private void ExecuteNameEditCommand(object e)
        {
            IsEditMode = true;
        }

        public ICommand ExitNameEditCommand
        {
            get
            {
                if (_ExitNameEditCommand == null)
                {
                    _ExitNameEditCommand = new RelayCommand(
                        param =>
                        {
                            ExecuteExitNameEditCommand(param);
                        },
                        param =>
                        {
                            return true;
                        });
                }

                return _ExitNameEditCommand;
            }
        }

        private void ExecuteExitNameEditCommand(object e)
        {
            // The name is committed or reverted only when the parameter is a TextBox. For any
            // other parameter the command just leaves edit mode and the cached edit stays in
            // place.
            TextBox tb = e as TextBox;
            if (tb != null)
            {
                if (IsNameValid())
                {
                    // Keyed by the old name. If the model then raises its Name change, the handler
                    // above refreshes the cache.
                    GetKernelModel().SetUserDefinedProjectPropertyName(UserDefinedProjectProperty.Name, _NameCache);
                }
                else
                {

                    // Reverts to the model's name and revalidates it to clear any error entries,
                    // then notifies the view so the box shows the restored text.
                    _NameCache = UserDefinedProjectProperty.Name;
                    IsNameValid();
                    RaisePropertyChanged(nameof(Name));
                }
                // Moves keyboard focus to the next element so the text box no longer holds focus
                // after the edit ends.
                tb.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }

            IsEditMode = false;
        }
        #endregion
    }
}
