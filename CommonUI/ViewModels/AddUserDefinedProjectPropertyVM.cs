using CommonUI.Helpers;
using Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Class used to validate a user defined project property name
    /// </summary>
    public class AddUserDefinedProjectPropertyVM : ErrorHandlerViewModelBase, IOkCancelDialogSupport
    {
        #region Constructors

        /// <summary>
        /// Construct a class used to validate a user defined project property name
        /// </summary>
        /// <param name="usedNames">List of known used names so user can be warned of duplicates</param>
        public AddUserDefinedProjectPropertyVM(List<string> usedNames)
            : base()
        {
            // Stored by reference, so names the caller adds to this list later still count as
            // duplicates. Entries must be non-null for the comparison to work.
            UsedNames = usedNames;
        }

        #endregion Constructors

        #region PropertyName Support

        /// <summary>
        /// Name of the property being added for a project property
        /// </summary>
        public string PropertyName
        {
            get => _PropertyName;
            set
            {
                // The value is stored before validation, so a null name is kept and then makes
                // IsNameValid throw.
                _PropertyName = value;

                //
                // Any time the name changes, update the error list
                //
                IsNameValid();
            }
        }

        /// <summary>
        /// Check if the name is valid
        /// </summary>
        /// <returns></returns>
        private bool IsNameValid()
        {
            if (_PropertyName == null)
                throw new ArgumentNullException("_PropertyName");

            //
            // Validate the current name
            //
            switch (ValidatePropertyName())
            {
                case EErrorCode.NoError:
                    //
                    // The name is OK, so remove errors in each condition
                    //
                    RemoveError(nameof(PropertyName), CommonUI.Properties.Resources.NonUniqueName);
                    RemoveError(nameof(PropertyName), CommonUI.Properties.Resources.NameCannotBeEmpty);
                    return true; // OK

                case EErrorCode.NAME_NOT_UNIQUE:
                    //
                    // Uniqueness has an error, so add an error on this item
                    //
                    AddError(nameof(PropertyName), CommonUI.Properties.Resources.NonUniqueName, true);
                    return false; // NOT OK

                case EErrorCode.NAME_EMPTY:
                    //
                    // The name was empty, so add an error on this item
                    //
                    AddError(nameof(PropertyName), CommonUI.Properties.Resources.NameCannotBeEmpty, true);
                    return false; // NOT OK

                // Reached only if ValidatePropertyName returns a code not handled above, and
                // existing errors are left as they are.
                default:
                    return false; // NOT OK
            }
        }

        /// <summary>
        /// Validate the property name
        /// </summary>
        /// <returns>Name errorcode</returns>
        private EErrorCode ValidatePropertyName()
        {
            // Emptiness is checked first, so an empty name reports NameCannotBeEmpty even if
            // UsedNames holds an empty entry. Duplicates compare ordinally and ignore case: with
            // "Speed" used, "speed" and "SPEED" are rejected.
            EErrorCode retErrorCode = EErrorCode.NoError;

            // Check to see if the name is empty
            if (string.IsNullOrEmpty(PropertyName))
                return EErrorCode.NAME_EMPTY;

            // Check to see if the name is unique
            if (UsedNames.Any(x => x.Equals(PropertyName, StringComparison.OrdinalIgnoreCase)))
                return EErrorCode.NAME_NOT_UNIQUE;

            return retErrorCode;
        }

        #endregion PropertyName Support

        private string _PropertyName = string.Empty;

        #region IOkCancelDialogSupport Implementation

        /// <summary>
        /// Check if this property is valid
        /// </summary>
        public bool IsValid
        {
            // Emptiness is tested first, so IsNameValid runs only for non-empty names. Every read
            // that reaches it posts or clears the errors again.
            get { return !string.IsNullOrEmpty(PropertyName) && IsNameValid(); }
        }

        #endregion IOkCancelDialogSupport Implementation

        #region UsedNames Support

        /// <summary>
        /// A list of all of the current user added properties
        /// </summary>
        public List<string> UsedNames { get; }

        #endregion UsedNames Support
    }
}
