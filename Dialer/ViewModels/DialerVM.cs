/*
 * Drives a phone dialer screen. It keeps bindable state for the toolbar title, button visibility,
 * custom button labels, the typed number and the SIP URI. It also exposes lazily created commands
 * for the keypad, the mode toggle, the hook buttons and the flash button. Assigning CurrentScreen
 * runs ScreenStateChangedHandler, which chooses the toolbar layout from the box manager's
 * CustomUserUIaction; for speed dial it also opens a modal dialog and then switches the screen
 * back. Calls and lookups leave through events the host subscribes to, and line commands go out as
 * socket messages through BoxManager. GetPhoneBookContactsEvt is invoked without a null check, so
 * it must have a subscriber before speed dial is used.
 */
using C1Logger;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Properties;
using ViewModelSupport;
using System.Windows.Input;
using Dialer.Views;
using System.Windows;
using Dialer.Helpers;
using System.Collections.Generic;
using System;
using Dialer.Models;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using MacroCommand.CommandComponents;

namespace Dialer.ViewModels
{
    /// <summary>
    /// Most property setters assign and raise PropertyChanged with no equality check, so writing
    /// the same value still notifies bindings. CurrentScreen is the exception: it raises no
    /// notification and instead reruns the screen handler.
    /// </summary>
    public class DialerVM : ViewModelBase
    {
        /// <summary>
        /// Used only to record exceptions from the two methods that send socket messages, so those
        /// failures are logged and not rethrown.
        /// </summary>
        readonly Logger _logger = Logger.Log;
    
        /// <summary>
        /// When true, text is typed on the keypad into InputNumber. When false, it goes into
        /// SIPURIContent. The hook commands read this flag to decide which of the two strings to
        /// send.
        /// </summary>
        private bool _isOnDialpadMode;
        private string _titleSubToolbar = "";
        private bool _canShowLeftButton;
        private bool _canShowRightButton;
        private bool _canShowCancelButton;
        private bool _isBackspaceEnable;
        private bool _isOnHook;
        private bool _canShowFlashLighting;
        private bool _canShowSpeedDialPopup;
        private bool _canShowCustomButton1;
        private bool _canShowCustomButton2;
        private bool _canShowCustomButton3;
        private bool _canShowCustomButton4;
        private bool _canShowCustomButton5;
        private string _customButton1Content;
        private string _customButton2Content;
        private string _customButton3Content;
        private string _customButton4Content;
        private string _customButton5Content;
        /// <summary>
        /// Both texts start as empty strings, so Backspace can read Length and the keypad can
        /// append before any input arrives.
        /// </summary>
        private string _SIPURIContent = "";
        private string _inputNumber = "";
        /// <summary>
        /// Supplies CustomUserUIaction, which selects the transfer and add-call layouts, supplies
        /// OffHookLinePartyId, and sends the socket commands.
        /// </summary>
        private BoxManager _boxManager;
        private CurrentScreen _currentScreen;
        /// <summary>
        /// Its ActiveConnection.PhoneType selects the redial command when no transfer or add-call
        /// action is active.
        /// </summary>
        private GeneralDialerSettings _generalDialerSettings;

        /// <summary>
        /// Every command field starts null and is built on first read of its property, then reused,
        /// so each binding receives the same instance.
        /// </summary>
        private ICommand _leftButtonCommand;
        private ICommand _rightButtonCommand;
        private ICommand _number1Command;
        private ICommand _number2Command;
        private ICommand _number3Command;
        private ICommand _number4Command;
        private ICommand _number5Command;
        private ICommand _number6Command;
        private ICommand _number7Command;
        private ICommand _number8Command;
        private ICommand _number9Command;
        private ICommand _number0Command;
        private ICommand _numberAstericCommand;
        private ICommand _numberSharpCommand;
        private ICommand _backspaceCommand;

        private ICommand _selectedDialpadCommand;
        private ICommand _selectedSIPCommand;
        private ICommand _onHookCommand;
        private ICommand _offHookCommand;
        private ICommand _holdButtonCommand;
        private ICommand _flashLightingCommand;

        public delegate void ButtonStateChangedHandler(
            string btnName, ButtonState state);
        public delegate void SipURIKeyUPHandler(string content);
        /// <summary>
        /// Raised with a phone number and a contact id; every call in this class passes -1 as the
        /// third argument.
        /// </summary>
        public delegate void ExecuteCallHandler(
            string strPhone, int iContactId, int parentID);
        /// <summary>
        /// Returns the phone book used to fill the speed dial slots; it is invoked directly, so a
        /// missing subscriber throws.
        /// </summary>
        public delegate List<ContactModel> GetPhoneBookContactsHandler();
        public delegate void ExecuteCallByNumberHandler(string number);

        /// <summary>
        /// Raised by both hook commands with either the typed number or the SIP URI.
        /// </summary>
        public event ExecuteCallByNumberHandler ExecuteCallByNumberEvt;
        public event ExecuteCallHandler ExecuteCallEvt;
        public event GetPhoneBookContactsHandler GetPhoneBookContactsEvt;
        /// <summary>
        /// Raised from SipURIKeyUpHandler only when Enter is pressed, carrying the current SIP URI
        /// text.
        /// </summary>
        public event SipURIKeyUPHandler SipURIKeyUPEvt;
        public event ButtonStateChangedHandler ButtonStateChangedEvt;

        /// <summary>
        /// Only stores the two dependencies and sets no screen state; InitDefaultData gives the
        /// properties their starting values.
        /// </summary>
        public DialerVM(GeneralDialerSettings generalDialerSettings,
                        BoxManager telvevanBoxManager)
        {
            _generalDialerSettings = generalDialerSettings;
            _boxManager = telvevanBoxManager;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every assignment, even of the current value, stores the value first and then runs
        /// ScreenStateChangedHandler. Assigning Dialer_SpeedDial blocks on a modal dialog, and the
        /// dialog code assigns this property again before the setter returns.
        /// </summary>
        public CurrentScreen CurrentScreen
        {
            get => _currentScreen;
            set
            {
                _currentScreen = value;
                ScreenStateChangedHandler(value);
            }
        }

        public string TitleSubToolbar
        {
            get => _titleSubToolbar;
            set
            {
                _titleSubToolbar = value;
                RaisePropertyChanged(nameof(TitleSubToolbar));
            }
        }

        public bool CanShowLeftButton
        {
            get => _canShowLeftButton;
            set
            {
                _canShowLeftButton = value;
                RaisePropertyChanged(nameof(CanShowLeftButton));
            }
        }

        public bool CanShowRightButton
        {
            get => _canShowRightButton;
            set
            {
                _canShowRightButton = value;
                RaisePropertyChanged(nameof(CanShowRightButton));
            }
        }

        public bool CanShowCancelButton
        {
            get => _canShowCancelButton;
            set
            {
                _canShowCancelButton = value;
                RaisePropertyChanged(nameof(CanShowCancelButton));
            }
        }

        

        public bool CanShowFlashLighting
        {
            get => _canShowFlashLighting;
            set
            {
                _canShowFlashLighting = value;
                RaisePropertyChanged(nameof(CanShowFlashLighting));
            }
        }

        /// <summary>
        /// Switches the screen before notifying: true leads to Dialer_Dialpad and false to
        /// Dialer_SIP, and either one rebuilds the toolbar through the CurrentScreen setter.
        /// </summary>
        public bool IsOnDialpadMode
        {
            get => _isOnDialpadMode;
            set
            {
                _isOnDialpadMode = value;
                if (value) CurrentScreen = CurrentScreen.Dialer_Dialpad;
                else CurrentScreen = CurrentScreen.Dialer_SIP;
                RaisePropertyChanged(nameof(IsOnDialpadMode));
            }
        }

        /// <summary>
        /// Mirrors the value into IsBackspaceEnable. CanPressBackspace also reads this flag, so the
        /// backspace command follows the hook state as well.
        /// </summary>
        public bool IsOnHook
        {
            get => _isOnHook;
            set
            {
                _isOnHook = value;
                IsBackspaceEnable = value;
                RaisePropertyChanged(nameof(IsOnHook));
            }
        }

        public bool CanShowSpeedDialPopup
        {
            get => _canShowSpeedDialPopup;
            set
            {
                _canShowSpeedDialPopup = value;
                RaisePropertyChanged(nameof(CanShowSpeedDialPopup));
            }
        }

        public string SIPURIContent
        {
            get => _SIPURIContent;
            set
            {
                _SIPURIContent = value;
                RaisePropertyChanged(nameof(SIPURIContent));
            }
        }

        public string InputNumber
        {
            get => _inputNumber;
            set
            {
                _inputNumber = value;
                RaisePropertyChanged(nameof(InputNumber));
            }
        }

        public bool CanShowCustomButton1
        {
            get => _canShowCustomButton1;
            set
            {
                _canShowCustomButton1 = value;
                RaisePropertyChanged(nameof(CanShowCustomButton1));
            }
        }

        public bool CanShowCustomButton2
        {
            get => _canShowCustomButton2;
            set 
            {
                _canShowCustomButton2 = value;
                RaisePropertyChanged(nameof(CanShowCustomButton2));
            }
        }

        public bool CanShowCustomButton3
        {
            get => _canShowCustomButton3;
            set
            {
                _canShowCustomButton3 = value;
                RaisePropertyChanged(nameof(CanShowCustomButton3));
            }
        }

        public bool CanShowCustomButton4
        {
            get => _canShowCustomButton4;
            set
            {
                _canShowCustomButton4 = value;
                RaisePropertyChanged(nameof(CanShowCustomButton4));
            }
        }

        public bool CanShowCustomButton5
        {
            get => _canShowCustomButton5;
            set
            {
                _canShowCustomButton5 = value;
                RaisePropertyChanged(nameof(CanShowCustomButton5));
            }
        }

        public string CustomButton1Content
        {
            get => _customButton1Content;
            set
            {
                _customButton1Content = value;
                RaisePropertyChanged(nameof(CustomButton1Content));
            }
        }

        public string CustomButton2Content
        {
            get => _customButton2Content;
            set
            {
                _customButton2Content = value;
                RaisePropertyChanged(nameof(CustomButton2Content));
            }
        }

        public string CustomButton3Content
        {
            get => _customButton3Content;
            set
            {
                _customButton3Content = value;
                RaisePropertyChanged(nameof(CustomButton3Content));
            }
        }

        public string CustomButton4Content
        {
            get => _customButton4Content;
            set
            {
                _customButton4Content = value;
                RaisePropertyChanged(nameof(CustomButton4Content));
            }
        }

        public string CustomButton5Content
        {
            get => _customButton5Content;
            set
            {
                _customButton5Content = value;
                RaisePropertyChanged(nameof(CustomButton5Content));
            }
        }


        #region Command

        /// <summary>
        /// Set together with IsOnHook and again in InitDefaultData.
        /// </summary>
        public bool IsBackspaceEnable
        {
            get => _isBackspaceEnable;
            set
            {
                _isBackspaceEnable = value;
                RaisePropertyChanged(nameof(IsBackspaceEnable));
            }
        }

        /// <summary>
        /// Always executable; it moves the screen to speed dial, which opens the speed dial dialog.
        /// </summary>
        public ICommand LeftButtonCommand => _leftButtonCommand ??
                                             (_leftButtonCommand =
                                                 new RelayCommand(param => ExecuteLeftButtonClicked(),
                                                     param => true));

        /// <summary>
        /// Always executable; it sends either a party key command or a redial command, depending on
        /// the current UI action.
        /// </summary>
        public ICommand RightButtonCommand => _rightButtonCommand ??
                                             (_rightButtonCommand =
                                                 new RelayCommand(param => ExecuteRightButtonClicked(),
                                                     param => true));

        #region number buttons command

        /// <summary>
        /// Each keypad command appends one fixed character to InputNumber; the command parameter is
        /// ignored.
        /// </summary>
        public ICommand Number1Command => _number1Command ??
                                                  (_number1Command =
                                                      new RelayCommand(param => ExecuteNumber1Command(),
                                                          param => true));
        public ICommand Number2Command => _number2Command ??
                                                  (_number2Command =
                                                      new RelayCommand(param => ExecuteNumber2Command(),
                                                          param => true));
        public ICommand Number3Command => _number3Command ??
                                                  (_number3Command =
                                                      new RelayCommand(param => ExecuteNumber3Command(),
                                                          param => true));
        public ICommand Number4Command => _number4Command ??
                                                  (_number4Command =
                                                      new RelayCommand(param => ExecuteNumber4Command(),
                                                          param => true));
        public ICommand Number5Command => _number5Command ??
                                                  (_number5Command =
                                                      new RelayCommand(param => ExecuteNumber5Command(),
                                                          param => true));
        public ICommand Number6Command => _number6Command ??
                                                  (_number6Command =
                                                      new RelayCommand(param => ExecuteNumber6Command(),
                                                          param => true));
        public ICommand Number7Command => _number7Command ??
                                                  (_number7Command =
                                                      new RelayCommand(param => ExecuteNumber7Command(),
                                                          param => true));
        public ICommand Number8Command => _number8Command ??
                                                  (_number8Command =
                                                      new RelayCommand(param => ExecuteNumber8Command(),
                                                          param => true));
        public ICommand Number9Command => _number9Command ??
                                                  (_number9Command =
                                                      new RelayCommand(param => ExecuteNumber9Command(),
                                                          param => true));
        public ICommand Number0Command => _number0Command ??
                                                  (_number0Command =
                                                      new RelayCommand(param => ExecuteNumber0Command(),
                                                          param => true));
        public ICommand NumberAstericCommand => _numberAstericCommand ??
                                                  (_numberAstericCommand =
                                                      new RelayCommand(param => ExecuteNumberAstericCommand(),
                                                          param => true));
        public ICommand NumberSharpCommand => _numberSharpCommand ??
                                                  (_numberSharpCommand =
                                                      new RelayCommand(param => ExecuteNumberSharpCommand(),
                                                          param => true));
        /// <summary>
        /// The only command with a real CanExecute: backspace is available only while IsOnHook is
        /// true.
        /// </summary>
        public ICommand BackspaceCommand => _backspaceCommand ??
                                                   (_backspaceCommand =
                                                       new RelayCommand(param => ExecuteBackspaceCommand(param),
                                                           param => CanPressBackspace()));
        private bool CanPressBackspace()
        {
            if (!IsOnHook) return false;
            return true;
        }

        #endregion

        #region toggle switch button command

        /// <summary>
        /// These two toggle commands only set IsOnDialpadMode, and the toggle's side effects on the
        /// screen follow from that setter.
        /// </summary>
        public ICommand SelectedDialpadCommand => _selectedDialpadCommand ??
                                                  (_selectedDialpadCommand =
                                                      new RelayCommand(param => ExecuteSelectedDialpadCommand(),
                                                          param => true));

        public ICommand SelectedSIPURICommand => _selectedSIPCommand ??
                                                  (_selectedSIPCommand =
                                                      new RelayCommand(param => ExecuteSelectedSIPCommand(),
                                                          param => true));

        #endregion

        /// <summary>
        /// The on-hook and off-hook commands run identical logic: each forwards the active text to
        /// ExecuteCallByNumberEvt.
        /// </summary>
        public ICommand OnHookCommand => _onHookCommand ??
                                                   (_onHookCommand =
                                                       new RelayCommand(param => ExecuteOnHookCommand(),
                                                           param => true));

        public ICommand OffHookCommand => _offHookCommand ??
                                                   (_offHookCommand =
                                                       new RelayCommand(param => ExecuteOffHookCommand(),
                                                           param => true));

        /// <summary>
        /// Receives the binding's CommandParameter unchanged; ExecuteHoldButtonCommand expects a
        /// string.
        /// </summary>
        public ICommand HoldButtonCommand => _holdButtonCommand ??
                                             (_holdButtonCommand =
                                                 new RelayCommand(param => ExecuteHoldButtonCommand(param),
                                                     param => true));

        public ICommand FlashLightingCommand => _flashLightingCommand ??
                                                (_flashLightingCommand =
                                                    new RelayCommand(param => ExecuteFlashLightingCommandCommand(),
                                                        param => true));

        #endregion


        #region Command function

        /// <summary>
        /// The dialog opens inside the CurrentScreen setter, so this returns only after the speed
        /// dial dialog has closed and the screen has been restored.
        /// </summary>
        private void ExecuteLeftButtonClicked()
        {
            CurrentScreen = CurrentScreen.Dialer_SpeedDial;
        }

        /// <summary>
        /// In transfer or add-call mode, sends the party key command followed by a space and
        /// OffHookLinePartyId. Otherwise sends a redial command for the active connection's phone
        /// type. Any exception, for example from a missing ActiveConnection, is logged and
        /// swallowed.
        /// </summary>
        private void ExecuteRightButtonClicked()
        {
            try
            {
                switch (_boxManager.CustomUserUIaction)
                {
                    case ECustomUserUIactions.AssignedTransfer:
                    case ECustomUserUIactions.BlindTransfer:
                    case ECustomUserUIactions.AddCall:
                        // The party key command always uses the VOIP dialer type, whereas the
                        // redial branch uses the configured phone type.
                        _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " +
                                                       _boxManager.OffHookLinePartyId,
                            true);
                        break;
                    default:
                        _boxManager.Socket_SendMessage(
                            CmdProvider.GetKeyRedialCmd(1,
                                _generalDialerSettings.ActiveConnection.PhoneType), true);
                        break;
                }
            }
            catch (Exception err)
            {
                _logger.LogIt(ELogLevels.Error, err.ToString());
            }
        }

        /// <summary>
        /// Maps the new screen to toolbar state. Speed dial shows the left and right buttons, hides
        /// cancel, sets the Dialer title and opens the dialog. The keypad layout depends on
        /// CustomUserUIaction. SIP always uses the plain layout. Any other screen value leaves the
        /// toolbar unchanged.
        /// </summary>
        private void ScreenStateChangedHandler(CurrentScreen changedTo)
        {
            switch (changedTo)
            {
                case CurrentScreen.Dialer_SpeedDial:
                    CanShowLeftButton = true;
                    CanShowRightButton = true;
                    CanShowCancelButton = false;
                    TitleSubToolbar = Resources.Dialer;
                    // Runs after the toolbar update and blocks until the dialog closes. It then
                    // assigns CurrentScreen, so this handler is re-entered with the keypad or SIP
                    // screen.
                    ExecuteSpeedDial();
                    break;
                case CurrentScreen.Dialer_Dialpad:

                    // Read once, so the checks below all see the same action value.
                    var actionEnum = _boxManager.CustomUserUIaction;
                    if (actionEnum == ECustomUserUIactions.AssignedTransfer ||
                        actionEnum == ECustomUserUIactions.BlindTransfer ||
                        actionEnum == ECustomUserUIactions.AddCall)
                    {
                        // During a transfer or add-call, only Cancel is offered; speed dial and
                        // redial are hidden.
                        CanShowLeftButton = false;
                        CanShowRightButton = false;
                        CanShowCancelButton = true;
                        if(actionEnum == ECustomUserUIactions.AddCall)
                        {
                            // AddCall takes its title from the enum's description text, while the
                            // two transfer actions take theirs from resources.
                            TitleSubToolbar = actionEnum.GetDescription();
                        }
                        else if(actionEnum == ECustomUserUIactions.AssignedTransfer)
                        {
                            TitleSubToolbar = Resources.AssistedCallTransfer;
                        }
                        else if(actionEnum == ECustomUserUIactions.BlindTransfer)
                        {
                            TitleSubToolbar = Resources.BlindCallTransfer;
                        }   
                    }
                    else
                    {
                        CanShowLeftButton = true;
                        CanShowRightButton = true;
                        CanShowCancelButton = false;
                        TitleSubToolbar = Resources.Dialer;
                    }
                    break;
                // This branch ignores CustomUserUIaction, so the transfer and add-call toolbar
                // appears only on the keypad screen.
                case CurrentScreen.Dialer_SIP:
                    CanShowLeftButton = true;
                    CanShowRightButton = true;
                    CanShowCancelButton = false;
                    TitleSubToolbar = Resources.Dialer;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Builds nine speed dial slots from the phone book, shows them in a modal dialog, and
        /// calls the chosen contact's numbers for the chosen digit. It then restores the screen
        /// that matches IsOnDialpadMode.
        /// </summary>
        private void ExecuteSpeedDial()
        {
            List<ContactModel> lstPhoneContacts = GetPhoneBookContactsEvt();

            ObservableCollection<SortEntry> lstSpeedDialNumb = new ObservableCollection<SortEntry>();

	        try
	        {
		        // The slot for digit d is at index d - 1. An Id of -1 marks an empty slot, which
		        // keeps just its "d - " label.
		        lstSpeedDialNumb.Add(new SortEntry() { Name = "1 - ", Id = -1 });
		        lstSpeedDialNumb.Add(new SortEntry() { Name = "2 - ", Id = -1 });
		        lstSpeedDialNumb.Add(new SortEntry() { Name = "3 - ", Id = -1 });
		        lstSpeedDialNumb.Add(new SortEntry() { Name = "4 - ", Id = -1 });
		        lstSpeedDialNumb.Add(new SortEntry() { Name = "5 - ", Id = -1 });
		        lstSpeedDialNumb.Add(new SortEntry() { Name = "6 - ", Id = -1 });
		        lstSpeedDialNumb.Add(new SortEntry() { Name = "7 - ", Id = -1 });
		        lstSpeedDialNumb.Add(new SortEntry() { Name = "8 - ", Id = -1 });
		        lstSpeedDialNumb.Add(new SortEntry() { Name = "9 - ", Id = -1 });

		        foreach (ContactModel currContactModel in lstPhoneContacts)
		        {
			        foreach (PhoneEntryModel currentPhoneEntry in currContactModel.LstPhoneEntries)
			        {
				        // Only digits 1 to 9 fill a slot; 0 and larger values are skipped. For
				        // example, SpdDial 3 on contact 42 named Ann sets index 2 to Id 42 with
				        // the name "3 - Ann". When several entries share a digit, the last one
				        // iterated wins.
				        if (currentPhoneEntry.SpdDial > 0 && currentPhoneEntry.SpdDial < 10)
				        {
					        lstSpeedDialNumb[currentPhoneEntry.SpdDial - 1].Id = currContactModel.Id;
					        lstSpeedDialNumb[currentPhoneEntry.SpdDial - 1].Name =
						        currentPhoneEntry.SpdDial + " - " + currContactModel.Name;
				        }
			        }
		        }
	        }
	        catch (Exception)
	        {
		        // A failure while building the slots returns with no dialog and no screen reset,
		        // so CurrentScreen stays Dialer_SpeedDial.
		        return;
	        }

            SpeedDialDialogVM speedDialVM = new SpeedDialDialogVM();
            speedDialVM.SpeedDialNumbers = lstSpeedDialNumb;
            var dialog = new SpeedDialDialog();
            dialog.DataContext = speedDialVM;
            // The dialog is owned by the first open MainDialer window, or has no owner if none is
            // open.
            dialog.Owner = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();

            var rst = dialog.ShowDialog();
            // ShowDialog returns a nullable bool, so only an explicit true counts. A ContactId of
            // -1 means an empty slot or no selection.
            if (rst == true && speedDialVM.ContactId != -1)
            {
                // FindIndex returns early when no contact has the id; the Single call that follows
                // needs exactly one contact with that id.
                var i = lstPhoneContacts.FindIndex(x => x.Id == speedDialVM.ContactId);
                if (i < 0) return;
	            var contact = lstPhoneContacts.Single(x => x.Id == speedDialVM.ContactId);
                if (contact == null) return;
                // Every phone entry of the contact whose digit matches the selected digit is
                // called through ExecuteCallEvt. That event is invoked without a null check.
                foreach (var phone in contact.LstPhoneEntries)
                {
                    if (phone.SpdDial > 0 && phone.SpdDial == speedDialVM.SpdDialDigit)
                    {
                        ExecuteCallEvt(phone.PhoneNumber, contact.Id, -1);
                    }
                }
            }

            // The assignment reruns ScreenStateChangedHandler, which rebuilds the keypad or SIP
            // toolbar after the dialog.
            if (IsOnDialpadMode)
                CurrentScreen = CurrentScreen.Dialer_Dialpad;
            else
                CurrentScreen = CurrentScreen.Dialer_SIP;
        }
        /// <summary>
        /// Appends through a StringBuilder and reassigns the property, so bindings are notified.
        /// For example, "12" becomes "123".
        /// </summary>
        private void ExecuteNumber1Command()
        {

            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("1");
            InputNumber = sb.ToString();
        }

        private void ExecuteNumber2Command()
        {
            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("2");
            InputNumber = sb.ToString();
        }

        private void ExecuteNumber3Command()
        {
            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("3");
            InputNumber = sb.ToString();
        }

        private void ExecuteNumber4Command()
        {
            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("4");
            InputNumber = sb.ToString();
        }

        private void ExecuteNumber5Command()
        {
            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("5");
            InputNumber = sb.ToString();
        }

        private void ExecuteNumber6Command()
        {
            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("6");
            InputNumber = sb.ToString();
        }

        private void ExecuteNumber7Command()
        {
            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("7");
            InputNumber = sb.ToString();
        }

        private void ExecuteNumber8Command()
        {
            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("8");
            InputNumber = sb.ToString();
        }

        private void ExecuteNumber9Command()
        {
            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("9");
            InputNumber = sb.ToString();
        }

        private void ExecuteNumber0Command()
        {
            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("0");
            InputNumber = sb.ToString();
        }

        private void ExecuteNumberAstericCommand()
        {
            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("*");
            InputNumber = sb.ToString();
        }

        private void ExecuteNumberSharpCommand()
        {
            StringBuilder sb = new StringBuilder(InputNumber);
            sb.Append("#");
            InputNumber = sb.ToString();
        }

        /// <summary>
        /// Removes the last character, so "123" becomes "12"; an empty string is left unchanged and
        /// the parameter is unused.
        /// </summary>
        private void ExecuteBackspaceCommand(object i)
        {
            if (InputNumber.Length > 0)
            {
                InputNumber = InputNumber.Remove(InputNumber.Length - 1);
            }
        }

        private void ExecuteSelectedDialpadCommand()
        {
            IsOnDialpadMode = true;
        }

        private void ExecuteSelectedSIPCommand()
        {
            IsOnDialpadMode = false;
        }

        /// <summary>
        /// Sends InputNumber in keypad mode and SIPURIContent in SIP mode. Empty strings are still
        /// forwarded, and nothing happens when there is no subscriber.
        /// </summary>
        private void ExecuteOnHookCommand()
        {
            if (IsOnDialpadMode)
            {
                ExecuteCallByNumberEvt?.Invoke(InputNumber);
            }
            else
            {
                ExecuteCallByNumberEvt?.Invoke(SIPURIContent);
            }
        }

        /// <summary>
        /// Handles long presses. "1" to "9" dial the matching speed dial entry, "Backspace" clears
        /// the whole number, and "0" or any other text does nothing. A null parameter falls through
        /// to default, while a non-string parameter fails the cast.
        /// </summary>
        private void ExecuteHoldButtonCommand(object param)
        {
            string paramString = (string)param;
            switch (paramString)
            {
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                case "6":
                case "7":
                case "8":
                case "9":
                    // Only the nine single-digit strings reach this line, so the parse always
                    // yields 1 to 9.
                    CheckSpeedDialAndCall(int.Parse(paramString));
                    break;
                case "Backspace":
                    InputNumber = "";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Iterate through contact list to find if the digit if the speed dial
        /// </summary>
        /// <param name="speedDialNumb">The speed dial in int</param>
        private void CheckSpeedDialAndCall(int speedDialNumb)
        {
            // Scans contacts in list order, then their entries. The first entry with the requested
            // digit is shown in InputNumber, called, and the scan ends. If no entry matches,
            // nothing changes.
            List<ContactModel> lstPhoneContacts =  GetPhoneBookContactsEvt();
            foreach (ContactModel currContactModel in lstPhoneContacts)
	        {
		        foreach (PhoneEntryModel currentPhoneEntry in currContactModel.LstPhoneEntries)
		        {
			        if (currentPhoneEntry.SpdDial > 0 && currentPhoneEntry.SpdDial == speedDialNumb)
			        {
                        InputNumber = currentPhoneEntry.PhoneNumber.ToString();
                        ExecuteCallEvt?.Invoke(currentPhoneEntry.PhoneNumber, currContactModel.Id, -1);
                        return;
			        }
		        }
	        }
        }

        /// <summary>
        /// Same behaviour as ExecuteOnHookCommand: the text of the active mode goes to
        /// ExecuteCallByNumberEvt.
        /// </summary>
        private void ExecuteOffHookCommand()
        {
            if (IsOnDialpadMode)
            {
                ExecuteCallByNumberEvt?.Invoke(InputNumber);
            }
            else
            {
                ExecuteCallByNumberEvt?.Invoke(SIPURIContent);
            }
        }

        private void ExecuteFlashLightingCommandCommand()
        {
            try
            {
                _boxManager.Socket_SendMessage(
                    CmdProvider.GetDialerHookFlashCmd(1, EDialerPhoneType.Telco), true);
            }
            catch (Exception err)
            {
                _logger.LogIt(ELogLevels.Error,err.ToString());
            }
        }

        #endregion


        private void InitCustomButtonCommand()
        {
        }

        /// <summary>
        /// The order matters. Setting CurrentScreen and then IsOnDialpadMode runs the screen
        /// handler twice, using the current CustomUserUIaction. The explicit button flags set
        /// afterwards override whatever the handler chose, so left and right end up shown and
        /// cancel hidden.
        /// </summary>
        public void InitDefaultData()
        {
            TitleSubToolbar = Resources.Dialer;
            CurrentScreen = CurrentScreen.Dialer_Dialpad;
            IsOnHook = true;
            IsOnDialpadMode = true;
            CanShowFlashLighting = false;
            CanShowSpeedDialPopup = false;
            CanShowLeftButton = true;
            CanShowRightButton = true;
            CanShowCancelButton = false;
            IsBackspaceEnable = true;
            InitCustomButtonCommand();
        }

        /// <summary>
        /// A Telco phone shows the flash button and forces keypad mode, which rebuilds the toolbar.
        /// Any other type only hides flash and keeps the current mode.
        /// </summary>
        public void PhoneTypeChanged(bool isTelco)
        {
            if (isTelco)
            {
                CanShowFlashLighting = true;
                IsOnDialpadMode = true;
            }
            else
            {
                CanShowFlashLighting = false;
            }
        }

        /// <summary>
        /// Routes through IsOnDialpadMode, so the screen and toolbar follow as well.
        /// </summary>
        public void SetKeypadOrSIPActivate(bool isKeypadOn)
        {
            IsOnDialpadMode = isKeypadOn;
        }

        /// <summary>
        /// Only Enter raises SipURIKeyUPEvt with the current URI; all other keys are ignored.
        /// </summary>
        public void SipURIKeyUpHandler(object sender, KeyEventArgs e)
        {
            if(e.Key == (Key.Enter))
            {
                SipURIKeyUPEvt?.Invoke(SIPURIContent);
            }
            
        }

        /// <summary>
        /// Skips the speed dial screen, because rerunning the handler there would open the dialog
        /// again; other screens get their toolbar rebuilt.
        /// </summary>
        public void RefreshLayout()
        {
            if (CurrentScreen != CurrentScreen.Dialer_SpeedDial)
                ScreenStateChangedHandler(CurrentScreen);
        }

        /// <summary>
        /// Forwards the button name and state unchanged to ButtonStateChangedEvt, if it has a
        /// subscriber.
        /// </summary>
        public void ButtonAction(string btnName, ButtonState state)
        {
            ButtonStateChangedEvt?.Invoke(btnName, state);
        }

        
        /// <summary>
        /// Without a refresh, the screen moves to the keypad only during a transfer or add-call,
        /// and is left alone otherwise. With a refresh, the current layout is rebuilt through
        /// RefreshLayout.
        /// </summary>
        public void UITransition(bool doRefresh)
        {
            if (!doRefresh)
            {
                switch (_boxManager.CustomUserUIaction)
                {
                    case ECustomUserUIactions.AssignedTransfer:
                    case ECustomUserUIactions.BlindTransfer:
                    case ECustomUserUIactions.AddCall:
                        CurrentScreen = CurrentScreen.Dialer_Dialpad;
                        break;
                    default:
                        break;
                }

            }
            else
            {
                RefreshLayout();
            }
            
        }
    }
}
