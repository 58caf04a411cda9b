/*
 * Command kind that exposes a byte value; IBuilder checks its support against it.
 */
namespace CommonUI.Interfaces
{
    public interface ICommandType
    {
        byte GetValue();
    }
}
