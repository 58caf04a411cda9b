/*
 * Quick tip control contract with a settable content object.
 */
namespace CommonUI.Interfaces
{
    public interface IQuickTipUC
    {
        object Content { get; set; }
    }
}
