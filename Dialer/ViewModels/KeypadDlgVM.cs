/*
 * Keeps the number being typed on a dialer keypad and exposes it, together with a VOIP flag and a
 * backspace-enabled flag, as bindable properties. Keypad buttons reach the view model through
 * relay commands that are built on first use. Digit, star and hash commands append one character
 * to InputNumber, backspace drops the last character, and holding backspace clears the whole
 * number. The flash command sends a hook-flash command through the shared BoxManager, and
 * ButtonAction passes a button name and state on to subscribers of ButtonStateChangedEvt.
 */
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Properties;
using Dialer.Helpers;
using System;
using System.Text;
using System.Windows.Input;
using ViewModelSupport;

namespace Dialer.ViewModels
{
    public class KeypadDlgVM : ViewModelBase
    {
        /// <summary>
        /// The button name is whatever string the caller of ButtonAction passes; this class never
        /// checks it.
        /// </summary>
        public delegate void ButtonStateChangedHandler(string btnName, ButtonState state);

        #region Binding properties
        public event ButtonStateChangedHandler ButtonStateChangedEvt;

        /// <summary>
        /// Starts empty rather than null, so the first digit press can seed a StringBuilder and
        /// backspace can read Length without a null check.
        /// </summary>
        private string _inputNumber = "";
        private bool _isBackspaceEnable = false;
        private bool _isVOIPPhone;
        private BoxManager _boxManager;

        public KeypadDlgVM(BoxManager boxManager, EDialerPhoneType phoneType)
        {
            _boxManager = boxManager;
            // Only the VOIP dialer type sets the flag; every other phone type leaves it false.
            IsVOIPPhone = phoneType == EDialerPhoneType.VOIP_TYPE_DIALER ? true : false;
            // Backspace is enabled from construction, and nothing in this class turns it off
            // again.
            IsBackspaceEnable = true;
        }

        public bool IsVOIPPhone
        {
            get { return _isVOIPPhone; }
            set
            {
                _isVOIPPhone = value;
                RaisePropertyChanged("IsVOIPPhone");
                
            }
        }

        public string InputNumber
        {
            get { return _inputNumber; }
            set { _inputNumber = value; RaisePropertyChanged("InputNumber"); }
        }

        //Button Enable-------------
        public bool IsBackspaceEnable
        {
            get { return _isBackspaceEnable; }
            set
            {
                _isBackspaceEnable = value;
                RaisePropertyChanged("IsBackspaceEnable");
            }
        }

        #endregion

        #region ICommand handler

        #region FLashLighting
        private ICommand _flashLightingCommand;
        public ICommand FlashLightingCommand
        {
            // Each command is created on first access and then cached, so every binding gets the
            // same instance; its can-execute delegate always returns true.
            get { return _flashLightingCommand ?? (_flashLightingCommand = new RelayCommand(param => ExecuteFlashLightingCommandCommand(), param => true)); }
        }
        #endregion

        #region HoldButtonCommand
        private ICommand _holdButtonCommand;
        public ICommand HoldButtonCommand
        {
            get { return _holdButtonCommand ?? (_holdButtonCommand = new RelayCommand(param => ExecuteHoldButtonCommand(param), param => true)); }
        }
        #endregion

        #region NumberCommand
        private ICommand _numberCommand;
        public ICommand NumberCommand
        {
            get { return _numberCommand ?? (_numberCommand = new RelayCommand(param => ExecuteNumberCommand(param), param => true)); }
        }
        #endregion

        #region BackspaceCommand
        private ICommand _backspaceCommand;
        public ICommand BackspaceCommand
        {
            get { return _backspaceCommand ?? (_backspaceCommand = new RelayCommand(param => ExecuteBackspaceCommand(), param => true)); }
        }
        #endregion

        #endregion

        #region Internal Private Handler

        #region HoldButtonCommand method
        private void ExecuteHoldButtonCommand(object param)
        {
            // The parameter is cast to a string naming the held button. Only "Backspace" has an
            // effect, clearing the whole number at once; any other name does nothing.
            switch ((string)param)
            {
                case "Backspace":
                    InputNumber = "";
                    break;
            }
        }
        #endregion

        #region NumberCommand method
        private void ExecuteNumberCommand(object param)
        {
            // The builder starts from the current number, so a press appends rather than replaces:
            // "55" plus param "1" gives "551". A parameter outside 0-9, * and # matches no case,
            // so InputNumber is reassigned unchanged, which still raises the change notification.
            StringBuilder sb = new StringBuilder(InputNumber);
            switch ((string)param)
            {
                case "1":
                    sb.Append("1");
                    break;
                case "2":
                    sb.Append("2");
                    break;
                case "3":
                    sb.Append("3");
                    break;
                case "4":
                    sb.Append("4");
                    break;
                case "5":
                    sb.Append("5");
                    break;
                case "6":
                    sb.Append("6");
                    break;
                case "7":
                    sb.Append("7");
                    break;
                case "8":
                    sb.Append("8");
                    break;
                case "9":
                    sb.Append("9");
                    break;
                case "0":
                    sb.Append("0");
                    break;
                case "*":
                    sb.Append("*");
                    break;
                case "#":
                    sb.Append("#");
                    break;
            }
            InputNumber = sb.ToString();

        }
        #endregion

        #region BackspaceCommand Method
        private void ExecuteBackspaceCommand()
        {
            // The length guard covers the empty case, where Remove(-1) would throw. For a
            // non-empty number the last character is cut: "551" becomes "55".
            if (InputNumber.Length > 0)
            {
                InputNumber = InputNumber.Remove(InputNumber.Length - 1);
            }
        }
        #endregion

        #region FlashLOghtingCmd method
        /// <summary>
        /// To send the cmd to the BM to handle FlashLightning.
        /// </summary>
        private void ExecuteFlashLightingCommandCommand()
        {
            try
            {
                // Builds the hook-flash command from CmdProvider with the value 1 and the Telco
                // phone type, whatever IsVOIPPhone holds, and hands it to the socket with true as
                // the second argument.
                _boxManager.Socket_SendMessage(CmdProvider.GetDialerHookFlashCmd(
                        1,
                        EDialerPhoneType.Telco), true);
            }
            catch (Exception error)
            {
                // A failed send is only written to the console, so the command never throws back
                // into the UI.
                Console.WriteLine("ActiveCall_Keypad_FlashLightingRequestEvt. " + error.Message);
            }
        }
        #endregion

        #endregion endInternal Private Handler

        public void ButtonAction(string btnName, ButtonState state)
        {
            // The event is raised only when it has subscribers; with none, the call does nothing.
            if (ButtonStateChangedEvt != null)
            {
                ButtonStateChangedEvt(btnName, state);
            }
        }
    }
}
