using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace CommonUI.Interfaces
{
    /// <summary>A notification balloon: text, optional action callbacks, a timeout, and a close command that dismisses it.</summary>
    public interface IBalloonTip : INotifyPropertyChanged
    {
        string Header { get; }

        string Message { get; }

        IEnumerable<ICallback> Callbacks { get; }

        int Timeout { get; }

        bool IsDissmissed { get; }

        bool Dissmissable { get; }

        ICommand CloseCommand { get; }

        void AddCallback(string description, Action<IBalloonTip, object> actionToExecute, object payLoad);
    }

    /// <summary>An action offered in a balloon tip; CallbackEvent runs it with the tip and the payload.</summary>
    public interface ICallback
    {
        Action<IBalloonTip, object> Action { get; }

        string DescriptionText { get; }

        bool ShowActionButton { get; }

        IBalloonTip Holder { get; }

        object PayLoad { get; }

        ICommand CallbackEvent { get; }
    }
}
