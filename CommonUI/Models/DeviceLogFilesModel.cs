using BusinessModels;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.Models
{
    /// <summary>
    /// Behind the device log retrieval (DeviceLogFilesVM): asks the connected stack for its log
    /// files. The stack answers through BusinessManager.GetLogEvent (or GetLogFailedEvent), which
    /// the view model handles.
    /// </summary>
    public class DeviceLogFilesModel : ViewModelBase
    {
        internal void ExecuteRetrieveDeviceLog()
        {
            BusinessManager.Manager.SendCommand(new CGetLogCmd());
        }
    }
}
