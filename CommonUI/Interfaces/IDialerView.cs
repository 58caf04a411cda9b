/*
 * Dialer window contract that can show, activate and set the owner, and exposes its view model.
 */
using System.Windows;

namespace CommonUI.Interfaces
{
    public interface IDialerView
    {
        void ShowView();
        void ActivateView();
        void SetOwner(Window owner);
        IDialerVM DialerVM { get; }
    }
}
