/*
 * Routable item whose connector point can be updated and read, optionally for a given side.
 */
using System.Windows;

namespace CommonUI.Interfaces
{
    public interface IFVRoutable
    {
        bool CanRoute { get; }
        void UpdateConnectorPoint();
        Point GetConnector();
        Point GetConnector(EConnectorPosition connectorSide);
    }
}
