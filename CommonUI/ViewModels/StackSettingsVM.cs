/*
 * Presents a device stack's settings for editing: time zone, login password and user name, NTP
 * servers and clock master, community strings, manager address and port, SMTP and the DotOneX
 * authentication fields. Most properties pass straight through to a StackSettingsModel. A few keep
 * a local cache: the setter fills it, Model_PropertyChanged refreshes it whenever the model
 * reports a change, and the getter prefers it over the model. Every model change is raised again
 * on this view model under the same name, and some changes also raise the names of properties that
 * depend on them. The password stays in its cache and is validated while typed; it reaches the
 * model only through PasswordLostFocusCommand. Certificate and key files are picked or cleared
 * through two commands, and each command's parameter selects the slot.
 */
using static CommonUI.Enumerations;
using BusinessModels;
using DmsProtocol_V1;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.ValidationRules;
using ViewModelSupport;
using Common;
using Microsoft.Win32;

using System;
using System.Windows.Input;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Errors recorded with AddError and RemoveErrors belong to the base class; in this class only
    /// the Password property records any.
    /// </summary>
    public class StackSettingsVM : ErrorHandlerViewModelBase, IStackSettingsVM, IViewProvider
    {
        /// <summary>
        /// Each cache shadows one model property. A null reference cache, or a false Initialized
        /// flag, means nothing is cached yet and the getter falls back to the model. The value-type
        /// caches need separate flags because 0 or false can be a real setting.
        /// </summary>
        private string _TimeZoneCache = null;
        private string _PasswordCache = null;
        private bool _UseDaylightSavingsCache;
        private bool __UseDaylightSavingsCacheInitialized;
        private string _NtpClockMasterCache = null;
        /// <summary>
        /// Null until the model reports DeviceChanged. ReinitializeNtpMaster then replaces it with
        /// a new collection instead of editing it, so bindings only pick up the new list through
        /// the NtpClockMasterList notification raised afterwards.
        /// </summary>
        private ObservableCollection<string> _NtpClockMasterList;
        private int _ManagerPortCache = 0;
        private bool _ManagerPortCacheIntialized = false;
        private bool _UseSMTPCache = false;
        private bool _UseSMTPCacheInitialized = false;
        private byte _DotOneXEnableCache = 0;
        private bool _DotOneXEnableCacheInitialized = false;
        private byte _DotOneXAuthTypeCache = 0;
        private bool _DotOneXAuthTypeCacheInitialized = false;

        /// <summary>
        /// The handler is attached right after the model is created, so no model notification is
        /// missed. The time zone list is a snapshot of the zones the operating system knows when
        /// this object is constructed.
        /// </summary>
        public StackSettingsVM()
            : base()
        {
            Model = new StackSettingsModel();

            Model.PropertyChanged += Model_PropertyChanged;

            TimeZoneInfoList = new ObservableCollection<TimeZoneInfo>(TimeZoneInfo.GetSystemTimeZones());
        }

        /// <summary>
        /// Detaches from the model before disposing it, so a notification raised during the model's
        /// disposal does not reach this object; base disposal runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each case runs before the original name is raised again, so a binding to that name
        /// already sees the refreshed cache. Names without a case are only relayed.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "TimeZone":
                    _TimeZoneCache = Model.TimeZone;
                    // The view binds to SelectedTimeZoneInfo, not to the private TimeZone string,
                    // so that name must be raised as well.
                    this.RaisePropertyChanged("SelectedTimeZoneInfo");
                    break;
                case "Password":
                    _PasswordCache = Model.Password;
                    break;
                case "UseDaylightSavings":
                    _UseDaylightSavingsCache = Model.UseDaylightSavings;
                    __UseDaylightSavingsCacheInitialized = true;
                    break;
                case "DeviceChanged":
                    // A different device can offer different clock masters, so the list is
                    // rebuilt; if no master is set, the first entry becomes the master.
                    ReinitializeNtpMaster();
                    this.RaisePropertyChanged("NtpClockMasterList");
                    break;
                case "NtpClockMaster":
                    _NtpClockMasterCache = Model.NtpClockMaster;
                    break;
                case "ManagerPort":
                    _ManagerPortCache = Model.ManagerPort;
                    _ManagerPortCacheIntialized = true;
                    break;
                case "UseSMTP":
                    _UseSMTPCache = Model.UseSMTP;
                    _UseSMTPCacheInitialized = true;
                    break;
                case "DotOneXEnable":
                    _DotOneXEnableCache = Model.DotOneXEnable;
                    _DotOneXEnableCacheInitialized = true;
                    break;
                case "DotOneXAuthType":
                    _DotOneXAuthTypeCache = Model.DotOneXAuthType;
                    _DotOneXAuthTypeCacheInitialized = true;
                    // The auth type decides which DotOneX fields are shown and which inner
                    // authentication choices exist, so every dependent flag and the list are
                    // raised again.
                    this.RaisePropertyChanged("IsUsernameAvailable");
                    this.RaisePropertyChanged("IsPasswordAvailable");
                    this.RaisePropertyChanged("IsIdentityAvailable");
                    this.RaisePropertyChanged("IsClientCertAvailable");
                    this.RaisePropertyChanged("IsCaCertAvailable");
                    this.RaisePropertyChanged("IsPrivateKeyAvailable");
                    this.RaisePropertyChanged("IsPrivateKeyPasswordAvailable");
                    this.RaisePropertyChanged("IsPeapVersionAvailable");
                    this.RaisePropertyChanged("IsInnerAuthenticationAvailable");
                    this.RaisePropertyChanged("IsAnonymousIdentityAvailable");
                    this.RaisePropertyChanged("InnerAuthenticationList");
                    break;
            }
            this.RaisePropertyChanged(e.PropertyName);
        }

        protected StackSettingsModel Model { get; set; }

        /// <summary>
        /// Private string id behind SelectedTimeZoneInfo; the setter writes both the cache and the
        /// model.
        /// </summary>
        private string TimeZone
        {
            get
            {
                if (_TimeZoneCache == null)
                {
                    return Model.TimeZone;
                }
                return _TimeZoneCache;
            }
            set
            {
                _TimeZoneCache = value;
                Model.TimeZone = value;
            }
        }

        public TimeZoneInfo SelectedTimeZoneInfo
        {
            get
            {
                try
                {
                    // Any failure, including a null or unknown id, falls back to the local zone,
                    // so the picker always has a selection. This fallback is only displayed and is
                    // never written to the model.
                    return TimeZoneInfo.FindSystemTimeZoneById(TimeZone);
                }
                catch
                {
                    return TimeZoneInfo.Local;
                }
            }
            set
            {
                if (value == null)
                {
                    // Null is rejected because the zone id is written straight to the model.
                    throw new ArgumentNullException("SelectedTimeZoneInfo");
                }
                TimeZone = value.Id;
            }
        }

        public ObservableCollection<TimeZoneInfo> TimeZoneInfoList { get; private set; }

        /// <summary>
        /// Unlike the other cached getters, this one also falls back to the model when the cache is
        /// empty, so clearing the box shows the stored password again. The setter only caches and
        /// validates; the model is written by PasswordLostFocus. Setting null throws inside
        /// IsPasswordValid.
        /// </summary>
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(_PasswordCache))
                {
                    return Model.Password;
                }
                return _PasswordCache;
            }
            set
            {
                _PasswordCache = value;
                IsPasswordValid();
            }
        }

        public uint PasswordMax
        {
            get { return Model.PasswordMax; }
        }

        private bool _IsPasswordObfuscated = true;
        public bool IsPasswordObfuscated
        {
            get
            {
                return _IsPasswordObfuscated;

            }
            set
            {
                _IsPasswordObfuscated = value;
                this.RaisePropertyChanged("IsPasswordObfuscated");
            }
        }

        /// <summary>
        /// Returns the rule's verdict and keeps at most one Password error: the old entry is always
        /// removed first, and a new message is added only when the text is invalid. Throws when
        /// nothing has been typed since the last commit or revert.
        /// </summary>
        private bool IsPasswordValid()
        {
            if (_PasswordCache == null)
            {
                throw new ArgumentNullException("_PasswordCache");
            }
            ValidationResult result = new PasswordValidationRule().Validate(_PasswordCache, CultureInfo.CurrentCulture);
            if (result.IsValid)
            {
                RemoveErrors("Password");
                return true;
            }
            else
            {
                RemoveErrors("Password");
                AddError("Password", (string)result.ErrorContent, true);
                return false;
            }
        }

        /// <summary>
        /// Uses the same cache pattern as ManagerPort, UseSMTP and DotOneXEnable: the flag is set
        /// even when the value is false, so a cached false still wins over the model.
        /// </summary>
        public bool UseDaylightSavings
        {
            get
            {
                if (__UseDaylightSavingsCacheInitialized)
                {
                    return _UseDaylightSavingsCache;
                }
                return Model.UseDaylightSavings;
            }
            set
            {
                _UseDaylightSavingsCache = value;
                __UseDaylightSavingsCacheInitialized = true;
                Model.UseDaylightSavings = value;
            }
        }

        public string UserName
        {
            get
            {
                return Model.UserName;
            }
            set
            {
                Model.UserName = value;
            }
        }

        public uint UserNameMax
        {
            get { return Model.UserNameMax; }
        }

        public string NTPServer1
        {
            get
            {
                return Model.NTPServer1;
            }
            set
            {
                Model.NTPServer1 = value;
            }
        }

        public uint NTPServer1Max
        {
            get { return Model.NTPServer1Max; }
        }

        public string NTPServer2
        {
            get
            {
                return Model.NTPServer2;
            }
            set
            {
                Model.NTPServer2 = value;
            }
        }

        public uint NTPServer2Max
        {
            get { return Model.NTPServer2Max; }
        }

        /// <summary>
        /// A null cache falls back to the model, but an empty string does not, so an empty master
        /// set here is reported as empty.
        /// </summary>
        public string NtpClockMaster
        {
            get
            {

                if (_NtpClockMasterCache == null)
                {
                    return Model.NtpClockMaster;
                }
                return _NtpClockMasterCache;
            }
            set
            {
                _NtpClockMasterCache = value;
                Model.NtpClockMaster = value;
            }
        }

        public ObservableCollection<string> NtpClockMasterList
        {
            get
            {
                return _NtpClockMasterList;
            }
        }

        /// <summary>
        /// NtpClockMaster is read after the list is swapped. If the list is empty, an unset master
        /// stays unset. Example: with the list {A, B} and no master, A is written to both the cache
        /// and the model through the setter.
        /// </summary>
        private void ReinitializeNtpMaster()
        {
            _NtpClockMasterList = new ObservableCollection<string>(Model.GetNtpClockMasterList());
            if (string.IsNullOrEmpty(NtpClockMaster) && this.NtpClockMasterList.Count > 0)
            {
                this.NtpClockMaster = this.NtpClockMasterList[0];
            }
        }

        public string PrivateCommunity
        {
            get
            {
                return Model.PrivateCommunity;
            }
            set
            {
                Model.PrivateCommunity = value;
            }
        }

        public uint PrivateCommunityMax
        {
            get { return Model.PrivateCommunityMax; }
        }

        public string PublicCommunity
        {
            get
            {
                return Model.PublicCommunity;
            }
            set
            {
                Model.PublicCommunity = value;
            }
        }

        public uint PublicCommunityMax
        {
            get { return Model.PublicCommunityMax; }
        }

        /// <summary>
        /// The setter does no range check; the minimum, maximum, increment and precision below come
        /// from the model and are only for the view's numeric input.
        /// </summary>
        public int ManagerPort
        {
            get
            {
                if (_ManagerPortCacheIntialized)
                {
                    return _ManagerPortCache;
                }
                return Model.ManagerPort;
            }
            set
            {
                _ManagerPortCache = value;
                _ManagerPortCacheIntialized = true;
                Model.ManagerPort = value;
            }
        }

        public int ManagerPortMax
        {
            get { return Model.ManagerPortMax; }
        }

        public int ManagerPortMin
        {
            get { return Model.ManagerPortMin; }
        }

        public int ManagerPortIncrement
        {
            get { return Model.ManagerPortIncrement; }
        }

        public byte ManagerPortPer
        {
            get { return Model.ManagerPortPrecision; }
        }

        public string ManagerIP
        {
            get
            {
                return Model.ManagerIP;
            }
            set
            {
                Model.ManagerIP = value;
            }
        }

        public uint ManagerIPMax
        {
            get { return Model.ManagerIPMax; }
        }

        /// <summary>
        /// Constant true, so SMTP options are offered for every device.
        /// </summary>
        public bool HasSMTP
        {
            get { return true; }
        }

        public bool UseSMTP
        {
            get
            {
                if (_UseSMTPCacheInitialized)
                {
                    return _UseSMTPCache;
                }
                return Model.UseSMTP;
            }
            set
            {
                _UseSMTPCache = value;
                _UseSMTPCacheInitialized = true;
                Model.UseSMTP = value;
            }
        }

        public string EmailGroup
        {
            get
            {
                return Model.EmailGroup;
            }
            set
            {
                Model.EmailGroup = value;
            }
        }

        public uint EmailGroupMax
        {
            get { return Model.EmailGroupMax; }
        }

        public string EmailRoute
        {
            get
            {
                return Model.EmailRoute;
            }
            set
            {
                Model.EmailRoute = value;
            }
        }

        public uint EmailRouteMax
        {
            get { return Model.EmailRouteMax; }
        }

        public byte DotOneXEnable
        {
            get
            {
                if (_DotOneXEnableCacheInitialized)
                {
                    return _DotOneXEnableCache;
                }
                return Model.DotOneXEnable;
            }
            set
            {
                _DotOneXEnableCache = value;
                _DotOneXEnableCacheInitialized = true;
                Model.DotOneXEnable = value;
            }
        }

        public List<string> DotOneXAuthTypeList
        {
            get
            {
                return PropertyHelpers.EnumToResourceStringList(typeof(EDotOneXAuthType));
            }
        }

        public byte DotOneXAuthType
        {
            get
            {
                if (_DotOneXAuthTypeCacheInitialized)
                {
                    return _DotOneXAuthTypeCache;
                }
                return Model.DotOneXAuthType;
            }
            set
            {
                // This must be computed before the cache is overwritten, while DotOneXAuthType
                // still returns the old type. For example, switching from TLS to PEAP gives true
                // and resets InnerAuthentication to 0, while setting PEAP when it is already PEAP
                // gives false and keeps the current choice.
                var switchedToPEAP = value == (byte)EDotOneXAuthType.PEAP && DotOneXAuthType != value;
                _DotOneXAuthTypeCache = value;
                _DotOneXAuthTypeCacheInitialized = true;
                Model.DotOneXAuthType = value;

                // Switching to PEAP filters down the InnerAuthentication list, so the old value
                // won't be valid anymore; reset it.
                if (switchedToPEAP)
                {
                    InnerAuthentication = 0;
                }
            }
        }

        public string DotOneXUserName
        {
            get
            {
                return Model.DotOneXUserName;
            }
            set
            {
                Model.DotOneXUserName = value;
            }
        }

        /// <summary>
        /// The DotOneX user name and password use the same limits as the stack login: UserNameMax
        /// and PasswordMax from the model.
        /// </summary>
        public uint DotOneXUserNameMax
        {
            get { return Model.UserNameMax; }
        }

        public string DotOneXPassword
        {
            get
            {
                return Model.DotOneXPassword;
            }
            set
            {
                Model.DotOneXPassword = value;
            }
        }

        public uint DotOneXPasswordMax
        {
            get { return Model.PasswordMax; }
        }

        public List<string> PEAPVersionList
        {
            get
            {
                return PropertyHelpers.EnumToResourceStringList(typeof(EPEAPVersion));
            }
        }

        public byte PEAPVersion
        {
            get
            {
                return Model.PEAPVersion;
            }
            set
            {
                Model.PEAPVersion = value;
            }
        }

        /// <summary>
        /// Reading this list changes nothing; the DotOneXAuthType setter resets InnerAuthentication
        /// when the auth type is switched to PEAP.
        /// </summary>
        public List<string> InnerAuthenticationList
        {
            get
            {
                // For any auth type other than PEAP, an empty filter array is passed to the
                // helper.
                List<Enum> innerAuthEnumFilterValues = new List<Enum>();

                // If PEAP is selected filter down the list of InnerAuthentication options
                if (DotOneXAuthType == (byte)EDotOneXAuthType.PEAP)
                {
                    innerAuthEnumFilterValues.Add(EInnerAuthentication.CHAP);
                    innerAuthEnumFilterValues.Add(EInnerAuthentication.MSCHAPV2);
                    innerAuthEnumFilterValues.Add(EInnerAuthentication.PAP);
                    innerAuthEnumFilterValues.Add(EInnerAuthentication.GTC);
                    innerAuthEnumFilterValues.Add(EInnerAuthentication.MD5);
                }

                return PropertyHelpers.FilteredEnumToResourceStringList(typeof(EInnerAuthentication), innerAuthEnumFilterValues.ToArray());
            }
        }

        public byte InnerAuthentication
        {
            get
            {
                return Model.InnerAuthentication;
            }
            set
            {
                Model.InnerAuthentication = value;
            }
        }

        public string AnonymousIdentity
        {
            get
            {
                return Model.AnonymousIdentity;
            }
            set
            {
                Model.AnonymousIdentity = value;
            }
        }

        public int AnonymousIdentityMax
        {
            get { return Model.AnonymousIdentityMax; }
        }

        public int AnonymousIdentityMin
        {
            get { return Model.AnonymousIdentityMin; }
        }

        public int AnonymousIdentityIncrement
        {
            get { return Model.AnonymousIdentityIncrement; }
        }

        public string Identity
        {
            get
            {
                return Model.Identity;
            }
            set
            {
                Model.Identity = value;
            }
        }

        /// <summary>
        /// Unlike the other limits, these two come from CDotOneX constants rather than from the
        /// model.
        /// </summary>
        public int IdentityMax
        {
            get { return (int)CDotOneX.IdentityMax; }
        }

        public string PrivateKeyPassword
        {
            get
            {
                return Model.PrivateKeyPassword;
            }
            set
            {
                Model.PrivateKeyPassword = value;
            }
        }

        public int PrivateKeyPasswordMax
        {
            get { return (int)CDotOneX.PrivateKeyPasswordMax; }
        }

        /// <summary>
        /// The certificate and key names are read-only here; they change only through
        /// FindCertCommand and ClearCertCommand, which go through the model.
        /// </summary>
        public string CaCertName
        {
            get
            {
                return Model.CaCertName;
            }
        }

        public string ClientCertName
        {
            get
            {
                return Model.ClientCertName;
            }
        }

        public string PrivateKeyName
        {
            get
            {
                return Model.PrivateKeyName;
            }
        }

        /// <summary>
        /// These flags enable DotOneX fields by auth type. MSCHAPv2 shows user name and password.
        /// TLS shows identity, client and CA certificates, private key and key password. TTLS shows
        /// password, identity, CA certificate, inner authentication and anonymous identity. PEAP
        /// shows password, identity, CA certificate, PEAP version and inner authentication. Any
        /// other value shows none.
        /// </summary>
        public bool IsUsernameAvailable
        {
            get { return DotOneXAuthType == (byte)EDotOneXAuthType.MSCHAPv2; }
        }

        public bool IsPasswordAvailable
        {
            get { return DotOneXAuthType == (byte)EDotOneXAuthType.MSCHAPv2 || DotOneXAuthType == (byte)EDotOneXAuthType.TTLS || DotOneXAuthType == (byte)EDotOneXAuthType.PEAP; }
        }

        public bool IsIdentityAvailable
        {
            get { return DotOneXAuthType == (byte)EDotOneXAuthType.TLS || DotOneXAuthType == (byte)EDotOneXAuthType.TTLS || DotOneXAuthType == (byte)EDotOneXAuthType.PEAP; }
        }

        public bool IsClientCertAvailable
        {
            get { return DotOneXAuthType == (byte)EDotOneXAuthType.TLS; }
        }

        public bool IsCaCertAvailable
        {
            get { return DotOneXAuthType == (byte)EDotOneXAuthType.TLS || DotOneXAuthType == (byte)EDotOneXAuthType.TTLS || DotOneXAuthType == (byte)EDotOneXAuthType.PEAP; }
        }

        public bool IsPrivateKeyAvailable
        {
            get { return DotOneXAuthType == (byte)EDotOneXAuthType.TLS; }
        }

        public bool IsPrivateKeyPasswordAvailable
        {
            get { return DotOneXAuthType == (byte)EDotOneXAuthType.TLS; }
        }

        public bool IsPeapVersionAvailable
        {
            get { return DotOneXAuthType == (byte)EDotOneXAuthType.PEAP; }
        }

        public bool IsInnerAuthenticationAvailable
        {
            get { return DotOneXAuthType == (byte)EDotOneXAuthType.PEAP || DotOneXAuthType == (byte)EDotOneXAuthType.TTLS; }
        }

        public bool IsAnonymousIdentityAvailable
        {
            get { return DotOneXAuthType == (byte)EDotOneXAuthType.TTLS; }
        }

        /// <summary>
        /// Hands a new settings object to the model; the caches here are refreshed only as the
        /// model reports property changes.
        /// </summary>
        public void SetDataModelObject(IStackSettings stacksettings)
        {
            Model.SetDataModelObject(stacksettings);
        }

        /// <summary>
        /// Nothing needs to happen when the view is entered or left.
        /// </summary>
        public void EnterView()
        {
        }

        public void ExitView()
        {
        }

        private RelayCommand _PasswordLostFocusCommand;
        public ICommand PasswordLostFocusCommand
        {
            get
            {
                if (_PasswordLostFocusCommand == null)
                {
                    _PasswordLostFocusCommand = new RelayCommand(
                        param => this.PasswordLostFocus(),
                        (parm) => { return true; }
                        );
                }
                return _PasswordLostFocusCommand;
            }
        }

        /// <summary>
        /// Commits the typed password only when it is valid and differs from the model's.
        /// Otherwise, whether it is invalid or unchanged, the cache is dropped, the error is
        /// cleared and Password is raised again, so the box shows the model's value. For example,
        /// leaving the box after typing an invalid password reverts it. If nothing was typed since
        /// the last commit or revert, the method does nothing.
        /// </summary>
        private void PasswordLostFocus()
        {
            if (_PasswordCache == null) { return; }
            if ( IsPasswordValid() && !Model.Password.Equals(_PasswordCache, StringComparison.CurrentCulture) )
            {
                Model.Password = _PasswordCache;
            }
            else
            {
                _PasswordCache = null;
                RemoveErrors("Password");
                this.RaisePropertyChanged("Password");
            }
        }

        private RelayCommand _FindCertCommand;
        public ICommand FindCertCommand
        {
            get
            {
                if (_FindCertCommand == null)
                {
                    _FindCertCommand = new RelayCommand(
                        param => this.ExecuteFindCertCommand(param),
                        (parm) => { return true; }
                        );
                }
                return _FindCertCommand;
            }
        }

        private bool _FirstTimeGettingTLSCerts = false;
        /// <summary>
        /// The command parameter names the slot: cacert, client or private. Cancelling the dialog
        /// returns before any file is read. Otherwise the whole file is read, and for a known slot
        /// it is given to the model together with just its file name, which the matching name
        /// property then shows. An unknown parameter still reads the file but stores nothing. Read
        /// failures are not caught here.
        /// </summary>
        private void ExecuteFindCertCommand(object e)
        {
            string parameter = e as string;
            OpenFileDialog pickFile = new Microsoft.Win32.OpenFileDialog();
            pickFile.Filter = "All (*.key, *.crt, *.pem)|*.key;*.crt;*.pem|Key Files (*.key)|*.key|Certificates (*.crt)|*.crt|PEM Files (*.pem)|*.pem";
            if (_FirstTimeGettingTLSCerts)
            {
                pickFile.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                _FirstTimeGettingTLSCerts = false;
            }

            if (pickFile.ShowDialog() == false)
            {
                return;
            }

            byte[] cert = File.ReadAllBytes(pickFile.FileName);
            switch (parameter)
            {
                case "cacert":
                    Model.SetCaCertificate(Path.GetFileName(pickFile.FileName), cert);
                    break;
                case "client":
                    Model.SetClientCertificate(Path.GetFileName(pickFile.FileName), cert);
                    break;
                case "private":
                    Model.SetPrivateKey(Path.GetFileName(pickFile.FileName), cert);
                    break;
            }
        }

        private RelayCommand _ClearCertCommand;
        public ICommand ClearCertCommand
        {
            get
            {
                if (_ClearCertCommand == null)
                {
                    _ClearCertCommand = new RelayCommand(
                        param => this.ExecuteClearCertCommand(param),
                        (parm) => { return true; }
                        );
                }
                return _ClearCertCommand;
            }
        }

        /// <summary>
        /// Takes the same parameter values as FindCertCommand; any other value does nothing.
        /// </summary>
        private void ExecuteClearCertCommand(object e)
        {
            string parameter = e as string;
            switch (parameter)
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
