/*
 * Turns a command into bytes, for the command types it reports supporting.
 */
namespace CommonUI.Interfaces
{
    public interface IBuilder
    {
        byte[] Build(BussinessLogic.Command command);
        bool IsSupport(ICommandType txCommandType);
    }
}
