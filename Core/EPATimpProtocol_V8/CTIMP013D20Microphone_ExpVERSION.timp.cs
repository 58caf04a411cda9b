/*
 * Holds four version strings plus an ID, a label and a type in a private struct, and exposes each
 * one through a property whose setter validates the value, stores it and raises PropertyChanged.
 * Only the four version strings travel in the command payload. GetEPACommandPayload writes them as
 * NUL-padded 129-character slots, and SetEPACommandPayload reads the same slots back in the same
 * order, so the two methods must change together. Config and group strings start with the block
 * number 3 and the current ID. The _SendNotification flag, switched through SetSendNotification,
 * gates the change event of every setter.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	//ParameterClassDescription
	public class CTIMP013D20Microphone_ExpVERSION:INotifyPropertyChanged
	{
		#region structure
		/// <summary>
		/// Backing store for all seven properties. Equals, GetHashCode and IsValid read these
		/// fields directly, and the constructor seeds the strings; everything else reads and writes
		/// through the property setters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP013D20Microphone_ExpVERSION
		{
			public string TIMP013D20Microphone_ExpVERSION_VERSION_MDO;
			public string TIMP013D20Microphone_ExpVERSION_VERSION_FPGA;
			public string VERSION_APP_RX_MASTER;
			public string VERSION_APP_RX_SLAVE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		#endregion
		#region data
		private STIMP013D20Microphone_ExpVERSION _TIMP013D20Microphone_ExpVERSION;
		#endregion
		#region protected members-les objets ne sont pas créés: attention, gérer les acces à ces objets
		#endregion
		#region protected members
		protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
		/// <summary>
		/// When false, setters still store valid values but raise no PropertyChanged.
		/// OnPropertyChanged checks this flag a second time.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion
		#region constructors
		public CTIMP013D20Microphone_ExpVERSION()
		{
			// Seeding the strings with empty values before SetDefaultValues, together with setters
			// that refuse null, keeps every string field non-null. GetHashCode depends on that,
			// because it calls GetHashCode on each string.
			_TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_MDO = System.String.Empty;
			_TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_FPGA = System.String.Empty;
			_TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_MASTER = System.String.Empty;
			_TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_SLAVE = System.String.Empty;
			_TIMP013D20Microphone_ExpVERSION.RmrLabel = System.String.Empty;
			_TIMP013D20Microphone_ExpVERSION.RmrType = System.String.Empty;
			// SetDefaultValues is virtual, so an override in a derived class runs from here,
			// before the derived constructor's body.
			SetDefaultValues();
		}
		/// <summary>
		/// Copy constructor: this() applies the defaults first, then SetValues overwrites every
		/// field through the setters. A null argument throws NullReferenceException on its first
		/// property read.
		/// </summary>
		public CTIMP013D20Microphone_ExpVERSION(CTIMP013D20Microphone_ExpVERSION timp013d20microphone_expversion)
		:this()
		{
			SetValues(timp013d20microphone_expversion);
		}
		~CTIMP013D20Microphone_ExpVERSION()
		{
		}
		#endregion
		#region properties
		public System.String TIMP013D20Microphone_ExpVERSION_VERSION_MDO
		{
			get {
				return _TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_MDO;
			}
			set {
				// Setter pattern shared by every property: an unchanged value is skipped, and an
				// invalid one (null, or longer than 129 characters here) is dropped silently so
				// the old value stays. PropertyChanged is still raised in every case while
				// notifications are on.
				if (value != _TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_MDO) {
					string value_ = value;
					if (IsValidTIMP013D20Microphone_ExpVERSION_VERSION_MDO(value_)) {
						_TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_MDO = value_;
					}
				}
				if (_SendNotification)	OnPropertyChanged("TIMP013D20Microphone_ExpVERSION_VERSION_MDO");
			}
		}
		public System.String TIMP013D20Microphone_ExpVERSION_VERSION_FPGA
		{
			get {
				return _TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_FPGA;
			}
			set {
				if (value != _TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_FPGA) {
					string value_ = value;
					if (IsValidTIMP013D20Microphone_ExpVERSION_VERSION_FPGA(value_)) {
						_TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_FPGA = value_;
					}
				}
				if (_SendNotification)	OnPropertyChanged("TIMP013D20Microphone_ExpVERSION_VERSION_FPGA");
			}
		}
		public System.String VERSION_APP_RX_MASTER
		{
			get {
				return _TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_MASTER;
			}
			set {
				if (value != _TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_MASTER) {
					string value_ = value;
					if (IsValidVERSION_APP_RX_MASTER(value_)) {
						_TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_MASTER = value_;
					}
				}
				if (_SendNotification)	OnPropertyChanged("VERSION_APP_RX_MASTER");
			}
		}
		public System.String VERSION_APP_RX_SLAVE
		{
			get {
				return _TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_SLAVE;
			}
			set {
				if (value != _TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_SLAVE) {
					string value_ = value;
					if (IsValidVERSION_APP_RX_SLAVE(value_)) {
						_TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_SLAVE = value_;
					}
				}
				if (_SendNotification)	OnPropertyChanged("VERSION_APP_RX_SLAVE");
			}
		}
		
		
		public System.UInt32 ID
		{
			get {
				return _TIMP013D20Microphone_ExpVERSION.ID;
			}
			set {
				if (value != _TIMP013D20Microphone_ExpVERSION.ID) {
					System.UInt32 value_ = value;
					// Values above 4294967040 are clamped to it before validation. For example,
					// 4294967295 is stored as 4294967040, which IsValidID then accepts.
					if (value_ > 4294967040)	value_ = 4294967040;
					if (value_ < 0)	value_ = 0;
					if (IsValidID(value_)) {
						_TIMP013D20Microphone_ExpVERSION.ID = value_;
					}
				}
				if (_SendNotification)	OnPropertyChanged("ID");
			}
		}

		public System.String RmrLabel
		{
			get {
				return _TIMP013D20Microphone_ExpVERSION.RmrLabel;
			}
			set {
				if (value != _TIMP013D20Microphone_ExpVERSION.RmrLabel) {
					string value_ = value;
					if (IsValidRmrLabel(value_)) {
						_TIMP013D20Microphone_ExpVERSION.RmrLabel = value_;
					}
				}
				if (_SendNotification)	OnPropertyChanged("RmrLabel");
			}
		}
		
		public System.String RmrType
		{
			get {
				return _TIMP013D20Microphone_ExpVERSION.RmrType;
			}
			set {
				if (value != _TIMP013D20Microphone_ExpVERSION.RmrType) {
					string value_ = value;
					if (IsValidRmrType(value_)) {
						_TIMP013D20Microphone_ExpVERSION.RmrType = value_;
					}
				}
				if (_SendNotification)	OnPropertyChanged("RmrType");
			}
		}

		/// <summary>
		/// Per-parameter metadata. ParameterNumber is the case value that GetEPAMacroString matches
		/// under sub-block 3. MaxParameterSize is the fixed slot width used by
		/// GetEPACommandPayload, SetEPACommandPayload and GetEPAPayloadLength.
		/// </summary>
		public static uint TIMP013D20Microphone_ExpVERSION_VERSION_MDO_ParameterNumber
		{
			get {
				return 1;
			}
		}
		public static uint TIMP013D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize
		{
			get {
				return 129;
			}
		}
		public static uint TIMP013D20Microphone_ExpVERSION_VERSION_MDO_PropertyID
		{
			get {
				return 2305;
			}
		}

		public static uint TIMP013D20Microphone_ExpVERSION_VERSION_FPGA_ParameterNumber
		{
			get {
				return 2;
			}
		}
		public static uint TIMP013D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize
		{
			get {
				return 129;
			}
		}
		public static uint TIMP013D20Microphone_ExpVERSION_VERSION_FPGA_PropertyID
		{
			get {
				return 2306;
			}
		}

		public static uint VERSION_APP_RX_MASTER_ParameterNumber
		{
			get {
				return 3;
			}
		}
		public static uint VERSION_APP_RX_MASTER_MaxParameterSize
		{
			get {
				return 129;
			}
		}
		public static uint VERSION_APP_RX_MASTER_PropertyID
		{
			get {
				return 2307;
			}
		}

		public static uint VERSION_APP_RX_SLAVE_ParameterNumber
		{
			get {
				return 4;
			}
		}
		public static uint VERSION_APP_RX_SLAVE_MaxParameterSize
		{
			get {
				return 129;
			}
		}
		public static uint VERSION_APP_RX_SLAVE_PropertyID
		{
			get {
				return 2308;
			}
		}
		
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
		/// payload length and match no macro case.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get {
				return 0;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get {
				return 0;
			}
		}
		public static uint ID_PropertyID
		{
			get {
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get {
				return 0;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get {
				return 0;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get {
				return 65538;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get {
				return 0;
			}
		}
		public static uint RmrType_MaxParameterSize
		{
			get {
				return 0;
			}
		}
		public static uint RmrType_PropertyID
		{
			get {
				return 65539;
			}
		}
		#endregion
		#region methods
		/// <summary>
		/// Resets through the setters, so each reset is validated and raises PropertyChanged while
		/// notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP013D20Microphone_ExpVERSION_VERSION_MDO = @"";
			this.TIMP013D20Microphone_ExpVERSION_VERSION_FPGA = @"";
			this.VERSION_APP_RX_MASTER = @"";
			this.VERSION_APP_RX_SLAVE = @"";
			this.ID = 0;
			this.RmrLabel = @"";
			this.RmrType = @"";
		}
		/// <summary>
		/// Copies field by field through the setters, so the source's values are validated again
		/// and each assignment may raise PropertyChanged. The source's subscribers and its
		/// _SendNotification flag are not copied.
		/// </summary>
		public void SetValues(CTIMP013D20Microphone_ExpVERSION timp013d20microphone_expversion)
				{
					this.TIMP013D20Microphone_ExpVERSION_VERSION_MDO = timp013d20microphone_expversion.TIMP013D20Microphone_ExpVERSION_VERSION_MDO;
					this.TIMP013D20Microphone_ExpVERSION_VERSION_FPGA = timp013d20microphone_expversion.TIMP013D20Microphone_ExpVERSION_VERSION_FPGA;
					this.VERSION_APP_RX_MASTER = timp013d20microphone_expversion.VERSION_APP_RX_MASTER;
					this.VERSION_APP_RX_SLAVE = timp013d20microphone_expversion.VERSION_APP_RX_SLAVE;
					this.ID = timp013d20microphone_expversion.ID;
					this.RmrLabel = timp013d20microphone_expversion.RmrLabel;
					this.RmrType = timp013d20microphone_expversion.RmrType;
	        }
		/// <summary>
		/// Value equality over the same seven struct fields; string == compares ordinally and is
		/// case-sensitive.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP013D20Microphone_ExpVERSION)
			&&
			(_TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_MDO == ((CTIMP013D20Microphone_ExpVERSION)other)._TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_MDO)
			&&
			(_TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_FPGA == ((CTIMP013D20Microphone_ExpVERSION)other)._TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_FPGA)
			&&
			(_TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_MASTER == ((CTIMP013D20Microphone_ExpVERSION)other)._TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_MASTER)
			&&
			(_TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_SLAVE == ((CTIMP013D20Microphone_ExpVERSION)other)._TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_SLAVE)
			&&
			(_TIMP013D20Microphone_ExpVERSION.ID == ((CTIMP013D20Microphone_ExpVERSION)other)._TIMP013D20Microphone_ExpVERSION.ID)
			&&
			(_TIMP013D20Microphone_ExpVERSION.RmrLabel == ((CTIMP013D20Microphone_ExpVERSION)other)._TIMP013D20Microphone_ExpVERSION.RmrLabel)
			&&
			(_TIMP013D20Microphone_ExpVERSION.RmrType == ((CTIMP013D20Microphone_ExpVERSION)other)._TIMP013D20Microphone_ExpVERSION.RmrType)
			;
		}
		public override int GetHashCode()
		{
			unchecked {
				// Starts at 17 and folds in each field Equals compares, multiplying by 31, so
				// equal objects hash equally. unchecked lets the arithmetic wrap instead of
				// throwing on overflow.
				int hash = 17;
				hash = hash * 31 + _TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_MDO.GetHashCode();
				hash = hash * 31 + _TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_FPGA.GetHashCode();
				hash = hash * 31 + _TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_MASTER.GetHashCode();
				hash = hash * 31 + _TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_SLAVE.GetHashCode();
				hash = hash * 31 + _TIMP013D20Microphone_ExpVERSION.ID.GetHashCode();
				hash = hash * 31 + _TIMP013D20Microphone_ExpVERSION.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP013D20Microphone_ExpVERSION.RmrType.GetHashCode();
				return hash;
			}
		}
		public virtual bool IsValid()
		{
			return
			(IsValidTIMP013D20Microphone_ExpVERSION_VERSION_MDO(_TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_MDO))
			||
			(IsValidTIMP013D20Microphone_ExpVERSION_VERSION_FPGA(_TIMP013D20Microphone_ExpVERSION.TIMP013D20Microphone_ExpVERSION_VERSION_FPGA))
			||
			(IsValidVERSION_APP_RX_MASTER(_TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_MASTER))
			||
			(IsValidVERSION_APP_RX_SLAVE(_TIMP013D20Microphone_ExpVERSION.VERSION_APP_RX_SLAVE))
			||
			(IsValidID(_TIMP013D20Microphone_ExpVERSION.ID))
			||
			(IsValidRmrLabel(_TIMP013D20Microphone_ExpVERSION.RmrLabel))
			||
			(IsValidRmrType(_TIMP013D20Microphone_ExpVERSION.RmrType))
			;
		}

		/* Get the EPA configuration string*/
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the block number 3 and the ID with a trailing comma, so ID 7 gives
			// "3,7,". It goes to the two-argument overload, which is virtual and empty here, so
			// configString comes back unchanged unless a derived class overrides that overload.
			string configBeginning = string.Format("{0},{1},"
						, (ushort)3
						, ID
						);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/* Get the EPA configuration string with a custom string at the beginning */
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		/* Get the EPA Group configuration string*/
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString instead of appending, and leaves no trailing comma: ID 7
			// gives "3,7".
			configString = string.Format("{0},{1}"
						, (ushort)3
						, ID
						);

		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// macrostring is cleared first, so nothing the caller passed in survives.
			// macroBeginning joins prefix, sub-block and parameter number, e.g. "P,3,2," for
			// prefix P, sub-block 3 and parameter 2.
			macrostring = string.Empty;
			string macroBeginning = string.Format("{0},{1},{2},"
						, prefix
						, subBlockNumber
						, parameterNumber
						);
			// Only sub-block 3, this block's own number, has cases; they are numbered like the
			// ParameterNumber properties, 1 to 4. Any other sub-block falls to default and leaves
			// macrostring empty.
			switch(subBlockNumber)
			{
				case 3:
					{
						switch(parameterNumber)
						{
						case 1: //CTIMP013D20Microphone_ExpVERSION_VERSION_MDO
							{
							}
							break;
						case 2: //CTIMP013D20Microphone_ExpVERSION_VERSION_FPGA
							{
							}
							break;
						case 3: //VERSION_APP_RX_MASTER
							{
							}
							break;
						case 4: //VERSION_APP_RX_SLAVE
							{
							}
							break;
						default:
							break;
						}
					}
					break;
				default:
					break;
			}
		}
		/* Get the EPA payload length*/
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the slot widths: 4 × 129 for the version strings plus 0 for ID gives 516,
			// returned as the string "516". This matches the number of characters
			// GetEPACommandPayload appends.
			uint totalPayloadLength = 0;
			totalPayloadLength += TIMP013D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize;
			totalPayloadLength += TIMP013D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize;
			totalPayloadLength += VERSION_APP_RX_MASTER_MaxParameterSize;
			totalPayloadLength += VERSION_APP_RX_SLAVE_MaxParameterSize;
			totalPayloadLength += ID_MaxParameterSize;
			payloadLength = string.Format("{0}"
						, totalPayloadLength
						);
		}
		/* Get the EPA command payload*/
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to whatever the caller passed in. The values are padded with NUL to their
			// 129-character slots, so the appended text is always 516 characters long.
			payload += TIMP013D20Microphone_ExpVERSION_VERSION_MDO.PadRight((int)TIMP013D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize, '\0');
			payload += TIMP013D20Microphone_ExpVERSION_VERSION_FPGA.PadRight((int)TIMP013D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize, '\0');
			payload += VERSION_APP_RX_MASTER.PadRight((int)VERSION_APP_RX_MASTER_MaxParameterSize, '\0');
			payload += VERSION_APP_RX_SLAVE.PadRight((int)VERSION_APP_RX_SLAVE_MaxParameterSize, '\0');
		}
		/* Set the EPA command payload*/
		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads the four slots back in the order GetEPACommandPayload writes them, at offsets
			// 0, 129, 258 and 387. The payload must hold at least 516 characters, or Substring
			// throws ArgumentOutOfRangeException.
			int currentPtr = 0;
			// Trim strips NULs from both ends, so "1.2" padded to 129 characters comes back as
			// "1.2". The result is at most 129 characters and passes validation, and the setter
			// may raise PropertyChanged.
			TIMP013D20Microphone_ExpVERSION_VERSION_MDO = payload.Substring(currentPtr, (int)TIMP013D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize).Trim(new Char[] {'\0'});
			currentPtr += (int)TIMP013D20Microphone_ExpVERSION_VERSION_MDO_MaxParameterSize;
			TIMP013D20Microphone_ExpVERSION_VERSION_FPGA = payload.Substring(currentPtr, (int)TIMP013D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize).Trim(new Char[] {'\0'});
			currentPtr += (int)TIMP013D20Microphone_ExpVERSION_VERSION_FPGA_MaxParameterSize;
			VERSION_APP_RX_MASTER = payload.Substring(currentPtr, (int)VERSION_APP_RX_MASTER_MaxParameterSize).Trim(new Char[] {'\0'});
			currentPtr += (int)VERSION_APP_RX_MASTER_MaxParameterSize;
			VERSION_APP_RX_SLAVE = payload.Substring(currentPtr, (int)VERSION_APP_RX_SLAVE_MaxParameterSize).Trim(new Char[] {'\0'});
			currentPtr += (int)VERSION_APP_RX_SLAVE_MaxParameterSize;
		}

		/// <summary>
		/// Defaults to true when called with no argument. Passing false silences every setter's
		/// change event until the flag is turned back on.
		/// </summary>
		public virtual void SetSendNotification (bool send = true)
		{
			_SendNotification = send;
		}
		
		/// <summary>
		/// Accepts any non-null string of up to 129 characters, the empty string included, which
		/// matches the payload slot width. The FPGA, master and slave checks below apply the same
		/// rule.
		/// </summary>
		protected bool IsValidTIMP013D20Microphone_ExpVERSION_VERSION_MDO(string timp013d20microphone_expversion_version_mdo)
		{
			bool res = true;
			if (timp013d20microphone_expversion_version_mdo == null) {
				res = false;
			}
			else{
				if (timp013d20microphone_expversion_version_mdo.Length < 0 || timp013d20microphone_expversion_version_mdo.Length > 129) {
					res = false;
				}
			}
			
			return res;
		}
		protected bool IsValidTIMP013D20Microphone_ExpVERSION_VERSION_FPGA(string timp013d20microphone_expversion_version_fpga)
		{
			bool res = true;
			if (timp013d20microphone_expversion_version_fpga == null) {
				res = false;
			}
			else{
				if (timp013d20microphone_expversion_version_fpga.Length < 0 || timp013d20microphone_expversion_version_fpga.Length > 129) {
					res = false;
				}
			}
			
			return res;
		}
		protected bool IsValidVERSION_APP_RX_MASTER(string version_app_rx_master)
		{
			bool res = true;
			if (version_app_rx_master == null) {
				res = false;
			}
			else{
				if (version_app_rx_master.Length < 0 || version_app_rx_master.Length > 129) {
					res = false;
				}
			}
			
			return res;
		}
		protected bool IsValidVERSION_APP_RX_SLAVE(string version_app_rx_slave)
		{
			bool res = true;
			if (version_app_rx_slave == null) {
				res = false;
			}
			else{
				if (version_app_rx_slave.Length < 0 || version_app_rx_slave.Length > 129) {
					res = false;
				}
			}
			
			return res;
		}
		
		/// <summary>
		/// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool res = true;
			if (id < 0 || id > 4294967040)
			{
				res = false;
			}
			else if(id%1 != 0)
			{
				if(id==4294967040)
				{
				}
				else
				{
					res = false;
				}
			}
			
			return res;
		 }
		
		/// <summary>
		/// Labels and types may be up to 255 characters, wider than the 129 allowed for version
		/// strings; neither value is part of the command payload.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool res = true;
			if (rmrlabel == null) {
				res = false;
			}
			else{
				if (rmrlabel.Length < 0 || rmrlabel.Length > 255) {
					res = false;
				}
			}
			
			return res;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool res = true;
			if (rmrtype == null) {
				res = false;
			}
			else{
				if (rmrtype.Length < 0 || rmrtype.Length > 255) {
					res = false;
				}
			}
			
			return res;
		}
		
		#region events
		public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region event triggers
		/// <summary>
		/// Checks the flag again, so a direct call is also silenced while notifications are off. It
		/// does nothing when there are no subscribers.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if((PropertyChanged != null)&&(_SendNotification)) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
		#endregion
	}
}
