using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using CommonUI.Dialogs;
using ViewModelSupport;
using Size = System.Drawing.Size;

namespace CommonUI.Helpers
{
    /// <summary>
    /// View model bound as the DataContext of a MessageDialog, plus static Show helpers that build
    /// one instance per call. Each instance also keeps the dialog it is bound to, so the button
    /// commands close that dialog.
    /// </summary>
    public class C1MessageBox : INotifyPropertyChanged
    {
        #region Members
        /// <summary>
        /// The message box instance
        /// </summary>
        [ThreadStatic]
        private static MessageDialog _messageBox;

        /// <summary>
        /// The box's title
        /// </summary>
        private string _title;

        /// <summary>
        /// The box's message
        /// </summary>
        private string _message;

        /// <summary>
        /// The messsage details
        /// </summary>
        private string _innerMessageDetails;

        /// <summary>
        /// The box's image
        /// </summary>
        private ImageSource _messageImageSource;

        /// <summary>
        /// true if the default option is Yes button
        /// </summary>
        private bool _isYesDefault;

        /// <summary>
        /// true if the default option is No button
        /// </summary>
        private bool _isNoDefault;

        /// <summary>
        /// true if the default option is Ok button
        /// </summary>
        private bool _isOkDefault;

        /// <summary>
        /// true if the default option is Cancel button
        /// </summary>
        private bool _isCancelDefault;

        /// <summary>
        /// Yes and No button visibility
        /// </summary>
        private Visibility _yesNoVisibility;

        /// <summary>
        /// Cancel button visibility
        /// </summary>
        private Visibility _cancelVisibility;

        /// <summary>
        /// Ok button visibility
        /// </summary>
        private Visibility _okVisibility;

        /// <summary>
        /// Image visibility
        /// </summary>
        private Visibility _imageVisibility;

        /// <summary>
        /// Details visibility 
        /// </summary>        
        private Visibility _showDetails;

        /// <summary>
        /// The Yes command
        /// </summary>
        private ICommand _yesCommand;

        /// <summary>
        /// The No command
        /// </summary>
        private ICommand _noCommand;

        /// <summary>
        /// The cancel command
        /// </summary>
        private ICommand _cancelCommand;

        /// <summary>
        /// The Ok command
        /// </summary>
        private ICommand _okCommand;

        /// <summary>
        /// The Close command
        /// </summary>
        private ICommand _closeCommand;

        /// <summary>
        /// The dialog this instance is bound to
        /// </summary>
        private MessageDialog _dialog;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of C1MessageBox class
        /// </summary>
        /// <param name="title">Title of MessageBox</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="innerMessage"> Message inside Message</param>
        /// <param name="button">MessageBoxButton for the message box</param>
        /// <param name="image">MessageBoxImage for the message box</param>
        /// <param name="defaultResult">Default Result of the box</param>
        /// <param name="showAgain">ShowAgain boolean</param>
        public C1MessageBox(string title, string message, string innerMessage, MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult, bool showAgain)
        {
            // The details text must be assigned before SetButtonVisibility, which reads it to
            // decide whether the details area is shown.
            this.Title = title;
            this.Message = message;
            this.InnerMessageDetails = innerMessage;
            // ShowAgainVisibility raises no change notification. It is only set here, before the
            // instance becomes a DataContext, so bindings still read the final value.
            ShowAgain = showAgain;
            if (ShowAgain)
            {
                ShowAgainVisibility = Visibility.Visible;
            }
            else
            {
                ShowAgainVisibility = Visibility.Collapsed;
            }
            // Each helper only collapses items or sets flags to true, starting from the field
            // defaults of a fresh instance.
            this.SetButtonVisibility(button);
            this.SetImageSource(image);
            this.SetDefaultResult(defaultResult);
        }
        #endregion

        #region INotifyPropertyChanged
        /// <summary>
        /// The PropertyChanged event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the enum value for result
        /// </summary>
        public MessageBoxResult Result { get; set; }

        /// <summary>
        /// Gets or sets the title
        /// </summary>
        public string Title
        {
            get
            {
                return this._title;
            }

            set
            {
                if (this._title != value)
                {
                    this._title = value;
                    // The string must match the property name exactly, or bound controls do not
                    // update.
                    this.NotifyPropertyChange("Title");
                }
            }
        }

        /// <summary>
        /// Gets or sets the message
        /// </summary>
        public string Message
        {
            get
            {
                return this._message;
            }

            set
            {
                if (this._message != value)
                {
                    this._message = value;
                    this.NotifyPropertyChange("Message");
                }
            }
        }

        /// <summary>
        /// Gets or sets the details of the message
        /// </summary>
        public string InnerMessageDetails
        {
            get
            {
                return this._innerMessageDetails;
            }

            set
            {
                if (this._innerMessageDetails != value)
                {
                    this._innerMessageDetails = value;
                    this.NotifyPropertyChange("InnerMessageDetails");
                }
            }
        }

        /// <summary>
        /// Gets or sets the MessageImageSource
        /// </summary>
        public ImageSource MessageImageSource
        {
            get
            {
                return this._messageImageSource;
            }

            set
            {
                // Unlike the other setters, this one notifies even when the same value is
                // assigned. It also keeps ImageVisibility in step, so a null source collapses the
                // image area.
                this._messageImageSource = value;
                this.NotifyPropertyChange("MessageImageSource");
                if (this._messageImageSource != null)
                {
                    this.ImageVisibility = Visibility.Visible;
                }
                else
                {
                    this.ImageVisibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Yes is Default button
        /// </summary>
        public bool IsYesDefault
        {
            get
            {
                return this._isYesDefault;
            }

            set
            {
                if (this._isYesDefault != value)
                {
                    this._isYesDefault = value;
                    this.NotifyPropertyChange("IsYesDefault");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether No is Default button
        /// </summary>
        public bool IsNoDefault
        {
            get
            {
                return this._isNoDefault;
            }

            set
            {
                if (this._isNoDefault != value)
                {
                    this._isNoDefault = value;
                    this.NotifyPropertyChange("IsNoDefault");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Ok is Default button
        /// </summary>
        public bool IsOkDefault
        {
            get
            {
                return this._isOkDefault;
            }

            set
            {
                if (this._isOkDefault != value)
                {
                    this._isOkDefault = value;
                    this.NotifyPropertyChange("IsOkDefault");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether cancel is Default button
        /// </summary>
        public bool IsCancelDefault
        {
            get
            {
                return this._isCancelDefault;
            }

            set
            {
                if (this._isCancelDefault != value)
                {
                    this._isCancelDefault = value;
                    this.NotifyPropertyChange("IsCancelDefault");
                }
            }
        }

        /// <summary>
        /// Gets or sets the visibility for Yes & No button
        /// </summary>
        public Visibility YesNoVisibility
        {
            get
            {
                return this._yesNoVisibility;
            }

            set
            {
                if (this._yesNoVisibility != value)
                {
                    this._yesNoVisibility = value;
                    this.NotifyPropertyChange("YesNoVisibility");
                }
            }
        }

        /// <summary>
        /// Gets or sets the visibility for Cancel button
        /// </summary>
        public Visibility CancelVisibility
        {
            get
            {
                return this._cancelVisibility;
            }

            set
            {
                if (this._cancelVisibility != value)
                {
                    this._cancelVisibility = value;
                    this.NotifyPropertyChange("CancelVisibility");
                }
            }
        }

        /// <summary>
        /// Gets or sets the visibility for Ok button
        /// </summary>
        public Visibility OkVisibility
        {
            get
            {
                return this._okVisibility;
            }

            set
            {
                if (this._okVisibility != value)
                {
                    this._okVisibility = value;
                    this.NotifyPropertyChange("OkVisibility");
                }
            }
        }

        /// <summary>
        ///  Gets or sets the ImageVisibility
        /// </summary>
        public Visibility ImageVisibility
        {
            get
            {
                return this._imageVisibility;
            }

            set
            {
                if (this._imageVisibility != value)
                {
                    this._imageVisibility = value;
                    this.NotifyPropertyChange("ImageVisibility");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DetailsVisibility
        /// </summary>
        public Visibility ShowDetails
        {
            get
            {
                return this._showDetails;
            }

            set
            {
                if (this._showDetails != value)
                {
                    this._showDetails = value;
                    this.NotifyPropertyChange("ShowDetails");
                }
            }
        }

        /// <summary>
        ///  Gets or sets the ShowAgain value
        /// </summary>
        public bool ShowAgain { get; set; }

        /// <summary>
        ///  Gets or sets the ShowAgainVisibility
        /// </summary>
        public Visibility ShowAgainVisibility { get; set; }        
        #endregion

        #region Commands
        /// <summary>
        /// Gets Yes Command
        /// </summary>
        public ICommand YesCommand
        {
            // Created on first access and reused afterwards.
            get
            {
                if (this._yesCommand == null)
                {
                    this._yesCommand = new DelegateCommand(() =>
                    {
                        // Result is set before Close because ShowDialog returns once the window
                        // closes, and Show then reads Result.
                        this.Result = MessageBoxResult.Yes;
                        this._dialog.Close();
                    });
                }

                return this._yesCommand;
            }
        }

        /// <summary>
        /// Gets No Command
        /// </summary>
        public ICommand NoCommand
        {
            get
            {
                if (this._noCommand == null)
                {
                    this._noCommand = new DelegateCommand(() =>
                    {
                        this.Result = MessageBoxResult.No;
                        this._dialog.Close();
                    });
                }

                return this._noCommand;
            }
        }

        /// <summary>
        /// Gets CancelCommand
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                if (this._cancelCommand == null)
                {
                    this._cancelCommand = new DelegateCommand(() =>
                    {
                        this.Result = MessageBoxResult.Cancel;
                        this._dialog.Close();
                    });
                }

                return this._cancelCommand;
            }
        }

        /// <summary>
        /// Gets OkCommand
        /// </summary>
        public ICommand OkCommand
        {
            get
            {
                if (this._okCommand == null)
                {
                    this._okCommand = new DelegateCommand(() =>
                    {
                        this.Result = MessageBoxResult.OK;
                        this._dialog.Close();
                    });
                }

                return this._okCommand;
            }
        }

        /// <summary>
        /// Gets CloseCommand
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                if (this._closeCommand == null)
                {
                    this._closeCommand = new DelegateCommand(() =>
                    {
                        // The close command reports Cancel, so callers cannot tell it apart from
                        // the Cancel button.
                        this.Result = MessageBoxResult.Cancel;
                        this._dialog.Close();
                    });
                }

                return this._closeCommand;
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Notify an update of a property
        /// </summary>
        /// <param name="property">The property updated</param>
        private void NotifyPropertyChange(string property)
        {
            // With no subscribers, nothing is raised.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// Set visibility for the buttons.
        /// </summary>
        /// <param name="buttonOption">The MessageBoxButton option from the user</param>
        private void SetButtonVisibility(MessageBoxButton buttonOption)
        {
            // Every Visibility field starts as Visibility.Visible, the enum's zero value, so each
            // case only collapses the buttons that must not appear. For example, OKCancel
            // collapses Yes and No and leaves OK and Cancel visible.
            switch (buttonOption)
            {
                // in case of OKCancel visibility
                case MessageBoxButton.OKCancel:
                    this.YesNoVisibility = Visibility.Collapsed;
                    break;

                // in case of only Ok
                case MessageBoxButton.OK:
                    this.YesNoVisibility = this.CancelVisibility = Visibility.Collapsed;
                    break;

                // in case of YesNo Visible
                case MessageBoxButton.YesNo:
                    this.OkVisibility = this.CancelVisibility = Visibility.Collapsed;
                    break;

                // in case of Yes No Cancel
                case MessageBoxButton.YesNoCancel:
                    this.OkVisibility = Visibility.Collapsed;
                    break;
                // Any value outside the four named cases collapses all three button groups.
                default:
                    this.OkVisibility = this.CancelVisibility = this.YesNoVisibility = Visibility.Collapsed;
                    break;
            }

            // Null and empty details both hide the details area.
            if (string.IsNullOrEmpty(this.InnerMessageDetails))
            {
                this.ShowDetails = Visibility.Collapsed;
            }
            else
            {
                this.ShowDetails = Visibility.Visible;
            }
        }

        /// <summary>
        /// Set default result
        /// </summary>
        /// <param name="defaultResult">The default result option</param>
        private void SetDefaultResult(MessageBoxResult defaultResult)
        {
            // Flags are only ever set to true here, and all start false, so at most one is true
            // after construction. None, or any other value, leaves every button non-default.
            switch (defaultResult)
            {
                case MessageBoxResult.Yes:
                    this.IsYesDefault = true;
                    break;

                case MessageBoxResult.No:
                    this.IsNoDefault = true;
                    break;

                case MessageBoxResult.OK:
                    this.IsOkDefault = true;
                    break;

                case MessageBoxResult.Cancel:
                    this.IsCancelDefault = true;
                    break;
            }
        }

        /// <summary>
        /// Set the image source from the icon
        /// </summary>
        /// <param name="image">The image from the MessageBoxImage enum</param>
        private void SetImageSource(MessageBoxImage image)
        {
            // Enum aliases share values, so Hand and Stop reach the Error case, Exclamation the
            // Warning case and Asterisk the Information case.
            switch (image)
            {
                case MessageBoxImage.None:
                    // The source stays null here, so ImageVisibility is set directly instead of
                    // through MessageImageSource.
                    this.ImageVisibility = Visibility.Collapsed;
                    break;

                case MessageBoxImage.Error:
                    // Each icon is converted to a new WPF image every time an instance is
                    // constructed.
                    this.MessageImageSource = System.Drawing.SystemIcons.Error.ToImageSource();
                    break;

                case MessageBoxImage.Question:
                    this.MessageImageSource = System.Drawing.SystemIcons.Question.ToImageSource();
                    break;

                case MessageBoxImage.Warning:
                    this.MessageImageSource = System.Drawing.SystemIcons.Warning.ToImageSource();
                    break;

                case MessageBoxImage.Information:
                    this.MessageImageSource = System.Drawing.SystemIcons.Information.ToImageSource();
                    break;

                // Any other value clears the source, which also collapses the image.
                default:
                    this.MessageImageSource = null;
                    break;
            }
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="message">Message of MessageBox</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(string message)
        {
            bool showAgain = false;
            // Overloads without a button argument show only OK and make it the default.
            return Show(null, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.None, string.Empty, MessageBoxResult.OK, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="showAgain">show message again</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(string message, ref bool showAgain)
        {
            return Show(null, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.None, string.Empty, MessageBoxResult.OK, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(string message, string title)
        {
            bool showAgain = false;
            return Show(null, message, title, MessageBoxButton.OK, MessageBoxImage.None, string.Empty, MessageBoxResult.OK, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="showAgain">show message again</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(string message, string title, ref bool showAgain)
        {
            return Show(null, message, title, MessageBoxButton.OK, MessageBoxImage.None, string.Empty, MessageBoxResult.OK, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message)
        {
            bool showAgain = false;
            return Show(owner, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.None, string.Empty, MessageBoxResult.OK, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="showAgain">show message again</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, ref bool showAgain)
        {
            return Show(owner, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.None, string.Empty, MessageBoxResult.OK, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(string message, string title, MessageBoxButton button)
        {
            bool showAgain = false;
            // Overloads that take a button but no defaultResult pass None. The choice of default
            // button is then left to the OKCancel and YesNo rules in the core Show.
            return Show(null, message, title, button, MessageBoxImage.None, string.Empty, MessageBoxResult.None, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="timeOut">time in seconds after which the message will be closed</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(string message, string title, MessageBoxButton button, int timeOut = 0)
        {
            // A call with exactly three arguments binds to the overload above. This one is only
            // chosen when a timeout is passed.
            bool showAgain = false;
            return Show(null, message, title, button, MessageBoxImage.None, string.Empty, MessageBoxResult.None, ref showAgain, timeOut);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="showAgain">show message again</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(string message, string title, MessageBoxButton button, ref bool showAgain)
        {
            return Show(null, message, title, button, MessageBoxImage.None, string.Empty, MessageBoxResult.None, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, string title)
        {
            bool showAgain = false;
            return Show(owner, message, title, MessageBoxButton.OK, MessageBoxImage.None, string.Empty, MessageBoxResult.OK, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="showAgain">show message again</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, string title, ref bool showAgain)
        {
            return Show(owner, message, title, MessageBoxButton.OK, MessageBoxImage.None, string.Empty, MessageBoxResult.OK, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="caption">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="icon">Image (Alert,Warning) for The MessageBox</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(string message, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            bool showAgain = false;
            return Show(null, message, caption, button, icon, string.Empty, MessageBoxResult.None, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="image">Image (Alert,Warning) for The MessageBox</param>
        /// <param name="showAgain">show message again</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(string message, string title, MessageBoxButton button, MessageBoxImage image, ref bool showAgain)
        {
            return Show(null, message, title, button, image, string.Empty, MessageBoxResult.None, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, string title, MessageBoxButton button)
        {
            bool showAgain = false;
            return Show(owner, message, title, button, MessageBoxImage.None, string.Empty, MessageBoxResult.None, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="showAgain">show message again</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, string title, MessageBoxButton button, ref bool showAgain)
        {
            return Show(owner, message, title, button, MessageBoxImage.None, string.Empty, MessageBoxResult.None, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="image">Image (Alert,Warning) for The MessageBox</param>
        /// <param name="defaultResult">Default result of the MessageBox </param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(string message, string title, MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult)
        {
            bool showAgain = false;
            return Show(null, message, title, button, image, string.Empty, defaultResult, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="image">Image (Alert,Warning) for The MessageBox</param>
        /// <param name="defaultResult">Default result of the MessageBox </param>
        /// <param name="showAgain">StopShow</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(string message, string title, MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult, ref bool showAgain)
        {
            return Show(owner: null, message, title, button, image, string.Empty, defaultResult, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="image">Image (Alert,Warning) for The MessageBox</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, string title, MessageBoxButton button, MessageBoxImage image)
        {
            bool showAgain = false;
            return Show(owner, message, title, button, image, string.Empty, MessageBoxResult.None, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="image">Image (Alert,Warning) for The MessageBox</param>
        /// <param name="showAgain">show message again</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, string title, MessageBoxButton button, MessageBoxImage image, ref bool showAgain)
        {
            return Show(owner, message, title, button, image, string.Empty, MessageBoxResult.None, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="image">Image (Alert,Warning) for The MessageBox</param>
        /// <param name="defaultResult">Default result of the MessageBox </param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, string title, MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult)
        {
            bool showAgain = false;
            return Show(owner, message, title, button, image, string.Empty, defaultResult, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="image">Image (Alert,Warning) for The MessageBox</param>
        /// <param name="defaultResult">Default result of the MessageBox </param>
        /// <param name="showAgain">ShowAgain</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, string title, MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult, ref bool showAgain)
        {
            return Show(owner, message, title, button, image, string.Empty, defaultResult, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="image">Image (Alert,Warning) for The MessageBox</param>
        /// <param name="defaultResult">Default result of the MessageBox </param>
        /// <param name="details">Message details of the MessageBox </param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, string title, MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult, string details)
        {
            bool showAgain = false;
            // The core overload takes details before defaultResult, the reverse of this overload's
            // parameter order.
            return Show(owner, message, title, button, image, details, defaultResult, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="image">Image (Alert,Warning) for The MessageBox</param>
        /// <param name="defaultResult">Default result of the MessageBox </param>
        /// <param name="details">Message details of the MessageBox </param>
        /// <param name="showAgain">ShowAgain</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, string title, MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult, string details, ref bool showAgain)
        {
            // Resolves to the core overload because details and defaultResult are passed in
            // swapped order, so it does not call itself.
            return Show(owner, message, title, button, image, details, defaultResult, ref showAgain);
        }

        /// <summary>
        /// Shows the C1 Message Box.
        /// </summary>
        /// <param name="owner">The parent Window object</param>
        /// <param name="message">Message of MessageBox</param>
        /// <param name="title">Title Of MessageBox</param>
        /// <param name="button">Button (yes/no) for MessageBox</param>
        /// <param name="image">Image (Alert,Warning) for The MessageBox</param>
        /// <param name="details">Message details of the MessageBox </param>
        /// <param name="defaultResult">Default result of the MessageBox </param>
        /// <param name="showAgain">ShowAgain</param>
        /// <param name="timeout">time in seconds after which the message will be closed</param>
        /// <returns>Result of MessageBox</returns>
        public static MessageBoxResult Show(Window owner, string message, string title, MessageBoxButton button, MessageBoxImage image, string details, MessageBoxResult defaultResult, ref bool showAgain, int timeout = 0)
        {

            // Without a WPF Application object nothing is shown, None is returned and showAgain is
            // left unchanged.
            if (System.Windows.Application.Current == null)
                return MessageBoxResult.None;
            
            // Stored in the thread-static field; this call's view model also keeps it so that its
            // commands close this dialog.
            _messageBox = new MessageDialog() { Owner = owner };
            if (_messageBox.Owner == null)
            {
                try
                {
                    // Reading MainWindow from a thread other than the application's, or assigning
                    // a window that cannot own the dialog, throws. The dialog then opens with no
                    // owner.
                    _messageBox.Owner = System.Windows.Application.Current.MainWindow;
                }//Don't want to crash
                catch
                {
                    _messageBox.Owner = null;
                }
            }
            
            // The constructor applies defaultResult, but the button-specific rules below override
            // it.
            C1MessageBox messageBoxInformation = new C1MessageBox(title, message, details, button, image, defaultResult, showAgain);
            messageBoxInformation._dialog = _messageBox;
            _messageBox.DataContext = messageBoxInformation;
            // This is 0 when no timeout is passed.
            _messageBox.TimeLimitInSeconds = timeout;
            // For OKCancel and YesNo the passed defaultResult is ignored. OKCancel defaults to OK
            // only when a timeout is set, otherwise to Cancel; YesNo always defaults to No. For
            // example, OKCancel with defaultResult OK and timeout 0 makes Cancel the default. Both
            // flags are written so that only one stays true.
            if (button == MessageBoxButton.OKCancel)
            {
                if (timeout > 0)
                {
                    messageBoxInformation.IsOkDefault = true;
                    messageBoxInformation.IsCancelDefault = false;
                }
                else
                {
                    messageBoxInformation.IsOkDefault = false;
                    messageBoxInformation.IsCancelDefault = true;
                }
            }
            else if (button == MessageBoxButton.YesNo)
            {
                messageBoxInformation.IsYesDefault = false;
                messageBoxInformation.IsNoDefault = true;
            }
            // Keeps the dialog above other windows, including when it has no owner.
            _messageBox.Topmost = true;
            // Blocks until the dialog closes. If it closes without any command running, Result
            // keeps its default, MessageBoxResult.None.
            _messageBox.ShowDialog();
            // This setting is process-wide, so from here on it applies to every window, not only
            // to this dialog.
            System.Windows.Media.RenderOptions.ProcessRenderMode = RenderMode.Default; // Use for resolving Call and Freeze issue, WPF issue
            // Copies the user's choice back to the caller's ref argument.
            showAgain = messageBoxInformation.ShowAgain;
            return messageBoxInformation.Result;
        }

        /// <summary>
        /// Passes no default result. For OKCancel and YesNo, the overload below picks Cancel or No.
        /// </summary>
        public static MessageBoxResult ShowDialer(string message, string title, MessageBoxButton button)
        {
            bool showAgain = false;
            return ShowDialer(owner: null, message, title, button, MessageBoxImage.None, string.Empty, MessageBoxResult.None, ref showAgain);
        }

        /// <summary>
        /// Same flow as the core Show, except that a null owner gets no MainWindow fallback, there
        /// is no Topmost and no timeout, and OKCancel always defaults to Cancel.
        /// </summary>
        public static MessageBoxResult ShowDialer(Window owner, string message, string title, MessageBoxButton button, MessageBoxImage image, string details, MessageBoxResult defaultResult, ref bool showAgain)
        {
            if (System.Windows.Application.Current == null)
                return MessageBoxResult.None;
  
            // Owner is only what the caller passes, and null leaves the dialog without a parent
            // window.
            _messageBox = new MessageDialog()
            {
                Owner = owner
            };            

            C1MessageBox messageBoxInformation = new C1MessageBox(title, message, details, button, image, defaultResult, showAgain);
            messageBoxInformation._dialog = _messageBox;
            _messageBox.DataContext = messageBoxInformation;
            if (button == MessageBoxButton.OKCancel)
            {
                messageBoxInformation.IsOkDefault = false;
                messageBoxInformation.IsCancelDefault = true;
            }
            else if (button == MessageBoxButton.YesNo)
            {
                messageBoxInformation.IsYesDefault = false;
                messageBoxInformation.IsNoDefault = true;
            }
            _messageBox.ShowDialog();
            System.Windows.Media.RenderOptions.ProcessRenderMode = RenderMode.Default; //Use for resolving Call and Freeze issue, WPF issue
            showAgain = messageBoxInformation.ShowAgain;
            return messageBoxInformation.Result;
        }       
        #endregion
    }

    /// <summary>
    /// Converts System.Drawing icons into WPF image sources.
    /// </summary>
    internal static class IconUtilities
    {
        /// <summary>
        /// SetLastError lets the parameterless Win32Exception below pick up the error code of a
        /// failed call.
        /// </summary>
        [DllImport("gdi32.dll", SetLastError = true)]
        public static extern bool DeleteObject(IntPtr hObject);

        public static ImageSource ToImageSource(this System.Drawing.Icon icon)
        {
            // GetHbitmap creates a GDI bitmap handle that the caller owns and must free with
            // DeleteObject.
            IntPtr ptr = icon.ToBitmap().GetHbitmap();

            // Uses no palette, the whole bitmap and its original size. The BitmapSource holds its
            // own pixels, which is why the handle can be deleted right after.
            ImageSource imageSource = Imaging.CreateBitmapSourceFromHBitmap(
                ptr,
                IntPtr.Zero,
                System.Windows.Int32Rect.Empty,
                BitmapSizeOptions.FromEmptyOptions());

            // A failed delete throws. When called from SetImageSource, that exception leaves the
            // C1MessageBox constructor and Show.
            if (!DeleteObject(ptr))
            {
                throw new System.ComponentModel.Win32Exception();
            }

            return imageSource;
        }
    }
}
