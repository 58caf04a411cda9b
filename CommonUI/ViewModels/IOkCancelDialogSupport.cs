/*
 * Dialog support contract that exposes whether its current state is valid.
 */
namespace CommonUI.ViewModels
{
    public interface IOkCancelDialogSupport
    {
        bool IsValid { get;}
    }
}
