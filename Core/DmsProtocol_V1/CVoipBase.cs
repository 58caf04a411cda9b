/*
 * Models one VoIP settings record. Scalar SIP, RTP, DNS, codec and auto-config values live in the
 * private _VoipBase struct, next to a location ID, five phones, two connections, two SIP
 * certificates and five CA certificates. Every scalar setter clamps, validates, stores and raises
 * PropertyChanged while _SendNotification is set, and the bulk loaders SetDefaultValues,
 * SetValues, SetPayloadData and FromXml all write through those setters. The same state is written
 * to and read from a type 1113 binary payload and an XML element, and GetValue and SetValue reach
 * it by location path plus numeric property ID. Instances built by the copy, payload and
 * byte-array constructors also forward chosen changes as set-value commands in Runtime edit mode.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The Room and Stack members forward to LocationID, GetLocalObject, GetValue and SetValue, so
    /// those core members are the only places to change behaviour. The struct holds the values, the
    /// arrays own the children, and the members near the end decide whether a change leaves the
    /// object as a command.
    /// </summary>
    public class CVoipBase : IRRoomRObj, INotifyPropertyChanged, IDisposable
    {
		/// <summary>
		/// The single store for every scalar setting. Properties read and write its fields
		/// directly, and Equals, GetPayloadData and ToXml read the fields without going through the
		/// getters.
		/// </summary>
		private SVoipBase _VoipBase;
		#region Variables
		/// <summary>
		/// Sequential layout with Pack = 1 asks for declared order and no padding. The declared
		/// order here is also the order GetPayloadData writes and SetPayloadData reads, so a new
		/// field belongs at the same position in all three places.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SVoipBase
		{
			//global
			public string FQDN;
			/// <summary>
			/// Count of CA certificates, kept to 0..5 by its setter to match the five
			/// _CaCertificates slots. Nothing in this class derives the count from which slots hold
			/// data.
			/// </summary>
			public byte NumCACerts;
			/// <summary>
			/// Index of this record among its siblings. SetLocationNodes copies it into the last
			/// node of LocationID, and the payload and XML loaders skip it when isCopy is set.
			/// </summary>
			public UInt32 ID;
			public UInt16 DNSServerPort;
			public byte MaxDNSServers;
			public byte MaxDNSDomains;
			public byte DnsTransportType;
			/// <summary>
			/// Each bool field goes on the wire as a single byte through
			/// BitConverter.GetBytes(bool) and comes back through BitConverter.ToBoolean.
			/// </summary>
			public bool VoipAutoConfigEnable;
			public string VoipAutoConfigUserName;
			public string VoipAutoConfigPassword;
			public bool VoipAutoConfigOnBoot;
			public byte AutoConfigOption;
			public bool EnableTLS;
			public byte DtmfRelay;
			/// <summary>
			/// RtpStartPort and RtpRange are 32-bit even though the port is clamped to 65535, so
			/// each takes four bytes in the payload and both are sent as UInt_32 commands.
			/// </summary>
			public UInt32 RtpStartPort;
			public UInt32 RtpRange;
			public byte SipDscpPacketTagging;
			public byte RtpDscpPacketTagging;
			/// <summary>
			/// A UInt32 that only ever holds 0..7 after its setter, yet still takes four bytes on
			/// the wire.
			/// </summary>
			public UInt32 RtpVLanPriority;
			public UInt32 RegistrationExpire_inSec;
			public UInt32 UnRegistrationExpire_inSec;
			public UInt32 DialToneDuration_inMSec;
			public bool SessionTimerRefreshByUpdate;
			public UInt32 SessionTimerMinimumAllowed;
			public UInt32 SessionTimerSessionExpires;
			public UInt32 DigitMapShortTimer;
			public UInt32 DigitMapLongTimer;
			public UInt32 DigitMapStartTimeout;
			public byte DebugLevel;
			public bool Secondary_Enable;
			/// <summary>
			/// A 16-bit field that is still serialised, written to XML and addressable by ID 66107,
			/// but it has no case in the command handler.
			/// </summary>
			public UInt16 CodecPriority;
			public string DialPlan;
			public byte CodecULawPriority;
			public byte CodecALawPriority;
			public byte Codec722Priority;
			public UInt16 DtmfRelayDynamicPayload;
			public string CurrentVLanIPAddress;
			/// <summary>
			/// The setter never stores 2; a request of 2 is turned into a flip between 0 and 1.
			/// </summary>
			public byte EnableSRTCP; //0 = disable, 1 = enable
			/// <summary>
			/// Each of the five server and five domain strings travels as its own embedded string
			/// payload and as its own XML attribute.
			/// </summary>
			public string DNSServer1;
			public string DNSServer2;
			public string DNSServer3;
			public string DNSServer4;
			public string DNSServer5;
			public string DNSDomain1;
			public string DNSDomain2;
			public string DNSDomain3;
			public string DNSDomain4;
			public string DNSDomain5;
		}

		//Contained Objects
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// Fixed five phone slots. The constructor fills every slot and SetDefaultValues gives slot
		/// i the ID i, and most loops below index 0..4 with no null check, so every slot must hold
		/// an object.
		/// </summary>
		private CVoipPhone[] _VoipPhone = new CVoipPhone[5];
		/// <summary>
		/// Two connection slots, filled by the constructor and numbered 0 and 1 by SetDefaultValues
		/// in the same way as the phones.
		/// </summary>
		private CVoipConnection[] _VoipConnections = new CVoipConnection[2];
		/// <summary>
		/// SetValues and the SipPrivateCertificate setter replace this reference outright, so
		/// anything attached to the old certificate stays with the old object.
		/// </summary>
		private CCertificate _SipPrivateCertificate = new CCertificate();
		private CCertificate _SipPublicCertificate = new CCertificate();
		/// <summary>
		/// Five CA certificate slots, all filled by the constructor. NumCACerts is stored
		/// separately and is not updated when a slot changes.
		/// </summary>
		private CCertificate[] _CaCertificates = new CCertificate[5];

		//XML only
		protected List<XElement>  _UnknownNodes = new List<XElement>();
		/// <summary>
		/// _UnknownAttributes and _UnknownNodes keep what FromXml did not recognise, and ToXml
		/// writes them back, so unrecognised XML survives a load and save round trip. FromXml
		/// clears both lists before it reads.
		/// </summary>
		protected List<XAttribute>  _UnknownAttributes = new List<XAttribute>();

		//internal only - this is used to surpress notifications.
		protected bool _SendNotification = true;
		#endregion
		
		#region Construction|Destruction
		//Default Constructor
		public CVoipBase()
		{
			// Each string field is set to empty before SetDefaultValues runs, so no getter or
			// comparison ever sees the struct's default null.
			_VoipBase.FQDN = string.Empty;

			_VoipBase.VoipAutoConfigUserName = string.Empty;

			_VoipBase.VoipAutoConfigPassword = string.Empty;

			_VoipBase.DialPlan = string.Empty;

			_VoipBase.CurrentVLanIPAddress = string.Empty;

			_VoipBase.DNSServer1 = string.Empty;

			_VoipBase.DNSServer2 = string.Empty;

			_VoipBase.DNSServer3 = string.Empty;

			_VoipBase.DNSServer4 = string.Empty;

			_VoipBase.DNSServer5 = string.Empty;

			_VoipBase.DNSDomain1 = string.Empty;

			_VoipBase.DNSDomain2 = string.Empty;

			_VoipBase.DNSDomain3 = string.Empty;

			_VoipBase.DNSDomain4 = string.Empty;

			_VoipBase.DNSDomain5 = string.Empty;

			
			// Every array slot is filled here before SetDefaultValues runs; that method reuses
			// existing slots and only creates an object for a slot that is null.
			_VoipPhone[0] = new CVoipPhone();
			_VoipPhone[1] = new CVoipPhone();
			_VoipPhone[2] = new CVoipPhone();
			_VoipPhone[3] = new CVoipPhone();
			_VoipPhone[4] = new CVoipPhone();
			_VoipConnections[0] = new CVoipConnection();
			_VoipConnections[1] = new CVoipConnection();
			_CaCertificates[0] = new CCertificate();
			_CaCertificates[1] = new CCertificate();
			_CaCertificates[2] = new CCertificate();
			_CaCertificates[3] = new CCertificate();
			_CaCertificates[4] = new CCertificate();
			// Runs every setter with notifications on, but no handler can be attached yet, so no
			// event reaches anyone. ExtInitializer is not called on this path, so an object built
			// by this constructor alone never forwards changes as commands.
			SetDefaultValues();
		}

		//Copy Constructor
		public CVoipBase(CVoipBase voipbase)
			: this()
		{
			// SetValues goes through the public setters, so the source's values are clamped and
			// validated again, and the children are fresh copies rather than shared objects.
			SetValues(voipbase);
			// The command handler is subscribed only after copying, so the copy's own loading
			// emits no commands.
			ExtInitializer();
		}

		//Create from Payload
		public CVoipBase(C1Packet.SPayload payload)
			: this()
		{
			// Loads with isCopy false and notifications on, so the payload's ID and location are
			// taken. If the payload type is not 1113, SetPayloadData returns false, the object
			// keeps its defaults and this constructor reports nothing.
			SetPayloadData(payload);
			ExtInitializer();
		}

		//Create from ByteArray (assume byte array is a collection of payloads)
		public CVoipBase(byte[] data)
			: this()
		{
			// Parsing starts at offset 0. Only the first payload in the array is read, and
			// startOffset is not used after the call.
			UInt32 startOffset = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref startOffset);
			SetPayloadData(payload);
			// As in the other loading constructors, the handler is attached last so loading the
			// bytes sends no commands.
			ExtInitializer();
		}

		//Destructor
		~CVoipBase()
		{
		}
		#endregion
		
		#region Class Properties
		/// <summary>
		/// Null, or a string longer than 80 characters, fails IsValidFQDN and the old value stays;
		/// there is no truncation. The empty string passes.
		/// </summary>
		public string FQDN
		{
			get
            {
                return _VoipBase.FQDN;
            }
			set
			{
                // The comparison uses the raw input before any clamp or check, so input equal to
                // the stored value skips both. The same shape repeats in every scalar setter
                // below.
                if (value != _VoipBase.FQDN)
                {
				    string setValue = value;
					if (IsValidFQDN(setValue) == true)
					{
						_VoipBase.FQDN = setValue;
					}
				}
				// Runs whenever notifications are on, even when the value was unchanged or
				// rejected. A rejected set therefore still raises PropertyChanged, and in Runtime
				// mode the command handler resends the current stored value.
				if (_SendNotification == true)
				{
					OnPropertyChanged("FQDN");
				}
			}
		}

		/// <summary>
		/// Values above 5 are clamped to 5 rather than rejected: 9 is stored as 5. Every clamped
		/// value then passes IsValidNumCACerts.
		/// </summary>
		public Byte NumCACerts
		{
			get
            {
                return _VoipBase.NumCACerts;
            }
			set
			{
                if (value != _VoipBase.NumCACerts)
                {
				    Byte setValue = value;
					if(setValue > 5)
					{ 
						setValue = 5;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					// After clamping, the range check can only pass; the step test inside it uses
					// an increment of 1.
					if (IsValidNumCACerts(setValue) == true)
					{
						_VoipBase.NumCACerts = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("NumCACerts");
				}
			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// Any UInt32 is stored. Changing ID does not touch the ObjectID already written into
		/// LocationID; only a later SetLocationNodes call copies the new ID into the address.
		/// </summary>
		public UInt32 ID
		{
			get
            {
                return _VoipBase.ID;
            }
			set
			{
                if (value != _VoipBase.ID)
                {
				    UInt32 setValue = value;
					if(setValue > UInt32.MaxValue)
					{ 
						setValue = UInt32.MaxValue;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidID(setValue) == true)
					{
						_VoipBase.ID = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Every UInt16 fits the 0..65535 bounds, so any port value is stored as given.
		/// </summary>
		public UInt16 DNSServerPort
		{
			get
            {
                return _VoipBase.DNSServerPort;
            }
			set
			{
                if (value != _VoipBase.DNSServerPort)
                {
				    UInt16 setValue = value;
					if(setValue > 65535)
					{ 
						setValue = 65535;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidDNSServerPort(setValue) == true)
					{
						_VoipBase.DNSServerPort = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DNSServerPort");
				}
			}
		}

		/// <summary>
		/// Clamped into 1..5: 0 becomes 1 and 8 becomes 5. It does not restrict which of
		/// DNSServer1..5 may hold text.
		/// </summary>
		public Byte MaxDNSServers
		{
			get
            {
                return _VoipBase.MaxDNSServers;
            }
			set
			{
                if (value != _VoipBase.MaxDNSServers)
                {
				    Byte setValue = value;
					if(setValue > 5)
					{ 
						setValue = 5;
					}
					if (setValue < 1)
					{ 
						setValue = 1;
					}
					if (IsValidMaxDNSServers(setValue) == true)
					{
						_VoipBase.MaxDNSServers = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("MaxDNSServers");
				}
			}
		}

		/// <summary>
		/// Clamped into 1..5 the same way, e.g. 0 becomes 1; it does not restrict which of
		/// DNSDomain1..5 may hold text.
		/// </summary>
		public Byte MaxDNSDomains
		{
			get
            {
                return _VoipBase.MaxDNSDomains;
            }
			set
			{
                if (value != _VoipBase.MaxDNSDomains)
                {
				    Byte setValue = value;
					if(setValue > 5)
					{ 
						setValue = 5;
					}
					if (setValue < 1)
					{ 
						setValue = 1;
					}
					if (IsValidMaxDNSDomains(setValue) == true)
					{
						_VoipBase.MaxDNSDomains = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("MaxDNSDomains");
				}
			}
		}

		/// <summary>
		/// Anything above 1 is clamped to 1, so 7 is stored as 1 rather than rejected.
		/// </summary>
		public Byte DnsTransportType
		{
			get
            {
                return _VoipBase.DnsTransportType;
            }
			set
			{
                if (value != _VoipBase.DnsTransportType)
                {
				    Byte setValue = value;
					if(setValue > 1)
					{ 
						setValue = 1;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidDnsTransportType(setValue) == true)
					{
						_VoipBase.DnsTransportType = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DnsTransportType");
				}
			}
		}

		/// <summary>
		/// IsValidVoipAutoConfigEnable accepts both values, so a differing bool is always stored.
		/// </summary>
		public bool VoipAutoConfigEnable
		{
			get
            {
                return _VoipBase.VoipAutoConfigEnable;
            }
			set
			{
                if (value != _VoipBase.VoipAutoConfigEnable)
                {
				    bool setValue = value;
					if (IsValidVoipAutoConfigEnable(setValue) == true)
					{
						_VoipBase.VoipAutoConfigEnable = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("VoipAutoConfigEnable");
				}
			}
		}

		/// <summary>
		/// Up to 256 characters; a longer string or null is ignored without truncation and the old
		/// name stays.
		/// </summary>
		public string VoipAutoConfigUserName
		{
			get
            {
                return _VoipBase.VoipAutoConfigUserName;
            }
			set
			{
                if (value != _VoipBase.VoipAutoConfigUserName)
                {
				    string setValue = value;
					if (IsValidVoipAutoConfigUserName(setValue) == true)
					{
						_VoipBase.VoipAutoConfigUserName = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("VoipAutoConfigUserName");
				}
			}
		}

		/// <summary>
		/// Same 256-character length rule as the user name. The stored value is written out as
		/// given by GetPayloadData, ToXml and the command handler.
		/// </summary>
		public string VoipAutoConfigPassword
		{
			get
            {
                return _VoipBase.VoipAutoConfigPassword;
            }
			set
			{
                if (value != _VoipBase.VoipAutoConfigPassword)
                {
				    string setValue = value;
					if (IsValidVoipAutoConfigPassword(setValue) == true)
					{
						_VoipBase.VoipAutoConfigPassword = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("VoipAutoConfigPassword");
				}
			}
		}

		/// <summary>
		/// Any bool is accepted, so a differing value is always stored.
		/// </summary>
		public bool VoipAutoConfigOnBoot
		{
			get
            {
                return _VoipBase.VoipAutoConfigOnBoot;
            }
			set
			{
                if (value != _VoipBase.VoipAutoConfigOnBoot)
                {
				    bool setValue = value;
					if (IsValidVoipAutoConfigOnBoot(setValue) == true)
					{
						_VoipBase.VoipAutoConfigOnBoot = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("VoipAutoConfigOnBoot");
				}
			}
		}

		/// <summary>
		/// Clamped to 0..67 with no other filtering: 100 is stored as 67 and 10 is stored as 10.
		/// </summary>
		public Byte AutoConfigOption
		{
			get
            {
                return _VoipBase.AutoConfigOption;
            }
			set
			{
                if (value != _VoipBase.AutoConfigOption)
                {
				    Byte setValue = value;
					if(setValue > 67)
					{ 
						setValue = 67;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidAutoConfigOption(setValue) == true)
					{
						_VoipBase.AutoConfigOption = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("AutoConfigOption");
				}
			}
		}

		/// <summary>
		/// Both bool values pass the check, so a differing value is always stored.
		/// </summary>
		public bool EnableTLS
		{
			get
            {
                return _VoipBase.EnableTLS;
            }
			set
			{
                if (value != _VoipBase.EnableTLS)
                {
				    bool setValue = value;
					if (IsValidEnableTLS(setValue) == true)
					{
						_VoipBase.EnableTLS = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("EnableTLS");
				}
			}
		}

		/// <summary>
		/// Clamped to 0..3, e.g. 5 becomes 3. SetDefaultValues starts it at 3.
		/// </summary>
		public Byte DtmfRelay
		{
			get
            {
                return _VoipBase.DtmfRelay;
            }
			set
			{
                if (value != _VoipBase.DtmfRelay)
                {
				    Byte setValue = value;
					if(setValue > 3)
					{ 
						setValue = 3;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidDtmfRelay(setValue) == true)
					{
						_VoipBase.DtmfRelay = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DtmfRelay");
				}
			}
		}

		/// <summary>
		/// Clamped into 1025..65535: 80 becomes 1025 and 70000 becomes 65535. The start port is not
		/// checked against RtpRange, so a start of 65535 with a range of 200 is accepted.
		/// </summary>
		public UInt32 RtpStartPort
		{
			get
            {
                return _VoipBase.RtpStartPort;
            }
			set
			{
                if (value != _VoipBase.RtpStartPort)
                {
				    UInt32 setValue = value;
					if(setValue > 65535)
					{ 
						setValue = 65535;
					}
					if (setValue < 1025)
					{ 
						setValue = 1025;
					}
					if (IsValidRtpStartPort(setValue) == true)
					{
						_VoipBase.RtpStartPort = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RtpStartPort");
				}
			}
		}

		/// <summary>
		/// Clamped into 10..5000: 3 becomes 10 and 9000 becomes 5000.
		/// </summary>
		public UInt32 RtpRange
		{
			get
            {
                return _VoipBase.RtpRange;
            }
			set
			{
                if (value != _VoipBase.RtpRange)
                {
				    UInt32 setValue = value;
					if(setValue > 5000)
					{ 
						setValue = 5000;
					}
					if (setValue < 10)
					{ 
						setValue = 10;
					}
					if (IsValidRtpRange(setValue) == true)
					{
						_VoipBase.RtpRange = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RtpRange");
				}
			}
		}

		/// <summary>
		/// Clamped to 0..63, the six-bit DSCP range: 70 becomes 63.
		/// </summary>
		public Byte SipDscpPacketTagging
		{
			get
            {
                return _VoipBase.SipDscpPacketTagging;
            }
			set
			{
                if (value != _VoipBase.SipDscpPacketTagging)
                {
				    Byte setValue = value;
					if(setValue > 63)
					{ 
						setValue = 63;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidSipDscpPacketTagging(setValue) == true)
					{
						_VoipBase.SipDscpPacketTagging = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("SipDscpPacketTagging");
				}
			}
		}

		/// <summary>
		/// Same 0..63 clamp as the SIP tagging, e.g. 64 becomes 63.
		/// </summary>
		public Byte RtpDscpPacketTagging
		{
			get
            {
                return _VoipBase.RtpDscpPacketTagging;
            }
			set
			{
                if (value != _VoipBase.RtpDscpPacketTagging)
                {
				    Byte setValue = value;
					if(setValue > 63)
					{ 
						setValue = 63;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidRtpDscpPacketTagging(setValue) == true)
					{
						_VoipBase.RtpDscpPacketTagging = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RtpDscpPacketTagging");
				}
			}
		}

		/// <summary>
		/// Clamped to 0..7, the three-bit VLAN priority range: 9 becomes 7.
		/// </summary>
		public UInt32 RtpVLanPriority
		{
			get
            {
                return _VoipBase.RtpVLanPriority;
            }
			set
			{
                if (value != _VoipBase.RtpVLanPriority)
                {
				    UInt32 setValue = value;
					if(setValue > 7)
					{ 
						setValue = 7;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidRtpVLanPriority(setValue) == true)
					{
						_VoipBase.RtpVLanPriority = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RtpVLanPriority");
				}
			}
		}

		/// <summary>
		/// Clamped to 0..5000 seconds; the default of 3600 set in SetDefaultValues is inside that
		/// range.
		/// </summary>
		public UInt32 RegistrationExpire_inSec
		{
			get
            {
                return _VoipBase.RegistrationExpire_inSec;
            }
			set
			{
                if (value != _VoipBase.RegistrationExpire_inSec)
                {
				    UInt32 setValue = value;
					if(setValue > 5000)
					{ 
						setValue = 5000;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidRegistrationExpire_inSec(setValue) == true)
					{
						_VoipBase.RegistrationExpire_inSec = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RegistrationExpire_inSec");
				}
			}
		}

		/// <summary>
		/// Clamped into 500..10000: 100 becomes 500 and 20000 becomes 10000.
		/// </summary>
		public UInt32 UnRegistrationExpire_inSec
		{
			get
            {
                return _VoipBase.UnRegistrationExpire_inSec;
            }
			set
			{
                if (value != _VoipBase.UnRegistrationExpire_inSec)
                {
				    UInt32 setValue = value;
					if(setValue > 10000)
					{ 
						setValue = 10000;
					}
					if (setValue < 500)
					{ 
						setValue = 500;
					}
					if (IsValidUnRegistrationExpire_inSec(setValue) == true)
					{
						_VoipBase.UnRegistrationExpire_inSec = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("UnRegistrationExpire_inSec");
				}
			}
		}

		/// <summary>
		/// The one numeric setter whose check can still fail after clamping, because
		/// IsValidDialToneDuration_inMSec also needs a multiple of 10. 12345 survives the clamp, is
		/// rejected, and the old value stays; 200000 is clamped to 120000 and stored.
		/// </summary>
		public UInt32 DialToneDuration_inMSec
		{
			get
            {
                return _VoipBase.DialToneDuration_inMSec;
            }
			set
			{
                if (value != _VoipBase.DialToneDuration_inMSec)
                {
				    UInt32 setValue = value;
					if(setValue > 120000)
					{ 
						setValue = 120000;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidDialToneDuration_inMSec(setValue) == true)
					{
						_VoipBase.DialToneDuration_inMSec = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DialToneDuration_inMSec");
				}
			}
		}

		/// <summary>
		/// Both bool values pass the check, so a differing value is always stored.
		/// </summary>
		public bool SessionTimerRefreshByUpdate
		{
			get
            {
                return _VoipBase.SessionTimerRefreshByUpdate;
            }
			set
			{
                if (value != _VoipBase.SessionTimerRefreshByUpdate)
                {
				    bool setValue = value;
					if (IsValidSessionTimerRefreshByUpdate(setValue) == true)
					{
						_VoipBase.SessionTimerRefreshByUpdate = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("SessionTimerRefreshByUpdate");
				}
			}
		}

		/// <summary>
		/// Clamped to 0..262140. It is not compared with SessionTimerSessionExpires, so the minimum
		/// may be stored above the expiry.
		/// </summary>
		public UInt32 SessionTimerMinimumAllowed
		{
			get
            {
                return _VoipBase.SessionTimerMinimumAllowed;
            }
			set
			{
                if (value != _VoipBase.SessionTimerMinimumAllowed)
                {
				    UInt32 setValue = value;
					if(setValue > 262140)
					{ 
						setValue = 262140;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidSessionTimerMinimumAllowed(setValue) == true)
					{
						_VoipBase.SessionTimerMinimumAllowed = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("SessionTimerMinimumAllowed");
				}
			}
		}

		/// <summary>
		/// Same 0..262140 clamp as the minimum; SetDefaultValues starts it at 1800.
		/// </summary>
		public UInt32 SessionTimerSessionExpires
		{
			get
            {
                return _VoipBase.SessionTimerSessionExpires;
            }
			set
			{
                if (value != _VoipBase.SessionTimerSessionExpires)
                {
				    UInt32 setValue = value;
					if(setValue > 262140)
					{ 
						setValue = 262140;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidSessionTimerSessionExpires(setValue) == true)
					{
						_VoipBase.SessionTimerSessionExpires = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("SessionTimerSessionExpires");
				}
			}
		}

		/// <summary>
		/// Clamped into 5..50: 2 becomes 5 and 60 becomes 50.
		/// </summary>
		public UInt32 DigitMapShortTimer
		{
			get
            {
                return _VoipBase.DigitMapShortTimer;
            }
			set
			{
                if (value != _VoipBase.DigitMapShortTimer)
                {
				    UInt32 setValue = value;
					if(setValue > 50)
					{ 
						setValue = 50;
					}
					if (setValue < 5)
					{ 
						setValue = 5;
					}
					if (IsValidDigitMapShortTimer(setValue) == true)
					{
						_VoipBase.DigitMapShortTimer = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DigitMapShortTimer");
				}
			}
		}

		/// <summary>
		/// Clamped into 10..100, independent of DigitMapShortTimer, so nothing forces the long
		/// timer above the short one.
		/// </summary>
		public UInt32 DigitMapLongTimer
		{
			get
            {
                return _VoipBase.DigitMapLongTimer;
            }
			set
			{
                if (value != _VoipBase.DigitMapLongTimer)
                {
				    UInt32 setValue = value;
					if(setValue > 100)
					{ 
						setValue = 100;
					}
					if (setValue < 10)
					{ 
						setValue = 10;
					}
					if (IsValidDigitMapLongTimer(setValue) == true)
					{
						_VoipBase.DigitMapLongTimer = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DigitMapLongTimer");
				}
			}
		}

		/// <summary>
		/// Clamped into 100..5000: 50 becomes 100.
		/// </summary>
		public UInt32 DigitMapStartTimeout
		{
			get
            {
                return _VoipBase.DigitMapStartTimeout;
            }
			set
			{
                if (value != _VoipBase.DigitMapStartTimeout)
                {
				    UInt32 setValue = value;
					if(setValue > 5000)
					{ 
						setValue = 5000;
					}
					if (setValue < 100)
					{ 
						setValue = 100;
					}
					if (IsValidDigitMapStartTimeout(setValue) == true)
					{
						_VoipBase.DigitMapStartTimeout = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DigitMapStartTimeout");
				}
			}
		}

		/// <summary>
		/// Clamped to 0..4, e.g. 6 becomes 4.
		/// </summary>
		public Byte DebugLevel
		{
			get
            {
                return _VoipBase.DebugLevel;
            }
			set
			{
                if (value != _VoipBase.DebugLevel)
                {
				    Byte setValue = value;
					if(setValue > 4)
					{ 
						setValue = 4;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidDebugLevel(setValue) == true)
					{
						_VoipBase.DebugLevel = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DebugLevel");
				}
			}
		}

		/// <summary>
		/// Both bool values pass the check, so a differing value is always stored.
		/// </summary>
		public bool Secondary_Enable
		{
			get
            {
                return _VoipBase.Secondary_Enable;
            }
			set
			{
                if (value != _VoipBase.Secondary_Enable)
                {
				    bool setValue = value;
					if (IsValidSecondary_Enable(setValue) == true)
					{
						_VoipBase.Secondary_Enable = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("Secondary_Enable");
				}
			}
		}

		/// <summary>
		/// Clamped to 0..150. It is still serialised and reachable by ID 66107, but the command
		/// handler has no case for it, so a change never sends a command.
		/// </summary>
		public UInt16 CodecPriority
		{
			get
            {
                return _VoipBase.CodecPriority;
            }
			set
			{
                if (value != _VoipBase.CodecPriority)
                {
				    UInt16 setValue = value;
					if(setValue > 150)
					{ 
						setValue = 150;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidCodecPriority(setValue) == true)
					{
						_VoipBase.CodecPriority = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("CodecPriority");
				}
			}
		}

		/// <summary>
		/// Up to 1000 characters; longer text or null is dropped and the old plan kept.
		/// </summary>
		public string DialPlan
		{
			get
            {
                return _VoipBase.DialPlan;
            }
			set
			{
                if (value != _VoipBase.DialPlan)
                {
				    string setValue = value;
					if (IsValidDialPlan(setValue) == true)
					{
						_VoipBase.DialPlan = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DialPlan");
				}
			}
		}

		/// <summary>
		/// Clamped to 0..3. The three codec priorities are set independently, so nothing here stops
		/// two codecs from sharing a priority value.
		/// </summary>
		public Byte CodecULawPriority
		{
			get
            {
                return _VoipBase.CodecULawPriority;
            }
			set
			{
                if (value != _VoipBase.CodecULawPriority)
                {
				    Byte setValue = value;
					if(setValue > 3)
					{ 
						setValue = 3;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidCodecULawPriority(setValue) == true)
					{
						_VoipBase.CodecULawPriority = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("CodecULawPriority");
				}
			}
		}

		/// <summary>
		/// Same 0..3 clamp as the other codec priorities, e.g. 7 becomes 3.
		/// </summary>
		public Byte CodecALawPriority
		{
			get
            {
                return _VoipBase.CodecALawPriority;
            }
			set
			{
                if (value != _VoipBase.CodecALawPriority)
                {
				    Byte setValue = value;
					if(setValue > 3)
					{ 
						setValue = 3;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidCodecALawPriority(setValue) == true)
					{
						_VoipBase.CodecALawPriority = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("CodecALawPriority");
				}
			}
		}

		/// <summary>
		/// Same 0..3 clamp; SetDefaultValues starts it at 3, after u-law at 1 and A-law at 2.
		/// </summary>
		public Byte Codec722Priority
		{
			get
            {
                return _VoipBase.Codec722Priority;
            }
			set
			{
                if (value != _VoipBase.Codec722Priority)
                {
				    Byte setValue = value;
					if(setValue > 3)
					{ 
						setValue = 3;
					}
					if (setValue < 0)
					{ 
						setValue = 0;
					}
					if (IsValidCodec722Priority(setValue) == true)
					{
						_VoipBase.Codec722Priority = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("Codec722Priority");
				}
			}
		}

		/// <summary>
		/// Clamped into 96..127, the dynamic RTP payload-type range: 90 becomes 96 and 200 becomes
		/// 127.
		/// </summary>
		public UInt16 DtmfRelayDynamicPayload
		{
			get
            {
                return _VoipBase.DtmfRelayDynamicPayload;
            }
			set
			{
                if (value != _VoipBase.DtmfRelayDynamicPayload)
                {
				    UInt16 setValue = value;
					if(setValue > 127)
					{ 
						setValue = 127;
					}
					if (setValue < 96)
					{ 
						setValue = 96;
					}
					if (IsValidDtmfRelayDynamicPayload(setValue) == true)
					{
						_VoipBase.DtmfRelayDynamicPayload = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DtmfRelayDynamicPayload");
				}
			}
		}

		/// <summary>
		/// Only the length is checked, at most 20 characters; the text is not parsed as an address.
		/// </summary>
		public string CurrentVLanIPAddress
		{
			get
            {
                return _VoipBase.CurrentVLanIPAddress;
            }
			set
			{
                if (value != _VoipBase.CurrentVLanIPAddress)
                {
				    string setValue = value;
					if (IsValidCurrentVLanIPAddress(setValue) == true)
					{
						_VoipBase.CurrentVLanIPAddress = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("CurrentVLanIPAddress");
				}
			}
		}

		/// <summary>
		/// Unlike the other byte setters there is no clamp: any value above 2 fails
		/// IsValidEnableSRTCP and is ignored, and 2 itself is never stored.
		/// </summary>
		public Byte EnableSRTCP
		{
			get
            {
                return _VoipBase.EnableSRTCP;
            }
			set
			{
				// The field only ever holds 0 or 1 through this setter, so a request of 2 always
				// passes the inequality test.
				if (value != _VoipBase.EnableSRTCP && IsValidEnableSRTCP(value) == true)
                {
					// Worked example: stored 0, set 2 gives 1; set 2 again gives 0. Loaders that
					// pass a 2 through this setter flip the value as well.
					if (value == 2) //toggle EnableSRTCP
					{
						if (_VoipBase.EnableSRTCP == 0)
							_VoipBase.EnableSRTCP++;
						else
							_VoipBase.EnableSRTCP--;
					}
					else
						_VoipBase.EnableSRTCP = value;
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("EnableSRTCP");
				}
			}
		}
		/// <summary>
		/// Up to 256 characters, checked by length only; null is ignored.
		/// </summary>
		public string DNSServer1
		{
			get
            {
                return _VoipBase.DNSServer1;
            }
			set
			{
                if (value != _VoipBase.DNSServer1)
                {
				    string setValue = value;
					if (IsValidDNSServer1(setValue) == true)
					{
						_VoipBase.DNSServer1 = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DNSServer1");
				}
			}
		}

		/// <summary>
		/// Same 256-character rule as DNSServer1.
		/// </summary>
		public string DNSServer2
		{
			get
            {
                return _VoipBase.DNSServer2;
            }
			set
			{
                if (value != _VoipBase.DNSServer2)
                {
				    string setValue = value;
					if (IsValidDNSServer2(setValue) == true)
					{
						_VoipBase.DNSServer2 = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DNSServer2");
				}
			}
		}

		/// <summary>
		/// Same 256-character rule as DNSServer1.
		/// </summary>
		public string DNSServer3
		{
			get
            {
                return _VoipBase.DNSServer3;
            }
			set
			{
                if (value != _VoipBase.DNSServer3)
                {
				    string setValue = value;
					if (IsValidDNSServer3(setValue) == true)
					{
						_VoipBase.DNSServer3 = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DNSServer3");
				}
			}
		}

		/// <summary>
		/// Same 256-character rule as DNSServer1.
		/// </summary>
		public string DNSServer4
		{
			get
            {
                return _VoipBase.DNSServer4;
            }
			set
			{
                if (value != _VoipBase.DNSServer4)
                {
				    string setValue = value;
					if (IsValidDNSServer4(setValue) == true)
					{
						_VoipBase.DNSServer4 = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DNSServer4");
				}
			}
		}

		/// <summary>
		/// Same 256-character rule as DNSServer1; the five server setters are independent of
		/// MaxDNSServers.
		/// </summary>
		public string DNSServer5
		{
			get
            {
                return _VoipBase.DNSServer5;
            }
			set
			{
                if (value != _VoipBase.DNSServer5)
                {
				    string setValue = value;
					if (IsValidDNSServer5(setValue) == true)
					{
						_VoipBase.DNSServer5 = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DNSServer5");
				}
			}
		}

		/// <summary>
		/// Up to 256 characters, checked by length only; null is ignored.
		/// </summary>
		public string DNSDomain1
		{
			get
            {
                return _VoipBase.DNSDomain1;
            }
			set
			{
                if (value != _VoipBase.DNSDomain1)
                {
				    string setValue = value;
					if (IsValidDNSDomain1(setValue) == true)
					{
						_VoipBase.DNSDomain1 = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DNSDomain1");
				}
			}
		}

		/// <summary>
		/// Same 256-character rule as DNSDomain1.
		/// </summary>
		public string DNSDomain2
		{
			get
            {
                return _VoipBase.DNSDomain2;
            }
			set
			{
                if (value != _VoipBase.DNSDomain2)
                {
				    string setValue = value;
					if (IsValidDNSDomain2(setValue) == true)
					{
						_VoipBase.DNSDomain2 = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DNSDomain2");
				}
			}
		}

		/// <summary>
		/// Same 256-character rule as DNSDomain1.
		/// </summary>
		public string DNSDomain3
		{
			get
            {
                return _VoipBase.DNSDomain3;
            }
			set
			{
                if (value != _VoipBase.DNSDomain3)
                {
				    string setValue = value;
					if (IsValidDNSDomain3(setValue) == true)
					{
						_VoipBase.DNSDomain3 = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DNSDomain3");
				}
			}
		}

		/// <summary>
		/// Same 256-character rule as DNSDomain1.
		/// </summary>
		public string DNSDomain4
		{
			get
            {
                return _VoipBase.DNSDomain4;
            }
			set
			{
                if (value != _VoipBase.DNSDomain4)
                {
				    string setValue = value;
					if (IsValidDNSDomain4(setValue) == true)
					{
						_VoipBase.DNSDomain4 = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DNSDomain4");
				}
			}
		}

		/// <summary>
		/// Same 256-character rule as DNSDomain1; the five domain setters are independent of
		/// MaxDNSDomains.
		/// </summary>
		public string DNSDomain5
		{
			get
            {
                return _VoipBase.DNSDomain5;
            }
			set
			{
                if (value != _VoipBase.DNSDomain5)
                {
				    string setValue = value;
					if (IsValidDNSDomain5(setValue) == true)
					{
						_VoipBase.DNSDomain5 = setValue;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("DNSDomain5");
				}
			}
		}

		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// Both alias names read and write the same _LocationID, so a change through either is seen
		/// by all three.
		/// </summary>
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// A plain reference swap with no notification. GetLocalObject and SetLocalObject match
		/// paths against this object's IDNode array, which SetLocationNodes fills, so an object not
		/// yet placed cannot be found.
		/// </summary>
		public CLocationID LocationID 
		{
			get
            {
                return _LocationID;
            }
			set
            {
                _LocationID = value;
            }
		}

		/// <summary>
		/// The getter returns the live array, so SetValues and SetPayloadData write through
		/// VoipPhone[i] straight into the slots without using the array setter.
		/// </summary>
		public CVoipPhone[] VoipPhone 
		{
			get
            {
                return _VoipPhone;
            }
			set
            {
				// Builds a new five-slot array and copies references from value. A shorter array
				// leaves the remaining slots null and a longer one makes CopyTo throw. The phones
				// themselves stay shared with the caller's array.
				_VoipPhone = new CVoipPhone[_VoipPhone.Length];
				value.CopyTo(_VoipPhone, 0);
            }
		}

		/// <summary>
		/// Returns null for any index outside 0..4 instead of throwing.
		/// </summary>
		public CVoipPhone GetVoipPhone(UInt32 index)
		{
			CVoipPhone voipphone = null;
			if (index >= 0 && index < 5)
			{
				voipphone = _VoipPhone[index];
			}
			return voipphone;
		}

		/// <summary>
		/// Stores the reference as given, null included, and returns false only for an index
		/// outside 0..4. Most methods here call into every slot with no null check, so a slot must
		/// hold an object before they run.
		/// </summary>
		public bool SetVoipPhone(UInt32 index, CVoipPhone voipphone)
		{
			bool success = false;
			if (index >= 0 && index < 5)
			{
				_VoipPhone[index] = voipphone; 
				success = true;
			}
			return success;
		}

		/// <summary>
		/// Live array, used by index in SetValues, SetPayloadData and ToXml.
		/// </summary>
		public CVoipConnection[] VoipConnections 
		{
			get
            {
                return _VoipConnections;
            }
			set
            {
				// Same copy rule as the phone array, with two slots: a longer array makes CopyTo
				// throw and the connections are shared, not cloned.
				_VoipConnections = new CVoipConnection[_VoipConnections.Length];
				value.CopyTo(_VoipConnections, 0);
            }
		}

		/// <summary>
		/// Returns null for any index other than 0 or 1.
		/// </summary>
		public CVoipConnection GetVoipConnections(UInt32 index)
		{
			CVoipConnection voipconnections = null;
			if (index >= 0 && index < 2)
			{
				voipconnections = _VoipConnections[index];
			}
			return voipconnections;
		}

		/// <summary>
		/// Stores any reference, null included, into slot 0 or 1 and returns false otherwise.
		/// </summary>
		public bool SetVoipConnections(UInt32 index, CVoipConnection voipconnections)
		{
			bool success = false;
			if (index >= 0 && index < 2)
			{
				_VoipConnections[index] = voipconnections; 
				success = true;
			}
			return success;
		}

		/// <summary>
		/// A reference swap. The new certificate keeps its own CommandConsumer, EditMode and
		/// location until those setters or SetLocationNodes run again.
		/// </summary>
		public CCertificate SipPrivateCertificate 
		{
			get
            {
                return _SipPrivateCertificate;
            }
			set
            {
                _SipPrivateCertificate = value;
            }
		}

		/// <summary>
		/// A reference swap with the same rule as the private certificate.
		/// </summary>
		public CCertificate SipPublicCertificate 
		{
			get
            {
                return _SipPublicCertificate;
            }
			set
            {
                _SipPublicCertificate = value;
            }
		}

		/// <summary>
		/// Live array of the five CA slots.
		/// </summary>
		public CCertificate[] CaCertificates 
		{
			get
            {
                return _CaCertificates;
            }
			set
            {
				// Copies references into a fresh five-slot array: a shorter input leaves null tail
				// slots, a longer one makes CopyTo throw.
				_CaCertificates = new CCertificate[_CaCertificates.Length];
				value.CopyTo(_CaCertificates, 0);
            }
		}

		/// <summary>
		/// Returns null for any index outside 0..4.
		/// </summary>
		public CCertificate GetCaCertificates(UInt32 index)
		{
			CCertificate cacertificates = null;
			if (index >= 0 && index < 5)
			{
				cacertificates = _CaCertificates[index];
			}
			return cacertificates;
		}

		/// <summary>
		/// Stores any reference, null included, into slots 0..4 and returns false for other
		/// indexes.
		/// </summary>
		public bool SetCaCertificates(UInt32 index, CCertificate cacertificates)
		{
			bool success = false;
			if (index >= 0 && index < 5)
			{
				_CaCertificates[index] = cacertificates; 
				success = true;
			}
			return success;
		}

		#endregion
		
		#region Static Properties
		//**globals**
		//get FQDN_Max
		public static UInt32 FQDN_Max
		{
			get
            {
                // Metadata only. The FQDN setter path uses the literal 80 inside IsValidFQDN
                // instead of reading this, so a new limit must be changed in both places.
                return 80;
			}
		}

		public static UInt32 FQDN_Min
		{
			get
            {
                // A minimum length of 0, so the empty string is a valid FQDN.
                return 0;
			}
		}

		public static String FQDN_Default
		{
			get
            {
                return "0";
			}
		}

		public static UInt32 FQDN_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte FQDN_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool FQDN_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 FQDN_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String FQDN_Description
		{
			get
            {
                return ("FQDN will set the fully qualified domain name.");
			}
		}

		/// <summary>
		/// 25 is the key GetValue and SetValue switch on and the ID the FQDN command carries, so
		/// all three must stay equal.
		/// </summary>
		public static uint FQDN_PropertyID { get { return 25; }}

		//get NumCACerts_Max
		public static Byte NumCACerts_Max
		{
			get
            {
                // Matches the 5 the setter clamps to and the five _CaCertificates slots; the
                // setter repeats the literal rather than reading this.
                return 5;
			}
		}

		public static Byte NumCACerts_Min
		{
			get
            {
                return 0;
			}
		}

		public static Byte NumCACerts_Default
		{
			get
            {
                return 0;
			}
		}

		public static Byte NumCACerts_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte NumCACerts_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool NumCACerts_ReadOnly
		{
			get
            {
                // Reported to callers as metadata; nothing in this class reads the flag before
                // writing NumCACerts.
                return true;
			}
		}

		public static UInt32 NumCACerts_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String NumCACerts_Description
		{
			get
            {
                return ("NumCACerts will return the number of CA certificates assigned to the proxy.");
			}
		}

		/// <summary>
		/// 62 is reachable through GetValue and SetValue, but the command handler has no NumCACerts
		/// case, so changes are never sent.
		/// </summary>
		public static uint NumCACerts_PropertyID { get { return 62; }}

		//get ID_Max
		public static UInt32 ID_Max
		{
			get
            {
                // The full UInt32 range, so any ID is accepted by the setter.
                return UInt32.MaxValue;
			}
		}

		public static UInt32 ID_Min
		{
			get
            {
                return 0;
			}
		}

		public static UInt32 ID_Default
		{
			get
            {
                return 0;
			}
		}

		public static UInt32 ID_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte ID_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool ID_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 ID_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String ID_Description
		{
			get
            {
                return ("ID is a value that will uniquely identify an object.");
			}
		}

		/// <summary>
		/// 154 addresses ID through GetValue and SetValue; ID has no command case either.
		/// </summary>
		public static uint ID_PropertyID { get { return 154; }}

		//get DNSServerPort_Max
		public static UInt16 DNSServerPortMax { get { return DNSServerPort_Max; } }
		public static UInt16 DNSServerPort_Max
		{
			get
            {
                // The whole UInt16 range, so the DNS server port setter never changes an input.
                return 65535;
			}
		}

		public static UInt16 DNSServerPortMin { get { return DNSServerPort_Min; } }
		public static UInt16 DNSServerPort_Min
		{
			get
            {
                return 0;
			}
		}

		public static UInt16 DNSServerPort_Default
		{
			get
            {
                // The same 53 that SetDefaultValues assigns.
                return 53;
			}
		}

		public static UInt16 DNSServerPortIncrement { get { return DNSServerPort_Increment; } }
		public static UInt16 DNSServerPort_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DNSServerPort_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DNSServerPort_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DNSServerPort_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DNSServerPort_Description
		{
			get
            {
                return ("DNSServerPort will state on which port to look for DNS Servers.");
			}
		}

		/// <summary>
		/// Alias for the ID below, used in the same way as the other underscore-free names.
		/// </summary>
		public static uint DNSServerPortPropertyID { get { return DNSServerPort_PropertyID; } }
		/// <summary>
		/// 298 is both the switch key in GetValue and SetValue and the ID sent when DNSServerPort
		/// changes in Runtime mode.
		/// </summary>
		public static uint DNSServerPort_PropertyID { get { return 298; }}

		//get MaxDNSServers_Max
		public static Byte MaxDNSServers_Max
		{
			get
            {
                // The setter clamps to a literal 5 instead of reading this, so both must change
                // together.
                return 5;
			}
		}

		public static Byte MaxDNSServers_Min
		{
			get
            {
                // The lower clamp; 0 stored through the setter becomes this 1.
                return 1;
			}
		}

		public static Byte MaxDNSServers_Default
		{
			get
            {
                // The same 1 that SetDefaultValues assigns.
                return 1;
			}
		}

		public static Byte MaxDNSServers_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte MaxDNSServers_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool MaxDNSServers_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 MaxDNSServers_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String MaxDNSServers_Description
		{
			get
            {
                return ("MaxDNSServers will state how many DNS server addresses to use.");
			}
		}

		/// <summary>
		/// 297 is used by GetValue, SetValue and the MaxDNSServers command.
		/// </summary>
		public static uint MaxDNSServers_PropertyID { get { return 297; } }

		//get MaxDNSDomains_Max
		public static Byte MaxDNSDomainsMax { get { return MaxDNSDomains_Max; } }
		public static Byte MaxDNSDomains_Max
		{
			get
            {
                // Upper clamp of 5, repeated as a literal in the setter and in
                // IsValidMaxDNSDomains.
                return 5;
			}
		}

		public static Byte MaxDNSDomainsMin { get { return MaxDNSDomains_Min; } }
		public static Byte MaxDNSDomains_Min
		{
			get
            {
                // Lower clamp of 1, which is also the default SetDefaultValues assigns.
                return 1;
			}
		}

		public static Byte MaxDNSDomains_Default
		{
			get
            {
                return 1;
			}
		}

		public static Byte MaxDNSDomains_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte MaxDNSDomains_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool MaxDNSDomains_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 MaxDNSDomains_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String MaxDNSDomains_Description
		{
			get
            {
                return ("MaxDNSDomains will state how many DNS Domains to use.");
			}
		}

		public static uint MaxDNSDomainsPropertyID { get { return MaxDNSDomains_PropertyID; } }
		/// <summary>
		/// 300 is used by GetValue, SetValue and the MaxDNSDomains command.
		/// </summary>
		public static uint MaxDNSDomains_PropertyID { get { return 300; } }

		//get DnsTransportType_Max
		public static Byte DnsTransportType_Max
		{
			get
            {
                // The setter clamps anything larger to this 1.
                return 1;
			}
		}

		public static Byte DnsTransportType_Min
		{
			get
            {
                return 0;
			}
		}

		public static Byte DnsTransportType_Default
		{
			get
            {
                return 0;
			}
		}

		public static Byte DnsTransportType_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DnsTransportType_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DnsTransportType_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DnsTransportType_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DnsTransportType_Description
		{
			get
            {
                return ("DnsTransportType will state the transport type for the DNS server for NAPTR. 0=TCP, 1=UDP");
			}
		}

		/// <summary>
		/// 302 is used by GetValue, SetValue and the DnsTransportType command.
		/// </summary>
		public static uint DnsTransportType_PropertyID { get { return 302; } }

		//get VoipAutoConfigEnable_Max
		public static bool VoipAutoConfigEnable_Max
		{
			get
            {
                return true;
			}
		}

		public static bool VoipAutoConfigEnable_Min
		{
			get
            {
                return false;
			}
		}

		public static bool VoipAutoConfigEnable_Default
		{
			get
            {
                return false;
			}
		}

		public static bool VoipAutoConfigEnable_Increment
		{
			get
            {
                // Bool metadata follows the same set of fields as numeric properties, with true
                // and false standing in for the bounds.
                return true;
			}
		}

		public static Byte VoipAutoConfigEnable_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool VoipAutoConfigEnable_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 VoipAutoConfigEnable_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String VoipAutoConfigEnable_Description
		{
			get
            {
                return ("VoipAutoConfigEnable will enable the voip auto configuration");
			}
		}

		public static uint VoipAutoConfigEnablePropertyID { get { return VoipAutoConfigEnable_PropertyID; } }
		/// <summary>
		/// 333 is used by GetValue, SetValue and the auto-config enable command.
		/// </summary>
		public static uint VoipAutoConfigEnable_PropertyID { get { return 333; } }

		//get VoipAutoConfigUserName_Max
		public static UInt32 VoipAutoConfigUserNameMax { get { return VoipAutoConfigUserName_Max; } }
		public static UInt32 VoipAutoConfigUserName_Max
		{
			get
            {
                // The 256-character limit enforced by IsValidVoipAutoConfigUserName, repeated
                // there as a literal.
                return 256;
			}
		}

		public static UInt32 VoipAutoConfigUserName_Min
		{
			get
            {
                return 0;
			}
		}

		public static String VoipAutoConfigUserName_Default
		{
			get
            {
                return "";
			}
		}

		public static UInt32 VoipAutoConfigUserName_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte VoipAutoConfigUserName_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool VoipAutoConfigUserName_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 VoipAutoConfigUserName_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String VoipAutoConfigUserName_Description
		{
			get
            {
                return ("VoipAutoConfigUserName stores the user name for the auto config settings");
			}
		}

		public static uint VoipAutoConfigUserNamePropertyID { get { return VoipAutoConfigUserName_PropertyID; } }
		/// <summary>
		/// 334 is used by GetValue, SetValue and the user name command.
		/// </summary>
		public static uint VoipAutoConfigUserName_PropertyID { get { return 334; } }

		//get VoipAutoConfigPassword_Max
		public static UInt32 VoipAutoConfigPasswordMax { get { return VoipAutoConfigPassword_Max; } }
		public static UInt32 VoipAutoConfigPassword_Max
		{
			get
            {
                // Same 256-character limit as the user name, repeated as a literal in
                // IsValidVoipAutoConfigPassword.
                return 256;
			}
		}

		public static UInt32 VoipAutoConfigPassword_Min
		{
			get
            {
                return 0;
			}
		}

		public static String VoipAutoConfigPassword_Default
		{
			get
            {
                return "0";
			}
		}

		public static UInt32 VoipAutoConfigPassword_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte VoipAutoConfigPassword_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool VoipAutoConfigPassword_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 VoipAutoConfigPassword_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String VoipAutoConfigPassword_Description
		{
			get
            {
                return ("VoipAutoConfigPassword stores the password for the auto config settings");
			}
		}

		public static uint VoipAutoConfigPasswordPropertyID { get { return VoipAutoConfigPassword_PropertyID; } }
		/// <summary>
		/// 335 is used by GetValue, SetValue and the password command.
		/// </summary>
		public static uint VoipAutoConfigPassword_PropertyID { get { return 335; } }

		//get VoipAutoConfigOnBoot_Max
		public static bool VoipAutoConfigOnBoot_Max
		{
			get
            {
                return true;
			}
		}

		public static bool VoipAutoConfigOnBoot_Min
		{
			get
            {
                return false;
			}
		}

		public static bool VoipAutoConfigOnBoot_Default
		{
			get
            {
                return false;
			}
		}

		public static bool VoipAutoConfigOnBoot_Increment
		{
			get
            {
                return true;
			}
		}

		public static Byte VoipAutoConfigOnBoot_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool VoipAutoConfigOnBoot_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 VoipAutoConfigOnBoot_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String VoipAutoConfigOnBoot_Description
		{
			get
            {
                return ("VoipAutoConfigOnBoot will tell the box to run auto config on boot up.");
			}
		}

		public static uint VoipAutoConfigOnBootPropertyID { get { return VoipAutoConfigOnBoot_PropertyID; } }
		/// <summary>
		/// 336 is used by GetValue, SetValue and the on-boot command.
		/// </summary>
		public static uint VoipAutoConfigOnBoot_PropertyID { get { return 336; } }

		//get AutoConfigOption_Max
		public static Byte AutoConfigOption_Max
		{
			get
            {
                // Upper bound of the 0..67 clamp in the AutoConfigOption setter.
                return 67;
			}
		}

		public static Byte AutoConfigOption_Min
		{
			get
            {
                return 0;
			}
		}

		public static Byte AutoConfigOption_Default
		{
			get
            {
                return 0;
			}
		}

		public static Byte AutoConfigOption_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte AutoConfigOption_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool AutoConfigOption_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 AutoConfigOption_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String AutoConfigOption_Description
		{
			get
            {
                return ("AutoConfigOption will state the option of how to do auto config. Valid values are 0, 66, 67");
			}
		}

		public static uint AutoConfigOptionPropertyID { get { return AutoConfigOption_PropertyID; } }
		/// <summary>
		/// 340 addresses AutoConfigOption through GetValue and SetValue; the command handler has no
		/// case for it.
		/// </summary>
		public static uint AutoConfigOption_PropertyID { get { return 340; } }

		//get EnableTLS_Max
		public static bool EnableTLS_Max
		{
			get
            {
                return true;
			}
		}

		public static bool EnableTLS_Min
		{
			get
            {
                return false;
			}
		}

		public static bool EnableTLS_Default
		{
			get
            {
                return false;
			}
		}

		public static bool EnableTLS_Increment
		{
			get
            {
                return true;
			}
		}

		public static Byte EnableTLS_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool EnableTLS_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 EnableTLS_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String EnableTLS_Description
		{
			get
            {
                return ("EnableTLS will tell the stack to use TLS with the VoIP settings");
			}
		}

		/// <summary>
		/// 341 is used by GetValue, SetValue and the EnableTLS command.
		/// </summary>
		public static uint EnableTLS_PropertyID { get { return 341; } }

		//get DtmfRelay_Max
		public static Byte DtmfRelay_Max
		{
			get
            {
                // Upper bound of the 0..3 clamp in the DtmfRelay setter.
                return 3;
			}
		}

		public static Byte DtmfRelay_Min
		{
			get
            {
                return 0;
			}
		}

		public static Byte DtmfRelay_Default
		{
			get
            {
                // The same 3 that SetDefaultValues assigns.
                return 3;
			}
		}

		public static Byte DtmfRelay_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DtmfRelay_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DtmfRelay_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DtmfRelay_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DtmfRelay_Description
		{
			get
            {
                return (" SIPINFO=1, INBAND=2, RFC2833=3");
			}
		}

		public static uint DtmfRelayPropertyID { get { return DtmfRelay_PropertyID; } }
		/// <summary>
		/// 65970 is used by GetValue, SetValue and the DtmfRelay command.
		/// </summary>
		public static uint DtmfRelay_PropertyID { get { return 65970; }}

		//get RtpStartPort_Max
		public static UInt32 RtpStartPortMax { get { return RtpStartPort_Max; } }
		public static UInt32 RtpStartPort_Max
		{
			get
            {
                // Upper clamp for the start port, repeated as 65535 in the setter and in
                // IsValidRtpStartPort.
                return 65535;
			}
		}

		public static UInt32 RtpStartPortMin { get { return RtpStartPort_Min; } }
		public static UInt32 RtpStartPort_Min
		{
			get
            {
                // Lower clamp: a start port of 80 is raised to this 1025.
                return 1025;
			}
		}

		public static UInt32 RtpStartPort_Default
		{
			get
            {
                // The same 30000 that SetDefaultValues assigns.
                return 30000;
			}
		}

		public static UInt32 RtpStartPortIncrement { get { return RtpStartPort_Increment; } }
		public static UInt32 RtpStartPort_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte RtpStartPort_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool RtpStartPort_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 RtpStartPort_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String RtpStartPort_Description
		{
			get
            {
                return ("RTP Starting Port");
			}
		}

		public static uint RtpStartPortPropertyID { get { return RtpStartPort_PropertyID; } }
		/// <summary>
		/// 65972 is used by GetValue, SetValue and the RtpStartPort command.
		/// </summary>
		public static uint RtpStartPort_PropertyID { get { return 65972; }}

		//get RtpRange_Max
		public static UInt32 RtpRangeMax { get { return RtpRange_Max; } }
		public static UInt32 RtpRange_Max
		{
			get
            {
                // Upper clamp of the range setter, repeated as a literal there and in
                // IsValidRtpRange.
                return 5000;
			}
		}

		public static UInt32 RtpRangeMin { get { return RtpRange_Min; } }
		public static UInt32 RtpRange_Min
		{
			get
            {
                // Lower clamp: a range of 3 is stored as 10.
                return 10;
			}
		}

		public static UInt32 RtpRange_Default
		{
			get
            {
                // The same 200 that SetDefaultValues assigns.
                return 200;
			}
		}

		public static UInt32 RtpRangeIncrement { get { return RtpRange_Increment; } }
		public static UInt32 RtpRange_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte RtpRange_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool RtpRange_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 RtpRange_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String RtpRange_Description
		{
			get
            {
                return ("RTP Range");
			}
		}

		public static uint RtpRangePropertyID { get { return RtpRange_PropertyID; } }
		/// <summary>
		/// 65973 is used by GetValue, SetValue and the RtpRange command.
		/// </summary>
		public static uint RtpRange_PropertyID { get { return 65973; }}

		//get SipDscpPacketTagging_Max
		public static Byte SipDscpPacketTaggingMax { get { return SipDscpPacketTagging_Max; } }
		public static Byte SipDscpPacketTagging_Max
		{
			get
            {
                // The six-bit maximum the SIP tagging setter clamps to.
                return 63;
			}
		}

		public static Byte SipDscpPacketTaggingMin { get { return SipDscpPacketTagging_Min; } }
		public static Byte SipDscpPacketTagging_Min
		{
			get
            {
                return 0;
			}
		}

		public static Byte SipDscpPacketTagging_Default
		{
			get
            {
                // The same 24 that SetDefaultValues assigns.
                return 24;
			}
		}

		public static Byte SipDscpPacketTaggingIncrement { get { return SipDscpPacketTagging_Increment; } }
		public static Byte SipDscpPacketTagging_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte SipDscpPacketTagging_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool SipDscpPacketTagging_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 SipDscpPacketTagging_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String SipDscpPacketTagging_Description
		{
			get
            {
                return ("Sip DSCP Packet Tagging");
			}
		}

		public static uint SipDscpPacketTaggingPropertyID { get { return SipDscpPacketTagging_PropertyID; } }
		/// <summary>
		/// 65974 is used by GetValue, SetValue and the SIP tagging command.
		/// </summary>
		public static uint SipDscpPacketTagging_PropertyID { get { return 65974; }}

		//get RtpDscpPacketTagging_Max
		public static Byte RtpDscpPacketTaggingMax { get { return RtpDscpPacketTagging_Max; } }
		public static Byte RtpDscpPacketTagging_Max
		{
			get
            {
                // Same six-bit maximum as the SIP tagging.
                return 63;
			}
		}

		public static Byte RtpDscpPacketTaggingMin { get { return RtpDscpPacketTagging_Min; } }
		public static Byte RtpDscpPacketTagging_Min
		{
			get
            {
                return 0;
			}
		}

		public static Byte RtpDscpPacketTagging_Default
		{
			get
            {
                // The same 46 that SetDefaultValues assigns.
                return 46;
			}
		}

		public static Byte RtpDscpPacketTaggingIncrement { get { return RtpDscpPacketTagging_Increment; } }
		public static Byte RtpDscpPacketTagging_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte RtpDscpPacketTagging_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool RtpDscpPacketTagging_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 RtpDscpPacketTagging_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String RtpDscpPacketTagging_Description
		{
			get
            {
                return ("Rtp DSCP Packet Tagging");
			}
		}

		public static uint RtpDscpPacketTaggingPropertyID { get { return RtpDscpPacketTagging_PropertyID; } }
		/// <summary>
		/// 65976 is used by GetValue, SetValue and the RTP tagging command.
		/// </summary>
		public static uint RtpDscpPacketTagging_PropertyID { get { return 65976; }}

		//get RtpVLanPriority_Max
		public static UInt32 RtpVLanPriorityMax { get { return RtpVLanPriority_Max; } }
		public static UInt32 RtpVLanPriority_Max
		{
			get
            {
                // The three-bit maximum the VLAN priority setter clamps to.
                return 7;
			}
		}

		public static UInt32 RtpVLanPriorityMin { get { return RtpVLanPriority_Min; } }
		public static UInt32 RtpVLanPriority_Min
		{
			get
            {
                return 0;
			}
		}

		public static UInt32 RtpVLanPriority_Default
		{
			get
            {
                return 0;
			}
		}

		public static UInt32 RtpVLanPriorityIncrement { get { return RtpVLanPriority_Increment; } }
		public static UInt32 RtpVLanPriority_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte RtpVLanPriority_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool RtpVLanPriority_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 RtpVLanPriority_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String RtpVLanPriority_Description
		{
			get
            {
                return ("Rtp Vlan Priority");
			}
		}

		public static uint RtpVLanPriorityPropertyID { get { return RtpVLanPriority_PropertyID; } }
		/// <summary>
		/// 65977 is used by GetValue, SetValue and the VLAN priority command, which is sent as
		/// UInt_32.
		/// </summary>
		public static uint RtpVLanPriority_PropertyID { get { return 65977; }}

		//get RegistrationExpire_inSec_Max
		public static UInt32 RegistrationExpire_inSecMax { get { return RegistrationExpire_inSec_Max; } }
		public static UInt32 RegistrationExpire_inSec_Max
		{
			get
            {
                // Upper clamp for the registration expiry, repeated as a literal in its setter and
                // check.
                return 5000;
			}
		}

		public static UInt32 RegistrationExpire_inSecMin { get { return RegistrationExpire_inSec_Min; } }
		public static UInt32 RegistrationExpire_inSec_Min
		{
			get
            {
                return 0;
			}
		}

		public static UInt32 RegistrationExpire_inSec_Default
		{
			get
            {
                // The same 3600 that SetDefaultValues assigns; it lies inside 0..5000.
                return 3600;
			}
		}

		public static UInt32 RegistrationExpire_inSecIncrement { get { return RegistrationExpire_inSec_Increment; } }
		public static UInt32 RegistrationExpire_inSec_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte RegistrationExpire_inSec_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool RegistrationExpire_inSec_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 RegistrationExpire_inSec_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String RegistrationExpire_inSec_Description
		{
			get
            {
                return ("Registration Expiration");
			}
		}

		public static uint RegistrationExpire_inSecPropertyID { get { return RegistrationExpire_inSec_PropertyID; } }
		/// <summary>
		/// 65979 is used by GetValue, SetValue and the registration expiry command.
		/// </summary>
		public static uint RegistrationExpire_inSec_PropertyID { get { return 65979; }}

		//get UnRegistrationExpire_inSec_Max
		public static UInt32 UnRegistrationExpire_inSecMax { get { return UnRegistrationExpire_inSec_Max; } }
		public static UInt32 UnRegistrationExpire_inSec_Max
		{
			get
            {
                // Upper clamp for the un-registration expiry.
                return 10000;
			}
		}

		public static UInt32 UnRegistrationExpire_inSecMin { get { return UnRegistrationExpire_inSec_Min; } }
		public static UInt32 UnRegistrationExpire_inSec_Min
		{
			get
            {
                // Lower clamp: 100 is stored as 500.
                return 500;
			}
		}

		public static UInt32 UnRegistrationExpire_inSec_Default
		{
			get
            {
                // The same 2000 that SetDefaultValues assigns.
                return 2000;
			}
		}

		public static UInt32 UnRegistrationExpire_inSecIncrement { get { return UnRegistrationExpire_inSec_Increment; } }
		public static UInt32 UnRegistrationExpire_inSec_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte UnRegistrationExpire_inSec_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool UnRegistrationExpire_inSec_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 UnRegistrationExpire_inSec_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String UnRegistrationExpire_inSec_Description
		{
			get
            {
                return ("Un-registration expires");
			}
		}

		public static uint UnRegistrationExpire_inSecPropertyID { get { return UnRegistrationExpire_inSec_PropertyID; } }
		/// <summary>
		/// 65980 is used by GetValue, SetValue and the un-registration expiry command.
		/// </summary>
		public static uint UnRegistrationExpire_inSec_PropertyID { get { return 65980; }}

		//get DialToneDuration_inMSec_Max
		public static UInt32 DialToneDuration_inMSecMax { get { return DialToneDuration_inMSec_Max; } }
		public static UInt32 DialToneDuration_inMSec_Max
		{
			get
            {
                // Upper clamp for the dial tone duration in milliseconds.
                return 120000;
			}
		}

		public static UInt32 DialToneDuration_inMSecMin { get { return DialToneDuration_inMSec_Min; } }
		public static UInt32 DialToneDuration_inMSec_Min
		{
			get
            {
                return 0;
			}
		}

		public static UInt32 DialToneDuration_inMSec_Default
		{
			get
            {
                // The same 60000 that SetDefaultValues assigns; it is a multiple of 10, so it
                // passes the step test.
                return 60000;
			}
		}

		public static UInt32 DialToneDuration_inMSecIncrement { get { return DialToneDuration_inMSec_Increment; } }
		public static UInt32 DialToneDuration_inMSec_Increment
		{
			get
            {
                // The step of 10 matches the multiple-of-10 test in
                // IsValidDialToneDuration_inMSec, the one step test here that can reject a value.
                return 10;
			}
		}

		public static Byte DialToneDuration_inMSec_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DialToneDuration_inMSec_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DialToneDuration_inMSec_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DialToneDuration_inMSec_Description
		{
			get
            {
                return ("Dial Tone Duration");
			}
		}

		public static uint DialToneDuration_inMSecPropertyID { get { return DialToneDuration_inMSec_PropertyID; } }
		/// <summary>
		/// 65981 is used by GetValue, SetValue and the dial tone command.
		/// </summary>
		public static uint DialToneDuration_inMSec_PropertyID { get { return 65981; }}

		//get SessionTimerRefreshByUpdate_Max
		public static bool SessionTimerRefreshByUpdate_Max
		{
			get
            {
                return true;
			}
		}

		public static bool SessionTimerRefreshByUpdate_Min
		{
			get
            {
                return false;
			}
		}

		public static bool SessionTimerRefreshByUpdate_Default
		{
			get
            {
                return false;
			}
		}

		public static bool SessionTimerRefreshByUpdate_Increment
		{
			get
            {
                return true;
			}
		}

		public static Byte SessionTimerRefreshByUpdate_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool SessionTimerRefreshByUpdate_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 SessionTimerRefreshByUpdate_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String SessionTimerRefreshByUpdate_Description
		{
			get
            {
                return ("Refresh Time on Update");
			}
		}

		public static uint SessionTimerRefreshByUpdatePropertyID { get { return SessionTimerRefreshByUpdate_PropertyID; } }
		/// <summary>
		/// 65982 is used by GetValue, SetValue and the refresh-by-update command.
		/// </summary>
		public static uint SessionTimerRefreshByUpdate_PropertyID { get { return 65982; }}

		//get SessionTimerMinimumAllowed_Max
		public static UInt32 SessionTimerMinimumAllowedMax { get { return SessionTimerMinimumAllowed_Max; } }
		public static UInt32 SessionTimerMinimumAllowed_Max
		{
			get
            {
                // Upper clamp shared with SessionTimerSessionExpires.
                return 262140;
			}
		}

		public static UInt32 SessionTimerMinimumAllowedMin { get { return SessionTimerMinimumAllowed_Min; } }
		public static UInt32 SessionTimerMinimumAllowed_Min
		{
			get
            {
                return 0;
			}
		}

		public static UInt32 SessionTimerMinimumAllowed_Default
		{
			get
            {
                // The same 90 that SetDefaultValues assigns.
                return 90;
			}
		}

		public static UInt32 SessionTimerMinimumAllowedIncrement { get { return SessionTimerMinimumAllowed_Increment; } }
		public static UInt32 SessionTimerMinimumAllowed_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte SessionTimerMinimumAllowed_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool SessionTimerMinimumAllowed_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 SessionTimerMinimumAllowed_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String SessionTimerMinimumAllowed_Description
		{
			get
            {
                return ("Minimum Time before a session expires");
			}
		}

		public static uint SessionTimerMinimumAllowedPropertyID { get { return SessionTimerMinimumAllowed_PropertyID; } }
		/// <summary>
		/// 65983 is used by GetValue, SetValue and the minimum-allowed command.
		/// </summary>
		public static uint SessionTimerMinimumAllowed_PropertyID { get { return 65983; }}

		//get SessionTimerSessionExpires_Max
		public static UInt32 SessionTimerSessionExpiresMax { get { return SessionTimerSessionExpires_Max; } }
		public static UInt32 SessionTimerSessionExpires_Max
		{
			get
            {
                // Upper clamp of 262140, the same as the minimum-allowed timer.
                return 262140;
			}
		}

		public static UInt32 SessionTimerSessionExpiresMin { get { return SessionTimerSessionExpires_Min; } }
		public static UInt32 SessionTimerSessionExpires_Min
		{
			get
            {
                return 0;
			}
		}

		public static UInt32 SessionTimerSessionExpires_Default
		{
			get
            {
                // The same 1800 that SetDefaultValues assigns.
                return 1800;
			}
		}

		public static UInt32 SessionTimerSessionExpiresIncrement { get { return SessionTimerSessionExpires_Increment; } }
		public static UInt32 SessionTimerSessionExpires_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte SessionTimerSessionExpires_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool SessionTimerSessionExpires_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 SessionTimerSessionExpires_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String SessionTimerSessionExpires_Description
		{
			get
            {
                return ("Session Timer Minimum Allowed");
			}
		}

		public static uint SessionTimerSessionExpiresPropertyID { get { return SessionTimerSessionExpires_PropertyID; } }
		/// <summary>
		/// 65984 is used by GetValue, SetValue and the session-expires command.
		/// </summary>
		public static uint SessionTimerSessionExpires_PropertyID { get { return 65984; }}

		//get DigitMapShortTimer_Max
		public static UInt32 DigitMapShortTimerMax { get { return DigitMapShortTimer_Max; } }
		public static UInt32 DigitMapShortTimer_Max
		{
			get
            {
                // Upper clamp for the short digit-map timer.
                return 50;
			}
		}

		public static UInt32 DigitMapShortTimerMin { get { return DigitMapShortTimer_Min; } }
		public static UInt32 DigitMapShortTimer_Min
		{
			get
            {
                // Lower clamp: 2 is stored as 5.
                return 5;
			}
		}

		public static UInt32 DigitMapShortTimer_Default
		{
			get
            {
                // The same 10 that SetDefaultValues assigns.
                return 10;
			}
		}

		public static UInt32 DigitMapShortTimerIncrement { get { return DigitMapShortTimer_Increment; } }
		public static UInt32 DigitMapShortTimer_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DigitMapShortTimer_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DigitMapShortTimer_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DigitMapShortTimer_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DigitMapShortTimer_Description
		{
			get
            {
                return ("Digit Map Short Timer");
			}
		}

		public static uint DigitMapShortTimerPropertyID { get { return DigitMapShortTimer_PropertyID; } }
		/// <summary>
		/// 65985 is used by GetValue, SetValue and the short-timer command.
		/// </summary>
		public static uint DigitMapShortTimer_PropertyID { get { return 65985; }}

		//get DigitMapLongTimer_Max
		public static UInt32 DigitMapLongTimerMax { get { return DigitMapLongTimer_Max; } }
		public static UInt32 DigitMapLongTimer_Max
		{
			get
            {
                // Upper clamp for the long digit-map timer.
                return 100;
			}
		}

		public static UInt32 DigitMapLongTimerMin { get { return DigitMapLongTimer_Min; } }
		public static UInt32 DigitMapLongTimer_Min
		{
			get
            {
                // Lower clamp: 4 is stored as 10.
                return 10;
			}
		}

		public static UInt32 DigitMapLongTimer_Default
		{
			get
            {
                // The same 50 that SetDefaultValues assigns.
                return 50;
			}
		}

		public static UInt32 DigitMapLongTimerIncrement { get { return DigitMapLongTimer_Increment; } }
		public static UInt32 DigitMapLongTimer_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DigitMapLongTimer_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DigitMapLongTimer_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DigitMapLongTimer_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DigitMapLongTimer_Description
		{
			get
            {
                return ("Digit Map Long Timer");
			}
		}

		public static uint DigitMapLongTimerPropertyID { get { return DigitMapLongTimer_PropertyID; } }
		/// <summary>
		/// 65986 is used by GetValue, SetValue and the long-timer command.
		/// </summary>
		public static uint DigitMapLongTimer_PropertyID { get { return 65986; }}

		//get DigitMapStartTimeout_Max
		public static UInt32 DigitMapStartTimeoutMax { get { return DigitMapStartTimeout_Max; } }
		public static UInt32 DigitMapStartTimeout_Max
		{
			get
            {
                // Upper clamp for the digit-map start timeout.
                return 5000;
			}
		}

		public static UInt32 DigitMapStartTimeoutMin { get { return DigitMapStartTimeout_Min; } }
		public static UInt32 DigitMapStartTimeout_Min
		{
			get
            {
                // Lower clamp: 50 is stored as 100.
                return 100;
			}
		}

		public static UInt32 DigitMapStartTimeout_Default
		{
			get
            {
                // The same 1500 that SetDefaultValues assigns.
                return 1500;
			}
		}

		public static UInt32 DigitMapStartTimeoutIncrement { get { return DigitMapStartTimeout_Increment; } }
		public static UInt32 DigitMapStartTimeout_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DigitMapStartTimeout_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DigitMapStartTimeout_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DigitMapStartTimeout_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DigitMapStartTimeout_Description
		{
			get
            {
                return ("Digit Map Start Timeout");
			}
		}

		public static uint DigitMapStartTimeoutPropertyID { get { return DigitMapStartTimeout_PropertyID; } }
		/// <summary>
		/// 65987 is used by GetValue, SetValue and the start-timeout command.
		/// </summary>
		public static uint DigitMapStartTimeout_PropertyID { get { return 65987; }}

		//get DebugLevel_Max
		public static Byte DebugLevel_Max
		{
			get
            {
                // Upper clamp of the DebugLevel setter; 6 is stored as 4.
                return 4;
			}
		}

		public static Byte DebugLevel_Min
		{
			get
            {
                return 0;
			}
		}

		public static Byte DebugLevel_Default
		{
			get
            {
                return 0;
			}
		}

		public static Byte DebugLevel_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DebugLevel_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DebugLevel_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DebugLevel_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DebugLevel_Description
		{
			get
            {
                return ("DISABLE=0, DEBUG=1, INFO=2, CRITICAL=3, ERROR=4");
			}
		}

		public static uint DebugLevelPropertyID { get { return DebugLevel_PropertyID; } }
		/// <summary>
		/// 65988 is used by GetValue, SetValue and the DebugLevel command.
		/// </summary>
		public static uint DebugLevel_PropertyID { get { return 65988; }}

		//get Secondary_Enable_Max
		public static bool Secondary_Enable_Max
		{
			get
            {
                return true;
			}
		}

		public static bool Secondary_Enable_Min
		{
			get
            {
                return false;
			}
		}

		public static bool Secondary_Enable_Default
		{
			get
            {
                return false;
			}
		}

		public static bool Secondary_Enable_Increment
		{
			get
            {
                // Unlike the other bool metadata, the increment here is false.
                return false;
			}
		}

		public static Byte Secondary_Enable_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool Secondary_Enable_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 Secondary_Enable_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String Secondary_Enable_Description
		{
			get
            {
                return ("Secondary Proxy Enable");
			}
		}

		public static uint Secondary_EnablePropertyID { get { return Secondary_Enable_PropertyID; } }
		/// <summary>
		/// 65995 is used by GetValue, SetValue and the Secondary_Enable command.
		/// </summary>
		public static uint Secondary_Enable_PropertyID { get { return 65995; }}

		//get CodecPriority_Max
		public static UInt16 CodecPriority_Max
		{
			get
            {
                // Upper clamp of the CodecPriority setter.
                return 150;
			}
		}

		public static UInt16 CodecPriority_Min
		{
			get
            {
                return 0;
			}
		}

		public static UInt16 CodecPriority_Default
		{
			get
            {
                return 0;
			}
		}

		public static UInt16 CodecPriority_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte CodecPriority_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool CodecPriority_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 CodecPriority_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String CodecPriority_Description
		{
			get
            {
                return ("DO NOT USE! OBSOLETE REPLACED WITH CodecULawPriority, CodecALawPriority, Codec722Priority");
			}
		}

		/// <summary>
		/// 66107 addresses CodecPriority through GetValue and SetValue only; there is no command
		/// case for it.
		/// </summary>
		public static uint CodecPriority_PropertyID { get { return 66107; }}

		//get DialPlan_Max
		public static UInt32 DialPlanMax { get { return DialPlan_Max; } }
		public static UInt32 DialPlan_Max
		{
			get
            {
                // The 1000-character limit that IsValidDialPlan repeats as a literal.
                return 1000;
			}
		}

		public static UInt32 DialPlan_Min
		{
			get
            {
                return 0;
			}
		}

		public static String DialPlan_Default
		{
			get
            {
                return "0";
			}
		}

		public static UInt32 DialPlan_Increment
		{
			get
            {
                return 0;
			}
		}

		public static Byte DialPlan_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DialPlan_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DialPlan_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DialPlan_Description
		{
			get
            {
                return ("Dial Plan - temporary this may get replaced");
			}
		}

		public static uint DialPlanPropertyID { get { return DialPlan_PropertyID; } }
		/// <summary>
		/// 66108 addresses DialPlan through GetValue and SetValue; the command handler has no case
		/// for it.
		/// </summary>
		public static uint DialPlan_PropertyID { get { return 66108; }}

		//get CodecULawPriority_Max
		public static Byte CodecULawPriorityMax { get { return CodecULawPriority_Max; } }
		public static Byte CodecULawPriority_Max
		{
			get
            {
                // Upper clamp shared by all three codec priorities.
                return 3;
			}
		}

		public static Byte CodecULawPriorityMin { get { return CodecULawPriority_Min; } }
		public static Byte CodecULawPriority_Min
		{
			get
            {
                return 0;
			}
		}

		public static Byte CodecULawPriority_Default
		{
			get
            {
                // The same 1 that SetDefaultValues assigns.
                return 1;
			}
		}

		public static Byte CodecULawPriorityIncrement { get { return CodecULawPriority_Increment; } }
		public static Byte CodecULawPriority_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte CodecULawPriority_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool CodecULawPriority_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 CodecULawPriority_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String CodecULawPriority_Description
		{
			get
            {
                return ("Codec G711.Ulaw priority");
			}
		}

		public static uint CodecULawPriorityPropertyID { get { return CodecULawPriority_PropertyID; } }
		/// <summary>
		/// 66119 is used by GetValue, SetValue and the u-law priority command.
		/// </summary>
		public static uint CodecULawPriority_PropertyID { get { return 66119; }}

		//get CodecALawPriority_Max
		public static Byte CodecALawPriorityMax { get { return CodecALawPriority_Max; } }
		public static Byte CodecALawPriority_Max
		{
			get
            {
                return 3;
			}
		}

		public static Byte CodecALawPriorityMin { get { return CodecALawPriority_Min; } }
		public static Byte CodecALawPriority_Min
		{
			get
            {
                return 0;
			}
		}

		public static Byte CodecALawPriority_Default
		{
			get
            {
                // The same 2 that SetDefaultValues assigns.
                return 2;
			}
		}

		public static Byte CodecALawPriorityIncrement { get { return CodecALawPriority_Increment; } }
		public static Byte CodecALawPriority_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte CodecALawPriority_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool CodecALawPriority_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 CodecALawPriority_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String CodecALawPriority_Description
		{
			get
            {
                return ("Codec G.711 ALaw priority");
			}
		}

		public static uint CodecALawPriorityPropertyID { get { return CodecALawPriority_PropertyID; } }
		/// <summary>
		/// 66120 is used by GetValue, SetValue and the A-law priority command.
		/// </summary>
		public static uint CodecALawPriority_PropertyID { get { return 66120; }}

		//get Codec722Priority_Max
		public static Byte Codec722PriorityMax { get { return Codec722Priority_Max; } }
		public static Byte Codec722Priority_Max
		{
			get
            {
                return 3;
			}
		}

		public static Byte Codec722PriorityMin { get { return Codec722Priority_Min; } }
		public static Byte Codec722Priority_Min
		{
			get
            {
                return 0;
			}
		}

		public static Byte Codec722Priority_Default
		{
			get
            {
                // The same 3 that SetDefaultValues assigns.
                return 3;
			}
		}

		public static Byte Codec722PriorityIncrement { get { return Codec722Priority_Increment; } }
		public static Byte Codec722Priority_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte Codec722Priority_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool Codec722Priority_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 Codec722Priority_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String Codec722Priority_Description
		{
			get
            {
                return ("Codec G.722 Priority value");
			}
		}

		public static uint Codec722PriorityPropertyID { get { return Codec722Priority_PropertyID; } }
		/// <summary>
		/// 66121 is used by GetValue, SetValue and the G.722 priority command.
		/// </summary>
		public static uint Codec722Priority_PropertyID { get { return 66121; }}

		//get DtmfRelayDynamicPayload_Max
		public static UInt16 DtmfRelayDynamicPayloadMax { get { return DtmfRelayDynamicPayload_Max; } }
		public static UInt16 DtmfRelayDynamicPayload_Max
		{
			get
            {
                // Top of the 96..127 clamp.
                return 127;
			}
		}

		public static UInt16 DtmfRelayDynamicPayloadMin { get { return DtmfRelayDynamicPayload_Min; } }
		public static UInt16 DtmfRelayDynamicPayload_Min
		{
			get
            {
                // Bottom of the 96..127 clamp: 90 is stored as 96.
                return 96;
			}
		}

		public static UInt16 DtmfRelayDynamicPayload_Default
		{
			get
            {
                // The same 101 that SetDefaultValues assigns.
                return 101;
			}
		}

		public static UInt16 DtmfRelayDynamicPayloadIncrement { get { return DtmfRelayDynamicPayload_Increment; } }
		public static UInt16 DtmfRelayDynamicPayload_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DtmfRelayDynamicPayload_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DtmfRelayDynamicPayload_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DtmfRelayDynamicPayload_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DtmfRelayDynamicPayload_Description
		{
			get
            {
                return ("Only Used when DTMF is set");
			}
		}

		public static uint DtmfRelayDynamicPayloadPropertyID { get { return DtmfRelayDynamicPayload_PropertyID; } }
		/// <summary>
		/// 66122 is used by GetValue, SetValue and the dynamic payload command, sent as UInt_16.
		/// </summary>
		public static uint DtmfRelayDynamicPayload_PropertyID { get { return 66122; }}

		//get CurrentVLanIPAddress_Max
		public static UInt32 CurrentVLanIPAddressMax { get { return CurrentVLanIPAddress_Max; } }
		public static UInt32 CurrentVLanIPAddress_Max
		{
			get
            {
                // The 20-character limit that IsValidCurrentVLanIPAddress repeats as a literal.
                return 20;
			}
		}

		public static UInt32 CurrentVLanIPAddress_Min
		{
			get
            {
                return 0;
			}
		}

		public static String CurrentVLanIPAddress_Default
		{
			get
            {
                return "0";
			}
		}

		public static UInt32 CurrentVLanIPAddress_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte CurrentVLanIPAddress_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool CurrentVLanIPAddress_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 CurrentVLanIPAddress_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String CurrentVLanIPAddress_Description
		{
			get
            {
                return ("The format will be 203.0.113.101.");
			}
		}

		public static uint CurrentVLanIPAddressPropertyID { get { return CurrentVLanIPAddress_PropertyID; } }
		/// <summary>
		/// 66140 is used by GetValue, SetValue and the VLAN address command.
		/// </summary>
		public static uint CurrentVLanIPAddress_PropertyID { get { return 66140; }}

		//get EnableSRTCP_Max
		public static Byte EnableSRTCP_Max
		{
			get
            {
                // A maximum of 2 covers the toggle request, which the setter accepts but never
                // stores.
                return 2;
			}
		}

		public static Byte EnableSRTCP_Min
		{
			get
            {
                return 0;
			}
		}

		public static Byte EnableSRTCP_Default
		{
			get
            {
                return 0;
			}
		}

		public static Byte EnableSRTCP_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte EnableSRTCP_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool EnableSRTCP_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 EnableSRTCP_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String EnableSRTCP_Description
		{
			get
            {
                return ("0 = off, 1 = on, 2 = toggle (used in commands only). Enable or Disable SRTP/SRTCP");
			}
		}

		public static uint EnableSRTCPPropertyID { get { return EnableSRTCP_PropertyID; } }
		/// <summary>
		/// 66291 is used by GetValue, SetValue and the EnableSRTCP command; the command carries the
		/// stored 0 or 1, never the 2.
		/// </summary>
		public static uint EnableSRTCP_PropertyID { get { return 66291; }}

		//get DNSServer1_Max
		public static UInt32 DNSServer1Max { get { return DNSServer1_Max; } }
		public static UInt32 DNSServer1_Max
		{
			get
            {
                // The 256-character limit repeated as a literal in IsValidDNSServer1.
                return 256;
			}
		}

		public static UInt32 DNSServer1_Min
		{
			get
            {
                return 0;
			}
		}

		public static String DNSServer1_Default
		{
			get
            {
                return "1";
			}
		}

		public static UInt32 DNSServer1_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DNSServer1_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DNSServer1_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DNSServer1_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DNSServer1_Description
		{
			get
            {
                return ("DNSServer1 is the NAPTR DNS Server 1.");
			}
		}

		public static uint DNSServer1PropertyID { get { return DNSServer1_PropertyID; } }
		/// <summary>
		/// 66348 starts the consecutive IDs 66348..66352 for DNSServer1..5, each used by GetValue,
		/// SetValue and its command.
		/// </summary>
		public static uint DNSServer1_PropertyID { get { return 66348; }}

		//get DNSServer2_Max
		public static UInt32 DNSServer2Max { get { return DNSServer2_Max; } }
		public static UInt32 DNSServer2_Max
		{
			get
            {
                // Same 256-character limit as DNSServer1.
                return 256;
			}
		}

		public static UInt32 DNSServer2_Min
		{
			get
            {
                return 0;
			}
		}

		public static String DNSServer2_Default
		{
			get
            {
                return "1";
			}
		}

		public static UInt32 DNSServer2_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DNSServer2_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DNSServer2_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DNSServer2_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DNSServer2_Description
		{
			get
            {
                return ("DNSServer2 is the NAPTR DNS Server 2.");
			}
		}

		public static uint DNSServer2PropertyID { get { return DNSServer2_PropertyID; } }
		/// <summary>
		/// Second of the consecutive server IDs.
		/// </summary>
		public static uint DNSServer2_PropertyID { get { return 66349; }}

		//get DNSServer3_Max
		public static UInt32 DNSServer3Max { get { return DNSServer3_Max; } }
		public static UInt32 DNSServer3_Max
		{
			get
            {
                // Same 256-character limit as DNSServer1.
                return 256;
			}
		}

		public static UInt32 DNSServer3_Min
		{
			get
            {
                return 0;
			}
		}

		public static String DNSServer3_Default
		{
			get
            {
                return "1";
			}
		}

		public static UInt32 DNSServer3_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DNSServer3_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DNSServer3_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DNSServer3_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DNSServer3_Description
		{
			get
            {
                return ("DNSServer3 is the NAPTR DNS Server 3.");
			}
		}

		public static uint DNSServer3PropertyID { get { return DNSServer3_PropertyID; } }
		/// <summary>
		/// Third of the consecutive server IDs.
		/// </summary>
		public static uint DNSServer3_PropertyID { get { return 66350; }}

		//get DNSServer4_Max
		public static UInt32 DNSServer4Max { get { return DNSServer4_Max; } }
		public static UInt32 DNSServer4_Max
		{
			get
            {
                // Same 256-character limit as DNSServer1.
                return 256;
			}
		}

		public static UInt32 DNSServer4_Min
		{
			get
            {
                return 0;
			}
		}

		public static String DNSServer4_Default
		{
			get
            {
                return "1";
			}
		}

		public static UInt32 DNSServer4_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DNSServer4_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DNSServer4_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DNSServer4_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DNSServer4_Description
		{
			get
            {
                return ("DNSServer4 is the NAPTR DNS Server 4.");
			}
		}

		public static uint DNSServer4PropertyID { get { return DNSServer4_PropertyID; } }
		/// <summary>
		/// Fourth of the consecutive server IDs.
		/// </summary>
		public static uint DNSServer4_PropertyID { get { return 66351; }}

		//get DNSServer5_Max
		public static UInt32 DNSServer5Max { get { return DNSServer5_Max; } }
		public static UInt32 DNSServer5_Max
		{
			get
            {
                // Same 256-character limit as DNSServer1.
                return 256;
			}
		}

		public static UInt32 DNSServer5_Min
		{
			get
            {
                return 0;
			}
		}

		public static String DNSServer5_Default
		{
			get
            {
                return "1";
			}
		}

		public static UInt32 DNSServer5_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DNSServer5_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DNSServer5_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DNSServer5_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DNSServer5_Description
		{
			get
            {
                return ("DNSServer5 is the NAPTR DNS Server 5.");
			}
		}

		public static uint DNSServer5PropertyID { get { return DNSServer5_PropertyID; } }
		/// <summary>
		/// Last of the consecutive server IDs; the domain IDs continue directly from here.
		/// </summary>
		public static uint DNSServer5_PropertyID { get { return 66352; }}

		//get DNSDomain1_Max
		public static UInt32 DNSDomain1Max { get { return DNSDomain1_Max; } }
		public static UInt32 DNSDomain1_Max
		{
			get
            {
                // The 256-character limit repeated as a literal in IsValidDNSDomain1.
                return 256;
			}
		}

		public static UInt32 DNSDomain1_Min
		{
			get
            {
                return 0;
			}
		}

		public static String DNSDomain1_Default
		{
			get
            {
                return "1";
			}
		}

		public static UInt32 DNSDomain1_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DNSDomain1_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DNSDomain1_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DNSDomain1_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DNSDomain1_Description
		{
			get
            {
                return ("DNSDomain1 is the NAPTR DNS Domain 1.");
			}
		}

		public static uint DNSDomain1PropertyID { get { return DNSDomain1_PropertyID; } }
		/// <summary>
		/// 66353 starts the consecutive IDs 66353..66357 for DNSDomain1..5.
		/// </summary>
		public static uint DNSDomain1_PropertyID { get { return 66353; }}

		//get DNSDomain2_Max
		public static UInt32 DNSDomain2Max { get { return DNSDomain2_Max; } }
		public static UInt32 DNSDomain2_Max
		{
			get
            {
                // Same 256-character limit as DNSDomain1.
                return 256;
			}
		}

		public static UInt32 DNSDomain2_Min
		{
			get
            {
                return 0;
			}
		}

		public static String DNSDomain2_Default
		{
			get
            {
                return "1";
			}
		}

		public static UInt32 DNSDomain2_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DNSDomain2_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DNSDomain2_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DNSDomain2_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DNSDomain2_Description
		{
			get
            {
                return ("DNSDomain2 is the NAPTR DNS Domain 2.");
			}
		}

		public static uint DNSDomain2PropertyID { get { return DNSDomain2_PropertyID; } }
		/// <summary>
		/// Second of the consecutive domain IDs.
		/// </summary>
		public static uint DNSDomain2_PropertyID { get { return 66354; }}

		//get DNSDomain3_Max
		public static UInt32 DNSDomain3Max { get { return DNSDomain3_Max; } }
		public static UInt32 DNSDomain3_Max
		{
			get
            {
                // Same 256-character limit as DNSDomain1.
                return 256;
			}
		}

		public static UInt32 DNSDomain3_Min
		{
			get
            {
                return 0;
			}
		}

		public static String DNSDomain3_Default
		{
			get
            {
                return "1";
			}
		}

		public static UInt32 DNSDomain3_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DNSDomain3_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DNSDomain3_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DNSDomain3_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DNSDomain3_Description
		{
			get
            {
                return ("DNSDomain3 is the NAPTR DNS Domain 3.");
			}
		}

		public static uint DNSDomain3PropertyID { get { return DNSDomain3_PropertyID; } }
		/// <summary>
		/// Third of the consecutive domain IDs.
		/// </summary>
		public static uint DNSDomain3_PropertyID { get { return 66355; }}

		//get DNSDomain4_Max
		public static UInt32 DNSDomain4Max { get { return DNSDomain4_Max; } }
		public static UInt32 DNSDomain4_Max
		{
			get
            {
                // Same 256-character limit as DNSDomain1.
                return 256;
			}
		}

		public static UInt32 DNSDomain4_Min
		{
			get
            {
                return 0;
			}
		}

		public static String DNSDomain4_Default
		{
			get
            {
                return "1";
			}
		}

		public static UInt32 DNSDomain4_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DNSDomain4_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DNSDomain4_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DNSDomain4_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DNSDomain4_Description
		{
			get
            {
                return ("DNSDomain4 is the NAPTR DNS Domain 4.");
			}
		}

		public static uint DNSDomain4PropertyID { get { return DNSDomain4_PropertyID; } }
		/// <summary>
		/// Fourth of the consecutive domain IDs.
		/// </summary>
		public static uint DNSDomain4_PropertyID { get { return 66356; }}

		//get DNSDomain5_Max
		public static UInt32 DNSDomain5Max { get { return DNSDomain5_Max; } }
		public static UInt32 DNSDomain5_Max
		{
			get
            {
                // Same 256-character limit as DNSDomain1.
                return 256;
			}
		}

		public static UInt32 DNSDomain5_Min
		{
			get
            {
                return 0;
			}
		}

		public static String DNSDomain5_Default
		{
			get
            {
                return "1";
			}
		}

		public static UInt32 DNSDomain5_Increment
		{
			get
            {
                return 1;
			}
		}

		public static Byte DNSDomain5_Precision
		{
			get
            {
                return 1;
			}
		}

		public static bool DNSDomain5_ReadOnly
		{
			get
            {
                return false;
			}
		}

		public static UInt32 DNSDomain5_ArrayCount
		{
			get
            {
                return 0;
			}
		}

		public static String DNSDomain5_Description
		{
			get
            {
                return ("DNSDomain5 is the NAPTR DNS Domain 5.");
			}
		}

		public static uint DNSDomain5PropertyID { get { return DNSDomain5_PropertyID; } }
		/// <summary>
		/// Last of the consecutive domain IDs.
		/// </summary>
		public static uint DNSDomain5_PropertyID { get { return 66357; }}

		#endregion
		
		#region Functional Methods

		//This function will allow us to set the defaults for all of our variables
		//The defaults are set based on their default values, or if none are defined
		//then they will be set based on their type - typically 0.
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so every value passes the usual clamp and
			// check and raises PropertyChanged when notifications are on. All values here lie
			// inside their ranges, e.g. RtpStartPort 30000 within 1025..65535, so none is altered.
			FQDN = "";
			NumCACerts = 0;
			// ID is reset to 0 as well. SetLocationNodes reads ID when it builds the address, so
			// call it again after restoring a real index.
			ID = 0;
			// The numeric defaults here repeat the *_Default statics as literals; a change to one
			// belongs in the other too.
			DNSServerPort = 53;
			MaxDNSServers = 1;
			MaxDNSDomains = 1;
			DnsTransportType = 0;
			VoipAutoConfigEnable = false;
			VoipAutoConfigUserName = "";
			VoipAutoConfigPassword = "";
			VoipAutoConfigOnBoot = false;
			AutoConfigOption = 0;
			EnableTLS = false;
			DtmfRelay = 3;
			RtpStartPort = 30000;
			RtpRange = 200;
			SipDscpPacketTagging = 24;
			RtpDscpPacketTagging = 46;
			RtpVLanPriority = 0;
			RegistrationExpire_inSec = 3600;
			UnRegistrationExpire_inSec = 2000;
			DialToneDuration_inMSec = 60000;
			SessionTimerRefreshByUpdate = false;
			SessionTimerMinimumAllowed = 90;
			SessionTimerSessionExpires = 1800;
			DigitMapShortTimer = 10;
			DigitMapLongTimer = 50;
			DigitMapStartTimeout = 1500;
			DebugLevel = 0;
			Secondary_Enable = false;
			CodecPriority = 0;
			DialPlan = "";
			CodecULawPriority = 1;
			CodecALawPriority = 2;
			Codec722Priority = 3;
			DtmfRelayDynamicPayload = 101;
			CurrentVLanIPAddress = "";
			// 0 differs from a stored 1 and is stored directly; a 2 here would flip the value
			// instead.
			EnableSRTCP = 0;
			DNSServer1 = "";
			DNSServer2 = "";
			DNSServer3 = "";
			DNSServer4 = "";
			DNSServer5 = "";
			DNSDomain1 = "";
			DNSDomain2 = "";
			DNSDomain3 = "";
			DNSDomain4 = "";
			DNSDomain5 = "";
			// Children are reset in place, so the same child objects stay in their slots.
			LocationID.SetDefaultValues();
			// A slot left null by SetVoipPhone or the array setter is refilled before its defaults
			// are applied.
			if (_VoipPhone[0] == null)
			{
				_VoipPhone[0] = new CVoipPhone();
			}
			_VoipPhone[0].SetDefaultValues();
			// Phone slot i gets ID i after its reset, so phone IDs always follow array position.
			VoipPhone[0].ID = 0;

			if (_VoipPhone[1] == null)
			{
				_VoipPhone[1] = new CVoipPhone();
			}
			_VoipPhone[1].SetDefaultValues();
			VoipPhone[1].ID = 1;

			if (_VoipPhone[2] == null)
			{
				_VoipPhone[2] = new CVoipPhone();
			}
			_VoipPhone[2].SetDefaultValues();
			VoipPhone[2].ID = 2;

			if (_VoipPhone[3] == null)
			{
				_VoipPhone[3] = new CVoipPhone();
			}
			_VoipPhone[3].SetDefaultValues();
			VoipPhone[3].ID = 3;

			if (_VoipPhone[4] == null)
			{
				_VoipPhone[4] = new CVoipPhone();
			}
			_VoipPhone[4].SetDefaultValues();
			VoipPhone[4].ID = 4;

			// Connections are refilled and reset the same way as the phones.
			if (_VoipConnections[0] == null)
			{
				_VoipConnections[0] = new CVoipConnection();
			}
			_VoipConnections[0].SetDefaultValues();
			// Connection slot 0 gets ID 0, and slot 1 gets ID 1 below.
			VoipConnections[0].ID = 0;

			if (_VoipConnections[1] == null)
			{
				_VoipConnections[1] = new CVoipConnection();
			}
			_VoipConnections[1].SetDefaultValues();
			VoipConnections[1].ID = 1;

			// The certificates get no ID here; SetLocationNodes sets their last node's ObjectID
			// instead.
			SipPrivateCertificate.SetDefaultValues();
			SipPublicCertificate.SetDefaultValues();
			// CA slots are refilled when null and reset, but receive no ID.
			if (_CaCertificates[0] == null)
			{
				_CaCertificates[0] = new CCertificate();
			}
			_CaCertificates[0].SetDefaultValues();

			if (_CaCertificates[1] == null)
			{
				_CaCertificates[1] = new CCertificate();
			}
			_CaCertificates[1].SetDefaultValues();

			if (_CaCertificates[2] == null)
			{
				_CaCertificates[2] = new CCertificate();
			}
			_CaCertificates[2].SetDefaultValues();

			if (_CaCertificates[3] == null)
			{
				_CaCertificates[3] = new CCertificate();
			}
			_CaCertificates[3].SetDefaultValues();

			if (_CaCertificates[4] == null)
			{
				_CaCertificates[4] = new CCertificate();
			}
			_CaCertificates[4].SetDefaultValues();
		}
		
		//This function allows us to set all values of our class 
		//by copying the values from another class.
		public void SetValues(CVoipBase voipbase)
		{
			// Copies through the setters, so every value is clamped and checked again and each
			// property raises its own notification when notifications are on.
			FQDN = voipbase.FQDN;
			NumCACerts = voipbase.NumCACerts;
			// ID is copied unconditionally here, unlike the isCopy paths of SetPayloadData and
			// FromXml.
			ID = voipbase.ID;
			DNSServerPort = voipbase.DNSServerPort;
			MaxDNSServers = voipbase.MaxDNSServers;
			MaxDNSDomains = voipbase.MaxDNSDomains;
			DnsTransportType = voipbase.DnsTransportType;
			VoipAutoConfigEnable = voipbase.VoipAutoConfigEnable;
			VoipAutoConfigUserName = voipbase.VoipAutoConfigUserName;
			VoipAutoConfigPassword = voipbase.VoipAutoConfigPassword;
			VoipAutoConfigOnBoot = voipbase.VoipAutoConfigOnBoot;
			AutoConfigOption = voipbase.AutoConfigOption;
			EnableTLS = voipbase.EnableTLS;
			DtmfRelay = voipbase.DtmfRelay;
			RtpStartPort = voipbase.RtpStartPort;
			RtpRange = voipbase.RtpRange;
			SipDscpPacketTagging = voipbase.SipDscpPacketTagging;
			RtpDscpPacketTagging = voipbase.RtpDscpPacketTagging;
			RtpVLanPriority = voipbase.RtpVLanPriority;
			RegistrationExpire_inSec = voipbase.RegistrationExpire_inSec;
			UnRegistrationExpire_inSec = voipbase.UnRegistrationExpire_inSec;
			DialToneDuration_inMSec = voipbase.DialToneDuration_inMSec;
			SessionTimerRefreshByUpdate = voipbase.SessionTimerRefreshByUpdate;
			SessionTimerMinimumAllowed = voipbase.SessionTimerMinimumAllowed;
			SessionTimerSessionExpires = voipbase.SessionTimerSessionExpires;
			DigitMapShortTimer = voipbase.DigitMapShortTimer;
			DigitMapLongTimer = voipbase.DigitMapLongTimer;
			DigitMapStartTimeout = voipbase.DigitMapStartTimeout;
			DebugLevel = voipbase.DebugLevel;
			Secondary_Enable = voipbase.Secondary_Enable;
			CodecPriority = voipbase.CodecPriority;
			DialPlan = voipbase.DialPlan;
			CodecULawPriority = voipbase.CodecULawPriority;
			CodecALawPriority = voipbase.CodecALawPriority;
			Codec722Priority = voipbase.Codec722Priority;
			DtmfRelayDynamicPayload = voipbase.DtmfRelayDynamicPayload;
			CurrentVLanIPAddress = voipbase.CurrentVLanIPAddress;
			// The source holds 0 or 1, so when it differs the setter stores it rather than
			// flipping.
			EnableSRTCP = voipbase.EnableSRTCP;
			DNSServer1 = voipbase.DNSServer1;
			DNSServer2 = voipbase.DNSServer2;
			DNSServer3 = voipbase.DNSServer3;
			DNSServer4 = voipbase.DNSServer4;
			DNSServer5 = voipbase.DNSServer5;
			DNSDomain1 = voipbase.DNSDomain1;
			DNSDomain2 = voipbase.DNSDomain2;
			DNSDomain3 = voipbase.DNSDomain3;
			DNSDomain4 = voipbase.DNSDomain4;
			DNSDomain5 = voipbase.DNSDomain5;
			// LocationID becomes a copy built by the CLocationID copy constructor, so the two
			// records no longer share it.
			LocationID = new CLocationID(voipbase.LocationID);
			// Writes into the live array returned by the getter, so each new copy replaces its
			// slot directly. CommandConsumer, EditMode and AllowSendingCommands are not pushed to
			// these new children.
			VoipPhone[0] = new CVoipPhone(voipbase.VoipPhone[0]);
			VoipPhone[1] = new CVoipPhone(voipbase.VoipPhone[1]);
			VoipPhone[2] = new CVoipPhone(voipbase.VoipPhone[2]);
			VoipPhone[3] = new CVoipPhone(voipbase.VoipPhone[3]);
			VoipPhone[4] = new CVoipPhone(voipbase.VoipPhone[4]);
			VoipConnections[0] = new CVoipConnection(voipbase.VoipConnections[0]);
			VoipConnections[1] = new CVoipConnection(voipbase.VoipConnections[1]);
			// The certificate setters replace the references with fresh copies in the same way.
			SipPrivateCertificate = new CCertificate(voipbase.SipPrivateCertificate);
			SipPublicCertificate = new CCertificate(voipbase.SipPublicCertificate);
			// Each CA slot receives a new copy of the source's certificate in the same slot.
			CaCertificates[0] = new CCertificate(voipbase.CaCertificates[0]);
			CaCertificates[1] = new CCertificate(voipbase.CaCertificates[1]);
			CaCertificates[2] = new CCertificate(voipbase.CaCertificates[2]);
			CaCertificates[3] = new CCertificate(voipbase.CaCertificates[3]);
			CaCertificates[4] = new CCertificate(voipbase.CaCertificates[4]);
		}
		
		//Compare other class to this class.
		public override bool Equals(object other)
		{
			// Compares raw struct fields (string == compares contents) and then calls Equals on
			// each child pair. Every child slot on this side must be non-null. Unknown XML items,
			// notification flags and command settings take no part.
			return (
				other is CVoipBase && 
				_VoipBase.FQDN == ((CVoipBase)other)._VoipBase.FQDN && 
				_VoipBase.NumCACerts == ((CVoipBase)other)._VoipBase.NumCACerts && 
				_VoipBase.ID == ((CVoipBase)other)._VoipBase.ID && 
				_VoipBase.DNSServerPort == ((CVoipBase)other)._VoipBase.DNSServerPort && 
				_VoipBase.MaxDNSServers == ((CVoipBase)other)._VoipBase.MaxDNSServers && 
				_VoipBase.MaxDNSDomains == ((CVoipBase)other)._VoipBase.MaxDNSDomains && 
				_VoipBase.DnsTransportType == ((CVoipBase)other)._VoipBase.DnsTransportType && 
				_VoipBase.VoipAutoConfigEnable == ((CVoipBase)other)._VoipBase.VoipAutoConfigEnable && 
				_VoipBase.VoipAutoConfigUserName == ((CVoipBase)other)._VoipBase.VoipAutoConfigUserName && 
				_VoipBase.VoipAutoConfigPassword == ((CVoipBase)other)._VoipBase.VoipAutoConfigPassword && 
				_VoipBase.VoipAutoConfigOnBoot == ((CVoipBase)other)._VoipBase.VoipAutoConfigOnBoot && 
				_VoipBase.AutoConfigOption == ((CVoipBase)other)._VoipBase.AutoConfigOption && 
				_VoipBase.EnableTLS == ((CVoipBase)other)._VoipBase.EnableTLS && 
				_VoipBase.DtmfRelay == ((CVoipBase)other)._VoipBase.DtmfRelay && 
				_VoipBase.RtpStartPort == ((CVoipBase)other)._VoipBase.RtpStartPort && 
				_VoipBase.RtpRange == ((CVoipBase)other)._VoipBase.RtpRange && 
				_VoipBase.SipDscpPacketTagging == ((CVoipBase)other)._VoipBase.SipDscpPacketTagging && 
				_VoipBase.RtpDscpPacketTagging == ((CVoipBase)other)._VoipBase.RtpDscpPacketTagging && 
				_VoipBase.RtpVLanPriority == ((CVoipBase)other)._VoipBase.RtpVLanPriority && 
				_VoipBase.RegistrationExpire_inSec == ((CVoipBase)other)._VoipBase.RegistrationExpire_inSec && 
				_VoipBase.UnRegistrationExpire_inSec == ((CVoipBase)other)._VoipBase.UnRegistrationExpire_inSec && 
				_VoipBase.DialToneDuration_inMSec == ((CVoipBase)other)._VoipBase.DialToneDuration_inMSec && 
				_VoipBase.SessionTimerRefreshByUpdate == ((CVoipBase)other)._VoipBase.SessionTimerRefreshByUpdate && 
				_VoipBase.SessionTimerMinimumAllowed == ((CVoipBase)other)._VoipBase.SessionTimerMinimumAllowed && 
				_VoipBase.SessionTimerSessionExpires == ((CVoipBase)other)._VoipBase.SessionTimerSessionExpires && 
				_VoipBase.DigitMapShortTimer == ((CVoipBase)other)._VoipBase.DigitMapShortTimer && 
				_VoipBase.DigitMapLongTimer == ((CVoipBase)other)._VoipBase.DigitMapLongTimer && 
				_VoipBase.DigitMapStartTimeout == ((CVoipBase)other)._VoipBase.DigitMapStartTimeout && 
				_VoipBase.DebugLevel == ((CVoipBase)other)._VoipBase.DebugLevel && 
				_VoipBase.Secondary_Enable == ((CVoipBase)other)._VoipBase.Secondary_Enable && 
				_VoipBase.CodecPriority == ((CVoipBase)other)._VoipBase.CodecPriority && 
				_VoipBase.DialPlan == ((CVoipBase)other)._VoipBase.DialPlan && 
				_VoipBase.CodecULawPriority == ((CVoipBase)other)._VoipBase.CodecULawPriority && 
				_VoipBase.CodecALawPriority == ((CVoipBase)other)._VoipBase.CodecALawPriority && 
				_VoipBase.Codec722Priority == ((CVoipBase)other)._VoipBase.Codec722Priority && 
				_VoipBase.DtmfRelayDynamicPayload == ((CVoipBase)other)._VoipBase.DtmfRelayDynamicPayload && 
				_VoipBase.CurrentVLanIPAddress == ((CVoipBase)other)._VoipBase.CurrentVLanIPAddress && 
				_VoipBase.EnableSRTCP == ((CVoipBase)other)._VoipBase.EnableSRTCP && 
				_VoipBase.DNSServer1 == ((CVoipBase)other)._VoipBase.DNSServer1 && 
				_VoipBase.DNSServer2 == ((CVoipBase)other)._VoipBase.DNSServer2 && 
				_VoipBase.DNSServer3 == ((CVoipBase)other)._VoipBase.DNSServer3 && 
				_VoipBase.DNSServer4 == ((CVoipBase)other)._VoipBase.DNSServer4 && 
				_VoipBase.DNSServer5 == ((CVoipBase)other)._VoipBase.DNSServer5 && 
				_VoipBase.DNSDomain1 == ((CVoipBase)other)._VoipBase.DNSDomain1 && 
				_VoipBase.DNSDomain2 == ((CVoipBase)other)._VoipBase.DNSDomain2 && 
				_VoipBase.DNSDomain3 == ((CVoipBase)other)._VoipBase.DNSDomain3 && 
				_VoipBase.DNSDomain4 == ((CVoipBase)other)._VoipBase.DNSDomain4 && 
				_VoipBase.DNSDomain5 == ((CVoipBase)other)._VoipBase.DNSDomain5 && 
				_LocationID.Equals(((CVoipBase)other)._LocationID) && 
				_VoipPhone[0].Equals(((CVoipBase)other)._VoipPhone[0]) && 
				_VoipPhone[1].Equals(((CVoipBase)other)._VoipPhone[1]) && 
				_VoipPhone[2].Equals(((CVoipBase)other)._VoipPhone[2]) && 
				_VoipPhone[3].Equals(((CVoipBase)other)._VoipPhone[3]) && 
				_VoipPhone[4].Equals(((CVoipBase)other)._VoipPhone[4]) && 
				_VoipConnections[0].Equals(((CVoipBase)other)._VoipConnections[0]) && 
				_VoipConnections[1].Equals(((CVoipBase)other)._VoipConnections[1]) && 
				_SipPrivateCertificate.Equals(((CVoipBase)other)._SipPrivateCertificate) && 
				_SipPublicCertificate.Equals(((CVoipBase)other)._SipPublicCertificate) && 
				_CaCertificates[0].Equals(((CVoipBase)other)._CaCertificates[0]) && 
				_CaCertificates[1].Equals(((CVoipBase)other)._CaCertificates[1]) && 
				_CaCertificates[2].Equals(((CVoipBase)other)._CaCertificates[2]) && 
				_CaCertificates[3].Equals(((CVoipBase)other)._CaCertificates[3]) && 
				_CaCertificates[4].Equals(((CVoipBase)other)._CaCertificates[4])
			);
		}
		
		//You should never use this function as it is defined.
		//This function is generated to comply with the override of
		//the Equals function.
		//http://msdn.microsoft.com/en-us/library/system.object.gethashcode.aspx
		//"...You must override GetHashCode whenever you override Equals..."
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		//This function will return true if any of the values of the
		//CVoipBase object is valid according to their ranges and
		//enumerations.
		public virtual bool IsValid()
		{
			return (
					IsValidFQDN(_VoipBase.FQDN) ||
					IsValidNumCACerts(_VoipBase.NumCACerts) ||
					IsValidID(_VoipBase.ID) ||
					IsValidDNSServerPort(_VoipBase.DNSServerPort) ||
					IsValidMaxDNSServers(_VoipBase.MaxDNSServers) ||
					IsValidMaxDNSDomains(_VoipBase.MaxDNSDomains) ||
					IsValidDnsTransportType(_VoipBase.DnsTransportType) ||
					IsValidVoipAutoConfigEnable(_VoipBase.VoipAutoConfigEnable) ||
					IsValidVoipAutoConfigUserName(_VoipBase.VoipAutoConfigUserName) ||
					IsValidVoipAutoConfigPassword(_VoipBase.VoipAutoConfigPassword) ||
					IsValidVoipAutoConfigOnBoot(_VoipBase.VoipAutoConfigOnBoot) ||
					IsValidAutoConfigOption(_VoipBase.AutoConfigOption) ||
					IsValidEnableTLS(_VoipBase.EnableTLS) ||
					IsValidDtmfRelay(_VoipBase.DtmfRelay) ||
					IsValidRtpStartPort(_VoipBase.RtpStartPort) ||
					IsValidRtpRange(_VoipBase.RtpRange) ||
					IsValidSipDscpPacketTagging(_VoipBase.SipDscpPacketTagging) ||
					IsValidRtpDscpPacketTagging(_VoipBase.RtpDscpPacketTagging) ||
					IsValidRtpVLanPriority(_VoipBase.RtpVLanPriority) ||
					IsValidRegistrationExpire_inSec(_VoipBase.RegistrationExpire_inSec) ||
					IsValidUnRegistrationExpire_inSec(_VoipBase.UnRegistrationExpire_inSec) ||
					IsValidDialToneDuration_inMSec(_VoipBase.DialToneDuration_inMSec) ||
					IsValidSessionTimerRefreshByUpdate(_VoipBase.SessionTimerRefreshByUpdate) ||
					IsValidSessionTimerMinimumAllowed(_VoipBase.SessionTimerMinimumAllowed) ||
					IsValidSessionTimerSessionExpires(_VoipBase.SessionTimerSessionExpires) ||
					IsValidDigitMapShortTimer(_VoipBase.DigitMapShortTimer) ||
					IsValidDigitMapLongTimer(_VoipBase.DigitMapLongTimer) ||
					IsValidDigitMapStartTimeout(_VoipBase.DigitMapStartTimeout) ||
					IsValidDebugLevel(_VoipBase.DebugLevel) ||
					IsValidSecondary_Enable(_VoipBase.Secondary_Enable) ||
					IsValidCodecPriority(_VoipBase.CodecPriority) ||
					IsValidDialPlan(_VoipBase.DialPlan) ||
					IsValidCodecULawPriority(_VoipBase.CodecULawPriority) ||
					IsValidCodecALawPriority(_VoipBase.CodecALawPriority) ||
					IsValidCodec722Priority(_VoipBase.Codec722Priority) ||
					IsValidDtmfRelayDynamicPayload(_VoipBase.DtmfRelayDynamicPayload) ||
					IsValidCurrentVLanIPAddress(_VoipBase.CurrentVLanIPAddress) ||
					IsValidEnableSRTCP(_VoipBase.EnableSRTCP) ||
					IsValidDNSServer1(_VoipBase.DNSServer1) ||
					IsValidDNSServer2(_VoipBase.DNSServer2) ||
					IsValidDNSServer3(_VoipBase.DNSServer3) ||
					IsValidDNSServer4(_VoipBase.DNSServer4) ||
					IsValidDNSServer5(_VoipBase.DNSServer5) ||
					IsValidDNSDomain1(_VoipBase.DNSDomain1) ||
					IsValidDNSDomain2(_VoipBase.DNSDomain2) ||
					IsValidDNSDomain3(_VoipBase.DNSDomain3) ||
					IsValidDNSDomain4(_VoipBase.DNSDomain4) ||
					IsValidDNSDomain5(_VoipBase.DNSDomain5)
			);
		}
		
		//This function will set the values of payload with the values from this class.
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// payload is assigned by InitPayload before the try block, so the out parameter holds
			// a value even when false is returned.
			bool result = true;

			//Initialize the payload to start with
			C1Packet.InitPayload(out payload, 1113, 10);

			// Any exception from building or copying the sections is caught below and reported as
			// false.
			try
			{				
				//Create payloads for all members that are not static or structures
				C1Packet.SPayload FQDN_SPayload = C1Packet.CreateStringPayload(_VoipBase.FQDN);
				// Like FQDN above, each string is wrapped in its own payload, which carries the
				// length SetPayloadData needs to find the next field.
				C1Packet.SPayload VoipAutoConfigUserName_SPayload = C1Packet.CreateStringPayload(_VoipBase.VoipAutoConfigUserName);
				C1Packet.SPayload VoipAutoConfigPassword_SPayload = C1Packet.CreateStringPayload(_VoipBase.VoipAutoConfigPassword);
				C1Packet.SPayload DialPlan_SPayload = C1Packet.CreateStringPayload(_VoipBase.DialPlan);
				C1Packet.SPayload CurrentVLanIPAddress_SPayload = C1Packet.CreateStringPayload(_VoipBase.CurrentVLanIPAddress);
				C1Packet.SPayload DNSServer1_SPayload = C1Packet.CreateStringPayload(_VoipBase.DNSServer1);
				C1Packet.SPayload DNSServer2_SPayload = C1Packet.CreateStringPayload(_VoipBase.DNSServer2);
				C1Packet.SPayload DNSServer3_SPayload = C1Packet.CreateStringPayload(_VoipBase.DNSServer3);
				C1Packet.SPayload DNSServer4_SPayload = C1Packet.CreateStringPayload(_VoipBase.DNSServer4);
				C1Packet.SPayload DNSServer5_SPayload = C1Packet.CreateStringPayload(_VoipBase.DNSServer5);
				C1Packet.SPayload DNSDomain1_SPayload = C1Packet.CreateStringPayload(_VoipBase.DNSDomain1);
				C1Packet.SPayload DNSDomain2_SPayload = C1Packet.CreateStringPayload(_VoipBase.DNSDomain2);
				C1Packet.SPayload DNSDomain3_SPayload = C1Packet.CreateStringPayload(_VoipBase.DNSDomain3);
				C1Packet.SPayload DNSDomain4_SPayload = C1Packet.CreateStringPayload(_VoipBase.DNSDomain4);
				C1Packet.SPayload DNSDomain5_SPayload = C1Packet.CreateStringPayload(_VoipBase.DNSDomain5);
				
				
				// Children serialise themselves into embedded payloads. The order here, the size
				// sum and the copy sequence all follow one layout: location, phones 0 to 4,
				// connections 0 and 1, private, public, then CA 0 to 4.
				C1Packet.SPayload LocationID_SPayload;
				_LocationID.GetPayloadData(out LocationID_SPayload);
				C1Packet.SPayload VoipPhone_SPayload_0;
				_VoipPhone[0].GetPayloadData(out VoipPhone_SPayload_0);
				C1Packet.SPayload VoipPhone_SPayload_1;
				_VoipPhone[1].GetPayloadData(out VoipPhone_SPayload_1);
				C1Packet.SPayload VoipPhone_SPayload_2;
				_VoipPhone[2].GetPayloadData(out VoipPhone_SPayload_2);
				C1Packet.SPayload VoipPhone_SPayload_3;
				_VoipPhone[3].GetPayloadData(out VoipPhone_SPayload_3);
				C1Packet.SPayload VoipPhone_SPayload_4;
				_VoipPhone[4].GetPayloadData(out VoipPhone_SPayload_4);
				C1Packet.SPayload VoipConnections_SPayload_0;
				_VoipConnections[0].GetPayloadData(out VoipConnections_SPayload_0);
				C1Packet.SPayload VoipConnections_SPayload_1;
				_VoipConnections[1].GetPayloadData(out VoipConnections_SPayload_1);
				C1Packet.SPayload SipPrivateCertificate_SPayload;
				_SipPrivateCertificate.GetPayloadData(out SipPrivateCertificate_SPayload);
				C1Packet.SPayload SipPublicCertificate_SPayload;
				_SipPublicCertificate.GetPayloadData(out SipPublicCertificate_SPayload);
				C1Packet.SPayload CaCertificates_SPayload_0;
				_CaCertificates[0].GetPayloadData(out CaCertificates_SPayload_0);
				C1Packet.SPayload CaCertificates_SPayload_1;
				_CaCertificates[1].GetPayloadData(out CaCertificates_SPayload_1);
				C1Packet.SPayload CaCertificates_SPayload_2;
				_CaCertificates[2].GetPayloadData(out CaCertificates_SPayload_2);
				C1Packet.SPayload CaCertificates_SPayload_3;
				_CaCertificates[3].GetPayloadData(out CaCertificates_SPayload_3);
				C1Packet.SPayload CaCertificates_SPayload_4;
				_CaCertificates[4].GetPayloadData(out CaCertificates_SPayload_4);

				//Add the size of each payload to the total size of our container Payload
				UInt32 currentOffset = 0;
				// Size = 72 bytes of fixed-width fields (11 before the user name, 55 between
				// password and dial plan, 6 after it) plus the PayloadLength of the 15 string
				// payloads and 15 child payloads. It assumes PayloadToByteArray yields exactly
				// PayloadLength bytes for each section.
				UInt32 totalPayloadSize = FQDN_SPayload.Header.PayloadLength + sizeof(byte)
								 + sizeof(UInt32)
								 + sizeof(UInt16)
								 + sizeof(byte)
								 + sizeof(byte)
								 + sizeof(byte)
								 + sizeof(byte)
								 + VoipAutoConfigUserName_SPayload.Header.PayloadLength
								 + VoipAutoConfigPassword_SPayload.Header.PayloadLength
								 + sizeof(byte)
								 + sizeof(byte)
								 + sizeof(byte)
								 + sizeof(byte)
								 + sizeof(UInt32)
								 + sizeof(UInt32)
								 + sizeof(byte)
								 + sizeof(byte)
								 + sizeof(UInt32)
								 + sizeof(UInt32)
								 + sizeof(UInt32)
								 + sizeof(UInt32)
								 + sizeof(byte)
								 + sizeof(UInt32)
								 + sizeof(UInt32)
								 + sizeof(UInt32)
								 + sizeof(UInt32)
								 + sizeof(UInt32)
								 + sizeof(byte)
								 + sizeof(byte)
								 + sizeof(UInt16)
								 + DialPlan_SPayload.Header.PayloadLength
								 + sizeof(byte)
								 + sizeof(byte)
								 + sizeof(byte)
								 + sizeof(UInt16)
								 + CurrentVLanIPAddress_SPayload.Header.PayloadLength
								 + sizeof(byte)
								 + DNSServer1_SPayload.Header.PayloadLength
								 + DNSServer2_SPayload.Header.PayloadLength
								 + DNSServer3_SPayload.Header.PayloadLength
								 + DNSServer4_SPayload.Header.PayloadLength
								 + DNSServer5_SPayload.Header.PayloadLength
								 + DNSDomain1_SPayload.Header.PayloadLength
								 + DNSDomain2_SPayload.Header.PayloadLength
								 + DNSDomain3_SPayload.Header.PayloadLength
								 + DNSDomain4_SPayload.Header.PayloadLength
								 + DNSDomain5_SPayload.Header.PayloadLength
								 + LocationID_SPayload.Header.PayloadLength
								 + VoipPhone_SPayload_0.Header.PayloadLength
								 + VoipPhone_SPayload_1.Header.PayloadLength
								 + VoipPhone_SPayload_2.Header.PayloadLength
								 + VoipPhone_SPayload_3.Header.PayloadLength
								 + VoipPhone_SPayload_4.Header.PayloadLength
								 + VoipConnections_SPayload_0.Header.PayloadLength
								 + VoipConnections_SPayload_1.Header.PayloadLength
								 + SipPrivateCertificate_SPayload.Header.PayloadLength
								 + SipPublicCertificate_SPayload.Header.PayloadLength
								 + CaCertificates_SPayload_0.Header.PayloadLength
								 + CaCertificates_SPayload_1.Header.PayloadLength
								 + CaCertificates_SPayload_2.Header.PayloadLength
								 + CaCertificates_SPayload_3.Header.PayloadLength
								 + CaCertificates_SPayload_4.Header.PayloadLength;

				//Allocate enough space to hold our payload
				payload.Payload = new byte[totalPayloadSize];
				
				// From here each field is written at currentOffset, and currentOffset is moved on
				// by that field's width. This sequence is the wire format and must match
				// SetPayloadData step for step.
				C1Packet.PayloadToByteArray(FQDN_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += FQDN_SPayload.Header.PayloadLength;
				// Single-byte fields use the post-increment form, which writes the byte and
				// advances in one step.
				payload.Payload[currentOffset++] = _VoipBase.NumCACerts;
				// BitConverter writes in the machine's byte order, and the matching ToUInt32 on
				// the read side uses the same order.
				BitConverter.GetBytes(_VoipBase.ID).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				BitConverter.GetBytes(_VoipBase.DNSServerPort).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt16);
				payload.Payload[currentOffset++] = _VoipBase.MaxDNSServers;
				payload.Payload[currentOffset++] = _VoipBase.MaxDNSDomains;
				payload.Payload[currentOffset++] = _VoipBase.DnsTransportType;
				// BitConverter.GetBytes(bool) yields one byte, 1 for true and 0 for false, hence
				// the advance by sizeof(byte).
				BitConverter.GetBytes(_VoipBase.VoipAutoConfigEnable).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(byte);
				C1Packet.PayloadToByteArray(VoipAutoConfigUserName_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += VoipAutoConfigUserName_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(VoipAutoConfigPassword_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += VoipAutoConfigPassword_SPayload.Header.PayloadLength;
				BitConverter.GetBytes(_VoipBase.VoipAutoConfigOnBoot).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(byte);
				payload.Payload[currentOffset++] = _VoipBase.AutoConfigOption;
				BitConverter.GetBytes(_VoipBase.EnableTLS).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(byte);
				payload.Payload[currentOffset++] = _VoipBase.DtmfRelay;
				// The start port is written as four bytes even though its value fits in two.
				BitConverter.GetBytes(_VoipBase.RtpStartPort).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				BitConverter.GetBytes(_VoipBase.RtpRange).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				payload.Payload[currentOffset++] = _VoipBase.SipDscpPacketTagging;
				payload.Payload[currentOffset++] = _VoipBase.RtpDscpPacketTagging;
				BitConverter.GetBytes(_VoipBase.RtpVLanPriority).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				BitConverter.GetBytes(_VoipBase.RegistrationExpire_inSec).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				BitConverter.GetBytes(_VoipBase.UnRegistrationExpire_inSec).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				BitConverter.GetBytes(_VoipBase.DialToneDuration_inMSec).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				BitConverter.GetBytes(_VoipBase.SessionTimerRefreshByUpdate).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(byte);
				BitConverter.GetBytes(_VoipBase.SessionTimerMinimumAllowed).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				BitConverter.GetBytes(_VoipBase.SessionTimerSessionExpires).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				BitConverter.GetBytes(_VoipBase.DigitMapShortTimer).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				BitConverter.GetBytes(_VoipBase.DigitMapLongTimer).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				BitConverter.GetBytes(_VoipBase.DigitMapStartTimeout).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt32);
				payload.Payload[currentOffset++] = _VoipBase.DebugLevel;
				BitConverter.GetBytes(_VoipBase.Secondary_Enable).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(byte);
				// CodecPriority takes two bytes between Secondary_Enable and the dial plan
				// payload.
				BitConverter.GetBytes(_VoipBase.CodecPriority).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt16);
				C1Packet.PayloadToByteArray(DialPlan_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += DialPlan_SPayload.Header.PayloadLength;
				// The three codec priorities are written back to back as single bytes.
				payload.Payload[currentOffset++] = _VoipBase.CodecULawPriority;
				payload.Payload[currentOffset++] = _VoipBase.CodecALawPriority;
				payload.Payload[currentOffset++] = _VoipBase.Codec722Priority;
				BitConverter.GetBytes(_VoipBase.DtmfRelayDynamicPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += sizeof(UInt16);
				C1Packet.PayloadToByteArray(CurrentVLanIPAddress_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += CurrentVLanIPAddress_SPayload.Header.PayloadLength;
				// EnableSRTCP is the last fixed-width field; only string and child payloads follow
				// it.
				payload.Payload[currentOffset++] = _VoipBase.EnableSRTCP;
				C1Packet.PayloadToByteArray(DNSServer1_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += DNSServer1_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DNSServer2_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += DNSServer2_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DNSServer3_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += DNSServer3_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DNSServer4_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += DNSServer4_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DNSServer5_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += DNSServer5_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DNSDomain1_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += DNSDomain1_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DNSDomain2_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += DNSDomain2_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DNSDomain3_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += DNSDomain3_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DNSDomain4_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += DNSDomain4_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(DNSDomain5_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += DNSDomain5_SPayload.Header.PayloadLength;
				// The child sections follow the DNS strings in the same order the size sum lists
				// them.
				C1Packet.PayloadToByteArray(LocationID_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += LocationID_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(VoipPhone_SPayload_0).CopyTo(payload.Payload, currentOffset);
				currentOffset += VoipPhone_SPayload_0.Header.PayloadLength;
				C1Packet.PayloadToByteArray(VoipPhone_SPayload_1).CopyTo(payload.Payload, currentOffset);
				currentOffset += VoipPhone_SPayload_1.Header.PayloadLength;
				C1Packet.PayloadToByteArray(VoipPhone_SPayload_2).CopyTo(payload.Payload, currentOffset);
				currentOffset += VoipPhone_SPayload_2.Header.PayloadLength;
				C1Packet.PayloadToByteArray(VoipPhone_SPayload_3).CopyTo(payload.Payload, currentOffset);
				currentOffset += VoipPhone_SPayload_3.Header.PayloadLength;
				C1Packet.PayloadToByteArray(VoipPhone_SPayload_4).CopyTo(payload.Payload, currentOffset);
				currentOffset += VoipPhone_SPayload_4.Header.PayloadLength;
				C1Packet.PayloadToByteArray(VoipConnections_SPayload_0).CopyTo(payload.Payload, currentOffset);
				currentOffset += VoipConnections_SPayload_0.Header.PayloadLength;
				C1Packet.PayloadToByteArray(VoipConnections_SPayload_1).CopyTo(payload.Payload, currentOffset);
				currentOffset += VoipConnections_SPayload_1.Header.PayloadLength;
				C1Packet.PayloadToByteArray(SipPrivateCertificate_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += SipPrivateCertificate_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(SipPublicCertificate_SPayload).CopyTo(payload.Payload, currentOffset);
				currentOffset += SipPublicCertificate_SPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(CaCertificates_SPayload_0).CopyTo(payload.Payload, currentOffset);
				currentOffset += CaCertificates_SPayload_0.Header.PayloadLength;
				C1Packet.PayloadToByteArray(CaCertificates_SPayload_1).CopyTo(payload.Payload, currentOffset);
				currentOffset += CaCertificates_SPayload_1.Header.PayloadLength;
				C1Packet.PayloadToByteArray(CaCertificates_SPayload_2).CopyTo(payload.Payload, currentOffset);
				currentOffset += CaCertificates_SPayload_2.Header.PayloadLength;
				C1Packet.PayloadToByteArray(CaCertificates_SPayload_3).CopyTo(payload.Payload, currentOffset);
				currentOffset += CaCertificates_SPayload_3.Header.PayloadLength;
				C1Packet.PayloadToByteArray(CaCertificates_SPayload_4).CopyTo(payload.Payload, currentOffset);
				// When the sum and the writes agree, currentOffset now equals totalPayloadSize.
				currentOffset += CaCertificates_SPayload_4.Header.PayloadLength;

				
				// Called only after every section is in place, so it sees the full buffer.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// A CopyTo past the end of a buffer sized too small lands here. The partly filled
				// payload is still handed back through the out parameter.
				result = false;
			}

			return result;
		}
		
		//This function allows us to set the value of our members from a given payload.
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Returns false for a payload of another type or when parsing throws. There is no
            // rollback, so fields read before a throw keep their new values.
            bool result = true;

			// 1113 is the same type code that GetPayloadData puts in the header and
			// SetLocationNodes gives this object's node.
			if (payload.Header.PayloadType == 1113) //if this is a VoipBase payload
			{
				try
				{
					// Only suppression is handled here: passing true leaves the current flag as it
					// is, so a caller that turned notifications off keeps them off.
					if (!sendNotifications)
					{
						_SendNotification = false;
					}
					UInt32 currentOffset = 0;
					// ByteArrayToPayload reads the embedded payload at currentOffset and, through
					// the ref argument, leaves currentOffset just past it. That is how the fixed
					// fields after each string are found.
					C1Packet.SPayload FQDN_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					// Strings are decoded as UTF-8 and pass through their setters, so an FQDN over
					// 80 characters in the payload is dropped and the old value kept.
					FQDN = System.Text.Encoding.UTF8.GetString(FQDN_SPayload.Payload);
					NumCACerts = payload.Payload[currentOffset++];
					// With isCopy the four ID bytes are still counted, so every later offset stays
					// right, but this object keeps its own ID.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					}
					currentOffset += sizeof(UInt32);
					DNSServerPort = BitConverter.ToUInt16(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt16);
					MaxDNSServers = payload.Payload[currentOffset++];
					MaxDNSDomains = payload.Payload[currentOffset++];
					DnsTransportType = payload.Payload[currentOffset++];
					// ToBoolean treats any nonzero byte as true.
					VoipAutoConfigEnable = BitConverter.ToBoolean(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(byte);
					C1Packet.SPayload VoipAutoConfigUserName_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					VoipAutoConfigUserName = System.Text.Encoding.UTF8.GetString(VoipAutoConfigUserName_SPayload.Payload);
					C1Packet.SPayload VoipAutoConfigPassword_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					VoipAutoConfigPassword = System.Text.Encoding.UTF8.GetString(VoipAutoConfigPassword_SPayload.Payload);
					VoipAutoConfigOnBoot = BitConverter.ToBoolean(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(byte);
					AutoConfigOption = payload.Payload[currentOffset++];
					EnableTLS = BitConverter.ToBoolean(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(byte);
					DtmfRelay = payload.Payload[currentOffset++];
					// Wire values go through the clamping setters, so a start port of 80 in the
					// payload is stored as 1025.
					RtpStartPort = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt32);
					RtpRange = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt32);
					SipDscpPacketTagging = payload.Payload[currentOffset++];
					RtpDscpPacketTagging = payload.Payload[currentOffset++];
					RtpVLanPriority = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt32);
					RegistrationExpire_inSec = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt32);
					UnRegistrationExpire_inSec = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt32);
					// A duration that is not a multiple of 10 is rejected by its setter and the
					// previous value stays.
					DialToneDuration_inMSec = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt32);
					SessionTimerRefreshByUpdate = BitConverter.ToBoolean(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(byte);
					SessionTimerMinimumAllowed = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt32);
					SessionTimerSessionExpires = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt32);
					DigitMapShortTimer = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt32);
					DigitMapLongTimer = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt32);
					DigitMapStartTimeout = BitConverter.ToUInt32(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt32);
					DebugLevel = payload.Payload[currentOffset++];
					Secondary_Enable = BitConverter.ToBoolean(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(byte);
					CodecPriority = BitConverter.ToUInt16(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt16);
					C1Packet.SPayload DialPlan_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					DialPlan = System.Text.Encoding.UTF8.GetString(DialPlan_SPayload.Payload);
					CodecULawPriority = payload.Payload[currentOffset++];
					CodecALawPriority = payload.Payload[currentOffset++];
					Codec722Priority = payload.Payload[currentOffset++];
					DtmfRelayDynamicPayload = BitConverter.ToUInt16(payload.Payload, (Int32)currentOffset);
					currentOffset += sizeof(UInt16);
					C1Packet.SPayload CurrentVLanIPAddress_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					CurrentVLanIPAddress = System.Text.Encoding.UTF8.GetString(CurrentVLanIPAddress_SPayload.Payload);
					// A 2 in the payload is treated as a flip by the setter rather than stored.
					EnableSRTCP = payload.Payload[currentOffset++];
					C1Packet.SPayload DNSServer1_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					DNSServer1 = System.Text.Encoding.UTF8.GetString(DNSServer1_SPayload.Payload);
					C1Packet.SPayload DNSServer2_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					DNSServer2 = System.Text.Encoding.UTF8.GetString(DNSServer2_SPayload.Payload);
					C1Packet.SPayload DNSServer3_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					DNSServer3 = System.Text.Encoding.UTF8.GetString(DNSServer3_SPayload.Payload);
					C1Packet.SPayload DNSServer4_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					DNSServer4 = System.Text.Encoding.UTF8.GetString(DNSServer4_SPayload.Payload);
					C1Packet.SPayload DNSServer5_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					DNSServer5 = System.Text.Encoding.UTF8.GetString(DNSServer5_SPayload.Payload);
					C1Packet.SPayload DNSDomain1_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					DNSDomain1 = System.Text.Encoding.UTF8.GetString(DNSDomain1_SPayload.Payload);
					C1Packet.SPayload DNSDomain2_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					DNSDomain2 = System.Text.Encoding.UTF8.GetString(DNSDomain2_SPayload.Payload);
					C1Packet.SPayload DNSDomain3_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					DNSDomain3 = System.Text.Encoding.UTF8.GetString(DNSDomain3_SPayload.Payload);
					C1Packet.SPayload DNSDomain4_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					DNSDomain4 = System.Text.Encoding.UTF8.GetString(DNSDomain4_SPayload.Payload);
					C1Packet.SPayload DNSDomain5_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					DNSDomain5 = System.Text.Encoding.UTF8.GetString(DNSDomain5_SPayload.Payload);
					// The location section is always read so the offset moves past it, but with
					// isCopy it is not applied, which leaves this object's address intact.
					C1Packet.SPayload LocationID_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					if (!isCopy)
					{
						LocationID.SetPayloadData(LocationID_SPayload, isCopy, sendNotifications);
					}
					C1Packet.SPayload VoipPhone_SPayload_0 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					// Each child receives the same isCopy and notification flags and parses its
					// own section. Any value the child returns is not checked, so a child's
					// failure does not make this method return false.
					VoipPhone[0].SetPayloadData(VoipPhone_SPayload_0, isCopy, sendNotifications);
					C1Packet.SPayload VoipPhone_SPayload_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					VoipPhone[1].SetPayloadData(VoipPhone_SPayload_1, isCopy, sendNotifications);
					C1Packet.SPayload VoipPhone_SPayload_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					VoipPhone[2].SetPayloadData(VoipPhone_SPayload_2, isCopy, sendNotifications);
					C1Packet.SPayload VoipPhone_SPayload_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					VoipPhone[3].SetPayloadData(VoipPhone_SPayload_3, isCopy, sendNotifications);
					C1Packet.SPayload VoipPhone_SPayload_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					VoipPhone[4].SetPayloadData(VoipPhone_SPayload_4, isCopy, sendNotifications);
					C1Packet.SPayload VoipConnections_SPayload_0 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					VoipConnections[0].SetPayloadData(VoipConnections_SPayload_0, isCopy, sendNotifications);
					C1Packet.SPayload VoipConnections_SPayload_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					VoipConnections[1].SetPayloadData(VoipConnections_SPayload_1, isCopy, sendNotifications);
					C1Packet.SPayload SipPrivateCertificate_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					SipPrivateCertificate.SetPayloadData(SipPrivateCertificate_SPayload, isCopy, sendNotifications);
					C1Packet.SPayload SipPublicCertificate_SPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					SipPublicCertificate.SetPayloadData(SipPublicCertificate_SPayload, isCopy, sendNotifications);
					C1Packet.SPayload CaCertificates_SPayload_0 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					CaCertificates[0].SetPayloadData(CaCertificates_SPayload_0, isCopy, sendNotifications);
					C1Packet.SPayload CaCertificates_SPayload_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					CaCertificates[1].SetPayloadData(CaCertificates_SPayload_1, isCopy, sendNotifications);
					C1Packet.SPayload CaCertificates_SPayload_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					CaCertificates[2].SetPayloadData(CaCertificates_SPayload_2, isCopy, sendNotifications);
					C1Packet.SPayload CaCertificates_SPayload_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					CaCertificates[3].SetPayloadData(CaCertificates_SPayload_3, isCopy, sendNotifications);
					C1Packet.SPayload CaCertificates_SPayload_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
					CaCertificates[4].SetPayloadData(CaCertificates_SPayload_4, isCopy, sendNotifications);
					// On success with notifications suppressed, the flag is restored and one
					// VoipBase event stands in for the per-property events. With notifications on,
					// each setter has already raised its own event.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("VoipBase");
					}
				}
				catch
				{
					// The flag is restored without the summary event.
					result = false;
					if (!sendNotifications)
					{
						_SendNotification = true;
					}
				}
			}
			else
			{
				// A payload of another type is left untouched and reported as false.
				result = false;
			}

			return result;
		}
		
		//This function will add the node identifier provided if the
		//addNode flag is set (this is the default).  This function
		//also adds the provided nodes to all child class variables.
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// Builds this object's address by appending its own node to the parent's path, then hands
		/// that path to every child so each appends its own node. This must run before
		/// GetLocalObject can find this object or its children.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				// The new node carries the current ID and type 1113, so a later ID change is not
				// reflected until this runs again.
				CIDNode node = new CIDNode();
				node.ObjectID = ID;
				node.Type = 1113;

				// Copies the parent's nodes into an array one longer; e.g. a two-node parent path
				// becomes a three-node path ending in this record.
				CIDNode[] newIDNode = new CIDNode[nodes.Length + 1];
				for(int i = 0; i < nodes.Length; i++)
				{
					newIDNode[i] = nodes[i];
				}
				newIDNode[newIDNode.Length - 1] = node;

				C1Packet.SPayload payload;

				// TotalSize comes from a fresh serialisation of the location, so it is computed
				// only after IDNode holds the new path.
				LocationID.VersionNumber = 1;
				LocationID.IDNode = newIDNode;
			    LocationID.GetPayloadData(out payload);
				LocationID.TotalSize = payload.Header.PayloadLength;
			}

			//Update the contained variables
			foreach (CVoipPhone item in _VoipPhone)
			{
				// With addNode false, the existing LocationID path is handed down unchanged, but
				// children are still told to append their own node.
				item.SetLocationNodes(LocationID.IDNode, true);
			}
			foreach (CVoipConnection item in _VoipConnections)
			{
				item.SetLocationNodes(LocationID.IDNode, true);
			}
			_SipPrivateCertificate.SetLocationNodes(LocationID.IDNode, true);
			_SipPublicCertificate.SetLocationNodes(LocationID.IDNode, true);
			// each certificate takes its slot (private 1, public 2, CA 3 to 7) as its node's ID, so the addresses differ
			_SipPublicCertificate.LocationID.IDNode[^1].ObjectID = 2;
			// Uses _CaCertificates.Length, so the loop count follows the array rather than a
			// literal.
			for (int i = 0; i < _CaCertificates.Length; i++)
			{
				_CaCertificates[i].SetLocationNodes(LocationID.IDNode, true);
				_CaCertificates[i].LocationID.IDNode[^1].ObjectID = (uint)i + 3;
			}
		}
		
		//read and return value from the object specified by the locationID
		//returns null if no value is found.
		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// All three lookup names share one implementation, so an override of GetLocalObject
		/// changes every one of them.
		/// </summary>
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// A prefix match on the location path. Each node of this object's path must equal the node
		/// at the same position in the search path. An equal length means this object; a longer
		/// path goes to the children. Example: own path [A,B], search [A,B,C] searches the
		/// children; search [A,X] returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object obj = null;

			// The loop below is bounded by the length of LocationID.IDNode, which SetLocationNodes
			// fills.
			CLocationID localLocationID = LocationID;
			//make sure our location lenght is less than or equal to the search location id
			if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				//make sure all data matches what we have
				bool objectFound = true;

				for (UInt16 i = 0; i < localLocationID.IDNode.Length; i++)
				{
					if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						objectFound = false;
						break;
					}
				}

				if (objectFound)
				{
					if (locationid.IDNode.Length > localLocationID.IDNode.Length) //our object exists within a member of our class
					{
						// Children are tried in a fixed order and the first non-null answer wins.
						obj = GetLocalObjectFromChild(locationid);
					}
					else //this is the object we are seeking!
					{
						obj = this;
					}
				}
			}
			return obj;
		}

		//set the value of the object specified by the location id
		//return false if no value is found
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			// Uses the same prefix match as GetLocalObject. At this object's own depth only a
			// CVoipBase argument is accepted, and its values are copied in through SetValues,
			// which also replaces the children with copies. Any other object type at this depth
			// returns false.
			bool success = false;
			
			CLocationID localLocationID = LocationID;
			//make sure our location lenght is less than or equal to the search location id
			if (localLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				//make sure all data matches what we have
				bool objectFound = true;

				for (UInt16 i = 0; i < localLocationID.IDNode.Length; i++)
				{
					if (!localLocationID.IDNode[i].Equals(locationid.IDNode[i]))
					{
						objectFound = false;
						break;
					}
				}

				if (objectFound)
				{
					if (locationid.IDNode.Length > localLocationID.IDNode.Length) //our object exists within a member of our class
					{
						success = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is CVoipBase)
					{
						// SetValues copies the source's ID too, but the new ID reaches LocationID
						// only when SetLocationNodes runs again.
						SetValues((CVoipBase)obj);
						success = true;
					}
				}
			}

			return success;
		}
		
		//searches for the object specified by the location id and propertyid
		//returns its value.
		public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
		{
			// Returns null when the path matches nothing or the ID is not one of the cases below.
			// A match deeper down is handled by the child's own GetValue through dynamic dispatch,
			// which is bound at run time.
			object propertyValue = null;
			//first find our location
			dynamic containingObject = GetLocalObject(locationid);
			//if we have an object
			if (containingObject != null)
			{
				//if this is the CVoipBase object
				if (containingObject is CVoipBase)
				{
					//now resolve the CVoipBase property
					switch (propertyid)
					{
					// Case labels are the *_PropertyID values, boxed as their own types. A new
					// property needs a case here, a case in SetValue and a static ID.
					case 25:
						propertyValue = this.FQDN;
						break;
					case 62:
						propertyValue = this.NumCACerts;
						break;
					case 154:
						propertyValue = this.ID;
						break;
					case 298:
						propertyValue = this.DNSServerPort;
						break;
					case 297:
						propertyValue = this.MaxDNSServers;
						break;
					case 300:
						propertyValue = this.MaxDNSDomains;
						break;
					case 302:
						propertyValue = this.DnsTransportType;
						break;
					case 333:
						propertyValue = this.VoipAutoConfigEnable;
						break;
					case 334:
						propertyValue = this.VoipAutoConfigUserName;
						break;
					case 335:
						propertyValue = this.VoipAutoConfigPassword;
						break;
					case 336:
						propertyValue = this.VoipAutoConfigOnBoot;
						break;
					case 340:
						propertyValue = this.AutoConfigOption;
						break;
					case 341:
						propertyValue = this.EnableTLS;
						break;
					case 65970:
						propertyValue = this.DtmfRelay;
						break;
					case 65972:
						propertyValue = this.RtpStartPort;
						break;
					case 65973:
						propertyValue = this.RtpRange;
						break;
					case 65974:
						propertyValue = this.SipDscpPacketTagging;
						break;
					case 65976:
						propertyValue = this.RtpDscpPacketTagging;
						break;
					case 65977:
						propertyValue = this.RtpVLanPriority;
						break;
					case 65979:
						propertyValue = this.RegistrationExpire_inSec;
						break;
					case 65980:
						propertyValue = this.UnRegistrationExpire_inSec;
						break;
					case 65981:
						propertyValue = this.DialToneDuration_inMSec;
						break;
					case 65982:
						propertyValue = this.SessionTimerRefreshByUpdate;
						break;
					case 65983:
						propertyValue = this.SessionTimerMinimumAllowed;
						break;
					case 65984:
						propertyValue = this.SessionTimerSessionExpires;
						break;
					case 65985:
						propertyValue = this.DigitMapShortTimer;
						break;
					case 65986:
						propertyValue = this.DigitMapLongTimer;
						break;
					case 65987:
						propertyValue = this.DigitMapStartTimeout;
						break;
					case 65988:
						propertyValue = this.DebugLevel;
						break;
					case 65995:
						propertyValue = this.Secondary_Enable;
						break;
					case 66107:
						propertyValue = this.CodecPriority;
						break;
					case 66108:
						propertyValue = this.DialPlan;
						break;
					case 66119:
						propertyValue = this.CodecULawPriority;
						break;
					case 66120:
						propertyValue = this.CodecALawPriority;
						break;
					case 66121:
						propertyValue = this.Codec722Priority;
						break;
					case 66122:
						propertyValue = this.DtmfRelayDynamicPayload;
						break;
					case 66140:
						propertyValue = this.CurrentVLanIPAddress;
						break;
					case 66291:
						propertyValue = this.EnableSRTCP;
						break;
					case 66348:
						propertyValue = this.DNSServer1;
						break;
					case 66349:
						propertyValue = this.DNSServer2;
						break;
					case 66350:
						propertyValue = this.DNSServer3;
						break;
					case 66351:
						propertyValue = this.DNSServer4;
						break;
					case 66352:
						propertyValue = this.DNSServer5;
						break;
					case 66353:
						propertyValue = this.DNSDomain1;
						break;
					case 66354:
						propertyValue = this.DNSDomain2;
						break;
					case 66355:
						propertyValue = this.DNSDomain3;
						break;
					case 66356:
						propertyValue = this.DNSDomain4;
						break;
					case 66357:
						propertyValue = this.DNSDomain5;
						break;
					default:
						break;
					}
				}
				else //call the containingObject function - through the dynamic type.
				{
					// The same location path is passed down, and the child repeats its own prefix
					// match.
					propertyValue = containingObject.GetValue(locationid, propertyid);
				}
			}

			return propertyValue;
		}
		
		//searches for the object specified by the location id and propertyid
		//set its value as specified.
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		/// <summary>
		/// GetRoomValue and SetRoomValue are thin forwarders, so both end in the same location
		/// match.
		/// </summary>
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
		{
			// Values are converted with Convert.To*. A string "5000" works for RtpRange, but text
			// that does not parse throws FormatException and 300 for a Byte field throws
			// OverflowException; neither is caught here.
			bool success = false;
			//first find our location
			dynamic containingObject = GetLocalObject(locationid);
			//if we have an object
			if (containingObject != null)
			{
				//if this is the CVoipBase object
				if (containingObject is CVoipBase)
				{
					//now resolve the CVoipBase property
					switch (propertyid)
					{
					// After conversion each value goes through its clamping setter. So 9000 for
					// RtpRange is stored as 5000 and raises PropertyChanged, which in Runtime mode
					// sends a command.
					case 25:
						this.FQDN = Convert.ToString(value);
						break;
					case 62:
						this.NumCACerts = Convert.ToByte(value);
						break;
					case 154:
						this.ID = Convert.ToUInt32(value);
						break;
					case 298:
						this.DNSServerPort = Convert.ToUInt16(value);
						break;
					case 297:
						this.MaxDNSServers = Convert.ToByte(value);
						break;
					case 300:
						this.MaxDNSDomains = Convert.ToByte(value);
						break;
					case 302:
						this.DnsTransportType = Convert.ToByte(value);
						break;
					case 333:
						this.VoipAutoConfigEnable = Convert.ToBoolean(value);
						break;
					case 334:
						this.VoipAutoConfigUserName = Convert.ToString(value);
						break;
					case 335:
						this.VoipAutoConfigPassword = Convert.ToString(value);
						break;
					case 336:
						this.VoipAutoConfigOnBoot = Convert.ToBoolean(value);
						break;
					case 340:
						this.AutoConfigOption = Convert.ToByte(value);
						break;
					case 341:
						this.EnableTLS = Convert.ToBoolean(value);
						break;
					case 65970:
						this.DtmfRelay = Convert.ToByte(value);
						break;
					case 65972:
						this.RtpStartPort = Convert.ToUInt32(value);
						break;
					case 65973:
						this.RtpRange = Convert.ToUInt32(value);
						break;
					case 65974:
						this.SipDscpPacketTagging = Convert.ToByte(value);
						break;
					case 65976:
						this.RtpDscpPacketTagging = Convert.ToByte(value);
						break;
					case 65977:
						this.RtpVLanPriority = Convert.ToUInt32(value);
						break;
					case 65979:
						this.RegistrationExpire_inSec = Convert.ToUInt32(value);
						break;
					case 65980:
						this.UnRegistrationExpire_inSec = Convert.ToUInt32(value);
						break;
					case 65981:
						this.DialToneDuration_inMSec = Convert.ToUInt32(value);
						break;
					case 65982:
						this.SessionTimerRefreshByUpdate = Convert.ToBoolean(value);
						break;
					case 65983:
						this.SessionTimerMinimumAllowed = Convert.ToUInt32(value);
						break;
					case 65984:
						this.SessionTimerSessionExpires = Convert.ToUInt32(value);
						break;
					case 65985:
						this.DigitMapShortTimer = Convert.ToUInt32(value);
						break;
					case 65986:
						this.DigitMapLongTimer = Convert.ToUInt32(value);
						break;
					case 65987:
						this.DigitMapStartTimeout = Convert.ToUInt32(value);
						break;
					case 65988:
						this.DebugLevel = Convert.ToByte(value);
						break;
					case 65995:
						this.Secondary_Enable = Convert.ToBoolean(value);
						break;
					case 66107:
						this.CodecPriority = Convert.ToUInt16(value);
						break;
					case 66108:
						this.DialPlan = Convert.ToString(value);
						break;
					case 66119:
						this.CodecULawPriority = Convert.ToByte(value);
						break;
					case 66120:
						this.CodecALawPriority = Convert.ToByte(value);
						break;
					case 66121:
						this.Codec722Priority = Convert.ToByte(value);
						break;
					case 66122:
						this.DtmfRelayDynamicPayload = Convert.ToUInt16(value);
						break;
					case 66140:
						this.CurrentVLanIPAddress = Convert.ToString(value);
						break;
					case 66291:
						this.EnableSRTCP = Convert.ToByte(value);
						break;
					case 66348:
						this.DNSServer1 = Convert.ToString(value);
						break;
					case 66349:
						this.DNSServer2 = Convert.ToString(value);
						break;
					case 66350:
						this.DNSServer3 = Convert.ToString(value);
						break;
					case 66351:
						this.DNSServer4 = Convert.ToString(value);
						break;
					case 66352:
						this.DNSServer5 = Convert.ToString(value);
						break;
					case 66353:
						this.DNSDomain1 = Convert.ToString(value);
						break;
					case 66354:
						this.DNSDomain2 = Convert.ToString(value);
						break;
					case 66355:
						this.DNSDomain3 = Convert.ToString(value);
						break;
					case 66356:
						this.DNSDomain4 = Convert.ToString(value);
						break;
					case 66357:
						this.DNSDomain5 = Convert.ToString(value);
						break;
					default:
						break;
					}
					// success is true once this object is the target, whichever case ran.
					success = true;
				}
				else //call the containingObject function - through the dynamic type.
				{
					// The child receives the unchanged path and value and runs its own match and
					// conversion.
					success = containingObject.SetValue(locationid, propertyid, value);
				}
			}

			return success;
		}
		
		//this function will generate an XElement object for this class.
		public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
		{
			// Adds one element, named VoipBase or name_VoipBase, under rootNode. The element is
			// attached last, so rootNode changes only when every step succeeded.
			bool result = true;
			
			//Initialize XML Node
			try
			{
				XElement xmlNode = new XElement(name == "" ? "VoipBase" : (name + "_" + "VoipBase"));
				// XmlArrayIndex records the slot for array members; FromXml reads it from child
				// elements to pick the slot.
				xmlNode.SetAttributeValue("XmlArrayIndex", index);
			
				// Scalars are written as attributes straight from the struct fields; LINQ to XML
				// formats bools as true and false, which Convert.ToBoolean reads back.
				xmlNode.SetAttributeValue("FQDN", _VoipBase.FQDN);
				xmlNode.SetAttributeValue("NumCACerts", _VoipBase.NumCACerts);
				xmlNode.SetAttributeValue("ID", _VoipBase.ID);
				xmlNode.SetAttributeValue("DNSServerPort", _VoipBase.DNSServerPort);
				xmlNode.SetAttributeValue("MaxDNSServers", _VoipBase.MaxDNSServers);
				xmlNode.SetAttributeValue("MaxDNSDomains", _VoipBase.MaxDNSDomains);
				xmlNode.SetAttributeValue("DnsTransportType", _VoipBase.DnsTransportType);
				xmlNode.SetAttributeValue("VoipAutoConfigEnable", _VoipBase.VoipAutoConfigEnable);
				xmlNode.SetAttributeValue("VoipAutoConfigUserName", _VoipBase.VoipAutoConfigUserName);
				xmlNode.SetAttributeValue("VoipAutoConfigPassword", _VoipBase.VoipAutoConfigPassword);
				xmlNode.SetAttributeValue("VoipAutoConfigOnBoot", _VoipBase.VoipAutoConfigOnBoot);
				xmlNode.SetAttributeValue("AutoConfigOption", _VoipBase.AutoConfigOption);
				xmlNode.SetAttributeValue("EnableTLS", _VoipBase.EnableTLS);
				xmlNode.SetAttributeValue("DtmfRelay", _VoipBase.DtmfRelay);
				xmlNode.SetAttributeValue("RtpStartPort", _VoipBase.RtpStartPort);
				xmlNode.SetAttributeValue("RtpRange", _VoipBase.RtpRange);
				xmlNode.SetAttributeValue("SipDscpPacketTagging", _VoipBase.SipDscpPacketTagging);
				xmlNode.SetAttributeValue("RtpDscpPacketTagging", _VoipBase.RtpDscpPacketTagging);
				xmlNode.SetAttributeValue("RtpVLanPriority", _VoipBase.RtpVLanPriority);
				xmlNode.SetAttributeValue("RegistrationExpire_inSec", _VoipBase.RegistrationExpire_inSec);
				xmlNode.SetAttributeValue("UnRegistrationExpire_inSec", _VoipBase.UnRegistrationExpire_inSec);
				xmlNode.SetAttributeValue("DialToneDuration_inMSec", _VoipBase.DialToneDuration_inMSec);
				xmlNode.SetAttributeValue("SessionTimerRefreshByUpdate", _VoipBase.SessionTimerRefreshByUpdate);
				xmlNode.SetAttributeValue("SessionTimerMinimumAllowed", _VoipBase.SessionTimerMinimumAllowed);
				xmlNode.SetAttributeValue("SessionTimerSessionExpires", _VoipBase.SessionTimerSessionExpires);
				xmlNode.SetAttributeValue("DigitMapShortTimer", _VoipBase.DigitMapShortTimer);
				xmlNode.SetAttributeValue("DigitMapLongTimer", _VoipBase.DigitMapLongTimer);
				xmlNode.SetAttributeValue("DigitMapStartTimeout", _VoipBase.DigitMapStartTimeout);
				xmlNode.SetAttributeValue("DebugLevel", _VoipBase.DebugLevel);
				xmlNode.SetAttributeValue("Secondary_Enable", _VoipBase.Secondary_Enable);
				xmlNode.SetAttributeValue("CodecPriority", _VoipBase.CodecPriority);
				xmlNode.SetAttributeValue("DialPlan", _VoipBase.DialPlan);
				xmlNode.SetAttributeValue("CodecULawPriority", _VoipBase.CodecULawPriority);
				xmlNode.SetAttributeValue("CodecALawPriority", _VoipBase.CodecALawPriority);
				xmlNode.SetAttributeValue("Codec722Priority", _VoipBase.Codec722Priority);
				xmlNode.SetAttributeValue("DtmfRelayDynamicPayload", _VoipBase.DtmfRelayDynamicPayload);
				xmlNode.SetAttributeValue("CurrentVLanIPAddress", _VoipBase.CurrentVLanIPAddress);
				xmlNode.SetAttributeValue("EnableSRTCP", _VoipBase.EnableSRTCP);
				xmlNode.SetAttributeValue("DNSServer1", _VoipBase.DNSServer1);
				xmlNode.SetAttributeValue("DNSServer2", _VoipBase.DNSServer2);
				xmlNode.SetAttributeValue("DNSServer3", _VoipBase.DNSServer3);
				xmlNode.SetAttributeValue("DNSServer4", _VoipBase.DNSServer4);
				xmlNode.SetAttributeValue("DNSServer5", _VoipBase.DNSServer5);
				xmlNode.SetAttributeValue("DNSDomain1", _VoipBase.DNSDomain1);
				xmlNode.SetAttributeValue("DNSDomain2", _VoipBase.DNSDomain2);
				xmlNode.SetAttributeValue("DNSDomain3", _VoipBase.DNSDomain3);
				xmlNode.SetAttributeValue("DNSDomain4", _VoipBase.DNSDomain4);
				xmlNode.SetAttributeValue("DNSDomain5", _VoipBase.DNSDomain5);

				//If there are any attributes we don't know about, add them back
				foreach (var unknownAttribute in _UnknownAttributes)
				{
					// Replays the attributes kept by the last FromXml, so unrecognised data
					// round-trips.
					xmlNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
				}
				
				// Each child adds its own element to xmlNode under the given name. On the first
				// failure the method returns false and xmlNode is dropped without being added to
				// rootNode.
				result = LocationID.ToXml(ref xmlNode, "LocationID");
				if (!result) return result; // return if we fail
				
				// Array members pass their slot as the index, which becomes the child's
				// XmlArrayIndex attribute.
				result = VoipPhone[0].ToXml(ref xmlNode, "VoipPhone", 0);
				if (!result) return result; // return if we fail
				
				result = VoipPhone[1].ToXml(ref xmlNode, "VoipPhone", 1);
				if (!result) return result; // return if we fail
				
				result = VoipPhone[2].ToXml(ref xmlNode, "VoipPhone", 2);
				if (!result) return result; // return if we fail
				
				result = VoipPhone[3].ToXml(ref xmlNode, "VoipPhone", 3);
				if (!result) return result; // return if we fail
				
				result = VoipPhone[4].ToXml(ref xmlNode, "VoipPhone", 4);
				if (!result) return result; // return if we fail
				
				result = VoipConnections[0].ToXml(ref xmlNode, "VoipConnections", 0);
				if (!result) return result; // return if we fail
				
				result = VoipConnections[1].ToXml(ref xmlNode, "VoipConnections", 1);
				if (!result) return result; // return if we fail
				
				result = SipPrivateCertificate.ToXml(ref xmlNode, "SipPrivateCertificate");
				if (!result) return result; // return if we fail
				
				result = SipPublicCertificate.ToXml(ref xmlNode, "SipPublicCertificate");
				if (!result) return result; // return if we fail
				
				result = CaCertificates[0].ToXml(ref xmlNode, "CaCertificates", 0);
				if (!result) return result; // return if we fail
				
				result = CaCertificates[1].ToXml(ref xmlNode, "CaCertificates", 1);
				if (!result) return result; // return if we fail
				
				result = CaCertificates[2].ToXml(ref xmlNode, "CaCertificates", 2);
				if (!result) return result; // return if we fail
				
				result = CaCertificates[3].ToXml(ref xmlNode, "CaCertificates", 3);
				if (!result) return result; // return if we fail
				
				result = CaCertificates[4].ToXml(ref xmlNode, "CaCertificates", 4);
				if (!result) return result; // return if we fail
				

				//If there are any elements we don't know about, add them back
				foreach (var unknownElement in _UnknownNodes)
				{
					// Adding an element that already has a parent adds a copy, so the stored
					// unknown nodes stay attached to the document they came from.
					xmlNode.Add(unknownElement);
				}
				
				rootNode.Add(xmlNode);
			}
			
			catch
			{
				// An exception anywhere above leaves rootNode untouched and reports false.
				result = false;
			}
			
			return result;
		}
		
		//This function will create an object of this class that contains all
		//data up from the xml node provided
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			// Applies attributes through the setters, so clamping and notifications apply, and
			// hands known child elements to the matching child object. Attributes missing from the
			// element leave their fields unchanged.
			bool success = true;

			//Intitialize arrays
			UInt32 arrayIndex = 0;

			// The unknown lists are cleared first, so only this load's extras are written back
			// later.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			if (!sendNotifications)
			{
				_SendNotification = false;
			}
			//Get Attribute Values for this class
			foreach (XAttribute xmlAttribute in rootNode.Attributes())
			{
				// Each recognised name is converted with Convert.To* on the attribute text, so
				// text that does not parse throws out of this method.
				switch (xmlAttribute.Name.LocalName)
				{
					case "FQDN":
						FQDN = Convert.ToString(xmlAttribute.Value);
						break;
					case "NumCACerts":
						NumCACerts = Convert.ToByte(xmlAttribute.Value);
						break;
					case "ID":
						if (!isCopy)
						{
							// With isCopy the record keeps its own ID, as in SetPayloadData.
							ID = Convert.ToUInt32(xmlAttribute.Value);
						}
						break;
					case "DNSServerPort":
						DNSServerPort = Convert.ToUInt16(xmlAttribute.Value);
						break;
					case "MaxDNSServers":
						MaxDNSServers = Convert.ToByte(xmlAttribute.Value);
						break;
					case "MaxDNSDomains":
						MaxDNSDomains = Convert.ToByte(xmlAttribute.Value);
						break;
					case "DnsTransportType":
						DnsTransportType = Convert.ToByte(xmlAttribute.Value);
						break;
					case "VoipAutoConfigEnable":
						VoipAutoConfigEnable = Convert.ToBoolean(xmlAttribute.Value);
						break;
					case "VoipAutoConfigUserName":
						VoipAutoConfigUserName = Convert.ToString(xmlAttribute.Value);
						break;
					case "VoipAutoConfigPassword":
						VoipAutoConfigPassword = Convert.ToString(xmlAttribute.Value);
						break;
					case "VoipAutoConfigOnBoot":
						VoipAutoConfigOnBoot = Convert.ToBoolean(xmlAttribute.Value);
						break;
					case "AutoConfigOption":
						AutoConfigOption = Convert.ToByte(xmlAttribute.Value);
						break;
					case "EnableTLS":
						EnableTLS = Convert.ToBoolean(xmlAttribute.Value);
						break;
					case "DtmfRelay":
						DtmfRelay = Convert.ToByte(xmlAttribute.Value);
						break;
					case "RtpStartPort":
						RtpStartPort = Convert.ToUInt32(xmlAttribute.Value);
						break;
					case "RtpRange":
						RtpRange = Convert.ToUInt32(xmlAttribute.Value);
						break;
					case "SipDscpPacketTagging":
						SipDscpPacketTagging = Convert.ToByte(xmlAttribute.Value);
						break;
					case "RtpDscpPacketTagging":
						RtpDscpPacketTagging = Convert.ToByte(xmlAttribute.Value);
						break;
					case "RtpVLanPriority":
						RtpVLanPriority = Convert.ToUInt32(xmlAttribute.Value);
						break;
					case "RegistrationExpire_inSec":
						RegistrationExpire_inSec = Convert.ToUInt32(xmlAttribute.Value);
						break;
					case "UnRegistrationExpire_inSec":
						UnRegistrationExpire_inSec = Convert.ToUInt32(xmlAttribute.Value);
						break;
					case "DialToneDuration_inMSec":
						DialToneDuration_inMSec = Convert.ToUInt32(xmlAttribute.Value);
						break;
					case "SessionTimerRefreshByUpdate":
						SessionTimerRefreshByUpdate = Convert.ToBoolean(xmlAttribute.Value);
						break;
					case "SessionTimerMinimumAllowed":
						SessionTimerMinimumAllowed = Convert.ToUInt32(xmlAttribute.Value);
						break;
					case "SessionTimerSessionExpires":
						SessionTimerSessionExpires = Convert.ToUInt32(xmlAttribute.Value);
						break;
					case "DigitMapShortTimer":
						DigitMapShortTimer = Convert.ToUInt32(xmlAttribute.Value);
						break;
					case "DigitMapLongTimer":
						DigitMapLongTimer = Convert.ToUInt32(xmlAttribute.Value);
						break;
					case "DigitMapStartTimeout":
						DigitMapStartTimeout = Convert.ToUInt32(xmlAttribute.Value);
						break;
					case "DebugLevel":
						DebugLevel = Convert.ToByte(xmlAttribute.Value);
						break;
					case "Secondary_Enable":
						Secondary_Enable = Convert.ToBoolean(xmlAttribute.Value);
						break;
					case "CodecPriority":
						CodecPriority = Convert.ToUInt16(xmlAttribute.Value);
						break;
					case "DialPlan":
						DialPlan = Convert.ToString(xmlAttribute.Value);
						break;
					case "CodecULawPriority":
						CodecULawPriority = Convert.ToByte(xmlAttribute.Value);
						break;
					case "CodecALawPriority":
						CodecALawPriority = Convert.ToByte(xmlAttribute.Value);
						break;
					case "Codec722Priority":
						Codec722Priority = Convert.ToByte(xmlAttribute.Value);
						break;
					case "DtmfRelayDynamicPayload":
						DtmfRelayDynamicPayload = Convert.ToUInt16(xmlAttribute.Value);
						break;
					case "CurrentVLanIPAddress":
						CurrentVLanIPAddress = Convert.ToString(xmlAttribute.Value);
						break;
					case "EnableSRTCP":
						// A value of 2 read here flips the stored value instead of being stored.
						EnableSRTCP = Convert.ToByte(xmlAttribute.Value);
						break;
					case "DNSServer1":
						DNSServer1 = Convert.ToString(xmlAttribute.Value);
						break;
					case "DNSServer2":
						DNSServer2 = Convert.ToString(xmlAttribute.Value);
						break;
					case "DNSServer3":
						DNSServer3 = Convert.ToString(xmlAttribute.Value);
						break;
					case "DNSServer4":
						DNSServer4 = Convert.ToString(xmlAttribute.Value);
						break;
					case "DNSServer5":
						DNSServer5 = Convert.ToString(xmlAttribute.Value);
						break;
					case "DNSDomain1":
						DNSDomain1 = Convert.ToString(xmlAttribute.Value);
						break;
					case "DNSDomain2":
						DNSDomain2 = Convert.ToString(xmlAttribute.Value);
						break;
					case "DNSDomain3":
						DNSDomain3 = Convert.ToString(xmlAttribute.Value);
						break;
					case "DNSDomain4":
						DNSDomain4 = Convert.ToString(xmlAttribute.Value);
						break;
					case "DNSDomain5":
						DNSDomain5 = Convert.ToString(xmlAttribute.Value);
						break;
					case "XmlArrayIndex":
						// The element's own XmlArrayIndex only lands in a scratch variable, which
						// the child cases below overwrite with their own index.
						arrayIndex = Convert.ToUInt32(xmlAttribute.Value);
						break;
					default:
						// Every attribute name not matched above is kept for ToXml.
						_UnknownAttributes.Add(xmlAttribute);
						break;
				}
			}
			
			// Each child accepts both a bare and a prefixed element name, e.g. VoipPhone and
			// VoipPhone_VoipPhone.
			foreach(XElement element in rootNode.Nodes())
			{
				switch((element).Name.LocalName)
				{
				case "LocationID":
				case "LocationID_LocationID":
					// Children are always loaded with isCopy false and notifications on, whatever
					// flags this call received.
					success = LocationID.FromXml((element), "", false, true);
					// On failure the flag is restored and the method returns at once; later
					// elements stay unread and no summary event is raised.
					if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
					break;
				case "VoipPhone":
				case "VoipPhone_VoipPhone":
					// The slot comes from the child's XmlArrayIndex. A missing attribute, or an
					// index of 5 or more, throws instead of returning false.
					arrayIndex = Convert.ToUInt32((element).Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
					success = VoipPhone[arrayIndex].FromXml((element), "", false, true);
					if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
					break;
				case "VoipConnections":
				case "VoipConnections_VoipConnection":
					// Connection elements pick slot 0 or 1 the same way; an index of 2 or more
					// throws.
					arrayIndex = Convert.ToUInt32((element).Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
					success = VoipConnections[arrayIndex].FromXml((element), "", false, true);
					if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
					break;
				case "SipPrivateCertificate":
				case "SipPrivateCertificate_Certificate":
					success = SipPrivateCertificate.FromXml((element), "", false, true);
					if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
					break;
				case "SipPublicCertificate":
				case "SipPublicCertificate_Certificate":
					success = SipPublicCertificate.FromXml((element), "", false, true);
					if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
					break;
				case "CaCertificates":
				case "CaCertificates_Certificate":
					// CA elements pick slots 0..4 the same way as the phones.
					arrayIndex = Convert.ToUInt32((element).Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);
					success = CaCertificates[arrayIndex].FromXml((element), "", false, true);
					if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
					break;
					default:
					// Any other element name is kept so ToXml can write it back.
					_UnknownNodes.Add(element);
						break;
				}
			}
			// Notifications are turned back on and a single summary event is raised. An early
			// return above turns them back on but skips the event.
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("VoipBase");
			}
			return success;
		}
		
		//This function will clear our array of unknown nodes and
		//call the ClearExtraNodes function of all child classes.
		public virtual void ClearExtraNodes()
		{
			// Clears this object's kept XML extras, then the children's, so the next ToXml writes
			// only known data.
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();

			//Call the functions of the contained EXT objects
			LocationID.ClearExtraNodes();
			VoipPhone[0].ClearExtraNodes();
			VoipPhone[1].ClearExtraNodes();
			VoipPhone[2].ClearExtraNodes();
			VoipPhone[3].ClearExtraNodes();
			VoipPhone[4].ClearExtraNodes();
			VoipConnections[0].ClearExtraNodes();
			VoipConnections[1].ClearExtraNodes();
			SipPrivateCertificate.ClearExtraNodes();
			SipPublicCertificate.ClearExtraNodes();
			CaCertificates[0].ClearExtraNodes();
			CaCertificates[1].ClearExtraNodes();
			CaCertificates[2].ClearExtraNodes();
			CaCertificates[3].ClearExtraNodes();
			CaCertificates[4].ClearExtraNodes();
		}
		
		//This function allows us to stop or start
		//the firing of the PropertyChanged event.
		public virtual void SetSendNotification(bool send = true)
		{
			// Pushes the flag down to every child, unlike the loaders above, which only switch
			// this object's own flag.
			_SendNotification = send;

			//Set the flag for the contained objects.
			_LocationID.SetSendNotification(send);
			 for (int i = 0; i < 5; i++)
			{
				_VoipPhone[i].SetSendNotification(send);
			}
			 for (int i = 0; i < 2; i++)
			{
				_VoipConnections[i].SetSendNotification(send);
			}
			_SipPrivateCertificate.SetSendNotification(send);
			_SipPublicCertificate.SetSendNotification(send);
			 for (int i = 0; i < 5; i++)
			{
				_CaCertificates[i].SetSendNotification(send);
			}
		}
		#endregion
		
		#region Utility Methods
		/// <summary>
		/// String checks test length only: null fails, and anything up to 80 characters passes, the
		/// empty string included.
		/// </summary>
		protected bool IsValidFQDN(string fqdn)
		{
			bool isValid = true;
			
			if (fqdn == null || fqdn.Length < 0 || fqdn.Length > 80) {isValid = false;}

			return isValid;
		}

		/// <summary>
		/// A range test, then a step test against the increment of 1; any whole number passes the
		/// step test, so the range decides.
		/// </summary>
		protected bool IsValidNumCACerts(Byte numcacerts)
		{
			bool isValid = true;
			
			if (numcacerts < 0 || numcacerts > 5) {isValid = false;}
			else if (numcacerts % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool isValid = true;
			
			if (id < 0 || id > UInt32.MaxValue) {isValid = false;}
			else if (id % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDNSServerPort(UInt16 dnsserverport)
		{
			bool isValid = true;
			
			if (dnsserverport < 0 || dnsserverport > 65535) {isValid = false;}
			else if (dnsserverport % 1 != 0) {isValid = false;}

			return isValid;
		}

		/// <summary>
		/// The step is counted from the minimum of 1, matching MaxDNSServers_Min.
		/// </summary>
		protected bool IsValidMaxDNSServers(Byte maxdnsservers)
		{
			bool isValid = true;
			
			if (maxdnsservers < 1 || maxdnsservers > 5) {isValid = false;}
			else if ((maxdnsservers - 1) % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidMaxDNSDomains(Byte maxdnsdomains)
		{
			bool isValid = true;
			
			if (maxdnsdomains < 1 || maxdnsdomains > 5) {isValid = false;}
			else if ((maxdnsdomains - 1) % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDnsTransportType(Byte dnstransporttype)
		{
			bool isValid = true;
			
			if (dnstransporttype < 0 || dnstransporttype > 1) {isValid = false;}
			else if (dnstransporttype % 1 != 0) {isValid = false;}

			return isValid;
		}

		/// <summary>
		/// Bool checks accept both values.
		/// </summary>
		protected bool IsValidVoipAutoConfigEnable(bool voipautoconfigenable)
		{
			bool isValid = true;
			

			return isValid;
		}

		protected bool IsValidVoipAutoConfigUserName(string voipautoconfigusername)
		{
			bool isValid = true;
			
			if (voipautoconfigusername == null || voipautoconfigusername.Length < 0 || voipautoconfigusername.Length > 256) {isValid = false;}

			return isValid;
		}

		protected bool IsValidVoipAutoConfigPassword(string voipautoconfigpassword)
		{
			bool isValid = true;
			
			if (voipautoconfigpassword == null || voipautoconfigpassword.Length < 0 || voipautoconfigpassword.Length > 256) {isValid = false;}

			return isValid;
		}

		protected bool IsValidVoipAutoConfigOnBoot(bool voipautoconfigonboot)
		{
			bool isValid = true;
			

			return isValid;
		}

		protected bool IsValidAutoConfigOption(Byte autoconfigoption)
		{
			bool isValid = true;
			
			if (autoconfigoption < 0 || autoconfigoption > 67) {isValid = false;}
			else if (autoconfigoption % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidEnableTLS(bool enabletls)
		{
			bool isValid = true;
			

			return isValid;
		}

		protected bool IsValidDtmfRelay(Byte dtmfrelay)
		{
			bool isValid = true;
			
			if (dtmfrelay < 0 || dtmfrelay > 3) {isValid = false;}
			else if (dtmfrelay % 1 != 0) {isValid = false;}

			return isValid;
		}

		/// <summary>
		/// The step is counted from the minimum of 1025, matching RtpStartPort_Min.
		/// </summary>
		protected bool IsValidRtpStartPort(UInt32 rtpstartport)
		{
			bool isValid = true;
			
			if (rtpstartport < 1025 || rtpstartport > 65535) {isValid = false;}
			else if ((rtpstartport - 1025) % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidRtpRange(UInt32 rtprange)
		{
			bool isValid = true;
			
			if (rtprange < 10 || rtprange > 5000) {isValid = false;}
			else if ((rtprange - 10) % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidSipDscpPacketTagging(Byte sipdscppackettagging)
		{
			bool isValid = true;
			
			if (sipdscppackettagging < 0 || sipdscppackettagging > 63) {isValid = false;}
			else if (sipdscppackettagging % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidRtpDscpPacketTagging(Byte rtpdscppackettagging)
		{
			bool isValid = true;
			
			if (rtpdscppackettagging < 0 || rtpdscppackettagging > 63) {isValid = false;}
			else if (rtpdscppackettagging % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidRtpVLanPriority(UInt32 rtpvlanpriority)
		{
			bool isValid = true;
			
			if (rtpvlanpriority < 0 || rtpvlanpriority > 7) {isValid = false;}
			else if (rtpvlanpriority % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidRegistrationExpire_inSec(UInt32 registrationexpire_insec)
		{
			bool isValid = true;
			
			if (registrationexpire_insec < 0 || registrationexpire_insec > 5000) {isValid = false;}
			else if (registrationexpire_insec % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidUnRegistrationExpire_inSec(UInt32 unregistrationexpire_insec)
		{
			bool isValid = true;
			
			if (unregistrationexpire_insec < 500 || unregistrationexpire_insec > 10000) {isValid = false;}
			else if ((unregistrationexpire_insec - 500) % 1 != 0) {isValid = false;}

			return isValid;
		}

		/// <summary>
		/// The step test uses 10: 60000 passes and 60005 fails.
		/// </summary>
		protected bool IsValidDialToneDuration_inMSec(UInt32 dialtoneduration_inmsec)
		{
			bool isValid = true;
			
			if (dialtoneduration_inmsec < 0 || dialtoneduration_inmsec > 120000) {isValid = false;}
			else if (dialtoneduration_inmsec % 10 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidSessionTimerRefreshByUpdate(bool sessiontimerrefreshbyupdate)
		{
			bool isValid = true;
			

			return isValid;
		}

		protected bool IsValidSessionTimerMinimumAllowed(UInt32 sessiontimerminimumallowed)
		{
			bool isValid = true;
			
			if (sessiontimerminimumallowed < 0 || sessiontimerminimumallowed > 262140) {isValid = false;}
			else if (sessiontimerminimumallowed % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidSessionTimerSessionExpires(UInt32 sessiontimersessionexpires)
		{
			bool isValid = true;
			
			if (sessiontimersessionexpires < 0 || sessiontimersessionexpires > 262140) {isValid = false;}
			else if (sessiontimersessionexpires % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDigitMapShortTimer(UInt32 digitmapshorttimer)
		{
			bool isValid = true;
			
			if (digitmapshorttimer < 5 || digitmapshorttimer > 50) {isValid = false;}
			else if ((digitmapshorttimer - 5) % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDigitMapLongTimer(UInt32 digitmaplongtimer)
		{
			bool isValid = true;
			
			if (digitmaplongtimer < 10 || digitmaplongtimer > 100) {isValid = false;}
			else if ((digitmaplongtimer - 10) % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDigitMapStartTimeout(UInt32 digitmapstarttimeout)
		{
			bool isValid = true;
			
			if (digitmapstarttimeout < 100 || digitmapstarttimeout > 5000) {isValid = false;}
			else if ((digitmapstarttimeout - 100) % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDebugLevel(Byte debuglevel)
		{
			bool isValid = true;
			
			if (debuglevel < 0 || debuglevel > 4) {isValid = false;}
			else if (debuglevel % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidSecondary_Enable(bool secondary_enable)
		{
			bool isValid = true;
			

			return isValid;
		}

		protected bool IsValidCodecPriority(UInt16 codecpriority)
		{
			bool isValid = true;
			
			if (codecpriority < 0 || codecpriority > 150) {isValid = false;}
			else if (codecpriority % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDialPlan(string dialplan)
		{
			bool isValid = true;
			
			if (dialplan == null || dialplan.Length < 0 || dialplan.Length > 1000) {isValid = false;}

			return isValid;
		}

		protected bool IsValidCodecULawPriority(Byte codeculawpriority)
		{
			bool isValid = true;
			
			if (codeculawpriority < 0 || codeculawpriority > 3) {isValid = false;}
			else if (codeculawpriority % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidCodecALawPriority(Byte codecalawpriority)
		{
			bool isValid = true;
			
			if (codecalawpriority < 0 || codecalawpriority > 3) {isValid = false;}
			else if (codecalawpriority % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidCodec722Priority(Byte codec722priority)
		{
			bool isValid = true;
			
			if (codec722priority < 0 || codec722priority > 3) {isValid = false;}
			else if (codec722priority % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDtmfRelayDynamicPayload(UInt16 dtmfrelaydynamicpayload)
		{
			bool isValid = true;
			
			if (dtmfrelaydynamicpayload < 96 || dtmfrelaydynamicpayload > 127) {isValid = false;}
			else if ((dtmfrelaydynamicpayload - 96) % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidCurrentVLanIPAddress(string currentvlanipaddress)
		{
			bool isValid = true;
			
			if (currentvlanipaddress == null || currentvlanipaddress.Length < 0 || currentvlanipaddress.Length > 20) {isValid = false;}

			return isValid;
		}

		/// <summary>
		/// Accepts 0, 1 and the toggle request 2.
		/// </summary>
		protected bool IsValidEnableSRTCP(Byte enablesrtcp)
		{
			bool isValid = true;
			
			if (enablesrtcp < 0 || enablesrtcp > 2) {isValid = false;}
			else if (enablesrtcp % 1 != 0) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDNSServer1(string dnsserver1)
		{
			bool isValid = true;
			
			if (dnsserver1 == null || dnsserver1.Length < 0 || dnsserver1.Length > 256) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDNSServer2(string dnsserver2)
		{
			bool isValid = true;
			
			if (dnsserver2 == null || dnsserver2.Length < 0 || dnsserver2.Length > 256) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDNSServer3(string dnsserver3)
		{
			bool isValid = true;
			
			if (dnsserver3 == null || dnsserver3.Length < 0 || dnsserver3.Length > 256) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDNSServer4(string dnsserver4)
		{
			bool isValid = true;
			
			if (dnsserver4 == null || dnsserver4.Length < 0 || dnsserver4.Length > 256) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDNSServer5(string dnsserver5)
		{
			bool isValid = true;
			
			if (dnsserver5 == null || dnsserver5.Length < 0 || dnsserver5.Length > 256) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDNSDomain1(string dnsdomain1)
		{
			bool isValid = true;
			
			if (dnsdomain1 == null || dnsdomain1.Length < 0 || dnsdomain1.Length > 256) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDNSDomain2(string dnsdomain2)
		{
			bool isValid = true;
			
			if (dnsdomain2 == null || dnsdomain2.Length < 0 || dnsdomain2.Length > 256) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDNSDomain3(string dnsdomain3)
		{
			bool isValid = true;
			
			if (dnsdomain3 == null || dnsdomain3.Length < 0 || dnsdomain3.Length > 256) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDNSDomain4(string dnsdomain4)
		{
			bool isValid = true;
			
			if (dnsdomain4 == null || dnsdomain4.Length < 0 || dnsdomain4.Length > 256) {isValid = false;}

			return isValid;
		}

		protected bool IsValidDNSDomain5(string dnsdomain5)
		{
			bool isValid = true;
			
			if (dnsdomain5 == null || dnsdomain5.Length < 0 || dnsdomain5.Length > 256) {isValid = false;}

			return isValid;
		}

		/// <summary>
		/// Delegates to CLocationID.Equals on the held location.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return (_LocationID.Equals(other));
		}

		/// <summary>
		/// Returns false on a length mismatch, otherwise stops at the first unequal pair; e.g. an
		/// empty array against the five slots gives false.
		/// </summary>
		public bool VoipPhoneEquals(CVoipPhone[] other)
		{
			bool isEqual = true;
			
			if (_VoipPhone.Length != other.Length)
			{
				return false;
			}

			for (int i = 0; i < other.Length; i++)
			{
				isEqual = _VoipPhone[i].Equals(other[i]);
				if (!isEqual)
				{
					break;
				}
			}
			return isEqual;
		}

		/// <summary>
		/// Same length-then-pairwise rule over the two connection slots.
		/// </summary>
		public bool VoipConnectionsEquals(CVoipConnection[] other)
		{
			bool isEqual = true;
			
			if (_VoipConnections.Length != other.Length)
			{
				return false;
			}

			for (int i = 0; i < other.Length; i++)
			{
				isEqual = _VoipConnections[i].Equals(other[i]);
				if (!isEqual)
				{
					break;
				}
			}
			return isEqual;
		}

		public bool SipPrivateCertificateEquals(CCertificate other)
		{
			return (_SipPrivateCertificate.Equals(other));
		}

		public bool SipPublicCertificateEquals(CCertificate other)
		{
			return (_SipPublicCertificate.Equals(other));
		}

		/// <summary>
		/// Same length-then-pairwise rule over the five CA slots.
		/// </summary>
		public bool CaCertificatesEquals(CCertificate[] other)
		{
			bool isEqual = true;
			
			if (_CaCertificates.Length != other.Length)
			{
				return false;
			}

			for (int i = 0; i < other.Length; i++)
			{
				isEqual = _CaCertificates[i].Equals(other[i]);
				if (!isEqual)
				{
					break;
				}
			}
			return isEqual;
		}

		//this function will allow for recursion
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			// Searches phones, then connections, then the private and public certificates, then CA
			// certificates, and returns the first child that resolves the path. A child whose path
			// prefix differs returns null and the search moves on.
			object obj = null;
			
			//Variables
			if (obj == null)
			{
				for (int i = 0; i < 5; i++)
				{
					obj = _VoipPhone[i].GetLocalObject(locationid);
					if (obj != null)
					{
						break;
					}
				}
			}
			if (obj == null)
			{
				for (int i = 0; i < 2; i++)
				{
					obj = _VoipConnections[i].GetLocalObject(locationid);
					if (obj != null)
					{
						break;
					}
				}
			}
			if (obj == null)
			{
				obj = _SipPrivateCertificate.GetLocalObject(locationid);
			}
			if (obj == null)
			{
				obj = _SipPublicCertificate.GetLocalObject(locationid);
			}
			if (obj == null)
			{
				for (int i = 0; i < 5; i++)
				{
					obj = _CaCertificates[i].GetLocalObject(locationid);
					if (obj != null)
					{
						break;
					}
				}
			}

			return obj;
		}
				
		//this function will allow for recursion
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			// Same search order as GetLocalObjectFromChild; the first child that reports success
			// stops the search.
			bool success = false;
			
			//Variables
			if (!success)
			{
				for (int i = 0; i < 5; i++)
				{
					success = _VoipPhone[i].SetLocalObject(locationid, obj);
					if (success)
					{
						break;
					}
				}
			}
			if (!success)
			{
				for (int i = 0; i < 2; i++)
				{
					success = _VoipConnections[i].SetLocalObject(locationid, obj);
					if (success)
					{
						break;
					}
				}
			}
			if (!success)
			{
				success = _SipPrivateCertificate.SetLocalObject(locationid, obj);
			}
			if (!success)
			{
				success = _SipPublicCertificate.SetLocalObject(locationid, obj);
			}
			if (!success)
			{
				for (int i = 0; i < 5; i++)
				{
					success = _CaCertificates[i].SetLocalObject(locationid, obj);
					if (success)
					{
						break;
					}
				}
			}

			return success;
		}
		#endregion
		
		#region Events
		/// <summary>
		/// Virtual so derived classes can replace the event; ExtInitializer subscribes this class's
		/// own handler to it.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler exists and _SendNotification is set. Setters check
		/// the flag as well, so either check alone stops the event.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && _SendNotification == true) // adding this flag check to surpress events
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
		#endregion
		
		#region Extended Class Items

        /// <summary>
        /// The receiver for generated commands; while it is null, changes are not forwarded.
        /// </summary>
        private ICommandConsumer _commandConsumer = null;
        /// <summary>
        /// Commands go out only in Runtime mode, so the default Normal mode never forwards.
        /// </summary>
        private EEditMode _editMode = EEditMode.Normal;
        /// <summary>
        /// Master switch checked first in the handler; its setter pushes the value to the children.
        /// </summary>
        private bool _allowSendingCommands = true;

        /// <summary>
        /// Subscribes this object's own handler. The copy, payload and byte-array constructors call
        /// it, and Dispose removes the handler.
        /// </summary>
        private void ExtInitializer()
        {
            PropertyChanged += new PropertyChangedEventHandler(CVoipBase_PropertyChanged);
        }

        /// <summary>
        /// Turns a property change into a set-value command for this object's LocationID, and only
        /// when all three hold: AllowSendingCommands, Runtime mode and a non-null CommandConsumer.
        /// The value is read back from the property, so the command carries the stored, clamped
        /// value.
        /// </summary>
        private void CVoipBase_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands == true)
            {
                if (EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        // sender is this object, since only its own event is subscribed.
                        CVoipBase obj = sender as CVoipBase;
                        if (obj != null)
                        {
                            IRCommand iRCommand = null;

                            //Find only the properties we should send commands for
                            switch (e.PropertyName)
                            {
                                case "SipDscpPacketTagging":
                                    // Each case pairs the property ID with a data type matching
                                    // the field width: UInt_8 for byte fields, UInt_32 for the
                                    // four-byte ones.
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.SipDscpPacketTagging_PropertyID, Constants.EDataType.UInt_8, obj.SipDscpPacketTagging);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DtmfRelay":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DtmfRelay_PropertyID, Constants.EDataType.UInt_8, obj.DtmfRelay);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DtmfRelayDynamicPayload":
                                    // Sent as UInt_16, matching the two-byte field.
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DtmfRelayDynamicPayload_PropertyID, Constants.EDataType.UInt_16, obj.DtmfRelayDynamicPayload);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "RtpStartPort":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.RtpStartPort_PropertyID, Constants.EDataType.UInt_32, obj.RtpStartPort);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "RtpRange":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.RtpRange_PropertyID, Constants.EDataType.UInt_32, obj.RtpRange);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "RtpDscpPacketTagging":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.RtpDscpPacketTagging_PropertyID, Constants.EDataType.UInt_8, obj.RtpDscpPacketTagging);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "RegistrationExpire_inSec":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.RegistrationExpire_inSec_PropertyID, Constants.EDataType.UInt_32, obj.RegistrationExpire_inSec);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "UnRegistrationExpire_inSec":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.UnRegistrationExpire_inSec_PropertyID, Constants.EDataType.UInt_32, obj.UnRegistrationExpire_inSec);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DialToneDuration_inMSec":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DialToneDuration_inMSec_PropertyID, Constants.EDataType.UInt_32, obj.DialToneDuration_inMSec);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "SessionTimerRefreshByUpdate":
                                    // Bool properties go out as Boolean.
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.SessionTimerRefreshByUpdate_PropertyID, Constants.EDataType.Boolean, obj.SessionTimerRefreshByUpdate);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "SessionTimerMinimumAllowed":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.SessionTimerMinimumAllowed_PropertyID, Constants.EDataType.UInt_32, obj.SessionTimerMinimumAllowed);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "SessionTimerSessionExpires":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.SessionTimerSessionExpires_PropertyID, Constants.EDataType.UInt_32, obj.SessionTimerSessionExpires);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DigitMapShortTimer":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DigitMapShortTimer_PropertyID, Constants.EDataType.UInt_32, obj.DigitMapShortTimer);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DigitMapLongTimer":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DigitMapLongTimer_PropertyID, Constants.EDataType.UInt_32, obj.DigitMapLongTimer);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DigitMapStartTimeout":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DigitMapStartTimeout_PropertyID, Constants.EDataType.UInt_32, obj.DigitMapStartTimeout);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DebugLevel":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DebugLevel_PropertyID, Constants.EDataType.UInt_8, obj.DebugLevel);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "Secondary_Enable":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.Secondary_Enable_PropertyID, Constants.EDataType.Boolean, obj.Secondary_Enable);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "CodecULawPriority":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.CodecULawPriority_PropertyID, Constants.EDataType.UInt_8, obj.CodecULawPriority);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "CodecALawPriority":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.CodecALawPriority_PropertyID, Constants.EDataType.UInt_8, obj.CodecALawPriority);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "Codec722Priority":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.Codec722Priority_PropertyID, Constants.EDataType.UInt_8, obj.Codec722Priority);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "EnableSRTCP":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.EnableSRTCP_PropertyID, Constants.EDataType.UInt_8, obj.EnableSRTCP);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "RtpVLanPriority":
                                    // Sent as UInt_32 even though the value is at most 7, matching
                                    // the field's width.
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.RtpVLanPriority_PropertyID, Constants.EDataType.UInt_32, obj.RtpVLanPriority);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "CurrentVLanIPAddress":
                                    // String properties go out as UTF8_String, the same encoding
                                    // SetPayloadData decodes.
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.CurrentVLanIPAddress_PropertyID, Constants.EDataType.UTF8_String, obj.CurrentVLanIPAddress);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DnsTransportType":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DnsTransportType_PropertyID, Constants.EDataType.UInt_8, obj.DnsTransportType);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "MaxDNSDomains":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.MaxDNSDomains_PropertyID, Constants.EDataType.UInt_8, obj.MaxDNSDomains);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "MaxDNSServers":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.MaxDNSServers_PropertyID, Constants.EDataType.UInt_8, obj.MaxDNSServers);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DNSServerPort":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DNSServerPort_PropertyID, Constants.EDataType.UInt_16, obj.DNSServerPort);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DNSDomain1":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DNSDomain1_PropertyID, Constants.EDataType.UTF8_String, obj.DNSDomain1);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DNSDomain2":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DNSDomain2_PropertyID, Constants.EDataType.UTF8_String, obj.DNSDomain2);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DNSDomain3":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DNSDomain3_PropertyID, Constants.EDataType.UTF8_String, obj.DNSDomain3);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DNSDomain4":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DNSDomain4_PropertyID, Constants.EDataType.UTF8_String, obj.DNSDomain4);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DNSDomain5":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DNSDomain5_PropertyID, Constants.EDataType.UTF8_String, obj.DNSDomain5);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DNSServer1":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DNSServer1_PropertyID, Constants.EDataType.UTF8_String, obj.DNSServer1);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DNSServer2":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DNSServer2_PropertyID, Constants.EDataType.UTF8_String, obj.DNSServer2);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DNSServer3":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DNSServer3_PropertyID, Constants.EDataType.UTF8_String, obj.DNSServer3);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DNSServer4":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DNSServer4_PropertyID, Constants.EDataType.UTF8_String, obj.DNSServer4);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "DNSServer5":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.DNSServer5_PropertyID, Constants.EDataType.UTF8_String, obj.DNSServer5);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "VoipAutoConfigEnable":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.VoipAutoConfigEnable_PropertyID, Constants.EDataType.Boolean, obj.VoipAutoConfigEnable);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "FQDN":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.FQDN_PropertyID, Constants.EDataType.UTF8_String, obj.FQDN);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "VoipAutoConfigUserName":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.VoipAutoConfigUserName_PropertyID, Constants.EDataType.UTF8_String, obj.VoipAutoConfigUserName);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "VoipAutoConfigPassword":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.VoipAutoConfigPassword_PropertyID, Constants.EDataType.UTF8_String, obj.VoipAutoConfigPassword);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "VoipAutoConfigOnBoot":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.VoipAutoConfigOnBoot_PropertyID, Constants.EDataType.Boolean, obj.VoipAutoConfigOnBoot);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                case "EnableTLS":
                                    iRCommand = ExtPacketHelpers.GenerateSetValueIRCommand(obj.LocationID, CVoipBase.EnableTLS_PropertyID, Constants.EDataType.Boolean, obj.EnableTLS);
                                    CommandConsumer.SendCommand(iRCommand);
                                    break;
                                //Ignore properties without property IDs
                                default:
                                    // Reached for ID, NumCACerts, AutoConfigOption, CodecPriority,
                                    // DialPlan and the VoipBase summary name, so bulk loads with
                                    // notifications off send no commands.
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removing a new delegate instance works because delegates compare by target and method,
        /// so this detaches the handler ExtInitializer added. The children are not disposed here.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= new PropertyChangedEventHandler(CVoipBase_PropertyChanged);
        }

        /// <summary>
        /// The setter pushes the consumer to the phones, connections and all certificates, but not
        /// to LocationID. Children put in place later by SetValues or the slot setters do not
        /// receive it.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get
            {
                return (_commandConsumer);
            }
            set
            {
                _commandConsumer = value;
                //Set the CommandConsumer object for child objects
                foreach (var item in VoipPhone)
                {
                    item.CommandConsumer = _commandConsumer;
                }
                foreach (var item in VoipConnections)
                {
                    item.CommandConsumer = _commandConsumer;
                }
                foreach (var item in CaCertificates)
                {
                    item.CommandConsumer = _commandConsumer;
                }
                SipPrivateCertificate.CommandConsumer = _commandConsumer;
                SipPublicCertificate.CommandConsumer = _commandConsumer;
            }
        }

        /// <summary>
        /// The setter pushes the mode to the same children as CommandConsumer, so children decide
        /// on their own commands with the same mode.
        /// </summary>
        public EEditMode EditMode
        {
            get
            {
                return (_editMode);
            }
            set
            {
                _editMode = value;
                //Set the EditMode object for child objects
                foreach (var item in VoipPhone)
                {
                    item.EditMode = _editMode;
                }
                foreach (var item in VoipConnections)
                {
                    item.EditMode = _editMode;
                }
                foreach (var item in CaCertificates)
                {
                    item.EditMode = _editMode;
                }
                SipPrivateCertificate.EditMode = _editMode;
                SipPublicCertificate.EditMode = _editMode;
            }
        }

        /// <summary>
        /// The setter pushes the flag to the same children as CommandConsumer, which turns command
        /// forwarding on or off for the whole tree below this record.
        /// </summary>
        public bool AllowSendingCommands
        {
            get
            {
                return (_allowSendingCommands);
            }
            set
            {
                _allowSendingCommands = value;
                //Set the AllowSendingCommands object for child objects
                foreach (var item in VoipPhone)
                {
                    item.AllowSendingCommands = _allowSendingCommands;
                }
                foreach (var item in VoipConnections)
                {
                    item.AllowSendingCommands = _allowSendingCommands;
                }
                foreach (var item in CaCertificates)
                {
                    item.AllowSendingCommands = _allowSendingCommands;
                }
                SipPrivateCertificate.AllowSendingCommands = _allowSendingCommands;
                SipPublicCertificate.AllowSendingCommands = _allowSendingCommands;
            }
        }
				
        #endregion
	}
}
