using static CommonUI.Enumerations;
using MacroCommand.CommandComponents;
using Dialer.Helpers;
using System.Windows.Input;
using ViewModelSupport;

namespace Dialer.ViewModels
{
    /// <summary>
    /// The call-forwarding form: forward on or off, to which number, and when (index 0 always,
    /// 1 busy, 2 unanswered, as MainDialerVM sets it from the device's forwarding status).
    /// Update sends the forward key to the device; the device's status reply then refreshes the
    /// form through MainDialerVM.
    /// </summary>
    public class CallForwardingVM : ViewModelBase
    {
        public delegate void CallForwardingRequestHandler();
        public event CallForwardingRequestHandler CloseCallForwardingSettingRequestEvt;
        public event CallForwardingRequestHandler SelectContactCallForwardRequestEvt;

        private static readonly ECallForwardingType[] ForwardingTypes = { ECallForwardingType.All, ECallForwardingType.OnBusy, ECallForwardingType.OnNoReply };

        private GeneralDialerSettings _generalDialerSettings;
        private readonly BoxManager _boxManager;
        private string _forwardCallToContent = string.Empty;
        private int _selectedForwardingTypeIndex;
        private bool _activateForwardCalls;
        private bool _updateEnable = true;
        private bool _cfActivateEnable = true;
        private ICommand _backCommand, _selectContactCommand, _updateCommand;

        public CallForwardingVM(GeneralDialerSettings generalDialerSettings, BoxManager boxManager)
        {
            _generalDialerSettings = generalDialerSettings;
            _boxManager = boxManager;
        }

        public List<string> ForwardingTypeNames { get; } = ForwardingTypes.Select(t => EnumDescription.GetDescription(t)).ToList();

        /// <summary>
        /// The forward target as shown: the number, or the contact's name and number.
        /// </summary>
        public string ForwardCallToContent
        {
            get { return _forwardCallToContent; }
            set { _forwardCallToContent = value; RaisePropertyChanged("ForwardCallToContent"); }
        }

        public int SelectedForwardingTypeIndex
        {
            get { return _selectedForwardingTypeIndex; }
            set { _selectedForwardingTypeIndex = value; RaisePropertyChanged("SelectedForwardingTypeIndex"); }
        }

        public bool ActivateForwardCalls
        {
            get { return _activateForwardCalls; }
            set { _activateForwardCalls = value; RaisePropertyChanged("ActivateForwardCalls"); }
        }

        public bool UpdateEnable
        {
            get { return _updateEnable; }
            set { _updateEnable = value; RaisePropertyChanged("UpdateEnable"); }
        }

        public bool CFActivateEnable
        {
            get { return _cfActivateEnable; }
            set { _cfActivateEnable = value; RaisePropertyChanged("CFActivateEnable"); }
        }

        public ICommand BackCommand
        {
            get { return _backCommand ?? (_backCommand = new RelayCommand(param => CloseCallForwardingSettingRequestEvt?.Invoke(), param => true)); }
        }

        public ICommand SelectContactCommand
        {
            get { return _selectContactCommand ?? (_selectContactCommand = new RelayCommand(param => SelectContactCallForwardRequestEvt?.Invoke(), param => true)); }
        }

        public ICommand UpdateCommand
        {
            get { return _updateCommand ?? (_updateCommand = new RelayCommand(param => ExecuteUpdateCommand(), param => UpdateEnable)); }
        }

        /// <summary>
        /// Fills the form from the forwarding state last reported by the device.
        /// </summary>
        public void UpdateData(GeneralDialerSettings generalDialerSettings)
        {
            _generalDialerSettings = generalDialerSettings;
            ActivateForwardCalls = generalDialerSettings.SwitchCallForwardingTitle;
            if (!string.IsNullOrEmpty(generalDialerSettings.CallForwrdNumbr) && string.IsNullOrEmpty(ForwardCallToContent))
                ForwardCallToContent = generalDialerSettings.CallForwrdNumbr;
            int index = Array.IndexOf(ForwardingTypes, generalDialerSettings.EnCallForwardingType);
            if (index >= 0)
                SelectedForwardingTypeIndex = index;
        }

        /// <summary>
        /// Announces forwarding to the box manager, so the device's off-hook reply is read as the
        /// forwarding dialog, and sends the forward key with the forwarding type as the device
        /// itself names it in its CFW_STATUS and CALL_FORWARD_ACTIVATION reports, and the target
        /// number in the same ";"-joined order: "KEY KEY_FORWARD CFW-BUSY;5551234" turns it on,
        /// "KEY KEY_FORWARD CFW-NONE" turns it off.
        /// </summary>
        private void ExecuteUpdateCommand()
        {
            _boxManager.CustomUserUIaction = ECustomUserUIactions.CallForwarding;
            string command = CmdProvider.GetKeyCallForwardingCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER);
            if (ActivateForwardCalls)
            {
                string number = (ForwardCallToContent ?? string.Empty).Trim().Split(' ').Last();
                if (string.IsNullOrEmpty(number))
                    return;
                _generalDialerSettings.EnCallForwardingType = ForwardingTypes[Math.Max(0, SelectedForwardingTypeIndex)];
                command += " " + EnumDescription.GetDescription(_generalDialerSettings.EnCallForwardingType) + ";" + number;
            }
            else
            {
                command += " " + EnumDescription.GetDescription(ECallForwardingType.None);
            }
            _boxManager.Socket_SendMessage(command, true);
            _boxManager.Socket_SendMessage(CmdProvider.GetInquireCallForwardingStatus(1, EDialerPhoneType.VOIP_TYPE_DIALER), true);
        }
    }
}
