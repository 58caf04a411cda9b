/*
 * Lets a channel view model configure a dialer with phone type, connection method, IP address, EPN
 * flag, label, username and password.
 */
using System.Windows.Threading;
using DmsProtocol_V1;

namespace CommonUI.Interfaces
{
    public interface IDialerVM
    {
        void SetupDialerExecuteFromChannelVM(Enumerations.EDialerPhoneType phoneType, Enumerations.EDialerConnectionMethod connectionMethod, string ipAddress, bool isEPN, string label, string username, string password);
    }
}
