/*
 * Notification view model with a fixed header, message and timeout, plus a list of callbacks. The
 * dismissal flag becomes true only through CloseCommand, and BalloonTipCollection listens for that
 * change.
 */
namespace CommonUI.Helpers {
    using ViewModelSupport;
    using CommonUI.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Windows.Input;

    public class BalloonTip : ViewModelSupport.ViewModelBase, IBalloonTip {

        private IList<ICallback> callbacks;

        private ICommand closeCommand;
        /// <summary>
        /// BalloonTipCollection.Add uses timeout as a timer interval in milliseconds; 0 means
        /// adding the tip does not open the collection's popup.
        /// </summary>
        public BalloonTip(string header, string message, int timeout, bool isDissmissable = true) {
            Header = header;
            Message = message;
            Timeout = timeout;
            Dissmissable = isDissmissable;
            callbacks = new List<ICallback>();
        }

        #region View Bindings

        public string Header { get; }

        public string Message { get; }

        public IEnumerable<ICallback> Callbacks {
            get { return callbacks; }
        }

        public int Timeout { get; }

        public bool IsDissmissed { get; private set; }

        public bool Dissmissable { get; }

        public ICommand CloseCommand {
            get {
                if (closeCommand == null) {
                    closeCommand = new RelayCommand(param => ExecuteCloseCommand());
                }
                return closeCommand;
            }
        }
        #endregion View_Bindings


        #region Private_Methods

        /// <summary>
        /// The explicit IsDissmissed notification is what BalloonTipCollection watches in order to
        /// remove this tip.
        /// </summary>
        private void ExecuteCloseCommand() {
            IsDissmissed = true;
            RaisePropertyChanged("IsDissmissed");
        }

        #endregion Private_Methods


        #region Public_Methods

        /// <summary>
        /// Each Callback is built with this tip as well as the action and payload.
        /// </summary>
        public void AddCallback(string description, Action<IBalloonTip, object> actionToExecute, object payLoad) {
            callbacks.Add(new Callback(description, actionToExecute, payLoad, this));
        }

        #endregion Public_Methods
    }
}
