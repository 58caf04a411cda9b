using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8
{
	// Type -- uint32
	// Size -- 0
	// MemoryBlock -- HUD001Mobile_Rx
	// EPAConfigName -- HaDeviceId
	// GroupFID -- 1540h
	// Offset -- 0
	// Multiplier -- 1
	// WriteEnable -- False
	// MapRecall -- True
	// ScopeNode -- False
	// Help -- Unique 32-bit device id where the serial number is the lower 16 bits and the device type is the next 16 bits.
	// Minimum -- 
	// Maximum -- 
	// Step -- 
	// Default -- 0
	// IsLocked -- True
	// RegisterToTransducer -- True
	// DefaultString -- "0"
	// IsMipiWriteOnDevice -- False
	// IsMipiReadOnDevice -- False
	public class CHUD001Mobile_Rx : INotifyPropertyChanged
	{
	    public const ushort k_IPID = 36;
		#region ATTRIBUTES
		/// <summary>
		/// The child is created at field initialisation so SetDefaultValues in the constructor can
		/// reach it. It is never null unless replaced through the property.
		/// </summary>
		private CHUD001Mobile_RxLEVEL _HUD001Mobile_RxLEVEL = new CHUD001Mobile_RxLEVEL();
		#endregion
		
		#region Properties
		/// <summary>
		/// This local variable contains the Mobile_Rx data that will be used
		/// by the application.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
		private struct SHUD001Mobile_Rx
		{
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		private SHUD001Mobile_Rx _HUD001Mobile_Rx;

		// holds/saves xml elements that cannot be mapped and need to be saved.
		protected List<XElement> _UnknownNodes = new List<XElement>();
		
		// holds/saves xml attributes that cannot be mapped and need to be saved.
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// Shared with the child through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion
		
		#region Default Constructor
		/// <summary>
		/// The default constructor of the CHUD001Mobile_Rx class.
		/// This sets all values to their defaults.<br></br>
		/// This constructor will cause PropertyChanged events to fire during initialization.
		/// </summary>
		public CHUD001Mobile_Rx()
		{
			// The strings start empty so the setters compare against "" and not null. Null would
			// fail validation.
			_HUD001Mobile_Rx.RmrLabel                                                  = string.Empty;
			_HUD001Mobile_Rx.RmrType                                                   = string.Empty;
			SetDefaultValues();
		}
		#endregion
		
		#region Copy Constructor
		/// <summary>
		/// The copy constructor of the CHUD001Mobile_Rx class.
		/// This sets all values to the passed in class.<br></br>
		/// This constructor will cause PropertyChanged events to fire during initialization.
		/// </summary>
		public CHUD001Mobile_Rx(CHUD001Mobile_Rx hud001mobile_rx)
			: this()
		{
			// Defaults, including the child's ID of 1, are applied first. SetValues then
			// overwrites them, replacing the child with a new copy.
			SetValues(hud001mobile_rx);
		}
		#endregion
		
		#region Destructor
		/// <summary>
		/// The destructor of the CHUD001Mobile_Rx class.
		/// </summary>
		~CHUD001Mobile_Rx()
		{
		}
		#endregion
		#region Public Properties
		
		/// <summary>
		/// <br><b>EPA Symbol:</b> ID</br>
		/// <br><b>Default Value:</b> 0</br>
		/// </summary>
		public uint ID
		{
			get
			{
				return _HUD001Mobile_Rx.ID;
			}
			set
			{
				if (value != _HUD001Mobile_Rx.ID)
				{
					uint id                                                            = value;
					// Clamps to the 4294967040 upper limit, the same limit the signal generator
					// class uses for ID.
					if (id > 4294967040)
						id                                                             = 4294967040;
					if (id < 0)
						id                                                             = 0;
					if (IsValidID(id))
						_HUD001Mobile_Rx.ID                                            = id;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		
		public string RmrLabel
		{
			get
			{
				return _HUD001Mobile_Rx.RmrLabel;
			}
			set
			{
				// A null or over-255-character label is ignored and the previous one kept, but
				// PropertyChanged is still raised.
				if(value != _HUD001Mobile_Rx.RmrLabel)
				{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
						_HUD001Mobile_Rx.RmrLabel = rmrlabel;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _HUD001Mobile_Rx.RmrType;
			}
			set
			{
				if(value != _HUD001Mobile_Rx.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
						_HUD001Mobile_Rx.RmrType = rmrtype;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
		
		
		public CHUD001Mobile_RxLEVEL HUD001Mobile_RxLEVEL
		{
			get
			{
				return _HUD001Mobile_RxLEVEL;
			}
			// Replacing the child raises no PropertyChanged and does not pass on the current
			// notification flag. The previous instance and its subscribers are left detached.
			set
			{
				_HUD001Mobile_RxLEVEL = value;
			}
		}
		#endregion
		
		#region Public Static Members
	
		
		
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// This property ID is shared with the signal generator class's ID. Both use 5480.
		/// </summary>
		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}
		
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}		
		
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}
		#endregion
		
		#region Public Methods
		
		#region SetDefaultValues
		/// <summary>
		/// This method sets all properties to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			ID                                                                         = 0;
			RmrLabel                                                     							     = "";
			RmrType                                                      							     = "";
			// The child's defaults are applied first, then its ID is forced to 1. Reversing these
			// two lines would lose the ID.
			HUD001Mobile_RxLEVEL.SetDefaultValues();
			HUD001Mobile_RxLEVEL.ID                                                    = 1;
		}
		#endregion
		
		#region SetValues
		/// <summary>
		/// This method sets all properties to the passed in class.
		/// </summary>
		public void SetValues(CHUD001Mobile_Rx hud001mobile_rx)
		{
			ID                                                                         = hud001mobile_rx.ID;
			RmrLabel                                                     							     = hud001mobile_rx.RmrLabel;
			RmrType                                                      							     = hud001mobile_rx.RmrType;
			// A new child instance is built from the source's child instead of sharing it, so
			// later edits to either object do not affect the other.
			HUD001Mobile_RxLEVEL                                                       = new CHUD001Mobile_RxLEVEL(hud001mobile_rx.HUD001Mobile_RxLEVEL);
		}
		#endregion
		
		#region Equals
		/// <summary>
		/// This method compares this instance of Mobile_Rx with another Mobile_Rx.
		/// </summary>
		public override bool Equals(object other)
		{
			// Equality covers the child as well as this block's own fields, using the child's
			// Equals.
			return other is CHUD001Mobile_Rx &&
				this._HUD001Mobile_Rx.ID == ((CHUD001Mobile_Rx)other)._HUD001Mobile_Rx.ID &&
				this._HUD001Mobile_Rx.RmrLabel == ((CHUD001Mobile_Rx)other)._HUD001Mobile_Rx.RmrLabel &&
				this._HUD001Mobile_Rx.RmrType == ((CHUD001Mobile_Rx)other)._HUD001Mobile_Rx.RmrType &&
				this._HUD001Mobile_RxLEVEL.Equals(((CHUD001Mobile_Rx)other)._HUD001Mobile_RxLEVEL);
		}
		#endregion
		#region GetHashCode
		/// <summary>
		/// This is a hashing function for this class.
		/// </summary>
		public override int GetHashCode()
		{
			return _HUD001Mobile_Rx.ID.GetHashCode() ^
				(_HUD001Mobile_Rx.RmrLabel ?? string.Empty).GetHashCode() ^
				(_HUD001Mobile_Rx.RmrType ?? string.Empty).GetHashCode();
		}
		#endregion

		#region IsValid
		/// <summary>
		/// This method returns true if this instance of Mobile_Rx would be
		/// valid as an input for the device.
		/// </summary>
		public virtual bool IsValid()
		{
			// These checks cover only this block's own fields. The child's values are not checked
			// here.
			return IsValidID(_HUD001Mobile_Rx.ID) ||
				IsValidRmrLabel(_HUD001Mobile_Rx.RmrLabel) || 
				IsValidRmrType(_HUD001Mobile_Rx.RmrType);
		}
		#endregion

		#region GetEPAConfigString
		/// <summary>
		/// This method returns an EPA configuration string of name-value-pairs<br></br>
		/// that represent the settings of this Mobile_Rx instance.
		/// </summary>
		/// <param name="configString">A string to append the EPA configuration to.</param>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is block 36 followed by the ID. The block's own overload appends nothing,
			// so all lines come from the child, written under this same prefix.
			string configBeginning                         = string.Format("{0},{1},", ((ushort)36), ID);
			GetEPAConfigString(configBeginning, ref configString);
			_HUD001Mobile_RxLEVEL.GetEPAConfigString(configBeginning, ref configString);
		}
		

		/// <summary>
		/// This method returns an EPA configuration string of name-value-pairs<br></br>
		/// that represent the settings of this Mobile_Rx instance.
		/// </summary>
		/// <param name="configBeginning">The prefix written before each name-value-pair.</param>
		/// <param name="configString">A string to append the EPA configuration to.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		#endregion
		
		#region GetEPAGroupConfigString
		/// <summary>
		/// This method returns a EPA configuration string of name-value-pairs<br></br>
		/// that represent the settings of this Mobile_Rx instance.
		/// </summary>
		/// <param name="configString">A string to overwrite with the EPA configuration.</param>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString with only the block number and ID, for example "36,0".
			configString = string.Format("{0},{1}", ((ushort)36), ID);

		}
		#endregion
		
		
		#region GetEPAMacroString
		/// <summary>
		/// Overwrites the provided string with the EPA Macro command name-value pairs for
		/// the provided sub-block number and parameter number.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			//Initialize macrostring
			macrostring = string.Empty;
			// The child receives "prefix,1,parameter," as its prefix, so its output carries the
			// sub-block and parameter numbers.
			string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				// Sub-block 36 has no macro parameters of its own and leaves macrostring empty.
				// Only sub-block 1 is delegated to the child.
				case 36: //DeviceInfo
					break;
				case 1: // output
					_HUD001Mobile_RxLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
					break;
			}

		}
		#endregion

		#region GetEPAPayloadLength
		/// <summary>
		/// This method returns the EPA payload length for this instance of CHUD001Mobile_Rx.
		/// </summary>
		/// <param name="payloadLength">Contains the payload length returned by this function.</param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID has size 0, so this block reports a payload length of 0 and carries no payload of
			// its own.
			uint parameterSize0                                                        = ID_MaxParameterSize;
			uint length                                                                = parameterSize0;
			payloadLength                                                              = string.Format("{0}", length);
		}
		#endregion
		
		#region GetEPACommandPayload
		/// <summary>
		/// This method returns an EPA payload string that represents the settings
		/// for this instance of CHUD001Mobile_Rx.
		/// </summary>
		/// <param name="payload">Contains the payload returned by this function</param>
		
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		#endregion
		
		#region SetEPACommandPayload
		/// <summary>
		/// This method takes a payload string and sets all properties for this
		/// instance of CHUD001Mobile_Rx with the values contained in it.
		/// </summary>
		/// <param name="payload">Contains the parameters to parse.</param>
		
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		#endregion
		
		
		#region SetSendNotification
		/// <summary>
		/// This sets the notify property changed send notification flag.
		/// </summary>
		/// <param name="send"></param>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification                                                          = send;
			// The flag is passed on to the current child only. A child replaced later keeps
			// whatever flag it was created with.
			_HUD001Mobile_RxLEVEL.SetSendNotification(send);
		}
		#endregion
		
		
		#endregion
		
		#region Protected Methods
		
		#region IsValidID
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			// The same range rule as the ID setter: 0 to 4294967040 inclusive.
			if (id < 0 || id > 4294967040)
				isValid = false;
			else if ((id % 1) != 0 && id != 4294967040)
				isValid = false;
			return isValid;
		}
		#endregion
		
		#region IsValidRmrLabel
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			// Null and strings longer than 255 characters are rejected.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				isValid = false;
			return isValid;
		}
		#endregion

		#region IsValidRmrType
		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				isValid = false;
			return isValid;
		}
		#endregion
		
		#endregion
		
		#region HUD001Mobile_RxLEVEL
		/// <summary>
		/// Compares the current child against another child instance using the child's own Equals.
		/// </summary>
		public bool HUD001Mobile_RxLEVELEquals(CHUD001Mobile_RxLEVEL other)
		{
			return _HUD001Mobile_RxLEVEL.Equals(other);
		}
		#endregion
		#region Events
		/// <summary>
		/// This event fires when any attribute of CHUD001Mobile_Rx changes.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This method fires the PropertyChanged event for the given property.
		/// </summary>
		/// <param name="name">The name of the attribute of CHUD001Mobile_Rx that changed.</param>
		protected virtual void OnPropertyChanged(String name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
