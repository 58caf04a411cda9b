using Common;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Takes the commands that model objects send when a value changes while the project is live,
    /// and holds the meter manager they register their meters with.
    /// </summary>
    public interface ICommandConsumer
    {
        EErrorCode SendCommand(ICmd command);
        IMeterManagerExt MeterMgr { get; }
        bool IsConnected();
    }
}
