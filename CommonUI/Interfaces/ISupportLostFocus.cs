/*
 * Contract with one method that runs lost-focus validations.
 */
namespace CommonUI.Interfaces
{
    public interface ISupportLostFocus
    {
        void PerformLostFocusValidations();
    }
}
