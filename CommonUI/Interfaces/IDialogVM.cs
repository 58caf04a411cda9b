/*
 * Dialog view model with an OnOK handler that returns a bool.
 */
namespace CommonUI.Interfaces
{
    public interface IDialogVM
    {
        bool OnOK();
    }
}
