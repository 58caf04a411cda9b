// The data model (namespace DmsProtocol_V1) uses ICommandConsumer without naming its namespace;
// this makes the namespace its callers name visible throughout the assembly.
global using BusinessModels.Interfaces;
using Common;
using DmsProtocol_V1;

namespace BusinessModels.Interfaces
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
