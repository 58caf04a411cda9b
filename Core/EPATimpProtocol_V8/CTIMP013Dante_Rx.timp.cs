/*
 * Holds an ID, a label and a type for block 25 (k_IPID), together with one owned
 * CTIMP013Dante_RxLEVEL child, and exposes the values as validating properties that raise change
 * notifications. Defaults, copying, equality and the notification switch all reach into the child
 * as well. Config strings are built from a "25,<ID>," prefix and handed to the child too, and
 * GetEPAMacroString passes sub-block 1 requests to it. This block carries no payload of its own:
 * its length counts only ID's size of 0, and its payload methods are empty.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using EPATimpProtocol_V8;

namespace EPATimpProtocol_V8
{
	//ParameterClassDescription
	public class CTIMP013Dante_Rx:INotifyPropertyChanged
	{
	    /// <summary>
	    /// Block number. The config strings below write the literal 25, so the two must stay equal
	    /// if either changes.
	    /// </summary>
	    public const ushort k_IPID = 25;
		#region structure
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		struct STIMP013Dante_Rx
		{
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		#endregion
		#region data
		private STIMP013Dante_Rx _TIMP013Dante_Rx;
		#endregion
		#region protected members-les objets ne sont pas créés: attention, gérer les acces à ces objets
		/// <summary>
		/// Created eagerly and owned by this object. SetValues replaces it with a new instance, so
		/// a reference taken from the property earlier no longer follows this object afterwards.
		/// </summary>
		private CTIMP013Dante_RxLEVEL _TIMP013Dante_RxLEVEL = new CTIMP013Dante_RxLEVEL();
		#endregion
		#region protected members
		protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();
		protected bool _SendNotification = true;
		#endregion
		#region constructors
		public CTIMP013Dante_Rx()
		{
			// Only the strings need seeding, since ID is a value type. Non-null strings keep
			// GetHashCode from calling a method on null.
			_TIMP013Dante_Rx.RmrLabel = System.String.Empty;
			_TIMP013Dante_Rx.RmrType = System.String.Empty;
			SetDefaultValues();
		}
		public CTIMP013Dante_Rx(CTIMP013Dante_Rx timp013dante_rx)
		:this()
		{
			SetValues(timp013dante_rx);
		}
		~CTIMP013Dante_Rx()
		{
		}
		#endregion
		#region properties
		
		
		public System.UInt32 ID
		{
			get {
				return _TIMP013Dante_Rx.ID;
			}
			set {
				// Values above 4294967040 are clamped to it. An unchanged or rejected value keeps
				// the old one, yet PropertyChanged still fires while notifications are on.
				if (value != _TIMP013Dante_Rx.ID) {
					System.UInt32 value_ = value;
					if (value_ > 4294967040)	value_ = 4294967040;
					if (value_ < 0)	value_ = 0;
					if (IsValidID(value_)) {
						_TIMP013Dante_Rx.ID = value_;
					}
				}
				if (_SendNotification)	OnPropertyChanged("ID");
			}
		}

		public System.String RmrLabel
		{
			get {
				return _TIMP013Dante_Rx.RmrLabel;
			}
			set {
				if (value != _TIMP013Dante_Rx.RmrLabel) {
					string value_ = value;
					if (IsValidRmrLabel(value_)) {
						_TIMP013Dante_Rx.RmrLabel = value_;
					}
				}
				if (_SendNotification)	OnPropertyChanged("RmrLabel");
			}
		}
		
		public System.String RmrType
		{
			get {
				return _TIMP013Dante_Rx.RmrType;
			}
			set {
				if (value != _TIMP013Dante_Rx.RmrType) {
					string value_ = value;
					if (IsValidRmrType(value_)) {
						_TIMP013Dante_Rx.RmrType = value_;
					}
				}
				if (_SendNotification)	OnPropertyChanged("RmrType");
			}
		}
		public CTIMP013Dante_RxLEVEL TIMP013Dante_RxLEVEL
		{
			get {
				return _TIMP013Dante_RxLEVEL;
			}
			// Replaces the child with no check and no change event. It must not be set to null,
			// because SetDefaultValues, Equals and SetSendNotification all call into it.
			set {
				_TIMP013Dante_RxLEVEL = value;
			}
		}
		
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
		public virtual void SetDefaultValues()
		{
			this.ID = 0;
			this.RmrLabel = @"";
			this.RmrType = @"";
			// Resets the child, then gives it ID 1, overriding whatever ID the child's own
			// defaults set.
			TIMP013Dante_RxLEVEL.SetDefaultValues();
			TIMP013Dante_RxLEVEL.ID = 1;
		}
		public void SetValues(CTIMP013Dante_Rx timp013dante_rx)
				{
					this.ID = timp013dante_rx.ID;
					this.RmrLabel = timp013dante_rx.RmrLabel;
					this.RmrType = timp013dante_rx.RmrType;
					// Builds a new child from the source's child instead of sharing the source's
					// instance. Handlers attached to the previous child stay on that old object.
					this.TIMP013Dante_RxLEVEL = new CTIMP013Dante_RxLEVEL(timp013dante_rx.TIMP013Dante_RxLEVEL);
	        }
		public override bool Equals(object other)
		{
			// Equality covers the three struct fields and leaves the child comparison to the
			// child's Equals.
			return (other is CTIMP013Dante_Rx)
			&&
			(_TIMP013Dante_Rx.ID == ((CTIMP013Dante_Rx)other)._TIMP013Dante_Rx.ID)
			&&
			(_TIMP013Dante_Rx.RmrLabel == ((CTIMP013Dante_Rx)other)._TIMP013Dante_Rx.RmrLabel)
			&&
			(_TIMP013Dante_Rx.RmrType == ((CTIMP013Dante_Rx)other)._TIMP013Dante_Rx.RmrType)
			&&
			(_TIMP013Dante_RxLEVEL.Equals(((CTIMP013Dante_Rx)other)._TIMP013Dante_RxLEVEL))
			;
		}
		public override int GetHashCode()
		{
			unchecked {
				// Starts from the ID instead of a constant and leaves the child out. Objects that
				// differ only in their child therefore collide, which is still consistent with
				// Equals.
				int hash = (int)_TIMP013Dante_Rx.ID;
				hash = hash * 31 + _TIMP013Dante_Rx.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP013Dante_Rx.RmrType.GetHashCode();
				return hash;
			}
		}
		public virtual bool IsValid()
		{
			return
			(IsValidID(_TIMP013Dante_Rx.ID))
			||
			(IsValidRmrLabel(_TIMP013Dante_Rx.RmrLabel))
			||
			(IsValidRmrType(_TIMP013Dante_Rx.RmrType))
			;
		}

		/* Get the EPA configuration string*/
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix, e.g. "25,7," for ID 7, goes first to this object's two-argument overload
			// (empty unless overridden) and then to the child's. Both calls work on the same
			// configString.
			string configBeginning = string.Format("{0},{1},"
						, (ushort)25
						, ID
						);
			GetEPAConfigString(configBeginning, ref configString);
			TIMP013Dante_RxLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}
		/* Get the EPA configuration string with a custom string at the beginning */
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		/* Get the EPA Group configuration string*/
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with "25,<ID>", e.g. "25,7"; the child is not consulted.
			configString = string.Format("{0},{1}"
						, (ushort)25
						, ID
						);
			
		}
		
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macroBeginning = string.Format("{0},{1},{2},"
						, prefix
						, subBlockNumber
						, parameterNumber
						);
			// Sub-block 25 is this block and produces nothing. Sub-block 1 goes to the child with
			// macroBeginning as its prefix, so prefix P and parameter 3 hand it "P,1,3,". Any
			// other sub-block leaves macrostring empty.
			switch(subBlockNumber)
			{
				case 25:
					{
					}
					break;
				case 1:
					{
						TIMP013Dante_RxLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					}
					break;
				default:
					break;
			}
		}
		/* Get the EPA payload length*/
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Only ID's size is counted, and it is 0, so the result is "0"; the child's payload is
			// not included.
			uint totalPayloadLength = 0;
			totalPayloadLength += ID_MaxParameterSize;
			payloadLength = string.Format("{0}"
						, totalPayloadLength
						);
		}
		/* Get the EPA command payload*/
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		/* Set the EPA command payload*/
		public virtual void SetEPACommandPayload(string payload)
		{
		}

		public virtual void SetSendNotification (bool send = true)
		{
			_SendNotification = send;
			// Passes the flag on, so one call silences or restores both this object and its child.
			_TIMP013Dante_RxLEVEL.SetSendNotification(send);
		}
		
		protected bool IsValidID(UInt32 id)
		{
			bool res = true;
			// Same range as the setter's clamp: 0 through 4294967040.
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
		/// Accepts non-null strings of up to 255 characters, the empty string included;
		/// IsValidRmrType below uses the same rule.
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
		
		/// <summary>
		/// Compares only the owned child with the given object, using the child's Equals.
		/// </summary>
		public bool TIMP013Dante_RxLEVELEquals(CTIMP013Dante_RxLEVEL other)
		{
			return _TIMP013Dante_RxLEVEL.Equals(other);
		}
		#region events
		public virtual event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region event triggers
		protected virtual void OnPropertyChanged(string name)
		{
			// Both the subscriber check and the flag must pass, so a direct call is silent while
			// notifications are off.
			if((PropertyChanged != null)&&(_SendNotification)) {
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
		#endregion
	}
}
