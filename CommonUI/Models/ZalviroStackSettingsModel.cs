using BusinessModels;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CommonUI.Models
{
    /// <summary>
    /// Setters never write the data model. They send a command to the hardware, and getters keep
    /// showing the old value until the model changes and its PropertyChanged is forwarded. Every
    /// data property needs SetDataModelObject to have been called first.
    /// </summary>
    public class ZalviroStackSettingsModel : ViewModelSupport.ViewModelBase
    {
        #region Constants
        /// <summary>
        /// Slots in DotOneX.Certificate: 0 is the CA certificate, 1 the client certificate, 2 the
        /// private key.
        /// </summary>
        private const int CaCertIndex = 0;
        private const int ClientCertIndex = 1;
        private const int PrivateKeyIndex = 2;

        /// <summary>
        /// Raised as a property name, not backed by a property. It tells listeners that another
        /// device or data model is now in place, so everything should be re-read.
        /// </summary>
        public const string DeviceChanged = "DeviceChanged";
        #endregion Constants

        #region Constructors
        /// <summary>
        /// Ctor
        /// </summary>
        public ZalviroStackSettingsModel()
        {
            Manager = BusinessManager.Manager;
            Manager.DeviceChanged += new Common.DeviceChangeEventHandler(Manager_DeviceChanged);
            KernelMgr = BusinessManager.Manager.KrnlManager;
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Override to dispose of event resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Handlers were only attached if a model was set.
            if (StackSettings != null)
            {
                StackSettings.PropertyChanged -= StackSettings_PropertyChanged;
                if (SNMPSettings != null)
                    SNMPSettings.PropertyChanged -= SNMPSettings_PropertyChanged;
                if (DotOneX != null)
                {
                    DotOneX.PropertyChanged -= DotOneX_PropertyChanged;
                    foreach (var cert in DotOneX.Certificate)
                        cert.PropertyChanged -= Cert_PropertyChanged;
                }

            }
            base.Dispose(disposing);
        }

        private void Manager_DeviceChanged(object sender, Common.DeviceArrivalEventArgs e)
        {
            RaisePropertyChanged(DeviceChanged);
        }

        /// <summary>
        /// Stack and SNMP property names are forwarded unchanged. They match the names of this
        /// class's mirroring properties.
        /// </summary>
        private void StackSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        private void SNMPSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// The 802.1X object's Enable, UserName and Password are exposed here under
        /// DotOneX-prefixed names. Without this mapping, a change to the 802.1X user name would
        /// refresh the stack-level UserName binding instead. Other names, such as PEAPVersion,
        /// already match and pass through.
        /// </summary>
        private void DotOneX_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(DotOneX.Enable):
                    RaisePropertyChanged(nameof(DotOneXEnable));
                    break;
                case nameof(DotOneX.UserName):
                    RaisePropertyChanged(nameof(DotOneXUserName));
                    break;
                case nameof(DotOneX.Password):
                    RaisePropertyChanged(nameof(DotOneXPassword));
                    break;
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// The sender is not checked, so any certificate change refreshes all three displayed
        /// names.
        /// </summary>
        private void Cert_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(CaCertName));
            RaisePropertyChanged(nameof(ClientCertName));
            RaisePropertyChanged(nameof(PrivateKeyName));
        }

        #endregion Methods

        #region Protected Properties
        /// <summary>
        /// Gets the <see cref="BusinessManager"/> used throughout the system.
        /// </summary>
        protected BusinessManager Manager { get; private set; }
        #endregion Protected Properties

        #region Public Properties
        public KernelManager KernelMgr { get; private set; }
        #endregion Public Properties

        #region Private Data Model & Manager Data Object Accessors
        /// <summary>
        /// Gets the data object that is providing private access to data object data members.
        /// </summary>
        private CZalviroStackSettings _StackSettings;
        /// <summary>
        /// Null until SetDataModelObject, and each data property getter dereferences it.
        /// </summary>
        protected CZalviroStackSettings StackSettings
        {
            get { return _StackSettings; }
        }
        #endregion Private Data Model & Manager Data Object Accessors

        #region All Public Data Model Properties
        /// <summary>Local machine time zone to use data model property (human readable). </summary>
        public string TimeZone
        {
            get { return StackSettings.TimeZone; }
            // Addressed to the stack's own location, through its numeric property ID.
            set { SetValue(CZalviroStackSettings.TimeZonePropertyID, value); }
        }

        /// <summary>Password to use data model property (human readable). </summary>
        public string Password
        {
            get { return StackSettings.Password; }
            set { SetValue(CZalviroStackSettings.PasswordPropertyID, value); }
        }

        /// <summary>
        /// Gets maximum string length for Password property.
        /// </summary>
        public uint PasswordMax
        {
            get { return CZalviroStackSettings.PasswordMax; }
        }

        /// <summary>True to use daylight savings time if time zone contains support for it. False to not use DST data model property (human readable). </summary>
        public bool UseDaylightSavings
        {
            get { return StackSettings.UseDaylightSavings; }
            set { SetValue(CZalviroStackSettings.UseDaylightSavingsPropertyID, value); }
        }

        /// <summary>Username to use data model property (human readable). </summary>
        public string UserName
        {
            get { return StackSettings.UserName; }
            set { SetValue(CZalviroStackSettings.UserNamePropertyID, value); }
        }

        /// <summary>
        /// Gets maximum string length for UserName property.
        /// </summary>
        public uint UserNameMax
        {
            get { return CZalviroStackSettings.UserNameMax; }
        }

        /// <summary>NTP server 1 property (human readable). </summary>
        public string NTPServer1
        {
            get { return StackSettings.NTPServer1; }
            set { SetValue(CZalviroStackSettings.NTPServer1PropertyID, value); }
        }


        /// <summary>Maximum number of characters for NTPServer1</summary>
        public uint NTPServer1Max
        {
            get { return CZalviroStackSettings.NTPServer1Max; }
        }

        /// <summary>NTP server 2 property (human readable). </summary>
        public string NTPServer2
        {
            get { return StackSettings.NTPServer2; }
            set { SetValue(CZalviroStackSettings.NTPServer2PropertyID, value); }
        }


        /// <summary>Maximum number of characters for NTPServer2</summary>
        public uint NTPServer2Max
        {
            get { return CZalviroStackSettings.NTPServer2Max; }
        }

        /// <summary>NTP Master property (human readable). </summary>
        public string NtpClockMaster
        {
            get
            {
                // Shows the name of the network device whose location matches the stored master.
                // When none matches, including an empty location, it shows the Off text.
                var device = KernelMgr.GetAllNetworkDeviceProps().Where(x => x.LocationID.Equals(NtpClockMasterLocationID)).FirstOrDefault();
                return device == null ? Properties.Resources.Off : device.Name;
            }
            set
            {
                // Off sends an empty location ID. The name lookup below still runs, and any other
                // name that matches no device sends nothing.
                if (value == Properties.Resources.Off)
                {
                    NtpClockMasterLocationID = new CLocationID();
                }

                // The first device with exactly this name wins, compared ordinally and
                // case-sensitively.
                var networkProp = KernelMgr.GetAllNetworkDeviceProps().Where(x => x.Name.Equals(value)).FirstOrDefault();
                if (networkProp != null)
                {
                    NtpClockMasterLocationID = new CLocationID(networkProp.LocationID);
                }
            }
        }

        private CLocationID NtpClockMasterLocationID
        {
            get { return StackSettings.NtpClockMasterLocationID; }
            // Sent by property name as an object property, with a data length of 0, to the stack's
            // location.
            set { SetValueObjectProperty(StackSettings.StackLocationID, nameof(NtpClockMasterLocationID), value, 0); }
        }

        /// <summary>
        /// Snapshot at call time: Off first, then every network device's name in kernel order. The
        /// entries are the values the NtpClockMaster setter accepts.
        /// </summary>
        public IEnumerable<string> GetNtpClockMasterList()
        {
            IEnumerable<string> ntpClockMasterList = new List<string>();
            ((List<string>)ntpClockMasterList).Add(Properties.Resources.Off);

            foreach (var ntpClockMaster in KernelMgr.GetAllNetworkDeviceProps())
            {
                ((List<string>)ntpClockMasterList).Add(ntpClockMaster.Name);
            }

            return ntpClockMasterList;
        }

        /// <summary>
        /// The SNMP and 802.1X objects have their own StackLocationID. Their setters address that
        /// location, not the stack's.
        /// </summary>
        private CSNMPSettings SNMPSettings
        {
            get { return StackSettings.SNMPSettings; }
        }

        /// <summary>SNMP private community property (human readable). </summary>
        public string PrivateCommunity
        {
            get { return SNMPSettings.PrivateCommunity; }
            set { SetObjectValue(SNMPSettings.StackLocationID, CSNMPSettings.PrivateCommunityPropertyID, value); }
        }

        /// <summary>Maximum number of characters for PrivateCommunity</summary>
        public uint PrivateCommunityMax
        {
            get { return CSNMPSettings.PrivateCommunityMax; }
        }

        /// <summary>SNMP public community (human readable). </summary>
        public string PublicCommunity
        {
            get { return SNMPSettings.PublicCommunity; }
            set { SetObjectValue(SNMPSettings.StackLocationID, CSNMPSettings.PublicCommunityPropertyID, value); }
        }

        /// <summary>Maximum number of characters for PublicCommunity</summary>
        public uint PublicCommunityMax
        {
            get { return CSNMPSettings.PublicCommunityMax; }
        }

        /// <summary>SNMP manager port (human readable). </summary>
        public int ManagerPort
        {
            get { return SNMPSettings.ManagerPort; }
            set { SetObjectValue(SNMPSettings.StackLocationID, CSNMPSettings.ManagerPortPropertyID, value); }
        }

        /// <summary>Maximum value for ManagerPort</summary>
        public int ManagerPortMax
        {
            get { return CSNMPSettings.ManagerPortMax; }
        }

        /// <summary>Minimum value for ManagerPort</summary>
        public int ManagerPortMin
        {
            get { return CSNMPSettings.ManagerPortMin; }
        }

        /// <summary>Increment value for ManagerPort</summary>
        public int ManagerPortIncrement
        {
            get { return CSNMPSettings.ManagerPortIncrement; }
        }

        /// <summary>Precision for ManagerPort</summary>
        public byte ManagerPortPrecision
        {
            get { return CSNMPSettings.ManagerPortPrecision; }
        }

        /// <summary>SNMP manager IP address (human readable). </summary>
        public string ManagerIP
        {
            get { return SNMPSettings.ManagerIP; }
            set { SetObjectValue(SNMPSettings.StackLocationID, CSNMPSettings.ManagerIPPropertyID, value); }
        }

        /// <summary>Maximum number of characters for ManagerIP</summary>
        public uint ManagerIPMax
        {
            get { return CSNMPSettings.ManagerIPMax; }
        }

        private CDotOneX DotOneX
        {
            get { return StackSettings.DotOneX; }
        }

        /// <summary>Enable data model property (human readable). </summary>
        public byte DotOneXEnable
        {
            get { return DotOneX.Enable; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.EnablePropertyID, value); }
        }

        /// <summary>Authentication method data model property (human readable). </summary>
        public byte DotOneXAuthType
        {
            get { return DotOneX.DotOneXAuthType; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.DotOneXAuthTypePropertyID, value); }
        }

        /// <summary>Username to use data model property (human readable). </summary>
        public string DotOneXUserName
        {
            get { return DotOneX.UserName; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.UserNamePropertyID, value); }
        }

        /// <summary>
        /// Gets maximum string length for Username property.
        /// </summary>
        public uint DotOneXUserNameMax
        {
            get { return CDotOneX.UserNameMax; }
        }

        /// <summary>Password to use data model property (human readable). </summary>
        public string DotOneXPassword
        {
            get { return DotOneX.Password; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.PasswordPropertyID, value); }
        }

        /// <summary>
        /// Gets maximum string length for Password property.
        /// </summary>
        public uint DotOneXPasswordMax
        {
            get { return CDotOneX.PasswordMax; }
        }

        /// <summary>PEAP version data model property (human readable). </summary>
        public byte PEAPVersion
        {
            get { return DotOneX.PEAPVersion; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.PEAPVersionPropertyID, value); }
        }

        /// <summary>Inner authentication data model property (human readable). </summary>
        public byte InnerAuthentication
        {
            get { return DotOneX.InnerAuthentication; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.InnerAuthenticationPropertyID, value); }
        }

        /// <summary>    Anonymous identity data model property (human readable). </summary>
        public string AnonymousIdentity
        {
            get { return DotOneX.AnonymousIdentity; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.AnonymousIdentityPropertyID, value); }
        }

        /// <summary>Maximum number of characters for AnonymousIdentity</summary>
        public int AnonymousIdentityMax
        {
            get { return (int)CDotOneX.AnonymousIdentityMax; }
        }

        /// <summary>Minimum value for AnonymousIdentity</summary>
        public int AnonymousIdentityMin
        {
            get { return (int)CDotOneX.AnonymousIdentityMin; }
        }

        /// <summary>Increment value for AnonymousIdentity</summary>
        public int AnonymousIdentityIncrement
        {
            get { return (int)CDotOneX.AnonymousIdentityIncrement; }
        }
        /// <summary>    Identity data model property (human readable). </summary>
        public string Identity
        {
            get { return DotOneX.Identity; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.IdentityPropertyID, value); }
        }

        /// <summary>Maximum number of characters for Identity</summary>
        public int IdentityMax
        {
            get { return (int)CDotOneX.IdentityMax; }
        }

        /// <summary>Private key password data model property (human readable). </summary>
        public string PrivateKeyPassword
        {
            get { return DotOneX.PrivateKeyPassword; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.PrivateKeyPasswordPropertyID, value); }
        }

        /// <summary>
        /// Gets maximum string length for PrivateKeyPassword property.
        /// </summary>
        public int PrivateKeyPasswordMax
        {
            get { return (int)CDotOneX.PrivateKeyPasswordMax; }
        }

        /// <summary> CA certificate file name data model property (human readable). </summary>
        public string CaCertName
        {
            // Never empty: a null or empty name shows the EmptyIndicator text. The same applies to
            // the client certificate and private key names.
            get { return string.IsNullOrEmpty(DotOneX.Certificate[CaCertIndex].Name) ? Properties.Resources.EmptyIndicator : DotOneX.Certificate[CaCertIndex].Name; }
        }

        /// <summary>
        /// Sets the CA certificate from provided parameters.
        /// </summary>
        /// <param name="data">File data to download to system.</param>
        /// <param name="name">File name assigned to block of data.</param>
        public void SetCaCertificate(string name, byte[] data)
        {
            // Null data throws. An empty array is accepted and sent with length 0, and name is not
            // checked.
            if (data == null)
                throw new System.ArgumentNullException(nameof(data));

            // Built on the existing CA slot's location, so the device replaces that slot. The
            // length is taken from data.
            CCertificate cert = new CCertificate { Name = name, CertificateDataLength = (uint)data.Length, CertificateData = data, StackLocationID = new CLocationID(DotOneX.Certificate[CaCertIndex].StackLocationID) };

            SetCertificateObject(cert);
        }

        /// <summary>
        /// Clears the current CA certificate.
        /// </summary>
        public void ClearCaCertificate()
        {
            // Sends an empty-named, zero-length certificate to the slot. Once the device reports
            // back, CaCertName shows EmptyIndicator.
            SetCertificateObject(GetEmptyCert(DotOneX.Certificate[CaCertIndex].StackLocationID));
        }


        /// <summary> Client certificate file name data model property (human readable). </summary>
        public string ClientCertName
        {
            get { return string.IsNullOrEmpty(DotOneX.Certificate[ClientCertIndex].Name) ? Properties.Resources.EmptyIndicator : DotOneX.Certificate[ClientCertIndex].Name; }
        }

        /// <summary>
        /// Sets the Client certificate from provided parameters.
        /// </summary>
        /// <param name="data">File data to download to system.</param>
        /// <param name="name">File name assigned to block of data.</param>
        public void SetClientCertificate(string name, byte[] data)
        {
            if (data == null)
                throw new System.ArgumentNullException(nameof(data));

            CCertificate cert = new CCertificate { Name = name, CertificateDataLength = (uint)data.Length, CertificateData = data, StackLocationID = new CLocationID(DotOneX.Certificate[ClientCertIndex].StackLocationID) };

            SetCertificateObject(cert);
        }

        /// <summary>
        /// Clears the current Client certificate.
        /// </summary>
        public void ClearClientCertificate()
        {
            SetCertificateObject(GetEmptyCert(DotOneX.Certificate[ClientCertIndex].StackLocationID));
        }

        /// <summary>  Private key file name data model property (human readable). </summary>
        public string PrivateKeyName
        {
            get { return string.IsNullOrEmpty(DotOneX.Certificate[PrivateKeyIndex].Name) ? Properties.Resources.EmptyIndicator : DotOneX.Certificate[PrivateKeyIndex].Name; }
        }

        /// <summary>
        /// Sets the private key from provided parameters.
        /// </summary>
        /// <param name="data">File data to download to system.</param>
        /// <param name="name">File name assigned to block of data.</param>
        public void SetPrivateKey(string name, byte[] data)
        {
            if (data == null)
                throw new System.ArgumentNullException(nameof(data));

            CCertificate cert = new CCertificate { Name = name, CertificateDataLength = (uint)data.Length, CertificateData = data, StackLocationID = new CLocationID(DotOneX.Certificate[PrivateKeyIndex].StackLocationID) };

            SetCertificateObject(cert);
        }

        /// <summary>
        /// Clears the current private key.
        /// </summary>
        public void ClearPrivateKey()
        {
            SetCertificateObject(GetEmptyCert(DotOneX.Certificate[PrivateKeyIndex].StackLocationID));
        }
        #endregion All Public Data Model Properties

        #region Internal Methods

        /// <summary>
        /// Sets the data model for this control to use. Required for proper operation.
        /// </summary>
        /// <exception cref="ArgumentNullException">Thrown when stackSettings is null or not a stack settings object of the expected type.</exception>
        /// <param name="stackSettings">The data model object required for this control to properly operate.</param>
        public void SetDataModelObject(IStackSettings stackSettings)
        {
            // Handlers on the old model are detached first. Otherwise its changes would still be
            // raised on this view model after the switch.
            if (StackSettings != null)
            {
                StackSettings.PropertyChanged -= StackSettings_PropertyChanged;
                if (SNMPSettings != null)
                    SNMPSettings.PropertyChanged -= SNMPSettings_PropertyChanged;
                if (DotOneX != null)
                {
                    DotOneX.PropertyChanged -= DotOneX_PropertyChanged;
                    foreach (var cert in DotOneX.Certificate)
                        cert.PropertyChanged -= Cert_PropertyChanged;
                }
            }

            // Null, or any IStackSettings that is not a CZalviroStackSettings, throws
            // ArgumentNullException.
            _StackSettings = stackSettings as CZalviroStackSettings ?? throw new ArgumentNullException(nameof(stackSettings));
            StackSettings.PropertyChanged += StackSettings_PropertyChanged;
            // The new model's SNMP and 802.1X objects are dereferenced without a null check, so
            // both must exist.
            SNMPSettings.PropertyChanged += SNMPSettings_PropertyChanged;
            DotOneX.PropertyChanged += DotOneX_PropertyChanged;
            // Each certificate slot raises its own PropertyChanged, so each one needs its own
            // handler.
            foreach (var cert in DotOneX.Certificate)
                cert.PropertyChanged += Cert_PropertyChanged;
            // Raised only after every handler is attached, so listeners that re-read see the new
            // model.
            RaisePropertyChanged(DeviceChanged);
        }

        #endregion Internal Methods

        #region Private Methods

        /// <summary>
        /// Sets value on the stack.
        /// </summary>
        /// <param name="propertyID">The property id of the property to set.</param>
        /// <param name="value">The value to set.</param>
        private void SetValue(uint propertyID, object value)
        {
            // Addresses the stack itself. SetObjectValue sends the same command to a sub-object's
            // location.
            ICmd cmd = CommandHelpers.PropertyToStackSetValueCommand(string.Empty,
                StackSettings.StackLocationID, propertyID, value);
            Manager.SendCommand(cmd);
        }

        private void SetObjectValue(CLocationID StackLocationID, uint propertyID, object value)
        {
            ICmd cmd = CommandHelpers.PropertyToStackSetValueCommand(string.Empty,
               StackLocationID, propertyID, value);
            Manager.SendCommand(cmd);
        }

        private void SetValueObjectProperty(CLocationID StackLocationID, string propertyName, object value, uint objectDatalength)
        {
            CSetValueObjectPropertyCmd cmd = new CSetValueObjectPropertyCmd
            {
                StackLocationID = new CLocationID(StackLocationID),
                PropertyName = propertyName,
                SuccessStatus = true,
                ObjectData = value,
                ObjectDataLength = objectDatalength
            };
            Manager.SendCommand(cmd);
        }

        private void SetCertificateObject(CCertificate certificate)
        {
            if (certificate == null)
                throw new ArgumentNullException(nameof(certificate));
            CSetValueObjectCmd cmd = new CSetValueObjectCmd
            {
                ObjectData = certificate,
                StackLocationID = new CLocationID(certificate.StackLocationID),
                PropertyID = (uint)certificate.DataType
            };
            Manager.SendCommand(cmd);
        }


        /// <summary>
        /// Used by the Clear* methods. The name is empty and the data is a zero-length array, kept
        /// consistent with CertificateDataLength of 0.
        /// </summary>
        private CCertificate GetEmptyCert(CLocationID certLocID)
        {
            if (certLocID == null)
                throw new ArgumentNullException(nameof(certLocID));
            return new CCertificate { Name = string.Empty, CertificateData = new byte[0], CertificateDataLength = 0, StackLocationID = new CLocationID(certLocID) };
        }

        #endregion Private Methods
    }
}
