using CommonUI.Controls;
using System.Windows;

namespace CommonUI.UIEventArgs
{
    /// <summary>
    /// This class contains custom eventArgs for the switching from mouseChange to backend-Change of the touch spinner
    /// </summary>
    public class TouchSpinnerIsMouseChangeEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// The Bool to determin wether the TouchSpinner is in MauseMode.
        /// </summary>
        public bool NewIsMouseChange { get; set; }

        /// <summary>
        /// The Constructor of the TouchSpinnerIsMouseChangeEventArgs
        /// This constructor and object should only be used to indicate that the touchspinner changed the mode to MouseChange, therefore the constructor is internal.
        /// </summary>
        /// <param name="newIsMouseChange">Bool indicating that the TouchSpinner changed the mode to MouseChange</param>
        internal TouchSpinnerIsMouseChangeEventArgs(bool newIsMouseChange)
        {
            // Both constructors end here. The spinner overload passes the spinner's IsMouseChange
            // as read at construction, so a later mode switch does not alter args already raised.
            // The property stays settable for handlers.
            NewIsMouseChange = newIsMouseChange;
        }

        /// <summary>
        /// The Constructor of the TouchSpinnerIsMouseChangeEventArgs
        /// This constructor and object should only be used to indicate that the touchspinner changed the mode to MouseChange, therefore the constructor is internal.
        /// </summary>
        /// <param name="touchSpinner">The touchspinner that changed its mode to mouseChange</param>
        internal TouchSpinnerIsMouseChangeEventArgs(TouchSpinner touchSpinner) : this(touchSpinner.IsMouseChange)
        {

        }


    }
}
