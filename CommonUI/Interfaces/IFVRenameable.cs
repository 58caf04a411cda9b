/*
 * Selectable lazy object with in-place name editing, an error code for the edited name, and data
 * error info for validation.
 */
using Common;

namespace CommonUI.Interfaces
{
    public interface IFVRenameable : System.ComponentModel.IDataErrorInfo, IFVLazyObject, IFVSelectable
    {
        bool IsNameInEditMode { get; set; }
        string EditingName { get; set; }
        string Name { get; }
        EErrorCode EditingNameErrorCode { get;set; }
        bool IsReadyToTurnOnNamingMode { get; set; }
    }
}
