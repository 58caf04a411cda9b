/*
 * Exposes a device's stack settings as bindable properties. Getters read from the CStackSettings
 * object given to SetDataModelObject. Setters never write that object: they build commands and
 * send them through the business manager, so a getter shows a new value only after the settings
 * object itself changes. SetDataModelObject must be called before any settings property is read,
 * because every getter goes through StackSettings or one of its SNMP, SMTP or DotOneX parts.
 * Change notifications from those objects and from each certificate are relayed as this model's
 * own PropertyChanged events, with some names remapped.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Common;
using CommonUI.Properties;
using DmsProtocol_V1;
#pragma warning disable IDE0065

namespace CommonUI.Models
{
    public class StackSettingsModel : ViewModelSupport.ViewModelBase
    {
        /// <summary>
        /// Positions of the CA certificate, client certificate and private key within
        /// DotOneX.Certificate. The name getters, set methods and clear methods all index by these,
        /// so the array must hold at least three entries.
        /// </summary>
        private const int CaCertIndex = 0;
        private const int ClientCertIndex = 1;
        private const int PrivateKeyIndex = 2;

        /// <summary>
        /// Subscribes to the shared business manager's device changes. Dispose removes this
        /// handler; otherwise the manager's event would still reference this model after disposal.
        /// </summary>
        public StackSettingsModel()
        {
            Manager = BusinessModels.BusinessManager.Manager;
            Manager.DeviceChanged += Manager_DeviceChanged;

            KernelMgr = BusinessModels.BusinessManager.Manager.KrnlManager;
        }

        /// <summary>
        /// Detaches every handler that SetDataModelObject attached, then the manager handler. The
        /// sub-object checks sit inside the StackSettings check because SNMPSettings, SMTP and
        /// DotOneX are read through StackSettings.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (StackSettings != null)
            {
                StackSettings.PropertyChanged -= StackSettings_PropertyChanged;

                if (SNMPSettings != null)
                {
                    SNMPSettings.PropertyChanged -= SNMPSettings_PropertyChanged;
                }

                if (SMTP != null)
                {
                    SMTP.PropertyChanged -= SMTP_PropertyChanged;
                }

                if (DotOneX != null)
                {
                    DotOneX.PropertyChanged -= DotOneX_PropertyChanged;

                    foreach (CCertificate item in DotOneX.Certificate)
                    {
                        item.PropertyChanged -= Cert_PropertyChanged;
                    }
                }
            }

            Manager.DeviceChanged -= Manager_DeviceChanged;

            base.Dispose(disposing);
        }

        /// <summary>
        /// A device change raises only the single DeviceChanged name, the same one
        /// SetDataModelObject raises, rather than passing on the event's own details.
        /// </summary>
        private void Manager_DeviceChanged(object sender, DeviceArrivalEventArgs e) => RaisePropertyChanged(DeviceChanged);
        private void StackSettings_PropertyChanged(object sender, PropertyChangedEventArgs e) => RaisePropertyChanged(e.PropertyName);
        private void SNMPSettings_PropertyChanged(object sender, PropertyChangedEventArgs e) => RaisePropertyChanged(e.PropertyName);
        private void SMTP_PropertyChanged(object sender, PropertyChangedEventArgs e) => RaisePropertyChanged(e.PropertyName);
        /// <summary>
        /// DotOneX calls these members Enable, UserName and Password, but this model exposes them
        /// with a DotOneX prefix, so those three names are translated. For example, a change to
        /// Password raises DotOneXPassword; passed through unchanged it would name the stack-level
        /// Password property. Other names pass through unchanged.
        /// </summary>
        private void DotOneX_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Enable":
                    RaisePropertyChanged(nameof(DotOneXEnable));
                    break;
                case "UserName":
                    RaisePropertyChanged(nameof(DotOneXUserName));
                    break;
                case "Password":
                    RaisePropertyChanged(nameof(DotOneXPassword));
                    break;
                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// The handler does not check which slot the sender occupies, so any change on any
        /// certificate raises all three name properties.
        /// </summary>
        private void Cert_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(CaCertName));
            RaisePropertyChanged(nameof(ClientCertName));
            RaisePropertyChanged(nameof(PrivateKeyName));
        }

        protected BusinessModels.BusinessManager Manager { get; private set; }

        public BusinessModels.KernelManager KernelMgr { get; private set; }

        protected CStackSettings StackSettings { get; private set; }

        /// <summary>
        /// A property name used as a broad refresh signal; no property of this name exists.
        /// </summary>
        public const String DeviceChanged = nameof(DeviceChanged);

        #region Stack Settings


        /// <summary>
        /// Stack-level setters go through SetValue, which addresses the command to
        /// StackSettings.StackLocationID.
        /// </summary>
        public String TimeZone
        {
            get { return StackSettings.TimeZone; }
            set { SetValue(CStackSettings.TimeZonePropertyID, value); }
        }

        public String Password
        {
            get { return StackSettings.Password; }
            set { SetValue(CStackSettings.PasswordPropertyID, value); }
        }
        /// <summary>
        /// Max values are static limits read from the protocol classes, so they can be read before
        /// SetDataModelObject is called.
        /// </summary>
        public uint PasswordMax
        {
            get { return CStackSettings.PasswordMax; }
        }

        public bool UseDaylightSavings
        {
            get { return StackSettings.UseDaylightSavings; }
            set { SetValue(CStackSettings.UseDaylightSavingsPropertyID, value); }
        }

        public String UserName
        {
            get { return StackSettings.UserName; }
            set { SetValue(CStackSettings.UserNamePropertyID, value); }
        }
        public uint UserNameMax
        {
            get { return CStackSettings.UserNameMax; }
        }


        public String NTPServer1
        {
            get { return StackSettings.NTPServer1; }
            set { SetValue(CStackSettings.NTPServer1PropertyID, value); }
        }
        public uint NTPServer1Max
        {
            get { return CStackSettings.NTPServer1Max; }
        }
        public String NTPServer2
        {
            get { return StackSettings.NTPServer2; }
            set { SetValue(CStackSettings.NTPServer2PropertyID, value); }
        }
        public uint NTPServer2Max
        {
            get { return CStackSettings.NTPServer2Max; }
        }

        /// <summary>
        /// Maps between the stored master location ID and a device name from the kernel's network
        /// device list. The getter returns the name of the first device whose LocationID equals the
        /// stored one, or Resources.Off when no device matches.
        /// </summary>
        public String NtpClockMaster
        {
            get
            {
                var masterValue = KernelMgr.GetAllNetworkDeviceProps().Where(x => x.LocationID.Equals(NtpClockMasterLocationID)).FirstOrDefault();
                return masterValue?.Name ?? Resources.Off;
            }
            set
            {
                // Choosing Off sends a new default CLocationID. The name lookup below still runs
                // afterwards and finds a device only if one carries that same name.
                if (value == Resources.Off)
                {
                    NtpClockMasterLocationID = new CLocationID();
                }

                // The first device with a matching name is used, so duplicate names resolve to the
                // earliest one in the list. An unknown name sends nothing.
                var masterValue = KernelMgr.GetAllNetworkDeviceProps().Where(x => x.Name.Equals(value)).FirstOrDefault();
                if (masterValue != null)
                {
                    NtpClockMasterLocationID = new CLocationID(masterValue.LocationID);
                }
            }
        }

        /// <summary>
        /// Unlike the other stack setters, this sends a value-object-property command keyed by
        /// property name. It uses the stack's location ID and an object data length of 0.
        /// </summary>
        public CLocationID NtpClockMasterLocationID
        {
            get { return StackSettings.NtpClockMasterLocationID; }
            set { SetValueObjectProperty(StackSettings.StackLocationID, nameof(NtpClockMasterLocationID), value, 0); }
        }
        /// <summary>
        /// Builds the choices for NtpClockMaster: Resources.Off first, then every device name in
        /// kernel order. These match the values the NtpClockMaster getter can return.
        /// </summary>
        public System.Collections.Generic.IEnumerable<String> GetNtpClockMasterList()
        {   
           var list = new System.Collections.Generic.List<String>();
            list.Add(Resources.Off);
            foreach (var device in KernelMgr.GetAllNetworkDeviceProps())
            {
                list.Add(device.Name);
            }
            return list;
        }

        public bool UseSMTP
        {
            get => StackSettings.UseSMTP;
            set => SetValue(CStackSettings.UseSMTPPropertyID, value);
        }
        #endregion Stack Settings


        #region SNMP Settings
        /// <summary>
        /// SNMP, SMTP and DotOneX setters use SetObjectValue. Their commands are addressed to the
        /// sub-object's own StackLocationID, not the stack's.
        /// </summary>
        private CSNMPSettings SNMPSettings { get { return StackSettings.SNMPSettings; } }
        public String PrivateCommunity
        {
            get { return SNMPSettings.PrivateCommunity; }
            set { SetObjectValue(SNMPSettings.StackLocationID, CSNMPSettings.PrivateCommunityPropertyID, value); }
        }
        public uint PrivateCommunityMax
        {
            get { return CSNMPSettings.PrivateCommunityMax; }
        }

        public String PublicCommunity
        {
            get { return SNMPSettings.PublicCommunity; }
            set { SetObjectValue(SNMPSettings.StackLocationID, CSNMPSettings.PublicCommunityPropertyID, value); }
        }
        public uint PublicCommunityMax
        {
            get { return CSNMPSettings.PublicCommunityMax; }
        }

        /// <summary>
        /// The ManagerPort limits (Min, Max, Increment, Precision) come straight from CSNMPSettings
        /// and do not depend on the loaded object.
        /// </summary>
        public int ManagerPort
        {
            get { return SNMPSettings.ManagerPort; }
            set { SetObjectValue(SNMPSettings.StackLocationID, CSNMPSettings.ManagerPortPropertyID, value); }
        }
        public int ManagerPortMax
        {
            get { return CSNMPSettings.ManagerPortMax; }
        }
        public int ManagerPortMin
        {
            get { return CSNMPSettings.ManagerPortMin; }
        }
        public int ManagerPortIncrement
        {
            get { return CSNMPSettings.ManagerPortIncrement; }
        }
        public byte ManagerPortPrecision
        {
            get { return CSNMPSettings.ManagerPortPrecision; }
        }

        public String ManagerIP
        {
            get { return SNMPSettings.ManagerIP; }
            set { SetObjectValue(SNMPSettings.StackLocationID, CSNMPSettings.ManagerIPPropertyID, value); }
        }
        public uint ManagerIPMax
        {
            get { return CSNMPSettings.ManagerIPMax; }
        }
        #endregion SNMP Settings


        #region SMTP Settings
        private CSMTP SMTP { get { return StackSettings.SMTP; } }
        public String EmailGroup
        {
            get { return SMTP.EmailGroup; }
            set { SetObjectValue(SMTP.StackLocationID, CSMTP.EmailGroupPropertyID, value); }
        }
        public uint EmailGroupMax
        {
            get { return CSMTP.EmailGroupMax; }
        }

        public String EmailRoute
        {
            get { return SMTP.EmailRoute; }
            set { SetObjectValue(SMTP.StackLocationID, CSMTP.EmailRoutePropertyID, value); }
        }
        public uint EmailRouteMax
        {
            get { return CSMTP.EmailRoute_Max; }
        }
        #endregion SMTP Settings


        #region DotOneX Settings
        #region DotOneX
        private CDotOneX DotOneX { get { return StackSettings.DotOneX; } }
        public byte DotOneXEnable
        {
            get { return DotOneX.Enable; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.EnablePropertyID, value); }
        }
        public byte DotOneXAuthType
        {
            get { return DotOneX.DotOneXAuthType; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.DotOneXAuthTypePropertyID, value); }
        }

        public String DotOneXUserName
        {
            get { return DotOneX.UserName; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.UserNamePropertyID, value); }
        }
        public uint DotOneXUserNameMax
        {
            get { return CDotOneX.UserNameMax; }
        }

        public String DotOneXPassword
        {
            get { return DotOneX.Password; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.PasswordPropertyID, value); }
        }
        public uint DotOneXPasswordMax
        {
            get { return CDotOneX.PasswordMax; }
        }

        public byte PEAPVersion
        {
            get { return DotOneX.PEAPVersion; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.PEAPVersionPropertyID, value); }
        }

        public byte InnerAuthentication
        {
            get { return DotOneX.InnerAuthentication; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.InnerAuthenticationPropertyID, value); }
        }

        public String AnonymousIdentity
        {
            get { return DotOneX.AnonymousIdentity; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.AnonymousIdentityPropertyID, value); }
        }
        /// <summary>
        /// The AnonymousIdentity, Identity and PrivateKeyPassword limits are cast to int, unlike
        /// the uint Max values elsewhere in this model.
        /// </summary>
        public int AnonymousIdentityMax
        {
            get { return (int)CDotOneX.AnonymousIdentityMax; }
        }
        public int AnonymousIdentityMin
        {
            get { return (int)CDotOneX.AnonymousIdentityMin; }
        }
        public int AnonymousIdentityIncrement
        {
            get { return (int)CDotOneX.AnonymousIdentityIncrement; }
        }

        public String Identity
        {
            get { return DotOneX.Identity; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.IdentityPropertyID, value); }
        }
        public int IdentityMax
        {
            get { return (int)CDotOneX.IdentityMax; }
        }

        public String PrivateKeyPassword
        {
            get { return DotOneX.PrivateKeyPassword; }
            set { SetObjectValue(DotOneX.StackLocationID, CDotOneX.PrivateKeyPasswordPropertyID, value); }
        }
        public int PrivateKeyPasswordMax
        {
            get { return (int)CDotOneX.PrivateKeyPasswordMax; }
        }
        #endregion DotOneX


        #region CA Certificate
        /// <summary>
        /// Returns Resources.EmptyIndicator when the CA slot's name is null or empty, so a cleared
        /// slot shows that placeholder instead of a blank.
        /// </summary>
        public String? CaCertName
        {
            get
            {
                string caCertName = DotOneX.Certificate[CaCertIndex].Name;
                return string.IsNullOrEmpty(caCertName) ? Resources.EmptyIndicator : caCertName;
            }
        }

        /// <summary>
        /// Builds a new CCertificate with the caller's name and bytes and sends it as a whole
        /// object; the existing slot object is not modified. The length is taken from the array and
        /// the location from the CA slot. For example, a 1,024-byte array gives
        /// CertificateDataLength 1024. A null array throws before anything is sent.
        /// </summary>
        public void SetCaCertificate(String name, Byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }
            var caCert = new CCertificate()
            {
                Name = name,
                CertificateDataLength = (uint)data.Length,
                CertificateData = data,
                StackLocationID = new CLocationID(DotOneX.Certificate[CaCertIndex].StackLocationID)
            };
            SetCertificateObject(caCert);
        }
        /// <summary>
        /// Clearing sends an empty certificate for the same slot location rather than removing the
        /// slot.
        /// </summary>
        public void ClearCaCertificate()
        {
            SetCertificateObject(GetEmptyCert(DotOneX.Certificate[CaCertIndex].StackLocationID));
        }
        #endregion CA Certificate


        #region Client Certificate
        /// <summary>
        /// Returns the same placeholder rule as CaCertName, applied to the client certificate slot.
        /// </summary>
        public String? ClientCertName
        {
            get
            {
                string clientCertName = DotOneX.Certificate[ClientCertIndex].Name;
                return string.IsNullOrEmpty(clientCertName) ? Resources.EmptyIndicator : clientCertName;
            }
        }

        /// <summary>
        /// Built the same way as SetCaCertificate, but the location comes from the client
        /// certificate slot.
        /// </summary>
        public void SetClientCertificate(String name, Byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }
            var clientCert = new CCertificate()
            {
                Name = name,
                CertificateDataLength = (uint)data.Length,
                CertificateData = data,
                StackLocationID = new CLocationID(DotOneX.Certificate[ClientCertIndex].StackLocationID)
            };
            SetCertificateObject(clientCert);
        }

        public void ClearClientCertificate()
        {
            SetCertificateObject(GetEmptyCert(DotOneX.Certificate[ClientCertIndex].StackLocationID));
        }
        #endregion Client Certificate


        #region Private Key
        /// <summary>
        /// Returns the same placeholder rule as CaCertName, applied to the private key slot.
        /// </summary>
        public string? PrivateKeyName
        {
            get
            {
                string privKeyName = DotOneX.Certificate[PrivateKeyIndex].Name;
                return string.IsNullOrEmpty(privKeyName) ? Resources.EmptyIndicator : privKeyName;
            }
        }

        /// <summary>
        /// The private key travels as a CCertificate object like the two certificates; only the
        /// slot location differs.
        /// </summary>
        public void SetPrivateKey(String name, Byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }
            var privateKey = new CCertificate()
            {
                Name = name,
                CertificateDataLength = (uint)data.Length,
                CertificateData = data,
                StackLocationID = new CLocationID(DotOneX.Certificate[PrivateKeyIndex].StackLocationID)
            };
            SetCertificateObject(privateKey);
        }

        public void ClearPrivateKey()
        {
            SetCertificateObject(GetEmptyCert(DotOneX.Certificate[PrivateKeyIndex].StackLocationID));
        }
        #endregion Private Key
        #endregion DotOneX Settings


        /// <summary>
        /// Swaps in a new settings object. Handlers are first removed from the old object and its
        /// parts, read through the old StackSettings before it is replaced. Then they are attached
        /// to the new object's parts and to each certificate. Raising DeviceChanged at the end
        /// tells bindings that every property may now read different values.
        /// </summary>
        public void SetDataModelObject(IStackSettings stackSettings)
        {
            if (StackSettings != null)
            {
                StackSettings.PropertyChanged -= StackSettings_PropertyChanged;

                if (SNMPSettings != null)
                {
                    SNMPSettings.PropertyChanged -= SNMPSettings_PropertyChanged;
                }
                if (SMTP != null)
                {
                    SMTP.PropertyChanged -= SMTP_PropertyChanged;
                }

                if (DotOneX != null)
                {
                    DotOneX.PropertyChanged -= DotOneX_PropertyChanged;

                    foreach (CCertificate item in DotOneX.Certificate)
                    {
                        item.PropertyChanged -= Cert_PropertyChanged;
                    }
                }
            }

            // Anything that is not a CStackSettings, including null, throws ArgumentNullException.
            // At that point the old object has already been unsubscribed but is still assigned.
            StackSettings = stackSettings as CStackSettings ?? throw new ArgumentNullException(nameof(stackSettings));

            StackSettings.PropertyChanged += StackSettings_PropertyChanged;
            SNMPSettings.PropertyChanged += SNMPSettings_PropertyChanged;
            SMTP.PropertyChanged += SMTP_PropertyChanged;
            DotOneX.PropertyChanged += DotOneX_PropertyChanged;

            foreach (CCertificate item in DotOneX.Certificate)
            {
                item.PropertyChanged += Cert_PropertyChanged;
            }

            RaisePropertyChanged(DeviceChanged);
        }

        /// <summary>
        /// Stack-level write path: builds a set-value command for the property ID and value at
        /// StackSettings.StackLocationID and hands it to the manager. No local state changes here.
        /// </summary>
        private void SetValue(uint propertyID, object? value)
        {
            ICmd cmd = CommandHelpers.PropertyToStackSetValueCommand(String.Empty, StackSettings.StackLocationID, propertyID, value);
            Manager.SendCommand(cmd);
        }
        /// <summary>
        /// Same as SetValue, but the caller supplies the target location, which lets sub-objects be
        /// addressed.
        /// </summary>
        private void SetObjectValue(CLocationID stackLocationID, uint propertyID, object? value)
        {
            ICmd cmd = CommandHelpers.PropertyToStackSetValueCommand(String.Empty, stackLocationID, propertyID, value);
            Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Sends a property-by-name command with SuccessStatus set to true, passing the caller's
        /// object data and length through.
        /// </summary>
        private void SetValueObjectProperty(CLocationID stackLocationID, String propertyName, object? value, uint objectDatalength)
        {
            var cmd = new CSetValueObjectPropertyCmd()
            {
                StackLocationID = new CLocationID(stackLocationID),
                PropertyName = propertyName,
                SuccessStatus = true,
                ObjectData = value,
                ObjectDataLength = objectDatalength,
            };
            Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Sends the whole certificate as one object. The property ID is the certificate's DataType
        /// cast to uint, and the location is the certificate's own StackLocationID.
        /// </summary>
        private void SetCertificateObject(CCertificate certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException(nameof(certificate));
            }
            var cmd = new CSetValueObjectCmd()
            {
                ObjectData = certificate,
                StackLocationID = new CLocationID(certificate.StackLocationID),
                PropertyID = (uint)certificate.DataType
            };
            Manager.SendCommand(cmd);
        }

        /// <summary>
        /// A default location ID (null, for a reference type) is rejected. Otherwise returns a
        /// certificate with an empty name, zero-length data and the given location; the name
        /// getters show that as Resources.EmptyIndicator once the settings object reflects it.
        /// </summary>
        private CCertificate GetEmptyCert(CLocationID certLocID)
        {
            if (certLocID == default)
            {
                throw new ArgumentNullException(nameof(certLocID));
            }
            return new CCertificate()
            {
                Name = String.Empty,
                CertificateData = Array.Empty<byte>(),
                CertificateDataLength = 0,
                StackLocationID = new CLocationID(certLocID),
            };
        }
    }
}
