/*
 * Stores validation messages by property name so that WPF bindings can read them through
 * IDataErrorInfo. Derived view models add or remove messages, and the indexer joins one property's
 * messages with newlines. Errors are placed before warnings: adding warning "W" and then error "E"
 * gives "E" + newline + "W". Text that is already present for a property is ignored whatever its
 * isWarning flag. These methods raise no change notifications themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class ErrorHandlerViewModelBase : ViewModelBase, IDataErrorInfo
    {
        #region Members

        private Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();

        #endregion // Members

        #region IDataErrorInfo Implementations

        public string Error
        {
            // Object-level errors are not used; only the per-property indexer reports messages.
            get { return ""; }
        }

        public string this[string propertyName]
        {
            get
            {
                if (errors.ContainsKey(propertyName))
                {
                    return String.Join(Environment.NewLine, errors[propertyName]);
                }

                // Null for a property with no entry tells the binding that the property has no
                // error.
                return null;
            }
        }

        #endregion // IDataErrorInfo Implementations

        #region Error Handling

        protected void AddError(string propertyName, string error, bool isWarning)
        {
            if (!errors.ContainsKey(propertyName))
                errors[propertyName] = new List<string>();

            if (!errors[propertyName].Contains(error))
            {
                if (isWarning) errors[propertyName].Add(error);
                else errors[propertyName].Insert(0, error);
            }
        }

        protected void RemoveError(string propertyName, string error)
        {
            if (errors.ContainsKey(propertyName) && errors[propertyName].Contains(error))
            {
                errors[propertyName].Remove(error);
                // When the last message is removed, the key is dropped, so the indexer returns
                // null again instead of an empty string.
                if (errors[propertyName].Count == 0) errors.Remove(propertyName);
            }
        }

        protected void RemoveErrors(string propertyName)
        {
            if (errors.ContainsKey(propertyName)) errors.Remove(propertyName);
        }

        #endregion // Error Handling
    }
}
