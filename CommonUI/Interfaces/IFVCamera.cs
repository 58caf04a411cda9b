/*
 * Located camera item that exposes its device location and its gating group stack location.
 */
using Common;
using DmsProtocol_V1;

namespace CommonUI.Interfaces
{
    public interface IFVCamera : IFVLocationIDAble
    {
        CLocationID DeviceLocationID { get; }
        CLocationID GatingGroupStackLocationID { get; }
    }
}
