using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.ValidationRules;
using Common;
using DmsProtocol_V1;
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using System.Windows.Input;

using System;
using System.Collections.ObjectModel;
using ViewModelSupport;
using System.Linq;

namespace CommonUI.ViewModels
{
    /// <summary>
    ///  ViewModel for a StackSettings
    /// </summary>
    public class ZalviroStackSettingsVM : ErrorHandlerViewModelBase, IStackSettingsVM, IViewProvider
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ZalviroStackSettingsVM() : base()
        {
            //
            // Create the model
            //
            Model = new ZalviroStackSettingsModel();
            // Unsubscribed in Dispose. The handler keeps the local caches in step with the model
            // and re-raises its notifications.
            Model.PropertyChanged += Model_PropertyChanged;
            // Snapshot taken once at construction, so zones added to the system later are not
            // listed.
            TimeZoneInfoList = new ObservableCollection<TimeZoneInfo>(TimeZoneInfo.GetSystemTimeZones());
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Detached before base disposal so the model stops calling into this instance.
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Handle 'PropertyChanged' from the Model
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Each cache is overwritten from the model before the notification is re-raised. A
            // binding that re-reads after a device-side change therefore sees the model value, not
            // a stale local edit.
            switch(e.PropertyName){
                case "TimeZone":
                    _TimeZoneCache = Model.TimeZone;
                    RaisePropertyChanged(nameof(SelectedTimeZoneInfo));
                    break;
                case "Password":
                    _PasswordCache = Model.Password;
                    break;
                case "UseDaylightSavings":
                    _UseDaylightSavingsCache = Model.UseDaylightSavings;
                    __UseDaylightSavingsCacheInitialized = true;
                    break;
                case "DeviceChanged":
                    // Rebuilds the clock master list and may pick a default master, which is
                    // written to the model.
                    ReinitializeNtpMaster();
                    RaisePropertyChanged(nameof(NtpClockMasterList));
                    break;
                case "NtpClockMaster":
                    _NtpClockMasterCache = Model.NtpClockMaster;
                    break;
                case "ManagerPort":
                    _ManagerPortCache = Model.ManagerPort;
                    _ManagerPortCacheIntialized = true;
                    break;
                case "DotOneXEnable":
                    _DotOneXEnableCache = Model.DotOneXEnable;
                    _DotOneXEnableCacheInitialized = true;
                    break;
                case "DotOneXAuthType":
                    _DotOneXAuthTypeCache = Model.DotOneXAuthType;
                    _DotOneXAuthTypeCacheInitialized = true;
                    //
                    // These items are dependent on the DotOneXAuthType. This is a cheap way to reset the state of these
                    // items when the DotOneXAuthType changes.
                    //
                    RaisePropertyChanged(nameof(IsUsernameAvailable));
                    RaisePropertyChanged(nameof(IsPasswordAvailable));
                    RaisePropertyChanged(nameof(IsIdentityAvailable));
                    RaisePropertyChanged(nameof(IsClientCertAvailable));
                    RaisePropertyChanged(nameof(IsCaCertAvailable));
                    RaisePropertyChanged(nameof(IsPrivateKeyAvailable));
                    RaisePropertyChanged(nameof(IsPrivateKeyPasswordAvailable));
                    RaisePropertyChanged(nameof(IsPeapVersionAvailable));
                    RaisePropertyChanged(nameof(IsInnerAuthenticationAvailable));
                    RaisePropertyChanged(nameof(IsAnonymousIdentityAvailable));
                    // Re-raised so the inner authentication choices are rebuilt for the new type.
                    RaisePropertyChanged(nameof(InnerAuthenticationList));
                    break;
            }
            // Every model property name is forwarded unchanged, so view model properties must keep
            // the model's names for their bindings to update.
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion Constructors

        #region Model

        /// <summary>
        /// Get / Set the main protocol based StackSettings Model (value changes are sent to the firmware)
        /// </summary>
        protected ZalviroStackSettingsModel Model { get; set; }

        #endregion Model

        /// <summary>
        /// Null means there is no local value, and the getters read the model instead.
        /// </summary>
        private string _PasswordCache;
        private string _TimeZoneCache;
        #region From StackSettingsModel

        /// <summary>
        /// The Timezone of the device
        /// </summary>
        private string TimeZone
        {
            get
            {
                if (_TimeZoneCache == null)
                    return Model.TimeZone;
                else
                    return _TimeZoneCache;
            }
            set
            {
                _TimeZoneCache = value;

                Model.TimeZone = value;
            }
        }

        public TimeZoneInfo SelectedTimeZoneInfo {
            get {
                try
                {
                    // FindSystemTimeZoneById throws for an unknown or null id. Any failure shows
                    // the local zone, which is not written back to the model until the user picks
                    // one.
                    return TimeZoneInfo.FindSystemTimeZoneById(TimeZone);
                }
                catch
                {
                    return TimeZoneInfo.Local;
                }
            }
            set {
                if (value == null)
                    throw new ArgumentNullException(nameof(SelectedTimeZoneInfo));
                // Only the Id string is kept, through the TimeZone setter, which updates both the
                // cache and the model.
                TimeZone = value.Id;
            }
        }

        public ObservableCollection<TimeZoneInfo> TimeZoneInfoList { get; }

        /// <summary>
        /// The Password required
        /// </summary>
        public string Password
        {
            get {
                // An empty edit also falls back, so clearing the box shows the model's password
                // again rather than an empty value.
                if (string.IsNullOrEmpty(_PasswordCache))
                    return Model.Password;
                else
                    return _PasswordCache;
            }
            set 
            {
                // Only the pending edit changes here. The model receives it in PasswordLostFocus,
                // and only once it validates.
                _PasswordCache = value;

                IsPasswordValid();
            }
        }

        /// <summary>
        /// Get the Max Password length
        /// </summary>
        public uint PasswordMax { get { return Model.PasswordMax; } }


        /// <summary>
        /// Display state only; it is never sent to the model.
        /// </summary>
        private bool _IsPasswordObfuscated = true;
        public bool IsPasswordObfuscated {
            get
            { 
                return _IsPasswordObfuscated;
            }
            set
            {
                _IsPasswordObfuscated = value;
                RaisePropertyChanged(nameof(IsPasswordObfuscated));
            }
        }

        /// <summary>
        /// Validate the current password
        /// </summary>
        /// <returns></returns>
        private bool IsPasswordValid()
        {
            // Setting Password to null therefore throws here.
            if (_PasswordCache == null)
                throw new ArgumentNullException(nameof(_PasswordCache));

            // The rule must put a string in ErrorContent, or the cast below fails.
            ValidationResult result = new PasswordValidationRule().Validate(_PasswordCache, System.Globalization.CultureInfo.CurrentCulture);

            if (result.IsValid == true)
            {
                RemoveErrors(nameof(Password));
                return true;
            }
            else
            {
                // Clearing first leaves at most one message from this rule on Password.
                RemoveErrors(nameof(Password));
                AddError(nameof(Password), (string)result.ErrorContent, true);
                return false;
            }
        }

        /// <summary>
        /// Value-type caches use a separate initialized flag because false and 0 are real settings
        /// and cannot mark "no local value". The flag, not the value, decides whether the model is
        /// read.
        /// </summary>
        private bool _UseDaylightSavingsCache;
        private bool __UseDaylightSavingsCacheInitialized = false;
        /// <summary>
        /// If <see langword="true"/> then DayLight Savings are in effect on this device (Standard Time or Daylight Saving Time)
        /// </summary>
        public bool UseDaylightSavings 
        { 
            get 
            {
                if (__UseDaylightSavingsCacheInitialized)
                    return _UseDaylightSavingsCache;
                else
                    return Model.UseDaylightSavings; 
            } 
            set 
            {
                _UseDaylightSavingsCache = value;
                __UseDaylightSavingsCacheInitialized = true;
                Model.UseDaylightSavings = value; 
            } 
        }

        /// <summary>
        /// The User Name required
        /// </summary>
        public string UserName { get { return Model.UserName; } set { Model.UserName = value; } }

        /// <summary>
        /// Get the Max User Name length
        /// </summary>
        public uint UserNameMax { get { return Model.UserNameMax; } }

        /// <summary>
        /// Address of the primary NTP server
        /// </summary>
        public string NTPServer1 { get { return Model.NTPServer1; } set { Model.NTPServer1 = value; } }

        /// <summary>
        /// Get the Max primary NTP server length
        /// </summary>
        public uint NTPServer1Max { get { return Model.NTPServer1Max; } }

        /// <summary>
        /// Address of the secondary NTP server
        /// </summary>
        public string NTPServer2 { get { return Model.NTPServer2; } set { Model.NTPServer2 = value; } }

        /// <summary>
        /// Get the Max secondary NTP server length
        /// </summary>
        public uint NTPServer2Max { get { return Model.NTPServer2Max; } }

        /// <summary>
        /// The list stays null until the first DeviceChanged notification.
        /// </summary>
        private string _NtpClockMasterCache;
        private ObservableCollection<string> _NtpClockMasterList;
        /// <summary>
        /// Get/Set the NTP Clock Master choice
        /// </summary>
        public string NtpClockMaster 
        { 
            get {
                if (_NtpClockMasterCache == null)
                    return Model.NtpClockMaster; 
                else
                    return _NtpClockMasterCache;
            } 
            set 
            { 
                _NtpClockMasterCache = value; 
                Model.NtpClockMaster = value; 
            } 
        }

        /// <summary>
        /// List of NTP clock master Ips
        /// </summary>
        public ObservableCollection<string> NtpClockMasterList { get { return _NtpClockMasterList; } }

        private void ReinitializeNtpMaster()
        {
            // A new collection replaces the old one on every device change instead of being
            // updated in place. The first entry is chosen only when no master is set and the list
            // is non-empty, and that choice is written to the model.
            _NtpClockMasterList = new ObservableCollection<string>(Model.GetNtpClockMasterList());

            //
            // This needs to be repeated every time the device changes so that the
            // value is set properly.
            //
            if (string.IsNullOrEmpty(NtpClockMaster) && NtpClockMasterList.Count > 0)
                NtpClockMaster = NtpClockMasterList[0];
        }

        /// <summary>
        /// Get / Set the value of the PrivateCommunity
        /// </summary>
        public string PrivateCommunity { get { return Model.PrivateCommunity; } set { Model.PrivateCommunity = value; } }

        /// <summary>
        /// Get the Max PrivateCommunity length
        /// </summary>
        public uint PrivateCommunityMax { get { return Model.PrivateCommunityMax; } }

        /// <summary>
        /// Get / Set the value of the PublicCommunity
        /// </summary>
        public string PublicCommunity { get { return Model.PublicCommunity; } set { Model.PublicCommunity = value; } }

        /// <summary>
        /// Get the Max PublicCommunity length
        /// </summary>
        public uint PublicCommunityMax { get { return Model.PublicCommunityMax; } }

        /// <summary>
        /// Same pattern as the daylight savings cache: once set, the model value is no longer read
        /// until the model reports a change.
        /// </summary>
        private int _ManagerPortCache;
        private bool _ManagerPortCacheIntialized;
        public int ManagerPort 
        { 
            get
            {
                if (_ManagerPortCacheIntialized)
                    return _ManagerPortCache;
                else
                    return Model.ManagerPort;
            }
            set 
            { 
                _ManagerPortCache = value;
                _ManagerPortCacheIntialized = true;
                Model.ManagerPort = value;
            } 
        }

        public int ManagerPortMax { get { return Model.ManagerPortMax; } }
        public int ManagerPortMin { get { return Model.ManagerPortMin; } }
        public int ManagerPortIncrement { get { return Model.ManagerPortIncrement; } }
        /// <summary>
        /// Maps to the model's ManagerPortPrecision.
        /// </summary>
        public byte ManagerPortPer { get { return Model.ManagerPortPrecision; } }

        /// <summary>
        /// Get / Set the Manager IP Address
        /// </summary>
        public string ManagerIP { get { return Model.ManagerIP; } set { Model.ManagerIP = value; } }

        /// <summary>
        /// Get the maximum Manager IP address length
        /// </summary>
        public uint ManagerIPMax { get { return Model.ManagerIPMax; } }

        /// <summary>
        /// Gets whether SMTP settings are available
        /// </summary>
        public bool HasSMTP
        {
            // Always false here. UseSMTP, EmailGroup and EmailRoute are held only in this class
            // and never reach the model, and their maximum lengths are 0.
            get
            {
                return false;
            }
        }

        public bool UseSMTP { get; set; } = false;

        public string EmailGroup { get; set; }
        public uint EmailGroupMax { get { return 0; } }

        public string EmailRoute { get; set; }
        public uint EmailRouteMax { get { return 0; } }

        // 802.1x
        private byte _DotOneXEnableCache;
        private bool _DotOneXEnableCacheInitialized = false;
        /// <summary>
        /// Get / Set the DotOneXEnable
        /// </summary>
        public byte DotOneXEnable
        {
            get 
            {
                if (_DotOneXEnableCacheInitialized)
                    return _DotOneXEnableCache;
                else
                    return Model.DotOneXEnable; 
            }
            set 
            { 
                _DotOneXEnableCache = value;
                _DotOneXEnableCacheInitialized = true;

                Model.DotOneXEnable = value; 
            }
        }

        /// <summary>
        /// Get the DotOneXAuthType List
        /// </summary>
        public List<string> DotOneXAuthTypeList
        {
            get { return PropertyHelpers.EnumToResourceStringList(typeof(EDotOneXAuthType)); }
        }

        // 802.1x
        private byte _DotOneXAuthTypeCache;
        private bool _DotOneXAuthTypeCacheInitialized = false;

        /// <summary>
        /// Get /  Set the DotOneXAuthType
        /// </summary>
        public byte DotOneXAuthType
        {
            get {
                if (_DotOneXAuthTypeCacheInitialized)
                    return _DotOneXAuthTypeCache;
                else
                    return Model.DotOneXAuthType; 
            }
            set
            { 
                _DotOneXAuthTypeCache = value;
                _DotOneXAuthTypeCacheInitialized = true;
                Model.DotOneXAuthType = value; 
            }
        }

        /// <summary>
        /// Get /  Set the DotOneXUserName
        /// </summary>
        public string DotOneXUserName { get { return Model.DotOneXUserName; } set { Model.DotOneXUserName = value; } }

        /// <summary>
        /// Get the Max DotOneXUserName length
        /// </summary>
        public uint DotOneXUserNameMax { get { return Model.UserNameMax; } }

        /// <summary>
        /// Get /  Set the DotOneXPassword
        /// </summary>
        public string DotOneXPassword { get { return Model.DotOneXPassword; } set { Model.DotOneXPassword = value; } }

        /// <summary>
        /// Get the Max DotOneXPassword length
        /// </summary>
        public uint DotOneXPasswordMax { get { return Model.PasswordMax; } }


        /// <summary>
        /// Get the PEAPVersion List
        /// </summary>
        public List<string> PEAPVersionList
        {
            get { return PropertyHelpers.EnumToResourceStringList(typeof(EPEAPVersion)); }
        }

        /// <summary>
        /// Get /  Set the PEAPVersion
        /// </summary>
        public byte PEAPVersion { get { return Model.PEAPVersion; } set { Model.PEAPVersion = value; } }

        /// <summary>
        /// Get the InnerAuthentication List
        /// </summary>
        public List<string> InnerAuthenticationList
        {
            get {
                List<Enum> filter = new List<Enum>();
                // Type 3 is the only type that offers a PEAP version. While it is selected, every
                // read writes 0 to the model's InnerAuthentication, including the read caused by
                // the auth type change notification.
                if (DotOneXAuthType == 3)
                {
                    filter.Add(EInnerAuthentication.MSCHAPV2);
                    filter.Add(EInnerAuthentication.MD5);
                    filter.Add(EInnerAuthentication.GTC);
                    filter.Add(EInnerAuthentication.PAP);
                    filter.Add(EInnerAuthentication.MSCHAP);

                    //
                    // When switching to PEAP, reset the inner authentication selection
                    //
                    InnerAuthentication = 0;
                }

                return PropertyHelpers.FilteredEnumToResourceStringList(typeof(EInnerAuthentication), filter.ToArray());
            }
        }

        /// <summary>
        /// Get /  Set the InnerAuthentication
        /// </summary>
        public byte InnerAuthentication { get { return Model.InnerAuthentication; } set { Model.InnerAuthentication = value; } }

        /// <summary>
        /// Get / Set the AnonymousIdentity
        /// </summary>
        public string AnonymousIdentity { get { return Model.AnonymousIdentity; } set { Model.AnonymousIdentity = value; } }

        public int AnonymousIdentityMax { get { return Model.AnonymousIdentityMax; } }
        public int AnonymousIdentityMin { get { return Model.AnonymousIdentityMin; } }
        public int AnonymousIdentityIncrement { get { return Model.AnonymousIdentityIncrement; } }

        /// <summary>
        /// Get /  Set the Identity
        /// </summary>
        public string Identity { get { return Model.Identity; } set { Model.Identity = value; } }

        /// <summary>
        /// Fixed limit taken from CDotOneX, not a per-device value from the model.
        /// </summary>
        public int IdentityMax { get { return (int)CDotOneX.IdentityMax; } }

        /// <summary>
        /// Get /  Set the PrivateKeyPassword
        /// </summary>
        public string PrivateKeyPassword { get { return Model.PrivateKeyPassword; } set { Model.PrivateKeyPassword = value; } }

        /// <summary>
        /// Get the Max PrivateKeyPassword length
        /// </summary>
        public int PrivateKeyPasswordMax { get { return (int)CDotOneX.PrivateKeyPasswordMax; } }

        /// <summary>
        /// Get the CaCert name
        /// </summary>
        public string CaCertName { get { return Model.CaCertName; } }
        
        /// <summary>
        /// Get the ClientCert name
        /// </summary>
        public string ClientCertName { get { return Model.ClientCertName; } }

        /// <summary>
        /// Get the PrivateKey name
        /// </summary>
        public string PrivateKeyName { get { return Model.PrivateKeyName; } }

        #endregion From StackSettingsModel

        /// <summary>
        /// Availability by auth type. Type 0 shows username and password. Type 1 shows identity,
        /// client and CA certificates, private key and its password. Type 2 shows password,
        /// identity, CA certificate, inner authentication and anonymous identity. Type 3 shows
        /// password, identity, CA certificate, PEAP version and inner authentication. Any other
        /// value enables none of them.
        /// </summary>
        public bool IsUsernameAvailable
        {
            get { return DotOneXAuthType == 0; }
        }

        public bool IsPasswordAvailable
        {
            get { return DotOneXAuthType == 0 || DotOneXAuthType == 2 || DotOneXAuthType == 3; }
        }

        public bool IsIdentityAvailable
        {
            get { return DotOneXAuthType == 1 || DotOneXAuthType == 2 || DotOneXAuthType == 3; }
        }

        public bool IsClientCertAvailable
        {
            get { return DotOneXAuthType == 1; }
        }

        public bool IsCaCertAvailable
        {
            get { return DotOneXAuthType == 1 || DotOneXAuthType == 2 || DotOneXAuthType == 3; }
        }

        public bool IsPrivateKeyAvailable
        {
            get { return DotOneXAuthType == 1; }
        }

        public bool IsPrivateKeyPasswordAvailable
        {
            get { return DotOneXAuthType == 1; }
        }

        public bool IsPeapVersionAvailable
        {
            get { return DotOneXAuthType == 3;}
        }

        public bool IsInnerAuthenticationAvailable
        {
            get { return DotOneXAuthType == 3 || DotOneXAuthType == 2; }
        }

        public bool IsAnonymousIdentityAvailable
        {
            get { return DotOneXAuthType == 2; }
        }



		#region IStackSettingsVM Implementation

		/// <summary>
		///  Set the connection so this viewmodel can reflect the current ZalviroStackSettings that are known on the remote
		///  controlled device
		/// </summary>
		/// <param name="stacksettings">The StackSettings Data Model object (Server or Msg)</param>
		public void SetDataModelObject(IStackSettings stacksettings)
        {
			// Only the model takes the data source. The local caches are not cleared here, so
			// earlier local values stay in effect until the model reports each property.
			Model.SetDataModelObject(stacksettings);
		}

		/// <summary>
		///  Called when the view actually enters, first class, in the view stack
		///  When it first become the prime front view
		/// </summary>
		public void EnterView()
        {
        }

        /// <summary>
        ///  Called when the view actuallyexits, first class, in the view stack
        ///  When it just if front of being deleted
        /// </summary>
        public void ExitView()
        {
        }

        #endregion IStackSettingsVM Implementation

        #region PasswordLostFocusCommand

        public ICommand PasswordLostFocusCommand
        {
            get {
                if (_PasswordLostFocusCommand == null)
                {
                    // Created once on first read and reused; it can always execute.
                    _PasswordLostFocusCommand = new RelayCommand(param => this.PasswordLostFocus(), param => true);
                }

                return _PasswordLostFocusCommand;
            }
        }
        private RelayCommand _PasswordLostFocusCommand;

        /// <summary>
        /// Make any Password changes take effect
        /// </summary>
        private void PasswordLostFocus()
        {
            // A null cache means there is no pending edit, for example right after a discard.
            if (_PasswordCache == null)
                return;

            // An edit is committed only if it validates and differs from the model. An invalid or
            // unchanged edit is dropped, and the box reverts to the model value.
            if (IsPasswordValid() && !Model.Password.Equals(_PasswordCache, StringComparison.CurrentCulture))
            {
                Model.Password = _PasswordCache;
            }
            else
            {
                _PasswordCache = null;
                RemoveErrors(nameof(Password));
                RaisePropertyChanged(nameof(Password));
            }
        }

        #endregion PasswordLostFocusCommand

        public ICommand FindCertCommand
        {
            get
            {
                if (_FindCertCommand == null)
                {
                    _FindCertCommand = new RelayCommand(param => this.ExecuteFindCertCommand(param), param => true);
                }

                return _FindCertCommand;
            }
        }
        private RelayCommand _FindCertCommand;
        /// <summary>
        /// Kept per instance, so each new view model starts in Documents once.
        /// </summary>
        private bool _FirstTimeGettingTLSCerts = true;

        private void ExecuteFindCertCommand(object e)
        {
            // The command parameter names the target: "cacert", "client" or "private". Any other
            // value, or a non-string, stores nothing.
            string cert = e as string;

            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "All (*.key, *.crt, *.pem)|*.key;*.crt;*.pem|Key Files (*.key)|*.key|Certificates (*.crt)|*.crt|PEM Files (*.pem)|*.pem";

            //
            // First time, just go to the default location, afterwards it will remember.
            //
            if (_FirstTimeGettingTLSCerts)
            {
                openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                _FirstTimeGettingTLSCerts = false;
            }

            if (openFileDialog.ShowDialog() != false)
            {
                // The whole file is read before the target is checked, and read failures are not
                // caught here. Only the file name, without its folder, goes to the model along
                // with the bytes.
                byte[] cert_data = File.ReadAllBytes(openFileDialog.FileName);

                switch (cert)
                {
                    case "cacert":
                        Model.SetCaCertificate(Path.GetFileName(openFileDialog.FileName), cert_data);
                        break;
                    case "client":
                        Model.SetClientCertificate(Path.GetFileName(openFileDialog.FileName), cert_data);
                        break;
                    case "private":
                        Model.SetPrivateKey(Path.GetFileName(openFileDialog.FileName), cert_data);
                        break;
                }
            }
        }

        public ICommand ClearCertCommand
        {
            get
            {
                if (_ClearCertCommand == null)
                {
                    _ClearCertCommand = new RelayCommand(param => this.ExecuteClearCertCommand(param), param => true);
                }

                return _ClearCertCommand;
            }
        }
        private RelayCommand _ClearCertCommand;

        private void ExecuteClearCertCommand(object e)
        {
            string cert = e as string;

            // Uses the same keys as FindCertCommand; unknown keys are ignored.
            switch (cert)
            {
                case "cacert":
                    Model.ClearCaCertificate();
                    break;
                case "client":
                    Model.ClearClientCertificate();
                    break;
                case "private":
                    Model.ClearPrivateKey();
                    break;
            }
        }
    }
}
