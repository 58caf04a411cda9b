using ViewModelSupport;
using System.Windows.Input;
using CommonUI.Interfaces;


namespace CommonUI.Helpers
{
    /// <summary>
    /// This class has all the actions required to show the callback button.
    /// </summary>
    public class Callback : ICallback
    {
        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        ICommand callbackCommand;

        /// <summary>
        /// This is a constructor for the callback class. Pass all the proper instructions that are necessary.
        /// </summary>
        /// <param name="descText">The description text you want to show in the control.</param>
        /// <param name="actionToExecute">The method that will be invoked when the callback button is preset.</param>
        /// <param name="payLoad">Any custom data (object) that the callback action will need for execution.</param>
        /// <param name="holder">The instance of the message itself. This object if of type IMessage, which implements IBallonTip.</param>
        public Callback(string descText, System.Action<IBalloonTip, object> actionToExecute, object payLoad, IBalloonTip holder)
        {
            // All values are fixed here. The properties have no setters and raise no change
            // notifications.
            DescriptionText = descText;
            Action = actionToExecute;
            PayLoad = payLoad;
            Holder = holder;
        }

        /// <summary>
        /// The action that has to be performed if the user clicks on the callback button.
        /// </summary>
        public System.Action<IBalloonTip, object> Action { get; }

        /// <summary>
        /// The text that has to be show on the callback control.
        /// </summary>
        public string DescriptionText { get; }

        /// <summary>
        /// A boolean that indicates the visibility of the Action button. This is read only.
        /// </summary>
        public bool ShowActionButton
        {
            get
            {
                // The button is shown only when an action was supplied.
                return this.Action != null;
            }
        }

        /// <summary>
        /// The control/object that is implementing the IBallonTip interface. When the callback event is raised, you will want to access the type of the message and do your actions. This is the object you will use for that purpose.
        /// </summary>
        public IBalloonTip Holder { get; }

        /// <summary>
        /// This is the custom data that can be sent along when you raise the callback event.
        /// </summary>
        public object PayLoad { get; }

        /// <summary>
        /// The command attached to the callback button;
        /// </summary>
        public ICommand CallbackEvent
        {
            get
            {
                if (this.callbackCommand == null)
                {
                    // The command parameter is ignored. The action always receives the Holder and
                    // PayLoad given to the constructor.
                    callbackCommand = new RelayCommand((param) =>
                    {
                        ExecuteCallBackEvent();
                    });
                }

                return this.callbackCommand;
            }
        }

        /// <summary>
        /// an internal function to execute the callback event properly.
        /// </summary>
        private void ExecuteCallBackEvent()
        {
            // With a null Action, running the command does nothing.
            this.Action?.Invoke(this.Holder, this.PayLoad);
        }
    }

}
