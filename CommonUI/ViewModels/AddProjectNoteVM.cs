/*
 * Holds a project note's text for an OK/Cancel dialog; the dialog counts as valid only when the
 * note is non-empty.
 */
using CommonUI.Helpers;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class AddProjectNoteVM : ViewModelBase, IOkCancelDialogSupport
    {
        #region Constructor
        public AddProjectNoteVM()
        {
        }
        #endregion Constructor

        #region IOkCancelDialogSupport Implementation

        public bool IsValid
        {
            // Note starts as an empty string, so a new dialog is invalid until text is entered;
            // null is also invalid.
            get { return !string.IsNullOrEmpty(Note); }
        }

        #endregion IOkCancelDialogSupport Implementation

        #region Note Support

        public string Note { get; set; } = string.Empty;

        #endregion Note Support
    }
}
